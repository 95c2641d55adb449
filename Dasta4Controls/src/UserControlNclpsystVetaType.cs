/*
 * Edits one nclpsystVetaType record through a fixed grid of rows, each holding a label or
 * checkbox, an input and a red error label, all built once by InitializeComponent. BindExact
 * points the control at a model and copies every field into its input. On its first call it also
 * attaches the handlers that copy edits back. Edits flow from an input's TextChanged, KeyUp or
 * ValueChanged through the matching ...Changed method into the model, which is then revalidated,
 * and a checkbox toggles its field between a value and null. Changes made to the model elsewhere
 * come back through OnModelPropertyChanged, which rewrites the matching control. The binding flag
 * is raised during BindExact so that control writes made while loading do not flow back into the
 * model.
 */
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;

using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;


namespace Dasta4
{
#pragma warning disable 1591
#pragma warning disable 0108
#pragma warning disable 0414

    /// <summary>
    /// Edits one nclpsystVetaType record. Field klic is always editable, while every other field
    /// has a checkbox that turns it on; an unchecked field is held as null in the model. Each field
    /// has a red label next to it that shows its validation result.
    /// </summary>
    public class UserControlNclpsystVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// InitializeComponent leaves this null. ToString turns the null into an empty string and
        /// drops it.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Only klic gets a plain label in the first column instead of a checkbox, so it cannot be
        /// switched off; it sits in row 0 at y = 5.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic;
        /// <summary>
        /// Its text is copied into Model.klic on every change, and empty text is stored as null.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxKlic;
        /// <summary>
        /// Every ...Error label is red, 150 px wide at x = 457 and cut off with an ellipsis, so a
        /// long validation message is truncated rather than wrapped.
        /// </summary>
        public System.Windows.Forms.Label labelKlicError;
        /// <summary>
        /// Each checkBox_ field sits in the first column, and its Checked state stands for whether
        /// the model field is non-null. kod is row 1, so it is at y = 5 + 21 = 26.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxKod;
        /// <summary>
        /// The plain TextBox inputs carry string fields, where both empty text and an unchecked box
        /// mean null in the model.
        /// </summary>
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
        public System.Windows.Forms.CheckBox checkBox_textBoxMater;
        public System.Windows.Forms.TextBox textBoxMater;
        public System.Windows.Forms.Label labelMaterError;
        /// <summary>
        /// The four nullableBigIntegerTextBox rows carry nullable integer fields, read and written
        /// through Value rather than Text. indmat is row 7, at y = 5 + 21·7 = 152.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxIndmat;
        /// <summary>
        /// Its Value is nullable. BindExact writes it only when the model holds a number, while
        /// OnModelPropertyChanged writes null as well.
        /// </summary>
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxIndmat;
        public System.Windows.Forms.Label labelIndmatError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxIndmic;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxIndmic;
        public System.Windows.Forms.Label labelIndmicError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxIndsp;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxIndsp;
        public System.Windows.Forms.Label labelIndspError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxAktual;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
        public System.Windows.Forms.Label labelAktualError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKodl;
        public System.Windows.Forms.TextBox textBoxKodl;
        public System.Windows.Forms.Label labelKodlError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32l;
        public System.Windows.Forms.TextBox textBoxN32l;
        public System.Windows.Forms.Label labelN32lError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55l;
        public System.Windows.Forms.TextBox textBoxN55l;
        public System.Windows.Forms.Label labelN55lError;
        public System.Windows.Forms.CheckBox checkBox_textBoxMaterl;
        public System.Windows.Forms.TextBox textBoxMaterl;
        public System.Windows.Forms.Label labelMaterlError;
        public System.Windows.Forms.CheckBox checkBox_textBoxAn32;
        public System.Windows.Forms.TextBox textBoxAn32;
        public System.Windows.Forms.Label labelAn32Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxAn55;
        public System.Windows.Forms.TextBox textBoxAn55;
        public System.Windows.Forms.Label labelAn55Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxNpukod;
        public System.Windows.Forms.TextBox textBoxNpukod;
        public System.Windows.Forms.Label labelNpukodError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNpukv;
        public System.Windows.Forms.TextBox textBoxNpukv;
        public System.Windows.Forms.Label labelNpukvError;
        /// <summary>
        /// The two date rows come last, as rows 19 and 20 at y = 404 and 425. Unlike every other
        /// row, their pickers are hidden rather than disabled when the checkbox is clear.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        /// <summary>
        /// It is read and written through a nullable Value and watched through ValueChanged only.
        /// </summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;

        /// <summary>
        /// This stays null until the first Bind, so Validatable and every handler below assume a
        /// bind has already happened.
        /// </summary>
        public Dasta4.Nclp.nclpsystVetaType Model { get; set; }

        /// <summary>
        /// This is set at the end of the first BindExact and is not cleared anywhere in this class.
        /// Every += in BindExact is guarded by it, so each control gets one set of handlers however
        /// many models are bound. The handlers read the Model property when they run, not a
        /// captured model, so they keep working after a rebind.
        /// </summary>
        private bool handlersAttached;
        /// <summary>
        /// It gates the TextChanged, KeyUp and ValueChanged lambdas and the Select calls, but not
        /// the model writes inside the CheckedChanged handlers, so those writes can still run
        /// during a rebind.
        /// </summary>
        private bool binding;

        /// <summary>
        /// Validation runs against the bound record itself, so it returns null before the first
        /// Bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// This only builds and places the controls. No handler is attached until the first Bind,
        /// so typing into the boxes before then changes nothing in any model.
        /// </summary>
        public UserControlNclpsystVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds this control to model instance (initializes all property values and acceptors)
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // A model of any other type throws InvalidCastException from this cast. A null model
            // passes the cast and goes on to BindExact.
            this.BindExact((Dasta4.Nclp.nclpsystVetaType) model);
        }
        /// <summary>
        /// Binds this control to model instance (initializes all property values and acceptors). Use only when model is for sure specified type.
        /// </summary>
        public void BindExact(Dasta4.Nclp.nclpsystVetaType model)
        {
            // Rebinding the same instance does nothing, which keeps its handlers from being
            // attached twice. A null model before the first bind also returns here, because Model
            // is still null.
            if (Model == model) { return; }

            // The old model is unsubscribed first, so later edits to it no longer reach these
            // controls. The new model is subscribed only near the end, so writes into it from
            // CheckedChanged handlers during this bind are not echoed back.
            if (Model != null) Model.PropertyChanged -= OnModelPropertyChanged;
            // From here on every Model reference, including those inside the handlers attached
            // earlier, means the new record.
            this.Model = model;
            // This must be raised before the first control write below. On a rebind the text
            // handlers already exist, and without it setting textBoxKlic.Text would run
            // TextBoxKlicChanged against the new model.
            binding = true;

            // The validation message is shown before the text is written, so the label reflects
            // the stored value, not what the user has typed.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // The text is set while binding, when the text handlers do nothing, so filling the box
            // does not write back into the model.
            textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both call the same handler. It only copies the text and
            // revalidates, so running it twice for one keystroke is harmless.
            if (!handlersAttached) textBoxKlic.TextChanged += (o, e) => { if (!binding) TextBoxKlicChanged(); };
            // KeyUp also fires for keys that leave the text unchanged, such as arrows.
            // TextBoxKlicChanged then rewrites the same value and only refreshes the label.
            if (!handlersAttached) textBoxKlic.KeyUp += (o, e) => { if (!binding) TextBoxKlicChanged(); };

            // kod shows the steps that every optional string field below repeats: validate, load
            // the text, set the checkbox and Enabled from null-ness, attach the handlers once, and
            // then set the checkbox again.
            SetValidationResult(Model.ValidateKod, labelKodError);
            // A null kod sets Text to null, which a TextBox shows as an empty box.
            textBoxKod.Text = Model.kod;
            // On the first bind this runs before the CheckedChanged handler exists. On a later bind
            // that handler only copies the value just loaded back into the model.
            checkBox_textBoxKod.Checked = textBoxKod.Enabled = Model.kod != null;
            if (!handlersAttached) textBoxKod.TextChanged += (o, e) => { if (!binding) TextBoxKodChanged(); };
            // For a key such as Shift the text and Checked stay as they were, so this path only
            // rewrites kod with the same text and revalidates.
            if (!handlersAttached) textBoxKod.KeyUp += (o, e) => { if (!binding) TextBoxKodChanged(); };
            // When the box is checked, the current text is copied into the model, even an empty
            // string. An empty string stays as "" here, whereas the text handler maps it to null.
            // When the box is unchecked, the model value is cleared, the input is disabled and the
            // error label is hidden.
            if (!handlersAttached) checkBox_textBoxKod.CheckedChanged += (e, o) =>
            {
                // Enabled and the error label's Visible follow the checkbox in one chained
                // assignment, so a field that is off has neither an editable input nor a visible
                // message.
                labelKodError.Visible = textBoxKod.Enabled = checkBox_textBoxKod.Checked;
                if (checkBox_textBoxKod.Checked)
                {
                    // Select moves focus into the field just enabled, so the user can type right
                    // away.
                    Model.kod = textBoxKod.Text; if (!binding) textBoxKod.Select();
                }
                else
                {
                    // The box keeps its text after unchecking, so checking again copies that text
                    // back. The exception is when the model raises PropertyChanged for this null:
                    // OnModelPropertyChanged then empties the box first.
                    Model.kod = null;
                }
            };
            // Checked already holds this value from the assignment above, so CheckBox raises no
            // CheckedChanged here and the model is left as loaded.
            checkBox_textBoxKod.Checked = textBoxKod.Enabled = Model.kod != null;

            // n24 is row 2 at y = 47. Its block follows kod line for line, so a change to one
            // block's behaviour is not picked up by the others.
            SetValidationResult(Model.ValidateN24, labelN24Error);
            textBoxN24.Text = Model.n24;
            checkBox_textBoxN24.Checked = textBoxN24.Enabled = Model.n24 != null;
            if (!handlersAttached) textBoxN24.TextChanged += (o, e) => { if (!binding) TextBoxN24Changed(); };
            if (!handlersAttached) textBoxN24.KeyUp += (o, e) => { if (!binding) TextBoxN24Changed(); };
            // The handler acts on the control fields and the Model property, so it always affects
            // whichever record is bound when the user clicks.
            if (!handlersAttached) checkBox_textBoxN24.CheckedChanged += (e, o) =>
            {
                labelN24Error.Visible = textBoxN24.Enabled = checkBox_textBoxN24.Checked;
                if (checkBox_textBoxN24.Checked)
                {
                    // Example: the box holds "12" while unchecked. Checking it sets Model.n24 to
                    // "12" and enables the box, and outside binding it also moves focus into the
                    // box.
                    Model.n24 = textBoxN24.Text; if (!binding) textBoxN24.Select();
                }
                else
                {
                    Model.n24 = null;
                }
            };
            checkBox_textBoxN24.Checked = textBoxN24.Enabled = Model.n24 != null;

            // n32 is row 3 at y = 68.
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            if (!handlersAttached) textBoxN32.TextChanged += (o, e) => { if (!binding) TextBoxN32Changed(); };
            if (!handlersAttached) textBoxN32.KeyUp += (o, e) => { if (!binding) TextBoxN32Changed(); };
            // On a rebind this handler already exists, so the Checked assignment above can fire
            // it. Going from a record with n32 = null to one with n32 = "5" runs it while the box
            // already shows "5", so it writes "5" back and shows the error label.
            if (!handlersAttached) checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    // A checked field with an empty box stores "" here. The first keystroke then
                    // goes through TextBoxN32Changed and replaces it with the typed text, while
                    // deleting back to empty stores null and unchecks the field.
                    Model.n32 = textBoxN32.Text; if (!binding) textBoxN32.Select();
                }
                else
                {
                    Model.n32 = null;
                }
            };
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;

            // n55 is row 4 at y = 89.
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            if (!handlersAttached) textBoxN55.TextChanged += (o, e) => { if (!binding) TextBoxN55Changed(); };
            if (!handlersAttached) textBoxN55.KeyUp += (o, e) => { if (!binding) TextBoxN55Changed(); };
            if (!handlersAttached) checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked)
                {
                    Model.n55 = textBoxN55.Text; if (!binding) textBoxN55.Select();
                }
                else
                {
                    Model.n55 = null;
                }
            };
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;

            // poradi is row 5 at y = 110 and is held as a string like the fields above; nothing in
            // this control parses it.
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            if (!handlersAttached) textBoxPoradi.TextChanged += (o, e) => { if (!binding) TextBoxPoradiChanged(); };
            if (!handlersAttached) textBoxPoradi.KeyUp += (o, e) => { if (!binding) TextBoxPoradiChanged(); };
            // Both branches write the model, so every toggle of this checkbox assigns
            // Model.poradi, whatever the box contains.
            if (!handlersAttached) checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = textBoxPoradi.Text; if (!binding) textBoxPoradi.Select();
                }
                else
                {
                    Model.poradi = null;
                }
            };
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;

            // mater is row 6 at y = 131, the last string field before the numeric rows.
            SetValidationResult(Model.ValidateMater, labelMaterError);
            textBoxMater.Text = Model.mater;
            checkBox_textBoxMater.Checked = textBoxMater.Enabled = Model.mater != null;
            if (!handlersAttached) textBoxMater.TextChanged += (o, e) => { if (!binding) TextBoxMaterChanged(); };
            if (!handlersAttached) textBoxMater.KeyUp += (o, e) => { if (!binding) TextBoxMaterChanged(); };
            if (!handlersAttached) checkBox_textBoxMater.CheckedChanged += (e, o) =>
            {
                labelMaterError.Visible = textBoxMater.Enabled = checkBox_textBoxMater.Checked;
                if (checkBox_textBoxMater.Checked)
                {
                    Model.mater = textBoxMater.Text; if (!binding) textBoxMater.Select();
                }
                else
                {
                    Model.mater = null;
                }
            };
            checkBox_textBoxMater.Checked = textBoxMater.Enabled = Model.mater != null;

            // The numeric rows follow the same steps as the string rows. They test HasValue
            // instead of comparing with null, and they write Value instead of Text.
            SetValidationResult(Model.ValidateIndmat, labelIndmatError);
            // When indmat is null, the box is not written, so it keeps whatever Value it already
            // held. The checkbox below is what marks the field as absent.
            if (Model.indmat.HasValue) nullableBigIntegerTextBoxIndmat.Value = Model.indmat.Value;
            // Enabled and Checked both come from HasValue. Example: indmat = 42 gives a box
            // showing 42 that is enabled and checked.
            nullableBigIntegerTextBoxIndmat.Enabled = checkBox_nullableBigIntegerTextBoxIndmat.Checked = Model.indmat.HasValue;
            // TextChanged and KeyUp both route to the same method, which reads the box's Value
            // rather than its raw text.
            if (!handlersAttached) nullableBigIntegerTextBoxIndmat.TextChanged += (o, e) => { if (!binding) NullableBigIntegerTextBoxIndmatChanged(); };
            if (!handlersAttached) nullableBigIntegerTextBoxIndmat.KeyUp += (o, e) => { if (!binding) NullableBigIntegerTextBoxIndmatChanged(); };
            // Checking the row copies the box's Value, so the number the box holds decides what is
            // stored, not the text shown.
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxIndmat.CheckedChanged += (e, o) =>
            {
                labelIndmatError.Visible = nullableBigIntegerTextBoxIndmat.Enabled = checkBox_nullableBigIntegerTextBoxIndmat.Checked;
                if (checkBox_nullableBigIntegerTextBoxIndmat.Checked)
                {
                    // The box's current Value goes into the model as it is, and it may itself be
                    // null even though the box is checked.
                    Model.indmat = nullableBigIntegerTextBoxIndmat.Value; if (!binding) nullableBigIntegerTextBoxIndmat.Select();
                }
                else
                {
                    Model.indmat = null;
                }
            };
            // Example: a previous record left 7 in the box and this record's indmat is null. The
            // box still holds 7 but is disabled and unchecked, and if the user checks it, 7
            // becomes this record's indmat.
            nullableBigIntegerTextBoxIndmat.Enabled = checkBox_nullableBigIntegerTextBoxIndmat.Checked = Model.indmat.HasValue;

            // indmic is row 8 at y = 173.
            SetValidationResult(Model.ValidateIndmic, labelIndmicError);
            if (Model.indmic.HasValue) nullableBigIntegerTextBoxIndmic.Value = Model.indmic.Value;
            nullableBigIntegerTextBoxIndmic.Enabled = checkBox_nullableBigIntegerTextBoxIndmic.Checked = Model.indmic.HasValue;
            if (!handlersAttached) nullableBigIntegerTextBoxIndmic.TextChanged += (o, e) => { if (!binding) NullableBigIntegerTextBoxIndmicChanged(); };
            if (!handlersAttached) nullableBigIntegerTextBoxIndmic.KeyUp += (o, e) => { if (!binding) NullableBigIntegerTextBoxIndmicChanged(); };
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxIndmic.CheckedChanged += (e, o) =>
            {
                labelIndmicError.Visible = nullableBigIntegerTextBoxIndmic.Enabled = checkBox_nullableBigIntegerTextBoxIndmic.Checked;
                if (checkBox_nullableBigIntegerTextBoxIndmic.Checked)
                {
                    // As with indmat, a null Value can be stored here even though the row is
                    // checked.
                    Model.indmic = nullableBigIntegerTextBoxIndmic.Value; if (!binding) nullableBigIntegerTextBoxIndmic.Select();
                }
                else
                {
                    Model.indmic = null;
                }
            };
            nullableBigIntegerTextBoxIndmic.Enabled = checkBox_nullableBigIntegerTextBoxIndmic.Checked = Model.indmic.HasValue;

            // indsp is row 9 at y = 194.
            SetValidationResult(Model.ValidateIndsp, labelIndspError);
            if (Model.indsp.HasValue) nullableBigIntegerTextBoxIndsp.Value = Model.indsp.Value;
            nullableBigIntegerTextBoxIndsp.Enabled = checkBox_nullableBigIntegerTextBoxIndsp.Checked = Model.indsp.HasValue;
            if (!handlersAttached) nullableBigIntegerTextBoxIndsp.TextChanged += (o, e) => { if (!binding) NullableBigIntegerTextBoxIndspChanged(); };
            if (!handlersAttached) nullableBigIntegerTextBoxIndsp.KeyUp += (o, e) => { if (!binding) NullableBigIntegerTextBoxIndspChanged(); };
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxIndsp.CheckedChanged += (e, o) =>
            {
                labelIndspError.Visible = nullableBigIntegerTextBoxIndsp.Enabled = checkBox_nullableBigIntegerTextBoxIndsp.Checked;
                if (checkBox_nullableBigIntegerTextBoxIndsp.Checked)
                {
                    Model.indsp = nullableBigIntegerTextBoxIndsp.Value; if (!binding) nullableBigIntegerTextBoxIndsp.Select();
                }
                else
                {
                    Model.indsp = null;
                }
            };
            nullableBigIntegerTextBoxIndsp.Enabled = checkBox_nullableBigIntegerTextBoxIndsp.Checked = Model.indsp.HasValue;

            // aktual is row 10 at y = 215, the last numeric row.
            SetValidationResult(Model.ValidateAktual, labelAktualError);
            if (Model.aktual.HasValue) nullableBigIntegerTextBoxAktual.Value = Model.aktual.Value;
            nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
            if (!handlersAttached) nullableBigIntegerTextBoxAktual.TextChanged += (o, e) => { if (!binding) NullableBigIntegerTextBoxAktualChanged(); };
            if (!handlersAttached) nullableBigIntegerTextBoxAktual.KeyUp += (o, e) => { if (!binding) NullableBigIntegerTextBoxAktualChanged(); };
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += (e, o) =>
            {
                labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked;
                if (checkBox_nullableBigIntegerTextBoxAktual.Checked)
                {
                    Model.aktual = nullableBigIntegerTextBoxAktual.Value; if (!binding) nullableBigIntegerTextBoxAktual.Select();
                }
                else
                {
                    Model.aktual = null;
                }
            };
            nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;

            // kodl is row 11 at y = 236, where string fields resume with the same steps as kod.
            SetValidationResult(Model.ValidateKodl, labelKodlError);
            textBoxKodl.Text = Model.kodl;
            checkBox_textBoxKodl.Checked = textBoxKodl.Enabled = Model.kodl != null;
            if (!handlersAttached) textBoxKodl.TextChanged += (o, e) => { if (!binding) TextBoxKodlChanged(); };
            if (!handlersAttached) textBoxKodl.KeyUp += (o, e) => { if (!binding) TextBoxKodlChanged(); };
            if (!handlersAttached) checkBox_textBoxKodl.CheckedChanged += (e, o) =>
            {
                labelKodlError.Visible = textBoxKodl.Enabled = checkBox_textBoxKodl.Checked;
                if (checkBox_textBoxKodl.Checked)
                {
                    Model.kodl = textBoxKodl.Text; if (!binding) textBoxKodl.Select();
                }
                else
                {
                    Model.kodl = null;
                }
            };
            checkBox_textBoxKodl.Checked = textBoxKodl.Enabled = Model.kodl != null;

            // n32l is row 12 at y = 257.
            SetValidationResult(Model.ValidateN32l, labelN32lError);
            textBoxN32l.Text = Model.n32l;
            checkBox_textBoxN32l.Checked = textBoxN32l.Enabled = Model.n32l != null;
            if (!handlersAttached) textBoxN32l.TextChanged += (o, e) => { if (!binding) TextBoxN32lChanged(); };
            if (!handlersAttached) textBoxN32l.KeyUp += (o, e) => { if (!binding) TextBoxN32lChanged(); };
            if (!handlersAttached) checkBox_textBoxN32l.CheckedChanged += (e, o) =>
            {
                labelN32lError.Visible = textBoxN32l.Enabled = checkBox_textBoxN32l.Checked;
                if (checkBox_textBoxN32l.Checked)
                {
                    Model.n32l = textBoxN32l.Text; if (!binding) textBoxN32l.Select();
                }
                else
                {
                    Model.n32l = null;
                }
            };
            checkBox_textBoxN32l.Checked = textBoxN32l.Enabled = Model.n32l != null;

            // n55l is row 13 at y = 278.
            SetValidationResult(Model.ValidateN55l, labelN55lError);
            textBoxN55l.Text = Model.n55l;
            checkBox_textBoxN55l.Checked = textBoxN55l.Enabled = Model.n55l != null;
            if (!handlersAttached) textBoxN55l.TextChanged += (o, e) => { if (!binding) TextBoxN55lChanged(); };
            if (!handlersAttached) textBoxN55l.KeyUp += (o, e) => { if (!binding) TextBoxN55lChanged(); };
            if (!handlersAttached) checkBox_textBoxN55l.CheckedChanged += (e, o) =>
            {
                labelN55lError.Visible = textBoxN55l.Enabled = checkBox_textBoxN55l.Checked;
                if (checkBox_textBoxN55l.Checked)
                {
                    Model.n55l = textBoxN55l.Text; if (!binding) textBoxN55l.Select();
                }
                else
                {
                    Model.n55l = null;
                }
            };
            checkBox_textBoxN55l.Checked = textBoxN55l.Enabled = Model.n55l != null;

            // materl is row 14 at y = 299.
            SetValidationResult(Model.ValidateMaterl, labelMaterlError);
            textBoxMaterl.Text = Model.materl;
            checkBox_textBoxMaterl.Checked = textBoxMaterl.Enabled = Model.materl != null;
            if (!handlersAttached) textBoxMaterl.TextChanged += (o, e) => { if (!binding) TextBoxMaterlChanged(); };
            if (!handlersAttached) textBoxMaterl.KeyUp += (o, e) => { if (!binding) TextBoxMaterlChanged(); };
            if (!handlersAttached) checkBox_textBoxMaterl.CheckedChanged += (e, o) =>
            {
                labelMaterlError.Visible = textBoxMaterl.Enabled = checkBox_textBoxMaterl.Checked;
                if (checkBox_textBoxMaterl.Checked)
                {
                    Model.materl = textBoxMaterl.Text; if (!binding) textBoxMaterl.Select();
                }
                else
                {
                    Model.materl = null;
                }
            };
            checkBox_textBoxMaterl.Checked = textBoxMaterl.Enabled = Model.materl != null;

            // an32 is row 15 at y = 320.
            SetValidationResult(Model.ValidateAn32, labelAn32Error);
            textBoxAn32.Text = Model.an32;
            checkBox_textBoxAn32.Checked = textBoxAn32.Enabled = Model.an32 != null;
            if (!handlersAttached) textBoxAn32.TextChanged += (o, e) => { if (!binding) TextBoxAn32Changed(); };
            if (!handlersAttached) textBoxAn32.KeyUp += (o, e) => { if (!binding) TextBoxAn32Changed(); };
            if (!handlersAttached) checkBox_textBoxAn32.CheckedChanged += (e, o) =>
            {
                labelAn32Error.Visible = textBoxAn32.Enabled = checkBox_textBoxAn32.Checked;
                if (checkBox_textBoxAn32.Checked)
                {
                    Model.an32 = textBoxAn32.Text; if (!binding) textBoxAn32.Select();
                }
                else
                {
                    Model.an32 = null;
                }
            };
            checkBox_textBoxAn32.Checked = textBoxAn32.Enabled = Model.an32 != null;

            // an55 is row 16 at y = 341.
            SetValidationResult(Model.ValidateAn55, labelAn55Error);
            textBoxAn55.Text = Model.an55;
            checkBox_textBoxAn55.Checked = textBoxAn55.Enabled = Model.an55 != null;
            if (!handlersAttached) textBoxAn55.TextChanged += (o, e) => { if (!binding) TextBoxAn55Changed(); };
            if (!handlersAttached) textBoxAn55.KeyUp += (o, e) => { if (!binding) TextBoxAn55Changed(); };
            if (!handlersAttached) checkBox_textBoxAn55.CheckedChanged += (e, o) =>
            {
                labelAn55Error.Visible = textBoxAn55.Enabled = checkBox_textBoxAn55.Checked;
                if (checkBox_textBoxAn55.Checked)
                {
                    Model.an55 = textBoxAn55.Text; if (!binding) textBoxAn55.Select();
                }
                else
                {
                    Model.an55 = null;
                }
            };
            checkBox_textBoxAn55.Checked = textBoxAn55.Enabled = Model.an55 != null;

            // npukod is row 17 at y = 362.
            SetValidationResult(Model.ValidateNpukod, labelNpukodError);
            textBoxNpukod.Text = Model.npukod;
            checkBox_textBoxNpukod.Checked = textBoxNpukod.Enabled = Model.npukod != null;
            if (!handlersAttached) textBoxNpukod.TextChanged += (o, e) => { if (!binding) TextBoxNpukodChanged(); };
            if (!handlersAttached) textBoxNpukod.KeyUp += (o, e) => { if (!binding) TextBoxNpukodChanged(); };
            if (!handlersAttached) checkBox_textBoxNpukod.CheckedChanged += (e, o) =>
            {
                labelNpukodError.Visible = textBoxNpukod.Enabled = checkBox_textBoxNpukod.Checked;
                if (checkBox_textBoxNpukod.Checked)
                {
                    Model.npukod = textBoxNpukod.Text; if (!binding) textBoxNpukod.Select();
                }
                else
                {
                    Model.npukod = null;
                }
            };
            checkBox_textBoxNpukod.Checked = textBoxNpukod.Enabled = Model.npukod != null;

            // npukv is row 18 at y = 383, the last string row.
            SetValidationResult(Model.ValidateNpukv, labelNpukvError);
            textBoxNpukv.Text = Model.npukv;
            checkBox_textBoxNpukv.Checked = textBoxNpukv.Enabled = Model.npukv != null;
            if (!handlersAttached) textBoxNpukv.TextChanged += (o, e) => { if (!binding) TextBoxNpukvChanged(); };
            if (!handlersAttached) textBoxNpukv.KeyUp += (o, e) => { if (!binding) TextBoxNpukvChanged(); };
            if (!handlersAttached) checkBox_textBoxNpukv.CheckedChanged += (e, o) =>
            {
                labelNpukvError.Visible = textBoxNpukv.Enabled = checkBox_textBoxNpukv.Checked;
                if (checkBox_textBoxNpukv.Checked)
                {
                    Model.npukv = textBoxNpukv.Text; if (!binding) textBoxNpukv.Select();
                }
                else
                {
                    Model.npukv = null;
                }
            };
            checkBox_textBoxNpukv.Checked = textBoxNpukv.Enabled = Model.npukv != null;

            // plati_od is row 19 at y = 404.
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // Date fields show or hide the picker through Visible rather than Enabled, so an
            // absent date takes up no visible input.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Because Visible follows the checkbox here, an unchecked date shows only its checkbox
            // and leaves an empty gap in the middle column.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            // The picker has no KeyUp hook. Only ValueChanged feeds the model.
            if (!handlersAttached) nullableDatePickerPlati_od.ValueChanged += (o, e) => { if (!binding) NullableDatePickerPlati_odChanged(); };
            if (!handlersAttached) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // The error label and the picker are shown together, so a hidden date never shows
                // a stale message.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // As with the numeric boxes, a null picker Value can be copied in here while
                    // the box is checked.
                    Model.plati_od = nullableDatePickerPlati_od.Value; if (!binding) nullableDatePickerPlati_od.Select();
                }
                else
                {
                    Model.plati_od = null;
                }
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

            // plati_do is row 20 at y = 425, the final row.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            if (!handlersAttached) nullableDatePickerPlati_do.ValueChanged += (o, e) => { if (!binding) NullableDatePickerPlati_doChanged(); };
            if (!handlersAttached) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value; if (!binding) nullableDatePickerPlati_do.Select();
                }
                else
                {
                    Model.plati_do = null;
                }
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

            // The model is subscribed only after every control is filled, so the writes made
            // during binding do not echo back through OnModelPropertyChanged.
            Model.PropertyChanged += OnModelPropertyChanged;
            // After this, later calls to BindExact skip every += above and reuse the handlers
            // already attached.
            handlersAttached = true;
            // The flag is cleared before layout and OnBound, so any change raised from there on
            // flows into the model as a normal edit.
            binding = false;

            // Layout runs once all rows exist, so it sees the final set of controls.
            VerticalFlowLayout.DoLayout(this);

            // OnBound is called last, after the model, handlers and layout are all in place.
            OnBound();
        }

        /// <summary>
        /// Field klic has no checkbox, so emptying the box is the only way to store null here.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            // An empty box is stored as null, not "", so a field cleared by typing counts as
            // absent.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            // Validation runs after the write, so the label reports the value just stored.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        /// <summary>
        /// Example: the box held "A" and the user deletes it. Text becomes "" and kod becomes null.
        /// Checked then goes false, and CheckedChanged disables the box, hides labelKodError and
        /// sets kod to null again.
        /// </summary>
        public void TextBoxKodChanged()
        {
            // Empty text becomes null. The next line then unchecks the box, and through
            // CheckedChanged that disables the input and hides its error label.
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            // Deleting the last character therefore switches the field off. Typing into an enabled
            // box keeps it checked.
            checkBox_textBoxKod.Checked = Model.kod != null;
            // Validation runs last, after the checkbox handler may have changed the model, so the
            // label text reflects the final value even when the label is hidden.
            SetValidationResult(Model.ValidateKod, labelKodError);
        }
        /// <summary>
        /// This runs from both TextChanged and KeyUp of textBoxN24 outside binding and uses the
        /// same mapping as TextBoxKodChanged.
        /// </summary>
        public void TextBoxN24Changed()
        {
            Model.n24 = textBoxN24.Text == "" ? null : textBoxN24.Text;
            // Setting Checked to true on a box that is already checked raises no event, so
            // ordinary typing reaches neither the CheckedChanged handler nor Select.
            checkBox_textBoxN24.Checked = Model.n24 != null;
            SetValidationResult(Model.ValidateN24, labelN24Error);
        }
        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // If the text is set from outside while the field is unchecked and disabled, this line
            // checks it. The CheckedChanged handler then enables the box and, because binding is
            // false, moves focus into it.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        public void TextBoxMaterChanged()
        {
            Model.mater = textBoxMater.Text == "" ? null : textBoxMater.Text;
            checkBox_textBoxMater.Checked = Model.mater != null;
            SetValidationResult(Model.ValidateMater, labelMaterError);
        }
        public void NullableBigIntegerTextBoxIndmatChanged()
        {
            // This box supplies a nullable value directly, so no empty-string mapping is needed. A
            // null Value unchecks the field.
            Model.indmat = nullableBigIntegerTextBoxIndmat.Value;
            // If the box's Value comes out null, for example for text it does not hold as a
            // number, indmat is cleared and the row is unchecked, just as deleting the text would
            // do.
            checkBox_nullableBigIntegerTextBoxIndmat.Checked = Model.indmat.HasValue;
            SetValidationResult(Model.ValidateIndmat, labelIndmatError);
        }
        public void NullableBigIntegerTextBoxIndmicChanged()
        {
            Model.indmic = nullableBigIntegerTextBoxIndmic.Value;
            checkBox_nullableBigIntegerTextBoxIndmic.Checked = Model.indmic.HasValue;
            SetValidationResult(Model.ValidateIndmic, labelIndmicError);
        }
        public void NullableBigIntegerTextBoxIndspChanged()
        {
            Model.indsp = nullableBigIntegerTextBoxIndsp.Value;
            checkBox_nullableBigIntegerTextBoxIndsp.Checked = Model.indsp.HasValue;
            SetValidationResult(Model.ValidateIndsp, labelIndspError);
        }
        public void NullableBigIntegerTextBoxAktualChanged()
        {
            Model.aktual = nullableBigIntegerTextBoxAktual.Value;
            checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
            SetValidationResult(Model.ValidateAktual, labelAktualError);
        }
        public void TextBoxKodlChanged()
        {
            // kodl, n32l, n55l, materl, an32, an55, npukod and npukv all use the same string
            // mapping, where "" becomes null and unchecks the row.
            Model.kodl = textBoxKodl.Text == "" ? null : textBoxKodl.Text;
            checkBox_textBoxKodl.Checked = Model.kodl != null;
            SetValidationResult(Model.ValidateKodl, labelKodlError);
        }
        public void TextBoxN32lChanged()
        {
            Model.n32l = textBoxN32l.Text == "" ? null : textBoxN32l.Text;
            checkBox_textBoxN32l.Checked = Model.n32l != null;
            SetValidationResult(Model.ValidateN32l, labelN32lError);
        }
        public void TextBoxN55lChanged()
        {
            Model.n55l = textBoxN55l.Text == "" ? null : textBoxN55l.Text;
            checkBox_textBoxN55l.Checked = Model.n55l != null;
            SetValidationResult(Model.ValidateN55l, labelN55lError);
        }
        public void TextBoxMaterlChanged()
        {
            Model.materl = textBoxMaterl.Text == "" ? null : textBoxMaterl.Text;
            checkBox_textBoxMaterl.Checked = Model.materl != null;
            SetValidationResult(Model.ValidateMaterl, labelMaterlError);
        }
        public void TextBoxAn32Changed()
        {
            Model.an32 = textBoxAn32.Text == "" ? null : textBoxAn32.Text;
            checkBox_textBoxAn32.Checked = Model.an32 != null;
            SetValidationResult(Model.ValidateAn32, labelAn32Error);
        }
        public void TextBoxAn55Changed()
        {
            Model.an55 = textBoxAn55.Text == "" ? null : textBoxAn55.Text;
            checkBox_textBoxAn55.Checked = Model.an55 != null;
            SetValidationResult(Model.ValidateAn55, labelAn55Error);
        }
        public void TextBoxNpukodChanged()
        {
            Model.npukod = textBoxNpukod.Text == "" ? null : textBoxNpukod.Text;
            checkBox_textBoxNpukod.Checked = Model.npukod != null;
            SetValidationResult(Model.ValidateNpukod, labelNpukodError);
        }
        public void TextBoxNpukvChanged()
        {
            Model.npukv = textBoxNpukv.Text == "" ? null : textBoxNpukv.Text;
            checkBox_textBoxNpukv.Checked = Model.npukv != null;
            SetValidationResult(Model.ValidateNpukv, labelNpukvError);
        }
        public void NullableDatePickerPlati_odChanged()
        {
            // A null picker value unchecks the field, just as empty text does for the text fields.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        public void NullableDatePickerPlati_doChanged()
        {
            // A picker whose Value becomes null unchecks its row. The CheckedChanged handler then
            // hides the picker itself, so only the checkbox can bring the date back.
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// This pushes changes made to the model from elsewhere into the matching control. Each
        /// write here raises that control's TextChanged or ValueChanged, whose handler writes the
        /// same value back into the model. The round trip only stops if the model does not raise
        /// PropertyChanged again when it receives an equal value.
        /// </summary>
        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The case labels must match the model's property names exactly. A name that does not
            // match is ignored, and the control is not refreshed.
            switch (e.PropertyName)
            {
                // klic has no checkbox, so this case only refreshes the text and the label.
                case "klic":
                    // Example: if klic is set to "" elsewhere while the box shows "x", this write
                    // empties the box. TextChanged then runs TextBoxKlicChanged, and klic is
                    // stored as null instead of "".
                    textBoxKlic.Text = Model.klic;
                    // Revalidating here also covers the case where the control already held the
                    // value, so no change event fired and no handler revalidated.
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                    break;
                case "kod":
                    // A null kod clears the box. Through TextBoxKodChanged that also unchecks the
                    // field.
                    textBoxKod.Text = Model.kod;
                    // A non-null kod arriving while the field is unchecked goes the other way.
                    // TextChanged runs TextBoxKodChanged, which sets Checked to true, and the
                    // checkbox handler then enables the box and selects it, moving focus.
                    SetValidationResult(Model.ValidateKod, labelKodError);
                    break;
                case "n24":
                    textBoxN24.Text = Model.n24;
                    SetValidationResult(Model.ValidateN24, labelN24Error);
                    break;
                case "n32":
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                    break;
                case "n55":
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                    break;
                case "poradi":
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                    break;
                case "mater":
                    textBoxMater.Text = Model.mater;
                    SetValidationResult(Model.ValidateMater, labelMaterError);
                    break;
                case "indmat":
                    // The nullable value is assigned as it is, so null empties the box. Unlike
                    // BindExact, this path does not skip null.
                    nullableBigIntegerTextBoxIndmat.Value = Model.indmat;
                    SetValidationResult(Model.ValidateIndmat, labelIndmatError);
                    break;
                case "indmic":
                    nullableBigIntegerTextBoxIndmic.Value = Model.indmic;
                    SetValidationResult(Model.ValidateIndmic, labelIndmicError);
                    break;
                case "indsp":
                    nullableBigIntegerTextBoxIndsp.Value = Model.indsp;
                    SetValidationResult(Model.ValidateIndsp, labelIndspError);
                    break;
                case "aktual":
                    nullableBigIntegerTextBoxAktual.Value = Model.aktual;
                    SetValidationResult(Model.ValidateAktual, labelAktualError);
                    break;
                // kodl through npukv repeat the kod case: null empties the box and, through the
                // text handler, unchecks the field.
                case "kodl":
                    textBoxKodl.Text = Model.kodl;
                    SetValidationResult(Model.ValidateKodl, labelKodlError);
                    break;
                case "n32l":
                    textBoxN32l.Text = Model.n32l;
                    SetValidationResult(Model.ValidateN32l, labelN32lError);
                    break;
                case "n55l":
                    textBoxN55l.Text = Model.n55l;
                    SetValidationResult(Model.ValidateN55l, labelN55lError);
                    break;
                case "materl":
                    textBoxMaterl.Text = Model.materl;
                    SetValidationResult(Model.ValidateMaterl, labelMaterlError);
                    break;
                case "an32":
                    textBoxAn32.Text = Model.an32;
                    SetValidationResult(Model.ValidateAn32, labelAn32Error);
                    break;
                case "an55":
                    textBoxAn55.Text = Model.an55;
                    SetValidationResult(Model.ValidateAn55, labelAn55Error);
                    break;
                case "npukod":
                    textBoxNpukod.Text = Model.npukod;
                    SetValidationResult(Model.ValidateNpukod, labelNpukodError);
                    break;
                case "npukv":
                    textBoxNpukv.Text = Model.npukv;
                    SetValidationResult(Model.ValidateNpukv, labelNpukvError);
                    break;
                // The date is written straight into Value. If the picker raises ValueChanged for
                // it, NullableDatePickerPlati_odChanged copies it back and sets the checkbox from
                // HasValue, which shows or hides the picker.
                case "plati_od":
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                    break;
                case "plati_do":
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                    break;
            }
        }

        /// <summary>
        /// This creates every row of checkbox or label, input and error label. Rows sit 21 px apart
        /// starting at y = 5, so row i is at y = 5 + 21·i; the last date row is at 5 + 21·20 = 425.
        /// Columns start at x = 5, 156 and 457. The client height is 425 + 21 + 5 of padding = 451.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKlic = new System.Windows.Forms.Label();
            textBoxKlic = new System.Windows.Forms.TextBox();
            labelKlicError = new System.Windows.Forms.Label();
            checkBox_textBoxKod = new System.Windows.Forms.CheckBox();
            textBoxKod = new System.Windows.Forms.TextBox();
            labelKodError = new System.Windows.Forms.Label();
            checkBox_textBoxN24 = new System.Windows.Forms.CheckBox();
            textBoxN24 = new System.Windows.Forms.TextBox();
            labelN24Error = new System.Windows.Forms.Label();
            checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            textBoxN32 = new System.Windows.Forms.TextBox();
            labelN32Error = new System.Windows.Forms.Label();
            checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            textBoxN55 = new System.Windows.Forms.TextBox();
            labelN55Error = new System.Windows.Forms.Label();
            checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            textBoxPoradi = new System.Windows.Forms.TextBox();
            labelPoradiError = new System.Windows.Forms.Label();
            checkBox_textBoxMater = new System.Windows.Forms.CheckBox();
            textBoxMater = new System.Windows.Forms.TextBox();
            labelMaterError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxIndmat = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxIndmat = new obvaRel.Controls.NullableBigIntegerTextBox();
            labelIndmatError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxIndmic = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxIndmic = new obvaRel.Controls.NullableBigIntegerTextBox();
            labelIndmicError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxIndsp = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxIndsp = new obvaRel.Controls.NullableBigIntegerTextBox();
            labelIndspError = new System.Windows.Forms.Label();
            checkBox_nullableBigIntegerTextBoxAktual = new System.Windows.Forms.CheckBox();
            nullableBigIntegerTextBoxAktual = new obvaRel.Controls.NullableBigIntegerTextBox();
            labelAktualError = new System.Windows.Forms.Label();
            checkBox_textBoxKodl = new System.Windows.Forms.CheckBox();
            textBoxKodl = new System.Windows.Forms.TextBox();
            labelKodlError = new System.Windows.Forms.Label();
            checkBox_textBoxN32l = new System.Windows.Forms.CheckBox();
            textBoxN32l = new System.Windows.Forms.TextBox();
            labelN32lError = new System.Windows.Forms.Label();
            checkBox_textBoxN55l = new System.Windows.Forms.CheckBox();
            textBoxN55l = new System.Windows.Forms.TextBox();
            labelN55lError = new System.Windows.Forms.Label();
            checkBox_textBoxMaterl = new System.Windows.Forms.CheckBox();
            textBoxMaterl = new System.Windows.Forms.TextBox();
            labelMaterlError = new System.Windows.Forms.Label();
            checkBox_textBoxAn32 = new System.Windows.Forms.CheckBox();
            textBoxAn32 = new System.Windows.Forms.TextBox();
            labelAn32Error = new System.Windows.Forms.Label();
            checkBox_textBoxAn55 = new System.Windows.Forms.CheckBox();
            textBoxAn55 = new System.Windows.Forms.TextBox();
            labelAn55Error = new System.Windows.Forms.Label();
            checkBox_textBoxNpukod = new System.Windows.Forms.CheckBox();
            textBoxNpukod = new System.Windows.Forms.TextBox();
            labelNpukodError = new System.Windows.Forms.Label();
            checkBox_textBoxNpukv = new System.Windows.Forms.CheckBox();
            textBoxNpukv = new System.Windows.Forms.TextBox();
            labelNpukvError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            labelPlati_odError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            labelPlati_doError = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label_textBoxKlic
            // 
            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
            label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxKlic
            // 
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new System.Drawing.Point(156, 5);
            textBoxKlic.Size = new System.Drawing.Size(300, 21);
            textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
            textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelKlicError
            // 
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new System.Drawing.Point(457, 5);
            labelKlicError.Size = new System.Drawing.Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = System.Drawing.Color.Red;
            labelKlicError.Padding = new System.Windows.Forms.Padding(0);
            labelKlicError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxKod
            // 
            checkBox_textBoxKod.Name = "checkBox_textBoxKod";
            checkBox_textBoxKod.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKod.Text = "kod";
            checkBox_textBoxKod.AutoEllipsis = true;
            checkBox_textBoxKod.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxKod.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxKod
            // 
            textBoxKod.Name = "textBoxKod";
            textBoxKod.Location = new System.Drawing.Point(156, 26);
            textBoxKod.Size = new System.Drawing.Size(300, 21);
            textBoxKod.BorderStyle = BorderStyle.FixedSingle;
            textBoxKod.Padding = new System.Windows.Forms.Padding(0);
            textBoxKod.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelKodError
            // 
            labelKodError.Name = "labelKodError";
            labelKodError.Location = new System.Drawing.Point(457, 26);
            labelKodError.Size = new System.Drawing.Size(150, 21);
            labelKodError.AutoEllipsis = true;
            labelKodError.ForeColor = System.Drawing.Color.Red;
            labelKodError.Padding = new System.Windows.Forms.Padding(0);
            labelKodError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxN24
            // 
            checkBox_textBoxN24.Name = "checkBox_textBoxN24";
            checkBox_textBoxN24.Location = new System.Drawing.Point(5, 47);
            checkBox_textBoxN24.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN24.Text = "n24";
            checkBox_textBoxN24.AutoEllipsis = true;
            checkBox_textBoxN24.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxN24.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxN24
            // 
            textBoxN24.Name = "textBoxN24";
            textBoxN24.Location = new System.Drawing.Point(156, 47);
            textBoxN24.Size = new System.Drawing.Size(300, 21);
            textBoxN24.BorderStyle = BorderStyle.FixedSingle;
            textBoxN24.Padding = new System.Windows.Forms.Padding(0);
            textBoxN24.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelN24Error
            // 
            labelN24Error.Name = "labelN24Error";
            labelN24Error.Location = new System.Drawing.Point(457, 47);
            labelN24Error.Size = new System.Drawing.Size(150, 21);
            labelN24Error.AutoEllipsis = true;
            labelN24Error.ForeColor = System.Drawing.Color.Red;
            labelN24Error.Padding = new System.Windows.Forms.Padding(0);
            labelN24Error.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxN32
            // 
            checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            checkBox_textBoxN32.Location = new System.Drawing.Point(5, 68);
            checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN32.Text = "n32";
            checkBox_textBoxN32.AutoEllipsis = true;
            checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxN32
            // 
            textBoxN32.Name = "textBoxN32";
            textBoxN32.Location = new System.Drawing.Point(156, 68);
            textBoxN32.Size = new System.Drawing.Size(300, 21);
            textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            textBoxN32.Padding = new System.Windows.Forms.Padding(0);
            textBoxN32.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelN32Error
            // 
            labelN32Error.Name = "labelN32Error";
            labelN32Error.Location = new System.Drawing.Point(457, 68);
            labelN32Error.Size = new System.Drawing.Size(150, 21);
            labelN32Error.AutoEllipsis = true;
            labelN32Error.ForeColor = System.Drawing.Color.Red;
            labelN32Error.Padding = new System.Windows.Forms.Padding(0);
            labelN32Error.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxN55
            // 
            checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            checkBox_textBoxN55.Location = new System.Drawing.Point(5, 89);
            checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN55.Text = "n55";
            checkBox_textBoxN55.AutoEllipsis = true;
            checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxN55
            // 
            textBoxN55.Name = "textBoxN55";
            textBoxN55.Location = new System.Drawing.Point(156, 89);
            textBoxN55.Size = new System.Drawing.Size(300, 21);
            textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            textBoxN55.Padding = new System.Windows.Forms.Padding(0);
            textBoxN55.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelN55Error
            // 
            labelN55Error.Name = "labelN55Error";
            labelN55Error.Location = new System.Drawing.Point(457, 89);
            labelN55Error.Size = new System.Drawing.Size(150, 21);
            labelN55Error.AutoEllipsis = true;
            labelN55Error.ForeColor = System.Drawing.Color.Red;
            labelN55Error.Padding = new System.Windows.Forms.Padding(0);
            labelN55Error.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxPoradi
            // 
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 110);
            checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxPoradi
            // 
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new System.Drawing.Point(156, 110);
            textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
            textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelPoradiError
            // 
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new System.Drawing.Point(457, 110);
            labelPoradiError.Size = new System.Drawing.Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = System.Drawing.Color.Red;
            labelPoradiError.Padding = new System.Windows.Forms.Padding(0);
            labelPoradiError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxMater
            // 
            checkBox_textBoxMater.Name = "checkBox_textBoxMater";
            checkBox_textBoxMater.Location = new System.Drawing.Point(5, 131);
            checkBox_textBoxMater.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxMater.Text = "mater";
            checkBox_textBoxMater.AutoEllipsis = true;
            checkBox_textBoxMater.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxMater.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxMater
            // 
            textBoxMater.Name = "textBoxMater";
            textBoxMater.Location = new System.Drawing.Point(156, 131);
            textBoxMater.Size = new System.Drawing.Size(300, 21);
            textBoxMater.BorderStyle = BorderStyle.FixedSingle;
            textBoxMater.Padding = new System.Windows.Forms.Padding(0);
            textBoxMater.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelMaterError
            // 
            labelMaterError.Name = "labelMaterError";
            labelMaterError.Location = new System.Drawing.Point(457, 131);
            labelMaterError.Size = new System.Drawing.Size(150, 21);
            labelMaterError.AutoEllipsis = true;
            labelMaterError.ForeColor = System.Drawing.Color.Red;
            labelMaterError.Padding = new System.Windows.Forms.Padding(0);
            labelMaterError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableBigIntegerTextBoxIndmat
            // 
            checkBox_nullableBigIntegerTextBoxIndmat.Name = "checkBox_nullableBigIntegerTextBoxIndmat";
            checkBox_nullableBigIntegerTextBoxIndmat.Location = new System.Drawing.Point(5, 152);
            checkBox_nullableBigIntegerTextBoxIndmat.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxIndmat.Text = "indmat";
            checkBox_nullableBigIntegerTextBoxIndmat.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxIndmat.Padding = new System.Windows.Forms.Padding(0);
            checkBox_nullableBigIntegerTextBoxIndmat.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableBigIntegerTextBoxIndmat
            // 
            nullableBigIntegerTextBoxIndmat.Name = "nullableBigIntegerTextBoxIndmat";
            nullableBigIntegerTextBoxIndmat.Location = new System.Drawing.Point(156, 152);
            nullableBigIntegerTextBoxIndmat.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxIndmat.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxIndmat.Padding = new System.Windows.Forms.Padding(0);
            nullableBigIntegerTextBoxIndmat.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelIndmatError
            // 
            labelIndmatError.Name = "labelIndmatError";
            labelIndmatError.Location = new System.Drawing.Point(457, 152);
            labelIndmatError.Size = new System.Drawing.Size(150, 21);
            labelIndmatError.AutoEllipsis = true;
            labelIndmatError.ForeColor = System.Drawing.Color.Red;
            labelIndmatError.Padding = new System.Windows.Forms.Padding(0);
            labelIndmatError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableBigIntegerTextBoxIndmic
            // 
            checkBox_nullableBigIntegerTextBoxIndmic.Name = "checkBox_nullableBigIntegerTextBoxIndmic";
            checkBox_nullableBigIntegerTextBoxIndmic.Location = new System.Drawing.Point(5, 173);
            checkBox_nullableBigIntegerTextBoxIndmic.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxIndmic.Text = "indmic";
            checkBox_nullableBigIntegerTextBoxIndmic.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxIndmic.Padding = new System.Windows.Forms.Padding(0);
            checkBox_nullableBigIntegerTextBoxIndmic.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableBigIntegerTextBoxIndmic
            // 
            nullableBigIntegerTextBoxIndmic.Name = "nullableBigIntegerTextBoxIndmic";
            nullableBigIntegerTextBoxIndmic.Location = new System.Drawing.Point(156, 173);
            nullableBigIntegerTextBoxIndmic.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxIndmic.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxIndmic.Padding = new System.Windows.Forms.Padding(0);
            nullableBigIntegerTextBoxIndmic.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelIndmicError
            // 
            labelIndmicError.Name = "labelIndmicError";
            labelIndmicError.Location = new System.Drawing.Point(457, 173);
            labelIndmicError.Size = new System.Drawing.Size(150, 21);
            labelIndmicError.AutoEllipsis = true;
            labelIndmicError.ForeColor = System.Drawing.Color.Red;
            labelIndmicError.Padding = new System.Windows.Forms.Padding(0);
            labelIndmicError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableBigIntegerTextBoxIndsp
            // 
            checkBox_nullableBigIntegerTextBoxIndsp.Name = "checkBox_nullableBigIntegerTextBoxIndsp";
            checkBox_nullableBigIntegerTextBoxIndsp.Location = new System.Drawing.Point(5, 194);
            checkBox_nullableBigIntegerTextBoxIndsp.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxIndsp.Text = "indsp";
            checkBox_nullableBigIntegerTextBoxIndsp.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxIndsp.Padding = new System.Windows.Forms.Padding(0);
            checkBox_nullableBigIntegerTextBoxIndsp.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableBigIntegerTextBoxIndsp
            // 
            nullableBigIntegerTextBoxIndsp.Name = "nullableBigIntegerTextBoxIndsp";
            nullableBigIntegerTextBoxIndsp.Location = new System.Drawing.Point(156, 194);
            nullableBigIntegerTextBoxIndsp.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxIndsp.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxIndsp.Padding = new System.Windows.Forms.Padding(0);
            nullableBigIntegerTextBoxIndsp.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelIndspError
            // 
            labelIndspError.Name = "labelIndspError";
            labelIndspError.Location = new System.Drawing.Point(457, 194);
            labelIndspError.Size = new System.Drawing.Size(150, 21);
            labelIndspError.AutoEllipsis = true;
            labelIndspError.ForeColor = System.Drawing.Color.Red;
            labelIndspError.Padding = new System.Windows.Forms.Padding(0);
            labelIndspError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableBigIntegerTextBoxAktual
            // 
            checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
            checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(5, 215);
            checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
            checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0);
            checkBox_nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableBigIntegerTextBoxAktual
            // 
            nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
            nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(156, 215);
            nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxAktual.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0);
            nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelAktualError
            // 
            labelAktualError.Name = "labelAktualError";
            labelAktualError.Location = new System.Drawing.Point(457, 215);
            labelAktualError.Size = new System.Drawing.Size(150, 21);
            labelAktualError.AutoEllipsis = true;
            labelAktualError.ForeColor = System.Drawing.Color.Red;
            labelAktualError.Padding = new System.Windows.Forms.Padding(0);
            labelAktualError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxKodl
            // 
            checkBox_textBoxKodl.Name = "checkBox_textBoxKodl";
            checkBox_textBoxKodl.Location = new System.Drawing.Point(5, 236);
            checkBox_textBoxKodl.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKodl.Text = "kodl";
            checkBox_textBoxKodl.AutoEllipsis = true;
            checkBox_textBoxKodl.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxKodl.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxKodl
            // 
            textBoxKodl.Name = "textBoxKodl";
            textBoxKodl.Location = new System.Drawing.Point(156, 236);
            textBoxKodl.Size = new System.Drawing.Size(300, 21);
            textBoxKodl.BorderStyle = BorderStyle.FixedSingle;
            textBoxKodl.Padding = new System.Windows.Forms.Padding(0);
            textBoxKodl.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelKodlError
            // 
            labelKodlError.Name = "labelKodlError";
            labelKodlError.Location = new System.Drawing.Point(457, 236);
            labelKodlError.Size = new System.Drawing.Size(150, 21);
            labelKodlError.AutoEllipsis = true;
            labelKodlError.ForeColor = System.Drawing.Color.Red;
            labelKodlError.Padding = new System.Windows.Forms.Padding(0);
            labelKodlError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxN32l
            // 
            checkBox_textBoxN32l.Name = "checkBox_textBoxN32l";
            checkBox_textBoxN32l.Location = new System.Drawing.Point(5, 257);
            checkBox_textBoxN32l.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN32l.Text = "n32l";
            checkBox_textBoxN32l.AutoEllipsis = true;
            checkBox_textBoxN32l.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxN32l.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxN32l
            // 
            textBoxN32l.Name = "textBoxN32l";
            textBoxN32l.Location = new System.Drawing.Point(156, 257);
            textBoxN32l.Size = new System.Drawing.Size(300, 21);
            textBoxN32l.BorderStyle = BorderStyle.FixedSingle;
            textBoxN32l.Padding = new System.Windows.Forms.Padding(0);
            textBoxN32l.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelN32lError
            // 
            labelN32lError.Name = "labelN32lError";
            labelN32lError.Location = new System.Drawing.Point(457, 257);
            labelN32lError.Size = new System.Drawing.Size(150, 21);
            labelN32lError.AutoEllipsis = true;
            labelN32lError.ForeColor = System.Drawing.Color.Red;
            labelN32lError.Padding = new System.Windows.Forms.Padding(0);
            labelN32lError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxN55l
            // 
            checkBox_textBoxN55l.Name = "checkBox_textBoxN55l";
            checkBox_textBoxN55l.Location = new System.Drawing.Point(5, 278);
            checkBox_textBoxN55l.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN55l.Text = "n55l";
            checkBox_textBoxN55l.AutoEllipsis = true;
            checkBox_textBoxN55l.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxN55l.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxN55l
            // 
            textBoxN55l.Name = "textBoxN55l";
            textBoxN55l.Location = new System.Drawing.Point(156, 278);
            textBoxN55l.Size = new System.Drawing.Size(300, 21);
            textBoxN55l.BorderStyle = BorderStyle.FixedSingle;
            textBoxN55l.Padding = new System.Windows.Forms.Padding(0);
            textBoxN55l.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelN55lError
            // 
            labelN55lError.Name = "labelN55lError";
            labelN55lError.Location = new System.Drawing.Point(457, 278);
            labelN55lError.Size = new System.Drawing.Size(150, 21);
            labelN55lError.AutoEllipsis = true;
            labelN55lError.ForeColor = System.Drawing.Color.Red;
            labelN55lError.Padding = new System.Windows.Forms.Padding(0);
            labelN55lError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxMaterl
            // 
            checkBox_textBoxMaterl.Name = "checkBox_textBoxMaterl";
            checkBox_textBoxMaterl.Location = new System.Drawing.Point(5, 299);
            checkBox_textBoxMaterl.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxMaterl.Text = "materl";
            checkBox_textBoxMaterl.AutoEllipsis = true;
            checkBox_textBoxMaterl.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxMaterl.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxMaterl
            // 
            textBoxMaterl.Name = "textBoxMaterl";
            textBoxMaterl.Location = new System.Drawing.Point(156, 299);
            textBoxMaterl.Size = new System.Drawing.Size(300, 21);
            textBoxMaterl.BorderStyle = BorderStyle.FixedSingle;
            textBoxMaterl.Padding = new System.Windows.Forms.Padding(0);
            textBoxMaterl.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelMaterlError
            // 
            labelMaterlError.Name = "labelMaterlError";
            labelMaterlError.Location = new System.Drawing.Point(457, 299);
            labelMaterlError.Size = new System.Drawing.Size(150, 21);
            labelMaterlError.AutoEllipsis = true;
            labelMaterlError.ForeColor = System.Drawing.Color.Red;
            labelMaterlError.Padding = new System.Windows.Forms.Padding(0);
            labelMaterlError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxAn32
            // 
            checkBox_textBoxAn32.Name = "checkBox_textBoxAn32";
            checkBox_textBoxAn32.Location = new System.Drawing.Point(5, 320);
            checkBox_textBoxAn32.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxAn32.Text = "an32";
            checkBox_textBoxAn32.AutoEllipsis = true;
            checkBox_textBoxAn32.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxAn32.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxAn32
            // 
            textBoxAn32.Name = "textBoxAn32";
            textBoxAn32.Location = new System.Drawing.Point(156, 320);
            textBoxAn32.Size = new System.Drawing.Size(300, 21);
            textBoxAn32.BorderStyle = BorderStyle.FixedSingle;
            textBoxAn32.Padding = new System.Windows.Forms.Padding(0);
            textBoxAn32.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelAn32Error
            // 
            labelAn32Error.Name = "labelAn32Error";
            labelAn32Error.Location = new System.Drawing.Point(457, 320);
            labelAn32Error.Size = new System.Drawing.Size(150, 21);
            labelAn32Error.AutoEllipsis = true;
            labelAn32Error.ForeColor = System.Drawing.Color.Red;
            labelAn32Error.Padding = new System.Windows.Forms.Padding(0);
            labelAn32Error.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxAn55
            // 
            checkBox_textBoxAn55.Name = "checkBox_textBoxAn55";
            checkBox_textBoxAn55.Location = new System.Drawing.Point(5, 341);
            checkBox_textBoxAn55.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxAn55.Text = "an55";
            checkBox_textBoxAn55.AutoEllipsis = true;
            checkBox_textBoxAn55.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxAn55.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxAn55
            // 
            textBoxAn55.Name = "textBoxAn55";
            textBoxAn55.Location = new System.Drawing.Point(156, 341);
            textBoxAn55.Size = new System.Drawing.Size(300, 21);
            textBoxAn55.BorderStyle = BorderStyle.FixedSingle;
            textBoxAn55.Padding = new System.Windows.Forms.Padding(0);
            textBoxAn55.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelAn55Error
            // 
            labelAn55Error.Name = "labelAn55Error";
            labelAn55Error.Location = new System.Drawing.Point(457, 341);
            labelAn55Error.Size = new System.Drawing.Size(150, 21);
            labelAn55Error.AutoEllipsis = true;
            labelAn55Error.ForeColor = System.Drawing.Color.Red;
            labelAn55Error.Padding = new System.Windows.Forms.Padding(0);
            labelAn55Error.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxNpukod
            // 
            checkBox_textBoxNpukod.Name = "checkBox_textBoxNpukod";
            checkBox_textBoxNpukod.Location = new System.Drawing.Point(5, 362);
            checkBox_textBoxNpukod.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpukod.Text = "npukod";
            checkBox_textBoxNpukod.AutoEllipsis = true;
            checkBox_textBoxNpukod.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxNpukod.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxNpukod
            // 
            textBoxNpukod.Name = "textBoxNpukod";
            textBoxNpukod.Location = new System.Drawing.Point(156, 362);
            textBoxNpukod.Size = new System.Drawing.Size(300, 21);
            textBoxNpukod.BorderStyle = BorderStyle.FixedSingle;
            textBoxNpukod.Padding = new System.Windows.Forms.Padding(0);
            textBoxNpukod.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelNpukodError
            // 
            labelNpukodError.Name = "labelNpukodError";
            labelNpukodError.Location = new System.Drawing.Point(457, 362);
            labelNpukodError.Size = new System.Drawing.Size(150, 21);
            labelNpukodError.AutoEllipsis = true;
            labelNpukodError.ForeColor = System.Drawing.Color.Red;
            labelNpukodError.Padding = new System.Windows.Forms.Padding(0);
            labelNpukodError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxNpukv
            // 
            checkBox_textBoxNpukv.Name = "checkBox_textBoxNpukv";
            checkBox_textBoxNpukv.Location = new System.Drawing.Point(5, 383);
            checkBox_textBoxNpukv.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxNpukv.Text = "npukv";
            checkBox_textBoxNpukv.AutoEllipsis = true;
            checkBox_textBoxNpukv.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxNpukv.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxNpukv
            // 
            textBoxNpukv.Name = "textBoxNpukv";
            textBoxNpukv.Location = new System.Drawing.Point(156, 383);
            textBoxNpukv.Size = new System.Drawing.Size(300, 21);
            textBoxNpukv.BorderStyle = BorderStyle.FixedSingle;
            textBoxNpukv.Padding = new System.Windows.Forms.Padding(0);
            textBoxNpukv.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelNpukvError
            // 
            labelNpukvError.Name = "labelNpukvError";
            labelNpukvError.Location = new System.Drawing.Point(457, 383);
            labelNpukvError.Size = new System.Drawing.Size(150, 21);
            labelNpukvError.AutoEllipsis = true;
            labelNpukvError.ForeColor = System.Drawing.Color.Red;
            labelNpukvError.Padding = new System.Windows.Forms.Padding(0);
            labelNpukvError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 404);
            checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
            checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableDatePickerPlati_od
            // 
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 404);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
            nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelPlati_odError
            // 
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new System.Drawing.Point(457, 404);
            labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Padding = new System.Windows.Forms.Padding(0);
            labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 425);
            checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
            checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableDatePickerPlati_do
            // 
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 425);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
            nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelPlati_doError
            // 
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new System.Drawing.Point(457, 425);
            labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Padding = new System.Windows.Forms.Padding(0);
            labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // userControlNclpsystVetaType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(label_textBoxKlic);
            Controls.Add(textBoxKlic);
            Controls.Add(labelKlicError);
            Controls.Add(checkBox_textBoxKod);
            Controls.Add(textBoxKod);
            Controls.Add(labelKodError);
            Controls.Add(checkBox_textBoxN24);
            Controls.Add(textBoxN24);
            Controls.Add(labelN24Error);
            Controls.Add(checkBox_textBoxN32);
            Controls.Add(textBoxN32);
            Controls.Add(labelN32Error);
            Controls.Add(checkBox_textBoxN55);
            Controls.Add(textBoxN55);
            Controls.Add(labelN55Error);
            Controls.Add(checkBox_textBoxPoradi);
            Controls.Add(textBoxPoradi);
            Controls.Add(labelPoradiError);
            Controls.Add(checkBox_textBoxMater);
            Controls.Add(textBoxMater);
            Controls.Add(labelMaterError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxIndmat);
            Controls.Add(nullableBigIntegerTextBoxIndmat);
            Controls.Add(labelIndmatError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxIndmic);
            Controls.Add(nullableBigIntegerTextBoxIndmic);
            Controls.Add(labelIndmicError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxIndsp);
            Controls.Add(nullableBigIntegerTextBoxIndsp);
            Controls.Add(labelIndspError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxAktual);
            Controls.Add(nullableBigIntegerTextBoxAktual);
            Controls.Add(labelAktualError);
            Controls.Add(checkBox_textBoxKodl);
            Controls.Add(textBoxKodl);
            Controls.Add(labelKodlError);
            Controls.Add(checkBox_textBoxN32l);
            Controls.Add(textBoxN32l);
            Controls.Add(labelN32lError);
            Controls.Add(checkBox_textBoxN55l);
            Controls.Add(textBoxN55l);
            Controls.Add(labelN55lError);
            Controls.Add(checkBox_textBoxMaterl);
            Controls.Add(textBoxMaterl);
            Controls.Add(labelMaterlError);
            Controls.Add(checkBox_textBoxAn32);
            Controls.Add(textBoxAn32);
            Controls.Add(labelAn32Error);
            Controls.Add(checkBox_textBoxAn55);
            Controls.Add(textBoxAn55);
            Controls.Add(labelAn55Error);
            Controls.Add(checkBox_textBoxNpukod);
            Controls.Add(textBoxNpukod);
            Controls.Add(labelNpukodError);
            Controls.Add(checkBox_textBoxNpukv);
            Controls.Add(textBoxNpukv);
            Controls.Add(labelNpukvError);
            Controls.Add(checkBox_nullableDatePickerPlati_od);
            Controls.Add(nullableDatePickerPlati_od);
            Controls.Add(labelPlati_odError);
            Controls.Add(checkBox_nullableDatePickerPlati_do);
            Controls.Add(nullableDatePickerPlati_do);
            Controls.Add(labelPlati_doError);
            Name = "userControlNclpsystVetaType";
            Padding = new System.Windows.Forms.Padding(5);
            Text = "userControlNclpsystVetaType";
            Margin = new System.Windows.Forms.Padding(0);
            ClientSize = new System.Drawing.Size(610, 451);
            ResumeLayout(false);
        }


        /// <summary>
        /// This lists the child controls in field order, skipping any that render as empty.
        /// </summary>
        public override string ToString()
        {
            // A null field such as components concatenates to "", so the filter below drops it
            // without throwing.
            var strings = new string[] {
                components+"",
                label_textBoxKlic+"",
                textBoxKlic+"",
                labelKlicError+"",
                checkBox_textBoxKod+"",
                textBoxKod+"",
                labelKodError+"",
                checkBox_textBoxN24+"",
                textBoxN24+"",
                labelN24Error+"",
                checkBox_textBoxN32+"",
                textBoxN32+"",
                labelN32Error+"",
                checkBox_textBoxN55+"",
                textBoxN55+"",
                labelN55Error+"",
                checkBox_textBoxPoradi+"",
                textBoxPoradi+"",
                labelPoradiError+"",
                checkBox_textBoxMater+"",
                textBoxMater+"",
                labelMaterError+"",
                checkBox_nullableBigIntegerTextBoxIndmat+"",
                nullableBigIntegerTextBoxIndmat+"",
                labelIndmatError+"",
                checkBox_nullableBigIntegerTextBoxIndmic+"",
                nullableBigIntegerTextBoxIndmic+"",
                labelIndmicError+"",
                checkBox_nullableBigIntegerTextBoxIndsp+"",
                nullableBigIntegerTextBoxIndsp+"",
                labelIndspError+"",
                checkBox_nullableBigIntegerTextBoxAktual+"",
                nullableBigIntegerTextBoxAktual+"",
                labelAktualError+"",
                checkBox_textBoxKodl+"",
                textBoxKodl+"",
                labelKodlError+"",
                checkBox_textBoxN32l+"",
                textBoxN32l+"",
                labelN32lError+"",
                checkBox_textBoxN55l+"",
                textBoxN55l+"",
                labelN55lError+"",
                checkBox_textBoxMaterl+"",
                textBoxMaterl+"",
                labelMaterlError+"",
                checkBox_textBoxAn32+"",
                textBoxAn32+"",
                labelAn32Error+"",
                checkBox_textBoxAn55+"",
                textBoxAn55+"",
                labelAn55Error+"",
                checkBox_textBoxNpukod+"",
                textBoxNpukod+"",
                labelNpukodError+"",
                checkBox_textBoxNpukv+"",
                textBoxNpukv+"",
                labelNpukvError+"",
                checkBox_nullableDatePickerPlati_od+"",
                nullableDatePickerPlati_od+"",
                labelPlati_odError+"",
                checkBox_nullableDatePickerPlati_do+"",
                nullableDatePickerPlati_do+"",
                labelPlati_doError+"",
            };
            // Only entries whose text is not empty are joined, with ", " between them. A list that
            // is entirely empty gives whatever LinqUtil.Join returns for no items.
            return LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }

    }

#pragma warning restore 1591
#pragma warning restore 0108
#pragma warning restore 0414
}
