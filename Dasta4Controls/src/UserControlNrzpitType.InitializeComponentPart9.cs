/*
 * Sets the layout of a block of form rows, wires their picker links, and ends the control's
 * layout.
 */
using System;
using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlNrzpitType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Each "Vybrat" click stores the first picked item's code in Model; a null or empty pick
		/// changes nothing.
		/// </summary>
		private void InitializeComponentPart9()
		{
			nullableBigIntegerTextBoxZpp6vjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nullableBigIntegerTextBoxZpp6vjed.SetToolTip("Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
			nullableBigIntegerTextBoxZpp6vjed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxZpp6vjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpp6vjedError.Name = "labelZpp6vjedError";
			labelZpp6vjedError.Location = new System.Drawing.Point(457, 3449);
			labelZpp6vjedError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpp6vjedError.AutoEllipsis = true;
			labelZpp6vjedError.ForeColor = System.Drawing.Color.Red;
			labelZpp6vjedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpp6vjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_nullableBigIntegerTextBoxZpp7vjed.Name = "checkBox_nullableBigIntegerTextBoxZpp7vjed";
			checkBox_nullableBigIntegerTextBoxZpp7vjed.Location = new System.Drawing.Point(5, 3470);
			checkBox_nullableBigIntegerTextBoxZpp7vjed.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_nullableBigIntegerTextBoxZpp7vjed.Text = "zpp7vjed";
			checkBox_nullableBigIntegerTextBoxZpp7vjed.AutoEllipsis = true;
			checkBox_nullableBigIntegerTextBoxZpp7vjed.SetToolTip("Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
			checkBox_nullableBigIntegerTextBoxZpp7vjed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableBigIntegerTextBoxZpp7vjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			nullableBigIntegerTextBoxZpp7vjed.Name = "nullableBigIntegerTextBoxZpp7vjed";
			nullableBigIntegerTextBoxZpp7vjed.Location = new System.Drawing.Point(156, 3470);
			nullableBigIntegerTextBoxZpp7vjed.Size = new System.Drawing.Size(0x12C, 0x15);
			nullableBigIntegerTextBoxZpp7vjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nullableBigIntegerTextBoxZpp7vjed.SetToolTip("Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
			nullableBigIntegerTextBoxZpp7vjed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxZpp7vjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpp7vjedError.Name = "labelZpp7vjedError";
			labelZpp7vjedError.Location = new System.Drawing.Point(457, 3470);
			labelZpp7vjedError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpp7vjedError.AutoEllipsis = true;
			labelZpp7vjedError.ForeColor = System.Drawing.Color.Red;
			labelZpp7vjedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpp7vjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_nullableBigIntegerTextBoxZpp8vjed.Name = "checkBox_nullableBigIntegerTextBoxZpp8vjed";
			checkBox_nullableBigIntegerTextBoxZpp8vjed.Location = new System.Drawing.Point(5, 3491);
			checkBox_nullableBigIntegerTextBoxZpp8vjed.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_nullableBigIntegerTextBoxZpp8vjed.Text = "zpp8vjed";
			checkBox_nullableBigIntegerTextBoxZpp8vjed.AutoEllipsis = true;
			checkBox_nullableBigIntegerTextBoxZpp8vjed.SetToolTip("Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
			checkBox_nullableBigIntegerTextBoxZpp8vjed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableBigIntegerTextBoxZpp8vjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			nullableBigIntegerTextBoxZpp8vjed.Name = "nullableBigIntegerTextBoxZpp8vjed";
			nullableBigIntegerTextBoxZpp8vjed.Location = new System.Drawing.Point(156, 3491);
			nullableBigIntegerTextBoxZpp8vjed.Size = new System.Drawing.Size(0x12C, 0x15);
			nullableBigIntegerTextBoxZpp8vjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nullableBigIntegerTextBoxZpp8vjed.SetToolTip("Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
			nullableBigIntegerTextBoxZpp8vjed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxZpp8vjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpp8vjedError.Name = "labelZpp8vjedError";
			labelZpp8vjedError.Location = new System.Drawing.Point(457, 3491);
			labelZpp8vjedError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpp8vjedError.AutoEllipsis = true;
			labelZpp8vjedError.ForeColor = System.Drawing.Color.Red;
			labelZpp8vjedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpp8vjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_comboBoxTypedZpdrogy.Name = "checkBox_comboBoxTypedZpdrogy";
			checkBox_comboBoxTypedZpdrogy.Location = new System.Drawing.Point(5, 3512);
			checkBox_comboBoxTypedZpdrogy.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_comboBoxTypedZpdrogy.Text = "podezření na úmrtí v souvislosti s užitím či užíváním nelegálních návykových látek";
			checkBox_comboBoxTypedZpdrogy.AutoEllipsis = true;
			checkBox_comboBoxTypedZpdrogy.SetToolTip("pokyny : 1= ano, 2= ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1");
			checkBox_comboBoxTypedZpdrogy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_comboBoxTypedZpdrogy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			comboBoxTypedZpdrogy.Name = "comboBoxTypedZpdrogy";
			comboBoxTypedZpdrogy.Location = new System.Drawing.Point(156, 3512);
			comboBoxTypedZpdrogy.Size = new System.Drawing.Size(0x12C, 0x15);
			comboBoxTypedZpdrogy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTypedZpdrogy.DisplayMember = "Text";
			comboBoxTypedZpdrogy.ValueMember = "Value";
			comboBoxTypedZpdrogy.SetToolTip("pokyny : 1= ano, 2= ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1");
			comboBoxTypedZpdrogy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			comboBoxTypedZpdrogy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpdrogy_RefResolver.Name = "linkLabelZpdrogy_RefResolver";
			linkLabelZpdrogy_RefResolver.Location = new System.Drawing.Point(457, 3512);
			linkLabelZpdrogy_RefResolver.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpdrogy_RefResolver.Text = "Zobrazit";
			linkLabelZpdrogy_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpdrogy_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpdrogy_RefResolver2.Name = "linkLabelZpdrogy_RefResolver2";
			linkLabelZpdrogy_RefResolver2.Location = new System.Drawing.Point(503, 3512);
			linkLabelZpdrogy_RefResolver2.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpdrogy_RefResolver2.Text = "Vybrat";
			linkLabelZpdrogy_RefResolver2.Click += new System.EventHandler((System.Object o, System.EventArgs e) =>
			{
				Dasta4.Uzis.ciselnikVetaType[] result = FormItemSelector.SelectItems<Dasta4.Uzis.ciselnikVetaType>(Model.zpdrogy_ValueSet, "zpdrogy");
				if (result != null && result.Any()) Model.zpdrogy = result.Select(x => x.kod).First();
			});
			linkLabelZpdrogy_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpdrogy_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpdrogyError.Name = "labelZpdrogyError";
			labelZpdrogyError.Location = new System.Drawing.Point(549, 3512);
			labelZpdrogyError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpdrogyError.AutoEllipsis = true;
			labelZpdrogyError.ForeColor = System.Drawing.Color.Red;
			labelZpdrogyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpdrogyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_comboBoxTypedZptypumr.Name = "checkBox_comboBoxTypedZptypumr";
			checkBox_comboBoxTypedZptypumr.Location = new System.Drawing.Point(5, 3533);
			checkBox_comboBoxTypedZptypumr.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_comboBoxTypedZptypumr.Text = "typ úmrtí dle pitvy";
			checkBox_comboBoxTypedZptypumr.AutoEllipsis = true;
			checkBox_comboBoxTypedZptypumr.SetToolTip("pokyny: 1 - 7 podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1");
			checkBox_comboBoxTypedZptypumr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_comboBoxTypedZptypumr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			comboBoxTypedZptypumr.Name = "comboBoxTypedZptypumr";
			comboBoxTypedZptypumr.Location = new System.Drawing.Point(156, 3533);
			comboBoxTypedZptypumr.Size = new System.Drawing.Size(0x12C, 0x15);
			comboBoxTypedZptypumr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTypedZptypumr.DisplayMember = "Text";
			comboBoxTypedZptypumr.ValueMember = "Value";
			comboBoxTypedZptypumr.SetToolTip("pokyny: 1 - 7 podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1");
			comboBoxTypedZptypumr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			comboBoxTypedZptypumr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZptypumr_RefResolver.Name = "linkLabelZptypumr_RefResolver";
			linkLabelZptypumr_RefResolver.Location = new System.Drawing.Point(457, 3533);
			linkLabelZptypumr_RefResolver.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZptypumr_RefResolver.Text = "Zobrazit";
			linkLabelZptypumr_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZptypumr_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZptypumr_RefResolver2.Name = "linkLabelZptypumr_RefResolver2";
			linkLabelZptypumr_RefResolver2.Location = new System.Drawing.Point(503, 3533);
			linkLabelZptypumr_RefResolver2.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZptypumr_RefResolver2.Text = "Vybrat";
			linkLabelZptypumr_RefResolver2.Click += new System.EventHandler((System.Object o, System.EventArgs e) =>
			{
				Dasta4.Uzis.ciselnikVetaType[] result = FormItemSelector.SelectItems<Dasta4.Uzis.ciselnikVetaType>(Model.zptypumr_ValueSet, "zptypumr");
				if (result != null && result.Any()) Model.zptypumr = result.Select(x => x.kod).First();
			});
			linkLabelZptypumr_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZptypumr_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZptypumrError.Name = "labelZptypumrError";
			labelZptypumrError.Location = new System.Drawing.Point(549, 3533);
			labelZptypumrError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZptypumrError.AutoEllipsis = true;
			labelZptypumrError.ForeColor = System.Drawing.Color.Red;
			labelZptypumrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZptypumrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_textBoxZpvprtxt.Name = "checkBox_textBoxZpvprtxt";
			checkBox_textBoxZpvprtxt.Location = new System.Drawing.Point(5, 3554);
			checkBox_textBoxZpvprtxt.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_textBoxZpvprtxt.Text = "vnější příčina - mechanismus smrti u jiné než přirozené smrti dle pitvy";
			checkBox_textBoxZpvprtxt.AutoEllipsis = true;
			checkBox_textBoxZpvprtxt.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1");
			checkBox_textBoxZpvprtxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZpvprtxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			textBoxZpvprtxt.Name = "textBoxZpvprtxt";
			textBoxZpvprtxt.Location = new System.Drawing.Point(156, 3554);
			textBoxZpvprtxt.Size = new System.Drawing.Size(0x12C, 0x15);
			textBoxZpvprtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxZpvprtxt.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1");
			textBoxZpvprtxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZpvprtxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpvprtxtError.Name = "labelZpvprtxtError";
			labelZpvprtxtError.Location = new System.Drawing.Point(457, 3554);
			labelZpvprtxtError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpvprtxtError.AutoEllipsis = true;
			labelZpvprtxtError.ForeColor = System.Drawing.Color.Red;
			labelZpvprtxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpvprtxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_comboBoxTypedZpvprakt.Name = "checkBox_comboBoxTypedZpvprakt";
			checkBox_comboBoxTypedZpvprakt.Location = new System.Drawing.Point(5, 3575);
			checkBox_comboBoxTypedZpvprakt.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_comboBoxTypedZpvprakt.Text = "vnější příčina - aktivita";
			checkBox_comboBoxTypedZpvprakt.AutoEllipsis = true;
			checkBox_comboBoxTypedZpvprakt.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1 a zároveň zpvprdg je v rozmezí [V01 - Y34]");
			checkBox_comboBoxTypedZpvprakt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_comboBoxTypedZpvprakt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			comboBoxTypedZpvprakt.Name = "comboBoxTypedZpvprakt";
			comboBoxTypedZpvprakt.Location = new System.Drawing.Point(156, 3575);
			comboBoxTypedZpvprakt.Size = new System.Drawing.Size(0x12C, 0x15);
			comboBoxTypedZpvprakt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTypedZpvprakt.DisplayMember = "Text";
			comboBoxTypedZpvprakt.ValueMember = "Value";
			comboBoxTypedZpvprakt.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1 a zároveň zpvprdg je v rozmezí [V01 - Y34]");
			comboBoxTypedZpvprakt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			comboBoxTypedZpvprakt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpvprakt_RefResolver.Name = "linkLabelZpvprakt_RefResolver";
			linkLabelZpvprakt_RefResolver.Location = new System.Drawing.Point(457, 3575);
			linkLabelZpvprakt_RefResolver.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpvprakt_RefResolver.Text = "Zobrazit";
			linkLabelZpvprakt_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpvprakt_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpvprakt_RefResolver2.Name = "linkLabelZpvprakt_RefResolver2";
			linkLabelZpvprakt_RefResolver2.Location = new System.Drawing.Point(503, 3575);
			linkLabelZpvprakt_RefResolver2.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpvprakt_RefResolver2.Text = "Vybrat";
			linkLabelZpvprakt_RefResolver2.Click += new System.EventHandler((System.Object o, System.EventArgs e) =>
			{
				Dasta4.Uzis.ciselnikVetaType[] result = FormItemSelector.SelectItems<Dasta4.Uzis.ciselnikVetaType>(Model.zpvprakt_ValueSet, "zpvprakt");
				if (result != null && result.Any()) Model.zpvprakt = result.Select(x => x.kod).First();
			});
			linkLabelZpvprakt_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpvprakt_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpvpraktError.Name = "labelZpvpraktError";
			labelZpvpraktError.Location = new System.Drawing.Point(549, 3575);
			labelZpvpraktError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpvpraktError.AutoEllipsis = true;
			labelZpvpraktError.ForeColor = System.Drawing.Color.Red;
			labelZpvpraktError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpvpraktError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_comboBoxTypedZpvprmis.Name = "checkBox_comboBoxTypedZpvprmis";
			checkBox_comboBoxTypedZpvprmis.Location = new System.Drawing.Point(5, 3596);
			checkBox_comboBoxTypedZpvprmis.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_comboBoxTypedZpvprmis.Text = "vnější příčina - místo";
			checkBox_comboBoxTypedZpvprmis.AutoEllipsis = true;
			checkBox_comboBoxTypedZpvprmis.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1 a zároveň zpvprdg je v rozmezí [W00 - Y34]");
			checkBox_comboBoxTypedZpvprmis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_comboBoxTypedZpvprmis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			comboBoxTypedZpvprmis.Name = "comboBoxTypedZpvprmis";
			comboBoxTypedZpvprmis.Location = new System.Drawing.Point(156, 3596);
			comboBoxTypedZpvprmis.Size = new System.Drawing.Size(0x12C, 0x15);
			comboBoxTypedZpvprmis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTypedZpvprmis.DisplayMember = "Text";
			comboBoxTypedZpvprmis.ValueMember = "Value";
			comboBoxTypedZpvprmis.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1 a zároveň zpvprdg je v rozmezí [W00 - Y34]");
			comboBoxTypedZpvprmis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			comboBoxTypedZpvprmis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpvprmis_RefResolver.Name = "linkLabelZpvprmis_RefResolver";
			linkLabelZpvprmis_RefResolver.Location = new System.Drawing.Point(457, 3596);
			linkLabelZpvprmis_RefResolver.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpvprmis_RefResolver.Text = "Zobrazit";
			linkLabelZpvprmis_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpvprmis_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpvprmis_RefResolver2.Name = "linkLabelZpvprmis_RefResolver2";
			linkLabelZpvprmis_RefResolver2.Location = new System.Drawing.Point(503, 3596);
			linkLabelZpvprmis_RefResolver2.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpvprmis_RefResolver2.Text = "Vybrat";
			linkLabelZpvprmis_RefResolver2.Click += new System.EventHandler((System.Object o, System.EventArgs e) =>
			{
				Dasta4.Uzis.ciselnikVetaType[] result = FormItemSelector.SelectItems<Dasta4.Uzis.ciselnikVetaType>(Model.zpvprmis_ValueSet, "zpvprmis");
				if (result != null && result.Any()) Model.zpvprmis = result.Select(x => x.kod).First();
			});
			linkLabelZpvprmis_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpvprmis_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpvprmisError.Name = "labelZpvprmisError";
			labelZpvprmisError.Location = new System.Drawing.Point(549, 3596);
			labelZpvprmisError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpvprmisError.AutoEllipsis = true;
			labelZpvprmisError.ForeColor = System.Drawing.Color.Red;
			labelZpvprmisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpvprmisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_nullableDatePickerZpvprdat.Name = "checkBox_nullableDatePickerZpvprdat";
			checkBox_nullableDatePickerZpvprdat.Location = new System.Drawing.Point(5, 3617);
			checkBox_nullableDatePickerZpvprdat.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_nullableDatePickerZpvprdat.Text = "vnější příčina - datum události";
			checkBox_nullableDatePickerZpvprdat.AutoEllipsis = true;
			checkBox_nullableDatePickerZpvprdat.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1");
			checkBox_nullableDatePickerZpvprdat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerZpvprdat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			nullableDatePickerZpvprdat.Name = "nullableDatePickerZpvprdat";
			nullableDatePickerZpvprdat.Location = new System.Drawing.Point(156, 3617);
			nullableDatePickerZpvprdat.Size = new System.Drawing.Size(0x12C, 0x15);
			nullableDatePickerZpvprdat.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1");
			nullableDatePickerZpvprdat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerZpvprdat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpvprdatError.Name = "labelZpvprdatError";
			labelZpvprdatError.Location = new System.Drawing.Point(457, 3617);
			labelZpvprdatError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpvprdatError.AutoEllipsis = true;
			labelZpvprdatError.ForeColor = System.Drawing.Color.Red;
			labelZpvprdatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpvprdatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_comboBoxTypedZpvprdg.Name = "checkBox_comboBoxTypedZpvprdg";
			checkBox_comboBoxTypedZpvprdg.Location = new System.Drawing.Point(5, 3638);
			checkBox_comboBoxTypedZpvprdg.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_comboBoxTypedZpvprdg.Text = "vnější příčina - dg.";
			checkBox_comboBoxTypedZpvprdg.AutoEllipsis = true;
			checkBox_comboBoxTypedZpvprdg.SetToolTip("pokyny: kódy V01-Y98 podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1");
			checkBox_comboBoxTypedZpvprdg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_comboBoxTypedZpvprdg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			comboBoxTypedZpvprdg.Name = "comboBoxTypedZpvprdg";
			comboBoxTypedZpvprdg.Location = new System.Drawing.Point(156, 3638);
			comboBoxTypedZpvprdg.Size = new System.Drawing.Size(0x12C, 0x15);
			comboBoxTypedZpvprdg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTypedZpvprdg.DisplayMember = "Text";
			comboBoxTypedZpvprdg.ValueMember = "Value";
			comboBoxTypedZpvprdg.SetToolTip("pokyny: kódy V01-Y98 podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zptypumr je větší než 1");
			comboBoxTypedZpvprdg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			comboBoxTypedZpvprdg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpvprdg_RefResolver.Name = "linkLabelZpvprdg_RefResolver";
			linkLabelZpvprdg_RefResolver.Location = new System.Drawing.Point(457, 3638);
			linkLabelZpvprdg_RefResolver.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpvprdg_RefResolver.Text = "Zobrazit";
			linkLabelZpvprdg_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpvprdg_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpvprdg_RefResolver2.Name = "linkLabelZpvprdg_RefResolver2";
			linkLabelZpvprdg_RefResolver2.Location = new System.Drawing.Point(503, 3638);
			linkLabelZpvprdg_RefResolver2.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpvprdg_RefResolver2.Text = "Vybrat";
			linkLabelZpvprdg_RefResolver2.Click += new System.EventHandler((System.Object o, System.EventArgs e) =>
			{
				Dasta4.Uzis.ciselnikDgProKontroluLpzVetaType[] result = FormItemSelector.SelectItems<Dasta4.Uzis.ciselnikDgProKontroluLpzVetaType>(Model.zpvprdg_ValueSet, "zpvprdg");
				if (result != null && result.Any()) Model.zpvprdg = result.Select(x => x.kod).First();
			});
			linkLabelZpvprdg_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpvprdg_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpvprdgError.Name = "labelZpvprdgError";
			labelZpvprdgError.Location = new System.Drawing.Point(549, 3638);
			labelZpvprdgError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpvprdgError.AutoEllipsis = true;
			labelZpvprdgError.ForeColor = System.Drawing.Color.Red;
			labelZpvprdgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpvprdgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_textBoxZpitnaz.Name = "checkBox_textBoxZpitnaz";
			checkBox_textBoxZpitnaz.Location = new System.Drawing.Point(5, 3659);
			checkBox_textBoxZpitnaz.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_textBoxZpitnaz.Text = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - název zdravotnického zařízení";
			checkBox_textBoxZpitnaz.AutoEllipsis = true;
			checkBox_textBoxZpitnaz.SetToolTip("pokyny: název zařízení nevalidovat proti číselníku");
			checkBox_textBoxZpitnaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZpitnaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			textBoxZpitnaz.Name = "textBoxZpitnaz";
			textBoxZpitnaz.Location = new System.Drawing.Point(156, 3659);
			textBoxZpitnaz.Size = new System.Drawing.Size(0x12C, 0x15);
			textBoxZpitnaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxZpitnaz.SetToolTip("pokyny: název zařízení nevalidovat proti číselníku");
			textBoxZpitnaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZpitnaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpitnazError.Name = "labelZpitnazError";
			labelZpitnazError.Location = new System.Drawing.Point(457, 3659);
			labelZpitnazError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpitnazError.AutoEllipsis = true;
			labelZpitnazError.ForeColor = System.Drawing.Color.Red;
			labelZpitnazError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpitnazError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_textBoxZpitjm.Name = "checkBox_textBoxZpitjm";
			checkBox_textBoxZpitjm.Location = new System.Drawing.Point(5, 3680);
			checkBox_textBoxZpitjm.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_textBoxZpitjm.Text = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - křestní jméno lékaře";
			checkBox_textBoxZpitjm.AutoEllipsis = true;
			checkBox_textBoxZpitjm.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			checkBox_textBoxZpitjm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZpitjm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			textBoxZpitjm.Name = "textBoxZpitjm";
			textBoxZpitjm.Location = new System.Drawing.Point(156, 3680);
			textBoxZpitjm.Size = new System.Drawing.Size(0x12C, 0x15);
			textBoxZpitjm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxZpitjm.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			textBoxZpitjm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZpitjm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpitjmError.Name = "labelZpitjmError";
			labelZpitjmError.Location = new System.Drawing.Point(457, 3680);
			labelZpitjmError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpitjmError.AutoEllipsis = true;
			labelZpitjmError.ForeColor = System.Drawing.Color.Red;
			labelZpitjmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpitjmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_textBoxZpitprij.Name = "checkBox_textBoxZpitprij";
			checkBox_textBoxZpitprij.Location = new System.Drawing.Point(5, 3701);
			checkBox_textBoxZpitprij.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_textBoxZpitprij.Text = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - příjmení lékaře";
			checkBox_textBoxZpitprij.AutoEllipsis = true;
			checkBox_textBoxZpitprij.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			checkBox_textBoxZpitprij.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZpitprij.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			textBoxZpitprij.Name = "textBoxZpitprij";
			textBoxZpitprij.Location = new System.Drawing.Point(156, 3701);
			textBoxZpitprij.Size = new System.Drawing.Size(0x12C, 0x15);
			textBoxZpitprij.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxZpitprij.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			textBoxZpitprij.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZpitprij.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpitprijError.Name = "labelZpitprijError";
			labelZpitprijError.Location = new System.Drawing.Point(457, 3701);
			labelZpitprijError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpitprijError.AutoEllipsis = true;
			labelZpitprijError.ForeColor = System.Drawing.Color.Red;
			labelZpitprijError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpitprijError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_textBoxZpittel.Name = "checkBox_textBoxZpittel";
			checkBox_textBoxZpittel.Location = new System.Drawing.Point(5, 3722);
			checkBox_textBoxZpittel.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_textBoxZpittel.Text = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - telefon";
			checkBox_textBoxZpittel.AutoEllipsis = true;
			checkBox_textBoxZpittel.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			checkBox_textBoxZpittel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZpittel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			textBoxZpittel.Name = "textBoxZpittel";
			textBoxZpittel.Location = new System.Drawing.Point(156, 3722);
			textBoxZpittel.Size = new System.Drawing.Size(0x12C, 0x15);
			textBoxZpittel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxZpittel.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			textBoxZpittel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZpittel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpittelError.Name = "labelZpittelError";
			labelZpittelError.Location = new System.Drawing.Point(457, 3722);
			labelZpittelError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpittelError.AutoEllipsis = true;
			labelZpittelError.ForeColor = System.Drawing.Color.Red;
			labelZpittelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpittelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_textBoxZpitic.Name = "checkBox_textBoxZpitic";
			checkBox_textBoxZpitic.Location = new System.Drawing.Point(5, 3743);
			checkBox_textBoxZpitic.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_textBoxZpitic.Text = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - IČO";
			checkBox_textBoxZpitic.AutoEllipsis = true;
			checkBox_textBoxZpitic.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			checkBox_textBoxZpitic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZpitic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			textBoxZpitic.Name = "textBoxZpitic";
			textBoxZpitic.Location = new System.Drawing.Point(156, 3743);
			textBoxZpitic.Size = new System.Drawing.Size(0x12C, 0x15);
			textBoxZpitic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxZpitic.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			textBoxZpitic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZpitic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpiticError.Name = "labelZpiticError";
			labelZpiticError.Location = new System.Drawing.Point(457, 3743);
			labelZpiticError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpiticError.AutoEllipsis = true;
			labelZpiticError.ForeColor = System.Drawing.Color.Red;
			labelZpiticError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpiticError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_textBoxZpitpc.Name = "checkBox_textBoxZpitpc";
			checkBox_textBoxZpitpc.Location = new System.Drawing.Point(5, 3764);
			checkBox_textBoxZpitpc.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_textBoxZpitpc.Text = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - PČZ zdravotnického zařízení";
			checkBox_textBoxZpitpc.AutoEllipsis = true;
			checkBox_textBoxZpitpc.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			checkBox_textBoxZpitpc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZpitpc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			textBoxZpitpc.Name = "textBoxZpitpc";
			textBoxZpitpc.Location = new System.Drawing.Point(156, 3764);
			textBoxZpitpc.Size = new System.Drawing.Size(0x12C, 0x15);
			textBoxZpitpc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxZpitpc.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			textBoxZpitpc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZpitpc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpitpcError.Name = "labelZpitpcError";
			labelZpitpcError.Location = new System.Drawing.Point(457, 3764);
			labelZpitpcError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpitpcError.AutoEllipsis = true;
			labelZpitpcError.ForeColor = System.Drawing.Color.Red;
			labelZpitpcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpitpcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_comboBoxTypedZpitod.Name = "checkBox_comboBoxTypedZpitod";
			checkBox_comboBoxTypedZpitod.Location = new System.Drawing.Point(5, 3785);
			checkBox_comboBoxTypedZpitod.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_comboBoxTypedZpitod.Text = "poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - oddělení";
			checkBox_comboBoxTypedZpitod.AutoEllipsis = true;
			checkBox_comboBoxTypedZpitod.SetToolTip("pokyny: 54 – patologie, 55 - soudní podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			checkBox_comboBoxTypedZpitod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_comboBoxTypedZpitod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			comboBoxTypedZpitod.Name = "comboBoxTypedZpitod";
			comboBoxTypedZpitod.Location = new System.Drawing.Point(156, 3785);
			comboBoxTypedZpitod.Size = new System.Drawing.Size(0x12C, 0x15);
			comboBoxTypedZpitod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTypedZpitod.DisplayMember = "Text";
			comboBoxTypedZpitod.ValueMember = "Value";
			comboBoxTypedZpitod.SetToolTip("pokyny: 54 – patologie, 55 - soudní podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			comboBoxTypedZpitod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			comboBoxTypedZpitod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpitod_RefResolver.Name = "linkLabelZpitod_RefResolver";
			linkLabelZpitod_RefResolver.Location = new System.Drawing.Point(457, 3785);
			linkLabelZpitod_RefResolver.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpitod_RefResolver.Text = "Zobrazit";
			linkLabelZpitod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpitod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZpitod_RefResolver2.Name = "linkLabelZpitod_RefResolver2";
			linkLabelZpitod_RefResolver2.Location = new System.Drawing.Point(503, 3785);
			linkLabelZpitod_RefResolver2.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZpitod_RefResolver2.Text = "Vybrat";
			linkLabelZpitod_RefResolver2.Click += new System.EventHandler((System.Object o, System.EventArgs e) =>
			{
				Dasta4.Uzis.ciselnikOddeleniVetaType[] result = FormItemSelector.SelectItems<Dasta4.Uzis.ciselnikOddeleniVetaType>(Model.zpitod_ValueSet, "zpitod");
				if (result != null && result.Any()) Model.zpitod = result.Select(x => x.kod).First();
			});
			linkLabelZpitod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZpitod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZpitodError.Name = "labelZpitodError";
			labelZpitodError.Location = new System.Drawing.Point(549, 3785);
			labelZpitodError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZpitodError.AutoEllipsis = true;
			labelZpitodError.ForeColor = System.Drawing.Color.Red;
			labelZpitodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZpitodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_nullableDatePickerZdapitva.Name = "checkBox_nullableDatePickerZdapitva";
			checkBox_nullableDatePickerZdapitva.Location = new System.Drawing.Point(5, 3806);
			checkBox_nullableDatePickerZdapitva.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_nullableDatePickerZdapitva.Text = "datum pitvy";
			checkBox_nullableDatePickerZdapitva.AutoEllipsis = true;
			checkBox_nullableDatePickerZdapitva.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			checkBox_nullableDatePickerZdapitva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerZdapitva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			nullableDatePickerZdapitva.Name = "nullableDatePickerZdapitva";
			nullableDatePickerZdapitva.Location = new System.Drawing.Point(156, 3806);
			nullableDatePickerZdapitva.Size = new System.Drawing.Size(0x12C, 0x15);
			nullableDatePickerZdapitva.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			nullableDatePickerZdapitva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerZdapitva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZdapitvaError.Name = "labelZdapitvaError";
			labelZdapitvaError.Location = new System.Drawing.Point(457, 3806);
			labelZdapitvaError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZdapitvaError.AutoEllipsis = true;
			labelZdapitvaError.ForeColor = System.Drawing.Color.Red;
			labelZdapitvaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZdapitvaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_textBoxZcaspit.Name = "checkBox_textBoxZcaspit";
			checkBox_textBoxZcaspit.Location = new System.Drawing.Point(5, 3827);
			checkBox_textBoxZcaspit.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_textBoxZcaspit.Text = "čas pitvy";
			checkBox_textBoxZcaspit.AutoEllipsis = true;
			checkBox_textBoxZcaspit.SetToolTip("pokyny: čtyřmístný údaj ve tvaru HHMM");
			checkBox_textBoxZcaspit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZcaspit.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			textBoxZcaspit.Name = "textBoxZcaspit";
			textBoxZcaspit.Location = new System.Drawing.Point(156, 3827);
			textBoxZcaspit.Size = new System.Drawing.Size(0x12C, 0x15);
			textBoxZcaspit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxZcaspit.SetToolTip("pokyny: čtyřmístný údaj ve tvaru HHMM");
			textBoxZcaspit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZcaspit.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZcaspitError.Name = "labelZcaspitError";
			labelZcaspitError.Location = new System.Drawing.Point(457, 3827);
			labelZcaspitError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZcaspitError.AutoEllipsis = true;
			labelZcaspitError.ForeColor = System.Drawing.Color.Red;
			labelZcaspitError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZcaspitError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			checkBox_textBoxZmispit.Name = "checkBox_textBoxZmispit";
			checkBox_textBoxZmispit.Location = new System.Drawing.Point(5, 3848);
			checkBox_textBoxZmispit.Size = new System.Drawing.Size(0x96, 0x15);
			checkBox_textBoxZmispit.Text = "místo pitvy";
			checkBox_textBoxZmispit.AutoEllipsis = true;
			checkBox_textBoxZmispit.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			checkBox_textBoxZmispit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZmispit.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			textBoxZmispit.Name = "textBoxZmispit";
			textBoxZmispit.Location = new System.Drawing.Point(156, 3848);
			textBoxZmispit.Size = new System.Drawing.Size(0x12C, 0x15);
			textBoxZmispit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxZmispit.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
			textBoxZmispit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZmispit.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZmispit_RefResolver.Name = "linkLabelZmispit_RefResolver";
			linkLabelZmispit_RefResolver.Location = new System.Drawing.Point(457, 3848);
			linkLabelZmispit_RefResolver.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZmispit_RefResolver.Text = "Zobrazit";
			linkLabelZmispit_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZmispit_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelZmispit_RefResolver2.Name = "linkLabelZmispit_RefResolver2";
			linkLabelZmispit_RefResolver2.Location = new System.Drawing.Point(503, 3848);
			linkLabelZmispit_RefResolver2.Size = new System.Drawing.Size(0x2D, 0x15);
			linkLabelZmispit_RefResolver2.Text = "Vybrat";
			linkLabelZmispit_RefResolver2.Click += new System.EventHandler((System.Object o, System.EventArgs e) =>
			{
				Dasta4.Uzis.ciselnikZakladniUzemniJednotkyLpzVetaType[] result = FormItemSelector.SelectItems<Dasta4.Uzis.ciselnikZakladniUzemniJednotkyLpzVetaType>(Model.zmispit_ValueSet, "zmispit");
				if (result != null && result.Any()) Model.zmispit = result.Select(x => x.zujedn).First();
			});
			linkLabelZmispit_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelZmispit_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			labelZmispitError.Name = "labelZmispitError";
			labelZmispitError.Location = new System.Drawing.Point(549, 3848);
			labelZmispitError.Size = new System.Drawing.Size(0x96, 0x15);
			labelZmispitError.AutoEllipsis = true;
			labelZmispitError.ForeColor = System.Drawing.Color.Red;
			labelZmispitError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZmispitError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(0x2bc, 0xF22);
			Name = "userControlNrzpitType";
			Text = "userControlNrzpitType";
			ResumeLayout(false);
		}
	}
}
