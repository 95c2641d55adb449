/*
 * Shows one ciselnikLongVetaType record in a fixed grid of WinForms rows and lets the user edit
 * it. The constructor builds and places the controls. BindExact must run afterwards to load the
 * record, attach control handlers that copy edits into Model, and attach a PropertyChanged
 * listener that pushes model changes back. Each path ends with SetValidationResult, called with
 * the field's validator and its error label. plati_od, plati_do and poradi are switched by a
 * checkbox that stores null when cleared, while the thirteen skupina_platnosti flags map straight
 * to nullable check boxes.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Uzis;

namespace Dasta4
{
  /// <summary>
  /// Editor for one ciselnikLongVetaType record, kept in sync both ways. Control events write into
  /// Model, and the model's PropertyChanged writes back into the controls. Every field has a red
  /// label beside it that SetValidationResult fills.
  /// </summary>
  public class UserControlCiselnikLongVetaType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Never assigned in InitializeComponent, so it stays null unless set from outside, and
    /// ToString then leaves it out.
    /// </summary>
    public IContainer components;
    /// <summary>
    /// kod row: caption label at x = 5, input at x = 156 and error label at x = 457, all 21 px high
    /// and placed by InitializeComponent.
    /// </summary>
    public Label label_textBoxKod;
    public TextBox textBoxKod;
    /// <summary>
    /// Filled from ValidateKod on bind, on each edit and on each kod PropertyChanged.
    /// </summary>
    public Label labelKodError;
    /// <summary>
    /// popis row. Its text box is multiline and 400 by 80, so its error label sits further right,
    /// at x = 557 (156 + 400 + 1).
    /// </summary>
    public Label label_textBoxPopis;
    public TextBox textBoxPopis;
    public Label labelPopisError;
    /// <summary>
    /// For the optional dates the checkbox is the caption itself. Its Checked state decides whether
    /// the picker is shown and whether the model holds a date or null.
    /// </summary>
    public CheckBox checkBox_nullableDatePickerPlati_od;
    public NullableDatePicker nullableDatePickerPlati_od;
    public Label labelPlati_odError;
    public CheckBox checkBox_nullableDatePickerPlati_do;
    public NullableDatePicker nullableDatePickerPlati_do;
    public Label labelPlati_doError;
    /// <summary>
    /// Toggle for poradi. Unlike the date rows, it disables the text box rather than hiding it.
    /// </summary>
    public CheckBox checkBox_textBoxPoradi;
    public TextBox textBoxPoradi;
    public Label labelPoradiError;
    /// <summary>
    /// Each flag row is one 450 px wide NullableCheckBoxEx that carries its own caption text, with
    /// no separate label. The thirteen rows start at y = 169 and step by 21.
    /// </summary>
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_01;
    public Label labelSkupina_platnosti_01Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_02;
    public Label labelSkupina_platnosti_02Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_03;
    public Label labelSkupina_platnosti_03Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_04;
    public Label labelSkupina_platnosti_04Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_05;
    public Label labelSkupina_platnosti_05Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_06;
    public Label labelSkupina_platnosti_06Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_07;
    public Label labelSkupina_platnosti_07Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_08;
    public Label labelSkupina_platnosti_08Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_09;
    public Label labelSkupina_platnosti_09Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_10;
    public Label labelSkupina_platnosti_10Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_11;
    public Label labelSkupina_platnosti_11Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_12;
    public Label labelSkupina_platnosti_12Error;
    public NullableCheckBoxEx nullableCheckBoxExSkupina_platnosti_13;
    public Label labelSkupina_platnosti_13Error;

    /// <summary>
    /// Backing field behind Model. BindExact compares it by reference to skip a repeat bind of the
    /// same record.
    /// </summary>
    private ciselnikLongVetaType boundModel;

    /// <summary>
    /// The setter only stores the reference. Controls and handlers are wired by BindExact, which
    /// reads this property.
    /// </summary>
    public ciselnikLongVetaType Model
    {
      get
      {
        return boundModel;
      }
      set
      {
        // Assigning Model directly leaves the controls unchanged. Handlers from an earlier bind
        // read Model when they fire, so they then write into the newly assigned object.
        boundModel = value;
      }
    }

    /// <summary>
    /// Null until the first bind.
    /// </summary>
    public override IValidatable Validatable
    {
      get
      {
        return Model;
      }
    }

    private ValidationProfile profile;
    public override ValidationProfile Profile
    {
      get
      {
        return profile;
      }
      set
      {
        profile = value;
      }
    }

    public UserControlCiselnikLongVetaType()
    {
      // Must run before BindExact, which writes to and subscribes on these controls and needs them
      // to exist.
      InitializeComponent();
      
    }

    /// <summary>
    /// The cast throws InvalidCastException for a model of any other type.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      // A null model passes the cast unchanged. BindExact then returns if nothing is bound yet.
      BindExact((ciselnikLongVetaType)model);
    }
    public void BindExact(ciselnikLongVetaType model)
    {
      // Returning here for the same record keeps every handler below from being subscribed a
      // second time, which would make each edit write and validate twice. A null model also
      // returns here while nothing is bound yet, because Model is then null too.
      if (object.ReferenceEquals(Model, model))
        return;
      // Stored first, so the validators and handlers set up below all read the new record through
      // Model.
      Model = model;
      // kod
      SetValidationResult(Model.ValidateKod, labelKodError);
      // The text is set before the handlers are attached, so loading the record does not write the
      // value back into it.
      this.textBoxKod.Text = Model.kod;
      // TextChanged and KeyUp both call the same handler. It only copies the current text and
      // revalidates, so a keystroke that raises both just repeats the same work.
      this.textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
      // The lambdas call the handler methods, which read Model at the moment the event fires
      // rather than capturing the model argument.
      this.textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
      
      // popis
      SetValidationResult(Model.ValidatePopis, labelPopisError);
      // Same order as kod: load the text first, then attach both handlers.
      this.textBoxPopis.Text = Model.popis;
      this.textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
      this.textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
      
      // plati_od
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // Only a non-null date is written, so for a missing date the picker keeps its own value
      // while hidden. That value is what checking the box later adopts.
      if (Model.plati_od != null) this.nullableDatePickerPlati_od.Value = Model.plati_od;
      // Chained assignment: Checked is set first and Visible takes the same value. No
      // CheckedChanged handler exists yet, so the model is not written and the error label's
      // visibility is left as it was.
      this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

      // Attached only after the initial value and checkbox state are set, for the same reason as
      // the text boxes above.
      this.nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
      // Also reached from code whenever NullableDatePickerPlati_odChanged flips the box to match a
      // new picker value, not only from a user click.
      this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
        // The error label and the picker are shown and hidden together, so no message is left
        // beside a switched-off field.
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        // The row's visibility is already updated at this point, so picker and label match the box
        // before the model is written.
        if (checkBox_nullableDatePickerPlati_od.Checked) {
          // Checking adopts whatever the picker holds. After an uncheck, that is the last date it
          // showed, because unchecking clears only the model. If the model raises PropertyChanged
          // for this set, the listener below writes the same value back to the picker.
          Model.plati_od = nullableDatePickerPlati_od.Value;
          // Select puts the focus on the picker, so the adopted date can be edited straight away.
          nullableDatePickerPlati_od.Select();
        }
        else
          Model.plati_od = null;
      };
      // Repeats the state set above now that the handler is attached. CheckBox raises
      // CheckedChanged only when the value changes, so an equal value writes nothing to the model
      // here.
      this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
      
      // plati_do
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      // plati_do repeats the plati_od steps with its own picker, checkbox and error label. These
      // two controls get no tooltip in InitializeComponent.
      if (Model.plati_do != null) this.nullableDatePickerPlati_do.Value = Model.plati_do;
      this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

      // Attached after the initial state, as for plati_od, so loading does not call
      // NullableDatePickerPlati_doChanged.
      this.nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
      this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (checkBox_nullableDatePickerPlati_do.Checked) {
          Model.plati_do = nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        }
        else
          Model.plati_do = null;
      };
      // Same repeat as for plati_od. It has no effect when the value is unchanged.
      this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
      
      // poradi
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      // A null poradi leaves the box empty, and the next statement disables it.
      this.textBoxPoradi.Text = Model.poradi;
      // Poradi is disabled rather than hidden, so its text stays in view while the field is off.
      // Assigning a null Text leaves the box empty.
      this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = Model.poradi != null;
      // Typing reaches these handlers only while the box is enabled, which means while the toggle
      // is checked.
      this.textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
      this.textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
      // The error label is hidden while the box is unchecked, even though the disabled text box
      // stays visible.
      this.checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
        labelPoradiError.Visible = this.textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
        if (checkBox_textBoxPoradi.Checked) {
          // The text is stored as it is, so checking with an empty box gives an empty string,
          // whereas the typing path maps empty text to null.
          Model.poradi = textBoxPoradi.Text;
          // Focus moves to the text box, so the value can be typed right after switching poradi
          // on.
          textBoxPoradi.Select();
        }
        else
          Model.poradi = null;
      };
      // Same repeat as for the dates. With an unchanged value the checkbox raises no
      // CheckedChanged.
      this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
      
      // skupina_platnosti_01
      SetValidationResult(Model.ValidateSkupina_platnosti_01, labelSkupina_platnosti_01Error);
      // The value is pushed as it is, including null, so a missing flag clears the control. The
      // handler is attached afterwards, so loading does not write back.
      this.nullableCheckBoxExSkupina_platnosti_01.Checked = Model.skupina_platnosti_01;
      // Flag rows have no toggle checkbox, because the nullable control itself carries the missing
      // state.
      this.nullableCheckBoxExSkupina_platnosti_01.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_01Changed();
      
      // skupina_platnosti_02
      SetValidationResult(Model.ValidateSkupina_platnosti_02, labelSkupina_platnosti_02Error);
      // Flags 02 to 13 repeat the steps for flag 01, each with its own property, validator and
      // error label.
      this.nullableCheckBoxExSkupina_platnosti_02.Checked = Model.skupina_platnosti_02;
      this.nullableCheckBoxExSkupina_platnosti_02.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_02Changed();
      
      // skupina_platnosti_03
      SetValidationResult(Model.ValidateSkupina_platnosti_03, labelSkupina_platnosti_03Error);
      this.nullableCheckBoxExSkupina_platnosti_03.Checked = Model.skupina_platnosti_03;
      this.nullableCheckBoxExSkupina_platnosti_03.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_03Changed();
      
      // skupina_platnosti_04
      SetValidationResult(Model.ValidateSkupina_platnosti_04, labelSkupina_platnosti_04Error);
      this.nullableCheckBoxExSkupina_platnosti_04.Checked = Model.skupina_platnosti_04;
      this.nullableCheckBoxExSkupina_platnosti_04.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_04Changed();
      
      // skupina_platnosti_05
      SetValidationResult(Model.ValidateSkupina_platnosti_05, labelSkupina_platnosti_05Error);
      this.nullableCheckBoxExSkupina_platnosti_05.Checked = Model.skupina_platnosti_05;
      this.nullableCheckBoxExSkupina_platnosti_05.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_05Changed();
      
      // skupina_platnosti_06
      SetValidationResult(Model.ValidateSkupina_platnosti_06, labelSkupina_platnosti_06Error);
      this.nullableCheckBoxExSkupina_platnosti_06.Checked = Model.skupina_platnosti_06;
      this.nullableCheckBoxExSkupina_platnosti_06.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_06Changed();
      
      // skupina_platnosti_07
      SetValidationResult(Model.ValidateSkupina_platnosti_07, labelSkupina_platnosti_07Error);
      this.nullableCheckBoxExSkupina_platnosti_07.Checked = Model.skupina_platnosti_07;
      this.nullableCheckBoxExSkupina_platnosti_07.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_07Changed();
      
      // skupina_platnosti_08
      SetValidationResult(Model.ValidateSkupina_platnosti_08, labelSkupina_platnosti_08Error);
      this.nullableCheckBoxExSkupina_platnosti_08.Checked = Model.skupina_platnosti_08;
      this.nullableCheckBoxExSkupina_platnosti_08.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_08Changed();
      
      // skupina_platnosti_09
      SetValidationResult(Model.ValidateSkupina_platnosti_09, labelSkupina_platnosti_09Error);
      this.nullableCheckBoxExSkupina_platnosti_09.Checked = Model.skupina_platnosti_09;
      this.nullableCheckBoxExSkupina_platnosti_09.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_09Changed();
      
      // skupina_platnosti_10
      SetValidationResult(Model.ValidateSkupina_platnosti_10, labelSkupina_platnosti_10Error);
      this.nullableCheckBoxExSkupina_platnosti_10.Checked = Model.skupina_platnosti_10;
      this.nullableCheckBoxExSkupina_platnosti_10.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_10Changed();
      
      // skupina_platnosti_11
      SetValidationResult(Model.ValidateSkupina_platnosti_11, labelSkupina_platnosti_11Error);
      this.nullableCheckBoxExSkupina_platnosti_11.Checked = Model.skupina_platnosti_11;
      this.nullableCheckBoxExSkupina_platnosti_11.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_11Changed();
      
      // skupina_platnosti_12
      SetValidationResult(Model.ValidateSkupina_platnosti_12, labelSkupina_platnosti_12Error);
      this.nullableCheckBoxExSkupina_platnosti_12.Checked = Model.skupina_platnosti_12;
      this.nullableCheckBoxExSkupina_platnosti_12.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_12Changed();
      
      // skupina_platnosti_13
      SetValidationResult(Model.ValidateSkupina_platnosti_13, labelSkupina_platnosti_13Error);
      this.nullableCheckBoxExSkupina_platnosti_13.Checked = Model.skupina_platnosti_13;
      this.nullableCheckBoxExSkupina_platnosti_13.CheckedChanged += (o, e) => NullableCheckBoxExSkupina_platnosti_13Changed();

      ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
        // Names are compared as literal strings, so they must match the model's property names
        // exactly. A renamed property would fall through every branch without any error. Writing a
        // control here raises its own change event, which copies the same value back into the
        // model and validates once more.
        if (e.PropertyName == "kod") {
          // The listener is attached to the model argument but reads through Model. Both are the
          // same object unless Model is reassigned later.
          this.textBoxKod.Text = Model.kod;
          SetValidationResult(Model.ValidateKod, labelKodError);
        }
        else if (e.PropertyName == "popis") {
          this.textBoxPopis.Text = Model.popis;
          SetValidationResult(Model.ValidatePopis, labelPopisError);
        }
        else if (e.PropertyName == "plati_od") {
          // Unlike the initial bind, null is passed straight to the picker here. When the value
          // changes, the picker's handler unchecks or checks the box to match, which hides or
          // shows the picker and its error label.
          this.nullableDatePickerPlati_od.Value = Model.plati_od;
          SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        else if (e.PropertyName == "plati_do") {
          this.nullableDatePickerPlati_do.Value = Model.plati_do;
          SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
        else if (e.PropertyName == "poradi") {
          // Worked trace for a null poradi: Text becomes empty. If it held text, TextChanged runs
          // TextBoxPoradiChanged, which maps "" to null and unchecks the toggle. The toggle's
          // handler then disables the box and stores null once more.
          this.textBoxPoradi.Text = Model.poradi;
          SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        else if (e.PropertyName == "skupina_platnosti_01") {
          // Null is passed through here as well, as at bind time.
          this.nullableCheckBoxExSkupina_platnosti_01.Checked = Model.skupina_platnosti_01;
          SetValidationResult(Model.ValidateSkupina_platnosti_01, labelSkupina_platnosti_01Error);
        }
        else if (e.PropertyName == "skupina_platnosti_02") {
          // Branches 02 to 13 do the same as flag 01 for their own flag.
          this.nullableCheckBoxExSkupina_platnosti_02.Checked = Model.skupina_platnosti_02;
          SetValidationResult(Model.ValidateSkupina_platnosti_02, labelSkupina_platnosti_02Error);
        }
        else if (e.PropertyName == "skupina_platnosti_03") {
          this.nullableCheckBoxExSkupina_platnosti_03.Checked = Model.skupina_platnosti_03;
          SetValidationResult(Model.ValidateSkupina_platnosti_03, labelSkupina_platnosti_03Error);
        }
        else if (e.PropertyName == "skupina_platnosti_04") {
          this.nullableCheckBoxExSkupina_platnosti_04.Checked = Model.skupina_platnosti_04;
          SetValidationResult(Model.ValidateSkupina_platnosti_04, labelSkupina_platnosti_04Error);
        }
        else if (e.PropertyName == "skupina_platnosti_05") {
          this.nullableCheckBoxExSkupina_platnosti_05.Checked = Model.skupina_platnosti_05;
          SetValidationResult(Model.ValidateSkupina_platnosti_05, labelSkupina_platnosti_05Error);
        }
        else if (e.PropertyName == "skupina_platnosti_06") {
          this.nullableCheckBoxExSkupina_platnosti_06.Checked = Model.skupina_platnosti_06;
          SetValidationResult(Model.ValidateSkupina_platnosti_06, labelSkupina_platnosti_06Error);
        }
        else if (e.PropertyName == "skupina_platnosti_07") {
          this.nullableCheckBoxExSkupina_platnosti_07.Checked = Model.skupina_platnosti_07;
          SetValidationResult(Model.ValidateSkupina_platnosti_07, labelSkupina_platnosti_07Error);
        }
        else if (e.PropertyName == "skupina_platnosti_08") {
          this.nullableCheckBoxExSkupina_platnosti_08.Checked = Model.skupina_platnosti_08;
          SetValidationResult(Model.ValidateSkupina_platnosti_08, labelSkupina_platnosti_08Error);
        }
        else if (e.PropertyName == "skupina_platnosti_09") {
          this.nullableCheckBoxExSkupina_platnosti_09.Checked = Model.skupina_platnosti_09;
          SetValidationResult(Model.ValidateSkupina_platnosti_09, labelSkupina_platnosti_09Error);
        }
        else if (e.PropertyName == "skupina_platnosti_10") {
          this.nullableCheckBoxExSkupina_platnosti_10.Checked = Model.skupina_platnosti_10;
          SetValidationResult(Model.ValidateSkupina_platnosti_10, labelSkupina_platnosti_10Error);
        }
        else if (e.PropertyName == "skupina_platnosti_11") {
          this.nullableCheckBoxExSkupina_platnosti_11.Checked = Model.skupina_platnosti_11;
          SetValidationResult(Model.ValidateSkupina_platnosti_11, labelSkupina_platnosti_11Error);
        }
        else if (e.PropertyName == "skupina_platnosti_12") {
          this.nullableCheckBoxExSkupina_platnosti_12.Checked = Model.skupina_platnosti_12;
          SetValidationResult(Model.ValidateSkupina_platnosti_12, labelSkupina_platnosti_12Error);
        }
        else if (e.PropertyName == "skupina_platnosti_13") {
          this.nullableCheckBoxExSkupina_platnosti_13.Checked = Model.skupina_platnosti_13;
          SetValidationResult(Model.ValidateSkupina_platnosti_13, labelSkupina_platnosti_13Error);
        }
      };

      // Called once every control holds its bound value and visibility.
      VerticalFlowLayout.DoLayout(this);
      // Comes last, so whatever OnBound triggers runs against controls that are filled and laid
      // out.
      this.OnBound();
    }

    /// <summary>
    /// Both TextChanged and KeyUp land here. Typing A into an empty box raises TextChanged, which
    /// stores "A" and validates, then KeyUp stores "A" again. An arrow key raises only KeyUp and
    /// just repeats the store and validation.
    /// </summary>
    public void TextBoxKodChanged()
    {
      // Empty text is stored as null, so a cleared field becomes null in the model rather than an
      // empty string.
      Model.kod = this.textBoxKod.Text == "" ? null : this.textBoxKod.Text;
      SetValidationResult(Model.ValidateKod, labelKodError);
    }

    /// <summary>
    /// Same mapping as kod: only the exact empty string becomes null, so a box holding only spaces
    /// or line breaks stores that text.
    /// </summary>
    public void TextBoxPopisChanged()
    {
      Model.popis = this.textBoxPopis.Text == "" ? null : this.textBoxPopis.Text;
      SetValidationResult(Model.ValidatePopis, labelPopisError);
    }

    /// <summary>
    /// Reached from user edits and also from the PropertyChanged listener writing the picker. Trace
    /// for a cleared picker: plati_od becomes null and Checked turns false. The CheckedChanged
    /// handler hides the picker and error label and stores null again, and only then does
    /// validation run here, filling a label that is now hidden.
    /// </summary>
    public void NullableDatePickerPlati_odChanged()
    {
      Model.plati_od = this.nullableDatePickerPlati_od.Value;
      // A null value unchecks the checkbox, whose handler hides the picker. A date checks it, and
      // that handler stores the same date again and moves focus to the picker.
      this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }

    /// <summary>
    /// Same flow as for plati_od, on the plati_do picker and checkbox.
    /// </summary>
    public void NullableDatePickerPlati_doChanged()
    {
      Model.plati_do = this.nullableDatePickerPlati_do.Value;
      this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }

    /// <summary>
    /// Only "" counts as empty. A single space is stored as " " and keeps the toggle checked.
    /// </summary>
    public void TextBoxPoradiChanged()
    {
      Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
      // Emptying the text unchecks the box. The CheckedChanged handler set in BindExact then
      // disables this text box and stores null again, so clearing the field switches it off.
      this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }

    public void NullableCheckBoxExSkupina_platnosti_01Changed()
    {
      // The nullable state is copied as it is, including null.
      Model.skupina_platnosti_01 = this.nullableCheckBoxExSkupina_platnosti_01.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_01, labelSkupina_platnosti_01Error);
    }

    /// <summary>
    /// Flags 02 to 13 below copy their state into the model the same way as flag 01.
    /// </summary>
    public void NullableCheckBoxExSkupina_platnosti_02Changed()
    {
      Model.skupina_platnosti_02 = this.nullableCheckBoxExSkupina_platnosti_02.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_02, labelSkupina_platnosti_02Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_03Changed()
    {
      Model.skupina_platnosti_03 = this.nullableCheckBoxExSkupina_platnosti_03.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_03, labelSkupina_platnosti_03Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_04Changed()
    {
      Model.skupina_platnosti_04 = this.nullableCheckBoxExSkupina_platnosti_04.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_04, labelSkupina_platnosti_04Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_05Changed()
    {
      Model.skupina_platnosti_05 = this.nullableCheckBoxExSkupina_platnosti_05.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_05, labelSkupina_platnosti_05Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_06Changed()
    {
      Model.skupina_platnosti_06 = this.nullableCheckBoxExSkupina_platnosti_06.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_06, labelSkupina_platnosti_06Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_07Changed()
    {
      Model.skupina_platnosti_07 = this.nullableCheckBoxExSkupina_platnosti_07.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_07, labelSkupina_platnosti_07Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_08Changed()
    {
      Model.skupina_platnosti_08 = this.nullableCheckBoxExSkupina_platnosti_08.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_08, labelSkupina_platnosti_08Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_09Changed()
    {
      Model.skupina_platnosti_09 = this.nullableCheckBoxExSkupina_platnosti_09.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_09, labelSkupina_platnosti_09Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_10Changed()
    {
      Model.skupina_platnosti_10 = this.nullableCheckBoxExSkupina_platnosti_10.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_10, labelSkupina_platnosti_10Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_11Changed()
    {
      Model.skupina_platnosti_11 = this.nullableCheckBoxExSkupina_platnosti_11.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_11, labelSkupina_platnosti_11Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_12Changed()
    {
      Model.skupina_platnosti_12 = this.nullableCheckBoxExSkupina_platnosti_12.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_12, labelSkupina_platnosti_12Error);
    }

    public void NullableCheckBoxExSkupina_platnosti_13Changed()
    {
      Model.skupina_platnosti_13 = this.nullableCheckBoxExSkupina_platnosti_13.Checked;
      SetValidationResult(Model.ValidateSkupina_platnosti_13, labelSkupina_platnosti_13Error);
    }

    /// <summary>
    /// Rows are 21 px apart starting at y = 5. The multiline popis box is 80 high, so the next row
    /// starts at 26 + 80 = 106. Each error label sits one pixel right of its input, for example 156
    /// + 300 + 1 = 457, and 5 + 450 + 1 = 456 for the flag rows. The last row ends at 421 + 21 =
    /// 442, and 5 of padding gives the 447 client height. ResumeLayout(false) applies no pending
    /// layout at this point.
    /// </summary>
    public void InitializeComponent()
    {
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
      this.nullableCheckBoxExSkupina_platnosti_01 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_01Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_02 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_02Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_03 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_03Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_04 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_04Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_05 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_05Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_06 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_06Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_07 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_07Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_08 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_08Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_09 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_09Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_10 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_10Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_11 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_11Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_12 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_12Error = new System.Windows.Forms.Label();
      this.nullableCheckBoxExSkupina_platnosti_13 = new obvaRel.Controls.NullableCheckBoxEx();
      this.labelSkupina_platnosti_13Error = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(this.label_textBoxKod);
      this.Controls.Add(this.textBoxKod);
      this.Controls.Add(this.labelKodError);
      this.Controls.Add(this.label_textBoxPopis);
      this.Controls.Add(this.textBoxPopis);
      this.Controls.Add(this.labelPopisError);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
      this.Controls.Add(this.nullableDatePickerPlati_od);
      this.Controls.Add(this.labelPlati_odError);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
      this.Controls.Add(this.nullableDatePickerPlati_do);
      this.Controls.Add(this.labelPlati_doError);
      this.Controls.Add(this.checkBox_textBoxPoradi);
      this.Controls.Add(this.textBoxPoradi);
      this.Controls.Add(this.labelPoradiError);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_01);
      this.Controls.Add(this.labelSkupina_platnosti_01Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_02);
      this.Controls.Add(this.labelSkupina_platnosti_02Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_03);
      this.Controls.Add(this.labelSkupina_platnosti_03Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_04);
      this.Controls.Add(this.labelSkupina_platnosti_04Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_05);
      this.Controls.Add(this.labelSkupina_platnosti_05Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_06);
      this.Controls.Add(this.labelSkupina_platnosti_06Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_07);
      this.Controls.Add(this.labelSkupina_platnosti_07Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_08);
      this.Controls.Add(this.labelSkupina_platnosti_08Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_09);
      this.Controls.Add(this.labelSkupina_platnosti_09Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_10);
      this.Controls.Add(this.labelSkupina_platnosti_10Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_11);
      this.Controls.Add(this.labelSkupina_platnosti_11Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_12);
      this.Controls.Add(this.labelSkupina_platnosti_12Error);
      this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_13);
      this.Controls.Add(this.labelSkupina_platnosti_13Error);
      this.label_textBoxKod.Name = "label_textBoxKod";
      this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxKod.Text = "kod";
      this.label_textBoxKod.AutoEllipsis = true;
      this.label_textBoxKod.SetToolTip("Kód položky");
      this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxKod.Name = "textBoxKod";
      this.textBoxKod.Location = new System.Drawing.Point(156, 5);
      this.textBoxKod.Size = new System.Drawing.Size(300, 21);
      this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKod.SetToolTip("Kód položky");
      this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKodError.Name = "labelKodError";
      this.labelKodError.Location = new System.Drawing.Point(457, 5);
      this.labelKodError.Size = new System.Drawing.Size(150, 21);
      this.labelKodError.AutoEllipsis = true;
      this.labelKodError.ForeColor = System.Drawing.Color.Red;
      this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxPopis.Name = "label_textBoxPopis";
      this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
      this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxPopis.Text = "popis";
      this.label_textBoxPopis.AutoEllipsis = true;
      this.label_textBoxPopis.SetToolTip("Popis položky");
      this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPopis.Name = "textBoxPopis";
      this.textBoxPopis.Location = new System.Drawing.Point(156, 26);
      this.textBoxPopis.Size = new System.Drawing.Size(400, 80);
      this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPopis.Multiline = true;
      this.textBoxPopis.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBoxPopis.SetToolTip("Popis položky");
      this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPopisError.Name = "labelPopisError";
      this.labelPopisError.Location = new System.Drawing.Point(557, 26);
      this.labelPopisError.Size = new System.Drawing.Size(150, 21);
      this.labelPopisError.AutoEllipsis = true;
      this.labelPopisError.ForeColor = System.Drawing.Color.Red;
      this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 106);
      this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
      this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 106);
      this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_od.SetToolTip("Platnost od");
      this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Location = new System.Drawing.Point(457, 106);
      this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 127);
      this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 127);
      this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Location = new System.Drawing.Point(457, 127);
      this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 148);
      this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPoradi.Text = "poradi";
      this.checkBox_textBoxPoradi.AutoEllipsis = true;
      this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
      this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPoradi.Name = "textBoxPoradi";
      this.textBoxPoradi.Location = new System.Drawing.Point(156, 148);
      this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
      this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPoradi.SetToolTip("Logické pořadí");
      this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPoradiError.Name = "labelPoradiError";
      this.labelPoradiError.Location = new System.Drawing.Point(457, 148);
      this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
      this.labelPoradiError.AutoEllipsis = true;
      this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
      this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_01.Name = "nullableCheckBoxExSkupina_platnosti_01";
      this.nullableCheckBoxExSkupina_platnosti_01.Location = new System.Drawing.Point(5, 169);
      this.nullableCheckBoxExSkupina_platnosti_01.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_01.Text = "skupina_platnosti_01";
      this.nullableCheckBoxExSkupina_platnosti_01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_01.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_01Error.Name = "labelSkupina_platnosti_01Error";
      this.labelSkupina_platnosti_01Error.Location = new System.Drawing.Point(456, 169);
      this.labelSkupina_platnosti_01Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_01Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_01Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_01Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_01Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_02.Name = "nullableCheckBoxExSkupina_platnosti_02";
      this.nullableCheckBoxExSkupina_platnosti_02.Location = new System.Drawing.Point(5, 190);
      this.nullableCheckBoxExSkupina_platnosti_02.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_02.Text = "skupina_platnosti_02";
      this.nullableCheckBoxExSkupina_platnosti_02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_02.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_02Error.Name = "labelSkupina_platnosti_02Error";
      this.labelSkupina_platnosti_02Error.Location = new System.Drawing.Point(456, 190);
      this.labelSkupina_platnosti_02Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_02Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_02Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_02Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_02Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_03.Name = "nullableCheckBoxExSkupina_platnosti_03";
      this.nullableCheckBoxExSkupina_platnosti_03.Location = new System.Drawing.Point(5, 211);
      this.nullableCheckBoxExSkupina_platnosti_03.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_03.Text = "skupina_platnosti_03";
      this.nullableCheckBoxExSkupina_platnosti_03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_03.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_03Error.Name = "labelSkupina_platnosti_03Error";
      this.labelSkupina_platnosti_03Error.Location = new System.Drawing.Point(456, 211);
      this.labelSkupina_platnosti_03Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_03Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_03Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_03Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_03Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_04.Name = "nullableCheckBoxExSkupina_platnosti_04";
      this.nullableCheckBoxExSkupina_platnosti_04.Location = new System.Drawing.Point(5, 232);
      this.nullableCheckBoxExSkupina_platnosti_04.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_04.Text = "skupina_platnosti_04";
      this.nullableCheckBoxExSkupina_platnosti_04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_04.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_04Error.Name = "labelSkupina_platnosti_04Error";
      this.labelSkupina_platnosti_04Error.Location = new System.Drawing.Point(456, 232);
      this.labelSkupina_platnosti_04Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_04Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_04Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_04Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_04Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_05.Name = "nullableCheckBoxExSkupina_platnosti_05";
      this.nullableCheckBoxExSkupina_platnosti_05.Location = new System.Drawing.Point(5, 253);
      this.nullableCheckBoxExSkupina_platnosti_05.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_05.Text = "skupina_platnosti_05";
      this.nullableCheckBoxExSkupina_platnosti_05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_05.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_05Error.Name = "labelSkupina_platnosti_05Error";
      this.labelSkupina_platnosti_05Error.Location = new System.Drawing.Point(456, 253);
      this.labelSkupina_platnosti_05Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_05Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_05Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_05Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_05Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_06.Name = "nullableCheckBoxExSkupina_platnosti_06";
      this.nullableCheckBoxExSkupina_platnosti_06.Location = new System.Drawing.Point(5, 274);
      this.nullableCheckBoxExSkupina_platnosti_06.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_06.Text = "skupina_platnosti_06";
      this.nullableCheckBoxExSkupina_platnosti_06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_06.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_06Error.Name = "labelSkupina_platnosti_06Error";
      this.labelSkupina_platnosti_06Error.Location = new System.Drawing.Point(456, 274);
      this.labelSkupina_platnosti_06Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_06Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_06Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_06Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_06Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_07.Name = "nullableCheckBoxExSkupina_platnosti_07";
      this.nullableCheckBoxExSkupina_platnosti_07.Location = new System.Drawing.Point(5, 295);
      this.nullableCheckBoxExSkupina_platnosti_07.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_07.Text = "skupina_platnosti_07";
      this.nullableCheckBoxExSkupina_platnosti_07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_07.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_07Error.Name = "labelSkupina_platnosti_07Error";
      this.labelSkupina_platnosti_07Error.Location = new System.Drawing.Point(456, 295);
      this.labelSkupina_platnosti_07Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_07Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_07Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_07Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_07Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_08.Name = "nullableCheckBoxExSkupina_platnosti_08";
      this.nullableCheckBoxExSkupina_platnosti_08.Location = new System.Drawing.Point(5, 316);
      this.nullableCheckBoxExSkupina_platnosti_08.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_08.Text = "skupina_platnosti_08";
      this.nullableCheckBoxExSkupina_platnosti_08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_08.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_08Error.Name = "labelSkupina_platnosti_08Error";
      this.labelSkupina_platnosti_08Error.Location = new System.Drawing.Point(456, 316);
      this.labelSkupina_platnosti_08Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_08Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_08Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_08Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_08Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_09.Name = "nullableCheckBoxExSkupina_platnosti_09";
      this.nullableCheckBoxExSkupina_platnosti_09.Location = new System.Drawing.Point(5, 337);
      this.nullableCheckBoxExSkupina_platnosti_09.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_09.Text = "skupina_platnosti_09";
      this.nullableCheckBoxExSkupina_platnosti_09.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_09.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_09Error.Name = "labelSkupina_platnosti_09Error";
      this.labelSkupina_platnosti_09Error.Location = new System.Drawing.Point(456, 337);
      this.labelSkupina_platnosti_09Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_09Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_09Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_09Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_09Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_10.Name = "nullableCheckBoxExSkupina_platnosti_10";
      this.nullableCheckBoxExSkupina_platnosti_10.Location = new System.Drawing.Point(5, 358);
      this.nullableCheckBoxExSkupina_platnosti_10.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_10.Text = "skupina_platnosti_10";
      this.nullableCheckBoxExSkupina_platnosti_10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_10Error.Name = "labelSkupina_platnosti_10Error";
      this.labelSkupina_platnosti_10Error.Location = new System.Drawing.Point(456, 358);
      this.labelSkupina_platnosti_10Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_10Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_10Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_10Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_10Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_11.Name = "nullableCheckBoxExSkupina_platnosti_11";
      this.nullableCheckBoxExSkupina_platnosti_11.Location = new System.Drawing.Point(5, 379);
      this.nullableCheckBoxExSkupina_platnosti_11.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_11.Text = "skupina_platnosti_11";
      this.nullableCheckBoxExSkupina_platnosti_11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_11Error.Name = "labelSkupina_platnosti_11Error";
      this.labelSkupina_platnosti_11Error.Location = new System.Drawing.Point(456, 379);
      this.labelSkupina_platnosti_11Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_11Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_11Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_11Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_11Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_12.Name = "nullableCheckBoxExSkupina_platnosti_12";
      this.nullableCheckBoxExSkupina_platnosti_12.Location = new System.Drawing.Point(5, 400);
      this.nullableCheckBoxExSkupina_platnosti_12.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_12.Text = "skupina_platnosti_12";
      this.nullableCheckBoxExSkupina_platnosti_12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_12Error.Name = "labelSkupina_platnosti_12Error";
      this.labelSkupina_platnosti_12Error.Location = new System.Drawing.Point(456, 400);
      this.labelSkupina_platnosti_12Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_12Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_12Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_12Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_12Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_13.Name = "nullableCheckBoxExSkupina_platnosti_13";
      this.nullableCheckBoxExSkupina_platnosti_13.Location = new System.Drawing.Point(5, 421);
      this.nullableCheckBoxExSkupina_platnosti_13.Size = new System.Drawing.Size(450, 21);
      this.nullableCheckBoxExSkupina_platnosti_13.Text = "skupina_platnosti_13";
      this.nullableCheckBoxExSkupina_platnosti_13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableCheckBoxExSkupina_platnosti_13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_13Error.Name = "labelSkupina_platnosti_13Error";
      this.labelSkupina_platnosti_13Error.Location = new System.Drawing.Point(456, 421);
      this.labelSkupina_platnosti_13Error.Size = new System.Drawing.Size(150, 21);
      this.labelSkupina_platnosti_13Error.AutoEllipsis = true;
      this.labelSkupina_platnosti_13Error.ForeColor = System.Drawing.Color.Red;
      this.labelSkupina_platnosti_13Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSkupina_platnosti_13Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(710, 447);
      this.Name = "userControlCiselnikLongVetaType";
      this.Text = "userControlCiselnikLongVetaType";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Null fields become empty strings through + "" and are filtered out, so only created controls
    /// appear in the list.
    /// </summary>
    public override string ToString()
    {
      // Fields are listed in declaration order, components first. A created control contributes
      // whatever its own ToString returns.
      var result = new string[] {
        components + "",
        label_textBoxKod + "",
        textBoxKod + "",
        labelKodError + "",
        label_textBoxPopis + "",
        textBoxPopis + "",
        labelPopisError + "",
        checkBox_nullableDatePickerPlati_od + "",
        nullableDatePickerPlati_od + "",
        labelPlati_odError + "",
        checkBox_nullableDatePickerPlati_do + "",
        nullableDatePickerPlati_do + "",
        labelPlati_doError + "",
        checkBox_textBoxPoradi + "",
        textBoxPoradi + "",
        labelPoradiError + "",
        nullableCheckBoxExSkupina_platnosti_01 + "",
        labelSkupina_platnosti_01Error + "",
        nullableCheckBoxExSkupina_platnosti_02 + "",
        labelSkupina_platnosti_02Error + "",
        nullableCheckBoxExSkupina_platnosti_03 + "",
        labelSkupina_platnosti_03Error + "",
        nullableCheckBoxExSkupina_platnosti_04 + "",
        labelSkupina_platnosti_04Error + "",
        nullableCheckBoxExSkupina_platnosti_05 + "",
        labelSkupina_platnosti_05Error + "",
        nullableCheckBoxExSkupina_platnosti_06 + "",
        labelSkupina_platnosti_06Error + "",
        nullableCheckBoxExSkupina_platnosti_07 + "",
        labelSkupina_platnosti_07Error + "",
        nullableCheckBoxExSkupina_platnosti_08 + "",
        labelSkupina_platnosti_08Error + "",
        nullableCheckBoxExSkupina_platnosti_09 + "",
        labelSkupina_platnosti_09Error + "",
        nullableCheckBoxExSkupina_platnosti_10 + "",
        labelSkupina_platnosti_10Error + "",
        nullableCheckBoxExSkupina_platnosti_11 + "",
        labelSkupina_platnosti_11Error + "",
        nullableCheckBoxExSkupina_platnosti_12 + "",
        labelSkupina_platnosti_12Error + "",
        nullableCheckBoxExSkupina_platnosti_13 + "",
        labelSkupina_platnosti_13Error + ""
      }.Where(o => o != "");
      // result is a deferred LINQ query, so the filter runs while Join walks it, and with every
      // field null the sequence is empty. Join here is called on the sequence with a separator, so
      // it is an extension method from the imported namespaces rather than the static string.Join.
      return result.Join(", ");
    }
  }
}
