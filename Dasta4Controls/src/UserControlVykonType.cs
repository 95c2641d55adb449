/*
 * Edits one vykonType record in a Windows Forms user control, with one row per element: a checkbox
 * or a plain label, an editor, and a red error label. BindExact copies the model into the
 * controls. On the first bind only, it attaches the control event handlers; on every bind, it
 * moves the model PropertyChanged subscription from the previous model to the new one. Edits flow
 * back through the *Changed methods, and each of them writes one model property, brings that row's
 * checkbox in line and reruns that element's validation into its error label. The vendor block is
 * edited in a modal dialog that hosts a UserControlAnyType bound to the same AnyType instance. The
 * constructor builds the controls in InitializeComponent, so they exist before any bind.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System.ComponentModel;
    using System.Linq;
    using obvaRel.Xsd;
    using obvaRel.Controls;
    using obvaRel.Util;
    /// <summary>
    /// Editor for one vykonType model. Each optional field has a checkbox, and that checkbox always
    /// decides whether the element exists in the model. Only kod_vykonu and uctujici have a plain
    /// label and stay editable all the time.
    /// </summary>
    public class UserControlVykonType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        /// <summary>
        /// The controls form eleven rows of three. InitializeComponent places the columns at x 5,
        /// 156 and 457 and steps each row down 21 pixels, so the eleventh row sits at y 5 + 10 × 21
        /// = 215. That row ends at 236, and the bottom padding of 5 gives the client height of 241.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExVykonAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExVykonAny;
        public System.Windows.Forms.Label labelVykonAnyError;
        public System.Windows.Forms.Label label_textBoxKod_vykonu;
        public System.Windows.Forms.TextBox textBoxKod_vykonu;
        public System.Windows.Forms.Label labelKod_vykonuError;
        public System.Windows.Forms.CheckBox checkBox_textBoxLok_zubu;
        public System.Windows.Forms.TextBox textBoxLok_zubu;
        public System.Windows.Forms.Label labelLok_zubuError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPocet;
        /// <summary>
        /// Its Value is nullable: the field code treats a null Value as "no number" and unticks the
        /// row's checkbox.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPocet;
        public System.Windows.Forms.Label labelPocetError;
        public System.Windows.Forms.Label label_comboBoxTypedUctujici;
        /// <summary>
        /// The Value of each typed drop-down comes from the Value member of the selected TextValue
        /// entry. The first entry of each list has a null Value and blank text.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedUctujici;
        public System.Windows.Forms.Label labelUctujiciError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedUctovatelnost;
        public ComboBoxTyped<string> comboBoxTypedUctovatelnost;
        public System.Windows.Forms.Label labelUctovatelnostError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedTyp_omezeni;
        public ComboBoxTyped<string> comboBoxTypedTyp_omezeni;
        public System.Windows.Forms.Label labelTyp_omezeniError;
        public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxBoduzavykon;
        /// <summary>
        /// The same editor serves four decimal rows (boduzavykon, cenazabod, cenafixni,
        /// cenacelkem), and all of them are wired identically in BindExact.
        /// </summary>
        public NullableDecimalTextBox nullableDecimalTextBoxBoduzavykon;
        public System.Windows.Forms.Label labelBoduzavykonError;
        public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxCenazabod;
        public NullableDecimalTextBox nullableDecimalTextBoxCenazabod;
        public System.Windows.Forms.Label labelCenazabodError;
        public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxCenafixni;
        public NullableDecimalTextBox nullableDecimalTextBoxCenafixni;
        public System.Windows.Forms.Label labelCenafixniError;
        public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxCenacelkem;
        public NullableDecimalTextBox nullableDecimalTextBoxCenacelkem;
        public System.Windows.Forms.Label labelCenacelkemError;
        /// <summary>
        /// The Model setter only swaps this field. It neither moves the PropertyChanged
        /// subscription nor refreshes the controls; only BindExact does that.
        /// </summary>
        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vykonType model;
        /// <summary>
        /// Holds the delegate last subscribed to a model, so the next BindExact can remove that
        /// same instance from the old model before subscribing a fresh one.
        /// </summary>
        PropertyChangedEventHandler modelPropertyChanged;
        /// <summary>
        /// Výkonový detail.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vykonType Model { get => model; set => model = value; }
        /// <summary>
        /// Validation goes to the bound model, which is null until Bind or BindExact has run.
        /// </summary>
        public override IValidatable Validatable => Model;
        /// <summary>
        /// Besides serving the base class, the profile is handed on to the nested vendor-block
        /// editor when its dialog opens.
        /// </summary>
        ValidationProfile profile;
        /// <summary>
        /// Validační profil pro validaci modelu dat.
        /// </summary>
        public override ValidationProfile Profile { get => profile; set => profile = value; }
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UserControlVykonType() { InitializeComponent(); }
        /// <summary>
        /// Navazuje model dat na gui prvky.
        /// </summary><param name="model">
        /// Model pro navázání.
        /// </param>
        public override void Bind(IValidatable model)
        {
            // Any model that is not a vykonType throws InvalidCastException here.
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vykonType)model);
        }
        /// <summary>
        /// Works in three stages: it fills each row from the model and validates it, it attaches
        /// the control handlers once, and at the end it subscribes to the model. The handlers read
        /// the Model property rather than a captured model, so those attached on the first bind
        /// keep working on any model bound later.
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vykonType model)
        {
            // Binding the same instance again does nothing, so its handlers are not attached a
            // second time.
            if (Model == model) return;
            // Evaluated before Model is replaced, so it is true only while no model has ever been
            // bound. That is what limits every "if (attach)" subscription below to one time.
            var attach = Model == null;
            // Removing the old subscription first means later edits to the previous model no
            // longer reach these controls.
            if (Model != null) Model.PropertyChanged -= modelPropertyChanged;
            // Model is replaced before any control is written. On a rebind the handlers already
            // attached therefore write into the new model, and the new model's PropertyChanged is
            // not subscribed until the end, so those writes do not come back through it during the
            // bind.
            Model = model;
            // Attached once, like the other handlers, so one click opens only one dialog however
            // many times BindExact runs.
            if (attach) linkLabelExVykonAny.Click += (o, e) =>
            {
                // Clicking the link with no vendor block does nothing. Otherwise a modal dialog
                // edits the existing block in place, sharing this control's profile and context.
                if (Model.vykonAny == null) return;
                // A new nested editor is built for each click, so it never carries state from a
                // previous dialog.
                var userControlAnyType = new UserControlAnyType()
                {
                    Profile = Profile,
                    Ctx = Ctx
                };
                // No copy is made and nothing is applied after the dialog closes. Whatever the
                // nested editor changes is already in Model.vykonAny.
                userControlAnyType.BindExact(Model.vykonAny);
                var formDialog = new FormDialog(userControlAnyType)
                {
                    Text = "firemní blok",
                };
                // ShowDialog blocks until the dialog closes, and its result is ignored; closing it
                // any way keeps the edits.
                formDialog.ShowDialog();
            };
            if (Model.vykonAny != null)
            {
                // When the block is absent the link label is not rebound, so it keeps whatever it
                // was last bound to.
                linkLabelExVykonAny.BindExact(Model.vykonAny);
            }
            // The link and its checkbox start out matching whether the block exists. The error
            // label is not tied to either.
            linkLabelExVykonAny.Visible
                = checkBox_linkLabelExVykonAny.Checked
                = Model.vykonAny != null;
            // On the first bind this is attached after the checkbox has been set, so setting it
            // does not run the handler.
            if (attach) checkBox_linkLabelExVykonAny.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExVykonAny.Checked)
                {
                    linkLabelExVykonAny.Visible = true;
                    // The link label keeps its last bound block after the box is unticked, so
                    // ticking again restores the earlier vendor block instead of starting a fresh
                    // one. A new AnyType is created only when the link label has never held one.
                    if (Model.vykonAny == null)
                        Model.vykonAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExVykonAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    // Rebinding even when the block already existed keeps the link label pointing
                    // at the instance the model now holds.
                    linkLabelExVykonAny.BindExact(Model.vykonAny);
                }
                else
                {
                    // Only the model loses the block. The link label stays bound to it, which is
                    // what lets the line above bring it back.
                    Model.vykonAny = null;
                    linkLabelExVykonAny.Visible = false;
                }
            };
            // Validation reads the model, not the control, so it can run before the text box is
            // filled.
            SetValidationResult(Model.ValidateKod_vykonu, labelKod_vykonuError);
            // On the first bind the text is filled before TextChanged is subscribed, so loading
            // the initial value does not write back into the model.
            textBoxKod_vykonu.Text = Model.kod_vykonu;
            // KeyUp also fires for keys that change nothing, such as arrows. The handler then just
            // stores the same text and validates again.
            if (attach) textBoxKod_vykonu.TextChanged += (o, e) => TextBoxKod_vykonuChanged();
            if (attach) textBoxKod_vykonu.KeyUp += (o, e) => TextBoxKod_vykonuChanged();
            // Each optional row below follows one order: validate, fill the editor, set checkbox
            // and enabled state, attach handlers, then set the state again.
            SetValidationResult(Model.ValidateLok_zubu, labelLok_zubuError);
            textBoxLok_zubu.Text = Model.lok_zubu;
            // On a later bind the handlers are already attached, so a change in Checked here runs
            // the CheckedChanged handler. That handler stores the box text, which has just been
            // set from the same model value.
            checkBox_textBoxLok_zubu.Checked
                = textBoxLok_zubu.Enabled
                = Model.lok_zubu != null;
            // On a rebind the text was already assigned while this handler was attached. That
            // assignment ran TextBoxLok_zubuChanged, which writes the value back, turning an empty
            // string into null.
            if (attach) textBoxLok_zubu.TextChanged += (o, e) => TextBoxLok_zubuChanged();
            if (attach) textBoxLok_zubu.KeyUp += (o, e) => TextBoxLok_zubuChanged();
            // The row's error label is shown or hidden with the editor, so an unticked row never
            // shows an error.
            if (attach) checkBox_textBoxLok_zubu.CheckedChanged += (e, o) => {
                labelLok_zubuError.Visible
                    = textBoxLok_zubu.Enabled
                    = checkBox_textBoxLok_zubu.Checked;
                if (checkBox_textBoxLok_zubu.Checked) {
                    // Ticking with an empty box stores the raw text, so lok_zubu becomes an empty
                    // string here rather than null. Typing goes through TextBoxLok_zubuChanged,
                    // which maps empty text to null.
                    Model.lok_zubu = textBoxLok_zubu.Text;
                    // Focus moves into the box so the user can type right after ticking.
                    textBoxLok_zubu.Select();
                }
                else Model.lok_zubu = null;
            };
            // This repeats the state set before the handlers were attached. The value already
            // matches, so Windows Forms does not raise CheckedChanged and the model is left
            // untouched.
            textBoxLok_zubu.Enabled
                = checkBox_textBoxLok_zubu.Checked
                = Model.lok_zubu != null;
            // Validation here reads the model as bound, before any control has changed.
            SetValidationResult(Model.ValidatePocet, labelPocetError);
            // A null model value does not write into the box, so on a first bind the box stays at
            // its initial content.
            if (Model.pocet != null)
                nullableBigIntegerTextBoxPocet.Value = Model.pocet.Value;
            checkBox_nullableBigIntegerTextBoxPocet.Checked
                = nullableBigIntegerTextBoxPocet.Enabled
                = Model.pocet != null;
            // Both TextChanged and KeyUp are handled, so the model and the error label are
            // refreshed after each keystroke.
            if (attach) nullableBigIntegerTextBoxPocet.TextChanged += (o, e) => NullableBigIntegerTextBoxPocetChanged();
            // Both events run the same method, so the first keystroke into an empty box both
            // stores the number and keeps the checkbox ticked.
            if (attach) nullableBigIntegerTextBoxPocet.KeyUp += (o, e) => NullableBigIntegerTextBoxPocetChanged();
            // Unticking hides the error label and disables the box but leaves its text. Writing to
            // the model is the only other effect.
            if (attach) checkBox_nullableBigIntegerTextBoxPocet.CheckedChanged += (e, o) => {
                // The error label hides together with the field. An absent optional element
                // therefore shows no error even when the last validation failed.
                labelPocetError.Visible
                    = nullableBigIntegerTextBoxPocet.Enabled
                    = checkBox_nullableBigIntegerTextBoxPocet.Checked;
                if (checkBox_nullableBigIntegerTextBoxPocet.Checked) {
                    // Ticking stores whatever Value the box reports, including null when it is
                    // empty. In that case the checkbox stays ticked while pocet is null, until the
                    // user types.
                    Model.pocet = nullableBigIntegerTextBoxPocet.Value;
                    nullableBigIntegerTextBoxPocet.Select();
                }
                else Model.pocet = null;
            };
            // On the first bind the values already match, so assigning Checked does not raise
            // CheckedChanged here.
            nullableBigIntegerTextBoxPocet.Enabled
                = checkBox_nullableBigIntegerTextBoxPocet.Checked
                = Model.pocet != null;
            // Validated before the drop-down is set, because the selection is taken from the model
            // just below.
            SetValidationResult(Model.ValidateUctujici, labelUctujiciError);
            // This field has no checkbox. Its blank list entry carries a null value, and that is
            // how the element is left out.
            comboBoxTypedUctujici.Value = Model.uctujici;
            // With a drop-down list, the text changes only when the selection does. One pick can
            // therefore run ComboBoxTypedUctujiciChanged twice, and each run stores the same
            // value.
            if (attach) comboBoxTypedUctujici.TextChanged += (o, e) => ComboBoxTypedUctujiciChanged();
            if (attach) comboBoxTypedUctujici.SelectedValueChanged += (o, e) => ComboBoxTypedUctujiciChanged();
            // Unlike the text rows, this optional drop-down row is hidden, not disabled, when its
            // element is absent.
            SetValidationResult(Model.ValidateUctovatelnost, labelUctovatelnostError);
            comboBoxTypedUctovatelnost.Value = Model.uctovatelnost;
            checkBox_comboBoxTypedUctovatelnost.Checked
                = comboBoxTypedUctovatelnost.Visible
                = Model.uctovatelnost != null;
            // Both events go through ComboBoxTypedUctovatelnostChanged, which also unticks the row
            // when the blank entry is picked.
            if (attach) comboBoxTypedUctovatelnost.TextChanged += (o, e) => ComboBoxTypedUctovatelnostChanged();
            if (attach) comboBoxTypedUctovatelnost.SelectedValueChanged += (o, e) => ComboBoxTypedUctovatelnostChanged();
            // Ticking shows the drop-down and its error label together, and Select then gives the
            // drop-down focus.
            if (attach) checkBox_comboBoxTypedUctovatelnost.CheckedChanged += (e, o) => {
                // The drop-down fields are hidden rather than disabled when unticked. Ticking
                // stores whichever value is currently selected, which may be null.
                labelUctovatelnostError.Visible
                    = comboBoxTypedUctovatelnost.Visible
                    = checkBox_comboBoxTypedUctovatelnost.Checked;
                if (checkBox_comboBoxTypedUctovatelnost.Checked) {
                    // If the blank entry is still selected, this stores null while the checkbox
                    // remains ticked. Nothing unticks it until the selection changes.
                    Model.uctovatelnost = comboBoxTypedUctovatelnost.Value;
                    comboBoxTypedUctovatelnost.Select();
                }
                else Model.uctovatelnost = null;
            };
            // The visibility is applied again after the handlers are attached. The values already
            // match, so no CheckedChanged event fires.
            comboBoxTypedUctovatelnost.Visible
                = checkBox_comboBoxTypedUctovatelnost.Checked
                = Model.uctovatelnost != null;
            // Same pattern as uctovatelnost: a hidden-when-absent drop-down whose list has the
            // blank null entry plus five codes.
            SetValidationResult(Model.ValidateTyp_omezeni, labelTyp_omezeniError);
            // The selection is set from the model before the checkbox and visibility, so the
            // drop-down already holds the right entry when it is shown.
            comboBoxTypedTyp_omezeni.Value = Model.typ_omezeni;
            checkBox_comboBoxTypedTyp_omezeni.Checked
                = comboBoxTypedTyp_omezeni.Visible
                = Model.typ_omezeni != null;
            // Both subscriptions run ComboBoxTypedTyp_omezeniChanged, which maps an empty value to
            // null and syncs the checkbox.
            if (attach) comboBoxTypedTyp_omezeni.TextChanged += (o, e) => ComboBoxTypedTyp_omezeniChanged();
            if (attach) comboBoxTypedTyp_omezeni.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_omezeniChanged();
            // Unticking clears typ_omezeni in the model and hides the drop-down together with its
            // error label.
            if (attach) checkBox_comboBoxTypedTyp_omezeni.CheckedChanged += (e, o) => {
                labelTyp_omezeniError.Visible
                    = comboBoxTypedTyp_omezeni.Visible
                    = checkBox_comboBoxTypedTyp_omezeni.Checked;
                if (checkBox_comboBoxTypedTyp_omezeni.Checked) {
                    // Ticking stores the currently selected code, null for the blank entry.
                    Model.typ_omezeni = comboBoxTypedTyp_omezeni.Value;
                    comboBoxTypedTyp_omezeni.Select();
                }
                else Model.typ_omezeni = null;
            };
            // Re-applied after the handlers are attached. On the first bind the values already
            // match, so nothing fires.
            comboBoxTypedTyp_omezeni.Visible
                = checkBox_comboBoxTypedTyp_omezeni.Checked
                = Model.typ_omezeni != null;
            // The four decimal rows below repeat the pocet pattern exactly, each with its own
            // model property and validator.
            SetValidationResult(Model.ValidateBoduzavykon, labelBoduzavykonError);
            // Only a present value is written, so a null boduzavykon leaves the box as it is.
            if (Model.boduzavykon != null)
                nullableDecimalTextBoxBoduzavykon.Value = Model.boduzavykon.Value;
            checkBox_nullableDecimalTextBoxBoduzavykon.Checked
                = nullableDecimalTextBoxBoduzavykon.Enabled
                = Model.boduzavykon != null;
            // Both events go to NullableDecimalTextBoxBoduzavykonChanged. Clearing the box there
            // unticks the row through the checkbox handler.
            if (attach) nullableDecimalTextBoxBoduzavykon.TextChanged += (o, e) => NullableDecimalTextBoxBoduzavykonChanged();
            if (attach) nullableDecimalTextBoxBoduzavykon.KeyUp += (o, e) => NullableDecimalTextBoxBoduzavykonChanged();
            // Ticking an empty box stores a null Value, so the row can be ticked while boduzavykon
            // stays absent until a number is typed.
            if (attach) checkBox_nullableDecimalTextBoxBoduzavykon.CheckedChanged += (e, o) => {
                labelBoduzavykonError.Visible
                    = nullableDecimalTextBoxBoduzavykon.Enabled
                    = checkBox_nullableDecimalTextBoxBoduzavykon.Checked;
                if (checkBox_nullableDecimalTextBoxBoduzavykon.Checked) {
                    // Whatever the box holds at the moment of ticking becomes the model value.
                    Model.boduzavykon = nullableDecimalTextBoxBoduzavykon.Value;
                    nullableDecimalTextBoxBoduzavykon.Select();
                }
                else Model.boduzavykon = null;
            };
            // The state is set again after the handlers are attached, matching the order used for
            // pocet.
            nullableDecimalTextBoxBoduzavykon.Enabled
                = checkBox_nullableDecimalTextBoxBoduzavykon.Checked
                = Model.boduzavykon != null;
            // cenazabod follows the same order as boduzavykon: validate, fill the box only when
            // present, then set the checkbox and enabled state.
            SetValidationResult(Model.ValidateCenazabod, labelCenazabodError);
            // A null model value leaves the box untouched here.
            if (Model.cenazabod != null)
                nullableDecimalTextBoxCenazabod.Value = Model.cenazabod.Value;
            checkBox_nullableDecimalTextBoxCenazabod.Checked
                = nullableDecimalTextBoxCenazabod.Enabled
                = Model.cenazabod != null;
            // TextChanged and KeyUp both reach NullableDecimalTextBoxCenazabodChanged, so each
            // keystroke stores and validates.
            if (attach) nullableDecimalTextBoxCenazabod.TextChanged += (o, e) => NullableDecimalTextBoxCenazabodChanged();
            if (attach) nullableDecimalTextBoxCenazabod.KeyUp += (o, e) => NullableDecimalTextBoxCenazabodChanged();
            // Ticking enables the box and stores its current Value; unticking disables it and sets
            // cenazabod to null.
            if (attach) checkBox_nullableDecimalTextBoxCenazabod.CheckedChanged += (e, o) => {
                labelCenazabodError.Visible
                    = nullableDecimalTextBoxCenazabod.Enabled
                    = checkBox_nullableDecimalTextBoxCenazabod.Checked;
                if (checkBox_nullableDecimalTextBoxCenazabod.Checked) {
                    // An empty box gives null here, which leaves the row ticked with the element
                    // absent.
                    Model.cenazabod = nullableDecimalTextBoxCenazabod.Value;
                    nullableDecimalTextBoxCenazabod.Select();
                }
                else Model.cenazabod = null;
            };
            // On the first bind this matches the state set above, so CheckedChanged does not fire.
            nullableDecimalTextBoxCenazabod.Enabled
                = checkBox_nullableDecimalTextBoxCenazabod.Checked
                = Model.cenazabod != null;
            // cenafixni repeats the decimal row pattern with its own validator and error label.
            SetValidationResult(Model.ValidateCenafixni, labelCenafixniError);
            // Only a present value is copied into the box.
            if (Model.cenafixni != null)
                nullableDecimalTextBoxCenafixni.Value = Model.cenafixni.Value;
            checkBox_nullableDecimalTextBoxCenafixni.Checked
                = nullableDecimalTextBoxCenafixni.Enabled
                = Model.cenafixni != null;
            // Both events go through NullableDecimalTextBoxCenafixniChanged.
            if (attach) nullableDecimalTextBoxCenafixni.TextChanged += (o, e) => NullableDecimalTextBoxCenafixniChanged();
            if (attach) nullableDecimalTextBoxCenafixni.KeyUp += (o, e) => NullableDecimalTextBoxCenafixniChanged();
            // The error label's visibility follows the checkbox, so an absent cenafixni shows no
            // error.
            if (attach) checkBox_nullableDecimalTextBoxCenafixni.CheckedChanged += (e, o) => {
                labelCenafixniError.Visible
                    = nullableDecimalTextBoxCenafixni.Enabled
                    = checkBox_nullableDecimalTextBoxCenafixni.Checked;
                // Ticking stores the box's Value and focuses the box.
                if (checkBox_nullableDecimalTextBoxCenafixni.Checked) {
                    Model.cenafixni = nullableDecimalTextBoxCenafixni.Value;
                    nullableDecimalTextBoxCenafixni.Select();
                }
                else Model.cenafixni = null;
            };
            // Re-applied after the handlers are attached, as in the other decimal rows.
            nullableDecimalTextBoxCenafixni.Enabled
                = checkBox_nullableDecimalTextBoxCenafixni.Checked
                = Model.cenafixni != null;
            // cenacelkem is the last decimal row and uses the same sequence as the rows above it.
            SetValidationResult(Model.ValidateCenacelkem, labelCenacelkemError);
            // The box is written only when cenacelkem has a value.
            if (Model.cenacelkem != null)
                nullableDecimalTextBoxCenacelkem.Value = Model.cenacelkem.Value;
            checkBox_nullableDecimalTextBoxCenacelkem.Checked
                = nullableDecimalTextBoxCenacelkem.Enabled
                = Model.cenacelkem != null;
            // Both events go through NullableDecimalTextBoxCenacelkemChanged, which also unticks
            // the row when the box becomes empty.
            if (attach) nullableDecimalTextBoxCenacelkem.TextChanged += (o, e) => NullableDecimalTextBoxCenacelkemChanged();
            if (attach) nullableDecimalTextBoxCenacelkem.KeyUp += (o, e) => NullableDecimalTextBoxCenacelkemChanged();
            // Unticking clears cenacelkem in the model and hides its error label.
            if (attach) checkBox_nullableDecimalTextBoxCenacelkem.CheckedChanged += (e, o) => {
                labelCenacelkemError.Visible
                    = nullableDecimalTextBoxCenacelkem.Enabled
                    = checkBox_nullableDecimalTextBoxCenacelkem.Checked;
                if (checkBox_nullableDecimalTextBoxCenacelkem.Checked) {
                    // Ticking stores the box's Value, which may be null.
                    Model.cenacelkem = nullableDecimalTextBoxCenacelkem.Value;
                    nullableDecimalTextBoxCenacelkem.Select();
                }
                else Model.cenacelkem = null;
            };
            // Final state for the last row. The PropertyChanged subscription comes only after
            // this, so none of these writes reach it.
            nullableDecimalTextBoxCenacelkem.Enabled
                = checkBox_nullableDecimalTextBoxCenacelkem.Checked
                = Model.cenacelkem != null;
            // Changes made to the model from elsewhere are pushed into the controls. Writing a
            // control raises its own change handler, which stores the same value back and
            // validates again.
            model.PropertyChanged += modelPropertyChanged = (o, e) =>
            {
                // Only the checkbox is set here. If its value changes, its CheckedChanged handler
                // updates the link's visibility and the model.
                if (e.PropertyName == "vykonAny") {
                    // A model that drops the block unticks the row, and the handler then hides the
                    // link.
                    checkBox_linkLabelExVykonAny.Checked = Model.vykonAny != null;
                    // A block set from outside is bound to the link label so that clicking it
                    // edits the new instance.
                    if (Model.vykonAny != null) linkLabelExVykonAny.BindExact(Model.vykonAny);
                }
                else if (e.PropertyName == "kod_vykonu") {
                    // Assigning the text runs TextBoxKod_vykonuChanged, which writes kod_vykonu
                    // again and validates.
                    textBoxKod_vykonu.Text = Model.kod_vykonu;
                    SetValidationResult(Model.ValidateKod_vykonu, labelKod_vykonuError);
                }
                else if (e.PropertyName == "lok_zubu") {
                    // A null lok_zubu shows as an empty box. TextBoxLok_zubuChanged then maps that
                    // to null and unticks the row.
                    textBoxLok_zubu.Text = Model.lok_zubu;
                    SetValidationResult(Model.ValidateLok_zubu, labelLok_zubuError);
                }
                else if (e.PropertyName == "pocet") {
                    // The nullable value is passed straight through, so a null from the model
                    // empties the box. The initial bind only writes when a value exists.
                    nullableBigIntegerTextBoxPocet.Value = Model.pocet;
                    SetValidationResult(Model.ValidatePocet, labelPocetError);
                }
                else if (e.PropertyName == "uctujici") {
                    // Setting the selection runs ComboBoxTypedUctujiciChanged, which stores the
                    // same value and validates.
                    comboBoxTypedUctujici.Value = Model.uctujici;
                    SetValidationResult(Model.ValidateUctujici, labelUctujiciError);
                }
                else if (e.PropertyName == "uctovatelnost") {
                    // Setting the drop-down goes through ComboBoxTypedUctovatelnostChanged, which
                    // also syncs the checkbox.
                    comboBoxTypedUctovatelnost.Value = Model.uctovatelnost;
                    SetValidationResult(Model.ValidateUctovatelnost, labelUctovatelnostError);
                }
                else if (e.PropertyName == "typ_omezeni") {
                    // Setting the selection runs ComboBoxTypedTyp_omezeniChanged, which ticks or
                    // unticks the row.
                    comboBoxTypedTyp_omezeni.Value = Model.typ_omezeni;
                    SetValidationResult(Model.ValidateTyp_omezeni, labelTyp_omezeniError);
                }
                else if (e.PropertyName == "boduzavykon") {
                    // Passing null empties the box, and NullableDecimalTextBoxBoduzavykonChanged
                    // then unticks the row.
                    nullableDecimalTextBoxBoduzavykon.Value = Model.boduzavykon;
                    SetValidationResult(Model.ValidateBoduzavykon, labelBoduzavykonError);
                }
                else if (e.PropertyName == "cenazabod") {
                    // Same as boduzavykon: a null cenazabod empties the box and unticks the row.
                    nullableDecimalTextBoxCenazabod.Value = Model.cenazabod;
                    SetValidationResult(Model.ValidateCenazabod, labelCenazabodError);
                }
                else if (e.PropertyName == "cenafixni") {
                    // The decimal box takes the nullable value directly, so a null cenafixni
                    // clears the box.
                    nullableDecimalTextBoxCenafixni.Value = Model.cenafixni;
                    SetValidationResult(Model.ValidateCenafixni, labelCenafixniError);
                }
                else if (e.PropertyName == "cenacelkem") {
                    // The last branch. Property names that match none of these branches are
                    // ignored.
                    nullableDecimalTextBoxCenacelkem.Value = Model.cenacelkem;
                    SetValidationResult(Model.ValidateCenacelkem, labelCenacelkemError);
                }
            };
            // Layout runs after every visibility flag is final, so it sees which rows are shown.
            VerticalFlowLayout.DoLayout(this);
            // Runs last, once the model, controls and handlers are all in place.
            OnBound();
        }
        /// <summary>
        /// Událost volaná po změně textboxTextBox.
        /// </summary>
        public void TextBoxKod_vykonuChanged()
        {
            // An empty text box becomes null, so the element is left out instead of being sent
            // empty.
            Model.kod_vykonu = textBoxKod_vykonu.Text == "" ? null : textBoxKod_vykonu.Text;
            // Runs after the model is written, so the error label reflects the text just typed.
            SetValidationResult(Model.ValidateKod_vykonu, labelKod_vykonuError);
        }
        /// <summary>
        /// Událost volaná po změně textboxTextBox.
        /// </summary>
        public void TextBoxLok_zubuChanged()
        {
            // Empty text becomes null here, unlike ticking the checkbox, which stores the raw
            // text.
            Model.lok_zubu = textBoxLok_zubu.Text == "" ? null : textBoxLok_zubu.Text;
            // Clearing the text unticks the checkbox. That in turn runs its CheckedChanged
            // handler, which disables the box, hides the error label and sets lok_zubu to null
            // again. For example, deleting "18" leaves the model at null with the field greyed
            // out.
            checkBox_textBoxLok_zubu.Checked = Model.lok_zubu != null;
            // Runs after the checkbox update, so it validates the model as left by the
            // CheckedChanged handler.
            SetValidationResult(Model.ValidateLok_zubu, labelLok_zubuError);
        }
        /// <summary>
        /// Událost volaná po změně nullableBigIntegerTextBoxPocet.
        /// </summary>
        public void NullableBigIntegerTextBoxPocetChanged()
        {
            // The box's value is taken as it is. If the text does not parse, the value is whatever
            // the control returns, and a null unticks the checkbox.
            Model.pocet = nullableBigIntegerTextBoxPocet.Value;
            checkBox_nullableBigIntegerTextBoxPocet.Checked = Model.pocet != null;
            // Runs after the checkbox sync, so when the field was just cleared it validates the
            // null value.
            SetValidationResult(Model.ValidatePocet, labelPocetError);
        }
        /// <summary>
        /// Událost volaná po změně comboBoxTyped.
        /// </summary>
        public void ComboBoxTypedUctujiciChanged()
        {
            // An empty value is stored as null, so the blank entry and an empty text both mean the
            // element is absent.
            Model.uctujici = comboBoxTypedUctujici.Value == "" ? null : comboBoxTypedUctujici.Value;
            // No checkbox sync here, because the uctujici row has only a plain label.
            SetValidationResult(Model.ValidateUctujici, labelUctujiciError);
        }
        /// <summary>
        /// Událost volaná po změně comboBoxTyped.
        /// </summary>
        public void ComboBoxTypedUctovatelnostChanged()
        {
            // The blank entry's Value is null, so either null or an empty string leaves
            // uctovatelnost absent.
            Model.uctovatelnost = comboBoxTypedUctovatelnost.Value == "" ? null : comboBoxTypedUctovatelnost.Value;
            // Choosing the blank entry unticks the checkbox. The handler then hides the drop-down
            // together with its error label.
            checkBox_comboBoxTypedUctovatelnost.Checked = Model.uctovatelnost != null;
            // Validation runs against the stored value after the visibility change.
            SetValidationResult(Model.ValidateUctovatelnost, labelUctovatelnostError);
        }
        /// <summary>
        /// Událost volaná po změně comboBoxTyped.
        /// </summary>
        public void ComboBoxTypedTyp_omezeniChanged()
        {
            // Any empty value becomes null, so the blank entry removes typ_omezeni from the model.
            Model.typ_omezeni = comboBoxTypedTyp_omezeni.Value == "" ? null : comboBoxTypedTyp_omezeni.Value;
            // Picking the blank entry unticks the row, and its handler hides the drop-down.
            checkBox_comboBoxTypedTyp_omezeni.Checked = Model.typ_omezeni != null;
            // The result goes to labelTyp_omezeniError, which may just have been hidden.
            SetValidationResult(Model.ValidateTyp_omezeni, labelTyp_omezeniError);
        }
        /// <summary>
        /// Událost volaná po změně nullableDecimalTextBox.
        /// </summary>
        public void NullableDecimalTextBoxBoduzavykonChanged()
        {
            // The nullable box value is stored as it is. For example, typing 12.5 stores 12.5, and
            // clearing the box stores null.
            Model.boduzavykon = nullableDecimalTextBoxBoduzavykon.Value;
            // A null value unticks the row. The CheckedChanged handler then disables the box and
            // hides its error label.
            checkBox_nullableDecimalTextBoxBoduzavykon.Checked = Model.boduzavykon != null;
            // Validation reads boduzavykon after the checkbox handler has run.
            SetValidationResult(Model.ValidateBoduzavykon, labelBoduzavykonError);
        }
        /// <summary>
        /// Událost volaná po změně nullableDecimalTextBox.
        /// </summary>
        public void NullableDecimalTextBoxCenazabodChanged()
        {
            // Stores the box's Value as it is; an empty box gives null.
            Model.cenazabod = nullableDecimalTextBoxCenazabod.Value;
            // Keeps the checkbox in line with whether cenazabod now has a value.
            checkBox_nullableDecimalTextBoxCenazabod.Checked = Model.cenazabod != null;
            // Validates the value just stored and writes the result to labelCenazabodError.
            SetValidationResult(Model.ValidateCenazabod, labelCenazabodError);
        }
        /// <summary>
        /// Událost volaná po změně nullableDecimalTextBox.
        /// </summary>
        public void NullableDecimalTextBoxCenafixniChanged()
        {
            // Same sequence as the other decimal rows: store, sync the checkbox, validate.
            Model.cenafixni = nullableDecimalTextBoxCenafixni.Value;
            // Clearing the box unticks the row, which disables it.
            checkBox_nullableDecimalTextBoxCenafixni.Checked = Model.cenafixni != null;
            // The result goes to the cenafixni error label.
            SetValidationResult(Model.ValidateCenafixni, labelCenafixniError);
        }
        /// <summary>
        /// Událost volaná po změně nullableDecimalTextBox.
        /// </summary>
        public void NullableDecimalTextBoxCenacelkemChanged()
        {
            // The last decimal row follows the same store, sync and validate order.
            Model.cenacelkem = nullableDecimalTextBoxCenacelkem.Value;
            // A null cenacelkem unticks the row through its CheckedChanged handler.
            checkBox_nullableDecimalTextBoxCenacelkem.Checked = Model.cenacelkem != null;
            // Runs last, so the error label reflects the final model state.
            SetValidationResult(Model.ValidateCenacelkem, labelCenacelkemError);
        }
        /// <summary>
        /// Inicializuje gui.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExVykonAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExVykonAny = new obvaRel.Controls.LinkLabelEx();
            this.labelVykonAnyError = new System.Windows.Forms.Label();
            this.label_textBoxKod_vykonu = new System.Windows.Forms.Label();
            this.textBoxKod_vykonu = new System.Windows.Forms.TextBox();
            this.labelKod_vykonuError = new System.Windows.Forms.Label();
            this.checkBox_textBoxLok_zubu = new System.Windows.Forms.CheckBox();
            this.textBoxLok_zubu = new System.Windows.Forms.TextBox();
            this.labelLok_zubuError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPocet = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPocetError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedUctujici = new System.Windows.Forms.Label();
            this.comboBoxTypedUctujici = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelUctujiciError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedUctovatelnost = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedUctovatelnost = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelUctovatelnostError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedTyp_omezeni = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedTyp_omezeni = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTyp_omezeniError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxBoduzavykon = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxBoduzavykon = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelBoduzavykonError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxCenazabod = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxCenazabod = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelCenazabodError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxCenafixni = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxCenafixni = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelCenafixniError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxCenacelkem = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxCenacelkem = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelCenacelkemError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_linkLabelExVykonAny);
            this.Controls.Add(this.linkLabelExVykonAny);
            this.Controls.Add(this.labelVykonAnyError);
            this.Controls.Add(this.label_textBoxKod_vykonu);
            this.Controls.Add(this.textBoxKod_vykonu);
            this.Controls.Add(this.labelKod_vykonuError);
            this.Controls.Add(this.checkBox_textBoxLok_zubu);
            this.Controls.Add(this.textBoxLok_zubu);
            this.Controls.Add(this.labelLok_zubuError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxPocet);
            this.Controls.Add(this.labelPocetError);
            this.Controls.Add(this.label_comboBoxTypedUctujici);
            this.Controls.Add(this.comboBoxTypedUctujici);
            this.Controls.Add(this.labelUctujiciError);
            this.Controls.Add(this.checkBox_comboBoxTypedUctovatelnost);
            this.Controls.Add(this.comboBoxTypedUctovatelnost);
            this.Controls.Add(this.labelUctovatelnostError);
            this.Controls.Add(this.checkBox_comboBoxTypedTyp_omezeni);
            this.Controls.Add(this.comboBoxTypedTyp_omezeni);
            this.Controls.Add(this.labelTyp_omezeniError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxBoduzavykon);
            this.Controls.Add(this.nullableDecimalTextBoxBoduzavykon);
            this.Controls.Add(this.labelBoduzavykonError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxCenazabod);
            this.Controls.Add(this.nullableDecimalTextBoxCenazabod);
            this.Controls.Add(this.labelCenazabodError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxCenafixni);
            this.Controls.Add(this.nullableDecimalTextBoxCenafixni);
            this.Controls.Add(this.labelCenafixniError);
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxCenacelkem);
            this.Controls.Add(this.nullableDecimalTextBoxCenacelkem);
            this.Controls.Add(this.labelCenacelkemError);
            // 
            // checkBox_linkLabelExVykonAny
            // 
            this.checkBox_linkLabelExVykonAny.Name = "checkBox_linkLabelExVykonAny";
            this.checkBox_linkLabelExVykonAny.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExVykonAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExVykonAny.Text = "firemní blok";
            this.checkBox_linkLabelExVykonAny.AutoEllipsis = true;
            this.checkBox_linkLabelExVykonAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
            this.checkBox_linkLabelExVykonAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVykonAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExVykonAny
            // 
            this.linkLabelExVykonAny.Name = "linkLabelExVykonAny";
            this.linkLabelExVykonAny.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExVykonAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExVykonAny.Text = "Zobrazit";
            this.linkLabelExVykonAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
            this.linkLabelExVykonAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVykonAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVykonAnyError
            // 
            this.labelVykonAnyError.Name = "labelVykonAnyError";
            this.labelVykonAnyError.Location = new System.Drawing.Point(457, 5);
            this.labelVykonAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelVykonAnyError.AutoEllipsis = true;
            this.labelVykonAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelVykonAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVykonAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxKod_vykonu
            // 
            this.label_textBoxKod_vykonu.Name = "label_textBoxKod_vykonu";
            this.label_textBoxKod_vykonu.Location = new System.Drawing.Point(5, 26);
            this.label_textBoxKod_vykonu.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKod_vykonu.Text = "kód výkonu";
            this.label_textBoxKod_vykonu.AutoEllipsis = true;
            this.label_textBoxKod_vykonu.SetToolTip(@"pokyny: dle metodiky VZP");
            this.label_textBoxKod_vykonu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKod_vykonu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKod_vykonu
            // 
            this.textBoxKod_vykonu.Name = "textBoxKod_vykonu";
            this.textBoxKod_vykonu.Location = new System.Drawing.Point(156, 26);
            this.textBoxKod_vykonu.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod_vykonu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod_vykonu.SetToolTip(@"pokyny: dle metodiky VZP");
            this.textBoxKod_vykonu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKod_vykonu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKod_vykonuError
            // 
            this.labelKod_vykonuError.Name = "labelKod_vykonuError";
            this.labelKod_vykonuError.Location = new System.Drawing.Point(457, 26);
            this.labelKod_vykonuError.Size = new System.Drawing.Size(150, 21);
            this.labelKod_vykonuError.AutoEllipsis = true;
            this.labelKod_vykonuError.ForeColor = System.Drawing.Color.Red;
            this.labelKod_vykonuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKod_vykonuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxLok_zubu
            // 
            this.checkBox_textBoxLok_zubu.Name = "checkBox_textBoxLok_zubu";
            this.checkBox_textBoxLok_zubu.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxLok_zubu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxLok_zubu.Text = "lokalizace zubu";
            this.checkBox_textBoxLok_zubu.AutoEllipsis = true;
            this.checkBox_textBoxLok_zubu.SetToolTip(@"pokyny: dle metodiky VZP");
            this.checkBox_textBoxLok_zubu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxLok_zubu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxLok_zubu
            // 
            this.textBoxLok_zubu.Name = "textBoxLok_zubu";
            this.textBoxLok_zubu.Location = new System.Drawing.Point(156, 47);
            this.textBoxLok_zubu.Size = new System.Drawing.Size(300, 21);
            this.textBoxLok_zubu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLok_zubu.SetToolTip(@"pokyny: dle metodiky VZP");
            this.textBoxLok_zubu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxLok_zubu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLok_zubuError
            // 
            this.labelLok_zubuError.Name = "labelLok_zubuError";
            this.labelLok_zubuError.Location = new System.Drawing.Point(457, 47);
            this.labelLok_zubuError.Size = new System.Drawing.Size(150, 21);
            this.labelLok_zubuError.AutoEllipsis = true;
            this.labelLok_zubuError.ForeColor = System.Drawing.Color.Red;
            this.labelLok_zubuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLok_zubuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPocet
            // 
            this.checkBox_nullableBigIntegerTextBoxPocet.Name = "checkBox_nullableBigIntegerTextBoxPocet";
            this.checkBox_nullableBigIntegerTextBoxPocet.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxPocet.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPocet.Text = "počet výkonů";
            this.checkBox_nullableBigIntegerTextBoxPocet.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPocet.SetToolTip(@"pokyny: dle metodiky VZP");
            this.checkBox_nullableBigIntegerTextBoxPocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPocet
            // 
            this.nullableBigIntegerTextBoxPocet.Name = "nullableBigIntegerTextBoxPocet";
            this.nullableBigIntegerTextBoxPocet.Location = new System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxPocet.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPocet.SetToolTip(@"pokyny: dle metodiky VZP");
            this.nullableBigIntegerTextBoxPocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPocetError
            // 
            this.labelPocetError.Name = "labelPocetError";
            this.labelPocetError.Location = new System.Drawing.Point(457, 68);
            this.labelPocetError.Size = new System.Drawing.Size(150, 21);
            this.labelPocetError.AutoEllipsis = true;
            this.labelPocetError.ForeColor = System.Drawing.Color.Red;
            this.labelPocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedUctujici
            // 
            this.label_comboBoxTypedUctujici.Name = "label_comboBoxTypedUctujici";
            this.label_comboBoxTypedUctujici.Location = new System.Drawing.Point(5, 89);
            this.label_comboBoxTypedUctujici.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedUctujici.Text = "kdo účtuje";
            this.label_comboBoxTypedUctujici.AutoEllipsis = true;
            this.label_comboBoxTypedUctujici.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedUctujici.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedUctujici
            // 
            this.comboBoxTypedUctujici.Name = "comboBoxTypedUctujici";
            this.comboBoxTypedUctujici.Location = new System.Drawing.Point(156, 89);
            this.comboBoxTypedUctujici.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedUctujici.DataSource = new[] {
                new TextValue {
                    Value = null,
                    Text = "",
                },
                new TextValue {
                    Value = "P",
                    Text = "účtuje příjemce",
                },
                new TextValue {
                    Value = "O",
                    Text = "účtuje odesílatel",
                },
            };
            this.comboBoxTypedUctujici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedUctujici.DisplayMember = "Text";
            this.comboBoxTypedUctujici.ValueMember = "Value";
            this.comboBoxTypedUctujici.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedUctujici.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUctujiciError
            // 
            this.labelUctujiciError.Name = "labelUctujiciError";
            this.labelUctujiciError.Location = new System.Drawing.Point(457, 89);
            this.labelUctujiciError.Size = new System.Drawing.Size(150, 21);
            this.labelUctujiciError.AutoEllipsis = true;
            this.labelUctujiciError.ForeColor = System.Drawing.Color.Red;
            this.labelUctujiciError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUctujiciError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedUctovatelnost
            // 
            this.checkBox_comboBoxTypedUctovatelnost.Name = "checkBox_comboBoxTypedUctovatelnost";
            this.checkBox_comboBoxTypedUctovatelnost.Location = new System.Drawing.Point(5, 110);
            this.checkBox_comboBoxTypedUctovatelnost.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedUctovatelnost.Text = "účtovatelnost pojišťovně";
            this.checkBox_comboBoxTypedUctovatelnost.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUctovatelnost.SetToolTip(@"pokyny: dle pravidel VZP");
            this.checkBox_comboBoxTypedUctovatelnost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedUctovatelnost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedUctovatelnost
            // 
            this.comboBoxTypedUctovatelnost.Name = "comboBoxTypedUctovatelnost";
            this.comboBoxTypedUctovatelnost.Location = new System.Drawing.Point(156, 110);
            this.comboBoxTypedUctovatelnost.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedUctovatelnost.DataSource = new[] {
                new TextValue {
                    Value = null,
                    Text = "",
                },
                new TextValue {
                    Value = "V",
                    Text = "vykazatelné pojišťovně",
                },
                new TextValue {
                    Value = "N",
                    Text = "nevykazatelné pojišťovně",
                },
            };
            this.comboBoxTypedUctovatelnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedUctovatelnost.DisplayMember = "Text";
            this.comboBoxTypedUctovatelnost.ValueMember = "Value";
            this.comboBoxTypedUctovatelnost.SetToolTip(@"pokyny: dle pravidel VZP");
            this.comboBoxTypedUctovatelnost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedUctovatelnost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUctovatelnostError
            // 
            this.labelUctovatelnostError.Name = "labelUctovatelnostError";
            this.labelUctovatelnostError.Location = new System.Drawing.Point(457, 110);
            this.labelUctovatelnostError.Size = new System.Drawing.Size(150, 21);
            this.labelUctovatelnostError.AutoEllipsis = true;
            this.labelUctovatelnostError.ForeColor = System.Drawing.Color.Red;
            this.labelUctovatelnostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUctovatelnostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedTyp_omezeni
            // 
            this.checkBox_comboBoxTypedTyp_omezeni.Name = "checkBox_comboBoxTypedTyp_omezeni";
            this.checkBox_comboBoxTypedTyp_omezeni.Location = new System.Drawing.Point(5, 131);
            this.checkBox_comboBoxTypedTyp_omezeni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedTyp_omezeni.Text = "typ omezení vyúčtovatelnosti výkonu";
            this.checkBox_comboBoxTypedTyp_omezeni.AutoEllipsis = true;
            this.checkBox_comboBoxTypedTyp_omezeni.SetToolTip(@"pokyny: dle metodiky VZP");
            this.checkBox_comboBoxTypedTyp_omezeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedTyp_omezeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp_omezeni
            // 
            this.comboBoxTypedTyp_omezeni.Name = "comboBoxTypedTyp_omezeni";
            this.comboBoxTypedTyp_omezeni.Location = new System.Drawing.Point(156, 131);
            this.comboBoxTypedTyp_omezeni.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp_omezeni.DataSource = new[] {
                new TextValue {
                    Value = null,
                    Text = "",
                },
                new TextValue {
                    Value = "A",
                    Text = "agregován",
                },
                new TextValue {
                    Value = "F",
                    Text = "překročení frekvence",
                },
                new TextValue {
                    Value = "O",
                    Text = "omezení",
                },
                new TextValue {
                    Value = "Q",
                    Text = "kolize Q výkonu",
                },
                new TextValue {
                    Value = "J",
                    Text = "jiné",
                },
            };
            this.comboBoxTypedTyp_omezeni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp_omezeni.DisplayMember = "Text";
            this.comboBoxTypedTyp_omezeni.ValueMember = "Value";
            this.comboBoxTypedTyp_omezeni.SetToolTip(@"pokyny: dle metodiky VZP");
            this.comboBoxTypedTyp_omezeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_omezeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyp_omezeniError
            // 
            this.labelTyp_omezeniError.Name = "labelTyp_omezeniError";
            this.labelTyp_omezeniError.Location = new System.Drawing.Point(457, 131);
            this.labelTyp_omezeniError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_omezeniError.AutoEllipsis = true;
            this.labelTyp_omezeniError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_omezeniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_omezeniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxBoduzavykon
            // 
            this.checkBox_nullableDecimalTextBoxBoduzavykon.Name = "checkBox_nullableDecimalTextBoxBoduzavykon";
            this.checkBox_nullableDecimalTextBoxBoduzavykon.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableDecimalTextBoxBoduzavykon.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxBoduzavykon.Text = "počet bodů za výkon dle aktuálního sazebníku VZP";
            this.checkBox_nullableDecimalTextBoxBoduzavykon.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxBoduzavykon.SetToolTip(@"pokyny: dle metodiky VZP");
            this.checkBox_nullableDecimalTextBoxBoduzavykon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxBoduzavykon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxBoduzavykon
            // 
            this.nullableDecimalTextBoxBoduzavykon.Name = "nullableDecimalTextBoxBoduzavykon";
            this.nullableDecimalTextBoxBoduzavykon.Location = new System.Drawing.Point(156, 152);
            this.nullableDecimalTextBoxBoduzavykon.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxBoduzavykon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxBoduzavykon.SetToolTip(@"pokyny: dle metodiky VZP");
            this.nullableDecimalTextBoxBoduzavykon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxBoduzavykon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelBoduzavykonError
            // 
            this.labelBoduzavykonError.Name = "labelBoduzavykonError";
            this.labelBoduzavykonError.Location = new System.Drawing.Point(457, 152);
            this.labelBoduzavykonError.Size = new System.Drawing.Size(150, 21);
            this.labelBoduzavykonError.AutoEllipsis = true;
            this.labelBoduzavykonError.ForeColor = System.Drawing.Color.Red;
            this.labelBoduzavykonError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelBoduzavykonError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxCenazabod
            // 
            this.checkBox_nullableDecimalTextBoxCenazabod.Name = "checkBox_nullableDecimalTextBoxCenazabod";
            this.checkBox_nullableDecimalTextBoxCenazabod.Location = new System.Drawing.Point(5, 173);
            this.checkBox_nullableDecimalTextBoxCenazabod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxCenazabod.Text = "cena za bod dle platné smlouvy zpracovatele s aktuální pojišťovnou";
            this.checkBox_nullableDecimalTextBoxCenazabod.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxCenazabod.SetToolTip(@"pokyny: dle metodiky VZP");
            this.checkBox_nullableDecimalTextBoxCenazabod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxCenazabod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxCenazabod
            // 
            this.nullableDecimalTextBoxCenazabod.Name = "nullableDecimalTextBoxCenazabod";
            this.nullableDecimalTextBoxCenazabod.Location = new System.Drawing.Point(156, 173);
            this.nullableDecimalTextBoxCenazabod.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxCenazabod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxCenazabod.SetToolTip(@"pokyny: dle metodiky VZP");
            this.nullableDecimalTextBoxCenazabod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxCenazabod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCenazabodError
            // 
            this.labelCenazabodError.Name = "labelCenazabodError";
            this.labelCenazabodError.Location = new System.Drawing.Point(457, 173);
            this.labelCenazabodError.Size = new System.Drawing.Size(150, 21);
            this.labelCenazabodError.AutoEllipsis = true;
            this.labelCenazabodError.ForeColor = System.Drawing.Color.Red;
            this.labelCenazabodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCenazabodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxCenafixni
            // 
            this.checkBox_nullableDecimalTextBoxCenafixni.Name = "checkBox_nullableDecimalTextBoxCenafixni";
            this.checkBox_nullableDecimalTextBoxCenafixni.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDecimalTextBoxCenafixni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxCenafixni.Text = "fixní cena výkonu (SK)";
            this.checkBox_nullableDecimalTextBoxCenafixni.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxCenafixni.SetToolTip(@"pokyny: určeno především pro SR");
            this.checkBox_nullableDecimalTextBoxCenafixni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxCenafixni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxCenafixni
            // 
            this.nullableDecimalTextBoxCenafixni.Name = "nullableDecimalTextBoxCenafixni";
            this.nullableDecimalTextBoxCenafixni.Location = new System.Drawing.Point(156, 194);
            this.nullableDecimalTextBoxCenafixni.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxCenafixni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxCenafixni.SetToolTip(@"pokyny: určeno především pro SR");
            this.nullableDecimalTextBoxCenafixni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxCenafixni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCenafixniError
            // 
            this.labelCenafixniError.Name = "labelCenafixniError";
            this.labelCenafixniError.Location = new System.Drawing.Point(457, 194);
            this.labelCenafixniError.Size = new System.Drawing.Size(150, 21);
            this.labelCenafixniError.AutoEllipsis = true;
            this.labelCenafixniError.ForeColor = System.Drawing.Color.Red;
            this.labelCenafixniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCenafixniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxCenacelkem
            // 
            this.checkBox_nullableDecimalTextBoxCenacelkem.Name = "checkBox_nullableDecimalTextBoxCenacelkem";
            this.checkBox_nullableDecimalTextBoxCenacelkem.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableDecimalTextBoxCenacelkem.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxCenacelkem.Text = "celkové ohodnocení daného výkonu";
            this.checkBox_nullableDecimalTextBoxCenacelkem.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxCenacelkem.SetToolTip(@"pokyny: dle metodiky VZP");
            this.checkBox_nullableDecimalTextBoxCenacelkem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxCenacelkem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxCenacelkem
            // 
            this.nullableDecimalTextBoxCenacelkem.Name = "nullableDecimalTextBoxCenacelkem";
            this.nullableDecimalTextBoxCenacelkem.Location = new System.Drawing.Point(156, 215);
            this.nullableDecimalTextBoxCenacelkem.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxCenacelkem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxCenacelkem.SetToolTip(@"pokyny: dle metodiky VZP");
            this.nullableDecimalTextBoxCenacelkem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxCenacelkem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCenacelkemError
            // 
            this.labelCenacelkemError.Name = "labelCenacelkemError";
            this.labelCenacelkemError.Location = new System.Drawing.Point(457, 215);
            this.labelCenacelkemError.Size = new System.Drawing.Size(150, 21);
            this.labelCenacelkemError.AutoEllipsis = true;
            this.labelCenacelkemError.ForeColor = System.Drawing.Color.Red;
            this.labelCenacelkemError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCenacelkemError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlVykonType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 241);
            this.Name = "userControlVykonType";
            this.Text = "userControlVykonType";
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Joins the text of every control, separated by commas.
        /// </summary>
        public override string ToString()
        {
            // A null control formats as an empty string and is filtered out. For example, a null
            // components field leaves no leading ", ".
            var b
                = new[] {
                    $"{components}",
                    $"{checkBox_linkLabelExVykonAny}",
                    $"{linkLabelExVykonAny}",
                    $"{labelVykonAnyError}",
                    $"{label_textBoxKod_vykonu}",
                    $"{textBoxKod_vykonu}",
                    $"{labelKod_vykonuError}",
                    $"{checkBox_textBoxLok_zubu}",
                    $"{textBoxLok_zubu}",
                    $"{labelLok_zubuError}",
                    $"{checkBox_nullableBigIntegerTextBoxPocet}",
                    $"{nullableBigIntegerTextBoxPocet}",
                    $"{labelPocetError}",
                    $"{label_comboBoxTypedUctujici}",
                    $"{comboBoxTypedUctujici}",
                    $"{labelUctujiciError}",
                    $"{checkBox_comboBoxTypedUctovatelnost}",
                    $"{comboBoxTypedUctovatelnost}",
                    $"{labelUctovatelnostError}",
                    $"{checkBox_comboBoxTypedTyp_omezeni}",
                    $"{comboBoxTypedTyp_omezeni}",
                    $"{labelTyp_omezeniError}",
                    $"{checkBox_nullableDecimalTextBoxBoduzavykon}",
                    $"{nullableDecimalTextBoxBoduzavykon}",
                    $"{labelBoduzavykonError}",
                    $"{checkBox_nullableDecimalTextBoxCenazabod}",
                    $"{nullableDecimalTextBoxCenazabod}",
                    $"{labelCenazabodError}",
                    $"{checkBox_nullableDecimalTextBoxCenafixni}",
                    $"{nullableDecimalTextBoxCenafixni}",
                    $"{labelCenafixniError}",
                    $"{checkBox_nullableDecimalTextBoxCenacelkem}",
                    $"{nullableDecimalTextBoxCenacelkem}",
                    $"{labelCenacelkemError}",
                }
                .Where(o => o != "");
            // The filter is lazy, so each control is formatted only when LinqUtil.Join walks the
            // sequence. For example, if only two entries format as "A" and "B", the result is "A,
            // B".
            return LinqUtil.Join(b, ", ");
        }
    }
}

#pragma warning restore 1591
