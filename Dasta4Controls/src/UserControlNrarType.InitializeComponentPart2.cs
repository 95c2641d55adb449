using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4;

namespace Dasta4
{
	public partial class UserControlNrarType : UserControlBaseWithCtx<Ctx>
	{

		private void InitializeComponentPart2()
		{

			//
			// labelZena_rodne_cisloError
			//
			this.labelZena_rodne_cisloError.Location = new System.Drawing.Point(457, 131);
			this.labelZena_rodne_cisloError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_rodne_cisloError.AutoEllipsis = true;
			this.labelZena_rodne_cisloError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_rodne_cisloError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_rodne_cisloError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDatePickerZena_datum_narozeni
			// 
			this.checkBox_nullableDatePickerZena_datum_narozeni.Name = "checkBox_nullableDatePickerZena_datum_narozeni";
			this.checkBox_nullableDatePickerZena_datum_narozeni.Location = new System.Drawing.Point(5, 152);
			this.checkBox_nullableDatePickerZena_datum_narozeni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerZena_datum_narozeni.Text = "zena_datum_narozeni";
			this.checkBox_nullableDatePickerZena_datum_narozeni.AutoEllipsis = true;
			this.checkBox_nullableDatePickerZena_datum_narozeni.SetToolTip("Identifikace ženy - Datum narození");
			this.checkBox_nullableDatePickerZena_datum_narozeni.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDatePickerZena_datum_narozeni.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableDatePickerZena_datum_narozeni
			// 
			this.nullableDatePickerZena_datum_narozeni.Name = "nullableDatePickerZena_datum_narozeni";
			this.nullableDatePickerZena_datum_narozeni.Location = new System.Drawing.Point(156, 152);
			this.nullableDatePickerZena_datum_narozeni.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerZena_datum_narozeni.SetToolTip("Identifikace ženy - Datum narození");
			this.nullableDatePickerZena_datum_narozeni.Padding = new System.Windows.Forms.Padding(0);
			this.nullableDatePickerZena_datum_narozeni.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_datum_narozeniError
			// 
			this.labelZena_datum_narozeniError.Name = "labelZena_datum_narozeniError";
			this.labelZena_datum_narozeniError.Location = new System.Drawing.Point(457, 152);
			this.labelZena_datum_narozeniError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_datum_narozeniError.AutoEllipsis = true;
			this.labelZena_datum_narozeniError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_datum_narozeniError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_datum_narozeniError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok
			// 
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Name = "checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok";
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Text = "zena_datum_narozeni_rok";
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.SetToolTip("Identifikace ženy - Rok narození");
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableBigIntegerTextBoxZena_datum_narozeni_rok
			// 
			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Name = "nullableBigIntegerTextBoxZena_datum_narozeni_rok";
			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Location = new System.Drawing.Point(156, 173);
			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.BorderStyle = BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.SetToolTip("Identifikace ženy - Rok narození");
			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Padding = new System.Windows.Forms.Padding(0);
			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_datum_narozeni_rokError
			// 
			this.labelZena_datum_narozeni_rokError.Name = "labelZena_datum_narozeni_rokError";
			this.labelZena_datum_narozeni_rokError.Location = new System.Drawing.Point(457, 173);
			this.labelZena_datum_narozeni_rokError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_datum_narozeni_rokError.AutoEllipsis = true;
			this.labelZena_datum_narozeni_rokError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_datum_narozeni_rokError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_datum_narozeni_rokError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxZena_stat_obc
			// 
			this.label_textBoxZena_stat_obc.Name = "label_textBoxZena_stat_obc";
			this.label_textBoxZena_stat_obc.Location = new System.Drawing.Point(5, 194);
			this.label_textBoxZena_stat_obc.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxZena_stat_obc.Text = "zena_stat_obc";
			this.label_textBoxZena_stat_obc.AutoEllipsis = true;
			this.label_textBoxZena_stat_obc.SetToolTip("Identifikace ženy - Státní občanství dle číselníku Zeme, kód a2");
			this.label_textBoxZena_stat_obc.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxZena_stat_obc.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxZena_stat_obc
			// 
			this.textBoxZena_stat_obc.Name = "textBoxZena_stat_obc";
			this.textBoxZena_stat_obc.Location = new System.Drawing.Point(156, 194);
			this.textBoxZena_stat_obc.Size = new System.Drawing.Size(300, 21);
			this.textBoxZena_stat_obc.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZena_stat_obc.SetToolTip("Identifikace ženy - Státní občanství dle číselníku Zeme, kód a2");
			this.textBoxZena_stat_obc.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxZena_stat_obc.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_stat_obcError
			// 
			this.labelZena_stat_obcError.Name = "labelZena_stat_obcError";
			this.labelZena_stat_obcError.Location = new System.Drawing.Point(457, 194);
			this.labelZena_stat_obcError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_stat_obcError.AutoEllipsis = true;
			this.labelZena_stat_obcError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_stat_obcError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_stat_obcError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxZena_pobyt_cr
			// 
			this.checkBox_textBoxZena_pobyt_cr.Name = "checkBox_textBoxZena_pobyt_cr";
			this.checkBox_textBoxZena_pobyt_cr.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxZena_pobyt_cr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZena_pobyt_cr.Text = "zena_pobyt_cr";
			this.checkBox_textBoxZena_pobyt_cr.AutoEllipsis = true;
			this.checkBox_textBoxZena_pobyt_cr.SetToolTip("* Trvalý pobyt v ČR (dle ROB) ano/ne - pouze u státního občanství jiného než CZ");
			this.checkBox_textBoxZena_pobyt_cr.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxZena_pobyt_cr.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxZena_pobyt_cr
			// 
			this.textBoxZena_pobyt_cr.Name = "textBoxZena_pobyt_cr";
			this.textBoxZena_pobyt_cr.Location = new System.Drawing.Point(156, 215);
			this.textBoxZena_pobyt_cr.Size = new System.Drawing.Size(300, 21);
			this.textBoxZena_pobyt_cr.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZena_pobyt_cr.SetToolTip("* Trvalý pobyt v ČR (dle ROB) ano/ne - pouze u státního občanství jiného než CZ");
			this.textBoxZena_pobyt_cr.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxZena_pobyt_cr.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_pobyt_crError
			// 
			this.labelZena_pobyt_crError.Name = "labelZena_pobyt_crError";
			this.labelZena_pobyt_crError.Location = new System.Drawing.Point(457, 215);
			this.labelZena_pobyt_crError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_pobyt_crError.AutoEllipsis = true;
			this.labelZena_pobyt_crError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_pobyt_crError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_pobyt_crError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxZena_zeme_pobyt
			// 
			this.checkBox_textBoxZena_zeme_pobyt.Name = "checkBox_textBoxZena_zeme_pobyt";
			this.checkBox_textBoxZena_zeme_pobyt.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxZena_zeme_pobyt.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZena_zeme_pobyt.Text = "zena_zeme_pobyt";
			this.checkBox_textBoxZena_zeme_pobyt.AutoEllipsis = true;
			this.checkBox_textBoxZena_zeme_pobyt.SetToolTip("* Země obvyklého pobytu ženy dle číselníku Zeme, kód a2");
			this.checkBox_textBoxZena_zeme_pobyt.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxZena_zeme_pobyt.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxZena_zeme_pobyt
			// 
			this.textBoxZena_zeme_pobyt.Name = "textBoxZena_zeme_pobyt";
			this.textBoxZena_zeme_pobyt.Location = new System.Drawing.Point(156, 236);
			this.textBoxZena_zeme_pobyt.Size = new System.Drawing.Size(300, 21);
			this.textBoxZena_zeme_pobyt.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZena_zeme_pobyt.SetToolTip("* Země obvyklého pobytu ženy dle číselníku Zeme, kód a2");
			this.textBoxZena_zeme_pobyt.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxZena_zeme_pobyt.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_zeme_pobytError
			// 
			this.labelZena_zeme_pobytError.Name = "labelZena_zeme_pobytError";
			this.labelZena_zeme_pobytError.Location = new System.Drawing.Point(457, 236);
			this.labelZena_zeme_pobytError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_zeme_pobytError.AutoEllipsis = true;
			this.labelZena_zeme_pobytError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_zeme_pobytError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_zeme_pobytError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxZena_duvod_vek
			// 
			this.checkBox_textBoxZena_duvod_vek.Name = "checkBox_textBoxZena_duvod_vek";
			this.checkBox_textBoxZena_duvod_vek.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxZena_duvod_vek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZena_duvod_vek.Text = "zena_duvod_vek";
			this.checkBox_textBoxZena_duvod_vek.AutoEllipsis = true;
			this.checkBox_textBoxZena_duvod_vek.SetToolTip("Důvod překročení věkové hranice (vyplňuje se pokud věk je méně než 18 nebo více než 50 let)");
			this.checkBox_textBoxZena_duvod_vek.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxZena_duvod_vek.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxZena_duvod_vek
			// 
			this.textBoxZena_duvod_vek.Name = "textBoxZena_duvod_vek";
			this.textBoxZena_duvod_vek.Location = new System.Drawing.Point(156, 257);
			this.textBoxZena_duvod_vek.Size = new System.Drawing.Size(300, 21);
			this.textBoxZena_duvod_vek.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZena_duvod_vek.SetToolTip("Důvod překročení věkové hranice (vyplňuje se pokud věk je méně než 18 nebo více než 50 let)");
			this.textBoxZena_duvod_vek.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxZena_duvod_vek.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_duvod_vekError
			// 
			this.labelZena_duvod_vekError.Name = "labelZena_duvod_vekError";
			this.labelZena_duvod_vekError.Location = new System.Drawing.Point(457, 257);
			this.labelZena_duvod_vekError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_duvod_vekError.AutoEllipsis = true;
			this.labelZena_duvod_vekError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_duvod_vekError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_duvod_vekError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxZena_byla_jiz_teh
			// 
			this.checkBox_textBoxZena_byla_jiz_teh.Name = "checkBox_textBoxZena_byla_jiz_teh";
			this.checkBox_textBoxZena_byla_jiz_teh.Location = new System.Drawing.Point(5, 278);
			this.checkBox_textBoxZena_byla_jiz_teh.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZena_byla_jiz_teh.Text = "zena_byla_jiz_teh";
			this.checkBox_textBoxZena_byla_jiz_teh.AutoEllipsis = true;
			this.checkBox_textBoxZena_byla_jiz_teh.SetToolTip("Byla již těhotná (ano / ne) (povinné pokud cíl cyklu není ED)");
			this.checkBox_textBoxZena_byla_jiz_teh.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxZena_byla_jiz_teh.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxZena_byla_jiz_teh
			// 
			this.textBoxZena_byla_jiz_teh.Name = "textBoxZena_byla_jiz_teh";
			this.textBoxZena_byla_jiz_teh.Location = new System.Drawing.Point(156, 278);
			this.textBoxZena_byla_jiz_teh.Size = new System.Drawing.Size(300, 21);
			this.textBoxZena_byla_jiz_teh.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZena_byla_jiz_teh.SetToolTip("Byla již těhotná (ano / ne) (povinné pokud cíl cyklu není ED)");
			this.textBoxZena_byla_jiz_teh.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxZena_byla_jiz_teh.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_byla_jiz_tehError
			// 
			this.labelZena_byla_jiz_tehError.Name = "labelZena_byla_jiz_tehError";
			this.labelZena_byla_jiz_tehError.Location = new System.Drawing.Point(457, 278);
			this.labelZena_byla_jiz_tehError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_byla_jiz_tehError.AutoEllipsis = true;
			this.labelZena_byla_jiz_tehError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_byla_jiz_tehError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_byla_jiz_tehError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxZena_indik_hlavni
			// 
			this.checkBox_textBoxZena_indik_hlavni.Name = "checkBox_textBoxZena_indik_hlavni";
			this.checkBox_textBoxZena_indik_hlavni.Location = new System.Drawing.Point(5, 299);
			this.checkBox_textBoxZena_indik_hlavni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZena_indik_hlavni.Text = "zena_indik_hlavni";
			this.checkBox_textBoxZena_indik_hlavni.AutoEllipsis = true;
			this.checkBox_textBoxZena_indik_hlavni.SetToolTip("Indikace ženy - hlavní dle číselníku IndikaceZeny (povinné pokud cíl cyklu není ED)");
			this.checkBox_textBoxZena_indik_hlavni.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxZena_indik_hlavni.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxZena_indik_hlavni
			// 
			this.textBoxZena_indik_hlavni.Name = "textBoxZena_indik_hlavni";
			this.textBoxZena_indik_hlavni.Location = new System.Drawing.Point(156, 299);
			this.textBoxZena_indik_hlavni.Size = new System.Drawing.Size(300, 21);
			this.textBoxZena_indik_hlavni.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZena_indik_hlavni.SetToolTip("Indikace ženy - hlavní dle číselníku IndikaceZeny (povinné pokud cíl cyklu není ED)");
			this.textBoxZena_indik_hlavni.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxZena_indik_hlavni.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_indik_hlavniError
			// 
			this.labelZena_indik_hlavniError.Name = "labelZena_indik_hlavniError";
			this.labelZena_indik_hlavniError.Location = new System.Drawing.Point(457, 299);
			this.labelZena_indik_hlavniError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_indik_hlavniError.AutoEllipsis = true;
			this.labelZena_indik_hlavniError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_indik_hlavniError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_indik_hlavniError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxZena_indik_jina_poznamka
			// 
			this.checkBox_textBoxZena_indik_jina_poznamka.Name = "checkBox_textBoxZena_indik_jina_poznamka";
			this.checkBox_textBoxZena_indik_jina_poznamka.Location = new System.Drawing.Point(5, 320);
			this.checkBox_textBoxZena_indik_jina_poznamka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZena_indik_jina_poznamka.Text = "zena_indik_jina_poznamka";
			this.checkBox_textBoxZena_indik_jina_poznamka.AutoEllipsis = true;
			this.checkBox_textBoxZena_indik_jina_poznamka.SetToolTip("Poznámka k dg. ženy");
			this.checkBox_textBoxZena_indik_jina_poznamka.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxZena_indik_jina_poznamka.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxZena_indik_jina_poznamka
			// 
			this.textBoxZena_indik_jina_poznamka.Name = "textBoxZena_indik_jina_poznamka";
			this.textBoxZena_indik_jina_poznamka.Location = new System.Drawing.Point(156, 320);
			this.textBoxZena_indik_jina_poznamka.Size = new System.Drawing.Size(300, 21);
			this.textBoxZena_indik_jina_poznamka.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZena_indik_jina_poznamka.SetToolTip("Poznámka k dg. ženy");
			this.textBoxZena_indik_jina_poznamka.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxZena_indik_jina_poznamka.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_indik_jina_poznamkaError
			// 
			this.labelZena_indik_jina_poznamkaError.Name = "labelZena_indik_jina_poznamkaError";
			this.labelZena_indik_jina_poznamkaError.Location = new System.Drawing.Point(457, 320);
			this.labelZena_indik_jina_poznamkaError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_indik_jina_poznamkaError.AutoEllipsis = true;
			this.labelZena_indik_jina_poznamkaError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_indik_jina_poznamkaError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_indik_jina_poznamkaError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxZena_indik_vedlej
			// 
			this.checkBox_textBoxZena_indik_vedlej.Name = "checkBox_textBoxZena_indik_vedlej";
			this.checkBox_textBoxZena_indik_vedlej.Location = new System.Drawing.Point(5, 341);
			this.checkBox_textBoxZena_indik_vedlej.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZena_indik_vedlej.Text = "zena_indik_vedlej";
			this.checkBox_textBoxZena_indik_vedlej.AutoEllipsis = true;
			this.checkBox_textBoxZena_indik_vedlej.SetToolTip("Indikace ženy - vedlejší dle číselníku IndikaceZeny");
			this.checkBox_textBoxZena_indik_vedlej.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxZena_indik_vedlej.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxZena_indik_vedlej
			// 
			this.textBoxZena_indik_vedlej.Name = "textBoxZena_indik_vedlej";
			this.textBoxZena_indik_vedlej.Location = new System.Drawing.Point(156, 341);
			this.textBoxZena_indik_vedlej.Size = new System.Drawing.Size(300, 21);
			this.textBoxZena_indik_vedlej.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZena_indik_vedlej.SetToolTip("Indikace ženy - vedlejší dle číselníku IndikaceZeny");
			this.textBoxZena_indik_vedlej.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxZena_indik_vedlej.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZena_indik_vedlejError
			// 
			this.labelZena_indik_vedlejError.Name = "labelZena_indik_vedlejError";
			this.labelZena_indik_vedlejError.Location = new System.Drawing.Point(457, 341);
			this.labelZena_indik_vedlejError.Size = new System.Drawing.Size(150, 21);
			this.labelZena_indik_vedlejError.AutoEllipsis = true;
			this.labelZena_indik_vedlejError.ForeColor = System.Drawing.Color.Red;
			this.labelZena_indik_vedlejError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZena_indik_vedlejError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxMuz_indik
			// 
			this.checkBox_textBoxMuz_indik.Name = "checkBox_textBoxMuz_indik";
			this.checkBox_textBoxMuz_indik.Location = new System.Drawing.Point(5, 362);
			this.checkBox_textBoxMuz_indik.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxMuz_indik.Text = "muz_indik";
			this.checkBox_textBoxMuz_indik.AutoEllipsis = true;
			this.checkBox_textBoxMuz_indik.SetToolTip("Indikace muže dle číselníku IndikaceMuze (povinné pokud cíl cyklu není ED)");
			this.checkBox_textBoxMuz_indik.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxMuz_indik.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxMuz_indik
			// 
			this.textBoxMuz_indik.Name = "textBoxMuz_indik";
			this.textBoxMuz_indik.Location = new System.Drawing.Point(156, 362);
			this.textBoxMuz_indik.Size = new System.Drawing.Size(300, 21);
			this.textBoxMuz_indik.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxMuz_indik.SetToolTip("Indikace muže dle číselníku IndikaceMuze (povinné pokud cíl cyklu není ED)");
			this.textBoxMuz_indik.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxMuz_indik.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelMuz_indikError
			// 
			this.labelMuz_indikError.Name = "labelMuz_indikError";
			this.labelMuz_indikError.Location = new System.Drawing.Point(457, 362);
			this.labelMuz_indikError.Size = new System.Drawing.Size(150, 21);
			this.labelMuz_indikError.AutoEllipsis = true;
			this.labelMuz_indikError.ForeColor = System.Drawing.Color.Red;
			this.labelMuz_indikError.Padding = new System.Windows.Forms.Padding(0);
			this.labelMuz_indikError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxAkt_lec_neplod
			// 
			this.checkBox_textBoxAkt_lec_neplod.Name = "checkBox_textBoxAkt_lec_neplod";
			this.checkBox_textBoxAkt_lec_neplod.Location = new System.Drawing.Point(5, 383);
			this.checkBox_textBoxAkt_lec_neplod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAkt_lec_neplod.Text = "akt_lec_neplod";
			this.checkBox_textBoxAkt_lec_neplod.AutoEllipsis = true;
			this.checkBox_textBoxAkt_lec_neplod.SetToolTip("Aktuelně přítomná a nyní léčená neplodnost ženy (ano / ne)");
			this.checkBox_textBoxAkt_lec_neplod.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxAkt_lec_neplod.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxAkt_lec_neplod
			// 
			this.textBoxAkt_lec_neplod.Name = "textBoxAkt_lec_neplod";
			this.textBoxAkt_lec_neplod.Location = new System.Drawing.Point(156, 383);
			this.textBoxAkt_lec_neplod.Size = new System.Drawing.Size(300, 21);
			this.textBoxAkt_lec_neplod.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAkt_lec_neplod.SetToolTip("Aktuelně přítomná a nyní léčená neplodnost ženy (ano / ne)");
			this.textBoxAkt_lec_neplod.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxAkt_lec_neplod.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelAkt_lec_neplodError
			// 
			this.labelAkt_lec_neplodError.Name = "labelAkt_lec_neplodError";
			this.labelAkt_lec_neplodError.Location = new System.Drawing.Point(457, 383);
			this.labelAkt_lec_neplodError.Size = new System.Drawing.Size(150, 21);
			this.labelAkt_lec_neplodError.AutoEllipsis = true;
			this.labelAkt_lec_neplodError.ForeColor = System.Drawing.Color.Red;
			this.labelAkt_lec_neplodError.Padding = new System.Windows.Forms.Padding(0);
			this.labelAkt_lec_neplodError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDatePickerCy_datum_zahaj
			// 
			this.checkBox_nullableDatePickerCy_datum_zahaj.Name = "checkBox_nullableDatePickerCy_datum_zahaj";
			this.checkBox_nullableDatePickerCy_datum_zahaj.Location = new System.Drawing.Point(5, 404);
			this.checkBox_nullableDatePickerCy_datum_zahaj.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerCy_datum_zahaj.Text = "cy_datum_zahaj";
			this.checkBox_nullableDatePickerCy_datum_zahaj.AutoEllipsis = true;
			this.checkBox_nullableDatePickerCy_datum_zahaj.SetToolTip("Datum zahájení cyklu");
			this.checkBox_nullableDatePickerCy_datum_zahaj.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDatePickerCy_datum_zahaj.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableDatePickerCy_datum_zahaj
			// 
			this.nullableDatePickerCy_datum_zahaj.Name = "nullableDatePickerCy_datum_zahaj";
			this.nullableDatePickerCy_datum_zahaj.Location = new System.Drawing.Point(156, 404);
			this.nullableDatePickerCy_datum_zahaj.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerCy_datum_zahaj.SetToolTip("Datum zahájení cyklu");
			this.nullableDatePickerCy_datum_zahaj.Padding = new System.Windows.Forms.Padding(0);
			this.nullableDatePickerCy_datum_zahaj.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelCy_datum_zahajError
			// 
			this.labelCy_datum_zahajError.Name = "labelCy_datum_zahajError";
			this.labelCy_datum_zahajError.Location = new System.Drawing.Point(457, 404);
			this.labelCy_datum_zahajError.Size = new System.Drawing.Size(150, 21);
			this.labelCy_datum_zahajError.AutoEllipsis = true;
			this.labelCy_datum_zahajError.ForeColor = System.Drawing.Color.Red;
			this.labelCy_datum_zahajError.Padding = new System.Windows.Forms.Padding(0);
			this.labelCy_datum_zahajError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxCy_cil
			// 
			this.label_textBoxCy_cil.Name = "label_textBoxCy_cil";
			this.label_textBoxCy_cil.Location = new System.Drawing.Point(5, 425);
			this.label_textBoxCy_cil.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxCy_cil.Text = "cy_cil";
			this.label_textBoxCy_cil.AutoEllipsis = true;
			this.label_textBoxCy_cil.SetToolTip("Zamýšlený cíl cyklu dle číselníku CilCyklu");
			this.label_textBoxCy_cil.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxCy_cil.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxCy_cil
			// 
			this.textBoxCy_cil.Name = "textBoxCy_cil";
			this.textBoxCy_cil.Location = new System.Drawing.Point(156, 425);
			this.textBoxCy_cil.Size = new System.Drawing.Size(300, 21);
			this.textBoxCy_cil.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCy_cil.SetToolTip("Zamýšlený cíl cyklu dle číselníku CilCyklu");
			this.textBoxCy_cil.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxCy_cil.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelCy_cilError
			// 
			this.labelCy_cilError.Name = "labelCy_cilError";
			this.labelCy_cilError.Location = new System.Drawing.Point(457, 425);
			this.labelCy_cilError.Size = new System.Drawing.Size(150, 21);
			this.labelCy_cilError.AutoEllipsis = true;
			this.labelCy_cilError.ForeColor = System.Drawing.Color.Red;
			this.labelCy_cilError.Padding = new System.Windows.Forms.Padding(0);
			this.labelCy_cilError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxCil_cy_jina_poznamka
			// 
			this.checkBox_textBoxCil_cy_jina_poznamka.Name = "checkBox_textBoxCil_cy_jina_poznamka";
			this.checkBox_textBoxCil_cy_jina_poznamka.Location = new System.Drawing.Point(5, 446);
			this.checkBox_textBoxCil_cy_jina_poznamka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCil_cy_jina_poznamka.Text = "cil_cy_jina_poznamka";
			this.checkBox_textBoxCil_cy_jina_poznamka.AutoEllipsis = true;
			this.checkBox_textBoxCil_cy_jina_poznamka.SetToolTip("Poznámka k Zamýšlený cíl cyklu");
			this.checkBox_textBoxCil_cy_jina_poznamka.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxCil_cy_jina_poznamka.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxCil_cy_jina_poznamka
			// 
			this.textBoxCil_cy_jina_poznamka.Name = "textBoxCil_cy_jina_poznamka";
			this.textBoxCil_cy_jina_poznamka.Location = new System.Drawing.Point(156, 446);
			this.textBoxCil_cy_jina_poznamka.Size = new System.Drawing.Size(300, 21);
			this.textBoxCil_cy_jina_poznamka.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCil_cy_jina_poznamka.SetToolTip("Poznámka k Zamýšlený cíl cyklu");
			this.textBoxCil_cy_jina_poznamka.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxCil_cy_jina_poznamka.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelCil_cy_jina_poznamkaError
			// 
			this.labelCil_cy_jina_poznamkaError.Name = "labelCil_cy_jina_poznamkaError";
			this.labelCil_cy_jina_poznamkaError.Location = new System.Drawing.Point(457, 446);
			this.labelCil_cy_jina_poznamkaError.Size = new System.Drawing.Size(150, 21);
			this.labelCil_cy_jina_poznamkaError.AutoEllipsis = true;
			this.labelCil_cy_jina_poznamkaError.ForeColor = System.Drawing.Color.Red;
			this.labelCil_cy_jina_poznamkaError.Padding = new System.Windows.Forms.Padding(0);
			this.labelCil_cy_jina_poznamkaError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et
			// 
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Name = "checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et";
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Location = new System.Drawing.Point(5, 467);
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Text = "zamysl_pocet_emb_pro_et";
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.SetToolTip("Zamýšlený počet embryí pro ET");
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et
			// 
			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Name = "nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et";
			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Location = new System.Drawing.Point(156, 467);
			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.BorderStyle = BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.SetToolTip("Zamýšlený počet embryí pro ET");
			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Padding = new System.Windows.Forms.Padding(0);
			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZamysl_pocet_emb_pro_etError
			// 
			this.labelZamysl_pocet_emb_pro_etError.Name = "labelZamysl_pocet_emb_pro_etError";
			this.labelZamysl_pocet_emb_pro_etError.Location = new System.Drawing.Point(457, 467);
			this.labelZamysl_pocet_emb_pro_etError.Size = new System.Drawing.Size(150, 21);
			this.labelZamysl_pocet_emb_pro_etError.AutoEllipsis = true;
			this.labelZamysl_pocet_emb_pro_etError.ForeColor = System.Drawing.Color.Red;
			this.labelZamysl_pocet_emb_pro_etError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZamysl_pocet_emb_pro_etError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxStimul_ovar_nebo_endom
			// 
			this.checkBox_textBoxStimul_ovar_nebo_endom.Name = "checkBox_textBoxStimul_ovar_nebo_endom";
			this.checkBox_textBoxStimul_ovar_nebo_endom.Location = new System.Drawing.Point(5, 488);
			this.checkBox_textBoxStimul_ovar_nebo_endom.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxStimul_ovar_nebo_endom.Text = "stimul_ovar_nebo_endom";
			this.checkBox_textBoxStimul_ovar_nebo_endom.AutoEllipsis = true;
			this.checkBox_textBoxStimul_ovar_nebo_endom.SetToolTip("Stimulace ovarií dle číselníku StimulaceOvariiEndometriaKet");
			this.checkBox_textBoxStimul_ovar_nebo_endom.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxStimul_ovar_nebo_endom.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxStimul_ovar_nebo_endom
			// 
			this.textBoxStimul_ovar_nebo_endom.Name = "textBoxStimul_ovar_nebo_endom";
			this.textBoxStimul_ovar_nebo_endom.Location = new System.Drawing.Point(156, 488);
			this.textBoxStimul_ovar_nebo_endom.Size = new System.Drawing.Size(300, 21);
			this.textBoxStimul_ovar_nebo_endom.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxStimul_ovar_nebo_endom.SetToolTip("Stimulace ovarií dle číselníku StimulaceOvariiEndometriaKet");
			this.textBoxStimul_ovar_nebo_endom.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxStimul_ovar_nebo_endom.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelStimul_ovar_nebo_endomError
			// 
			this.labelStimul_ovar_nebo_endomError.Name = "labelStimul_ovar_nebo_endomError";
			this.labelStimul_ovar_nebo_endomError.Location = new System.Drawing.Point(457, 488);
			this.labelStimul_ovar_nebo_endomError.Size = new System.Drawing.Size(150, 21);
			this.labelStimul_ovar_nebo_endomError.AutoEllipsis = true;
			this.labelStimul_ovar_nebo_endomError.ForeColor = System.Drawing.Color.Red;
			this.labelStimul_ovar_nebo_endomError.Padding = new System.Windows.Forms.Padding(0);
			this.labelStimul_ovar_nebo_endomError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxIcsi_zamysleno
			// 
			this.checkBox_textBoxIcsi_zamysleno.Name = "checkBox_textBoxIcsi_zamysleno";
			this.checkBox_textBoxIcsi_zamysleno.Location = new System.Drawing.Point(5, 509);
			this.checkBox_textBoxIcsi_zamysleno.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIcsi_zamysleno.Text = "icsi_zamysleno";
			this.checkBox_textBoxIcsi_zamysleno.AutoEllipsis = true;
			this.checkBox_textBoxIcsi_zamysleno.SetToolTip("Je zamýšleno ICSI dle číselníku ZamyslenoICSI");
			this.checkBox_textBoxIcsi_zamysleno.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxIcsi_zamysleno.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxIcsi_zamysleno
			// 
			this.textBoxIcsi_zamysleno.Name = "textBoxIcsi_zamysleno";
			this.textBoxIcsi_zamysleno.Location = new System.Drawing.Point(156, 509);
			this.textBoxIcsi_zamysleno.Size = new System.Drawing.Size(300, 21);
			this.textBoxIcsi_zamysleno.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxIcsi_zamysleno.SetToolTip("Je zamýšleno ICSI dle číselníku ZamyslenoICSI");
			this.textBoxIcsi_zamysleno.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxIcsi_zamysleno.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelIcsi_zamyslenoError
			// 
			this.labelIcsi_zamyslenoError.Name = "labelIcsi_zamyslenoError";
			this.labelIcsi_zamyslenoError.Location = new System.Drawing.Point(457, 509);
			this.labelIcsi_zamyslenoError.Size = new System.Drawing.Size(150, 21);
			this.labelIcsi_zamyslenoError.AutoEllipsis = true;
			this.labelIcsi_zamyslenoError.ForeColor = System.Drawing.Color.Red;
			this.labelIcsi_zamyslenoError.Padding = new System.Windows.Forms.Padding(0);
			this.labelIcsi_zamyslenoError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxCy_co_skut_provedeno
			// 
			this.checkBox_textBoxCy_co_skut_provedeno.Name = "checkBox_textBoxCy_co_skut_provedeno";
			this.checkBox_textBoxCy_co_skut_provedeno.Location = new System.Drawing.Point(5, 530);
			this.checkBox_textBoxCy_co_skut_provedeno.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCy_co_skut_provedeno.Text = "cy_co_skut_provedeno";
			this.checkBox_textBoxCy_co_skut_provedeno.AutoEllipsis = true;
			this.checkBox_textBoxCy_co_skut_provedeno.SetToolTip("Skutečně v cyklu provedeno dle číselníku SkutecneVCykluProvedeno");
			this.checkBox_textBoxCy_co_skut_provedeno.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxCy_co_skut_provedeno.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxCy_co_skut_provedeno
			// 
			this.textBoxCy_co_skut_provedeno.Name = "textBoxCy_co_skut_provedeno";
			this.textBoxCy_co_skut_provedeno.Location = new System.Drawing.Point(156, 530);
			this.textBoxCy_co_skut_provedeno.Size = new System.Drawing.Size(300, 21);
			this.textBoxCy_co_skut_provedeno.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCy_co_skut_provedeno.SetToolTip("Skutečně v cyklu provedeno dle číselníku SkutecneVCykluProvedeno");
			this.textBoxCy_co_skut_provedeno.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxCy_co_skut_provedeno.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelCy_co_skut_provedenoError
			// 
			this.labelCy_co_skut_provedenoError.Name = "labelCy_co_skut_provedenoError";
			this.labelCy_co_skut_provedenoError.Location = new System.Drawing.Point(457, 530);
			this.labelCy_co_skut_provedenoError.Size = new System.Drawing.Size(150, 21);
			this.labelCy_co_skut_provedenoError.AutoEllipsis = true;
			this.labelCy_co_skut_provedenoError.ForeColor = System.Drawing.Color.Red;
			this.labelCy_co_skut_provedenoError.Padding = new System.Windows.Forms.Padding(0);
			this.labelCy_co_skut_provedenoError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxOhss_tretiho_stup
			// 
			this.label_textBoxOhss_tretiho_stup.Name = "label_textBoxOhss_tretiho_stup";
			this.label_textBoxOhss_tretiho_stup.Location = new System.Drawing.Point(5, 551);
			this.label_textBoxOhss_tretiho_stup.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxOhss_tretiho_stup.Text = "ohss_tretiho_stup";
			this.label_textBoxOhss_tretiho_stup.AutoEllipsis = true;
			this.label_textBoxOhss_tretiho_stup.SetToolTip("Byl OHSS III. st? (ano / ne)");
			this.label_textBoxOhss_tretiho_stup.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxOhss_tretiho_stup.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxOhss_tretiho_stup
			// 
			this.textBoxOhss_tretiho_stup.Name = "textBoxOhss_tretiho_stup";
			this.textBoxOhss_tretiho_stup.Location = new System.Drawing.Point(156, 551);
			this.textBoxOhss_tretiho_stup.Size = new System.Drawing.Size(300, 21);
			this.textBoxOhss_tretiho_stup.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOhss_tretiho_stup.SetToolTip("Byl OHSS III. st? (ano / ne)");
			this.textBoxOhss_tretiho_stup.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxOhss_tretiho_stup.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelOhss_tretiho_stupError
			// 
			this.labelOhss_tretiho_stupError.Name = "labelOhss_tretiho_stupError";
			this.labelOhss_tretiho_stupError.Location = new System.Drawing.Point(457, 551);
			this.labelOhss_tretiho_stupError.Size = new System.Drawing.Size(150, 21);
			this.labelOhss_tretiho_stupError.AutoEllipsis = true;
			this.labelOhss_tretiho_stupError.ForeColor = System.Drawing.Color.Red;
			this.labelOhss_tretiho_stupError.Padding = new System.Windows.Forms.Padding(0);
			this.labelOhss_tretiho_stupError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxKrvac_po_odb_oo
			// 
			this.label_textBoxKrvac_po_odb_oo.Name = "label_textBoxKrvac_po_odb_oo";
			this.label_textBoxKrvac_po_odb_oo.Location = new System.Drawing.Point(5, 572);
			this.label_textBoxKrvac_po_odb_oo.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKrvac_po_odb_oo.Text = "krvac_po_odb_oo";
			this.label_textBoxKrvac_po_odb_oo.AutoEllipsis = true;
			this.label_textBoxKrvac_po_odb_oo.SetToolTip("Bylo závažné krvácení po odběru oocytů? (ano / ne)");
			this.label_textBoxKrvac_po_odb_oo.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxKrvac_po_odb_oo.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxKrvac_po_odb_oo
			// 
			this.textBoxKrvac_po_odb_oo.Name = "textBoxKrvac_po_odb_oo";
			this.textBoxKrvac_po_odb_oo.Location = new System.Drawing.Point(156, 572);
			this.textBoxKrvac_po_odb_oo.Size = new System.Drawing.Size(300, 21);
			this.textBoxKrvac_po_odb_oo.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKrvac_po_odb_oo.SetToolTip("Bylo závažné krvácení po odběru oocytů? (ano / ne)");
			this.textBoxKrvac_po_odb_oo.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxKrvac_po_odb_oo.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelKrvac_po_odb_ooError
			// 
			this.labelKrvac_po_odb_ooError.Name = "labelKrvac_po_odb_ooError";
			this.labelKrvac_po_odb_ooError.Location = new System.Drawing.Point(457, 572);
			this.labelKrvac_po_odb_ooError.Size = new System.Drawing.Size(150, 21);
			this.labelKrvac_po_odb_ooError.AutoEllipsis = true;
			this.labelKrvac_po_odb_ooError.ForeColor = System.Drawing.Color.Red;
			this.labelKrvac_po_odb_ooError.Padding = new System.Windows.Forms.Padding(0);
			this.labelKrvac_po_odb_ooError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxInfek_po_odb_oo
			// 
			this.label_textBoxInfek_po_odb_oo.Name = "label_textBoxInfek_po_odb_oo";
			this.label_textBoxInfek_po_odb_oo.Location = new System.Drawing.Point(5, 593);
			this.label_textBoxInfek_po_odb_oo.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxInfek_po_odb_oo.Text = "infek_po_odb_oo";
			this.label_textBoxInfek_po_odb_oo.AutoEllipsis = true;
			this.label_textBoxInfek_po_odb_oo.SetToolTip("Byla infekce po odběru oocytů? (ano / ne)");
			this.label_textBoxInfek_po_odb_oo.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxInfek_po_odb_oo.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxInfek_po_odb_oo
			// 
			this.textBoxInfek_po_odb_oo.Name = "textBoxInfek_po_odb_oo";
			this.textBoxInfek_po_odb_oo.Location = new System.Drawing.Point(156, 593);
			this.textBoxInfek_po_odb_oo.Size = new System.Drawing.Size(300, 21);
			this.textBoxInfek_po_odb_oo.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxInfek_po_odb_oo.SetToolTip("Byla infekce po odběru oocytů? (ano / ne)");
			this.textBoxInfek_po_odb_oo.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxInfek_po_odb_oo.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelInfek_po_odb_ooError
			// 
			this.labelInfek_po_odb_ooError.Name = "labelInfek_po_odb_ooError";
			this.labelInfek_po_odb_ooError.Location = new System.Drawing.Point(457, 593);
			this.labelInfek_po_odb_ooError.Size = new System.Drawing.Size(150, 21);
			this.labelInfek_po_odb_ooError.AutoEllipsis = true;
			this.labelInfek_po_odb_ooError.ForeColor = System.Drawing.Color.Red;
			this.labelInfek_po_odb_ooError.Padding = new System.Windows.Forms.Padding(0);
			this.labelInfek_po_odb_ooError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxZamysl_pgt
			// 
			this.label_textBoxZamysl_pgt.Name = "label_textBoxZamysl_pgt";
			this.label_textBoxZamysl_pgt.Location = new System.Drawing.Point(5, 614);
			this.label_textBoxZamysl_pgt.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxZamysl_pgt.Text = "zamysl_pgt";
			this.label_textBoxZamysl_pgt.AutoEllipsis = true;
			this.label_textBoxZamysl_pgt.SetToolTip("Je zamýšleno PGT dle číselníku ZamyslenoPGTesting");
			this.label_textBoxZamysl_pgt.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxZamysl_pgt.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxZamysl_pgt
			// 
			this.textBoxZamysl_pgt.Name = "textBoxZamysl_pgt";
			this.textBoxZamysl_pgt.Location = new System.Drawing.Point(156, 614);
			this.textBoxZamysl_pgt.Size = new System.Drawing.Size(300, 21);
			this.textBoxZamysl_pgt.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZamysl_pgt.SetToolTip("Je zamýšleno PGT dle číselníku ZamyslenoPGTesting");
			this.textBoxZamysl_pgt.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxZamysl_pgt.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelZamysl_pgtError
			// 
			this.labelZamysl_pgtError.Name = "labelZamysl_pgtError";
			this.labelZamysl_pgtError.Location = new System.Drawing.Point(457, 614);
			this.labelZamysl_pgtError.Size = new System.Drawing.Size(150, 21);
			this.labelZamysl_pgtError.AutoEllipsis = true;
			this.labelZamysl_pgtError.ForeColor = System.Drawing.Color.Red;
			this.labelZamysl_pgtError.Padding = new System.Windows.Forms.Padding(0);
			this.labelZamysl_pgtError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxCy_co_skut_provedeno_pozn
			// 
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.Name = "checkBox_textBoxCy_co_skut_provedeno_pozn";
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.Location = new System.Drawing.Point(5, 635);
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.Text = "cy_co_skut_provedeno_pozn";
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.AutoEllipsis = true;
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.SetToolTip("Skutečný cíl cyklu - poznámka");
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxCy_co_skut_provedeno_pozn
			// 
			this.textBoxCy_co_skut_provedeno_pozn.Name = "textBoxCy_co_skut_provedeno_pozn";
			this.textBoxCy_co_skut_provedeno_pozn.Location = new System.Drawing.Point(156, 635);
			this.textBoxCy_co_skut_provedeno_pozn.Size = new System.Drawing.Size(300, 21);
			this.textBoxCy_co_skut_provedeno_pozn.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCy_co_skut_provedeno_pozn.SetToolTip("Skutečný cíl cyklu - poznámka");
			this.textBoxCy_co_skut_provedeno_pozn.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxCy_co_skut_provedeno_pozn.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelCy_co_skut_provedeno_poznError
			// 
			this.labelCy_co_skut_provedeno_poznError.Name = "labelCy_co_skut_provedeno_poznError";
			this.labelCy_co_skut_provedeno_poznError.Location = new System.Drawing.Point(457, 635);
			this.labelCy_co_skut_provedeno_poznError.Size = new System.Drawing.Size(150, 21);
			this.labelCy_co_skut_provedeno_poznError.AutoEllipsis = true;
			this.labelCy_co_skut_provedeno_poznError.ForeColor = System.Drawing.Color.Red;
			this.labelCy_co_skut_provedeno_poznError.Padding = new System.Windows.Forms.Padding(0);
			this.labelCy_co_skut_provedeno_poznError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableBigIntegerTextBoxCy_hradi
			// 
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.Name = "checkBox_nullableBigIntegerTextBoxCy_hradi";
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.Location = new System.Drawing.Point(5, 656);
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.Text = "cy_hradi";
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.SetToolTip("Kdo hradí cyklus dle číselníku ZdravotniPojistovna");
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableBigIntegerTextBoxCy_hradi
			// 
			this.nullableBigIntegerTextBoxCy_hradi.Name = "nullableBigIntegerTextBoxCy_hradi";
			this.nullableBigIntegerTextBoxCy_hradi.Location = new System.Drawing.Point(156, 656);
			this.nullableBigIntegerTextBoxCy_hradi.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxCy_hradi.BorderStyle = BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxCy_hradi.SetToolTip("Kdo hradí cyklus dle číselníku ZdravotniPojistovna");
			this.nullableBigIntegerTextBoxCy_hradi.Padding = new System.Windows.Forms.Padding(0);
			this.nullableBigIntegerTextBoxCy_hradi.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelCy_hradiError
			// 
			this.labelCy_hradiError.Name = "labelCy_hradiError";
			this.labelCy_hradiError.Location = new System.Drawing.Point(457, 656);
			this.labelCy_hradiError.Size = new System.Drawing.Size(150, 21);
			this.labelCy_hradiError.AutoEllipsis = true;
			this.labelCy_hradiError.ForeColor = System.Drawing.Color.Red;
			this.labelCy_hradiError.Padding = new System.Windows.Forms.Padding(0);
			this.labelCy_hradiError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDatePickerVykaz_cy_zp_datum
			// 
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Name = "checkBox_nullableDatePickerVykaz_cy_zp_datum";
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Location = new System.Drawing.Point(5, 677);
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Text = "vykaz_cy_zp_datum";
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.AutoEllipsis = true;
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.SetToolTip("Datum vykázání cyklu zdrav. Poj");
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableDatePickerVykaz_cy_zp_datum
			// 
			this.nullableDatePickerVykaz_cy_zp_datum.Name = "nullableDatePickerVykaz_cy_zp_datum";
			this.nullableDatePickerVykaz_cy_zp_datum.Location = new System.Drawing.Point(156, 677);
			this.nullableDatePickerVykaz_cy_zp_datum.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerVykaz_cy_zp_datum.SetToolTip("Datum vykázání cyklu zdrav. Poj");
			this.nullableDatePickerVykaz_cy_zp_datum.Padding = new System.Windows.Forms.Padding(0);
			this.nullableDatePickerVykaz_cy_zp_datum.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelVykaz_cy_zp_datumError
			// 
			this.labelVykaz_cy_zp_datumError.Name = "labelVykaz_cy_zp_datumError";
			this.labelVykaz_cy_zp_datumError.Location = new System.Drawing.Point(457, 677);
			this.labelVykaz_cy_zp_datumError.Size = new System.Drawing.Size(150, 21);
			this.labelVykaz_cy_zp_datumError.AutoEllipsis = true;
			this.labelVykaz_cy_zp_datumError.ForeColor = System.Drawing.Color.Red;
			this.labelVykaz_cy_zp_datumError.Padding = new System.Windows.Forms.Padding(0);
			this.labelVykaz_cy_zp_datumError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDatePickerUkonceni_cy_datum
			// 
			this.checkBox_nullableDatePickerUkonceni_cy_datum.Name = "checkBox_nullableDatePickerUkonceni_cy_datum";
			this.checkBox_nullableDatePickerUkonceni_cy_datum.Location = new System.Drawing.Point(5, 698);
			this.checkBox_nullableDatePickerUkonceni_cy_datum.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerUkonceni_cy_datum.Text = "ukonceni_cy_datum";
			this.checkBox_nullableDatePickerUkonceni_cy_datum.AutoEllipsis = true;
			this.checkBox_nullableDatePickerUkonceni_cy_datum.SetToolTip("Datum ukončení cyklu");
			this.checkBox_nullableDatePickerUkonceni_cy_datum.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDatePickerUkonceni_cy_datum.Margin = new System.Windows.Forms.Padding(0);

		}

	}
}
