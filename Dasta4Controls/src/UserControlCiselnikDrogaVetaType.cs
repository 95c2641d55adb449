/*
 * Shows one ciselnikDrogaVetaType record in a WinForms panel and keeps the panel and the record in
 * step in both directions. InitializeComponent lays out one row per model field, each with a
 * caption, an input control and a red error label. BindExact fills the inputs from the model and
 * attaches event handlers. Those handlers call the per-field Changed methods, which write the
 * input back to the model and re-run that field's validator through SetValidationResult. Changes
 * raised by the model's PropertyChanged come back through ModelPropertyChanged. plati_od, plati_do
 * and poradi are optional fields, so they use a check box as their caption to switch the value
 * between set and null.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using Dasta4;
using Dasta4.Uzis;
using obvaRel.Controls;
namespace Dasta4 {
  /// <summary>
  /// An editor for one ciselnikDrogaVetaType record. Each field has a label or check box, an input
  /// control and a red error label.
  /// </summary>
  public class UserControlCiselnikDrogaVetaType : UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// Read only by ToString in the code shown.
    /// </summary>
    public IContainer components;


    /// <summary>
    /// Each group of three fields below is one row: caption, input, error label. For the optional
    /// rows the caption is a CheckBox.
    /// </summary>
    public System.Windows.Forms.Label label_textBoxKod;
    public System.Windows.Forms.TextBox textBoxKod;
    public System.Windows.Forms.Label labelKodError;
    public System.Windows.Forms.Label label_textBoxPopis;
    public System.Windows.Forms.TextBox textBoxPopis;
    public System.Windows.Forms.Label labelPopisError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public NullableDatePicker nullableDatePickerPlati_do;
    public System.Windows.Forms.Label labelPlati_doError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
    public System.Windows.Forms.TextBox textBoxPoradi;
    public System.Windows.Forms.Label labelPoradiError;
    public System.Windows.Forms.Label label_textBoxDruh_drogy_kod;
    public System.Windows.Forms.TextBox textBoxDruh_drogy_kod;
    public System.Windows.Forms.Label labelDruh_drogy_kodError;
    public System.Windows.Forms.Label label_textBoxMerna_jednotka;
    public System.Windows.Forms.TextBox textBoxMerna_jednotka;
    public System.Windows.Forms.Label labelMerna_jednotkaError;

    /// <summary>
    /// Stays null until the first BindExact. BindExact compares the incoming record against this
    /// reference, not against its contents.
    /// </summary>
    ciselnikDrogaVetaType boundModel;
    /// <summary>
    /// The setter only stores the reference. If Model is set directly and BindExact is then called
    /// with the same object, BindExact returns at once and no control is filled or wired.
    /// </summary>
    public ciselnikDrogaVetaType Model { get => boundModel; set => boundModel = value; }
    /// <summary>
    /// Returns the same object the controls edit, so validating through this property sees every
    /// edit made in the panel.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }

    /// <summary>
    /// Holds whatever profile the caller last assigned, and is null until then.
    /// </summary>
    ValidationProfile validationProfile;
    public override ValidationProfile Profile { get => validationProfile; set => validationProfile = value; }

    /// <summary>
    /// Builds the controls only. The inputs stay empty and no handlers exist until Bind or
    /// BindExact runs.
    /// </summary>
    public UserControlCiselnikDrogaVetaType() {
      InitializeComponent();
    }
    /// <summary>
    /// A model of any other type fails the cast with InvalidCastException. Passing null to a
    /// control that was never bound returns straight away, because Model is also null.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((ciselnikDrogaVetaType)model);
    }
    public void BindExact(ciselnikDrogaVetaType model) {
      // Binding the same record again returns early, so no handler is attached twice. Binding a
      // different record attaches another copy of every control handler and leaves the previous
      // record's PropertyChanged subscription in place.
      if (Model == model)
        return;
      // Stored first because every handler and validator used from here on reads Model, not the
      // parameter.
      Model = model;

      SetValidationResult(Model.ValidateKod, labelKodError);
      // On a first bind the text is set before TextChanged is wired, so filling the box does not
      // call TextBoxKodChanged. The model value therefore stays exactly as loaded: null is not
      // turned into "" or back again.
      textBoxKod.Text = Model.kod;
      textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
      // KeyUp calls the same handler as TextChanged, so a single keystroke writes the value and
      // validates it twice. This does no harm because the handler gives the same result each time.
      textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
      SetValidationResult(Model.ValidatePopis, labelPopisError);
      textBoxPopis.Text = Model.popis;
      textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
      textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // When plati_od is null the picker keeps whatever value it already had. Ticking the check
      // box later copies that leftover value into the model.
      if (Model.plati_od.HasValue)
        nullableDatePickerPlati_od.Value = Model.plati_od.Value;
      // Both the check box state and the picker's visibility are set before either handler is
      // attached, so on a first bind this line does not change the model.
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
      nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
      // Unchecking stores null in plati_od and hides both the picker and its error label. Checking
      // copies the picker's current value back into the model and moves focus to the picker.
      checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => { labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked; if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null; };
      // This runs after the CheckedChanged handler is attached, so a change in the ticked state
      // here also runs that handler and copies the picker value into the model.
      nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
      // plati_do is wired exactly like plati_od, in the same order and for the same reasons.
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if (Model.plati_do.HasValue)
        nullableDatePickerPlati_do.Value = Model.plati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
      nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
      checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => { labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked; if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null; };
      nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      // Setting a TextBox's Text to null shows an empty box.
      textBoxPoradi.Text = Model.poradi;
      // Unlike the date pickers, the poradi box is disabled rather than hidden when unset, so its
      // text stays visible.
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
      textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
      textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
      // Clearing the check box writes null to poradi and disables the box but keeps its text, so
      // re-checking restores that text into the model. If the box is empty when re-checked, poradi
      // becomes an empty string rather than null, unlike in TextBoxPoradiChanged.
      checkBox_textBoxPoradi.CheckedChanged += (e, o) => { labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked; if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else Model.poradi = null; };
      // Same as above for poradi: this repeats the earlier assignment now that the CheckedChanged
      // handler is attached.
      textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
      // druh_drogy_kod and merna_jednotka follow the kod pattern: a plain caption, with no way to
      // switch the field to null except by clearing the box.
      SetValidationResult(Model.ValidateDruh_drogy_kod, labelDruh_drogy_kodError);
      textBoxDruh_drogy_kod.Text = Model.druh_drogy_kod;
      textBoxDruh_drogy_kod.TextChanged += (o, e) => TextBoxDruh_drogy_kodChanged();
      textBoxDruh_drogy_kod.KeyUp += (o, e) => TextBoxDruh_drogy_kodChanged();
      SetValidationResult(Model.ValidateMerna_jednotka, labelMerna_jednotkaError);
      textBoxMerna_jednotka.Text = Model.merna_jednotka;
      textBoxMerna_jednotka.TextChanged += (o, e) => TextBoxMerna_jednotkaChanged();
      textBoxMerna_jednotka.KeyUp += (o, e) => TextBoxMerna_jednotkaChanged();
      // This subscribes to the parameter, which is the same object as Model at this point. Model
      // changes made elsewhere are pushed back into the controls through ModelPropertyChanged.
      model.PropertyChanged += ModelPropertyChanged;
      // Layout runs after every field is filled and every visibility flag is set, so hidden
      // pickers are accounted for in the layout.
      VerticalFlowLayout.DoLayout(this);
      // Called last, once every control is filled, wired and laid out.
      OnBound();
    }
    /// <summary>
    /// An empty text box is stored as null, not as an empty string, so validation sees the field as
    /// absent. The same rule holds for every text field below.
    /// </summary>
    public void TextBoxKodChanged() { Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text; SetValidationResult(Model.ValidateKod, labelKodError); }
    /// <summary>
    /// Same rule as kod: "" becomes null before popis is validated.
    /// </summary>
    public void TextBoxPopisChanged() { Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text; SetValidationResult(Model.ValidatePopis, labelPopisError); }
    /// <summary>
    /// A value of null from the picker unticks the check box, so the box and the picker always
    /// agree on whether plati_od is set.
    /// </summary>
    public void NullableDatePickerPlati_odChanged() { Model.plati_od = nullableDatePickerPlati_od.Value; checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
    /// <summary>
    /// Example: the picker is cleared to null, so the model value becomes null and the box is
    /// unticked. That runs the CheckedChanged handler, which hides the picker and the error label
    /// and writes null again.
    /// </summary>
    public void NullableDatePickerPlati_doChanged() { Model.plati_do = nullableDatePickerPlati_do.Value; checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
    /// <summary>
    /// Typing into poradi ticks its check box to match, so the box stays checked only while the
    /// field holds text. An empty box stores null and unticks it.
    /// </summary>
    public void TextBoxPoradiChanged() { Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text; checkBox_textBoxPoradi.Checked = Model.poradi != null; SetValidationResult(Model.ValidatePoradi, labelPoradiError); }
    /// <summary>
    /// Same pattern as kod: an empty box stores null, then the field is validated.
    /// </summary>
    public void TextBoxDruh_drogy_kodChanged() { Model.druh_drogy_kod = textBoxDruh_drogy_kod.Text == "" ? null : textBoxDruh_drogy_kod.Text; SetValidationResult(Model.ValidateDruh_drogy_kod, labelDruh_drogy_kodError); }
    public void TextBoxMerna_jednotkaChanged() { Model.merna_jednotka = textBoxMerna_jednotka.Text == "" ? null : textBoxMerna_jednotka.Text; SetValidationResult(Model.ValidateMerna_jednotka, labelMerna_jednotkaError); }

    /// <summary>
    /// Rows sit at y = 5, 26, 47, … and step by 21, which equals each control's height, so rows
    /// touch. The columns start at x = 5, 156 and 457 with widths 150, 300 and 150, leaving a
    /// 1-pixel gap between them. The client size of 610×157 follows from this: the last row ends at
    /// 131 + 21 = 152, plus 5 of padding, and the last column ends at 457 + 150 = 607.
    /// SuspendLayout and ResumeLayout(false) keep layout from running while the controls are added.
    /// </summary>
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
      this.label_textBoxDruh_drogy_kod = new System.Windows.Forms.Label();
      this.textBoxDruh_drogy_kod = new System.Windows.Forms.TextBox();
      this.labelDruh_drogy_kodError = new System.Windows.Forms.Label();
      this.label_textBoxMerna_jednotka = new System.Windows.Forms.Label();
      this.textBoxMerna_jednotka = new System.Windows.Forms.TextBox();
      this.labelMerna_jednotkaError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label_textBoxKod
      // 
      this.label_textBoxKod.AutoEllipsis = true;
      this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0);
      this.label_textBoxKod.Name = "label_textBoxKod";
      this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxKod.Text = "kod";
      this.label_textBoxKod.SetToolTip("Kód položky");
      this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxKod
      // 
      this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKod.Location = new System.Drawing.Point(156, 5);
      this.textBoxKod.Margin = new System.Windows.Forms.Padding(0);
      this.textBoxKod.Name = "textBoxKod";
      this.textBoxKod.Size = new System.Drawing.Size(300, 21);
      this.textBoxKod.SetToolTip("Kód položky");
      this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelKodError
      // 
      this.labelKodError.AutoEllipsis = true;
      this.labelKodError.ForeColor = System.Drawing.Color.Red;
      this.labelKodError.Location = new System.Drawing.Point(457, 5);
      this.labelKodError.Margin = new System.Windows.Forms.Padding(0);
      this.labelKodError.Name = "labelKodError";
      this.labelKodError.Size = new System.Drawing.Size(150, 21);
      this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxPopis
      // 
      this.label_textBoxPopis.AutoEllipsis = true;
      this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
      this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0);
      this.label_textBoxPopis.Name = "label_textBoxPopis";
      this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxPopis.Text = "popis";
      this.label_textBoxPopis.SetToolTip("Popis položky");
      this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPopis
      // 
      this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPopis.Location = new System.Drawing.Point(156, 26);
      this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0);
      this.textBoxPopis.Name = "textBoxPopis";
      this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
      this.textBoxPopis.SetToolTip("Popis položky");
      this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPopisError
      // 
      this.labelPopisError.AutoEllipsis = true;
      this.labelPopisError.ForeColor = System.Drawing.Color.Red;
      this.labelPopisError.Location = new System.Drawing.Point(457, 26);
      this.labelPopisError.Margin = new System.Windows.Forms.Padding(0);
      this.labelPopisError.Name = "labelPopisError";
      this.labelPopisError.Size = new System.Drawing.Size(150, 21);
      this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerPlati_od
      // 
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
      this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
      this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerPlati_od
      // 
      this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
      this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_od.SetToolTip("Platnost od");
      this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPlati_odError
      // 
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_odError.Location = new System.Drawing.Point(457, 47);
      this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerPlati_do
      // 
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
      this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerPlati_do
      // 
      this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
      this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPlati_doError
      // 
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_doError.Location = new System.Drawing.Point(457, 68);
      this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPoradi
      // 
      this.checkBox_textBoxPoradi.AutoEllipsis = true;
      this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
      this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
      this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPoradi.Text = "poradi";
      this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
      this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPoradi
      // 
      this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPoradi.Location = new System.Drawing.Point(156, 89);
      this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
      this.textBoxPoradi.Name = "textBoxPoradi";
      this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
      this.textBoxPoradi.SetToolTip("Logické pořadí");
      this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPoradiError
      // 
      this.labelPoradiError.AutoEllipsis = true;
      this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
      this.labelPoradiError.Location = new System.Drawing.Point(457, 89);
      this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0);
      this.labelPoradiError.Name = "labelPoradiError";
      this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
      this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxDruh_drogy_kod
      // 
      this.label_textBoxDruh_drogy_kod.AutoEllipsis = true;
      this.label_textBoxDruh_drogy_kod.Location = new System.Drawing.Point(5, 110);
      this.label_textBoxDruh_drogy_kod.Margin = new System.Windows.Forms.Padding(0);
      this.label_textBoxDruh_drogy_kod.Name = "label_textBoxDruh_drogy_kod";
      this.label_textBoxDruh_drogy_kod.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxDruh_drogy_kod.Text = "druh_drogy_kod";
      this.label_textBoxDruh_drogy_kod.SetToolTip("Kód druhu drogy");
      this.label_textBoxDruh_drogy_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxDruh_drogy_kod
      // 
      this.textBoxDruh_drogy_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxDruh_drogy_kod.Location = new System.Drawing.Point(156, 110);
      this.textBoxDruh_drogy_kod.Margin = new System.Windows.Forms.Padding(0);
      this.textBoxDruh_drogy_kod.Name = "textBoxDruh_drogy_kod";
      this.textBoxDruh_drogy_kod.Size = new System.Drawing.Size(300, 21);
      this.textBoxDruh_drogy_kod.SetToolTip("Kód druhu drogy");
      this.textBoxDruh_drogy_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelDruh_drogy_kodError
      // 
      this.labelDruh_drogy_kodError.AutoEllipsis = true;
      this.labelDruh_drogy_kodError.ForeColor = System.Drawing.Color.Red;
      this.labelDruh_drogy_kodError.Location = new System.Drawing.Point(457, 110);
      this.labelDruh_drogy_kodError.Margin = new System.Windows.Forms.Padding(0);
      this.labelDruh_drogy_kodError.Name = "labelDruh_drogy_kodError";
      this.labelDruh_drogy_kodError.Size = new System.Drawing.Size(150, 21);
      this.labelDruh_drogy_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxMerna_jednotka
      // 
      this.label_textBoxMerna_jednotka.AutoEllipsis = true;
      this.label_textBoxMerna_jednotka.Location = new System.Drawing.Point(5, 131);
      this.label_textBoxMerna_jednotka.Margin = new System.Windows.Forms.Padding(0);
      this.label_textBoxMerna_jednotka.Name = "label_textBoxMerna_jednotka";
      this.label_textBoxMerna_jednotka.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxMerna_jednotka.Text = "merna_jednotka";
      this.label_textBoxMerna_jednotka.SetToolTip("Měrná jednotka drogy");
      this.label_textBoxMerna_jednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxMerna_jednotka
      // 
      this.textBoxMerna_jednotka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxMerna_jednotka.Location = new System.Drawing.Point(156, 131);
      this.textBoxMerna_jednotka.Margin = new System.Windows.Forms.Padding(0);
      this.textBoxMerna_jednotka.Name = "textBoxMerna_jednotka";
      this.textBoxMerna_jednotka.Size = new System.Drawing.Size(300, 21);
      this.textBoxMerna_jednotka.SetToolTip("Měrná jednotka drogy");
      this.textBoxMerna_jednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelMerna_jednotkaError
      // 
      this.labelMerna_jednotkaError.AutoEllipsis = true;
      this.labelMerna_jednotkaError.ForeColor = System.Drawing.Color.Red;
      this.labelMerna_jednotkaError.Location = new System.Drawing.Point(457, 131);
      this.labelMerna_jednotkaError.Margin = new System.Windows.Forms.Padding(0);
      this.labelMerna_jednotkaError.Name = "labelMerna_jednotkaError";
      this.labelMerna_jednotkaError.Size = new System.Drawing.Size(150, 21);
      this.labelMerna_jednotkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControlCiselnikDrogaVetaType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
      this.Controls.Add(this.label_textBoxDruh_drogy_kod);
      this.Controls.Add(this.textBoxDruh_drogy_kod);
      this.Controls.Add(this.labelDruh_drogy_kodError);
      this.Controls.Add(this.label_textBoxMerna_jednotka);
      this.Controls.Add(this.textBoxMerna_jednotka);
      this.Controls.Add(this.labelMerna_jednotkaError);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "userControlCiselnikDrogaVetaType";
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Text = "userControlCiselnikDrogaVetaType";
      this.ClientSize = new System.Drawing.Size(610, 157);
      this.ResumeLayout(false);
    }
    /// <summary>
    /// Joins each field's string form with ", " in declaration order. Concatenating with "" turns a
    /// null field into an empty string instead of throwing.
    /// </summary>
    public override string ToString() {
      // Controls whose string form is empty are left out of the joined text.
      return LinqUtil.Join(new string[] { this.components + "", this.label_textBoxKod + "", this.textBoxKod + "", this.labelKodError + "", this.label_textBoxPopis + "", this.textBoxPopis + "", this.labelPopisError + "", this.checkBox_nullableDatePickerPlati_od + "", this.nullableDatePickerPlati_od + "", this.labelPlati_odError + "", this.checkBox_nullableDatePickerPlati_do + "", this.nullableDatePickerPlati_do + "", this.labelPlati_doError + "", this.checkBox_textBoxPoradi + "", this.textBoxPoradi + "", this.labelPoradiError + "", this.label_textBoxDruh_drogy_kod + "", this.textBoxDruh_drogy_kod + "", this.labelDruh_drogy_kodError + "", this.label_textBoxMerna_jednotka + "", this.textBoxMerna_jednotka + "", this.labelMerna_jednotkaError + "" }.Where(o => o != ""), ", ");
    }
    /// <summary>
    /// The property names must match the model's field names exactly. Setting a control's Text here
    /// raises TextChanged, which writes the same value straight back to the model.
    /// </summary>
    void ModelPropertyChanged(object o, PropertyChangedEventArgs e) { if (e.PropertyName == "kod") { textBoxKod.Text = Model.kod; SetValidationResult(Model.ValidateKod, labelKodError); } else if (e.PropertyName == "popis") { textBoxPopis.Text = Model.popis; SetValidationResult(Model.ValidatePopis, labelPopisError); } else if (e.PropertyName == "plati_od") { nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); } else if (e.PropertyName == "plati_do") { nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); } else if (e.PropertyName == "poradi") { textBoxPoradi.Text = Model.poradi; SetValidationResult(Model.ValidatePoradi, labelPoradiError); } else if (e.PropertyName == "druh_drogy_kod") { textBoxDruh_drogy_kod.Text = Model.druh_drogy_kod; SetValidationResult(Model.ValidateDruh_drogy_kod, labelDruh_drogy_kodError); } else if (e.PropertyName == "merna_jednotka") { textBoxMerna_jednotka.Text = Model.merna_jednotka; SetValidationResult(Model.ValidateMerna_jednotka, labelMerna_jednotkaError); } }
  }
}
