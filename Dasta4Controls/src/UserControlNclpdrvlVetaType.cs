/*
 * Edits one nclpdrvlVetaType record in a WinForms user control that shows sixteen fields, one row
 * per field. BindExact copies each model value into its editor and then wires sync in both
 * directions. Editor events write back into the model and re-run that field's validator into its
 * red error label. The model's PropertyChanged event pushes values back into the editors. Fifteen
 * rows are optional and gated by a check box that tracks whether the model value is null; klic has
 * a plain label instead. The constructor runs InitializeComponent first, because BindExact touches
 * every control that method creates.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Numerics;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Controls;

using Dasta4.Nclp;

namespace Dasta4 {
    /// <summary>
    /// Concrete editor for nclpdrvlVetaType, hooked into the base class through the Bind override,
    /// the Validatable and Profile overrides, and the OnBound call at the end of binding.
    /// </summary>
    public class UserControlNclpdrvlVetaType : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;

        /// <summary>
        /// The klic row is the only one headed by a Label, not a CheckBox. Its box is never
        /// disabled here, and its handler does not touch any check box.
        /// </summary>
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;
        /// <summary>
        /// Each remaining field is a triple: a CheckBox that switches the field between null and a
        /// value, the editor itself, and a red Label where SetValidationResult reports that field's
        /// validation outcome.
        /// </summary>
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
        /// <summary>
        /// aktual is edited through NullableBigIntegerTextBox, so its value reaches the model as a
        /// nullable number, not as text.
        /// </summary>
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
        public CheckBox checkBox_textBoxNpukod;
        public TextBox textBoxNpukod;
        public Label labelNpukodError;
        public CheckBox checkBox_textBoxNpukv;
        public TextBox textBoxNpukv;
        public Label labelNpukvError;
        /// <summary>
        /// The two date rows use NullableDatePicker. Their check boxes toggle the picker's Visible
        /// state, where the text rows toggle Enabled.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;

        /// <summary>
        /// Backing store for Model. It stays null until the first BindExact call, and every handler
        /// below reads it through Model at the time the event fires.
        /// </summary>
        nclpdrvlVetaType _model;

        /// <summary>
        /// Declared with new, so it hides the base Model with the concrete nclpdrvlVetaType type.
        /// Code holding this control through the base type reaches the base member, not this one.
        /// </summary>
        public new nclpdrvlVetaType Model { get => _model; set => _model = value; }
        /// <summary>
        /// The base class gets the same object that is being edited, so any validation it runs sees
        /// the live model.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        ValidationProfile _profile;

        /// <summary>
        /// Stored and returned only; nothing in this control reads the profile.
        /// </summary>
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }

        public UserControlNclpdrvlVetaType() {
            InitializeComponent();
        }
        /// <summary>
        /// Base-class entry point. The cast throws if the argument is not an nclpdrvlVetaType, and
        /// the work is left to BindExact.
        /// </summary>
        public override void Bind(IValidatable model) {
            BindExact((nclpdrvlVetaType) model);
        }
        /// <summary>
        /// Runs the same steps for each field in a fixed order. It validates first, loads the
        /// editor, and sets check box and editor state before attaching CheckedChanged, so that
        /// first assignment cannot fire the toggle handler. Then it hooks the editor and toggle
        /// events and repeats the state assignment. Every bind to a different model subscribes a
        /// fresh set of handlers, and none of the code here unsubscribes them.
        /// </summary>
        public void BindExact(nclpdrvlVetaType model) {
            // Rebinding the same instance returns at once, so the same handlers are not attached
            // to the controls a second time.
            if (Model == model) return;
            Model = model;
            // Validates before the editor is filled, so the error label reflects the model as
            // received, not as read back from the text box.
            SetValidationResult( Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            // Both TextChanged and KeyUp call the same handler, so one keystroke can run it twice.
            // That is harmless because the handler only reassigns the same value and revalidates.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
            SetValidationResult( Model.ValidateKod, labelKodError);
            textBoxKod.Text = Model.kod;
            // Check box and Enabled both follow nullness: kod "" is non-null, so the row shows
            // checked and editable, while kod null leaves it unchecked and greyed out.
            checkBox_textBoxKod.Checked = textBoxKod.Enabled = Model.kod != null;
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
            // Turning the check box on or off is the only path that switches a text field between
            // null and a value. Unchecking does not clear the text box, so rechecking puts the old
            // text back into the model.
            checkBox_textBoxKod.CheckedChanged += delegate(object e, EventArgs o) {
                // The error label is shown or hidden together with the editor, so an unchecked
                // (null) field shows no error.
                labelKodError.Visible = textBoxKod.Enabled = checkBox_textBoxKod.Checked;
                if (checkBox_textBoxKod.Checked) {
                    // The text is stored as it stands. Checking a row whose box is empty therefore
                    // sets kod to "" rather than null, unlike TextBoxKodChanged, which maps "" to
                    // null.
                    Model.kod = textBoxKod.Text;
                    textBoxKod.Select();
                } else Model.kod = null;
            };
            // Same state as the earlier assignment, now set with the CheckedChanged handler
            // already attached. Because the values match, no change is applied.
            textBoxKod.Enabled = checkBox_textBoxKod.Checked = Model.kod != null;
            SetValidationResult( Model.ValidateN24, labelN24Error);
            textBoxN24.Text = Model.n24;
            checkBox_textBoxN24.Checked = textBoxN24.Enabled = Model.n24 != null;
            textBoxN24.TextChanged += (o, e) => TextBoxN24Changed();
            textBoxN24.KeyUp += (o, e) => TextBoxN24Changed();
            checkBox_textBoxN24.CheckedChanged += delegate(object e, EventArgs o) {
                labelN24Error.Visible = textBoxN24.Enabled = checkBox_textBoxN24.Checked;
                if (checkBox_textBoxN24.Checked) {
                    Model.n24 = textBoxN24.Text;
                    textBoxN24.Select();
                } else Model.n24 = null;
            };
            textBoxN24.Enabled = checkBox_textBoxN24.Checked = Model.n24 != null;
            SetValidationResult( Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            checkBox_textBoxN32.CheckedChanged += delegate(object e, EventArgs o) {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked) {
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                } else Model.n32 = null;
            };
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult( Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += delegate(object e, EventArgs o) {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                } else Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult( Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += delegate(object e, EventArgs o) {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                } else Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult( Model.ValidateAktual, labelAktualError);
            // The control's Value is written only when aktual has a value. For a null aktual the
            // control keeps whatever it already showed; the PropertyChanged branch for aktual, by
            // contrast, assigns null too.
            if (Model.aktual.HasValue) nullableBigIntegerTextBoxAktual.Value = Model.aktual.Value;
            checkBox_nullableBigIntegerTextBoxAktual.Checked = nullableBigIntegerTextBoxAktual.Enabled = Model.aktual.HasValue;
            nullableBigIntegerTextBoxAktual.TextChanged += (o, e) => NullableBigIntegerTextBoxAktualChanged();
            nullableBigIntegerTextBoxAktual.KeyUp += (o, e) => NullableBigIntegerTextBoxAktualChanged();
            checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += delegate(object e, EventArgs o) {
                labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked;
                if (checkBox_nullableBigIntegerTextBoxAktual.Checked) {
                    // Rechecking copies the control's current Value, which may itself be null if
                    // the box is empty.
                    Model.aktual = nullableBigIntegerTextBoxAktual.Value;
                    nullableBigIntegerTextBoxAktual.Select();
                } else Model.aktual = null;
            };
            nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
            SetValidationResult( Model.ValidateKodl, labelKodlError);
            textBoxKodl.Text = Model.kodl;
            checkBox_textBoxKodl.Checked = textBoxKodl.Enabled = Model.kodl != null;
            textBoxKodl.TextChanged += (o, e) => TextBoxKodlChanged();
            textBoxKodl.KeyUp += (o, e) => TextBoxKodlChanged();
            checkBox_textBoxKodl.CheckedChanged += delegate(object e, EventArgs o) {
                labelKodlError.Visible = textBoxKodl.Enabled = checkBox_textBoxKodl.Checked;
                if (checkBox_textBoxKodl.Checked) {
                    Model.kodl = textBoxKodl.Text;
                    textBoxKodl.Select();
                } else Model.kodl = null;
            };
            textBoxKodl.Enabled = checkBox_textBoxKodl.Checked = Model.kodl != null;
            SetValidationResult( Model.ValidateN32l, labelN32lError);
            textBoxN32l.Text = Model.n32l;
            checkBox_textBoxN32l.Checked = textBoxN32l.Enabled = Model.n32l != null;
            textBoxN32l.TextChanged += (o, e) => TextBoxN32lChanged();
            textBoxN32l.KeyUp += (o, e) => TextBoxN32lChanged();
            checkBox_textBoxN32l.CheckedChanged += delegate(object e, EventArgs o) {
                labelN32lError.Visible = textBoxN32l.Enabled = checkBox_textBoxN32l.Checked;
                if (checkBox_textBoxN32l.Checked) {
                    Model.n32l = textBoxN32l.Text;
                    textBoxN32l.Select();
                } else Model.n32l = null;
            };
            textBoxN32l.Enabled = checkBox_textBoxN32l.Checked = Model.n32l != null;
            SetValidationResult( Model.ValidateN55l, labelN55lError);
            textBoxN55l.Text = Model.n55l;
            checkBox_textBoxN55l.Checked = textBoxN55l.Enabled = Model.n55l != null;
            textBoxN55l.TextChanged += (o, e) => TextBoxN55lChanged();
            textBoxN55l.KeyUp += (o, e) => TextBoxN55lChanged();
            checkBox_textBoxN55l.CheckedChanged += delegate(object e, EventArgs o) {
                labelN55lError.Visible = textBoxN55l.Enabled = checkBox_textBoxN55l.Checked;
                if (checkBox_textBoxN55l.Checked) {
                    Model.n55l = textBoxN55l.Text;
                    textBoxN55l.Select();
                } else Model.n55l = null;
            };
            textBoxN55l.Enabled = checkBox_textBoxN55l.Checked = Model.n55l != null;
            SetValidationResult( Model.ValidateAn32, labelAn32Error);
            textBoxAn32.Text = Model.an32;
            checkBox_textBoxAn32.Checked = textBoxAn32.Enabled = Model.an32 != null;
            textBoxAn32.TextChanged += (o, e) => TextBoxAn32Changed();
            textBoxAn32.KeyUp += (o, e) => TextBoxAn32Changed();
            checkBox_textBoxAn32.CheckedChanged += delegate(object e, EventArgs o) {
                labelAn32Error.Visible = textBoxAn32.Enabled = checkBox_textBoxAn32.Checked;
                if (checkBox_textBoxAn32.Checked) {
                    Model.an32 = textBoxAn32.Text;
                    textBoxAn32.Select();
                } else Model.an32 = null;
            };
            textBoxAn32.Enabled = checkBox_textBoxAn32.Checked = Model.an32 != null;
            SetValidationResult( Model.ValidateAn55, labelAn55Error);
            textBoxAn55.Text = Model.an55;
            checkBox_textBoxAn55.Checked = textBoxAn55.Enabled = Model.an55 != null;
            textBoxAn55.TextChanged += (o, e) => TextBoxAn55Changed();
            textBoxAn55.KeyUp += (o, e) => TextBoxAn55Changed();
            checkBox_textBoxAn55.CheckedChanged += delegate(object e, EventArgs o) {
                labelAn55Error.Visible = textBoxAn55.Enabled = checkBox_textBoxAn55.Checked;
                if (checkBox_textBoxAn55.Checked) {
                    Model.an55 = textBoxAn55.Text;
                    textBoxAn55.Select();
                } else Model.an55 = null;
            };
            textBoxAn55.Enabled = checkBox_textBoxAn55.Checked = Model.an55 != null;
            SetValidationResult( Model.ValidateNpukod, labelNpukodError);
            textBoxNpukod.Text = Model.npukod;
            checkBox_textBoxNpukod.Checked = textBoxNpukod.Enabled = Model.npukod != null;
            textBoxNpukod.TextChanged += (o, e) => TextBoxNpukodChanged();
            textBoxNpukod.KeyUp += (o, e) => TextBoxNpukodChanged();
            checkBox_textBoxNpukod.CheckedChanged += delegate(object e, EventArgs o) {
                labelNpukodError.Visible = textBoxNpukod.Enabled = checkBox_textBoxNpukod.Checked;
                if (checkBox_textBoxNpukod.Checked) {
                    Model.npukod = textBoxNpukod.Text;
                    textBoxNpukod.Select();
                } else Model.npukod = null;
            };
            textBoxNpukod.Enabled = checkBox_textBoxNpukod.Checked = Model.npukod != null;
            SetValidationResult( Model.ValidateNpukv, labelNpukvError);
            textBoxNpukv.Text = Model.npukv;
            checkBox_textBoxNpukv.Checked = textBoxNpukv.Enabled = Model.npukv != null;
            textBoxNpukv.TextChanged += (o, e) => TextBoxNpukvChanged();
            textBoxNpukv.KeyUp += (o, e) => TextBoxNpukvChanged();
            checkBox_textBoxNpukv.CheckedChanged += delegate(object e, EventArgs o) {
                labelNpukvError.Visible = textBoxNpukv.Enabled = checkBox_textBoxNpukv.Checked;
                if (checkBox_textBoxNpukv.Checked) {
                    Model.npukv = textBoxNpukv.Text;
                    textBoxNpukv.Select();
                } else Model.npukv = null;
            };
            textBoxNpukv.Enabled = checkBox_textBoxNpukv.Checked = Model.npukv != null;
            SetValidationResult( Model.ValidatePlati_od, labelPlati_odError);
            // As with aktual, a null plati_od leaves the picker's Value untouched at bind time.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Uses Visible, not Enabled: an unset date hides the picker entirely. That is also why
            // VerticalFlowLayout runs only after every row's state is settled.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate(object e, EventArgs o) {
                // The picker is shown again, and its current Value is stored, when the row is
                // checked.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked) {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                } else Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult( Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate(object e, EventArgs o) {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                } else Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            // Handles model changes made elsewhere. It matches on exact property-name strings, so
            // renaming a model property without updating the string here silently stops its editor
            // from refreshing. Names not listed are ignored.
            Model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
                // klic and the other text rows are reloaded from the model. A null value is
                // written to Text as well, which leaves the box empty.
                if (e.PropertyName == "klic") {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult( Model.ValidateKlic, labelKlicError);
                } else if (e.PropertyName == "kod") {
                    textBoxKod.Text = Model.kod;
                    SetValidationResult( Model.ValidateKod, labelKodError);
                } else if (e.PropertyName == "n24") {
                    textBoxN24.Text = Model.n24;
                    SetValidationResult( Model.ValidateN24, labelN24Error);
                } else if (e.PropertyName == "n32") {
                    textBoxN32.Text = Model.n32;
                    SetValidationResult( Model.ValidateN32, labelN32Error);
                } else if (e.PropertyName == "n55") {
                    textBoxN55.Text = Model.n55;
                    SetValidationResult( Model.ValidateN55, labelN55Error);
                } else if (e.PropertyName == "poradi") {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult( Model.ValidatePoradi, labelPoradiError);
                } else if (e.PropertyName == "aktual") {
                    // Unlike binding, this passes the nullable value straight through, so a null
                    // aktual also clears the control.
                    nullableBigIntegerTextBoxAktual.Value = Model.aktual;
                    SetValidationResult( Model.ValidateAktual, labelAktualError);
                } else if (e.PropertyName == "kodl") {
                    textBoxKodl.Text = Model.kodl;
                    SetValidationResult( Model.ValidateKodl, labelKodlError);
                } else if (e.PropertyName == "n32l") {
                    textBoxN32l.Text = Model.n32l;
                    SetValidationResult( Model.ValidateN32l, labelN32lError);
                } else if (e.PropertyName == "n55l") {
                    textBoxN55l.Text = Model.n55l;
                    SetValidationResult( Model.ValidateN55l, labelN55lError);
                } else if (e.PropertyName == "an32") {
                    textBoxAn32.Text = Model.an32;
                    SetValidationResult( Model.ValidateAn32, labelAn32Error);
                } else if (e.PropertyName == "an55") {
                    textBoxAn55.Text = Model.an55;
                    SetValidationResult( Model.ValidateAn55, labelAn55Error);
                } else if (e.PropertyName == "npukod") {
                    textBoxNpukod.Text = Model.npukod;
                    SetValidationResult( Model.ValidateNpukod, labelNpukodError);
                } else if (e.PropertyName == "npukv") {
                    textBoxNpukv.Text = Model.npukv;
                    SetValidationResult( Model.ValidateNpukv, labelNpukvError);
                } else if (e.PropertyName == "plati_od") {
                    // The picker receives the nullable date directly. Its check box is not updated
                    // here; that happens only if the picker raises ValueChanged and
                    // NullableDatePickerPlati_odChanged runs.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult( Model.ValidatePlati_od, labelPlati_odError);
                } else if (e.PropertyName == "plati_do") {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult( Model.ValidatePlati_do, labelPlati_doError);
                }
            };
            // Runs after every Visible and Enabled flag has been set, then OnBound signals the
            // base class that binding is complete.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        /// <summary>
        /// Maps an empty box to null and revalidates. klic has no check box, so an empty klic
        /// simply becomes null while the box stays editable.
        /// </summary>
        public void TextBoxKlicChanged() {
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult( Model.ValidateKlic, labelKlicError);
        }
        /// <summary>
        /// Shared shape of all optional text handlers. Clearing the box sets the model to null,
        /// which unchecks the check box, and its CheckedChanged handler then disables the box and
        /// hides the error label. Typing into a checked, empty box keeps the check box checked.
        /// </summary>
        public void TextBoxKodChanged() {
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            // Writing Checked here can fire the CheckedChanged handler set up in BindExact. When
            // the text becomes "", the row ends up unchecked, disabled and null in a single
            // keystroke.
            checkBox_textBoxKod.Checked = Model.kod != null;
            SetValidationResult( Model.ValidateKod, labelKodError);
        }
        public void TextBoxN24Changed() {
            Model.n24 = textBoxN24.Text == "" ? null : textBoxN24.Text;
            checkBox_textBoxN24.Checked = Model.n24 != null;
            SetValidationResult( Model.ValidateN24, labelN24Error);
        }
        public void TextBoxN32Changed() {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult( Model.ValidateN32, labelN32Error);
        }
        public void TextBoxN55Changed() {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult( Model.ValidateN55, labelN55Error);
        }
        public void TextBoxPoradiChanged() {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult( Model.ValidatePoradi, labelPoradiError);
        }
        /// <summary>
        /// Same flow as the text handlers, but nullness comes from the control's Value, so no
        /// empty-string mapping is needed.
        /// </summary>
        public void NullableBigIntegerTextBoxAktualChanged() {
            Model.aktual = nullableBigIntegerTextBoxAktual.Value;
            checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
            SetValidationResult( Model.ValidateAktual, labelAktualError);
        }
        public void TextBoxKodlChanged() {
            Model.kodl = textBoxKodl.Text == "" ? null : textBoxKodl.Text;
            checkBox_textBoxKodl.Checked = Model.kodl != null;
            SetValidationResult( Model.ValidateKodl, labelKodlError);
        }
        public void TextBoxN32lChanged() {
            Model.n32l = textBoxN32l.Text == "" ? null : textBoxN32l.Text;
            checkBox_textBoxN32l.Checked = Model.n32l != null;
            SetValidationResult( Model.ValidateN32l, labelN32lError);
        }
        public void TextBoxN55lChanged() {
            Model.n55l = textBoxN55l.Text == "" ? null : textBoxN55l.Text;
            checkBox_textBoxN55l.Checked = Model.n55l != null;
            SetValidationResult( Model.ValidateN55l, labelN55lError);
        }
        public void TextBoxAn32Changed() {
            Model.an32 = textBoxAn32.Text == "" ? null : textBoxAn32.Text;
            checkBox_textBoxAn32.Checked = Model.an32 != null;
            SetValidationResult( Model.ValidateAn32, labelAn32Error);
        }
        public void TextBoxAn55Changed() {
            Model.an55 = textBoxAn55.Text == "" ? null : textBoxAn55.Text;
            checkBox_textBoxAn55.Checked = Model.an55 != null;
            SetValidationResult( Model.ValidateAn55, labelAn55Error);
        }
        public void TextBoxNpukodChanged() {
            Model.npukod = textBoxNpukod.Text == "" ? null : textBoxNpukod.Text;
            checkBox_textBoxNpukod.Checked = Model.npukod != null;
            SetValidationResult( Model.ValidateNpukod, labelNpukodError);
        }
        public void TextBoxNpukvChanged() {
            Model.npukv = textBoxNpukv.Text == "" ? null : textBoxNpukv.Text;
            checkBox_textBoxNpukv.Checked = Model.npukv != null;
            SetValidationResult( Model.ValidateNpukv, labelNpukvError);
        }
        /// <summary>
        /// The picker's nullable Value is copied as is. A picker that reports null unchecks the
        /// row, and through CheckedChanged also hides the picker.
        /// </summary>
        public void NullableDatePickerPlati_odChanged() {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult( Model.ValidatePlati_od, labelPlati_odError);
        }
        public void NullableDatePickerPlati_doChanged() {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult( Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Builds and places all controls in a fixed grid, 21 pixels per row from y=5: klic at 5,
        /// kod at 26, and on to plati_do at 320. The three columns start at x=5 (150 wide), 156
        /// (300 wide) and 457 (150 wide). The client size 610 by 346 comes from 320+21 plus the
        /// 5-pixel padding, giving 346. SuspendLayout and ResumeLayout(false) group the changes and
        /// skip an immediate layout pass.
        /// </summary>
        public void InitializeComponent()
        {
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
            this.checkBox_nullableBigIntegerTextBoxAktual = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxAktual = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelAktualError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKodl = new System.Windows.Forms.CheckBox();
            this.textBoxKodl = new System.Windows.Forms.TextBox();
            this.labelKodlError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN32l = new System.Windows.Forms.CheckBox();
            this.textBoxN32l = new System.Windows.Forms.TextBox();
            this.labelN32lError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN55l = new System.Windows.Forms.CheckBox();
            this.textBoxN55l = new System.Windows.Forms.TextBox();
            this.labelN55lError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAn32 = new System.Windows.Forms.CheckBox();
            this.textBoxAn32 = new System.Windows.Forms.TextBox();
            this.labelAn32Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxAn55 = new System.Windows.Forms.CheckBox();
            this.textBoxAn55 = new System.Windows.Forms.TextBox();
            this.labelAn55Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxNpukod = new System.Windows.Forms.CheckBox();
            this.textBoxNpukod = new System.Windows.Forms.TextBox();
            this.labelNpukodError = new System.Windows.Forms.Label();
            this.checkBox_textBoxNpukv = new System.Windows.Forms.CheckBox();
            this.textBoxNpukv = new System.Windows.Forms.TextBox();
            this.labelNpukvError = new System.Windows.Forms.Label();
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
            this.Controls.Add(this.checkBox_textBoxKod);
            this.Controls.Add(this.textBoxKod);
            this.Controls.Add(this.labelKodError);
            this.Controls.Add(this.checkBox_textBoxN24);
            this.Controls.Add(this.textBoxN24);
            this.Controls.Add(this.labelN24Error);
            this.Controls.Add(this.checkBox_textBoxN32);
            this.Controls.Add(this.textBoxN32);
            this.Controls.Add(this.labelN32Error);
            this.Controls.Add(this.checkBox_textBoxN55);
            this.Controls.Add(this.textBoxN55);
            this.Controls.Add(this.labelN55Error);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxAktual);
            this.Controls.Add(this.nullableBigIntegerTextBoxAktual);
            this.Controls.Add(this.labelAktualError);
            this.Controls.Add(this.checkBox_textBoxKodl);
            this.Controls.Add(this.textBoxKodl);
            this.Controls.Add(this.labelKodlError);
            this.Controls.Add(this.checkBox_textBoxN32l);
            this.Controls.Add(this.textBoxN32l);
            this.Controls.Add(this.labelN32lError);
            this.Controls.Add(this.checkBox_textBoxN55l);
            this.Controls.Add(this.textBoxN55l);
            this.Controls.Add(this.labelN55lError);
            this.Controls.Add(this.checkBox_textBoxAn32);
            this.Controls.Add(this.textBoxAn32);
            this.Controls.Add(this.labelAn32Error);
            this.Controls.Add(this.checkBox_textBoxAn55);
            this.Controls.Add(this.textBoxAn55);
            this.Controls.Add(this.labelAn55Error);
            this.Controls.Add(this.checkBox_textBoxNpukod);
            this.Controls.Add(this.textBoxNpukod);
            this.Controls.Add(this.labelNpukodError);
            this.Controls.Add(this.checkBox_textBoxNpukv);
            this.Controls.Add(this.textBoxNpukv);
            this.Controls.Add(this.labelNpukvError);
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
            this.checkBox_textBoxKod.Name = "checkBox_textBoxKod";
            this.checkBox_textBoxKod.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKod.Text = "kod";
            this.checkBox_textBoxKod.AutoEllipsis = true;
            this.checkBox_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKod.Name = "textBoxKod";
            this.textBoxKod.Location = new System.Drawing.Point(156, 26);
            this.textBoxKod.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodError.Name = "labelKodError";
            this.labelKodError.Location = new System.Drawing.Point(457, 26);
            this.labelKodError.Size = new System.Drawing.Size(150, 21);
            this.labelKodError.AutoEllipsis = true;
            this.labelKodError.ForeColor = System.Drawing.Color.Red;
            this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN24.Name = "checkBox_textBoxN24";
            this.checkBox_textBoxN24.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN24.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN24.Text = "n24";
            this.checkBox_textBoxN24.AutoEllipsis = true;
            this.checkBox_textBoxN24.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN24.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN24.Name = "textBoxN24";
            this.textBoxN24.Location = new System.Drawing.Point(156, 47);
            this.textBoxN24.Size = new System.Drawing.Size(300, 21);
            this.textBoxN24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN24.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN24.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN24Error.Name = "labelN24Error";
            this.labelN24Error.Location = new System.Drawing.Point(457, 47);
            this.labelN24Error.Size = new System.Drawing.Size(150, 21);
            this.labelN24Error.AutoEllipsis = true;
            this.labelN24Error.ForeColor = System.Drawing.Color.Red;
            this.labelN24Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN24Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 68);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 68);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 89);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 89);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 110);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 110);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
            this.checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
            this.checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
            this.nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(156, 131);
            this.nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxAktual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAktualError.Name = "labelAktualError";
            this.labelAktualError.Location = new System.Drawing.Point(457, 131);
            this.labelAktualError.Size = new System.Drawing.Size(150, 21);
            this.labelAktualError.AutoEllipsis = true;
            this.labelAktualError.ForeColor = System.Drawing.Color.Red;
            this.labelAktualError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAktualError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKodl.Name = "checkBox_textBoxKodl";
            this.checkBox_textBoxKodl.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxKodl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKodl.Text = "kodl";
            this.checkBox_textBoxKodl.AutoEllipsis = true;
            this.checkBox_textBoxKodl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKodl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKodl.Name = "textBoxKodl";
            this.textBoxKodl.Location = new System.Drawing.Point(156, 152);
            this.textBoxKodl.Size = new System.Drawing.Size(300, 21);
            this.textBoxKodl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKodl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKodl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodlError.Name = "labelKodlError";
            this.labelKodlError.Location = new System.Drawing.Point(457, 152);
            this.labelKodlError.Size = new System.Drawing.Size(150, 21);
            this.labelKodlError.AutoEllipsis = true;
            this.labelKodlError.ForeColor = System.Drawing.Color.Red;
            this.labelKodlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32l.Name = "checkBox_textBoxN32l";
            this.checkBox_textBoxN32l.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxN32l.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32l.Text = "n32l";
            this.checkBox_textBoxN32l.AutoEllipsis = true;
            this.checkBox_textBoxN32l.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32l.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32l.Name = "textBoxN32l";
            this.textBoxN32l.Location = new System.Drawing.Point(156, 173);
            this.textBoxN32l.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32l.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32l.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32lError.Name = "labelN32lError";
            this.labelN32lError.Location = new System.Drawing.Point(457, 173);
            this.labelN32lError.Size = new System.Drawing.Size(150, 21);
            this.labelN32lError.AutoEllipsis = true;
            this.labelN32lError.ForeColor = System.Drawing.Color.Red;
            this.labelN32lError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32lError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55l.Name = "checkBox_textBoxN55l";
            this.checkBox_textBoxN55l.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxN55l.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55l.Text = "n55l";
            this.checkBox_textBoxN55l.AutoEllipsis = true;
            this.checkBox_textBoxN55l.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55l.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55l.Name = "textBoxN55l";
            this.textBoxN55l.Location = new System.Drawing.Point(156, 194);
            this.textBoxN55l.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55l.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55l.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55lError.Name = "labelN55lError";
            this.labelN55lError.Location = new System.Drawing.Point(457, 194);
            this.labelN55lError.Size = new System.Drawing.Size(150, 21);
            this.labelN55lError.AutoEllipsis = true;
            this.labelN55lError.ForeColor = System.Drawing.Color.Red;
            this.labelN55lError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55lError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAn32.Name = "checkBox_textBoxAn32";
            this.checkBox_textBoxAn32.Location = new System.Drawing.Point(5, 215);
            this.checkBox_textBoxAn32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAn32.Text = "an32";
            this.checkBox_textBoxAn32.AutoEllipsis = true;
            this.checkBox_textBoxAn32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAn32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAn32.Name = "textBoxAn32";
            this.textBoxAn32.Location = new System.Drawing.Point(156, 215);
            this.textBoxAn32.Size = new System.Drawing.Size(300, 21);
            this.textBoxAn32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAn32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAn32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAn32Error.Name = "labelAn32Error";
            this.labelAn32Error.Location = new System.Drawing.Point(457, 215);
            this.labelAn32Error.Size = new System.Drawing.Size(150, 21);
            this.labelAn32Error.AutoEllipsis = true;
            this.labelAn32Error.ForeColor = System.Drawing.Color.Red;
            this.labelAn32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAn32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAn55.Name = "checkBox_textBoxAn55";
            this.checkBox_textBoxAn55.Location = new System.Drawing.Point(5, 236);
            this.checkBox_textBoxAn55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAn55.Text = "an55";
            this.checkBox_textBoxAn55.AutoEllipsis = true;
            this.checkBox_textBoxAn55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAn55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAn55.Name = "textBoxAn55";
            this.textBoxAn55.Location = new System.Drawing.Point(156, 236);
            this.textBoxAn55.Size = new System.Drawing.Size(300, 21);
            this.textBoxAn55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAn55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAn55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAn55Error.Name = "labelAn55Error";
            this.labelAn55Error.Location = new System.Drawing.Point(457, 236);
            this.labelAn55Error.Size = new System.Drawing.Size(150, 21);
            this.labelAn55Error.AutoEllipsis = true;
            this.labelAn55Error.ForeColor = System.Drawing.Color.Red;
            this.labelAn55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAn55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNpukod.Name = "checkBox_textBoxNpukod";
            this.checkBox_textBoxNpukod.Location = new System.Drawing.Point(5, 257);
            this.checkBox_textBoxNpukod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNpukod.Text = "npukod";
            this.checkBox_textBoxNpukod.AutoEllipsis = true;
            this.checkBox_textBoxNpukod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNpukod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNpukod.Name = "textBoxNpukod";
            this.textBoxNpukod.Location = new System.Drawing.Point(156, 257);
            this.textBoxNpukod.Size = new System.Drawing.Size(300, 21);
            this.textBoxNpukod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNpukod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNpukod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNpukodError.Name = "labelNpukodError";
            this.labelNpukodError.Location = new System.Drawing.Point(457, 257);
            this.labelNpukodError.Size = new System.Drawing.Size(150, 21);
            this.labelNpukodError.AutoEllipsis = true;
            this.labelNpukodError.ForeColor = System.Drawing.Color.Red;
            this.labelNpukodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNpukodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNpukv.Name = "checkBox_textBoxNpukv";
            this.checkBox_textBoxNpukv.Location = new System.Drawing.Point(5, 278);
            this.checkBox_textBoxNpukv.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNpukv.Text = "npukv";
            this.checkBox_textBoxNpukv.AutoEllipsis = true;
            this.checkBox_textBoxNpukv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNpukv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNpukv.Name = "textBoxNpukv";
            this.textBoxNpukv.Location = new System.Drawing.Point(156, 278);
            this.textBoxNpukv.Size = new System.Drawing.Size(300, 21);
            this.textBoxNpukv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNpukv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNpukv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNpukvError.Name = "labelNpukvError";
            this.labelNpukvError.Location = new System.Drawing.Point(457, 278);
            this.labelNpukvError.Size = new System.Drawing.Size(150, 21);
            this.labelNpukvError.AutoEllipsis = true;
            this.labelNpukvError.ForeColor = System.Drawing.Color.Red;
            this.labelNpukvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNpukvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 299);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 299);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 299);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 320);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 320);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 320);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 346);
            this.Name = "userControlNclpdrvlVetaType";
            this.Text = "userControlNclpdrvlVetaType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Joins the string form of every control field with ", ". A null field formats as an empty
        /// string, and the Where filter drops it, along with any control whose own ToString is
        /// empty.
        /// </summary>
        public override string ToString() {
            return (new[] { $"{this.components}", $"{this.label_textBoxKlic}", $"{this.textBoxKlic}", $"{this.labelKlicError}", $"{this.checkBox_textBoxKod}", $"{this.textBoxKod}", $"{this.labelKodError}", $"{this.checkBox_textBoxN24}", $"{this.textBoxN24}", $"{this.labelN24Error}", $"{this.checkBox_textBoxN32}", $"{this.textBoxN32}", $"{this.labelN32Error}", $"{this.checkBox_textBoxN55}", $"{this.textBoxN55}", $"{this.labelN55Error}", $"{this.checkBox_textBoxPoradi}", $"{this.textBoxPoradi}", $"{this.labelPoradiError}", $"{this.checkBox_nullableBigIntegerTextBoxAktual}", $"{this.nullableBigIntegerTextBoxAktual}", $"{this.labelAktualError}", $"{this.checkBox_textBoxKodl}", $"{this.textBoxKodl}", $"{this.labelKodlError}", $"{this.checkBox_textBoxN32l}", $"{this.textBoxN32l}", $"{this.labelN32lError}", $"{this.checkBox_textBoxN55l}", $"{this.textBoxN55l}", $"{this.labelN55lError}", $"{this.checkBox_textBoxAn32}", $"{this.textBoxAn32}", $"{this.labelAn32Error}", $"{this.checkBox_textBoxAn55}", $"{this.textBoxAn55}", $"{this.labelAn55Error}", $"{this.checkBox_textBoxNpukod}", $"{this.textBoxNpukod}", $"{this.labelNpukodError}", $"{this.checkBox_textBoxNpukv}", $"{this.textBoxNpukv}", $"{this.labelNpukvError}", $"{this.checkBox_nullableDatePickerPlati_od}", $"{this.nullableDatePickerPlati_od}", $"{this.labelPlati_odError}", $"{this.checkBox_nullableDatePickerPlati_do}", $"{this.nullableDatePickerPlati_do}", $"{this.labelPlati_doError}" }).Where((string o) => o != "").Join(", ");
        }
    }
}
