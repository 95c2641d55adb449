/*
 * Keeps a bound Model object in step with a form's optional input fields. Each optional field has
 * a checkbox: checking it enables the editor, shows its error label and copies the editor's
 * current value into the matching Model property; unchecking it sets that property to null. Each
 * field's TextChanged and KeyUp handlers forward to one per-field ...Changed method of this class.
 * The deleted-date field instead shows a link label bound to a date object stored in the Model.
 * Two list-change handlers rewrite link label captions with item counts. Model must already be set
 * before any of these handlers fire, since every handler dereferences it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.ComponentModel;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud;

namespace Dasta4
{
	public partial class UserControlHlaseniLecbyType
	{
		/// <summary>
		/// Checking copies the editor's current text into Model.deti_ziji_kod, so text typed
		/// earlier is kept. Unchecking sets the property to null and leaves the text in the box, so
		/// re-checking restores it.
		/// </summary>
		private void CheckBoxDeti_ziji_kodCheckedChanged(Object e, EventArgs o) {
			// Chained assignment: Enabled receives Checked, and that same value then goes to the
			// error label's Visible, so editor and label always follow the checkbox together.
			labelDeti_ziji_kodError.Visible = textBoxDeti_ziji_kod.Enabled = checkBox_textBoxDeti_ziji_kod.Checked;
            if ((checkBox_textBoxDeti_ziji_kod.Checked) ) {
				Model.deti_ziji_kod = textBoxDeti_ziji_kod.Text;
				// Focus moves into the editor only after Enabled is true, because a disabled
				// control cannot take focus; swapping these steps would leave focus on the
				// checkbox.
				textBoxDeti_ziji_kod.Select();
			} else
                Model.deti_ziji_kod = null;
		}
		/// <summary>
		/// TextChanged and KeyUp both call the same update method, so it runs whether the text
		/// changes by typing or from code. One typed character raises both events, so it can run
		/// twice per keystroke and must tolerate repeated calls.
		/// </summary>
		private void TextBoxZije_s_osob_uziv_drogy_kodTextChanged(Object o, EventArgs e) {
			TextBoxZije_s_osob_uziv_drogy_kodChanged();
		}
		private void TextBoxZije_s_osob_uziv_drogy_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxZije_s_osob_uziv_drogy_kodChanged();
		}
		/// <summary>
		/// Same toggle rule as the other code fields: checked copies the text into
		/// Model.zije_s_osob_uziv_drogy_kod, unchecked stores null.
		/// </summary>
		private void CheckBoxZije_s_osob_uziv_drogy_kodCheckedChanged(Object e, EventArgs o) {
			labelZije_s_osob_uziv_drogy_kodError.Visible = textBoxZije_s_osob_uziv_drogy_kod.Enabled = checkBox_textBoxZije_s_osob_uziv_drogy_kod.Checked;
            if ((checkBox_textBoxZije_s_osob_uziv_drogy_kod.Checked) ) {
				Model.zije_s_osob_uziv_drogy_kod = textBoxZije_s_osob_uziv_drogy_kod.Text;
				textBoxZije_s_osob_uziv_drogy_kod.Select();
			} else
                Model.zije_s_osob_uziv_drogy_kod = null;
		}
		private void TextBoxStatut_zamestnani_kodTextChanged(Object o, EventArgs e) {
			TextBoxStatut_zamestnani_kodChanged();
		}
		private void TextBoxStatut_zamestnani_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxStatut_zamestnani_kodChanged();
		}
		private void CheckBoxStatut_zamestnani_kodCheckedChanged(Object e, EventArgs o) {
			labelStatut_zamestnani_kodError.Visible = textBoxStatut_zamestnani_kod.Enabled = checkBox_textBoxStatut_zamestnani_kod.Checked;
            if ((checkBox_textBoxStatut_zamestnani_kod.Checked) ) {
				Model.statut_zamestnani_kod = textBoxStatut_zamestnani_kod.Text;
				textBoxStatut_zamestnani_kod.Select();
			} else
                Model.statut_zamestnani_kod = null;
		}
		private void TextBoxVzdelani_kodTextChanged(Object o, EventArgs e) {
			TextBoxVzdelani_kodChanged();
		}
		private void TextBoxVzdelani_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxVzdelani_kodChanged();
		}
		/// <summary>
		/// A checked box with an empty editor stores an empty string, not null, so the Model can
		/// tell an enabled but blank field from an absent one.
		/// </summary>
		private void CheckBoxVzdelani_kodCheckedChanged(Object e, EventArgs o) {
			labelVzdelani_kodError.Visible = textBoxVzdelani_kod.Enabled = checkBox_textBoxVzdelani_kod.Checked;
            if ((checkBox_textBoxVzdelani_kod.Checked) ) {
				Model.vzdelani_kod = textBoxVzdelani_kod.Text;
				textBoxVzdelani_kod.Select();
			} else
                Model.vzdelani_kod = null;
		}
		private void TextBoxPolydruguseTextChanged(Object o, EventArgs e) {
			TextBoxPolydruguseChanged();
		}
		private void TextBoxPolydruguseKeyUp(Object o, KeyEventArgs e) {
			TextBoxPolydruguseChanged();
		}
		/// <summary>
		/// Although its name lacks the _kod suffix, polydruguse is handled exactly like the code
		/// fields and stored as raw text.
		/// </summary>
		private void CheckBoxPolydruguseCheckedChanged(Object e, EventArgs o) {
			labelPolydruguseError.Visible = textBoxPolydruguse.Enabled = checkBox_textBoxPolydruguse.Checked;
            if ((checkBox_textBoxPolydruguse.Checked) ) {
				Model.polydruguse = textBoxPolydruguse.Text;
				textBoxPolydruguse.Select();
			} else
                Model.polydruguse = null;
		}
		private void TextBoxInjekcni_aplikace_kodTextChanged(Object o, EventArgs e) {
			TextBoxInjekcni_aplikace_kodChanged();
		}
		private void TextBoxInjekcni_aplikace_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxInjekcni_aplikace_kodChanged();
		}
		/// <summary>
		/// Checking copies the current text into Model.injekcni_aplikace_kod and unchecking stores
		/// null.
		/// </summary>
		private void CheckBoxInjekcni_aplikace_kodCheckedChanged(Object e, EventArgs o) {
			labelInjekcni_aplikace_kodError.Visible = textBoxInjekcni_aplikace_kod.Enabled = checkBox_textBoxInjekcni_aplikace_kod.Checked;
            if ((checkBox_textBoxInjekcni_aplikace_kod.Checked) ) {
				Model.injekcni_aplikace_kod = textBoxInjekcni_aplikace_kod.Text;
				textBoxInjekcni_aplikace_kod.Select();
			} else
                Model.injekcni_aplikace_kod = null;
		}
		private void TextBoxSpolecne_strikacky_kodTextChanged(Object o, EventArgs e) {
			TextBoxSpolecne_strikacky_kodChanged();
		}
		private void TextBoxSpolecne_strikacky_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxSpolecne_strikacky_kodChanged();
		}
		private void CheckBoxSpolecne_strikacky_kodCheckedChanged(Object e, EventArgs o) {
			labelSpolecne_strikacky_kodError.Visible = textBoxSpolecne_strikacky_kod.Enabled = checkBox_textBoxSpolecne_strikacky_kod.Checked;
            if ((checkBox_textBoxSpolecne_strikacky_kod.Checked) ) {
				Model.spolecne_strikacky_kod = textBoxSpolecne_strikacky_kod.Text;
				textBoxSpolecne_strikacky_kod.Select();
			} else
                Model.spolecne_strikacky_kod = null;
		}
		/// <summary>
		/// Numeric fields use a NullableBigIntegerTextBox, but their event wiring matches the text
		/// fields: both events feed one update method.
		/// </summary>
		private void NullableBigIntegerTextBoxVek_prvn_uziti_injekcniTextChanged(Object o, EventArgs e) {
			NullableBigIntegerTextBoxVek_prvn_uziti_injekcniChanged();
		}
		private void NullableBigIntegerTextBoxVek_prvn_uziti_injekcniKeyUp(Object o, KeyEventArgs e) {
			NullableBigIntegerTextBoxVek_prvn_uziti_injekcniChanged();
		}
		private void CheckBoxVek_prvn_uziti_injekcniCheckedChanged(Object e, EventArgs o) {
			labelVek_prvn_uziti_injekcniError.Visible = nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Enabled = checkBox_nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Checked;
            if ((checkBox_nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Checked) ) {
				// Value is read instead of Text, so the Model receives the control's typed value
				// rather than the raw string.
				Model.vek_prvn_uziti_injekcni = nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Value;
				nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Select();
			} else
                Model.vek_prvn_uziti_injekcni = null;
		}
		private void TextBoxRealiz_subst_lecba_kodTextChanged(Object o, EventArgs e) {
			TextBoxRealiz_subst_lecba_kodChanged();
		}
		private void TextBoxRealiz_subst_lecba_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxRealiz_subst_lecba_kodChanged();
		}
		private void CheckBoxRealiz_subst_lecba_kodCheckedChanged(Object e, EventArgs o) {
			labelRealiz_subst_lecba_kodError.Visible = textBoxRealiz_subst_lecba_kod.Enabled = checkBox_textBoxRealiz_subst_lecba_kod.Checked;
            if ((checkBox_textBoxRealiz_subst_lecba_kod.Checked) ) {
				Model.realiz_subst_lecba_kod = textBoxRealiz_subst_lecba_kod.Text;
				textBoxRealiz_subst_lecba_kod.Select();
			} else
                Model.realiz_subst_lecba_kod = null;
		}
		/// <summary>
		/// Second numeric field. It follows the same wiring as vek_prvn_uziti_injekcni and stores
		/// Value into Model.vek_pri_prv_subs_lecbe when checked.
		/// </summary>
		private void NullableBigIntegerTextBoxVek_pri_prv_subs_lecbeTextChanged(Object o, EventArgs e) {
			NullableBigIntegerTextBoxVek_pri_prv_subs_lecbeChanged();
		}
		private void NullableBigIntegerTextBoxVek_pri_prv_subs_lecbeKeyUp(Object o, KeyEventArgs e) {
			NullableBigIntegerTextBoxVek_pri_prv_subs_lecbeChanged();
		}
		private void CheckBoxVek_pri_prv_subs_lecbeCheckedChanged(Object e, EventArgs o) {
			labelVek_pri_prv_subs_lecbeError.Visible = nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Enabled = checkBox_nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Checked;
            if ((checkBox_nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Checked) ) {
				Model.vek_pri_prv_subs_lecbe = nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Value;
				nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Select();
			} else
                Model.vek_pri_prv_subs_lecbe = null;
		}
		private void TextBoxTest_hiv_kodTextChanged(Object o, EventArgs e) {
			TextBoxTest_hiv_kodChanged();
		}
		private void TextBoxTest_hiv_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxTest_hiv_kodChanged();
		}
		/// <summary>
		/// The four test_* fields (hiv, vha, vhb, vhc) each have their own checkbox, so any subset
		/// of them can be present in the Model.
		/// </summary>
		private void CheckBoxTest_hiv_kodCheckedChanged(Object e, EventArgs o) {
			labelTest_hiv_kodError.Visible = textBoxTest_hiv_kod.Enabled = checkBox_textBoxTest_hiv_kod.Checked;
            if ((checkBox_textBoxTest_hiv_kod.Checked) ) {
				Model.test_hiv_kod = textBoxTest_hiv_kod.Text;
				textBoxTest_hiv_kod.Select();
			} else
                Model.test_hiv_kod = null;
		}
		private void TextBoxTest_vha_kodTextChanged(Object o, EventArgs e) {
			TextBoxTest_vha_kodChanged();
		}
		private void TextBoxTest_vha_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxTest_vha_kodChanged();
		}
		private void CheckBoxTest_vha_kodCheckedChanged(Object e, EventArgs o) {
			labelTest_vha_kodError.Visible = textBoxTest_vha_kod.Enabled = checkBox_textBoxTest_vha_kod.Checked;
            if ((checkBox_textBoxTest_vha_kod.Checked) ) {
				Model.test_vha_kod = textBoxTest_vha_kod.Text;
				textBoxTest_vha_kod.Select();
			} else
                Model.test_vha_kod = null;
		}
		private void TextBoxTest_vhb_kodTextChanged(Object o, EventArgs e) {
			TextBoxTest_vhb_kodChanged();
		}
		private void TextBoxTest_vhb_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxTest_vhb_kodChanged();
		}
		private void CheckBoxTest_vhb_kodCheckedChanged(Object e, EventArgs o) {
			labelTest_vhb_kodError.Visible = textBoxTest_vhb_kod.Enabled = checkBox_textBoxTest_vhb_kod.Checked;
            if ((checkBox_textBoxTest_vhb_kod.Checked) ) {
				Model.test_vhb_kod = textBoxTest_vhb_kod.Text;
				textBoxTest_vhb_kod.Select();
			} else
                Model.test_vhb_kod = null;
		}
		private void TextBoxTest_vhc_kodTextChanged(Object o, EventArgs e) {
			TextBoxTest_vhc_kodChanged();
		}
		private void TextBoxTest_vhc_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxTest_vhc_kodChanged();
		}
		private void CheckBoxTest_vhc_kodCheckedChanged(Object e, EventArgs o) {
			labelTest_vhc_kodError.Visible = textBoxTest_vhc_kod.Enabled = checkBox_textBoxTest_vhc_kod.Checked;
            if ((checkBox_textBoxTest_vhc_kod.Checked) ) {
				Model.test_vhc_kod = textBoxTest_vhc_kod.Text;
				textBoxTest_vhc_kod.Select();
			} else
                Model.test_vhc_kod = null;
		}
		private void TextBoxPoskytnuta_intervence_kodTextChanged(Object o, EventArgs e) {
			TextBoxPoskytnuta_intervence_kodChanged();
		}
		private void TextBoxPoskytnuta_intervence_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxPoskytnuta_intervence_kodChanged();
		}
		/// <summary>
		/// Checking copies the text into Model.poskytnuta_intervence_kod and moves focus into the
		/// editor.
		/// </summary>
		private void CheckBoxPoskytnuta_intervence_kodCheckedChanged(Object e, EventArgs o) {
			labelPoskytnuta_intervence_kodError.Visible = textBoxPoskytnuta_intervence_kod.Enabled = checkBox_textBoxPoskytnuta_intervence_kod.Checked;
            if ((checkBox_textBoxPoskytnuta_intervence_kod.Checked) ) {
				Model.poskytnuta_intervence_kod = textBoxPoskytnuta_intervence_kod.Text;
				textBoxPoskytnuta_intervence_kod.Select();
			} else
                Model.poskytnuta_intervence_kod = null;
		}
		private void TextBoxPoznamkaTextChanged(Object o, EventArgs e) {
			TextBoxPoznamkaChanged();
		}
		private void TextBoxPoznamkaKeyUp(Object o, KeyEventArgs e) {
			TextBoxPoznamkaChanged();
		}
		/// <summary>
		/// The note field uses the same checkbox rule, so an unchecked note is stored as null
		/// rather than as an empty string.
		/// </summary>
		private void CheckBoxPoznamkaCheckedChanged(Object e, EventArgs o) {
			labelPoznamkaError.Visible = textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked;
            if ((checkBox_textBoxPoznamka.Checked) ) {
				Model.poznamka = textBoxPoznamka.Text;
				textBoxPoznamka.Select();
			} else
                Model.poznamka = null;
		}
		private void TextBoxRodinny_stav_kodTextChanged(Object o, EventArgs e) {
			TextBoxRodinny_stav_kodChanged();
		}
		private void TextBoxRodinny_stav_kodKeyUp(Object o, KeyEventArgs e) {
			TextBoxRodinny_stav_kodChanged();
		}
		private void CheckBoxRodinny_stav_kodCheckedChanged(Object e, EventArgs o) {
			labelRodinny_stav_kodError.Visible = textBoxRodinny_stav_kod.Enabled = checkBox_textBoxRodinny_stav_kod.Checked;
            if ((checkBox_textBoxRodinny_stav_kod.Checked) ) {
				Model.rodinny_stav_kod = textBoxRodinny_stav_kod.Text;
				textBoxRodinny_stav_kod.Select();
			} else
                Model.rodinny_stav_kod = null;
		}
		private void TextBoxKod_klienta_v_zarizeniTextChanged(Object o, EventArgs e) {
			TextBoxKod_klienta_v_zarizeniChanged();
		}
		private void TextBoxKod_klienta_v_zarizeniKeyUp(Object o, KeyEventArgs e) {
			TextBoxKod_klienta_v_zarizeniChanged();
		}
		/// <summary>
		/// Unchecking nulls Model.kod_klienta_v_zarizeni but keeps the text box content for a later
		/// re-check.
		/// </summary>
		private void CheckBoxKod_klienta_v_zarizeniCheckedChanged(Object e, EventArgs o) {
			labelKod_klienta_v_zarizeniError.Visible = textBoxKod_klienta_v_zarizeni.Enabled = checkBox_textBoxKod_klienta_v_zarizeni.Checked;
            if ((checkBox_textBoxKod_klienta_v_zarizeni.Checked) ) {
				Model.kod_klienta_v_zarizeni = textBoxKod_klienta_v_zarizeni.Text;
				textBoxKod_klienta_v_zarizeni.Select();
			} else
                Model.kod_klienta_v_zarizeni = null;
		}
		/// <summary>
		/// Unlike the other fields, smazano has no text box or error label. The checkbox shows or
		/// hides a link label that edits a date object held by reference in the Model.
		/// </summary>
		private void CheckBoxSmazanoCheckedChanged(Object o, EventArgs e) {
			if ((checkBox_linkLabelExSmazano.Checked) ) {
                linkLabelExSmazano.Visible = true;
				// An existing Model.smazano is kept, so re-checking never replaces a date already
				// set. Otherwise the link label's own Model is reused if it has one, or a new
				// dateTimeMin is made. The cast throws if the label's Model holds another type.
				if (Model.smazano == null)
					Model.smazano = (dateTimeMin)(linkLabelExSmazano.Model ?? new dateTimeMin());
				// Binding happens after Model.smazano is assigned, so the label edits the very
				// object the Model holds. Edits made through the label then show up in the Model
				// without another copy step.
				linkLabelExSmazano.BindExact(Model.smazano );
			} else {
                Model.smazano = null;
                linkLabelExSmazano.Visible = false;
			}
		}
		/// <summary>
		/// Rebuilds the caption after every list change. Three items gives "uzivani (3)", and an
		/// empty list gives plain "uzivani". Any and Count each walk the sequence, so the list is
		/// enumerated twice per event.
		/// </summary>
		private void UzivaniListChanged(Object o, ListChangedEventArgs e) {
			linkLabelEx.Text = "uzivani" + (Model.uzivani.Any() ? " (" + Model.uzivani.Count() + ")" : "");
		}
		/// <summary>
		/// Same caption rule for linkLabelEx2. Two entries yields "vyse_na_hiv_viro_hepa (2)", and
		/// none leaves the bare name.
		/// </summary>
		private void Vyse_na_hiv_viro_hepaListChanged(Object o, ListChangedEventArgs e) {
			linkLabelEx2.Text = "vyse_na_hiv_viro_hepa" + (Model.vyse_na_hiv_viro_hepa.Any() ? " (" + Model.vyse_na_hiv_viro_hepa.Count() + ")" : "");
		}
	}
}
