/*
 * Edits one ciselnikZdravotnickeOddeleniVetaType record as a Windows Forms user control that gives
 * each model field one row: a caption or checkbox, an editor, and a red error label. The
 * constructor creates and positions the controls, and BindExact must then be called through Bind
 * or directly. BindExact copies every field into its editor, shows its validation result, and
 * wires three directions of sync. Editor events write into the model, checkbox toggles switch an
 * optional field between null and the editor's value, and the model's PropertyChanged events push
 * values back into the editors. kod and popis have plain captions and are never disabled here,
 * while the other nine fields are optional.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Collections; using System.Collections.Generic; using System.Linq; using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using Dasta4.Uzis;

namespace Dasta4 {
/**
 * <xs:complexType name="CiselnikZdravotnickeOddeleniVetaType">
 */
public class UserControlCiselnikZdravotnickeOddeleniVetaType : UserControlBaseWithCtx<Ctx> {

    /// <summary>
    /// Nothing in this file assigns components, so it stays null; ToString turns it into an empty
    /// string and then drops it.
    /// </summary>
    public System.ComponentModel.IContainer components = null;

    // Properties

    public Uzis.ciselnikZdravotnickeOddeleniVetaType Model { get; set; } 
    /// <summary>
    /// Exposes the bound model as the object to validate; it is null until BindExact assigns Model.
    /// </summary>
    public override IValidatable Validatable { get { return this.Model; } }
    /// <summary>
    /// Only stored here; nothing in this file reads it.
    /// </summary>
    public override ValidationProfile Profile { get; set; }

    /// <summary>
    /// Each field gets a trio of controls, and InitializeComponent puts a trio in one row. The
    /// caption sits at x 5 (150 px wide), the editor at x 156 (300 px) and the error label at x 457
    /// (150 px). Rows start at y 5 and step 21 px, so kod is at y 5, popis at y 26 and the eleventh
    /// row, druh_zarizeni_kod, at y 215.
    /// </summary>
    public Label label_textBoxKod;
    public TextBox textBoxKod;
    public Label labelKodError;
    public Label label_textBoxPopis;
    public TextBox textBoxPopis;
    public Label labelPopisError;
    /// <summary>
    /// Optional fields use a CheckBox as their caption; its Checked state mirrors whether the model
    /// value is non-null. The two date fields hide their picker when unchecked, while text fields
    /// only disable their box.
    /// </summary>
    public CheckBox checkBox_nullableDatePickerPlati_od;
    public NullableDatePicker nullableDatePickerPlati_od;
    public Label labelPlati_odError;
    public CheckBox checkBox_nullableDatePickerPlati_do;
    public NullableDatePicker nullableDatePickerPlati_do;
    public Label labelPlati_doError;
    public CheckBox checkBox_textBoxPoradi;
    public TextBox textBoxPoradi;
    public Label labelPoradiError;
    public CheckBox checkBox_textBoxZdravotnicke_zarizeni_kod;
    public TextBox textBoxZdravotnicke_zarizeni_kod;
    public Label labelZdravotnicke_zarizeni_kodError;
    public CheckBox checkBox_textBoxPcdp;
    public TextBox textBoxPcdp;
    public Label labelPcdpError;
    public CheckBox checkBox_textBoxCis_oddeleni_kod;
    public TextBox textBoxCis_oddeleni_kod;
    public Label labelCis_oddeleni_kodError;
    public CheckBox checkBox_textBoxPoradove_cislo_oddeleni_kod;
    public TextBox textBoxPoradove_cislo_oddeleni_kod;
    public Label labelPoradove_cislo_oddeleni_kodError;
    public CheckBox checkBox_textBoxCislo_pracoviste_kod;
    public TextBox textBoxCislo_pracoviste_kod;
    public Label labelCislo_pracoviste_kodError;
    public CheckBox checkBox_textBoxDruh_zarizeni_kod;
    public TextBox textBoxDruh_zarizeni_kod;
    public Label labelDruh_zarizeni_kodError;

    /// <summary>
    /// Only builds and positions the controls; no handlers are attached and the editors stay empty
    /// until Bind or BindExact supplies a model.
    /// </summary>
    public UserControlCiselnikZdravotnickeOddeleniVetaType() {
        InitializeComponent();
    }

    /**
     * This function is the same as BindExact, except it casts its argument into
     * type ciselnikZdravotnickeOddeleniVetaType.
     */
    public override void Bind(IValidatable model) { BindExact((Dasta4.Uzis.ciselnikZdravotnickeOddeleniVetaType)model); }

    /// <summary>
    /// For every field the validation result and the editor value are set first, and only then are
    /// the editor's handlers attached. Filling the editor from the model therefore does not call a
    /// change handler that would write the same value back. For example, textBoxKod.Text is
    /// assigned before its TextChanged is subscribed.
    /// </summary>
    public void BindExact(Dasta4.Uzis.ciselnikZdravotnickeOddeleniVetaType model) {
        // Rebinding the model already held does nothing, so the controls are not refilled and
        // handlers are not attached a second time. Because Model starts null, a first call with
        // null also returns here.
        if (Model == model) return;
        Model = model;

        // label_textBoxKod
        // labelKodError
        SetValidationResult(Model.ValidateKod, labelKodError);

        // textBoxKod
        textBoxKod.Text = Model.kod;

        // Both events call the same handler, so one keystroke can run it twice. The handler only
        // copies the current text and revalidates, so the second run leaves the same state.
        textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
        textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();

        // label_textBoxPopis
        // labelPopisError
        SetValidationResult(Model.ValidatePopis, labelPopisError);

        // textBoxPopis
        textBoxPopis.Text = Model.popis;

        textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
        textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();

        // label_nullableDatePickerPlati_od
        // labelPlati_odError
        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);

        // nullableDatePickerPlati_od
        if (Model.plati_od != null)
            nullableDatePickerPlati_od.Value = Model.plati_od;

        {
            bool b;
            // Sets the checkbox and the picker's visibility from the model before CheckedChanged
            // is subscribed below. This assignment therefore cannot trigger the handler that would
            // copy the picker's value into the model. When plati_od is null, the picker's Value is
            // left as it was and the picker is hidden.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = b = Model.plati_od != null;
        }

        // Subscribed after the Value assignment above, so loading the model's date does not run
        // NullableDatePickerPlati_odChanged.
        nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();

        // Unchecking clears the model field and hides both the picker and its error label.
        // Checking shows them, copies the picker's current value into the model and moves focus to
        // the picker.
        checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
            labelPlati_odError.Visible =
                nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;

            if(checkBox_nullableDatePickerPlati_od.Checked) {
                Model.plati_od = nullableDatePickerPlati_od.Value;
                nullableDatePickerPlati_od.Select();
            } else {
                // Null is how an omitted optional field is stored, which matches the null test
                // that sets the checkbox during binding.
                Model.plati_od = null;
            }
        };

        // The checkbox already holds this value from the block above, so Checked does not change
        // here and CheckedChanged is not raised.
        checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;

        // label_nullableDatePickerPlati_do
        // labelPlati_doError
        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);

        // nullableDatePickerPlati_do
        if (Model.plati_do != null)
            nullableDatePickerPlati_do.Value = Model.plati_do;

        {
            bool b;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = b = Model.plati_do != null;
        }

        nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();

        // Same toggling as plati_od: visibility of the picker and its error label follows the
        // checkbox, and the model gets either the picker's value or null.
        checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
            labelPlati_doError.Visible =
                nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;

            if(checkBox_nullableDatePickerPlati_do.Checked) {
                Model.plati_do = nullableDatePickerPlati_do.Value;
                nullableDatePickerPlati_do.Select();
            } else {
                Model.plati_do = null;
            }
        };

        checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;

        // label_textBoxPoradi
        // labelPoradiError
        SetValidationResult(Model.ValidatePoradi, labelPoradiError);

        // textBoxPoradi
        textBoxPoradi.Text = Model.poradi;

        {
            bool b;
            // Text fields are disabled rather than hidden when their value is null. A null
            // Model.poradi shows as an empty box, because assigning null to TextBox.Text yields an
            // empty string.
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = b = Model.poradi != null;
        }

        textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
        textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();

        // Checking the box writes its current text into Model.poradi as it stands. An empty box
        // therefore stores an empty string here, while TextBoxPoradiChanged would store null.
        checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
            labelPoradiError.Visible =
                textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;

            if(checkBox_textBoxPoradi.Checked) {
                Model.poradi = textBoxPoradi.Text;
                textBoxPoradi.Select();
            } else {
                Model.poradi = null;
            }
        };

        checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;

        // label_textBoxZdravotnicke_zarizeni_kod
        // labelZdravotnicke_zarizeni_kodError
        SetValidationResult(Model.ValidateZdravotnicke_zarizeni_kod, labelZdravotnicke_zarizeni_kodError);

        // textBoxZdravotnicke_zarizeni_kod
        textBoxZdravotnicke_zarizeni_kod.Text = Model.zdravotnicke_zarizeni_kod;

        {
            bool b;
            // Same pattern as poradi: the box is enabled exactly when the model holds a value.
            checkBox_textBoxZdravotnicke_zarizeni_kod.Checked = textBoxZdravotnicke_zarizeni_kod.Enabled = b = Model.zdravotnicke_zarizeni_kod != null;
        }

        textBoxZdravotnicke_zarizeni_kod.TextChanged += (o, e) => TextBoxZdravotnicke_zarizeni_kodChanged();
        textBoxZdravotnicke_zarizeni_kod.KeyUp += (o, e) => TextBoxZdravotnicke_zarizeni_kodChanged();

        // Same toggle as poradi's: unchecking nulls the model field, and checking copies the box's
        // text and focuses the box.
        checkBox_textBoxZdravotnicke_zarizeni_kod.CheckedChanged += (e, o) => {
            labelZdravotnicke_zarizeni_kodError.Visible =
                textBoxZdravotnicke_zarizeni_kod.Enabled = checkBox_textBoxZdravotnicke_zarizeni_kod.Checked;

            if(checkBox_textBoxZdravotnicke_zarizeni_kod.Checked) {
                Model.zdravotnicke_zarizeni_kod = textBoxZdravotnicke_zarizeni_kod.Text;
                textBoxZdravotnicke_zarizeni_kod.Select();
            } else {
                Model.zdravotnicke_zarizeni_kod = null;
            }
        };

        checkBox_textBoxZdravotnicke_zarizeni_kod.Checked = textBoxZdravotnicke_zarizeni_kod.Enabled = Model.zdravotnicke_zarizeni_kod != null;

        // label_textBoxPcdp
        // labelPcdpError
        SetValidationResult(Model.ValidatePcdp, labelPcdpError);

        // textBoxPcdp
        textBoxPcdp.Text = Model.pcdp;

        {
            bool b;
            // Same enable-on-non-null rule for pcdp.
            checkBox_textBoxPcdp.Checked = textBoxPcdp.Enabled = b = Model.pcdp != null;
        }

        textBoxPcdp.TextChanged += (o, e) => TextBoxPcdpChanged();
        textBoxPcdp.KeyUp += (o, e) => TextBoxPcdpChanged();

        checkBox_textBoxPcdp.CheckedChanged += (e, o) => {
            labelPcdpError.Visible =
                textBoxPcdp.Enabled = checkBox_textBoxPcdp.Checked;

            if(checkBox_textBoxPcdp.Checked) {
                Model.pcdp = textBoxPcdp.Text;
                textBoxPcdp.Select();
            } else {
                Model.pcdp = null;
            }
        };

        checkBox_textBoxPcdp.Checked = textBoxPcdp.Enabled = Model.pcdp != null;

        // label_textBoxCis_oddeleni_kod
        // labelCis_oddeleni_kodError
        SetValidationResult(Model.ValidateCis_oddeleni_kod, labelCis_oddeleni_kodError);

        // textBoxCis_oddeleni_kod
        textBoxCis_oddeleni_kod.Text = Model.cis_oddeleni_kod;

        {
            bool b;
            // Same enable-on-non-null rule for cis_oddeleni_kod.
            checkBox_textBoxCis_oddeleni_kod.Checked = textBoxCis_oddeleni_kod.Enabled = b = Model.cis_oddeleni_kod != null;
        }

        textBoxCis_oddeleni_kod.TextChanged += (o, e) => TextBoxCis_oddeleni_kodChanged();
        textBoxCis_oddeleni_kod.KeyUp += (o, e) => TextBoxCis_oddeleni_kodChanged();

        checkBox_textBoxCis_oddeleni_kod.CheckedChanged += (e, o) => {
            labelCis_oddeleni_kodError.Visible =
                textBoxCis_oddeleni_kod.Enabled = checkBox_textBoxCis_oddeleni_kod.Checked;

            if(checkBox_textBoxCis_oddeleni_kod.Checked) {
                Model.cis_oddeleni_kod = textBoxCis_oddeleni_kod.Text;
                textBoxCis_oddeleni_kod.Select();
            } else {
                Model.cis_oddeleni_kod = null;
            }
        };

        checkBox_textBoxCis_oddeleni_kod.Checked = textBoxCis_oddeleni_kod.Enabled = Model.cis_oddeleni_kod != null;

        // label_textBoxPoradove_cislo_oddeleni_kod
        // labelPoradove_cislo_oddeleni_kodError
        SetValidationResult(Model.ValidatePoradove_cislo_oddeleni_kod, labelPoradove_cislo_oddeleni_kodError);

        // textBoxPoradove_cislo_oddeleni_kod
        textBoxPoradove_cislo_oddeleni_kod.Text = Model.poradove_cislo_oddeleni_kod;

        {
            bool b;
            // Same enable-on-non-null rule for poradove_cislo_oddeleni_kod.
            checkBox_textBoxPoradove_cislo_oddeleni_kod.Checked = textBoxPoradove_cislo_oddeleni_kod.Enabled = b = Model.poradove_cislo_oddeleni_kod != null;
        }

        textBoxPoradove_cislo_oddeleni_kod.TextChanged += (o, e) => TextBoxPoradove_cislo_oddeleni_kodChanged();
        textBoxPoradove_cislo_oddeleni_kod.KeyUp += (o, e) => TextBoxPoradove_cislo_oddeleni_kodChanged();

        checkBox_textBoxPoradove_cislo_oddeleni_kod.CheckedChanged += (e, o) => {
            labelPoradove_cislo_oddeleni_kodError.Visible =
                textBoxPoradove_cislo_oddeleni_kod.Enabled = checkBox_textBoxPoradove_cislo_oddeleni_kod.Checked;

            if(checkBox_textBoxPoradove_cislo_oddeleni_kod.Checked) {
                Model.poradove_cislo_oddeleni_kod = textBoxPoradove_cislo_oddeleni_kod.Text;
                textBoxPoradove_cislo_oddeleni_kod.Select();
            } else {
                Model.poradove_cislo_oddeleni_kod = null;
            }
        };

        checkBox_textBoxPoradove_cislo_oddeleni_kod.Checked = textBoxPoradove_cislo_oddeleni_kod.Enabled = Model.poradove_cislo_oddeleni_kod != null;

        // label_textBoxCislo_pracoviste_kod
        // labelCislo_pracoviste_kodError
        SetValidationResult(Model.ValidateCislo_pracoviste_kod, labelCislo_pracoviste_kodError);

        // textBoxCislo_pracoviste_kod
        textBoxCislo_pracoviste_kod.Text = Model.cislo_pracoviste_kod;

        {
            bool b;
            // Same enable-on-non-null rule for cislo_pracoviste_kod.
            checkBox_textBoxCislo_pracoviste_kod.Checked = textBoxCislo_pracoviste_kod.Enabled = b = Model.cislo_pracoviste_kod != null;
        }

        textBoxCislo_pracoviste_kod.TextChanged += (o, e) => TextBoxCislo_pracoviste_kodChanged();
        textBoxCislo_pracoviste_kod.KeyUp += (o, e) => TextBoxCislo_pracoviste_kodChanged();

        checkBox_textBoxCislo_pracoviste_kod.CheckedChanged += (e, o) => {
            labelCislo_pracoviste_kodError.Visible =
                textBoxCislo_pracoviste_kod.Enabled = checkBox_textBoxCislo_pracoviste_kod.Checked;

            if(checkBox_textBoxCislo_pracoviste_kod.Checked) {
                Model.cislo_pracoviste_kod = textBoxCislo_pracoviste_kod.Text;
                textBoxCislo_pracoviste_kod.Select();
            } else {
                Model.cislo_pracoviste_kod = null;
            }
        };

        checkBox_textBoxCislo_pracoviste_kod.Checked = textBoxCislo_pracoviste_kod.Enabled = Model.cislo_pracoviste_kod != null;

        // label_textBoxDruh_zarizeni_kod
        // labelDruh_zarizeni_kodError
        SetValidationResult(Model.ValidateDruh_zarizeni_kod, labelDruh_zarizeni_kodError);

        // textBoxDruh_zarizeni_kod
        textBoxDruh_zarizeni_kod.Text = Model.druh_zarizeni_kod;

        {
            bool b;
            // Same enable-on-non-null rule for druh_zarizeni_kod, the last row.
            checkBox_textBoxDruh_zarizeni_kod.Checked = textBoxDruh_zarizeni_kod.Enabled = b = Model.druh_zarizeni_kod != null;
        }

        textBoxDruh_zarizeni_kod.TextChanged += (o, e) => TextBoxDruh_zarizeni_kodChanged();
        textBoxDruh_zarizeni_kod.KeyUp += (o, e) => TextBoxDruh_zarizeni_kodChanged();

        checkBox_textBoxDruh_zarizeni_kod.CheckedChanged += (e, o) => {
            labelDruh_zarizeni_kodError.Visible =
                textBoxDruh_zarizeni_kod.Enabled = checkBox_textBoxDruh_zarizeni_kod.Checked;

            if(checkBox_textBoxDruh_zarizeni_kod.Checked) {
                Model.druh_zarizeni_kod = textBoxDruh_zarizeni_kod.Text;
                textBoxDruh_zarizeni_kod.Select();
            } else {
                Model.druh_zarizeni_kod = null;
            }
        };

        checkBox_textBoxDruh_zarizeni_kod.Checked = textBoxDruh_zarizeni_kod.Enabled = Model.druh_zarizeni_kod != null;

        ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {

            // Routes model notifications by property name. The strings must match the model's
            // property names exactly, and a name not listed is ignored. Each branch refreshes one
            // editor and its error label, so a change made to the model in code shows up in the
            // form. The cast above throws InvalidCastException if the model does not implement
            // INotifyPropertyChanged.
            if (e.PropertyName == "kod") {
                // When Model.kod is null, Text becomes an empty string. If TextChanged fires,
                // TextBoxKodChanged maps that back to null, so the round trip keeps null.
                textBoxKod.Text = Model.kod;
                SetValidationResult(Model.ValidateKod, labelKodError);
            } else if (e.PropertyName == "popis") {
                textBoxPopis.Text = Model.popis;
                SetValidationResult(Model.ValidatePopis, labelPopisError);
            } else if (e.PropertyName == "plati_od") {
                // Unlike the binding code, this assigns Value even when plati_od is null, leaving
                // it to the picker how null is shown.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            } else if (e.PropertyName == "plati_do") {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            } else if (e.PropertyName == "poradi") {
                // A non-empty value written here can reach TextBoxPoradiChanged through
                // TextChanged. That ticks checkbox_textBoxPoradi and so re-enables the box.
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            } else if (e.PropertyName == "zdravotnicke_zarizeni_kod") {
                textBoxZdravotnicke_zarizeni_kod.Text = Model.zdravotnicke_zarizeni_kod;
                SetValidationResult(Model.ValidateZdravotnicke_zarizeni_kod, labelZdravotnicke_zarizeni_kodError);
            } else if (e.PropertyName == "pcdp") {
                textBoxPcdp.Text = Model.pcdp;
                SetValidationResult(Model.ValidatePcdp, labelPcdpError);
            } else if (e.PropertyName == "cis_oddeleni_kod") {
                textBoxCis_oddeleni_kod.Text = Model.cis_oddeleni_kod;
                SetValidationResult(Model.ValidateCis_oddeleni_kod, labelCis_oddeleni_kodError);
            } else if (e.PropertyName == "poradove_cislo_oddeleni_kod") {
                textBoxPoradove_cislo_oddeleni_kod.Text = Model.poradove_cislo_oddeleni_kod;
                SetValidationResult(Model.ValidatePoradove_cislo_oddeleni_kod, labelPoradove_cislo_oddeleni_kodError);
            } else if (e.PropertyName == "cislo_pracoviste_kod") {
                textBoxCislo_pracoviste_kod.Text = Model.cislo_pracoviste_kod;
                SetValidationResult(Model.ValidateCislo_pracoviste_kod, labelCislo_pracoviste_kodError);
            } else if (e.PropertyName == "druh_zarizeni_kod") {
                textBoxDruh_zarizeni_kod.Text = Model.druh_zarizeni_kod;
                SetValidationResult(Model.ValidateDruh_zarizeni_kod, labelDruh_zarizeni_kodError);
            }
        };

        // Runs after every checkbox, Enabled and Visible state has been set from the model, so it
        // sees the final state of all eleven rows.
        VerticalFlowLayout.DoLayout(this);

        // Called last, once all handlers are attached and the layout has run.
        OnBound();
    }

    // Event handlers

    public void TextBoxKodChanged() {
        // An empty box stores null, never an empty string; for example, deleting the only
        // character of "A" sets Model.kod to null. Validation is recomputed on each change, so the
        // error label follows the text after every edit.
        Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
        SetValidationResult(Model.ValidateKod, labelKodError);
    }

    public void TextBoxPopisChanged() {
        // Same empty-to-null rule as kod. popis has no checkbox, so an empty popis stays editable.
        Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
        SetValidationResult(Model.ValidatePopis, labelPopisError);
    }

    public void NullableDatePickerPlati_odChanged() {
        // Copies the picker's value, which may be null, and ticks or unticks the checkbox to
        // match. If Checked changes, the CheckedChanged handler shows or hides the picker and
        // writes the same value into the model again.
        Model.plati_od = nullableDatePickerPlati_od.Value;
        checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }

    public void NullableDatePickerPlati_doChanged() {
        // Same as plati_od, for plati_do.
        Model.plati_do = nullableDatePickerPlati_do.Value;
        checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }

    public void TextBoxPoradiChanged() {
        // Clearing the box makes Model.poradi null, which unticks the checkbox. Its CheckedChanged
        // handler then disables the box, hides the error label and sets Model.poradi to null
        // again. While the box is disabled it cannot be typed into, but text set from code ticks
        // the box and re-enables it.
        Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
        checkBox_textBoxPoradi.Checked = Model.poradi != null;
        SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }

    public void TextBoxZdravotnicke_zarizeni_kodChanged() {
        // Same empty-to-null and checkbox rule as TextBoxPoradiChanged.
        Model.zdravotnicke_zarizeni_kod = textBoxZdravotnicke_zarizeni_kod.Text == "" ? null : textBoxZdravotnicke_zarizeni_kod.Text;
        checkBox_textBoxZdravotnicke_zarizeni_kod.Checked = Model.zdravotnicke_zarizeni_kod != null;
        SetValidationResult(Model.ValidateZdravotnicke_zarizeni_kod, labelZdravotnicke_zarizeni_kodError);
    }

    public void TextBoxPcdpChanged() {
        // Same rule as poradi: for example, typing "1" into the enabled box stores "1" and keeps
        // the checkbox ticked.
        Model.pcdp = textBoxPcdp.Text == "" ? null : textBoxPcdp.Text;
        checkBox_textBoxPcdp.Checked = Model.pcdp != null;
        SetValidationResult(Model.ValidatePcdp, labelPcdpError);
    }

    public void TextBoxCis_oddeleni_kodChanged() {
        // Same empty-to-null and checkbox rule as TextBoxPoradiChanged.
        Model.cis_oddeleni_kod = textBoxCis_oddeleni_kod.Text == "" ? null : textBoxCis_oddeleni_kod.Text;
        checkBox_textBoxCis_oddeleni_kod.Checked = Model.cis_oddeleni_kod != null;
        SetValidationResult(Model.ValidateCis_oddeleni_kod, labelCis_oddeleni_kodError);
    }

    public void TextBoxPoradove_cislo_oddeleni_kodChanged() {
        // Same empty-to-null and checkbox rule as TextBoxPoradiChanged.
        Model.poradove_cislo_oddeleni_kod = textBoxPoradove_cislo_oddeleni_kod.Text == "" ? null : textBoxPoradove_cislo_oddeleni_kod.Text;
        checkBox_textBoxPoradove_cislo_oddeleni_kod.Checked = Model.poradove_cislo_oddeleni_kod != null;
        SetValidationResult(Model.ValidatePoradove_cislo_oddeleni_kod, labelPoradove_cislo_oddeleni_kodError);
    }

    public void TextBoxCislo_pracoviste_kodChanged() {
        // Same empty-to-null and checkbox rule as TextBoxPoradiChanged.
        Model.cislo_pracoviste_kod = textBoxCislo_pracoviste_kod.Text == "" ? null : textBoxCislo_pracoviste_kod.Text;
        checkBox_textBoxCislo_pracoviste_kod.Checked = Model.cislo_pracoviste_kod != null;
        SetValidationResult(Model.ValidateCislo_pracoviste_kod, labelCislo_pracoviste_kodError);
    }

    public void TextBoxDruh_zarizeni_kodChanged() {
        // Same rule for the last field: clearing the box nulls druh_zarizeni_kod and unticks its
        // checkbox.
        Model.druh_zarizeni_kod = textBoxDruh_zarizeni_kod.Text == "" ? null : textBoxDruh_zarizeni_kod.Text;
        checkBox_textBoxDruh_zarizeni_kod.Checked = Model.druh_zarizeni_kod != null;
        SetValidationResult(Model.ValidateDruh_zarizeni_kod, labelDruh_zarizeni_kodError);
    }

    // Finally, component initialization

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
        this.checkBox_textBoxZdravotnicke_zarizeni_kod = new System.Windows.Forms.CheckBox();
        this.textBoxZdravotnicke_zarizeni_kod = new System.Windows.Forms.TextBox();
        this.labelZdravotnicke_zarizeni_kodError = new System.Windows.Forms.Label();
        this.checkBox_textBoxPcdp = new System.Windows.Forms.CheckBox();
        this.textBoxPcdp = new System.Windows.Forms.TextBox();
        this.labelPcdpError = new System.Windows.Forms.Label();
        this.checkBox_textBoxCis_oddeleni_kod = new System.Windows.Forms.CheckBox();
        this.textBoxCis_oddeleni_kod = new System.Windows.Forms.TextBox();
        this.labelCis_oddeleni_kodError = new System.Windows.Forms.Label();
        this.checkBox_textBoxPoradove_cislo_oddeleni_kod = new System.Windows.Forms.CheckBox();
        this.textBoxPoradove_cislo_oddeleni_kod = new System.Windows.Forms.TextBox();
        this.labelPoradove_cislo_oddeleni_kodError = new System.Windows.Forms.Label();
        this.checkBox_textBoxCislo_pracoviste_kod = new System.Windows.Forms.CheckBox();
        this.textBoxCislo_pracoviste_kod = new System.Windows.Forms.TextBox();
        this.labelCislo_pracoviste_kodError = new System.Windows.Forms.Label();
        this.checkBox_textBoxDruh_zarizeni_kod = new System.Windows.Forms.CheckBox();
        this.textBoxDruh_zarizeni_kod = new System.Windows.Forms.TextBox();
        this.labelDruh_zarizeni_kodError = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // label_textBoxKod
        // 
        this.label_textBoxKod.Name = "label_textBoxKod"; this.label_textBoxKod.Location = new System.Drawing.Point(5, 5); this.label_textBoxKod.Size = new System.Drawing.Size(150, 21); this.label_textBoxKod.Text = "kod"; this.label_textBoxKod.AutoEllipsis = true; this.label_textBoxKod.SetToolTip("Kód položky"); this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxKod
        // 
        this.textBoxKod.Name = "textBoxKod"; this.textBoxKod.Location = new System.Drawing.Point(156, 5); this.textBoxKod.Size = new System.Drawing.Size(300, 21); this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxKod.SetToolTip("Kód položky"); this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelKodError
        // 
        this.labelKodError.Name = "labelKodError"; this.labelKodError.Location = new System.Drawing.Point(457, 5); this.labelKodError.Size = new System.Drawing.Size(150, 21); this.labelKodError.AutoEllipsis = true; this.labelKodError.ForeColor = System.Drawing.Color.Red; this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // label_textBoxPopis
        // 
        this.label_textBoxPopis.Name = "label_textBoxPopis"; this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26); this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21); this.label_textBoxPopis.Text = "popis"; this.label_textBoxPopis.AutoEllipsis = true; this.label_textBoxPopis.SetToolTip("Popis položky"); this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxPopis
        // 
        this.textBoxPopis.Name = "textBoxPopis"; this.textBoxPopis.Location = new System.Drawing.Point(156, 26); this.textBoxPopis.Size = new System.Drawing.Size(300, 21); this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxPopis.SetToolTip("Popis položky"); this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelPopisError
        // 
        this.labelPopisError.Name = "labelPopisError"; this.labelPopisError.Location = new System.Drawing.Point(457, 26); this.labelPopisError.Size = new System.Drawing.Size(150, 21); this.labelPopisError.AutoEllipsis = true; this.labelPopisError.ForeColor = System.Drawing.Color.Red; this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_nullableDatePickerPlati_od
        // 
        this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od"; this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47); this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21); this.checkBox_nullableDatePickerPlati_od.Text = "plati_od"; this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true; this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od"); this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // nullableDatePickerPlati_od
        // 
        this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od"; this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47); this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21); this.nullableDatePickerPlati_od.SetToolTip("Platnost od"); this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelPlati_odError
        // 
        this.labelPlati_odError.Name = "labelPlati_odError"; this.labelPlati_odError.Location = new System.Drawing.Point(457, 47); this.labelPlati_odError.Size = new System.Drawing.Size(150, 21); this.labelPlati_odError.AutoEllipsis = true; this.labelPlati_odError.ForeColor = System.Drawing.Color.Red; this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_nullableDatePickerPlati_do
        // 
        this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do"; this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68); this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21); this.checkBox_nullableDatePickerPlati_do.Text = "plati_do"; this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true; this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // nullableDatePickerPlati_do
        // 
        this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do"; this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68); this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21); this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelPlati_doError
        // 
        this.labelPlati_doError.Name = "labelPlati_doError"; this.labelPlati_doError.Location = new System.Drawing.Point(457, 68); this.labelPlati_doError.Size = new System.Drawing.Size(150, 21); this.labelPlati_doError.AutoEllipsis = true; this.labelPlati_doError.ForeColor = System.Drawing.Color.Red; this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxPoradi
        // 
        this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi"; this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89); this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21); this.checkBox_textBoxPoradi.Text = "poradi"; this.checkBox_textBoxPoradi.AutoEllipsis = true; this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí"); this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxPoradi
        // 
        this.textBoxPoradi.Name = "textBoxPoradi"; this.textBoxPoradi.Location = new System.Drawing.Point(156, 89); this.textBoxPoradi.Size = new System.Drawing.Size(300, 21); this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxPoradi.SetToolTip("Logické pořadí"); this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelPoradiError
        // 
        this.labelPoradiError.Name = "labelPoradiError"; this.labelPoradiError.Location = new System.Drawing.Point(457, 89); this.labelPoradiError.Size = new System.Drawing.Size(150, 21); this.labelPoradiError.AutoEllipsis = true; this.labelPoradiError.ForeColor = System.Drawing.Color.Red; this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxZdravotnicke_zarizeni_kod
        // 
        this.checkBox_textBoxZdravotnicke_zarizeni_kod.Name = "checkBox_textBoxZdravotnicke_zarizeni_kod"; this.checkBox_textBoxZdravotnicke_zarizeni_kod.Location = new System.Drawing.Point(5, 110); this.checkBox_textBoxZdravotnicke_zarizeni_kod.Size = new System.Drawing.Size(150, 21); this.checkBox_textBoxZdravotnicke_zarizeni_kod.Text = "zdravotnicke_zarizeni_kod"; this.checkBox_textBoxZdravotnicke_zarizeni_kod.AutoEllipsis = true; this.checkBox_textBoxZdravotnicke_zarizeni_kod.SetToolTip("Kód zdravotnického zařízení IČO + PČZ"); this.checkBox_textBoxZdravotnicke_zarizeni_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_textBoxZdravotnicke_zarizeni_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxZdravotnicke_zarizeni_kod
        // 
        this.textBoxZdravotnicke_zarizeni_kod.Name = "textBoxZdravotnicke_zarizeni_kod"; this.textBoxZdravotnicke_zarizeni_kod.Location = new System.Drawing.Point(156, 110); this.textBoxZdravotnicke_zarizeni_kod.Size = new System.Drawing.Size(300, 21); this.textBoxZdravotnicke_zarizeni_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxZdravotnicke_zarizeni_kod.SetToolTip("Kód zdravotnického zařízení IČO + PČZ"); this.textBoxZdravotnicke_zarizeni_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxZdravotnicke_zarizeni_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelZdravotnicke_zarizeni_kodError
        // 
        this.labelZdravotnicke_zarizeni_kodError.Name = "labelZdravotnicke_zarizeni_kodError"; this.labelZdravotnicke_zarizeni_kodError.Location = new System.Drawing.Point(457, 110); this.labelZdravotnicke_zarizeni_kodError.Size = new System.Drawing.Size(150, 21); this.labelZdravotnicke_zarizeni_kodError.AutoEllipsis = true; this.labelZdravotnicke_zarizeni_kodError.ForeColor = System.Drawing.Color.Red; this.labelZdravotnicke_zarizeni_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelZdravotnicke_zarizeni_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxPcdp
        // 
        this.checkBox_textBoxPcdp.Name = "checkBox_textBoxPcdp"; this.checkBox_textBoxPcdp.Location = new System.Drawing.Point(5, 131); this.checkBox_textBoxPcdp.Size = new System.Drawing.Size(150, 21); this.checkBox_textBoxPcdp.Text = "pcdp"; this.checkBox_textBoxPcdp.AutoEllipsis = true; this.checkBox_textBoxPcdp.SetToolTip("Pořadové číslo detašovaného pracoviště"); this.checkBox_textBoxPcdp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_textBoxPcdp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxPcdp
        // 
        this.textBoxPcdp.Name = "textBoxPcdp"; this.textBoxPcdp.Location = new System.Drawing.Point(156, 131); this.textBoxPcdp.Size = new System.Drawing.Size(300, 21); this.textBoxPcdp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxPcdp.SetToolTip("Pořadové číslo detašovaného pracoviště"); this.textBoxPcdp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxPcdp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelPcdpError
        // 
        this.labelPcdpError.Name = "labelPcdpError"; this.labelPcdpError.Location = new System.Drawing.Point(457, 131); this.labelPcdpError.Size = new System.Drawing.Size(150, 21); this.labelPcdpError.AutoEllipsis = true; this.labelPcdpError.ForeColor = System.Drawing.Color.Red; this.labelPcdpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelPcdpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxCis_oddeleni_kod
        // 
        this.checkBox_textBoxCis_oddeleni_kod.Name = "checkBox_textBoxCis_oddeleni_kod"; this.checkBox_textBoxCis_oddeleni_kod.Location = new System.Drawing.Point(5, 152); this.checkBox_textBoxCis_oddeleni_kod.Size = new System.Drawing.Size(150, 21); this.checkBox_textBoxCis_oddeleni_kod.Text = "cis_oddeleni_kod"; this.checkBox_textBoxCis_oddeleni_kod.AutoEllipsis = true; this.checkBox_textBoxCis_oddeleni_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_textBoxCis_oddeleni_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxCis_oddeleni_kod
        // 
        this.textBoxCis_oddeleni_kod.Name = "textBoxCis_oddeleni_kod"; this.textBoxCis_oddeleni_kod.Location = new System.Drawing.Point(156, 152); this.textBoxCis_oddeleni_kod.Size = new System.Drawing.Size(300, 21); this.textBoxCis_oddeleni_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxCis_oddeleni_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxCis_oddeleni_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelCis_oddeleni_kodError
        // 
        this.labelCis_oddeleni_kodError.Name = "labelCis_oddeleni_kodError"; this.labelCis_oddeleni_kodError.Location = new System.Drawing.Point(457, 152); this.labelCis_oddeleni_kodError.Size = new System.Drawing.Size(150, 21); this.labelCis_oddeleni_kodError.AutoEllipsis = true; this.labelCis_oddeleni_kodError.ForeColor = System.Drawing.Color.Red; this.labelCis_oddeleni_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelCis_oddeleni_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxPoradove_cislo_oddeleni_kod
        // 
        this.checkBox_textBoxPoradove_cislo_oddeleni_kod.Name = "checkBox_textBoxPoradove_cislo_oddeleni_kod"; this.checkBox_textBoxPoradove_cislo_oddeleni_kod.Location = new System.Drawing.Point(5, 173); this.checkBox_textBoxPoradove_cislo_oddeleni_kod.Size = new System.Drawing.Size(150, 21); this.checkBox_textBoxPoradove_cislo_oddeleni_kod.Text = "poradove_cislo_oddeleni_kod"; this.checkBox_textBoxPoradove_cislo_oddeleni_kod.AutoEllipsis = true; this.checkBox_textBoxPoradove_cislo_oddeleni_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_textBoxPoradove_cislo_oddeleni_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxPoradove_cislo_oddeleni_kod
        // 
        this.textBoxPoradove_cislo_oddeleni_kod.Name = "textBoxPoradove_cislo_oddeleni_kod"; this.textBoxPoradove_cislo_oddeleni_kod.Location = new System.Drawing.Point(156, 173); this.textBoxPoradove_cislo_oddeleni_kod.Size = new System.Drawing.Size(300, 21); this.textBoxPoradove_cislo_oddeleni_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxPoradove_cislo_oddeleni_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxPoradove_cislo_oddeleni_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelPoradove_cislo_oddeleni_kodError
        // 
        this.labelPoradove_cislo_oddeleni_kodError.Name = "labelPoradove_cislo_oddeleni_kodError"; this.labelPoradove_cislo_oddeleni_kodError.Location = new System.Drawing.Point(457, 173); this.labelPoradove_cislo_oddeleni_kodError.Size = new System.Drawing.Size(150, 21); this.labelPoradove_cislo_oddeleni_kodError.AutoEllipsis = true; this.labelPoradove_cislo_oddeleni_kodError.ForeColor = System.Drawing.Color.Red; this.labelPoradove_cislo_oddeleni_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelPoradove_cislo_oddeleni_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxCislo_pracoviste_kod
        // 
        this.checkBox_textBoxCislo_pracoviste_kod.Name = "checkBox_textBoxCislo_pracoviste_kod"; this.checkBox_textBoxCislo_pracoviste_kod.Location = new System.Drawing.Point(5, 194); this.checkBox_textBoxCislo_pracoviste_kod.Size = new System.Drawing.Size(150, 21); this.checkBox_textBoxCislo_pracoviste_kod.Text = "cislo_pracoviste_kod"; this.checkBox_textBoxCislo_pracoviste_kod.AutoEllipsis = true; this.checkBox_textBoxCislo_pracoviste_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_textBoxCislo_pracoviste_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxCislo_pracoviste_kod
        // 
        this.textBoxCislo_pracoviste_kod.Name = "textBoxCislo_pracoviste_kod"; this.textBoxCislo_pracoviste_kod.Location = new System.Drawing.Point(156, 194); this.textBoxCislo_pracoviste_kod.Size = new System.Drawing.Size(300, 21); this.textBoxCislo_pracoviste_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxCislo_pracoviste_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxCislo_pracoviste_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelCislo_pracoviste_kodError
        // 
        this.labelCislo_pracoviste_kodError.Name = "labelCislo_pracoviste_kodError"; this.labelCislo_pracoviste_kodError.Location = new System.Drawing.Point(457, 194); this.labelCislo_pracoviste_kodError.Size = new System.Drawing.Size(150, 21); this.labelCislo_pracoviste_kodError.AutoEllipsis = true; this.labelCislo_pracoviste_kodError.ForeColor = System.Drawing.Color.Red; this.labelCislo_pracoviste_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelCislo_pracoviste_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxDruh_zarizeni_kod
        // 
        this.checkBox_textBoxDruh_zarizeni_kod.Name = "checkBox_textBoxDruh_zarizeni_kod"; this.checkBox_textBoxDruh_zarizeni_kod.Location = new System.Drawing.Point(5, 215); this.checkBox_textBoxDruh_zarizeni_kod.Size = new System.Drawing.Size(150, 21); this.checkBox_textBoxDruh_zarizeni_kod.Text = "druh_zarizeni_kod"; this.checkBox_textBoxDruh_zarizeni_kod.AutoEllipsis = true; this.checkBox_textBoxDruh_zarizeni_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_textBoxDruh_zarizeni_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxDruh_zarizeni_kod
        // 
        this.textBoxDruh_zarizeni_kod.Name = "textBoxDruh_zarizeni_kod"; this.textBoxDruh_zarizeni_kod.Location = new System.Drawing.Point(156, 215); this.textBoxDruh_zarizeni_kod.Size = new System.Drawing.Size(300, 21); this.textBoxDruh_zarizeni_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxDruh_zarizeni_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxDruh_zarizeni_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelDruh_zarizeni_kodError
        // 
        this.labelDruh_zarizeni_kodError.Name = "labelDruh_zarizeni_kodError"; this.labelDruh_zarizeni_kodError.Location = new System.Drawing.Point(457, 215); this.labelDruh_zarizeni_kodError.Size = new System.Drawing.Size(150, 21); this.labelDruh_zarizeni_kodError.AutoEllipsis = true; this.labelDruh_zarizeni_kodError.ForeColor = System.Drawing.Color.Red; this.labelDruh_zarizeni_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelDruh_zarizeni_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // userControlCiselnikZdravotnickeOddeleniVetaType
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(610, 241);
        this.Controls.Add(label_textBoxKod);
        this.Controls.Add(textBoxKod);
        this.Controls.Add(labelKodError);
        this.Controls.Add(label_textBoxPopis);
        this.Controls.Add(textBoxPopis);
        this.Controls.Add(labelPopisError);
        this.Controls.Add(checkBox_nullableDatePickerPlati_od);
        this.Controls.Add(nullableDatePickerPlati_od);
        this.Controls.Add(labelPlati_odError);
        this.Controls.Add(checkBox_nullableDatePickerPlati_do);
        this.Controls.Add(nullableDatePickerPlati_do);
        this.Controls.Add(labelPlati_doError);
        this.Controls.Add(checkBox_textBoxPoradi);
        this.Controls.Add(textBoxPoradi);
        this.Controls.Add(labelPoradiError);
        this.Controls.Add(checkBox_textBoxZdravotnicke_zarizeni_kod);
        this.Controls.Add(textBoxZdravotnicke_zarizeni_kod);
        this.Controls.Add(labelZdravotnicke_zarizeni_kodError);
        this.Controls.Add(checkBox_textBoxPcdp);
        this.Controls.Add(textBoxPcdp);
        this.Controls.Add(labelPcdpError);
        this.Controls.Add(checkBox_textBoxCis_oddeleni_kod);
        this.Controls.Add(textBoxCis_oddeleni_kod);
        this.Controls.Add(labelCis_oddeleni_kodError);
        this.Controls.Add(checkBox_textBoxPoradove_cislo_oddeleni_kod);
        this.Controls.Add(textBoxPoradove_cislo_oddeleni_kod);
        this.Controls.Add(labelPoradove_cislo_oddeleni_kodError);
        this.Controls.Add(checkBox_textBoxCislo_pracoviste_kod);
        this.Controls.Add(textBoxCislo_pracoviste_kod);
        this.Controls.Add(labelCislo_pracoviste_kodError);
        this.Controls.Add(checkBox_textBoxDruh_zarizeni_kod);
        this.Controls.Add(textBoxDruh_zarizeni_kod);
        this.Controls.Add(labelDruh_zarizeni_kodError);
        this.Name = "userControlCiselnikZdravotnickeOddeleniVetaType";
        this.Text = "userControlCiselnikZdravotnickeOddeleniVetaType";
        this.ResumeLayout(false);
    }

    // for debugging

    public override string ToString() {
        // Converts each control to text with + "", so a null field becomes an empty string. The
        // Where filter removes those before the remaining texts are joined with ", ".
        return new string[] { components + "", label_textBoxKod + "", textBoxKod + "", labelKodError + "", label_textBoxPopis + "", textBoxPopis + "", labelPopisError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + "", checkBox_textBoxPoradi + "", textBoxPoradi + "", labelPoradiError + "", checkBox_textBoxZdravotnicke_zarizeni_kod + "", textBoxZdravotnicke_zarizeni_kod + "", labelZdravotnicke_zarizeni_kodError + "", checkBox_textBoxPcdp + "", textBoxPcdp + "", labelPcdpError + "", checkBox_textBoxCis_oddeleni_kod + "", textBoxCis_oddeleni_kod + "", labelCis_oddeleni_kodError + "", checkBox_textBoxPoradove_cislo_oddeleni_kod + "", textBoxPoradove_cislo_oddeleni_kod + "", labelPoradove_cislo_oddeleni_kodError + "", checkBox_textBoxCislo_pracoviste_kod + "", textBoxCislo_pracoviste_kod + "", labelCislo_pracoviste_kodError + "", checkBox_textBoxDruh_zarizeni_kod + "", textBoxDruh_zarizeni_kod + "", labelDruh_zarizeni_kodError + "" }.Where(o => o != "").Join(", ");
    }
}}
