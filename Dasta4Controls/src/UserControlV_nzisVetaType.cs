/*
 * Binds a v_nzisVetaType model to the rows of controls built in InitializeComponent and keeps both
 * sides in sync. BindExact copies each model value into its control and subscribes control events
 * that write back to the model. Each write also re-runs that field's validation into its red error
 * label. It also listens to the model's PropertyChanged to push model-side changes back into the
 * controls. The optional fields naz, plati_od and plati_do each have a checkbox: unchecking stores
 * null, and checking copies the control's current value into the model.
 */
using obvaRel.Xsd;

namespace Dasta4
{
  public partial class UserControlV_nzisVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    private v_nzisVetaType __Model = null;
    public v_nzisVetaType Model { get => __Model; set => __Model = value; }

    public override IValidatable Validatable { get { return Model; } }

    private ValidationProfile __Profile;
    public override ValidationProfile Profile { get => __Profile; set => __Profile = value; }

    public UserControlV_nzisVetaType() : base()
    {
      InitializeComponent();
    }

    public override void Bind(IValidatable model)
    {
      BindExact((v_nzisVetaType)model);
    }

    public void BindExact(v_nzisVetaType model)
    {
      // Rebinding the same instance returns early, so its event handlers are not subscribed a
      // second time.
      if (Model == model) return;
      Model = model;
      SetValidationResult(Model.ValidateKod, labelKodError);
      textBoxKod.Text = Model.kod;
      textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
      textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
      SetValidationResult(Model.ValidateNaz, labelNazError);
      textBoxNaz.Text = Model.naz;
      checkBox_textBoxNaz.Checked = textBoxNaz.Enabled = (Model.naz != null);
      textBoxNaz.TextChanged += (o, e) => TextBoxNazChanged();
      textBoxNaz.KeyUp += (o, e) => TextBoxNazChanged();
      // Unchecking disables the text box, hides its error label and sets naz to null. Checking
      // copies the current text into naz and focuses the box.
      checkBox_textBoxNaz.CheckedChanged += (e, o) => {
        labelNazError.Visible = textBoxNaz.Enabled = checkBox_textBoxNaz.Checked;
        if (checkBox_textBoxNaz.Checked) { Model.naz = textBoxNaz.Text; textBoxNaz.Select(); } else { Model.naz = null; }
      };
      textBoxNaz.Enabled = checkBox_textBoxNaz.Checked = (Model.naz != null);
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // With a null plati_od the picker keeps whatever value it already had, and checking the box
      // later copies that value into the model.
      if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
      nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
      checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else { Model.plati_od = null; }
      };
      nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
      nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
      checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else { Model.plati_do = null; }
      };
      nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
      // A model change refreshes only the matching control and its error label. Setting the
      // control can raise its change event and write the same value back to the model.
      model.PropertyChanged += (o, e) => {
        if (e.PropertyName == "kod") { textBoxKod.Text = Model.kod; SetValidationResult(Model.ValidateKod, labelKodError); }
        else if (e.PropertyName == "naz") { textBoxNaz.Text = Model.naz; SetValidationResult(Model.ValidateNaz, labelNazError); }
        else if (e.PropertyName == "plati_od") { nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
        else if (e.PropertyName == "plati_do") { nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
      };
      // Runs after the visibility of pickers and error labels has been set, so the rows are laid
      // out for the bound state.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    public void TextBoxKodChanged()
    {
      // Empty text is stored as null rather than as an empty string.
      Model.kod = (textBoxKod.Text == "") ? null : textBoxKod.Text;
      SetValidationResult(Model.ValidateKod, labelKodError);
    }

    public void TextBoxNazChanged()
    {
      Model.naz = (textBoxNaz.Text == "") ? null : textBoxNaz.Text;
      // Typing ticks the checkbox. Clearing the text stores null and unticks it, and its
      // CheckedChanged handler then disables the box and hides the error label.
      checkBox_textBoxNaz.Checked = (Model.naz != null);
      SetValidationResult(Model.ValidateNaz, labelNazError);
    }

    public void NullableDatePickerPlati_odChanged()
    {
      Model.plati_od = nullableDatePickerPlati_od.Value;
      // A null picker value unticks the checkbox, whose handler hides the picker and its error
      // label.
      checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }

    public void NullableDatePickerPlati_doChanged()
    {
      Model.plati_do = nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }
  }
}
