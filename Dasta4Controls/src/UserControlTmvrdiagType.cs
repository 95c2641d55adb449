/*
 * Edits one tmvrdiagType record through a WinForms user control of 17 rows, each made of a
 * checkbox, a value box and a red error label. BindExact takes the record and copies each field
 * into its box. It sets each checkbox and the box's Enabled state from whether that field is null.
 * It then attaches handlers in both directions: box edits and checkbox toggles write into the
 * record, and the record's PropertyChanged events write back into the boxes, re-running that
 * field's validator into its label. The constructor builds the controls through
 * InitializeComponent, so BindExact must come after construction.
 */
namespace Dasta4
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Numerics;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

    /// <summary>
    /// All 17 rows follow one pattern, so a change to one field's wiring normally means matching
    /// changes in four places: its BindExact block, its PropertyChanged branch, its Changed method
    /// and its part of InitializeComponent.
    /// </summary>
    public class UserControlTmvrdiagType: UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Entry point for callers holding the untyped IValidatable. The explicit cast throws
        /// InvalidCastException for any other model type; a null model passes the cast and goes on
        /// to BindExact unchanged.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType)model);

        /// <summary>
        /// Loads every row from model and wires it both ways. The handlers it attaches read the
        /// Model property each time they fire, not the model argument.
        /// </summary>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType model) {
            // Does nothing when model is the object Model already holds, compared with ==, so
            // binding the same object twice attaches no second set of handlers. Model starts null,
            // so a first call with a non-null record gets through.
            if (Model == model) return;
            // Model is set before any row is touched, because every validator call and handler
            // below goes through Model rather than the argument.
            Model = model;

            // Each of the 17 blocks runs the same steps in this order: validate into the label,
            // load the box, set Checked and Enabled from null-ness, hook the box's TextChanged and
            // KeyUp, hook the checkbox, then set Checked again. Validation runs first so the label
            // reflects the stored value before the user touches anything.
            SetValidationResult(Model.ValidatePostiz_tepen, labelPostiz_tepenError);
			// The box is loaded only when the field holds a value. For a null field the box keeps
			// whatever it showed before, but the next line disables it and clears its checkbox, so
			// it reads as absent.
			if (Model.postiz_tepen != null) nullableBigIntegerTextBoxPostiz_tepen.Value = Model.postiz_tepen;
            // Chained assignment: Enabled takes the bool first and Checked takes the same bool.
            // The checkbox handler is not attached yet, so this step changes only the two controls
            // and leaves Model alone.
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked = nullableBigIntegerTextBoxPostiz_tepen.Enabled = Model.postiz_tepen != null;
            // TextChanged and KeyUp both call the same Changed method, so a keystroke that alters
            // the text runs it twice. Both runs copy the same box value into the field.
            nullableBigIntegerTextBoxPostiz_tepen.TextChanged += delegate { NullableBigIntegerTextBoxPostiz_tepenChanged(); };
            nullableBigIntegerTextBoxPostiz_tepen.KeyUp += delegate { NullableBigIntegerTextBoxPostiz_tepenChanged(); };
            // Toggling shows or hides the error label and enables or disables the box in one step.
            // Checking copies the box's current Value into the field and moves focus into the box
            // with Select. Unchecking sets the field to null; if the record then raises
            // PropertyChanged, the matching branch below writes that null back into the box. This
            // handler calls no validator itself.
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.CheckedChanged += delegate {
                labelPostiz_tepenError.Visible = nullableBigIntegerTextBoxPostiz_tepen.Enabled = checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked;
                if (checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked) {
                    Model.postiz_tepen = nullableBigIntegerTextBoxPostiz_tepen.Value;
                    nullableBigIntegerTextBoxPostiz_tepen.Select();
                } else {
                    Model.postiz_tepen = null;
                }
            };
            // Repeats the assignment after the handler exists. The value equals the one set above,
            // and CheckBox raises CheckedChanged only when Checked actually changes, so the
            // handler does not run here.
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked = nullableBigIntegerTextBoxPostiz_tepen.Enabled = Model.postiz_tepen != null;


            // String row: same steps as the numeric rows, but the box is a plain TextBox and the
            // field is a string.
            SetValidationResult(Model.ValidatePostiz_kmene, labelPostiz_kmeneError);
			// Unlike the numeric rows, Text is assigned even when the field is null. WinForms
			// shows a null Text as an empty box, and TextBoxPostiz_kmeneChanged maps empty text
			// back to null.
			textBoxPostiz_kmene.Text = Model.postiz_kmene;
            checkBox_textBoxPostiz_kmene.Checked = textBoxPostiz_kmene.Enabled = Model.postiz_kmene != null;
            textBoxPostiz_kmene.TextChanged += delegate { TextBoxPostiz_kmeneChanged(); };
            textBoxPostiz_kmene.KeyUp += delegate { TextBoxPostiz_kmeneChanged(); };
            // Checking copies Text as it stands, so an empty box stores an empty string here.
            // TextBoxPostiz_kmeneChanged stores null for the same empty text. The label is
            // refreshed only through the PropertyChanged branch or the next text change.
            checkBox_textBoxPostiz_kmene.CheckedChanged += delegate {
                labelPostiz_kmeneError.Visible = textBoxPostiz_kmene.Enabled = checkBox_textBoxPostiz_kmene.Checked;
                if (checkBox_textBoxPostiz_kmene.Checked) {
                    Model.postiz_kmene = textBoxPostiz_kmene.Text;
                    textBoxPostiz_kmene.Select();
                } else {
                    Model.postiz_kmene = null;
                }
            };
            checkBox_textBoxPostiz_kmene.Checked = textBoxPostiz_kmene.Enabled = Model.postiz_kmene != null;


            // Integer row driven by NullableBigIntegerTextBoxVada_miChanged, with
            // labelVada_miError as its message target. The validator and the label must belong to
            // the same field, or messages appear on the wrong row.
            SetValidationResult(Model.ValidateVada_mi, labelVada_miError);
			if (Model.vada_mi != null) nullableBigIntegerTextBoxVada_mi.Value = Model.vada_mi;
            checkBox_nullableBigIntegerTextBoxVada_mi.Checked = nullableBigIntegerTextBoxVada_mi.Enabled = Model.vada_mi != null;
            nullableBigIntegerTextBoxVada_mi.TextChanged += delegate { NullableBigIntegerTextBoxVada_miChanged(); };
            nullableBigIntegerTextBoxVada_mi.KeyUp += delegate { NullableBigIntegerTextBoxVada_miChanged(); };
            checkBox_nullableBigIntegerTextBoxVada_mi.CheckedChanged += delegate {
                labelVada_miError.Visible = nullableBigIntegerTextBoxVada_mi.Enabled = checkBox_nullableBigIntegerTextBoxVada_mi.Checked;
                if (checkBox_nullableBigIntegerTextBoxVada_mi.Checked) {
                    Model.vada_mi = nullableBigIntegerTextBoxVada_mi.Value;
                    nullableBigIntegerTextBoxVada_mi.Select();
                } else {
                    Model.vada_mi = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxVada_mi.Checked = nullableBigIntegerTextBoxVada_mi.Enabled = Model.vada_mi != null;


            // Example of the load: gradient_mi = 12 puts 12 in the box, enables it and ticks the
            // checkbox. gradient_mi = null leaves the box as it was, disables it and clears the
            // checkbox.
            SetValidationResult(Model.ValidateGradient_mi, labelGradient_miError);
			if (Model.gradient_mi != null) nullableBigIntegerTextBoxGradient_mi.Value = Model.gradient_mi;
            checkBox_nullableBigIntegerTextBoxGradient_mi.Checked = nullableBigIntegerTextBoxGradient_mi.Enabled = Model.gradient_mi != null;
            nullableBigIntegerTextBoxGradient_mi.TextChanged += delegate { NullableBigIntegerTextBoxGradient_miChanged(); };
            nullableBigIntegerTextBoxGradient_mi.KeyUp += delegate { NullableBigIntegerTextBoxGradient_miChanged(); };
            checkBox_nullableBigIntegerTextBoxGradient_mi.CheckedChanged += delegate {
                labelGradient_miError.Visible = nullableBigIntegerTextBoxGradient_mi.Enabled = checkBox_nullableBigIntegerTextBoxGradient_mi.Checked;
                if (checkBox_nullableBigIntegerTextBoxGradient_mi.Checked) {
                    Model.gradient_mi = nullableBigIntegerTextBoxGradient_mi.Value;
                    nullableBigIntegerTextBoxGradient_mi.Select();
                } else {
                    Model.gradient_mi = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxGradient_mi.Checked = nullableBigIntegerTextBoxGradient_mi.Enabled = Model.gradient_mi != null;


            // Decimal row: the box is a NullableDecimalTextBox rather than a
            // NullableBigIntegerTextBox; every step matches the integer rows.
            SetValidationResult(Model.ValidateMva, labelMvaError);
			if (Model.mva != null) nullableDecimalTextBoxMva.Value = Model.mva;
            checkBox_nullableDecimalTextBoxMva.Checked = nullableDecimalTextBoxMva.Enabled = Model.mva != null;
            nullableDecimalTextBoxMva.TextChanged += delegate { NullableDecimalTextBoxMvaChanged(); };
            nullableDecimalTextBoxMva.KeyUp += delegate { NullableDecimalTextBoxMvaChanged(); };
            checkBox_nullableDecimalTextBoxMva.CheckedChanged += delegate {
                labelMvaError.Visible = nullableDecimalTextBoxMva.Enabled = checkBox_nullableDecimalTextBoxMva.Checked;
                if (checkBox_nullableDecimalTextBoxMva.Checked) {
                    Model.mva = nullableDecimalTextBoxMva.Value;
                    nullableDecimalTextBoxMva.Select();
                } else {
                    Model.mva = null;
                }
            };
            checkBox_nullableDecimalTextBoxMva.Checked = nullableDecimalTextBoxMva.Enabled = Model.mva != null;


            // Integer row whose box sits directly under the mva box in the layout. The two rows
            // are independent; no code here ties one to the other.
            SetValidationResult(Model.ValidateMva_mereno, labelMva_merenoError);
			if (Model.mva_mereno != null) nullableBigIntegerTextBoxMva_mereno.Value = Model.mva_mereno;
            checkBox_nullableBigIntegerTextBoxMva_mereno.Checked = nullableBigIntegerTextBoxMva_mereno.Enabled = Model.mva_mereno != null;
            nullableBigIntegerTextBoxMva_mereno.TextChanged += delegate { NullableBigIntegerTextBoxMva_merenoChanged(); };
            nullableBigIntegerTextBoxMva_mereno.KeyUp += delegate { NullableBigIntegerTextBoxMva_merenoChanged(); };
            checkBox_nullableBigIntegerTextBoxMva_mereno.CheckedChanged += delegate {
                labelMva_merenoError.Visible = nullableBigIntegerTextBoxMva_mereno.Enabled = checkBox_nullableBigIntegerTextBoxMva_mereno.Checked;
                if (checkBox_nullableBigIntegerTextBoxMva_mereno.Checked) {
                    Model.mva_mereno = nullableBigIntegerTextBoxMva_mereno.Value;
                    nullableBigIntegerTextBoxMva_mereno.Select();
                } else {
                    Model.mva_mereno = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxMva_mereno.Checked = nullableBigIntegerTextBoxMva_mereno.Enabled = Model.mva_mereno != null;


            // Integer row; for a null regur_mi the label still shows the validator's result,
            // because validation runs before the null check on the next line.
            SetValidationResult(Model.ValidateRegur_mi, labelRegur_miError);
			if (Model.regur_mi != null) nullableBigIntegerTextBoxRegur_mi.Value = Model.regur_mi;
            checkBox_nullableBigIntegerTextBoxRegur_mi.Checked = nullableBigIntegerTextBoxRegur_mi.Enabled = Model.regur_mi != null;
            nullableBigIntegerTextBoxRegur_mi.TextChanged += delegate { NullableBigIntegerTextBoxRegur_miChanged(); };
            nullableBigIntegerTextBoxRegur_mi.KeyUp += delegate { NullableBigIntegerTextBoxRegur_miChanged(); };
            checkBox_nullableBigIntegerTextBoxRegur_mi.CheckedChanged += delegate {
                labelRegur_miError.Visible = nullableBigIntegerTextBoxRegur_mi.Enabled = checkBox_nullableBigIntegerTextBoxRegur_mi.Checked;
                if (checkBox_nullableBigIntegerTextBoxRegur_mi.Checked) {
                    Model.regur_mi = nullableBigIntegerTextBoxRegur_mi.Value;
                    nullableBigIntegerTextBoxRegur_mi.Select();
                } else {
                    Model.regur_mi = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxRegur_mi.Checked = nullableBigIntegerTextBoxRegur_mi.Enabled = Model.regur_mi != null;


            // Decimal row: eroa is loaded only when non-null, exactly like mva above.
            SetValidationResult(Model.ValidateEroa, labelEroaError);
			if (Model.eroa != null) nullableDecimalTextBoxEroa.Value = Model.eroa;
            checkBox_nullableDecimalTextBoxEroa.Checked = nullableDecimalTextBoxEroa.Enabled = Model.eroa != null;
            nullableDecimalTextBoxEroa.TextChanged += delegate { NullableDecimalTextBoxEroaChanged(); };
            nullableDecimalTextBoxEroa.KeyUp += delegate { NullableDecimalTextBoxEroaChanged(); };
            checkBox_nullableDecimalTextBoxEroa.CheckedChanged += delegate {
                labelEroaError.Visible = nullableDecimalTextBoxEroa.Enabled = checkBox_nullableDecimalTextBoxEroa.Checked;
                if (checkBox_nullableDecimalTextBoxEroa.Checked) {
                    Model.eroa = nullableDecimalTextBoxEroa.Value;
                    nullableDecimalTextBoxEroa.Select();
                } else {
                    Model.eroa = null;
                }
            };
            checkBox_nullableDecimalTextBoxEroa.Checked = nullableDecimalTextBoxEroa.Enabled = Model.eroa != null;


            // Decimal row for vena_contracta; its checkbox handler copies the decimal box's Value
            // straight into the field.
            SetValidationResult(Model.ValidateVena_contracta, labelVena_contractaError);
			if (Model.vena_contracta != null) nullableDecimalTextBoxVena_contracta.Value = Model.vena_contracta;
            checkBox_nullableDecimalTextBoxVena_contracta.Checked = nullableDecimalTextBoxVena_contracta.Enabled = Model.vena_contracta != null;
            nullableDecimalTextBoxVena_contracta.TextChanged += delegate { NullableDecimalTextBoxVena_contractaChanged(); };
            nullableDecimalTextBoxVena_contracta.KeyUp += delegate { NullableDecimalTextBoxVena_contractaChanged(); };
            checkBox_nullableDecimalTextBoxVena_contracta.CheckedChanged += delegate {
                labelVena_contractaError.Visible = nullableDecimalTextBoxVena_contracta.Enabled = checkBox_nullableDecimalTextBoxVena_contracta.Checked;
                if (checkBox_nullableDecimalTextBoxVena_contracta.Checked) {
                    Model.vena_contracta = nullableDecimalTextBoxVena_contracta.Value;
                    nullableDecimalTextBoxVena_contracta.Select();
                } else {
                    Model.vena_contracta = null;
                }
            };
            checkBox_nullableDecimalTextBoxVena_contracta.Checked = nullableDecimalTextBoxVena_contracta.Enabled = Model.vena_contracta != null;


            // Integer row; the Select call in its checkbox handler puts the caret in the box as
            // soon as the row is ticked.
            SetValidationResult(Model.ValidateRegur_tr, labelRegur_trError);
			if (Model.regur_tr != null) nullableBigIntegerTextBoxRegur_tr.Value = Model.regur_tr;
            checkBox_nullableBigIntegerTextBoxRegur_tr.Checked = nullableBigIntegerTextBoxRegur_tr.Enabled = Model.regur_tr != null;
            nullableBigIntegerTextBoxRegur_tr.TextChanged += delegate { NullableBigIntegerTextBoxRegur_trChanged(); };
            nullableBigIntegerTextBoxRegur_tr.KeyUp += delegate { NullableBigIntegerTextBoxRegur_trChanged(); };
            checkBox_nullableBigIntegerTextBoxRegur_tr.CheckedChanged += delegate {
                labelRegur_trError.Visible = nullableBigIntegerTextBoxRegur_tr.Enabled = checkBox_nullableBigIntegerTextBoxRegur_tr.Checked;
                if (checkBox_nullableBigIntegerTextBoxRegur_tr.Checked) {
                    Model.regur_tr = nullableBigIntegerTextBoxRegur_tr.Value;
                    nullableBigIntegerTextBoxRegur_tr.Select();
                } else {
                    Model.regur_tr = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxRegur_tr.Checked = nullableBigIntegerTextBoxRegur_tr.Enabled = Model.regur_tr != null;


            // Integer row; NullableBigIntegerTextBoxGradient_aoChanged runs on each text change or
            // key release in its box.
            SetValidationResult(Model.ValidateGradient_ao, labelGradient_aoError);
			if (Model.gradient_ao != null) nullableBigIntegerTextBoxGradient_ao.Value = Model.gradient_ao;
            checkBox_nullableBigIntegerTextBoxGradient_ao.Checked = nullableBigIntegerTextBoxGradient_ao.Enabled = Model.gradient_ao != null;
            nullableBigIntegerTextBoxGradient_ao.TextChanged += delegate { NullableBigIntegerTextBoxGradient_aoChanged(); };
            nullableBigIntegerTextBoxGradient_ao.KeyUp += delegate { NullableBigIntegerTextBoxGradient_aoChanged(); };
            checkBox_nullableBigIntegerTextBoxGradient_ao.CheckedChanged += delegate {
                labelGradient_aoError.Visible = nullableBigIntegerTextBoxGradient_ao.Enabled = checkBox_nullableBigIntegerTextBoxGradient_ao.Checked;
                if (checkBox_nullableBigIntegerTextBoxGradient_ao.Checked) {
                    Model.gradient_ao = nullableBigIntegerTextBoxGradient_ao.Value;
                    nullableBigIntegerTextBoxGradient_ao.Select();
                } else {
                    Model.gradient_ao = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxGradient_ao.Checked = nullableBigIntegerTextBoxGradient_ao.Enabled = Model.gradient_ao != null;


            // Integer row for regur_ao, wired the same way as regur_mi and regur_tr.
            SetValidationResult(Model.ValidateRegur_ao, labelRegur_aoError);
			if (Model.regur_ao != null) nullableBigIntegerTextBoxRegur_ao.Value = Model.regur_ao;
            checkBox_nullableBigIntegerTextBoxRegur_ao.Checked = nullableBigIntegerTextBoxRegur_ao.Enabled = Model.regur_ao != null;
            nullableBigIntegerTextBoxRegur_ao.TextChanged += delegate { NullableBigIntegerTextBoxRegur_aoChanged(); };
            nullableBigIntegerTextBoxRegur_ao.KeyUp += delegate { NullableBigIntegerTextBoxRegur_aoChanged(); };
            checkBox_nullableBigIntegerTextBoxRegur_ao.CheckedChanged += delegate {
                labelRegur_aoError.Visible = nullableBigIntegerTextBoxRegur_ao.Enabled = checkBox_nullableBigIntegerTextBoxRegur_ao.Checked;
                if (checkBox_nullableBigIntegerTextBoxRegur_ao.Checked) {
                    Model.regur_ao = nullableBigIntegerTextBoxRegur_ao.Value;
                    nullableBigIntegerTextBoxRegur_ao.Select();
                } else {
                    Model.regur_ao = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxRegur_ao.Checked = nullableBigIntegerTextBoxRegur_ao.Enabled = Model.regur_ao != null;


            // Integer row; as in the other rows, a null ef leaves the box disabled until the user
            // ticks the checkbox.
            SetValidationResult(Model.ValidateEf, labelEfError);
			if (Model.ef != null) nullableBigIntegerTextBoxEf.Value = Model.ef;
            checkBox_nullableBigIntegerTextBoxEf.Checked = nullableBigIntegerTextBoxEf.Enabled = Model.ef != null;
            nullableBigIntegerTextBoxEf.TextChanged += delegate { NullableBigIntegerTextBoxEfChanged(); };
            nullableBigIntegerTextBoxEf.KeyUp += delegate { NullableBigIntegerTextBoxEfChanged(); };
            checkBox_nullableBigIntegerTextBoxEf.CheckedChanged += delegate {
                labelEfError.Visible = nullableBigIntegerTextBoxEf.Enabled = checkBox_nullableBigIntegerTextBoxEf.Checked;
                if (checkBox_nullableBigIntegerTextBoxEf.Checked) {
                    Model.ef = nullableBigIntegerTextBoxEf.Value;
                    nullableBigIntegerTextBoxEf.Select();
                } else {
                    Model.ef = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxEf.Checked = nullableBigIntegerTextBoxEf.Enabled = Model.ef != null;


            // Integer row for diast_lv, loaded and wired like syst_lv below.
            SetValidationResult(Model.ValidateDiast_lv, labelDiast_lvError);
			if (Model.diast_lv != null) nullableBigIntegerTextBoxDiast_lv.Value = Model.diast_lv;
            checkBox_nullableBigIntegerTextBoxDiast_lv.Checked = nullableBigIntegerTextBoxDiast_lv.Enabled = Model.diast_lv != null;
            nullableBigIntegerTextBoxDiast_lv.TextChanged += delegate { NullableBigIntegerTextBoxDiast_lvChanged(); };
            nullableBigIntegerTextBoxDiast_lv.KeyUp += delegate { NullableBigIntegerTextBoxDiast_lvChanged(); };
            checkBox_nullableBigIntegerTextBoxDiast_lv.CheckedChanged += delegate {
                labelDiast_lvError.Visible = nullableBigIntegerTextBoxDiast_lv.Enabled = checkBox_nullableBigIntegerTextBoxDiast_lv.Checked;
                if (checkBox_nullableBigIntegerTextBoxDiast_lv.Checked) {
                    Model.diast_lv = nullableBigIntegerTextBoxDiast_lv.Value;
                    nullableBigIntegerTextBoxDiast_lv.Select();
                } else {
                    Model.diast_lv = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxDiast_lv.Checked = nullableBigIntegerTextBoxDiast_lv.Enabled = Model.diast_lv != null;


            // Integer row for syst_lv; after the repeated assignment closing this block, Checked
            // and Enabled agree with whether syst_lv is null.
            SetValidationResult(Model.ValidateSyst_lv, labelSyst_lvError);
			if (Model.syst_lv != null) nullableBigIntegerTextBoxSyst_lv.Value = Model.syst_lv;
            checkBox_nullableBigIntegerTextBoxSyst_lv.Checked = nullableBigIntegerTextBoxSyst_lv.Enabled = Model.syst_lv != null;
            nullableBigIntegerTextBoxSyst_lv.TextChanged += delegate { NullableBigIntegerTextBoxSyst_lvChanged(); };
            nullableBigIntegerTextBoxSyst_lv.KeyUp += delegate { NullableBigIntegerTextBoxSyst_lvChanged(); };
            checkBox_nullableBigIntegerTextBoxSyst_lv.CheckedChanged += delegate {
                labelSyst_lvError.Visible = nullableBigIntegerTextBoxSyst_lv.Enabled = checkBox_nullableBigIntegerTextBoxSyst_lv.Checked;
                if (checkBox_nullableBigIntegerTextBoxSyst_lv.Checked) {
                    Model.syst_lv = nullableBigIntegerTextBoxSyst_lv.Value;
                    nullableBigIntegerTextBoxSyst_lv.Select();
                } else {
                    Model.syst_lv = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxSyst_lv.Checked = nullableBigIntegerTextBoxSyst_lv.Enabled = Model.syst_lv != null;


            // Integer row for syst_pa; the string row syst_pa_mereno follows it in both the
            // binding order and the layout.
            SetValidationResult(Model.ValidateSyst_pa, labelSyst_paError);
			if (Model.syst_pa != null) nullableBigIntegerTextBoxSyst_pa.Value = Model.syst_pa;
            checkBox_nullableBigIntegerTextBoxSyst_pa.Checked = nullableBigIntegerTextBoxSyst_pa.Enabled = Model.syst_pa != null;
            nullableBigIntegerTextBoxSyst_pa.TextChanged += delegate { NullableBigIntegerTextBoxSyst_paChanged(); };
            nullableBigIntegerTextBoxSyst_pa.KeyUp += delegate { NullableBigIntegerTextBoxSyst_paChanged(); };
            checkBox_nullableBigIntegerTextBoxSyst_pa.CheckedChanged += delegate {
                labelSyst_paError.Visible = nullableBigIntegerTextBoxSyst_pa.Enabled = checkBox_nullableBigIntegerTextBoxSyst_pa.Checked;
                if (checkBox_nullableBigIntegerTextBoxSyst_pa.Checked) {
                    Model.syst_pa = nullableBigIntegerTextBoxSyst_pa.Value;
                    nullableBigIntegerTextBoxSyst_pa.Select();
                } else {
                    Model.syst_pa = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxSyst_pa.Checked = nullableBigIntegerTextBoxSyst_pa.Enabled = Model.syst_pa != null;


            // Second string row: the same null-to-empty handling as postiz_kmene, with
            // TextBoxSyst_pa_merenoChanged mapping empty text back to null.
            SetValidationResult(Model.ValidateSyst_pa_mereno, labelSyst_pa_merenoError);
			textBoxSyst_pa_mereno.Text = Model.syst_pa_mereno;
            checkBox_textBoxSyst_pa_mereno.Checked = textBoxSyst_pa_mereno.Enabled = Model.syst_pa_mereno != null;
            textBoxSyst_pa_mereno.TextChanged += delegate { TextBoxSyst_pa_merenoChanged(); };
            textBoxSyst_pa_mereno.KeyUp += delegate { TextBoxSyst_pa_merenoChanged(); };
            checkBox_textBoxSyst_pa_mereno.CheckedChanged += delegate {
                labelSyst_pa_merenoError.Visible = textBoxSyst_pa_mereno.Enabled = checkBox_textBoxSyst_pa_mereno.Checked;
                if (checkBox_textBoxSyst_pa_mereno.Checked) {
                    Model.syst_pa_mereno = textBoxSyst_pa_mereno.Text;
                    textBoxSyst_pa_mereno.Select();
                } else {
                    Model.syst_pa_mereno = null;
                }
            };
            checkBox_textBoxSyst_pa_mereno.Checked = textBoxSyst_pa_mereno.Enabled = Model.syst_pa_mereno != null;


            ((INotifyPropertyChanged)Model).PropertyChanged += delegate (object o, PropertyChangedEventArgs e) {
                // Record-to-control direction. The cast above throws InvalidCastException if the
                // record does not implement INotifyPropertyChanged. Branches are tested in row
                // order, and each returns after its match; any property name that matches none of
                // the 17 fields is ignored.
                if (e.PropertyName == nameof(tmvrdiagType.postiz_tepen)) {
                    // Writes the field back into its box and revalidates. Unlike the initial load,
                    // this writes null as well. The branch itself sets no checkbox or Enabled
                    // state.
                    nullableBigIntegerTextBoxPostiz_tepen.Value = Model.postiz_tepen;
                    SetValidationResult(Model.ValidatePostiz_tepen, labelPostiz_tepenError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.postiz_kmene)) {
                    // String branch: a null postiz_kmene leaves the box empty, since WinForms
                    // shows a null Text as empty.
                    textBoxPostiz_kmene.Text = Model.postiz_kmene;
                    SetValidationResult(Model.ValidatePostiz_kmene, labelPostiz_kmeneError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.vada_mi)) {
                    nullableBigIntegerTextBoxVada_mi.Value = Model.vada_mi;
                    SetValidationResult(Model.ValidateVada_mi, labelVada_miError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.gradient_mi)) {
                    nullableBigIntegerTextBoxGradient_mi.Value = Model.gradient_mi;
                    SetValidationResult(Model.ValidateGradient_mi, labelGradient_miError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.mva)) {
                    // Decimal branch: writes mva into the decimal box and revalidates it.
                    nullableDecimalTextBoxMva.Value = Model.mva;
                    SetValidationResult(Model.ValidateMva, labelMvaError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.mva_mereno)) {
                    nullableBigIntegerTextBoxMva_mereno.Value = Model.mva_mereno;
                    SetValidationResult(Model.ValidateMva_mereno, labelMva_merenoError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.regur_mi)) {
                    nullableBigIntegerTextBoxRegur_mi.Value = Model.regur_mi;
                    SetValidationResult(Model.ValidateRegur_mi, labelRegur_miError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.eroa)) {
                    nullableDecimalTextBoxEroa.Value = Model.eroa;
                    SetValidationResult(Model.ValidateEroa, labelEroaError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.vena_contracta)) {
                    nullableDecimalTextBoxVena_contracta.Value = Model.vena_contracta;
                    SetValidationResult(Model.ValidateVena_contracta, labelVena_contractaError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.regur_tr)) {
                    nullableBigIntegerTextBoxRegur_tr.Value = Model.regur_tr;
                    SetValidationResult(Model.ValidateRegur_tr, labelRegur_trError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.gradient_ao)) {
                    nullableBigIntegerTextBoxGradient_ao.Value = Model.gradient_ao;
                    SetValidationResult(Model.ValidateGradient_ao, labelGradient_aoError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.regur_ao)) {
                    nullableBigIntegerTextBoxRegur_ao.Value = Model.regur_ao;
                    SetValidationResult(Model.ValidateRegur_ao, labelRegur_aoError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.ef)) {
                    nullableBigIntegerTextBoxEf.Value = Model.ef;
                    SetValidationResult(Model.ValidateEf, labelEfError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.diast_lv)) {
                    nullableBigIntegerTextBoxDiast_lv.Value = Model.diast_lv;
                    SetValidationResult(Model.ValidateDiast_lv, labelDiast_lvError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.syst_lv)) {
                    nullableBigIntegerTextBoxSyst_lv.Value = Model.syst_lv;
                    SetValidationResult(Model.ValidateSyst_lv, labelSyst_lvError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.syst_pa)) {
                    nullableBigIntegerTextBoxSyst_pa.Value = Model.syst_pa;
                    SetValidationResult(Model.ValidateSyst_pa, labelSyst_paError);
                    return;
                }
                if (e.PropertyName == nameof(tmvrdiagType.syst_pa_mereno)) {
                    // Last branch; a null syst_pa_mereno leaves its TextBox empty, as in the
                    // postiz_kmene branch.
                    textBoxSyst_pa_mereno.Text = Model.syst_pa_mereno;
                    SetValidationResult(Model.ValidateSyst_pa_mereno, labelSyst_pa_merenoError);
                    return;
                }
            };
            // Runs once all 17 rows are loaded and wired, so the layout pass sees each row's final
            // Enabled and Checked state.
            VerticalFlowLayout.DoLayout(this);
            // Called last, so anything it triggers sees a fully loaded and wired control.
            OnBound();
        }


        #region Controls

        /// <summary>
        /// Each field is a row of three controls: the value box, the checkbox marking the field as
        /// present, and the red label for its validation message. Checked means the field is
        /// non-null, and the box is Enabled only while Checked.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPostiz_tepen;
        public CheckBox checkBox_nullableBigIntegerTextBoxPostiz_tepen;
        public Label labelPostiz_tepenError;
        /// <summary>
        /// One of the two plain TextBox rows, the other being textBoxSyst_pa_mereno. Both hold
        /// string fields, and empty text is stored as null.
        /// </summary>
        public TextBox textBoxPostiz_kmene;
        public CheckBox checkBox_textBoxPostiz_kmene;
        public Label labelPostiz_kmeneError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxVada_mi;
        public CheckBox checkBox_nullableBigIntegerTextBoxVada_mi;
        public Label labelVada_miError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxGradient_mi;
        public CheckBox checkBox_nullableBigIntegerTextBoxGradient_mi;
        public Label labelGradient_miError;
        /// <summary>
        /// Decimal boxes serve mva, eroa and vena_contracta; the other twelve value boxes are
        /// NullableBigIntegerTextBox.
        /// </summary>
        public NullableDecimalTextBox nullableDecimalTextBoxMva;
        public CheckBox checkBox_nullableDecimalTextBoxMva;
        public Label labelMvaError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxMva_mereno;
        public CheckBox checkBox_nullableBigIntegerTextBoxMva_mereno;
        public Label labelMva_merenoError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_mi;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_mi;
        public Label labelRegur_miError;
        public NullableDecimalTextBox nullableDecimalTextBoxEroa;
        public CheckBox checkBox_nullableDecimalTextBoxEroa;
        public Label labelEroaError;
        public NullableDecimalTextBox nullableDecimalTextBoxVena_contracta;
        public CheckBox checkBox_nullableDecimalTextBoxVena_contracta;
        public Label labelVena_contractaError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_tr;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_tr;
        public Label labelRegur_trError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxGradient_ao;
        public CheckBox checkBox_nullableBigIntegerTextBoxGradient_ao;
        public Label labelGradient_aoError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_ao;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_ao;
        public Label labelRegur_aoError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxEf;
        public CheckBox checkBox_nullableBigIntegerTextBoxEf;
        public Label labelEfError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxDiast_lv;
        public CheckBox checkBox_nullableBigIntegerTextBoxDiast_lv;
        public Label labelDiast_lvError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxSyst_lv;
        public CheckBox checkBox_nullableBigIntegerTextBoxSyst_lv;
        public Label labelSyst_lvError;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxSyst_pa;
        public CheckBox checkBox_nullableBigIntegerTextBoxSyst_pa;
        public Label labelSyst_paError;
        /// <summary>
        /// The last row in both the binding order and the layout, at y = 341.
        /// </summary>
        public TextBox textBoxSyst_pa_mereno;
        public CheckBox checkBox_textBoxSyst_pa_mereno;
        public Label labelSyst_pa_merenoError;
/// <summary>
///  Required designer variable.
/// </summary>
public IContainer components;
        #endregion


        #region Model
        /// <summary>
        /// Backing store for Model; null until BindExact or a direct Model assignment sets it.
        /// </summary>
        private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType modelValue;

        /// <summary>
        /// Setting Model directly loads no controls and attaches no handlers. It also changes
        /// BindExact: once Model holds an object, BindExact with that same object returns at once
        /// and never wires it.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType Model {
            get { return modelValue; }
            set { modelValue = value; }
        }

        /// <summary>
        /// Exposes the bound record as IValidatable; it is null before any binding.
        /// </summary>
        public override IValidatable Validatable => Model;
        #endregion

        #region Profile
        private ValidationProfile profileValue;

        /// <summary>
        /// Stored override of the base Profile property, with a plain getter and setter.
        /// </summary>
        public override ValidationProfile Profile {
            get { return profileValue; }
            set { profileValue = value; }
        }
        #endregion


        /// <summary>
        /// InitializeComponent builds the rows on a fixed grid. Each checkbox is at x 5 and 150
        /// wide, each box at x 156 and 300 wide, each error label at x 457 and 150 wide. Rows are
        /// 21 pixels tall, so row i sits at y = 5 + 21·i and the last, row 16, at 341 in a 610 by
        /// 367 client area. No record is bound here, and the public Changed methods write through
        /// Model, so calling one before binding throws NullReferenceException.
        /// </summary>
        public UserControlTmvrdiagType() {
            InitializeComponent();
        }

        #region Delegates
        /// <summary>
        /// Box-to-record step for postiz_tepen. It copies the box's Value into the field, then sets
        /// Checked from the result. Clearing Checked raises CheckedChanged, whose handler disables
        /// the box, hides the label and sets the field to null. Validation runs after that handler,
        /// so it sees the final value. Example: the box yields null, postiz_tepen becomes null,
        /// Checked turns false, and the validator's result goes to the now hidden label.
        /// </summary>
        public void NullableBigIntegerTextBoxPostiz_tepenChanged() {
            Model.postiz_tepen = nullableBigIntegerTextBoxPostiz_tepen.Value;
            checkBox_nullableBigIntegerTextBoxPostiz_tepen.Checked = Model.postiz_tepen != null;
            SetValidationResult(Model.ValidatePostiz_tepen, labelPostiz_tepenError);
        }


        /// <summary>
        /// Empty text becomes null, so emptying the box removes the field. Example: deleting the
        /// last character sets postiz_kmene to null, Checked turns false, and the CheckedChanged
        /// handler disables the box and sets the field to null again before validation runs.
        /// </summary>
        public void TextBoxPostiz_kmeneChanged() {
            Model.postiz_kmene = textBoxPostiz_kmene.Text == "" ? null : textBoxPostiz_kmene.Text;
            checkBox_textBoxPostiz_kmene.Checked = Model.postiz_kmene != null;
            SetValidationResult(Model.ValidatePostiz_kmene, labelPostiz_kmeneError);
        }


        /// <summary>
        /// Same steps as the postiz_tepen method: copy Value, sync Checked, and validate last so
        /// any CheckedChanged side effect is included.
        /// </summary>
        public void NullableBigIntegerTextBoxVada_miChanged() {
            Model.vada_mi = nullableBigIntegerTextBoxVada_mi.Value;
            checkBox_nullableBigIntegerTextBoxVada_mi.Checked = Model.vada_mi != null;
            SetValidationResult(Model.ValidateVada_mi, labelVada_miError);
        }


        /// <summary>
        /// When a non-null Value arrives while unchecked, ticking the checkbox raises
        /// CheckedChanged, which enables the box, shows the label, copies the box value again and
        /// focuses the box.
        /// </summary>
        public void NullableBigIntegerTextBoxGradient_miChanged() {
            Model.gradient_mi = nullableBigIntegerTextBoxGradient_mi.Value;
            checkBox_nullableBigIntegerTextBoxGradient_mi.Checked = Model.gradient_mi != null;
            SetValidationResult(Model.ValidateGradient_mi, labelGradient_miError);
        }


        /// <summary>
        /// Decimal counterpart of the integer methods; mva is taken from the decimal box's Value.
        /// </summary>
        public void NullableDecimalTextBoxMvaChanged() {
            Model.mva = nullableDecimalTextBoxMva.Value;
            checkBox_nullableDecimalTextBoxMva.Checked = Model.mva != null;
            SetValidationResult(Model.ValidateMva, labelMvaError);
        }


        /// <summary>
        /// Keeps mva_mereno, its checkbox and its label in step after each edit of its box.
        /// </summary>
        public void NullableBigIntegerTextBoxMva_merenoChanged() {
            Model.mva_mereno = nullableBigIntegerTextBoxMva_mereno.Value;
            checkBox_nullableBigIntegerTextBoxMva_mereno.Checked = Model.mva_mereno != null;
            SetValidationResult(Model.ValidateMva_mereno, labelMva_merenoError);
        }


        /// <summary>
        /// Copies the box's Value into regur_mi, sets Checked from it and revalidates.
        /// </summary>
        public void NullableBigIntegerTextBoxRegur_miChanged() {
            Model.regur_mi = nullableBigIntegerTextBoxRegur_mi.Value;
            checkBox_nullableBigIntegerTextBoxRegur_mi.Checked = Model.regur_mi != null;
            SetValidationResult(Model.ValidateRegur_mi, labelRegur_miError);
        }


        /// <summary>
        /// Decimal method for eroa; Checked follows whether the copied Value is null.
        /// </summary>
        public void NullableDecimalTextBoxEroaChanged() {
            Model.eroa = nullableDecimalTextBoxEroa.Value;
            checkBox_nullableDecimalTextBoxEroa.Checked = Model.eroa != null;
            SetValidationResult(Model.ValidateEroa, labelEroaError);
        }


        /// <summary>
        /// Decimal method for vena_contracta; it is called from both TextChanged and KeyUp of its
        /// box.
        /// </summary>
        public void NullableDecimalTextBoxVena_contractaChanged() {
            Model.vena_contracta = nullableDecimalTextBoxVena_contracta.Value;
            checkBox_nullableDecimalTextBoxVena_contracta.Checked = Model.vena_contracta != null;
            SetValidationResult(Model.ValidateVena_contracta, labelVena_contractaError);
        }


        /// <summary>
        /// Same steps for regur_tr: copy Value, set Checked, then validate.
        /// </summary>
        public void NullableBigIntegerTextBoxRegur_trChanged() {
            Model.regur_tr = nullableBigIntegerTextBoxRegur_tr.Value;
            checkBox_nullableBigIntegerTextBoxRegur_tr.Checked = Model.regur_tr != null;
            SetValidationResult(Model.ValidateRegur_tr, labelRegur_trError);
        }


        /// <summary>
        /// Same steps for gradient_ao; validation runs last, after any checkbox side effect.
        /// </summary>
        public void NullableBigIntegerTextBoxGradient_aoChanged() {
            Model.gradient_ao = nullableBigIntegerTextBoxGradient_ao.Value;
            checkBox_nullableBigIntegerTextBoxGradient_ao.Checked = Model.gradient_ao != null;
            SetValidationResult(Model.ValidateGradient_ao, labelGradient_aoError);
        }


        /// <summary>
        /// Same steps for regur_ao.
        /// </summary>
        public void NullableBigIntegerTextBoxRegur_aoChanged() {
            Model.regur_ao = nullableBigIntegerTextBoxRegur_ao.Value;
            checkBox_nullableBigIntegerTextBoxRegur_ao.Checked = Model.regur_ao != null;
            SetValidationResult(Model.ValidateRegur_ao, labelRegur_aoError);
        }


        /// <summary>
        /// Same steps for ef.
        /// </summary>
        public void NullableBigIntegerTextBoxEfChanged() {
            Model.ef = nullableBigIntegerTextBoxEf.Value;
            checkBox_nullableBigIntegerTextBoxEf.Checked = Model.ef != null;
            SetValidationResult(Model.ValidateEf, labelEfError);
        }


        /// <summary>
        /// Same steps for diast_lv.
        /// </summary>
        public void NullableBigIntegerTextBoxDiast_lvChanged() {
            Model.diast_lv = nullableBigIntegerTextBoxDiast_lv.Value;
            checkBox_nullableBigIntegerTextBoxDiast_lv.Checked = Model.diast_lv != null;
            SetValidationResult(Model.ValidateDiast_lv, labelDiast_lvError);
        }


        /// <summary>
        /// Same steps for syst_lv.
        /// </summary>
        public void NullableBigIntegerTextBoxSyst_lvChanged() {
            Model.syst_lv = nullableBigIntegerTextBoxSyst_lv.Value;
            checkBox_nullableBigIntegerTextBoxSyst_lv.Checked = Model.syst_lv != null;
            SetValidationResult(Model.ValidateSyst_lv, labelSyst_lvError);
        }


        /// <summary>
        /// Same steps for syst_pa.
        /// </summary>
        public void NullableBigIntegerTextBoxSyst_paChanged() {
            Model.syst_pa = nullableBigIntegerTextBoxSyst_pa.Value;
            checkBox_nullableBigIntegerTextBoxSyst_pa.Checked = Model.syst_pa != null;
            SetValidationResult(Model.ValidateSyst_pa, labelSyst_paError);
        }


        /// <summary>
        /// String method mirroring TextBoxPostiz_kmeneChanged: empty text stores null and clears
        /// the checkbox, and any other text stores the text and ticks it.
        /// </summary>
        public void TextBoxSyst_pa_merenoChanged() {
            Model.syst_pa_mereno = textBoxSyst_pa_mereno.Text == "" ? null : textBoxSyst_pa_mereno.Text;
            checkBox_textBoxSyst_pa_mereno.Checked = Model.syst_pa_mereno != null;
            SetValidationResult(Model.ValidateSyst_pa_mereno, labelSyst_pa_merenoError);
        }

        #endregion

/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
public void InitializeComponent() {
this.checkBox_nullableBigIntegerTextBoxPostiz_tepen = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxPostiz_tepen = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelPostiz_tepenError = new System.Windows.Forms.Label();
this.checkBox_textBoxPostiz_kmene = new System.Windows.Forms.CheckBox();
this.textBoxPostiz_kmene = new System.Windows.Forms.TextBox();
this.labelPostiz_kmeneError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxVada_mi = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxVada_mi = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelVada_miError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxGradient_mi = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxGradient_mi = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelGradient_miError = new System.Windows.Forms.Label();
this.checkBox_nullableDecimalTextBoxMva = new System.Windows.Forms.CheckBox();
this.nullableDecimalTextBoxMva = new obvaRel.Controls.NullableDecimalTextBox();
this.labelMvaError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxMva_mereno = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxMva_mereno = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelMva_merenoError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxRegur_mi = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxRegur_mi = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelRegur_miError = new System.Windows.Forms.Label();
this.checkBox_nullableDecimalTextBoxEroa = new System.Windows.Forms.CheckBox();
this.nullableDecimalTextBoxEroa = new obvaRel.Controls.NullableDecimalTextBox();
this.labelEroaError = new System.Windows.Forms.Label();
this.checkBox_nullableDecimalTextBoxVena_contracta = new System.Windows.Forms.CheckBox();
this.nullableDecimalTextBoxVena_contracta = new obvaRel.Controls.NullableDecimalTextBox();
this.labelVena_contractaError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxRegur_tr = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxRegur_tr = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelRegur_trError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxGradient_ao = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxGradient_ao = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelGradient_aoError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxRegur_ao = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxRegur_ao = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelRegur_aoError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxEf = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxEf = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelEfError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxDiast_lv = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxDiast_lv = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelDiast_lvError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxSyst_lv = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxSyst_lv = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelSyst_lvError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxSyst_pa = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxSyst_pa = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelSyst_paError = new System.Windows.Forms.Label();
this.checkBox_textBoxSyst_pa_mereno = new System.Windows.Forms.CheckBox();
this.textBoxSyst_pa_mereno = new System.Windows.Forms.TextBox();
this.labelSyst_pa_merenoError = new System.Windows.Forms.Label();
this.SuspendLayout();
this.Controls.Add(checkBox_nullableBigIntegerTextBoxPostiz_tepen);
this.Controls.Add(nullableBigIntegerTextBoxPostiz_tepen);
this.Controls.Add(labelPostiz_tepenError);
this.Controls.Add(checkBox_textBoxPostiz_kmene);
this.Controls.Add(textBoxPostiz_kmene);
this.Controls.Add(labelPostiz_kmeneError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxVada_mi);
this.Controls.Add(nullableBigIntegerTextBoxVada_mi);
this.Controls.Add(labelVada_miError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxGradient_mi);
this.Controls.Add(nullableBigIntegerTextBoxGradient_mi);
this.Controls.Add(labelGradient_miError);
this.Controls.Add(checkBox_nullableDecimalTextBoxMva);
this.Controls.Add(nullableDecimalTextBoxMva);
this.Controls.Add(labelMvaError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxMva_mereno);
this.Controls.Add(nullableBigIntegerTextBoxMva_mereno);
this.Controls.Add(labelMva_merenoError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxRegur_mi);
this.Controls.Add(nullableBigIntegerTextBoxRegur_mi);
this.Controls.Add(labelRegur_miError);
this.Controls.Add(checkBox_nullableDecimalTextBoxEroa);
this.Controls.Add(nullableDecimalTextBoxEroa);
this.Controls.Add(labelEroaError);
this.Controls.Add(checkBox_nullableDecimalTextBoxVena_contracta);
this.Controls.Add(nullableDecimalTextBoxVena_contracta);
this.Controls.Add(labelVena_contractaError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxRegur_tr);
this.Controls.Add(nullableBigIntegerTextBoxRegur_tr);
this.Controls.Add(labelRegur_trError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxGradient_ao);
this.Controls.Add(nullableBigIntegerTextBoxGradient_ao);
this.Controls.Add(labelGradient_aoError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxRegur_ao);
this.Controls.Add(nullableBigIntegerTextBoxRegur_ao);
this.Controls.Add(labelRegur_aoError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxEf);
this.Controls.Add(nullableBigIntegerTextBoxEf);
this.Controls.Add(labelEfError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxDiast_lv);
this.Controls.Add(nullableBigIntegerTextBoxDiast_lv);
this.Controls.Add(labelDiast_lvError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxSyst_lv);
this.Controls.Add(nullableBigIntegerTextBoxSyst_lv);
this.Controls.Add(labelSyst_lvError);
this.Controls.Add(checkBox_nullableBigIntegerTextBoxSyst_pa);
this.Controls.Add(nullableBigIntegerTextBoxSyst_pa);
this.Controls.Add(labelSyst_paError);
this.Controls.Add(checkBox_textBoxSyst_pa_mereno);
this.Controls.Add(textBoxSyst_pa_mereno);
this.Controls.Add(labelSyst_pa_merenoError);
this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Name = "checkBox_nullableBigIntegerTextBoxPostiz_tepen";
this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Location = new System.Drawing.Point(5, 5);
this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Text = "postiz_tepen";
this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxPostiz_tepen, "Počet postižených koronárních tepen, dle číselníku", null);
this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxPostiz_tepen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxPostiz_tepen).Name = "nullableBigIntegerTextBoxPostiz_tepen";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxPostiz_tepen).Location = new System.Drawing.Point(156, 5);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxPostiz_tepen).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxPostiz_tepen).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxPostiz_tepen), "Počet postižených koronárních tepen, dle číselníku", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxPostiz_tepen).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxPostiz_tepen).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPostiz_tepenError.Name = "labelPostiz_tepenError";
this.labelPostiz_tepenError.Location = new System.Drawing.Point(457, 5);
this.labelPostiz_tepenError.Size = new System.Drawing.Size(150, 21);
this.labelPostiz_tepenError.AutoEllipsis = true;
this.labelPostiz_tepenError.ForeColor = System.Drawing.Color.Red;
this.labelPostiz_tepenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPostiz_tepenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxPostiz_kmene.Name = "checkBox_textBoxPostiz_kmene";
this.checkBox_textBoxPostiz_kmene.Location = new System.Drawing.Point(5, 26);
this.checkBox_textBoxPostiz_kmene.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxPostiz_kmene.Text = "postiz_kmene";
this.checkBox_textBoxPostiz_kmene.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxPostiz_kmene, "Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", null);
this.checkBox_textBoxPostiz_kmene.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxPostiz_kmene.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxPostiz_kmene.Name = "textBoxPostiz_kmene";
this.textBoxPostiz_kmene.Location = new System.Drawing.Point(156, 26);
this.textBoxPostiz_kmene.Size = new System.Drawing.Size(300, 21);
this.textBoxPostiz_kmene.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(textBoxPostiz_kmene, "Postižení kmene levé koronární tepny (pouze pro typ výkonu 4, 5 a 6)", null);
this.textBoxPostiz_kmene.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxPostiz_kmene.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPostiz_kmeneError.Name = "labelPostiz_kmeneError";
this.labelPostiz_kmeneError.Location = new System.Drawing.Point(457, 26);
this.labelPostiz_kmeneError.Size = new System.Drawing.Size(150, 21);
this.labelPostiz_kmeneError.AutoEllipsis = true;
this.labelPostiz_kmeneError.ForeColor = System.Drawing.Color.Red;
this.labelPostiz_kmeneError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPostiz_kmeneError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxVada_mi.Name = "checkBox_nullableBigIntegerTextBoxVada_mi";
this.checkBox_nullableBigIntegerTextBoxVada_mi.Location = new System.Drawing.Point(5, 47);
this.checkBox_nullableBigIntegerTextBoxVada_mi.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxVada_mi.Text = "vada_mi";
this.checkBox_nullableBigIntegerTextBoxVada_mi.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxVada_mi, "Mitrální vada, dle číselníku", null);
this.checkBox_nullableBigIntegerTextBoxVada_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxVada_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxVada_mi).Name = "nullableBigIntegerTextBoxVada_mi";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxVada_mi).Location = new System.Drawing.Point(156, 47);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxVada_mi).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxVada_mi).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxVada_mi), "Mitrální vada, dle číselníku", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxVada_mi).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxVada_mi).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelVada_miError.Name = "labelVada_miError";
this.labelVada_miError.Location = new System.Drawing.Point(457, 47);
this.labelVada_miError.Size = new System.Drawing.Size(150, 21);
this.labelVada_miError.AutoEllipsis = true;
this.labelVada_miError.ForeColor = System.Drawing.Color.Red;
this.labelVada_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelVada_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxGradient_mi.Name = "checkBox_nullableBigIntegerTextBoxGradient_mi";
this.checkBox_nullableBigIntegerTextBoxGradient_mi.Location = new System.Drawing.Point(5, 68);
this.checkBox_nullableBigIntegerTextBoxGradient_mi.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxGradient_mi.Text = "gradient_mi";
this.checkBox_nullableBigIntegerTextBoxGradient_mi.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxGradient_mi, "Střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5 a 6)", null);
this.checkBox_nullableBigIntegerTextBoxGradient_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxGradient_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_mi).Name = "nullableBigIntegerTextBoxGradient_mi";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_mi).Location = new System.Drawing.Point(156, 68);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_mi).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxGradient_mi).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_mi), "Střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5 a 6)", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxGradient_mi).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_mi).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelGradient_miError.Name = "labelGradient_miError";
this.labelGradient_miError.Location = new System.Drawing.Point(457, 68);
this.labelGradient_miError.Size = new System.Drawing.Size(150, 21);
this.labelGradient_miError.AutoEllipsis = true;
this.labelGradient_miError.ForeColor = System.Drawing.Color.Red;
this.labelGradient_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelGradient_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDecimalTextBoxMva.Name = "checkBox_nullableDecimalTextBoxMva";
this.checkBox_nullableDecimalTextBoxMva.Location = new System.Drawing.Point(5, 89);
this.checkBox_nullableDecimalTextBoxMva.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDecimalTextBoxMva.Text = "mva";
this.checkBox_nullableDecimalTextBoxMva.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableDecimalTextBoxMva, "MVA (Plocha mitrálního ústí) [cm2] (pouze pro typ výkony 5)", null);
this.checkBox_nullableDecimalTextBoxMva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDecimalTextBoxMva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableDecimalTextBoxMva).Name = "nullableDecimalTextBoxMva";
((System.Windows.Forms.Control)this.nullableDecimalTextBoxMva).Location = new System.Drawing.Point(156, 89);
((System.Windows.Forms.Control)this.nullableDecimalTextBoxMva).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableDecimalTextBoxMva).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableDecimalTextBoxMva), "MVA (Plocha mitrálního ústí) [cm2] (pouze pro typ výkony 5)", null);
((System.Windows.Forms.TextBoxBase)this.nullableDecimalTextBoxMva).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableDecimalTextBoxMva).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelMvaError.Name = "labelMvaError";
this.labelMvaError.Location = new System.Drawing.Point(457, 89);
this.labelMvaError.Size = new System.Drawing.Size(150, 21);
this.labelMvaError.AutoEllipsis = true;
this.labelMvaError.ForeColor = System.Drawing.Color.Red;
this.labelMvaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelMvaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxMva_mereno.Name = "checkBox_nullableBigIntegerTextBoxMva_mereno";
this.checkBox_nullableBigIntegerTextBoxMva_mereno.Location = new System.Drawing.Point(5, 110);
this.checkBox_nullableBigIntegerTextBoxMva_mereno.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxMva_mereno.Text = "mva_mereno";
this.checkBox_nullableBigIntegerTextBoxMva_mereno.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxMva_mereno, "MVA měřeno metodou, dle číselníku", null);
this.checkBox_nullableBigIntegerTextBoxMva_mereno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxMva_mereno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxMva_mereno).Name = "nullableBigIntegerTextBoxMva_mereno";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxMva_mereno).Location = new System.Drawing.Point(156, 110);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxMva_mereno).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxMva_mereno).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxMva_mereno), "MVA měřeno metodou, dle číselníku", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxMva_mereno).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxMva_mereno).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelMva_merenoError.Name = "labelMva_merenoError";
this.labelMva_merenoError.Location = new System.Drawing.Point(457, 110);
this.labelMva_merenoError.Size = new System.Drawing.Size(150, 21);
this.labelMva_merenoError.AutoEllipsis = true;
this.labelMva_merenoError.ForeColor = System.Drawing.Color.Red;
this.labelMva_merenoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelMva_merenoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxRegur_mi.Name = "checkBox_nullableBigIntegerTextBoxRegur_mi";
this.checkBox_nullableBigIntegerTextBoxRegur_mi.Location = new System.Drawing.Point(5, 131);
this.checkBox_nullableBigIntegerTextBoxRegur_mi.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxRegur_mi.Text = "regur_mi";
this.checkBox_nullableBigIntegerTextBoxRegur_mi.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxRegur_mi, "Závažnost mitrální regurgitace, dle číselníku", null);
this.checkBox_nullableBigIntegerTextBoxRegur_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxRegur_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_mi).Name = "nullableBigIntegerTextBoxRegur_mi";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_mi).Location = new System.Drawing.Point(156, 131);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_mi).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxRegur_mi).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_mi), "Závažnost mitrální regurgitace, dle číselníku", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxRegur_mi).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_mi).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelRegur_miError.Name = "labelRegur_miError";
this.labelRegur_miError.Location = new System.Drawing.Point(457, 131);
this.labelRegur_miError.Size = new System.Drawing.Size(150, 21);
this.labelRegur_miError.AutoEllipsis = true;
this.labelRegur_miError.ForeColor = System.Drawing.Color.Red;
this.labelRegur_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelRegur_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDecimalTextBoxEroa.Name = "checkBox_nullableDecimalTextBoxEroa";
this.checkBox_nullableDecimalTextBoxEroa.Location = new System.Drawing.Point(5, 152);
this.checkBox_nullableDecimalTextBoxEroa.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDecimalTextBoxEroa.Text = "eroa";
this.checkBox_nullableDecimalTextBoxEroa.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableDecimalTextBoxEroa, "EROA [cm2] (pouze pro výkony typu 5 a 6)", null);
this.checkBox_nullableDecimalTextBoxEroa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDecimalTextBoxEroa.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableDecimalTextBoxEroa).Name = "nullableDecimalTextBoxEroa";
((System.Windows.Forms.Control)this.nullableDecimalTextBoxEroa).Location = new System.Drawing.Point(156, 152);
((System.Windows.Forms.Control)this.nullableDecimalTextBoxEroa).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableDecimalTextBoxEroa).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableDecimalTextBoxEroa), "EROA [cm2] (pouze pro výkony typu 5 a 6)", null);
((System.Windows.Forms.TextBoxBase)this.nullableDecimalTextBoxEroa).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableDecimalTextBoxEroa).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelEroaError.Name = "labelEroaError";
this.labelEroaError.Location = new System.Drawing.Point(457, 152);
this.labelEroaError.Size = new System.Drawing.Size(150, 21);
this.labelEroaError.AutoEllipsis = true;
this.labelEroaError.ForeColor = System.Drawing.Color.Red;
this.labelEroaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelEroaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDecimalTextBoxVena_contracta.Name = "checkBox_nullableDecimalTextBoxVena_contracta";
this.checkBox_nullableDecimalTextBoxVena_contracta.Location = new System.Drawing.Point(5, 173);
this.checkBox_nullableDecimalTextBoxVena_contracta.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDecimalTextBoxVena_contracta.Text = "vena_contracta";
this.checkBox_nullableDecimalTextBoxVena_contracta.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableDecimalTextBoxVena_contracta, "Vena contracta [mm] (pouze pro výkony typu 5 a 6)", null);
this.checkBox_nullableDecimalTextBoxVena_contracta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDecimalTextBoxVena_contracta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableDecimalTextBoxVena_contracta).Name = "nullableDecimalTextBoxVena_contracta";
((System.Windows.Forms.Control)this.nullableDecimalTextBoxVena_contracta).Location = new System.Drawing.Point(156, 173);
((System.Windows.Forms.Control)this.nullableDecimalTextBoxVena_contracta).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableDecimalTextBoxVena_contracta).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableDecimalTextBoxVena_contracta), "Vena contracta [mm] (pouze pro výkony typu 5 a 6)", null);
((System.Windows.Forms.TextBoxBase)this.nullableDecimalTextBoxVena_contracta).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableDecimalTextBoxVena_contracta).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelVena_contractaError.Name = "labelVena_contractaError";
this.labelVena_contractaError.Location = new System.Drawing.Point(457, 173);
this.labelVena_contractaError.Size = new System.Drawing.Size(150, 21);
this.labelVena_contractaError.AutoEllipsis = true;
this.labelVena_contractaError.ForeColor = System.Drawing.Color.Red;
this.labelVena_contractaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelVena_contractaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxRegur_tr.Name = "checkBox_nullableBigIntegerTextBoxRegur_tr";
this.checkBox_nullableBigIntegerTextBoxRegur_tr.Location = new System.Drawing.Point(5, 194);
this.checkBox_nullableBigIntegerTextBoxRegur_tr.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxRegur_tr.Text = "regur_tr";
this.checkBox_nullableBigIntegerTextBoxRegur_tr.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxRegur_tr, "Závažnost trikuspidální regurgitace, dle číselníku", null);
this.checkBox_nullableBigIntegerTextBoxRegur_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxRegur_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_tr).Name = "nullableBigIntegerTextBoxRegur_tr";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_tr).Location = new System.Drawing.Point(156, 194);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_tr).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxRegur_tr).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_tr), "Závažnost trikuspidální regurgitace, dle číselníku", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxRegur_tr).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_tr).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelRegur_trError.Name = "labelRegur_trError";
this.labelRegur_trError.Location = new System.Drawing.Point(457, 194);
this.labelRegur_trError.Size = new System.Drawing.Size(150, 21);
this.labelRegur_trError.AutoEllipsis = true;
this.labelRegur_trError.ForeColor = System.Drawing.Color.Red;
this.labelRegur_trError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelRegur_trError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxGradient_ao.Name = "checkBox_nullableBigIntegerTextBoxGradient_ao";
this.checkBox_nullableBigIntegerTextBoxGradient_ao.Location = new System.Drawing.Point(5, 215);
this.checkBox_nullableBigIntegerTextBoxGradient_ao.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxGradient_ao.Text = "gradient_ao";
this.checkBox_nullableBigIntegerTextBoxGradient_ao.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxGradient_ao, "Střední gradient na aortální chlopni [mmHg] (pouze pro typ výkonu 4 a 5)", null);
this.checkBox_nullableBigIntegerTextBoxGradient_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxGradient_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_ao).Name = "nullableBigIntegerTextBoxGradient_ao";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_ao).Location = new System.Drawing.Point(156, 215);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_ao).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxGradient_ao).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_ao), "Střední gradient na aortální chlopni [mmHg] (pouze pro typ výkonu 4 a 5)", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxGradient_ao).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxGradient_ao).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelGradient_aoError.Name = "labelGradient_aoError";
this.labelGradient_aoError.Location = new System.Drawing.Point(457, 215);
this.labelGradient_aoError.Size = new System.Drawing.Size(150, 21);
this.labelGradient_aoError.AutoEllipsis = true;
this.labelGradient_aoError.ForeColor = System.Drawing.Color.Red;
this.labelGradient_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelGradient_aoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxRegur_ao.Name = "checkBox_nullableBigIntegerTextBoxRegur_ao";
this.checkBox_nullableBigIntegerTextBoxRegur_ao.Location = new System.Drawing.Point(5, 236);
this.checkBox_nullableBigIntegerTextBoxRegur_ao.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxRegur_ao.Text = "regur_ao";
this.checkBox_nullableBigIntegerTextBoxRegur_ao.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxRegur_ao, "Závažnost aortální regurgitace, dle číselníku", null);
this.checkBox_nullableBigIntegerTextBoxRegur_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxRegur_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_ao).Name = "nullableBigIntegerTextBoxRegur_ao";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_ao).Location = new System.Drawing.Point(156, 236);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_ao).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxRegur_ao).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_ao), "Závažnost aortální regurgitace, dle číselníku", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxRegur_ao).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxRegur_ao).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelRegur_aoError.Name = "labelRegur_aoError";
this.labelRegur_aoError.Location = new System.Drawing.Point(457, 236);
this.labelRegur_aoError.Size = new System.Drawing.Size(150, 21);
this.labelRegur_aoError.AutoEllipsis = true;
this.labelRegur_aoError.ForeColor = System.Drawing.Color.Red;
this.labelRegur_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelRegur_aoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxEf.Name = "checkBox_nullableBigIntegerTextBoxEf";
this.checkBox_nullableBigIntegerTextBoxEf.Location = new System.Drawing.Point(5, 257);
this.checkBox_nullableBigIntegerTextBoxEf.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxEf.Text = "ef";
this.checkBox_nullableBigIntegerTextBoxEf.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxEf, "Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", null);
this.checkBox_nullableBigIntegerTextBoxEf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxEf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxEf).Name = "nullableBigIntegerTextBoxEf";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxEf).Location = new System.Drawing.Point(156, 257);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxEf).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxEf).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxEf), "Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxEf).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxEf).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelEfError.Name = "labelEfError";
this.labelEfError.Location = new System.Drawing.Point(457, 257);
this.labelEfError.Size = new System.Drawing.Size(150, 21);
this.labelEfError.AutoEllipsis = true;
this.labelEfError.ForeColor = System.Drawing.Color.Red;
this.labelEfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelEfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxDiast_lv.Name = "checkBox_nullableBigIntegerTextBoxDiast_lv";
this.checkBox_nullableBigIntegerTextBoxDiast_lv.Location = new System.Drawing.Point(5, 278);
this.checkBox_nullableBigIntegerTextBoxDiast_lv.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxDiast_lv.Text = "diast_lv";
this.checkBox_nullableBigIntegerTextBoxDiast_lv.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxDiast_lv, "Diastolický rozměr LV [mm] (pouze pro výkony typu 4 a 5)", null);
this.checkBox_nullableBigIntegerTextBoxDiast_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxDiast_lv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxDiast_lv).Name = "nullableBigIntegerTextBoxDiast_lv";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxDiast_lv).Location = new System.Drawing.Point(156, 278);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxDiast_lv).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxDiast_lv).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxDiast_lv), "Diastolický rozměr LV [mm] (pouze pro výkony typu 4 a 5)", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxDiast_lv).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxDiast_lv).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelDiast_lvError.Name = "labelDiast_lvError";
this.labelDiast_lvError.Location = new System.Drawing.Point(457, 278);
this.labelDiast_lvError.Size = new System.Drawing.Size(150, 21);
this.labelDiast_lvError.AutoEllipsis = true;
this.labelDiast_lvError.ForeColor = System.Drawing.Color.Red;
this.labelDiast_lvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelDiast_lvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxSyst_lv.Name = "checkBox_nullableBigIntegerTextBoxSyst_lv";
this.checkBox_nullableBigIntegerTextBoxSyst_lv.Location = new System.Drawing.Point(5, 299);
this.checkBox_nullableBigIntegerTextBoxSyst_lv.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxSyst_lv.Text = "syst_lv";
this.checkBox_nullableBigIntegerTextBoxSyst_lv.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxSyst_lv, "Systolický rozměr LV [mm] (pouze pro typ výkony 5)", null);
this.checkBox_nullableBigIntegerTextBoxSyst_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxSyst_lv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_lv).Name = "nullableBigIntegerTextBoxSyst_lv";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_lv).Location = new System.Drawing.Point(156, 299);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_lv).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxSyst_lv).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_lv), "Systolický rozměr LV [mm] (pouze pro typ výkony 5)", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxSyst_lv).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_lv).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelSyst_lvError.Name = "labelSyst_lvError";
this.labelSyst_lvError.Location = new System.Drawing.Point(457, 299);
this.labelSyst_lvError.Size = new System.Drawing.Size(150, 21);
this.labelSyst_lvError.AutoEllipsis = true;
this.labelSyst_lvError.ForeColor = System.Drawing.Color.Red;
this.labelSyst_lvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelSyst_lvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxSyst_pa.Name = "checkBox_nullableBigIntegerTextBoxSyst_pa";
this.checkBox_nullableBigIntegerTextBoxSyst_pa.Location = new System.Drawing.Point(5, 320);
this.checkBox_nullableBigIntegerTextBoxSyst_pa.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxSyst_pa.Text = "syst_pa";
this.checkBox_nullableBigIntegerTextBoxSyst_pa.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_nullableBigIntegerTextBoxSyst_pa, "Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", null);
this.checkBox_nullableBigIntegerTextBoxSyst_pa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxSyst_pa.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_pa).Name = "nullableBigIntegerTextBoxSyst_pa";
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_pa).Location = new System.Drawing.Point(156, 320);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_pa).Size = new System.Drawing.Size(300, 21);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxSyst_pa).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_pa), "Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", null);
((System.Windows.Forms.TextBoxBase)this.nullableBigIntegerTextBoxSyst_pa).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
((System.Windows.Forms.Control)this.nullableBigIntegerTextBoxSyst_pa).Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelSyst_paError.Name = "labelSyst_paError";
this.labelSyst_paError.Location = new System.Drawing.Point(457, 320);
this.labelSyst_paError.Size = new System.Drawing.Size(150, 21);
this.labelSyst_paError.AutoEllipsis = true;
this.labelSyst_paError.ForeColor = System.Drawing.Color.Red;
this.labelSyst_paError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelSyst_paError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxSyst_pa_mereno.Name = "checkBox_textBoxSyst_pa_mereno";
this.checkBox_textBoxSyst_pa_mereno.Location = new System.Drawing.Point(5, 341);
this.checkBox_textBoxSyst_pa_mereno.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxSyst_pa_mereno.Text = "syst_pa_mereno";
this.checkBox_textBoxSyst_pa_mereno.AutoEllipsis = true;
obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxSyst_pa_mereno, "Systolický tlak v a. pulmonalis měřen pomocí (hodnoty: 1 - katetrizace, 2 - echokardiografie), (pouze pro typ výkony 5 a 6)", null);
this.checkBox_textBoxSyst_pa_mereno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxSyst_pa_mereno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxSyst_pa_mereno.Name = "textBoxSyst_pa_mereno";
this.textBoxSyst_pa_mereno.Location = new System.Drawing.Point(156, 341);
this.textBoxSyst_pa_mereno.Size = new System.Drawing.Size(300, 21);
this.textBoxSyst_pa_mereno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
obvaRel.Controls.ControlExtensions.SetToolTip(textBoxSyst_pa_mereno, "Systolický tlak v a. pulmonalis měřen pomocí (hodnoty: 1 - katetrizace, 2 - echokardiografie), (pouze pro typ výkony 5 a 6)", null);
this.textBoxSyst_pa_mereno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxSyst_pa_mereno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelSyst_pa_merenoError.Name = "labelSyst_pa_merenoError";
this.labelSyst_pa_merenoError.Location = new System.Drawing.Point(457, 341);
this.labelSyst_pa_merenoError.Size = new System.Drawing.Size(150, 21);
this.labelSyst_pa_merenoError.AutoEllipsis = true;
this.labelSyst_pa_merenoError.ForeColor = System.Drawing.Color.Red;
this.labelSyst_pa_merenoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelSyst_pa_merenoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.ClientSize = new System.Drawing.Size(610, 367);
this.Name = "userControlTmvrdiagType";
this.Text = "userControlTmvrdiagType";
this.ResumeLayout(false);
}

        /// <summary>
        /// Describes the control as its parts: components and every row control, each formatted by
        /// string interpolation and joined with commas.
        /// </summary>
        public override String ToString() {
            // Entries follow the same row order as InitializeComponent, with components first:
            // checkbox, box, label for each field.
            String[] items = new String[]
            {
				$"{components}"
				, $"{checkBox_nullableBigIntegerTextBoxPostiz_tepen}"
				, $"{nullableBigIntegerTextBoxPostiz_tepen}"
				, $"{labelPostiz_tepenError}"
				, $"{checkBox_textBoxPostiz_kmene}"
				, $"{textBoxPostiz_kmene}"
				, $"{labelPostiz_kmeneError}"
				, $"{checkBox_nullableBigIntegerTextBoxVada_mi}"
				, $"{nullableBigIntegerTextBoxVada_mi}"
				, $"{labelVada_miError}"
				, $"{checkBox_nullableBigIntegerTextBoxGradient_mi}"
				, $"{nullableBigIntegerTextBoxGradient_mi}"
				, $"{labelGradient_miError}"
				, $"{checkBox_nullableDecimalTextBoxMva}"
				, $"{nullableDecimalTextBoxMva}"
				, $"{labelMvaError}"
				, $"{checkBox_nullableBigIntegerTextBoxMva_mereno}"
				, $"{nullableBigIntegerTextBoxMva_mereno}"
				, $"{labelMva_merenoError}"
				, $"{checkBox_nullableBigIntegerTextBoxRegur_mi}"
				, $"{nullableBigIntegerTextBoxRegur_mi}"
				, $"{labelRegur_miError}"
				, $"{checkBox_nullableDecimalTextBoxEroa}"
				, $"{nullableDecimalTextBoxEroa}"
				, $"{labelEroaError}"
				, $"{checkBox_nullableDecimalTextBoxVena_contracta}"
				, $"{nullableDecimalTextBoxVena_contracta}"
				, $"{labelVena_contractaError}"
				, $"{checkBox_nullableBigIntegerTextBoxRegur_tr}"
				, $"{nullableBigIntegerTextBoxRegur_tr}"
				, $"{labelRegur_trError}"
				, $"{checkBox_nullableBigIntegerTextBoxGradient_ao}"
				, $"{nullableBigIntegerTextBoxGradient_ao}"
				, $"{labelGradient_aoError}"
				, $"{checkBox_nullableBigIntegerTextBoxRegur_ao}"
				, $"{nullableBigIntegerTextBoxRegur_ao}"
				, $"{labelRegur_aoError}"
				, $"{checkBox_nullableBigIntegerTextBoxEf}"
				, $"{nullableBigIntegerTextBoxEf}"
				, $"{labelEfError}"
				, $"{checkBox_nullableBigIntegerTextBoxDiast_lv}"
				, $"{nullableBigIntegerTextBoxDiast_lv}"
				, $"{labelDiast_lvError}"
				, $"{checkBox_nullableBigIntegerTextBoxSyst_lv}"
				, $"{nullableBigIntegerTextBoxSyst_lv}"
				, $"{labelSyst_lvError}"
				, $"{checkBox_nullableBigIntegerTextBoxSyst_pa}"
				, $"{nullableBigIntegerTextBoxSyst_pa}"
				, $"{labelSyst_paError}"
				, $"{checkBox_textBoxSyst_pa_mereno}"
				, $"{textBoxSyst_pa_mereno}"
				, $"{labelSyst_pa_merenoError}"
            };
            // A null entry formats as an empty string and is dropped by the where clause, so an
            // unset components field leaves no empty slot between commas. Example: with components
            // null, the result starts with the first checkbox's string.
            return $"{String.Join(", ", from o in items where o != "" select o)}";
        }
    }
}
