/*
 * Keeps the optional fields of a scalar code-list record in step between the control's editors and
 * its Model, in both directions. Each optional field has a checkbox whose handler switches the
 * editor and its error label on or off, and either copies the editor's current value into the
 * Model or sets the Model field to null, so an unticked box stands for an absent value. Edits
 * typed or picked in the editors are forwarded to per-field ...Changed methods.
 * nclpskalVetaType_PropertyChanged runs the other way: when the Model reports a changed property,
 * it writes the new value into the matching control and refreshes that field's error label. The
 * slots s1 to s8 hold objects rather than plain values, so their checkboxes create or reuse an
 * object and bind it to a link label instead of copying text.
 */
using System;
using System.ComponentModel;
using obvaRel.Util;
using System.Linq;
using obvaRel.Controls;

namespace Dasta4 {

  /// <summary>
  /// Záznam ze skalárního číselníku.
  /// </summary>
  public partial class UserControlNclpskalVetaType : UserControlBaseWithCtx<Ctx> {

#region Handlers

#region vaha
    /// <summary>
    /// Despite its name, this handles the vaha checkbox. The checkbox state feeds one chained
    /// assignment that sets both the text box's Enabled flag and the error label's Visible flag, so
    /// the label can only show while the field is in use. When ticked, the box's current text
    /// becomes Model.vaha. When unticked, Model.vaha becomes null whatever the box still shows.
    /// </summary>
    private void textBoxVaha_CheckedChanged(object e, EventArgs o) {
      labelVahaError.Visible = textBoxVaha.Enabled = checkBox_textBoxVaha.Checked;
      if (checkBox_textBoxVaha.Checked) {
        Model.vaha = textBoxVaha.Text;
        // Focus goes to the editor so the user can type straight after ticking the box. Focus is
        // only moved on the ticked path.
        textBoxVaha.Select();
      } else
        Model.vaha = null;
    }
#endregion

#region s1
    /// <summary>
    /// Ticking shows the link label and makes sure Model.s1 holds an object before binding.
    /// Unticking removes the object from the Model. The link label is then hidden, not rebound.
    /// </summary>
    private void checkBox_linkLabelExS1_CheckedChanged(object o, EventArgs e) {
      if (checkBox_linkLabelExS1.Checked) {
        // The cast below is explicit, so a non-null linkLabelExS1.Model of another type would
        // throw InvalidCastException. A null one falls through ?? to a new number6_6semilogtype.
        linkLabelExS1.Visible = true;
        //Neprováděj setter pokud je Model objekt instancován. Jinak tam fčínky co jsou v appendix (v .Baseclass), které jsou zavolány v konstruktoru (a appendix je zavolán po ctoru Baseclass a tedy i potenciálně složitější sada inicializací v ctoru Model).
        if (Model.s1 == null) Model.s1 = (Nclp.number6_6semilogtype)linkLabelExS1.Model ?? new Nclp.number6_6semilogtype();
        // Binding runs on every tick, also when Model.s1 already existed, so the link label always
        // points at the object the Model holds rather than one picked up earlier.
        linkLabelExS1.BindExact(Model.s1);
      } else {
        // Only the Model slot is cleared. On a later tick, the null check above fails, so the
        // handler again reads whatever linkLabelExS1.Model then holds.
        Model.s1 = null;
        linkLabelExS1.Visible = false;
      }
    }
#endregion

#region s2
    /// <summary>
    /// Same create-or-reuse-then-bind pattern as s1, applied to slot s2 and linkLabelExS2.
    /// </summary>
    private void checkBox_linkLabelExS2_CheckedChanged(object o, EventArgs e) {
      if (checkBox_linkLabelExS2.Checked) {
        linkLabelExS2.Visible = true;
        //Neprováděj setter pokud je Model objekt instancován. Jinak tam fčínky co jsou v appendix (v .Baseclass), které jsou zavolány v konstruktoru (a appendix je zavolán po ctoru Baseclass a tedy i potenciálně složitější sada inicializací v ctoru Model).
        if (Model.s2 == null) Model.s2 = (Nclp.number6_6semilogtype)linkLabelExS2.Model ?? new Nclp.number6_6semilogtype();
        // Rebinds even when Model.s2 was already set, keeping the label on the Model's own object.
        linkLabelExS2.BindExact(Model.s2);
      } else {
        Model.s2 = null;
        linkLabelExS2.Visible = false;
      }
    }
#endregion

#region s3
    /// <summary>
    /// Same pattern as s1 for slot s3. Unticking nulls Model.s3 before the label is hidden.
    /// </summary>
    private void checkBox_linkLabelExS3_CheckedChanged(object o, EventArgs e) {
      if (checkBox_linkLabelExS3.Checked) {
        linkLabelExS3.Visible = true;
        //Neprováděj setter pokud je Model objekt instancován. Jinak tam fčínky co jsou v appendix (v .Baseclass), které jsou zavolány v konstruktoru (a appendix je zavolán po ctoru Baseclass a tedy i potenciálně složitější sada inicializací v ctoru Model).
        if (Model.s3 == null) Model.s3 = (Nclp.number6_6semilogtype)linkLabelExS3.Model ?? new Nclp.number6_6semilogtype();
        // Binds the Model's object, whether it was kept, reused from the label or newly created.
        linkLabelExS3.BindExact(Model.s3);
      } else {
        Model.s3 = null;
        linkLabelExS3.Visible = false;
      }
    }
#endregion

#region s4
    /// <summary>
    /// Same pattern as s1 for slot s4 and linkLabelExS4.
    /// </summary>
    private void checkBox_linkLabelExS4_CheckedChanged(object o, EventArgs e) {
      if (checkBox_linkLabelExS4.Checked) {
        linkLabelExS4.Visible = true;
        //Neprováděj setter pokud je Model objekt instancován. Jinak tam fčínky co jsou v appendix (v .Baseclass), které jsou zavolány v konstruktoru (a appendix je zavolán po ctoru Baseclass a tedy i potenciálně složitější sada inicializací v ctoru Model).
        if (Model.s4 == null) Model.s4 = (Nclp.number6_6semilogtype)linkLabelExS4.Model ?? new Nclp.number6_6semilogtype();
        // Binding follows the null check, so Model.s4 is never null here.
        linkLabelExS4.BindExact(Model.s4);
      } else {
        Model.s4 = null;
        linkLabelExS4.Visible = false;
      }
    }
#endregion

#region s5
    /// <summary>
    /// Same pattern as s1 for slot s5 and linkLabelExS5.
    /// </summary>
    private void checkBox_linkLabelExS5_CheckedChanged(object o, EventArgs e) {
      if (checkBox_linkLabelExS5.Checked) {
        linkLabelExS5.Visible = true;
        //Neprováděj setter pokud je Model objekt instancován. Jinak tam fčínky co jsou v appendix (v .Baseclass), které jsou zavolány v konstruktoru (a appendix je zavolán po ctoru Baseclass a tedy i potenciálně složitější sada inicializací v ctoru Model).
        if (Model.s5 == null) Model.s5 = (Nclp.number6_6semilogtype)linkLabelExS5.Model ?? new Nclp.number6_6semilogtype();
        // Binds whatever object Model.s5 holds after the null check.
        linkLabelExS5.BindExact(Model.s5);
      } else {
        Model.s5 = null;
        linkLabelExS5.Visible = false;
      }
    }
#endregion

#region s6
    /// <summary>
    /// Same pattern as s1 for slot s6 and linkLabelExS6.
    /// </summary>
    private void checkBox_linkLabelExS6_CheckedChanged(object o, EventArgs e) {
      if (checkBox_linkLabelExS6.Checked) {
        linkLabelExS6.Visible = true;
        //Neprováděj setter pokud je Model objekt instancován. Jinak tam fčínky co jsou v appendix (v .Baseclass), které jsou zavolány v konstruktoru (a appendix je zavolán po ctoru Baseclass a tedy i potenciálně složitější sada inicializací v ctoru Model).
        if (Model.s6 == null) Model.s6 = (Nclp.number6_6semilogtype)linkLabelExS6.Model ?? new Nclp.number6_6semilogtype();
        // The label is bound to Model.s6 only on the ticked path.
        linkLabelExS6.BindExact(Model.s6);
      } else {
        Model.s6 = null;
        linkLabelExS6.Visible = false;
      }
    }
#endregion

#region s7
    /// <summary>
    /// Same pattern as s1 for slot s7 and linkLabelExS7.
    /// </summary>
    private void checkBox_linkLabelExS7_CheckedChanged(object o, EventArgs e) {
      if (checkBox_linkLabelExS7.Checked) {
        linkLabelExS7.Visible = true;
        //Neprováděj setter pokud je Model objekt instancován. Jinak tam fčínky co jsou v appendix (v .Baseclass), které jsou zavolány v konstruktoru (a appendix je zavolán po ctoru Baseclass a tedy i potenciálně složitější sada inicializací v ctoru Model).
        if (Model.s7 == null) Model.s7 = (Nclp.number6_6semilogtype)linkLabelExS7.Model ?? new Nclp.number6_6semilogtype();
        // Keeps linkLabelExS7 bound to the Model's current s7 object.
        linkLabelExS7.BindExact(Model.s7);
      } else {
        Model.s7 = null;
        linkLabelExS7.Visible = false;
      }
    }
#endregion

#region s8
    /// <summary>
    /// Same pattern as s1 for the last slot, s8, and linkLabelExS8.
    /// </summary>
    private void checkBox_linkLabelExS8_CheckedChanged(object o, EventArgs e) {
      if (checkBox_linkLabelExS8.Checked) {
        linkLabelExS8.Visible = true;
        //Neprováděj setter pokud je Model objekt instancován. Jinak tam fčínky co jsou v appendix (v .Baseclass), které jsou zavolány v konstruktoru (a appendix je zavolán po ctoru Baseclass a tedy i potenciálně složitější sada inicializací v ctoru Model).
        if (Model.s8 == null) Model.s8 = (Nclp.number6_6semilogtype)linkLabelExS8.Model ?? new Nclp.number6_6semilogtype();
        // Binds linkLabelExS8 to Model.s8, which is set at this point.
        linkLabelExS8.BindExact(Model.s8);
      } else {
        // Clears the slot. The hidden label keeps no link to the Model through this handler.
        Model.s8 = null;
        linkLabelExS8.Visible = false;
      }
    }
#endregion

#region comboBoxTypedDruhz
    /// <summary>
    /// Turns a drz record into a combo entry: klic is the stored Value and n55 the shown Text. Both
    /// members are read without a check, so a null record throws NullReferenceException.
    /// </summary>
    static TextValue GetValueAndTextDruhz(Nclp.nclpdrzVetaType o) {
      return new TextValue { Value = o.klic, Text = o.n55 };
    }

    /// <summary>
    /// Picking an item from the list and typing text both go to the same ComboBoxTypedDruhzChanged,
    /// so both ways of entry are handled by one method.
    /// </summary>
    private void comboBoxTypedDruhz_SelectedIndexChanged(object o, EventArgs e) {
      ComboBoxTypedDruhzChanged();
    }

    /// <summary>
    /// Typed text runs the same update as a selection.
    /// </summary>
    private void comboBoxTypedDruhz_TextChanged(object o, EventArgs e) {
      ComboBoxTypedDruhzChanged();
    }

    /// <summary>
    /// Unlike the text boxes, the combo is hidden rather than disabled when unticked, together with
    /// its error label. On ticking, the combo's current Value goes into Model.druhz.
    /// </summary>
    private void checkBox_comboBoxTypedDruhz_CheckedChanged(object e, EventArgs o) {
      labelDruhzError.Visible = comboBoxTypedDruhz.Visible = checkBox_comboBoxTypedDruhz.Checked;
      if (checkBox_comboBoxTypedDruhz.Checked) {
        Model.druhz = comboBoxTypedDruhz.Value;
        comboBoxTypedDruhz.Select();
      } else
        Model.druhz = null;
    }
#endregion

#region nullableDatePickerPlati_od
    /// <summary>
    /// Every picker value change is handed to NullableDatePickerPlati_odChanged.
    /// </summary>
    private void nullableDatePickerPlati_od_ValueChanged(object o, EventArgs e) {
      NullableDatePickerPlati_odChanged();
    }

    /// <summary>
    /// The date picker is shown or hidden with the checkbox. On ticking, its current nullable Value
    /// becomes Model.plati_od; unticking sets the Model date to null.
    /// </summary>
    private void checkBox_nullableDatePickerPlati_od_CheckedChanged(object e, EventArgs o) {
      labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
      if (checkBox_nullableDatePickerPlati_od.Checked) {
        Model.plati_od = nullableDatePickerPlati_od.Value;
        nullableDatePickerPlati_od.Select();
      } else
        Model.plati_od = null;
    }
#endregion

#region nullableDatePickerPlati_do
    /// <summary>
    /// Forwards each picker change to NullableDatePickerPlati_doChanged.
    /// </summary>
    private void nullableDatePickerPlati_do_ValueChanged(object o, EventArgs e) {
      NullableDatePickerPlati_doChanged();
    }

    /// <summary>
    /// Same show-or-hide pattern as plati_od, applied to plati_do.
    /// </summary>
    private void checkBox_nullableDatePickerPlati_do_CheckedChanged(object e, EventArgs o) {
      labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
      if (checkBox_nullableDatePickerPlati_do.Checked) {
        Model.plati_do = nullableDatePickerPlati_do.Value;
        nullableDatePickerPlati_do.Select();
      } else
        Model.plati_do = null;
    }
#endregion

#region nullableDatePickerDat_zmen
    /// <summary>
    /// Forwards each picker change to NullableDatePickerDat_zmenChanged.
    /// </summary>
    private void nullableDatePickerDat_zmen_ValueChanged(object o, EventArgs e) {
      NullableDatePickerDat_zmenChanged();
    }

    /// <summary>
    /// Same show-or-hide pattern as plati_od, applied to dat_zmen.
    /// </summary>
    private void checkBox_nullableDatePickerDat_zmen_CheckedChanged(object e, EventArgs o) {
      labelDat_zmenError.Visible = nullableDatePickerDat_zmen.Visible = checkBox_nullableDatePickerDat_zmen.Checked;
      if (checkBox_nullableDatePickerDat_zmen.Checked) {
        Model.dat_zmen = nullableDatePickerDat_zmen.Value;
        nullableDatePickerDat_zmen.Select();
      } else
        Model.dat_zmen = null;
    }
#endregion

#region nullableBigIntegerTextBoxStav
    /// <summary>
    /// A text change goes to NullableBigIntegerTextBoxStavChanged.
    /// </summary>
    private void nullableBigIntegerTextBoxStav_TextChanged(object o, EventArgs e) {
      NullableBigIntegerTextBoxStavChanged();
    }

    /// <summary>
    /// KeyUp also calls the same method, so one keystroke that edits the text can run it twice.
    /// NullableBigIntegerTextBoxStavChanged must therefore cope with repeated calls for the same
    /// content.
    /// </summary>
    private void nullableBigIntegerTextBoxStav_KeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
      NullableBigIntegerTextBoxStavChanged();
    }

    /// <summary>
    /// This box is disabled rather than hidden when unticked. On ticking, its parsed Value, not its
    /// raw text, goes into Model.stav.
    /// </summary>
    private void checkBox_nullableBigIntegerTextBoxStav_CheckedChanged(object e, EventArgs o) {
      labelStavError.Visible = nullableBigIntegerTextBoxStav.Enabled = checkBox_nullableBigIntegerTextBoxStav.Checked;
      if (checkBox_nullableBigIntegerTextBoxStav.Checked) {
        Model.stav = nullableBigIntegerTextBoxStav.Value;
        nullableBigIntegerTextBoxStav.Select();
      } else
        Model.stav = null;
    }
#endregion

#region nullableBigIntegerTextBoxAktual
    /// <summary>
    /// A text change goes to NullableBigIntegerTextBoxAktualChanged.
    /// </summary>
    private void nullableBigIntegerTextBoxAktual_TextChanged(object o, EventArgs e) {
      NullableBigIntegerTextBoxAktualChanged();
    }

    /// <summary>
    /// Also runs on KeyUp, so the method may be called twice for one edit.
    /// </summary>
    private void nullableBigIntegerTextBoxAktual_KeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
      NullableBigIntegerTextBoxAktualChanged();
    }

    /// <summary>
    /// Same enable-or-disable pattern as stav: the nullable Value goes into Model.aktual, or null
    /// when unticked.
    /// </summary>
    private void checkBox_nullableBigIntegerTextBoxAktual_CheckedChanged(object e, EventArgs o) {
      labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked;
      if (checkBox_nullableBigIntegerTextBoxAktual.Checked) {
        Model.aktual = nullableBigIntegerTextBoxAktual.Value;
        nullableBigIntegerTextBoxAktual.Select();
      } else
        Model.aktual = null;
    }
#endregion

#region textBoxNjl
    /// <summary>
    /// A text change goes to TextBoxNjlChanged.
    /// </summary>
    private void textBoxNjl_TextChanged(object o, EventArgs e) {
      TextBoxNjlChanged();
    }

    /// <summary>
    /// KeyUp calls the same method again after a keystroke.
    /// </summary>
    private void textBoxNjl_KeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
      TextBoxNjlChanged();
    }

    /// <summary>
    /// Enables or disables the box and copies its Text into Model.njl, or sets null when unticked.
    /// </summary>
    private void checkBox_textBoxNjl_CheckedChanged(object e, EventArgs o) {
      labelNjlError.Visible = textBoxNjl.Enabled = checkBox_textBoxNjl.Checked;
      if (checkBox_textBoxNjl.Checked) {
        Model.njl = textBoxNjl.Text;
        textBoxNjl.Select();
      } else
        Model.njl = null;
    }
#endregion

#region textBoxPrepfak
    /// <summary>
    /// A text change goes to TextBoxPrepfakChanged.
    /// </summary>
    private void textBoxPrepfak_TextChanged(object o, EventArgs e) {
      TextBoxPrepfakChanged();
    }

    /// <summary>
    /// KeyUp calls the same method again after a keystroke.
    /// </summary>
    private void textBoxPrepfak_KeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
      TextBoxPrepfakChanged();
    }

    /// <summary>
    /// Same enable-or-disable pattern for prepfak: the raw Text is stored, and the Model field is
    /// null when unticked.
    /// </summary>
    private void checkBox_textBoxPrepfak_CheckedChanged(object e, EventArgs o) {
      labelPrepfakError.Visible = textBoxPrepfak.Enabled = checkBox_textBoxPrepfak.Checked;
      if (checkBox_textBoxPrepfak.Checked) {
        Model.prepfak = textBoxPrepfak.Text;
        textBoxPrepfak.Select();
      } else
        Model.prepfak = null;
    }
#endregion

#region textBoxLabl
    /// <summary>
    /// A text change goes to TextBoxLablChanged.
    /// </summary>
    private void textBoxLabl_TextChanged(object o, EventArgs e) {
      TextBoxLablChanged();
    }

    /// <summary>
    /// KeyUp calls the same method again after a keystroke.
    /// </summary>
    private void textBoxLabl_KeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
      TextBoxLablChanged();
    }

    /// <summary>
    /// Same enable-or-disable pattern for labl.
    /// </summary>
    private void checkBox_textBoxLabl_CheckedChanged(object e, EventArgs o) {
      labelLablError.Visible = textBoxLabl.Enabled = checkBox_textBoxLabl.Checked;
      if (checkBox_textBoxLabl.Checked) {
        Model.labl = textBoxLabl.Text;
        textBoxLabl.Select();
      } else
        Model.labl = null;
    }
#endregion

#region comboBoxTypedFrml
    /// <summary>
    /// Builds frm combo entries the same way as the drz ones: klic is the Value and n55 the Text.
    /// </summary>
    static TextValue GetValueAndTextFrml(Nclp.nclpfrmVetaType o) {
      return new TextValue { Value = o.klic, Text = o.n55 };
    }
    /// <summary>
    /// Selection and typed text share ComboBoxTypedFrmlChanged.
    /// </summary>
    private void comboBoxTypedFrml_SelectedIndexChanged(object o, EventArgs e) {
      ComboBoxTypedFrmlChanged();
    }

    /// <summary>
    /// Typed text runs the same update as a selection.
    /// </summary>
    private void comboBoxTypedFrml_TextChanged(object o, EventArgs e) {
      ComboBoxTypedFrmlChanged();
    }

    /// <summary>
    /// Hides or shows the combo and stores its Value in Model.frml, or null when unticked.
    /// </summary>
    private void checkBox_comboBoxTypedFrml_CheckedChanged(object e, EventArgs o) {
      labelFrmlError.Visible = comboBoxTypedFrml.Visible = checkBox_comboBoxTypedFrml.Checked;
      if (checkBox_comboBoxTypedFrml.Checked) {
        Model.frml = comboBoxTypedFrml.Value;
        comboBoxTypedFrml.Select();
      } else
        Model.frml = null;
    }
#endregion

#region textBoxHodtext
    /// <summary>
    /// A text change goes to TextBoxHodtextChanged.
    /// </summary>
    private void textBoxHodtext_TextChanged(object o, EventArgs e) {
      TextBoxHodtextChanged();
    }

    /// <summary>
    /// KeyUp calls the same method again after a keystroke.
    /// </summary>
    private void textBoxHodtext_KeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
      TextBoxHodtextChanged();
    }

    /// <summary>
    /// Same enable-or-disable pattern for hodtext.
    /// </summary>
    private void checkBox_textBoxHodtext_CheckedChanged(object e, EventArgs o) {
      labelHodtextError.Visible = textBoxHodtext.Enabled = checkBox_textBoxHodtext.Checked;
      if (checkBox_textBoxHodtext.Checked) {
        Model.hodtext = textBoxHodtext.Text;
        textBoxHodtext.Select();
      } else
        Model.hodtext = null;
    }
#endregion

#region textBoxHodod
    /// <summary>
    /// A text change goes to TextBoxHododChanged.
    /// </summary>
    private void textBoxHodod_TextChanged(object o, EventArgs e) {
      TextBoxHododChanged();
    }

    /// <summary>
    /// KeyUp calls the same method again after a keystroke.
    /// </summary>
    private void textBoxHodod_KeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
      TextBoxHododChanged();
    }

    /// <summary>
    /// Same enable-or-disable pattern for hodod.
    /// </summary>
    private void checkBox_textBoxHodod_CheckedChanged(object e, EventArgs o) {
      labelHododError.Visible = textBoxHodod.Enabled = checkBox_textBoxHodod.Checked;
      if (checkBox_textBoxHodod.Checked) {
        Model.hodod = textBoxHodod.Text;
        textBoxHodod.Select();
      } else
        Model.hodod = null;
    }
#endregion

#region textBoxHoddo
    /// <summary>
    /// A text change goes to TextBoxHoddoChanged.
    /// </summary>
    private void textBoxHoddo_TextChanged(object o, EventArgs e) {
      TextBoxHoddoChanged();
    }

    /// <summary>
    /// KeyUp calls the same method again after a keystroke.
    /// </summary>
    private void textBoxHoddo_KeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
      TextBoxHoddoChanged();
    }

    /// <summary>
    /// Same enable-or-disable pattern for the last optional text field, hoddo.
    /// </summary>
    private void checkBox_textBoxHoddo_CheckedChanged(object e, EventArgs o) {
      labelHoddoError.Visible = textBoxHoddo.Enabled = checkBox_textBoxHoddo.Checked;
      if (checkBox_textBoxHoddo.Checked) {
        Model.hoddo = textBoxHoddo.Text;
        textBoxHoddo.Select();
      } else
        Model.hoddo = null;
    }
#endregion

#endregion

    /// <summary>
    /// Metoda, kterou vyvolá Model na GUI pro oznámení o vnější změně jeho vlastnosti.
    /// </summary>
    /// <param name="sender">Odesílatel události, typicky Model</param>
    /// <param name="e">Informace o změně vlastnosti</param>
    private void nclpskalVetaType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
    #region "Page_nclpskal.xml?nclpskalVetaType.klic"
    // The branches form one else-if chain. The #region and #endregion lines between "} else" and
    // "if" are preprocessor directives and do not break it, so at most one branch runs for each
    // notification. A null or empty PropertyName matches none of the literals, so nothing is
    // refreshed in that case. Each scalar branch first writes the Model value into the control,
    // then refreshes the field's error label via SetValidationResult.
    if (e.PropertyName == "klic") {
        textBoxKlic.Text = Model.klic;
        SetValidationResult(Model.ValidateKlic, labelKlicError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.kodskal"
    if (e.PropertyName == "kodskal") {
        // Copies kodskal into its box; the validation result then goes to labelKodskalError.
        textBoxKodskal.Text = Model.kodskal;
        SetValidationResult(Model.ValidateKodskal, labelKodskalError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.kodskall"
    if (e.PropertyName == "kodskall") {
        // Same text-and-validate step for kodskall.
        textBoxKodskall.Text = Model.kodskall;
        SetValidationResult(Model.ValidateKodskall, labelKodskallError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.sex"
    if (e.PropertyName == "sex") {
        // Combo fields are set through Value, not Text, so the combo picks its entry by key.
        comboBoxTypedSex.Value = Model.sex;
        SetValidationResult(Model.ValidateSex, labelSexError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.vekd"
    if (e.PropertyName == "vekd") {
        // Text-and-validate step for vekd.
        textBoxVekd.Text = Model.vekd;
        SetValidationResult(Model.ValidateVekd, labelVekdError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.vekh"
    if (e.PropertyName == "vekh") {
        // Text-and-validate step for vekh.
        textBoxVekh.Text = Model.vekh;
        SetValidationResult(Model.ValidateVekh, labelVekhError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.odbtd"
    if (e.PropertyName == "odbtd") {
        // Text-and-validate step for odbtd.
        textBoxOdbtd.Text = Model.odbtd;
        SetValidationResult(Model.ValidateOdbtd, labelOdbtdError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.odbth"
    if (e.PropertyName == "odbth") {
        // Text-and-validate step for odbth.
        textBoxOdbth.Text = Model.odbth;
        SetValidationResult(Model.ValidateOdbth, labelOdbthError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.udal"
    if (e.PropertyName == "udal") {
        // Sets the udal combo by key, then validates.
        comboBoxTypedUdal.Value = Model.udal;
        SetValidationResult(Model.ValidateUdal, labelUdalError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.udalj"
    if (e.PropertyName == "udalj") {
        // Text-and-validate step for udalj.
        textBoxUdalj.Text = Model.udalj;
        SetValidationResult(Model.ValidateUdalj, labelUdaljError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.udaltd"
    if (e.PropertyName == "udaltd") {
        // Text-and-validate step for udaltd.
        textBoxUdaltd.Text = Model.udaltd;
        SetValidationResult(Model.ValidateUdaltd, labelUdaltdError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.udalth"
    if (e.PropertyName == "udalth") {
        // Text-and-validate step for udalth.
        textBoxUdalth.Text = Model.udalth;
        SetValidationResult(Model.ValidateUdalth, labelUdalthError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.stavtyp"
    if (e.PropertyName == "stavtyp") {
        // Sets the stavtyp combo by key, then validates.
        comboBoxTypedStavtyp.Value = Model.stavtyp;
        SetValidationResult(Model.ValidateStavtyp, labelStavtypError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.odber"
    if (e.PropertyName == "odber") {
        // Sets the odber combo by key, then validates.
        comboBoxTypedOdber.Value = Model.odber;
        SetValidationResult(Model.ValidateOdber, labelOdberError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.dieta"
    if (e.PropertyName == "dieta") {
        // Sets the dieta combo by key, then validates.
        comboBoxTypedDieta.Value = Model.dieta;
        SetValidationResult(Model.ValidateDieta, labelDietaError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.algskal"
    if (e.PropertyName == "algskal") {
        // Sets the algskal combo by key, then validates.
        comboBoxTypedAlgskal.Value = Model.algskal;
        SetValidationResult(Model.ValidateAlgskal, labelAlgskalError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.pcassb"
    if (e.PropertyName == "pcassb") {
        // Text-and-validate step for pcassb.
        textBoxPcassb.Text = Model.pcassb;
        SetValidationResult(Model.ValidatePcassb, labelPcassbError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.phmot"
    if (e.PropertyName == "phmot") {
        // Text-and-validate step for phmot.
        textBoxPhmot.Text = Model.phmot;
        SetValidationResult(Model.ValidatePhmot, labelPhmotError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.pploch"
    if (e.PropertyName == "pploch") {
        // Text-and-validate step for pploch.
        textBoxPploch.Text = Model.pploch;
        SetValidationResult(Model.ValidatePploch, labelPplochError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.vaha"
    if (e.PropertyName == "vaha") {
        // Only the text and the error label are updated here. The vaha checkbox is not touched,
        // even when the new Model value is null.
        textBoxVaha.Text = Model.vaha;
        SetValidationResult(Model.ValidateVaha, labelVahaError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.s1"
    if (e.PropertyName == "s1") {
        // The object slots have no validation step. Instead, the checkbox mirrors whether the slot
        // is set. Setting Checked can raise the checkbox's CheckedChanged event. Ticking keeps the
        // existing Model.s1 because it is not null. Unticking assigns null to Model.s1, which
        // already is null. The label is bound only when there is an object, so a null s1 leaves
        // the label's binding as it was.
        checkBox_linkLabelExS1.Checked = Model.s1 != null;
        if (Model.s1 != null) linkLabelExS1.BindExact(Model.s1);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.s2"
    if (e.PropertyName == "s2") {
        // Mirrors s2 onto its checkbox and binds a non-null object.
        checkBox_linkLabelExS2.Checked = Model.s2 != null;
        if (Model.s2 != null) linkLabelExS2.BindExact(Model.s2);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.s3"
    if (e.PropertyName == "s3") {
        // Mirrors s3 onto its checkbox and binds a non-null object.
        checkBox_linkLabelExS3.Checked = Model.s3 != null;
        if (Model.s3 != null) linkLabelExS3.BindExact(Model.s3);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.s4"
    if (e.PropertyName == "s4") {
        // Mirrors s4 onto its checkbox and binds a non-null object.
        checkBox_linkLabelExS4.Checked = Model.s4 != null;
        if (Model.s4 != null) linkLabelExS4.BindExact(Model.s4);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.s5"
    if (e.PropertyName == "s5") {
        // Mirrors s5 onto its checkbox and binds a non-null object.
        checkBox_linkLabelExS5.Checked = Model.s5 != null;
        if (Model.s5 != null) linkLabelExS5.BindExact(Model.s5);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.s6"
    if (e.PropertyName == "s6") {
        // Mirrors s6 onto its checkbox and binds a non-null object.
        checkBox_linkLabelExS6.Checked = Model.s6 != null;
        if (Model.s6 != null) linkLabelExS6.BindExact(Model.s6);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.s7"
    if (e.PropertyName == "s7") {
        // Mirrors s7 onto its checkbox and binds a non-null object.
        checkBox_linkLabelExS7.Checked = Model.s7 != null;
        if (Model.s7 != null) linkLabelExS7.BindExact(Model.s7);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.s8"
    if (e.PropertyName == "s8") {
        // Mirrors s8 onto its checkbox and binds a non-null object.
        checkBox_linkLabelExS8.Checked = Model.s8 != null;
        if (Model.s8 != null) linkLabelExS8.BindExact(Model.s8);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.druhz"
    if (e.PropertyName == "druhz") {
        // Sets the druhz combo by key, then validates. The checkbox is left as it is.
        comboBoxTypedDruhz.Value = Model.druhz;
        SetValidationResult(Model.ValidateDruhz, labelDruhzError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.plati_od"
    if (e.PropertyName == "plati_od") {
        // Writes the nullable date into the picker; a null Model date is passed through as null.
        nullableDatePickerPlati_od.Value = Model.plati_od;
        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.plati_do"
    if (e.PropertyName == "plati_do") {
        // Same picker update and validation for plati_do.
        nullableDatePickerPlati_do.Value = Model.plati_do;
        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.dat_zmen"
    if (e.PropertyName == "dat_zmen") {
        // Same picker update and validation for dat_zmen.
        nullableDatePickerDat_zmen.Value = Model.dat_zmen;
        SetValidationResult(Model.ValidateDat_zmen, labelDat_zmenError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.stav"
    if (e.PropertyName == "stav") {
        // Writes the nullable big integer through Value, so the box formats it itself.
        nullableBigIntegerTextBoxStav.Value = Model.stav;
        SetValidationResult(Model.ValidateStav, labelStavError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.aktual"
    if (e.PropertyName == "aktual") {
        // Same Value update and validation for aktual.
        nullableBigIntegerTextBoxAktual.Value = Model.aktual;
        SetValidationResult(Model.ValidateAktual, labelAktualError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.njl"
    if (e.PropertyName == "njl") {
        // Text-and-validate step for njl.
        textBoxNjl.Text = Model.njl;
        SetValidationResult(Model.ValidateNjl, labelNjlError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.prepfak"
    if (e.PropertyName == "prepfak") {
        // Text-and-validate step for prepfak.
        textBoxPrepfak.Text = Model.prepfak;
        SetValidationResult(Model.ValidatePrepfak, labelPrepfakError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.labl"
    if (e.PropertyName == "labl") {
        // Text-and-validate step for labl.
        textBoxLabl.Text = Model.labl;
        SetValidationResult(Model.ValidateLabl, labelLablError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.frml"
    if (e.PropertyName == "frml") {
        // Sets the frml combo by key, then validates.
        comboBoxTypedFrml.Value = Model.frml;
        SetValidationResult(Model.ValidateFrml, labelFrmlError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.hodtext"
    if (e.PropertyName == "hodtext") {
        // Text-and-validate step for hodtext.
        textBoxHodtext.Text = Model.hodtext;
        SetValidationResult(Model.ValidateHodtext, labelHodtextError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.hodod"
    if (e.PropertyName == "hodod") {
        // Text-and-validate step for hodod.
        textBoxHodod.Text = Model.hodod;
        SetValidationResult(Model.ValidateHodod, labelHododError);
    } else
    #endregion

    #region "Page_nclpskal.xml?nclpskalVetaType.hoddo"
    if (e.PropertyName == "hoddo") {
        // The last branch has no else, so a property name not listed above ends the chain with no
        // effect on the controls.
        textBoxHoddo.Text = Model.hoddo;
        SetValidationResult(Model.ValidateHoddo, labelHoddoError);
    }
    #endregion

    }

  }

}
