/*
 * Keeps a bound model object and its editing controls in step through the UI's event handlers. The
 * optional object members follow one pattern. A checkbox shows or hides the member's editor. When
 * the box is checked, the member is taken from the editor's own Model or newly created, and the
 * editor is bound to it. When it is unchecked, the member is set to null. Optional scalar members
 * are handled by checkbox handlers that show or enable the control and its error label together,
 * and copy the control's value into Model or clear it. Change and key events from text boxes and
 * typed combo boxes are forwarded to parameterless methods of the same base name. Static
 * converters turn lookup rows into TextValue pairs keyed by klic.
 */
using System;

namespace Dasta4
{
    public partial class UserControlKu_z_labType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// The picker is created lazily, so Init_dateTimePickerWithPrecisionDat_vv must run before
        /// Visible or BindExact touch the field. The else branch uses the field without a null
        /// check, so it relies on the picker having been created earlier.
        /// </summary>
        private void dateTimePickerWithPrecisionDat_vvChanged(object o, EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_vv.Checked)
            {
                if (dateTimePickerWithPrecisionDat_vv == null)
                    Init_dateTimePickerWithPrecisionDat_vv();
                dateTimePickerWithPrecisionDat_vv.Visible = true;
                // Only an absent member is filled, so a date already in Model is kept as is. The
                // ?? takes the picker's current Model first. After check, uncheck and check again,
                // Model.dat_vv is null on the second check, so the picker's object is reused if it
                // still holds one; otherwise a fresh dat_xxType is created.
                if (Model.dat_vv == null)
                    Model.dat_vv = dateTimePickerWithPrecisionDat_vv.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                // Binding comes last because only at this point is Model.dat_vv guaranteed to be
                // non-null.
                dateTimePickerWithPrecisionDat_vv.BindExact(Model.dat_vv);
            }
            else
            {
                // The member is nulled and the picker is only hidden, not released, so its Model
                // can be picked up again by the ?? above on the next check.
                Model.dat_vv = null;
                dateTimePickerWithPrecisionDat_vv.Visible = false;
            }
        }
        /// <summary>
        /// Unlike the date picker, the link label is not created here; linkLabelExAutor is used as
        /// it stands. Model is cast directly to autorType, so an editor Model of any other type
        /// throws InvalidCastException instead of falling through to a new instance.
        /// </summary>
        private void autorLinkLabelExChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExAutor.Checked)
            {
                linkLabelExAutor.Visible = true;
                // The cast applies to linkLabelExAutor.Model before ??, so a null Model gives a
                // new autorType, while a non-null Model of the right type is reused.
                if (Model.autor == null)
                    Model.autor = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)linkLabelExAutor.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
                linkLabelExAutor.BindExact(Model.autor);
            }
            else
            {
                Model.autor = null;
                linkLabelExAutor.Visible = false;
            }
        }
        /// <summary>
        /// Same check, fill and bind sequence for Model.odeslal, using an odeslalType cast on
        /// linkLabelExOdeslal.Model.
        /// </summary>
        private void odeslalLinkLabelExChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExOdeslal.Checked)
            {
                linkLabelExOdeslal.Visible = true;
                if (Model.odeslal == null)
                    Model.odeslal = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType)linkLabelExOdeslal.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType();
                linkLabelExOdeslal.BindExact(Model.odeslal);
            }
            else
            {
                Model.odeslal = null;
                linkLabelExOdeslal.Visible = false;
            }
        }
        /// <summary>
        /// Same sequence for Model.o_pracovnik. The type here comes from the ds_ip namespace rather
        /// than ds_type, and the cast and fallback constructor must both use it.
        /// </summary>
        private void o_pracovnikLinkLabelExChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExO_pracovnik.Checked)
            {
                linkLabelExO_pracovnik.Visible = true;
                if (Model.o_pracovnik == null)
                    Model.o_pracovnik = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)linkLabelExO_pracovnik.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType();
                linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
            }
            else
            {
                Model.o_pracovnik = null;
                linkLabelExO_pracovnik.Visible = false;
            }
        }
        /// <summary>
        /// Same sequence for Model.text with the ds_ip textType. Showing the control before binding
        /// means a failing cast or bind leaves it visible while the member may still be null.
        /// </summary>
        private void textLinkLabelExChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExText.Checked)
            {
                linkLabelExText.Visible = true;
                if (Model.text == null)
                    Model.text = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExText.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                linkLabelExText.BindExact(Model.text);
            }
            else
            {
                Model.text = null;
                linkLabelExText.Visible = false;
            }
        }
        /// <summary>
        /// Two overloads share this name so that the same handler name can be wired to both a plain
        /// EventArgs event and a KeyEventArgs key event. Both ignore their arguments and call
        /// TextBoxNazev_lclpChanged.
        /// </summary>
        private void textBoxNazev_lclpChanged(object o, EventArgs e) { TextBoxNazev_lclpChanged(); }
        private void textBoxNazev_lclpChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxNazev_lclpChanged(); }
        /// <summary>
        /// Same sequence for Model.kuzlabAny with AnyType. Unchecking nulls the member but leaves
        /// the link label's Model untouched, so rechecking can reuse it.
        /// </summary>
        private void kuzlabAnyLinkLabelExChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExKuzlabAny.Checked)
            {
                linkLabelExKuzlabAny.Visible = true;
                if (Model.kuzlabAny == null)
                    Model.kuzlabAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExKuzlabAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                linkLabelExKuzlabAny.BindExact(Model.kuzlabAny);
            }
            else
            {
                Model.kuzlabAny = null;
                linkLabelExKuzlabAny.Visible = false;
            }
        }
        /// <summary>
        /// Value comes from klic and Text from nazev, unlike most converters in this file, which
        /// show n55. A null row throws NullReferenceException when its members are read.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueKlic_nclp(Dasta4.Nclp.nclppolVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.nazev }; }
        /// <summary>
        /// The change event and the value-changed event both lead to ComboBoxTypedKlic_nclpChanged,
        /// so one selection can trigger that method twice.
        /// </summary>
        private void comboBoxTypedKlic_nclpChanged(object o, EventArgs e) { ComboBoxTypedKlic_nclpChanged(); }
        private void comboBoxTypedKlic_nclpValueChanged(object o, EventArgs e) { ComboBoxTypedKlic_nclpChanged(); }
        /// <summary>
        /// The parameter type v_nclpVetaType is used unqualified, whereas the neighbouring
        /// converters name Dasta4.Nclp types. Value is klic and Text is n55.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueNclp_verze(v_nclpVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedNclp_verzeChanged(object o, EventArgs e) { ComboBoxTypedNclp_verzeChanged(); }
        private void comboBoxTypedNclp_verzeValueChanged(object o, EventArgs e) { ComboBoxTypedNclp_verzeChanged(); }
        /// <summary>
        /// The parameters are named the other way round from the other handlers (e is the sender, o
        /// the arguments), and neither is used.
        /// </summary>
        private void checkBox_comboBoxTypedNclp_verzeCheckedChanged(object e, EventArgs o)
        {
            // The chained assignment sets the combo's Visible to Checked and passes that same
            // value to the error label. Both are therefore shown or hidden together, and an error
            // label cannot stay visible for a hidden combo.
            labelNclp_verzeError.Visible = (comboBoxTypedNclp_verze.Visible = checkBox_comboBoxTypedNclp_verze.Checked);
            if (checkBox_comboBoxTypedNclp_verze.Checked)
            {
                // The combo's current Value is copied at once. A selection made earlier is
                // therefore stored in Model as soon as the box is checked, without waiting for a
                // change event. Select then gives the combo focus.
                Model.nclp_verze = comboBoxTypedNclp_verze.Value;
                comboBoxTypedNclp_verze.Select();
            }
            else
                Model.nclp_verze = null;
        }
        /// <summary>
        /// Value is klic and Text is n55. The result of this conversion is what the Syst_klic combo
        /// presents.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueSyst_klic(Dasta4.Nclp.nclpsystVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        /// <summary>
        /// Both combo events are forwarded to ComboBoxTypedSyst_klicChanged. No checkbox handler
        /// for this member appears here.
        /// </summary>
        private void comboBoxTypedSyst_klicChanged(object o, EventArgs e) { ComboBoxTypedSyst_klicChanged(); }
        private void comboBoxTypedSyst_klicValueChanged(object o, EventArgs e) { ComboBoxTypedSyst_klicChanged(); }
        /// <summary>
        /// The same klic and n55 mapping is applied to nclpkompVetaType rows for the Komp_klic
        /// combo.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueKomp_klic(Dasta4.Nclp.nclpkompVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedKomp_klicChanged(object o, EventArgs e) { ComboBoxTypedKomp_klicChanged(); }
        private void comboBoxTypedKomp_klicValueChanged(object o, EventArgs e) { ComboBoxTypedKomp_klicChanged(); }
        /// <summary>
        /// The key-event overload lets key presses reach the same update as ordinary change events.
        /// </summary>
        private void textBoxSyst_sp_klicChanged(object o, EventArgs e) { TextBoxSyst_sp_klicChanged(); }
        private void textBoxSyst_sp_klicChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxSyst_sp_klicChanged(); }
        /// <summary>
        /// Text boxes are toggled through Enabled rather than Visible, so an unchecked box stays on
        /// screen but greyed out, while its error label is hidden.
        /// </summary>
        private void checkBox_textBoxSyst_sp_klicCheckedChanged(object e, EventArgs o)
        {
            labelSyst_sp_klicError.Visible = (textBoxSyst_sp_klic.Enabled = checkBox_textBoxSyst_sp_klic.Checked);
            if (checkBox_textBoxSyst_sp_klic.Checked)
            {
                // On check, an empty box stores "" rather than null. Model.syst_sp_klic is null
                // only while the box is unchecked.
                Model.syst_sp_klic = textBoxSyst_sp_klic.Text;
                textBoxSyst_sp_klic.Select();
            }
            else
                Model.syst_sp_klic = null;
        }
        private void textBoxSyst_sp_textChanged(object o, EventArgs e) { TextBoxSyst_sp_textChanged(); }
        private void textBoxSyst_sp_textChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxSyst_sp_textChanged(); }
        /// <summary>
        /// Same Enabled-based toggle for syst_sp_text. Select moves focus into the box right after
        /// the text is copied.
        /// </summary>
        private void checkBox_textBoxSyst_sp_textCheckedChanged(object e, EventArgs o)
        {
            labelSyst_sp_textError.Visible = (textBoxSyst_sp_text.Enabled = checkBox_textBoxSyst_sp_text.Checked);
            if (checkBox_textBoxSyst_sp_text.Checked)
            {
                Model.syst_sp_text = textBoxSyst_sp_text.Text;
                textBoxSyst_sp_text.Select();
            }
            else
                Model.syst_sp_text = null;
        }
        private void textBoxSubsp_textChanged(object o, EventArgs e) { TextBoxSubsp_textChanged(); }
        private void textBoxSubsp_textChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxSubsp_textChanged(); }
        /// <summary>
        /// Same toggle for subsp_text. Unchecking discards the model value but not the box's text,
        /// so checking again restores that text into Model.
        /// </summary>
        private void checkBox_textBoxSubsp_textCheckedChanged(object e, EventArgs o)
        {
            labelSubsp_textError.Visible = (textBoxSubsp_text.Enabled = checkBox_textBoxSubsp_text.Checked);
            if (checkBox_textBoxSubsp_text.Checked)
            {
                Model.subsp_text = textBoxSubsp_text.Text;
                textBoxSubsp_text.Select();
            }
            else
                Model.subsp_text = null;
        }
        /// <summary>
        /// This converter takes ncmpzzmVetaType rows, from a different lookup than the nclp* rows
        /// used by its neighbours. Value is klic and Text is n55.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueZiskmat_klic(Dasta4.Nclp.ncmpzzmVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedZiskmat_klicChanged(object o, EventArgs e) { ComboBoxTypedZiskmat_klicChanged(); }
        private void comboBoxTypedZiskmat_klicValueChanged(object o, EventArgs e) { ComboBoxTypedZiskmat_klicChanged(); }
        /// <summary>
        /// Same Visible-based combo toggle for ziskmat_klic. The combo's Value may be null if
        /// nothing is selected, and it is then stored as null even though the box is checked.
        /// </summary>
        private void checkBox_comboBoxTypedZiskmat_klicCheckedChanged(object e, EventArgs o)
        {
            labelZiskmat_klicError.Visible = (comboBoxTypedZiskmat_klic.Visible = checkBox_comboBoxTypedZiskmat_klic.Checked);
            if (checkBox_comboBoxTypedZiskmat_klic.Checked)
            {
                Model.ziskmat_klic = comboBoxTypedZiskmat_klic.Value;
                comboBoxTypedZiskmat_klic.Select();
            }
            else
                Model.ziskmat_klic = null;
        }
        /// <summary>
        /// Forwarding both overloads means key handling and change handling for ziskmat_text share
        /// one code path.
        /// </summary>
        private void textBoxZiskmat_textChanged(object o, EventArgs e) { TextBoxZiskmat_textChanged(); }
        private void textBoxZiskmat_textChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxZiskmat_textChanged(); }
        /// <summary>
        /// Enabled-based toggle for ziskmat_text, with the same "" versus null rule as the other
        /// text boxes.
        /// </summary>
        private void checkBox_textBoxZiskmat_textCheckedChanged(object e, EventArgs o)
        {
            labelZiskmat_textError.Visible = (textBoxZiskmat_text.Enabled = checkBox_textBoxZiskmat_text.Checked);
            if (checkBox_textBoxZiskmat_text.Checked)
            {
                Model.ziskmat_text = textBoxZiskmat_text.Text;
                textBoxZiskmat_text.Select();
            }
            else
                Model.ziskmat_text = null;
        }
        /// <summary>
        /// This is the same mapping as ToTextValueKlic_nclp (klic to Value, nazev to Text), kept
        /// under a separate name for the Klic_nclp_o combo.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueKlic_nclp_o(Dasta4.Nclp.nclppolVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.nazev }; }
        private void comboBoxTypedKlic_nclp_oChanged(object o, EventArgs e) { ComboBoxTypedKlic_nclp_oChanged(); }
        private void comboBoxTypedKlic_nclp_oValueChanged(object o, EventArgs e) { ComboBoxTypedKlic_nclp_oChanged(); }
        /// <summary>
        /// Visible-based toggle for klic_nclp_o. Its model value is copied from the combo only at
        /// the moment the box is checked.
        /// </summary>
        private void checkBox_comboBoxTypedKlic_nclp_oCheckedChanged(object e, EventArgs o)
        {
            labelKlic_nclp_oError.Visible = (comboBoxTypedKlic_nclp_o.Visible = checkBox_comboBoxTypedKlic_nclp_o.Checked);
            if (checkBox_comboBoxTypedKlic_nclp_o.Checked)
            {
                Model.klic_nclp_o = comboBoxTypedKlic_nclp_o.Value;
                comboBoxTypedKlic_nclp_o.Select();
            }
            else
                Model.klic_nclp_o = null;
        }
        /// <summary>
        /// Typ_cispol has event forwarders here but neither a converter nor a checkbox handler.
        /// </summary>
        private void comboBoxTypedTyp_cispolChanged(object o, EventArgs e) { ComboBoxTypedTyp_cispolChanged(); }
        private void comboBoxTypedTyp_cispolValueChanged(object o, EventArgs e) { ComboBoxTypedTyp_cispolChanged(); }
        /// <summary>
        /// nclpfhVetaType rows are mapped with klic as Value and n55 as Text for the Typpol_fh
        /// combo.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueTyppol_fh(Dasta4.Nclp.nclpfhVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedTyppol_fhChanged(object o, EventArgs e) { ComboBoxTypedTyppol_fhChanged(); }
        private void comboBoxTypedTyppol_fhValueChanged(object o, EventArgs e) { ComboBoxTypedTyppol_fhChanged(); }
        /// <summary>
        /// Nahrad_vys has forwarders and a checkbox handler but no converter in this file.
        /// </summary>
        private void comboBoxTypedNahrad_vysChanged(object o, EventArgs e) { ComboBoxTypedNahrad_vysChanged(); }
        private void comboBoxTypedNahrad_vysValueChanged(object o, EventArgs e) { ComboBoxTypedNahrad_vysChanged(); }
        /// <summary>
        /// Visible-based toggle for nahrad_vys. The combo and its error label appear and disappear
        /// together.
        /// </summary>
        private void checkBox_comboBoxTypedNahrad_vysCheckedChanged(object e, EventArgs o)
        {
            labelNahrad_vysError.Visible = (comboBoxTypedNahrad_vys.Visible = checkBox_comboBoxTypedNahrad_vys.Checked);
            if (checkBox_comboBoxTypedNahrad_vys.Checked)
            {
                Model.nahrad_vys = comboBoxTypedNahrad_vys.Value;
                comboBoxTypedNahrad_vys.Select();
            }
            else
                Model.nahrad_vys = null;
        }
        /// <summary>
        /// lvsvnVetaType is referred to without a namespace, like the other lv* row types below.
        /// Value is klic and Text is n55.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueStav_vys(lvsvnVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedStav_vysChanged(object o, EventArgs e) { ComboBoxTypedStav_vysChanged(); }
        private void comboBoxTypedStav_vysValueChanged(object o, EventArgs e) { ComboBoxTypedStav_vysChanged(); }
        /// <summary>
        /// Urgency rows are converted the same way, with klic as the stored value and n55 as the
        /// display text.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueUrg_info(lvuinVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedUrg_infoChanged(object o, EventArgs e) { ComboBoxTypedUrg_infoChanged(); }
        private void comboBoxTypedUrg_infoValueChanged(object o, EventArgs e) { ComboBoxTypedUrg_infoChanged(); }
        /// <summary>
        /// Visible-based toggle for urg_info. When unchecked, the model member is null regardless
        /// of the combo's selection.
        /// </summary>
        private void checkBox_comboBoxTypedUrg_infoCheckedChanged(object e, EventArgs o)
        {
            labelUrg_infoError.Visible = (comboBoxTypedUrg_info.Visible = checkBox_comboBoxTypedUrg_info.Checked);
            if (checkBox_comboBoxTypedUrg_info.Checked)
            {
                Model.urg_info = comboBoxTypedUrg_info.Value;
                comboBoxTypedUrg_info.Select();
            }
            else
                Model.urg_info = null;
        }
        /// <summary>
        /// lvuznVetaType rows map klic to Value and n55 to Text.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueUrg_zprac(lvuznVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedUrg_zpracChanged(object o, EventArgs e) { ComboBoxTypedUrg_zpracChanged(); }
        private void comboBoxTypedUrg_zpracValueChanged(object o, EventArgs e) { ComboBoxTypedUrg_zpracChanged(); }
        /// <summary>
        /// Same toggle for urg_zprac. Checking stores the current selection and focuses the combo.
        /// </summary>
        private void checkBox_comboBoxTypedUrg_zpracCheckedChanged(object e, EventArgs o)
        {
            labelUrg_zpracError.Visible = (comboBoxTypedUrg_zprac.Visible = checkBox_comboBoxTypedUrg_zprac.Checked);
            if (checkBox_comboBoxTypedUrg_zprac.Checked)
            {
                Model.urg_zprac = comboBoxTypedUrg_zprac.Value;
                comboBoxTypedUrg_zprac.Select();
            }
            else
                Model.urg_zprac = null;
        }
        /// <summary>
        /// Typ_sdel_vys has a converter and forwarders but no checkbox handler here.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueTyp_sdel_vys(lvtsvnVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedTyp_sdel_vysChanged(object o, EventArgs e) { ComboBoxTypedTyp_sdel_vysChanged(); }
        private void comboBoxTypedTyp_sdel_vysValueChanged(object o, EventArgs e) { ComboBoxTypedTyp_sdel_vysChanged(); }
        /// <summary>
        /// lvivfvnVetaType rows map klic to Value and n55 to Text.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueInd_vazb_fv(lvivfvnVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedInd_vazb_fvChanged(object o, EventArgs e) { ComboBoxTypedInd_vazb_fvChanged(); }
        private void comboBoxTypedInd_vazb_fvValueChanged(object o, EventArgs e) { ComboBoxTypedInd_vazb_fvChanged(); }
        /// <summary>
        /// Visible-based toggle for ind_vazb_fv, following the same copy-on-check and
        /// null-on-uncheck rule.
        /// </summary>
        private void checkBox_comboBoxTypedInd_vazb_fvCheckedChanged(object e, EventArgs o)
        {
            labelInd_vazb_fvError.Visible = (comboBoxTypedInd_vazb_fv.Visible = checkBox_comboBoxTypedInd_vazb_fv.Checked);
            if (checkBox_comboBoxTypedInd_vazb_fv.Checked)
            {
                Model.ind_vazb_fv = comboBoxTypedInd_vazb_fv.Value;
                comboBoxTypedInd_vazb_fv.Select();
            }
            else
                Model.ind_vazb_fv = null;
        }
        /// <summary>
        /// Ind_test_nf has no converter in this file; its combo's Value is copied as is.
        /// </summary>
        private void comboBoxTypedInd_test_nfChanged(object o, EventArgs e) { ComboBoxTypedInd_test_nfChanged(); }
        private void comboBoxTypedInd_test_nfValueChanged(object o, EventArgs e) { ComboBoxTypedInd_test_nfChanged(); }
        /// <summary>
        /// Same toggle for ind_test_nf, keeping the combo and its error label visible together.
        /// </summary>
        private void checkBox_comboBoxTypedInd_test_nfCheckedChanged(object e, EventArgs o)
        {
            labelInd_test_nfError.Visible = (comboBoxTypedInd_test_nf.Visible = checkBox_comboBoxTypedInd_test_nf.Checked);
            if (checkBox_comboBoxTypedInd_test_nf.Checked)
            {
                Model.ind_test_nf = comboBoxTypedInd_test_nf.Value;
                comboBoxTypedInd_test_nf.Select();
            }
            else
                Model.ind_test_nf = null;
        }
        /// <summary>
        /// nclpprocVetaType rows map klic to Value and n55 to Text.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueSpec_proc(Dasta4.Nclp.nclpprocVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedSpec_procChanged(object o, EventArgs e) { ComboBoxTypedSpec_procChanged(); }
        private void comboBoxTypedSpec_procValueChanged(object o, EventArgs e) { ComboBoxTypedSpec_procChanged(); }
        /// <summary>
        /// Same toggle for spec_proc.
        /// </summary>
        private void checkBox_comboBoxTypedSpec_procCheckedChanged(object e, EventArgs o)
        {
            labelSpec_procError.Visible = (comboBoxTypedSpec_proc.Visible = checkBox_comboBoxTypedSpec_proc.Checked);
            if (checkBox_comboBoxTypedSpec_proc.Checked)
            {
                Model.spec_proc = comboBoxTypedSpec_proc.Value;
                comboBoxTypedSpec_proc.Select();
            }
            else
                Model.spec_proc = null;
        }
        /// <summary>
        /// nclpmtvVetaType rows feed the Kolize combo through the same klic and n55 mapping.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueKolize(Dasta4.Nclp.nclpmtvVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
        private void comboBoxTypedKolizeChanged(object o, EventArgs e) { ComboBoxTypedKolizeChanged(); }
        private void comboBoxTypedKolizeValueChanged(object o, EventArgs e) { ComboBoxTypedKolizeChanged(); }
        /// <summary>
        /// Same toggle for kolize. The model changes only on check and uncheck; later selection
        /// changes go through ComboBoxTypedKolizeChanged.
        /// </summary>
        private void checkBox_comboBoxTypedKolizeCheckedChanged(object e, EventArgs o)
        {
            labelKolizeError.Visible = (comboBoxTypedKolize.Visible = checkBox_comboBoxTypedKolize.Checked);
            if (checkBox_comboBoxTypedKolize.Checked)
            {
                Model.kolize = comboBoxTypedKolize.Value;
                comboBoxTypedKolize.Select();
            }
            else
                Model.kolize = null;
        }
        /// <summary>
        /// Akreditace has forwarders and a checkbox handler but no converter here.
        /// </summary>
        private void comboBoxTypedAkreditaceChanged(object o, EventArgs e) { ComboBoxTypedAkreditaceChanged(); }
        private void comboBoxTypedAkreditaceValueChanged(object o, EventArgs e) { ComboBoxTypedAkreditaceChanged(); }
        /// <summary>
        /// Same Visible-based toggle for akreditace.
        /// </summary>
        private void checkBox_comboBoxTypedAkreditaceCheckedChanged(object e, EventArgs o)
        {
            labelAkreditaceError.Visible = (comboBoxTypedAkreditace.Visible = checkBox_comboBoxTypedAkreditace.Checked);
            if (checkBox_comboBoxTypedAkreditace.Checked)
            {
                Model.akreditace = comboBoxTypedAkreditace.Value;
                comboBoxTypedAkreditace.Select();
            }
            else
                Model.akreditace = null;
        }
        private void textBoxAkreditace_tChanged(object o, EventArgs e) { TextBoxAkreditace_tChanged(); }
        private void textBoxAkreditace_tChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxAkreditace_tChanged(); }
        /// <summary>
        /// The free-text counterpart of akreditace is toggled through Enabled, so both members can
        /// be set or cleared independently.
        /// </summary>
        private void checkBox_textBoxAkreditace_tCheckedChanged(object e, EventArgs o)
        {
            labelAkreditace_tError.Visible = (textBoxAkreditace_t.Enabled = checkBox_textBoxAkreditace_t.Checked);
            if (checkBox_textBoxAkreditace_t.Checked)
            {
                Model.akreditace_t = textBoxAkreditace_t.Text;
                textBoxAkreditace_t.Select();
            }
            else
                Model.akreditace_t = null;
        }
        private void textBoxId_jrcChanged(object o, EventArgs e) { TextBoxId_jrcChanged(); }
        private void textBoxId_jrcChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxId_jrcChanged(); }
        /// <summary>
        /// Enabled-based toggle for id_jrc. The Text is copied on check, so the value already in
        /// the box becomes the model value.
        /// </summary>
        private void checkBox_textBoxId_jrcCheckedChanged(object e, EventArgs o)
        {
            labelId_jrcError.Visible = (textBoxId_jrc.Enabled = checkBox_textBoxId_jrc.Checked);
            if (checkBox_textBoxId_jrc.Checked)
            {
                Model.id_jrc = textBoxId_jrc.Text;
                textBoxId_jrc.Select();
            }
            else
                Model.id_jrc = null;
        }
        private void textBoxVyrobce_klicChanged(object o, EventArgs e) { TextBoxVyrobce_klicChanged(); }
        private void textBoxVyrobce_klicChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxVyrobce_klicChanged(); }
        /// <summary>
        /// Same toggle for vyrobce_klic.
        /// </summary>
        private void checkBox_textBoxVyrobce_klicCheckedChanged(object e, EventArgs o)
        {
            labelVyrobce_klicError.Visible = (textBoxVyrobce_klic.Enabled = checkBox_textBoxVyrobce_klic.Checked);
            if (checkBox_textBoxVyrobce_klic.Checked)
            {
                Model.vyrobce_klic = textBoxVyrobce_klic.Text;
                textBoxVyrobce_klic.Select();
            }
            else
                Model.vyrobce_klic = null;
        }
        private void textBoxVyrobce_textChanged(object o, EventArgs e) { TextBoxVyrobce_textChanged(); }
        private void textBoxVyrobce_textChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxVyrobce_textChanged(); }
        /// <summary>
        /// Same toggle for vyrobce_text.
        /// </summary>
        private void checkBox_textBoxVyrobce_textCheckedChanged(object e, EventArgs o)
        {
            labelVyrobce_textError.Visible = (textBoxVyrobce_text.Enabled = checkBox_textBoxVyrobce_text.Checked);
            if (checkBox_textBoxVyrobce_text.Checked)
            {
                Model.vyrobce_text = textBoxVyrobce_text.Text;
                textBoxVyrobce_text.Select();
            }
            else
                Model.vyrobce_text = null;
        }
        private void textBoxSet_klicChanged(object o, EventArgs e) { TextBoxSet_klicChanged(); }
        private void textBoxSet_klicChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxSet_klicChanged(); }
        /// <summary>
        /// This model member is written as Set_klic, with a capital S, unlike the other members
        /// here.
        /// </summary>
        private void checkBox_textBoxSet_klicCheckedChanged(object e, EventArgs o)
        {
            labelSet_klicError.Visible = (textBoxSet_klic.Enabled = checkBox_textBoxSet_klic.Checked);
            if (checkBox_textBoxSet_klic.Checked)
            {
                Model.Set_klic = textBoxSet_klic.Text;
                textBoxSet_klic.Select();
            }
            else
                Model.Set_klic = null;
        }
        private void textBoxSet_textChanged(object o, EventArgs e) { TextBoxSet_textChanged(); }
        private void textBoxSet_textChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxSet_textChanged(); }
        /// <summary>
        /// Same toggle for Set_text, again with a capitalised member name.
        /// </summary>
        private void checkBox_textBoxSet_textCheckedChanged(object e, EventArgs o)
        {
            labelSet_textError.Visible = (textBoxSet_text.Enabled = checkBox_textBoxSet_text.Checked);
            if (checkBox_textBoxSet_text.Checked)
            {
                Model.Set_text = textBoxSet_text.Text;
                textBoxSet_text.Select();
            }
            else
                Model.Set_text = null;
        }
        private void textBoxDuverneChanged(object o, EventArgs e) { TextBoxDuverneChanged(); }
        private void textBoxDuverneChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxDuverneChanged(); }
        /// <summary>
        /// Same toggle for duverne. Its value is stored as plain text from the box.
        /// </summary>
        private void checkBox_textBoxDuverneCheckedChanged(object e, EventArgs o)
        {
            labelDuverneError.Visible = (textBoxDuverne.Enabled = checkBox_textBoxDuverne.Checked);
            if (checkBox_textBoxDuverne.Checked)
            {
                Model.duverne = textBoxDuverne.Text;
                textBoxDuverne.Select();
            }
            else
                Model.duverne = null;
        }
        private void textBoxId_lisChanged(object o, EventArgs e) { TextBoxId_lisChanged(); }
        private void textBoxId_lisChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxId_lisChanged(); }
        /// <summary>
        /// Same toggle for id_lis.
        /// </summary>
        private void checkBox_textBoxId_lisCheckedChanged(object e, EventArgs o)
        {
            labelId_lisError.Visible = (textBoxId_lis.Enabled = checkBox_textBoxId_lis.Checked);
            if (checkBox_textBoxId_lis.Checked)
            {
                Model.id_lis = textBoxId_lis.Text;
                textBoxId_lis.Select();
            }
            else
                Model.id_lis = null;
        }
        private void textBoxId_lo_isChanged(object o, EventArgs e) { TextBoxId_lo_isChanged(); }
        private void textBoxId_lo_isChanged(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxId_lo_isChanged(); }
        /// <summary>
        /// Same toggle for id_lo_is, the last checkbox handler in the file.
        /// </summary>
        private void checkBox_textBoxId_lo_isCheckedChanged(object e, EventArgs o)
        {
            labelId_lo_isError.Visible = (textBoxId_lo_is.Enabled = checkBox_textBoxId_lo_is.Checked);
            if (checkBox_textBoxId_lo_is.Checked)
            {
                Model.id_lo_is = textBoxId_lo_is.Text;
                textBoxId_lo_is.Select();
            }
            else
                Model.id_lo_is = null;
        }
        /// <summary>
        /// nclponpVetaType rows map klic to Value and n55 to Text. No handlers for this converter
        /// appear in this file.
        /// </summary>
        private static obvaRel.Controls.TextValue ToTextValueNclponp(Dasta4.Nclp.nclponpVetaType o) { return new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 }; }
    }
}
