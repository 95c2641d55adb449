using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
	partial class UserControlRdg_lokalType
	{
		/// <summary>
		/// Vyžaduje se proměnná návrháře.
		/// </summary>
		public System.ComponentModel.IContainer components = null;

		public System.Windows.Forms.CheckBox checkBox_linkLabelExRdglokalAny;
		public obvaRel.Controls.LinkLabelEx linkLabelExRdglokalAny;
		public System.Windows.Forms.Label labelRdglokalAnyError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLokalita;
		public System.Windows.Forms.TextBox textBoxLokalita;
		public System.Windows.Forms.Label labelLokalitaError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedLateralita;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedLateralita;
		public System.Windows.Forms.Label labelLateralitaError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLokalita_popis;
		public System.Windows.Forms.TextBox textBoxLokalita_popis;
		public System.Windows.Forms.Label labelLokalita_popisError;

		public void InitializeComponent()
		{
			this.checkBox_linkLabelExRdglokalAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExRdglokalAny = new obvaRel.Controls.LinkLabelEx();
			this.labelRdglokalAnyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxLokalita = new System.Windows.Forms.CheckBox();
			this.textBoxLokalita = new System.Windows.Forms.TextBox();
			this.labelLokalitaError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedLateralita = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedLateralita = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelLateralitaError = new System.Windows.Forms.Label();
			this.checkBox_textBoxLokalita_popis = new System.Windows.Forms.CheckBox();
			this.textBoxLokalita_popis = new System.Windows.Forms.TextBox();
			this.labelLokalita_popisError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_linkLabelExRdglokalAny
			// 
			this.checkBox_linkLabelExRdglokalAny.Name = "checkBox_linkLabelExRdglokalAny";
			this.checkBox_linkLabelExRdglokalAny.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExRdglokalAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExRdglokalAny.Text = "firemní blok";
			this.checkBox_linkLabelExRdglokalAny.AutoEllipsis = true;
			this.checkBox_linkLabelExRdglokalAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
			this.checkBox_linkLabelExRdglokalAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExRdglokalAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExRdglokalAny
			// 
			this.linkLabelExRdglokalAny.Name = "linkLabelExRdglokalAny";
			this.linkLabelExRdglokalAny.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExRdglokalAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExRdglokalAny.Text = "Zobrazit";
			this.linkLabelExRdglokalAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
			this.linkLabelExRdglokalAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExRdglokalAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelRdglokalAnyError
			// 
			this.labelRdglokalAnyError.Name = "labelRdglokalAnyError";
			this.labelRdglokalAnyError.Location = new System.Drawing.Point(457, 5);
			this.labelRdglokalAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelRdglokalAnyError.AutoEllipsis = true;
			this.labelRdglokalAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelRdglokalAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRdglokalAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxLokalita
			// 
			this.checkBox_textBoxLokalita.Name = "checkBox_textBoxLokalita";
			this.checkBox_textBoxLokalita.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxLokalita.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxLokalita.Text = "lokalita (vyšetřovaná část těla)";
			this.checkBox_textBoxLokalita.AutoEllipsis = true;
			this.checkBox_textBoxLokalita.SetToolTip(@"poznámky: 1. (0018,0015) Body Part Examind; část těla 2. je z číselníku <a href=""https://www.dastacr.cz/dasta/hypertext/WWAUL.htm"">[KU_LOKAL]</a>, viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVN.htm#lokalita_sezn"">seznam hodnot</a>");
			this.checkBox_textBoxLokalita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxLokalita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxLokalita
			// 
			this.textBoxLokalita.Name = "textBoxLokalita";
			this.textBoxLokalita.Location = new System.Drawing.Point(156, 26);
			this.textBoxLokalita.Size = new System.Drawing.Size(300, 21);
			this.textBoxLokalita.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLokalita.SetToolTip(@"poznámky: 1. (0018,0015) Body Part Examind; část těla 2. je z číselníku <a href=""https://www.dastacr.cz/dasta/hypertext/WWAUL.htm"">[KU_LOKAL]</a>, viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVN.htm#lokalita_sezn"">seznam hodnot</a>");
			this.textBoxLokalita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxLokalita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLokalitaError
			// 
			this.labelLokalitaError.Name = "labelLokalitaError";
			this.labelLokalitaError.Location = new System.Drawing.Point(457, 26);
			this.labelLokalitaError.Size = new System.Drawing.Size(150, 21);
			this.labelLokalitaError.AutoEllipsis = true;
			this.labelLokalitaError.ForeColor = System.Drawing.Color.Red;
			this.labelLokalitaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLokalitaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedLateralita
			// 
			this.checkBox_comboBoxTypedLateralita.Name = "checkBox_comboBoxTypedLateralita";
			this.checkBox_comboBoxTypedLateralita.Location = new System.Drawing.Point(5, 47);
			this.checkBox_comboBoxTypedLateralita.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedLateralita.Text = "lateralita (umístění na straně těla)";
			this.checkBox_comboBoxTypedLateralita.AutoEllipsis = true;
			this.checkBox_comboBoxTypedLateralita.SetToolTip(@"poznámky: Laterality; upřesnění u párových orgánů");
			this.checkBox_comboBoxTypedLateralita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedLateralita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedLateralita
			// 
			this.comboBoxTypedLateralita.Name = "comboBoxTypedLateralita";
			this.comboBoxTypedLateralita.Location = new System.Drawing.Point(156, 47);
			this.comboBoxTypedLateralita.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedLateralita.DataSource = new obvaRel.Controls.TextValue[]
			{
				new obvaRel.Controls.TextValue{ Value=null, Text="" },
				new obvaRel.Controls.TextValue{ Value="L", Text="levý," },
				new obvaRel.Controls.TextValue{ Value="R", Text="pravý" },
				new obvaRel.Controls.TextValue{ Value="B", Text="oba párové orgány" },
			};
			this.comboBoxTypedLateralita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedLateralita.DisplayMember = "Text";
			this.comboBoxTypedLateralita.ValueMember = "Value";
			this.comboBoxTypedLateralita.SetToolTip(@"poznámky: Laterality; upřesnění u párových orgánů");
			this.comboBoxTypedLateralita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedLateralita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLateralitaError
			// 
			this.labelLateralitaError.Name = "labelLateralitaError";
			this.labelLateralitaError.Location = new System.Drawing.Point(457, 47);
			this.labelLateralitaError.Size = new System.Drawing.Size(150, 21);
			this.labelLateralitaError.AutoEllipsis = true;
			this.labelLateralitaError.ForeColor = System.Drawing.Color.Red;
			this.labelLateralitaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLateralitaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxLokalita_popis
			// 
			this.checkBox_textBoxLokalita_popis.Name = "checkBox_textBoxLokalita_popis";
			this.checkBox_textBoxLokalita_popis.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxLokalita_popis.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxLokalita_popis.Text = "lokalita - popis vyšetřované části těla";
			this.checkBox_textBoxLokalita_popis.AutoEllipsis = true;
			this.checkBox_textBoxLokalita_popis.SetToolTip(@"poznámka: čitelný úplný popis; požadovaný údaj");
			this.checkBox_textBoxLokalita_popis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxLokalita_popis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxLokalita_popis
			// 
			this.textBoxLokalita_popis.Name = "textBoxLokalita_popis";
			this.textBoxLokalita_popis.Location = new System.Drawing.Point(156, 68);
			this.textBoxLokalita_popis.Size = new System.Drawing.Size(300, 21);
			this.textBoxLokalita_popis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLokalita_popis.SetToolTip(@"poznámka: čitelný úplný popis; požadovaný údaj");
			this.textBoxLokalita_popis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxLokalita_popis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLokalita_popisError
			// 
			this.labelLokalita_popisError.Name = "labelLokalita_popisError";
			this.labelLokalita_popisError.Location = new System.Drawing.Point(457, 68);
			this.labelLokalita_popisError.Size = new System.Drawing.Size(150, 21);
			this.labelLokalita_popisError.AutoEllipsis = true;
			this.labelLokalita_popisError.ForeColor = System.Drawing.Color.Red;
			this.labelLokalita_popisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLokalita_popisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlRdg_lokalType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 94);
			this.Controls.Add(checkBox_linkLabelExRdglokalAny);
			this.Controls.Add(linkLabelExRdglokalAny);
			this.Controls.Add(labelRdglokalAnyError);
			this.Controls.Add(checkBox_textBoxLokalita);
			this.Controls.Add(textBoxLokalita);
			this.Controls.Add(labelLokalitaError);
			this.Controls.Add(checkBox_comboBoxTypedLateralita);
			this.Controls.Add(comboBoxTypedLateralita);
			this.Controls.Add(labelLateralitaError);
			this.Controls.Add(checkBox_textBoxLokalita_popis);
			this.Controls.Add(textBoxLokalita_popis);
			this.Controls.Add(labelLokalita_popisError);
			this.Name = "userControlRdg_lokalType";
			this.Text = "userControlRdg_lokalType";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			string[] y =
			{
				string.Concat(components),
				checkBox_linkLabelExRdglokalAny.ToString(),
				linkLabelExRdglokalAny.ToString(),
				labelRdglokalAnyError.ToString(),
				checkBox_textBoxLokalita.ToString(),
				textBoxLokalita.ToString(),
				labelLokalitaError.ToString(),
				checkBox_comboBoxTypedLateralita.ToString(),
				comboBoxTypedLateralita.ToString(),
				labelLateralitaError.ToString(),
				checkBox_textBoxLokalita_popis.ToString(),
				textBoxLokalita_popis.ToString(),
				labelLokalita_popisError.ToString(),
			};
			return LinqUtil.Join(y.Where(o => o != ""), ", ");
		}
	}
}
