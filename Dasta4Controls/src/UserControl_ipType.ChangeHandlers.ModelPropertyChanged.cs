/*
 * Pushes a change in the bound record back into the form: ModelPropertyChanged receives the name
 * of the changed model property and refreshes only the control that shows it. Plain fields in text
 * boxes and typed combo boxes get the new value copied in, and then SetValidationResult is given
 * that field's Validate method from the model and its error label. Optional sub-records, shown by
 * link labels and two precision date pickers, have a check box whose state follows whether the
 * property is null, and their editor is rebound only when a value is present. A property name not
 * listed here leaves the form as it is.
 */
using System.ComponentModel;
using System.Windows.Forms;

using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;


namespace Dasta4
{
	public partial class UserControl_ipType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Receives a property-changed notification and runs the one branch whose name equals
		/// e.PropertyName. The model must raise exactly these names for the form to follow it.
		/// </summary>
		void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			// The names are compared with ==, an exact, case-sensitive string match, so "Rodcis"
			// would match no branch and nothing would be refreshed.
			if (e.PropertyName == "rodcis") {
				this.textBoxRodcis.Text = this.Model.rodcis;
				// The text is set first and validation runs after it, so the error label describes
				// the value now shown and not the previous one.
				this.SetValidationResult(this.Model.ValidateRodcis, this.labelRodcisError);
			} else if (e.PropertyName == "rip") {
				this.textBoxRip.Text = this.Model.rip;
				this.SetValidationResult(this.Model.ValidateRip, this.labelRipError);
			} else if (e.PropertyName == "id_card") {
				// The check box carries presence: for example, id_card set to null unchecks it and
				// the BindExact call below is skipped. For a non-null value the box is checked and
				// the link label is bound to that very object.
				this.checkBox_linkLabelExId_card.Checked = this.Model.id_card != null;
				if (this.Model.id_card != null) this.linkLabelExId_card.BindExact(this.Model.id_card);
			} else if (e.PropertyName == "passport") {
				this.checkBox_linkLabelExPassport.Checked = this.Model.passport != null;
				if (this.Model.passport != null) this.linkLabelExPassport.BindExact(this.Model.passport);
			} else if (e.PropertyName == "jmeno") {
				this.textBoxJmeno.Text = this.Model.jmeno;
				this.SetValidationResult(this.Model.ValidateJmeno, this.labelJmenoError);
			} else if (e.PropertyName == "prijmeni") {
				this.textBoxPrijmeni.Text = this.Model.prijmeni;
				this.SetValidationResult(this.Model.ValidatePrijmeni, this.labelPrijmeniError);
			} else if (e.PropertyName == "titul_pred") {
				this.textBoxTitul_pred.Text = this.Model.titul_pred;
				this.SetValidationResult(this.Model.ValidateTitul_pred, this.labelTitul_predError);
			} else if (e.PropertyName == "titul_za") {
				this.textBoxTitul_za.Text = this.Model.titul_za;
				this.SetValidationResult(this.Model.ValidateTitul_za, this.labelTitul_zaError);
			} else if (e.PropertyName == "dat_dn") {
				// The date pickers follow the same presence pattern as the link labels rather than
				// the text pattern: no text is copied and no validation label is updated here.
				this.checkBox_dateTimePickerWithPrecisionDat_dn.Checked = this.Model.dat_dn != null;
				if (this.Model.dat_dn != null) this.dateTimePickerWithPrecisionDat_dn.BindExact(this.Model.dat_dn);
			} else if (e.PropertyName == "misto_nar") {
				this.textBoxMisto_nar.Text = this.Model.misto_nar;
				this.SetValidationResult(this.Model.ValidateMisto_nar, this.labelMisto_narError);
			} else if (e.PropertyName == "stat_pris") {
				this.textBoxStat_pris.Text = this.Model.stat_pris;
				this.SetValidationResult(this.Model.ValidateStat_pris, this.labelStat_prisError);
			} else if (e.PropertyName == "dat_de") {
				this.checkBox_dateTimePickerWithPrecisionDat_de.Checked = this.Model.dat_de != null;
				if (this.Model.dat_de != null) this.dateTimePickerWithPrecisionDat_de.BindExact(this.Model.dat_de);
			} else if (e.PropertyName == "sex") {
				// Typed combo boxes take the model value through Value instead of Text and are
				// then validated like the text fields.
				this.comboBoxTypedSex.Value = this.Model.sex;
				this.SetValidationResult(this.Model.ValidateSex, this.labelSexError);
			} else if (e.PropertyName == "sex_klin") {
				this.comboBoxTypedSex_klin.Value = this.Model.sex_klin;
				this.SetValidationResult(this.Model.ValidateSex_klin, this.labelSex_klinError);
			} else if (e.PropertyName == "rod_prijm") {
				this.textBoxRod_prijm.Text = this.Model.rod_prijm;
				this.SetValidationResult(this.Model.ValidateRod_prijm, this.labelRod_prijmError);
			} else if (e.PropertyName == "jine_idu") {
				this.textBoxJine_idu.Text = this.Model.jine_idu;
				this.SetValidationResult(this.Model.ValidateJine_idu, this.labelJine_iduError);
			} else if (e.PropertyName == "typ_sdel") {
				this.comboBoxTypedTyp_sdel.Value = this.Model.typ_sdel;
				this.SetValidationResult(this.Model.ValidateTyp_sdel, this.labelTyp_sdelError);
			} else if (e.PropertyName == "duvernost") {
				this.comboBoxTypedDuvernost.Value = this.Model.duvernost;
				this.SetValidationResult(this.Model.ValidateDuvernost, this.labelDuvernostError);
			} else if (e.PropertyName == "ipi_o") {
				// From here to ipAny, every sub-record property uses the presence pattern: check
				// box from the null test, then BindExact only for a non-null value.
				this.checkBox_linkLabelExIpi_o.Checked = this.Model.ipi_o != null;
				if (this.Model.ipi_o != null) this.linkLabelExIpi_o.BindExact(this.Model.ipi_o);
			} else if (e.PropertyName == "ipi_v") {
				this.checkBox_linkLabelExIpi_v.Checked = this.Model.ipi_v != null;
				if (this.Model.ipi_v != null) this.linkLabelExIpi_v.BindExact(this.Model.ipi_v);
			} else if (e.PropertyName == "grav") {
				this.checkBox_linkLabelExGrav.Checked = this.Model.grav != null;
				if (this.Model.grav != null) this.linkLabelExGrav.BindExact(this.Model.grav);
			} else if (e.PropertyName == "n") {
				this.checkBox_linkLabelExN.Checked = this.Model.n != null;
				if (this.Model.n != null) this.linkLabelExN.BindExact(this.Model.n);
			} else if (e.PropertyName == "u") {
				this.checkBox_linkLabelExU.Checked = this.Model.u != null;
				if (this.Model.u != null) this.linkLabelExU.BindExact(this.Model.u);
			} else if (e.PropertyName == "an") {
				this.checkBox_linkLabelExAn.Checked = this.Model.an != null;
				if (this.Model.an != null) this.linkLabelExAn.BindExact(this.Model.an);
			} else if (e.PropertyName == "anf") {
				this.checkBox_linkLabelExAnf.Checked = this.Model.anf != null;
				if (this.Model.anf != null) this.linkLabelExAnf.BindExact(this.Model.anf);
			} else if (e.PropertyName == "oc") {
				this.checkBox_linkLabelExOc.Checked = this.Model.oc != null;
				if (this.Model.oc != null) this.linkLabelExOc.BindExact(this.Model.oc);
			} else if (e.PropertyName == "dg") {
				this.checkBox_linkLabelExDg.Checked = this.Model.dg != null;
				if (this.Model.dg != null) this.linkLabelExDg.BindExact(this.Model.dg);
			} else if (e.PropertyName == "le") {
				this.checkBox_linkLabelExLe.Checked = this.Model.le != null;
				if (this.Model.le != null) this.linkLabelExLe.BindExact(this.Model.le);
			} else if (e.PropertyName == "lek") {
				this.checkBox_linkLabelExLek.Checked = this.Model.lek != null;
				if (this.Model.lek != null) this.linkLabelExLek.BindExact(this.Model.lek);
			} else if (e.PropertyName == "fzs") {
				this.checkBox_linkLabelExFzs.Checked = this.Model.fzs != null;
				if (this.Model.fzs != null) this.linkLabelExFzs.BindExact(this.Model.fzs);
			} else if (e.PropertyName == "ld") {
				this.checkBox_linkLabelExLd.Checked = this.Model.ld != null;
				if (this.Model.ld != null) this.linkLabelExLd.BindExact(this.Model.ld);
			} else if (e.PropertyName == "fs") {
				this.checkBox_linkLabelExFs.Checked = this.Model.fs != null;
				if (this.Model.fs != null) this.linkLabelExFs.BindExact(this.Model.fs);
			} else if (e.PropertyName == "pn") {
				this.checkBox_linkLabelExPn.Checked = this.Model.pn != null;
				if (this.Model.pn != null) this.linkLabelExPn.BindExact(this.Model.pn);
			} else if (e.PropertyName == "ts") {
				this.checkBox_linkLabelExTs.Checked = this.Model.ts != null;
				if (this.Model.ts != null) this.linkLabelExTs.BindExact(this.Model.ts);
			} else if (e.PropertyName == "tps") {
				this.checkBox_linkLabelExTps.Checked = this.Model.tps != null;
				if (this.Model.tps != null) this.linkLabelExTps.BindExact(this.Model.tps);
			} else if (e.PropertyName == "ku") {
				this.checkBox_linkLabelExKu.Checked = this.Model.ku != null;
				if (this.Model.ku != null) this.linkLabelExKu.BindExact(this.Model.ku);
			} else if (e.PropertyName == "ipAny") {
				this.checkBox_linkLabelExIpAny.Checked = this.Model.ipAny != null;
				if (this.Model.ipAny != null) this.linkLabelExIpAny.BindExact(this.Model.ipAny);
			} else if (e.PropertyName == "id_pac") {
				// id_pac and typ_id_pac return to the plain pattern of copying the value and then
				// showing the validation result.
				this.textBoxId_pac.Text = this.Model.id_pac;
				this.SetValidationResult(this.Model.ValidateId_pac, this.labelId_pacError);
			} else if (e.PropertyName == "typ_id_pac") {
				this.comboBoxTypedTyp_id_pac.Value = this.Model.typ_id_pac;
				this.SetValidationResult(this.Model.ValidateTyp_id_pac, this.labelTyp_id_pacError);
			}
		}
	}
}
