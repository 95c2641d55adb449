/*
 * Edits one ttvipoopType record through fifteen rows of tick box, input control and red error
 * label, keeping the model, the controls and the labels in step. BindExact loads a model into the
 * controls and attaches the control handlers on its first call only. It also moves the
 * PropertyChanged subscription from the previous model to the new one. Edits flow from
 * TextChanged, KeyUp or ValueChanged into per-field Changed methods, which write the model, set
 * the tick box and revalidate, while tick-box changes write the control's value or null. Changes
 * made to the model elsewhere return through Model_PropertyChanged, which rewrites the matching
 * control.
 */
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
    /// <summary>
    /// Editor for one ttvipoopType record. Each optional field has three controls: a tick box, an
    /// input control and a red error label. A ticked box means the model holds a value, and an
    /// empty box means the model field is null. Every handler below keeps that rule in both
    /// directions.
    /// </summary>
    public class UserControlTtvipoopType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        public IContainer components;
        /// <summary>
        /// Each row is a fixed triple of tick box, input and error label. BindExact, the Changed
        /// methods, Model_PropertyChanged and ToString all address the triple by these names, so
        /// renaming or adding a row means changing every one of those places together.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_rytmus;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_rytmus;
        public System.Windows.Forms.Label labelPo_rytmusError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPo_echokardio;
        /// <summary>
        /// This is the only plain TextBox. po_echokardio is free text, and its mapping of empty
        /// text to null lives in TextBoxPo_echokardioChanged rather than in a nullable control.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxPo_echokardio;
        public System.Windows.Forms.Label labelPo_echokardioError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerEcho_d;
        /// <summary>
        /// Unlike the text inputs, this picker is hidden rather than disabled while its box is
        /// unticked. Both BindExact and its CheckedChanged handler toggle Visible, and unticking
        /// leaves its date in place.
        /// </summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerEcho_d;
        public System.Windows.Forms.Label labelEcho_dError;
        public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxPo_tva;
        /// <summary>
        /// This is the only decimal row. Every other numeric row holds a BigInteger, so a
        /// fractional value can be entered only here.
        /// </summary>
        public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxPo_tva;
        public System.Windows.Forms.Label labelPo_tvaError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_gradient_tr;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_gradient_tr;
        public System.Windows.Forms.Label labelPo_gradient_trError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_regur_tr5;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_regur_tr5;
        public System.Windows.Forms.Label labelPo_regur_tr5Error;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_typ_regur;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_typ_regur;
        public System.Windows.Forms.Label labelPo_typ_regurError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_gradient_mi;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_gradient_mi;
        public System.Windows.Forms.Label labelPo_gradient_miError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_regur_mi;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_regur_mi;
        public System.Windows.Forms.Label labelPo_regur_miError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_fac_pk;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_fac_pk;
        public System.Windows.Forms.Label labelPo_fac_pkError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_tapse;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_tapse;
        public System.Windows.Forms.Label labelPo_tapseError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_diast_pk;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_diast_pk;
        public System.Windows.Forms.Label labelPo_diast_pkError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_diast_pkplax;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_diast_pkplax;
        public System.Windows.Forms.Label labelPo_diast_pkplaxError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_syst_pa;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_syst_pa;
        public System.Windows.Forms.Label labelPo_syst_paError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_perikard_vypotek;
        public System.Windows.Forms.Label labelPo_perikard_vypotekError;

        /// <summary>
        /// This is the instance currently shown. It is replaced only through BindExact, which skips
        /// the rebinding when it is given the same reference again.
        /// </summary>
        ttvipoopType boundModel;
        /// <summary>
        /// This becomes true at the end of the first BindExact and is never reset, so the control
        /// handlers are attached exactly once. They read the Model property when they fire instead
        /// of holding the first model, so the same handlers serve every later model.
        /// </summary>
        bool handlersAttached;
        /// <summary>
        /// Setting Model directly skips BindExact: the controls are not reloaded and the
        /// PropertyChanged subscription stays where it was. A later BindExact with that same
        /// instance then returns at its equality test without loading anything.
        /// </summary>
        public ttvipoopType Model { get => boundModel; set => boundModel = value; }

        /// <summary>
        /// Validation is delegated to the bound model, so this returns null until Bind has run.
        /// </summary>
        public override IValidatable Validatable {
            // The getter reads Model on each call, so it follows every rebind with no extra state.
            get {
                return Model;
            }
        }

        obvaRel.Xsd.ValidationProfile validationProfile = null;
        public override ValidationProfile Profile { get => validationProfile; set => validationProfile = value; }

        public UserControlTtvipoopType() {
            // InitializeComponent creates every control, so it must run before Bind. The handlers
            // are attached later by the first BindExact, so an unbound panel writes to no model.
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the model is not a ttvipoopType. Callers must
        /// pass the type that matches this panel.
        /// </summary>
        public override void Bind(IValidatable model) {
            // A null model passes the cast unchanged and goes on to BindExact.
            BindExact((ttvipoopType)model);
        }

        /// <summary>
        /// The steps for each field run in a fixed order. First the label shows the model's current
        /// validation result. Then the stored value, if any, is copied into the control. Then the
        /// tick box and the control's enabled state are set from whether the value is non-null, and
        /// only after that are the input handlers attached, on the first bind only. Because the box
        /// is set before its CheckedChanged handler exists, that first load does not write anything
        /// back into the model.
        /// </summary>
        public void BindExact(ttvipoopType model) {
            // Binding the same instance again returns here, so the record is not reloaded and the
            // same listener is not subscribed twice.
            if (Model == model)
                return;

            // This is reached only with a different instance. A null argument is not usable: the
            // first call with null returns at the equality test because Model starts as null. A
            // later call with null gets past that test and fails at the first Model member access
            // below.
            if (Model != null)
                Model.PropertyChanged -= Model_PropertyChanged;
            // Model is assigned before any control is written because the handlers read Model when
            // they fire. On a later bind, events raised while loading therefore write into the new
            // model, not the old one.
            Model = model;

            // The validation result is set before the control is filled. The label therefore shows
            // the model's state even when the field stays empty and disabled.
            base.SetValidationResult(Model.ValidatePo_rytmus, labelPo_rytmusError);
            // The cast unwraps the nullable value, so it is guarded. A null field leaves the
            // control with its default content.
            if (Model.po_rytmus != null)
                nullableBigIntegerTextBoxPo_rytmus.Value = (System.Numerics.BigInteger)Model.po_rytmus;
            // On a later bind the CheckedChanged handler already exists, so a flip here runs it.
            // Ticking writes the just-loaded value back, shows the label and calls Select, moving
            // focus into this field, while unticking stores null and hides the label. A null field
            // on a later bind also keeps, disabled, whatever the control held from the previous
            // model, because the control is written only for a non-null value.
            checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked = nullableBigIntegerTextBoxPo_rytmus.Enabled =
                Model.po_rytmus != null;
            // Both TextChanged and KeyUp push the text into the model. The model and the error
            // label therefore follow every edit as it is typed, not only when focus leaves the
            // field.
            if (!handlersAttached) nullableBigIntegerTextBoxPo_rytmus.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_rytmusChanged();
            // The lambdas ignore the event arguments. A key that changes nothing, such as an arrow
            // key, still rewrites the current value and refreshes the label. A typed character
            // runs the Changed method twice, once per event, and the second run stores the same
            // value.
            if (!handlersAttached) nullableBigIntegerTextBoxPo_rytmus.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_rytmusChanged();
            // Ticking the box copies whatever the control currently holds into the model and moves
            // focus to the field. Unticking stores null in the model and hides the error label,
            // whatever text remains in the control.
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_rytmus.CheckedChanged += (e, o) => {
                // The chained assignment sets Enabled first and then Visible to the same value, so
                // the input and its label always switch together.
                labelPo_rytmusError.Visible = nullableBigIntegerTextBoxPo_rytmus.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked) {
                    // If the control's Value is null at this point, the model gets null while the
                    // box stays ticked. That lasts until the next edit runs the Changed method,
                    // which unticks the box again.
                    Model.po_rytmus = nullableBigIntegerTextBoxPo_rytmus.Value;
                    // Select comes after Enabled has been set true above, since a disabled control
                    // does not take focus.
                    nullableBigIntegerTextBoxPo_rytmus.Select();
                }
                else
                    Model.po_rytmus = null;
            };
            // The box already holds this value from the earlier assignment. Checked raises
            // CheckedChanged only when the value actually changes, so the handler above does not
            // fire here and the model is not rewritten.
            nullableBigIntegerTextBoxPo_rytmus.Enabled = checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked =
                Model.po_rytmus != null;

            base.SetValidationResult(Model.ValidatePo_echokardio, labelPo_echokardioError);
            // Text is assigned before the handlers are attached, so the first load does not pass
            // through TextBoxPo_echokardioChanged.
            textBoxPo_echokardio.Text = Model.po_echokardio;
            // For this plain text field, a null model value and an empty string both leave the box
            // unticked. Once the field is edited, the change handler stores empty text as null.
            checkBox_textBoxPo_echokardio.Checked = textBoxPo_echokardio.Enabled = Model.po_echokardio != null;
            // On a later bind these handlers are already attached, so the Text assignment above
            // runs TextBoxPo_echokardioChanged whenever the new text differs from the old. An
            // empty string in the new model is then turned into null and the box is unticked.
            if (!handlersAttached) textBoxPo_echokardio.TextChanged += (o, e) => TextBoxPo_echokardioChanged();
            if (!handlersAttached) textBoxPo_echokardio.KeyUp += (o, e) => TextBoxPo_echokardioChanged();
            if (!handlersAttached) checkBox_textBoxPo_echokardio.CheckedChanged += (e, o) => {
                // Unticking stores null but leaves the typed text in the box, so ticking again
                // stores that same text.
                labelPo_echokardioError.Visible = textBoxPo_echokardio.Enabled =
                checkBox_textBoxPo_echokardio.Checked;
                if (checkBox_textBoxPo_echokardio.Checked) {
                    // When the box is ticked, the raw text is stored, even if it is empty. The
                    // next edit then turns empty text back into null through the change handler.
                    Model.po_echokardio = textBoxPo_echokardio.Text;
                    // As in the numeric rows, the text box is enabled just above before Select, so
                    // the caret lands in it ready for typing.
                    textBoxPo_echokardio.Select();
                }
                else
                    Model.po_echokardio = null;
            };
            // When TextBoxPo_echokardioChanged has already rewritten the model during a later
            // bind, this line recomputes from that rewritten value, so box and model still agree.
            textBoxPo_echokardio.Enabled = checkBox_textBoxPo_echokardio.Checked = Model.po_echokardio != null;

            base.SetValidationResult(Model.ValidateEcho_d, labelEcho_dError);
            // The model value is cast to the Date atomic type before it is assigned to the picker.
            // The null check keeps a missing date from being cast.
            if (Model.echo_d != null)
                nullableDatePickerEcho_d.Value = (obvaRel.Xsd.AtomicTypes.Date)Model.echo_d;
            // The date picker is shown or hidden rather than enabled or disabled. An unticked date
            // therefore takes no visible space in the row, which differs from the text fields.
            checkBox_nullableDatePickerEcho_d.Checked = nullableDatePickerEcho_d.Visible = Model.echo_d != null;
            // The picker has no KeyUp hook. Only ValueChanged drives the model for this field.
            if (!handlersAttached) nullableDatePickerEcho_d.ValueChanged += (o, e) => NullableDatePickerEcho_dChanged();
            // On a later bind the Checked assignment above can flip the box and run this handler,
            // which shows or hides the picker and its label at once.
            if (!handlersAttached) checkBox_nullableDatePickerEcho_d.CheckedChanged += (e, o) => {
                // Here the tick box toggles Visible, not Enabled, to match the initial state set
                // above.
                labelEcho_dError.Visible = nullableDatePickerEcho_d.Visible =
                checkBox_nullableDatePickerEcho_d.Checked;
                if (checkBox_nullableDatePickerEcho_d.Checked) {
                    // Unticking only hides the picker without clearing it. Ticking therefore
                    // stores whatever date it still holds, which can be one entered earlier or one
                    // left from a previous model.
                    Model.echo_d = nullableDatePickerEcho_d.Value;
                    // The picker was made visible just above, and Select on a hidden control does
                    // not move focus.
                    nullableDatePickerEcho_d.Select();
                }
                else
                    Model.echo_d = null;
            };
            nullableDatePickerEcho_d.Visible = checkBox_nullableDatePickerEcho_d.Checked = Model.echo_d != null;

            base.SetValidationResult(Model.ValidatePo_tva, labelPo_tvaError);
            // This field holds a decimal value, unlike the neighbouring integer fields. The
            // nullable value is unwrapped only when it is non-null.
            if (Model.po_tva != null)
                nullableDecimalTextBoxPo_tva.Value = (decimal)Model.po_tva;
            checkBox_nullableDecimalTextBoxPo_tva.Checked = nullableDecimalTextBoxPo_tva.Enabled = Model.po_tva != null;
            // The decimal row uses the same two subscriptions as the BigInteger rows, so each
            // keystroke also runs NullableDecimalTextBoxPo_tvaChanged twice.
            if (!handlersAttached) nullableDecimalTextBoxPo_tva.TextChanged += (o, e) => NullableDecimalTextBoxPo_tvaChanged();
            if (!handlersAttached) nullableDecimalTextBoxPo_tva.KeyUp += (o, e) => NullableDecimalTextBoxPo_tvaChanged();
            if (!handlersAttached) checkBox_nullableDecimalTextBoxPo_tva.CheckedChanged += (e, o) => {
                labelPo_tvaError.Visible = nullableDecimalTextBoxPo_tva.Enabled =
                checkBox_nullableDecimalTextBoxPo_tva.Checked;
                if (checkBox_nullableDecimalTextBoxPo_tva.Checked) {
                    Model.po_tva = nullableDecimalTextBoxPo_tva.Value;
                    nullableDecimalTextBoxPo_tva.Select();
                }
                else
                    Model.po_tva = null;
            };
            nullableDecimalTextBoxPo_tva.Enabled = checkBox_nullableDecimalTextBoxPo_tva.Checked = Model.po_tva != null;

            // The remaining BigInteger rows repeat the po_rytmus steps exactly and differ only in
            // names. A change to one row's sequence normally needs the same change in every row,
            // in its Changed method and in its Model_PropertyChanged branch.
            base.SetValidationResult(Model.ValidatePo_gradient_tr, labelPo_gradient_trError);
            if (Model.po_gradient_tr != null)
                nullableBigIntegerTextBoxPo_gradient_tr.Value = (System.Numerics.BigInteger)Model.po_gradient_tr;
            checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Checked = nullableBigIntegerTextBoxPo_gradient_tr.Enabled =
                Model.po_gradient_tr != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_gradient_tr.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_gradient_trChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_gradient_tr.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_gradient_trChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_gradient_tr.CheckedChanged += (e, o) => {
                labelPo_gradient_trError.Visible = nullableBigIntegerTextBoxPo_gradient_tr.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Checked) {
                    // The value comes from the control, not from the model. Ticking therefore
                    // restores what the field last showed, which may be a value from a previous
                    // model if nothing has cleared the control since.
                    Model.po_gradient_tr = nullableBigIntegerTextBoxPo_gradient_tr.Value;
                    nullableBigIntegerTextBoxPo_gradient_tr.Select();
                }
                else
                    Model.po_gradient_tr = null;
            };
            nullableBigIntegerTextBoxPo_gradient_tr.Enabled = checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Checked =
                Model.po_gradient_tr != null;

            base.SetValidationResult(Model.ValidatePo_regur_tr5, labelPo_regur_tr5Error);
            if (Model.po_regur_tr5 != null)
                nullableBigIntegerTextBoxPo_regur_tr5.Value = (System.Numerics.BigInteger)Model.po_regur_tr5;
            checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Checked = nullableBigIntegerTextBoxPo_regur_tr5.Enabled =
                Model.po_regur_tr5 != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_regur_tr5.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_regur_tr5Changed();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_regur_tr5.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_regur_tr5Changed();
            // Like every CheckedChanged handler here, this one writes the model directly and never
            // calls SetValidationResult. Toggling the box alone does not rerun this field's
            // validation, and a ticked box shows the label with the result of the last validation.
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_regur_tr5.CheckedChanged += (e, o) => {
                labelPo_regur_tr5Error.Visible = nullableBigIntegerTextBoxPo_regur_tr5.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Checked) {
                    Model.po_regur_tr5 = nullableBigIntegerTextBoxPo_regur_tr5.Value;
                    nullableBigIntegerTextBoxPo_regur_tr5.Select();
                }
                else
                    Model.po_regur_tr5 = null;
            };
            nullableBigIntegerTextBoxPo_regur_tr5.Enabled = checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Checked =
                Model.po_regur_tr5 != null;

            base.SetValidationResult(Model.ValidatePo_typ_regur, labelPo_typ_regurError);
            if (Model.po_typ_regur != null)
                nullableBigIntegerTextBoxPo_typ_regur.Value = (System.Numerics.BigInteger)Model.po_typ_regur;
            checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked = nullableBigIntegerTextBoxPo_typ_regur.Enabled =
                Model.po_typ_regur != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_typ_regur.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_typ_regurChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_typ_regur.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_typ_regurChanged();
            // The parameters are named (e, o), the reverse of the input handlers' (o, e). Neither
            // is read, so the order has no effect.
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_typ_regur.CheckedChanged += (e, o) => {
                labelPo_typ_regurError.Visible = nullableBigIntegerTextBoxPo_typ_regur.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked) {
                    Model.po_typ_regur = nullableBigIntegerTextBoxPo_typ_regur.Value;
                    nullableBigIntegerTextBoxPo_typ_regur.Select();
                }
                else
                    Model.po_typ_regur = null;
            };
            nullableBigIntegerTextBoxPo_typ_regur.Enabled = checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked =
                Model.po_typ_regur != null;

            base.SetValidationResult(Model.ValidatePo_gradient_mi, labelPo_gradient_miError);
            if (Model.po_gradient_mi != null)
                nullableBigIntegerTextBoxPo_gradient_mi.Value = (System.Numerics.BigInteger)Model.po_gradient_mi;
            checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked = nullableBigIntegerTextBoxPo_gradient_mi.Enabled =
                Model.po_gradient_mi != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_gradient_mi.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_gradient_miChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_gradient_mi.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_gradient_miChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_gradient_mi.CheckedChanged += (e, o) => {
                labelPo_gradient_miError.Visible = nullableBigIntegerTextBoxPo_gradient_mi.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked) {
                    Model.po_gradient_mi = nullableBigIntegerTextBoxPo_gradient_mi.Value;
                    nullableBigIntegerTextBoxPo_gradient_mi.Select();
                }
                else
                    Model.po_gradient_mi = null;
            };
            nullableBigIntegerTextBoxPo_gradient_mi.Enabled = checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked =
                Model.po_gradient_mi != null;

            base.SetValidationResult(Model.ValidatePo_regur_mi, labelPo_regur_miError);
            if (Model.po_regur_mi != null)
                nullableBigIntegerTextBoxPo_regur_mi.Value = (System.Numerics.BigInteger)Model.po_regur_mi;
            checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked = nullableBigIntegerTextBoxPo_regur_mi.Enabled =
                Model.po_regur_mi != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_regur_mi.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_regur_miChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_regur_mi.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_regur_miChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_regur_mi.CheckedChanged += (e, o) => {
                labelPo_regur_miError.Visible = nullableBigIntegerTextBoxPo_regur_mi.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked) {
                    Model.po_regur_mi = nullableBigIntegerTextBoxPo_regur_mi.Value;
                    nullableBigIntegerTextBoxPo_regur_mi.Select();
                }
                else
                    Model.po_regur_mi = null;
            };
            nullableBigIntegerTextBoxPo_regur_mi.Enabled = checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked =
                Model.po_regur_mi != null;

            base.SetValidationResult(Model.ValidatePo_fac_pk, labelPo_fac_pkError);
            if (Model.po_fac_pk != null)
                nullableBigIntegerTextBoxPo_fac_pk.Value = (System.Numerics.BigInteger)Model.po_fac_pk;
            checkBox_nullableBigIntegerTextBoxPo_fac_pk.Checked = nullableBigIntegerTextBoxPo_fac_pk.Enabled =
                Model.po_fac_pk != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_fac_pk.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_fac_pkChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_fac_pk.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_fac_pkChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_fac_pk.CheckedChanged += (e, o) => {
                labelPo_fac_pkError.Visible = nullableBigIntegerTextBoxPo_fac_pk.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_fac_pk.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_fac_pk.Checked) {
                    Model.po_fac_pk = nullableBigIntegerTextBoxPo_fac_pk.Value;
                    nullableBigIntegerTextBoxPo_fac_pk.Select();
                }
                else
                    Model.po_fac_pk = null;
            };
            nullableBigIntegerTextBoxPo_fac_pk.Enabled = checkBox_nullableBigIntegerTextBoxPo_fac_pk.Checked =
                Model.po_fac_pk != null;

            base.SetValidationResult(Model.ValidatePo_tapse, labelPo_tapseError);
            if (Model.po_tapse != null)
                nullableBigIntegerTextBoxPo_tapse.Value = (System.Numerics.BigInteger)Model.po_tapse;
            checkBox_nullableBigIntegerTextBoxPo_tapse.Checked = nullableBigIntegerTextBoxPo_tapse.Enabled =
                Model.po_tapse != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_tapse.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_tapseChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_tapse.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_tapseChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_tapse.CheckedChanged += (e, o) => {
                labelPo_tapseError.Visible = nullableBigIntegerTextBoxPo_tapse.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_tapse.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_tapse.Checked) {
                    Model.po_tapse = nullableBigIntegerTextBoxPo_tapse.Value;
                    nullableBigIntegerTextBoxPo_tapse.Select();
                }
                else
                    Model.po_tapse = null;
            };
            nullableBigIntegerTextBoxPo_tapse.Enabled = checkBox_nullableBigIntegerTextBoxPo_tapse.Checked =
                Model.po_tapse != null;

            base.SetValidationResult(Model.ValidatePo_diast_pk, labelPo_diast_pkError);
            if (Model.po_diast_pk != null)
                nullableBigIntegerTextBoxPo_diast_pk.Value = (System.Numerics.BigInteger)Model.po_diast_pk;
            checkBox_nullableBigIntegerTextBoxPo_diast_pk.Checked = nullableBigIntegerTextBoxPo_diast_pk.Enabled =
                Model.po_diast_pk != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_diast_pk.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_diast_pkChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_diast_pk.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_diast_pkChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_diast_pk.CheckedChanged += (e, o) => {
                labelPo_diast_pkError.Visible = nullableBigIntegerTextBoxPo_diast_pk.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_diast_pk.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_diast_pk.Checked) {
                    Model.po_diast_pk = nullableBigIntegerTextBoxPo_diast_pk.Value;
                    nullableBigIntegerTextBoxPo_diast_pk.Select();
                }
                else
                    Model.po_diast_pk = null;
            };
            nullableBigIntegerTextBoxPo_diast_pk.Enabled = checkBox_nullableBigIntegerTextBoxPo_diast_pk.Checked =
                Model.po_diast_pk != null;

            base.SetValidationResult(Model.ValidatePo_diast_pkplax, labelPo_diast_pkplaxError);
            if (Model.po_diast_pkplax != null)
                nullableBigIntegerTextBoxPo_diast_pkplax.Value = (System.Numerics.BigInteger)Model.po_diast_pkplax;
            checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Checked = nullableBigIntegerTextBoxPo_diast_pkplax.Enabled =
                Model.po_diast_pkplax != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_diast_pkplax.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_diast_pkplaxChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_diast_pkplax.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_diast_pkplaxChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.CheckedChanged += (e, o) => {
                labelPo_diast_pkplaxError.Visible = nullableBigIntegerTextBoxPo_diast_pkplax.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Checked) {
                    Model.po_diast_pkplax = nullableBigIntegerTextBoxPo_diast_pkplax.Value;
                    nullableBigIntegerTextBoxPo_diast_pkplax.Select();
                }
                else
                    Model.po_diast_pkplax = null;
            };
            nullableBigIntegerTextBoxPo_diast_pkplax.Enabled = checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Checked =
                Model.po_diast_pkplax != null;

            base.SetValidationResult(Model.ValidatePo_syst_pa, labelPo_syst_paError);
            if (Model.po_syst_pa != null)
                nullableBigIntegerTextBoxPo_syst_pa.Value = (System.Numerics.BigInteger)Model.po_syst_pa;
            checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked = nullableBigIntegerTextBoxPo_syst_pa.Enabled =
                Model.po_syst_pa != null;
            if (!handlersAttached) nullableBigIntegerTextBoxPo_syst_pa.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_syst_paChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_syst_pa.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_syst_paChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_syst_pa.CheckedChanged += (e, o) => {
                labelPo_syst_paError.Visible = nullableBigIntegerTextBoxPo_syst_pa.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked) {
                    Model.po_syst_pa = nullableBigIntegerTextBoxPo_syst_pa.Value;
                    nullableBigIntegerTextBoxPo_syst_pa.Select();
                }
                else
                    Model.po_syst_pa = null;
            };
            nullableBigIntegerTextBoxPo_syst_pa.Enabled = checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked =
                Model.po_syst_pa != null;

            base.SetValidationResult(Model.ValidatePo_perikard_vypotek, labelPo_perikard_vypotekError);
            if (Model.po_perikard_vypotek != null)
                nullableBigIntegerTextBoxPo_perikard_vypotek.Value = (System.Numerics.BigInteger)Model.po_perikard_vypotek;
            checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked = nullableBigIntegerTextBoxPo_perikard_vypotek.Enabled =
                Model.po_perikard_vypotek != null;
            // As in the other rows, two subscriptions run the same Changed method, and TextChanged
            // alone would still carry every change of text into the model.
            if (!handlersAttached) nullableBigIntegerTextBoxPo_perikard_vypotek.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_perikard_vypotekChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxPo_perikard_vypotek.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_perikard_vypotekChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.CheckedChanged += (e, o) => {
                labelPo_perikard_vypotekError.Visible = nullableBigIntegerTextBoxPo_perikard_vypotek.Enabled =
                checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked;
                if (checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked) {
                    Model.po_perikard_vypotek = nullableBigIntegerTextBoxPo_perikard_vypotek.Value;
                    nullableBigIntegerTextBoxPo_perikard_vypotek.Select();
                }
                else
                    Model.po_perikard_vypotek = null;
            };
            // A new row's block belongs before handlersAttached is set below. Placed after it, its
            // if (!handlersAttached) checks would already be false on the first bind, and its
            // handlers would never be attached.
            nullableBigIntegerTextBoxPo_perikard_vypotek.Enabled = checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked =
                Model.po_perikard_vypotek != null;

            // The model's PropertyChanged event is subscribed last, after every control has been
            // filled. The loading above therefore does not echo back through
            // Model_PropertyChanged.
            handlersAttached = true;
            // The parameter is the same instance as Model here. This subscription pairs with the
            // unsubscribe at the start of the next BindExact call with a different model.
            model.PropertyChanged += Model_PropertyChanged;
            // Layout runs after binding, because the date picker's visibility has just changed and
            // the rows below it may need to move.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is called only once the model, the controls and all the handlers are
            // consistent with each other.
            base.OnBound();
        }

        /// <summary>
        /// Every Changed method follows the same pattern. An empty control yields null in the model
        /// and clears the tick box. A value ticks the box. Clearing the box fires CheckedChanged,
        /// which also disables the field and hides its label. Ticking it fires CheckedChanged,
        /// which writes the same value again and selects the field. Validation runs last, so it
        /// sees the final model value.
        /// </summary>
        public void NullableBigIntegerTextBoxPo_rytmusChanged() {
            // The control's Value is copied as is, null included, and this is the write the tick
            // box then follows.
            Model.po_rytmus = nullableBigIntegerTextBoxPo_rytmus.Value;
            // The model is written before the box. When a flip runs CheckedChanged, that handler's
            // own write of the control value, or of null, matches what is already stored.
            checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked = Model.po_rytmus != null;
            base.SetValidationResult(Model.ValidatePo_rytmus, labelPo_rytmusError);
        }

        /// <summary>
        /// Empty text maps to null. If the user deletes every character, the field therefore
        /// becomes absent in the record rather than an empty string.
        /// </summary>
        public void TextBoxPo_echokardioChanged() {
            // Only the exact empty string maps to null. Text of spaces only, such as "  ", is
            // stored as typed and ticks the box.
            Model.po_echokardio = textBoxPo_echokardio.Text == "" ? null : textBoxPo_echokardio.Text;
            checkBox_textBoxPo_echokardio.Checked = Model.po_echokardio != null;
            base.SetValidationResult(Model.ValidatePo_echokardio, labelPo_echokardioError);
        }

        /// <summary>
        /// A picker cleared to null unticks its box. Through CheckedChanged, that hides the picker
        /// itself.
        /// </summary>
        public void NullableDatePickerEcho_dChanged() {
            // Besides the picker, CheckedChanged also hides the row's error label. After clearing,
            // only the tick box stays visible until it is ticked again.
            Model.echo_d = nullableDatePickerEcho_d.Value;
            checkBox_nullableDatePickerEcho_d.Checked = Model.echo_d != null;
            base.SetValidationResult(Model.ValidateEcho_d, labelEcho_dError);
        }

        /// <summary>
        /// This works like the BigInteger Changed methods. Model_PropertyChanged assigns the
        /// model's value to this control without a cast, so neither direction needs a conversion
        /// here.
        /// </summary>
        public void NullableDecimalTextBoxPo_tvaChanged() {
            Model.po_tva = nullableDecimalTextBoxPo_tva.Value;
            checkBox_nullableDecimalTextBoxPo_tva.Checked = Model.po_tva != null;
            base.SetValidationResult(Model.ValidatePo_tva, labelPo_tvaError);
        }

        /// <summary>
        /// This runs from the control's TextChanged and KeyUp handlers. It also runs from
        /// Model_PropertyChanged whenever writing the control raises TextChanged, and in that case
        /// the model receives the value it already holds.
        /// </summary>
        public void NullableBigIntegerTextBoxPo_gradient_trChanged() {
            Model.po_gradient_tr = nullableBigIntegerTextBoxPo_gradient_tr.Value;
            checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Checked = Model.po_gradient_tr != null;
            base.SetValidationResult(Model.ValidatePo_gradient_tr, labelPo_gradient_trError);
        }

        /// <summary>
        /// Checked raises CheckedChanged only when its value changes. Typing further digits into an
        /// already ticked field therefore neither reselects it nor lets the handler rewrite the
        /// model a second time.
        /// </summary>
        public void NullableBigIntegerTextBoxPo_regur_tr5Changed() {
            Model.po_regur_tr5 = nullableBigIntegerTextBoxPo_regur_tr5.Value;
            checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Checked = Model.po_regur_tr5 != null;
            base.SetValidationResult(Model.ValidatePo_regur_tr5, labelPo_regur_tr5Error);
        }

        /// <summary>
        /// A value the validator rejects is still stored in the model. No Changed method blocks a
        /// write; each only reports the result through the label.
        /// </summary>
        public void NullableBigIntegerTextBoxPo_typ_regurChanged() {
            Model.po_typ_regur = nullableBigIntegerTextBoxPo_typ_regur.Value;
            checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked = Model.po_typ_regur != null;
            base.SetValidationResult(Model.ValidatePo_typ_regur, labelPo_typ_regurError);
        }

        /// <summary>
        /// Being public, these methods can also be called directly, and each then needs a bound
        /// Model. Before the first BindExact, Model is null and the first model access fails.
        /// </summary>
        public void NullableBigIntegerTextBoxPo_gradient_miChanged() {
            Model.po_gradient_mi = nullableBigIntegerTextBoxPo_gradient_mi.Value;
            checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked = Model.po_gradient_mi != null;
            base.SetValidationResult(Model.ValidatePo_gradient_mi, labelPo_gradient_miError);
        }

        /// <summary>
        /// This method sees only the control's resulting Value, never the raw text. Turning typed
        /// text into a BigInteger is left to the control.
        /// </summary>
        public void NullableBigIntegerTextBoxPo_regur_miChanged() {
            Model.po_regur_mi = nullableBigIntegerTextBoxPo_regur_mi.Value;
            checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked = Model.po_regur_mi != null;
            base.SetValidationResult(Model.ValidatePo_regur_mi, labelPo_regur_miError);
        }

        public void NullableBigIntegerTextBoxPo_fac_pkChanged() {
            Model.po_fac_pk = nullableBigIntegerTextBoxPo_fac_pk.Value;
            checkBox_nullableBigIntegerTextBoxPo_fac_pk.Checked = Model.po_fac_pk != null;
            base.SetValidationResult(Model.ValidatePo_fac_pk, labelPo_fac_pkError);
        }

        /// <summary>
        /// Here is a trace for deleting the last digit, assuming the emptied control reports a null
        /// Value. TextChanged runs this method and po_tapse becomes null. The box flips to
        /// unticked, so CheckedChanged disables the field, hides its label and stores null again,
        /// and then validation runs. The KeyUp that follows repeats the method with nothing left to
        /// flip. A field emptied this way stays disabled until its box is ticked again.
        /// </summary>
        public void NullableBigIntegerTextBoxPo_tapseChanged() {
            Model.po_tapse = nullableBigIntegerTextBoxPo_tapse.Value;
            checkBox_nullableBigIntegerTextBoxPo_tapse.Checked = Model.po_tapse != null;
            base.SetValidationResult(Model.ValidatePo_tapse, labelPo_tapseError);
        }

        public void NullableBigIntegerTextBoxPo_diast_pkChanged() {
            Model.po_diast_pk = nullableBigIntegerTextBoxPo_diast_pk.Value;
            checkBox_nullableBigIntegerTextBoxPo_diast_pk.Checked = Model.po_diast_pk != null;
            base.SetValidationResult(Model.ValidatePo_diast_pk, labelPo_diast_pkError);
        }

        public void NullableBigIntegerTextBoxPo_diast_pkplaxChanged() {
            Model.po_diast_pkplax = nullableBigIntegerTextBoxPo_diast_pkplax.Value;
            checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Checked = Model.po_diast_pkplax != null;
            base.SetValidationResult(Model.ValidatePo_diast_pkplax, labelPo_diast_pkplaxError);
        }

        public void NullableBigIntegerTextBoxPo_syst_paChanged() {
            Model.po_syst_pa = nullableBigIntegerTextBoxPo_syst_pa.Value;
            checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked = Model.po_syst_pa != null;
            base.SetValidationResult(Model.ValidatePo_syst_pa, labelPo_syst_paError);
        }

        /// <summary>
        /// This is the last of the fifteen Changed methods. Each one has a matching branch in
        /// Model_PropertyChanged and is wired in BindExact to TextChanged plus KeyUp, or, for the
        /// picker, to ValueChanged alone.
        /// </summary>
        public void NullableBigIntegerTextBoxPo_perikard_vypotekChanged() {
            Model.po_perikard_vypotek = nullableBigIntegerTextBoxPo_perikard_vypotek.Value;
            checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked = Model.po_perikard_vypotek != null;
            base.SetValidationResult(Model.ValidatePo_perikard_vypotek, labelPo_perikard_vypotekError);
        }

        /// <summary>
        /// The form is a fixed grid of rows 21 pixels high. The three columns start at x 5, 156 and
        /// 457: a tick box 150 wide, then the input 300 wide, then the label 150 wide, with 1 pixel
        /// between them. The client height is 5 + 15 rows × 21 + 5 = 325. The client width of 610
        /// covers the label's right edge at 457 + 150 = 607, plus the padding. A new row needs its
        /// y position shifted by 21 and the client height raised by the same amount.
        /// </summary>
        public void InitializeComponent() {
            this.checkBox_nullableBigIntegerTextBoxPo_rytmus = new CheckBox();
            this.nullableBigIntegerTextBoxPo_rytmus = new NullableBigIntegerTextBox();
            this.labelPo_rytmusError = new Label();
            this.checkBox_textBoxPo_echokardio = new CheckBox();
            this.textBoxPo_echokardio = new TextBox();
            this.labelPo_echokardioError = new Label();
            this.checkBox_nullableDatePickerEcho_d = new CheckBox();
            this.nullableDatePickerEcho_d = new NullableDatePicker();
            this.labelEcho_dError = new Label();
            this.checkBox_nullableDecimalTextBoxPo_tva = new CheckBox();
            this.nullableDecimalTextBoxPo_tva = new NullableDecimalTextBox();
            this.labelPo_tvaError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr = new CheckBox();
            this.nullableBigIntegerTextBoxPo_gradient_tr = new NullableBigIntegerTextBox();
            this.labelPo_gradient_trError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5 = new CheckBox();
            this.nullableBigIntegerTextBoxPo_regur_tr5 = new NullableBigIntegerTextBox();
            this.labelPo_regur_tr5Error = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_typ_regur = new CheckBox();
            this.nullableBigIntegerTextBoxPo_typ_regur = new NullableBigIntegerTextBox();
            this.labelPo_typ_regurError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi = new CheckBox();
            this.nullableBigIntegerTextBoxPo_gradient_mi = new NullableBigIntegerTextBox();
            this.labelPo_gradient_miError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_regur_mi = new CheckBox();
            this.nullableBigIntegerTextBoxPo_regur_mi = new NullableBigIntegerTextBox();
            this.labelPo_regur_miError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_fac_pk = new CheckBox();
            this.nullableBigIntegerTextBoxPo_fac_pk = new NullableBigIntegerTextBox();
            this.labelPo_fac_pkError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_tapse = new CheckBox();
            this.nullableBigIntegerTextBoxPo_tapse = new NullableBigIntegerTextBox();
            this.labelPo_tapseError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pk = new CheckBox();
            this.nullableBigIntegerTextBoxPo_diast_pk = new NullableBigIntegerTextBox();
            this.labelPo_diast_pkError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax = new CheckBox();
            this.nullableBigIntegerTextBoxPo_diast_pkplax = new NullableBigIntegerTextBox();
            this.labelPo_diast_pkplaxError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_syst_pa = new CheckBox();
            this.nullableBigIntegerTextBoxPo_syst_pa = new NullableBigIntegerTextBox();
            this.labelPo_syst_paError = new Label();
            this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek = new CheckBox();
            this.nullableBigIntegerTextBoxPo_perikard_vypotek = new NullableBigIntegerTextBox();
            this.labelPo_perikard_vypotekError = new Label();
            this.SuspendLayout();

            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_rytmus);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_rytmus);
            this.Controls.Add(this.labelPo_rytmusError);
            this.Controls.Add(this.checkBox_textBoxPo_echokardio);
            this.Controls.Add(this.textBoxPo_echokardio);
            this.Controls.Add(this.labelPo_echokardioError);
            this.Controls.Add(this.checkBox_nullableDatePickerEcho_d);
            this.Controls.Add(this.nullableDatePickerEcho_d);
            this.Controls.Add(this.labelEcho_dError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxPo_tva);
            this.Controls.Add(this.nullableDecimalTextBoxPo_tva);
            this.Controls.Add(this.labelPo_tvaError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_gradient_tr);
            this.Controls.Add(this.labelPo_gradient_trError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_regur_tr5);
            this.Controls.Add(this.labelPo_regur_tr5Error);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_typ_regur);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_typ_regur);
            this.Controls.Add(this.labelPo_typ_regurError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_gradient_mi);
            this.Controls.Add(this.labelPo_gradient_miError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_regur_mi);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_regur_mi);
            this.Controls.Add(this.labelPo_regur_miError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_fac_pk);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_fac_pk);
            this.Controls.Add(this.labelPo_fac_pkError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_tapse);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_tapse);
            this.Controls.Add(this.labelPo_tapseError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_diast_pk);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_diast_pk);
            this.Controls.Add(this.labelPo_diast_pkError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_diast_pkplax);
            this.Controls.Add(this.labelPo_diast_pkplaxError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_syst_pa);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_syst_pa);
            this.Controls.Add(this.labelPo_syst_paError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek);
            this.Controls.Add(this.nullableBigIntegerTextBoxPo_perikard_vypotek);
            this.Controls.Add(this.labelPo_perikard_vypotekError);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_rytmus
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Name = "checkBox_nullableBigIntegerTextBoxPo_rytmus";
            this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Location = new System.Drawing.Point(5, 5);
            this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Text = "po_rytmus";
            this.checkBox_nullableBigIntegerTextBoxPo_rytmus.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_rytmus.SetToolTip("Rytmus EKG dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_rytmus
            // 
            this.nullableBigIntegerTextBoxPo_rytmus.Name = "nullableBigIntegerTextBoxPo_rytmus";
            this.nullableBigIntegerTextBoxPo_rytmus.Location = new System.Drawing.Point(156, 5);
            this.nullableBigIntegerTextBoxPo_rytmus.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_rytmus.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_rytmus.SetToolTip("Rytmus EKG dle číselníku");
            this.nullableBigIntegerTextBoxPo_rytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_rytmus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_rytmusError
            // 
            this.labelPo_rytmusError.Name = "labelPo_rytmusError";
            this.labelPo_rytmusError.Location = new System.Drawing.Point(457, 5);
            this.labelPo_rytmusError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_rytmusError.AutoEllipsis = true;
            this.labelPo_rytmusError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_rytmusError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_rytmusError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPo_echokardio
            // 
            this.checkBox_textBoxPo_echokardio.Name = "checkBox_textBoxPo_echokardio";
            this.checkBox_textBoxPo_echokardio.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxPo_echokardio.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPo_echokardio.Text = "po_echokardio";
            this.checkBox_textBoxPo_echokardio.AutoEllipsis = true;
            this.checkBox_textBoxPo_echokardio.SetToolTip("Echokardiogram proveden");
            this.checkBox_textBoxPo_echokardio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPo_echokardio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPo_echokardio
            // 
            this.textBoxPo_echokardio.Name = "textBoxPo_echokardio";
            this.textBoxPo_echokardio.Location = new System.Drawing.Point(156, 26);
            this.textBoxPo_echokardio.Size = new System.Drawing.Size(300, 21);
            this.textBoxPo_echokardio.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPo_echokardio.SetToolTip("Echokardiogram proveden");
            this.textBoxPo_echokardio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPo_echokardio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_echokardioError
            // 
            this.labelPo_echokardioError.Name = "labelPo_echokardioError";
            this.labelPo_echokardioError.Location = new System.Drawing.Point(457, 26);
            this.labelPo_echokardioError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_echokardioError.AutoEllipsis = true;
            this.labelPo_echokardioError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_echokardioError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_echokardioError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerEcho_d
            // 
            this.checkBox_nullableDatePickerEcho_d.Name = "checkBox_nullableDatePickerEcho_d";
            this.checkBox_nullableDatePickerEcho_d.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableDatePickerEcho_d.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerEcho_d.Text = "echo_d";
            this.checkBox_nullableDatePickerEcho_d.AutoEllipsis = true;
            this.checkBox_nullableDatePickerEcho_d.SetToolTip("Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)");
            this.checkBox_nullableDatePickerEcho_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerEcho_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerEcho_d
            // 
            this.nullableDatePickerEcho_d.Name = "nullableDatePickerEcho_d";
            this.nullableDatePickerEcho_d.Location = new System.Drawing.Point(156, 47);
            this.nullableDatePickerEcho_d.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerEcho_d.SetToolTip("Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)");
            this.nullableDatePickerEcho_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerEcho_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelEcho_dError
            // 
            this.labelEcho_dError.Name = "labelEcho_dError";
            this.labelEcho_dError.Location = new System.Drawing.Point(457, 47);
            this.labelEcho_dError.Size = new System.Drawing.Size(150, 21);
            this.labelEcho_dError.AutoEllipsis = true;
            this.labelEcho_dError.ForeColor = System.Drawing.Color.Red;
            this.labelEcho_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelEcho_dError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxPo_tva
            // 
            this.checkBox_nullableDecimalTextBoxPo_tva.Name = "checkBox_nullableDecimalTextBoxPo_tva";
            this.checkBox_nullableDecimalTextBoxPo_tva.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableDecimalTextBoxPo_tva.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxPo_tva.Text = "po_tva";
            this.checkBox_nullableDecimalTextBoxPo_tva.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxPo_tva.SetToolTip("Plocha trikuspidálního ústí (TVA) [cm2] (pouze pro typ výkonu 6)");
            this.checkBox_nullableDecimalTextBoxPo_tva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxPo_tva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxPo_tva
            // 
            this.nullableDecimalTextBoxPo_tva.Name = "nullableDecimalTextBoxPo_tva";
            this.nullableDecimalTextBoxPo_tva.Location = new System.Drawing.Point(156, 68);
            this.nullableDecimalTextBoxPo_tva.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxPo_tva.BorderStyle = BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxPo_tva.SetToolTip("Plocha trikuspidálního ústí (TVA) [cm2] (pouze pro typ výkonu 6)");
            this.nullableDecimalTextBoxPo_tva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxPo_tva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_tvaError
            // 
            this.labelPo_tvaError.Name = "labelPo_tvaError";
            this.labelPo_tvaError.Location = new System.Drawing.Point(457, 68);
            this.labelPo_tvaError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_tvaError.AutoEllipsis = true;
            this.labelPo_tvaError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_tvaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_tvaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_gradient_tr
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Name = "checkBox_nullableBigIntegerTextBoxPo_gradient_tr";
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Text = "po_gradient_tr";
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr.SetToolTip("Střední gradient trikuspidální chlopně [mmHg] (pouze pro typ výkonu 6)");
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_gradient_tr
            // 
            this.nullableBigIntegerTextBoxPo_gradient_tr.Name = "nullableBigIntegerTextBoxPo_gradient_tr";
            this.nullableBigIntegerTextBoxPo_gradient_tr.Location = new System.Drawing.Point(156, 89);
            this.nullableBigIntegerTextBoxPo_gradient_tr.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_gradient_tr.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_gradient_tr.SetToolTip("Střední gradient trikuspidální chlopně [mmHg] (pouze pro typ výkonu 6)");
            this.nullableBigIntegerTextBoxPo_gradient_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_gradient_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_gradient_trError
            // 
            this.labelPo_gradient_trError.Name = "labelPo_gradient_trError";
            this.labelPo_gradient_trError.Location = new System.Drawing.Point(457, 89);
            this.labelPo_gradient_trError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_gradient_trError.AutoEllipsis = true;
            this.labelPo_gradient_trError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_gradient_trError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_gradient_trError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_regur_tr5
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Name = "checkBox_nullableBigIntegerTextBoxPo_regur_tr5";
            this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Text = "po_regur_tr5";
            this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5.SetToolTip("Závažnost trikuspidální regurgitace, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_regur_tr5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_regur_tr5
            // 
            this.nullableBigIntegerTextBoxPo_regur_tr5.Name = "nullableBigIntegerTextBoxPo_regur_tr5";
            this.nullableBigIntegerTextBoxPo_regur_tr5.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxPo_regur_tr5.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_regur_tr5.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_regur_tr5.SetToolTip("Závažnost trikuspidální regurgitace, dle číselníku");
            this.nullableBigIntegerTextBoxPo_regur_tr5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_regur_tr5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_regur_tr5Error
            // 
            this.labelPo_regur_tr5Error.Name = "labelPo_regur_tr5Error";
            this.labelPo_regur_tr5Error.Location = new System.Drawing.Point(457, 110);
            this.labelPo_regur_tr5Error.Size = new System.Drawing.Size(150, 21);
            this.labelPo_regur_tr5Error.AutoEllipsis = true;
            this.labelPo_regur_tr5Error.ForeColor = System.Drawing.Color.Red;
            this.labelPo_regur_tr5Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_regur_tr5Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_typ_regur
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Name = "checkBox_nullableBigIntegerTextBoxPo_typ_regur";
            this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Text = "po_typ_regur";
            this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.SetToolTip("Typ regurgitace, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_typ_regur
            // 
            this.nullableBigIntegerTextBoxPo_typ_regur.Name = "nullableBigIntegerTextBoxPo_typ_regur";
            this.nullableBigIntegerTextBoxPo_typ_regur.Location = new System.Drawing.Point(156, 131);
            this.nullableBigIntegerTextBoxPo_typ_regur.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_typ_regur.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_typ_regur.SetToolTip("Typ regurgitace, dle číselníku");
            this.nullableBigIntegerTextBoxPo_typ_regur.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_typ_regur.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_typ_regurError
            // 
            this.labelPo_typ_regurError.Name = "labelPo_typ_regurError";
            this.labelPo_typ_regurError.Location = new System.Drawing.Point(457, 131);
            this.labelPo_typ_regurError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_typ_regurError.AutoEllipsis = true;
            this.labelPo_typ_regurError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_typ_regurError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_typ_regurError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_gradient_mi
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Name = "checkBox_nullableBigIntegerTextBoxPo_gradient_mi";
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Text = "po_gradient_mi";
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.SetToolTip("Střední gradient mitrální chlopně [mmHg] (pouze pro typ výkonu 5 a 6)");
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_gradient_mi
            // 
            this.nullableBigIntegerTextBoxPo_gradient_mi.Name = "nullableBigIntegerTextBoxPo_gradient_mi";
            this.nullableBigIntegerTextBoxPo_gradient_mi.Location = new System.Drawing.Point(156, 152);
            this.nullableBigIntegerTextBoxPo_gradient_mi.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_gradient_mi.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_gradient_mi.SetToolTip("Střední gradient mitrální chlopně [mmHg] (pouze pro typ výkonu 5 a 6)");
            this.nullableBigIntegerTextBoxPo_gradient_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_gradient_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_gradient_miError
            // 
            this.labelPo_gradient_miError.Name = "labelPo_gradient_miError";
            this.labelPo_gradient_miError.Location = new System.Drawing.Point(457, 152);
            this.labelPo_gradient_miError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_gradient_miError.AutoEllipsis = true;
            this.labelPo_gradient_miError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_gradient_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_gradient_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_regur_mi
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Name = "checkBox_nullableBigIntegerTextBoxPo_regur_mi";
            this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Location = new System.Drawing.Point(5, 173);
            this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Text = "po_regur_mi";
            this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.SetToolTip("Závažnost mitrální regurgitace, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_regur_mi
            // 
            this.nullableBigIntegerTextBoxPo_regur_mi.Name = "nullableBigIntegerTextBoxPo_regur_mi";
            this.nullableBigIntegerTextBoxPo_regur_mi.Location = new System.Drawing.Point(156, 173);
            this.nullableBigIntegerTextBoxPo_regur_mi.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_regur_mi.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_regur_mi.SetToolTip("Závažnost mitrální regurgitace, dle číselníku");
            this.nullableBigIntegerTextBoxPo_regur_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_regur_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_regur_miError
            // 
            this.labelPo_regur_miError.Name = "labelPo_regur_miError";
            this.labelPo_regur_miError.Location = new System.Drawing.Point(457, 173);
            this.labelPo_regur_miError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_regur_miError.AutoEllipsis = true;
            this.labelPo_regur_miError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_regur_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_regur_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_fac_pk
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_fac_pk.Name = "checkBox_nullableBigIntegerTextBoxPo_fac_pk";
            this.checkBox_nullableBigIntegerTextBoxPo_fac_pk.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableBigIntegerTextBoxPo_fac_pk.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_fac_pk.Text = "po_fac_pk";
            this.checkBox_nullableBigIntegerTextBoxPo_fac_pk.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_fac_pk.SetToolTip("FAC PK [%] (pouze pro typ výkonu 6)");
            this.checkBox_nullableBigIntegerTextBoxPo_fac_pk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_fac_pk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_fac_pk
            // 
            this.nullableBigIntegerTextBoxPo_fac_pk.Name = "nullableBigIntegerTextBoxPo_fac_pk";
            this.nullableBigIntegerTextBoxPo_fac_pk.Location = new System.Drawing.Point(156, 194);
            this.nullableBigIntegerTextBoxPo_fac_pk.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_fac_pk.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_fac_pk.SetToolTip("FAC PK [%] (pouze pro typ výkonu 6)");
            this.nullableBigIntegerTextBoxPo_fac_pk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_fac_pk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_fac_pkError
            // 
            this.labelPo_fac_pkError.Name = "labelPo_fac_pkError";
            this.labelPo_fac_pkError.Location = new System.Drawing.Point(457, 194);
            this.labelPo_fac_pkError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_fac_pkError.AutoEllipsis = true;
            this.labelPo_fac_pkError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_fac_pkError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_fac_pkError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_tapse
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_tapse.Name = "checkBox_nullableBigIntegerTextBoxPo_tapse";
            this.checkBox_nullableBigIntegerTextBoxPo_tapse.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableBigIntegerTextBoxPo_tapse.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_tapse.Text = "po_tapse";
            this.checkBox_nullableBigIntegerTextBoxPo_tapse.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_tapse.SetToolTip("TAPSE [mm] (pouze pro typ výkonu 6)");
            this.checkBox_nullableBigIntegerTextBoxPo_tapse.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_tapse.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_tapse
            // 
            this.nullableBigIntegerTextBoxPo_tapse.Name = "nullableBigIntegerTextBoxPo_tapse";
            this.nullableBigIntegerTextBoxPo_tapse.Location = new System.Drawing.Point(156, 215);
            this.nullableBigIntegerTextBoxPo_tapse.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_tapse.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_tapse.SetToolTip("TAPSE [mm] (pouze pro typ výkonu 6)");
            this.nullableBigIntegerTextBoxPo_tapse.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_tapse.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_tapseError
            // 
            this.labelPo_tapseError.Name = "labelPo_tapseError";
            this.labelPo_tapseError.Location = new System.Drawing.Point(457, 215);
            this.labelPo_tapseError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_tapseError.AutoEllipsis = true;
            this.labelPo_tapseError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_tapseError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_tapseError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_diast_pk
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pk.Name = "checkBox_nullableBigIntegerTextBoxPo_diast_pk";
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pk.Location = new System.Drawing.Point(5, 236);
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pk.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pk.Text = "po_diast_pk";
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pk.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pk.SetToolTip("Diastolický rozměr PK v 4AD [mm] (pouze pro typ výkonu 6)");
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_diast_pk
            // 
            this.nullableBigIntegerTextBoxPo_diast_pk.Name = "nullableBigIntegerTextBoxPo_diast_pk";
            this.nullableBigIntegerTextBoxPo_diast_pk.Location = new System.Drawing.Point(156, 236);
            this.nullableBigIntegerTextBoxPo_diast_pk.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_diast_pk.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_diast_pk.SetToolTip("Diastolický rozměr PK v 4AD [mm] (pouze pro typ výkonu 6)");
            this.nullableBigIntegerTextBoxPo_diast_pk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_diast_pk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_diast_pkError
            // 
            this.labelPo_diast_pkError.Name = "labelPo_diast_pkError";
            this.labelPo_diast_pkError.Location = new System.Drawing.Point(457, 236);
            this.labelPo_diast_pkError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_diast_pkError.AutoEllipsis = true;
            this.labelPo_diast_pkError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_diast_pkError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_diast_pkError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_diast_pkplax
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Name = "checkBox_nullableBigIntegerTextBoxPo_diast_pkplax";
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Location = new System.Drawing.Point(5, 257);
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Text = "po_diast_pkplax";
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.SetToolTip("Diastolický rozměr PK v PLAX [mm] pouze pro typ výkonu 6)");
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_diast_pkplax
            // 
            this.nullableBigIntegerTextBoxPo_diast_pkplax.Name = "nullableBigIntegerTextBoxPo_diast_pkplax";
            this.nullableBigIntegerTextBoxPo_diast_pkplax.Location = new System.Drawing.Point(156, 257);
            this.nullableBigIntegerTextBoxPo_diast_pkplax.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_diast_pkplax.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_diast_pkplax.SetToolTip("Diastolický rozměr PK v PLAX [mm] pouze pro typ výkonu 6)");
            this.nullableBigIntegerTextBoxPo_diast_pkplax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_diast_pkplax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_diast_pkplaxError
            // 
            this.labelPo_diast_pkplaxError.Name = "labelPo_diast_pkplaxError";
            this.labelPo_diast_pkplaxError.Location = new System.Drawing.Point(457, 257);
            this.labelPo_diast_pkplaxError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_diast_pkplaxError.AutoEllipsis = true;
            this.labelPo_diast_pkplaxError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_diast_pkplaxError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_diast_pkplaxError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_syst_pa
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Name = "checkBox_nullableBigIntegerTextBoxPo_syst_pa";
            this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Location = new System.Drawing.Point(5, 278);
            this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Text = "po_syst_pa";
            this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.SetToolTip("Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)");
            this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_syst_pa
            // 
            this.nullableBigIntegerTextBoxPo_syst_pa.Name = "nullableBigIntegerTextBoxPo_syst_pa";
            this.nullableBigIntegerTextBoxPo_syst_pa.Location = new System.Drawing.Point(156, 278);
            this.nullableBigIntegerTextBoxPo_syst_pa.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_syst_pa.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_syst_pa.SetToolTip("Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)");
            this.nullableBigIntegerTextBoxPo_syst_pa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_syst_pa.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_syst_paError
            // 
            this.labelPo_syst_paError.Name = "labelPo_syst_paError";
            this.labelPo_syst_paError.Location = new System.Drawing.Point(457, 278);
            this.labelPo_syst_paError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_syst_paError.AutoEllipsis = true;
            this.labelPo_syst_paError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_syst_paError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_syst_paError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek
            // 
            this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Name = "checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek";
            this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Location = new System.Drawing.Point(5, 299);
            this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Text = "po_perikard_vypotek";
            this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.SetToolTip("Perikardiální výpotek [mm] pro pooperační stav");
            this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPo_perikard_vypotek
            // 
            this.nullableBigIntegerTextBoxPo_perikard_vypotek.Name = "nullableBigIntegerTextBoxPo_perikard_vypotek";
            this.nullableBigIntegerTextBoxPo_perikard_vypotek.Location = new System.Drawing.Point(156, 299);
            this.nullableBigIntegerTextBoxPo_perikard_vypotek.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPo_perikard_vypotek.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPo_perikard_vypotek.SetToolTip("Perikardiální výpotek [mm] pro pooperační stav");
            this.nullableBigIntegerTextBoxPo_perikard_vypotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPo_perikard_vypotek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPo_perikard_vypotekError
            // 
            this.labelPo_perikard_vypotekError.Name = "labelPo_perikard_vypotekError";
            this.labelPo_perikard_vypotekError.Location = new System.Drawing.Point(457, 299);
            this.labelPo_perikard_vypotekError.Size = new System.Drawing.Size(150, 21);
            this.labelPo_perikard_vypotekError.AutoEllipsis = true;
            this.labelPo_perikard_vypotekError.ForeColor = System.Drawing.Color.Red;
            this.labelPo_perikard_vypotekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPo_perikard_vypotekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlTtvipoopType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 325);
            this.Name = "userControlTtvipoopType";
            this.Text = "userControlTtvipoopType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This lists the instance state as text: components, then every control's own ToString,
        /// joined with ", ". string.Concat of a null components yields an empty string, and the
        /// Where clause drops every empty entry, so absent parts leave no stray separators.
        /// </summary>
        public override string ToString() {

            // The entries keep the on-screen row order, tick box, input and label for each of the
            // fifteen rows, after the components entry.
            return LinqUtil.Join(new[]{string.Concat(components),
        checkBox_nullableBigIntegerTextBoxPo_rytmus.ToString(),
        nullableBigIntegerTextBoxPo_rytmus.ToString(),
        labelPo_rytmusError.ToString(),
        checkBox_textBoxPo_echokardio.ToString(),
        textBoxPo_echokardio.ToString(),
        labelPo_echokardioError.ToString(),
        checkBox_nullableDatePickerEcho_d.ToString(),
        nullableDatePickerEcho_d.ToString(),
        labelEcho_dError.ToString(),
        checkBox_nullableDecimalTextBoxPo_tva.ToString(),
        nullableDecimalTextBoxPo_tva.ToString(),
        labelPo_tvaError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_gradient_tr.ToString(),
        nullableBigIntegerTextBoxPo_gradient_tr.ToString(),
        labelPo_gradient_trError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_regur_tr5.ToString(),
        nullableBigIntegerTextBoxPo_regur_tr5.ToString(),
        labelPo_regur_tr5Error.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_typ_regur.ToString(),
        nullableBigIntegerTextBoxPo_typ_regur.ToString(),
        labelPo_typ_regurError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_gradient_mi.ToString(),
        nullableBigIntegerTextBoxPo_gradient_mi.ToString(),
        labelPo_gradient_miError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_regur_mi.ToString(),
        nullableBigIntegerTextBoxPo_regur_mi.ToString(),
        labelPo_regur_miError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_fac_pk.ToString(),
        nullableBigIntegerTextBoxPo_fac_pk.ToString(),
        labelPo_fac_pkError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_tapse.ToString(),
        nullableBigIntegerTextBoxPo_tapse.ToString(),
        labelPo_tapseError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_diast_pk.ToString(),
        nullableBigIntegerTextBoxPo_diast_pk.ToString(),
        labelPo_diast_pkError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_diast_pkplax.ToString(),
        nullableBigIntegerTextBoxPo_diast_pkplax.ToString(),
        labelPo_diast_pkplaxError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_syst_pa.ToString(),
        nullableBigIntegerTextBoxPo_syst_pa.ToString(),
        labelPo_syst_paError.ToString(),
        checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.ToString(),
        nullableBigIntegerTextBoxPo_perikard_vypotek.ToString(),
        labelPo_perikard_vypotekError.ToString()}
                .Where(o => o != ""), ", ");
        }

        /// <summary>
        /// This handles changes made to the model from elsewhere. The matching control is refreshed
        /// and its field is revalidated. The property names are compared as plain strings, so they
        /// must match the model's property names exactly. An unknown name is ignored. The tick box
        /// is not set here directly. Writing the control raises its change event, and the Changed
        /// method updates the box.
        /// </summary>
        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e) {

            // sender is not read. Each branch reads the currently bound Model, which is normally
            // the sender because BindExact unsubscribes the previous model before subscribing the
            // next.
            if (e.PropertyName == "po_rytmus") {
                // Assigning the control's value raises its change handler, which writes the same
                // value back into the model.
                nullableBigIntegerTextBoxPo_rytmus.Value = Model.po_rytmus;
                // Validation runs here even if writing the control raised no change event, for
                // example when the control already showed that value. The label therefore reflects
                // the model's new state after an outside change.
                base.SetValidationResult(Model.ValidatePo_rytmus, labelPo_rytmusError);
            }
            else if (e.PropertyName == "po_echokardio") {
                // A null model value here sets the text box to empty text. The change handler then
                // stores it as null again.
                textBoxPo_echokardio.Text = Model.po_echokardio;
                base.SetValidationResult(Model.ValidatePo_echokardio, labelPo_echokardioError);
            }
            else if (e.PropertyName == "echo_d") {
                // Setting the picker to null unticks and hides it through its change handler.
                nullableDatePickerEcho_d.Value = Model.echo_d;
                // If the picker raises ValueChanged for this write and the date becomes non-null,
                // the box is ticked, and CheckedChanged makes the picker and its label visible
                // again.
                base.SetValidationResult(Model.ValidateEcho_d, labelEcho_dError);
            }
            else if (e.PropertyName == "po_tva") {
                // The decimal control takes the model value directly, with no cast or null test,
                // unlike the guarded cast in BindExact.
                nullableDecimalTextBoxPo_tva.Value = Model.po_tva;
                base.SetValidationResult(Model.ValidatePo_tva, labelPo_tvaError);
            }
            else if (e.PropertyName == "po_gradient_tr") {
                // Here a null model value is written through to the control and clears it.
                // BindExact, in contrast, skips the write for null and leaves the control's
                // previous content.
                nullableBigIntegerTextBoxPo_gradient_tr.Value = Model.po_gradient_tr;
                base.SetValidationResult(Model.ValidatePo_gradient_tr, labelPo_gradient_trError);
            }
            else if (e.PropertyName == "po_regur_tr5") {
                nullableBigIntegerTextBoxPo_regur_tr5.Value = Model.po_regur_tr5;
                base.SetValidationResult(Model.ValidatePo_regur_tr5, labelPo_regur_tr5Error);
            }
            else if (e.PropertyName == "po_typ_regur") {
                // Each branch refreshes only its own row. If a field's validation depends on
                // another field, that other row's label changes only when it is next edited,
                // reloaded or revalidated.
                nullableBigIntegerTextBoxPo_typ_regur.Value = Model.po_typ_regur;
                base.SetValidationResult(Model.ValidatePo_typ_regur, labelPo_typ_regurError);
            }
            else if (e.PropertyName == "po_gradient_mi") {
                nullableBigIntegerTextBoxPo_gradient_mi.Value = Model.po_gradient_mi;
                base.SetValidationResult(Model.ValidatePo_gradient_mi, labelPo_gradient_miError);
            }
            else if (e.PropertyName == "po_regur_mi") {
                nullableBigIntegerTextBoxPo_regur_mi.Value = Model.po_regur_mi;
                base.SetValidationResult(Model.ValidatePo_regur_mi, labelPo_regur_miError);
            }
            else if (e.PropertyName == "po_fac_pk") {
                // Suppose the change handler runs for this write and the value goes from null to a
                // number. The box is then ticked, and CheckedChanged enables the field and calls
                // Select, so a change made elsewhere can move focus into this row.
                nullableBigIntegerTextBoxPo_fac_pk.Value = Model.po_fac_pk;
                base.SetValidationResult(Model.ValidatePo_fac_pk, labelPo_fac_pkError);
            }
            else if (e.PropertyName == "po_tapse") {
                nullableBigIntegerTextBoxPo_tapse.Value = Model.po_tapse;
                base.SetValidationResult(Model.ValidatePo_tapse, labelPo_tapseError);
            }
            else if (e.PropertyName == "po_diast_pk") {
                nullableBigIntegerTextBoxPo_diast_pk.Value = Model.po_diast_pk;
                base.SetValidationResult(Model.ValidatePo_diast_pk, labelPo_diast_pkError);
            }
            else if (e.PropertyName == "po_diast_pkplax") {
                nullableBigIntegerTextBoxPo_diast_pkplax.Value = Model.po_diast_pkplax;
                base.SetValidationResult(Model.ValidatePo_diast_pkplax, labelPo_diast_pkplaxError);
            }
            else if (e.PropertyName == "po_syst_pa") {
                // The branches are tested in row order with plain string equality, so a lookup
                // makes one comparison per row until a match, at most fifteen.
                nullableBigIntegerTextBoxPo_syst_pa.Value = Model.po_syst_pa;
                base.SetValidationResult(Model.ValidatePo_syst_pa, labelPo_syst_paError);
            }
            else if (e.PropertyName == "po_perikard_vypotek") {
                // A null or empty PropertyName, which by the INotifyPropertyChanged convention
                // means that every property changed, matches no branch, so no row is refreshed for
                // it.
                nullableBigIntegerTextBoxPo_perikard_vypotek.Value = Model.po_perikard_vypotek;
                base.SetValidationResult(Model.ValidatePo_perikard_vypotek, labelPo_perikard_vypotekError);
            }
        }
    } // UserControlTtvipoopType
}
