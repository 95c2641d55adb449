/*
 * Keeps the edit model and the form's controls in step, in both directions. Optional members are
 * switched by checkboxes: checking one makes sure the model member holds an object or the
 * control's current value, and shows or enables the control; unchecking sets the member to null
 * and hides or disables the control. Typing or picking in a text box or combo box is forwarded to
 * that field's Changed method. Model_PropertyChanged runs the other way: for each named property
 * it writes the model value into its control and refreshes the field's error label. Because of
 * this, setting a checkbox from the model raises the same CheckedChanged handlers that the user's
 * clicks raise.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControl_lezType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// The picker is created lazily: Init_dateTimePickerWithPrecisionDat_vb runs only while the
        /// field is still null, so the first check builds it and later checks reuse it. If the
        /// model already holds a date object, that object is bound unchanged. Otherwise the
        /// picker's own Model is tried first, and a new dat_xxType is made only when the picker has
        /// none.
        /// </summary>
        void checkBox_dateTimePickerWithPrecisionDat_vb_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_vb.Checked)
            {
                if (dateTimePickerWithPrecisionDat_vb is null) Init_dateTimePickerWithPrecisionDat_vb();
                dateTimePickerWithPrecisionDat_vb.Visible = true;
                if (Model.dat_vb is null) Model.dat_vb = dateTimePickerWithPrecisionDat_vb.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                dateTimePickerWithPrecisionDat_vb.BindExact(Model.dat_vb);
            }
            else
            {
                // The model member is cleared before the picker is hidden. The picker keeps
                // whatever it was bound to; only the model loses the value.
                Model.dat_vb = null;
                dateTimePickerWithPrecisionDat_vb.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same pattern as the date handler, but the link label is not created lazily.
        /// The model member is bound only when the box is checked.
        /// </summary>
        void checkBox_linkLabelExIid_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExIid.Checked)
            {
                linkLabelExIid.Visible = true;
                // The explicit cast requires linkLabelExIid.Model to be null or an iidType. Any
                // other type makes the cast throw InvalidCastException before the ?? fallback can
                // apply.
                if (Model.iid is null) Model.iid = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)linkLabelExIid.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
                linkLabelExIid.BindExact(Model.iid);
            }
            else
            {
                Model.iid = null;
                linkLabelExIid.Visible = false;
            }
        }

        /// <summary>
        /// Same check/uncheck pattern for the lezAny member.
        /// </summary>
        void checkBox_linkLabelExLezAny_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExLezAny.Checked)
            {
                linkLabelExLezAny.Visible = true;
                // Here too the cast requires the label's Model to be null or an AnyType; a new
                // AnyType is created only when it is null.
                if (Model.lezAny is null) Model.lezAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLezAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                linkLabelExLezAny.BindExact(Model.lezAny);
            }
            else
            {
                Model.lezAny = null;
                linkLabelExLezAny.Visible = false;
            }
        }

        /// <summary>
        /// The selection event and the text event go to one method, so picking an item from the
        /// list and typing into the box both reach the same update.
        /// </summary>
        void comboBoxTypedTyp_med_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedTyp_medChanged();
        void comboBoxTypedTyp_med_TextChanged(object o, System.EventArgs e) => ComboBoxTypedTyp_medChanged();
        void comboBoxTypedInd_oprav_sd_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedInd_oprav_sdChanged();
        void comboBoxTypedInd_oprav_sd_TextChanged(object o, System.EventArgs e) => ComboBoxTypedInd_oprav_sdChanged();
        /// <summary>
        /// Leaving the box commits its text through the field's Changed method.
        /// </summary>
        void textBoxNazev_lek_Leave(object o, System.EventArgs e) => TextBoxNazev_lekChanged();
        /// <summary>
        /// KeyDown fires before the key's character is put into the text box. BeginInvoke posts the
        /// update to the message loop, so it runs after the keystroke and sees the new Text.
        /// </summary>
        void textBoxNazev_lek_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxNazev_lekChanged);
        void textBoxGene_lek_Leave(object o, System.EventArgs e) => TextBoxGene_lekChanged();
        void textBoxGene_lek_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxGene_lekChanged);
        /// <summary>
        /// The error label's visibility and the box's Enabled state both follow the checkbox. This
        /// makes a disabled, unchecked field show no error.
        /// </summary>
        void checkBox_textBoxGene_lek_CheckedChanged(object e, System.EventArgs o)
        {
            // A chained assignment: Checked is written to textBoxGene_lek.Enabled, and the same
            // value then goes to the label's Visible.
            labelGene_lekError.Visible = textBoxGene_lek.Enabled = checkBox_textBoxGene_lek.Checked;
            if (checkBox_textBoxGene_lek.Checked)
            {
                // Whatever text the box still holds, including an empty string, becomes the model
                // value. So text kept from before an uncheck comes back into the model on recheck.
                // Select runs after Enabled is set, because a disabled control cannot take focus.
                Model.gene_lek = textBoxGene_lek.Text;
                textBoxGene_lek.Select();
            }
            else Model.gene_lek = null;
        }
        /// <summary>
        /// Commits the code text on Leave and, via BeginInvoke, after each key press, as the name
        /// field does.
        /// </summary>
        void textBoxKod_lek_Leave(object o, System.EventArgs e) => TextBoxKod_lekChanged();
        void textBoxKod_lek_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxKod_lekChanged);
        /// <summary>
        /// Enabling the box copies its text into kod_lek, and disabling it sets kod_lek to null.
        /// </summary>
        void checkBox_textBoxKod_lek_CheckedChanged(object e, System.EventArgs o)
        {
            labelKod_lekError.Visible = textBoxKod_lek.Enabled = checkBox_textBoxKod_lek.Checked;
            if (checkBox_textBoxKod_lek.Checked)
            {
                Model.kod_lek = textBoxKod_lek.Text;
                textBoxKod_lek.Select();
            }
            else Model.kod_lek = null;
        }
        /// <summary>
        /// Both events of this combo box lead to ComboBoxTypedCis_kod_lekChanged.
        /// </summary>
        void comboBoxTypedCis_kod_lek_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedCis_kod_lekChanged();
        void comboBoxTypedCis_kod_lek_TextChanged(object o, System.EventArgs e) => ComboBoxTypedCis_kod_lekChanged();
        /// <summary>
        /// Combo-backed fields toggle Visible rather than Enabled, so an unchecked combo box is
        /// hidden completely, not just greyed out.
        /// </summary>
        void checkBox_comboBoxTypedCis_kod_lek_CheckedChanged(object e, System.EventArgs o)
        {
            labelCis_kod_lekError.Visible = comboBoxTypedCis_kod_lek.Visible = checkBox_comboBoxTypedCis_kod_lek.Checked;
            if (checkBox_comboBoxTypedCis_kod_lek.Checked)
            {
                // The combo box's Value, not its displayed Text, is stored. For combo boxes filled
                // by a ValuesProvider, this is the klic of the chosen row.
                Model.cis_kod_lek = comboBoxTypedCis_kod_lek.Value;
                comboBoxTypedCis_kod_lek.Select();
            }
            else Model.cis_kod_lek = null;
        }
        /// <summary>
        /// Forwards edits of the code-list version text to TextBoxCis_kod_lek_vChanged.
        /// </summary>
        void textBoxCis_kod_lek_v_Leave(object o, System.EventArgs e) => TextBoxCis_kod_lek_vChanged();
        void textBoxCis_kod_lek_v_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxCis_kod_lek_vChanged);
        /// <summary>
        /// Checked stores the box's text in cis_kod_lek_v; unchecked stores null.
        /// </summary>
        void checkBox_textBoxCis_kod_lek_v_CheckedChanged(object e, System.EventArgs o)
        {
            labelCis_kod_lek_vError.Visible = textBoxCis_kod_lek_v.Enabled = checkBox_textBoxCis_kod_lek_v.Checked;
            if (checkBox_textBoxCis_kod_lek_v.Checked)
            {
                Model.cis_kod_lek_v = textBoxCis_kod_lek_v.Text;
                textBoxCis_kod_lek_v.Select();
            }
            else Model.cis_kod_lek_v = null;
        }
        /// <summary>
        /// Same Leave and deferred KeyDown commit for the ATC code box.
        /// </summary>
        void textBoxKod_atc_Leave(object o, System.EventArgs e) => TextBoxKod_atcChanged();
        void textBoxKod_atc_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxKod_atcChanged);
        /// <summary>
        /// Ties kod_atc to the checkbox: checking copies the current text in, unchecking sets it to
        /// null.
        /// </summary>
        void checkBox_textBoxKod_atc_CheckedChanged(object e, System.EventArgs o)
        {
            labelKod_atcError.Visible = textBoxKod_atc.Enabled = checkBox_textBoxKod_atc.Checked;
            if (checkBox_textBoxKod_atc.Checked)
            {
                Model.kod_atc = textBoxKod_atc.Text;
                textBoxKod_atc.Select();
            }
            else Model.kod_atc = null;
        }
        /// <summary>
        /// Maps a code-list row to a combo item: klic becomes the stored Value and n55 the shown
        /// Text. The method is static and reads only its argument.
        /// </summary>
        static obvaRel.Controls.TextValue comboBoxTypedKod_atb_ValuesProvider(Nclp.ncmpatmlVetaType o) => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 };
        /// <summary>
        /// Selection and text changes both go to ComboBoxTypedKod_atbChanged.
        /// </summary>
        void comboBoxTypedKod_atb_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedKod_atbChanged();
        void comboBoxTypedKod_atb_TextChanged(object o, System.EventArgs e) => ComboBoxTypedKod_atbChanged();
        /// <summary>
        /// Hides or shows the combo box together with its error label, and writes its Value or null
        /// to kod_atb.
        /// </summary>
        void checkBox_comboBoxTypedKod_atb_CheckedChanged(object e, System.EventArgs o)
        {
            labelKod_atbError.Visible = comboBoxTypedKod_atb.Visible = checkBox_comboBoxTypedKod_atb.Checked;
            if (checkBox_comboBoxTypedKod_atb.Checked)
            {
                Model.kod_atb = comboBoxTypedKod_atb.Value;
                comboBoxTypedKod_atb.Select();
            }
            else Model.kod_atb = null;
        }
        /// <summary>
        /// Same row mapping as for kod_atb: klic is the value and n55 the label.
        /// </summary>
        static obvaRel.Controls.TextValue comboBoxTypedApl_cesta_klic_ValuesProvider(laplcVetaType o) => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 };
        void comboBoxTypedApl_cesta_klic_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedApl_cesta_klicChanged();
        void comboBoxTypedApl_cesta_klic_TextChanged(object o, System.EventArgs e) => ComboBoxTypedApl_cesta_klicChanged();
        /// <summary>
        /// Checking stores the selected Value in apl_cesta_klic and moves focus to the combo box;
        /// unchecking stores null.
        /// </summary>
        void checkBox_comboBoxTypedApl_cesta_klic_CheckedChanged(object e, System.EventArgs o)
        {
            labelApl_cesta_klicError.Visible = comboBoxTypedApl_cesta_klic.Visible = checkBox_comboBoxTypedApl_cesta_klic.Checked;
            if (checkBox_comboBoxTypedApl_cesta_klic.Checked)
            {
                Model.apl_cesta_klic = comboBoxTypedApl_cesta_klic.Value;
                comboBoxTypedApl_cesta_klic.Select();
            }
            else Model.apl_cesta_klic = null;
        }
        /// <summary>
        /// The free-text companion of apl_cesta_klic uses the usual Leave and deferred KeyDown
        /// commit.
        /// </summary>
        void textBoxApl_cesta_text_Leave(object o, System.EventArgs e) => TextBoxApl_cesta_textChanged();
        void textBoxApl_cesta_text_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxApl_cesta_textChanged);
        /// <summary>
        /// Enables the box and copies its text into apl_cesta_text, or disables it and clears the
        /// member.
        /// </summary>
        void checkBox_textBoxApl_cesta_text_CheckedChanged(object e, System.EventArgs o)
        {
            labelApl_cesta_textError.Visible = textBoxApl_cesta_text.Enabled = checkBox_textBoxApl_cesta_text.Checked;
            if (checkBox_textBoxApl_cesta_text.Checked)
            {
                Model.apl_cesta_text = textBoxApl_cesta_text.Text;
                textBoxApl_cesta_text.Select();
            }
            else Model.apl_cesta_text = null;
        }
        /// <summary>
        /// Mapping for the application-site code list: klic is the value and n55 the text.
        /// </summary>
        static obvaRel.Controls.TextValue comboBoxTypedMisto_apl_klic_ValuesProvider(laplmVetaType o) => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 };
        void comboBoxTypedMisto_apl_klic_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedMisto_apl_klicChanged();
        void comboBoxTypedMisto_apl_klic_TextChanged(object o, System.EventArgs e) => ComboBoxTypedMisto_apl_klicChanged();
        /// <summary>
        /// Same Visible-based toggle as the other combo-backed optional fields.
        /// </summary>
        void checkBox_comboBoxTypedMisto_apl_klic_CheckedChanged(object e, System.EventArgs o)
        {
            labelMisto_apl_klicError.Visible = comboBoxTypedMisto_apl_klic.Visible = checkBox_comboBoxTypedMisto_apl_klic.Checked;
            if (checkBox_comboBoxTypedMisto_apl_klic.Checked)
            {
                Model.misto_apl_klic = comboBoxTypedMisto_apl_klic.Value;
                comboBoxTypedMisto_apl_klic.Select();
            }
            else Model.misto_apl_klic = null;
        }
        /// <summary>
        /// Commits edits of misto_apl_text on Leave and after key presses.
        /// </summary>
        void textBoxMisto_apl_text_Leave(object o, System.EventArgs e) => TextBoxMisto_apl_textChanged();
        void textBoxMisto_apl_text_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxMisto_apl_textChanged);
        /// <summary>
        /// Enables the box and copies its text into misto_apl_text, or disables it and clears the
        /// member.
        /// </summary>
        void checkBox_textBoxMisto_apl_text_CheckedChanged(object e, System.EventArgs o)
        {
            labelMisto_apl_textError.Visible = textBoxMisto_apl_text.Enabled = checkBox_textBoxMisto_apl_text.Checked;
            if (checkBox_textBoxMisto_apl_text.Checked)
            {
                Model.misto_apl_text = textBoxMisto_apl_text.Text;
                textBoxMisto_apl_text.Select();
            }
            else Model.misto_apl_text = null;
        }
        /// <summary>
        /// Unlike the other providers, this one shows the row's nazev, not n55; klic is still the
        /// stored value.
        /// </summary>
        static obvaRel.Controls.TextValue comboBoxTypedForma_klic_ValuesProvider(edosformVetaType o) => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.nazev };
        void comboBoxTypedForma_klic_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedForma_klicChanged();
        void comboBoxTypedForma_klic_TextChanged(object o, System.EventArgs e) => ComboBoxTypedForma_klicChanged();
        /// <summary>
        /// Checking stores the selected form key in forma_klic; unchecking stores null.
        /// </summary>
        void checkBox_comboBoxTypedForma_klic_CheckedChanged(object e, System.EventArgs o)
        {
            labelForma_klicError.Visible = comboBoxTypedForma_klic.Visible = checkBox_comboBoxTypedForma_klic.Checked;
            if (checkBox_comboBoxTypedForma_klic.Checked)
            {
                Model.forma_klic = comboBoxTypedForma_klic.Value;
                comboBoxTypedForma_klic.Select();
            }
            else Model.forma_klic = null;
        }
        /// <summary>
        /// Commits edits of forma_text on Leave and after key presses.
        /// </summary>
        void textBoxForma_text_Leave(object o, System.EventArgs e) => TextBoxForma_textChanged();
        void textBoxForma_text_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxForma_textChanged);
        /// <summary>
        /// Enables the box and copies its text into forma_text, or disables it and clears the
        /// member.
        /// </summary>
        void checkBox_textBoxForma_text_CheckedChanged(object e, System.EventArgs o)
        {
            labelForma_textError.Visible = textBoxForma_text.Enabled = checkBox_textBoxForma_text.Checked;
            if (checkBox_textBoxForma_text.Checked)
            {
                Model.forma_text = textBoxForma_text.Text;
                textBoxForma_text.Select();
            }
            else Model.forma_text = null;
        }
        /// <summary>
        /// Commits edits of sila_leku on Leave and after key presses.
        /// </summary>
        void textBoxSila_leku_Leave(object o, System.EventArgs e) => TextBoxSila_lekuChanged();
        void textBoxSila_leku_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxSila_lekuChanged);
        /// <summary>
        /// Enables the box and copies its text into sila_leku, or disables it and clears the
        /// member.
        /// </summary>
        void checkBox_textBoxSila_leku_CheckedChanged(object e, System.EventArgs o)
        {
            labelSila_lekuError.Visible = textBoxSila_leku.Enabled = checkBox_textBoxSila_leku.Checked;
            if (checkBox_textBoxSila_leku.Checked)
            {
                Model.sila_leku = textBoxSila_leku.Text;
                textBoxSila_leku.Select();
            }
            else Model.sila_leku = null;
        }
        /// <summary>
        /// Commits edits of velikost_baleni on Leave and after key presses.
        /// </summary>
        void textBoxVelikost_baleni_Leave(object o, System.EventArgs e) => TextBoxVelikost_baleniChanged();
        void textBoxVelikost_baleni_KeyDown(object o, KeyEventArgs e) => BeginInvoke(TextBoxVelikost_baleniChanged);
        /// <summary>
        /// The last of the optional text fields, handled exactly like the others.
        /// </summary>
        void checkBox_textBoxVelikost_baleni_CheckedChanged(object e, System.EventArgs o)
        {
            labelVelikost_baleniError.Visible = textBoxVelikost_baleni.Enabled = checkBox_textBoxVelikost_baleni.Checked;
            if (checkBox_textBoxVelikost_baleni.Checked)
            {
                Model.velikost_baleni = textBoxVelikost_baleni.Text;
                textBoxVelikost_baleni.Select();
            }
            else Model.velikost_baleni = null;
        }
        /// <summary>
        /// Refreshes the link caption when the list changes. Three items give "ind_m_kod (3)"; an
        /// empty list gives just "ind_m_kod".
        /// </summary>
        void linkLabelEx_Enableds_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) =>
            linkLabelEx.Text = "ind_m_kod" + (Model.ind_m_kod.Any() ? " (" + Model.ind_m_kod.Count() + ")" : "");
        /// <summary>
        /// Same caption rule for aktivni_latka. Two items give "aktivni_latka (2)".
        /// </summary>
        void linkLabelEx2_Enableds_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) =>
            linkLabelEx2.Text = "aktivni_latka" + (Model.aktivni_latka.Any() ? " (" + Model.aktivni_latka.Count() + ")" : "");
        /// <summary>
        /// Chooses a branch by exact string match on e.PropertyName, so each name must be spelled
        /// just as the model raises it. A name that matches no branch is ignored. Text and combo
        /// fields get the model value written into the control, and then the field's Validate
        /// member is passed with its error label to SetValidationResult. Object members instead set
        /// the checkbox to whether the value is non-null, and call BindExact only when it is
        /// non-null. Changing Checked raises the CheckedChanged handlers above. For a non-null
        /// value, those handlers keep the existing model object and bind it again.
        /// </summary>
        void Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // For example, when the model raises "dat_vb" with a non-null value, the checkbox
            // becomes checked and its handler runs. That handler keeps Model.dat_vb, binds it, and
            // then BindExact here binds the same object once more.
            if (e.PropertyName == "ind_m_text") { textBoxInd_m_text.Text = Model.ind_m_text; SetValidationResult(Model.ValidateInd_m_text, labelInd_m_textError); }
            else if (e.PropertyName == "zmena_m_text") { textBoxZmena_m_text.Text = Model.zmena_m_text; SetValidationResult(Model.ValidateZmena_m_text, labelZmena_m_textError); }
            else if (e.PropertyName == "zmena_m_kod") { comboBoxTypedZmena_m_kod.Value = Model.zmena_m_kod; SetValidationResult(Model.ValidateZmena_m_kod, labelZmena_m_kodError); }
            else if (e.PropertyName == "lez_obal_leku") { checkBox_linkLabelExLez_obal_leku.Checked = Model.lez_obal_leku != null; if (Model.lez_obal_leku != null) linkLabelExLez_obal_leku.BindExact(Model.lez_obal_leku); }
            else if (e.PropertyName == "dat_od") { checkBox_dateTimePickerWithPrecisionDat_od.Checked = Model.dat_od != null; if (Model.dat_od != null) dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od); }
            else if (e.PropertyName == "dat_do") { checkBox_dateTimePickerWithPrecisionDat_do.Checked = Model.dat_do != null; if (Model.dat_do != null) dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do); }
            else if (e.PropertyName == "rozpis_v") { textBoxRozpis_v.Text = Model.rozpis_v; SetValidationResult(Model.ValidateRozpis_v, labelRozpis_vError); }
            else if (e.PropertyName == "magistraliter") { textBoxMagistraliter.Text = Model.magistraliter; SetValidationResult(Model.ValidateMagistraliter, labelMagistraliterError); }
            else if (e.PropertyName == "pozn") { textBoxPozn.Text = Model.pozn; SetValidationResult(Model.ValidatePozn, labelPoznError); }
            else if (e.PropertyName == "instrukce_pac") { textBoxInstrukce_pac.Text = Model.instrukce_pac; SetValidationResult(Model.ValidateInstrukce_pac, labelInstrukce_pacError); }
            else if (e.PropertyName == "delka_vyb") { textBoxDelka_vyb.Text = Model.delka_vyb; SetValidationResult(Model.ValidateDelka_vyb, labelDelka_vybError); }
            else if (e.PropertyName == "autor") { checkBox_linkLabelExAutor.Checked = Model.autor != null; if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor); }
            else if (e.PropertyName == "dat_vb") { checkBox_dateTimePickerWithPrecisionDat_vb.Checked = Model.dat_vb != null; if (Model.dat_vb != null) dateTimePickerWithPrecisionDat_vb.BindExact(Model.dat_vb); }
            else if (e.PropertyName == "iid") { checkBox_linkLabelExIid.Checked = Model.iid != null; if (Model.iid != null) linkLabelExIid.BindExact(Model.iid); }
            else if (e.PropertyName == "lezAny") { checkBox_linkLabelExLezAny.Checked = Model.lezAny != null; if (Model.lezAny != null) linkLabelExLezAny.BindExact(Model.lezAny); }
            else if (e.PropertyName == "typ_med") { comboBoxTypedTyp_med.Value = Model.typ_med; SetValidationResult(Model.ValidateTyp_med, labelTyp_medError); }
            else if (e.PropertyName == "ind_oprav_sd") { comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd; SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError); }
            else if (e.PropertyName == "nazev_lek") { textBoxNazev_lek.Text = Model.nazev_lek; SetValidationResult(Model.ValidateNazev_lek, labelNazev_lekError); }
            else if (e.PropertyName == "gene_lek") { textBoxGene_lek.Text = Model.gene_lek; SetValidationResult(Model.ValidateGene_lek, labelGene_lekError); }
            else if (e.PropertyName == "kod_lek") { textBoxKod_lek.Text = Model.kod_lek; SetValidationResult(Model.ValidateKod_lek, labelKod_lekError); }
            else if (e.PropertyName == "cis_kod_lek") { comboBoxTypedCis_kod_lek.Value = Model.cis_kod_lek; SetValidationResult(Model.ValidateCis_kod_lek, labelCis_kod_lekError); }
            else if (e.PropertyName == "cis_kod_lek_v") { textBoxCis_kod_lek_v.Text = Model.cis_kod_lek_v; SetValidationResult(Model.ValidateCis_kod_lek_v, labelCis_kod_lek_vError); }
            else if (e.PropertyName == "kod_atc") { textBoxKod_atc.Text = Model.kod_atc; SetValidationResult(Model.ValidateKod_atc, labelKod_atcError); }
            else if (e.PropertyName == "kod_atb") { comboBoxTypedKod_atb.Value = Model.kod_atb; SetValidationResult(Model.ValidateKod_atb, labelKod_atbError); }
            else if (e.PropertyName == "apl_cesta_klic") { comboBoxTypedApl_cesta_klic.Value = Model.apl_cesta_klic; SetValidationResult(Model.ValidateApl_cesta_klic, labelApl_cesta_klicError); }
            else if (e.PropertyName == "apl_cesta_text") { textBoxApl_cesta_text.Text = Model.apl_cesta_text; SetValidationResult(Model.ValidateApl_cesta_text, labelApl_cesta_textError); }
            else if (e.PropertyName == "misto_apl_klic") { comboBoxTypedMisto_apl_klic.Value = Model.misto_apl_klic; SetValidationResult(Model.ValidateMisto_apl_klic, labelMisto_apl_klicError); }
            else if (e.PropertyName == "misto_apl_text") { textBoxMisto_apl_text.Text = Model.misto_apl_text; SetValidationResult(Model.ValidateMisto_apl_text, labelMisto_apl_textError); }
            else if (e.PropertyName == "forma_klic") { comboBoxTypedForma_klic.Value = Model.forma_klic; SetValidationResult(Model.ValidateForma_klic, labelForma_klicError); }
            else if (e.PropertyName == "forma_text") { textBoxForma_text.Text = Model.forma_text; SetValidationResult(Model.ValidateForma_text, labelForma_textError); }
            else if (e.PropertyName == "sila_leku") { textBoxSila_leku.Text = Model.sila_leku; SetValidationResult(Model.ValidateSila_leku, labelSila_lekuError); }
            else if (e.PropertyName == "velikost_baleni") { textBoxVelikost_baleni.Text = Model.velikost_baleni; SetValidationResult(Model.ValidateVelikost_baleni, labelVelikost_baleniError); }
        }
    }
}
