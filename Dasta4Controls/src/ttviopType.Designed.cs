/*
 * Copies each edited control value into the matching field of Model, ticks that field's checkbox
 * when the stored value is non-null, and shows the field's validation outcome in its error label.
 * Every handler runs the same three steps in the same order. It writes the model first, then sets
 * the checkbox from the model rather than from the control, then validates, so both later steps
 * see the value just written. Text boxes store an empty string as null, while nullable number
 * boxes pass their Value through unchanged.
 */
namespace Dasta4
{
	using System.Windows.Forms;

	using obvaRel.Controls;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

	public partial class UserControlTtviopType : UserControlBaseWithCtx<Ctx>
	{
		#region Events

		/// <summary>
		/// Changed-handler for one numeric field; every other handler in this region repeats this
		/// pattern for its own field, checkbox and label.
		/// </summary>
		public void NullableBigIntegerTextBoxTyp_katetrizaceChanged()
		{
			// The assignment has to come first, because the checkbox line and the validator both
			// read Model.typ_katetrizace, not the text box.
			Model.typ_katetrizace = this.nullableBigIntegerTextBoxTyp_katetrizace.Value;
			// Casting to object makes this a plain reference test against null, so no equality
			// operator of the field's own type is used; for a nullable value type with no value,
			// boxing also yields null and the box stays unchecked.
			this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Checked = ((object)Model.typ_katetrizace != null);
			// The validator is passed as a method bound to the current Model, together with the
			// label that should show its result.
			SetValidationResult(Model.ValidateTyp_katetrizace, this.labelTyp_katetrizaceError);
		}

		public void TextBoxTtvi_implantatChanged()
		{
			// Only exactly empty text becomes null; text holding just spaces, such as "  ", stays
			// a non-null string and ticks the checkbox.
			Model.ttvi_implantat = this.textBoxTtvi_implantat.Text == "" ? null : this.textBoxTtvi_implantat.Text;
			this.checkBox_textBoxTtvi_implantat.Checked = ((object)Model.ttvi_implantat != null);
			SetValidationResult(Model.ValidateTtvi_implantat, this.labelTtvi_implantatError);
		}

		public void NullableBigIntegerTextBoxTyp_nahradyChanged()
		{
			Model.typ_nahrady = this.nullableBigIntegerTextBoxTyp_nahrady.Value;
			this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Checked = ((object)Model.typ_nahrady != null);
			SetValidationResult(Model.ValidateTyp_nahrady, this.labelTyp_nahradyError);
		}

		public void NullableBigIntegerTextBoxTtvi_velChanged()
		{
			// Whatever the box's Value holds, including null, reaches the model unchanged, so the
			// checkbox simply mirrors it.
			Model.ttvi_vel = this.nullableBigIntegerTextBoxTtvi_vel.Value;
			this.checkBox_nullableBigIntegerTextBoxTtvi_vel.Checked = ((object)Model.ttvi_vel != null);
			SetValidationResult(Model.ValidateTtvi_vel, this.labelTtvi_velError);
		}

		public void TextBoxTtvi_nahrada_uprChanged()
		{
			Model.ttvi_nahrada_upr = this.textBoxTtvi_nahrada_upr.Text == "" ? null : this.textBoxTtvi_nahrada_upr.Text;
			this.checkBox_textBoxTtvi_nahrada_upr.Checked = ((object)Model.ttvi_nahrada_upr != null);
			SetValidationResult(Model.ValidateTtvi_nahrada_upr, this.labelTtvi_nahrada_uprError);
		}

		public void TextBoxTtvi_druha_chlopChanged()
		{
			Model.ttvi_druha_chlop = this.textBoxTtvi_druha_chlop.Text == "" ? null : this.textBoxTtvi_druha_chlop.Text;
			this.checkBox_textBoxTtvi_druha_chlop.Checked = ((object)Model.ttvi_druha_chlop != null);
			SetValidationResult(Model.ValidateTtvi_druha_chlop, this.labelTtvi_druha_chlopError);
		}

		public void TextBoxTtvi_balonChanged()
		{
			// Same empty-to-null rule as the other text fields, so clearing this box unchecks its
			// checkbox.
			Model.ttvi_balon = this.textBoxTtvi_balon.Text == "" ? null : this.textBoxTtvi_balon.Text;
			this.checkBox_textBoxTtvi_balon.Checked = ((object)Model.ttvi_balon != null);
			SetValidationResult(Model.ValidateTtvi_balon, this.labelTtvi_balonError);
		}

		public void NullableBigIntegerTextBoxTtvi_balon_velChanged()
		{
			Model.ttvi_balon_vel = this.nullableBigIntegerTextBoxTtvi_balon_vel.Value;
			this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.Checked = ((object)Model.ttvi_balon_vel != null);
			SetValidationResult(Model.ValidateTtvi_balon_vel, this.labelTtvi_balon_velError);
		}

		public void NullableBigIntegerTextBoxSystemChanged()
		{
			Model.system = this.nullableBigIntegerTextBoxSystem.Value;
			this.checkBox_nullableBigIntegerTextBoxSystem.Checked = ((object)Model.system != null);
			SetValidationResult(Model.ValidateSystem, this.labelSystemError);
		}

		public void NullableBigIntegerTextBoxKlip_pocetChanged()
		{
			Model.klip_pocet = this.nullableBigIntegerTextBoxKlip_pocet.Value;
			this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Checked = ((object)Model.klip_pocet != null);
			SetValidationResult(Model.ValidateKlip_pocet, this.labelKlip_pocetError);
		}

		public void TextBoxEmbolizaceChanged()
		{
			Model.embolizace = this.textBoxEmbolizace.Text == "" ? null : this.textBoxEmbolizace.Text;
			this.checkBox_textBoxEmbolizace.Checked = ((object)Model.embolizace != null);
			SetValidationResult(Model.ValidateEmbolizace, this.labelEmbolizaceError);
		}

		public void NullableBigIntegerTextBoxGradient_final_trChanged()
		{
			Model.gradient_final_tr = this.nullableBigIntegerTextBoxGradient_final_tr.Value;
			this.checkBox_nullableBigIntegerTextBoxGradient_final_tr.Checked = ((object)Model.gradient_final_tr != null);
			SetValidationResult(Model.ValidateGradient_final_tr, this.labelGradient_final_trError);
		}

		public void NullableDecimalTextBoxTva_final_trChanged()
		{
			// Same three steps as the integer handlers, but this box supplies a decimal value.
			Model.tva_final_tr = this.nullableDecimalTextBoxTva_final_tr.Value;
			this.checkBox_nullableDecimalTextBoxTva_final_tr.Checked = ((object)Model.tva_final_tr != null);
			SetValidationResult(Model.ValidateTva_final_tr, this.labelTva_final_trError);
		}

		public void NullableBigIntegerTextBoxTva_final_metodaChanged()
		{
			Model.tva_final_metoda = this.nullableBigIntegerTextBoxTva_final_metoda.Value;
			this.checkBox_nullableBigIntegerTextBoxTva_final_metoda.Checked = ((object)Model.tva_final_metoda != null);
			SetValidationResult(Model.ValidateTva_final_metoda, this.labelTva_final_metodaError);
		}

		public void NullableBigIntegerTextBoxRegur_final_tr5Changed()
		{
			Model.regur_final_tr5 = this.nullableBigIntegerTextBoxRegur_final_tr5.Value;
			this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5.Checked = ((object)Model.regur_final_tr5 != null);
			SetValidationResult(Model.ValidateRegur_final_tr5, this.labelRegur_final_tr5Error);
		}

		public void NullableBigIntegerTextBoxUzaviraci_techChanged()
		{
			Model.uzaviraci_tech = this.nullableBigIntegerTextBoxUzaviraci_tech.Value;
			this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Checked = ((object)Model.uzaviraci_tech != null);
			SetValidationResult(Model.ValidateUzaviraci_tech, this.labelUzaviraci_techError);
		}

		public void NullableBigIntegerTextBoxUzavirani_mitrChanged()
		{
			// Validation runs even when the field is null, so labelUzavirani_mitrError is
			// refreshed for an emptied field as well.
			Model.uzavirani_mitr = this.nullableBigIntegerTextBoxUzavirani_mitr.Value;
			this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Checked = ((object)Model.uzavirani_mitr != null);
			SetValidationResult(Model.ValidateUzavirani_mitr, this.labelUzavirani_mitrError);
		}

		#endregion Events
	}
}
