/*
 * Edits one asfirmaVetaType record through a form with five fields: klic as plain text, n55 and
 * poradi as optional text, and plati_od and plati_do as optional dates. BindExact loads the record
 * into the controls, attaches the control event handlers once and subscribes to the record's
 * PropertyChanged, so edits flow both ways. Each edit writes the value to Model and refreshes that
 * field's red error label through SetValidationResult. Each optional field pairs its input with a
 * check box: unchecking stores null and disables or hides the input, and checking copies the
 * input's value back. Every handler reads Model, so a record must be bound before the user edits
 * anything.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
  public class UserControlAsfirmaVetaType : UserControlBaseWithCtx<Ctx>
  {
    public asfirmaVetaType Model { get; set; }

    /// <summary>
    /// Set on the first bind so later binds skip adding the control handlers again; adding them
    /// again would run each handler once more per edit.
    /// </summary>
    private bool handlersAttached;

    /// <summary>
    /// Kept so the subscription can be removed from the previous record when a new one is bound; a
    /// new lambda instance could not be unsubscribed.
    /// </summary>
    private PropertyChangedEventHandler modelChangedHandler;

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

    public override ValidationProfile Profile { get; set; }

    public UserControlAsfirmaVetaType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException for a record of any other type.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((asfirmaVetaType)model);
    }

    public void BindExact(asfirmaVetaType model)
    {
      // Binding the same record twice returns early. The control handlers are attached once and
      // always act on the current Model; the change listener moves from the old record to the new one.
      if (Model == model) return;
      if (Model != null) Model.PropertyChanged -= modelChangedHandler;
      Model = model;
      bool first = !handlersAttached;
      handlersAttached = true;

      SetValidationResult(Model.ValidateKlic, labelKlicError);
      // On a later bind the TextChanged handler is already attached, so this assignment also runs
      // TextBoxKlicChanged against the new Model and turns an empty klic into null. The new
      // record's listener is not subscribed yet at this point.
      textBoxKlic.Text = Model.klic;
      if (first) textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged(); ;
      if (first) textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged(); ;

      SetValidationResult(Model.ValidateN55, labelN55Error);
      textBoxN55.Text = Model.n55;
      // The chained assignment runs right to left, so Enabled is set before Checked; on a later
      // bind the check-box handler below is already attached and may fire here.
      checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
      if (first) textBoxN55.TextChanged += (o, e) => TextBoxN55Changed(); ;
      if (first) textBoxN55.KeyUp += (o, e) => TextBoxN55Changed(); ;
      if (first) checkBox_textBoxN55.CheckedChanged += (e, o) =>
      {
        // The error label is hidden together with the input, so a switched-off field shows no
        // stale error.
        labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
        if (checkBox_textBoxN55.Checked)
        {
          // The raw text is copied as is, so checking the box while the text box is empty stores
          // "" rather than null.
          Model.n55 = textBoxN55.Text;
          textBoxN55.Select();
        }
        else Model.n55 = null;
      };
      // Reapplies the state after any handlers fired by the lines above have run; a CheckBox
      // raises CheckedChanged only when the value actually changes.
      checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;

      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      textBoxPoradi.Text = Model.poradi;
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
      if (first) textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged(); ;
      if (first) textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged(); ;
      if (first) checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
      {
        labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
        if (checkBox_textBoxPoradi.Checked)
        {
          Model.poradi = textBoxPoradi.Text;
          textBoxPoradi.Select();
        }
        else Model.poradi = null;
      };
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;

      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // An absent date leaves the picker's previous value in place; the check box then hides the
      // picker.
      if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
      if (first) nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
      if (first) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
      {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        if (checkBox_nullableDatePickerPlati_od.Checked)
        {
          Model.plati_od = nullableDatePickerPlati_od.Value;
          nullableDatePickerPlati_od.Select();
        }
        else Model.plati_od = null;
      };
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;

      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
      if (first) nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
      if (first) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
      {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (checkBox_nullableDatePickerPlati_do.Checked)
        {
          Model.plati_do = nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        }
        else Model.plati_do = null;
      };
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;

      // Pushes changes made elsewhere into the controls. A user edit loops back here: the handler
      // sets Model, PropertyChanged fires, and the control is set to the text it already holds.
      // For a null value the TextBox shows an empty string.
      model.PropertyChanged += modelChangedHandler = (o, e) =>
      {
        if (e.PropertyName == "klic")
        {
          textBoxKlic.Text = Model.klic;
          SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        else if (e.PropertyName == "n55")
        {
          textBoxN55.Text = Model.n55;
          SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        else if (e.PropertyName == "poradi")
        {
          textBoxPoradi.Text = Model.poradi;
          SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        else if (e.PropertyName == "plati_od")
        {
          nullableDatePickerPlati_od.Value = Model.plati_od;
          SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        else if (e.PropertyName == "plati_do")
        {
          nullableDatePickerPlati_do.Value = Model.plati_do;
          SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
      };

      // Layout and OnBound run only after every value and label has been set.
      VerticalFlowLayout.DoLayout(this);
      this.OnBound();
    }

    public void TextBoxKlicChanged()
    {
      // An empty text box is stored as null, so a cleared field and a field that was never filled
      // in look the same to validation.
      Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
      SetValidationResult(Model.ValidateKlic, labelKlicError);
    }

    public void TextBoxN55Changed()
    {
      Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
      // Worked example: deleting the last character leaves Text "", so n55 becomes null and
      // Checked becomes false. The check-box handler then disables the box, hides the error label
      // and stores null again.
      checkBox_textBoxN55.Checked = Model.n55 != null;
      SetValidationResult(Model.ValidateN55, labelN55Error);
    }

    public void TextBoxPoradiChanged()
    {
      Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
      checkBox_textBoxPoradi.Checked = Model.poradi != null;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }

    public void NullableDatePickerPlati_odChanged()
    {
      // A null picker value unchecks the box, and the check-box handler then hides the picker and
      // its error label.
      Model.plati_od = nullableDatePickerPlati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }

    public void NullableDatePickerPlati_doChanged()
    {
      Model.plati_do = nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Never assigned in InitializeComponent, so it stays null.
    /// </summary>
    public IContainer components;

    public Label label_textBoxKlic;

    public TextBox textBoxKlic;

    public Label labelKlicError;

    public CheckBox checkBox_textBoxN55;

    public TextBox textBoxN55;

    public Label labelN55Error;

    public CheckBox checkBox_textBoxPoradi;

    public TextBox textBoxPoradi;

    public Label labelPoradiError;

    public CheckBox checkBox_nullableDatePickerPlati_od;

    public NullableDatePicker nullableDatePickerPlati_od;

    public Label labelPlati_odError;

    public CheckBox checkBox_nullableDatePickerPlati_do;

    public NullableDatePicker nullableDatePickerPlati_do;

    public Label labelPlati_doError;

    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    public void InitializeComponent()
    {
      this.label_textBoxKlic = new System.Windows.Forms.Label();
      this.textBoxKlic = new System.Windows.Forms.TextBox();
      this.labelKlicError = new System.Windows.Forms.Label();
      this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
      this.textBoxN55 = new System.Windows.Forms.TextBox();
      this.labelN55Error = new System.Windows.Forms.Label();
      this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
      this.textBoxPoradi = new System.Windows.Forms.TextBox();
      this.labelPoradiError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
      this.labelPlati_odError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
      this.labelPlati_doError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label_textBoxKlic
      // 
      this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxKlic.Name = "label_textBoxKlic";
      this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxKlic.Text = "klic";
      this.label_textBoxKlic.AutoEllipsis = true;
      this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxKlic
      // 
      this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
      this.textBoxKlic.Name = "textBoxKlic";
      this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
      this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelKlicError
      // 
      this.labelKlicError.Location = new System.Drawing.Point(457, 5);
      this.labelKlicError.Name = "labelKlicError";
      this.labelKlicError.Size = new System.Drawing.Size(150, 21);
      this.labelKlicError.AutoEllipsis = true;
      this.labelKlicError.ForeColor = System.Drawing.Color.Red;
      this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxN55
      // 
      this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 26);
      this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
      this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxN55.Text = "n55";
      this.checkBox_textBoxN55.AutoEllipsis = true;
      this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxN55
      // 
      this.textBoxN55.Location = new System.Drawing.Point(156, 26);
      this.textBoxN55.Name = "textBoxN55";
      this.textBoxN55.Size = new System.Drawing.Size(300, 21);
      this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelN55Error
      // 
      this.labelN55Error.Location = new System.Drawing.Point(457, 26);
      this.labelN55Error.Name = "labelN55Error";
      this.labelN55Error.Size = new System.Drawing.Size(150, 21);
      this.labelN55Error.AutoEllipsis = true;
      this.labelN55Error.ForeColor = System.Drawing.Color.Red;
      this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPoradi
      // 
      this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 47);
      this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPoradi.Text = "poradi";
      this.checkBox_textBoxPoradi.AutoEllipsis = true;
      this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPoradi
      // 
      this.textBoxPoradi.Location = new System.Drawing.Point(156, 47);
      this.textBoxPoradi.Name = "textBoxPoradi";
      this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
      this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPoradiError
      // 
      this.labelPoradiError.Location = new System.Drawing.Point(457, 47);
      this.labelPoradiError.Name = "labelPoradiError";
      this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
      this.labelPoradiError.AutoEllipsis = true;
      this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
      this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerPlati_od
      // 
      this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 68);
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerPlati_od
      // 
      this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 68);
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPlati_odError
      // 
      this.labelPlati_odError.Location = new System.Drawing.Point(457, 68);
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerPlati_do
      // 
      this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 89);
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerPlati_do
      // 
      this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 89);
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPlati_doError
      // 
      this.labelPlati_doError.Location = new System.Drawing.Point(457, 89);
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControlAsfirmaVetaType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 115);
      this.Controls.Add(this.label_textBoxKlic);
      this.Controls.Add(this.textBoxKlic);
      this.Controls.Add(this.labelKlicError);
      this.Controls.Add(this.checkBox_textBoxN55);
      this.Controls.Add(this.textBoxN55);
      this.Controls.Add(this.labelN55Error);
      this.Controls.Add(this.checkBox_textBoxPoradi);
      this.Controls.Add(this.textBoxPoradi);
      this.Controls.Add(this.labelPoradiError);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
      this.Controls.Add(this.nullableDatePickerPlati_od);
      this.Controls.Add(this.labelPlati_odError);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
      this.Controls.Add(this.nullableDatePickerPlati_do);
      this.Controls.Add(this.labelPlati_doError);
      this.Name = "userControlAsfirmaVetaType";
      this.Text = "userControlAsfirmaVetaType";
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Lists the string form of each child control, joined with ", "; a null field concatenates to
    /// "" and is dropped by the filter.
    /// </summary>
    public override string ToString()
    {
      return new string[] {
        "" + components,
        "" + label_textBoxKlic,
        "" + textBoxKlic,
        "" + labelKlicError,
        "" + checkBox_textBoxN55,
        "" + textBoxN55,
        "" + labelN55Error,
        "" + checkBox_textBoxPoradi,
        "" + textBoxPoradi,
        "" + labelPoradiError,
        "" + checkBox_nullableDatePickerPlati_od,
        "" + nullableDatePickerPlati_od,
        "" + labelPlati_odError,
        "" + checkBox_nullableDatePickerPlati_do,
        "" + nullableDatePickerPlati_do,
        "" + labelPlati_doError
        }.Where(o => o != "").Join(", ");
    }
  }
}
