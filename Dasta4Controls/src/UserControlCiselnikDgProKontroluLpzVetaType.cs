/*
 * Edits one ciselnikDgProKontroluLpzVetaType record in a WinForms control with one row per field:
 * a caption (a Label for kod, a CheckBox for each other field), an editor and a red error label.
 * The constructor calls InitializeComponent, which creates and places every control. Bind or
 * BindExact then attaches a record, fills the editors and wires events in both directions. Edits
 * pass through the Changed methods into the model and are revalidated with SetValidationResult.
 * Model changes come back through one PropertyChanged delegate, kept in a field so the next bind
 * can detach it.
 */
using Dasta4.Uzis;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
  /// <summary>
  /// Editor for one ciselnikDgProKontroluLpzVetaType record. kod is always shown with a plain
  /// label. Every other field has a checkbox that decides whether the value is present: unchecked
  /// means null in the model.
  /// </summary>
  public class UserControlCiselnikDgProKontroluLpzVetaType : UserControlBaseWithCtx<Ctx> {

    public IContainer components;

    /// <summary>
    /// kod's caption is a Label, so nothing can switch kod off. The only way to make kod null is to
    /// empty its box.
    /// </summary>
    public Label label_textBoxKod;
    public TextBox textBoxKod;
    public Label labelKodError;

    /// <summary>
    /// For naz and each field after it, the CheckedChanged handler set in BindExact keeps the
    /// editor's Enabled (Visible for the two date pickers) and the error label's Visible equal to
    /// Checked.
    /// </summary>
    public CheckBox checkBox_textBoxNaz;
    public TextBox textBoxNaz;
    public Label labelNazError;

    public CheckBox checkBox_textBoxZnak;
    public TextBox textBoxZnak;
    public Label labelZnakError;

    public CheckBox checkBox_textBoxDgzakl;
    public TextBox textBoxDgzakl;
    public Label labelDgzaklError;

    public CheckBox checkBox_textBoxPohlav;
    public TextBox textBoxPohlav;
    public Label labelPohlavError;

    public CheckBox checkBox_textBoxVekod;
    public TextBox textBoxVekod;
    public Label labelVekodError;

    public CheckBox checkBox_textBoxVekdo;
    public TextBox textBoxVekdo;
    public Label labelVekdoError;

    public CheckBox checkBox_textBoxDusled_p;
    public TextBox textBoxDusled_p;
    public Label labelDusled_pError;

    public CheckBox checkBox_textBoxDusled_v;
    public TextBox textBoxDusled_v;
    public Label labelDusled_vError;

    public CheckBox checkBox_textBoxVyskyt;
    public TextBox textBoxVyskyt;
    public Label labelVyskytError;

    public CheckBox checkBox_textBoxNejasna;
    public TextBox textBoxNejasna;
    public Label labelNejasnaError;

    public CheckBox checkBox_textBoxSkupla8;
    public TextBox textBoxSkupla8;
    public Label labelSkupla8Error;

    public CheckBox checkBox_nullableDatePickerPlati_od;
    public NullableDatePicker nullableDatePickerPlati_od;
    public Label labelPlati_odError;

    public CheckBox checkBox_nullableDatePickerPlati_do;
    public NullableDatePicker nullableDatePickerPlati_do;
    public Label labelPlati_doError;

    /// <summary>
    /// This is the record every handler acts on. Handlers read it through Model each time they
    /// fire, so replacing it redirects all of them.
    /// </summary>
    ciselnikDgProKontroluLpzVetaType _model;
    /// <summary>
    /// Holds the exact delegate given to PropertyChanged. Removing an event handler needs that same
    /// delegate instance, and a newly written lambda would be a different one. This field is what
    /// lets BindExact detach from the previous record.
    /// </summary>
    private PropertyChangedEventHandler _modelPropertyChanged;
    /// <summary>
    /// Setting Model directly neither moves the PropertyChanged handler nor refreshes the controls.
    /// It also blocks later binding: after Model = x, a call to BindExact(x) sees the same instance
    /// and returns without doing anything.
    /// </summary>
    public ciselnikDgProKontroluLpzVetaType Model {
      get => _model;
      set => _model = value;
    }

    /// <summary>
    /// Validation runs against the bound record itself, so this returns null until Bind has been
    /// called.
    /// </summary>
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }

    private ValidationProfile _profile;
    public override ValidationProfile Profile {
      get => _profile;
      set => _profile = value;
    }

    public UserControlCiselnikDgProKontroluLpzVetaType() {
      // This must run before Bind, because BindExact writes into the controls created here. The
      // client area matches the grid: the last row starts at y = 278 and is 21 high, so it ends at
      // 299, and 299 plus 5 of bottom padding gives the height of 304.
      InitializeComponent();
    }

    /// <summary>
    /// A model of any other type makes the cast throw InvalidCastException. A null passes the cast,
    /// and it is then a no-op only while nothing is bound, because BindExact returns early when
    /// Model is already null.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((ciselnikDgProKontroluLpzVetaType)model);
    }

    /// <summary>
    /// Copies the model into the controls, then wires both directions: control to model through the
    /// Changed methods, and model to control through PropertyChanged. Within each field, the
    /// initial values are set before the handlers are attached, so loading them does not write back
    /// into the model.
    /// </summary>
    public void BindExact(ciselnikDgProKontroluLpzVetaType model) {
      // Binding the same instance again is a no-op. This keeps a second set of handlers from being
      // attached to an unchanged model.
      if (Model == model) return;
      // Only a previously bound record is detached. On the first bind Model is null and this step
      // is skipped. Without it, edits made to an old record would keep rewriting these controls.
      if (Model != null) Model.PropertyChanged -= _modelPropertyChanged;
      // Model is assigned before any control is filled. The handlers below read Model when they
      // fire instead of capturing the parameter, so all of them act on the record set here.
      Model = model;

      // The error label is filled from the current model state before any edit, so a loaded record
      // shows its errors at once.
      SetValidationResult(Model.ValidateKod, labelKodError);
      // Setting a TextBox's Text to null leaves the box empty, so a null kod shows as an empty
      // box.
      textBoxKod.Text = Model.kod;

      // KeyUp is handled as well as TextChanged, so the model and error label are refreshed on
      // every key release, even when the text did not change.
      textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
      textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();


      SetValidationResult(Model.ValidateNaz, labelNazError);
      textBoxNaz.Text = Model.naz;
      // The checkbox is checked exactly when the value is non-null. An empty string in the model
      // still counts as present here, although editing the box turns empty text into null.
      textBoxNaz.Enabled = checkBox_textBoxNaz.Checked = Model.naz != null;

      textBoxNaz.TextChanged += (o, e) => TextBoxNazChanged();
      textBoxNaz.KeyUp += (o, e) => TextBoxNazChanged();

      // Checking copies the box text into the model, even when it is empty, and moves focus to the
      // box. Unchecking sets the model to null and hides the error label, so no error is shown for
      // an absent value.
      checkBox_textBoxNaz.CheckedChanged += (e, o) => {
        // Checking shows the error label again without revalidating. The label therefore shows
        // whatever text it held when the box was unchecked.
        labelNazError.Visible = textBoxNaz.Enabled = checkBox_textBoxNaz.Checked;
        // This handler also runs when code sets Checked, not only on a click. For example, when
        // TextBoxNazChanged sets Checked from false to true, control lands here: the box text is
        // written into naz a second time and focus moves to the box.
        if (checkBox_textBoxNaz.Checked) { Model.naz = textBoxNaz.Text; textBoxNaz.Select(); }
        else Model.naz = null;
      };
      // The checkbox already holds this state from the assignment above. CheckBox raises
      // CheckedChanged only when the value actually changes, so this line does not fire the
      // handler just attached.
      textBoxNaz.Enabled = checkBox_textBoxNaz.Checked = Model.naz != null;


      // The blocks for znak through skupla8 repeat the naz block with only the names changed. A
      // change to one block has to be made in each of them to keep the fields behaving alike.
      SetValidationResult(Model.ValidateZnak, labelZnakError);
      textBoxZnak.Text = Model.znak;
      textBoxZnak.Enabled = checkBox_textBoxZnak.Checked = Model.znak != null;

      textBoxZnak.TextChanged += (o, e) => TextBoxZnakChanged();
      textBoxZnak.KeyUp += (o, e) => TextBoxZnakChanged();

      checkBox_textBoxZnak.CheckedChanged += (e, o) => {
        labelZnakError.Visible = textBoxZnak.Enabled = checkBox_textBoxZnak.Checked;
        if (checkBox_textBoxZnak.Checked) { Model.znak = textBoxZnak.Text; textBoxZnak.Select(); }
        else Model.znak = null;
      };
      textBoxZnak.Enabled = checkBox_textBoxZnak.Checked = Model.znak != null;


      SetValidationResult(Model.ValidateDgzakl, labelDgzaklError);
      textBoxDgzakl.Text = Model.dgzakl;
      textBoxDgzakl.Enabled = checkBox_textBoxDgzakl.Checked = Model.dgzakl != null;

      textBoxDgzakl.TextChanged += (o, e) => TextBoxDgzaklChanged();
      textBoxDgzakl.KeyUp += (o, e) => TextBoxDgzaklChanged();

      checkBox_textBoxDgzakl.CheckedChanged += (e, o) => {
        labelDgzaklError.Visible = textBoxDgzakl.Enabled = checkBox_textBoxDgzakl.Checked;
        if (checkBox_textBoxDgzakl.Checked) { Model.dgzakl = textBoxDgzakl.Text; textBoxDgzakl.Select(); }
        else Model.dgzakl = null;
      };
      textBoxDgzakl.Enabled = checkBox_textBoxDgzakl.Checked = Model.dgzakl != null;


      SetValidationResult(Model.ValidatePohlav, labelPohlavError);
      textBoxPohlav.Text = Model.pohlav;
      textBoxPohlav.Enabled = checkBox_textBoxPohlav.Checked = Model.pohlav != null;

      textBoxPohlav.TextChanged += (o, e) => TextBoxPohlavChanged();
      textBoxPohlav.KeyUp += (o, e) => TextBoxPohlavChanged();

      checkBox_textBoxPohlav.CheckedChanged += (e, o) => {
        labelPohlavError.Visible = textBoxPohlav.Enabled = checkBox_textBoxPohlav.Checked;
        if (checkBox_textBoxPohlav.Checked) { Model.pohlav = textBoxPohlav.Text; textBoxPohlav.Select(); }
        else Model.pohlav = null;
      };
      textBoxPohlav.Enabled = checkBox_textBoxPohlav.Checked = Model.pohlav != null;


      SetValidationResult(Model.ValidateVekod, labelVekodError);
      textBoxVekod.Text = Model.vekod;
      textBoxVekod.Enabled = checkBox_textBoxVekod.Checked = Model.vekod != null;

      textBoxVekod.TextChanged += (o, e) => TextBoxVekodChanged();
      textBoxVekod.KeyUp += (o, e) => TextBoxVekodChanged();

      checkBox_textBoxVekod.CheckedChanged += (e, o) => {
        labelVekodError.Visible = textBoxVekod.Enabled = checkBox_textBoxVekod.Checked;
        if (checkBox_textBoxVekod.Checked) { Model.vekod = textBoxVekod.Text; textBoxVekod.Select(); }
        else Model.vekod = null;
      };
      textBoxVekod.Enabled = checkBox_textBoxVekod.Checked = Model.vekod != null;


      SetValidationResult(Model.ValidateVekdo, labelVekdoError);
      textBoxVekdo.Text = Model.vekdo;
      textBoxVekdo.Enabled = checkBox_textBoxVekdo.Checked = Model.vekdo != null;

      textBoxVekdo.TextChanged += (o, e) => TextBoxVekdoChanged();
      textBoxVekdo.KeyUp += (o, e) => TextBoxVekdoChanged();

      checkBox_textBoxVekdo.CheckedChanged += (e, o) => {
        labelVekdoError.Visible = textBoxVekdo.Enabled = checkBox_textBoxVekdo.Checked;
        if (checkBox_textBoxVekdo.Checked) { Model.vekdo = textBoxVekdo.Text; textBoxVekdo.Select(); }
        else Model.vekdo = null;
      };
      textBoxVekdo.Enabled = checkBox_textBoxVekdo.Checked = Model.vekdo != null;


      SetValidationResult(Model.ValidateDusled_p, labelDusled_pError);
      textBoxDusled_p.Text = Model.dusled_p;
      textBoxDusled_p.Enabled = checkBox_textBoxDusled_p.Checked = Model.dusled_p != null;

      textBoxDusled_p.TextChanged += (o, e) => TextBoxDusled_pChanged();
      textBoxDusled_p.KeyUp += (o, e) => TextBoxDusled_pChanged();

      checkBox_textBoxDusled_p.CheckedChanged += (e, o) => {
        labelDusled_pError.Visible = textBoxDusled_p.Enabled = checkBox_textBoxDusled_p.Checked;
        if (checkBox_textBoxDusled_p.Checked) { Model.dusled_p = textBoxDusled_p.Text; textBoxDusled_p.Select(); }
        else Model.dusled_p = null;
      };
      textBoxDusled_p.Enabled = checkBox_textBoxDusled_p.Checked = Model.dusled_p != null;


      SetValidationResult(Model.ValidateDusled_v, labelDusled_vError);
      textBoxDusled_v.Text = Model.dusled_v;
      textBoxDusled_v.Enabled = checkBox_textBoxDusled_v.Checked = Model.dusled_v != null;

      textBoxDusled_v.TextChanged += (o, e) => TextBoxDusled_vChanged();
      textBoxDusled_v.KeyUp += (o, e) => TextBoxDusled_vChanged();

      checkBox_textBoxDusled_v.CheckedChanged += (e, o) => {
        labelDusled_vError.Visible = textBoxDusled_v.Enabled = checkBox_textBoxDusled_v.Checked;
        if (checkBox_textBoxDusled_v.Checked) { Model.dusled_v = textBoxDusled_v.Text; textBoxDusled_v.Select(); }
        else Model.dusled_v = null;
      };
      textBoxDusled_v.Enabled = checkBox_textBoxDusled_v.Checked = Model.dusled_v != null;


      SetValidationResult(Model.ValidateVyskyt, labelVyskytError);
      textBoxVyskyt.Text = Model.vyskyt;
      textBoxVyskyt.Enabled = checkBox_textBoxVyskyt.Checked = Model.vyskyt != null;

      textBoxVyskyt.TextChanged += (o, e) => TextBoxVyskytChanged();
      textBoxVyskyt.KeyUp += (o, e) => TextBoxVyskytChanged();

      checkBox_textBoxVyskyt.CheckedChanged += (e, o) => {
        labelVyskytError.Visible = textBoxVyskyt.Enabled = checkBox_textBoxVyskyt.Checked;
        if (checkBox_textBoxVyskyt.Checked) { Model.vyskyt = textBoxVyskyt.Text; textBoxVyskyt.Select(); }
        else Model.vyskyt = null;
      };
      textBoxVyskyt.Enabled = checkBox_textBoxVyskyt.Checked = Model.vyskyt != null;


      SetValidationResult(Model.ValidateNejasna, labelNejasnaError);
      textBoxNejasna.Text = Model.nejasna;
      textBoxNejasna.Enabled = checkBox_textBoxNejasna.Checked = Model.nejasna != null;

      textBoxNejasna.TextChanged += (o, e) => TextBoxNejasnaChanged();
      textBoxNejasna.KeyUp += (o, e) => TextBoxNejasnaChanged();

      checkBox_textBoxNejasna.CheckedChanged += (e, o) => {
        labelNejasnaError.Visible = textBoxNejasna.Enabled = checkBox_textBoxNejasna.Checked;
        if (checkBox_textBoxNejasna.Checked) { Model.nejasna = textBoxNejasna.Text; textBoxNejasna.Select(); }
        else Model.nejasna = null;
      };
      textBoxNejasna.Enabled = checkBox_textBoxNejasna.Checked = Model.nejasna != null;


      SetValidationResult(Model.ValidateSkupla8, labelSkupla8Error);
      textBoxSkupla8.Text = Model.skupla8;
      textBoxSkupla8.Enabled = checkBox_textBoxSkupla8.Checked = Model.skupla8 != null;

      textBoxSkupla8.TextChanged += (o, e) => TextBoxSkupla8Changed();
      textBoxSkupla8.KeyUp += (o, e) => TextBoxSkupla8Changed();

      checkBox_textBoxSkupla8.CheckedChanged += (e, o) => {
        labelSkupla8Error.Visible = textBoxSkupla8.Enabled = checkBox_textBoxSkupla8.Checked;
        if (checkBox_textBoxSkupla8.Checked) { Model.skupla8 = textBoxSkupla8.Text; textBoxSkupla8.Select(); }
        else Model.skupla8 = null;
      };
      textBoxSkupla8.Enabled = checkBox_textBoxSkupla8.Checked = Model.skupla8 != null;


      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // When the date is null, the picker keeps whatever value it already had. It is only hidden,
      // not cleared.
      if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
      // Date fields toggle Visible rather than Enabled, unlike the text fields. An unchecked date
      // is therefore not shown at all.
      nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

      nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();

      checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        // Checking takes the picker's current value, which may be left over from an earlier state.
        // That value becomes plati_od immediately.
        if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
        else Model.plati_od = null;
      };
      nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;


      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      // The plati_do block follows the plati_od block line for line, including leaving the
      // picker's old value in place when the date is null.
      if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
      nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

      nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();

      checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
        else Model.plati_do = null;
      };
      nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;


      // Pushes changes made elsewhere in the model back into the controls and revalidates. Writing
      // the same text back does not raise TextChanged again, so a change that started in a text
      // box ends here instead of looping. The property names are matched as literal strings and
      // must equal the model's member names exactly.
      _modelPropertyChanged = (o, e) => {
        // Each branch returns after its match, so one notification updates exactly one field.
        // Names that match no branch are ignored.
        if (e.PropertyName == "kod") {
          // Example: when code sets kod to null, the box becomes empty. If the box held text,
          // TextChanged runs TextBoxKodChanged, which stores null again and validates, and the
          // validation below then runs once more.
          textBoxKod.Text = Model.kod;

          // Revalidation comes after the box update. The label then matches the model value even
          // when writing identical text raised no TextChanged.
          SetValidationResult(Model.ValidateKod, labelKodError);
          return;
        }
        if (e.PropertyName == "naz") {
          // A change from outside can toggle the checkbox. Setting naz from null to "X" puts "X"
          // into the disabled box, and TextChanged runs TextBoxNazChanged, which checks the box.
          // CheckedChanged then enables the box, shows the error label and moves focus to it.
          // Setting naz back to null empties the box, and the same chain unchecks it.
          textBoxNaz.Text = Model.naz;

          SetValidationResult(Model.ValidateNaz, labelNazError);
          return;
        }
        if (e.PropertyName == "znak") {
          textBoxZnak.Text = Model.znak;

          SetValidationResult(Model.ValidateZnak, labelZnakError);
          return;
        }
        if (e.PropertyName == "dgzakl") {
          textBoxDgzakl.Text = Model.dgzakl;

          SetValidationResult(Model.ValidateDgzakl, labelDgzaklError);
          return;
        }
        if (e.PropertyName == "pohlav") {
          textBoxPohlav.Text = Model.pohlav;

          SetValidationResult(Model.ValidatePohlav, labelPohlavError);
          return;
        }
        if (e.PropertyName == "vekod") {
          textBoxVekod.Text = Model.vekod;

          SetValidationResult(Model.ValidateVekod, labelVekodError);
          return;
        }
        if (e.PropertyName == "vekdo") {
          textBoxVekdo.Text = Model.vekdo;

          SetValidationResult(Model.ValidateVekdo, labelVekdoError);
          return;
        }
        if (e.PropertyName == "dusled_p") {
          textBoxDusled_p.Text = Model.dusled_p;

          SetValidationResult(Model.ValidateDusled_p, labelDusled_pError);
          return;
        }
        if (e.PropertyName == "dusled_v") {
          textBoxDusled_v.Text = Model.dusled_v;

          SetValidationResult(Model.ValidateDusled_v, labelDusled_vError);
          return;
        }
        if (e.PropertyName == "vyskyt") {
          textBoxVyskyt.Text = Model.vyskyt;

          SetValidationResult(Model.ValidateVyskyt, labelVyskytError);
          return;
        }
        if (e.PropertyName == "nejasna") {
          textBoxNejasna.Text = Model.nejasna;

          SetValidationResult(Model.ValidateNejasna, labelNejasnaError);
          return;
        }
        if (e.PropertyName == "skupla8") {
          textBoxSkupla8.Text = Model.skupla8;

          SetValidationResult(Model.ValidateSkupla8, labelSkupla8Error);
          return;
        }
        // Unlike the load path, this passes null straight to the picker.
        if (e.PropertyName == "plati_od") {
          // If the picker raises ValueChanged for this assignment,
          // NullableDatePickerPlati_odChanged runs next. A null value unchecks the box and hides
          // the picker, and a date checks the box and shows the picker.
          nullableDatePickerPlati_od.Value = Model.plati_od;

          SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
          return;
        }
        if (e.PropertyName == "plati_do") {
          nullableDatePickerPlati_do.Value = Model.plati_do;

          SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
          return;
        }
      };
      // The handler is attached through the parameter, which is the same instance as Model at this
      // point. It uses the stored delegate, so the next call can remove it at the top of this
      // method.
      model.PropertyChanged += _modelPropertyChanged;

      // Layout runs after all Visible flags are final, so hidden date pickers and error labels are
      // laid out in their bound state.
      VerticalFlowLayout.DoLayout(this);
      // Signals the end of binding, only after every handler is attached and the layout is done.
      OnBound();
    }

    /// <summary>
    /// An empty box stores null rather than "". kod has no checkbox, so clearing it just leaves the
    /// value null.
    /// </summary>
    public void TextBoxKodChanged() {
      // Example: deleting the last character of "A" leaves Text as "". kod then becomes null, and
      // the validation below runs against null rather than an empty string.
      Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;

      SetValidationResult(Model.ValidateKod, labelKodError);
    }
    /// <summary>
    /// Clearing the text sets naz to null and unchecks the box. Unchecking then raises
    /// CheckedChanged, which disables the box and hides the error label. The order matters: the
    /// model is assigned first, so the handler sees the field as already absent. Typing into an
    /// enabled box leaves it checked.
    /// </summary>
    public void TextBoxNazChanged() {
      Model.naz = textBoxNaz.Text == "" ? null : textBoxNaz.Text;
      checkBox_textBoxNaz.Checked = Model.naz != null;

      SetValidationResult(Model.ValidateNaz, labelNazError);
    }
    /// <summary>
    /// Same steps as TextBoxNazChanged, for znak. Example: with "ab" in the box, two Backspace
    /// presses give "a" and then "". The first press keeps the box checked. The second sets znak to
    /// null, which unchecks the box and so disables it.
    /// </summary>
    public void TextBoxZnakChanged() {
      Model.znak = textBoxZnak.Text == "" ? null : textBoxZnak.Text;
      checkBox_textBoxZnak.Checked = Model.znak != null;

      SetValidationResult(Model.ValidateZnak, labelZnakError);
    }
    /// <summary>
    /// Repeats the znak steps for dgzakl. The methods down to TextBoxSkupla8Changed differ only in
    /// the field and controls they touch.
    /// </summary>
    public void TextBoxDgzaklChanged() {
      Model.dgzakl = textBoxDgzakl.Text == "" ? null : textBoxDgzakl.Text;
      checkBox_textBoxDgzakl.Checked = Model.dgzakl != null;

      SetValidationResult(Model.ValidateDgzakl, labelDgzaklError);
    }
    public void TextBoxPohlavChanged() {
      Model.pohlav = textBoxPohlav.Text == "" ? null : textBoxPohlav.Text;
      checkBox_textBoxPohlav.Checked = Model.pohlav != null;

      SetValidationResult(Model.ValidatePohlav, labelPohlavError);
    }
    public void TextBoxVekodChanged() {
      Model.vekod = textBoxVekod.Text == "" ? null : textBoxVekod.Text;
      checkBox_textBoxVekod.Checked = Model.vekod != null;

      SetValidationResult(Model.ValidateVekod, labelVekodError);
    }
    public void TextBoxVekdoChanged() {
      Model.vekdo = textBoxVekdo.Text == "" ? null : textBoxVekdo.Text;
      checkBox_textBoxVekdo.Checked = Model.vekdo != null;

      SetValidationResult(Model.ValidateVekdo, labelVekdoError);
    }
    public void TextBoxDusled_pChanged() {
      Model.dusled_p = textBoxDusled_p.Text == "" ? null : textBoxDusled_p.Text;
      checkBox_textBoxDusled_p.Checked = Model.dusled_p != null;

      SetValidationResult(Model.ValidateDusled_p, labelDusled_pError);
    }
    public void TextBoxDusled_vChanged() {
      Model.dusled_v = textBoxDusled_v.Text == "" ? null : textBoxDusled_v.Text;
      checkBox_textBoxDusled_v.Checked = Model.dusled_v != null;

      SetValidationResult(Model.ValidateDusled_v, labelDusled_vError);
    }
    public void TextBoxVyskytChanged() {
      Model.vyskyt = textBoxVyskyt.Text == "" ? null : textBoxVyskyt.Text;
      checkBox_textBoxVyskyt.Checked = Model.vyskyt != null;

      SetValidationResult(Model.ValidateVyskyt, labelVyskytError);
    }
    public void TextBoxNejasnaChanged() {
      Model.nejasna = textBoxNejasna.Text == "" ? null : textBoxNejasna.Text;
      checkBox_textBoxNejasna.Checked = Model.nejasna != null;

      SetValidationResult(Model.ValidateNejasna, labelNejasnaError);
    }
    public void TextBoxSkupla8Changed() {
      Model.skupla8 = textBoxSkupla8.Text == "" ? null : textBoxSkupla8.Text;
      checkBox_textBoxSkupla8.Checked = Model.skupla8 != null;

      SetValidationResult(Model.ValidateSkupla8, labelSkupla8Error);
    }
    /// <summary>
    /// The picker's Value is nullable. A null value unchecks the box, and CheckedChanged then hides
    /// the picker.
    /// </summary>
    public void NullableDatePickerPlati_odChanged() {
      Model.plati_od = nullableDatePickerPlati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }
    /// <summary>
    /// Mirrors NullableDatePickerPlati_odChanged for plati_do: null unchecks the box, and any date
    /// keeps or sets it checked.
    /// </summary>
    public void NullableDatePickerPlati_doChanged() {
      Model.plati_do = nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }

    /// <summary>
    /// Each row is 21 pixels high and starts 21 pixels below the previous one, from y = 5. The row
    /// for plati_do therefore starts at 5 + 13 * 21 = 278. Columns start at x = 5 for the label,
    /// 156 for the editor and 457 for the error text, with a one-pixel gap after the 150- and
    /// 300-pixel widths.
    /// </summary>
    public void InitializeComponent() {
      this.label_textBoxKod = new Label();
      this.textBoxKod = new TextBox();
      this.labelKodError = new Label();

      this.checkBox_textBoxNaz = new CheckBox();
      this.textBoxNaz = new TextBox();
      this.labelNazError = new Label();

      this.checkBox_textBoxZnak = new CheckBox();
      this.textBoxZnak = new TextBox();
      this.labelZnakError = new Label();

      this.checkBox_textBoxDgzakl = new CheckBox();
      this.textBoxDgzakl = new TextBox();
      this.labelDgzaklError = new Label();

      this.checkBox_textBoxPohlav = new CheckBox();
      this.textBoxPohlav = new TextBox();
      this.labelPohlavError = new Label();

      this.checkBox_textBoxVekod = new CheckBox();
      this.textBoxVekod = new TextBox();
      this.labelVekodError = new Label();

      this.checkBox_textBoxVekdo = new CheckBox();
      this.textBoxVekdo = new TextBox();
      this.labelVekdoError = new Label();

      this.checkBox_textBoxDusled_p = new CheckBox();
      this.textBoxDusled_p = new TextBox();
      this.labelDusled_pError = new Label();

      this.checkBox_textBoxDusled_v = new CheckBox();
      this.textBoxDusled_v = new TextBox();
      this.labelDusled_vError = new Label();

      this.checkBox_textBoxVyskyt = new CheckBox();
      this.textBoxVyskyt = new TextBox();
      this.labelVyskytError = new Label();

      this.checkBox_textBoxNejasna = new CheckBox();
      this.textBoxNejasna = new TextBox();
      this.labelNejasnaError = new Label();

      this.checkBox_textBoxSkupla8 = new CheckBox();
      this.textBoxSkupla8 = new TextBox();
      this.labelSkupla8Error = new Label();

      this.checkBox_nullableDatePickerPlati_od = new CheckBox();
      this.nullableDatePickerPlati_od = new NullableDatePicker();
      this.labelPlati_odError = new Label();

      this.checkBox_nullableDatePickerPlati_do = new CheckBox();
      this.nullableDatePickerPlati_do = new NullableDatePicker();
      this.labelPlati_doError = new Label();

      this.SuspendLayout();

      this.Controls.Add(this.label_textBoxKod);
      this.Controls.Add(this.textBoxKod);
      this.Controls.Add(this.labelKodError);

      this.Controls.Add(this.checkBox_textBoxNaz);
      this.Controls.Add(this.textBoxNaz);
      this.Controls.Add(this.labelNazError);

      this.Controls.Add(this.checkBox_textBoxZnak);
      this.Controls.Add(this.textBoxZnak);
      this.Controls.Add(this.labelZnakError);

      this.Controls.Add(this.checkBox_textBoxDgzakl);
      this.Controls.Add(this.textBoxDgzakl);
      this.Controls.Add(this.labelDgzaklError);

      this.Controls.Add(this.checkBox_textBoxPohlav);
      this.Controls.Add(this.textBoxPohlav);
      this.Controls.Add(this.labelPohlavError);

      this.Controls.Add(this.checkBox_textBoxVekod);
      this.Controls.Add(this.textBoxVekod);
      this.Controls.Add(this.labelVekodError);

      this.Controls.Add(this.checkBox_textBoxVekdo);
      this.Controls.Add(this.textBoxVekdo);
      this.Controls.Add(this.labelVekdoError);

      this.Controls.Add(this.checkBox_textBoxDusled_p);
      this.Controls.Add(this.textBoxDusled_p);
      this.Controls.Add(this.labelDusled_pError);

      this.Controls.Add(this.checkBox_textBoxDusled_v);
      this.Controls.Add(this.textBoxDusled_v);
      this.Controls.Add(this.labelDusled_vError);

      this.Controls.Add(this.checkBox_textBoxVyskyt);
      this.Controls.Add(this.textBoxVyskyt);
      this.Controls.Add(this.labelVyskytError);

      this.Controls.Add(this.checkBox_textBoxNejasna);
      this.Controls.Add(this.textBoxNejasna);
      this.Controls.Add(this.labelNejasnaError);

      this.Controls.Add(this.checkBox_textBoxSkupla8);
      this.Controls.Add(this.textBoxSkupla8);
      this.Controls.Add(this.labelSkupla8Error);

      this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
      this.Controls.Add(this.nullableDatePickerPlati_od);
      this.Controls.Add(this.labelPlati_odError);

      this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
      this.Controls.Add(this.nullableDatePickerPlati_do);
      this.Controls.Add(this.labelPlati_doError);

      // 
      // label_textBoxKod
      // 
      this.label_textBoxKod.Name = "label_textBoxKod";
      this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxKod.Text = "kod";
      this.label_textBoxKod.AutoEllipsis = true;
      this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxKod
      // 
      this.textBoxKod.Name = "textBoxKod";
      this.textBoxKod.Location = new System.Drawing.Point(156, 5);
      this.textBoxKod.Size = new System.Drawing.Size(300, 21);
      this.textBoxKod.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelKodError
      // 
      this.labelKodError.Name = "labelKodError";
      this.labelKodError.Location = new System.Drawing.Point(457, 5);
      this.labelKodError.Size = new System.Drawing.Size(150, 21);
      this.labelKodError.AutoEllipsis = true;
      this.labelKodError.ForeColor = System.Drawing.Color.Red;
      this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxNaz
      // 
      this.checkBox_textBoxNaz.Name = "checkBox_textBoxNaz";
      this.checkBox_textBoxNaz.Location = new System.Drawing.Point(5, 26);
      this.checkBox_textBoxNaz.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxNaz.Text = "naz";
      this.checkBox_textBoxNaz.AutoEllipsis = true;
      this.checkBox_textBoxNaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxNaz
      // 
      this.textBoxNaz.Name = "textBoxNaz";
      this.textBoxNaz.Location = new System.Drawing.Point(156, 26);
      this.textBoxNaz.Size = new System.Drawing.Size(300, 21);
      this.textBoxNaz.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxNaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelNazError
      // 
      this.labelNazError.Name = "labelNazError";
      this.labelNazError.Location = new System.Drawing.Point(457, 26);
      this.labelNazError.Size = new System.Drawing.Size(150, 21);
      this.labelNazError.AutoEllipsis = true;
      this.labelNazError.ForeColor = System.Drawing.Color.Red;
      this.labelNazError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNazError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxZnak
      // 
      this.checkBox_textBoxZnak.Name = "checkBox_textBoxZnak";
      this.checkBox_textBoxZnak.Location = new System.Drawing.Point(5, 47);
      this.checkBox_textBoxZnak.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZnak.Text = "znak";
      this.checkBox_textBoxZnak.AutoEllipsis = true;
      this.checkBox_textBoxZnak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZnak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxZnak
      // 
      this.textBoxZnak.Name = "textBoxZnak";
      this.textBoxZnak.Location = new System.Drawing.Point(156, 47);
      this.textBoxZnak.Size = new System.Drawing.Size(300, 21);
      this.textBoxZnak.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxZnak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZnak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZnakError
      // 
      this.labelZnakError.Name = "labelZnakError";
      this.labelZnakError.Location = new System.Drawing.Point(457, 47);
      this.labelZnakError.Size = new System.Drawing.Size(150, 21);
      this.labelZnakError.AutoEllipsis = true;
      this.labelZnakError.ForeColor = System.Drawing.Color.Red;
      this.labelZnakError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZnakError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxDgzakl
      // 
      this.checkBox_textBoxDgzakl.Name = "checkBox_textBoxDgzakl";
      this.checkBox_textBoxDgzakl.Location = new System.Drawing.Point(5, 68);
      this.checkBox_textBoxDgzakl.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxDgzakl.Text = "dgzakl";
      this.checkBox_textBoxDgzakl.AutoEllipsis = true;
      this.checkBox_textBoxDgzakl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxDgzakl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxDgzakl
      // 
      this.textBoxDgzakl.Name = "textBoxDgzakl";
      this.textBoxDgzakl.Location = new System.Drawing.Point(156, 68);
      this.textBoxDgzakl.Size = new System.Drawing.Size(300, 21);
      this.textBoxDgzakl.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxDgzakl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxDgzakl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelDgzaklError
      // 
      this.labelDgzaklError.Name = "labelDgzaklError";
      this.labelDgzaklError.Location = new System.Drawing.Point(457, 68);
      this.labelDgzaklError.Size = new System.Drawing.Size(150, 21);
      this.labelDgzaklError.AutoEllipsis = true;
      this.labelDgzaklError.ForeColor = System.Drawing.Color.Red;
      this.labelDgzaklError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelDgzaklError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPohlav
      // 
      this.checkBox_textBoxPohlav.Name = "checkBox_textBoxPohlav";
      this.checkBox_textBoxPohlav.Location = new System.Drawing.Point(5, 89);
      this.checkBox_textBoxPohlav.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPohlav.Text = "pohlav";
      this.checkBox_textBoxPohlav.AutoEllipsis = true;
      this.checkBox_textBoxPohlav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPohlav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPohlav
      // 
      this.textBoxPohlav.Name = "textBoxPohlav";
      this.textBoxPohlav.Location = new System.Drawing.Point(156, 89);
      this.textBoxPohlav.Size = new System.Drawing.Size(300, 21);
      this.textBoxPohlav.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxPohlav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPohlav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPohlavError
      // 
      this.labelPohlavError.Name = "labelPohlavError";
      this.labelPohlavError.Location = new System.Drawing.Point(457, 89);
      this.labelPohlavError.Size = new System.Drawing.Size(150, 21);
      this.labelPohlavError.AutoEllipsis = true;
      this.labelPohlavError.ForeColor = System.Drawing.Color.Red;
      this.labelPohlavError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPohlavError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxVekod
      // 
      this.checkBox_textBoxVekod.Name = "checkBox_textBoxVekod";
      this.checkBox_textBoxVekod.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxVekod.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxVekod.Text = "vekod";
      this.checkBox_textBoxVekod.AutoEllipsis = true;
      this.checkBox_textBoxVekod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxVekod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxVekod
      // 
      this.textBoxVekod.Name = "textBoxVekod";
      this.textBoxVekod.Location = new System.Drawing.Point(156, 110);
      this.textBoxVekod.Size = new System.Drawing.Size(300, 21);
      this.textBoxVekod.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxVekod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxVekod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelVekodError
      // 
      this.labelVekodError.Name = "labelVekodError";
      this.labelVekodError.Location = new System.Drawing.Point(457, 110);
      this.labelVekodError.Size = new System.Drawing.Size(150, 21);
      this.labelVekodError.AutoEllipsis = true;
      this.labelVekodError.ForeColor = System.Drawing.Color.Red;
      this.labelVekodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelVekodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxVekdo
      // 
      this.checkBox_textBoxVekdo.Name = "checkBox_textBoxVekdo";
      this.checkBox_textBoxVekdo.Location = new System.Drawing.Point(5, 131);
      this.checkBox_textBoxVekdo.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxVekdo.Text = "vekdo";
      this.checkBox_textBoxVekdo.AutoEllipsis = true;
      this.checkBox_textBoxVekdo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxVekdo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxVekdo
      // 
      this.textBoxVekdo.Name = "textBoxVekdo";
      this.textBoxVekdo.Location = new System.Drawing.Point(156, 131);
      this.textBoxVekdo.Size = new System.Drawing.Size(300, 21);
      this.textBoxVekdo.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxVekdo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxVekdo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelVekdoError
      // 
      this.labelVekdoError.Name = "labelVekdoError";
      this.labelVekdoError.Location = new System.Drawing.Point(457, 131);
      this.labelVekdoError.Size = new System.Drawing.Size(150, 21);
      this.labelVekdoError.AutoEllipsis = true;
      this.labelVekdoError.ForeColor = System.Drawing.Color.Red;
      this.labelVekdoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelVekdoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxDusled_p
      // 
      this.checkBox_textBoxDusled_p.Name = "checkBox_textBoxDusled_p";
      this.checkBox_textBoxDusled_p.Location = new System.Drawing.Point(5, 152);
      this.checkBox_textBoxDusled_p.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxDusled_p.Text = "dusled_p";
      this.checkBox_textBoxDusled_p.AutoEllipsis = true;
      this.checkBox_textBoxDusled_p.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxDusled_p.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxDusled_p
      // 
      this.textBoxDusled_p.Name = "textBoxDusled_p";
      this.textBoxDusled_p.Location = new System.Drawing.Point(156, 152);
      this.textBoxDusled_p.Size = new System.Drawing.Size(300, 21);
      this.textBoxDusled_p.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxDusled_p.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxDusled_p.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelDusled_pError
      // 
      this.labelDusled_pError.Name = "labelDusled_pError";
      this.labelDusled_pError.Location = new System.Drawing.Point(457, 152);
      this.labelDusled_pError.Size = new System.Drawing.Size(150, 21);
      this.labelDusled_pError.AutoEllipsis = true;
      this.labelDusled_pError.ForeColor = System.Drawing.Color.Red;
      this.labelDusled_pError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelDusled_pError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxDusled_v
      // 
      this.checkBox_textBoxDusled_v.Name = "checkBox_textBoxDusled_v";
      this.checkBox_textBoxDusled_v.Location = new System.Drawing.Point(5, 173);
      this.checkBox_textBoxDusled_v.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxDusled_v.Text = "dusled_v";
      this.checkBox_textBoxDusled_v.AutoEllipsis = true;
      this.checkBox_textBoxDusled_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxDusled_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxDusled_v
      // 
      this.textBoxDusled_v.Name = "textBoxDusled_v";
      this.textBoxDusled_v.Location = new System.Drawing.Point(156, 173);
      this.textBoxDusled_v.Size = new System.Drawing.Size(300, 21);
      this.textBoxDusled_v.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxDusled_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxDusled_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelDusled_vError
      // 
      this.labelDusled_vError.Name = "labelDusled_vError";
      this.labelDusled_vError.Location = new System.Drawing.Point(457, 173);
      this.labelDusled_vError.Size = new System.Drawing.Size(150, 21);
      this.labelDusled_vError.AutoEllipsis = true;
      this.labelDusled_vError.ForeColor = System.Drawing.Color.Red;
      this.labelDusled_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelDusled_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxVyskyt
      // 
      this.checkBox_textBoxVyskyt.Name = "checkBox_textBoxVyskyt";
      this.checkBox_textBoxVyskyt.Location = new System.Drawing.Point(5, 194);
      this.checkBox_textBoxVyskyt.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxVyskyt.Text = "vyskyt";
      this.checkBox_textBoxVyskyt.AutoEllipsis = true;
      this.checkBox_textBoxVyskyt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxVyskyt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxVyskyt
      // 
      this.textBoxVyskyt.Name = "textBoxVyskyt";
      this.textBoxVyskyt.Location = new System.Drawing.Point(156, 194);
      this.textBoxVyskyt.Size = new System.Drawing.Size(300, 21);
      this.textBoxVyskyt.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxVyskyt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxVyskyt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelVyskytError
      // 
      this.labelVyskytError.Name = "labelVyskytError";
      this.labelVyskytError.Location = new System.Drawing.Point(457, 194);
      this.labelVyskytError.Size = new System.Drawing.Size(150, 21);
      this.labelVyskytError.AutoEllipsis = true;
      this.labelVyskytError.ForeColor = System.Drawing.Color.Red;
      this.labelVyskytError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelVyskytError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxNejasna
      // 
      this.checkBox_textBoxNejasna.Name = "checkBox_textBoxNejasna";
      this.checkBox_textBoxNejasna.Location = new System.Drawing.Point(5, 215);
      this.checkBox_textBoxNejasna.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxNejasna.Text = "nejasna";
      this.checkBox_textBoxNejasna.AutoEllipsis = true;
      this.checkBox_textBoxNejasna.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxNejasna.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxNejasna
      // 
      this.textBoxNejasna.Name = "textBoxNejasna";
      this.textBoxNejasna.Location = new System.Drawing.Point(156, 215);
      this.textBoxNejasna.Size = new System.Drawing.Size(300, 21);
      this.textBoxNejasna.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxNejasna.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxNejasna.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelNejasnaError
      // 
      this.labelNejasnaError.Name = "labelNejasnaError";
      this.labelNejasnaError.Location = new System.Drawing.Point(457, 215);
      this.labelNejasnaError.Size = new System.Drawing.Size(150, 21);
      this.labelNejasnaError.AutoEllipsis = true;
      this.labelNejasnaError.ForeColor = System.Drawing.Color.Red;
      this.labelNejasnaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNejasnaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxSkupla8
      // 
      this.checkBox_textBoxSkupla8.Name = "checkBox_textBoxSkupla8";
      this.checkBox_textBoxSkupla8.Location = new System.Drawing.Point(5, 236);
      this.checkBox_textBoxSkupla8.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxSkupla8.Text = "skupla8";
      this.checkBox_textBoxSkupla8.AutoEllipsis = true;
      this.checkBox_textBoxSkupla8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxSkupla8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxSkupla8
      // 
      this.textBoxSkupla8.Name = "textBoxSkupla8";
      this.textBoxSkupla8.Location = new System.Drawing.Point(156, 236);
      this.textBoxSkupla8.Size = new System.Drawing.Size(300, 21);
      this.textBoxSkupla8.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxSkupla8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxSkupla8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelSkupla8Error
      // 
      this.labelSkupla8Error.Name = "labelSkupla8Error";
      this.labelSkupla8Error.Location = new System.Drawing.Point(457, 236);
      this.labelSkupla8Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupla8Error.AutoEllipsis = true;
      this.labelSkupla8Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupla8Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupla8Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerPlati_od
      // 
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 257);
      this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerPlati_od
      // 
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 257);
      this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPlati_odError
      // 
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Location = new System.Drawing.Point(457, 257);
      this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerPlati_do
      // 
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 278);
      this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerPlati_do
      // 
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 278);
      this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPlati_doError
      // 
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Location = new System.Drawing.Point(457, 278);
      this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // userControlCiselnikDgProKontroluLpzVetaType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 304);
      this.Name = "userControlCiselnikDgProKontroluLpzVetaType";
      this.Text = "userControlCiselnikDgProKontroluLpzVetaType";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Lists the child controls, dropping entries that turn into empty strings, such as a null
    /// components. The list is joined with ", ".
    /// </summary>
    public override string ToString() {
      // Concatenating with "" calls each control's own ToString, so each entry is whatever that
      // control type reports about itself. A null field becomes "" and is dropped by the filter.
      return LinqUtil.Join(
        new string[] {
          "" + components,
          "" + label_textBoxKod,
          "" + textBoxKod,
          "" + labelKodError,
          "" + checkBox_textBoxNaz,
          "" + textBoxNaz,
          "" + labelNazError,
          "" + checkBox_textBoxZnak,
          "" + textBoxZnak,
          "" + labelZnakError,
          "" + checkBox_textBoxDgzakl,
          "" + textBoxDgzakl,
          "" + labelDgzaklError,
          "" + checkBox_textBoxPohlav,
          "" + textBoxPohlav,
          "" + labelPohlavError,
          "" + checkBox_textBoxVekod,
          "" + textBoxVekod,
          "" + labelVekodError,
          "" + checkBox_textBoxVekdo,
          "" + textBoxVekdo,
          "" + labelVekdoError,
          "" + checkBox_textBoxDusled_p,
          "" + textBoxDusled_p,
          "" + labelDusled_pError,
          "" + checkBox_textBoxDusled_v,
          "" + textBoxDusled_v,
          "" + labelDusled_vError,
          "" + checkBox_textBoxVyskyt,
          "" + textBoxVyskyt,
          "" + labelVyskytError,
          "" + checkBox_textBoxNejasna,
          "" + textBoxNejasna,
          "" + labelNejasnaError,
          "" + checkBox_textBoxSkupla8,
          "" + textBoxSkupla8,
          "" + labelSkupla8Error,
          "" + checkBox_nullableDatePickerPlati_od,
          "" + nullableDatePickerPlati_od,
          "" + labelPlati_odError,
          "" + checkBox_nullableDatePickerPlati_do,
          "" + nullableDatePickerPlati_do,
          "" + labelPlati_doError
        }.Where(o => o != ""), ", ");
    }
  }
}
