/*
 * Connects the controls of a treatment-report form to the bound Model and builds a one-line
 * summary of those controls. Each optional field has a checkbox. Its handler shows or enables the
 * editor and its error label, then either copies the editor's current value into the matching
 * Model field or sets that field to null, so an unchecked box means the value is absent. Text and
 * value change events are passed on to per-field methods such as TextBoxZeme_kodChanged. Link
 * labels open modal dialogs that host a nested control bound to a sub-object of Model and share
 * this control's Profile and Ctx. The two grid links move a grid field into a dialog that has add,
 * edit and delete buttons.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud;
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using obvaRel.Controls;
using obvaRel.Xsd.AtomicTypes;
namespace Dasta4
{
    public partial class UserControlHlaseniLecbyType : UserControlBaseWithCtx<Ctx>
    {
    
        /// <summary>
        /// Builds a single summary line from the control fields. Each field becomes text, empty
        /// results are dropped, and the rest are joined with ", ". The order of the array below
        /// sets the order of the parts in the output.
        /// </summary>
        public override string ToString()
        {
            // string.Concat(object) returns an empty string for a null argument and the object's
            // ToString otherwise, so a field that is still null adds nothing rather than throwing.
            // For example, if only textBoxIco and textBoxPcz gave non-empty text, the result would
            // be those two texts joined by ", ".
            var between = new string[]
            {
                string.Concat(this.components),
                string.Concat(this.checkBox_linkLabelExHodn_zdra_zivo_soc_fung),
                string.Concat(this.linkLabelExHodn_zdra_zivo_soc_fung),
                string.Concat(this.labelHodn_zdra_zivo_soc_fungError),
                string.Concat(this.checkBox_linkLabelExUkonceni_lecby),
                string.Concat(this.linkLabelExUkonceni_lecby),
                string.Concat(this.labelUkonceni_lecbyError),
                string.Concat(this.linkLabelEx),
                string.Concat(this.dataGridViewTextBoxColumnDroga_kod),
                string.Concat(this.dataGridViewTextBoxColumnZakladni_droga),
                string.Concat(this.dataGridViewTextBoxColumnZpusob_aplikace_kod),
                string.Concat(this.dataGridViewTextBoxColumnCetnost_uzivani_kod),
                string.Concat(this.dataGridViewTextBoxColumnKolik_denne_tydne),
                string.Concat(this.dataGridViewTextBoxColumnVek_prvniho_uziti),
                string.Concat(this.dataGridViewTextBoxColumnVek_pravidelneho_uzivani),
                string.Concat(this.dataGridViewTextBoxColumnDoba_pravidelneho_uzivani),
                string.Concat(this.dataGridViewTextBoxColumnPoznamka),
                string.Concat(this.dataGridViewTextBoxColumnJine_drogy_leky_vypsat),
                string.Concat(this.dataGridViewTextBoxColumnSmazano),
                string.Concat(this.dataGridViewExUzivani),
                string.Concat(this.linkLabelEx2),
                string.Concat(this.dataGridViewTextBoxColumnVysetreni_kod),
                string.Concat(this.dataGridViewTextBoxColumnVysledek_kod),
                string.Concat(this.dataGridViewTextBoxColumnRok),
                string.Concat(this.dataGridViewTextBoxColumnMesic),
                string.Concat(this.dataGridViewTextBoxColumnDen),
                string.Concat(this.dataGridViewTextBoxColumnPoznamka2),
                string.Concat(this.dataGridViewTextBoxColumnSmazano2),
                string.Concat(this.dataGridViewExVyse_na_hiv_viro_hepa),
                string.Concat(this.label_textBoxIco),
                string.Concat(this.textBoxIco),
                string.Concat(this.labelIcoError),
                string.Concat(this.label_textBoxPcz),
                string.Concat(this.textBoxPcz),
                string.Concat(this.labelPczError),
                string.Concat(this.label_textBoxInicialy),
                string.Concat(this.textBoxInicialy),
                string.Concat(this.labelInicialyError),
                string.Concat(this.label_textBoxPohlavi_kod),
                string.Concat(this.textBoxPohlavi_kod),
                string.Concat(this.labelPohlavi_kodError),
                string.Concat(this.checkBox_nullableDatePickerDatum_narozeni),
                string.Concat(this.nullableDatePickerDatum_narozeni),
                string.Concat(this.labelDatum_narozeniError),
                string.Concat(this.label_textBoxMisto_narozeni_obec_kod),
                string.Concat(this.textBoxMisto_narozeni_obec_kod),
                string.Concat(this.labelMisto_narozeni_obec_kodError),
                string.Concat(this.checkBox_textBoxTrvale_bydliste_obec_kod),
                string.Concat(this.textBoxTrvale_bydliste_obec_kod),
                string.Concat(this.labelTrvale_bydliste_obec_kodError),
                string.Concat(this.checkBox_textBoxNarodnost_kod),
                string.Concat(this.textBoxNarodnost_kod),
                string.Concat(this.labelNarodnost_kodError),
                string.Concat(this.checkBox_textBoxZeme_kod),
                string.Concat(this.textBoxZeme_kod),
                string.Concat(this.labelZeme_kodError),
                string.Concat(this.checkBox_nullableDatePickerDatum_hlaseni),
                string.Concat(this.nullableDatePickerDatum_hlaseni),
                string.Concat(this.labelDatum_hlaseniError),
                string.Concat(this.checkBox_nullableDatePickerDatum_posl_over_lecby),
                string.Concat(this.nullableDatePickerDatum_posl_over_lecby),
                string.Concat(this.labelDatum_posl_over_lecbyError),
                string.Concat(this.checkBox_textBoxPredch_lecba_kod),
                string.Concat(this.textBoxPredch_lecba_kod),
                string.Concat(this.labelPredch_lecba_kodError),
                string.Concat(this.checkBox_textBoxDoporuceni_kod),
                string.Concat(this.textBoxDoporuceni_kod),
                string.Concat(this.labelDoporuceni_kodError),
                string.Concat(this.checkBox_textBoxCharakter_bydl_kde_kod),
                string.Concat(this.textBoxCharakter_bydl_kde_kod),
                string.Concat(this.labelCharakter_bydl_kde_kodError),
                string.Concat(this.checkBox_textBoxCharak_bydl_s_kym_kod),
                string.Concat(this.textBoxCharak_bydl_s_kym_kod),
                string.Concat(this.labelCharak_bydl_s_kym_kodError),
                string.Concat(this.checkBox_textBoxDeti_ma_kod),
                string.Concat(this.textBoxDeti_ma_kod),
                string.Concat(this.labelDeti_ma_kodError),
                string.Concat(this.checkBox_textBoxDeti_ziji_kod),
                string.Concat(this.textBoxDeti_ziji_kod),
                string.Concat(this.labelDeti_ziji_kodError),
                string.Concat(this.checkBox_textBoxZije_s_osob_uziv_drogy_kod),
                string.Concat(this.textBoxZije_s_osob_uziv_drogy_kod),
                string.Concat(this.labelZije_s_osob_uziv_drogy_kodError),
                string.Concat(this.checkBox_textBoxStatut_zamestnani_kod),
                string.Concat(this.textBoxStatut_zamestnani_kod),
                string.Concat(this.labelStatut_zamestnani_kodError),
                string.Concat(this.checkBox_textBoxVzdelani_kod),
                string.Concat(this.textBoxVzdelani_kod),
                string.Concat(this.labelVzdelani_kodError),
                string.Concat(this.checkBox_textBoxPolydruguse),
                string.Concat(this.textBoxPolydruguse),
                string.Concat(this.labelPolydruguseError),
                string.Concat(this.checkBox_textBoxInjekcni_aplikace_kod),
                string.Concat(this.textBoxInjekcni_aplikace_kod),
                string.Concat(this.labelInjekcni_aplikace_kodError),
                string.Concat(this.checkBox_textBoxSpolecne_strikacky_kod),
                string.Concat(this.textBoxSpolecne_strikacky_kod),
                string.Concat(this.labelSpolecne_strikacky_kodError),
                string.Concat(this.checkBox_nullableBigIntegerTextBoxVek_prvn_uziti_injekcni),
                string.Concat(this.nullableBigIntegerTextBoxVek_prvn_uziti_injekcni),
                string.Concat(this.labelVek_prvn_uziti_injekcniError),
                string.Concat(this.checkBox_textBoxRealiz_subst_lecba_kod),
                string.Concat(this.textBoxRealiz_subst_lecba_kod),
                string.Concat(this.labelRealiz_subst_lecba_kodError),
                string.Concat(this.checkBox_nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe),
                string.Concat(this.nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe),
                string.Concat(this.labelVek_pri_prv_subs_lecbeError),
                string.Concat(this.checkBox_textBoxTest_hiv_kod),
                string.Concat(this.textBoxTest_hiv_kod),
                string.Concat(this.labelTest_hiv_kodError),
                string.Concat(this.checkBox_textBoxTest_vha_kod),
                string.Concat(this.textBoxTest_vha_kod),
                string.Concat(this.labelTest_vha_kodError),
                string.Concat(this.checkBox_textBoxTest_vhb_kod),
                string.Concat(this.textBoxTest_vhb_kod),
                string.Concat(this.labelTest_vhb_kodError),
                string.Concat(this.checkBox_textBoxTest_vhc_kod),
                string.Concat(this.textBoxTest_vhc_kod),
                string.Concat(this.labelTest_vhc_kodError),
                string.Concat(this.checkBox_textBoxPoskytnuta_intervence_kod),
                string.Concat(this.textBoxPoskytnuta_intervence_kod),
                string.Concat(this.labelPoskytnuta_intervence_kodError),
                string.Concat(this.checkBox_textBoxPoznamka),
                string.Concat(this.textBoxPoznamka),
                string.Concat(this.labelPoznamkaError),
                string.Concat(this.checkBox_textBoxRodinny_stav_kod),
                string.Concat(this.textBoxRodinny_stav_kod),
                string.Concat(this.labelRodinny_stav_kodError),
                string.Concat(this.checkBox_textBoxKod_klienta_v_zarizeni),
                string.Concat(this.textBoxKod_klienta_v_zarizeni),
                string.Concat(this.labelKod_klienta_v_zarizeniError),
                string.Concat(this.checkBox_linkLabelExSmazano),
                string.Concat(this.linkLabelExSmazano),
                string.Concat(this.labelSmazanoError)
            };
    
            // Dropping empty entries keeps null fields and blank controls from leaving repeated
            // bare separators in the output. LinqUtil.Join receives only the remaining strings and
            // the separator.
            return LinqUtil.Join(between.Where(o => o != ""), ", ");
        }
    
        /// <summary>
        /// Date fields follow the checkbox pattern, but they toggle the picker's Visible property
        /// instead of Enabled, so an unset date has no picker on screen. Checking the box copies
        /// the picker's current Value into Model.datum_narozeni and focuses the picker. Unchecking
        /// stores null whatever the picker shows.
        /// </summary>
        private void checkBox_nullableDatePickerDatum_narozeni_CheckedChanged(object o, EventArgs e)
        {
            // The chained assignment shows the picker and its error label exactly while the box is
            // checked. It must run before Select below, because WinForms moves focus only to a
            // control that can be selected, which needs it to be visible and enabled.
            this.labelDatum_narozeniError.Visible = this.nullableDatePickerDatum_narozeni.Visible = this.checkBox_nullableDatePickerDatum_narozeni.Checked;
            if (this.checkBox_nullableDatePickerDatum_narozeni.Checked)
            {
                // The copy happens at check time, so a date picked before the box was checked is
                // what Model receives.
                this.Model.datum_narozeni = this.nullableDatePickerDatum_narozeni.Value;
                this.nullableDatePickerDatum_narozeni.Select();
            }
            else this.Model.datum_narozeni = default(obvaRel.Xsd.AtomicTypes.Date?);
        }
        
        /// <summary>
        /// Only forwards the event. Any reaction to a new birth date lives in
        /// NullableDatePickerDatum_narozeniChanged, so changes there affect this path too.
        /// </summary>
        private void nullableDatePickerDatum_narozeni_ValueChanged(object o, EventArgs e)
        {
            this.NullableDatePickerDatum_narozeniChanged();
        }
        
        /// <summary>
        /// Text-box fields toggle Enabled instead of Visible, so the box stays on screen, greyed
        /// out, while unchecked. Checking copies the current Text, even an empty string, into
        /// Model.trvale_bydliste_obec_kod. Unchecking stores null, and that null is how an absent
        /// code differs from an empty one.
        /// </summary>
        private void checkBox_textBoxTrvale_bydliste_obec_kod_CheckedChanged(object o, EventArgs e)
        {
            // Enabled must be set before Select so the focus move can succeed.
            this.labelTrvale_bydliste_obec_kodError.Visible = this.textBoxTrvale_bydliste_obec_kod.Enabled = this.checkBox_textBoxTrvale_bydliste_obec_kod.Checked;
            if (this.checkBox_textBoxTrvale_bydliste_obec_kod.Checked)
            {
                // Text written while the box was unchecked is not lost: it is taken over into
                // Model the moment the box is checked.
                this.Model.trvale_bydliste_obec_kod = this.textBoxTrvale_bydliste_obec_kod.Text;
                this.textBoxTrvale_bydliste_obec_kod.Select();
            }
            else this.Model.trvale_bydliste_obec_kod = null;
        }
        
        /// <summary>
        /// TextChanged and KeyUp both call TextBoxTrvale_bydliste_obec_kodChanged, so one typed
        /// character usually runs it twice, and it must give the same result when repeated.
        /// </summary>
        private void textBoxTrvale_bydliste_obec_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxTrvale_bydliste_obec_kodChanged();
        }
        
        /// <summary>
        /// KeyUp also fires for keys that change no text, such as arrows or Shift, so the shared
        /// method runs even when Text has not changed.
        /// </summary>
        private void textBoxTrvale_bydliste_obec_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxTrvale_bydliste_obec_kodChanged();
        }
        
        /// <summary>
        /// Same pattern for the nationality code: the box enables the editor and the error label,
        /// and Model.narodnost_kod is the text or null.
        /// </summary>
        private void checkBox_textBoxNarodnost_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelNarodnost_kodError.Visible = this.textBoxNarodnost_kod.Enabled = this.checkBox_textBoxNarodnost_kod.Checked;
            if (this.checkBox_textBoxNarodnost_kod.Checked)
            {
                this.Model.narodnost_kod = this.textBoxNarodnost_kod.Text;
                this.textBoxNarodnost_kod.Select();
            }
            else this.Model.narodnost_kod = null;
        }
        
        /// <summary>
        /// Text edits and key releases both end in TextBoxNarodnost_kodChanged.
        /// </summary>
        private void textBoxNarodnost_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxNarodnost_kodChanged();
        }
        
        private void textBoxNarodnost_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxNarodnost_kodChanged();
        }
        
        /// <summary>
        /// Same pattern for the country code: checked copies Text into Model.zeme_kod, unchecked
        /// clears it to null.
        /// </summary>
        private void checkBox_textBoxZeme_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelZeme_kodError.Visible = this.textBoxZeme_kod.Enabled = this.checkBox_textBoxZeme_kod.Checked;
            if (this.checkBox_textBoxZeme_kod.Checked)
            {
                this.Model.zeme_kod = this.textBoxZeme_kod.Text;
                this.textBoxZeme_kod.Select();
            }
            else this.Model.zeme_kod = null;
        }
        
        /// <summary>
        /// Both this handler and the KeyUp handler below lead to TextBoxZeme_kodChanged.
        /// </summary>
        private void textBoxZeme_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxZeme_kodChanged();
        }
        
        private void textBoxZeme_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxZeme_kodChanged();
        }
        
        /// <summary>
        /// Forwards picker changes for the report date to NullableDatePickerDatum_hlaseniChanged.
        /// </summary>
        private void nullableDatePickerDatum_hlaseni_ValueChanged(object o, EventArgs e)
        {
            this.NullableDatePickerDatum_hlaseniChanged();
        }
        
        /// <summary>
        /// Report date: showing the picker and copying its Value go together. Unchecking hides the
        /// picker and its error label and stores null in Model.datum_hlaseni.
        /// </summary>
        private void checkBox_nullableDatePickerDatum_hlaseni_CheckedChanged(object o, EventArgs e)
        {
            this.labelDatum_hlaseniError.Visible = this.nullableDatePickerDatum_hlaseni.Visible = this.checkBox_nullableDatePickerDatum_hlaseni.Checked;
            if (this.checkBox_nullableDatePickerDatum_hlaseni.Checked)
            {
                // Select runs after the picker is made visible, so the focus lands on it.
                this.Model.datum_hlaseni = this.nullableDatePickerDatum_hlaseni.Value;
                this.nullableDatePickerDatum_hlaseni.Select();
            }
            else this.Model.datum_hlaseni = default(obvaRel.Xsd.AtomicTypes.Date?);
        }
        
        /// <summary>
        /// Same visibility-based pattern for Model.datum_posl_over_lecby. The picker keeps its
        /// value while hidden, and that value is copied back in if the box is checked again.
        /// </summary>
        private void checkBox_nullableDatePickerDatum_posl_over_lecby_CheckedChanged(object o, EventArgs e)
        {
            this.labelDatum_posl_over_lecbyError.Visible = this.nullableDatePickerDatum_posl_over_lecby.Visible = this.checkBox_nullableDatePickerDatum_posl_over_lecby.Checked;
            if (this.checkBox_nullableDatePickerDatum_posl_over_lecby.Checked)
            {
                this.Model.datum_posl_over_lecby = this.nullableDatePickerDatum_posl_over_lecby.Value;
                this.nullableDatePickerDatum_posl_over_lecby.Select();
            }
            else this.Model.datum_posl_over_lecby = default(obvaRel.Xsd.AtomicTypes.Date?);
        }
        
        /// <summary>
        /// Forwards to NullableDatePickerDatum_posl_over_lecbyChanged, the shared reaction to this
        /// date.
        /// </summary>
        private void nullableDatePickerDatum_posl_over_lecby_ValueChanged(object o, EventArgs e)
        {
            this.NullableDatePickerDatum_posl_over_lecbyChanged();
        }
        
        /// <summary>
        /// Enabled pattern for Model.predch_lecba_kod: the value is the text while checked and null
        /// while unchecked.
        /// </summary>
        private void checkBox_textBoxPredch_lecba_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelPredch_lecba_kodError.Visible = this.textBoxPredch_lecba_kod.Enabled = this.checkBox_textBoxPredch_lecba_kod.Checked;
            if (this.checkBox_textBoxPredch_lecba_kod.Checked)
            {
                this.Model.predch_lecba_kod = this.textBoxPredch_lecba_kod.Text;
                this.textBoxPredch_lecba_kod.Select();
            }
            else this.Model.predch_lecba_kod = null;
        }
        
        /// <summary>
        /// This handler and the KeyUp handler both call TextBoxPredch_lecba_kodChanged, so that
        /// method must tolerate being called twice for one keystroke.
        /// </summary>
        private void textBoxPredch_lecba_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxPredch_lecba_kodChanged();
        }
        
        private void textBoxPredch_lecba_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxPredch_lecba_kodChanged();
        }
        
        /// <summary>
        /// Enabled pattern for Model.doporuceni_kod.
        /// </summary>
        private void checkBox_textBoxDoporuceni_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelDoporuceni_kodError.Visible = this.textBoxDoporuceni_kod.Enabled = this.checkBox_textBoxDoporuceni_kod.Checked;
            if (this.checkBox_textBoxDoporuceni_kod.Checked)
            {
                this.Model.doporuceni_kod = this.textBoxDoporuceni_kod.Text;
                this.textBoxDoporuceni_kod.Select();
            }
            else this.Model.doporuceni_kod = null;
        }
        
        /// <summary>
        /// Passes text changes on to TextBoxDoporuceni_kodChanged.
        /// </summary>
        private void textBoxDoporuceni_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxDoporuceni_kodChanged();
        }
        
        private void textBoxDoporuceni_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxDoporuceni_kodChanged();
        }
        
        /// <summary>
        /// Enabled pattern for Model.charakter_bydl_kde_kod.
        /// </summary>
        private void checkBox_textBoxCharakter_bydl_kde_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelCharakter_bydl_kde_kodError.Visible = this.textBoxCharakter_bydl_kde_kod.Enabled = this.checkBox_textBoxCharakter_bydl_kde_kod.Checked;
            if (this.checkBox_textBoxCharakter_bydl_kde_kod.Checked)
            {
                this.Model.charakter_bydl_kde_kod = this.textBoxCharakter_bydl_kde_kod.Text;
                this.textBoxCharakter_bydl_kde_kod.Select();
            }
            else this.Model.charakter_bydl_kde_kod = null;
        }
        
        /// <summary>
        /// Passes text changes on to TextBoxCharakter_bydl_kde_kodChanged.
        /// </summary>
        private void textBoxCharakter_bydl_kde_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxCharakter_bydl_kde_kodChanged();
        }
        
        private void textBoxCharakter_bydl_kde_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxCharakter_bydl_kde_kodChanged();
        }
        
        /// <summary>
        /// Enabled pattern for Model.charak_bydl_s_kym_kod.
        /// </summary>
        private void checkBox_textBoxCharak_bydl_s_kym_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelCharak_bydl_s_kym_kodError.Visible = this.textBoxCharak_bydl_s_kym_kod.Enabled = this.checkBox_textBoxCharak_bydl_s_kym_kod.Checked;
            if (this.checkBox_textBoxCharak_bydl_s_kym_kod.Checked)
            {
                this.Model.charak_bydl_s_kym_kod = this.textBoxCharak_bydl_s_kym_kod.Text;
                this.textBoxCharak_bydl_s_kym_kod.Select();
            }
            else this.Model.charak_bydl_s_kym_kod = null;
        }
        
        /// <summary>
        /// Passes text changes on to TextBoxCharak_bydl_s_kym_kodChanged.
        /// </summary>
        private void textBoxCharak_bydl_s_kym_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxCharak_bydl_s_kym_kodChanged();
        }
        
        private void textBoxCharak_bydl_s_kym_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxCharak_bydl_s_kym_kodChanged();
        }
        
        /// <summary>
        /// Enabled pattern for Model.deti_ma_kod.
        /// </summary>
        private void checkBox_textBoxDeti_ma_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelDeti_ma_kodError.Visible = this.textBoxDeti_ma_kod.Enabled = this.checkBox_textBoxDeti_ma_kod.Checked;
            if (this.checkBox_textBoxDeti_ma_kod.Checked)
            {
                this.Model.deti_ma_kod = this.textBoxDeti_ma_kod.Text;
                this.textBoxDeti_ma_kod.Select();
            }
            else this.Model.deti_ma_kod = null;
        }
        
        /// <summary>
        /// Passes text changes on to TextBoxDeti_ma_kodChanged.
        /// </summary>
        private void textBoxDeti_ma_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxDeti_ma_kodChanged();
        }
        
        private void textBoxDeti_ma_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxDeti_ma_kodChanged();
        }
        
        /// <summary>
        /// Passes text changes on to TextBoxDeti_ziji_kodChanged. The KeyUp handler below calls the
        /// same method.
        /// </summary>
        private void textBoxDeti_ziji_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxDeti_ziji_kodChanged();
        }
        
        private void textBoxDeti_ziji_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxDeti_ziji_kodChanged();
        }
        
        /// <summary>
        /// Opens the nested editor only when a sub-object exists. While the matching checkbox is
        /// unchecked, Model.hodn_zdra_zivo_soc_fung is null and a click does nothing.
        /// </summary>
        private void linkLabelExHodn_zdra_zivo_soc_fung_Click(object o, EventArgs e)
        {
            if (this.Model.hodn_zdra_zivo_soc_fung == null) return;
            // The nested control receives this control's Profile and Ctx, so both controls work
            // with the same values.
            UserControlHodnoceniZdraviZivotaSocFungovaniType uc = new UserControlHodnoceniZdraviZivotaSocFungovaniType{Profile = this.Profile, Ctx = this.Ctx};
            // BindExact is given the object that Model itself holds, not a new instance.
            uc.BindExact(this.Model.hodn_zdra_zivo_soc_fung);
            FormDialog fd = new FormDialog(uc){Text = "hodn_zdra_zivo_soc_fung"};

            // The dialog result is not checked, so closing with OK or Cancel runs the same code
            // here.
            fd.ShowDialog();
        }
        
        /// <summary>
        /// Checking shows the link and makes sure Model holds a sub-object. Unchecking removes the
        /// sub-object from Model and hides the link.
        /// </summary>
        private void checkBox_linkLabelExHodn_zdra_zivo_soc_fung_CheckedChanged(object o, EventArgs e)
        {
            if (this.checkBox_linkLabelExHodn_zdra_zivo_soc_fung.Checked)
            {
                this.linkLabelExHodn_zdra_zivo_soc_fung.Visible = true;
                // A sub-object already in Model is kept. If there is none, the object the link
                // label still holds is reused, so checking the box again can bring back earlier
                // input, and only if that is null is an empty one created. The cast throws
                // InvalidCastException if the label holds an object of another type.
                if (this.Model.hodn_zdra_zivo_soc_fung == null)
                    this.Model.hodn_zdra_zivo_soc_fung = (hodnoceniZdraviZivotaSocFungovaniType)this.linkLabelExHodn_zdra_zivo_soc_fung.Model ?? new hodnoceniZdraviZivotaSocFungovaniType();

                // Binding after the null check keeps the link pointing at the object now in Model,
                // whichever of the three sources it came from.
                this.linkLabelExHodn_zdra_zivo_soc_fung.BindExact(this.Model.hodn_zdra_zivo_soc_fung);
            }
            else
            {
                // Only Model loses its reference here. The link label is hidden, but this handler
                // does not reset the label's own Model.
                this.Model.hodn_zdra_zivo_soc_fung = null;
                this.linkLabelExHodn_zdra_zivo_soc_fung.Visible = false;
            }
        }
        
        /// <summary>
        /// Same flow for Model.ukonceni_lecby: no sub-object means no dialog.
        /// </summary>
        private void linkLabelExUkonceni_lecby_Click(object o, EventArgs e)
        {
            if (this.Model.ukonceni_lecby == null) return;
            // Shares Profile and Ctx with the nested UserControlUkonceniLecbyType.
            UserControlUkonceniLecbyType uc = new UserControlUkonceniLecbyType{Profile = this.Profile, Ctx = this.Ctx};
            uc.BindExact(this.Model.ukonceni_lecby);
            FormDialog fd = new FormDialog(uc){Text = "ukonceni_lecby"};

            // The outcome of the dialog is ignored here.
            fd.ShowDialog();
        }
        
        /// <summary>
        /// Check and uncheck pair for the ukonceni_lecby link, built like the one above.
        /// </summary>
        private void checkBox_linkLabelExUkonceni_lecby_CheckedChanged(object o, EventArgs e)
        {
            if (this.checkBox_linkLabelExUkonceni_lecby.Checked)
            {
                this.linkLabelExUkonceni_lecby.Visible = true;
                // Precedence is the object already in Model, then the object the link label holds,
                // then a new ukonceniLecbyType. A wrong type in the label makes the cast throw.
                if (this.Model.ukonceni_lecby == null)
                    this.Model.ukonceni_lecby = (ukonceniLecbyType)this.linkLabelExUkonceni_lecby.Model ?? new ukonceniLecbyType();

                this.linkLabelExUkonceni_lecby.BindExact(this.Model.ukonceni_lecby);
            }
            else
            {
                // Clearing Model while keeping the label's object is what lets a later check
                // restore it.
                this.Model.ukonceni_lecby = null;
                this.linkLabelExUkonceni_lecby.Visible = false;
            }
        }
        
        /// <summary>
        /// Ico, Pcz, Inicialy, Pohlavi_kod and Misto_narozeni_obec_kod sit beside plain labels
        /// rather than checkboxes. Their handlers only pass changes on, and nothing in this code
        /// enables or disables them.
        /// </summary>
        private void textBoxIco_TextChanged(object o, EventArgs e)
        {
            this.TextBoxIcoChanged();
        }
        
        /// <summary>
        /// KeyUp repeats the call made by TextChanged, so TextBoxIcoChanged must be safe to run
        /// again with the same text.
        /// </summary>
        private void textBoxIco_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxIcoChanged();
        }
        
        /// <summary>
        /// Passes changes on to TextBoxPczChanged.
        /// </summary>
        private void textBoxPcz_TextChanged(object o, EventArgs e)
        {
            this.TextBoxPczChanged();
        }
        
        private void textBoxPcz_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxPczChanged();
        }
        
        /// <summary>
        /// Passes changes on to TextBoxInicialyChanged.
        /// </summary>
        private void textBoxInicialy_TextChanged(object o, EventArgs e)
        {
            this.TextBoxInicialyChanged();
        }
        
        private void textBoxInicialy_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxInicialyChanged();
        }
        
        /// <summary>
        /// Passes changes on to TextBoxPohlavi_kodChanged.
        /// </summary>
        private void textBoxPohlavi_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxPohlavi_kodChanged();
        }
        
        private void textBoxPohlavi_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxPohlavi_kodChanged();
        }
        
        /// <summary>
        /// Passes changes on to TextBoxMisto_narozeni_obec_kodChanged.
        /// </summary>
        private void textBoxMisto_narozeni_obec_kod_TextChanged(object o, EventArgs e)
        {
            this.TextBoxMisto_narozeni_obec_kodChanged();
        }
        
        private void textBoxMisto_narozeni_obec_kod_KeyUp(object o, KeyEventArgs e)
        {
            this.TextBoxMisto_narozeni_obec_kodChanged();
        }
        
        /// <summary>
        /// Opens a list editor for Model.uzivani. The grid field is moved into a host control, and
        /// the host's buttons plus the grid's double-click are wired to add, edit and delete
        /// actions for the time the modal dialog is open.
        /// </summary>
        private void linkLabelEx_Click(object o, EventArgs e)
        {
            // Anchoring to all four sides lets the host stretch with the dialog.
            UserControlDataGridView udgv = new UserControlDataGridView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };

            // Edit works on the first selected row only and does nothing when no row is selected.
            // The cast of DataBoundItem to uzivaniType throws if the row is bound to another type.
            Action edit = () =>
            {
                if (this.dataGridViewExUzivani.SelectedRows.Count > 0)
                {
                    uzivaniType model = (uzivaniType)this.dataGridViewExUzivani.SelectedRows[0].DataBoundItem;
                    // The item editor shares Profile and Ctx and is bound to the row's own object.
                    UserControlUzivaniType uc = new UserControlUzivaniType { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact(model);
                    FormDialog fd = new FormDialog(uc){Text = "uzivani"};

                    // The result of the item dialog is not checked.
                    fd.ShowDialog();
                }
            };
            // The double-click handler is kept in a variable because the grid is a long-lived
            // field, and the handler is removed after the dialog closes. Without the removal, each
            // opening would add one more handler: after three openings, one double-click would
            // open the editor three times.
            EventHandler dblClick = (o2, e2) => edit();
            this.dataGridViewExUzivani.DoubleClick += dblClick;
            // These handlers are attached to the host created in this call, which is not kept
            // afterwards, so they need no removal.
            udgv.ButtonEdit.Click += (o2, e2) => edit();
            udgv.ButtonAdd.Click += (o3, e3) =>
            {
                UserControlUzivaniType uc = new UserControlUzivaniType { Profile = this.Profile, Ctx = this.Ctx };
                // The new item's __Parent is set to this.Model before the editor sees it.
                uc.BindExact(new uzivaniType{__Parent = this.Model});
                FormDialog fd = new FormDialog(uc){Text = "uzivani"};

                // The item is added to Model.uzivani only when the dialog returns DialogResult.OK.
                // On cancel it is dropped and the list stays as it was.
                if (fd.ShowDialog() == DialogResult.OK) this.Model.uzivani.Add(uc.Model);
            };
            udgv.ButtonDelete.Click += (o3, e3) =>
            {
                // Each selected row is removed from the grid's Rows collection. This handler does
                // not change Model.uzivani directly.
                foreach(DataGridViewRow row in this.dataGridViewExUzivani.SelectedRows.Cast<DataGridViewRow>())
                {
                    this.dataGridViewExUzivani.Rows.Remove(row);
                }
            };

            // DockStyle.Fill makes the grid take up the whole panel once it is moved there.
            this.dataGridViewExUzivani.Dock = DockStyle.Fill;
            // Controls.Add moves the grid field itself into the host's panel and takes it out of
            // its current parent, so the dialog shows the same grid instance and data binding.
            udgv.PanelDgv.Controls.Add(this.dataGridViewExUzivani);
            FormDialog fdg = new FormDialog(udgv){Text = "uzivani"};

            // ShowDialog blocks until the dialog closes, so the handler removal below runs only
            // afterwards.
            fdg.ShowDialog();
            // Detaches exactly the delegate added above. Double-clicks on the grid then no longer
            // open editors.
            this.dataGridViewExUzivani.DoubleClick -= dblClick;
        }
        
        /// <summary>
        /// Integer fields, like dates, toggle Visible. Checking copies the control's Value into
        /// Model.vek_prvn_uziti_injekcni, and unchecking stores null.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxVek_prvn_uziti_injekcni_CheckedChanged(object o, EventArgs e)
        {
            this.labelVek_prvn_uziti_injekcniError.Visible = this.nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Visible = this.checkBox_nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Checked;
            if (this.checkBox_nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Checked)
            {
                // The value is copied when the box is checked, so an age typed while the control
                // was hidden still reaches Model.
                this.Model.vek_prvn_uziti_injekcni = this.nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Value;
                this.nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Select();
            }
            else this.Model.vek_prvn_uziti_injekcni = default(BigInteger?);
        }
        
        /// <summary>
        /// Enabled pattern for Model.realiz_subst_lecba_kod.
        /// </summary>
        private void checkBox_textBoxRealiz_subst_lecba_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelRealiz_subst_lecba_kodError.Visible = this.textBoxRealiz_subst_lecba_kod.Enabled = this.checkBox_textBoxRealiz_subst_lecba_kod.Checked;
            if (this.checkBox_textBoxRealiz_subst_lecba_kod.Checked)
            {
                this.Model.realiz_subst_lecba_kod = this.textBoxRealiz_subst_lecba_kod.Text;
                this.textBoxRealiz_subst_lecba_kod.Select();
            }
            else this.Model.realiz_subst_lecba_kod = null;
        }
        
        /// <summary>
        /// Visibility pattern for Model.vek_pri_prv_subs_lecbe, with null as the unchecked state.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe_CheckedChanged(object o, EventArgs e)
        {
            this.labelVek_pri_prv_subs_lecbeError.Visible = this.nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Visible = this.checkBox_nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Checked;
            if (this.checkBox_nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Checked)
            {
                this.Model.vek_pri_prv_subs_lecbe = this.nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Value;
                this.nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Select();
            }
            else this.Model.vek_pri_prv_subs_lecbe = default(BigInteger?);
        }
        
        /// <summary>
        /// Enabled pattern for Model.injekcni_aplikace_kod.
        /// </summary>
        private void checkBox_textBoxInjekcni_aplikace_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelInjekcni_aplikace_kodError.Visible = this.textBoxInjekcni_aplikace_kod.Enabled = this.checkBox_textBoxInjekcni_aplikace_kod.Checked;
            if (this.checkBox_textBoxInjekcni_aplikace_kod.Checked)
            {
                this.Model.injekcni_aplikace_kod = this.textBoxInjekcni_aplikace_kod.Text;
                this.textBoxInjekcni_aplikace_kod.Select();
            }
            else this.Model.injekcni_aplikace_kod = null;
        }
        
        /// <summary>
        /// Enabled pattern for Model.spolecne_strikacky_kod.
        /// </summary>
        private void checkBox_textBoxSpolecne_strikacky_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelSpolecne_strikacky_kodError.Visible = this.textBoxSpolecne_strikacky_kod.Enabled = this.checkBox_textBoxSpolecne_strikacky_kod.Checked;
            if (this.checkBox_textBoxSpolecne_strikacky_kod.Checked)
            {
                this.Model.spolecne_strikacky_kod = this.textBoxSpolecne_strikacky_kod.Text;
                this.textBoxSpolecne_strikacky_kod.Select();
            }
            else this.Model.spolecne_strikacky_kod = null;
        }
        
        /// <summary>
        /// Enabled pattern for Model.test_hiv_kod.
        /// </summary>
        private void checkBox_textBoxTest_hiv_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelTest_hiv_kodError.Visible = this.textBoxTest_hiv_kod.Enabled = this.checkBox_textBoxTest_hiv_kod.Checked;
            if (this.checkBox_textBoxTest_hiv_kod.Checked)
            {
                this.Model.test_hiv_kod = this.textBoxTest_hiv_kod.Text;
                this.textBoxTest_hiv_kod.Select();
            }
            else this.Model.test_hiv_kod = null;
        }
        
        /// <summary>
        /// Enabled pattern for Model.test_vha_kod.
        /// </summary>
        private void checkBox_textBoxTest_vha_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelTest_vha_kodError.Visible = this.textBoxTest_vha_kod.Enabled = this.checkBox_textBoxTest_vha_kod.Checked;
            if (this.checkBox_textBoxTest_vha_kod.Checked)
            {
                this.Model.test_vha_kod = this.textBoxTest_vha_kod.Text;
                this.textBoxTest_vha_kod.Select();
            }
            else this.Model.test_vha_kod = null;
        }
        
        /// <summary>
        /// Enabled pattern for Model.test_vhb_kod.
        /// </summary>
        private void checkBox_textBoxTest_vhb_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelTest_vhb_kodError.Visible = this.textBoxTest_vhb_kod.Enabled = this.checkBox_textBoxTest_vhb_kod.Checked;
            if (this.checkBox_textBoxTest_vhb_kod.Checked)
            {
                this.Model.test_vhb_kod = this.textBoxTest_vhb_kod.Text;
                this.textBoxTest_vhb_kod.Select();
            }
            else this.Model.test_vhb_kod = null;
        }
        
        /// <summary>
        /// Enabled pattern for Model.test_vhc_kod.
        /// </summary>
        private void checkBox_textBoxTest_vhc_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelTest_vhc_kodError.Visible = this.textBoxTest_vhc_kod.Enabled = this.checkBox_textBoxTest_vhc_kod.Checked;
            if (this.checkBox_textBoxTest_vhc_kod.Checked)
            {
                this.Model.test_vhc_kod = this.textBoxTest_vhc_kod.Text;
                this.textBoxTest_vhc_kod.Select();
            }
            else this.Model.test_vhc_kod = null;
        }
        
        /// <summary>
        /// List editor for Model.vyse_na_hiv_viro_hepa, built the same way as the uzivani editor:
        /// the grid field is moved into a dialog host, and the double-click handler is removed when
        /// the dialog closes.
        /// </summary>
        private void linkLabelEx2_Click(object o, EventArgs e)
        {
            UserControlDataGridView udgv = new UserControlDataGridView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };

            Action edit = () =>
            {
                if (this.dataGridViewExVyse_na_hiv_viro_hepa.SelectedRows.Count > 0)
                {
                    // Only the first selected row is edited. Its bound item must be a
                    // vysetreniNaHIVAViroveHepatitidyType, or the cast throws.
                    vysetreniNaHIVAViroveHepatitidyType model = (vysetreniNaHIVAViroveHepatitidyType)this.dataGridViewExVyse_na_hiv_viro_hepa.SelectedRows[0].DataBoundItem;
                    UserControlVysetreniNaHIVAViroveHepatitidyType uc = new UserControlVysetreniNaHIVAViroveHepatitidyType { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact(model);
                    FormDialog fd = new FormDialog(uc){Text = "vyse_na_hiv_viro_hepa"};

                    fd.ShowDialog();
                }
            };
            // Stored in a variable so that the removal after ShowDialog detaches this same
            // delegate and handlers do not pile up across openings.
            EventHandler dblClick = (o2, e2) => edit();
            this.dataGridViewExVyse_na_hiv_viro_hepa.DoubleClick += dblClick;
            udgv.ButtonEdit.Click += (o2, e2) => edit();
            udgv.ButtonAdd.Click += (o3, e3) =>
            {
                UserControlVysetreniNaHIVAViroveHepatitidyType uc = new UserControlVysetreniNaHIVAViroveHepatitidyType { Profile = this.Profile, Ctx = this.Ctx };
                // The new record's __Parent is set to this.Model before editing.
                uc.BindExact(new vysetreniNaHIVAViroveHepatitidyType{__Parent = this.Model});
                FormDialog fd = new FormDialog(uc){Text = "vyse_na_hiv_viro_hepa"};

                // Added to Model.vyse_na_hiv_viro_hepa only on OK.
                if (fd.ShowDialog() == DialogResult.OK) this.Model.vyse_na_hiv_viro_hepa.Add(uc.Model);
            };
            udgv.ButtonDelete.Click += (o3, e3) =>
            {
                // Removes the selected rows from the grid only. The Model list is not changed in
                // this handler.
                foreach(DataGridViewRow row in this.dataGridViewExVyse_na_hiv_viro_hepa.SelectedRows.Cast<DataGridViewRow>())
                {
                    this.dataGridViewExVyse_na_hiv_viro_hepa.Rows.Remove(row);
                }
            };

            this.dataGridViewExVyse_na_hiv_viro_hepa.Dock = DockStyle.Fill;
            // Moves the grid field into the host panel, taking it out of its current parent.
            udgv.PanelDgv.Controls.Add(this.dataGridViewExVyse_na_hiv_viro_hepa);
            FormDialog fdg = new FormDialog(udgv){Text = "vyse_na_hiv_viro_hepa"};

            fdg.ShowDialog();
            // Runs after the modal dialog has closed.
            this.dataGridViewExVyse_na_hiv_viro_hepa.DoubleClick -= dblClick;
        }
        
        /// <summary>
        /// Enabled pattern for Model.poskytnuta_intervence_kod.
        /// </summary>
        private void checkBox_textBoxPoskytnuta_intervence_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelPoskytnuta_intervence_kodError.Visible = this.textBoxPoskytnuta_intervence_kod.Enabled = this.checkBox_textBoxPoskytnuta_intervence_kod.Checked;
            if (this.checkBox_textBoxPoskytnuta_intervence_kod.Checked)
            {
                this.Model.poskytnuta_intervence_kod = this.textBoxPoskytnuta_intervence_kod.Text;
                this.textBoxPoskytnuta_intervence_kod.Select();
            }
            else this.Model.poskytnuta_intervence_kod = null;
        }
        
        /// <summary>
        /// Enabled pattern for Model.poznamka. As with the other text fields, an empty text stored
        /// while checked differs from the null stored while unchecked.
        /// </summary>
        private void checkBox_textBoxPoznamka_CheckedChanged(object o, EventArgs e)
        {
            this.labelPoznamkaError.Visible = this.textBoxPoznamka.Enabled = this.checkBox_textBoxPoznamka.Checked;
            if (this.checkBox_textBoxPoznamka.Checked)
            {
                this.Model.poznamka = this.textBoxPoznamka.Text;
                this.textBoxPoznamka.Select();
            }
            else this.Model.poznamka = null;
        }
        
        /// <summary>
        /// Enabled pattern for Model.rodinny_stav_kod.
        /// </summary>
        private void checkBox_textBoxRodinny_stav_kod_CheckedChanged(object o, EventArgs e)
        {
            this.labelRodinny_stav_kodError.Visible = this.textBoxRodinny_stav_kod.Enabled = this.checkBox_textBoxRodinny_stav_kod.Checked;
            if (this.checkBox_textBoxRodinny_stav_kod.Checked)
            {
                this.Model.rodinny_stav_kod = this.textBoxRodinny_stav_kod.Text;
                this.textBoxRodinny_stav_kod.Select();
            }
            else this.Model.rodinny_stav_kod = null;
        }
        
        /// <summary>
        /// Enabled pattern for Model.kod_klienta_v_zarizeni.
        /// </summary>
        private void checkBox_textBoxKod_klienta_v_zarizeni_CheckedChanged(object o, EventArgs e)
        {
            this.labelKod_klienta_v_zarizeniError.Visible = this.textBoxKod_klienta_v_zarizeni.Enabled = this.checkBox_textBoxKod_klienta_v_zarizeni.Checked;
            if (this.checkBox_textBoxKod_klienta_v_zarizeni.Checked)
            {
                this.Model.kod_klienta_v_zarizeni = this.textBoxKod_klienta_v_zarizeni.Text;
                this.textBoxKod_klienta_v_zarizeni.Select();
            }
            else this.Model.kod_klienta_v_zarizeni = null;
        }
        
        /// <summary>
        /// Opens a UserControlDateTimeMin editor on Model.smazano when it is set. Nothing happens
        /// while it is null.
        /// </summary>
        private void linkLabelExSmazano_Click(object o, EventArgs e)
        {
            if (this.Model.smazano == null) return;
            UserControlDateTimeMin uc = new UserControlDateTimeMin{Profile = this.Profile, Ctx = this.Ctx};
            uc.BindExact(this.Model.smazano);
            FormDialog fd = new FormDialog(uc){Text = "smazano"};

            // The dialog result is ignored, as with the other sub-object links.
            fd.ShowDialog();
        }
        
        /// <summary>
        /// Check and uncheck pair for the smazano link, built like the other sub-object links.
        /// </summary>
        private void checkBox_linkLabelExSmazano_CheckedChanged(object o, EventArgs e)
        {
            if (this.checkBox_linkLabelExSmazano.Checked)
            {
                this.linkLabelExSmazano.Visible = true;
                // Reuses Model.smazano, then the link label's object, then a new dateTimeMin. A
                // label object of another type makes the cast throw.
                if (this.Model.smazano == null)
                    this.Model.smazano = (urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin)this.linkLabelExSmazano.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin();

                this.linkLabelExSmazano.BindExact(this.Model.smazano);
            }
            else
            {
                // Clears Model.smazano and hides the link. The label's own Model is not reset
                // here.
                this.Model.smazano = null;
                this.linkLabelExSmazano.Visible = false;
            }
        }
    }
}
