/*
 * Keeps a data Model and this control's editors in step in both directions. When the user ticks or
 * unticks one of the checkboxes for an optional combo-box field, its handler shows or hides the
 * editor and its error label. It then copies the editor's value into the Model, or sets that Model
 * field to null. The Changed and Edited events of each combo box both call one per-field method.
 * Model_PropertyChanged works the other way: it matches the changed property by name and pushes
 * the Model's new value into the matching editor, then refreshes that field's error label where a
 * validator is wired.
 */
using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlHpnType : UserControlBaseWithCtx<Ctx>
	{

		/// <summary>
		/// Ticking makes the optional field present: the editor and its error label appear, the
		/// editor's current value is copied into Model.uraz_kod and focus moves to the editor.
		/// Unticking hides both and stores null, so null in the Model means the field is absent.
		/// </summary>
		private void CheckBox_comboBoxTypedUraz_kodCheckedChanged(object e, System.EventArgs o)
		{
			// The chained assignment is evaluated right to left: the combo's Visible gets the
			// Checked state, and that same value then goes to the error label.
			this.labelUraz_kodError.Visible = this.comboBoxTypedUraz_kod.Visible = this.checkBox_comboBoxTypedUraz_kod.Checked;
			if (this.checkBox_comboBoxTypedUraz_kod.Checked) { Model.uraz_kod = this.comboBoxTypedUraz_kod.Value; this.comboBoxTypedUraz_kod.Select(); }
			else Model.uraz_kod = null;
		}
		/// <summary>
		/// Changed and Edited both route to the same method, so a value picked from the list and a
		/// value typed in run the same Model update.
		/// </summary>
		private void ComboBoxTypedAlkoml_Changed(object     o, System.EventArgs e) => ComboBoxTypedAlkomlChanged();
		private void ComboBoxTypedAlkoml_Edited(object     o, System.EventArgs e) => ComboBoxTypedAlkomlChanged();
		/// <summary>
		/// Same pattern as the uraz_kod handler, applied to the alkoml field.
		/// </summary>
		private void CheckBox_comboBoxTypedAlkomlCheckedChanged(object e, System.EventArgs o)
		{
			this.labelAlkomlError.Visible = this.comboBoxTypedAlkoml.Visible = this.checkBox_comboBoxTypedAlkoml.Checked;
			if (this.checkBox_comboBoxTypedAlkoml.Checked) { Model.alkoml = this.comboBoxTypedAlkoml.Value; this.comboBoxTypedAlkoml.Select(); }
			else Model.alkoml = null;
		}
		/// <summary>
		/// Projects a code-list row into the pair the combo box works with: kod is the stored Value
		/// and naz the text shown to the user.
		/// </summary>
		private static obvaRel.Controls.TextValue Diag_konItemToTextValue(Uzis.ciselnikMkn10_5VetaType o) => new obvaRel.Controls.TextValue() { Value = o.kod, Text = o.naz };
		private void ComboBoxTypedDiag_kon_Changed(object     o, System.EventArgs e) => ComboBoxTypedDiag_konChanged();
		private void ComboBoxTypedDiag_kon_Edited(object o, System.EventArgs e) => ComboBoxTypedDiag_konChanged();
		/// <summary>
		/// Same pattern as the uraz_kod handler, applied to diag_kon.
		/// </summary>
		private void CheckBox_comboBoxTypedDiag_konCheckedChanged(object e, System.EventArgs o)
		{
			this.labelDiag_konError.Visible = this.comboBoxTypedDiag_kon.Visible = this.checkBox_comboBoxTypedDiag_kon.Checked;
			if (this.checkBox_comboBoxTypedDiag_kon.Checked) { Model.diag_kon = this.comboBoxTypedDiag_kon.Value; this.comboBoxTypedDiag_kon.Select(); }
			else Model.diag_kon = null;
		}
		/// <summary>
		/// Same projection as Diag_konItemToTextValue over the same row type, so diag_kon and
		/// diag_zm offer values in the same kod/naz form.
		/// </summary>
		private static obvaRel.Controls.TextValue Diag_zmItemToTextValue(Uzis.ciselnikMkn10_5VetaType o) => new obvaRel.Controls.TextValue() { Value = o.kod, Text = o.naz };
		private void ComboBoxTypedDiag_zm_Changed(object     o, System.EventArgs e) => ComboBoxTypedDiag_zmChanged();
		private void ComboBoxTypedDiag_zm_Edited(object o, System.EventArgs e) => ComboBoxTypedDiag_zmChanged();
		private void CheckBox_comboBoxTypedDiag_zmCheckedChanged(object e, System.EventArgs o)
		{
			this.labelDiag_zmError.Visible = this.comboBoxTypedDiag_zm.Visible = this.checkBox_comboBoxTypedDiag_zm.Checked;
			if (this.checkBox_comboBoxTypedDiag_zm.Checked) { Model.diag_zm = this.comboBoxTypedDiag_zm.Value; this.comboBoxTypedDiag_zm.Select(); }
			else Model.diag_zm = null;
		}
		private void ComboBoxTypedInd_diag_zm_Changed(object     o, System.EventArgs e) => ComboBoxTypedInd_diag_zmChanged();
		private void ComboBoxTypedInd_diag_zm_Edited(object     o, System.EventArgs e) => ComboBoxTypedInd_diag_zmChanged();
		/// <summary>
		/// Same pattern as the uraz_kod handler, applied to ind_diag_zm.
		/// </summary>
		private void CheckBox_comboBoxTypedInd_diag_zmCheckedChanged(object e, System.EventArgs o)
		{
			this.labelInd_diag_zmError.Visible = this.comboBoxTypedInd_diag_zm.Visible = this.checkBox_comboBoxTypedInd_diag_zm.Checked;
			if (this.checkBox_comboBoxTypedInd_diag_zm.Checked) { Model.ind_diag_zm = this.comboBoxTypedInd_diag_zm.Value; this.comboBoxTypedInd_diag_zm.Select(); }
			else Model.ind_diag_zm = null;
		}
		/// <summary>
		/// This code list has a different row type: klic is the stored Value and n55 the displayed
		/// Text.
		/// </summary>
		private static obvaRel.Controls.TextValue Uk_duvodItemToTextValue(duprpVetaType o) => new obvaRel.Controls.TextValue() { Value = o.klic, Text = o.n55 };
		private void ComboBoxTypedUk_duvod_Changed(object     o, System.EventArgs e) => ComboBoxTypedUk_duvodChanged();
		private void ComboBoxTypedUk_duvod_Edited(object o, System.EventArgs e) => ComboBoxTypedUk_duvodChanged();
		/// <summary>
		/// Same pattern as the uraz_kod handler, applied to uk_duvod.
		/// </summary>
		private void CheckBox_comboBoxTypedUk_duvodCheckedChanged(object e, System.EventArgs o)
		{
			this.labelUk_duvodError.Visible = this.comboBoxTypedUk_duvod.Visible = this.checkBox_comboBoxTypedUk_duvod.Checked;
			if (this.checkBox_comboBoxTypedUk_duvod.Checked) { Model.uk_duvod = this.comboBoxTypedUk_duvod.Value; this.comboBoxTypedUk_duvod.Select(); }
			else Model.uk_duvod = null;
		}
		private void ComboBoxTypedInd_porus_rzm_Changed(object     o, System.EventArgs e) => ComboBoxTypedInd_porus_rzmChanged();
		private void ComboBoxTypedInd_porus_rzm_Edited(object     o, System.EventArgs e) => ComboBoxTypedInd_porus_rzmChanged();
		/// <summary>
		/// Same pattern as the uraz_kod handler, applied to ind_porus_rzm.
		/// </summary>
		private void CheckBox_comboBoxTypedInd_porus_rzmCheckedChanged(object e, System.EventArgs o)
		{
			this.labelInd_porus_rzmError.Visible = this.comboBoxTypedInd_porus_rzm.Visible = this.checkBox_comboBoxTypedInd_porus_rzm.Checked;
			if (this.checkBox_comboBoxTypedInd_porus_rzm.Checked) { Model.ind_porus_rzm = this.comboBoxTypedInd_porus_rzm.Value; this.comboBoxTypedInd_porus_rzm.Select(); }
			else Model.ind_porus_rzm = null;
		}
		/// <summary>
		/// Dispatches on the exact property-name string the Model raises, so each literal must
		/// match the Model's name exactly, case included. Any name not listed falls through every
		/// branch and changes nothing on screen.
		/// </summary>
		private void Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "ahpn") {
							// Link-label fields: the checkbox mirrors whether the value is
							// present. BindExact is called only for a non-null value, so when the
							// value becomes null the link label keeps its earlier binding and only
							// the checkbox changes.
							this.checkBox_linkLabelExAhpn.Checked = Model.ahpn is not null;
							if (Model.ahpn is not null) this.linkLabelExAhpn.BindExact(Model.ahpn);
							
				}
				else if (e.PropertyName == "izam") {
							this.checkBox_linkLabelExIzam.Checked = Model.izam is not null;
							if (Model.izam is not null) this.linkLabelExIzam.BindExact(Model.izam);
							
				}
				else if (e.PropertyName == "vchz") {
							this.checkBox_linkLabelExVchz.Checked = Model.vchz is not null;
							if (Model.vchz is not null) this.linkLabelExVchz.BindExact(Model.vchz);
							
				}
				else if (e.PropertyName == "hsp") {
							this.checkBox_linkLabelExHsp.Checked = Model.hsp is not null;
							if (Model.hsp is not null) this.linkLabelExHsp.BindExact(Model.hsp);
							
				}
				else if (e.PropertyName == "zpshl") {
							this.checkBox_linkLabelExZpshl.Checked = Model.zpshl is not null;
							if (Model.zpshl is not null) this.linkLabelExZpshl.BindExact(Model.zpshl);
							
				}
				else if (e.PropertyName == "astat") {
							// Text fields copy the string into the text box, then pass the Model's
							// ValidateAstat member and the field's error label to
							// SetValidationResult to refresh the shown validation state.
							this.textBoxAstat.Text = Model.astat;
							this.SetValidationResult(Model.ValidateAstat, this.labelAstatError);
				}
				else if (e.PropertyName == "dath_diag_zm") {
							// Same link-label pattern as ahpn; the date-like fields below through
							// dath_do repeat it, each with its own checkbox and link label.
							this.checkBox_linkLabelExDath_diag_zm.Checked = Model.dath_diag_zm is not null;
							if (Model.dath_diag_zm is not null) this.linkLabelExDath_diag_zm.BindExact(Model.dath_diag_zm);
							
				}
				else if (e.PropertyName == "urssz") {
							this.checkBox_linkLabelExUrssz.Checked = Model.urssz is not null;
							if (Model.urssz is not null) this.linkLabelExUrssz.BindExact(Model.urssz);
							
				}
				else if (e.PropertyName == "pece_zm") {
							this.checkBox_linkLabelExPece_zm.Checked = Model.pece_zm is not null;
							if (Model.pece_zm is not null) this.linkLabelExPece_zm.BindExact(Model.pece_zm);
							
				}
				else if (e.PropertyName == "porus_rzm_pozn") {
							// Same text-field pattern as astat, with its own validator and error
							// label.
							this.textBoxPorus_rzm_pozn.Text = Model.porus_rzm_pozn;
							this.SetValidationResult(Model.ValidatePorus_rzm_pozn, this.labelPorus_rzm_poznError);
				}
				else if (e.PropertyName == "dath_od") {
							this.checkBox_linkLabelExDath_od.Checked = Model.dath_od is not null;
							if (Model.dath_od is not null) this.linkLabelExDath_od.BindExact(Model.dath_od);
							
				}
				else if (e.PropertyName == "dath_du") {
							this.checkBox_linkLabelExDath_du.Checked = Model.dath_du is not null;
							if (Model.dath_du is not null) this.linkLabelExDath_du.BindExact(Model.dath_du);
							
				}
				else if (e.PropertyName == "dath_ru") {
							this.checkBox_linkLabelExDath_ru.Checked = Model.dath_ru is not null;
							if (Model.dath_ru is not null) this.linkLabelExDath_ru.BindExact(Model.dath_ru);
							
				}
				else if (e.PropertyName == "dath_do") {
							this.checkBox_linkLabelExDath_do.Checked = Model.dath_do is not null;
							if (Model.dath_do is not null) this.linkLabelExDath_do.BindExact(Model.dath_do);
							
				}
				else if (e.PropertyName == "cfrm") {
							// The numeric field goes through a nullable big-integer text box, so a
							// null cfrm is assigned directly as an empty value rather than needing
							// a presence checkbox.
							this.nullableBigIntegerTextBoxCfrm.Value = Model.cfrm;
							this.SetValidationResult(Model.ValidateCfrm, this.labelCfrmError);
				}
				else if (e.PropertyName == "tfrm") {
							// Combo fields assign Value directly, null included, and then refresh
							// validation through the field's own validator and label.
							this.comboBoxTypedTfrm.Value = Model.tfrm;
							this.SetValidationResult(Model.ValidateTfrm, this.labelTfrmError);
				}
				else if (e.PropertyName == "ind_oprav_sd") {
							this.comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
							this.SetValidationResult(Model.ValidateInd_oprav_sd, this.labelInd_oprav_sdError);
				}
				else if (e.PropertyName == "diag_poc") {
							this.comboBoxTypedDiag_poc.Value = Model.diag_poc;
							this.SetValidationResult(Model.ValidateDiag_poc, this.labelDiag_pocError);
				}
				else if (e.PropertyName == "uraz_kod") {
							// Unlike the link-label branches, this branch does not touch
							// checkBox_comboBoxTypedUraz_kod, so the checkbox and the editor's
							// visibility stay as they were when the Model changes. They follow the
							// user's tick only, through the CheckedChanged handlers above.
							this.comboBoxTypedUraz_kod.Value = Model.uraz_kod;
							this.SetValidationResult(Model.ValidateUraz_kod, this.labelUraz_kodError);
				}
				else if (e.PropertyName == "alkoml") {
							this.comboBoxTypedAlkoml.Value = Model.alkoml;
							this.SetValidationResult(Model.ValidateAlkoml, this.labelAlkomlError);
				}
				else if (e.PropertyName == "diag_kon") {
							this.comboBoxTypedDiag_kon.Value = Model.diag_kon;
							this.SetValidationResult(Model.ValidateDiag_kon, this.labelDiag_konError);
				}
				else if (e.PropertyName == "diag_zm") {
							this.comboBoxTypedDiag_zm.Value = Model.diag_zm;
							this.SetValidationResult(Model.ValidateDiag_zm, this.labelDiag_zmError);
				}
				else if (e.PropertyName == "ind_diag_zm") {
							this.comboBoxTypedInd_diag_zm.Value = Model.ind_diag_zm;
							this.SetValidationResult(Model.ValidateInd_diag_zm, this.labelInd_diag_zmError);
				}
				else if (e.PropertyName == "uk_duvod") {
							this.comboBoxTypedUk_duvod.Value = Model.uk_duvod;
							this.SetValidationResult(Model.ValidateUk_duvod, this.labelUk_duvodError);
				}
				else if (e.PropertyName == "ind_porus_rzm") {
							// The last branch has the same combo pattern. A new Model property
							// needs its own branch here as well as a validator and label, or
							// changes to it never reach the screen.
							this.comboBoxTypedInd_porus_rzm.Value = Model.ind_porus_rzm;
							this.SetValidationResult(Model.ValidateInd_porus_rzm, this.labelInd_porus_rzmError);
				}
		}
	}
}
