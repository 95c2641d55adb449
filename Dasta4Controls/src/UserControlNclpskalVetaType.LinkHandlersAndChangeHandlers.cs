/*
 * Event handlers and a debug string for an editor control whose fields are stored on `Model`. Each
 * optional field has a check box. Ticking it enables or shows the input and copies the input's
 * current value into `Model`. Clearing it sets that `Model` field to null. Text boxes and typed
 * combo boxes send both their change events and key-up events to one per-field `...Changed` method
 * of the same partial class. Link labels open a modal `FormDialog` that shows a nested editor for
 * a referenced or sub-object. The nested editor gets this control's `Profile` and `Ctx`.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
  public partial class UserControlNclpskalVetaType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Builds a single diagnostic line from every designer control in the form. It lists each
    /// field's check box, input, any resolver links and error label, in display order. The result
    /// depends only on the controls' own `ToString` output, not on `Model`.
    /// </summary>
    public override String ToString()
    {
      // `"" + o` turns a null element into an empty string instead of throwing, and the `Where`
      // filter then drops it. For example, a null `components` adds nothing and leaves no stray ",
      // " separator. Non-empty strings are joined with ", " in array order.
      return new Object[]
	{components,
	 label_textBoxKlic, textBoxKlic,                     labelKlicError,
	 label_textBoxKodskal, textBoxKodskal,               labelKodskalError,
	 checkBox_textBoxKodskall, textBoxKodskall,          labelKodskallError,
	 checkBox_comboBoxTypedSex, comboBoxTypedSex,        linkLabelSex_RefResolver, linkLabelSex_RefResolver2, labelSexError,
	 checkBox_textBoxVekd, textBoxVekd,                  labelVekdError,
	 checkBox_textBoxVekh, textBoxVekh,                  labelVekhError,
	 checkBox_textBoxOdbtd, textBoxOdbtd,                labelOdbtdError,
	 checkBox_textBoxOdbth, textBoxOdbth,                labelOdbthError,
	 checkBox_comboBoxTypedUdal, comboBoxTypedUdal,      linkLabelUdal_RefResolver, linkLabelUdal_RefResolver2, labelUdalError,
	 checkBox_textBoxUdalj, textBoxUdalj,                labelUdaljError,
	 checkBox_textBoxUdaltd, textBoxUdaltd,              labelUdaltdError,
	 checkBox_textBoxUdalth, textBoxUdalth,              labelUdalthError,
	 checkBox_comboBoxTypedStavtyp, comboBoxTypedStavtyp, linkLabelStavtyp_RefResolver, linkLabelStavtyp_RefResolver2, labelStavtypError,
	 checkBox_comboBoxTypedOdber, comboBoxTypedOdber,    linkLabelOdber_RefResolver, linkLabelOdber_RefResolver2, labelOdberError,
	 checkBox_comboBoxTypedDieta, comboBoxTypedDieta,    linkLabelDieta_RefResolver, linkLabelDieta_RefResolver2, labelDietaError,
	 checkBox_comboBoxTypedAlgskal, comboBoxTypedAlgskal, linkLabelAlgskal_RefResolver, linkLabelAlgskal_RefResolver2, labelAlgskalError,
	 checkBox_textBoxPcassb, textBoxPcassb,              labelPcassbError,
	 checkBox_textBoxPhmot, textBoxPhmot,                labelPhmotError,
	 checkBox_textBoxPploch, textBoxPploch,              labelPplochError,
	 checkBox_textBoxVaha, textBoxVaha,                  labelVahaError,
	 checkBox_linkLabelExS1, linkLabelExS1,              labelS1Error,
	 checkBox_linkLabelExS2, linkLabelExS2,              labelS2Error,
	 checkBox_linkLabelExS3, linkLabelExS3,              labelS3Error,
	 checkBox_linkLabelExS4, linkLabelExS4,              labelS4Error,
	 checkBox_linkLabelExS5, linkLabelExS5,              labelS5Error,
	 checkBox_linkLabelExS6, linkLabelExS6,              labelS6Error,
	 checkBox_linkLabelExS7, linkLabelExS7,              labelS7Error,
	 checkBox_linkLabelExS8, linkLabelExS8,              labelS8Error,
	 checkBox_comboBoxTypedDruhz, comboBoxTypedDruhz,    linkLabelDruhz_RefResolver, linkLabelDruhz_RefResolver2, labelDruhzError,
	 checkBox_nullableDatePickerPlati_od, nullableDatePickerPlati_od, labelPlati_odError,
	 checkBox_nullableDatePickerPlati_do, nullableDatePickerPlati_do, labelPlati_doError,
	 checkBox_nullableDatePickerDat_zmen, nullableDatePickerDat_zmen, labelDat_zmenError,
	 checkBox_nullableBigIntegerTextBoxStav, nullableBigIntegerTextBoxStav, labelStavError,
	 checkBox_nullableBigIntegerTextBoxAktual, nullableBigIntegerTextBoxAktual, labelAktualError,
	 checkBox_textBoxNjl, textBoxNjl,                    labelNjlError,
	 checkBox_textBoxPrepfak, textBoxPrepfak,            labelPrepfakError,
	 checkBox_textBoxLabl, textBoxLabl,                  labelLablError,
	 checkBox_comboBoxTypedFrml, comboBoxTypedFrml,      linkLabelFrml_RefResolver, linkLabelFrml_RefResolver2, labelFrmlError,
	 checkBox_textBoxHodtext, textBoxHodtext,            labelHodtextError,
	 checkBox_textBoxHodod, textBoxHodod,                labelHododError,
	 checkBox_textBoxHoddo, textBoxHoddo,                labelHoddoError }
	.Select(o => "" + o).Where(o => o != "").Join(", ");
    }

    #region 2 refResolver
    /// <summary>
    /// Opens the referenced "sex" record in its own editor. The guard makes the link do nothing
    /// while `Model.sex_RefResolver` is null, so the nested control is never bound to null.
    /// </summary>
    private void LinkLabelSex_RefResolverClick(Object o, EventArgs e)
    {
      if (Model.sex_RefResolver == null) return;
      // The object initializer sets `Profile` and `Ctx` before `BindExact` runs on the next line.
      // Binding therefore already sees the same profile and context as this control.
      var control = new UserControlNclptpsVetaType{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.sex_RefResolver);
      // The dialog title is the field name. The nested control edits the object held in `Model`,
      // so this handler copies nothing back after the dialog closes.
      new FormDialog(control){Text = "sex"}.ShowDialog();
    }

    /// <summary>
    /// Same pattern as the sex link, for `Model.udal_RefResolver` and its own editor type. A null
    /// reference makes the click a no-op.
    /// </summary>
    private void LinkLabelUdal_RefResolverClick(Object o, EventArgs e)
    {
      if (Model.udal_RefResolver == null) return;
      var control = new UserControlNclpuvisVetaType{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.udal_RefResolver);
      new FormDialog(control){Text = "udal"}.ShowDialog();
    }

    /// <summary>
    /// Same pattern, for `Model.stavtyp_RefResolver`. A null reference makes the click a no-op.
    /// </summary>
    private void LinkLabelStavtyp_RefResolverClick(Object o, EventArgs e)
    {
      if (Model.stavtyp_RefResolver == null) return;
      var control = new UserControlNclpstsVetaType{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.stavtyp_RefResolver);
      new FormDialog(control){Text = "stavtyp"}.ShowDialog();
    }

    /// <summary>
    /// Same pattern, for `Model.odber_RefResolver`. A null reference makes the click a no-op.
    /// </summary>
    private void LinkLabelOdber_RefResolverClick(Object o, EventArgs e)
    {
      if (Model.odber_RefResolver == null) return;
      var control = new UserControlNclptosVetaType{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.odber_RefResolver);
      new FormDialog(control){Text = "odber"}.ShowDialog();
    }

    /// <summary>
    /// Same pattern, for `Model.dieta_RefResolver`. A null reference makes the click a no-op.
    /// </summary>
    private void LinkLabelDieta_RefResolverClick(Object o, EventArgs e)
    {
      if (Model.dieta_RefResolver == null) return;
      var control = new UserControlNclptdsVetaType{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.dieta_RefResolver);
      new FormDialog(control){Text = "dieta"}.ShowDialog();
    }

    /// <summary>
    /// Same pattern, for `Model.algskal_RefResolver`. A null reference makes the click a no-op.
    /// </summary>
    private void LinkLabelAlgskal_RefResolverClick(Object o, EventArgs e)
    {
      if (Model.algskal_RefResolver == null) return;
      var control = new UserControlNclpavisVetaType{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.algskal_RefResolver);
      new FormDialog(control){Text = "algskal"}.ShowDialog();
    }

    /// <summary>
    /// Opens sub-object `s1` in a `UserControlNumber6_6semilogtype` editor. All eight handlers for
    /// `s1` to `s8` use that same editor type and differ only in the `Model` field and the dialog
    /// title. A null field makes the link inert.
    /// </summary>
    private void LinkLabelExS1Click(Object o, EventArgs e)
    {
      if (Model.s1 == null) return;
      var control = new UserControlNumber6_6semilogtype{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.s1);
      new FormDialog(control){Text = "s1"}.ShowDialog();
    }

    /// <summary>
    /// Same as `s1`, for `Model.s2`.
    /// </summary>
    private void LinkLabelExS2Click(Object o, EventArgs e)
    {
      if (Model.s2 == null) return;
      var control = new UserControlNumber6_6semilogtype{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.s2);
      new FormDialog(control){Text = "s2"}.ShowDialog();
    }

    /// <summary>
    /// Same as `s1`, for `Model.s3`.
    /// </summary>
    private void LinkLabelExS3Click(Object o, EventArgs e)
    {
      if (Model.s3 == null) return;
      var control = new UserControlNumber6_6semilogtype{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.s3);
      new FormDialog(control){Text = "s3"}.ShowDialog();
    }

    /// <summary>
    /// Same as `s1`, for `Model.s4`.
    /// </summary>
    private void LinkLabelExS4Click(Object o, EventArgs e)
    {
      if (Model.s4 == null) return;
      var control = new UserControlNumber6_6semilogtype{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.s4);
      new FormDialog(control){Text = "s4"}.ShowDialog();
    }

    /// <summary>
    /// Same as `s1`, for `Model.s5`.
    /// </summary>
    private void LinkLabelExS5Click(Object o, EventArgs e)
    {
      if (Model.s5 == null) return;
      var control = new UserControlNumber6_6semilogtype{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.s5);
      new FormDialog(control){Text = "s5"}.ShowDialog();
    }

    /// <summary>
    /// Same as `s1`, for `Model.s6`.
    /// </summary>
    private void LinkLabelExS6Click(Object o, EventArgs e)
    {
      if (Model.s6 == null) return;
      var control = new UserControlNumber6_6semilogtype{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.s6);
      new FormDialog(control){Text = "s6"}.ShowDialog();
    }

    /// <summary>
    /// Same as `s1`, for `Model.s7`.
    /// </summary>
    private void LinkLabelExS7Click(Object o, EventArgs e)
    {
      if (Model.s7 == null) return;
      var control = new UserControlNumber6_6semilogtype{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.s7);
      new FormDialog(control){Text = "s7"}.ShowDialog();
    }

    /// <summary>
    /// Same as `s1`, for `Model.s8`.
    /// </summary>
    private void LinkLabelExS8Click(Object o, EventArgs e)
    {
      if (Model.s8 == null) return;
      var control = new UserControlNumber6_6semilogtype{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.s8);
      new FormDialog(control){Text = "s8"}.ShowDialog();
    }

    /// <summary>
    /// Resolver link for `Model.druhz_RefResolver`. It follows the same null guard and modal-dialog
    /// pattern as the other resolver links.
    /// </summary>
    private void LinkLabelDruhz_RefResolverClick(Object o, EventArgs e)
    {
      if (Model.druhz_RefResolver == null) return;
      var control = new UserControlNclpdrzVetaType{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.druhz_RefResolver);
      new FormDialog(control){Text = "druhz"}.ShowDialog();
    }

    /// <summary>
    /// Resolver link for `Model.frml_RefResolver`. It follows the same null guard and modal-dialog
    /// pattern.
    /// </summary>
    private void LinkLabelFrml_RefResolverClick(Object o, EventArgs e)
    {
      if (Model.frml_RefResolver == null) return;
      var control = new UserControlNclpfrmVetaType{Profile = Profile, Ctx = Ctx};
      control.BindExact(Model.frml_RefResolver);
      new FormDialog(control){Text = "frml"}.ShowDialog();
    }
    #endregion
    #region UserControlTextBoxChanged
    /// <summary>
    /// `klic` and `kodskal` have no check-box handler here, unlike the fields below. Both the
    /// `TextChanged` and the `KeyUp` handler call the same `...Changed` method.
    /// </summary>
    private void TextBoxKlic_TextChanged(Object o, EventArgs e) { TextBoxKlicChanged(); }

    /// <summary>
    /// `KeyUp` also fires for keys that do not change the text. A typed character can therefore run
    /// `TextBoxKlicChanged` twice, so that method must give the same result when repeated.
    /// </summary>
    private void TextBoxKlic_KeyUp(Object o, KeyEventArgs e) { TextBoxKlicChanged(); }

    private void TextBoxKodskal_TextChanged(Object o, EventArgs e) { TextBoxKodskalChanged(); }

    private void TextBoxKodskal_KeyUp(Object o, KeyEventArgs e) { TextBoxKodskalChanged(); }

    private void TextBoxKodskall_TextChanged(Object o, EventArgs e) { TextBoxKodskallChanged(); }

    private void TextBoxKodskall_KeyUp(Object o, KeyEventArgs e) { TextBoxKodskallChanged(); }

    /// <summary>
    /// Toggles whether the optional `kodskall` field is present. The check box is the only thing
    /// that decides between a string and null in `Model.kodskall`.
    /// </summary>
    private void CheckBox_textBoxKodskall_CheckedChanged(Object e, EventArgs o)
    {
      // In the chained assignment, the check state goes first to the text box's `Enabled` and then
      // to the error label's `Visible`. An unticked field therefore cannot be edited and shows no
      // error.
      labelKodskallError.Visible = textBoxKodskall.Enabled = checkBox_textBoxKodskall.Checked;
      // When ticked, the text already in the box, even an empty one, becomes the model value at
      // once, and focus moves to the box. When unticked, null marks the field absent, but the box
      // keeps its text for a later re-tick.
      if (checkBox_textBoxKodskall.Checked) { Model.kodskall  = textBoxKodskall.Text;    textBoxKodskall.Select(); }
      else Model.kodskall = null;
    }
    #endregion
    #region UserControlComboBoxControlChanged
    /// <summary>
    /// Converts one `nclptps` row for the sex combo box. The row's `klic` becomes `Value` and its
    /// `n55` becomes the shown `Text`. A null row throws `NullReferenceException`.
    /// </summary>
    private static TextValue NclptpsToTextValue(Nclp.nclptpsVetaType o)
    {
      return new TextValue {Value = o.klic, Text = o.n55};
    }

    /// <summary>
    /// Both selecting an item and typing into the combo's text route to `ComboBoxTypedSexChanged`.
    /// </summary>
    private void ComboBoxTypedSex_SelectedIndexChanged(Object o, EventArgs e) { ComboBoxTypedSexChanged(); }
    private void ComboBoxTypedSex_TextUpdate(Object o, EventArgs e) { ComboBoxTypedSexChanged(); }

    /// <summary>
    /// Combo-box variant of the optional-field toggle. It sets `Visible` rather than `Enabled`, so
    /// an unticked combo is hidden.
    /// </summary>
    private void CheckBox_comboBoxTypedSex_CheckedChanged(Object e, EventArgs o)
    {
      labelSexError.Visible = comboBoxTypedSex.Visible = checkBox_comboBoxTypedSex.Checked;
      // When ticked, the combo's current `Value` is copied into `Model.sex`; when unticked,
      // `Model.sex` becomes null.
      if (checkBox_comboBoxTypedSex.Checked) { Model.sex  = comboBoxTypedSex.Value;    comboBoxTypedSex.Select(); }
      else Model.sex = null;
    }
    #endregion
    #region UserControlTextBoxChanged
    /// <summary>
    /// `Vekd` follows the text-box pattern: two events feed one `...Changed` method.
    /// </summary>
    private void TextBoxVekd_TextChanged(Object o, EventArgs e) { TextBoxVekdChanged(); }

    private void TextBoxVekd_KeyUp(Object o, KeyEventArgs e) { TextBoxVekdChanged(); }

    /// <summary>
    /// Optional toggle for `vekd`. It works the same way as the `kodskall` toggle.
    /// </summary>
    private void CheckBox_textBoxVekd_CheckedChanged(Object e, EventArgs o)
    {
      labelVekdError.Visible = textBoxVekd.Enabled = checkBox_textBoxVekd.Checked;
      if (checkBox_textBoxVekd.Checked) { Model.vekd  = textBoxVekd.Text;    textBoxVekd.Select(); }
      else Model.vekd = null;
    }

    /// <summary>
    /// Text-box pattern for `Vekh`.
    /// </summary>
    private void TextBoxVekh_TextChanged(Object o, EventArgs e) { TextBoxVekhChanged(); }

    private void TextBoxVekh_KeyUp(Object o, KeyEventArgs e) { TextBoxVekhChanged(); }

    /// <summary>
    /// Optional toggle for `vekh`. Ticking copies the current text, and unticking stores null.
    /// </summary>
    private void CheckBox_textBoxVekh_CheckedChanged(Object e, EventArgs o)
    {
      labelVekhError.Visible = textBoxVekh.Enabled = checkBox_textBoxVekh.Checked;
      if (checkBox_textBoxVekh.Checked) { Model.vekh  = textBoxVekh.Text;    textBoxVekh.Select(); }
      else Model.vekh = null;
    }

    /// <summary>
    /// Text-box pattern for `Odbtd`.
    /// </summary>
    private void TextBoxOdbtd_TextChanged(Object o, EventArgs e) { TextBoxOdbtdChanged(); }

    private void TextBoxOdbtd_KeyUp(Object o, KeyEventArgs e) { TextBoxOdbtdChanged(); }

    /// <summary>
    /// Optional toggle for `odbtd`. Ticking copies the current text, and unticking stores null.
    /// </summary>
    private void CheckBox_textBoxOdbtd_CheckedChanged(Object e, EventArgs o)
    {
      labelOdbtdError.Visible = textBoxOdbtd.Enabled = checkBox_textBoxOdbtd.Checked;
      if (checkBox_textBoxOdbtd.Checked) { Model.odbtd  = textBoxOdbtd.Text;    textBoxOdbtd.Select(); }
      else Model.odbtd = null;
    }

    /// <summary>
    /// Text-box pattern for `Odbth`.
    /// </summary>
    private void TextBoxOdbth_TextChanged(Object o, EventArgs e) { TextBoxOdbthChanged(); }

    private void TextBoxOdbth_KeyUp(Object o, KeyEventArgs e) { TextBoxOdbthChanged(); }

    /// <summary>
    /// Optional toggle for `odbth`. Ticking copies the current text, and unticking stores null.
    /// </summary>
    private void CheckBox_textBoxOdbth_CheckedChanged(Object e, EventArgs o)
    {
      labelOdbthError.Visible = textBoxOdbth.Enabled = checkBox_textBoxOdbth.Checked;
      if (checkBox_textBoxOdbth.Checked) { Model.odbth  = textBoxOdbth.Text;    textBoxOdbth.Select(); }
      else Model.odbth = null;
    }
    #endregion
    #region UserControlComboBoxControlChanged
    /// <summary>
    /// Row converter for the `udal` combo. It maps `klic` to `Value` and `n55` to `Text`.
    /// </summary>
    private static TextValue NclpuvisToTextValue(Nclp.nclpuvisVetaType o)
    {
      return new TextValue {Value = o.klic, Text = o.n55};
    }

    /// <summary>
    /// Selection and typed text both route to `ComboBoxTypedUdalChanged`.
    /// </summary>
    private void ComboBoxTypedUdal_SelectedIndexChanged(Object o, EventArgs e) { ComboBoxTypedUdalChanged(); }
    private void ComboBoxTypedUdal_TextUpdate(Object o, EventArgs e) { ComboBoxTypedUdalChanged(); }

    /// <summary>
    /// Combo toggle for `udal`. It hides or shows the combo and its error label, and sets the model
    /// value or null.
    /// </summary>
    private void CheckBox_comboBoxTypedUdal_CheckedChanged(Object e, EventArgs o)
    {
      labelUdalError.Visible = comboBoxTypedUdal.Visible = checkBox_comboBoxTypedUdal.Checked;
      if (checkBox_comboBoxTypedUdal.Checked) { Model.udal  = comboBoxTypedUdal.Value;    comboBoxTypedUdal.Select(); }
      else Model.udal = null;
    }
    #endregion
    #region UserControlTextBoxChanged
    /// <summary>
    /// Text-box pattern for `Udalj`.
    /// </summary>
    private void TextBoxUdalj_TextChanged(Object o, EventArgs e) { TextBoxUdaljChanged(); }

    private void TextBoxUdalj_KeyUp(Object o, KeyEventArgs e) { TextBoxUdaljChanged(); }

    /// <summary>
    /// Optional toggle for `udalj`. Ticking copies the current text, and unticking stores null.
    /// </summary>
    private void CheckBox_textBoxUdalj_CheckedChanged(Object e, EventArgs o)
    {
      labelUdaljError.Visible = textBoxUdalj.Enabled = checkBox_textBoxUdalj.Checked;
      if (checkBox_textBoxUdalj.Checked) { Model.udalj  = textBoxUdalj.Text;    textBoxUdalj.Select(); }
      else Model.udalj = null;
    }

    /// <summary>
    /// Text-box pattern for `Udaltd`.
    /// </summary>
    private void TextBoxUdaltd_TextChanged(Object o, EventArgs e) { TextBoxUdaltdChanged(); }

    private void TextBoxUdaltd_KeyUp(Object o, KeyEventArgs e) { TextBoxUdaltdChanged(); }

    /// <summary>
    /// Optional toggle for `udaltd`. Ticking copies the current text, and unticking stores null.
    /// </summary>
    private void CheckBox_textBoxUdaltd_CheckedChanged(Object e, EventArgs o)
    {
      labelUdaltdError.Visible = textBoxUdaltd.Enabled = checkBox_textBoxUdaltd.Checked;
      if (checkBox_textBoxUdaltd.Checked) { Model.udaltd  = textBoxUdaltd.Text;    textBoxUdaltd.Select(); }
      else Model.udaltd = null;
    }

    /// <summary>
    /// Text-box pattern for `Udalth`.
    /// </summary>
    private void TextBoxUdalth_TextChanged(Object o, EventArgs e) { TextBoxUdalthChanged(); }

    private void TextBoxUdalth_KeyUp(Object o, KeyEventArgs e) { TextBoxUdalthChanged(); }

    /// <summary>
    /// Optional toggle for `udalth`. Ticking copies the current text, and unticking stores null.
    /// </summary>
    private void CheckBox_textBoxUdalth_CheckedChanged(Object e, EventArgs o)
    {
      labelUdalthError.Visible = textBoxUdalth.Enabled = checkBox_textBoxUdalth.Checked;
      if (checkBox_textBoxUdalth.Checked) { Model.udalth  = textBoxUdalth.Text;    textBoxUdalth.Select(); }
      else Model.udalth = null;
    }
    #endregion
    #region UserControlComboBoxControlChanged
    /// <summary>
    /// Row converter for the `stavtyp` combo. It maps `klic` to `Value` and `n55` to `Text`.
    /// </summary>
    private static TextValue NclpstsToTextValue(Nclp.nclpstsVetaType o)
    {
      return new TextValue {Value = o.klic, Text = o.n55};
    }

    /// <summary>
    /// Selection and typed text both route to `ComboBoxTypedStavtypChanged`.
    /// </summary>
    private void ComboBoxTypedStavtyp_SelectedIndexChanged(Object o, EventArgs e) { ComboBoxTypedStavtypChanged(); }
    private void ComboBoxTypedStavtyp_TextUpdate(Object o, EventArgs e) { ComboBoxTypedStavtypChanged(); }

    /// <summary>
    /// Combo toggle for `stavtyp`. The combo's visibility follows the check box.
    /// </summary>
    private void CheckBox_comboBoxTypedStavtyp_CheckedChanged(Object e, EventArgs o)
    {
      labelStavtypError.Visible = comboBoxTypedStavtyp.Visible = checkBox_comboBoxTypedStavtyp.Checked;
      if (checkBox_comboBoxTypedStavtyp.Checked) { Model.stavtyp  = comboBoxTypedStavtyp.Value;    comboBoxTypedStavtyp.Select(); }
      else Model.stavtyp = null;
    }

    /// <summary>
    /// Row converter for the `odber` combo. It maps `klic` to `Value` and `n55` to `Text`.
    /// </summary>
    private static TextValue NclptosToTextValue(Nclp.nclptosVetaType o)
    {
      return new TextValue {Value = o.klic, Text = o.n55};
    }

    /// <summary>
    /// Selection and typed text both route to `ComboBoxTypedOdberChanged`.
    /// </summary>
    private void ComboBoxTypedOdber_SelectedIndexChanged(Object o, EventArgs e) { ComboBoxTypedOdberChanged(); }
    private void ComboBoxTypedOdber_TextUpdate(Object o, EventArgs e) { ComboBoxTypedOdberChanged(); }

    /// <summary>
    /// Combo toggle for `odber`. The combo's visibility follows the check box.
    /// </summary>
    private void CheckBox_comboBoxTypedOdber_CheckedChanged(Object e, EventArgs o)
    {
      labelOdberError.Visible = comboBoxTypedOdber.Visible = checkBox_comboBoxTypedOdber.Checked;
      if (checkBox_comboBoxTypedOdber.Checked) { Model.odber  = comboBoxTypedOdber.Value;    comboBoxTypedOdber.Select(); }
      else Model.odber = null;
    }

    /// <summary>
    /// Row converter for the `dieta` combo. It maps `klic` to `Value` and `n55` to `Text`.
    /// </summary>
    private static TextValue NclptdsToTextValue(Nclp.nclptdsVetaType o)
    {
      return new TextValue {Value = o.klic, Text = o.n55};
    }

    /// <summary>
    /// Selection and typed text both route to `ComboBoxTypedDietaChanged`.
    /// </summary>
    private void ComboBoxTypedDieta_SelectedIndexChanged(Object o, EventArgs e) { ComboBoxTypedDietaChanged(); }
    private void ComboBoxTypedDieta_TextUpdate(Object o, EventArgs e) { ComboBoxTypedDietaChanged(); }

    /// <summary>
    /// Combo toggle for `dieta`. The combo's visibility follows the check box.
    /// </summary>
    private void CheckBox_comboBoxTypedDieta_CheckedChanged(Object e, EventArgs o)
    {
      labelDietaError.Visible = comboBoxTypedDieta.Visible = checkBox_comboBoxTypedDieta.Checked;
      if (checkBox_comboBoxTypedDieta.Checked) { Model.dieta  = comboBoxTypedDieta.Value;    comboBoxTypedDieta.Select(); }
      else Model.dieta = null;
    }

    /// <summary>
    /// Row converter for the `algskal` combo. It maps `klic` to `Value` and `n55` to `Text`.
    /// </summary>
    private static TextValue NclpavisToTextValue(Nclp.nclpavisVetaType o)
    {
      return new TextValue {Value = o.klic, Text = o.n55};
    }

    /// <summary>
    /// Selection and typed text both route to `ComboBoxTypedAlgskalChanged`.
    /// </summary>
    private void ComboBoxTypedAlgskal_SelectedIndexChanged(Object o, EventArgs e) { ComboBoxTypedAlgskalChanged(); }
    private void ComboBoxTypedAlgskal_TextUpdate(Object o, EventArgs e) { ComboBoxTypedAlgskalChanged(); }

    /// <summary>
    /// Combo toggle for `algskal`. The combo's visibility follows the check box.
    /// </summary>
    private void CheckBox_comboBoxTypedAlgskal_CheckedChanged(Object e, EventArgs o)
    {
      labelAlgskalError.Visible = comboBoxTypedAlgskal.Visible = checkBox_comboBoxTypedAlgskal.Checked;
      if (checkBox_comboBoxTypedAlgskal.Checked) { Model.algskal  = comboBoxTypedAlgskal.Value;    comboBoxTypedAlgskal.Select(); }
      else Model.algskal = null;
    }
    #endregion
    #region UserControlTextBoxChanged
    /// <summary>
    /// Text-box pattern for `Pcassb`.
    /// </summary>
    private void TextBoxPcassb_TextChanged(Object o, EventArgs e) { TextBoxPcassbChanged(); }

    private void TextBoxPcassb_KeyUp(Object o, KeyEventArgs e) { TextBoxPcassbChanged(); }

    /// <summary>
    /// Optional toggle for `pcassb`. Ticking copies the current text, and unticking stores null.
    /// </summary>
    private void CheckBox_textBoxPcassb_CheckedChanged(Object e, EventArgs o)
    {
      labelPcassbError.Visible = textBoxPcassb.Enabled = checkBox_textBoxPcassb.Checked;
      if (checkBox_textBoxPcassb.Checked) { Model.pcassb  = textBoxPcassb.Text;    textBoxPcassb.Select(); }
      else Model.pcassb = null;
    }

    /// <summary>
    /// Text-box pattern for `Phmot`.
    /// </summary>
    private void TextBoxPhmot_TextChanged(Object o, EventArgs e) { TextBoxPhmotChanged(); }

    private void TextBoxPhmot_KeyUp(Object o, KeyEventArgs e) { TextBoxPhmotChanged(); }

    /// <summary>
    /// Optional toggle for `phmot`. Ticking copies the current text, and unticking stores null.
    /// </summary>
    private void CheckBox_textBoxPhmot_CheckedChanged(Object e, EventArgs o)
    {
      labelPhmotError.Visible = textBoxPhmot.Enabled = checkBox_textBoxPhmot.Checked;
      if (checkBox_textBoxPhmot.Checked) { Model.phmot  = textBoxPhmot.Text;    textBoxPhmot.Select(); }
      else Model.phmot = null;
    }

    /// <summary>
    /// Text-box pattern for `Pploch`.
    /// </summary>
    private void TextBoxPploch_TextChanged(Object o, EventArgs e) { TextBoxPplochChanged(); }

    private void TextBoxPploch_KeyUp(Object o, KeyEventArgs e) { TextBoxPplochChanged(); }

    /// <summary>
    /// Optional toggle for `pploch`. Ticking copies the current text, and unticking stores null.
    /// </summary>
    private void CheckBox_textBoxPploch_CheckedChanged(Object e, EventArgs o)
    {
      labelPplochError.Visible = textBoxPploch.Enabled = checkBox_textBoxPploch.Checked;
      if (checkBox_textBoxPploch.Checked) { Model.pploch  = textBoxPploch.Text;    textBoxPploch.Select(); }
      else Model.pploch = null;
    }

    /// <summary>
    /// Text-box pattern for `Vaha`. Text changes go to `TextBoxVahaChanged`.
    /// </summary>
    private void TextBoxVaha_TextChanged(Object o, EventArgs e) { TextBoxVahaChanged(); }

    /// <summary>
    /// Key releases in the `Vaha` box also go to `TextBoxVahaChanged`, so that method may run twice
    /// for one typed character.
    /// </summary>
    private void TextBoxVaha_KeyUp(Object o, KeyEventArgs e) { TextBoxVahaChanged(); }
    #endregion
  }
}
