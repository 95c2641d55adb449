/*
 * Event wiring for a WinForms user control that edits a record held in Model, with one group of
 * child controls per field. Clicking a field's link opens a dialog that shows the codebook record
 * Model has resolved for that field, passing this control's Profile and Ctx on to the dialog's
 * content. Text, combo and date change events all forward to per-field Changed methods. Check
 * boxes switch optional fields on or off, writing either the editor's current value or null into
 * Model. Static converters turn codebook rows into TextValue items, and ToString lists the child
 * controls.
 */
using System;
using System.Linq;

namespace Dasta4
{
    using System;
    using System.Linq;
    using System.Numerics;
    using System.Windows.Forms;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    using obvaRel.Controls;

    /// <summary>
    /// UserControlDgType2.
    /// </summary>
    public partial class UserControlDgType2 : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Builds a text description of the control by joining the string forms of its designer
        /// fields, so a dump shows the state of every editor, label and link at once.
        /// </summary>
        public override string ToString()
        {
            // Appending "" converts each field through string concatenation. A null field becomes
            // an empty string instead of throwing, so fields not yet created or already torn down
            // are safe to list here. The order follows the form's field order: caption, editor,
            // resolver links, error label.
            var parts = new string[]
            {
                components + "", label_textBoxIdzz + "", textBoxIdzz + "", labelIdzzError + "", label_comboBoxTypedHzz + "", comboBoxTypedHzz + "", linkLabelHzz_RefResolver + "", linkLabelHzz_RefResolver2 + "", labelHzzError + "", label_comboBoxTypedHodd + "", comboBoxTypedHodd + "", linkLabelHodd_RefResolver + "", linkLabelHodd_RefResolver2 + "", labelHoddError + "", label_comboBoxTypedHtyp + "", comboBoxTypedHtyp + "", linkLabelHtyp_RefResolver + "", linkLabelHtyp_RefResolver2 + "", labelHtypError + "", checkBox_nullableDatePickerHdatum + "", nullableDatePickerHdatum + "", labelHdatumError + "", label_textBoxRodcis + "", textBoxRodcis + "", labelRodcisError + "", checkBox_textBoxJmeno + "", textBoxJmeno + "", labelJmenoError + "", checkBox_textBoxPrijmeni + "", textBoxPrijmeni + "", labelPrijmeniError + "", label_comboBoxTypedPohlavi + "", comboBoxTypedPohlavi + "", linkLabelPohlavi_RefResolver + "", linkLabelPohlavi_RefResolver2 + "", labelPohlaviError + "", checkBox_nullableDatePickerDat_nar + "", nullableDatePickerDat_nar + "", labelDat_narError + "", label_textBoxObec + "", textBoxObec + "", linkLabelObec_RefResolver + "", linkLabelObec_RefResolver2 + "", labelObecError + "", checkBox_textBoxCizinec + "", textBoxCizinec + "", labelCizinecError + "", checkBox_textBoxBezdomovec + "", textBoxBezdomovec + "", labelBezdomovecError + "", label_comboBoxTypedZeme + "", comboBoxTypedZeme + "", linkLabelZeme_RefResolver + "", linkLabelZeme_RefResolver2 + "", labelZemeError + "", checkBox_nullableDatePickerDat_dg + "", nullableDatePickerDat_dg + "", labelDat_dgError + "", label_comboBoxTypedLateralita + "", comboBoxTypedLateralita + "", linkLabelLateralita_RefResolver + "", linkLabelLateralita_RefResolver2 + "", labelLateralitaError + "", label_comboBoxTypedDg_stan + "", comboBoxTypedDg_stan + "", linkLabelDg_stan_RefResolver + "", linkLabelDg_stan_RefResolver2 + "", labelDg_stanError + "", label_textBoxDg_nov_slovne + "", textBoxDg_nov_slovne + "", labelDg_nov_slovneError + "", label_comboBoxTypedDg_nov + "", comboBoxTypedDg_nov + "", linkLabelDg_nov_RefResolver + "", linkLabelDg_nov_RefResolver2 + "", labelDg_novError + "", label_comboBoxTypedTopo + "", comboBoxTypedTopo + "", linkLabelTopo_RefResolver + "", linkLabelTopo_RefResolver2 + "", labelTopoError + "", checkBox_textBoxMorfo_slovne + "", textBoxMorfo_slovne + "", labelMorfo_slovneError + "", checkBox_comboBoxTypedMorfo_metoda + "", comboBoxTypedMorfo_metoda + "", labelMorfo_metodaError + "", label_comboBoxTypedMorfo + "", comboBoxTypedMorfo + "", linkLabelMorfo_RefResolver + "", linkLabelMorfo_RefResolver2 + "", labelMorfoError + "", checkBox_comboBoxTypedGrade + "", comboBoxTypedGrade + "", linkLabelGrade_RefResolver + "", linkLabelGrade_RefResolver2 + "", labelGradeError + "", checkBox_comboBoxTypedT + "", comboBoxTypedT + "", linkLabelT_RefResolver + "", linkLabelT_RefResolver2 + "", labelTError + "", checkBox_comboBoxTypedN + "", comboBoxTypedN + "", linkLabelN_RefResolver + "", linkLabelN_RefResolver2 + "", labelNError + "", checkBox_comboBoxTypedM + "", comboBoxTypedM + "", linkLabelM_RefResolver + "", linkLabelM_RefResolver2 + "", labelMError + "", checkBox_textBoxPtnmy + "", textBoxPtnmy + "", labelPtnmyError + "", checkBox_comboBoxTypedPt + "", comboBoxTypedPt + "", linkLabelPt_RefResolver + "", linkLabelPt_RefResolver2 + "", labelPtError + "", checkBox_comboBoxTypedPn + "", comboBoxTypedPn + "", linkLabelPn_RefResolver + "", linkLabelPn_RefResolver2 + "", labelPnError + "", checkBox_nullableBigIntegerTextBoxPvu + "", nullableBigIntegerTextBoxPvu + "", labelPvuError + "", checkBox_nullableBigIntegerTextBoxPpu + "", nullableBigIntegerTextBoxPpu + "", labelPpuError + "", checkBox_comboBoxTypedPsu + "", comboBoxTypedPsu + "", linkLabelPsu_RefResolver + "", linkLabelPsu_RefResolver2 + "", labelPsuError + "", checkBox_comboBoxTypedPm + "", comboBoxTypedPm + "", linkLabelPm_RefResolver + "", linkLabelPm_RefResolver2 + "", labelPmError + "", checkBox_comboBoxTypedMetastaze + "", comboBoxTypedMetastaze + "", linkLabelMetastaze_RefResolver + "", linkLabelMetastaze_RefResolver2 + "", labelMetastazeError + "", checkBox_comboBoxTypedTrofoblast + "", comboBoxTypedTrofoblast + "", linkLabelTrofoblast_RefResolver + "", linkLabelTrofoblast_RefResolver2 + "", labelTrofoblastError + "", checkBox_comboBoxTypedSerove_markery + "", comboBoxTypedSerove_markery + "", linkLabelSerove_markery_RefResolver + "", linkLabelSerove_markery_RefResolver2 + "", labelSerove_markeryError + "", checkBox_comboBoxTypedP16 + "", comboBoxTypedP16 + "", linkLabelP16_RefResolver + "", linkLabelP16_RefResolver2 + "", labelP16Error + "", label_comboBoxTypedStadium + "", comboBoxTypedStadium + "", linkLabelStadium_RefResolver + "", linkLabelStadium_RefResolver2 + "", labelStadiumError + "", checkBox_comboBoxTypedRozsah + "", comboBoxTypedRozsah + "", linkLabelRozsah_RefResolver + "", linkLabelRozsah_RefResolver2 + "", labelRozsahError + "", label_textBoxLekar + "", textBoxLekar + "", labelLekarError + "", checkBox_textBoxPozn + "", textBoxPozn + "", labelPoznError + "", checkBox_comboBoxTypedSpecificke_stadium + "", comboBoxTypedSpecificke_stadium + "", linkLabelSpecificke_stadium_RefResolver + "", linkLabelSpecificke_stadium_RefResolver2 + "", labelSpecificke_stadiumError + "", checkBox_textBoxLecba_novotvaru + "", textBoxLecba_novotvaru + "", labelLecba_novotvaruError + "", checkBox_comboBoxTypedOdpoved + "", comboBoxTypedOdpoved + "", linkLabelOdpoved_RefResolver + "", linkLabelOdpoved_RefResolver2 + "", labelOdpovedError + ""
            };
            // Empty entries are dropped before joining. That covers null fields and any control
            // whose ToString returns "". If only textBoxIdzz and labelIdzzError gave text, the
            // result is those two strings separated by ", ", with no blank items between them.
            return obvaRel.Util.LinqUtil.Join(from o in parts where o != "" select o, ", ");
        }

        /// <summary>
        /// Every *_RefResolver_LinkClicked handler below follows one pattern. It reads the resolved
        /// codebook record for its field from Model, shows it in a detail control, and opens that
        /// control inside a FormDialog whose title is the field's caption.
        /// </summary>
        private void hzz_RefResolver_LinkClicked(object o, EventArgs e)
        {
            // With no resolved record there is nothing to show, so the click is ignored and no
            // dialog opens. This covers an empty field as well as a code that matched nothing.
            if (Model.hzz_RefResolver == null) return;
            // The detail control gets the parent's Profile and Ctx before any binding happens, so
            // it works in the same context as this editor.
            var uc = new UserControlCiselnikZdravotnickeZarizeniDetailVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            // BindExact receives the resolved record object itself rather than the code typed in
            // the combo box.
            uc.BindExact(Model.hzz_RefResolver);
            // The title is the field's Czech caption, matching the field it was opened from.
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Identifikátor hlásícího pracoviště" };
            // The dialog is created fresh on each click and shown with ShowDialog, so the handler
            // does not return until that dialog is closed.
            f.ShowDialog();
        }
        private void hodd_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.hodd_RefResolver == null) return;
            // Department codes use their own detail control type, distinct from the generic
            // codebook control used for care type, sex and similar simple lists.
            var uc = new UserControlCiselnikOddeleniVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.hodd_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Oddělení hlásícího pracoviště" };
            f.ShowDialog();
        }
        private void htyp_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.htyp_RefResolver == null) return;
            // UserControlCiselnikVetaType is the shared viewer for the plain code and description
            // codebooks. The handlers for htyp, pohlavi, lateralita, dg_stan, morfo, grade, psu,
            // metastaze, trofoblast, serove_markery, p16, stadium, rozsah and odpoved all reuse
            // it, with only the title and the resolver property changing.
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.htyp_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Typ péče poskytované pacientovi" };
            f.ShowDialog();
        }
        private void pohlavi_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.pohlavi_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.pohlavi_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Pohlaví pacienta" };
            f.ShowDialog();
        }
        private void obec_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.obec_RefResolver == null) return;
            // The municipality field is entered in a text box (textBoxObec) rather than a combo
            // box, but its link still shows the resolved municipality record in its own detail
            // control type.
            var uc = new UserControlCiselnikObecVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.obec_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Kód obce trvalého pobytu" };
            f.ShowDialog();
        }
        private void zeme_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.zeme_RefResolver == null) return;
            var uc = new UserControlCiselnikCzemVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.zeme_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Země původu pacienta" };
            f.ShowDialog();
        }
        private void lateralita_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.lateralita_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.lateralita_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Lateralita nádoru" };
            f.ShowDialog();
        }
        private void dg_stan_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.dg_stan_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.dg_stan_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "K diagnóze vedla tato vyšetření" };
            f.ShowDialog();
        }
        private void dg_nov_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.dg_nov_RefResolver == null) return;
            // The diagnosis code opens the MKN-10 detail control. Topography (next handler) and
            // specific stage use their own detail types too, so changing one viewer leaves the
            // others as they are.
            var uc = new UserControlCiselnikMkn10_5VetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.dg_nov_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Kód diagnózy dle klasifikace MKN-10" };
            f.ShowDialog();
        }
        private void topo_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.topo_RefResolver == null) return;
            var uc = new UserControlCiselnikTopografieVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.topo_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Kód topografie dle MKN-O-3 klasifikace" };
            f.ShowDialog();
        }
        private void morfo_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.morfo_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.morfo_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Morfologie nádoru dle MKN-O-3 klasifikace" };
            f.ShowDialog();
        }
        private void grade_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.grade_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.grade_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Grading nádoru" };
            f.ShowDialog();
        }
        private void t_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.t_RefResolver == null) return;
            // The T, N and M fields and their pT, pN and pM counterparts all share
            // UserControlCiselnikTNMVetaType and differ only in title and resolver property. A
            // change to that control affects all six dialogs.
            var uc = new UserControlCiselnikTNMVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.t_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "T klasifikace dle TNM 8" };
            f.ShowDialog();
        }
        private void n_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.n_RefResolver == null) return;
            var uc = new UserControlCiselnikTNMVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.n_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "N klasifikace dle TNM 8" };
            f.ShowDialog();
        }
        private void m_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.m_RefResolver == null) return;
            var uc = new UserControlCiselnikTNMVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.m_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "M klasifikace dle TNM 8" };
            f.ShowDialog();
        }
        private void pt_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.pt_RefResolver == null) return;
            var uc = new UserControlCiselnikTNMVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.pt_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "pT klasifikace dle TNM 8" };
            f.ShowDialog();
        }
        private void pn_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.pn_RefResolver == null) return;
            var uc = new UserControlCiselnikTNMVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.pn_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "pN klasifikace dle TNM 8" };
            f.ShowDialog();
        }
        private void psu_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.psu_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.psu_RefResolver);
            // psu sits among the pathological TNM fields but uses the generic codebook viewer, not
            // the TNM one.
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Výsledek vyšetření sentinelové lymfatické uzliny" };
            f.ShowDialog();
        }
        private void pm_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.pm_RefResolver == null) return;
            var uc = new UserControlCiselnikTNMVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.pm_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "pM klasifikace dle TNM 8" };
            f.ShowDialog();
        }
        private void metastaze_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.metastaze_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.metastaze_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Lokalizace metastáz" };
            f.ShowDialog();
        }
        private void trofoblast_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.trofoblast_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.trofoblast_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Riziková kategorie u trofoblastu" };
            f.ShowDialog();
        }
        private void serove_markery_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.serove_markery_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.serove_markery_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Sérové nádorové markery u nádorů varlat" };
            f.ShowDialog();
        }
        private void p16_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.p16_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.p16_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "p16 pozitivita (jen pro orofarynx)" };
            f.ShowDialog();
        }
        private void stadium_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.stadium_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.stadium_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Klinické stádium TNM 8" };
            f.ShowDialog();
        }
        private void rozsah_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.rozsah_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.rozsah_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Pokročilost onemocnění" };
            f.ShowDialog();
        }
        private void specificke_stadium_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.specificke_stadium_RefResolver == null) return;
            // Specific stage uses a dedicated detail control type, unlike the plain codebooks
            // around it.
            var uc = new UserControlCiselnikSpecifickaStadiaVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.specificke_stadium_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Specifické stádium pro dětské typy nádorových onemocnění" };
            f.ShowDialog();
        }
        private void odpoved_RefResolver_LinkClicked(object o, EventArgs e)
        {
            if (Model.odpoved_RefResolver == null) return;
            var uc = new UserControlCiselnikVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.odpoved_RefResolver);
            var f = new obvaRel.Controls.FormDialog(uc) { Text = "Odpověď na protinádorovou léčbu" };
            f.ShowDialog();
        }

        /// <summary>
        /// TextChanged and KeyUp both call TextBoxIdzzChanged. A single key press that edits the
        /// text can therefore run it twice, and keys that leave the text unchanged still run it.
        /// Whatever the Changed method does has to stay correct when repeated.
        /// </summary>
        private void TextBoxIdzz_TextChanged(object o, EventArgs e)
          => TextBoxIdzzChanged();
        private void TextBoxIdzz_KeyUp(object o, KeyEventArgs e)
          => TextBoxIdzzChanged();
        /// <summary>
        /// Maps a health-facility record to a combo item, with kod as the stored value and nazev as
        /// the display text.
        /// </summary>
        static obvaRel.Controls.TextValue ciselnikZdravotnickeZarizeniDetailVetaTypeToTextValue(Dasta4.Uzis.ciselnikZdravotnickeZarizeniDetailVetaType o)
          => new obvaRel.Controls.TextValue { Value = o.kod, Text = o.nazev };
        /// <summary>
        /// Both the standard SelectedIndexChanged event and the typed combo's
        /// TypedSelectedIndexChanged event route to the same method. A selection change that raises
        /// both runs ComboBoxTypedHzzChanged twice.
        /// </summary>
        private void comboBoxTypedHzz_SelectedIndexChanged(object o, EventArgs e)
          => ComboBoxTypedHzzChanged();
        private void comboBoxTypedHzz_TypedSelectedIndexChanged(object o, EventArgs e)
          => ComboBoxTypedHzzChanged();
        /// <summary>
        /// Department rows keep their display name in naz rather than nazev, so this converter
        /// reads naz as the shown text.
        /// </summary>
        static obvaRel.Controls.TextValue ciselnikOddeleniVetaTypeToTextValue(Dasta4.Uzis.ciselnikOddeleniVetaType o)
          => new obvaRel.Controls.TextValue { Value = o.kod, Text = o.naz };
        private void comboBoxTypedHodd_SelectedIndexChanged(object o, EventArgs e)
          => ComboBoxTypedHoddChanged();
        private void comboBoxTypedHodd_TypedSelectedIndexChanged(object o, EventArgs e)
          => ComboBoxTypedHoddChanged();
        /// <summary>
        /// Generic codebook rows show popis as text and keep kod as value. For a row with kod "1"
        /// and popis "X", the combo item has Value "1" and Text "X".
        /// </summary>
        static obvaRel.Controls.TextValue ciselnikVetaTypeToTextValue(Dasta4.Uzis.ciselnikVetaType o)
          => new obvaRel.Controls.TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedHtyp_SelectedIndexChanged(object o, EventArgs e)
          => ComboBoxTypedHtypChanged();
        private void comboBoxTypedHtyp_TypedSelectedIndexChanged(object o, EventArgs e)
          => ComboBoxTypedHtypChanged();
        /// <summary>
        /// Unlike the text boxes, the date picker forwards only its ValueChanged event; no key
        /// event is wired here.
        /// </summary>
        private void nullableDatePickerHdatum_ValueChanged(object o, EventArgs e)
          => NullableDatePickerHdatumChanged();
        /// <summary>
        /// Toggles the optional hdatum field. A checked box means the date is present, and an
        /// unchecked box removes it from Model. Here the sender arrives as e and the event args as
        /// o.
        /// </summary>
        private void checkBox_nullableDatePickerHdatum_CheckedChanged(object e, EventArgs o)
        {
            // The chained assignment copies Checked to the picker's Visible first and then to the
            // error label's Visible. Unchecking hides both the editor and any error message for
            // the field.
            labelHdatumError.Visible = nullableDatePickerHdatum.Visible = checkBox_nullableDatePickerHdatum.Checked;
            if (checkBox_nullableDatePickerHdatum.Checked)
            {
                // When the field is checked again, the picker's current Value is written back into
                // Model, so a date picked before unchecking becomes the field's value again.
                Model.hdatum = nullableDatePickerHdatum.Value;
                // Focus moves to the picker only after Model is updated, so the user can edit the
                // date straight away.
                nullableDatePickerHdatum.Select();
            }
            else
                Model.hdatum = null;
        }
        /// <summary>
        /// Birth number follows the same double wiring as Idzz. Each keystroke and each text change
        /// both reach TextBoxRodcisChanged.
        /// </summary>
        private void TextBoxRodcis_TextChanged(object o, EventArgs e)
          => TextBoxRodcisChanged();
        private void TextBoxRodcis_KeyUp(object o, KeyEventArgs e)
          => TextBoxRodcisChanged();
        private void TextBoxJmeno_TextChanged(object o, EventArgs e)
          => TextBoxJmenoChanged();
        private void TextBoxJmeno_KeyUp(object o, KeyEventArgs e)
          => TextBoxJmenoChanged();
        /// <summary>
        /// Toggles the optional jmeno field. Unlike hdatum, the editor stays visible and is only
        /// disabled when unchecked, while the error label is hidden.
        /// </summary>
        private void checkBox_textBoxJmeno_CheckedChanged(object e, EventArgs o)
        {
            // The text box's Enabled state and the error label's Visible state both follow
            // Checked, so an unchecked field keeps its last text on screen but greyed out.
            labelJmenoError.Visible = textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked;
            if (checkBox_textBoxJmeno.Checked)
            {
                // Rechecking copies the kept text straight into Model, even an empty string. That
                // differs from unchecking, which stores null, so "" and null mean different things
                // here.
                Model.jmeno = textBoxJmeno.Text;
                textBoxJmeno.Select();
            }
            else
                Model.jmeno = null;
        }
        private void TextBoxPrijmeni_TextChanged(object o, EventArgs e)
          => TextBoxPrijmeniChanged();
        private void TextBoxPrijmeni_KeyUp(object o, KeyEventArgs e)
          => TextBoxPrijmeniChanged();
        /// <summary>
        /// Same pattern for prijmeni: disable the editor and hide the error label when unchecked,
        /// and restore the text box content into Model when checked again.
        /// </summary>
        private void checkBox_textBoxPrijmeni_CheckedChanged(object e, EventArgs o)
        {
            labelPrijmeniError.Visible = textBoxPrijmeni.Enabled = checkBox_textBoxPrijmeni.Checked;
            if (checkBox_textBoxPrijmeni.Checked)
            {
                // The current text of textBoxPrijmeni is copied as is. Any trimming or validation
                // is left to TextBoxPrijmeniChanged and the model.
                Model.prijmeni = textBoxPrijmeni.Text;
                textBoxPrijmeni.Select();
            }
            else
                Model.prijmeni = null;
        }
        /// <summary>
        /// Takes the same ciselnikVetaType row as ciselnikVetaTypeToTextValue and builds the same
        /// mapping, kod as Value and popis as Text, under a separate name.
        /// </summary>
        static obvaRel.Controls.TextValue dopr140TypeToTextValue(Dasta4.Uzis.ciselnikVetaType o)
          => new obvaRel.Controls.TextValue { Value = o.kod, Text = o.popis };
    }
}
