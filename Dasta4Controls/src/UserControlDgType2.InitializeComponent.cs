/*
 * Lays out one diagnosis form in rows 21 pixels apart: caption, input, lookup links, then a red
 * error label.
 */
using System;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Linq;
using Dasta4.Uzis;
using System.Drawing;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu;

namespace Dasta4
{
    public partial class UserControlDgType2 : obvaRel.Controls.UserControlBaseWithCtx<Dasta4.Ctx>
    {
        /// <summary>
        /// Each Vybrat click stores only the first picked code in Model, and a null or empty pick
        /// leaves Model unchanged.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxIdzz = new System.Windows.Forms.Label();
            this.textBoxIdzz = new System.Windows.Forms.TextBox();
            this.labelIdzzError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedHzz = new System.Windows.Forms.Label();
            this.comboBoxTypedHzz = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelHzz_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelHzz_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelHzzError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedHodd = new System.Windows.Forms.Label();
            this.comboBoxTypedHodd = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelHodd_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelHodd_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelHoddError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedHtyp = new System.Windows.Forms.Label();
            this.comboBoxTypedHtyp = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelHtyp_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelHtyp_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelHtypError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerHdatum = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerHdatum = new obvaRel.Controls.NullableDatePicker();
            this.labelHdatumError = new System.Windows.Forms.Label();
            this.label_textBoxRodcis = new System.Windows.Forms.Label();
            this.textBoxRodcis = new System.Windows.Forms.TextBox();
            this.labelRodcisError = new System.Windows.Forms.Label();
            this.checkBox_textBoxJmeno = new System.Windows.Forms.CheckBox();
            this.textBoxJmeno = new System.Windows.Forms.TextBox();
            this.labelJmenoError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPrijmeni = new System.Windows.Forms.CheckBox();
            this.textBoxPrijmeni = new System.Windows.Forms.TextBox();
            this.labelPrijmeniError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedPohlavi = new System.Windows.Forms.Label();
            this.comboBoxTypedPohlavi = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelPohlavi_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelPohlavi_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelPohlaviError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerDat_nar = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_nar = new obvaRel.Controls.NullableDatePicker();
            this.labelDat_narError = new System.Windows.Forms.Label();
            this.label_textBoxObec = new System.Windows.Forms.Label();
            this.textBoxObec = new System.Windows.Forms.TextBox();
            this.linkLabelObec_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelObec_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelObecError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCizinec = new System.Windows.Forms.CheckBox();
            this.textBoxCizinec = new System.Windows.Forms.TextBox();
            this.labelCizinecError = new System.Windows.Forms.Label();
            this.checkBox_textBoxBezdomovec = new System.Windows.Forms.CheckBox();
            this.textBoxBezdomovec = new System.Windows.Forms.TextBox();
            this.labelBezdomovecError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedZeme = new System.Windows.Forms.Label();
            this.comboBoxTypedZeme = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelZeme_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelZeme_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelZemeError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerDat_dg = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_dg = new obvaRel.Controls.NullableDatePicker();
            this.labelDat_dgError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedLateralita = new System.Windows.Forms.Label();
            this.comboBoxTypedLateralita = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelLateralita_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelLateralita_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelLateralitaError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedDg_stan = new System.Windows.Forms.Label();
            this.comboBoxTypedDg_stan = new obvaRel.Controls.ComboBoxTyped<System.Object>();
            this.linkLabelDg_stan_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDg_stan_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDg_stanError = new System.Windows.Forms.Label();
            this.label_textBoxDg_nov_slovne = new System.Windows.Forms.Label();
            this.textBoxDg_nov_slovne = new System.Windows.Forms.TextBox();
            this.labelDg_nov_slovneError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedDg_nov = new System.Windows.Forms.Label();
            this.comboBoxTypedDg_nov = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelDg_nov_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDg_nov_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDg_novError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTopo = new System.Windows.Forms.Label();
            this.comboBoxTypedTopo = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelTopo_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelTopo_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelTopoError = new System.Windows.Forms.Label();
            this.checkBox_textBoxMorfo_slovne = new System.Windows.Forms.CheckBox();
            this.textBoxMorfo_slovne = new System.Windows.Forms.TextBox();
            this.labelMorfo_slovneError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedMorfo_metoda = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedMorfo_metoda = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.labelMorfo_metodaError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedMorfo = new System.Windows.Forms.Label();
            this.comboBoxTypedMorfo = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelMorfo_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelMorfo_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelMorfoError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedGrade = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedGrade = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelGrade_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelGrade_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelGradeError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedT = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedT = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelT_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelT_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelTError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedN = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedN = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelN_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelN_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelNError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedM = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedM = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelM_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelM_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelMError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPtnmy = new System.Windows.Forms.CheckBox();
            this.textBoxPtnmy = new System.Windows.Forms.TextBox();
            this.labelPtnmyError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedPt = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedPt = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelPt_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelPt_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelPtError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedPn = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedPn = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelPn_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelPn_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelPnError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPvu = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPvu = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPvuError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPpu = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPpu = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPpuError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedPsu = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedPsu = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelPsu_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelPsu_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelPsuError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedPm = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedPm = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelPm_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelPm_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelPmError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedMetastaze = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedMetastaze = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelMetastaze_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelMetastaze_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelMetastazeError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedTrofoblast = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedTrofoblast = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelTrofoblast_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelTrofoblast_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelTrofoblastError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedSerove_markery = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedSerove_markery = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelSerove_markery_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelSerove_markery_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelSerove_markeryError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedP16 = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedP16 = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelP16_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelP16_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelP16Error = new System.Windows.Forms.Label();
            this.label_comboBoxTypedStadium = new System.Windows.Forms.Label();
            this.comboBoxTypedStadium = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelStadium_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelStadium_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelStadiumError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedRozsah = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedRozsah = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelRozsah_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelRozsah_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelRozsahError = new System.Windows.Forms.Label();
            this.label_textBoxLekar = new System.Windows.Forms.Label();
            this.textBoxLekar = new System.Windows.Forms.TextBox();
            this.labelLekarError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
            this.textBoxPozn = new System.Windows.Forms.TextBox();
            this.labelPoznError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedSpecificke_stadium = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedSpecificke_stadium = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelSpecificke_stadium_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelSpecificke_stadium_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelSpecificke_stadiumError = new System.Windows.Forms.Label();
            this.checkBox_textBoxLecba_novotvaru = new System.Windows.Forms.CheckBox();
            this.textBoxLecba_novotvaru = new System.Windows.Forms.TextBox();
            this.labelLecba_novotvaruError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedOdpoved = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedOdpoved = new obvaRel.Controls.ComboBoxTyped<System.String>();
            this.linkLabelOdpoved_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelOdpoved_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelOdpovedError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // <control items>
            // 
            this.Controls.Add(this.label_textBoxIdzz);
            this.Controls.Add(this.textBoxIdzz);
            this.Controls.Add(this.labelIdzzError);
            this.Controls.Add(this.label_comboBoxTypedHzz);
            this.Controls.Add(this.comboBoxTypedHzz);
            this.Controls.Add(this.linkLabelHzz_RefResolver);
            this.Controls.Add(this.linkLabelHzz_RefResolver2);
            this.Controls.Add(this.labelHzzError);
            this.Controls.Add(this.label_comboBoxTypedHodd);
            this.Controls.Add(this.comboBoxTypedHodd);
            this.Controls.Add(this.linkLabelHodd_RefResolver);
            this.Controls.Add(this.linkLabelHodd_RefResolver2);
            this.Controls.Add(this.labelHoddError);
            this.Controls.Add(this.label_comboBoxTypedHtyp);
            this.Controls.Add(this.comboBoxTypedHtyp);
            this.Controls.Add(this.linkLabelHtyp_RefResolver);
            this.Controls.Add(this.linkLabelHtyp_RefResolver2);
            this.Controls.Add(this.labelHtypError);
            this.Controls.Add(this.checkBox_nullableDatePickerHdatum);
            this.Controls.Add(this.nullableDatePickerHdatum);
            this.Controls.Add(this.labelHdatumError);
            this.Controls.Add(this.label_textBoxRodcis);
            this.Controls.Add(this.textBoxRodcis);
            this.Controls.Add(this.labelRodcisError);
            this.Controls.Add(this.checkBox_textBoxJmeno);
            this.Controls.Add(this.textBoxJmeno);
            this.Controls.Add(this.labelJmenoError);
            this.Controls.Add(this.checkBox_textBoxPrijmeni);
            this.Controls.Add(this.textBoxPrijmeni);
            this.Controls.Add(this.labelPrijmeniError);
            this.Controls.Add(this.label_comboBoxTypedPohlavi);
            this.Controls.Add(this.comboBoxTypedPohlavi);
            this.Controls.Add(this.linkLabelPohlavi_RefResolver);
            this.Controls.Add(this.linkLabelPohlavi_RefResolver2);
            this.Controls.Add(this.labelPohlaviError);
            this.Controls.Add(this.checkBox_nullableDatePickerDat_nar);
            this.Controls.Add(this.nullableDatePickerDat_nar);
            this.Controls.Add(this.labelDat_narError);
            this.Controls.Add(this.label_textBoxObec);
            this.Controls.Add(this.textBoxObec);
            this.Controls.Add(this.linkLabelObec_RefResolver);
            this.Controls.Add(this.linkLabelObec_RefResolver2);
            this.Controls.Add(this.labelObecError);
            this.Controls.Add(this.checkBox_textBoxCizinec);
            this.Controls.Add(this.textBoxCizinec);
            this.Controls.Add(this.labelCizinecError);
            this.Controls.Add(this.checkBox_textBoxBezdomovec);
            this.Controls.Add(this.textBoxBezdomovec);
            this.Controls.Add(this.labelBezdomovecError);
            this.Controls.Add(this.label_comboBoxTypedZeme);
            this.Controls.Add(this.comboBoxTypedZeme);
            this.Controls.Add(this.linkLabelZeme_RefResolver);
            this.Controls.Add(this.linkLabelZeme_RefResolver2);
            this.Controls.Add(this.labelZemeError);
            this.Controls.Add(this.checkBox_nullableDatePickerDat_dg);
            this.Controls.Add(this.nullableDatePickerDat_dg);
            this.Controls.Add(this.labelDat_dgError);
            this.Controls.Add(this.label_comboBoxTypedLateralita);
            this.Controls.Add(this.comboBoxTypedLateralita);
            this.Controls.Add(this.linkLabelLateralita_RefResolver);
            this.Controls.Add(this.linkLabelLateralita_RefResolver2);
            this.Controls.Add(this.labelLateralitaError);
            this.Controls.Add(this.label_comboBoxTypedDg_stan);
            this.Controls.Add(this.comboBoxTypedDg_stan);
            this.Controls.Add(this.linkLabelDg_stan_RefResolver);
            this.Controls.Add(this.linkLabelDg_stan_RefResolver2);
            this.Controls.Add(this.labelDg_stanError);
            this.Controls.Add(this.label_textBoxDg_nov_slovne);
            this.Controls.Add(this.textBoxDg_nov_slovne);
            this.Controls.Add(this.labelDg_nov_slovneError);
            this.Controls.Add(this.label_comboBoxTypedDg_nov);
            this.Controls.Add(this.comboBoxTypedDg_nov);
            this.Controls.Add(this.linkLabelDg_nov_RefResolver);
            this.Controls.Add(this.linkLabelDg_nov_RefResolver2);
            this.Controls.Add(this.labelDg_novError);
            this.Controls.Add(this.label_comboBoxTypedTopo);
            this.Controls.Add(this.comboBoxTypedTopo);
            this.Controls.Add(this.linkLabelTopo_RefResolver);
            this.Controls.Add(this.linkLabelTopo_RefResolver2);
            this.Controls.Add(this.labelTopoError);
            this.Controls.Add(this.checkBox_textBoxMorfo_slovne);
            this.Controls.Add(this.textBoxMorfo_slovne);
            this.Controls.Add(this.labelMorfo_slovneError);
            this.Controls.Add(this.checkBox_comboBoxTypedMorfo_metoda);
            this.Controls.Add(this.comboBoxTypedMorfo_metoda);
            this.Controls.Add(this.labelMorfo_metodaError);
            this.Controls.Add(this.label_comboBoxTypedMorfo);
            this.Controls.Add(this.comboBoxTypedMorfo);
            this.Controls.Add(this.linkLabelMorfo_RefResolver);
            this.Controls.Add(this.linkLabelMorfo_RefResolver2);
            this.Controls.Add(this.labelMorfoError);
            this.Controls.Add(this.checkBox_comboBoxTypedGrade);
            this.Controls.Add(this.comboBoxTypedGrade);
            this.Controls.Add(this.linkLabelGrade_RefResolver);
            this.Controls.Add(this.linkLabelGrade_RefResolver2);
            this.Controls.Add(this.labelGradeError);
            this.Controls.Add(this.checkBox_comboBoxTypedT);
            this.Controls.Add(this.comboBoxTypedT);
            this.Controls.Add(this.linkLabelT_RefResolver);
            this.Controls.Add(this.linkLabelT_RefResolver2);
            this.Controls.Add(this.labelTError);
            this.Controls.Add(this.checkBox_comboBoxTypedN);
            this.Controls.Add(this.comboBoxTypedN);
            this.Controls.Add(this.linkLabelN_RefResolver);
            this.Controls.Add(this.linkLabelN_RefResolver2);
            this.Controls.Add(this.labelNError);
            this.Controls.Add(this.checkBox_comboBoxTypedM);
            this.Controls.Add(this.comboBoxTypedM);
            this.Controls.Add(this.linkLabelM_RefResolver);
            this.Controls.Add(this.linkLabelM_RefResolver2);
            this.Controls.Add(this.labelMError);
            this.Controls.Add(this.checkBox_textBoxPtnmy);
            this.Controls.Add(this.textBoxPtnmy);
            this.Controls.Add(this.labelPtnmyError);
            this.Controls.Add(this.checkBox_comboBoxTypedPt);
            this.Controls.Add(this.comboBoxTypedPt);
            this.Controls.Add(this.linkLabelPt_RefResolver);
            this.Controls.Add(this.linkLabelPt_RefResolver2);
            this.Controls.Add(this.labelPtError);
            this.Controls.Add(this.checkBox_comboBoxTypedPn);
            this.Controls.Add(this.comboBoxTypedPn);
            this.Controls.Add(this.linkLabelPn_RefResolver);
            this.Controls.Add(this.linkLabelPn_RefResolver2);
            this.Controls.Add(this.labelPnError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPvu);
            this.Controls.Add(this.nullableBigIntegerTextBoxPvu);
            this.Controls.Add(this.labelPvuError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPpu);
            this.Controls.Add(this.nullableBigIntegerTextBoxPpu);
            this.Controls.Add(this.labelPpuError);
            this.Controls.Add(this.checkBox_comboBoxTypedPsu);
            this.Controls.Add(this.comboBoxTypedPsu);
            this.Controls.Add(this.linkLabelPsu_RefResolver);
            this.Controls.Add(this.linkLabelPsu_RefResolver2);
            this.Controls.Add(this.labelPsuError);
            this.Controls.Add(this.checkBox_comboBoxTypedPm);
            this.Controls.Add(this.comboBoxTypedPm);
            this.Controls.Add(this.linkLabelPm_RefResolver);
            this.Controls.Add(this.linkLabelPm_RefResolver2);
            this.Controls.Add(this.labelPmError);
            this.Controls.Add(this.checkBox_comboBoxTypedMetastaze);
            this.Controls.Add(this.comboBoxTypedMetastaze);
            this.Controls.Add(this.linkLabelMetastaze_RefResolver);
            this.Controls.Add(this.linkLabelMetastaze_RefResolver2);
            this.Controls.Add(this.labelMetastazeError);
            this.Controls.Add(this.checkBox_comboBoxTypedTrofoblast);
            this.Controls.Add(this.comboBoxTypedTrofoblast);
            this.Controls.Add(this.linkLabelTrofoblast_RefResolver);
            this.Controls.Add(this.linkLabelTrofoblast_RefResolver2);
            this.Controls.Add(this.labelTrofoblastError);
            this.Controls.Add(this.checkBox_comboBoxTypedSerove_markery);
            this.Controls.Add(this.comboBoxTypedSerove_markery);
            this.Controls.Add(this.linkLabelSerove_markery_RefResolver);
            this.Controls.Add(this.linkLabelSerove_markery_RefResolver2);
            this.Controls.Add(this.labelSerove_markeryError);
            this.Controls.Add(this.checkBox_comboBoxTypedP16);
            this.Controls.Add(this.comboBoxTypedP16);
            this.Controls.Add(this.linkLabelP16_RefResolver);
            this.Controls.Add(this.linkLabelP16_RefResolver2);
            this.Controls.Add(this.labelP16Error);
            this.Controls.Add(this.label_comboBoxTypedStadium);
            this.Controls.Add(this.comboBoxTypedStadium);
            this.Controls.Add(this.linkLabelStadium_RefResolver);
            this.Controls.Add(this.linkLabelStadium_RefResolver2);
            this.Controls.Add(this.labelStadiumError);
            this.Controls.Add(this.checkBox_comboBoxTypedRozsah);
            this.Controls.Add(this.comboBoxTypedRozsah);
            this.Controls.Add(this.linkLabelRozsah_RefResolver);
            this.Controls.Add(this.linkLabelRozsah_RefResolver2);
            this.Controls.Add(this.labelRozsahError);
            this.Controls.Add(this.label_textBoxLekar);
            this.Controls.Add(this.textBoxLekar);
            this.Controls.Add(this.labelLekarError);
            this.Controls.Add(this.checkBox_textBoxPozn);
            this.Controls.Add(this.textBoxPozn);
            this.Controls.Add(this.labelPoznError);
            this.Controls.Add(this.checkBox_comboBoxTypedSpecificke_stadium);
            this.Controls.Add(this.comboBoxTypedSpecificke_stadium);
            this.Controls.Add(this.linkLabelSpecificke_stadium_RefResolver);
            this.Controls.Add(this.linkLabelSpecificke_stadium_RefResolver2);
            this.Controls.Add(this.labelSpecificke_stadiumError);
            this.Controls.Add(this.checkBox_textBoxLecba_novotvaru);
            this.Controls.Add(this.textBoxLecba_novotvaru);
            this.Controls.Add(this.labelLecba_novotvaruError);
            this.Controls.Add(this.checkBox_comboBoxTypedOdpoved);
            this.Controls.Add(this.comboBoxTypedOdpoved);
            this.Controls.Add(this.linkLabelOdpoved_RefResolver);
            this.Controls.Add(this.linkLabelOdpoved_RefResolver2);
            this.Controls.Add(this.labelOdpovedError);
            // 
            // label_textBoxIdzz
            // 
            this.label_textBoxIdzz.Name = "label_textBoxIdzz";
            this.label_textBoxIdzz.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxIdzz.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxIdzz.Text = "Identifikace záznamu ze zdravotnického zařízení.";
            this.label_textBoxIdzz.AutoEllipsis = true;
            this.label_textBoxIdzz.SetToolTip("poztnámky: Pomocný údaj zdravotnického zařízení, které vytvořilo dávku. Položka není na papírové verzi formuláře.");
            this.label_textBoxIdzz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxIdzz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxIdzz
            // 
            this.textBoxIdzz.Name = "textBoxIdzz";
            this.textBoxIdzz.Location = new System.Drawing.Point(156, 5);
            this.textBoxIdzz.Size = new System.Drawing.Size(300, 21);
            this.textBoxIdzz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIdzz.SetToolTip("poztnámky: Pomocný údaj zdravotnického zařízení, které vytvořilo dávku. Položka není na papírové verzi formuláře.");
            this.textBoxIdzz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxIdzz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIdzzError
            // 
            this.labelIdzzError.Name = "labelIdzzError";
            this.labelIdzzError.Location = new System.Drawing.Point(457, 5);
            this.labelIdzzError.Size = new System.Drawing.Size(150, 21);
            this.labelIdzzError.AutoEllipsis = true;
            this.labelIdzzError.ForeColor = System.Drawing.Color.Red;
            this.labelIdzzError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIdzzError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedHzz
            // 
            this.label_comboBoxTypedHzz.Name = "label_comboBoxTypedHzz";
            this.label_comboBoxTypedHzz.Location = new System.Drawing.Point(5, 26);
            this.label_comboBoxTypedHzz.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedHzz.Text = "Identifikátor hlásícího pracoviště";
            this.label_comboBoxTypedHzz.AutoEllipsis = true;
            this.label_comboBoxTypedHzz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedHzz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedHzz
            // 
            this.comboBoxTypedHzz.Name = "comboBoxTypedHzz";
            this.comboBoxTypedHzz.Location = new System.Drawing.Point(156, 26);
            this.comboBoxTypedHzz.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedHzz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedHzz.DisplayMember = "Text";
            this.comboBoxTypedHzz.ValueMember = "Value";
            this.comboBoxTypedHzz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedHzz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelHzz_RefResolver
            // 
            this.linkLabelHzz_RefResolver.Name = "linkLabelHzz_RefResolver";
            this.linkLabelHzz_RefResolver.Location = new System.Drawing.Point(457, 26);
            this.linkLabelHzz_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelHzz_RefResolver.Text = "Zobrazit";
            this.linkLabelHzz_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelHzz_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelHzz_RefResolver2
            // 
            this.linkLabelHzz_RefResolver2.Name = "linkLabelHzz_RefResolver2";
            this.linkLabelHzz_RefResolver2.Location = new System.Drawing.Point(503, 26);
            this.linkLabelHzz_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelHzz_RefResolver2.Text = "Vybrat";
            this.linkLabelHzz_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelHzz_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelHzz_RefResolver2.Click += (o, e) =>
                {
                    ciselnikZdravotnickeZarizeniDetailVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikZdravotnickeZarizeniDetailVetaType>(Model.hzz_ValueSet,
                                                                      "hzz");
                    if (items != null && items.Any()) Model.hzz = items.Select(x => x.kod).First();
                };
            // 
            // labelHzzError
            // 
            this.labelHzzError.Name = "labelHzzError";
            this.labelHzzError.Location = new System.Drawing.Point(549, 26);
            this.labelHzzError.Size = new System.Drawing.Size(150, 21);
            this.labelHzzError.AutoEllipsis = true;
            this.labelHzzError.ForeColor = System.Drawing.Color.Red;
            this.labelHzzError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHzzError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedHodd
            // 
            this.label_comboBoxTypedHodd.Name = "label_comboBoxTypedHodd";
            this.label_comboBoxTypedHodd.Location = new System.Drawing.Point(5, 47);
            this.label_comboBoxTypedHodd.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedHodd.Text = "Oddělení hlásícího pracoviště";
            this.label_comboBoxTypedHodd.AutoEllipsis = true;
            this.label_comboBoxTypedHodd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedHodd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedHodd
            // 
            this.comboBoxTypedHodd.Name = "comboBoxTypedHodd";
            this.comboBoxTypedHodd.Location = new System.Drawing.Point(156, 47);
            this.comboBoxTypedHodd.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedHodd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedHodd.DisplayMember = "Text";
            this.comboBoxTypedHodd.ValueMember = "Value";
            this.comboBoxTypedHodd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedHodd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelHodd_RefResolver
            // 
            this.linkLabelHodd_RefResolver.Name = "linkLabelHodd_RefResolver";
            this.linkLabelHodd_RefResolver.Location = new System.Drawing.Point(457, 47);
            this.linkLabelHodd_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelHodd_RefResolver.Text = "Zobrazit";
            this.linkLabelHodd_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelHodd_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelHodd_RefResolver2
            // 
            this.linkLabelHodd_RefResolver2.Name = "linkLabelHodd_RefResolver2";
            this.linkLabelHodd_RefResolver2.Location = new System.Drawing.Point(503, 47);
            this.linkLabelHodd_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelHodd_RefResolver2.Text = "Vybrat";
            this.linkLabelHodd_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelHodd_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelHodd_RefResolver2.Click += (o, e) =>
                {
                    ciselnikOddeleniVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikOddeleniVetaType>(Model.hodd_ValueSet,
                                                                      "hodd");
                    if (items != null && items.Any()) Model.hodd = items.Select(x => x.kod).First();
                };
            // 
            // labelHoddError
            // 
            this.labelHoddError.Name = "labelHoddError";
            this.labelHoddError.Location = new System.Drawing.Point(549, 47);
            this.labelHoddError.Size = new System.Drawing.Size(150, 21);
            this.labelHoddError.AutoEllipsis = true;
            this.labelHoddError.ForeColor = System.Drawing.Color.Red;
            this.labelHoddError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHoddError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedHtyp
            // 
            this.label_comboBoxTypedHtyp.Name = "label_comboBoxTypedHtyp";
            this.label_comboBoxTypedHtyp.Location = new System.Drawing.Point(5, 68);
            this.label_comboBoxTypedHtyp.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedHtyp.Text = "Typ péče poskytované pacientovi";
            this.label_comboBoxTypedHtyp.AutoEllipsis = true;
            this.label_comboBoxTypedHtyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedHtyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedHtyp
            // 
            this.comboBoxTypedHtyp.Name = "comboBoxTypedHtyp";
            this.comboBoxTypedHtyp.Location = new System.Drawing.Point(156, 68);
            this.comboBoxTypedHtyp.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedHtyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedHtyp.DisplayMember = "Text";
            this.comboBoxTypedHtyp.ValueMember = "Value";
            this.comboBoxTypedHtyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedHtyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelHtyp_RefResolver
            // 
            this.linkLabelHtyp_RefResolver.Name = "linkLabelHtyp_RefResolver";
            this.linkLabelHtyp_RefResolver.Location = new System.Drawing.Point(457, 68);
            this.linkLabelHtyp_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelHtyp_RefResolver.Text = "Zobrazit";
            this.linkLabelHtyp_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelHtyp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelHtyp_RefResolver2
            // 
            this.linkLabelHtyp_RefResolver2.Name = "linkLabelHtyp_RefResolver2";
            this.linkLabelHtyp_RefResolver2.Location = new System.Drawing.Point(503, 68);
            this.linkLabelHtyp_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelHtyp_RefResolver2.Text = "Vybrat";
            this.linkLabelHtyp_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelHtyp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelHtyp_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.htyp_ValueSet,
                                                                      "htyp");
                    if (items != null && items.Any()) Model.htyp = items.Select(x => x.kod).First();
                };
            // 
            // labelHtypError
            // 
            this.labelHtypError.Name = "labelHtypError";
            this.labelHtypError.Location = new System.Drawing.Point(549, 68);
            this.labelHtypError.Size = new System.Drawing.Size(150, 21);
            this.labelHtypError.AutoEllipsis = true;
            this.labelHtypError.ForeColor = System.Drawing.Color.Red;
            this.labelHtypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHtypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerHdatum
            // 
            this.checkBox_nullableDatePickerHdatum.Name = "checkBox_nullableDatePickerHdatum";
            this.checkBox_nullableDatePickerHdatum.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerHdatum.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerHdatum.Text = "Datum hlášení";
            this.checkBox_nullableDatePickerHdatum.AutoEllipsis = true;
            this.checkBox_nullableDatePickerHdatum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerHdatum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerHdatum
            // 
            this.nullableDatePickerHdatum.Name = "nullableDatePickerHdatum";
            this.nullableDatePickerHdatum.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerHdatum.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerHdatum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerHdatum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelHdatumError
            // 
            this.labelHdatumError.Name = "labelHdatumError";
            this.labelHdatumError.Location = new System.Drawing.Point(457, 89);
            this.labelHdatumError.Size = new System.Drawing.Size(150, 21);
            this.labelHdatumError.AutoEllipsis = true;
            this.labelHdatumError.ForeColor = System.Drawing.Color.Red;
            this.labelHdatumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHdatumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxRodcis
            // 
            this.label_textBoxRodcis.Name = "label_textBoxRodcis";
            this.label_textBoxRodcis.Location = new System.Drawing.Point(5, 110);
            this.label_textBoxRodcis.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxRodcis.Text = "Rodné číslo pacienta";
            this.label_textBoxRodcis.AutoEllipsis = true;
            this.label_textBoxRodcis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxRodcis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxRodcis
            // 
            this.textBoxRodcis.Name = "textBoxRodcis";
            this.textBoxRodcis.Location = new System.Drawing.Point(156, 110);
            this.textBoxRodcis.Size = new System.Drawing.Size(300, 21);
            this.textBoxRodcis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRodcis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRodcis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRodcisError
            // 
            this.labelRodcisError.Name = "labelRodcisError";
            this.labelRodcisError.Location = new System.Drawing.Point(457, 110);
            this.labelRodcisError.Size = new System.Drawing.Size(150, 21);
            this.labelRodcisError.AutoEllipsis = true;
            this.labelRodcisError.ForeColor = System.Drawing.Color.Red;
            this.labelRodcisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRodcisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxJmeno
            // 
            this.checkBox_textBoxJmeno.Name = "checkBox_textBoxJmeno";
            this.checkBox_textBoxJmeno.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxJmeno.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxJmeno.Text = "Jméno pacienta";
            this.checkBox_textBoxJmeno.AutoEllipsis = true;
            this.checkBox_textBoxJmeno.SetToolTip("poznámky: Pouze pro účely ztotožnění pacienta, položka nebude ukládána v databázi");
            this.checkBox_textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxJmeno
            // 
            this.textBoxJmeno.Name = "textBoxJmeno";
            this.textBoxJmeno.Location = new System.Drawing.Point(156, 131);
            this.textBoxJmeno.Size = new System.Drawing.Size(300, 21);
            this.textBoxJmeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxJmeno.SetToolTip("poznámky: Pouze pro účely ztotožnění pacienta, položka nebude ukládána v databázi");
            this.textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelJmenoError
            // 
            this.labelJmenoError.Name = "labelJmenoError";
            this.labelJmenoError.Location = new System.Drawing.Point(457, 131);
            this.labelJmenoError.Size = new System.Drawing.Size(150, 21);
            this.labelJmenoError.AutoEllipsis = true;
            this.labelJmenoError.ForeColor = System.Drawing.Color.Red;
            this.labelJmenoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelJmenoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPrijmeni
            // 
            this.checkBox_textBoxPrijmeni.Name = "checkBox_textBoxPrijmeni";
            this.checkBox_textBoxPrijmeni.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxPrijmeni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPrijmeni.Text = "Příjmení pacienta";
            this.checkBox_textBoxPrijmeni.AutoEllipsis = true;
            this.checkBox_textBoxPrijmeni.SetToolTip("poznámky: Pouze pro účely ztotožnění pacienta, položka nebude ukládána v databázi");
            this.checkBox_textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPrijmeni
            // 
            this.textBoxPrijmeni.Name = "textBoxPrijmeni";
            this.textBoxPrijmeni.Location = new System.Drawing.Point(156, 152);
            this.textBoxPrijmeni.Size = new System.Drawing.Size(300, 21);
            this.textBoxPrijmeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPrijmeni.SetToolTip("poznámky: Pouze pro účely ztotožnění pacienta, položka nebude ukládána v databázi");
            this.textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPrijmeniError
            // 
            this.labelPrijmeniError.Name = "labelPrijmeniError";
            this.labelPrijmeniError.Location = new System.Drawing.Point(457, 152);
            this.labelPrijmeniError.Size = new System.Drawing.Size(150, 21);
            this.labelPrijmeniError.AutoEllipsis = true;
            this.labelPrijmeniError.ForeColor = System.Drawing.Color.Red;
            this.labelPrijmeniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPrijmeniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedPohlavi
            // 
            this.label_comboBoxTypedPohlavi.Name = "label_comboBoxTypedPohlavi";
            this.label_comboBoxTypedPohlavi.Location = new System.Drawing.Point(5, 173);
            this.label_comboBoxTypedPohlavi.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedPohlavi.Text = "Pohlaví pacienta";
            this.label_comboBoxTypedPohlavi.AutoEllipsis = true;
            this.label_comboBoxTypedPohlavi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedPohlavi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedPohlavi
            // 
            this.comboBoxTypedPohlavi.Name = "comboBoxTypedPohlavi";
            this.comboBoxTypedPohlavi.Location = new System.Drawing.Point(156, 173);
            this.comboBoxTypedPohlavi.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedPohlavi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedPohlavi.DisplayMember = "Text";
            this.comboBoxTypedPohlavi.ValueMember = "Value";
            this.comboBoxTypedPohlavi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedPohlavi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPohlavi_RefResolver
            // 
            this.linkLabelPohlavi_RefResolver.Name = "linkLabelPohlavi_RefResolver";
            this.linkLabelPohlavi_RefResolver.Location = new System.Drawing.Point(457, 173);
            this.linkLabelPohlavi_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPohlavi_RefResolver.Text = "Zobrazit";
            this.linkLabelPohlavi_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPohlavi_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPohlavi_RefResolver2
            // 
            this.linkLabelPohlavi_RefResolver2.Name = "linkLabelPohlavi_RefResolver2";
            this.linkLabelPohlavi_RefResolver2.Location = new System.Drawing.Point(503, 173);
            this.linkLabelPohlavi_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPohlavi_RefResolver2.Text = "Vybrat";
            this.linkLabelPohlavi_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPohlavi_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPohlavi_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.pohlavi_ValueSet,
                                                                      "pohlavi");
                    if (items != null && items.Any()) Model.pohlavi = items.Select(x => x.kod).First();
                };
            // 
            // labelPohlaviError
            // 
            this.labelPohlaviError.Name = "labelPohlaviError";
            this.labelPohlaviError.Location = new System.Drawing.Point(549, 173);
            this.labelPohlaviError.Size = new System.Drawing.Size(150, 21);
            this.labelPohlaviError.AutoEllipsis = true;
            this.labelPohlaviError.ForeColor = System.Drawing.Color.Red;
            this.labelPohlaviError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPohlaviError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_nar
            // 
            this.checkBox_nullableDatePickerDat_nar.Name = "checkBox_nullableDatePickerDat_nar";
            this.checkBox_nullableDatePickerDat_nar.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerDat_nar.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_nar.Text = "Datum narození pacienta";
            this.checkBox_nullableDatePickerDat_nar.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_nar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_nar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_nar
            // 
            this.nullableDatePickerDat_nar.Name = "nullableDatePickerDat_nar";
            this.nullableDatePickerDat_nar.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerDat_nar.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_nar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_nar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_narError
            // 
            this.labelDat_narError.Name = "labelDat_narError";
            this.labelDat_narError.Location = new System.Drawing.Point(457, 194);
            this.labelDat_narError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_narError.AutoEllipsis = true;
            this.labelDat_narError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_narError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_narError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxObec
            // 
            this.label_textBoxObec.Name = "label_textBoxObec";
            this.label_textBoxObec.Location = new System.Drawing.Point(5, 215);
            this.label_textBoxObec.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxObec.Text = "Kód obce trvalého pobytu";
            this.label_textBoxObec.AutoEllipsis = true;
            this.label_textBoxObec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxObec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxObec
            // 
            this.textBoxObec.Name = "textBoxObec";
            this.textBoxObec.Location = new System.Drawing.Point(156, 215);
            this.textBoxObec.Size = new System.Drawing.Size(300, 21);
            this.textBoxObec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxObec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxObec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelObec_RefResolver
            // 
            this.linkLabelObec_RefResolver.Name = "linkLabelObec_RefResolver";
            this.linkLabelObec_RefResolver.Location = new System.Drawing.Point(457, 215);
            this.linkLabelObec_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelObec_RefResolver.Text = "Zobrazit";
            this.linkLabelObec_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelObec_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelObec_RefResolver2
            // 
            this.linkLabelObec_RefResolver2.Name = "linkLabelObec_RefResolver2";
            this.linkLabelObec_RefResolver2.Location = new System.Drawing.Point(503, 215);
            this.linkLabelObec_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelObec_RefResolver2.Text = "Vybrat";
            this.linkLabelObec_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelObec_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelObec_RefResolver2.Click += (o, e) =>
                {
                    ciselnikObecVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikObecVetaType>(Model.obec_ValueSet,
                                                                      "obec");
                    if (items != null && items.Any()) Model.obec = items.Select(x => x.zujedn).First();
                };
            // 
            // labelObecError
            // 
            this.labelObecError.Name = "labelObecError";
            this.labelObecError.Location = new System.Drawing.Point(549, 215);
            this.labelObecError.Size = new System.Drawing.Size(150, 21);
            this.labelObecError.AutoEllipsis = true;
            this.labelObecError.ForeColor = System.Drawing.Color.Red;
            this.labelObecError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelObecError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCizinec
            // 
            this.checkBox_textBoxCizinec.Name = "checkBox_textBoxCizinec";
            this.checkBox_textBoxCizinec.Location = new System.Drawing.Point(5, 236);
            this.checkBox_textBoxCizinec.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCizinec.Text = "Pacient je cizinec";
            this.checkBox_textBoxCizinec.AutoEllipsis = true;
            this.checkBox_textBoxCizinec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCizinec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxCizinec
            // 
            this.textBoxCizinec.Name = "textBoxCizinec";
            this.textBoxCizinec.Location = new System.Drawing.Point(156, 236);
            this.textBoxCizinec.Size = new System.Drawing.Size(300, 21);
            this.textBoxCizinec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCizinec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCizinec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCizinecError
            // 
            this.labelCizinecError.Name = "labelCizinecError";
            this.labelCizinecError.Location = new System.Drawing.Point(457, 236);
            this.labelCizinecError.Size = new System.Drawing.Size(150, 21);
            this.labelCizinecError.AutoEllipsis = true;
            this.labelCizinecError.ForeColor = System.Drawing.Color.Red;
            this.labelCizinecError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCizinecError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxBezdomovec
            // 
            this.checkBox_textBoxBezdomovec.Name = "checkBox_textBoxBezdomovec";
            this.checkBox_textBoxBezdomovec.Location = new System.Drawing.Point(5, 257);
            this.checkBox_textBoxBezdomovec.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxBezdomovec.Text = "Pacient je bezdomovec";
            this.checkBox_textBoxBezdomovec.AutoEllipsis = true;
            this.checkBox_textBoxBezdomovec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxBezdomovec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxBezdomovec
            // 
            this.textBoxBezdomovec.Name = "textBoxBezdomovec";
            this.textBoxBezdomovec.Location = new System.Drawing.Point(156, 257);
            this.textBoxBezdomovec.Size = new System.Drawing.Size(300, 21);
            this.textBoxBezdomovec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBezdomovec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxBezdomovec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelBezdomovecError
            // 
            this.labelBezdomovecError.Name = "labelBezdomovecError";
            this.labelBezdomovecError.Location = new System.Drawing.Point(457, 257);
            this.labelBezdomovecError.Size = new System.Drawing.Size(150, 21);
            this.labelBezdomovecError.AutoEllipsis = true;
            this.labelBezdomovecError.ForeColor = System.Drawing.Color.Red;
            this.labelBezdomovecError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelBezdomovecError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedZeme
            // 
            this.label_comboBoxTypedZeme.Name = "label_comboBoxTypedZeme";
            this.label_comboBoxTypedZeme.Location = new System.Drawing.Point(5, 278);
            this.label_comboBoxTypedZeme.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedZeme.Text = "Země původu pacienta";
            this.label_comboBoxTypedZeme.AutoEllipsis = true;
            this.label_comboBoxTypedZeme.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedZeme.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedZeme
            // 
            this.comboBoxTypedZeme.Name = "comboBoxTypedZeme";
            this.comboBoxTypedZeme.Location = new System.Drawing.Point(156, 278);
            this.comboBoxTypedZeme.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedZeme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedZeme.DisplayMember = "Text";
            this.comboBoxTypedZeme.ValueMember = "Value";
            this.comboBoxTypedZeme.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedZeme.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZeme_RefResolver
            // 
            this.linkLabelZeme_RefResolver.Name = "linkLabelZeme_RefResolver";
            this.linkLabelZeme_RefResolver.Location = new System.Drawing.Point(457, 278);
            this.linkLabelZeme_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZeme_RefResolver.Text = "Zobrazit";
            this.linkLabelZeme_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZeme_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZeme_RefResolver2
            // 
            this.linkLabelZeme_RefResolver2.Name = "linkLabelZeme_RefResolver2";
            this.linkLabelZeme_RefResolver2.Location = new System.Drawing.Point(503, 278);
            this.linkLabelZeme_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZeme_RefResolver2.Text = "Vybrat";
            this.linkLabelZeme_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZeme_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZeme_RefResolver2.Click += (o, e) =>
                {
                    ciselnikCzemVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikCzemVetaType>(Model.zeme_ValueSet,
                                                                      "zeme");
                    if (items != null && items.Any()) Model.zeme = items.Select(x => x.kod).First();
                };
            // 
            // labelZemeError
            // 
            this.labelZemeError.Name = "labelZemeError";
            this.labelZemeError.Location = new System.Drawing.Point(549, 278);
            this.labelZemeError.Size = new System.Drawing.Size(150, 21);
            this.labelZemeError.AutoEllipsis = true;
            this.labelZemeError.ForeColor = System.Drawing.Color.Red;
            this.labelZemeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZemeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_dg
            // 
            this.checkBox_nullableDatePickerDat_dg.Name = "checkBox_nullableDatePickerDat_dg";
            this.checkBox_nullableDatePickerDat_dg.Location = new System.Drawing.Point(5, 299);
            this.checkBox_nullableDatePickerDat_dg.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_dg.Text = "Datum stanovení diagnózy";
            this.checkBox_nullableDatePickerDat_dg.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_dg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_dg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_dg
            // 
            this.nullableDatePickerDat_dg.Name = "nullableDatePickerDat_dg";
            this.nullableDatePickerDat_dg.Location = new System.Drawing.Point(156, 299);
            this.nullableDatePickerDat_dg.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_dg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_dg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_dgError
            // 
            this.labelDat_dgError.Name = "labelDat_dgError";
            this.labelDat_dgError.Location = new System.Drawing.Point(457, 299);
            this.labelDat_dgError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_dgError.AutoEllipsis = true;
            this.labelDat_dgError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_dgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_dgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedLateralita
            // 
            this.label_comboBoxTypedLateralita.Name = "label_comboBoxTypedLateralita";
            this.label_comboBoxTypedLateralita.Location = new System.Drawing.Point(5, 320);
            this.label_comboBoxTypedLateralita.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedLateralita.Text = "Lateralita nádoru";
            this.label_comboBoxTypedLateralita.AutoEllipsis = true;
            this.label_comboBoxTypedLateralita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedLateralita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedLateralita
            // 
            this.comboBoxTypedLateralita.Name = "comboBoxTypedLateralita";
            this.comboBoxTypedLateralita.Location = new System.Drawing.Point(156, 320);
            this.comboBoxTypedLateralita.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedLateralita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedLateralita.DisplayMember = "Text";
            this.comboBoxTypedLateralita.ValueMember = "Value";
            this.comboBoxTypedLateralita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedLateralita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelLateralita_RefResolver
            // 
            this.linkLabelLateralita_RefResolver.Name = "linkLabelLateralita_RefResolver";
            this.linkLabelLateralita_RefResolver.Location = new System.Drawing.Point(457, 320);
            this.linkLabelLateralita_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelLateralita_RefResolver.Text = "Zobrazit";
            this.linkLabelLateralita_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelLateralita_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelLateralita_RefResolver2
            // 
            this.linkLabelLateralita_RefResolver2.Name = "linkLabelLateralita_RefResolver2";
            this.linkLabelLateralita_RefResolver2.Location = new System.Drawing.Point(503, 320);
            this.linkLabelLateralita_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelLateralita_RefResolver2.Text = "Vybrat";
            this.linkLabelLateralita_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelLateralita_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelLateralita_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.lateralita_ValueSet,
                                                                      "lateralita");
                    if (items != null && items.Any()) Model.lateralita = items.Select(x => x.kod).First();
                };
            // 
            // labelLateralitaError
            // 
            this.labelLateralitaError.Name = "labelLateralitaError";
            this.labelLateralitaError.Location = new System.Drawing.Point(549, 320);
            this.labelLateralitaError.Size = new System.Drawing.Size(150, 21);
            this.labelLateralitaError.AutoEllipsis = true;
            this.labelLateralitaError.ForeColor = System.Drawing.Color.Red;
            this.labelLateralitaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLateralitaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedDg_stan
            // 
            this.label_comboBoxTypedDg_stan.Name = "label_comboBoxTypedDg_stan";
            this.label_comboBoxTypedDg_stan.Location = new System.Drawing.Point(5, 341);
            this.label_comboBoxTypedDg_stan.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedDg_stan.Text = "K diagnóze vedla tato vyšetření";
            this.label_comboBoxTypedDg_stan.AutoEllipsis = true;
            this.label_comboBoxTypedDg_stan.SetToolTip("poznámky: Sumární kód z povolených možností dle číselníku StanoveniDg");
            this.label_comboBoxTypedDg_stan.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedDg_stan.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDg_stan
            // 
            this.comboBoxTypedDg_stan.Name = "comboBoxTypedDg_stan";
            this.comboBoxTypedDg_stan.Location = new System.Drawing.Point(156, 341);
            this.comboBoxTypedDg_stan.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDg_stan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDg_stan.DisplayMember = "Text";
            this.comboBoxTypedDg_stan.ValueMember = "Value";
            this.comboBoxTypedDg_stan.SetToolTip("poznámky: Sumární kód z povolených možností dle číselníku StanoveniDg");
            this.comboBoxTypedDg_stan.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDg_stan.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDg_stan_RefResolver
            // 
            this.linkLabelDg_stan_RefResolver.Name = "linkLabelDg_stan_RefResolver";
            this.linkLabelDg_stan_RefResolver.Location = new System.Drawing.Point(457, 341);
            this.linkLabelDg_stan_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDg_stan_RefResolver.Text = "Zobrazit";
            this.linkLabelDg_stan_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDg_stan_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDg_stan_RefResolver2
            // 
            this.linkLabelDg_stan_RefResolver2.Name = "linkLabelDg_stan_RefResolver2";
            this.linkLabelDg_stan_RefResolver2.Location = new System.Drawing.Point(503, 341);
            this.linkLabelDg_stan_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDg_stan_RefResolver2.Text = "Vybrat";
            this.linkLabelDg_stan_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDg_stan_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDg_stan_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.dg_stan_ValueSet,
                                                                      "dg_stan");
                    if (items != null && items.Any()) Model.dg_stan = items.Select(x => dgstanType.DeserializeFromString(x.kod)).First();
                };
            // 
            // labelDg_stanError
            // 
            this.labelDg_stanError.Name = "labelDg_stanError";
            this.labelDg_stanError.Location = new System.Drawing.Point(549, 341);
            this.labelDg_stanError.Size = new System.Drawing.Size(150, 21);
            this.labelDg_stanError.AutoEllipsis = true;
            this.labelDg_stanError.ForeColor = System.Drawing.Color.Red;
            this.labelDg_stanError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDg_stanError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxDg_nov_slovne
            // 
            this.label_textBoxDg_nov_slovne.Name = "label_textBoxDg_nov_slovne";
            this.label_textBoxDg_nov_slovne.Location = new System.Drawing.Point(5, 362);
            this.label_textBoxDg_nov_slovne.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxDg_nov_slovne.Text = "Diagnóza slovně";
            this.label_textBoxDg_nov_slovne.AutoEllipsis = true;
            this.label_textBoxDg_nov_slovne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxDg_nov_slovne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxDg_nov_slovne
            // 
            this.textBoxDg_nov_slovne.Name = "textBoxDg_nov_slovne";
            this.textBoxDg_nov_slovne.Location = new System.Drawing.Point(156, 362);
            this.textBoxDg_nov_slovne.Size = new System.Drawing.Size(300, 21);
            this.textBoxDg_nov_slovne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDg_nov_slovne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDg_nov_slovne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDg_nov_slovneError
            // 
            this.labelDg_nov_slovneError.Name = "labelDg_nov_slovneError";
            this.labelDg_nov_slovneError.Location = new System.Drawing.Point(457, 362);
            this.labelDg_nov_slovneError.Size = new System.Drawing.Size(150, 21);
            this.labelDg_nov_slovneError.AutoEllipsis = true;
            this.labelDg_nov_slovneError.ForeColor = System.Drawing.Color.Red;
            this.labelDg_nov_slovneError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDg_nov_slovneError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedDg_nov
            // 
            this.label_comboBoxTypedDg_nov.Name = "label_comboBoxTypedDg_nov";
            this.label_comboBoxTypedDg_nov.Location = new System.Drawing.Point(5, 383);
            this.label_comboBoxTypedDg_nov.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedDg_nov.Text = "Kód diagnózy dle klasifikace MKN-10";
            this.label_comboBoxTypedDg_nov.AutoEllipsis = true;
            this.label_comboBoxTypedDg_nov.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedDg_nov.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDg_nov
            // 
            this.comboBoxTypedDg_nov.Name = "comboBoxTypedDg_nov";
            this.comboBoxTypedDg_nov.Location = new System.Drawing.Point(156, 383);
            this.comboBoxTypedDg_nov.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDg_nov.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDg_nov.DisplayMember = "Text";
            this.comboBoxTypedDg_nov.ValueMember = "Value";
            this.comboBoxTypedDg_nov.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDg_nov.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDg_nov_RefResolver
            // 
            this.linkLabelDg_nov_RefResolver.Name = "linkLabelDg_nov_RefResolver";
            this.linkLabelDg_nov_RefResolver.Location = new System.Drawing.Point(457, 383);
            this.linkLabelDg_nov_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDg_nov_RefResolver.Text = "Zobrazit";
            this.linkLabelDg_nov_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDg_nov_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDg_nov_RefResolver2
            // 
            this.linkLabelDg_nov_RefResolver2.Name = "linkLabelDg_nov_RefResolver2";
            this.linkLabelDg_nov_RefResolver2.Location = new System.Drawing.Point(503, 383);
            this.linkLabelDg_nov_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDg_nov_RefResolver2.Text = "Vybrat";
            this.linkLabelDg_nov_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDg_nov_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDg_nov_RefResolver2.Click += (o, e) =>
                {
                    ciselnikMkn10_5VetaType[] items =
                        FormItemSelector.SelectItems<ciselnikMkn10_5VetaType>(Model.dg_nov_ValueSet,
                                                                      "dg_nov");
                    if (items != null && items.Any()) Model.dg_nov = items.Select(x => x.kod).First();
                };
            // 
            // labelDg_novError
            // 
            this.labelDg_novError.Name = "labelDg_novError";
            this.labelDg_novError.Location = new System.Drawing.Point(549, 383);
            this.labelDg_novError.Size = new System.Drawing.Size(150, 21);
            this.labelDg_novError.AutoEllipsis = true;
            this.labelDg_novError.ForeColor = System.Drawing.Color.Red;
            this.labelDg_novError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDg_novError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTopo
            // 
            this.label_comboBoxTypedTopo.Name = "label_comboBoxTypedTopo";
            this.label_comboBoxTypedTopo.Location = new System.Drawing.Point(5, 404);
            this.label_comboBoxTypedTopo.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTopo.Text = "Kód topografie dle MKN-O-3 klasifikace";
            this.label_comboBoxTypedTopo.AutoEllipsis = true;
            this.label_comboBoxTypedTopo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTopo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTopo
            // 
            this.comboBoxTypedTopo.Name = "comboBoxTypedTopo";
            this.comboBoxTypedTopo.Location = new System.Drawing.Point(156, 404);
            this.comboBoxTypedTopo.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTopo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTopo.DisplayMember = "Text";
            this.comboBoxTypedTopo.ValueMember = "Value";
            this.comboBoxTypedTopo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTopo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTopo_RefResolver
            // 
            this.linkLabelTopo_RefResolver.Name = "linkLabelTopo_RefResolver";
            this.linkLabelTopo_RefResolver.Location = new System.Drawing.Point(457, 404);
            this.linkLabelTopo_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTopo_RefResolver.Text = "Zobrazit";
            this.linkLabelTopo_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTopo_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTopo_RefResolver2
            // 
            this.linkLabelTopo_RefResolver2.Name = "linkLabelTopo_RefResolver2";
            this.linkLabelTopo_RefResolver2.Location = new System.Drawing.Point(503, 404);
            this.linkLabelTopo_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTopo_RefResolver2.Text = "Vybrat";
            this.linkLabelTopo_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTopo_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTopo_RefResolver2.Click += (o, e) =>
                {
                    ciselnikTopografieVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikTopografieVetaType>(Model.topo_ValueSet,
                                                                      "topo");
                    if (items != null && items.Any()) Model.topo = items.Select(x => x.kod).First();
                };
            // 
            // labelTopoError
            // 
            this.labelTopoError.Name = "labelTopoError";
            this.labelTopoError.Location = new System.Drawing.Point(549, 404);
            this.labelTopoError.Size = new System.Drawing.Size(150, 21);
            this.labelTopoError.AutoEllipsis = true;
            this.labelTopoError.ForeColor = System.Drawing.Color.Red;
            this.labelTopoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTopoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxMorfo_slovne
            // 
            this.checkBox_textBoxMorfo_slovne.Name = "checkBox_textBoxMorfo_slovne";
            this.checkBox_textBoxMorfo_slovne.Location = new System.Drawing.Point(5, 425);
            this.checkBox_textBoxMorfo_slovne.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxMorfo_slovne.Text = "Morfologie nádoru slovně";
            this.checkBox_textBoxMorfo_slovne.AutoEllipsis = true;
            this.checkBox_textBoxMorfo_slovne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxMorfo_slovne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxMorfo_slovne
            // 
            this.textBoxMorfo_slovne.Name = "textBoxMorfo_slovne";
            this.textBoxMorfo_slovne.Location = new System.Drawing.Point(156, 425);
            this.textBoxMorfo_slovne.Size = new System.Drawing.Size(300, 21);
            this.textBoxMorfo_slovne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMorfo_slovne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxMorfo_slovne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelMorfo_slovneError
            // 
            this.labelMorfo_slovneError.Name = "labelMorfo_slovneError";
            this.labelMorfo_slovneError.Location = new System.Drawing.Point(457, 425);
            this.labelMorfo_slovneError.Size = new System.Drawing.Size(150, 21);
            this.labelMorfo_slovneError.AutoEllipsis = true;
            this.labelMorfo_slovneError.ForeColor = System.Drawing.Color.Red;
            this.labelMorfo_slovneError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMorfo_slovneError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedMorfo_metoda
            // 
            this.checkBox_comboBoxTypedMorfo_metoda.Name = "checkBox_comboBoxTypedMorfo_metoda";
            this.checkBox_comboBoxTypedMorfo_metoda.Location = new System.Drawing.Point(5, 446);
            this.checkBox_comboBoxTypedMorfo_metoda.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedMorfo_metoda.Text = "Metoda stanovení morfologie nádoru";
            this.checkBox_comboBoxTypedMorfo_metoda.AutoEllipsis = true;
            this.checkBox_comboBoxTypedMorfo_metoda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedMorfo_metoda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedMorfo_metoda
            // 
            this.comboBoxTypedMorfo_metoda.Name = "comboBoxTypedMorfo_metoda";
            this.comboBoxTypedMorfo_metoda.Location = new System.Drawing.Point(156, 446);
            this.comboBoxTypedMorfo_metoda.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedMorfo_metoda.DataSource = new TextValue[]  { new TextValue() { Value = null, Text = "" }, new TextValue() { Value = "H", Text = "H" }, new TextValue() { Value = "C", Text = "C" } };
            this.comboBoxTypedMorfo_metoda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedMorfo_metoda.DisplayMember = "Text";
            this.comboBoxTypedMorfo_metoda.ValueMember = "Value";
            this.comboBoxTypedMorfo_metoda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedMorfo_metoda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelMorfo_metodaError
            // 
            this.labelMorfo_metodaError.Name = "labelMorfo_metodaError";
            this.labelMorfo_metodaError.Location = new System.Drawing.Point(457, 446);
            this.labelMorfo_metodaError.Size = new System.Drawing.Size(150, 21);
            this.labelMorfo_metodaError.AutoEllipsis = true;
            this.labelMorfo_metodaError.ForeColor = System.Drawing.Color.Red;
            this.labelMorfo_metodaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMorfo_metodaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedMorfo
            // 
            this.label_comboBoxTypedMorfo.Name = "label_comboBoxTypedMorfo";
            this.label_comboBoxTypedMorfo.Location = new System.Drawing.Point(5, 467);
            this.label_comboBoxTypedMorfo.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedMorfo.Text = "Morfologie nádoru dle MKN-O-3 klasifikace";
            this.label_comboBoxTypedMorfo.AutoEllipsis = true;
            this.label_comboBoxTypedMorfo.SetToolTip("pokyny: při chybějící hodnotě se použije náhradní kód 33333");
            this.label_comboBoxTypedMorfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedMorfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedMorfo
            // 
            this.comboBoxTypedMorfo.Name = "comboBoxTypedMorfo";
            this.comboBoxTypedMorfo.Location = new System.Drawing.Point(156, 467);
            this.comboBoxTypedMorfo.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedMorfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedMorfo.DisplayMember = "Text";
            this.comboBoxTypedMorfo.ValueMember = "Value";
            this.comboBoxTypedMorfo.SetToolTip("pokyny: při chybějící hodnotě se použije náhradní kód 33333");
            this.comboBoxTypedMorfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedMorfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelMorfo_RefResolver
            // 
            this.linkLabelMorfo_RefResolver.Name = "linkLabelMorfo_RefResolver";
            this.linkLabelMorfo_RefResolver.Location = new System.Drawing.Point(457, 467);
            this.linkLabelMorfo_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelMorfo_RefResolver.Text = "Zobrazit";
            this.linkLabelMorfo_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelMorfo_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelMorfo_RefResolver2
            // 
            this.linkLabelMorfo_RefResolver2.Name = "linkLabelMorfo_RefResolver2";
            this.linkLabelMorfo_RefResolver2.Location = new System.Drawing.Point(503, 467);
            this.linkLabelMorfo_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelMorfo_RefResolver2.Text = "Vybrat";
            this.linkLabelMorfo_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelMorfo_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelMorfo_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.morfo_ValueSet,
                                                                      "morfo");
                    if (items != null && items.Any()) Model.morfo = items.Select(x => x.kod).First();
                };
            // 
            // labelMorfoError
            // 
            this.labelMorfoError.Name = "labelMorfoError";
            this.labelMorfoError.Location = new System.Drawing.Point(549, 467);
            this.labelMorfoError.Size = new System.Drawing.Size(150, 21);
            this.labelMorfoError.AutoEllipsis = true;
            this.labelMorfoError.ForeColor = System.Drawing.Color.Red;
            this.labelMorfoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMorfoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedGrade
            // 
            this.checkBox_comboBoxTypedGrade.Name = "checkBox_comboBoxTypedGrade";
            this.checkBox_comboBoxTypedGrade.Location = new System.Drawing.Point(5, 488);
            this.checkBox_comboBoxTypedGrade.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedGrade.Text = "Grading nádoru";
            this.checkBox_comboBoxTypedGrade.AutoEllipsis = true;
            this.checkBox_comboBoxTypedGrade.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedGrade.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedGrade
            // 
            this.comboBoxTypedGrade.Name = "comboBoxTypedGrade";
            this.comboBoxTypedGrade.Location = new System.Drawing.Point(156, 488);
            this.comboBoxTypedGrade.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedGrade.DisplayMember = "Text";
            this.comboBoxTypedGrade.ValueMember = "Value";
            this.comboBoxTypedGrade.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedGrade.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelGrade_RefResolver
            // 
            this.linkLabelGrade_RefResolver.Name = "linkLabelGrade_RefResolver";
            this.linkLabelGrade_RefResolver.Location = new System.Drawing.Point(457, 488);
            this.linkLabelGrade_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelGrade_RefResolver.Text = "Zobrazit";
            this.linkLabelGrade_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelGrade_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelGrade_RefResolver2
            // 
            this.linkLabelGrade_RefResolver2.Name = "linkLabelGrade_RefResolver2";
            this.linkLabelGrade_RefResolver2.Location = new System.Drawing.Point(503, 488);
            this.linkLabelGrade_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelGrade_RefResolver2.Text = "Vybrat";
            this.linkLabelGrade_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelGrade_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelGrade_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.grade_ValueSet,
                                                                      "grade");
                    if (items != null && items.Any()) Model.grade = items.Select(x => x.kod).First();
                };
            // 
            // labelGradeError
            // 
            this.labelGradeError.Name = "labelGradeError";
            this.labelGradeError.Location = new System.Drawing.Point(549, 488);
            this.labelGradeError.Size = new System.Drawing.Size(150, 21);
            this.labelGradeError.AutoEllipsis = true;
            this.labelGradeError.ForeColor = System.Drawing.Color.Red;
            this.labelGradeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelGradeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedT
            // 
            this.checkBox_comboBoxTypedT.Name = "checkBox_comboBoxTypedT";
            this.checkBox_comboBoxTypedT.Location = new System.Drawing.Point(5, 509);
            this.checkBox_comboBoxTypedT.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedT.Text = "T klasifikace dle TNM 8";
            this.checkBox_comboBoxTypedT.AutoEllipsis = true;
            this.checkBox_comboBoxTypedT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedT
            // 
            this.comboBoxTypedT.Name = "comboBoxTypedT";
            this.comboBoxTypedT.Location = new System.Drawing.Point(156, 509);
            this.comboBoxTypedT.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedT.DisplayMember = "Text";
            this.comboBoxTypedT.ValueMember = "Value";
            this.comboBoxTypedT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelT_RefResolver
            // 
            this.linkLabelT_RefResolver.Name = "linkLabelT_RefResolver";
            this.linkLabelT_RefResolver.Location = new System.Drawing.Point(457, 509);
            this.linkLabelT_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelT_RefResolver.Text = "Zobrazit";
            this.linkLabelT_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelT_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelT_RefResolver2
            // 
            this.linkLabelT_RefResolver2.Name = "linkLabelT_RefResolver2";
            this.linkLabelT_RefResolver2.Location = new System.Drawing.Point(503, 509);
            this.linkLabelT_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelT_RefResolver2.Text = "Vybrat";
            this.linkLabelT_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelT_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelT_RefResolver2.Click += (o, e) =>
                {
                    ciselnikTNMVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikTNMVetaType>(Model.t_ValueSet,
                                                                      "t");
                    if (items != null && items.Any()) Model.t = items.Select(x => x.kod).First();
                };
            // 
            // labelTError
            // 
            this.labelTError.Name = "labelTError";
            this.labelTError.Location = new System.Drawing.Point(549, 509);
            this.labelTError.Size = new System.Drawing.Size(150, 21);
            this.labelTError.AutoEllipsis = true;
            this.labelTError.ForeColor = System.Drawing.Color.Red;
            this.labelTError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedN
            // 
            this.checkBox_comboBoxTypedN.Name = "checkBox_comboBoxTypedN";
            this.checkBox_comboBoxTypedN.Location = new System.Drawing.Point(5, 530);
            this.checkBox_comboBoxTypedN.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedN.Text = "N klasifikace dle TNM 8";
            this.checkBox_comboBoxTypedN.AutoEllipsis = true;
            this.checkBox_comboBoxTypedN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedN
            // 
            this.comboBoxTypedN.Name = "comboBoxTypedN";
            this.comboBoxTypedN.Location = new System.Drawing.Point(156, 530);
            this.comboBoxTypedN.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedN.DisplayMember = "Text";
            this.comboBoxTypedN.ValueMember = "Value";
            this.comboBoxTypedN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelN_RefResolver
            // 
            this.linkLabelN_RefResolver.Name = "linkLabelN_RefResolver";
            this.linkLabelN_RefResolver.Location = new System.Drawing.Point(457, 530);
            this.linkLabelN_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelN_RefResolver.Text = "Zobrazit";
            this.linkLabelN_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelN_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelN_RefResolver2
            // 
            this.linkLabelN_RefResolver2.Name = "linkLabelN_RefResolver2";
            this.linkLabelN_RefResolver2.Location = new System.Drawing.Point(503, 530);
            this.linkLabelN_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelN_RefResolver2.Text = "Vybrat";
            this.linkLabelN_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelN_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelN_RefResolver2.Click += (o, e) =>
                {
                    ciselnikTNMVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikTNMVetaType>(Model.n_ValueSet,
                                                                      "n");
                    if (items != null && items.Any()) Model.n = items.Select(x => x.kod).First();
                };
            // 
            // labelNError
            // 
            this.labelNError.Name = "labelNError";
            this.labelNError.Location = new System.Drawing.Point(549, 530);
            this.labelNError.Size = new System.Drawing.Size(150, 21);
            this.labelNError.AutoEllipsis = true;
            this.labelNError.ForeColor = System.Drawing.Color.Red;
            this.labelNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedM
            // 
            this.checkBox_comboBoxTypedM.Name = "checkBox_comboBoxTypedM";
            this.checkBox_comboBoxTypedM.Location = new System.Drawing.Point(5, 551);
            this.checkBox_comboBoxTypedM.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedM.Text = "M klasifikace dle TNM 8";
            this.checkBox_comboBoxTypedM.AutoEllipsis = true;
            this.checkBox_comboBoxTypedM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedM
            // 
            this.comboBoxTypedM.Name = "comboBoxTypedM";
            this.comboBoxTypedM.Location = new System.Drawing.Point(156, 551);
            this.comboBoxTypedM.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedM.DisplayMember = "Text";
            this.comboBoxTypedM.ValueMember = "Value";
            this.comboBoxTypedM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelM_RefResolver
            // 
            this.linkLabelM_RefResolver.Name = "linkLabelM_RefResolver";
            this.linkLabelM_RefResolver.Location = new System.Drawing.Point(457, 551);
            this.linkLabelM_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelM_RefResolver.Text = "Zobrazit";
            this.linkLabelM_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelM_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelM_RefResolver2
            // 
            this.linkLabelM_RefResolver2.Name = "linkLabelM_RefResolver2";
            this.linkLabelM_RefResolver2.Location = new System.Drawing.Point(503, 551);
            this.linkLabelM_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelM_RefResolver2.Text = "Vybrat";
            this.linkLabelM_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelM_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelM_RefResolver2.Click += (o, e) =>
                {
                    ciselnikTNMVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikTNMVetaType>(Model.m_ValueSet,
                                                                      "m");
                    if (items != null && items.Any()) Model.m = items.Select(x => x.kod).First();
                };
            // 
            // labelMError
            // 
            this.labelMError.Name = "labelMError";
            this.labelMError.Location = new System.Drawing.Point(549, 551);
            this.labelMError.Size = new System.Drawing.Size(150, 21);
            this.labelMError.AutoEllipsis = true;
            this.labelMError.ForeColor = System.Drawing.Color.Red;
            this.labelMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPtnmy
            // 
            this.checkBox_textBoxPtnmy.Name = "checkBox_textBoxPtnmy";
            this.checkBox_textBoxPtnmy.Location = new System.Drawing.Point(5, 572);
            this.checkBox_textBoxPtnmy.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPtnmy.Text = "Příznak dle TNM klasifikace";
            this.checkBox_textBoxPtnmy.AutoEllipsis = true;
            this.checkBox_textBoxPtnmy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPtnmy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPtnmy
            // 
            this.textBoxPtnmy.Name = "textBoxPtnmy";
            this.textBoxPtnmy.Location = new System.Drawing.Point(156, 572);
            this.textBoxPtnmy.Size = new System.Drawing.Size(300, 21);
            this.textBoxPtnmy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPtnmy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPtnmy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPtnmyError
            // 
            this.labelPtnmyError.Name = "labelPtnmyError";
            this.labelPtnmyError.Location = new System.Drawing.Point(457, 572);
            this.labelPtnmyError.Size = new System.Drawing.Size(150, 21);
            this.labelPtnmyError.AutoEllipsis = true;
            this.labelPtnmyError.ForeColor = System.Drawing.Color.Red;
            this.labelPtnmyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPtnmyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedPt
            // 
            this.checkBox_comboBoxTypedPt.Name = "checkBox_comboBoxTypedPt";
            this.checkBox_comboBoxTypedPt.Location = new System.Drawing.Point(5, 593);
            this.checkBox_comboBoxTypedPt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedPt.Text = "pT klasifikace dle TNM 8";
            this.checkBox_comboBoxTypedPt.AutoEllipsis = true;
            this.checkBox_comboBoxTypedPt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedPt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedPt
            // 
            this.comboBoxTypedPt.Name = "comboBoxTypedPt";
            this.comboBoxTypedPt.Location = new System.Drawing.Point(156, 593);
            this.comboBoxTypedPt.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedPt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedPt.DisplayMember = "Text";
            this.comboBoxTypedPt.ValueMember = "Value";
            this.comboBoxTypedPt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedPt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPt_RefResolver
            // 
            this.linkLabelPt_RefResolver.Name = "linkLabelPt_RefResolver";
            this.linkLabelPt_RefResolver.Location = new System.Drawing.Point(457, 593);
            this.linkLabelPt_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPt_RefResolver.Text = "Zobrazit";
            this.linkLabelPt_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPt_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPt_RefResolver2
            // 
            this.linkLabelPt_RefResolver2.Name = "linkLabelPt_RefResolver2";
            this.linkLabelPt_RefResolver2.Location = new System.Drawing.Point(503, 593);
            this.linkLabelPt_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPt_RefResolver2.Text = "Vybrat";
            this.linkLabelPt_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPt_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPt_RefResolver2.Click += (o, e) =>
                {
                    ciselnikTNMVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikTNMVetaType>(Model.pt_ValueSet,
                                                                      "pt");
                    if (items != null && items.Any()) Model.pt = items.Select(x => x.kod).First();
                };
            // 
            // labelPtError
            // 
            this.labelPtError.Name = "labelPtError";
            this.labelPtError.Location = new System.Drawing.Point(549, 593);
            this.labelPtError.Size = new System.Drawing.Size(150, 21);
            this.labelPtError.AutoEllipsis = true;
            this.labelPtError.ForeColor = System.Drawing.Color.Red;
            this.labelPtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedPn
            // 
            this.checkBox_comboBoxTypedPn.Name = "checkBox_comboBoxTypedPn";
            this.checkBox_comboBoxTypedPn.Location = new System.Drawing.Point(5, 614);
            this.checkBox_comboBoxTypedPn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedPn.Text = "pN klasifikace dle TNM 8";
            this.checkBox_comboBoxTypedPn.AutoEllipsis = true;
            this.checkBox_comboBoxTypedPn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedPn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedPn
            // 
            this.comboBoxTypedPn.Name = "comboBoxTypedPn";
            this.comboBoxTypedPn.Location = new System.Drawing.Point(156, 614);
            this.comboBoxTypedPn.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedPn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedPn.DisplayMember = "Text";
            this.comboBoxTypedPn.ValueMember = "Value";
            this.comboBoxTypedPn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedPn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPn_RefResolver
            // 
            this.linkLabelPn_RefResolver.Name = "linkLabelPn_RefResolver";
            this.linkLabelPn_RefResolver.Location = new System.Drawing.Point(457, 614);
            this.linkLabelPn_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPn_RefResolver.Text = "Zobrazit";
            this.linkLabelPn_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPn_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPn_RefResolver2
            // 
            this.linkLabelPn_RefResolver2.Name = "linkLabelPn_RefResolver2";
            this.linkLabelPn_RefResolver2.Location = new System.Drawing.Point(503, 614);
            this.linkLabelPn_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPn_RefResolver2.Text = "Vybrat";
            this.linkLabelPn_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPn_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPn_RefResolver2.Click += (o, e) =>
                {
                    ciselnikTNMVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikTNMVetaType>(Model.pn_ValueSet,
                                                                      "pn");
                    if (items != null && items.Any()) Model.pn = items.Select(x => x.kod).First();
                };
            // 
            // labelPnError
            // 
            this.labelPnError.Name = "labelPnError";
            this.labelPnError.Location = new System.Drawing.Point(549, 614);
            this.labelPnError.Size = new System.Drawing.Size(150, 21);
            this.labelPnError.AutoEllipsis = true;
            this.labelPnError.ForeColor = System.Drawing.Color.Red;
            this.labelPnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPvu
            // 
            this.checkBox_nullableBigIntegerTextBoxPvu.Name = "checkBox_nullableBigIntegerTextBoxPvu";
            this.checkBox_nullableBigIntegerTextBoxPvu.Location = new System.Drawing.Point(5, 635);
            this.checkBox_nullableBigIntegerTextBoxPvu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPvu.Text = "Počet vyšetřených lymfatických uzlin";
            this.checkBox_nullableBigIntegerTextBoxPvu.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPvu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPvu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPvu
            // 
            this.nullableBigIntegerTextBoxPvu.Name = "nullableBigIntegerTextBoxPvu";
            this.nullableBigIntegerTextBoxPvu.Location = new System.Drawing.Point(156, 635);
            this.nullableBigIntegerTextBoxPvu.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPvu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPvu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPvu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPvuError
            // 
            this.labelPvuError.Name = "labelPvuError";
            this.labelPvuError.Location = new System.Drawing.Point(457, 635);
            this.labelPvuError.Size = new System.Drawing.Size(150, 21);
            this.labelPvuError.AutoEllipsis = true;
            this.labelPvuError.ForeColor = System.Drawing.Color.Red;
            this.labelPvuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPvuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPpu
            // 
            this.checkBox_nullableBigIntegerTextBoxPpu.Name = "checkBox_nullableBigIntegerTextBoxPpu";
            this.checkBox_nullableBigIntegerTextBoxPpu.Location = new System.Drawing.Point(5, 656);
            this.checkBox_nullableBigIntegerTextBoxPpu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPpu.Text = "Počet pozitivních lymfatických uzlin";
            this.checkBox_nullableBigIntegerTextBoxPpu.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPpu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPpu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPpu
            // 
            this.nullableBigIntegerTextBoxPpu.Name = "nullableBigIntegerTextBoxPpu";
            this.nullableBigIntegerTextBoxPpu.Location = new System.Drawing.Point(156, 656);
            this.nullableBigIntegerTextBoxPpu.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPpu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPpu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPpu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPpuError
            // 
            this.labelPpuError.Name = "labelPpuError";
            this.labelPpuError.Location = new System.Drawing.Point(457, 656);
            this.labelPpuError.Size = new System.Drawing.Size(150, 21);
            this.labelPpuError.AutoEllipsis = true;
            this.labelPpuError.ForeColor = System.Drawing.Color.Red;
            this.labelPpuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPpuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedPsu
            // 
            this.checkBox_comboBoxTypedPsu.Name = "checkBox_comboBoxTypedPsu";
            this.checkBox_comboBoxTypedPsu.Location = new System.Drawing.Point(5, 677);
            this.checkBox_comboBoxTypedPsu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedPsu.Text = "Výsledek vyšetření sentinelové lymfatické uzliny";
            this.checkBox_comboBoxTypedPsu.AutoEllipsis = true;
            this.checkBox_comboBoxTypedPsu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedPsu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedPsu
            // 
            this.comboBoxTypedPsu.Name = "comboBoxTypedPsu";
            this.comboBoxTypedPsu.Location = new System.Drawing.Point(156, 677);
            this.comboBoxTypedPsu.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedPsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedPsu.DisplayMember = "Text";
            this.comboBoxTypedPsu.ValueMember = "Value";
            this.comboBoxTypedPsu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedPsu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPsu_RefResolver
            // 
            this.linkLabelPsu_RefResolver.Name = "linkLabelPsu_RefResolver";
            this.linkLabelPsu_RefResolver.Location = new System.Drawing.Point(457, 677);
            this.linkLabelPsu_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPsu_RefResolver.Text = "Zobrazit";
            this.linkLabelPsu_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPsu_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPsu_RefResolver2
            // 
            this.linkLabelPsu_RefResolver2.Name = "linkLabelPsu_RefResolver2";
            this.linkLabelPsu_RefResolver2.Location = new System.Drawing.Point(503, 677);
            this.linkLabelPsu_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPsu_RefResolver2.Text = "Vybrat";
            this.linkLabelPsu_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPsu_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPsu_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.psu_ValueSet,
                                                                      "psu");
                    if (items != null && items.Any()) Model.psu = items.Select(x => x.kod).First();
                };
            // 
            // labelPsuError
            // 
            this.labelPsuError.Name = "labelPsuError";
            this.labelPsuError.Location = new System.Drawing.Point(549, 677);
            this.labelPsuError.Size = new System.Drawing.Size(150, 21);
            this.labelPsuError.AutoEllipsis = true;
            this.labelPsuError.ForeColor = System.Drawing.Color.Red;
            this.labelPsuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPsuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedPm
            // 
            this.checkBox_comboBoxTypedPm.Name = "checkBox_comboBoxTypedPm";
            this.checkBox_comboBoxTypedPm.Location = new System.Drawing.Point(5, 698);
            this.checkBox_comboBoxTypedPm.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedPm.Text = "pM klasifikace dle TNM 8";
            this.checkBox_comboBoxTypedPm.AutoEllipsis = true;
            this.checkBox_comboBoxTypedPm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedPm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedPm
            // 
            this.comboBoxTypedPm.Name = "comboBoxTypedPm";
            this.comboBoxTypedPm.Location = new System.Drawing.Point(156, 698);
            this.comboBoxTypedPm.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedPm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedPm.DisplayMember = "Text";
            this.comboBoxTypedPm.ValueMember = "Value";
            this.comboBoxTypedPm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedPm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPm_RefResolver
            // 
            this.linkLabelPm_RefResolver.Name = "linkLabelPm_RefResolver";
            this.linkLabelPm_RefResolver.Location = new System.Drawing.Point(457, 698);
            this.linkLabelPm_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPm_RefResolver.Text = "Zobrazit";
            this.linkLabelPm_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPm_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPm_RefResolver2
            // 
            this.linkLabelPm_RefResolver2.Name = "linkLabelPm_RefResolver2";
            this.linkLabelPm_RefResolver2.Location = new System.Drawing.Point(503, 698);
            this.linkLabelPm_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPm_RefResolver2.Text = "Vybrat";
            this.linkLabelPm_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPm_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPm_RefResolver2.Click += (o, e) =>
                {
                    ciselnikTNMVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikTNMVetaType>(Model.pm_ValueSet,
                                                                      "pm");
                    if (items != null && items.Any()) Model.pm = items.Select(x => x.kod).First();
                };
            // 
            // labelPmError
            // 
            this.labelPmError.Name = "labelPmError";
            this.labelPmError.Location = new System.Drawing.Point(549, 698);
            this.labelPmError.Size = new System.Drawing.Size(150, 21);
            this.labelPmError.AutoEllipsis = true;
            this.labelPmError.ForeColor = System.Drawing.Color.Red;
            this.labelPmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedMetastaze
            // 
            this.checkBox_comboBoxTypedMetastaze.Name = "checkBox_comboBoxTypedMetastaze";
            this.checkBox_comboBoxTypedMetastaze.Location = new System.Drawing.Point(5, 719);
            this.checkBox_comboBoxTypedMetastaze.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedMetastaze.Text = "Lokalizace metastáz";
            this.checkBox_comboBoxTypedMetastaze.AutoEllipsis = true;
            this.checkBox_comboBoxTypedMetastaze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedMetastaze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedMetastaze
            // 
            this.comboBoxTypedMetastaze.Name = "comboBoxTypedMetastaze";
            this.comboBoxTypedMetastaze.Location = new System.Drawing.Point(156, 719);
            this.comboBoxTypedMetastaze.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedMetastaze.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedMetastaze.DisplayMember = "Text";
            this.comboBoxTypedMetastaze.ValueMember = "Value";
            this.comboBoxTypedMetastaze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedMetastaze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelMetastaze_RefResolver
            // 
            this.linkLabelMetastaze_RefResolver.Name = "linkLabelMetastaze_RefResolver";
            this.linkLabelMetastaze_RefResolver.Location = new System.Drawing.Point(457, 719);
            this.linkLabelMetastaze_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelMetastaze_RefResolver.Text = "Zobrazit";
            this.linkLabelMetastaze_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelMetastaze_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelMetastaze_RefResolver2
            // 
            this.linkLabelMetastaze_RefResolver2.Name = "linkLabelMetastaze_RefResolver2";
            this.linkLabelMetastaze_RefResolver2.Location = new System.Drawing.Point(503, 719);
            this.linkLabelMetastaze_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelMetastaze_RefResolver2.Text = "Vybrat";
            this.linkLabelMetastaze_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelMetastaze_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelMetastaze_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.metastaze_ValueSet,
                                                                      "metastaze");
                    if (items != null && items.Any()) Model.metastaze = items.Select(x => x.kod).First();
                };
            // 
            // labelMetastazeError
            // 
            this.labelMetastazeError.Name = "labelMetastazeError";
            this.labelMetastazeError.Location = new System.Drawing.Point(549, 719);
            this.labelMetastazeError.Size = new System.Drawing.Size(150, 21);
            this.labelMetastazeError.AutoEllipsis = true;
            this.labelMetastazeError.ForeColor = System.Drawing.Color.Red;
            this.labelMetastazeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMetastazeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedTrofoblast
            // 
            this.checkBox_comboBoxTypedTrofoblast.Name = "checkBox_comboBoxTypedTrofoblast";
            this.checkBox_comboBoxTypedTrofoblast.Location = new System.Drawing.Point(5, 740);
            this.checkBox_comboBoxTypedTrofoblast.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedTrofoblast.Text = "Riziková kategorie u trofoblastu";
            this.checkBox_comboBoxTypedTrofoblast.AutoEllipsis = true;
            this.checkBox_comboBoxTypedTrofoblast.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedTrofoblast.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTrofoblast
            // 
            this.comboBoxTypedTrofoblast.Name = "comboBoxTypedTrofoblast";
            this.comboBoxTypedTrofoblast.Location = new System.Drawing.Point(156, 740);
            this.comboBoxTypedTrofoblast.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTrofoblast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTrofoblast.DisplayMember = "Text";
            this.comboBoxTypedTrofoblast.ValueMember = "Value";
            this.comboBoxTypedTrofoblast.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTrofoblast.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTrofoblast_RefResolver
            // 
            this.linkLabelTrofoblast_RefResolver.Name = "linkLabelTrofoblast_RefResolver";
            this.linkLabelTrofoblast_RefResolver.Location = new System.Drawing.Point(457, 740);
            this.linkLabelTrofoblast_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTrofoblast_RefResolver.Text = "Zobrazit";
            this.linkLabelTrofoblast_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTrofoblast_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTrofoblast_RefResolver2
            // 
            this.linkLabelTrofoblast_RefResolver2.Name = "linkLabelTrofoblast_RefResolver2";
            this.linkLabelTrofoblast_RefResolver2.Location = new System.Drawing.Point(503, 740);
            this.linkLabelTrofoblast_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTrofoblast_RefResolver2.Text = "Vybrat";
            this.linkLabelTrofoblast_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTrofoblast_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTrofoblast_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.trofoblast_ValueSet,
                                                                      "trofoblast");
                    if (items != null && items.Any()) Model.trofoblast = items.Select(x => x.kod).First();
                };
            // 
            // labelTrofoblastError
            // 
            this.labelTrofoblastError.Name = "labelTrofoblastError";
            this.labelTrofoblastError.Location = new System.Drawing.Point(549, 740);
            this.labelTrofoblastError.Size = new System.Drawing.Size(150, 21);
            this.labelTrofoblastError.AutoEllipsis = true;
            this.labelTrofoblastError.ForeColor = System.Drawing.Color.Red;
            this.labelTrofoblastError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTrofoblastError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedSerove_markery
            // 
            this.checkBox_comboBoxTypedSerove_markery.Name = "checkBox_comboBoxTypedSerove_markery";
            this.checkBox_comboBoxTypedSerove_markery.Location = new System.Drawing.Point(5, 761);
            this.checkBox_comboBoxTypedSerove_markery.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedSerove_markery.Text = "Sérové nádorové markery u nádorů varlat";
            this.checkBox_comboBoxTypedSerove_markery.AutoEllipsis = true;
            this.checkBox_comboBoxTypedSerove_markery.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedSerove_markery.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedSerove_markery
            // 
            this.comboBoxTypedSerove_markery.Name = "comboBoxTypedSerove_markery";
            this.comboBoxTypedSerove_markery.Location = new System.Drawing.Point(156, 761);
            this.comboBoxTypedSerove_markery.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedSerove_markery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedSerove_markery.DisplayMember = "Text";
            this.comboBoxTypedSerove_markery.ValueMember = "Value";
            this.comboBoxTypedSerove_markery.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedSerove_markery.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelSerove_markery_RefResolver
            // 
            this.linkLabelSerove_markery_RefResolver.Name = "linkLabelSerove_markery_RefResolver";
            this.linkLabelSerove_markery_RefResolver.Location = new System.Drawing.Point(457, 761);
            this.linkLabelSerove_markery_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSerove_markery_RefResolver.Text = "Zobrazit";
            this.linkLabelSerove_markery_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSerove_markery_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelSerove_markery_RefResolver2
            // 
            this.linkLabelSerove_markery_RefResolver2.Name = "linkLabelSerove_markery_RefResolver2";
            this.linkLabelSerove_markery_RefResolver2.Location = new System.Drawing.Point(503, 761);
            this.linkLabelSerove_markery_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSerove_markery_RefResolver2.Text = "Vybrat";
            this.linkLabelSerove_markery_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSerove_markery_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSerove_markery_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.serove_markery_ValueSet,
                                                                      "serove_markery");
                    if (items != null && items.Any()) Model.serove_markery = items.Select(x => x.kod).First();
                };
            // 
            // labelSerove_markeryError
            // 
            this.labelSerove_markeryError.Name = "labelSerove_markeryError";
            this.labelSerove_markeryError.Location = new System.Drawing.Point(549, 761);
            this.labelSerove_markeryError.Size = new System.Drawing.Size(150, 21);
            this.labelSerove_markeryError.AutoEllipsis = true;
            this.labelSerove_markeryError.ForeColor = System.Drawing.Color.Red;
            this.labelSerove_markeryError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSerove_markeryError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedP16
            // 
            this.checkBox_comboBoxTypedP16.Name = "checkBox_comboBoxTypedP16";
            this.checkBox_comboBoxTypedP16.Location = new System.Drawing.Point(5, 782);
            this.checkBox_comboBoxTypedP16.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedP16.Text = "p16 pozitivita (jen pro orofarynx)";
            this.checkBox_comboBoxTypedP16.AutoEllipsis = true;
            this.checkBox_comboBoxTypedP16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedP16.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedP16
            // 
            this.comboBoxTypedP16.Name = "comboBoxTypedP16";
            this.comboBoxTypedP16.Location = new System.Drawing.Point(156, 782);
            this.comboBoxTypedP16.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedP16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedP16.DisplayMember = "Text";
            this.comboBoxTypedP16.ValueMember = "Value";
            this.comboBoxTypedP16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedP16.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelP16_RefResolver
            // 
            this.linkLabelP16_RefResolver.Name = "linkLabelP16_RefResolver";
            this.linkLabelP16_RefResolver.Location = new System.Drawing.Point(457, 782);
            this.linkLabelP16_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelP16_RefResolver.Text = "Zobrazit";
            this.linkLabelP16_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelP16_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelP16_RefResolver2
            // 
            this.linkLabelP16_RefResolver2.Name = "linkLabelP16_RefResolver2";
            this.linkLabelP16_RefResolver2.Location = new System.Drawing.Point(503, 782);
            this.linkLabelP16_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelP16_RefResolver2.Text = "Vybrat";
            this.linkLabelP16_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelP16_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelP16_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.p16_ValueSet,
                                                                      "p16");
                    if (items != null && items.Any()) Model.p16 = items.Select(x => x.kod).First();
                };
            // 
            // labelP16Error
            // 
            this.labelP16Error.Name = "labelP16Error";
            this.labelP16Error.Location = new System.Drawing.Point(549, 782);
            this.labelP16Error.Size = new System.Drawing.Size(150, 21);
            this.labelP16Error.AutoEllipsis = true;
            this.labelP16Error.ForeColor = System.Drawing.Color.Red;
            this.labelP16Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelP16Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedStadium
            // 
            this.label_comboBoxTypedStadium.Name = "label_comboBoxTypedStadium";
            this.label_comboBoxTypedStadium.Location = new System.Drawing.Point(5, 803);
            this.label_comboBoxTypedStadium.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedStadium.Text = "Klinické stádium TNM 8";
            this.label_comboBoxTypedStadium.AutoEllipsis = true;
            this.label_comboBoxTypedStadium.SetToolTip("pokyny: kód 9 pro neznámé stádium");
            this.label_comboBoxTypedStadium.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedStadium.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedStadium
            // 
            this.comboBoxTypedStadium.Name = "comboBoxTypedStadium";
            this.comboBoxTypedStadium.Location = new System.Drawing.Point(156, 803);
            this.comboBoxTypedStadium.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedStadium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedStadium.DisplayMember = "Text";
            this.comboBoxTypedStadium.ValueMember = "Value";
            this.comboBoxTypedStadium.SetToolTip("pokyny: kód 9 pro neznámé stádium");
            this.comboBoxTypedStadium.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedStadium.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelStadium_RefResolver
            // 
            this.linkLabelStadium_RefResolver.Name = "linkLabelStadium_RefResolver";
            this.linkLabelStadium_RefResolver.Location = new System.Drawing.Point(457, 803);
            this.linkLabelStadium_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelStadium_RefResolver.Text = "Zobrazit";
            this.linkLabelStadium_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelStadium_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelStadium_RefResolver2
            // 
            this.linkLabelStadium_RefResolver2.Name = "linkLabelStadium_RefResolver2";
            this.linkLabelStadium_RefResolver2.Location = new System.Drawing.Point(503, 803);
            this.linkLabelStadium_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelStadium_RefResolver2.Text = "Vybrat";
            this.linkLabelStadium_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelStadium_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelStadium_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.stadium_ValueSet,
                                                                      "stadium");
                    if (items != null && items.Any()) Model.stadium = items.Select(x => x.kod).First();
                };
            // 
            // labelStadiumError
            // 
            this.labelStadiumError.Name = "labelStadiumError";
            this.labelStadiumError.Location = new System.Drawing.Point(549, 803);
            this.labelStadiumError.Size = new System.Drawing.Size(150, 21);
            this.labelStadiumError.AutoEllipsis = true;
            this.labelStadiumError.ForeColor = System.Drawing.Color.Red;
            this.labelStadiumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelStadiumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedRozsah
            // 
            this.checkBox_comboBoxTypedRozsah.Name = "checkBox_comboBoxTypedRozsah";
            this.checkBox_comboBoxTypedRozsah.Location = new System.Drawing.Point(5, 824);
            this.checkBox_comboBoxTypedRozsah.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedRozsah.Text = "Pokročilost onemocnění";
            this.checkBox_comboBoxTypedRozsah.AutoEllipsis = true;
            this.checkBox_comboBoxTypedRozsah.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedRozsah.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedRozsah
            // 
            this.comboBoxTypedRozsah.Name = "comboBoxTypedRozsah";
            this.comboBoxTypedRozsah.Location = new System.Drawing.Point(156, 824);
            this.comboBoxTypedRozsah.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedRozsah.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedRozsah.DisplayMember = "Text";
            this.comboBoxTypedRozsah.ValueMember = "Value";
            this.comboBoxTypedRozsah.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedRozsah.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelRozsah_RefResolver
            // 
            this.linkLabelRozsah_RefResolver.Name = "linkLabelRozsah_RefResolver";
            this.linkLabelRozsah_RefResolver.Location = new System.Drawing.Point(457, 824);
            this.linkLabelRozsah_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelRozsah_RefResolver.Text = "Zobrazit";
            this.linkLabelRozsah_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelRozsah_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelRozsah_RefResolver2
            // 
            this.linkLabelRozsah_RefResolver2.Name = "linkLabelRozsah_RefResolver2";
            this.linkLabelRozsah_RefResolver2.Location = new System.Drawing.Point(503, 824);
            this.linkLabelRozsah_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelRozsah_RefResolver2.Text = "Vybrat";
            this.linkLabelRozsah_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelRozsah_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelRozsah_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.rozsah_ValueSet,
                                                                      "rozsah");
                    if (items != null && items.Any()) Model.rozsah = items.Select(x => x.kod).First();
                };
            // 
            // labelRozsahError
            // 
            this.labelRozsahError.Name = "labelRozsahError";
            this.labelRozsahError.Location = new System.Drawing.Point(549, 824);
            this.labelRozsahError.Size = new System.Drawing.Size(150, 21);
            this.labelRozsahError.AutoEllipsis = true;
            this.labelRozsahError.ForeColor = System.Drawing.Color.Red;
            this.labelRozsahError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRozsahError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxLekar
            // 
            this.label_textBoxLekar.Name = "label_textBoxLekar";
            this.label_textBoxLekar.Location = new System.Drawing.Point(5, 845);
            this.label_textBoxLekar.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxLekar.Text = "Jméno hlásícího/zodpovědného lékaře";
            this.label_textBoxLekar.AutoEllipsis = true;
            this.label_textBoxLekar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxLekar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxLekar
            // 
            this.textBoxLekar.Name = "textBoxLekar";
            this.textBoxLekar.Location = new System.Drawing.Point(156, 845);
            this.textBoxLekar.Size = new System.Drawing.Size(300, 21);
            this.textBoxLekar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLekar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxLekar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLekarError
            // 
            this.labelLekarError.Name = "labelLekarError";
            this.labelLekarError.Location = new System.Drawing.Point(457, 845);
            this.labelLekarError.Size = new System.Drawing.Size(150, 21);
            this.labelLekarError.AutoEllipsis = true;
            this.labelLekarError.ForeColor = System.Drawing.Color.Red;
            this.labelLekarError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLekarError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPozn
            // 
            this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
            this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 866);
            this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPozn.Text = "Poznámka k novotvaru";
            this.checkBox_textBoxPozn.AutoEllipsis = true;
            this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPozn
            // 
            this.textBoxPozn.Name = "textBoxPozn";
            this.textBoxPozn.Location = new System.Drawing.Point(156, 866);
            this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
            this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPoznError
            // 
            this.labelPoznError.Name = "labelPoznError";
            this.labelPoznError.Location = new System.Drawing.Point(457, 866);
            this.labelPoznError.Size = new System.Drawing.Size(150, 21);
            this.labelPoznError.AutoEllipsis = true;
            this.labelPoznError.ForeColor = System.Drawing.Color.Red;
            this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedSpecificke_stadium
            // 
            this.checkBox_comboBoxTypedSpecificke_stadium.Name = "checkBox_comboBoxTypedSpecificke_stadium";
            this.checkBox_comboBoxTypedSpecificke_stadium.Location = new System.Drawing.Point(5, 887);
            this.checkBox_comboBoxTypedSpecificke_stadium.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedSpecificke_stadium.Text = "Specifické stádium pro dětské typy nádorových onemocnění";
            this.checkBox_comboBoxTypedSpecificke_stadium.AutoEllipsis = true;
            this.checkBox_comboBoxTypedSpecificke_stadium.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedSpecificke_stadium.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedSpecificke_stadium
            // 
            this.comboBoxTypedSpecificke_stadium.Name = "comboBoxTypedSpecificke_stadium";
            this.comboBoxTypedSpecificke_stadium.Location = new System.Drawing.Point(156, 887);
            this.comboBoxTypedSpecificke_stadium.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedSpecificke_stadium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedSpecificke_stadium.DisplayMember = "Text";
            this.comboBoxTypedSpecificke_stadium.ValueMember = "Value";
            this.comboBoxTypedSpecificke_stadium.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedSpecificke_stadium.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelSpecificke_stadium_RefResolver
            // 
            this.linkLabelSpecificke_stadium_RefResolver.Name = "linkLabelSpecificke_stadium_RefResolver";
            this.linkLabelSpecificke_stadium_RefResolver.Location = new System.Drawing.Point(457, 887);
            this.linkLabelSpecificke_stadium_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSpecificke_stadium_RefResolver.Text = "Zobrazit";
            this.linkLabelSpecificke_stadium_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSpecificke_stadium_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelSpecificke_stadium_RefResolver2
            // 
            this.linkLabelSpecificke_stadium_RefResolver2.Name = "linkLabelSpecificke_stadium_RefResolver2";
            this.linkLabelSpecificke_stadium_RefResolver2.Location = new System.Drawing.Point(503, 887);
            this.linkLabelSpecificke_stadium_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSpecificke_stadium_RefResolver2.Text = "Vybrat";
            this.linkLabelSpecificke_stadium_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSpecificke_stadium_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSpecificke_stadium_RefResolver2.Click += (o, e) =>
                {
                    ciselnikSpecifickaStadiaVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikSpecifickaStadiaVetaType>(Model.specificke_stadium_ValueSet,
                                                                      "specificke_stadium");
                    if (items != null && items.Any()) Model.specificke_stadium = items.Select(x => x.kod).First();
                };
            // 
            // labelSpecificke_stadiumError
            // 
            this.labelSpecificke_stadiumError.Name = "labelSpecificke_stadiumError";
            this.labelSpecificke_stadiumError.Location = new System.Drawing.Point(549, 887);
            this.labelSpecificke_stadiumError.Size = new System.Drawing.Size(150, 21);
            this.labelSpecificke_stadiumError.AutoEllipsis = true;
            this.labelSpecificke_stadiumError.ForeColor = System.Drawing.Color.Red;
            this.labelSpecificke_stadiumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSpecificke_stadiumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxLecba_novotvaru
            // 
            this.checkBox_textBoxLecba_novotvaru.Name = "checkBox_textBoxLecba_novotvaru";
            this.checkBox_textBoxLecba_novotvaru.Location = new System.Drawing.Point(5, 908);
            this.checkBox_textBoxLecba_novotvaru.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxLecba_novotvaru.Text = "Byla aplikována protinádorová léčba?";
            this.checkBox_textBoxLecba_novotvaru.AutoEllipsis = true;
            this.checkBox_textBoxLecba_novotvaru.SetToolTip("poznámka: pouze u dětských typů nádorových onemocnění");
            this.checkBox_textBoxLecba_novotvaru.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxLecba_novotvaru.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxLecba_novotvaru
            // 
            this.textBoxLecba_novotvaru.Name = "textBoxLecba_novotvaru";
            this.textBoxLecba_novotvaru.Location = new System.Drawing.Point(156, 908);
            this.textBoxLecba_novotvaru.Size = new System.Drawing.Size(300, 21);
            this.textBoxLecba_novotvaru.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLecba_novotvaru.SetToolTip("poznámka: pouze u dětských typů nádorových onemocnění");
            this.textBoxLecba_novotvaru.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxLecba_novotvaru.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLecba_novotvaruError
            // 
            this.labelLecba_novotvaruError.Name = "labelLecba_novotvaruError";
            this.labelLecba_novotvaruError.Location = new System.Drawing.Point(457, 908);
            this.labelLecba_novotvaruError.Size = new System.Drawing.Size(150, 21);
            this.labelLecba_novotvaruError.AutoEllipsis = true;
            this.labelLecba_novotvaruError.ForeColor = System.Drawing.Color.Red;
            this.labelLecba_novotvaruError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLecba_novotvaruError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedOdpoved
            // 
            this.checkBox_comboBoxTypedOdpoved.Name = "checkBox_comboBoxTypedOdpoved";
            this.checkBox_comboBoxTypedOdpoved.Location = new System.Drawing.Point(5, 929);
            this.checkBox_comboBoxTypedOdpoved.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedOdpoved.Text = "Odpověď na protinádorovou léčbu";
            this.checkBox_comboBoxTypedOdpoved.AutoEllipsis = true;
            this.checkBox_comboBoxTypedOdpoved.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedOdpoved.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedOdpoved
            // 
            this.comboBoxTypedOdpoved.Name = "comboBoxTypedOdpoved";
            this.comboBoxTypedOdpoved.Location = new System.Drawing.Point(156, 929);
            this.comboBoxTypedOdpoved.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedOdpoved.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedOdpoved.DisplayMember = "Text";
            this.comboBoxTypedOdpoved.ValueMember = "Value";
            this.comboBoxTypedOdpoved.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedOdpoved.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelOdpoved_RefResolver
            // 
            this.linkLabelOdpoved_RefResolver.Name = "linkLabelOdpoved_RefResolver";
            this.linkLabelOdpoved_RefResolver.Location = new System.Drawing.Point(457, 929);
            this.linkLabelOdpoved_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelOdpoved_RefResolver.Text = "Zobrazit";
            this.linkLabelOdpoved_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelOdpoved_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelOdpoved_RefResolver2
            // 
            this.linkLabelOdpoved_RefResolver2.Name = "linkLabelOdpoved_RefResolver2";
            this.linkLabelOdpoved_RefResolver2.Location = new System.Drawing.Point(503, 929);
            this.linkLabelOdpoved_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelOdpoved_RefResolver2.Text = "Vybrat";
            this.linkLabelOdpoved_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelOdpoved_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelOdpoved_RefResolver2.Click += (o, e) =>
                {
                    ciselnikVetaType[] items =
                        FormItemSelector.SelectItems<ciselnikVetaType>(Model.odpoved_ValueSet,
                                                                      "odpoved");
                    if (items != null && items.Any()) Model.odpoved = items.Select(x => x.kod).First();
                };
            // 
            // labelOdpovedError
            // 
            this.labelOdpovedError.Name = "labelOdpovedError";
            this.labelOdpovedError.Location = new System.Drawing.Point(549, 929);
            this.labelOdpovedError.Size = new System.Drawing.Size(150, 21);
            this.labelOdpovedError.AutoEllipsis = true;
            this.labelOdpovedError.ForeColor = System.Drawing.Color.Red;
            this.labelOdpovedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOdpovedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 955);
            this.Name = "userControlDgType2";
            this.Text = "userControlDgType2";
            this.ResumeLayout(false);
        }
    }
}
