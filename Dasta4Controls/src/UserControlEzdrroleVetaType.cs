/*
 * Edits one ezdrroleVetaType record in a WinForms user control. Each of its eleven fields gets a
 * row of three controls: a caption (a plain label for klic, a checkbox for the rest), an editor,
 * and a red error label. The constructor builds the controls through InitializeComponent.
 * BindExact then loads the model's values into the editors and wires editor events so that edits
 * write back to the model and refresh that field's validation message. It also subscribes to the
 * model's PropertyChanged so that changes made on the model side reach the editors. For optional
 * fields the checkbox means "has a value": unchecking it sets the model field to null, and
 * clearing the editor unchecks it.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System.ComponentModel;
using System.Linq;
namespace Dasta4{
/// <summary>
/// Derives from UserControlBaseWithCtx&lt;Ctx&gt; and overrides Bind, Validatable and Profile.
/// SetValidationResult and OnBound, which this class calls unqualified, come from that base.
/// </summary>
public class UserControlEzdrroleVetaType :
    UserControlBaseWithCtx<Ctx> {
    #region Fields

    /// <summary>
    /// Read only by ToString. While null, it concatenates to "" and is filtered out of the joined
    /// result.
    /// </summary>
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// klic is the only field whose caption is a Label rather than a CheckBox. Its row therefore
    /// has no on/off switch, and its error label's visibility is never toggled here.
    /// </summary>
    public System.Windows.Forms.Label label_textBoxKlic;
    public System.Windows.Forms.TextBox textBoxKlic;
    public System.Windows.Forms.Label labelKlicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxNazev;
    public System.Windows.Forms.TextBox textBoxNazev;
    public System.Windows.Forms.Label labelNazevError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_ccode;
    public System.Windows.Forms.TextBox textBoxE_ccode;
    public System.Windows.Forms.Label labelE_ccodeError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_desc;
    public System.Windows.Forms.TextBox textBoxE_desc;
    public System.Windows.Forms.Label labelE_descError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_csid;
    public System.Windows.Forms.TextBox textBoxE_csid;
    public System.Windows.Forms.Label labelE_csidError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_csver;
    public System.Windows.Forms.TextBox textBoxE_csver;
    public System.Windows.Forms.Label labelE_csverError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public NullableDatePicker nullableDatePickerPlati_do;
    public System.Windows.Forms.Label labelPlati_doError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
    public System.Windows.Forms.TextBox textBoxPoradi;
    public System.Windows.Forms.Label labelPoradiError;
    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
    public System.Windows.Forms.Label labelNe_epscisError;
    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
    public System.Windows.Forms.Label labelNe_dastaError;
    /// <summary>
    /// The model currently shown. It is null until the first BindExact, and BindExact compares
    /// against it to skip rebinding the same instance.
    /// </summary>
    ezdrroleVetaType boundModel;
    /// <summary>
    /// Backing store for the Profile override. It is only set and read through that property here.
    /// </summary>
    obvaRel.Xsd.ValidationProfile profile;
    #endregion

    #region Properties

    /// <summary>
    /// Setting Model directly only swaps the reference; it attaches no handlers and refreshes no
    /// editors, unlike BindExact.
    /// </summary>
    public ezdrroleVetaType Model { get => boundModel; set => boundModel = value; }
    /// <summary>
    /// The bound model is what the base class validates, so this returns null before any Bind.
    /// </summary>
    public override
        obvaRel.Xsd.IValidatable Validatable {
        get {
            return Model; } }
    public override
        obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }
    #endregion

    /// <summary>
    /// The controls exist only after InitializeComponent, so BindExact must not run before
    /// construction finishes.
    /// </summary>
    public UserControlEzdrroleVetaType() { InitializeComponent(); }

    /// <summary>
    /// The cast throws InvalidCastException for any IValidatable that is not an ezdrroleVetaType.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model) {
        BindExact((ezdrroleVetaType)model);
    }

    /// <summary>
    /// Handlers are attached on every call that gets past the early return. When a null model is
    /// passed while nothing is bound yet, it returns at once because both sides are null.
    /// </summary>
    public void BindExact(ezdrroleVetaType model) {
        // Binding the same instance again returns here, so its handlers and subscription are not
        // attached a second time.
        if (Model == model) return;
        Model = model;
        // klic
        SetValidationResult(
            Model.ValidateKlic, labelKlicError);
        // The text is loaded before the TextChanged handler is attached, so this initial load does
        // not write back into the model.
        textBoxKlic.Text = Model.klic;
        // TextChanged and KeyUp both call the same handler, so one keystroke can run it twice. The
        // second run writes the same value and recomputes the same validation.
        textBoxKlic.TextChanged += (o,e) =>
            TextBoxKlicChanged();
        textBoxKlic.KeyUp += (o,e) =>
            TextBoxKlicChanged();

        // nazev
        SetValidationResult(
            Model.ValidateNazev, labelNazevError);
        textBoxNazev.Text = Model.nazev;
        // The checkbox is set before its CheckedChanged handler exists, so this initial state does
        // not touch the model.
        checkBox_textBoxNazev.Checked =
            textBoxNazev.Enabled = Model.nazev != null;
        textBoxNazev.TextChanged += (o,e) =>
            TextBoxNazevChanged();
        textBoxNazev.KeyUp += (o,e) =>
            TextBoxNazevChanged();
        // Checking copies the editor's current text into the model as is, so an empty box stores
        // "" rather than null. Unchecking stores null, disables the editor and hides the error
        // label. Select moves focus into the editor so typing can start at once.
        checkBox_textBoxNazev.CheckedChanged += (e,o) => {
            labelNazevError.Visible =
                textBoxNazev.Enabled =
                    checkBox_textBoxNazev.Checked;
            if (checkBox_textBoxNazev.Checked) {
                Model.nazev = textBoxNazev.Text;
                textBoxNazev.Select();
            } else
                Model.nazev = null;
        };
        textBoxNazev.Enabled = checkBox_textBoxNazev.Checked =
            Model.nazev != null;

        // e_ccode
        SetValidationResult(
            Model.ValidateE_ccode, labelE_ccodeError);
        // Same wiring as nazev. The error label is hidden and shown only through the checkbox
        // handler.
        textBoxE_ccode.Text = Model.e_ccode;
        checkBox_textBoxE_ccode.Checked =
            textBoxE_ccode.Enabled = Model.e_ccode != null;
        textBoxE_ccode.TextChanged += (o,e) =>
            TextBoxE_ccodeChanged();
        textBoxE_ccode.KeyUp += (o,e) =>
            TextBoxE_ccodeChanged();
        checkBox_textBoxE_ccode.CheckedChanged += (e,o) => {
            labelE_ccodeError.Visible =
                textBoxE_ccode.Enabled =
                    checkBox_textBoxE_ccode.Checked;
            if (checkBox_textBoxE_ccode.Checked) {
                Model.e_ccode = textBoxE_ccode.Text;
                textBoxE_ccode.Select();
            } else
                Model.e_ccode = null;
        };
        textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked =
            Model.e_ccode != null;

        // e_desc
        SetValidationResult(
            Model.ValidateE_desc, labelE_descError);
        // Same pattern as nazev. An empty or whitespace-free model value is loaded exactly as
        // stored.
        textBoxE_desc.Text = Model.e_desc;
        checkBox_textBoxE_desc.Checked =
            textBoxE_desc.Enabled = Model.e_desc != null;
        textBoxE_desc.TextChanged += (o,e) =>
            TextBoxE_descChanged();
        textBoxE_desc.KeyUp += (o,e) =>
            TextBoxE_descChanged();
        checkBox_textBoxE_desc.CheckedChanged += (e,o) => {
            labelE_descError.Visible =
                textBoxE_desc.Enabled =
                    checkBox_textBoxE_desc.Checked;
            if (checkBox_textBoxE_desc.Checked) {
                Model.e_desc = textBoxE_desc.Text;
                textBoxE_desc.Select();
            } else
                Model.e_desc = null;
        };
        textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked =
            Model.e_desc != null;

        // e_csid
        SetValidationResult(
            Model.ValidateE_csid, labelE_csidError);
        // Same pattern as nazev: checkbox state follows whether the model field is null.
        textBoxE_csid.Text = Model.e_csid;
        checkBox_textBoxE_csid.Checked =
            textBoxE_csid.Enabled = Model.e_csid != null;
        textBoxE_csid.TextChanged += (o,e) =>
            TextBoxE_csidChanged();
        textBoxE_csid.KeyUp += (o,e) =>
            TextBoxE_csidChanged();
        checkBox_textBoxE_csid.CheckedChanged += (e,o) => {
            labelE_csidError.Visible =
                textBoxE_csid.Enabled =
                    checkBox_textBoxE_csid.Checked;
            if (checkBox_textBoxE_csid.Checked) {
                Model.e_csid = textBoxE_csid.Text;
                textBoxE_csid.Select();
            } else
                Model.e_csid = null;
        };
        textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked =
            Model.e_csid != null;

        // e_csver
        SetValidationResult(
            Model.ValidateE_csver, labelE_csverError);
        // Same pattern as nazev.
        textBoxE_csver.Text = Model.e_csver;
        checkBox_textBoxE_csver.Checked =
            textBoxE_csver.Enabled = Model.e_csver != null;
        textBoxE_csver.TextChanged += (o,e) =>
            TextBoxE_csverChanged();
        textBoxE_csver.KeyUp += (o,e) =>
            TextBoxE_csverChanged();
        checkBox_textBoxE_csver.CheckedChanged += (e,o) => {
            labelE_csverError.Visible =
                textBoxE_csver.Enabled =
                    checkBox_textBoxE_csver.Checked;
            if (checkBox_textBoxE_csver.Checked) {
                Model.e_csver = textBoxE_csver.Text;
                textBoxE_csver.Select();
            } else
                Model.e_csver = null;
        };
        textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked =
            Model.e_csver != null;

        // plati_od
        SetValidationResult(
            Model.ValidatePlati_od, labelPlati_odError);
        // The picker's Value is assigned only for a non-null date. A null field leaves the picker
        // at whatever value it already holds, and the picker is hidden rather than disabled.
        if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od;
        nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked =
            (Model.plati_od != null);
        // Only ValueChanged is wired for the picker; there is no KeyUp handler as there is for the
        // text boxes.
        nullableDatePickerPlati_od.ValueChanged += (o,e) =>
            NullableDatePickerPlati_odChanged();
        // Checking copies the picker's current Value into the model. For a field that started
        // null, that is the picker's own existing value, not anything read from the model.
        checkBox_nullableDatePickerPlati_od.CheckedChanged += (e,o) => {
            labelPlati_odError.Visible =
                nullableDatePickerPlati_od.Visible =
                    checkBox_nullableDatePickerPlati_od.Checked;
            if (checkBox_nullableDatePickerPlati_od.Checked) {
                Model.plati_od = nullableDatePickerPlati_od.Value;
                nullableDatePickerPlati_od.Select();
            } else
                Model.plati_od = null;
        };
        nullableDatePickerPlati_od.Visible =
            checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);

        // plati_do
        SetValidationResult(
            Model.ValidatePlati_do, labelPlati_doError);
        // Same as plati_od: Value is set only when non-null, and visibility tracks the checkbox.
        if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do;
        nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked =
            (Model.plati_do != null);
        nullableDatePickerPlati_do.ValueChanged += (o,e) =>
            NullableDatePickerPlati_doChanged();
        checkBox_nullableDatePickerPlati_do.CheckedChanged += (e,o) => {
            labelPlati_doError.Visible =
                nullableDatePickerPlati_do.Visible =
                    checkBox_nullableDatePickerPlati_do.Checked;
            if (checkBox_nullableDatePickerPlati_do.Checked) {
                Model.plati_do = nullableDatePickerPlati_do.Value;
                nullableDatePickerPlati_do.Select();
            } else
                Model.plati_do = null;
        };
        nullableDatePickerPlati_do.Visible =
            checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);

        // poradi
        SetValidationResult(
            Model.ValidatePoradi, labelPoradiError);
        // Plain text binding like nazev: the model field holds the box's string as typed.
        textBoxPoradi.Text = Model.poradi;
        checkBox_textBoxPoradi.Checked =
            textBoxPoradi.Enabled = Model.poradi != null;
        textBoxPoradi.TextChanged += (o,e) =>
            TextBoxPoradiChanged();
        textBoxPoradi.KeyUp += (o,e) =>
            TextBoxPoradiChanged();
        checkBox_textBoxPoradi.CheckedChanged += (e,o) => {
            labelPoradiError.Visible =
                textBoxPoradi.Enabled =
                    checkBox_textBoxPoradi.Checked;
            if (checkBox_textBoxPoradi.Checked) {
                Model.poradi = textBoxPoradi.Text;
                textBoxPoradi.Select();
            } else
                Model.poradi = null;
        };
        textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked =
            Model.poradi != null;

        // ne_epscis
        SetValidationResult(
            Model.ValidateNe_epscis, labelNe_epscisError);
        // Value is assigned only for a non-null number. This editor is enabled or disabled like
        // the text boxes, not hidden like the pickers.
        if (Model.ne_epscis != null) nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
        nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked =
            (Model.ne_epscis != null);
        // Both TextChanged and KeyUp feed the handler, which reads the control's parsed Value
        // rather than its text.
        nullableBigIntegerTextBoxNe_epscis.TextChanged += (o,e) =>
            NullableBigIntegerTextBoxNe_epscisChanged();
        nullableBigIntegerTextBoxNe_epscis.KeyUp += (o,e) =>
            NullableBigIntegerTextBoxNe_epscisChanged();
        checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e,o) => {
            labelNe_epscisError.Visible =
                nullableBigIntegerTextBoxNe_epscis.Enabled =
                    checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
            if (checkBox_nullableBigIntegerTextBoxNe_epscis.Checked) {
                Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
                nullableBigIntegerTextBoxNe_epscis.Select();
            } else
                Model.ne_epscis = null;
        };
        nullableBigIntegerTextBoxNe_epscis.Enabled =
            checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = (Model.ne_epscis != null);

        // ne_dasta
        SetValidationResult(
            Model.ValidateNe_dasta, labelNe_dastaError);
        // Same wiring as ne_epscis.
        if (Model.ne_dasta != null) nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
        nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked =
            (Model.ne_dasta != null);
        nullableBigIntegerTextBoxNe_dasta.TextChanged += (o,e) =>
            NullableBigIntegerTextBoxNe_dastaChanged();
        nullableBigIntegerTextBoxNe_dasta.KeyUp += (o,e) =>
            NullableBigIntegerTextBoxNe_dastaChanged();
        checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e,o) => {
            labelNe_dastaError.Visible =
                nullableBigIntegerTextBoxNe_dasta.Enabled =
                    checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
            if (checkBox_nullableBigIntegerTextBoxNe_dasta.Checked) {
                Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
                nullableBigIntegerTextBoxNe_dasta.Select();
            } else
                Model.ne_dasta = null;
        };
        nullableBigIntegerTextBoxNe_dasta.Enabled =
            checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = (Model.ne_dasta != null);

        ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;

        // Layout and OnBound run last, once every editor, checkbox state and handler is in place.
        // The PropertyChanged cast just above throws for a model type that does not implement
        // INotifyPropertyChanged.
        VerticalFlowLayout.DoLayout(this);
        OnBound(); }

    /// <summary>
    /// Matches the property name against literal strings, so renaming a model field requires the
    /// matching string here to change too. Names that match none of the branches are ignored.
    /// Setting an editor here raises its change event, which runs the matching Changed handler and
    /// writes the editor value back to the model.
    /// </summary>
    void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
        if (e.PropertyName == "klic") {
            // Trace: klic becomes null, so Text is set to null and the box reads back "".
            // TextChanged then runs TextBoxKlicChanged, which turns "" back into null, so the
            // model value is unchanged.
            textBoxKlic.Text = Model.klic;
            SetValidationResult(
                Model.ValidateKlic, labelKlicError); }
        else if (e.PropertyName == "nazev") {
            // Updating the text also re-syncs the checkbox indirectly: TextChanged runs
            // TextBoxNazevChanged, which sets Checked from nullness.
            textBoxNazev.Text = Model.nazev;
            SetValidationResult(
                Model.ValidateNazev, labelNazevError); }
        else if (e.PropertyName == "e_ccode") {
            textBoxE_ccode.Text = Model.e_ccode;
            SetValidationResult(
                Model.ValidateE_ccode, labelE_ccodeError); }
        else if (e.PropertyName == "e_desc") {
            textBoxE_desc.Text = Model.e_desc;
            SetValidationResult(
                Model.ValidateE_desc, labelE_descError); }
        else if (e.PropertyName == "e_csid") {
            textBoxE_csid.Text = Model.e_csid;
            SetValidationResult(
                Model.ValidateE_csid, labelE_csidError); }
        else if (e.PropertyName == "e_csver") {
            textBoxE_csver.Text = Model.e_csver;
            SetValidationResult(
                Model.ValidateE_csver, labelE_csverError); }
        else if (e.PropertyName == "plati_od") {
            // Unlike BindExact, this assigns Value even when the model date is null.
            nullableDatePickerPlati_od.Value = Model.plati_od;
            SetValidationResult(
                Model.ValidatePlati_od, labelPlati_odError); }
        else if (e.PropertyName == "plati_do") {
            nullableDatePickerPlati_do.Value = Model.plati_do;
            SetValidationResult(
                Model.ValidatePlati_do, labelPlati_doError); }
        else if (e.PropertyName == "poradi") {
            textBoxPoradi.Text = Model.poradi;
            SetValidationResult(
                Model.ValidatePoradi, labelPoradiError); }
        else if (e.PropertyName == "ne_epscis") {
            // As with the pickers, a null value is passed straight to the control here.
            nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
            SetValidationResult(
                Model.ValidateNe_epscis, labelNe_epscisError); }
        else if (e.PropertyName == "ne_dasta") {
            nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
            SetValidationResult(
                Model.ValidateNe_dasta, labelNe_dastaError); }
    }

    /// <summary>
    /// An empty box is stored as null, not "". With no checkbox on this row, clearing the text is
    /// the only way to null klic from the UI.
    /// </summary>
    public void TextBoxKlicChanged() {
        Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
        SetValidationResult(
            Model.ValidateKlic, labelKlicError); }
    /// <summary>
    /// Trace: the user deletes the last character, so the text is "" and nazev becomes null.
    /// Setting Checked to false raises CheckedChanged, which disables the box, hides its error
    /// label and assigns null again. Typing into a checked box keeps Checked true, so no
    /// CheckedChanged fires.
    /// </summary>
    public void TextBoxNazevChanged() {
        Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
        checkBox_textBoxNazev.Checked =
            Model.nazev != null;
        SetValidationResult(
            Model.ValidateNazev, labelNazevError); }
    /// <summary>
    /// Same null-on-empty and checkbox rule as TextBoxNazevChanged.
    /// </summary>
    public void TextBoxE_ccodeChanged() {
        Model.e_ccode = textBoxE_ccode.Text == "" ? null : textBoxE_ccode.Text;
        checkBox_textBoxE_ccode.Checked =
            Model.e_ccode != null;
        SetValidationResult(
            Model.ValidateE_ccode, labelE_ccodeError); }
    /// <summary>
    /// Same rule: empty text stores null and unchecks, which disables the box through
    /// CheckedChanged.
    /// </summary>
    public void TextBoxE_descChanged() {
        Model.e_desc = textBoxE_desc.Text == "" ? null : textBoxE_desc.Text;
        checkBox_textBoxE_desc.Checked =
            Model.e_desc != null;
        SetValidationResult(
            Model.ValidateE_desc, labelE_descError); }
    /// <summary>
    /// Same rule as TextBoxNazevChanged.
    /// </summary>
    public void TextBoxE_csidChanged() {
        Model.e_csid = textBoxE_csid.Text == "" ? null : textBoxE_csid.Text;
        checkBox_textBoxE_csid.Checked =
            Model.e_csid != null;
        SetValidationResult(
            Model.ValidateE_csid, labelE_csidError); }
    /// <summary>
    /// Same rule as TextBoxNazevChanged.
    /// </summary>
    public void TextBoxE_csverChanged() {
        Model.e_csver = textBoxE_csver.Text == "" ? null : textBoxE_csver.Text;
        checkBox_textBoxE_csver.Checked =
            Model.e_csver != null;
        SetValidationResult(
            Model.ValidateE_csver, labelE_csverError); }
    /// <summary>
    /// No "" conversion is needed; the picker's Value is stored directly. If it reports null, the
    /// checkbox unchecks and CheckedChanged hides the picker.
    /// </summary>
    public void NullableDatePickerPlati_odChanged() {
        Model.plati_od = nullableDatePickerPlati_od.Value;
        checkBox_nullableDatePickerPlati_od.Checked =
            Model.plati_od != null;
        SetValidationResult(
            Model.ValidatePlati_od, labelPlati_odError); }
    /// <summary>
    /// Same as NullableDatePickerPlati_odChanged.
    /// </summary>
    public void NullableDatePickerPlati_doChanged() {
        Model.plati_do = nullableDatePickerPlati_do.Value;
        checkBox_nullableDatePickerPlati_do.Checked =
            Model.plati_do != null;
        SetValidationResult(
            Model.ValidatePlati_do, labelPlati_doError); }
    /// <summary>
    /// Same rule as TextBoxNazevChanged; the value stays a string.
    /// </summary>
    public void TextBoxPoradiChanged() {
        Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
        checkBox_textBoxPoradi.Checked =
            Model.poradi != null;
        SetValidationResult(
            Model.ValidatePoradi, labelPoradiError); }
    /// <summary>
    /// Stores the control's parsed Value. If that is null (for example, the box is empty), the
    /// checkbox unchecks and CheckedChanged disables the box.
    /// </summary>
    public void NullableBigIntegerTextBoxNe_epscisChanged() {
        Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
        checkBox_nullableBigIntegerTextBoxNe_epscis.Checked =
            Model.ne_epscis != null;
        SetValidationResult(
            Model.ValidateNe_epscis, labelNe_epscisError); }
    /// <summary>
    /// Same as NullableBigIntegerTextBoxNe_epscisChanged.
    /// </summary>
    public void NullableBigIntegerTextBoxNe_dastaChanged() {
        Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
        checkBox_nullableBigIntegerTextBoxNe_dasta.Checked =
            Model.ne_dasta != null;
        SetValidationResult(
            Model.ValidateNe_dasta, labelNe_dastaError); }

    #region Windows Form Designer generated code

    /// <summary>
    /// Rows sit 21 px apart starting at y = 5, so row n is at y = 5 + 21n; the eleventh row,
    /// ne_dasta, lands at 215. Column x positions are 5 (caption, 150 wide), 156 (editor, 300 wide)
    /// and 457 (error label, 150 wide). ClientSize height 241 equals 215 + 21 plus the 5 px bottom
    /// padding. All controls are added inside SuspendLayout, before their properties are set.
    /// </summary>
    public void InitializeComponent() {
        label_textBoxKlic = new System.Windows.Forms.Label();
        textBoxKlic = new System.Windows.Forms.TextBox();
        labelKlicError = new System.Windows.Forms.Label();
        checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
        textBoxNazev = new System.Windows.Forms.TextBox();
        labelNazevError = new System.Windows.Forms.Label();
        checkBox_textBoxE_ccode = new System.Windows.Forms.CheckBox();
        textBoxE_ccode = new System.Windows.Forms.TextBox();
        labelE_ccodeError = new System.Windows.Forms.Label();
        checkBox_textBoxE_desc = new System.Windows.Forms.CheckBox();
        textBoxE_desc = new System.Windows.Forms.TextBox();
        labelE_descError = new System.Windows.Forms.Label();
        checkBox_textBoxE_csid = new System.Windows.Forms.CheckBox();
        textBoxE_csid = new System.Windows.Forms.TextBox();
        labelE_csidError = new System.Windows.Forms.Label();
        checkBox_textBoxE_csver = new System.Windows.Forms.CheckBox();
        textBoxE_csver = new System.Windows.Forms.TextBox();
        labelE_csverError = new System.Windows.Forms.Label();
        checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
        nullableDatePickerPlati_od = new NullableDatePicker();
        labelPlati_odError = new System.Windows.Forms.Label();
        checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
        nullableDatePickerPlati_do = new NullableDatePicker();
        labelPlati_doError = new System.Windows.Forms.Label();
        checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
        textBoxPoradi = new System.Windows.Forms.TextBox();
        labelPoradiError = new System.Windows.Forms.Label();
        checkBox_nullableBigIntegerTextBoxNe_epscis = new System.Windows.Forms.CheckBox();
        nullableBigIntegerTextBoxNe_epscis = new NullableBigIntegerTextBox();
        labelNe_epscisError = new System.Windows.Forms.Label();
        checkBox_nullableBigIntegerTextBoxNe_dasta = new System.Windows.Forms.CheckBox();
        nullableBigIntegerTextBoxNe_dasta = new NullableBigIntegerTextBox();
        labelNe_dastaError = new System.Windows.Forms.Label();
        SuspendLayout();
        Controls.Add(label_textBoxKlic);
        Controls.Add(textBoxKlic);
        Controls.Add(labelKlicError);
        Controls.Add(checkBox_textBoxNazev);
        Controls.Add(textBoxNazev);
        Controls.Add(labelNazevError);
        Controls.Add(checkBox_textBoxE_ccode);
        Controls.Add(textBoxE_ccode);
        Controls.Add(labelE_ccodeError);
        Controls.Add(checkBox_textBoxE_desc);
        Controls.Add(textBoxE_desc);
        Controls.Add(labelE_descError);
        Controls.Add(checkBox_textBoxE_csid);
        Controls.Add(textBoxE_csid);
        Controls.Add(labelE_csidError);
        Controls.Add(checkBox_textBoxE_csver);
        Controls.Add(textBoxE_csver);
        Controls.Add(labelE_csverError);
        Controls.Add(checkBox_nullableDatePickerPlati_od);
        Controls.Add(nullableDatePickerPlati_od);
        Controls.Add(labelPlati_odError);
        Controls.Add(checkBox_nullableDatePickerPlati_do);
        Controls.Add(nullableDatePickerPlati_do);
        Controls.Add(labelPlati_doError);
        Controls.Add(checkBox_textBoxPoradi);
        Controls.Add(textBoxPoradi);
        Controls.Add(labelPoradiError);
        Controls.Add(checkBox_nullableBigIntegerTextBoxNe_epscis);
        Controls.Add(nullableBigIntegerTextBoxNe_epscis);
        Controls.Add(labelNe_epscisError);
        Controls.Add(checkBox_nullableBigIntegerTextBoxNe_dasta);
        Controls.Add(nullableBigIntegerTextBoxNe_dasta);
        Controls.Add(labelNe_dastaError);
        // 
        // label_textBoxKlic
        // 
        label_textBoxKlic.Name = "label_textBoxKlic";
        label_textBoxKlic.Location = new System.Drawing.Point(
            5, 5);
        label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
        label_textBoxKlic.Text = "klic";
        label_textBoxKlic.AutoEllipsis = true;
        label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
        label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxKlic
        // 
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new System.Drawing.Point(
            156, 5);
            textBoxKlic.Size = new System.Drawing.Size(300, 21);
        textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelKlicError
        // 
        labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new System.Drawing.Point(
            457, 5);
        labelKlicError.Size = new System.Drawing.Size(150, 21);
        labelKlicError.AutoEllipsis = true;
        labelKlicError.ForeColor = System.Drawing.Color.Red;
            labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxNazev
        // 
        checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
            checkBox_textBoxNazev.Location = new System.Drawing.Point(
            5, 26);
        checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxNazev.Text = "nazev";
        checkBox_textBoxNazev.AutoEllipsis = true;
        checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxNazev
        // 
            textBoxNazev.Name = "textBoxNazev";
            textBoxNazev.Location = new System.Drawing.Point(
            156, 26);
            textBoxNazev.Size = new System.Drawing.Size(300, 21);
        textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelNazevError
        // 
        labelNazevError.Name = "labelNazevError";
            labelNazevError.Location = new System.Drawing.Point(
            457, 26);
        labelNazevError.Size = new System.Drawing.Size(150, 21);
        labelNazevError.AutoEllipsis = true;
        labelNazevError.ForeColor = System.Drawing.Color.Red;
            labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxE_ccode
        // 
        checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
            checkBox_textBoxE_ccode.Location = new System.Drawing.Point(
            5, 47);
        checkBox_textBoxE_ccode.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxE_ccode.Text = "e_ccode";
        checkBox_textBoxE_ccode.AutoEllipsis = true;
        checkBox_textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxE_ccode
        // 
            textBoxE_ccode.Name = "textBoxE_ccode";
            textBoxE_ccode.Location = new System.Drawing.Point(
            156, 47);
            textBoxE_ccode.Size = new System.Drawing.Size(300, 21);
        textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelE_ccodeError
        // 
        labelE_ccodeError.Name = "labelE_ccodeError";
            labelE_ccodeError.Location = new System.Drawing.Point(
            457, 47);
        labelE_ccodeError.Size = new System.Drawing.Size(150, 21);
        labelE_ccodeError.AutoEllipsis = true;
        labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
            labelE_ccodeError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelE_ccodeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxE_desc
        // 
        checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
            checkBox_textBoxE_desc.Location = new System.Drawing.Point(
            5, 68);
        checkBox_textBoxE_desc.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxE_desc.Text = "e_desc";
        checkBox_textBoxE_desc.AutoEllipsis = true;
        checkBox_textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxE_desc
        // 
            textBoxE_desc.Name = "textBoxE_desc";
            textBoxE_desc.Location = new System.Drawing.Point(
            156, 68);
            textBoxE_desc.Size = new System.Drawing.Size(300, 21);
        textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelE_descError
        // 
        labelE_descError.Name = "labelE_descError";
            labelE_descError.Location = new System.Drawing.Point(
            457, 68);
        labelE_descError.Size = new System.Drawing.Size(150, 21);
        labelE_descError.AutoEllipsis = true;
        labelE_descError.ForeColor = System.Drawing.Color.Red;
            labelE_descError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelE_descError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxE_csid
        // 
        checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
            checkBox_textBoxE_csid.Location = new System.Drawing.Point(
            5, 89);
        checkBox_textBoxE_csid.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxE_csid.Text = "e_csid";
        checkBox_textBoxE_csid.AutoEllipsis = true;
        checkBox_textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxE_csid
        // 
            textBoxE_csid.Name = "textBoxE_csid";
            textBoxE_csid.Location = new System.Drawing.Point(
            156, 89);
            textBoxE_csid.Size = new System.Drawing.Size(300, 21);
        textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelE_csidError
        // 
        labelE_csidError.Name = "labelE_csidError";
            labelE_csidError.Location = new System.Drawing.Point(
            457, 89);
        labelE_csidError.Size = new System.Drawing.Size(150, 21);
        labelE_csidError.AutoEllipsis = true;
        labelE_csidError.ForeColor = System.Drawing.Color.Red;
            labelE_csidError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelE_csidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxE_csver
        // 
        checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
            checkBox_textBoxE_csver.Location = new System.Drawing.Point(
            5, 110);
        checkBox_textBoxE_csver.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxE_csver.Text = "e_csver";
        checkBox_textBoxE_csver.AutoEllipsis = true;
        checkBox_textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxE_csver
        // 
            textBoxE_csver.Name = "textBoxE_csver";
            textBoxE_csver.Location = new System.Drawing.Point(
            156, 110);
            textBoxE_csver.Size = new System.Drawing.Size(300, 21);
        textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelE_csverError
        // 
        labelE_csverError.Name = "labelE_csverError";
            labelE_csverError.Location = new System.Drawing.Point(
            457, 110);
        labelE_csverError.Size = new System.Drawing.Size(150, 21);
        labelE_csverError.AutoEllipsis = true;
        labelE_csverError.ForeColor = System.Drawing.Color.Red;
            labelE_csverError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelE_csverError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_nullableDatePickerPlati_od
        // 
        checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(
            5, 131);
        checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
        checkBox_nullableDatePickerPlati_od.Text = "plati_od";
        checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
        checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // nullableDatePickerPlati_od
        // 
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new System.Drawing.Point(
            156, 131);
            nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelPlati_odError
        // 
        labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new System.Drawing.Point(
            457, 131);
        labelPlati_odError.Size = new System.Drawing.Size(150, 21);
        labelPlati_odError.AutoEllipsis = true;
        labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_nullableDatePickerPlati_do
        // 
        checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(
            5, 152);
        checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
        checkBox_nullableDatePickerPlati_do.Text = "plati_do";
        checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
        checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // nullableDatePickerPlati_do
        // 
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new System.Drawing.Point(
            156, 152);
            nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelPlati_doError
        // 
        labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new System.Drawing.Point(
            457, 152);
        labelPlati_doError.Size = new System.Drawing.Size(150, 21);
        labelPlati_doError.AutoEllipsis = true;
        labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxPoradi
        // 
        checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new System.Drawing.Point(
            5, 173);
        checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxPoradi.Text = "poradi";
        checkBox_textBoxPoradi.AutoEllipsis = true;
        checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxPoradi
        // 
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new System.Drawing.Point(
            156, 173);
            textBoxPoradi.Size = new System.Drawing.Size(300, 21);
        textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelPoradiError
        // 
        labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new System.Drawing.Point(
            457, 173);
        labelPoradiError.Size = new System.Drawing.Size(150, 21);
        labelPoradiError.AutoEllipsis = true;
        labelPoradiError.ForeColor = System.Drawing.Color.Red;
            labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_nullableBigIntegerTextBoxNe_epscis
        // 
        checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
            checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(
            5, 194);
        checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(150, 21);
        checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
        checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
        checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // nullableBigIntegerTextBoxNe_epscis
        // 
            nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
            nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(
            156, 194);
            nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelNe_epscisError
        // 
        labelNe_epscisError.Name = "labelNe_epscisError";
            labelNe_epscisError.Location = new System.Drawing.Point(
            457, 194);
        labelNe_epscisError.Size = new System.Drawing.Size(150, 21);
        labelNe_epscisError.AutoEllipsis = true;
        labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
            labelNe_epscisError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelNe_epscisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_nullableBigIntegerTextBoxNe_dasta
        // 
        checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
            checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(
            5, 215);
        checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(150, 21);
        checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
        checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
        checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // nullableBigIntegerTextBoxNe_dasta
        // 
            nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
            nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(
            156, 215);
            nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelNe_dastaError
        // 
        labelNe_dastaError.Name = "labelNe_dastaError";
            labelNe_dastaError.Location = new System.Drawing.Point(
            457, 215);
        labelNe_dastaError.Size = new System.Drawing.Size(150, 21);
        labelNe_dastaError.AutoEllipsis = true;
        labelNe_dastaError.ForeColor = System.Drawing.Color.Red;
            labelNe_dastaError.Padding = new System.Windows.Forms.Padding(0, 0,0, 0);
            labelNe_dastaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // userControlEzdrroleVetaType
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Padding = new System.Windows.Forms.Padding(5, 5,5, 5);
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 241);
        Name = "userControlEzdrroleVetaType";
        Text = "userControlEzdrroleVetaType";
        ResumeLayout(false);
    }
    #endregion

    public override string ToString() {
        // Every control field contributes its string form. A null field becomes "" through
        // concatenation and is dropped by the Where, so the ", " separator never appears between
        // empty entries.
        var parts = new string[] {
            components + "",
            label_textBoxKlic + "",textBoxKlic + "",labelKlicError + "",
            checkBox_textBoxNazev + "",textBoxNazev + "",labelNazevError + "",
            checkBox_textBoxE_ccode + "",textBoxE_ccode + "",labelE_ccodeError + "",
            checkBox_textBoxE_desc + "",textBoxE_desc + "",labelE_descError + "",
            checkBox_textBoxE_csid + "",textBoxE_csid + "",labelE_csidError + "",
            checkBox_textBoxE_csver + "",textBoxE_csver + "",labelE_csverError + "",
            checkBox_nullableDatePickerPlati_od + "",nullableDatePickerPlati_od + "",labelPlati_odError + "",
            checkBox_nullableDatePickerPlati_do + "",nullableDatePickerPlati_do + "",labelPlati_doError + "",
            checkBox_textBoxPoradi + "",textBoxPoradi + "",labelPoradiError + "",
            checkBox_nullableBigIntegerTextBoxNe_epscis + "",nullableBigIntegerTextBoxNe_epscis + "",labelNe_epscisError + "",
            checkBox_nullableBigIntegerTextBoxNe_dasta + "",nullableBigIntegerTextBoxNe_dasta + "",labelNe_dastaError + ""
        };
        return LinqUtil.Join(
            parts.Where(o => o != ""), ", "); }
}}
