/*
 * Shows one polozkaOdbornostiTyp model in a fixed-layout WinForms control and writes edits
 * straight back into it. BindExact fills the controls while the binding flag is raised and
 * attaches the change handlers on the first bind only. It then binds the two nested controls to
 * the model's sub-objects, lays out and calls OnBound. Each of the four optional text fields pairs
 * a tick box with a text box: ticking or typing sets the model value, and unticking or clearing it
 * stores null. Each text and date handler revalidates its field and shows the result in the red
 * label beside it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace CYDEVEX
{
  /// <summary>
  /// Edits one specialty entry, keeping each text field, its tick box and its error label in step
  /// with the model.
  /// </summary>
  public class UserControlPolozkaOdbornostiTyp : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    /// <summary>
    /// Each optional text field is a row of three controls (tick box, text box, red error label),
    /// matched by name in BindExact and in the change handlers.
    /// </summary>
    public CheckBox checkBox_textBoxICZ;
    public TextBox textBoxICZ;
    public Label labelICZError;
    public CheckBox checkBox_textBoxICP;
    public TextBox textBoxICP;
    public Label labelICPError;
    public CheckBox checkBox_textBoxNazevICP;
    public TextBox textBoxNazevICP;
    public Label labelNazevICPError;
    public CheckBox checkBox_textBoxNazevSZZ;
    public TextBox textBoxNazevSZZ;
    public Label labelNazevSZZError;
    public GroupBox groupBoxZdravotniPojistovna;
    public GroupBox groupBoxOdbornost;
    /// <summary>
    /// Each date row is a caption label, a picker and an error label, with no tick box, unlike the
    /// text rows.
    /// </summary>
    public Label label_datePickerDatumRegistrace;
    public DatePicker datePickerDatumRegistrace;
    public Label labelDatumRegistraceError;
    public Label label_datePickerDatumZahajeni;
    public DatePicker datePickerDatumZahajeni;
    public Label labelDatumZahajeniError;
    public Label label_datePickerDatumUkonceni;
    public DatePicker datePickerDatumUkonceni;
    public Label labelDatumUkonceniError;
    /// <summary>
    /// Nested editors for the model's two sub-objects, each placed inside its group box and bound
    /// in BindExact.
    /// </summary>
    public UserControlKodZkratkaTyp userControlZdravotniPojistovna;
    public UserControlKodNazevTyp userControlOdbornost;

    /// <summary>
    /// Every handler reads this property when it fires rather than capturing the model when
    /// attached, so after a rebind the handlers attached on the first bind edit the new model.
    /// </summary>
    public http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.polozkaOdbornostiTyp Model { get; set; }
    /// <summary>
    /// Hands the bound model to the base class as the object to validate; it is null until the
    /// first bind.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    private ValidationProfile profile;
    public override ValidationProfile Profile { get { return profile; } set { profile = value; } }
    /// <summary>
    /// Set at the end of the first BindExact, so later binds skip every += and each event keeps a
    /// single handler.
    /// </summary>
    private bool handlersAttached;
    /// <summary>
    /// True only while BindExact copies model values into the controls; the TextChanged,
    /// CheckedChanged and ValueChanged handlers return early while it is set.
    /// </summary>
    private bool binding;
    public UserControlPolozkaOdbornostiTyp()
    {
      // Creates and positions all controls, which must exist before BindExact reads and hooks
      // them.
      InitializeComponent();
    }
    /// <summary>
    /// Untyped entry used through the base class; it forwards to BindExact.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      // A model of any other type throws InvalidCastException here.
      BindExact((http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.polozkaOdbornostiTyp)model);
    }
    /// <summary>
    /// Before the first bind Model is null, so binding null then does nothing. Once a model is
    /// bound, the argument must not be null: a null passes the identity check and the first Model
    /// access throws.
    /// </summary>
    public void BindExact(http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.polozkaOdbornostiTyp model)
    {
      // Binding the same instance again returns at once, leaving labels and handlers untouched.
      if (Model == model) return;
      // Stored first, so the Validate delegates taken from Model below and all handlers refer to
      // the new instance.
      Model = model;
      binding = true;

      // The message for the stored value is shown before any editing.
      this.SetValidationResult(Model.ValidateICZ, labelICZError);
      // Text and tick state are set while handlers are not yet attached or are held off by the
      // binding flag, so filling the controls does not write back into the model.
      this.textBoxICZ.Text = Model.ICZ; this.textBoxICZ.Enabled = this.checkBox_textBoxICZ.Checked = Model.ICZ != null;
      // TextChanged and KeyUp both run the same handler. It only copies and revalidates, so
      // running it twice per keystroke gives the same result.
      if (!handlersAttached)
      {
      this.textBoxICZ.TextChanged += (o, e) => { if (!binding) TextBoxICZChanged(); };
      this.textBoxICZ.KeyUp += (o, e) => TextBoxICZChanged();
      // Unticking stores null in the model while leaving the typed text in the box. Ticking copies
      // the box text back as it is, so an empty box stores an empty string here, not null.
      this.checkBox_textBoxICZ.CheckedChanged += (e, o) => { if (binding) return; if (this.checkBox_textBoxICZ.Checked) Model.ICZ = this.textBoxICZ.Text; else Model.ICZ = null; this.labelICZError.Visible = this.textBoxICZ.Enabled = this.checkBox_textBoxICZ.Checked; };
      }
      // The check box already holds this value from the earlier line, so CheckedChanged does not
      // fire here.
      this.textBoxICZ.Enabled = this.checkBox_textBoxICZ.Checked = Model.ICZ != null;

      // The ICP, nazevICP and nazevSZZ rows repeat the ICZ steps, each with its own controls and
      // model field.
      this.SetValidationResult(Model.ValidateICP, labelICPError);
      this.textBoxICP.Text = Model.ICP; this.textBoxICP.Enabled = this.checkBox_textBoxICP.Checked = Model.ICP != null;
      if (!handlersAttached)
      {
      this.textBoxICP.TextChanged += (o, e) => { if (!binding) TextBoxICPChanged(); };
      this.textBoxICP.KeyUp += (o, e) => TextBoxICPChanged();
      this.checkBox_textBoxICP.CheckedChanged += (e, o) => { if (binding) return; if (this.checkBox_textBoxICP.Checked) Model.ICP = this.textBoxICP.Text; else Model.ICP = null; this.labelICPError.Visible = this.textBoxICP.Enabled = this.checkBox_textBoxICP.Checked; };
      }
      this.textBoxICP.Enabled = this.checkBox_textBoxICP.Checked = Model.ICP != null;

      this.SetValidationResult(Model.ValidateNazevICP, labelNazevICPError);
      this.textBoxNazevICP.Text = Model.nazevICP; this.textBoxNazevICP.Enabled = this.checkBox_textBoxNazevICP.Checked = Model.nazevICP != null;
      if (!handlersAttached)
      {
      this.textBoxNazevICP.TextChanged += (o, e) => { if (!binding) TextBoxNazevICPChanged(); };
      this.textBoxNazevICP.KeyUp += (o, e) => TextBoxNazevICPChanged();
      this.checkBox_textBoxNazevICP.CheckedChanged += (e, o) => { if (binding) return; if (this.checkBox_textBoxNazevICP.Checked) Model.nazevICP = this.textBoxNazevICP.Text; else Model.nazevICP = null; this.labelNazevICPError.Visible = this.textBoxNazevICP.Enabled = this.checkBox_textBoxNazevICP.Checked; };
      }
      this.textBoxNazevICP.Enabled = this.checkBox_textBoxNazevICP.Checked = Model.nazevICP != null;

      this.SetValidationResult(Model.ValidateNazevSZZ, labelNazevSZZError);
      this.textBoxNazevSZZ.Text = Model.nazevSZZ; this.textBoxNazevSZZ.Enabled = this.checkBox_textBoxNazevSZZ.Checked = Model.nazevSZZ != null;
      if (!handlersAttached)
      {
      this.textBoxNazevSZZ.TextChanged += (o, e) => { if (!binding) TextBoxNazevSZZChanged(); };
      this.textBoxNazevSZZ.KeyUp += (o, e) => TextBoxNazevSZZChanged();
      this.checkBox_textBoxNazevSZZ.CheckedChanged += (e, o) => { if (binding) return; if (this.checkBox_textBoxNazevSZZ.Checked) Model.nazevSZZ = this.textBoxNazevSZZ.Text; else Model.nazevSZZ = null; this.labelNazevSZZError.Visible = this.textBoxNazevSZZ.Enabled = this.checkBox_textBoxNazevSZZ.Checked; };
      }
      this.textBoxNazevSZZ.Enabled = this.checkBox_textBoxNazevSZZ.Checked = Model.nazevSZZ != null;

      // Each nested editor is handed the model's sub-object and binds it itself, before this
      // control's layout runs.
      userControlZdravotniPojistovna.BindExact(Model.zdravotniPojistovna);
      userControlOdbornost.BindExact(Model.odbornost);
      this.SetValidationResult(Model.ValidateDatumRegistrace, labelDatumRegistraceError);
      // The value is set before ValueChanged is attached or while it is held off by the binding
      // flag, so showing the stored date does not write it back.
      this.datePickerDatumRegistrace.Value = Model.datumRegistrace;
      // Each date picker gets its ValueChanged handler on the first bind only, like the text rows.
      if (!handlersAttached) this.datePickerDatumRegistrace.ValueChanged += (o, e) => { if (!binding) DatePickerDatumRegistraceChanged(); };
      this.SetValidationResult(Model.ValidateDatumZahajeni, labelDatumZahajeniError);
      this.datePickerDatumZahajeni.Value = Model.datumZahajeni;
      if (!handlersAttached) this.datePickerDatumZahajeni.ValueChanged += (o, e) => { if (!binding) DatePickerDatumZahajeniChanged(); };
      this.SetValidationResult(Model.ValidateDatumUkonceni, labelDatumUkonceniError);
      this.datePickerDatumUkonceni.Value = Model.datumUkonceni;
      if (!handlersAttached) this.datePickerDatumUkonceni.ValueChanged += (o, e) => { if (!binding) DatePickerDatumUkonceniChanged(); };
      // Both flags change only after every handler is attached and every value is set, so no
      // handler acts on a half-filled set of controls.
      handlersAttached = true;
      binding = false;
      // Layout runs after all values are set, so it sees the final content.
      VerticalFlowLayout.DoLayout(this);
      // Called last, after layout, so anything reacting to the bind sees the final values and
      // positions.
      this.OnBound();
    }
    /// <summary>
    /// Runs from both TextChanged and KeyUp. Example: typing "A" into a ticked box stores "A",
    /// leaves the tick set and shows the result of ValidateICZ in labelICZError.
    /// </summary>
    public void TextBoxICZChanged()
    {
      // Empty text is stored as null. Ticking follows from that, so clearing the box unticks it,
      // and that in turn disables the box and nulls the field again through CheckedChanged.
      Model.ICZ = textBoxICZ.Text == "" ? null : textBoxICZ.Text;
      // A change to Checked raises CheckedChanged, which enables or disables the box and makes the
      // error label's visibility match the tick.
      this.checkBox_textBoxICZ.Checked = Model.ICZ != null;
      this.SetValidationResult(Model.ValidateICZ, labelICZError);
    }
    /// <summary>
    /// Same steps as TextBoxICZChanged, for ICP and its controls.
    /// </summary>
    public void TextBoxICPChanged()
    {
      Model.ICP = textBoxICP.Text == "" ? null : textBoxICP.Text;
      this.checkBox_textBoxICP.Checked = Model.ICP != null;
      this.SetValidationResult(Model.ValidateICP, labelICPError);
    }
    /// <summary>
    /// Same steps as TextBoxICZChanged, for nazevICP and its controls.
    /// </summary>
    public void TextBoxNazevICPChanged()
    {
      Model.nazevICP = textBoxNazevICP.Text == "" ? null : textBoxNazevICP.Text;
      this.checkBox_textBoxNazevICP.Checked = Model.nazevICP != null;
      this.SetValidationResult(Model.ValidateNazevICP, labelNazevICPError);
    }
    /// <summary>
    /// Same steps as TextBoxICZChanged, for nazevSZZ and its controls.
    /// </summary>
    public void TextBoxNazevSZZChanged()
    {
      Model.nazevSZZ = textBoxNazevSZZ.Text == "" ? null : textBoxNazevSZZ.Text;
      this.checkBox_textBoxNazevSZZ.Checked = Model.nazevSZZ != null;
      this.SetValidationResult(Model.ValidateNazevSZZ, labelNazevSZZError);
    }
    /// <summary>
    /// Copies the picker value into the model as it is, with no empty-to-null step like the text
    /// fields have, then revalidates.
    /// </summary>
    public void DatePickerDatumRegistraceChanged()
    {
      this.Model.datumRegistrace = this.datePickerDatumRegistrace.Value;
      this.SetValidationResult(Model.ValidateDatumRegistrace, labelDatumRegistraceError);
    }
    /// <summary>
    /// Same steps as DatePickerDatumRegistraceChanged, for datumZahajeni.
    /// </summary>
    public void DatePickerDatumZahajeniChanged()
    {
      this.Model.datumZahajeni = this.datePickerDatumZahajeni.Value;
      this.SetValidationResult(Model.ValidateDatumZahajeni, labelDatumZahajeniError);
    }
    /// <summary>
    /// Same steps as DatePickerDatumRegistraceChanged, for datumUkonceni.
    /// </summary>
    public void DatePickerDatumUkonceniChanged()
    {
      this.Model.datumUkonceni = this.datePickerDatumUkonceni.Value;
      this.SetValidationResult(Model.ValidateDatumUkonceni, labelDatumUkonceniError);
    }
    /// <summary>
    /// Rows are 21 px high from y = 5 (5, 26, 47, 68), then two 69 px group boxes at 89 and 158,
    /// then dates at 227, 248 and 269. 269 + 21 + 5 padding gives the client height of 295. 5 + 614
    /// + 5 gives the width of 624.
    /// </summary>
    public void InitializeComponent()
    {
      this.checkBox_textBoxICZ = new CheckBox();
      this.textBoxICZ = new TextBox();
      this.labelICZError = new Label();
      this.checkBox_textBoxICP = new CheckBox();
      this.textBoxICP = new TextBox();
      this.labelICPError = new Label();
      this.checkBox_textBoxNazevICP = new CheckBox();
      this.textBoxNazevICP = new TextBox();
      this.labelNazevICPError = new Label();
      this.checkBox_textBoxNazevSZZ = new CheckBox();
      this.textBoxNazevSZZ = new TextBox();
      this.labelNazevSZZError = new Label();
      this.groupBoxZdravotniPojistovna = new GroupBox();
      this.groupBoxOdbornost = new GroupBox();
      this.label_datePickerDatumRegistrace = new Label();
      this.datePickerDatumRegistrace = new DatePicker();
      this.labelDatumRegistraceError = new Label();
      this.label_datePickerDatumZahajeni = new Label();
      this.datePickerDatumZahajeni = new DatePicker();
      this.labelDatumZahajeniError = new Label();
      this.label_datePickerDatumUkonceni = new Label();
      this.datePickerDatumUkonceni = new DatePicker();
      this.labelDatumUkonceniError = new Label();
      this.userControlZdravotniPojistovna = new UserControlKodZkratkaTyp();
      this.userControlOdbornost = new UserControlKodNazevTyp();
      this.SuspendLayout();
      this.Controls.Add(this.checkBox_textBoxICZ);
      this.Controls.Add(this.textBoxICZ);
      this.Controls.Add(this.labelICZError);
      this.Controls.Add(this.checkBox_textBoxICP);
      this.Controls.Add(this.textBoxICP);
      this.Controls.Add(this.labelICPError);
      this.Controls.Add(this.checkBox_textBoxNazevICP);
      this.Controls.Add(this.textBoxNazevICP);
      this.Controls.Add(this.labelNazevICPError);
      this.Controls.Add(this.checkBox_textBoxNazevSZZ);
      this.Controls.Add(this.textBoxNazevSZZ);
      this.Controls.Add(this.labelNazevSZZError);
      this.Controls.Add(this.groupBoxZdravotniPojistovna);
      this.Controls.Add(this.groupBoxOdbornost);
      this.Controls.Add(this.label_datePickerDatumRegistrace);
      this.Controls.Add(this.datePickerDatumRegistrace);
      this.Controls.Add(this.labelDatumRegistraceError);
      this.Controls.Add(this.label_datePickerDatumZahajeni);
      this.Controls.Add(this.datePickerDatumZahajeni);
      this.Controls.Add(this.labelDatumZahajeniError);
      this.Controls.Add(this.label_datePickerDatumUkonceni);
      this.Controls.Add(this.datePickerDatumUkonceni);
      this.Controls.Add(this.labelDatumUkonceniError);

      this.checkBox_textBoxICZ.Name = "checkBox_textBoxICZ";
      this.checkBox_textBoxICZ.Location = new Point(5, 5);
      this.checkBox_textBoxICZ.Size = new Size(150, 21);
      this.checkBox_textBoxICZ.Text = "ICZ";
      this.checkBox_textBoxICZ.AutoEllipsis = true;
      this.checkBox_textBoxICZ.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxICZ.Margin = new Padding(0, 0, 0, 0);
      this.textBoxICZ.Name = "textBoxICZ";
      this.textBoxICZ.Location = new Point(155, 5);
      this.textBoxICZ.Size = new Size(300, 21);
      this.textBoxICZ.Padding = new Padding(0, 0, 0, 0);
      this.textBoxICZ.Margin = new Padding(0, 0, 0, 0);
      this.labelICZError.Name = "labelICZError";
      this.labelICZError.Location = new Point(455, 5);
      this.labelICZError.Size = new Size(150, 21);
      this.labelICZError.AutoEllipsis = true;
      this.labelICZError.ForeColor = Color.Red;
      this.labelICZError.Padding = new Padding(0, 0, 0, 0);
      this.labelICZError.Margin = new Padding(0, 0, 0, 0);

      this.checkBox_textBoxICP.Name = "checkBox_textBoxICP";
      this.checkBox_textBoxICP.Location = new Point(5, 26);
      this.checkBox_textBoxICP.Size = new Size(150, 21);
      this.checkBox_textBoxICP.Text = "ICP";
      this.checkBox_textBoxICP.AutoEllipsis = true;
      this.checkBox_textBoxICP.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxICP.Margin = new Padding(0, 0, 0, 0);
      this.textBoxICP.Name = "textBoxICP";
      this.textBoxICP.Location = new Point(155, 26);
      this.textBoxICP.Size = new Size(300, 21);
      this.textBoxICP.Padding = new Padding(0, 0, 0, 0);
      this.textBoxICP.Margin = new Padding(0, 0, 0, 0);
      this.labelICPError.Name = "labelICPError";
      this.labelICPError.Location = new Point(455, 26);
      this.labelICPError.Size = new Size(150, 21);
      this.labelICPError.AutoEllipsis = true;
      this.labelICPError.ForeColor = Color.Red;
      this.labelICPError.Padding = new Padding(0, 0, 0, 0);
      this.labelICPError.Margin = new Padding(0, 0, 0, 0);

      this.checkBox_textBoxNazevICP.Name = "checkBox_textBoxNazevICP";
      this.checkBox_textBoxNazevICP.Location = new Point(5, 47);
      this.checkBox_textBoxNazevICP.Size = new Size(150, 21);
      this.checkBox_textBoxNazevICP.Text = "nazevICP";
      this.checkBox_textBoxNazevICP.AutoEllipsis = true;
      this.checkBox_textBoxNazevICP.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxNazevICP.Margin = new Padding(0, 0, 0, 0);
      this.textBoxNazevICP.Name = "textBoxNazevICP";
      this.textBoxNazevICP.Location = new Point(155, 47);
      this.textBoxNazevICP.Size = new Size(300, 21);
      this.textBoxNazevICP.Padding = new Padding(0, 0, 0, 0);
      this.textBoxNazevICP.Margin = new Padding(0, 0, 0, 0);
      this.labelNazevICPError.Name = "labelNazevICPError";
      this.labelNazevICPError.Location = new Point(455, 47);
      this.labelNazevICPError.Size = new Size(150, 21);
      this.labelNazevICPError.AutoEllipsis = true;
      this.labelNazevICPError.ForeColor = Color.Red;
      this.labelNazevICPError.Padding = new Padding(0, 0, 0, 0);
      this.labelNazevICPError.Margin = new Padding(0, 0, 0, 0);

      this.checkBox_textBoxNazevSZZ.Name = "checkBox_textBoxNazevSZZ";
      this.checkBox_textBoxNazevSZZ.Location = new Point(5, 68);
      this.checkBox_textBoxNazevSZZ.Size = new Size(150, 21);
      this.checkBox_textBoxNazevSZZ.Text = "nazevSZZ";
      this.checkBox_textBoxNazevSZZ.AutoEllipsis = true;
      this.checkBox_textBoxNazevSZZ.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxNazevSZZ.Margin = new Padding(0, 0, 0, 0);
      this.textBoxNazevSZZ.Name = "textBoxNazevSZZ";
      this.textBoxNazevSZZ.Location = new Point(155, 68);
      this.textBoxNazevSZZ.Size = new Size(300, 21);
      this.textBoxNazevSZZ.Padding = new Padding(0, 0, 0, 0);
      this.textBoxNazevSZZ.Margin = new Padding(0, 0, 0, 0);
      this.labelNazevSZZError.Name = "labelNazevSZZError";
      this.labelNazevSZZError.Location = new Point(455, 68);
      this.labelNazevSZZError.Size = new Size(150, 21);
      this.labelNazevSZZError.AutoEllipsis = true;
      this.labelNazevSZZError.ForeColor = Color.Red;
      this.labelNazevSZZError.Padding = new Padding(0, 0, 0, 0);
      this.labelNazevSZZError.Margin = new Padding(0, 0, 0, 0);

      this.groupBoxZdravotniPojistovna.Name = "groupBoxZdravotniPojistovna";
      this.groupBoxZdravotniPojistovna.Location = new Point(5, 89);
      this.groupBoxZdravotniPojistovna.Size = new Size(614, 69);
      this.groupBoxZdravotniPojistovna.Text = "zdravotniPojistovna";
      this.groupBoxZdravotniPojistovna.Padding = new Padding(2, 2, 2, 2);
      this.groupBoxZdravotniPojistovna.Margin = new Padding(0, 0, 0, 0);
      this.groupBoxZdravotniPojistovna.Controls.Add(this.userControlZdravotniPojistovna);

      this.groupBoxOdbornost.Name = "groupBoxOdbornost";
      this.groupBoxOdbornost.Location = new Point(5, 158);
      this.groupBoxOdbornost.Size = new Size(614, 69);
      this.groupBoxOdbornost.Text = "odbornost";
      this.groupBoxOdbornost.Padding = new Padding(2, 2, 2, 2);
      this.groupBoxOdbornost.Margin = new Padding(0, 0, 0, 0);
      this.groupBoxOdbornost.Controls.Add(this.userControlOdbornost);

      this.label_datePickerDatumRegistrace.Name = "label_datePickerDatumRegistrace";
      this.label_datePickerDatumRegistrace.Location = new Point(5, 227);
      this.label_datePickerDatumRegistrace.Size = new Size(150, 21);
      this.label_datePickerDatumRegistrace.Text = "datumRegistrace";
      this.label_datePickerDatumRegistrace.AutoEllipsis = true;
      this.label_datePickerDatumRegistrace.Padding = new Padding(0, 0, 0, 0);
      this.label_datePickerDatumRegistrace.Margin = new Padding(0, 0, 0, 0);
      this.datePickerDatumRegistrace.Name = "datePickerDatumRegistrace";
      this.datePickerDatumRegistrace.Location = new Point(155, 227);
      this.datePickerDatumRegistrace.Size = new Size(300, 21);
      this.datePickerDatumRegistrace.Padding = new Padding(0, 0, 0, 0);
      this.datePickerDatumRegistrace.Margin = new Padding(0, 0, 0, 0);
      this.labelDatumRegistraceError.Name = "labelDatumRegistraceError";
      this.labelDatumRegistraceError.Location = new Point(455, 227);
      this.labelDatumRegistraceError.Size = new Size(150, 21);
      this.labelDatumRegistraceError.AutoEllipsis = true;
      this.labelDatumRegistraceError.ForeColor = Color.Red;
      this.labelDatumRegistraceError.Padding = new Padding(0, 0, 0, 0);
      this.labelDatumRegistraceError.Margin = new Padding(0, 0, 0, 0);

      this.label_datePickerDatumZahajeni.Name = "label_datePickerDatumZahajeni";
      this.label_datePickerDatumZahajeni.Location = new Point(5, 248);
      this.label_datePickerDatumZahajeni.Size = new Size(150, 21);
      this.label_datePickerDatumZahajeni.Text = "datumZahajeni";
      this.label_datePickerDatumZahajeni.AutoEllipsis = true;
      this.label_datePickerDatumZahajeni.Padding = new Padding(0, 0, 0, 0);
      this.label_datePickerDatumZahajeni.Margin = new Padding(0, 0, 0, 0);
      this.datePickerDatumZahajeni.Name = "datePickerDatumZahajeni";
      this.datePickerDatumZahajeni.Location = new Point(155, 248);
      this.datePickerDatumZahajeni.Size = new Size(300, 21);
      this.datePickerDatumZahajeni.Padding = new Padding(0, 0, 0, 0);
      this.datePickerDatumZahajeni.Margin = new Padding(0, 0, 0, 0);
      this.labelDatumZahajeniError.Name = "labelDatumZahajeniError";
      this.labelDatumZahajeniError.Location = new Point(455, 248);
      this.labelDatumZahajeniError.Size = new Size(150, 21);
      this.labelDatumZahajeniError.AutoEllipsis = true;
      this.labelDatumZahajeniError.ForeColor = Color.Red;
      this.labelDatumZahajeniError.Padding = new Padding(0, 0, 0, 0);
      this.labelDatumZahajeniError.Margin = new Padding(0, 0, 0, 0);

      this.label_datePickerDatumUkonceni.Name = "label_datePickerDatumUkonceni";
      this.label_datePickerDatumUkonceni.Location = new Point(5, 269);
      this.label_datePickerDatumUkonceni.Size = new Size(150, 21);
      this.label_datePickerDatumUkonceni.Text = "datumUkonceni";
      this.label_datePickerDatumUkonceni.AutoEllipsis = true;
      this.label_datePickerDatumUkonceni.Padding = new Padding(0, 0, 0, 0);
      this.label_datePickerDatumUkonceni.Margin = new Padding(0, 0, 0, 0);
      this.datePickerDatumUkonceni.Name = "datePickerDatumUkonceni";
      this.datePickerDatumUkonceni.Location = new Point(155, 269);
      this.datePickerDatumUkonceni.Size = new Size(300, 21);
      this.datePickerDatumUkonceni.Padding = new Padding(0, 0, 0, 0);
      this.datePickerDatumUkonceni.Margin = new Padding(0, 0, 0, 0);
      this.labelDatumUkonceniError.Name = "labelDatumUkonceniError";
      this.labelDatumUkonceniError.Location = new Point(455, 269);
      this.labelDatumUkonceniError.Size = new Size(150, 21);
      this.labelDatumUkonceniError.AutoEllipsis = true;
      this.labelDatumUkonceniError.ForeColor = Color.Red;
      this.labelDatumUkonceniError.Padding = new Padding(0, 0, 0, 0);
      this.labelDatumUkonceniError.Margin = new Padding(0, 0, 0, 0);

      this.userControlZdravotniPojistovna.Name = "userControlZdravotniPojistovna";
      this.userControlZdravotniPojistovna.Location = new Point(2, 15);
      this.userControlZdravotniPojistovna.Size = new Size(610, 52);
      this.userControlOdbornost.Name = "userControlOdbornost";
      this.userControlOdbornost.Location = new Point(2, 15);
      this.userControlOdbornost.Size = new Size(610, 52);

      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new Size(624, 295);
      this.Name = "userControlPolozkaOdbornostiTyp";
      this.Text = "userControlPolozkaOdbornostiTyp";
      this.ResumeLayout(false);
    }
    /// <summary>
    /// Joins the string forms of all fields in declaration order, separated by ", ". components is
    /// never assigned in this class, so it drops out unless set from outside.
    /// </summary>
    public override string ToString()
    {
      // A null control gives "" through concatenation and is dropped before joining.
      return new[] { "" + components, "" + checkBox_textBoxICZ, "" + textBoxICZ, "" + labelICZError, "" + checkBox_textBoxICP, "" + textBoxICP, "" + labelICPError, "" + checkBox_textBoxNazevICP, "" + textBoxNazevICP, "" + labelNazevICPError, "" + checkBox_textBoxNazevSZZ, "" + textBoxNazevSZZ, "" + labelNazevSZZError, "" + groupBoxZdravotniPojistovna, "" + groupBoxOdbornost, "" + label_datePickerDatumRegistrace, "" + datePickerDatumRegistrace, "" + labelDatumRegistraceError, "" + label_datePickerDatumZahajeni, "" + datePickerDatumZahajeni, "" + labelDatumZahajeniError, "" + label_datePickerDatumUkonceni, "" + datePickerDatumUkonceni, "" + labelDatumUkonceniError, "" + userControlZdravotniPojistovna, "" + userControlOdbornost }.Where(o => o != "").Join(", ");
    }
  }
}
