/*
 * Keeps an estavVetaType model and this control's inputs in step in both directions. BindExact
 * copies each model field into its control and shows that field's validation result. It then
 * attaches handlers that write edits back to the model and revalidate, plus a PropertyChanged
 * handler that pushes model changes back into the controls. Every field except klic has a
 * checkbox. Unchecking it stores null in the model, disables or hides the input, and hides the
 * error label. Checking it copies the input's current value into the model. The designer's
 * InitializeComponent must run before BindExact, which the constructor ensures.
 */
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4 {
  public partial class UserControlEstavVetaType : UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// Only BindExact sets this. Every handler reads this property when it runs instead of
    /// capturing a model, so all attached handlers act on whichever model was bound last.
    /// </summary>
    public estavVetaType Model { get; set; }
    /// <summary>
    /// Hands the bound model to the base class as the object to validate. It is null until the
    /// first bind with a non-null model.
    /// </summary>
    public override IValidatable Validatable { get {return Model;} }

    ValidationProfile profile;
    /// <summary>
    /// This class only stores the profile; it never reads it itself.
    /// </summary>
    public override ValidationProfile Profile { get {return profile;} set {profile = value;} }

    /// <summary>
    /// Convenience constructor for the Visual Studio forms designer.
    /// </summary>
    public UserControlEstavVetaType() {
      // Creates and places every control, so BindExact can later fill and hook them.
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      // The explicit cast throws InvalidCastException for any other IValidatable type. A null
      // argument passes through to BindExact.
      BindExact((estavVetaType) model);
    }

    public void BindExact(estavVetaType model) {
      // Binding the same instance again returns here, so that model's handlers are not attached
      // twice. Model starts as null, so a first call with null also returns here. Any later call
      // with null fails on the next Model access, so callers must pass a non-null model.
      if(Model == model) return;
      Model = model;
      // Each field follows the same order: show its validation, copy the model value into the
      // control, set the checkbox, then attach handlers. Filling the control before attaching
      // handlers keeps the initial fill from writing back into the model.
      SetValidationResult(Model.ValidateKlic, labelKlicError);
      textBoxKlic.Text = Model.klic;
      textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
      textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
      SetValidationResult(Model.ValidateNazev, labelNazevError);
      textBoxNazev.Text = Model.nazev;
      // The chained assignment gives the checkbox and the box's Enabled flag the same bool. It
      // runs before CheckedChanged is hooked, so the initial state does not copy Text into the
      // model.
      checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
      textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
      // TextChanged and KeyUp both call the same handler. It recomputes only from the current
      // text, so running it twice for one keystroke gives the same model value.
      textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
      checkBox_textBoxNazev.CheckedChanged += (e,o) => {
        // An unchecked field hides its error label as well as disabling input, so a null optional
        // value shows no error.
        labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
        if (checkBox_textBoxNazev.Checked) {
          // Checking with an empty box stores "" rather than null. The text handler, by contrast,
          // maps "" to null.
          Model.nazev = textBoxNazev.Text;
          textBoxNazev.Select();
        } else {Model.nazev = null;}
      };
      // This repeats the earlier assignment after the handler is attached. The value equals what
      // was already set, so no CheckedChanged follows.
      checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
      SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
      textBoxE_ccode.Text = Model.e_ccode;
      checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;
      textBoxE_ccode.TextChanged += (o, e) => TextBoxE_ccodeChanged();
      textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
      checkBox_textBoxE_ccode.CheckedChanged += (e,o) => {
        labelE_ccodeError.Visible = textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked;
        if (checkBox_textBoxE_ccode.Checked) {
          Model.e_ccode = textBoxE_ccode.Text;
          textBoxE_ccode.Select();
        } else {Model.e_ccode = null;}
      };
      checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;
      SetValidationResult(Model.ValidateE_desc, labelE_descError);
      textBoxE_desc.Text = Model.e_desc;
      checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;
      textBoxE_desc.TextChanged += (o, e) => TextBoxE_descChanged();
      textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
      checkBox_textBoxE_desc.CheckedChanged += (e,o) => {
        labelE_descError.Visible = textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked;
        if (checkBox_textBoxE_desc.Checked) {
          Model.e_desc = textBoxE_desc.Text;
          textBoxE_desc.Select();
        } else {Model.e_desc = null;}
      };
      checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;
      SetValidationResult(Model.ValidateE_csid, labelE_csidError);
      textBoxE_csid.Text = Model.e_csid;
      checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;
      textBoxE_csid.TextChanged += (o, e) => TextBoxE_csidChanged();
      textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
      checkBox_textBoxE_csid.CheckedChanged += (e,o) => {
        labelE_csidError.Visible = textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked;
        if (checkBox_textBoxE_csid.Checked) {
          Model.e_csid = textBoxE_csid.Text;
          textBoxE_csid.Select();
        } else {Model.e_csid = null;}
      };
      checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;
      SetValidationResult(Model.ValidateE_csver, labelE_csverError);
      textBoxE_csver.Text = Model.e_csver;
      checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;
      textBoxE_csver.TextChanged += (o, e) => TextBoxE_csverChanged();
      textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
      checkBox_textBoxE_csver.CheckedChanged += (e,o) => {
        labelE_csverError.Visible = textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked;
        if (checkBox_textBoxE_csver.Checked) {
          Model.e_csver = textBoxE_csver.Text;
          textBoxE_csver.Select();
        } else {Model.e_csver = null;}
      };
      checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // The picker's Value is assigned only when the model has a date. Otherwise the picker keeps
      // its own starting value and is hidden just below.
      if(Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
      // Date pickers are shown or hidden through Visible, where text fields use Enabled.
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
      nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
      checkBox_nullableDatePickerPlati_od.CheckedChanged += (e,o) => {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        if (checkBox_nullableDatePickerPlati_od.Checked) {
          // Checking copies whatever the picker holds. A date that started as null therefore takes
          // the picker's starting value.
          Model.plati_od = nullableDatePickerPlati_od.Value;
          nullableDatePickerPlati_od.Select();
        } else {Model.plati_od = null;}
      };
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if(Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
      nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
      checkBox_nullableDatePickerPlati_do.CheckedChanged += (e,o) => {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (checkBox_nullableDatePickerPlati_do.Checked) {
          Model.plati_do = nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        } else {Model.plati_do = null;}
      };
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      textBoxPoradi.Text = Model.poradi;
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
      textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
      textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
      checkBox_textBoxPoradi.CheckedChanged += (e,o) => {
        labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
        if (checkBox_textBoxPoradi.Checked) {
          Model.poradi = textBoxPoradi.Text;
          textBoxPoradi.Select();
        } else {Model.poradi = null;}
      };
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
      SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
      // As with the dates, the numeric box keeps its own value when the model's is null, but it is
      // disabled rather than hidden.
      if(Model.ne_epscis != null) nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis.Value;
      checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis != null;
      nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
      nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
      checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e,o) => {
        labelNe_epscisError.Visible = nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
        if (checkBox_nullableBigIntegerTextBoxNe_epscis.Checked) {
          Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
          nullableBigIntegerTextBoxNe_epscis.Select();
        } else {Model.ne_epscis = null;}
      };
      checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis != null;
      SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
      if(Model.ne_dasta != null) nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta.Value;
      checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta != null;
      nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
      nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
      checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e,o) => {
        labelNe_dastaError.Visible = nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
        if (checkBox_nullableBigIntegerTextBoxNe_dasta.Checked) {
          Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
          nullableBigIntegerTextBoxNe_dasta.Select();
        } else {Model.ne_dasta = null;}
      };
      checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta != null;
      // Pushes model changes made elsewhere into the matching control and revalidates that field.
      // A property name not listed here updates nothing.
      Model.PropertyChanged += (o, e) => { switch (e.PropertyName) {
        case "klic":
          textBoxKlic.Text = Model.klic;
          SetValidationResult(Model.ValidateKlic, labelKlicError);
          break;
        case "nazev":
          textBoxNazev.Text = Model.nazev;
          SetValidationResult(Model.ValidateNazev, labelNazevError);
          break;
        case "e_ccode":
          textBoxE_ccode.Text = Model.e_ccode;
          SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
          break;
        case "e_desc":
          textBoxE_desc.Text = Model.e_desc;
          SetValidationResult(Model.ValidateE_desc, labelE_descError);
          break;
        case "e_csid":
          textBoxE_csid.Text = Model.e_csid;
          SetValidationResult(Model.ValidateE_csid, labelE_csidError);
          break;
        case "e_csver":
          textBoxE_csver.Text = Model.e_csver;
          SetValidationResult(Model.ValidateE_csver, labelE_csverError);
          break;
        case "plati_od":
          // Here the picker takes the nullable value directly, while the bind step above skips the
          // assignment when the value is null.
          nullableDatePickerPlati_od.Value = Model.plati_od;
          SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
          break;
        case "plati_do":
          nullableDatePickerPlati_do.Value = Model.plati_do;
          SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
          break;
        case "poradi":
          textBoxPoradi.Text = Model.poradi;
          SetValidationResult(Model.ValidatePoradi, labelPoradiError);
          break;
        case "ne_epscis":
          nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
          SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
          break;
        case "ne_dasta":
          nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
          SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
          break;
      }};
      // Layout runs once every Visible and Enabled flag has its final value.
      VerticalFlowLayout.DoLayout(this);
      // This is called last, after every handler is attached.
      this.OnBound();
    }

    public void TextBoxKlicChanged() {
      // An empty box stores null. Klic has no checkbox, so the box stays enabled whatever its
      // value.
      Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
      SetValidationResult(Model.ValidateKlic, labelKlicError);
    }

    public void TextBoxNazevChanged() {
      Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
      // Clearing the box unchecks its checkbox. Example: deleting the last character gives "" →
      // null → Checked false, and that handler disables the box, hides the error label and sets
      // nazev to null again. Typing into an enabled box finds Checked already true, so no event
      // fires.
      checkBox_textBoxNazev.Checked = Model.nazev != null;
      SetValidationResult(Model.ValidateNazev, labelNazevError);
    }

    public void TextBoxE_ccodeChanged() {
      // Same rule as nazev: "" becomes null, and null unchecks and disables the box.
      Model.e_ccode = textBoxE_ccode.Text == "" ? null : textBoxE_ccode.Text;
      checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
      SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
    }

    public void TextBoxE_descChanged() {
      Model.e_desc = textBoxE_desc.Text == "" ? null : textBoxE_desc.Text;
      checkBox_textBoxE_desc.Checked = Model.e_desc != null;
      SetValidationResult(Model.ValidateE_desc, labelE_descError);
    }

    public void TextBoxE_csidChanged() {
      Model.e_csid = textBoxE_csid.Text == "" ? null : textBoxE_csid.Text;
      checkBox_textBoxE_csid.Checked = Model.e_csid != null;
      SetValidationResult(Model.ValidateE_csid, labelE_csidError);
    }

    public void TextBoxE_csverChanged() {
      Model.e_csver = textBoxE_csver.Text == "" ? null : textBoxE_csver.Text;
      checkBox_textBoxE_csver.Checked = Model.e_csver != null;
      SetValidationResult(Model.ValidateE_csver, labelE_csverError);
    }

    public void NullableDatePickerPlati_odChanged() {
      // The picker's nullable Value goes straight into the model. A null value unchecks the box,
      // whose handler then hides the picker and its error label.
      Model.plati_od = nullableDatePickerPlati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }

    public void NullableDatePickerPlati_doChanged() {
      Model.plati_do = nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }

    public void TextBoxPoradiChanged() {
      // Same mapping as the other text fields: "" becomes null, and null unchecks and disables the
      // box.
      Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
      checkBox_textBoxPoradi.Checked = Model.poradi != null;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }

    public void NullableBigIntegerTextBoxNe_epscisChanged() {
      // The box's nullable Value is copied as it is. Null unchecks the checkbox, whose handler
      // disables the box and hides its error label.
      Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
      checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
      SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
    }

    public void NullableBigIntegerTextBoxNe_dastaChanged() {
      // This works the same way as ne_epscis, using the ne_dasta box, checkbox and error label.
      Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
      checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
      SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
    }
  }
}
