/*
 * Keeps this control's widgets and its Model in step in both directions. Typing in or editing a
 * numeric box sends both its change and key-up events to one per-field update method. A checkbox
 * beside an optional field decides whether the field takes part: checking it copies the box's
 * value into Model, and unchecking it clears the Model property. When Model raises
 * PropertyChanged, the matching box is refreshed and its error label revalidated. List changes
 * rewrite the link labels so they show how many items each list holds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Numerics;

namespace Dasta4
{
	public partial class UserControlTtviopType: UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Change and key-up both go to the same update method, so the field is handled the same
		/// way whether the value was set in code or typed key by key.
		/// </summary>
		private void NullableDecimalTextBoxTva_final_tr_Changed(object sender, EventArgs e) => NullableDecimalTextBoxTva_final_trChanged();
		private void NullableDecimalTextBoxTva_final_tr_KeyUp(object sender, KeyEventArgs e) => NullableDecimalTextBoxTva_final_trChanged();
		/// <summary>
		/// The chained assignment gives the text box's Enabled state and the error label's
		/// visibility the checkbox state. When the box is checked, its current value, which may be
		/// null, is pushed into Model at once, so the field does not wait for the next edit. Focus
		/// then moves to the box. When it is unchecked, Model.tva_final_tr becomes null, so a value
		/// still shown in the box no longer counts.
		/// </summary>
		private void CheckBox_nullableDecimalTextBoxTva_final_tr_CheckedChanged(object sender, EventArgs e){labelTva_final_trError.Visible = nullableDecimalTextBoxTva_final_tr.Enabled = checkBox_nullableDecimalTextBoxTva_final_tr.Checked;if (checkBox_nullableDecimalTextBoxTva_final_tr.Checked){Model.tva_final_tr = nullableDecimalTextBoxTva_final_tr.Value;nullableDecimalTextBoxTva_final_tr.Select();}else Model.tva_final_tr = null;}
		/// <summary>
		/// This change handler and the key-up handler below it route to one method, like the
		/// decimal field above.
		/// </summary>
		private void NullableBigIntegerTextBoxTva_final_metoda_Changed(object sender, EventArgs e) => NullableBigIntegerTextBoxTva_final_metodaChanged();
		private void NullableBigIntegerTextBoxTva_final_metoda_KeyUp(object sender, KeyEventArgs e) => NullableBigIntegerTextBoxTva_final_metodaChanged();
		/// <summary>
		/// Follows the same optional-field pattern as the decimal field, but for a BigInteger
		/// value: checked copies the box value into Model.tva_final_metoda and focuses the box, and
		/// unchecked nulls the Model property.
		/// </summary>
		private void CheckBox_nullableBigIntegerTextBoxTva_final_metoda_CheckedChanged(object sender, EventArgs e){labelTva_final_metodaError.Visible = nullableBigIntegerTextBoxTva_final_metoda.Enabled = checkBox_nullableBigIntegerTextBoxTva_final_metoda.Checked;if (checkBox_nullableBigIntegerTextBoxTva_final_metoda.Checked){Model.tva_final_metoda = nullableBigIntegerTextBoxTva_final_metoda.Value;nullableBigIntegerTextBoxTva_final_metoda.Select();}else Model.tva_final_metoda = null;}
		/// <summary>
		/// Both events of this box feed one update method.
		/// </summary>
		private void NullableBigIntegerTextBoxRegur_final_tr5_Changed(object sender, EventArgs e) => NullableBigIntegerTextBoxRegur_final_tr5Changed();
		private void NullableBigIntegerTextBoxRegur_final_tr5_KeyUp(object sender, KeyEventArgs e) => NullableBigIntegerTextBoxRegur_final_tr5Changed();
		/// <summary>
		/// Checking the box shows the error label and enables and focuses the box, then stores its
		/// value in Model.regur_final_tr5. Unchecking hides the label, disables the box and sets
		/// the Model property to null.
		/// </summary>
		private void CheckBox_nullableBigIntegerTextBoxRegur_final_tr5_CheckedChanged(object sender, EventArgs e){labelRegur_final_tr5Error.Visible = nullableBigIntegerTextBoxRegur_final_tr5.Enabled = checkBox_nullableBigIntegerTextBoxRegur_final_tr5.Checked;if (checkBox_nullableBigIntegerTextBoxRegur_final_tr5.Checked){Model.regur_final_tr5 = nullableBigIntegerTextBoxRegur_final_tr5.Value;nullableBigIntegerTextBoxRegur_final_tr5.Select();}else Model.regur_final_tr5 = null;}
		/// <summary>
		/// Both events of this box feed one update method.
		/// </summary>
		private void NullableBigIntegerTextBoxUzaviraci_tech_Changed(object sender, EventArgs e) => NullableBigIntegerTextBoxUzaviraci_techChanged();
		private void NullableBigIntegerTextBoxUzaviraci_tech_KeyUp(object sender, KeyEventArgs e) => NullableBigIntegerTextBoxUzaviraci_techChanged();
		/// <summary>
		/// Follows the same enable, copy or clear pattern for Model.uzaviraci_tech.
		/// </summary>
		private void CheckBox_nullableBigIntegerTextBoxUzaviraci_tech_CheckedChanged(object sender, EventArgs e){labelUzaviraci_techError.Visible = nullableBigIntegerTextBoxUzaviraci_tech.Enabled = checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Checked;if (checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Checked){Model.uzaviraci_tech = nullableBigIntegerTextBoxUzaviraci_tech.Value;nullableBigIntegerTextBoxUzaviraci_tech.Select();}else Model.uzaviraci_tech = null;}
		/// <summary>
		/// Both events of this box feed one update method.
		/// </summary>
		private void NullableBigIntegerTextBoxUzavirani_mitr_Changed(object sender, EventArgs e) => NullableBigIntegerTextBoxUzavirani_mitrChanged();
		private void NullableBigIntegerTextBoxUzavirani_mitr_KeyUp(object sender, KeyEventArgs e) => NullableBigIntegerTextBoxUzavirani_mitrChanged();
		/// <summary>
		/// Follows the same enable, copy or clear pattern for Model.uzavirani_mitr.
		/// </summary>
		private void CheckBox_nullableBigIntegerTextBoxUzavirani_mitr_CheckedChanged(object sender, EventArgs e){labelUzavirani_mitrError.Visible = nullableBigIntegerTextBoxUzavirani_mitr.Enabled = checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Checked;if (checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Checked){Model.uzavirani_mitr = nullableBigIntegerTextBoxUzavirani_mitr.Value;nullableBigIntegerTextBoxUzavirani_mitr.Select();}else Model.uzavirani_mitr = null;}
		/// <summary>
		/// The caption adds the item count only when the list is non-empty: three items give
		/// "ttvi_pristup (3)", and an empty list gives just "ttvi_pristup".
		/// </summary>
		private void Ttvi_pristup_ListChanged(object sender, ListChangedEventArgs e) => linkLabelEx.Text = "ttvi_pristup" + (Model.ttvi_pristup.Any() ? " (" + Model.ttvi_pristup.Count() + ")" : "");
		/// <summary>
		/// Uses the same count caption rule for the ttvi_pristup_s list on linkLabelEx2.
		/// </summary>
		private void Ttvi_pristup_s_ListChanged(object sender, ListChangedEventArgs e) => linkLabelEx2.Text = "ttvi_pristup_s" + (Model.ttvi_pristup_s.Any() ? " (" + Model.ttvi_pristup_s.Count() + ")" : "");
		/// <summary>
		/// Uses the same count caption rule for the klip_typ list on linkLabelEx3.
		/// </summary>
		private void Klip_typ_ListChanged(object sender, ListChangedEventArgs e) => linkLabelEx3.Text = "klip_typ" + (Model.klip_typ.Any() ? " (" + Model.klip_typ.Count() + ")" : "");
		/// <summary>
		/// Uses the same count caption rule for the soubezne_mitr list on linkLabelEx4.
		/// </summary>
		private void Soubezne_mitr_ListChanged(object sender, ListChangedEventArgs e) => linkLabelEx4.Text = "soubezne_mitr" + (Model.soubezne_mitr.Any() ? " (" + Model.soubezne_mitr.Count() + ")" : "");
		/// <summary>
		/// Dispatches on the raised property name. Each recognised name writes the Model value back
		/// into its box, then passes that field's Validate method to SetValidationResult along with
		/// the field's error label. Names not listed here are ignored. fluoroskopie is handled
		/// differently: its checkbox is ticked exactly when the value is non-null, and the link
		/// label is rebound only in that case, so a null value leaves the earlier binding in place.
		/// </summary>
		private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e) { if (e.PropertyName == "fluoroskopie") { checkBox_linkLabelExFluoroskopie.Checked = Model.fluoroskopie != null; if (Model.fluoroskopie != null) linkLabelExFluoroskopie.BindExact(Model.fluoroskopie); } else if (e.PropertyName == "typ_katetrizace") { nullableBigIntegerTextBoxTyp_katetrizace.Value = Model.typ_katetrizace; SetValidationResult(Model.ValidateTyp_katetrizace, labelTyp_katetrizaceError); } else if (e.PropertyName == "ttvi_implantat") { textBoxTtvi_implantat.Text = Model.ttvi_implantat; SetValidationResult(Model.ValidateTtvi_implantat, labelTtvi_implantatError); } else if (e.PropertyName == "typ_nahrady") { nullableBigIntegerTextBoxTyp_nahrady.Value = Model.typ_nahrady; SetValidationResult(Model.ValidateTyp_nahrady, labelTyp_nahradyError); } else if (e.PropertyName == "ttvi_vel") { nullableBigIntegerTextBoxTtvi_vel.Value = Model.ttvi_vel; SetValidationResult(Model.ValidateTtvi_vel, labelTtvi_velError); } else if (e.PropertyName == "ttvi_nahrada_upr") { textBoxTtvi_nahrada_upr.Text = Model.ttvi_nahrada_upr; SetValidationResult(Model.ValidateTtvi_nahrada_upr, labelTtvi_nahrada_uprError); } else if (e.PropertyName == "ttvi_druha_chlop") { textBoxTtvi_druha_chlop.Text = Model.ttvi_druha_chlop; SetValidationResult(Model.ValidateTtvi_druha_chlop, labelTtvi_druha_chlopError); } else if (e.PropertyName == "ttvi_balon") { textBoxTtvi_balon.Text = Model.ttvi_balon; SetValidationResult(Model.ValidateTtvi_balon, labelTtvi_balonError); } else if (e.PropertyName == "ttvi_balon_vel") { nullableBigIntegerTextBoxTtvi_balon_vel.Value = Model.ttvi_balon_vel; SetValidationResult(Model.ValidateTtvi_balon_vel, labelTtvi_balon_velError); } else if (e.PropertyName == "system") { nullableBigIntegerTextBoxSystem.Value = Model.system; SetValidationResult(Model.ValidateSystem, labelSystemError); } else if (e.PropertyName == "klip_pocet") { nullableBigIntegerTextBoxKlip_pocet.Value = Model.klip_pocet; SetValidationResult(Model.ValidateKlip_pocet, labelKlip_pocetError); } else if (e.PropertyName == "embolizace") { textBoxEmbolizace.Text = Model.embolizace; SetValidationResult(Model.ValidateEmbolizace, labelEmbolizaceError); } else if (e.PropertyName == "gradient_final_tr") { nullableBigIntegerTextBoxGradient_final_tr.Value = Model.gradient_final_tr; SetValidationResult(Model.ValidateGradient_final_tr, labelGradient_final_trError); } else if (e.PropertyName == "tva_final_tr") { nullableDecimalTextBoxTva_final_tr.Value = Model.tva_final_tr; SetValidationResult(Model.ValidateTva_final_tr, labelTva_final_trError); } else if (e.PropertyName == "tva_final_metoda") { nullableBigIntegerTextBoxTva_final_metoda.Value = Model.tva_final_metoda; SetValidationResult(Model.ValidateTva_final_metoda, labelTva_final_metodaError); } else if (e.PropertyName == "regur_final_tr5") { nullableBigIntegerTextBoxRegur_final_tr5.Value = Model.regur_final_tr5; SetValidationResult(Model.ValidateRegur_final_tr5, labelRegur_final_tr5Error); } else if (e.PropertyName == "uzaviraci_tech") { nullableBigIntegerTextBoxUzaviraci_tech.Value = Model.uzaviraci_tech; SetValidationResult(Model.ValidateUzaviraci_tech, labelUzaviraci_techError); } else if (e.PropertyName == "uzavirani_mitr") { nullableBigIntegerTextBoxUzavirani_mitr.Value = Model.uzavirani_mitr; SetValidationResult(Model.ValidateUzavirani_mitr, labelUzavirani_mitrError); } }
	}
}
