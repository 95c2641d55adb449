/*
 * Handlers that copy each edited text box or typed combo box value into the matching field of
 * Model, storing null instead of an empty string so that a cleared control clears the field. Each
 * handler then passes the model's matching Validate member and that field's error label to
 * SetValidationResult. For fields that have a paired checkbox, the handler sets the checkbox
 * between those two steps, checking it when the field holds a value. Each handler assigns the
 * model first, so the checkbox and the validation both see the new value.
 */
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	 public partial class UserControlKu_z_labType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	 {
		/// <summary>
		/// Has no paired checkbox, so it only stores the value and validates it. An empty box
		/// stores null, and "abc" stores "abc".
		/// </summary>
		public void TextBoxNazev_lclpChanged()
		{
			
			// Only the exact empty string becomes null. A box holding just spaces keeps those
			// spaces in the model.
			Model.nazev_lclp=textBoxNazev_lclp.Text=="" ? null : textBoxNazev_lclp.Text;
		
			// This runs after the assignment, so the validator judges the value just stored and
			// not the previous one.
			SetValidationResult(Model.ValidateNazev_lclp, labelNazev_lclpError);
		}
		
		/// <summary>
		/// Stores the combo box's Value. If Value is itself null, the comparison with "" is false
		/// and null is stored anyway, so both cases leave the field null.
		/// </summary>
		public void ComboBoxTypedKlic_nclpChanged()
		{
			
			Model.klic_nclp=comboBoxTypedKlic_nclp.Value=="" ? null : comboBoxTypedKlic_nclp.Value;
		
			SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
		}
		
		/// <summary>
		/// Adds a presence checkbox to the store-and-validate steps.
		/// </summary>
		public void ComboBoxTypedNclp_verzeChanged()
		{
			
			Model.nclp_verze=comboBoxTypedNclp_verze.Value=="" ? null : comboBoxTypedNclp_verze.Value;
			// The checkbox follows the stored value, not the raw control. Clearing the combo box
			// gives null and unchecks it, and picking any entry checks it.
			checkBox_comboBoxTypedNclp_verze.Checked= Model.nclp_verze != null;
		
			// Validation comes after the checkbox update, so both reflect the same stored value.
			SetValidationResult(Model.ValidateNclp_verze, labelNclp_verzeError);
		}
		
		/// <summary>
		/// Has no paired checkbox, like the name and key handlers above.
		/// </summary>
		public void ComboBoxTypedSyst_klicChanged()
		{
			
			Model.syst_klic=comboBoxTypedSyst_klic.Value=="" ? null : comboBoxTypedSyst_klic.Value;
		
			SetValidationResult(Model.ValidateSyst_klic, labelSyst_klicError);
		}
		
		public void ComboBoxTypedKomp_klicChanged()
		{
			
			Model.komp_klic=comboBoxTypedKomp_klic.Value=="" ? null : comboBoxTypedKomp_klic.Value;
		
			SetValidationResult(Model.ValidateKomp_klic, labelKomp_klicError);
		}
		
		/// <summary>
		/// Uses the same text-to-null rule for the free-text field and keeps its checkbox in step.
		/// </summary>
		public void TextBoxSyst_sp_klicChanged()
		{
			
			Model.syst_sp_klic=textBoxSyst_sp_klic.Text=="" ? null : textBoxSyst_sp_klic.Text;
			// A space-only entry is not empty, so it counts as present and checks the box.
			checkBox_textBoxSyst_sp_klic.Checked= Model.syst_sp_klic != null;
		
			SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);
		}
		
		/// <summary>
		/// Same steps as the handler above, applied to its own field, checkbox and label.
		/// </summary>
		public void TextBoxSyst_sp_textChanged()
		{
			
			Model.syst_sp_text=textBoxSyst_sp_text.Text=="" ? null : textBoxSyst_sp_text.Text;
			checkBox_textBoxSyst_sp_text.Checked= Model.syst_sp_text != null;
		
			SetValidationResult(Model.ValidateSyst_sp_text, labelSyst_sp_textError);
		}
		
		/// <summary>
		/// Follows the text box pattern: store the value or null, sync the checkbox, then validate.
		/// </summary>
		public void TextBoxSubsp_textChanged()
		{
			
			Model.subsp_text=textBoxSubsp_text.Text=="" ? null : textBoxSubsp_text.Text;
			checkBox_textBoxSubsp_text.Checked= Model.subsp_text != null;
		
			SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);
		}
		
		/// <summary>
		/// Uses the combo box's Value rather than Text, so the stored string is the typed value the
		/// control exposes.
		/// </summary>
		public void ComboBoxTypedZiskmat_klicChanged()
		{
			
			Model.ziskmat_klic=comboBoxTypedZiskmat_klic.Value=="" ? null : comboBoxTypedZiskmat_klic.Value;
			checkBox_comboBoxTypedZiskmat_klic.Checked= Model.ziskmat_klic != null;
		
			SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);
		}
		
		public void TextBoxZiskmat_textChanged()
		{
			
			Model.ziskmat_text=textBoxZiskmat_text.Text=="" ? null : textBoxZiskmat_text.Text;
			checkBox_textBoxZiskmat_text.Checked= Model.ziskmat_text != null;
		
			SetValidationResult(Model.ValidateZiskmat_text, labelZiskmat_textError);
		}
		
		/// <summary>
		/// Uses the same checkbox-synced steps as the other optional combo boxes.
		/// </summary>
		public void ComboBoxTypedKlic_nclp_oChanged()
		{
			
			Model.klic_nclp_o=comboBoxTypedKlic_nclp_o.Value=="" ? null : comboBoxTypedKlic_nclp_o.Value;
			checkBox_comboBoxTypedKlic_nclp_o.Checked= Model.klic_nclp_o != null;
		
			SetValidationResult(Model.ValidateKlic_nclp_o, labelKlic_nclp_oError);
		}
		
		/// <summary>
		/// Has no paired checkbox, so the field's presence shows only through its validation label.
		/// </summary>
		public void ComboBoxTypedTyp_cispolChanged()
		{
			
			Model.typ_cispol=comboBoxTypedTyp_cispol.Value=="" ? null : comboBoxTypedTyp_cispol.Value;
		
			SetValidationResult(Model.ValidateTyp_cispol, labelTyp_cispolError);
		}
		
		/// <summary>
		/// Has no paired checkbox either, and uses the same store-then-validate order.
		/// </summary>
		public void ComboBoxTypedTyppol_fhChanged()
		{
			
			Model.typpol_fh=comboBoxTypedTyppol_fh.Value=="" ? null : comboBoxTypedTyppol_fh.Value;
		
			SetValidationResult(Model.ValidateTyppol_fh, labelTyppol_fhError);
		}
		
		/// <summary>
		/// Clearing this combo box stores null and unchecks its checkbox before validation runs.
		/// </summary>
		public void ComboBoxTypedNahrad_vysChanged()
		{
			
			Model.nahrad_vys=comboBoxTypedNahrad_vys.Value=="" ? null : comboBoxTypedNahrad_vys.Value;
			checkBox_comboBoxTypedNahrad_vys.Checked= Model.nahrad_vys != null;
		
			SetValidationResult(Model.ValidateNahrad_vys, labelNahrad_vysError);
		}
		
		/// <summary>
		/// Has no paired checkbox, so it only stores and validates.
		/// </summary>
		public void ComboBoxTypedStav_vysChanged()
		{
			
			Model.stav_vys=comboBoxTypedStav_vys.Value=="" ? null : comboBoxTypedStav_vys.Value;
		
			SetValidationResult(Model.ValidateStav_vys, labelStav_vysError);
		}
		
		/// <summary>
		/// The next two handlers each sync their own checkbox. A change to one does not touch the
		/// other's field.
		/// </summary>
		public void ComboBoxTypedUrg_infoChanged()
		{
			
			Model.urg_info=comboBoxTypedUrg_info.Value=="" ? null : comboBoxTypedUrg_info.Value;
			checkBox_comboBoxTypedUrg_info.Checked= Model.urg_info != null;
		
			SetValidationResult(Model.ValidateUrg_info, labelUrg_infoError);
		}
		
		public void ComboBoxTypedUrg_zpracChanged()
		{
			
			Model.urg_zprac=comboBoxTypedUrg_zprac.Value=="" ? null : comboBoxTypedUrg_zprac.Value;
			checkBox_comboBoxTypedUrg_zprac.Checked= Model.urg_zprac != null;
		
			SetValidationResult(Model.ValidateUrg_zprac, labelUrg_zpracError);
		}
		
		/// <summary>
		/// Has no paired checkbox, so it only stores and validates.
		/// </summary>
		public void ComboBoxTypedTyp_sdel_vysChanged()
		{
			
			Model.typ_sdel_vys=comboBoxTypedTyp_sdel_vys.Value=="" ? null : comboBoxTypedTyp_sdel_vys.Value;
		
			SetValidationResult(Model.ValidateTyp_sdel_vys, labelTyp_sdel_vysError);
		}
		
		/// <summary>
		/// Uses the same checkbox-synced steps as the other optional combo boxes.
		/// </summary>
		public void ComboBoxTypedInd_vazb_fvChanged()
		{
			
			Model.ind_vazb_fv=comboBoxTypedInd_vazb_fv.Value=="" ? null : comboBoxTypedInd_vazb_fv.Value;
			checkBox_comboBoxTypedInd_vazb_fv.Checked= Model.ind_vazb_fv != null;
		
			SetValidationResult(Model.ValidateInd_vazb_fv, labelInd_vazb_fvError);
		}
		
		public void ComboBoxTypedInd_test_nfChanged()
		{
			
			Model.ind_test_nf=comboBoxTypedInd_test_nf.Value=="" ? null : comboBoxTypedInd_test_nf.Value;
			checkBox_comboBoxTypedInd_test_nf.Checked= Model.ind_test_nf != null;
		
			SetValidationResult(Model.ValidateInd_test_nf, labelInd_test_nfError);
		}
		
		/// <summary>
		/// Same steps again. Only the control, field, checkbox and error label differ.
		/// </summary>
		public void ComboBoxTypedSpec_procChanged()
		{
			
			Model.spec_proc=comboBoxTypedSpec_proc.Value=="" ? null : comboBoxTypedSpec_proc.Value;
			checkBox_comboBoxTypedSpec_proc.Checked= Model.spec_proc != null;
		
			SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);
		}
		
		/// <summary>
		/// Same checkbox-synced steps for this field.
		/// </summary>
		public void ComboBoxTypedKolizeChanged()
		{
			
			Model.kolize=comboBoxTypedKolize.Value=="" ? null : comboBoxTypedKolize.Value;
			checkBox_comboBoxTypedKolize.Checked= Model.kolize != null;
		
			SetValidationResult(Model.ValidateKolize, labelKolizeError);
		}
		
		/// <summary>
		/// Pairs with the text handler below. Each writes a different model field and validates
		/// only its own.
		/// </summary>
		public void ComboBoxTypedAkreditaceChanged()
		{
			
			Model.akreditace=comboBoxTypedAkreditace.Value=="" ? null : comboBoxTypedAkreditace.Value;
			checkBox_comboBoxTypedAkreditace.Checked= Model.akreditace != null;
		
			SetValidationResult(Model.ValidateAkreditace, labelAkreditaceError);
		}
		
		/// <summary>
		/// This text field is validated on its own, apart from the combo box field above.
		/// </summary>
		public void TextBoxAkreditace_tChanged()
		{
			
			Model.akreditace_t=textBoxAkreditace_t.Text=="" ? null : textBoxAkreditace_t.Text;
			checkBox_textBoxAkreditace_t.Checked= Model.akreditace_t != null;
		
			SetValidationResult(Model.ValidateAkreditace_t, labelAkreditace_tError);
		}
		
		/// <summary>
		/// Identifier text uses the same empty-to-null rule, so an empty box never stores "".
		/// </summary>
		public void TextBoxId_jrcChanged()
		{
			
			Model.id_jrc=textBoxId_jrc.Text=="" ? null : textBoxId_jrc.Text;
			checkBox_textBoxId_jrc.Checked= Model.id_jrc != null;
		
			SetValidationResult(Model.ValidateId_jrc, labelId_jrcError);
		}
		
		public void TextBoxVyrobce_klicChanged()
		{
			
			Model.vyrobce_klic=textBoxVyrobce_klic.Text=="" ? null : textBoxVyrobce_klic.Text;
			checkBox_textBoxVyrobce_klic.Checked= Model.vyrobce_klic != null;
		
			SetValidationResult(Model.ValidateVyrobce_klic, labelVyrobce_klicError);
		}
		
		public void TextBoxVyrobce_textChanged()
		{
			
			Model.vyrobce_text=textBoxVyrobce_text.Text=="" ? null : textBoxVyrobce_text.Text;
			checkBox_textBoxVyrobce_text.Checked= Model.vyrobce_text != null;
		
			SetValidationResult(Model.ValidateVyrobce_text, labelVyrobce_textError);
		}
		
		/// <summary>
		/// The model member is named Set_klic with a capital S, unlike the other fields.
		/// </summary>
		public void TextBoxSet_klicChanged()
		{
			
			// The field is null when the box is empty, so the null test on the next line unchecks
			// the box.
			Model.Set_klic=textBoxSet_klic.Text=="" ? null : textBoxSet_klic.Text;
			checkBox_textBoxSet_klic.Checked= Model.Set_klic != null;
		
			SetValidationResult(Model.ValidateSet_klic, labelSet_klicError);
		}
		
		public void TextBoxSet_textChanged()
		{
			
			Model.Set_text=textBoxSet_text.Text=="" ? null : textBoxSet_text.Text;
			checkBox_textBoxSet_text.Checked= Model.Set_text != null;
		
			SetValidationResult(Model.ValidateSet_text, labelSet_textError);
		}
		
		/// <summary>
		/// Follows the same text box pattern as the handlers above.
		/// </summary>
		public void TextBoxDuverneChanged()
		{
			
			Model.duverne=textBoxDuverne.Text=="" ? null : textBoxDuverne.Text;
			checkBox_textBoxDuverne.Checked= Model.duverne != null;
		
			SetValidationResult(Model.ValidateDuverne, labelDuverneError);
		}
		
		public void TextBoxId_lisChanged()
		{
			
			Model.id_lis=textBoxId_lis.Text=="" ? null : textBoxId_lis.Text;
			checkBox_textBoxId_lis.Checked= Model.id_lis != null;
		
			SetValidationResult(Model.ValidateId_lis, labelId_lisError);
		}
		
		/// <summary>
		/// Follows the same text box pattern as the handlers above.
		/// </summary>
		public void TextBoxId_lo_isChanged()
		{
			
			Model.id_lo_is=textBoxId_lo_is.Text=="" ? null : textBoxId_lo_is.Text;
			checkBox_textBoxId_lo_is.Checked= Model.id_lo_is != null;
		
			SetValidationResult(Model.ValidateId_lo_is, labelId_lo_isError);
		}
		
		/// <summary>
		/// The last handler follows the same combo box pattern.
		/// </summary>
		public void ComboBoxTypedTyp_obaluChanged()
		{
			
			Model.typ_obalu=comboBoxTypedTyp_obalu.Value=="" ? null : comboBoxTypedTyp_obalu.Value;
			// The box is checked for any non-null stored value, including one that later fails
			// validation.
			checkBox_comboBoxTypedTyp_obalu.Checked= Model.typ_obalu != null;
		
			// The error label is updated last, so a failing value still stays in the model.
			SetValidationResult(Model.ValidateTyp_obalu, labelTyp_obaluError);
		}
	}
}
