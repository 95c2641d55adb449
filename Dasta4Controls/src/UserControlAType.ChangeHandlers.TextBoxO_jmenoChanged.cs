/*
 * Copies each edited control's value into the matching field of Model, keeps that field's checkbox
 * in step, and then reports the field's check through SetValidationResult. Text boxes and typed
 * combo boxes turn an empty string into null before storing it. The two big-integer boxes store
 * their nullable Value directly. In every handler the Model field is written first, and only then
 * is its Model.ValidateX method handed to SetValidationResult together with the label for that
 * field's error. Two handlers, for jmeno and typ, set no checkbox.
 */
using obvaRel.Xsd;

namespace Dasta4 {
	partial class UserControlAType {
		/// <summary>
		/// Only an exactly empty string becomes null, so clearing the box leaves o_jmeno null. Text
		/// of a single space is not empty, so it is stored as " ".
		/// </summary>
		public void TextBoxO_jmenoChanged() {
			Model.o_jmeno = this.textBoxO_jmeno.Text == ""? null: this.textBoxO_jmeno.Text;
			// The checkbox is driven from the stored value rather than the raw text. That keeps it
			// consistent with whatever the empty-to-null rule produced, so "" unchecks it and " "
			// checks it.
			this.checkBox_textBoxO_jmeno.Checked = Model.o_jmeno != null;
				// This call comes after the Model assignment. A validator that reads Model's
				// fields therefore sees the value just entered, not the previous one.
				this.SetValidationResult(Model.ValidateO_jmeno, this.labelO_jmenoError);
		}
		public void TextBoxO_prijmeniChanged() {
			Model.o_prijmeni = this.textBoxO_prijmeni.Text == ""? null: this.textBoxO_prijmeni.Text;
			this.checkBox_textBoxO_prijmeni.Checked = Model.o_prijmeni != null;
				this.SetValidationResult(Model.ValidateO_prijmeni, this.labelO_prijmeniError);
		}
		public void TextBoxO_titul_predChanged() {
			Model.o_titul_pred = this.textBoxO_titul_pred.Text == ""? null: this.textBoxO_titul_pred.Text;
			this.checkBox_textBoxO_titul_pred.Checked = Model.o_titul_pred != null;
				this.SetValidationResult(Model.ValidateO_titul_pred, this.labelO_titul_predError);
		}
		public void TextBoxO_titul_zaChanged() {
			Model.o_titul_za = this.textBoxO_titul_za.Text == ""? null: this.textBoxO_titul_za.Text;
			this.checkBox_textBoxO_titul_za.Checked = Model.o_titul_za != null;
				this.SetValidationResult(Model.ValidateO_titul_za, this.labelO_titul_zaError);
		}
		public void TextBoxF_jmenoChanged() {
			Model.f_jmeno = this.textBoxF_jmeno.Text == ""? null: this.textBoxF_jmeno.Text;
			this.checkBox_textBoxF_jmeno.Checked = Model.f_jmeno != null;
				this.SetValidationResult(Model.ValidateF_jmeno, this.labelF_jmenoError);
		}
		public void TextBoxF_icoChanged() {
			Model.f_ico = this.textBoxF_ico.Text == ""? null: this.textBoxF_ico.Text;
			this.checkBox_textBoxF_ico.Checked = Model.f_ico != null;
				this.SetValidationResult(Model.ValidateF_ico, this.labelF_icoError);
		}
		/// <summary>
		/// Unlike its neighbours, this handler has no checkbox line. jmeno is only stored and
		/// validated.
		/// </summary>
		public void TextBoxJmenoChanged() {
			Model.jmeno = this.textBoxJmeno.Text == ""? null: this.textBoxJmeno.Text;
			this.SetValidationResult(Model.ValidateJmeno, this.labelJmenoError);
		}
		public void TextBoxAdrChanged() {
			Model.adr = this.textBoxAdr.Text == ""? null: this.textBoxAdr.Text;
			this.checkBox_textBoxAdr.Checked = Model.adr != null;
				this.SetValidationResult(Model.ValidateAdr, this.labelAdrError);
		}
		public void TextBoxDop1Changed() {
			Model.dop1 = this.textBoxDop1.Text == ""? null: this.textBoxDop1.Text;
			this.checkBox_textBoxDop1.Checked = Model.dop1 != null;
				this.SetValidationResult(Model.ValidateDop1, this.labelDop1Error);
		}
		public void TextBoxDop2Changed() {
			Model.dop2 = this.textBoxDop2.Text == ""? null: this.textBoxDop2.Text;
			this.checkBox_textBoxDop2.Checked = Model.dop2 != null;
				this.SetValidationResult(Model.ValidateDop2, this.labelDop2Error);
		}
		public void NullableBigIntegerTextBoxValriviaChanged() {
			// Whatever the box reports as its Value is stored as is; when it has no value, valrivia
			// becomes null and the checkbox clears.
			Model.valrivia = this.nullableBigIntegerTextBoxValrivia.Value;
			this.checkBox_nullableBigIntegerTextBoxValrivia.Checked = Model.valrivia.HasValue;
				this.SetValidationResult(Model.ValidateValrivia, this.labelValriviaError);
		}
		public void TextBoxMestoChanged() {
			Model.mesto = this.textBoxMesto.Text == ""? null: this.textBoxMesto.Text;
			this.checkBox_textBoxMesto.Checked = Model.mesto != null;
				this.SetValidationResult(Model.ValidateMesto, this.labelMestoError);
		}
		public void TextBoxStatChanged() {
			Model.stat = this.textBoxStat.Text == ""? null: this.textBoxStat.Text;
			this.checkBox_textBoxStat.Checked = Model.stat != null;
				this.SetValidationResult(Model.ValidateStat, this.labelStatError);
		}
		public void TextBoxStat_textChanged() {
			Model.stat_text = this.textBoxStat_text.Text == ""? null: this.textBoxStat_text.Text;
			this.checkBox_textBoxStat_text.Checked = Model.stat_text != null;
				this.SetValidationResult(Model.ValidateStat_text, this.labelStat_textError);
		}
		public void TextBoxVztahChanged() {
			Model.vztah = this.textBoxVztah.Text == ""? null: this.textBoxVztah.Text;
			this.checkBox_textBoxVztah.Checked = Model.vztah != null;
				this.SetValidationResult(Model.ValidateVztah, this.labelVztahError);
		}
		public void ComboBoxTypedK_osoba_klicChanged() {
			// The combo box's Value, not its display text, is compared with "". A Value that is
			// already null fails that comparison and is stored as null all the same.
			Model.k_osoba_klic = this.comboBoxTypedK_osoba_klic.Value == ""? null: this.comboBoxTypedK_osoba_klic.Value;
			this.checkBox_comboBoxTypedK_osoba_klic.Checked = Model.k_osoba_klic != null;
				this.SetValidationResult(Model.ValidateK_osoba_klic, this.labelK_osoba_klicError);
		}
		public void TextBoxK_osoba_textChanged() {
			Model.k_osoba_text = this.textBoxK_osoba_text.Text == ""? null: this.textBoxK_osoba_text.Text;
			this.checkBox_textBoxK_osoba_text.Checked = Model.k_osoba_text != null;
				this.SetValidationResult(Model.ValidateK_osoba_text, this.labelK_osoba_textError);
		}
		public void TextBoxK_osoba_poznChanged() {
			Model.k_osoba_pozn = this.textBoxK_osoba_pozn.Text == ""? null: this.textBoxK_osoba_pozn.Text;
			this.checkBox_textBoxK_osoba_pozn.Checked = Model.k_osoba_pozn != null;
				this.SetValidationResult(Model.ValidateK_osoba_pozn, this.labelK_osoba_poznError);
		}
		public void TextBoxK_osoba_typChanged() {
			Model.k_osoba_typ = this.textBoxK_osoba_typ.Text == ""? null: this.textBoxK_osoba_typ.Text;
			this.checkBox_textBoxK_osoba_typ.Checked = Model.k_osoba_typ != null;
				this.SetValidationResult(Model.ValidateK_osoba_typ, this.labelK_osoba_typError);
		}
		public void TextBoxK_osoba_pravoChanged() {
			Model.k_osoba_pravo = this.textBoxK_osoba_pravo.Text == ""? null: this.textBoxK_osoba_pravo.Text;
			this.checkBox_textBoxK_osoba_pravo.Checked = Model.k_osoba_pravo != null;
				this.SetValidationResult(Model.ValidateK_osoba_pravo, this.labelK_osoba_pravoError);
		}
		/// <summary>
		/// The big-integer box already yields a nullable value, so no empty-string test is needed.
		/// Whatever Value reports is stored, and HasValue sets the checkbox.
		/// </summary>
		public void NullableBigIntegerTextBoxIclChanged() {
			Model.icl = this.nullableBigIntegerTextBoxIcl.Value;
			this.checkBox_nullableBigIntegerTextBoxIcl.Checked = Model.icl.HasValue;
				this.SetValidationResult(Model.ValidateIcl, this.labelIclError);
		}
		public void TextBoxId_zpChanged() {
			Model.id_zp = this.textBoxId_zp.Text == ""? null: this.textBoxId_zp.Text;
			this.checkBox_textBoxId_zp.Checked = Model.id_zp != null;
				this.SetValidationResult(Model.ValidateId_zp, this.labelId_zpError);
		}
		public void TextBoxPoznChanged() {
			Model.pozn = this.textBoxPozn.Text == ""? null: this.textBoxPozn.Text;
			this.checkBox_textBoxPozn.Checked = Model.pozn != null;
				this.SetValidationResult(Model.ValidatePozn, this.labelPoznError);
		}
		/// <summary>
		/// As with jmeno, typ has no checkbox to update. An empty Value still becomes null before
		/// ValidateTyp is reported.
		/// </summary>
		public void ComboBoxTypedTypChanged() {
			Model.typ = this.comboBoxTypedTyp.Value == ""? null: this.comboBoxTypedTyp.Value;
			this.SetValidationResult(Model.ValidateTyp, this.labelTypError);
		}
		public void TextBoxInd_kontChanged() {
			Model.ind_kont = this.textBoxInd_kont.Text == ""? null: this.textBoxInd_kont.Text;
			this.checkBox_textBoxInd_kont.Checked = Model.ind_kont != null;
				this.SetValidationResult(Model.ValidateInd_kont, this.labelInd_kontError);
		}
		/// <summary>
		/// Same shape as the k_osoba_klic combo. The empty Value maps to null and unchecks the box,
		/// and any other Value is stored as is and checks it.
		/// </summary>
		public void ComboBoxTypedSr_typChanged() {
			Model.sr_typ = this.comboBoxTypedSr_typ.Value == ""? null: this.comboBoxTypedSr_typ.Value;
			this.checkBox_comboBoxTypedSr_typ.Checked = Model.sr_typ != null;
				this.SetValidationResult(Model.ValidateSr_typ, this.labelSr_typError);
		}
		public void TextBoxSr_poisChanged() {
			Model.sr_pois = this.textBoxSr_pois.Text == ""? null: this.textBoxSr_pois.Text;
			this.checkBox_textBoxSr_pois.Checked = Model.sr_pois != null;
				this.SetValidationResult(Model.ValidateSr_pois, this.labelSr_poisError);
		}
		public void TextBoxSr_kodChanged() {
			Model.sr_kod = this.textBoxSr_kod.Text == ""? null: this.textBoxSr_kod.Text;
			this.checkBox_textBoxSr_kod.Checked = Model.sr_kod != null;
				this.SetValidationResult(Model.ValidateSr_kod, this.labelSr_kodError);
		}
		/// <summary>
		/// The last handler follows the common order: store with empty-to-null, then set the
		/// checkbox from non-null, then validate with labelSr_lekarError as the target.
		/// </summary>
		public void TextBoxSr_lekarChanged() {
			Model.sr_lekar = this.textBoxSr_lekar.Text == ""? null: this.textBoxSr_lekar.Text;
			this.checkBox_textBoxSr_lekar.Checked = Model.sr_lekar != null;
				this.SetValidationResult(Model.ValidateSr_lekar, this.labelSr_lekarError);
		}
	}
}
