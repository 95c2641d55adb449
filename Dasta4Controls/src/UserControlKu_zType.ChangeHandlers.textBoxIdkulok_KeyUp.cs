/*
 * Keeps the control's editors and its Model in step in both directions. The handlers for optional
 * fields use a checkbox as the gate: when it is ticked, the editor's current value is written into
 * Model, and when it is not, the Model field is set to null. The same checkbox also drives whether
 * the editor and its error label are shown. ListChanged handlers rewrite link-label captions so
 * they show how many items a list holds. Model_PropertyChanged works the other way: it switches on
 * the changed property's name and copies that Model value into its editor, then revalidates it or
 * sets its checkbox from whether the value is null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlKu_zType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// KeyUp fires on every key release, including keys that do not change the text, and each
        /// release re-reads the whole box. Setting Text from code raises no KeyUp, so the
        /// write-back in Model_PropertyChanged does not call this handler again.
        /// </summary>
        private void textBoxIdkulok_KeyUp(object o, KeyEventArgs e) => TextBoxIdkulokChanged();

        /// <summary>
        /// The optional sender and args match the EventHandler signature, so the method can be
        /// attached to an event as well as called with no arguments.
        /// </summary>
        void TextBoxIdkulokChanged(object o = null, EventArgs e = null)
        {
            // A chained assignment gives both targets the checkbox state. When the box is
            // unticked, the error label hides and the text box stays visible but disabled, whereas
            // the combo handlers below hide their editor outright.
            labelIdkulokError.Visible =
                textBoxIdkulok.Enabled =
                    checkBox_textBoxIdkulok.Checked;

            if (checkBox_textBoxIdkulok.Checked)
            {
                // The raw text goes into Model, so a ticked box with empty text stores an empty
                // string; only unticking stores null.
                Model.idkulok = textBoxIdkulok.Text;
                // Putting focus back on the text box means ticking the checkbox moves the caret
                // into the field, and typing keeps focus there.
                textBoxIdkulok.Select();
            }
            else Model.idkulok = null;
        }

        /// <summary>
        /// ValueChanged and TextChanged both route here, so one edit can run the method twice. Each
        /// run reads the current Value, so the second run only repeats the same assignment.
        /// </summary>
        private void comboBoxTypedUrgentni_ValueChanged(object o, EventArgs e) => ComboBoxTypedUrgentniChanged();

        private void comboBoxTypedUrgentni_TextChanged(object o, EventArgs e) => ComboBoxTypedUrgentniChanged();

        void ComboBoxTypedUrgentniChanged(object o = null, EventArgs e = null)
        {
            // Unlike the idkulok text box, the combo is hidden rather than disabled while the
            // field is unticked.
            labelUrgentniError.Visible =
                comboBoxTypedUrgentni.Visible =
                    checkBox_comboBoxTypedUrgentni.Checked;

            if (checkBox_comboBoxTypedUrgentni.Checked)
            {
                // The typed Value is stored, not the displayed Text, so free text that matches no
                // entry only reaches Model through whatever Value the combo reports for it.
                Model.urgentni = comboBoxTypedUrgentni.Value;
                comboBoxTypedUrgentni.Select();
            }
            else Model.urgentni = null;
        }

        /// <summary>
        /// Turns one lvuinVetaType entry into a value/display pair, with klic as the stored Value
        /// and n55 as the visible Text.
        /// </summary>
        private static TextValue lvuinVetaTypeText(lvuinVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };

        private void comboBoxTypedUrg_info_ValueChanged(object o, EventArgs e) => ComboBoxTypedUrg_infoChanged();

        private void comboBoxTypedUrg_info_TextChanged(object o, EventArgs e) => ComboBoxTypedUrg_infoChanged();

        /// <summary>
        /// Follows the same gate as ComboBoxTypedUrgentniChanged, here for urg_info: ticking it
        /// stores the combo's Value and selects the combo, and unticking it clears urg_info.
        /// </summary>
        void ComboBoxTypedUrg_infoChanged(object o = null, EventArgs e = null)
        {
            labelUrg_infoError.Visible =
                comboBoxTypedUrg_info.Visible =
                    checkBox_comboBoxTypedUrg_info.Checked;

            if (checkBox_comboBoxTypedUrg_info.Checked)
            {
                Model.urg_info = comboBoxTypedUrg_info.Value;
                comboBoxTypedUrg_info.Select();
            }
            else Model.urg_info = null;
        }

        private void comboBoxTypedDuvernost_ValueChanged(object o, EventArgs e) => ComboBoxTypedDuvernostChanged();

        private void comboBoxTypedDuvernost_TextChanged(object o, EventArgs e) => ComboBoxTypedDuvernostChanged();

        /// <summary>
        /// The same checkbox-gated write, applied to duvernost.
        /// </summary>
        void ComboBoxTypedDuvernostChanged(object o = null, EventArgs e = null)
        {
            labelDuvernostError.Visible =
                comboBoxTypedDuvernost.Visible =
                    checkBox_comboBoxTypedDuvernost.Checked;

            if (checkBox_comboBoxTypedDuvernost.Checked)
            {
                Model.duvernost = comboBoxTypedDuvernost.Value;
                comboBoxTypedDuvernost.Select();
            }
            else Model.duvernost = null;
        }

        private void comboBoxTypedDuverne_ValueChanged(object o, EventArgs e) => ComboBoxTypedDuverneChanged();

        private void comboBoxTypedDuverne_TextChanged(object o, EventArgs e) => ComboBoxTypedDuverneChanged();

        /// <summary>
        /// The same checkbox-gated write, applied to duverne.
        /// </summary>
        void ComboBoxTypedDuverneChanged(object o = null, EventArgs e = null)
        {
            labelDuverneError.Visible =
                comboBoxTypedDuverne.Visible =
                    checkBox_comboBoxTypedDuverne.Checked;

            if (checkBox_comboBoxTypedDuverne.Checked)
            {
                Model.duverne = comboBoxTypedDuverne.Value;
                comboBoxTypedDuverne.Select();
            }
            else Model.duverne = null;
        }

        /// <summary>
        /// The count is appended only for a non-empty list. For example, three items give
        /// "sdilejici (3)" and zero items give just "sdilejici". Any() and Count() each enumerate
        /// the sequence, so it is walked twice.
        /// </summary>
        void Model_sdilejici_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx.Text = "sdilejici" + (Model.sdilejici.Any() ? " (" + Model.sdilejici.Count() + ")" : "");

        /// <summary>
        /// Builds the dg_poz caption on linkLabelEx2 with the same rule: the bare name when the
        /// list is empty, otherwise the name with the item count in parentheses.
        /// </summary>
        void Model_dg_poz_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx2.Text = "dg_poz" + (Model.dg_poz.Any() ? " (" + Model.dg_poz.Count() + ")" : "");

        /// <summary>
        /// Builds the dg_vys caption on linkLabelEx3 with the same count-suffix rule.
        /// </summary>
        void Model_dg_vys_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx3.Text = "dg_vys" + (Model.dg_vys.Any() ? " (" + Model.dg_vys.Count() + ")" : "");

        /// <summary>
        /// Builds the auzku caption on linkLabelEx4 with the same count-suffix rule.
        /// </summary>
        void Model_auzku_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx4.Text = "auzku" + (Model.auzku.Any() ? " (" + Model.auzku.Count() + ")" : "");

        /// <summary>
        /// Dispatch uses exact property-name strings, so a property rename on Model that is not
        /// mirrored here silently stops updating the UI. Names that match no branch are ignored.
        /// </summary>
        void Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "iid")
            {
                // The checkbox reflects whether the value is null, and BindExact runs only for a
                // non-null value. After iid becomes null, the link label keeps its previous
                // binding while its checkbox shows unticked.
                checkBox_linkLabelExIid.Checked = Model.iid != null;
                if (Model.iid != null) linkLabelExIid.BindExact(Model.iid);
            }
            else if (e.PropertyName == "nazev")
            {
                textBoxNazev.Text = Model.nazev;
                // Required text fields get no checkbox. Their text is refreshed and then
                // revalidated, and the result is shown through the field's error label.
                SetValidationResult(Model.ValidateNazev, labelNazevError);
            }
            else if (e.PropertyName == "jazyk_dok")
            {
                checkBox_linkLabelExJazyk_dok.Checked = Model.jazyk_dok != null;
                if (Model.jazyk_dok != null) linkLabelExJazyk_dok.BindExact(Model.jazyk_dok);
            }
            else if (e.PropertyName == "dat_real_od")
            {
                // Date pickers follow the same pattern: tick when non-null and rebind the picker
                // to the new value, with a null value leaving the picker's old binding in place.
                checkBox_dateTimePickerWithPrecisionDat_real_od.Checked = Model.dat_real_od != null;
                if (Model.dat_real_od != null) dateTimePickerWithPrecisionDat_real_od.BindExact(Model.dat_real_od);
            }
            else if (e.PropertyName == "dat_real_do")
            {
                checkBox_dateTimePickerWithPrecisionDat_real_do.Checked = Model.dat_real_do != null;
                if (Model.dat_real_do != null) dateTimePickerWithPrecisionDat_real_do.BindExact(Model.dat_real_do);
            }
            else if (e.PropertyName == "dat_poz")
            {
                checkBox_dateTimePickerWithPrecisionDat_poz.Checked = Model.dat_poz != null;
                if (Model.dat_poz != null) dateTimePickerWithPrecisionDat_poz.BindExact(Model.dat_poz);
            }
            else if (e.PropertyName == "z_pracoviste")
            {
                checkBox_linkLabelExZ_pracoviste.Checked = Model.z_pracoviste != null;
                if (Model.z_pracoviste != null) linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
            }
            else if (e.PropertyName == "z_pracovnik")
            {
                checkBox_linkLabelExZ_pracovnik.Checked = Model.z_pracovnik != null;
                if (Model.z_pracovnik != null) linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
            }
            else if (e.PropertyName == "p_pracovnik")
            {
                checkBox_linkLabelExP_pracovnik.Checked = Model.p_pracovnik != null;
                if (Model.p_pracovnik != null) linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
            }
            else if (e.PropertyName == "zpo")
            {
                checkBox_linkLabelExZpo.Checked = Model.zpo != null;
                if (Model.zpo != null) linkLabelExZpo.BindExact(Model.zpo);
            }
            else if (e.PropertyName == "pv_ku")
            {
                checkBox_linkLabelExPv_ku.Checked = Model.pv_ku != null;
                if (Model.pv_ku != null) linkLabelExPv_ku.BindExact(Model.pv_ku);
            }
            else if (e.PropertyName == "studie")
            {
                checkBox_linkLabelExStudie.Checked = Model.studie != null;
                if (Model.studie != null) linkLabelExStudie.BindExact(Model.studie);
            }
            else if (e.PropertyName == "garant_dat")
            {
                checkBox_linkLabelExGarant_dat.Checked = Model.garant_dat != null;
                if (Model.garant_dat != null) linkLabelExGarant_dat.BindExact(Model.garant_dat);
            }
            else if (e.PropertyName == "lek_poz")
            {
                checkBox_linkLabelExLek_poz.Checked = Model.lek_poz != null;
                if (Model.lek_poz != null) linkLabelExLek_poz.BindExact(Model.lek_poz);
            }
            else if (e.PropertyName == "urg_poz")
            {
                checkBox_linkLabelExUrg_poz.Checked = Model.urg_poz != null;
                if (Model.urg_poz != null) linkLabelExUrg_poz.BindExact(Model.urg_poz);
            }
            else if (e.PropertyName == "leg_vyk")
            {
                checkBox_linkLabelExLeg_vyk.Checked = Model.leg_vyk != null;
                if (Model.leg_vyk != null) linkLabelExLeg_vyk.BindExact(Model.leg_vyk);
            }
            else if (e.PropertyName == "text_zaver")
            {
                checkBox_linkLabelExText_zaver.Checked = Model.text_zaver != null;
                if (Model.text_zaver != null) linkLabelExText_zaver.BindExact(Model.text_zaver);
            }
            else if (e.PropertyName == "text_pp")
            {
                checkBox_linkLabelExText_pp.Checked = Model.text_pp != null;
                if (Model.text_pp != null) linkLabelExText_pp.BindExact(Model.text_pp);
            }
            else if (e.PropertyName == "le_vys")
            {
                checkBox_linkLabelExLe_vys.Checked = Model.le_vys != null;
                if (Model.le_vys != null) linkLabelExLe_vys.BindExact(Model.le_vys);
            }
            else if (e.PropertyName == "kuzAny")
            {
                checkBox_linkLabelExKuzAny.Checked = Model.kuzAny != null;
                if (Model.kuzAny != null) linkLabelExKuzAny.BindExact(Model.kuzAny);
            }
            else if (e.PropertyName == "typku")
            {
                // Typed combos are assigned the Model value directly, and validation runs
                // afterwards so the error label reflects the new value.
                comboBoxTypedTypku.Value = Model.typku;
                SetValidationResult(Model.ValidateTypku, labelTypkuError);
            }
            else if (e.PropertyName == "typkuspeclok")
            {
                textBoxTypkuspeclok.Text = Model.typkuspeclok;
                SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
            }
            else if (e.PropertyName == "fazespec")
            {
                comboBoxTypedFazespec.Value = Model.fazespec;
                SetValidationResult(Model.ValidateFazespec, labelFazespecError);
            }
            else if (e.PropertyName == "idku")
            {
                textBoxIdku.Text = Model.idku;
                SetValidationResult(Model.ValidateIdku, labelIdkuError);
            }
            else if (e.PropertyName == "idsub")
            {
                textBoxIdsub.Text = Model.idsub;
                SetValidationResult(Model.ValidateIdsub, labelIdsubError);
            }
            else if (e.PropertyName == "idkulok")
            {
                // Only the text and the validation result are refreshed here.
                // checkBox_textBoxIdkulok is not changed, so a null idkulok clears the text but
                // leaves the gate as it was.
                textBoxIdkulok.Text = Model.idkulok;
                SetValidationResult(Model.ValidateIdkulok, labelIdkulokError);
            }
            else if (e.PropertyName == "urgentni")
            {
                // The optional combo fields likewise update only the Value and the error label,
                // without touching their gating checkboxes.
                comboBoxTypedUrgentni.Value = Model.urgentni;
                SetValidationResult(Model.ValidateUrgentni, labelUrgentniError);
            }
            else if (e.PropertyName == "urg_info")
            {
                comboBoxTypedUrg_info.Value = Model.urg_info;
                SetValidationResult(Model.ValidateUrg_info, labelUrg_infoError);
            }
            else if (e.PropertyName == "duvernost")
            {
                comboBoxTypedDuvernost.Value = Model.duvernost;
                SetValidationResult(Model.ValidateDuvernost, labelDuvernostError);
            }
            else if (e.PropertyName == "duverne")
            {
                comboBoxTypedDuverne.Value = Model.duverne;
                SetValidationResult(Model.ValidateDuverne, labelDuverneError);
            }
            else if (e.PropertyName == "_choice_0")
            {
                // The choice sub-control is treated like the link-label fields: it is ticked and
                // rebound when non-null, and only unticked when null.
                checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
                if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
            }
        }
    }
}
