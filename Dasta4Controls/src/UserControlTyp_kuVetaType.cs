/*
 * Binds one typ_kuVetaType record to a fixed column of WinForms rows and keeps the two in step in
 * both directions. BindExact loads each model property into its editor. It then hooks control
 * events that write edits back into the model and rerun that property's validator into the red
 * label beside it. A PropertyChanged subscription carries changes made to the model elsewhere back
 * into the controls. Optional fields pair each editor with a checkbox whose state mirrors whether
 * the property is null. InitializeComponent must run first, because BindExact and every handler
 * use the controls it creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;

namespace Dasta4
{
  /// <summary>
  /// This is the editing panel for one typ_kuVetaType record. All fields except klic can be
  /// switched on or off with a checkbox, and an unchecked field stores null in the model.
  /// </summary>
  public class UserControlTyp_kuVetaType: UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Model is only the bound record. Changing it through the property does not rewire the
    /// controls. BindExact does that.
    /// </summary>
    typ_kuVetaType m_model;
    /// <summary>
    /// Set the first time a non-null record is bound, so the Zobrazit click handler is attached
    /// once for this panel's lifetime. That handler reads Model when clicked, so after a later
    /// rebind it acts on whichever record is bound at that moment.
    /// </summary>
    bool m_druh_ku_RefResolverHooked;
    /// <summary>
    /// Assigning here only swaps the reference. It does not load the controls, hook the record's
    /// PropertyChanged or touch the hooked flag, which is why BindExact compares against this value
    /// before doing anything.
    /// </summary>
    public typ_kuVetaType Model { get { return m_model; } set { m_model = value; } }
    /// <summary>
    /// Exposes the bound record as the object to validate. It is null before the first bind and
    /// after BindExact(null).
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    ValidationProfile m_Profile;
    /// <summary>
    /// Kept for the base class and also handed to the nested editor that the Zobrazit link opens,
    /// so both panels use the same profile.
    /// </summary>
    public override ValidationProfile Profile { get { return m_Profile; } set { m_Profile = value; } }

    #region Control definitions
    /// <summary>
    /// klic gets a plain label where other rows have a checkbox, because it cannot be switched off.
    /// Its handler maps empty text to null instead.
    /// </summary>
    public System.Windows.Forms.Label  label_textBoxKlic;
    public System.Windows.Forms.TextBox textBoxKlic;
    /// <summary>
    /// Error labels receive SetValidationResult output for their property. Optional fields hide
    /// theirs when their checkbox is cleared, but this row has no checkbox, so nothing in this
    /// panel hides it.
    /// </summary>
    public System.Windows.Forms.Label labelKlicError;


    /// <summary>
    /// The checked state tracks Model.druh_ku != null in both directions. BindExact and
    /// ComboBoxTypedDruh_kuChanged set it from the model, and its own CheckedChanged handler writes
    /// the model.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedDruh_ku;
    /// <summary>
    /// The "Zobrazit" link shows the resolved kind record. linkLabelDruh_ku_RefResolver2 ("Vybrat")
    /// picks a klic from the value set and writes it to Model.druh_ku. The property-change handler
    /// then brings it back into the combo.
    /// </summary>
    public System.Windows.Forms.LinkLabel linkLabelDruh_ku_RefResolver;

    /// <summary>
    /// Its click handler, attached in InitializeComponent, keeps only the first klic when the
    /// selector returns several items. A null or empty selection leaves Model.druh_ku as it was.
    /// </summary>
    public System.Windows.Forms.LinkLabel linkLabelDruh_ku_RefResolver2;

    /// <summary>
    /// The typed combo holds the klic of the chosen kind as its value, and the list comes from
    /// Model.druh_ku_ValueSet.
    /// </summary>
    public obvaRel.Controls.ComboBoxTyped<String> comboBoxTypedDruh_ku;
    /// <summary>
    /// Placed further right than the other error labels, because the two links take the column that
    /// the other rows use for errors.
    /// </summary>
    public System.Windows.Forms.Label labelDruh_kuError;

    /// <summary>
    /// Each optional text row from here down consists of a checkbox, a text box and an error label
    /// on one line, 21 pixels below the previous row.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_textBoxN55;
    public System.Windows.Forms.TextBox textBoxN55;
    public System.Windows.Forms.Label labelN55Error;

    public System.Windows.Forms.CheckBox checkBox_textBoxPopis;
    public System.Windows.Forms.TextBox textBoxPopis;
    public System.Windows.Forms.Label labelPopisError;

    public System.Windows.Forms.CheckBox checkBox_textBoxSb_ku_o;
    public System.Windows.Forms.TextBox textBoxSb_ku_o;
    public System.Windows.Forms.Label labelSb_ku_oError;

    public System.Windows.Forms.CheckBox checkBox_textBoxSb_ku_z;
    public System.Windows.Forms.TextBox textBoxSb_ku_z;
    public System.Windows.Forms.Label labelSb_ku_zError;

    public System.Windows.Forms.CheckBox checkBox_textBoxDm;
    public System.Windows.Forms.TextBox textBoxDm;
    public System.Windows.Forms.Label labelDmError;

    public System.Windows.Forms.CheckBox checkBox_textBoxKu_o;
    public System.Windows.Forms.TextBox textBoxKu_o;
    public System.Windows.Forms.Label labelKu_oError;

    public System.Windows.Forms.CheckBox checkBox_textBoxKu_z;
    public System.Windows.Forms.TextBox textBoxKu_z;
    public System.Windows.Forms.Label labelKu_zError;

    public System.Windows.Forms.CheckBox checkBox_textBoxKu_ao;
    public System.Windows.Forms.TextBox textBoxKu_ao;
    public System.Windows.Forms.Label labelKu_aoError;

    public System.Windows.Forms.CheckBox checkBox_textBoxKu_az;
    public System.Windows.Forms.TextBox textBoxKu_az;
    public System.Windows.Forms.Label labelKu_azError;

    public System.Windows.Forms.CheckBox checkBox_textBoxIdku;
    public System.Windows.Forms.TextBox textBoxIdku;
    public System.Windows.Forms.Label labelIdkuError;

    public System.Windows.Forms.CheckBox checkBox_textBoxIdsub;
    public System.Windows.Forms.TextBox textBoxIdsub;
    public System.Windows.Forms.Label labelIdsubError;

    /// <summary>
    /// The two date rows use NullableDatePicker, whose Value is a nullable date, so no empty-string
    /// mapping applies to them. Unlike the text boxes, the picker is hidden rather than disabled
    /// while unchecked.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;

    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
    public System.Windows.Forms.Label labelPlati_doError;

    public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
    public System.Windows.Forms.TextBox textBoxPoradi;
    public System.Windows.Forms.Label labelPoradiError;

    /// <summary>
    /// ToString lists this container first, through string.Concat, so a null container gives an
    /// empty entry instead of an exception.
    /// </summary>
    public System.ComponentModel.IContainer components;

    #endregion

    public UserControlTyp_kuVetaType()
    {
      // Creates and positions every control. Bind and BindExact can only run after this returns,
      // since they dereference all of these fields.
      InitializeComponent();
    }

    /// <summary>
    /// The base class passes a general model here. Anything other than typ_kuVetaType makes the
    /// cast throw.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      // A null model casts to null without error and reaches the null branch in BindExact.
      BindExact((typ_kuVetaType)model);
    }

    /// <summary>
    /// Returns early for the same instance or for null. Otherwise it works through the rows in
    /// display order and finishes with layout and OnBound.
    /// </summary>
    public void BindExact(typ_kuVetaType model)
    {
      // Rebinding the same instance returns at once, so its values are not reloaded and no second
      // set of handlers is attached to it. Null leaves the panel without a model and stops
      // there; any other model goes on to the full setup below.
      if (Model == model) return;

      // Model is replaced before the null check, so binding null detaches the panel from its
      // previous record while the controls keep showing that record's values.
      Model = model;
      if (model == null) return;

      if (!m_druh_ku_RefResolverHooked)
      {
        // The flag is raised before the handler is added, and nothing here resets it, so every
        // later bind skips this block.
        m_druh_ku_RefResolverHooked = true;
        // The "Zobrazit" link opens a modal editor for the resolved record behind the current
        // kind. The nested control shares this panel's Profile and Ctx. Without a resolved record
        // the click does nothing.
        linkLabelDruh_ku_RefResolver.Click += (o, e) =>
        {
          // Model.druh_ku_RefResolver is read on each click rather than captured at bind time, so
          // a value that changes after binding is picked up.
          if(Model.druh_ku_RefResolver == null) return;
          // Profile and Ctx are copied into the nested control before BindExact runs on it, so it
          // validates with the same profile as this panel from its first bind.
          var userControl = new UserControlDruh_kuVetaType{Profile=Profile, Ctx=Ctx};
          userControl.BindExact(Model.druh_ku_RefResolver);
          var formDialog = new FormDialog(userControl){Text="druh_ku"};
          // ShowDialog blocks until the dialog closes, and its result is not used.
          formDialog.ShowDialog();
        };
      }

      // Each field follows the same order. Show the validation result, load the control, then
      // subscribe to its events. Because Text is assigned before TextChanged is hooked, loading
      // the model does not write the value back into it.
      SetValidationResult(Model.ValidateKlic, labelKlicError);
      // A null klic shows as an empty box, because a WinForms text box displays null Text as
      // empty.
      textBoxKlic.Text = Model.klic;
      textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
      // KeyUp also runs the change handler, so the model and the error label are refreshed on
      // every key release, not only when the text actually changes.
      textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();



        // Validation is shown before the list is filled, so the label reflects the stored klic
        // even if no list item matches it.
        SetValidationResult(Model.ValidateDruh_ku, labelDruh_kuError);

        // Each item in the list shows n55 and carries klic as its value. A value that is not in
        // druh_ku_ValueSet has no matching item to select.
        comboBoxTypedDruh_ku.DataSource=Model.druh_ku_ValueSet.Select(o=>new TextValue{Value=o.klic, Text=o.n55}).ToArray();
      // This runs before any combo handler is attached, so loading the stored klic does not call
      // ComboBoxTypedDruh_kuChanged.
      comboBoxTypedDruh_ku.SetValue(Model.druh_ku);

        // This sets the checkbox before its CheckedChanged handler is attached, so the initial
        // state does not overwrite Model.druh_ku. The kind list is hidden rather than disabled
        // while the field is off.
        checkBox_comboBoxTypedDruh_ku.Checked = comboBoxTypedDruh_ku.Visible = Model.druh_ku != null;
        // The text event and the selected-value event both call the same handler, so one selection
        // can run it twice. It rebuilds everything from the combo's current value, so the second
        // run stores the same result.
        comboBoxTypedDruh_ku.TextChanged += (o, e) => ComboBoxTypedDruh_kuChanged();
      comboBoxTypedDruh_ku.SelectedValueChanged += (o, e) => ComboBoxTypedDruh_kuChanged();
      checkBox_comboBoxTypedDruh_ku.CheckedChanged += (e, o) =>
      {
        // The check state controls both the editor and its error label. Turning a field off hides
        // any error it shows.
        labelDruh_kuError.Visible = comboBoxTypedDruh_ku.Visible = checkBox_comboBoxTypedDruh_ku.Checked;
        if (checkBox_comboBoxTypedDruh_ku.Checked)
        {
          // Turning the field on stores whatever the control holds at that moment. Turning it off
          // always stores null.
          Model.druh_ku = comboBoxTypedDruh_ku.Value;
          // Select moves focus to the combo, so the user can pick a kind right after ticking the
          // box.
          comboBoxTypedDruh_ku.Select();
        }
        else Model.druh_ku = null;
      };
      // The handler is attached by now, but the value matches the one set above. CheckedChanged
      // fires only when the state changes, so this line does not reach the model.
      comboBoxTypedDruh_ku.Visible = checkBox_comboBoxTypedDruh_ku.Checked = Model.druh_ku != null;




      // n55 sets the pattern for the optional text rows. Validate, load the text, set the checkbox
      // and Enabled, hook typing, hook the checkbox, then repeat the checkbox assignment.
      SetValidationResult(Model.ValidateN55, labelN55Error);
      textBoxN55.Text = Model.n55;
      // Text fields are disabled, not hidden, when their checkbox is clear. The stored text stays
      // visible but cannot be edited.
      checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
      textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
      textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
      checkBox_textBoxN55.CheckedChanged += (e, o) =>
      {
        labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
        if (checkBox_textBoxN55.Checked)
        {
          // This copies the text as it is. If the box is empty when the field is checked,
          // Model.n55 becomes "" rather than null. The typing handler is what maps "" to null.
          Model.n55 = textBoxN55.Text;
          textBoxN55.Select();
        }
        else Model.n55 = null;
      };
      textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;




      // popis and the rows after it up to idsub follow the n55 wiring line for line, each with its
      // own property, validator and controls. poradi, after the dates, does the same.
      SetValidationResult(Model.ValidatePopis, labelPopisError);
      textBoxPopis.Text = Model.popis;
      // Example: when popis is "abc" the box shows "abc", the checkbox is ticked and the box is
      // enabled. When popis is null the box is empty, unticked and disabled.
      checkBox_textBoxPopis.Checked = textBoxPopis.Enabled = Model.popis != null;
      textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
      textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
      checkBox_textBoxPopis.CheckedChanged += (e, o) =>
      {
        labelPopisError.Visible = textBoxPopis.Enabled = checkBox_textBoxPopis.Checked;
        if (checkBox_textBoxPopis.Checked)
        {
          Model.popis = textBoxPopis.Text;
          textBoxPopis.Select();
        }
        else Model.popis = null;
      };
      textBoxPopis.Enabled = checkBox_textBoxPopis.Checked = Model.popis != null;




      SetValidationResult(Model.ValidateSb_ku_o, labelSb_ku_oError);
      textBoxSb_ku_o.Text = Model.sb_ku_o;
      checkBox_textBoxSb_ku_o.Checked = textBoxSb_ku_o.Enabled = Model.sb_ku_o != null;
      textBoxSb_ku_o.TextChanged += (o, e) => TextBoxSb_ku_oChanged();
      textBoxSb_ku_o.KeyUp += (o, e) => TextBoxSb_ku_oChanged();
      checkBox_textBoxSb_ku_o.CheckedChanged += (e, o) =>
      {
        labelSb_ku_oError.Visible = textBoxSb_ku_o.Enabled = checkBox_textBoxSb_ku_o.Checked;
        if (checkBox_textBoxSb_ku_o.Checked)
        {
          Model.sb_ku_o = textBoxSb_ku_o.Text;
          textBoxSb_ku_o.Select();
        }
        else Model.sb_ku_o = null;
      };
      textBoxSb_ku_o.Enabled = checkBox_textBoxSb_ku_o.Checked = Model.sb_ku_o != null;




      SetValidationResult(Model.ValidateSb_ku_z, labelSb_ku_zError);
      textBoxSb_ku_z.Text = Model.sb_ku_z;
      checkBox_textBoxSb_ku_z.Checked = textBoxSb_ku_z.Enabled = Model.sb_ku_z != null;
      textBoxSb_ku_z.TextChanged += (o, e) => TextBoxSb_ku_zChanged();
      textBoxSb_ku_z.KeyUp += (o, e) => TextBoxSb_ku_zChanged();
      checkBox_textBoxSb_ku_z.CheckedChanged += (e, o) =>
      {
        labelSb_ku_zError.Visible = textBoxSb_ku_z.Enabled = checkBox_textBoxSb_ku_z.Checked;
        if (checkBox_textBoxSb_ku_z.Checked)
        {
          Model.sb_ku_z = textBoxSb_ku_z.Text;
          textBoxSb_ku_z.Select();
        }
        else Model.sb_ku_z = null;
      };
      textBoxSb_ku_z.Enabled = checkBox_textBoxSb_ku_z.Checked = Model.sb_ku_z != null;




      SetValidationResult(Model.ValidateDm, labelDmError);
      textBoxDm.Text = Model.dm;
      checkBox_textBoxDm.Checked = textBoxDm.Enabled = Model.dm != null;
      textBoxDm.TextChanged += (o, e) => TextBoxDmChanged();
      textBoxDm.KeyUp += (o, e) => TextBoxDmChanged();
      checkBox_textBoxDm.CheckedChanged += (e, o) =>
      {
        labelDmError.Visible = textBoxDm.Enabled = checkBox_textBoxDm.Checked;
        if (checkBox_textBoxDm.Checked)
        {
          Model.dm = textBoxDm.Text;
          textBoxDm.Select();
        }
        else Model.dm = null;
      };
      textBoxDm.Enabled = checkBox_textBoxDm.Checked = Model.dm != null;




      SetValidationResult(Model.ValidateKu_o, labelKu_oError);
      textBoxKu_o.Text = Model.ku_o;
      checkBox_textBoxKu_o.Checked = textBoxKu_o.Enabled = Model.ku_o != null;
      textBoxKu_o.TextChanged += (o, e) => TextBoxKu_oChanged();
      textBoxKu_o.KeyUp += (o, e) => TextBoxKu_oChanged();
      checkBox_textBoxKu_o.CheckedChanged += (e, o) =>
      {
        labelKu_oError.Visible = textBoxKu_o.Enabled = checkBox_textBoxKu_o.Checked;
        if (checkBox_textBoxKu_o.Checked)
        {
          Model.ku_o = textBoxKu_o.Text;
          textBoxKu_o.Select();
        }
        else Model.ku_o = null;
      };
      textBoxKu_o.Enabled = checkBox_textBoxKu_o.Checked = Model.ku_o != null;




      SetValidationResult(Model.ValidateKu_z, labelKu_zError);
      textBoxKu_z.Text = Model.ku_z;
      checkBox_textBoxKu_z.Checked = textBoxKu_z.Enabled = Model.ku_z != null;
      textBoxKu_z.TextChanged += (o, e) => TextBoxKu_zChanged();
      textBoxKu_z.KeyUp += (o, e) => TextBoxKu_zChanged();
      checkBox_textBoxKu_z.CheckedChanged += (e, o) =>
      {
        labelKu_zError.Visible = textBoxKu_z.Enabled = checkBox_textBoxKu_z.Checked;
        if (checkBox_textBoxKu_z.Checked)
        {
          Model.ku_z = textBoxKu_z.Text;
          textBoxKu_z.Select();
        }
        else Model.ku_z = null;
      };
      textBoxKu_z.Enabled = checkBox_textBoxKu_z.Checked = Model.ku_z != null;




      SetValidationResult(Model.ValidateKu_ao, labelKu_aoError);
      textBoxKu_ao.Text = Model.ku_ao;
      checkBox_textBoxKu_ao.Checked = textBoxKu_ao.Enabled = Model.ku_ao != null;
      textBoxKu_ao.TextChanged += (o, e) => TextBoxKu_aoChanged();
      textBoxKu_ao.KeyUp += (o, e) => TextBoxKu_aoChanged();
      checkBox_textBoxKu_ao.CheckedChanged += (e, o) =>
      {
        labelKu_aoError.Visible = textBoxKu_ao.Enabled = checkBox_textBoxKu_ao.Checked;
        if (checkBox_textBoxKu_ao.Checked)
        {
          Model.ku_ao = textBoxKu_ao.Text;
          textBoxKu_ao.Select();
        }
        else Model.ku_ao = null;
      };
      textBoxKu_ao.Enabled = checkBox_textBoxKu_ao.Checked = Model.ku_ao != null;




      SetValidationResult(Model.ValidateKu_az, labelKu_azError);
      textBoxKu_az.Text = Model.ku_az;
      checkBox_textBoxKu_az.Checked = textBoxKu_az.Enabled = Model.ku_az != null;
      textBoxKu_az.TextChanged += (o, e) => TextBoxKu_azChanged();
      textBoxKu_az.KeyUp += (o, e) => TextBoxKu_azChanged();
      checkBox_textBoxKu_az.CheckedChanged += (e, o) =>
      {
        labelKu_azError.Visible = textBoxKu_az.Enabled = checkBox_textBoxKu_az.Checked;
        if (checkBox_textBoxKu_az.Checked)
        {
          Model.ku_az = textBoxKu_az.Text;
          textBoxKu_az.Select();
        }
        else Model.ku_az = null;
      };
      textBoxKu_az.Enabled = checkBox_textBoxKu_az.Checked = Model.ku_az != null;




      SetValidationResult(Model.ValidateIdku, labelIdkuError);
      textBoxIdku.Text = Model.idku;
      checkBox_textBoxIdku.Checked = textBoxIdku.Enabled = Model.idku != null;
      textBoxIdku.TextChanged += (o, e) => TextBoxIdkuChanged();
      textBoxIdku.KeyUp += (o, e) => TextBoxIdkuChanged();
      checkBox_textBoxIdku.CheckedChanged += (e, o) =>
      {
        labelIdkuError.Visible = textBoxIdku.Enabled = checkBox_textBoxIdku.Checked;
        if (checkBox_textBoxIdku.Checked)
        {
          Model.idku = textBoxIdku.Text;
          textBoxIdku.Select();
        }
        else Model.idku = null;
      };
      textBoxIdku.Enabled = checkBox_textBoxIdku.Checked = Model.idku != null;




      SetValidationResult(Model.ValidateIdsub, labelIdsubError);
      textBoxIdsub.Text = Model.idsub;
      checkBox_textBoxIdsub.Checked = textBoxIdsub.Enabled = Model.idsub != null;
      textBoxIdsub.TextChanged += (o, e) => TextBoxIdsubChanged();
      textBoxIdsub.KeyUp += (o, e) => TextBoxIdsubChanged();
      checkBox_textBoxIdsub.CheckedChanged += (e, o) =>
      {
        labelIdsubError.Visible = textBoxIdsub.Enabled = checkBox_textBoxIdsub.Checked;
        if (checkBox_textBoxIdsub.Checked)
        {
          Model.idsub = textBoxIdsub.Text;
          textBoxIdsub.Select();
        }
        else Model.idsub = null;
      };
      textBoxIdsub.Enabled = checkBox_textBoxIdsub.Checked = Model.idsub != null;



        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // The picker is only given a value when the model has a date. With no date, the picker keeps
      // its own value, and checking the box later stores that value.
      if(Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
        // This runs before ValueChanged is hooked on the next line, so the Value assignment above
        // does not call NullableDatePickerPlati_odChanged.
        checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
        nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
      checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
      {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        if (checkBox_nullableDatePickerPlati_od.Checked)
        {
          // The picker's value is copied unchanged, so it may be null even though the box is
          // checked.
          Model.plati_od = nullableDatePickerPlati_od.Value;
          // Focus moves to the picker only when the field is switched on. Switching it off leaves
          // focus where it was.
          nullableDatePickerPlati_od.Select();
        }
        else Model.plati_od = null;
      };
      nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;



        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      // plati_do repeats the plati_od wiring, including loading the picker only when a date is
      // stored.
      if(Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
        checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
        nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
      checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
      {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (checkBox_nullableDatePickerPlati_do.Checked)
        {
          Model.plati_do = nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        }
        else Model.plati_do = null;
      };
      nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;




      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      textBoxPoradi.Text = Model.poradi;
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
      textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
      textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
      checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
      {
        labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
        if (checkBox_textBoxPoradi.Checked)
        {
          Model.poradi = textBoxPoradi.Text;
          textBoxPoradi.Select();
        }
        else Model.poradi = null;
      };
      textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;



      (model as INotifyPropertyChanged).PropertyChanged += (o, e) =>
      {
        // Properties are matched by exact name string. A notification for any name not tested
        // below changes nothing, so the combo's item list is filled only once, in BindExact.
        if (e.PropertyName == "klic")
        {
          // Setting Text raises TextChanged when the text differs, which runs TextBoxKlicChanged
          // and writes the value back to Model.klic. A null klic comes back as null, because the
          // empty box maps to null.
          textBoxKlic.Text = Model.klic;
          SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        else

          if(e.PropertyName == "druh_ku")
          {
            // This assigns Value rather than calling SetValue, which the initial load uses. The
            // check state is then updated by the combo's change handler, not by this branch.
            comboBoxTypedDruh_ku.Value = Model.druh_ku;
            // The label is refreshed here directly, so it is updated even when the assigned value
            // equals the combo's current one.
            SetValidationResult(Model.ValidateDruh_ku, labelDruh_kuError);
          }
        else

          if(e.PropertyName == "n55")
          {
            // For optional rows the round trip also moves the checkbox. If n55 changes elsewhere
            // from null to "x", the box receives "x" and TextBoxN55Changed ticks the checkbox. Its
            // CheckedChanged handler then enables and focuses the box.
            textBoxN55.Text = Model.n55;
            SetValidationResult(Model.ValidateN55, labelN55Error);
          }
        else

          if(e.PropertyName == "popis")
          {
            // A change to null empties the box. TextBoxPopisChanged then stores null and clears
            // the checkbox, which disables the box and hides its error label.
            textBoxPopis.Text = Model.popis;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
          }
        else

          if(e.PropertyName == "sb_ku_o")
          {
            textBoxSb_ku_o.Text = Model.sb_ku_o;
            // Validation reruns here because, when the model value already equals the box's text,
            // no TextChanged fires, and this call is what updates the label.
            SetValidationResult(Model.ValidateSb_ku_o, labelSb_ku_oError);
          }
        else

          if(e.PropertyName == "sb_ku_z")
          {
            textBoxSb_ku_z.Text = Model.sb_ku_z;
            SetValidationResult(Model.ValidateSb_ku_z, labelSb_ku_zError);
          }
        else

          if(e.PropertyName == "dm")
          {
            textBoxDm.Text = Model.dm;
            SetValidationResult(Model.ValidateDm, labelDmError);
          }
        else

          if(e.PropertyName == "ku_o")
          {
            textBoxKu_o.Text = Model.ku_o;
            SetValidationResult(Model.ValidateKu_o, labelKu_oError);
          }
        else

          if(e.PropertyName == "ku_z")
          {
            textBoxKu_z.Text = Model.ku_z;
            SetValidationResult(Model.ValidateKu_z, labelKu_zError);
          }
        else

          if(e.PropertyName == "ku_ao")
          {
            textBoxKu_ao.Text = Model.ku_ao;
            SetValidationResult(Model.ValidateKu_ao, labelKu_aoError);
          }
        else

          if(e.PropertyName == "ku_az")
          {
            textBoxKu_az.Text = Model.ku_az;
            SetValidationResult(Model.ValidateKu_az, labelKu_azError);
          }
        else

          if(e.PropertyName == "idku")
          {
            textBoxIdku.Text = Model.idku;
            SetValidationResult(Model.ValidateIdku, labelIdkuError);
          }
        else

          if(e.PropertyName == "idsub")
          {
            textBoxIdsub.Text = Model.idsub;
            SetValidationResult(Model.ValidateIdsub, labelIdsubError);
          }
        else

          if(e.PropertyName == "plati_od")
          {
            // Unlike the initial load, a null date is passed straight to the picker here.
            nullableDatePickerPlati_od.Value = Model.plati_od;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
          }
        else

          if(e.PropertyName == "plati_do")
          {
            // Like plati_od, a null plati_do goes straight to the picker here.
            nullableDatePickerPlati_do.Value = Model.plati_do;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
          }
        else

          if(e.PropertyName == "poradi")
          {
            textBoxPoradi.Text = Model.poradi;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
          }

      };
      // Layout runs only after every field's visibility has been set during binding, so hidden
      // editors are taken into account.
      VerticalFlowLayout.DoLayout(this);
      // OnBound is called last, once the model, the controls and all handlers are in place.
      OnBound();
    }

    /// <summary>
    /// klic has no checkbox, so an empty box simply becomes null.
    /// </summary>
    public void TextBoxKlicChanged()
    {
      // Example: typing "A" into an empty box stores "A", and deleting it again stores null.
      // ValidateKlic reruns after each step.
      Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
      SetValidationResult(Model.ValidateKlic, labelKlicError);
    }
    /// <summary>
    /// Called from both combo events hooked in BindExact.
    /// </summary>
    public void ComboBoxTypedDruh_kuChanged()
    {
            // An empty value from the combo means no kind. It is stored as null and the checkbox
            // is cleared.
            Model.druh_ku = comboBoxTypedDruh_ku.Value == "" ? null : comboBoxTypedDruh_ku.Value;
      // The checkbox follows the stored value. Clearing the field by editing also unchecks it, and
      // that unchecking then hides the editor through the CheckedChanged handler.
      checkBox_comboBoxTypedDruh_ku.Checked = Model.druh_ku != null;
            SetValidationResult(Model.ValidateDruh_ku, labelDruh_kuError);
    }
      /// <summary>
      /// This and the other change handlers assume Model is set. They are hooked only inside
      /// BindExact, after its null check.
      /// </summary>
      public void TextBoxN55Changed()
    {
      // Empty text is stored as null, never as "". For example, deleting the last character sets
      // n55 to null and clears the checkbox. Clearing the checkbox then disables the box and
      // writes null again.
      Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
      // Assigning Checked raises CheckedChanged only when the state flips. A flip to true copies
      // the same text back and focuses the box, and a flip to false disables the box and hides its
      // error label.
      checkBox_textBoxN55.Checked = Model.n55 != null;
      SetValidationResult(Model.ValidateN55, labelN55Error);
    }
      /// <summary>
      /// Whitespace is not treated as empty. A popis of " " is stored as " " and keeps the checkbox
      /// ticked.
      /// </summary>
      public void TextBoxPopisChanged()
    {
      Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
      checkBox_textBoxPopis.Checked = Model.popis != null;
      SetValidationResult(Model.ValidatePopis, labelPopisError);
    }
      public void TextBoxSb_ku_oChanged()
    {
      Model.sb_ku_o = textBoxSb_ku_o.Text == "" ? null : textBoxSb_ku_o.Text;
      checkBox_textBoxSb_ku_o.Checked = Model.sb_ku_o != null;
      SetValidationResult(Model.ValidateSb_ku_o, labelSb_ku_oError);
    }
      public void TextBoxSb_ku_zChanged()
    {
      Model.sb_ku_z = textBoxSb_ku_z.Text == "" ? null : textBoxSb_ku_z.Text;
      checkBox_textBoxSb_ku_z.Checked = Model.sb_ku_z != null;
      SetValidationResult(Model.ValidateSb_ku_z, labelSb_ku_zError);
    }
      /// <summary>
      /// dm is stored as typed text with no parsing. Whether it is valid is decided by ValidateDm
      /// alone.
      /// </summary>
      public void TextBoxDmChanged()
    {
      Model.dm = textBoxDm.Text == "" ? null : textBoxDm.Text;
      checkBox_textBoxDm.Checked = Model.dm != null;
      SetValidationResult(Model.ValidateDm, labelDmError);
    }
      public void TextBoxKu_oChanged()
    {
      Model.ku_o = textBoxKu_o.Text == "" ? null : textBoxKu_o.Text;
      checkBox_textBoxKu_o.Checked = Model.ku_o != null;
      SetValidationResult(Model.ValidateKu_o, labelKu_oError);
    }
      public void TextBoxKu_zChanged()
    {
      Model.ku_z = textBoxKu_z.Text == "" ? null : textBoxKu_z.Text;
      checkBox_textBoxKu_z.Checked = Model.ku_z != null;
      SetValidationResult(Model.ValidateKu_z, labelKu_zError);
    }
      public void TextBoxKu_aoChanged()
    {
      Model.ku_ao = textBoxKu_ao.Text == "" ? null : textBoxKu_ao.Text;
      checkBox_textBoxKu_ao.Checked = Model.ku_ao != null;
      SetValidationResult(Model.ValidateKu_ao, labelKu_aoError);
    }
      public void TextBoxKu_azChanged()
    {
      Model.ku_az = textBoxKu_az.Text == "" ? null : textBoxKu_az.Text;
      checkBox_textBoxKu_az.Checked = Model.ku_az != null;
      SetValidationResult(Model.ValidateKu_az, labelKu_azError);
    }
      public void TextBoxIdkuChanged()
    {
      // idku and idsub are likewise kept as raw strings. Only ValidateIdku and ValidateIdsub judge
      // their content.
      Model.idku = textBoxIdku.Text == "" ? null : textBoxIdku.Text;
      checkBox_textBoxIdku.Checked = Model.idku != null;
      SetValidationResult(Model.ValidateIdku, labelIdkuError);
    }
      public void TextBoxIdsubChanged()
    {
      Model.idsub = textBoxIdsub.Text == "" ? null : textBoxIdsub.Text;
      checkBox_textBoxIdsub.Checked = Model.idsub != null;
      SetValidationResult(Model.ValidateIdsub, labelIdsubError);
    }
    public void NullableDatePickerPlati_odChanged()
    {
      // The picker reports null or a date directly, so no empty-value mapping is needed. The
      // checkbox simply follows HasValue.
      Model.plati_od = nullableDatePickerPlati_od.Value;
      // A picker cleared to null unticks the checkbox. The checkbox handler then hides both the
      // picker and its error label, so the date can only be re-entered after ticking the box
      // again.
      checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }
    /// <summary>
    /// Same as NullableDatePickerPlati_odChanged, applied to plati_do.
    /// </summary>
    public void NullableDatePickerPlati_doChanged()
    {
      Model.plati_do = nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }
      /// <summary>
      /// poradi sits on the last row, below the two dates, but follows the text-field rules, not
      /// the date ones.
      /// </summary>
      public void TextBoxPoradiChanged()
    {
      Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
      checkBox_textBoxPoradi.Checked = Model.poradi != null;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }
    #region Windows Form Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent()
    {
      this.label_textBoxKlic = new System.Windows.Forms.Label();
      this.textBoxKlic = new System.Windows.Forms.TextBox();
      this.labelKlicError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedDruh_ku = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedDruh_ku = new obvaRel.Controls.ComboBoxTyped<String>();
        this.linkLabelDruh_ku_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDruh_ku_RefResolver2 = new System.Windows.Forms.LinkLabel();
      this.labelDruh_kuError = new System.Windows.Forms.Label();
      this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
      this.textBoxN55 = new System.Windows.Forms.TextBox();
      this.labelN55Error = new System.Windows.Forms.Label();
      this.checkBox_textBoxPopis = new System.Windows.Forms.CheckBox();
      this.textBoxPopis = new System.Windows.Forms.TextBox();
      this.labelPopisError = new System.Windows.Forms.Label();
      this.checkBox_textBoxSb_ku_o = new System.Windows.Forms.CheckBox();
      this.textBoxSb_ku_o = new System.Windows.Forms.TextBox();
      this.labelSb_ku_oError = new System.Windows.Forms.Label();
      this.checkBox_textBoxSb_ku_z = new System.Windows.Forms.CheckBox();
      this.textBoxSb_ku_z = new System.Windows.Forms.TextBox();
      this.labelSb_ku_zError = new System.Windows.Forms.Label();
      this.checkBox_textBoxDm = new System.Windows.Forms.CheckBox();
      this.textBoxDm = new System.Windows.Forms.TextBox();
      this.labelDmError = new System.Windows.Forms.Label();
      this.checkBox_textBoxKu_o = new System.Windows.Forms.CheckBox();
      this.textBoxKu_o = new System.Windows.Forms.TextBox();
      this.labelKu_oError = new System.Windows.Forms.Label();
      this.checkBox_textBoxKu_z = new System.Windows.Forms.CheckBox();
      this.textBoxKu_z = new System.Windows.Forms.TextBox();
      this.labelKu_zError = new System.Windows.Forms.Label();
      this.checkBox_textBoxKu_ao = new System.Windows.Forms.CheckBox();
      this.textBoxKu_ao = new System.Windows.Forms.TextBox();
      this.labelKu_aoError = new System.Windows.Forms.Label();
      this.checkBox_textBoxKu_az = new System.Windows.Forms.CheckBox();
      this.textBoxKu_az = new System.Windows.Forms.TextBox();
      this.labelKu_azError = new System.Windows.Forms.Label();
      this.checkBox_textBoxIdku = new System.Windows.Forms.CheckBox();
      this.textBoxIdku = new System.Windows.Forms.TextBox();
      this.labelIdkuError = new System.Windows.Forms.Label();
      this.checkBox_textBoxIdsub = new System.Windows.Forms.CheckBox();
      this.textBoxIdsub = new System.Windows.Forms.TextBox();
      this.labelIdsubError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
      this.labelPlati_odError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
      this.labelPlati_doError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
      this.textBoxPoradi = new System.Windows.Forms.TextBox();
      this.labelPoradiError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label_textBoxKlic
      // 
      this.label_textBoxKlic.Name = "label_textBoxKlic";
      this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxKlic.Text = "klic";
      this.label_textBoxKlic.AutoEllipsis = true;
      this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxKlic
      // 
      this.textBoxKlic.Name = "textBoxKlic";
      this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
      this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
      this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelKlicError
      // 
      this.labelKlicError.Name = "labelKlicError";
      this.labelKlicError.Location = new System.Drawing.Point(457, 5);
      this.labelKlicError.Size = new System.Drawing.Size(150, 21);
      this.labelKlicError.AutoEllipsis = true;
      this.labelKlicError.ForeColor = System.Drawing.Color.Red;
      this.labelKlicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelKlicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_comboBoxTypedDruh_ku
      // 
      this.checkBox_comboBoxTypedDruh_ku.Name = "checkBox_comboBoxTypedDruh_ku";
      this.checkBox_comboBoxTypedDruh_ku.Location = new System.Drawing.Point(5, 26);
      this.checkBox_comboBoxTypedDruh_ku.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedDruh_ku.Text = "druh_ku";
      this.checkBox_comboBoxTypedDruh_ku.AutoEllipsis = true;
      this.checkBox_comboBoxTypedDruh_ku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_comboBoxTypedDruh_ku.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // comboBoxTypedDruh_ku
      // 
      this.comboBoxTypedDruh_ku.Name = "comboBoxTypedDruh_ku";
      this.comboBoxTypedDruh_ku.Location = new System.Drawing.Point(156, 26);
      this.comboBoxTypedDruh_ku.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedDruh_ku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedDruh_ku.DisplayMember = "Text";
      this.comboBoxTypedDruh_ku.ValueMember = "Value";
      this.comboBoxTypedDruh_ku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.comboBoxTypedDruh_ku.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // linkLabelDruh_ku_RefResolver
      // 
      this.linkLabelDruh_ku_RefResolver.Name = "linkLabelDruh_ku_RefResolver";
      this.linkLabelDruh_ku_RefResolver.Location = new System.Drawing.Point(457, 26);
      this.linkLabelDruh_ku_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelDruh_ku_RefResolver.Text = "Zobrazit";
      this.linkLabelDruh_ku_RefResolver.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.linkLabelDruh_ku_RefResolver.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // linkLabelDruh_ku_RefResolver2
      // 
      this.linkLabelDruh_ku_RefResolver2.Name = "linkLabelDruh_ku_RefResolver2";
      this.linkLabelDruh_ku_RefResolver2.Location = new System.Drawing.Point(503, 26);
      this.linkLabelDruh_ku_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelDruh_ku_RefResolver2.Text = "Vybrat";
      this.linkLabelDruh_ku_RefResolver2.Click += (o, e) =>
      {
        var sel = FormItemSelector.SelectItems(Model.druh_ku_ValueSet, "druh_ku");
        if(sel != null && sel.Any()) Model.druh_ku = sel.Select(x => x.klic).First();
      };
      this.linkLabelDruh_ku_RefResolver2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.linkLabelDruh_ku_RefResolver2.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelDruh_kuError
      // 
      this.labelDruh_kuError.Name = "labelDruh_kuError";
      this.labelDruh_kuError.Location = new System.Drawing.Point(549, 26);
      this.labelDruh_kuError.Size = new System.Drawing.Size(150, 21);
      this.labelDruh_kuError.AutoEllipsis = true;
      this.labelDruh_kuError.ForeColor = System.Drawing.Color.Red;
      this.labelDruh_kuError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelDruh_kuError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxN55
      // 
      this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
      this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
      this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxN55.Text = "n55";
      this.checkBox_textBoxN55.AutoEllipsis = true;
      this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxN55
      // 
      this.textBoxN55.Name = "textBoxN55";
      this.textBoxN55.Location = new System.Drawing.Point(156, 47);
      this.textBoxN55.Size = new System.Drawing.Size(300, 21);
      this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelN55Error
      // 
      this.labelN55Error.Name = "labelN55Error";
      this.labelN55Error.Location = new System.Drawing.Point(457, 47);
      this.labelN55Error.Size = new System.Drawing.Size(150, 21);
      this.labelN55Error.AutoEllipsis = true;
      this.labelN55Error.ForeColor = System.Drawing.Color.Red;
      this.labelN55Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelN55Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxPopis
      // 
      this.checkBox_textBoxPopis.Name = "checkBox_textBoxPopis";
      this.checkBox_textBoxPopis.Location = new System.Drawing.Point(5, 68);
      this.checkBox_textBoxPopis.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPopis.Text = "popis";
      this.checkBox_textBoxPopis.AutoEllipsis = true;
      this.checkBox_textBoxPopis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxPopis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxPopis
      // 
      this.textBoxPopis.Name = "textBoxPopis";
      this.textBoxPopis.Location = new System.Drawing.Point(156, 68);
      this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
      this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelPopisError
      // 
      this.labelPopisError.Name = "labelPopisError";
      this.labelPopisError.Location = new System.Drawing.Point(457, 68);
      this.labelPopisError.Size = new System.Drawing.Size(150, 21);
      this.labelPopisError.AutoEllipsis = true;
      this.labelPopisError.ForeColor = System.Drawing.Color.Red;
      this.labelPopisError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelPopisError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxSb_ku_o
      // 
      this.checkBox_textBoxSb_ku_o.Name = "checkBox_textBoxSb_ku_o";
      this.checkBox_textBoxSb_ku_o.Location = new System.Drawing.Point(5, 89);
      this.checkBox_textBoxSb_ku_o.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxSb_ku_o.Text = "sb_ku_o";
      this.checkBox_textBoxSb_ku_o.AutoEllipsis = true;
      this.checkBox_textBoxSb_ku_o.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxSb_ku_o.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxSb_ku_o
      // 
      this.textBoxSb_ku_o.Name = "textBoxSb_ku_o";
      this.textBoxSb_ku_o.Location = new System.Drawing.Point(156, 89);
      this.textBoxSb_ku_o.Size = new System.Drawing.Size(300, 21);
      this.textBoxSb_ku_o.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxSb_ku_o.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxSb_ku_o.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelSb_ku_oError
      // 
      this.labelSb_ku_oError.Name = "labelSb_ku_oError";
      this.labelSb_ku_oError.Location = new System.Drawing.Point(457, 89);
      this.labelSb_ku_oError.Size = new System.Drawing.Size(150, 21);
      this.labelSb_ku_oError.AutoEllipsis = true;
      this.labelSb_ku_oError.ForeColor = System.Drawing.Color.Red;
      this.labelSb_ku_oError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelSb_ku_oError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxSb_ku_z
      // 
      this.checkBox_textBoxSb_ku_z.Name = "checkBox_textBoxSb_ku_z";
      this.checkBox_textBoxSb_ku_z.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxSb_ku_z.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxSb_ku_z.Text = "sb_ku_z";
      this.checkBox_textBoxSb_ku_z.AutoEllipsis = true;
      this.checkBox_textBoxSb_ku_z.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxSb_ku_z.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxSb_ku_z
      // 
      this.textBoxSb_ku_z.Name = "textBoxSb_ku_z";
      this.textBoxSb_ku_z.Location = new System.Drawing.Point(156, 110);
      this.textBoxSb_ku_z.Size = new System.Drawing.Size(300, 21);
      this.textBoxSb_ku_z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxSb_ku_z.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxSb_ku_z.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelSb_ku_zError
      // 
      this.labelSb_ku_zError.Name = "labelSb_ku_zError";
      this.labelSb_ku_zError.Location = new System.Drawing.Point(457, 110);
      this.labelSb_ku_zError.Size = new System.Drawing.Size(150, 21);
      this.labelSb_ku_zError.AutoEllipsis = true;
      this.labelSb_ku_zError.ForeColor = System.Drawing.Color.Red;
      this.labelSb_ku_zError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelSb_ku_zError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxDm
      // 
      this.checkBox_textBoxDm.Name = "checkBox_textBoxDm";
      this.checkBox_textBoxDm.Location = new System.Drawing.Point(5, 131);
      this.checkBox_textBoxDm.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxDm.Text = "dm";
      this.checkBox_textBoxDm.AutoEllipsis = true;
      this.checkBox_textBoxDm.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxDm.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxDm
      // 
      this.textBoxDm.Name = "textBoxDm";
      this.textBoxDm.Location = new System.Drawing.Point(156, 131);
      this.textBoxDm.Size = new System.Drawing.Size(300, 21);
      this.textBoxDm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxDm.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxDm.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelDmError
      // 
      this.labelDmError.Name = "labelDmError";
      this.labelDmError.Location = new System.Drawing.Point(457, 131);
      this.labelDmError.Size = new System.Drawing.Size(150, 21);
      this.labelDmError.AutoEllipsis = true;
      this.labelDmError.ForeColor = System.Drawing.Color.Red;
      this.labelDmError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelDmError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxKu_o
      // 
      this.checkBox_textBoxKu_o.Name = "checkBox_textBoxKu_o";
      this.checkBox_textBoxKu_o.Location = new System.Drawing.Point(5, 152);
      this.checkBox_textBoxKu_o.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxKu_o.Text = "ku_o";
      this.checkBox_textBoxKu_o.AutoEllipsis = true;
      this.checkBox_textBoxKu_o.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxKu_o.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxKu_o
      // 
      this.textBoxKu_o.Name = "textBoxKu_o";
      this.textBoxKu_o.Location = new System.Drawing.Point(156, 152);
      this.textBoxKu_o.Size = new System.Drawing.Size(300, 21);
      this.textBoxKu_o.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKu_o.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxKu_o.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelKu_oError
      // 
      this.labelKu_oError.Name = "labelKu_oError";
      this.labelKu_oError.Location = new System.Drawing.Point(457, 152);
      this.labelKu_oError.Size = new System.Drawing.Size(150, 21);
      this.labelKu_oError.AutoEllipsis = true;
      this.labelKu_oError.ForeColor = System.Drawing.Color.Red;
      this.labelKu_oError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelKu_oError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxKu_z
      // 
      this.checkBox_textBoxKu_z.Name = "checkBox_textBoxKu_z";
      this.checkBox_textBoxKu_z.Location = new System.Drawing.Point(5, 173);
      this.checkBox_textBoxKu_z.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxKu_z.Text = "ku_z";
      this.checkBox_textBoxKu_z.AutoEllipsis = true;
      this.checkBox_textBoxKu_z.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxKu_z.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxKu_z
      // 
      this.textBoxKu_z.Name = "textBoxKu_z";
      this.textBoxKu_z.Location = new System.Drawing.Point(156, 173);
      this.textBoxKu_z.Size = new System.Drawing.Size(300, 21);
      this.textBoxKu_z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKu_z.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxKu_z.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelKu_zError
      // 
      this.labelKu_zError.Name = "labelKu_zError";
      this.labelKu_zError.Location = new System.Drawing.Point(457, 173);
      this.labelKu_zError.Size = new System.Drawing.Size(150, 21);
      this.labelKu_zError.AutoEllipsis = true;
      this.labelKu_zError.ForeColor = System.Drawing.Color.Red;
      this.labelKu_zError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelKu_zError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxKu_ao
      // 
      this.checkBox_textBoxKu_ao.Name = "checkBox_textBoxKu_ao";
      this.checkBox_textBoxKu_ao.Location = new System.Drawing.Point(5, 194);
      this.checkBox_textBoxKu_ao.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxKu_ao.Text = "ku_ao";
      this.checkBox_textBoxKu_ao.AutoEllipsis = true;
      this.checkBox_textBoxKu_ao.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxKu_ao.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxKu_ao
      // 
      this.textBoxKu_ao.Name = "textBoxKu_ao";
      this.textBoxKu_ao.Location = new System.Drawing.Point(156, 194);
      this.textBoxKu_ao.Size = new System.Drawing.Size(300, 21);
      this.textBoxKu_ao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKu_ao.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxKu_ao.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelKu_aoError
      // 
      this.labelKu_aoError.Name = "labelKu_aoError";
      this.labelKu_aoError.Location = new System.Drawing.Point(457, 194);
      this.labelKu_aoError.Size = new System.Drawing.Size(150, 21);
      this.labelKu_aoError.AutoEllipsis = true;
      this.labelKu_aoError.ForeColor = System.Drawing.Color.Red;
      this.labelKu_aoError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelKu_aoError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxKu_az
      // 
      this.checkBox_textBoxKu_az.Name = "checkBox_textBoxKu_az";
      this.checkBox_textBoxKu_az.Location = new System.Drawing.Point(5, 215);
      this.checkBox_textBoxKu_az.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxKu_az.Text = "ku_az";
      this.checkBox_textBoxKu_az.AutoEllipsis = true;
      this.checkBox_textBoxKu_az.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxKu_az.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxKu_az
      // 
      this.textBoxKu_az.Name = "textBoxKu_az";
      this.textBoxKu_az.Location = new System.Drawing.Point(156, 215);
      this.textBoxKu_az.Size = new System.Drawing.Size(300, 21);
      this.textBoxKu_az.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKu_az.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxKu_az.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelKu_azError
      // 
      this.labelKu_azError.Name = "labelKu_azError";
      this.labelKu_azError.Location = new System.Drawing.Point(457, 215);
      this.labelKu_azError.Size = new System.Drawing.Size(150, 21);
      this.labelKu_azError.AutoEllipsis = true;
      this.labelKu_azError.ForeColor = System.Drawing.Color.Red;
      this.labelKu_azError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelKu_azError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxIdku
      // 
      this.checkBox_textBoxIdku.Name = "checkBox_textBoxIdku";
      this.checkBox_textBoxIdku.Location = new System.Drawing.Point(5, 236);
      this.checkBox_textBoxIdku.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxIdku.Text = "idku";
      this.checkBox_textBoxIdku.AutoEllipsis = true;
      this.checkBox_textBoxIdku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxIdku.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxIdku
      // 
      this.textBoxIdku.Name = "textBoxIdku";
      this.textBoxIdku.Location = new System.Drawing.Point(156, 236);
      this.textBoxIdku.Size = new System.Drawing.Size(300, 21);
      this.textBoxIdku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxIdku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxIdku.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelIdkuError
      // 
      this.labelIdkuError.Name = "labelIdkuError";
      this.labelIdkuError.Location = new System.Drawing.Point(457, 236);
      this.labelIdkuError.Size = new System.Drawing.Size(150, 21);
      this.labelIdkuError.AutoEllipsis = true;
      this.labelIdkuError.ForeColor = System.Drawing.Color.Red;
      this.labelIdkuError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelIdkuError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxIdsub
      // 
      this.checkBox_textBoxIdsub.Name = "checkBox_textBoxIdsub";
      this.checkBox_textBoxIdsub.Location = new System.Drawing.Point(5, 257);
      this.checkBox_textBoxIdsub.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxIdsub.Text = "idsub";
      this.checkBox_textBoxIdsub.AutoEllipsis = true;
      this.checkBox_textBoxIdsub.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxIdsub.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxIdsub
      // 
      this.textBoxIdsub.Name = "textBoxIdsub";
      this.textBoxIdsub.Location = new System.Drawing.Point(156, 257);
      this.textBoxIdsub.Size = new System.Drawing.Size(300, 21);
      this.textBoxIdsub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxIdsub.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxIdsub.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelIdsubError
      // 
      this.labelIdsubError.Name = "labelIdsubError";
      this.labelIdsubError.Location = new System.Drawing.Point(457, 257);
      this.labelIdsubError.Size = new System.Drawing.Size(150, 21);
      this.labelIdsubError.AutoEllipsis = true;
      this.labelIdsubError.ForeColor = System.Drawing.Color.Red;
      this.labelIdsubError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelIdsubError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_nullableDatePickerPlati_od
      // 
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 278);
      this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // nullableDatePickerPlati_od
      // 
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 278);
      this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelPlati_odError
      // 
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Location = new System.Drawing.Point(457, 278);
      this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_nullableDatePickerPlati_do
      // 
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 299);
      this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // nullableDatePickerPlati_do
      // 
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 299);
      this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelPlati_doError
      // 
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Location = new System.Drawing.Point(457, 299);
      this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

      // 
      // checkBox_textBoxPoradi
      // 
      this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 320);
      this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPoradi.Text = "poradi";
      this.checkBox_textBoxPoradi.AutoEllipsis = true;
      this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxPoradi
      // 
      this.textBoxPoradi.Name = "textBoxPoradi";
      this.textBoxPoradi.Location = new System.Drawing.Point(156, 320);
      this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
      this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelPoradiError
      // 
      this.labelPoradiError.Name = "labelPoradiError";
      this.labelPoradiError.Location = new System.Drawing.Point(457, 320);
      this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
      this.labelPoradiError.AutoEllipsis = true;
      this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
      this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0,0,0,0);



      // 
      // (inner element dasta:Typ_ku.Veta)
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
      this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      this.ClientSize = new System.Drawing.Size(700, 346);
      this.Name = "userControlTyp_kuVetaType";
      this.Text = "userControlTyp_kuVetaType";
      this.Controls.AddRange(new System.Windows.Forms.Control[]
      {
        this.label_textBoxKlic,
        this.textBoxKlic,
        this.labelKlicError,
        this.checkBox_comboBoxTypedDruh_ku,
        this.comboBoxTypedDruh_ku,
        this.linkLabelDruh_ku_RefResolver,
        this.linkLabelDruh_ku_RefResolver2,
        this.labelDruh_kuError,
        this.checkBox_textBoxN55,
        this.textBoxN55,
        this.labelN55Error,
        this.checkBox_textBoxPopis,
        this.textBoxPopis,
        this.labelPopisError,
        this.checkBox_textBoxSb_ku_o,
        this.textBoxSb_ku_o,
        this.labelSb_ku_oError,
        this.checkBox_textBoxSb_ku_z,
        this.textBoxSb_ku_z,
        this.labelSb_ku_zError,
        this.checkBox_textBoxDm,
        this.textBoxDm,
        this.labelDmError,
        this.checkBox_textBoxKu_o,
        this.textBoxKu_o,
        this.labelKu_oError,
        this.checkBox_textBoxKu_z,
        this.textBoxKu_z,
        this.labelKu_zError,
        this.checkBox_textBoxKu_ao,
        this.textBoxKu_ao,
        this.labelKu_aoError,
        this.checkBox_textBoxKu_az,
        this.textBoxKu_az,
        this.labelKu_azError,
        this.checkBox_textBoxIdku,
        this.textBoxIdku,
        this.labelIdkuError,
        this.checkBox_textBoxIdsub,
        this.textBoxIdsub,
        this.labelIdsubError,
        this.checkBox_nullableDatePickerPlati_od,
        this.nullableDatePickerPlati_od,
        this.labelPlati_odError,
        this.checkBox_nullableDatePickerPlati_do,
        this.nullableDatePickerPlati_do,
        this.labelPlati_doError,
        this.checkBox_textBoxPoradi,
        this.textBoxPoradi,
        this.labelPoradiError
      });
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// This lists each component as text, separated by commas.
    /// </summary>
    public override string ToString()
    {
      // string.Concat with a single object yields an empty string for null instead of throwing, so
      // a null container still gives an entry, which the filter below removes. The remaining
      // entries follow the rows from top to bottom, three controls per row, with four on the
      // druh_ku row.
      var controls = new string[] {
        string.Concat(components) ,
        label_textBoxKlic .ToString() ,
        textBoxKlic .ToString() ,
        labelKlicError.ToString() ,
        checkBox_comboBoxTypedDruh_ku.ToString() ,
        comboBoxTypedDruh_ku.ToString() ,
        linkLabelDruh_ku_RefResolver.ToString() ,
        linkLabelDruh_ku_RefResolver2.ToString() ,
        labelDruh_kuError.ToString() ,
        checkBox_textBoxN55.ToString() ,
        textBoxN55.ToString() ,
        labelN55Error.ToString() ,
        checkBox_textBoxPopis.ToString() ,
        textBoxPopis.ToString() ,
        labelPopisError.ToString() ,
        checkBox_textBoxSb_ku_o.ToString() ,
        textBoxSb_ku_o.ToString() ,
        labelSb_ku_oError.ToString() ,
        checkBox_textBoxSb_ku_z.ToString() ,
        textBoxSb_ku_z.ToString() ,
        labelSb_ku_zError.ToString() ,
        checkBox_textBoxDm.ToString() ,
        textBoxDm.ToString() ,
        labelDmError.ToString() ,
        checkBox_textBoxKu_o.ToString() ,
        textBoxKu_o.ToString() ,
        labelKu_oError.ToString() ,
        checkBox_textBoxKu_z.ToString() ,
        textBoxKu_z.ToString() ,
        labelKu_zError.ToString() ,
        checkBox_textBoxKu_ao.ToString() ,
        textBoxKu_ao.ToString() ,
        labelKu_aoError.ToString() ,
        checkBox_textBoxKu_az.ToString() ,
        textBoxKu_az.ToString() ,
        labelKu_azError.ToString() ,
        checkBox_textBoxIdku.ToString() ,
        textBoxIdku.ToString() ,
        labelIdkuError.ToString() ,
        checkBox_textBoxIdsub.ToString() ,
        textBoxIdsub.ToString() ,
        labelIdsubError.ToString() ,
        checkBox_nullableDatePickerPlati_od.ToString() ,
        nullableDatePickerPlati_od.ToString() ,
        labelPlati_odError.ToString() ,
        checkBox_nullableDatePickerPlati_do.ToString() ,
        nullableDatePickerPlati_do.ToString() ,
        labelPlati_doError.ToString() ,
        checkBox_textBoxPoradi.ToString() ,
        textBoxPoradi.ToString() ,
        labelPoradiError.ToString() ,
      };
      // Empty strings are dropped before joining, so the components collection does not leave a
      // blank entry when it is empty.
      return controls.Where(o=>o != "").Join(", ");
    }

  }
}
