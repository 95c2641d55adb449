/*
 * Shows one nclpprocVetaType record as a WinForms panel of sixteen rows, each with a caption, an
 * editor and a red error label, and keeps the record and the controls in step in both directions.
 * The constructor builds the controls once through InitializeComponent. BindExact then copies each
 * field into its editor, validates it and, on the first bind only, wires the editor, its checkbox
 * and the record's PropertyChanged event. Edits go from a control handler into the record and
 * through SetValidationResult to the row's error label, and changes made to the record come back
 * through OnModelPropertyChanged. Fifteen fields are optional and use a checkbox as a has-value
 * switch, while klic is edited directly.
 */
using System.Numerics;
using Dasta4.Nclp;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
namespace Dasta4 {
    /// <summary>
    /// The base class supplies SetValidationResult and OnBound, which are called here with a
    /// validator and the row's error label, and after binding.
    /// </summary>
    public class UserControlNclpprocVetaType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// The container is never assigned in this class, so the diagnostic string skips it.
        /// </summary>
        public IContainer components;
        /// <summary>
        /// Each row has a caption (a plain Label for klic, a CheckBox for every other field), an
        /// editor and an error label. They are declared, created, added and listed in ToString in
        /// the same row order.
        /// </summary>
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        /// <summary>
        /// Error labels get no text at creation. Their content and visibility come from
        /// SetValidationResult and, for optional rows, from the checkbox handlers.
        /// </summary>
        public Label labelKlicError;
        public CheckBox checkBox_textBoxKod;
        public TextBox textBoxKod;
        public Label labelKodError;
        public CheckBox checkBox_textBoxN24;
        public TextBox textBoxN24;
        public Label labelN24Error;
        public CheckBox checkBox_textBoxN32;
        public TextBox textBoxN32;
        public Label labelN32Error;
        public CheckBox checkBox_textBoxN55;
        public TextBox textBoxN55;
        public Label labelN55Error;
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        public CheckBox checkBox_nullableBigIntegerTextBoxIndsp;
        /// <summary>
        /// The indsp, spec and aktual rows use number editors whose nullable Value is passed
        /// straight to and from the record's nullable fields.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxIndsp;
        public Label labelIndspError;
        public CheckBox checkBox_nullableBigIntegerTextBoxSpec;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxSpec;
        public Label labelSpecError;
        public CheckBox checkBox_nullableBigIntegerTextBoxAktual;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
        public Label labelAktualError;
        public CheckBox checkBox_textBoxKodl;
        public TextBox textBoxKodl;
        public Label labelKodlError;
        public CheckBox checkBox_textBoxN32l;
        public TextBox textBoxN32l;
        public Label labelN32lError;
        public CheckBox checkBox_textBoxN55l;
        public TextBox textBoxN55l;
        public Label labelN55lError;
        public CheckBox checkBox_textBoxAn32;
        public TextBox textBoxAn32;
        public Label labelAn32Error;
        public CheckBox checkBox_textBoxAn55;
        public TextBox textBoxAn55;
        public Label labelAn55Error;
        public CheckBox checkBox_nullableDatePickerPlati_od;
        /// <summary>
        /// The plati_od and plati_do rows use nullable date pickers, the only editors whose
        /// checkbox shows or hides them instead of enabling them.
        /// </summary>
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        /// <summary>
        /// Holds the record currently shown. It is replaced only through BindExact, which also
        /// subscribes to the record's change notifications.
        /// </summary>
        private nclpprocVetaType boundModel;
        /// <summary>
        /// Becomes true at the end of the first BindExact and is never reset, so each control gets
        /// one set of handlers however many records are bound in turn. If the first bind stops part
        /// way, the handlers attached so far stay in place and the next bind attaches them again.
        /// </summary>
        private bool handlersAttached;
        /// <summary>
        /// The setter only stores the reference. It neither moves the PropertyChanged subscription
        /// nor refreshes any control, which is what BindExact adds on top of it.
        /// </summary>
        public nclpprocVetaType Model {
            get => boundModel;
            set => boundModel = value;
        }

        /// <summary>
        /// Validation is delegated to the bound model, so this returns null until Bind has been
        /// called.
        /// </summary>
        public override IValidatable Validatable {
            get {
                // The record itself is returned, so validation through IValidatable sees every
                // edit the handlers have written so far.
                return Model;
            }
        }

        private ValidationProfile profile;
        /// <summary>
        /// Plain stored value. Nothing in this class reads it.
        /// </summary>
        public override ValidationProfile Profile {
            get => profile;
            set => profile = value;
        }

        /// <summary>
        /// Only the controls are built here. The panel shows no record values until Bind or
        /// BindExact runs.
        /// </summary>
        public UserControlNclpprocVetaType() {
            InitializeComponent();
        }

        /// <summary>
        /// Any model that is not an nclpprocVetaType throws InvalidCastException here, before
        /// anything is bound.
        /// </summary>
        public override void Bind(IValidatable model) {
            BindExact((nclpprocVetaType)model);
        }

        /// <summary>
        /// Each field goes through the same steps in row order: validate, fill the editor, sync the
        /// checkbox with the enabled or visible state, attach handlers once, sync again. A null
        /// model is accepted only when nothing is bound yet, because then it equals Model and the
        /// method returns early.
        /// </summary>
        public void BindExact(nclpprocVetaType model) {
            // Binding the same instance again returns early. Event handlers below are attached
            // only on the first bind; they always act on the current Model.
            if (Model == model) {
                return;
            }

            // Unsubscribing the previous record first means later changes to it no longer repaint
            // this panel. The explicit cast throws InvalidCastException if the record's type does
            // not implement INotifyPropertyChanged.
            if (Model != null)
                ((INotifyPropertyChanged)Model).PropertyChanged -= OnModelPropertyChanged;
            // From here on every handler, including those attached during an earlier bind, reads
            // and writes this new record.
            Model = model;
            // Each field is validated against the incoming model before the control is filled.
            // This way the error label reflects the stored value even if the user never edits the
            // field.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // On a re-bind the TextChanged handler from the first bind is already attached, so
            // this assignment runs TextBoxKlicChanged whenever the text differs. That handler
            // stores an empty box as null in the new record.
            textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both call the same handler, so a typed key usually runs the
            // update twice. The handler only overwrites the model and re-validates, so the repeat
            // has no further effect.
            if (!handlersAttached) textBoxKlic.TextChanged += (o, e)
                => TextBoxKlicChanged();
            if (!handlersAttached) textBoxKlic.KeyUp += (o, e)
                => TextBoxKlicChanged();
            SetValidationResult(Model.ValidateKod, labelKodError);
            // As with klic, on a re-bind this assignment can run TextBoxKodChanged. That handler
            // sets the checkbox from the box text before the next line sets it from the record.
            textBoxKod.Text = Model.kod;
            // Optional fields start with the checkbox ticked only when the model value is
            // non-null, and the text box is enabled only while ticked. An empty string in the
            // model still counts as present here, though the text handlers below turn an empty box
            // back into null.
            checkBox_textBoxKod.Checked = textBoxKod.Enabled = Model.kod != null;
            if (!handlersAttached) textBoxKod.TextChanged += (o, e)
                => TextBoxKodChanged();
            if (!handlersAttached) textBoxKod.KeyUp += (o, e)
                => TextBoxKodChanged();
            if (!handlersAttached) checkBox_textBoxKod.CheckedChanged += (e, o) => {
                // The assignment chain drives three things from the checkbox: the error label, the
                // editor's enabled state and whether the model holds a value. Ticking copies the
                // current box text into the model, even when that text is empty, and moves focus
                // into the box. Unticking writes null and hides the error label, so a disabled
                // field never shows a stale error.
                if (labelKodError.Visible = textBoxKod.Enabled = checkBox_textBoxKod.Checked) {
                    Model.kod = textBoxKod.Text;
                    textBoxKod.Select();
                }
                else Model.kod = null;
            };
            // The sync runs again after the CheckedChanged handler is attached. If the checkbox
            // state changes at this point, the handler fires and writes the box text or null back
            // into the model, so the box and the model agree before editing begins.
            textBoxKod.Enabled = checkBox_textBoxKod.Checked = Model.kod != null;
            // Each remaining field repeats the kod pattern with its own editor, checkbox, error
            // label and validator.
            SetValidationResult(Model.ValidateN24, labelN24Error);
            textBoxN24.Text = Model.n24;
            // Example: with n24 null, the box text becomes empty, the checkbox is cleared and the
            // box is disabled. With n24 "7", the box shows 7, the checkbox is ticked and the box
            // is enabled.
            textBoxN24.Enabled = checkBox_textBoxN24.Checked = Model.n24 != null;
            if (!handlersAttached) textBoxN24.TextChanged += (o, e)
                => TextBoxN24Changed();
            if (!handlersAttached) textBoxN24.KeyUp += (o, e)
                => TextBoxN24Changed();
            if (!handlersAttached) checkBox_textBoxN24.CheckedChanged += (e, o) => {
                if (labelN24Error.Visible = textBoxN24.Enabled = checkBox_textBoxN24.Checked) {
                    Model.n24 = textBoxN24.Text;
                    textBoxN24.Select();
                }
                else Model.n24 = null;
            };
            textBoxN24.Enabled = checkBox_textBoxN24.Checked = Model.n24 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            if (!handlersAttached) textBoxN32.TextChanged += (o, e)
                => TextBoxN32Changed();
            if (!handlersAttached) textBoxN32.KeyUp += (o, e)
                => TextBoxN32Changed();
            if (!handlersAttached) checkBox_textBoxN32.CheckedChanged += (e, o) => {
                if (labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked) {
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else Model.n32 = null;
            };
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            if (!handlersAttached) textBoxN55.TextChanged += (o, e)
                => TextBoxN55Changed();
            if (!handlersAttached) textBoxN55.KeyUp += (o, e)
                => TextBoxN55Changed();
            if (!handlersAttached) checkBox_textBoxN55.CheckedChanged += (e, o) => {
                if (labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked) {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                }
                else Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            if (!handlersAttached) textBoxPoradi.TextChanged += (o, e)
                => TextBoxPoradiChanged();
            if (!handlersAttached) textBoxPoradi.KeyUp += (o, e)
                => TextBoxPoradiChanged();
            if (!handlersAttached) checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                if (labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked) {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            // Validation runs before the number box is written, so on a re-bind a handler fired by
            // that write validates again with the same result.
            SetValidationResult(Model.ValidateIndsp, labelIndspError);
            // The number box is written from the model. When the model is null, the box is
            // cleared, and the checkbox below stays unticked.
            nullableBigIntegerTextBoxIndsp.Value = Model.indsp;
            // HasValue decides the checkbox, so number fields have no empty-string case: any
            // present value ticks it. On a re-bind the checkbox handler is already attached, so a
            // change of ticked state runs it at once. Ticking copies back the Value just written
            // from the record, and unticking writes the null the record already holds.
            nullableBigIntegerTextBoxIndsp.Enabled = checkBox_nullableBigIntegerTextBoxIndsp.Checked = Model.indsp.HasValue;
            // As for the text boxes, TextChanged and KeyUp both feed the same handler.
            if (!handlersAttached) nullableBigIntegerTextBoxIndsp.TextChanged += (o, e)
                => NullableBigIntegerTextBoxIndspChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxIndsp.KeyUp += (o, e)
                => NullableBigIntegerTextBoxIndspChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxIndsp.CheckedChanged += (e, o) => {
                if (labelIndspError.Visible = nullableBigIntegerTextBoxIndsp.Enabled = checkBox_nullableBigIntegerTextBoxIndsp.Checked) {
                    // Ticking copies the box's nullable value as it stands. If the box is empty,
                    // the model receives null even though the checkbox is ticked.
                    Model.indsp = nullableBigIntegerTextBoxIndsp.Value;
                    nullableBigIntegerTextBoxIndsp.Select();
                }
                else Model.indsp = null;
            };
            nullableBigIntegerTextBoxIndsp.Enabled = checkBox_nullableBigIntegerTextBoxIndsp.Checked = Model.indsp.HasValue;
            SetValidationResult(Model.ValidateSpec, labelSpecError);
            nullableBigIntegerTextBoxSpec.Value = Model.spec;
            nullableBigIntegerTextBoxSpec.Enabled = checkBox_nullableBigIntegerTextBoxSpec.Checked = Model.spec.HasValue;
            if (!handlersAttached) nullableBigIntegerTextBoxSpec.TextChanged += (o, e)
                => NullableBigIntegerTextBoxSpecChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxSpec.KeyUp += (o, e)
                => NullableBigIntegerTextBoxSpecChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxSpec.CheckedChanged += (e, o) => {
                if (labelSpecError.Visible = nullableBigIntegerTextBoxSpec.Enabled = checkBox_nullableBigIntegerTextBoxSpec.Checked) {
                    Model.spec = nullableBigIntegerTextBoxSpec.Value;
                    nullableBigIntegerTextBoxSpec.Select();
                }
                else Model.spec = null;
            };
            nullableBigIntegerTextBoxSpec.Enabled = checkBox_nullableBigIntegerTextBoxSpec.Checked = Model.spec.HasValue;
            SetValidationResult(Model.ValidateAktual, labelAktualError);
            nullableBigIntegerTextBoxAktual.Value = Model.aktual;
            nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
            if (!handlersAttached) nullableBigIntegerTextBoxAktual.TextChanged += (o, e)
                => NullableBigIntegerTextBoxAktualChanged();
            if (!handlersAttached) nullableBigIntegerTextBoxAktual.KeyUp += (o, e)
                => NullableBigIntegerTextBoxAktualChanged();
            if (!handlersAttached) checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += (e, o) => {
                if (labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked) {
                    Model.aktual = nullableBigIntegerTextBoxAktual.Value;
                    nullableBigIntegerTextBoxAktual.Select();
                }
                else Model.aktual = null;
            };
            nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
            SetValidationResult(Model.ValidateKodl, labelKodlError);
            textBoxKodl.Text = Model.kodl;
            textBoxKodl.Enabled = checkBox_textBoxKodl.Checked = Model.kodl != null;
            if (!handlersAttached) textBoxKodl.TextChanged += (o, e)
                => TextBoxKodlChanged();
            if (!handlersAttached) textBoxKodl.KeyUp += (o, e)
                => TextBoxKodlChanged();
            if (!handlersAttached) checkBox_textBoxKodl.CheckedChanged += (e, o) => {
                if (labelKodlError.Visible = textBoxKodl.Enabled = checkBox_textBoxKodl.Checked) {
                    Model.kodl = textBoxKodl.Text;
                    textBoxKodl.Select();
                }
                else Model.kodl = null;
            };
            textBoxKodl.Enabled = checkBox_textBoxKodl.Checked = Model.kodl != null;
            SetValidationResult(Model.ValidateN32l, labelN32lError);
            textBoxN32l.Text = Model.n32l;
            textBoxN32l.Enabled = checkBox_textBoxN32l.Checked = Model.n32l != null;
            if (!handlersAttached) textBoxN32l.TextChanged += (o, e)
                => TextBoxN32lChanged();
            if (!handlersAttached) textBoxN32l.KeyUp += (o, e)
                => TextBoxN32lChanged();
            if (!handlersAttached) checkBox_textBoxN32l.CheckedChanged += (e, o) => {
                if (labelN32lError.Visible = textBoxN32l.Enabled = checkBox_textBoxN32l.Checked) {
                    Model.n32l = textBoxN32l.Text;
                    textBoxN32l.Select();
                }
                else Model.n32l = null;
            };
            textBoxN32l.Enabled = checkBox_textBoxN32l.Checked = Model.n32l != null;
            SetValidationResult(Model.ValidateN55l, labelN55lError);
            textBoxN55l.Text = Model.n55l;
            textBoxN55l.Enabled = checkBox_textBoxN55l.Checked = Model.n55l != null;
            if (!handlersAttached) textBoxN55l.TextChanged += (o, e)
                => TextBoxN55lChanged();
            if (!handlersAttached) textBoxN55l.KeyUp += (o, e)
                => TextBoxN55lChanged();
            if (!handlersAttached) checkBox_textBoxN55l.CheckedChanged += (e, o) => {
                if (labelN55lError.Visible = textBoxN55l.Enabled = checkBox_textBoxN55l.Checked) {
                    Model.n55l = textBoxN55l.Text;
                    textBoxN55l.Select();
                }
                else Model.n55l = null;
            };
            textBoxN55l.Enabled = checkBox_textBoxN55l.Checked = Model.n55l != null;
            SetValidationResult(Model.ValidateAn32, labelAn32Error);
            textBoxAn32.Text = Model.an32;
            textBoxAn32.Enabled = checkBox_textBoxAn32.Checked = Model.an32 != null;
            if (!handlersAttached) textBoxAn32.TextChanged += (o, e)
                => TextBoxAn32Changed();
            if (!handlersAttached) textBoxAn32.KeyUp += (o, e)
                => TextBoxAn32Changed();
            if (!handlersAttached) checkBox_textBoxAn32.CheckedChanged += (e, o) => {
                if (labelAn32Error.Visible = textBoxAn32.Enabled = checkBox_textBoxAn32.Checked) {
                    Model.an32 = textBoxAn32.Text;
                    textBoxAn32.Select();
                }
                else Model.an32 = null;
            };
            textBoxAn32.Enabled = checkBox_textBoxAn32.Checked = Model.an32 != null;
            SetValidationResult(Model.ValidateAn55, labelAn55Error);
            textBoxAn55.Text = Model.an55;
            textBoxAn55.Enabled = checkBox_textBoxAn55.Checked = Model.an55 != null;
            if (!handlersAttached) textBoxAn55.TextChanged += (o, e)
                => TextBoxAn55Changed();
            if (!handlersAttached) textBoxAn55.KeyUp += (o, e)
                => TextBoxAn55Changed();
            if (!handlersAttached) checkBox_textBoxAn55.CheckedChanged += (e, o) => {
                if (labelAn55Error.Visible = textBoxAn55.Enabled = checkBox_textBoxAn55.Checked) {
                    Model.an55 = textBoxAn55.Text;
                    textBoxAn55.Select();
                }
                else Model.an55 = null;
            };
            textBoxAn55.Enabled = checkBox_textBoxAn55.Checked = Model.an55 != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker receives the nullable date as it is, and the record's HasValue decides on
            // the next line whether the row's picker is shown.
            nullableDatePickerPlati_od.Value = Model.plati_od;
            // Date pickers are hidden rather than disabled when their checkbox is unticked, unlike
            // the text and number boxes, which are only greyed out.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            // Date pickers listen only to ValueChanged and have no KeyUp hookup.
            if (!handlersAttached) nullableDatePickerPlati_od.ValueChanged += (o, e)
                => NullableDatePickerPlati_odChanged();
            if (!handlersAttached) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                // The checkbox drives Visible here instead of Enabled, so unticking hides the
                // picker together with its error label.
                if (labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked) {
                    // Ticking copies the picker's current value. If the picker was never set, it
                    // may be null, and then the model stays null while the checkbox shows ticked.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            nullableDatePickerPlati_do.Value = Model.plati_do;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            if (!handlersAttached) nullableDatePickerPlati_do.ValueChanged += (o, e)
                => NullableDatePickerPlati_doChanged();
            if (!handlersAttached) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                if (labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked) {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            ((INotifyPropertyChanged)model).PropertyChanged += OnModelPropertyChanged;
            // Set after all fields are wired, so any later bind skips every += above and relies on
            // the handlers reading Model.
            handlersAttached = true;
            // Layout runs only after every control's Visible state is final, because date pickers
            // may have been hidden above.
            VerticalFlowLayout.DoLayout(this);
            // Called last, after the layout pass, once controls, subscription and handler flag are
            // all final.
            OnBound();
        }

        /// <summary>
        /// klic is the one mandatory field: there is no checkbox, and clearing the box stores null
        /// instead of an empty string.
        /// </summary>
        public void TextBoxKlicChanged() {
            // Example: clearing the box stores null and validates null, and typing "A" stores "A".
            // No other control changes, because klic has no checkbox.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>
        /// An empty box is stored as null, and the checkbox is cleared to match. Setting Checked
        /// triggers the CheckedChanged handler, which disables the box and writes null again.
        /// Typing the first character ticks it and enables it again.
        /// </summary>
        public void TextBoxKodChanged() {
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            // Example: deleting the last character of "x" stores null and clears the checkbox,
            // whose handler then disables the box and hides the error label.
            checkBox_textBoxKod.Checked = Model.kod != null;
            // Validation runs after the checkbox sync, so it checks the value the record ended
            // with after the checkbox handler wrote its own value.
            SetValidationResult(Model.ValidateKod, labelKodError);
        }

        public void TextBoxN24Changed() {
            // Same rule as kod: an empty box stores null and clears the checkbox, and any text
            // ticks it.
            Model.n24 = textBoxN24.Text == "" ? null : textBoxN24.Text;
            checkBox_textBoxN24.Checked = Model.n24 != null;
            SetValidationResult(Model.ValidateN24, labelN24Error);
        }

        public void TextBoxN32Changed() {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed() {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged() {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>
        /// The number box supplies a nullable value directly. An empty entry, or text it cannot
        /// read, turns into null and clears the checkbox, just as an empty string does for text
        /// fields.
        /// </summary>
        public void NullableBigIntegerTextBoxIndspChanged() {
            Model.indsp = nullableBigIntegerTextBoxIndsp.Value;
            // Example: a Value of 5 ticks the checkbox, and an empty box gives null and unticks
            // it, which disables the box through the checkbox handler.
            checkBox_nullableBigIntegerTextBoxIndsp.Checked = Model.indsp.HasValue;
            SetValidationResult(Model.ValidateIndsp, labelIndspError);
        }

        public void NullableBigIntegerTextBoxSpecChanged() {
            Model.spec = nullableBigIntegerTextBoxSpec.Value;
            checkBox_nullableBigIntegerTextBoxSpec.Checked = Model.spec.HasValue;
            SetValidationResult(Model.ValidateSpec, labelSpecError);
        }

        public void NullableBigIntegerTextBoxAktualChanged() {
            Model.aktual = nullableBigIntegerTextBoxAktual.Value;
            checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
            SetValidationResult(Model.ValidateAktual, labelAktualError);
        }

        public void TextBoxKodlChanged() {
            // Same empty-to-null and checkbox rule as the other text fields, applied to kodl.
            Model.kodl = textBoxKodl.Text == "" ? null : textBoxKodl.Text;
            checkBox_textBoxKodl.Checked = Model.kodl != null;
            SetValidationResult(Model.ValidateKodl, labelKodlError);
        }

        public void TextBoxN32lChanged() {
            Model.n32l = textBoxN32l.Text == "" ? null : textBoxN32l.Text;
            checkBox_textBoxN32l.Checked = Model.n32l != null;
            SetValidationResult(Model.ValidateN32l, labelN32lError);
        }

        public void TextBoxN55lChanged() {
            Model.n55l = textBoxN55l.Text == "" ? null : textBoxN55l.Text;
            checkBox_textBoxN55l.Checked = Model.n55l != null;
            SetValidationResult(Model.ValidateN55l, labelN55lError);
        }

        public void TextBoxAn32Changed() {
            Model.an32 = textBoxAn32.Text == "" ? null : textBoxAn32.Text;
            checkBox_textBoxAn32.Checked = Model.an32 != null;
            SetValidationResult(Model.ValidateAn32, labelAn32Error);
        }

        public void TextBoxAn55Changed() {
            Model.an55 = textBoxAn55.Text == "" ? null : textBoxAn55.Text;
            checkBox_textBoxAn55.Checked = Model.an55 != null;
            SetValidationResult(Model.ValidateAn55, labelAn55Error);
        }

        /// <summary>
        /// A picker that reports null unticks its checkbox. That runs the CheckedChanged handler,
        /// which hides the picker itself.
        /// </summary>
        public void NullableDatePickerPlati_odChanged() {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged() {
            // Same as plati_od: a null date unticks the checkbox, and its handler hides the picker
            // and the error label.
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Creates every control, adds them to Controls in row order, then sets fixed positions and
        /// sizes between SuspendLayout and ResumeLayout(false). Rows are 21 pixels apart starting
        /// at y = 5, in three columns at x = 5, 156 and 457 with widths 150, 300 and 150. The last
        /// of the sixteen rows ends at 5 + 16 × 21 = 341, and the 5-pixel padding brings the client
        /// height to 346. BindExact later hands the control to VerticalFlowLayout.DoLayout.
        /// </summary>
        public void InitializeComponent() {
            label_textBoxKlic = new Label();
            textBoxKlic = new TextBox();
            labelKlicError = new Label();
            checkBox_textBoxKod = new CheckBox();
            textBoxKod = new TextBox();
            labelKodError = new Label();
            checkBox_textBoxN24 = new CheckBox();
            textBoxN24 = new TextBox();
            labelN24Error = new Label();
            checkBox_textBoxN32 = new CheckBox();
            textBoxN32 = new TextBox();
            labelN32Error = new Label();
            checkBox_textBoxN55 = new CheckBox();
            textBoxN55 = new TextBox();
            labelN55Error = new Label();
            checkBox_textBoxPoradi = new CheckBox();
            textBoxPoradi = new TextBox();
            labelPoradiError = new Label();
            checkBox_nullableBigIntegerTextBoxIndsp = new CheckBox();
            nullableBigIntegerTextBoxIndsp = new NullableBigIntegerTextBox();
            labelIndspError = new Label();
            checkBox_nullableBigIntegerTextBoxSpec = new CheckBox();
            nullableBigIntegerTextBoxSpec = new NullableBigIntegerTextBox();
            labelSpecError = new Label();
            checkBox_nullableBigIntegerTextBoxAktual = new CheckBox();
            nullableBigIntegerTextBoxAktual = new NullableBigIntegerTextBox();
            labelAktualError = new Label();
            checkBox_textBoxKodl = new CheckBox();
            textBoxKodl = new TextBox();
            labelKodlError = new Label();
            checkBox_textBoxN32l = new CheckBox();
            textBoxN32l = new TextBox();
            labelN32lError = new Label();
            checkBox_textBoxN55l = new CheckBox();
            textBoxN55l = new TextBox();
            labelN55lError = new Label();
            checkBox_textBoxAn32 = new CheckBox();
            textBoxAn32 = new TextBox();
            labelAn32Error = new Label();
            checkBox_textBoxAn55 = new CheckBox();
            textBoxAn55 = new TextBox();
            labelAn55Error = new Label();
            checkBox_nullableDatePickerPlati_od = new CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new Label();
            checkBox_nullableDatePickerPlati_do = new CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new Label();
            SuspendLayout();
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
            Controls.Add(checkBox_nullableBigIntegerTextBoxIndsp);
            Controls.Add(nullableBigIntegerTextBoxIndsp);
            Controls.Add(labelIndspError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxSpec);
            Controls.Add(nullableBigIntegerTextBoxSpec);
            Controls.Add(labelSpecError);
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
            Controls.Add(checkBox_textBoxAn32);
            Controls.Add(textBoxAn32);
            Controls.Add(labelAn32Error);
            Controls.Add(checkBox_textBoxAn55);
            Controls.Add(textBoxAn55);
            Controls.Add(labelAn55Error);
            Controls.Add(checkBox_nullableDatePickerPlati_od);
            Controls.Add(nullableDatePickerPlati_od);
            Controls.Add(labelPlati_odError);
            Controls.Add(checkBox_nullableDatePickerPlati_do);
            Controls.Add(nullableDatePickerPlati_do);
            Controls.Add(labelPlati_doError);
            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new System.Drawing.Point(156, 5);
            textBoxKlic.Size = new System.Drawing.Size(300, 21);
            textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new System.Drawing.Point(457, 5);
            labelKlicError.Size = new System.Drawing.Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = System.Drawing.Color.Red;
            labelKlicError.Padding = new Padding(0, 0, 0, 0);
            labelKlicError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxKod.Name = "checkBox_textBoxKod";
            checkBox_textBoxKod.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKod.Text = "kod";
            checkBox_textBoxKod.AutoEllipsis = true;
            checkBox_textBoxKod.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxKod.Margin = new Padding(0, 0, 0, 0);
            textBoxKod.Name = "textBoxKod";
            textBoxKod.Location = new System.Drawing.Point(156, 26);
            textBoxKod.Size = new System.Drawing.Size(300, 21);
            textBoxKod.BorderStyle = BorderStyle.FixedSingle;
            textBoxKod.Padding = new Padding(0, 0, 0, 0);
            textBoxKod.Margin = new Padding(0, 0, 0, 0);
            labelKodError.Name = "labelKodError";
            labelKodError.Location = new System.Drawing.Point(457, 26);
            labelKodError.Size = new System.Drawing.Size(150, 21);
            labelKodError.AutoEllipsis = true;
            labelKodError.ForeColor = System.Drawing.Color.Red;
            labelKodError.Padding = new Padding(0, 0, 0, 0);
            labelKodError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxN24.Name = "checkBox_textBoxN24";
            checkBox_textBoxN24.Location = new System.Drawing.Point(5, 47);
            checkBox_textBoxN24.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN24.Text = "n24";
            checkBox_textBoxN24.AutoEllipsis = true;
            checkBox_textBoxN24.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxN24.Margin = new Padding(0, 0, 0, 0);
            textBoxN24.Name = "textBoxN24";
            textBoxN24.Location = new System.Drawing.Point(156, 47);
            textBoxN24.Size = new System.Drawing.Size(300, 21);
            textBoxN24.BorderStyle = BorderStyle.FixedSingle;
            textBoxN24.Padding = new Padding(0, 0, 0, 0);
            textBoxN24.Margin = new Padding(0, 0, 0, 0);
            labelN24Error.Name = "labelN24Error";
            labelN24Error.Location = new System.Drawing.Point(457, 47);
            labelN24Error.Size = new System.Drawing.Size(150, 21);
            labelN24Error.AutoEllipsis = true;
            labelN24Error.ForeColor = System.Drawing.Color.Red;
            labelN24Error.Padding = new Padding(0, 0, 0, 0);
            labelN24Error.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            checkBox_textBoxN32.Location = new System.Drawing.Point(5, 68);
            checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN32.Text = "n32";
            checkBox_textBoxN32.AutoEllipsis = true;
            checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
            textBoxN32.Name = "textBoxN32";
            textBoxN32.Location = new System.Drawing.Point(156, 68);
            textBoxN32.Size = new System.Drawing.Size(300, 21);
            textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            textBoxN32.Padding = new Padding(0, 0, 0, 0);
            textBoxN32.Margin = new Padding(0, 0, 0, 0);
            labelN32Error.Name = "labelN32Error";
            labelN32Error.Location = new System.Drawing.Point(457, 68);
            labelN32Error.Size = new System.Drawing.Size(150, 21);
            labelN32Error.AutoEllipsis = true;
            labelN32Error.ForeColor = System.Drawing.Color.Red;
            labelN32Error.Padding = new Padding(0, 0, 0, 0);
            labelN32Error.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            checkBox_textBoxN55.Location = new System.Drawing.Point(5, 89);
            checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN55.Text = "n55";
            checkBox_textBoxN55.AutoEllipsis = true;
            checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
            textBoxN55.Name = "textBoxN55";
            textBoxN55.Location = new System.Drawing.Point(156, 89);
            textBoxN55.Size = new System.Drawing.Size(300, 21);
            textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            textBoxN55.Padding = new Padding(0, 0, 0, 0);
            textBoxN55.Margin = new Padding(0, 0, 0, 0);
            labelN55Error.Name = "labelN55Error";
            labelN55Error.Location = new System.Drawing.Point(457, 89);
            labelN55Error.Size = new System.Drawing.Size(150, 21);
            labelN55Error.AutoEllipsis = true;
            labelN55Error.ForeColor = System.Drawing.Color.Red;
            labelN55Error.Padding = new Padding(0, 0, 0, 0);
            labelN55Error.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 110);
            checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new System.Drawing.Point(156, 110);
            textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new System.Drawing.Point(457, 110);
            labelPoradiError.Size = new System.Drawing.Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = System.Drawing.Color.Red;
            labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            labelPoradiError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxIndsp.Name = "checkBox_nullableBigIntegerTextBoxIndsp";
            checkBox_nullableBigIntegerTextBoxIndsp.Location = new System.Drawing.Point(5, 131);
            checkBox_nullableBigIntegerTextBoxIndsp.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxIndsp.Text = "indsp";
            checkBox_nullableBigIntegerTextBoxIndsp.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxIndsp.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxIndsp.Margin = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxIndsp.Name = "nullableBigIntegerTextBoxIndsp";
            nullableBigIntegerTextBoxIndsp.Location = new System.Drawing.Point(156, 131);
            nullableBigIntegerTextBoxIndsp.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxIndsp.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxIndsp.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxIndsp.Margin = new Padding(0, 0, 0, 0);
            labelIndspError.Name = "labelIndspError";
            labelIndspError.Location = new System.Drawing.Point(457, 131);
            labelIndspError.Size = new System.Drawing.Size(150, 21);
            labelIndspError.AutoEllipsis = true;
            labelIndspError.ForeColor = System.Drawing.Color.Red;
            labelIndspError.Padding = new Padding(0, 0, 0, 0);
            labelIndspError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxSpec.Name = "checkBox_nullableBigIntegerTextBoxSpec";
            checkBox_nullableBigIntegerTextBoxSpec.Location = new System.Drawing.Point(5, 152);
            checkBox_nullableBigIntegerTextBoxSpec.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxSpec.Text = "spec";
            checkBox_nullableBigIntegerTextBoxSpec.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxSpec.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxSpec.Margin = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxSpec.Name = "nullableBigIntegerTextBoxSpec";
            nullableBigIntegerTextBoxSpec.Location = new System.Drawing.Point(156, 152);
            nullableBigIntegerTextBoxSpec.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxSpec.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxSpec.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxSpec.Margin = new Padding(0, 0, 0, 0);
            labelSpecError.Name = "labelSpecError";
            labelSpecError.Location = new System.Drawing.Point(457, 152);
            labelSpecError.Size = new System.Drawing.Size(150, 21);
            labelSpecError.AutoEllipsis = true;
            labelSpecError.ForeColor = System.Drawing.Color.Red;
            labelSpecError.Padding = new Padding(0, 0, 0, 0);
            labelSpecError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
            checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(5, 173);
            checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
            checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxAktual.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxAktual.Margin = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
            nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(156, 173);
            nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxAktual.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxAktual.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxAktual.Margin = new Padding(0, 0, 0, 0);
            labelAktualError.Name = "labelAktualError";
            labelAktualError.Location = new System.Drawing.Point(457, 173);
            labelAktualError.Size = new System.Drawing.Size(150, 21);
            labelAktualError.AutoEllipsis = true;
            labelAktualError.ForeColor = System.Drawing.Color.Red;
            labelAktualError.Padding = new Padding(0, 0, 0, 0);
            labelAktualError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxKodl.Name = "checkBox_textBoxKodl";
            checkBox_textBoxKodl.Location = new System.Drawing.Point(5, 194);
            checkBox_textBoxKodl.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxKodl.Text = "kodl";
            checkBox_textBoxKodl.AutoEllipsis = true;
            checkBox_textBoxKodl.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxKodl.Margin = new Padding(0, 0, 0, 0);
            textBoxKodl.Name = "textBoxKodl";
            textBoxKodl.Location = new System.Drawing.Point(156, 194);
            textBoxKodl.Size = new System.Drawing.Size(300, 21);
            textBoxKodl.BorderStyle = BorderStyle.FixedSingle;
            textBoxKodl.Padding = new Padding(0, 0, 0, 0);
            textBoxKodl.Margin = new Padding(0, 0, 0, 0);
            labelKodlError.Name = "labelKodlError";
            labelKodlError.Location = new System.Drawing.Point(457, 194);
            labelKodlError.Size = new System.Drawing.Size(150, 21);
            labelKodlError.AutoEllipsis = true;
            labelKodlError.ForeColor = System.Drawing.Color.Red;
            labelKodlError.Padding = new Padding(0, 0, 0, 0);
            labelKodlError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxN32l.Name = "checkBox_textBoxN32l";
            checkBox_textBoxN32l.Location = new System.Drawing.Point(5, 215);
            checkBox_textBoxN32l.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN32l.Text = "n32l";
            checkBox_textBoxN32l.AutoEllipsis = true;
            checkBox_textBoxN32l.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxN32l.Margin = new Padding(0, 0, 0, 0);
            textBoxN32l.Name = "textBoxN32l";
            textBoxN32l.Location = new System.Drawing.Point(156, 215);
            textBoxN32l.Size = new System.Drawing.Size(300, 21);
            textBoxN32l.BorderStyle = BorderStyle.FixedSingle;
            textBoxN32l.Padding = new Padding(0, 0, 0, 0);
            textBoxN32l.Margin = new Padding(0, 0, 0, 0);
            labelN32lError.Name = "labelN32lError";
            labelN32lError.Location = new System.Drawing.Point(457, 215);
            labelN32lError.Size = new System.Drawing.Size(150, 21);
            labelN32lError.AutoEllipsis = true;
            labelN32lError.ForeColor = System.Drawing.Color.Red;
            labelN32lError.Padding = new Padding(0, 0, 0, 0);
            labelN32lError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxN55l.Name = "checkBox_textBoxN55l";
            checkBox_textBoxN55l.Location = new System.Drawing.Point(5, 236);
            checkBox_textBoxN55l.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxN55l.Text = "n55l";
            checkBox_textBoxN55l.AutoEllipsis = true;
            checkBox_textBoxN55l.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxN55l.Margin = new Padding(0, 0, 0, 0);
            textBoxN55l.Name = "textBoxN55l";
            textBoxN55l.Location = new System.Drawing.Point(156, 236);
            textBoxN55l.Size = new System.Drawing.Size(300, 21);
            textBoxN55l.BorderStyle = BorderStyle.FixedSingle;
            textBoxN55l.Padding = new Padding(0, 0, 0, 0);
            textBoxN55l.Margin = new Padding(0, 0, 0, 0);
            labelN55lError.Name = "labelN55lError";
            labelN55lError.Location = new System.Drawing.Point(457, 236);
            labelN55lError.Size = new System.Drawing.Size(150, 21);
            labelN55lError.AutoEllipsis = true;
            labelN55lError.ForeColor = System.Drawing.Color.Red;
            labelN55lError.Padding = new Padding(0, 0, 0, 0);
            labelN55lError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxAn32.Name = "checkBox_textBoxAn32";
            checkBox_textBoxAn32.Location = new System.Drawing.Point(5, 257);
            checkBox_textBoxAn32.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxAn32.Text = "an32";
            checkBox_textBoxAn32.AutoEllipsis = true;
            checkBox_textBoxAn32.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxAn32.Margin = new Padding(0, 0, 0, 0);
            textBoxAn32.Name = "textBoxAn32";
            textBoxAn32.Location = new System.Drawing.Point(156, 257);
            textBoxAn32.Size = new System.Drawing.Size(300, 21);
            textBoxAn32.BorderStyle = BorderStyle.FixedSingle;
            textBoxAn32.Padding = new Padding(0, 0, 0, 0);
            textBoxAn32.Margin = new Padding(0, 0, 0, 0);
            labelAn32Error.Name = "labelAn32Error";
            labelAn32Error.Location = new System.Drawing.Point(457, 257);
            labelAn32Error.Size = new System.Drawing.Size(150, 21);
            labelAn32Error.AutoEllipsis = true;
            labelAn32Error.ForeColor = System.Drawing.Color.Red;
            labelAn32Error.Padding = new Padding(0, 0, 0, 0);
            labelAn32Error.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxAn55.Name = "checkBox_textBoxAn55";
            checkBox_textBoxAn55.Location = new System.Drawing.Point(5, 278);
            checkBox_textBoxAn55.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxAn55.Text = "an55";
            checkBox_textBoxAn55.AutoEllipsis = true;
            checkBox_textBoxAn55.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxAn55.Margin = new Padding(0, 0, 0, 0);
            textBoxAn55.Name = "textBoxAn55";
            textBoxAn55.Location = new System.Drawing.Point(156, 278);
            textBoxAn55.Size = new System.Drawing.Size(300, 21);
            textBoxAn55.BorderStyle = BorderStyle.FixedSingle;
            textBoxAn55.Padding = new Padding(0, 0, 0, 0);
            textBoxAn55.Margin = new Padding(0, 0, 0, 0);
            labelAn55Error.Name = "labelAn55Error";
            labelAn55Error.Location = new System.Drawing.Point(457, 278);
            labelAn55Error.Size = new System.Drawing.Size(150, 21);
            labelAn55Error.AutoEllipsis = true;
            labelAn55Error.ForeColor = System.Drawing.Color.Red;
            labelAn55Error.Padding = new Padding(0, 0, 0, 0);
            labelAn55Error.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 299);
            checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 299);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new System.Drawing.Point(457, 299);
            labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 320);
            checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 320);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new System.Drawing.Point(457, 320);
            labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 346);
            Name = "userControlNclpprocVetaType";
            this.Text = "userControlNclpprocVetaType";
            ResumeLayout(false);
        }

        /// <summary>
        /// This builds a diagnostic string from every child control in declaration order. It skips
        /// any control whose string form is empty. A null entry, such as components when it was
        /// never assigned, concatenates to an empty string and is dropped.
        /// </summary>
        public override string ToString() {
            // Each entry passes through string.Concat(object), which uses the control's own
            // ToString. Select and Where are lazy, so the strings are built only when
            // LinqUtil.Join walks the sequence.
            var parts = new object[] {
              components,
              label_textBoxKlic,
              textBoxKlic,
              labelKlicError,
              checkBox_textBoxKod,
              textBoxKod,
              labelKodError,
              checkBox_textBoxN24,
              textBoxN24,
              labelN24Error,
              checkBox_textBoxN32,
              textBoxN32,
              labelN32Error,
              checkBox_textBoxN55,
              textBoxN55,
              labelN55Error,
              checkBox_textBoxPoradi,
              textBoxPoradi,
              labelPoradiError,
              checkBox_nullableBigIntegerTextBoxIndsp,
              nullableBigIntegerTextBoxIndsp,
              labelIndspError,
              checkBox_nullableBigIntegerTextBoxSpec,
              nullableBigIntegerTextBoxSpec,
              labelSpecError,
              checkBox_nullableBigIntegerTextBoxAktual,
              nullableBigIntegerTextBoxAktual,
              labelAktualError,
              checkBox_textBoxKodl,
              textBoxKodl,
              labelKodlError,
              checkBox_textBoxN32l,
              textBoxN32l,
              labelN32lError,
              checkBox_textBoxN55l,
              textBoxN55l,
              labelN55lError,
              checkBox_textBoxAn32,
              textBoxAn32,
              labelAn32Error,
              checkBox_textBoxAn55,
              textBoxAn55,
              labelAn55Error,
              checkBox_nullableDatePickerPlati_od,
              nullableDatePickerPlati_od,
              labelPlati_odError,
              checkBox_nullableDatePickerPlati_do,
              nullableDatePickerPlati_do,
              labelPlati_doError,
            }.Select(c => string.Concat(c));
            // The != comparison on strings is value equality, so every empty result is removed
            // before the rest are passed to LinqUtil.Join with a comma and a space.
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// The model raises this event when a property is set from outside the panel, and also when
        /// the handlers above write back to it. The matching control is refreshed and re-validated.
        /// Only the value is copied here: checkbox and enabled state are left to the control's own
        /// change handler.
        /// </summary>
        private void OnModelPropertyChanged(object o, PropertyChangedEventArgs e) {
            // A property name not listed here, including a null name, matches no branch and
            // changes nothing.
            if (e.PropertyName == "klic") {
                // Setting Text to a value equal to the current one does not raise TextChanged.
                // This ends the loop from control to model and back to control after one pass.
                textBoxKlic.Text = Model.klic;
                SetValidationResult(Model.ValidateKlic, labelKlicError);
            }
            else if (e.PropertyName == "kod") {
                // Example: if the record's kod is set to "" from outside while the box shows "x",
                // the new text raises TextChanged. TextBoxKodChanged then stores null and clears
                // the checkbox, so the record ends with null.
                textBoxKod.Text = Model.kod;
                SetValidationResult(Model.ValidateKod, labelKodError);
            }
            else if (e.PropertyName == "n24") {
                textBoxN24.Text = Model.n24;
                SetValidationResult(Model.ValidateN24, labelN24Error);
            }
            else if (e.PropertyName == "n32") {
                textBoxN32.Text = Model.n32;
                SetValidationResult(Model.ValidateN32, labelN32Error);
            }
            else if (e.PropertyName == "n55") {
                textBoxN55.Text = Model.n55;
                SetValidationResult(Model.ValidateN55, labelN55Error);
            }
            else if (e.PropertyName == "poradi") {
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            }
            else if (e.PropertyName == "indsp") {
                // A null model value is passed on to the number box as null. BindExact does the
                // same.
                nullableBigIntegerTextBoxIndsp.Value = Model.indsp;
                SetValidationResult(Model.ValidateIndsp, labelIndspError);
            }
            else if (e.PropertyName == "spec") {
                nullableBigIntegerTextBoxSpec.Value = Model.spec;
                SetValidationResult(Model.ValidateSpec, labelSpecError);
            }
            else if (e.PropertyName == "aktual") {
                nullableBigIntegerTextBoxAktual.Value = Model.aktual;
                SetValidationResult(Model.ValidateAktual, labelAktualError);
            }
            else if (e.PropertyName == "kodl") {
                textBoxKodl.Text = Model.kodl;
                SetValidationResult(Model.ValidateKodl, labelKodlError);
            }
            else if (e.PropertyName == "n32l") {
                textBoxN32l.Text = Model.n32l;
                SetValidationResult(Model.ValidateN32l, labelN32lError);
            }
            else if (e.PropertyName == "n55l") {
                textBoxN55l.Text = Model.n55l;
                SetValidationResult(Model.ValidateN55l, labelN55lError);
            }
            else if (e.PropertyName == "an32") {
                textBoxAn32.Text = Model.an32;
                SetValidationResult(Model.ValidateAn32, labelAn32Error);
            }
            else if (e.PropertyName == "an55") {
                textBoxAn55.Text = Model.an55;
                SetValidationResult(Model.ValidateAn55, labelAn55Error);
            }
            else if (e.PropertyName == "plati_od") {
                // The date is passed through as is, null included. Hiding or showing the picker is
                // left to the ValueChanged and checkbox handlers.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            else if (e.PropertyName == "plati_do") {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
        }
    }
}
