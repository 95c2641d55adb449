/*
 * Keeps a Windows Forms editor and its Model in step, in both directions. The typ_obalu combo box
 * and its checkbox write into the model: the combo's events all go through
 * ComboBoxTypedTyp_obaluChanged, and the checkbox decides whether the optional value is stored or
 * set to null. In the other direction, Model_PropertyChanged copies a changed model property back
 * into its matching control and, for plain fields, reruns that field's validator so its error
 * label stays current. Sci_ListChanged keeps a link label's caption in line with the number of
 * items in Model.sci.
 */
namespace Dasta4
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

    public partial class UserControlKu_z_labType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Both the value-changed event and the text-changed event end in the same parameterless
        /// method. Picking a list item and typing free text therefore follow one path.
        /// </summary>
        private void ComboBoxTypedTyp_obalu_Changed(object o, EventArgs e) => ComboBoxTypedTyp_obaluChanged();

        /// <summary>
        /// This handler covers edits typed into the combo's text area, which may not raise the
        /// value-changed event that the handler above covers.
        /// </summary>
        private void ComboBoxTypedTyp_obalu_TextChanged(object o, EventArgs e) => ComboBoxTypedTyp_obaluChanged();

        private void CheckBox_comboBoxTypedTyp_obalu_CheckedChanged(object sender, EventArgs e)
        {
            // The assignment is chained, so the checkbox state goes to
            // comboBoxTypedTyp_obalu.Visible and from there to labelTyp_obaluError.Visible. The
            // editor and its error label always show or hide together.
            labelTyp_obaluError.Visible = comboBoxTypedTyp_obalu.Visible = checkBox_comboBoxTypedTyp_obalu.Checked;
            // A checked box means the optional element is present, and an unchecked box means it
            // is absent from the model.
            if (checkBox_comboBoxTypedTyp_obalu.Checked)
            {
                // The combo's current Value is copied into the model as soon as the box is ticked.
                // Without this, ticking the box and leaving the combo untouched would record
                // nothing. Select then moves focus to the combo so the user can edit straight
                // away.
                Model.typ_obalu = comboBoxTypedTyp_obalu.Value;
                comboBoxTypedTyp_obalu.Select();
            }
            else
            {
                // Null marks the element as absent. The combo keeps its own Value, so ticking the
                // box again puts that same value back through the branch above.
                Model.typ_obalu = null;
            }
        }

        private void Sci_ListChanged(object o, ListChangedEventArgs e)
        {
            // Example: with three items the caption becomes "sci (3)", and with none it is just
            // "sci". Any and Count each enumerate Model.sci once.
            linkLabelEx.Text = "sci" + (Model.sci.Any() ? " (" + Model.sci.Count() + ")" : "");
        }

        /// <summary>
        /// The handler chooses a branch by comparing the exact, case-sensitive property name, for
        /// example "Set_klic" with a capital S. A name that matches no branch does nothing. Each
        /// branch pushes the model value into one control, so any new model property needs its own
        /// branch here.
        /// </summary>
        private void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "dat_zt")
            {
                // For optional complex values the checkbox shows whether a value exists. BindExact
                // runs only when the value is non-null, so after a null the picker keeps its
                // previous binding while the checkbox is cleared.
                checkBox_dateTimePickerWithPrecisionDat_zt.Checked = Model.dat_zt != null;
                if (Model.dat_zt != null) dateTimePickerWithPrecisionDat_zt.BindExact(Model.dat_zt);
            }
            else if (e.PropertyName == "dat_pl")
            {
                // Same presence-and-bind pattern as dat_zt, applied to the dat_pl picker.
                checkBox_dateTimePickerWithPrecisionDat_pl.Checked = Model.dat_pl != null;
                if (Model.dat_pl != null) dateTimePickerWithPrecisionDat_pl.BindExact(Model.dat_pl);
            }
            else if (e.PropertyName == "dat_vv")
            {
                // Same pattern again, for the dat_vv picker.
                checkBox_dateTimePickerWithPrecisionDat_vv.Checked = Model.dat_vv != null;
                if (Model.dat_vv != null) dateTimePickerWithPrecisionDat_vv.BindExact(Model.dat_vv);
            }
            else if (e.PropertyName == "autor")
            {
                // The link-label branches (autor, odeslal, o_pracovnik, text, kuzlabAny) follow
                // the same rule: the checkbox shows presence, and the label is rebound only when a
                // value exists.
                checkBox_linkLabelExAutor.Checked = Model.autor != null;
                if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
            }
            else if (e.PropertyName == "odeslal")
            {
                checkBox_linkLabelExOdeslal.Checked = Model.odeslal != null;
                if (Model.odeslal != null) linkLabelExOdeslal.BindExact(Model.odeslal);
            }
            else if (e.PropertyName == "o_pracovnik")
            {
                checkBox_linkLabelExO_pracovnik.Checked = Model.o_pracovnik != null;
                if (Model.o_pracovnik != null) linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
            }
            else if (e.PropertyName == "nazev_lclp")
            {
                // The text box receives the model's string directly. SetValidationResult then gets
                // the model's validator as a delegate, together with the label that shows its
                // message. The validator runs after the control has been updated, so the label
                // reflects the new value.
                textBoxNazev_lclp.Text = Model.nazev_lclp;
                // The delegate is built from Model.ValidateNazev_lclp at the moment of the event,
                // so it always validates the current Model instance.
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateNazev_lclp), labelNazev_lclpError);
            }
            else if (e.PropertyName == "text")
            {
                checkBox_linkLabelExText.Checked = Model.text != null;
                if (Model.text != null) linkLabelExText.BindExact(Model.text);
            }
            else if (e.PropertyName == "kuzlabAny")
            {
                checkBox_linkLabelExKuzlabAny.Checked = Model.kuzlabAny != null;
                if (Model.kuzlabAny != null) linkLabelExKuzlabAny.BindExact(Model.kuzlabAny);
            }
            else if (e.PropertyName == "klic_nclp")
            {
                // The combo-box branches assign Value instead of Text. The typed combo shows the
                // model's value directly, and no string conversion happens here.
                comboBoxTypedKlic_nclp.Value = Model.klic_nclp;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateKlic_nclp), labelKlic_nclpError);
            }
            else if (e.PropertyName == "nclp_verze")
            {
                // Same combo-and-validate pattern as klic_nclp, for nclp_verze and its error
                // label.
                comboBoxTypedNclp_verze.Value = Model.nclp_verze;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateNclp_verze), labelNclp_verzeError);
            }
            else if (e.PropertyName == "syst_klic")
            {
                comboBoxTypedSyst_klic.Value = Model.syst_klic;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSyst_klic), labelSyst_klicError);
            }
            else if (e.PropertyName == "komp_klic")
            {
                comboBoxTypedKomp_klic.Value = Model.komp_klic;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateKomp_klic), labelKomp_klicError);
            }
            else if (e.PropertyName == "syst_sp_klic")
            {
                // Free-text fields such as syst_sp_klic follow the same two steps as nazev_lclp:
                // copy the text, then refresh that field's error label.
                textBoxSyst_sp_klic.Text = Model.syst_sp_klic;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSyst_sp_klic), labelSyst_sp_klicError);
            }
            else if (e.PropertyName == "syst_sp_text")
            {
                textBoxSyst_sp_text.Text = Model.syst_sp_text;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSyst_sp_text), labelSyst_sp_textError);
            }
            else if (e.PropertyName == "subsp_text")
            {
                textBoxSubsp_text.Text = Model.subsp_text;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSubsp_text), labelSubsp_textError);
            }
            else if (e.PropertyName == "ziskmat_klic")
            {
                comboBoxTypedZiskmat_klic.Value = Model.ziskmat_klic;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateZiskmat_klic), labelZiskmat_klicError);
            }
            else if (e.PropertyName == "ziskmat_text")
            {
                textBoxZiskmat_text.Text = Model.ziskmat_text;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateZiskmat_text), labelZiskmat_textError);
            }
            else if (e.PropertyName == "klic_nclp_o")
            {
                comboBoxTypedKlic_nclp_o.Value = Model.klic_nclp_o;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateKlic_nclp_o), labelKlic_nclp_oError);
            }
            else if (e.PropertyName == "typ_cispol")
            {
                comboBoxTypedTyp_cispol.Value = Model.typ_cispol;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateTyp_cispol), labelTyp_cispolError);
            }
            else if (e.PropertyName == "typpol_fh")
            {
                comboBoxTypedTyppol_fh.Value = Model.typpol_fh;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateTyppol_fh), labelTyppol_fhError);
            }
            else if (e.PropertyName == "nahrad_vys")
            {
                // Each branch names its own validator and its own error label. Pairing a property
                // with the wrong label would show its errors next to a different field.
                comboBoxTypedNahrad_vys.Value = Model.nahrad_vys;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateNahrad_vys), labelNahrad_vysError);
            }
            else if (e.PropertyName == "stav_vys")
            {
                comboBoxTypedStav_vys.Value = Model.stav_vys;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateStav_vys), labelStav_vysError);
            }
            else if (e.PropertyName == "urg_info")
            {
                comboBoxTypedUrg_info.Value = Model.urg_info;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateUrg_info), labelUrg_infoError);
            }
            else if (e.PropertyName == "urg_zprac")
            {
                comboBoxTypedUrg_zprac.Value = Model.urg_zprac;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateUrg_zprac), labelUrg_zpracError);
            }
            else if (e.PropertyName == "typ_sdel_vys")
            {
                comboBoxTypedTyp_sdel_vys.Value = Model.typ_sdel_vys;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateTyp_sdel_vys), labelTyp_sdel_vysError);
            }
            else if (e.PropertyName == "ind_vazb_fv")
            {
                comboBoxTypedInd_vazb_fv.Value = Model.ind_vazb_fv;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateInd_vazb_fv), labelInd_vazb_fvError);
            }
            else if (e.PropertyName == "ind_test_nf")
            {
                comboBoxTypedInd_test_nf.Value = Model.ind_test_nf;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateInd_test_nf), labelInd_test_nfError);
            }
            else if (e.PropertyName == "spec_proc")
            {
                comboBoxTypedSpec_proc.Value = Model.spec_proc;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSpec_proc), labelSpec_procError);
            }
            else if (e.PropertyName == "kolize")
            {
                comboBoxTypedKolize.Value = Model.kolize;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateKolize), labelKolizeError);
            }
            else if (e.PropertyName == "akreditace")
            {
                comboBoxTypedAkreditace.Value = Model.akreditace;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateAkreditace), labelAkreditaceError);
            }
            else if (e.PropertyName == "akreditace_t")
            {
                textBoxAkreditace_t.Text = Model.akreditace_t;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateAkreditace_t), labelAkreditace_tError);
            }
            else if (e.PropertyName == "id_jrc")
            {
                textBoxId_jrc.Text = Model.id_jrc;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateId_jrc), labelId_jrcError);
            }
            else if (e.PropertyName == "vyrobce_klic")
            {
                textBoxVyrobce_klic.Text = Model.vyrobce_klic;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateVyrobce_klic), labelVyrobce_klicError);
            }
            else if (e.PropertyName == "vyrobce_text")
            {
                textBoxVyrobce_text.Text = Model.vyrobce_text;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateVyrobce_text), labelVyrobce_textError);
            }
            else if (e.PropertyName == "Set_klic")
            {
                // The property names Set_klic and Set_text begin with a capital letter, and the
                // comparison must match them exactly.
                textBoxSet_klic.Text = Model.Set_klic;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSet_klic), labelSet_klicError);
            }
            else if (e.PropertyName == "Set_text")
            {
                textBoxSet_text.Text = Model.Set_text;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSet_text), labelSet_textError);
            }
            else if (e.PropertyName == "duverne")
            {
                textBoxDuverne.Text = Model.duverne;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateDuverne), labelDuverneError);
            }
            else if (e.PropertyName == "id_lis")
            {
                // id_lis and id_lo_is are separate properties, each with its own text box and
                // validator.
                textBoxId_lis.Text = Model.id_lis;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateId_lis), labelId_lisError);
            }
            else if (e.PropertyName == "id_lo_is")
            {
                textBoxId_lo_is.Text = Model.id_lo_is;
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateId_lo_is), labelId_lo_isError);
            }
            else if (e.PropertyName == "typ_obalu")
            {
                // This branch is the model-to-control counterpart of the typ_obalu handlers at the
                // top. Unlike the date and link branches, it sets only the combo value and the
                // validation label, and checkbox_comboBoxTypedTyp_obalu keeps whatever state it
                // had.
                comboBoxTypedTyp_obalu.Value = Model.typ_obalu;
                // Running ValidateTyp_obalu here updates labelTyp_obaluError. Its visibility,
                // however, depends on the checkbox handler above.
                SetValidationResult(new Action<ValidationContext, string>(Model.ValidateTyp_obalu), labelTyp_obaluError);
            }
        }
    }
}
