using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using TextValue = obvaRel.Controls.TextValue;

#pragma warning disable 109

namespace Dasta4
{
	partial class UserControlKolize_vType
	{
		public IContainer components;

		public void InitializeComponent()
		{
			label_comboBoxTypedStav = new Label();
			comboBoxTypedStav = new ComboBoxTyped<string>();
			labelStavError = new Label();
			label_comboBoxTypedErr = new Label();
			comboBoxTypedErr = new ComboBoxTyped<string>();
			linkLabelErr_RefResolver = new LinkLabel();
			linkLabelErr_RefResolver2 = new LinkLabel();
			labelErrError = new Label();
			checkBox_textBoxKlic_nclp = new CheckBox();
			textBoxKlic_nclp = new TextBox();
			labelKlic_nclpError = new Label();
			checkBox_textBoxKlic_nclp_novy = new CheckBox();
			textBoxKlic_nclp_novy = new TextBox();
			labelKlic_nclp_novyError = new Label();
			checkBox_textBoxPozn = new CheckBox();
			textBoxPozn = new TextBox();
			labelPoznError = new Label();
			label_textBoxValue = new Label();
			textBoxValue = new TextBox();
			labelValueError = new Label();
			this.SuspendLayout();
									// 
									// label_comboBoxTypedStav
									// 
			this.label_comboBoxTypedStav.AutoEllipsis = true;
			this.label_comboBoxTypedStav.Location = new Point(5, 5);
			this.label_comboBoxTypedStav.Margin = new Padding(0, 0, 0, 0);
			this.label_comboBoxTypedStav.Name = "label_comboBoxTypedStav";
			this.label_comboBoxTypedStav.Padding = new Padding(0, 0, 0, 0);
			this.label_comboBoxTypedStav.Size = new Size(150, 21);
			this.label_comboBoxTypedStav.Text = "popis závažnosti kolize";
			this.label_comboBoxTypedStav.SetToolTip("pokyny: 1. reakce se očekává u 2, je nutná u 3 a 4 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#stav_pok\">stav - pokyny</a>", null);
									// 
									// label_comboBoxTypedErr
									// 
			this.label_comboBoxTypedErr.AutoEllipsis = true;
			this.label_comboBoxTypedErr.Location = new Point(5, 26);
			this.label_comboBoxTypedErr.Margin = new Padding(0, 0, 0, 0);
			this.label_comboBoxTypedErr.Name = "label_comboBoxTypedErr";
			this.label_comboBoxTypedErr.Padding = new Padding(0, 0, 0, 0);
			this.label_comboBoxTypedErr.Size = new Size(150, 21);
			this.label_comboBoxTypedErr.Text = "typ chyby a její popis";
			this.label_comboBoxTypedErr.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#err_pok\">err - pokyny</a> poznámka: kód kolize; kolize jsou rozděleny podle kategorií", null);
									// 
									// linkLabelErr_RefResolver
									// 
			this.linkLabelErr_RefResolver.Location = new Point(457, 26);
			this.linkLabelErr_RefResolver.Margin = new Padding(0, 0, 0, 0);
			this.linkLabelErr_RefResolver.Name = "linkLabelErr_RefResolver";
			this.linkLabelErr_RefResolver.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelErr_RefResolver.Size = new Size(45, 21);
			this.linkLabelErr_RefResolver.Text = "Zobrazit";
						// 
						// linkLabelErr_RefResolver2
						// 
			this.linkLabelErr_RefResolver2.Location = new Point(503, 26);
			this.linkLabelErr_RefResolver2.Margin = new Padding(0, 0, 0, 0);
			this.linkLabelErr_RefResolver2.Name = "linkLabelErr_RefResolver2";
			this.linkLabelErr_RefResolver2.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelErr_RefResolver2.Size = new Size(45, 21);
			this.linkLabelErr_RefResolver2.Text = "Vybrat";
			this.linkLabelErr_RefResolver2.Click +=
				(o, e) =>
				{
					var selected = FormItemSelector.SelectItems<lkkolizeVetaType>(Model.err_ValueSet, "err");
					if (selected != null && selected.Any())
						Model.err = selected.Select(x => x.klic).First();
				};
						// 
						// labelErrError
						// 
			this.labelErrError.AutoEllipsis = true;
			this.labelErrError.ForeColor = Color.Red;
			this.labelErrError.Location = new Point(549, 26);
			this.labelErrError.Margin = new Padding(0, 0, 0, 0);
			this.labelErrError.Name = "labelErrError";
			this.labelErrError.Padding = new Padding(0, 0, 0, 0);
			this.labelErrError.Size = new Size(150, 21);
									// 
									// checkBox_textBoxKlic_nclp
									// 
			this.checkBox_textBoxKlic_nclp.AutoEllipsis = true;
			this.checkBox_textBoxKlic_nclp.Location = new Point(5, 47);
			this.checkBox_textBoxKlic_nclp.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKlic_nclp.Name = "checkBox_textBoxKlic_nclp";
			this.checkBox_textBoxKlic_nclp.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKlic_nclp.Size = new Size(150, 21);
			this.checkBox_textBoxKlic_nclp.Text = "klíč NČLP objednávané laboratorní položky, které se kolize týká";
			this.checkBox_textBoxKlic_nclp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
						// 
						// textBoxKlic_nclp
						// 
			this.textBoxKlic_nclp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKlic_nclp.Location = new Point(156, 47);
			this.textBoxKlic_nclp.Margin = new Padding(0, 0, 0, 0);
			this.textBoxKlic_nclp.Name = "textBoxKlic_nclp";
			this.textBoxKlic_nclp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKlic_nclp.Size = new Size(300, 21);
			this.textBoxKlic_nclp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
						// 
						// labelKlic_nclpError
						// 
			this.labelKlic_nclpError.AutoEllipsis = true;
			this.labelKlic_nclpError.ForeColor = Color.Red;
			this.labelKlic_nclpError.Location = new Point(457, 47);
			this.labelKlic_nclpError.Margin = new Padding(0, 0, 0, 0);
			this.labelKlic_nclpError.Name = "labelKlic_nclpError";
			this.labelKlic_nclpError.Padding = new Padding(0, 0, 0, 0);
			this.labelKlic_nclpError.Size = new Size(150, 21);
									// 
									// checkBox_textBoxKlic_nclp_novy
									// 
			this.checkBox_textBoxKlic_nclp_novy.AutoEllipsis = true;
			this.checkBox_textBoxKlic_nclp_novy.Location = new Point(5, 68);
			this.checkBox_textBoxKlic_nclp_novy.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKlic_nclp_novy.Name = "checkBox_textBoxKlic_nclp_novy";
			this.checkBox_textBoxKlic_nclp_novy.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxKlic_nclp_novy.Size = new Size(150, 21);
			this.checkBox_textBoxKlic_nclp_novy.Text = "oznámení změny klíče NČLP provedené laboratoří za účelem vyřešení kolize";
			this.checkBox_textBoxKlic_nclp_novy.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#klic_nclp_novy_pok\">klic_nclp_novy - pokyny</a>", null);
						// 
						// textBoxKlic_nclp_novy
						// 
			this.textBoxKlic_nclp_novy.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKlic_nclp_novy.Location = new Point(156, 68);
			this.textBoxKlic_nclp_novy.Margin = new Padding(0, 0, 0, 0);
			this.textBoxKlic_nclp_novy.Name = "textBoxKlic_nclp_novy";
			this.textBoxKlic_nclp_novy.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKlic_nclp_novy.Size = new Size(300, 21);
			this.textBoxKlic_nclp_novy.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#klic_nclp_novy_pok\">klic_nclp_novy - pokyny</a>", null);
						// 
						// labelKlic_nclp_novyError
						// 
			this.labelKlic_nclp_novyError.AutoEllipsis = true;
			this.labelKlic_nclp_novyError.ForeColor = Color.Red;
			this.labelKlic_nclp_novyError.Location = new Point(457, 68);
			this.labelKlic_nclp_novyError.Margin = new Padding(0, 0, 0, 0);
			this.labelKlic_nclp_novyError.Name = "labelKlic_nclp_novyError";
			this.labelKlic_nclp_novyError.Padding = new Padding(0, 0, 0, 0);
			this.labelKlic_nclp_novyError.Size = new Size(150, 21);
									// 
									// checkBox_textBoxPozn
									// 
			this.checkBox_textBoxPozn.AutoEllipsis = true;
			this.checkBox_textBoxPozn.Location = new Point(5, 89);
			this.checkBox_textBoxPozn.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
			this.checkBox_textBoxPozn.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPozn.Size = new Size(150, 21);
			this.checkBox_textBoxPozn.Text = "poznámka ke kolizi";
			this.checkBox_textBoxPozn.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#pozn_pozn\">pozn - poznámky</a>", null);
						// 
						// textBoxPozn
						// 
			this.textBoxPozn.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPozn.Location = new Point(156, 89);
			this.textBoxPozn.Margin = new Padding(0, 0, 0, 0);
			this.textBoxPozn.Name = "textBoxPozn";
			this.textBoxPozn.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPozn.Size = new Size(300, 21);
			this.textBoxPozn.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#pozn_pozn\">pozn - poznámky</a>", null);
						// 
						// labelPoznError
						// 
			this.labelPoznError.AutoEllipsis = true;
			this.labelPoznError.ForeColor = Color.Red;
			this.labelPoznError.Location = new Point(457, 89);
			this.labelPoznError.Margin = new Padding(0, 0, 0, 0);
			this.labelPoznError.Name = "labelPoznError";
			this.labelPoznError.Padding = new Padding(0, 0, 0, 0);
			this.labelPoznError.Size = new Size(150, 21);
									// 
									// label_textBoxValue
									// 
			this.label_textBoxValue.AutoEllipsis = true;
			this.label_textBoxValue.Location = new Point(5, 110);
			this.label_textBoxValue.Margin = new Padding(0, 0, 0, 0);
			this.label_textBoxValue.Name = "label_textBoxValue";
			this.label_textBoxValue.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxValue.Size = new Size(150, 21);
			this.label_textBoxValue.Text = "Value";
						// 
						// textBoxValue
						// 
			this.textBoxValue.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxValue.Location = new Point(156, 110);
			this.textBoxValue.Margin = new Padding(0, 0, 0, 0);
			this.textBoxValue.Name = "textBoxValue";
			this.textBoxValue.Padding = new Padding(0, 0, 0, 0);
			this.textBoxValue.Size = new Size(300, 21);
						// 
						// labelValueError
						// 
			this.labelValueError.AutoEllipsis = true;
			this.labelValueError.ForeColor = Color.Red;
			this.labelValueError.Location = new Point(457, 110);
			this.labelValueError.Margin = new Padding(0, 0, 0, 0);
			this.labelValueError.Name = "labelValueError";
			this.labelValueError.Padding = new Padding(0, 0, 0, 0);
			this.labelValueError.Size = new Size(150, 21);
									// 
									// UserControlKolize_vType
									// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(700, 136);
			this.Controls.Add(this.label_comboBoxTypedStav);
			this.Controls.Add(this.comboBoxTypedStav);
			this.Controls.Add(this.labelStavError);
			this.Controls.Add(this.label_comboBoxTypedErr);
			this.Controls.Add(this.comboBoxTypedErr);
			this.Controls.Add(this.linkLabelErr_RefResolver);
			this.Controls.Add(this.linkLabelErr_RefResolver2);
			this.Controls.Add(this.labelErrError);
			this.Controls.Add(this.checkBox_textBoxKlic_nclp);
			this.Controls.Add(this.textBoxKlic_nclp);
			this.Controls.Add(this.labelKlic_nclpError);
			this.Controls.Add(this.checkBox_textBoxKlic_nclp_novy);
			this.Controls.Add(this.textBoxKlic_nclp_novy);
			this.Controls.Add(this.labelKlic_nclp_novyError);
			this.Controls.Add(this.checkBox_textBoxPozn);
			this.Controls.Add(this.textBoxPozn);
			this.Controls.Add(this.labelPoznError);
			this.Controls.Add(this.label_textBoxValue);
			this.Controls.Add(this.textBoxValue);
			this.Controls.Add(this.labelValueError);
			this.Margin = new Padding(0, 0, 0, 0);
			this.Name = "userControlKolize_vType";
			this.Padding = new Padding(5, 5, 5, 5);
			this.Text = "userControlKolize_vType";
						// 
						// comboBoxTypedStav
						// 
			this.comboBoxTypedStav.DataSource = new TextValue[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "1", Text = "přijato, kolize vyřešena laboratoří - reakce není nutná" }, new TextValue { Value = "2", Text = "přijato, laboratoř čeká na reakci dohodnutou dobu (dle Laboratorní příručky), po této době zpracuje - reakce je vhodná" }, new TextValue { Value = "3", Text = "přijato, bez vyřešení kolize lze zpracovat jen částečně - reakce je nutná" }, new TextValue { Value = "4", Text = "přijato, bez vyřešení kolize nelze zpracovat - reakce je nutná" }, new TextValue { Value = "5", Text = "přijato, předáno jiné (smluvní) laboratoři, kam vzorek správně patří - není nutné reagovat" }, new TextValue { Value = "6", Text = "přijato, nelze zpracovat, bude sdělen důvod, nebude vráceno - není nutné reagovat" }, new TextValue { Value = "7", Text = "nepřijato, odmítnuto, bude vráceno - není nutné reagovat cestou DS" } };
			this.comboBoxTypedStav.DisplayMember = "Text";
			this.comboBoxTypedStav.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedStav.Location = new Point(156, 5);
			this.comboBoxTypedStav.Margin = new Padding(0, 0, 0, 0);
			this.comboBoxTypedStav.Name = "comboBoxTypedStav";
			this.comboBoxTypedStav.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedStav.Size = new Size(300, 21);
			this.comboBoxTypedStav.SetToolTip("pokyny: 1. reakce se očekává u 2, je nutná u 3 a 4 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#stav_pok\">stav - pokyny</a>", null);
			this.comboBoxTypedStav.ValueMember = "Value";
						// 
						// labelStavError
						// 
			this.labelStavError.AutoEllipsis = true;
			this.labelStavError.ForeColor = Color.Red;
			this.labelStavError.Location = new Point(457, 5);
			this.labelStavError.Margin = new Padding(0, 0, 0, 0);
			this.labelStavError.Name = "labelStavError";
			this.labelStavError.Padding = new Padding(0, 0, 0, 0);
			this.labelStavError.Size = new Size(150, 21);
						// 
						// comboBoxTypedErr
						// 
			this.comboBoxTypedErr.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedErr.Location = new Point(156, 26);
			this.comboBoxTypedErr.Margin = new Padding(0, 0, 0, 0);
			this.comboBoxTypedErr.Name = "comboBoxTypedErr";
			this.comboBoxTypedErr.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedErr.Size = new Size(300, 21);
			this.comboBoxTypedErr.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDD.htm#err_pok\">err - pokyny</a> poznámka: kód kolize; kolize jsou rozděleny podle kategorií", null);
			this.comboBoxTypedErr.DisplayMember = "Text";
			this.comboBoxTypedErr.ValueMember = "Value";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			var sl = new[] {""+components, ""+label_comboBoxTypedStav, ""+comboBoxTypedStav, ""+labelStavError, ""+label_comboBoxTypedErr, ""+comboBoxTypedErr, ""+linkLabelErr_RefResolver, ""+linkLabelErr_RefResolver2, ""+labelErrError, ""+checkBox_textBoxKlic_nclp, ""+textBoxKlic_nclp, ""+labelKlic_nclpError, ""+checkBox_textBoxKlic_nclp_novy, ""+textBoxKlic_nclp_novy, ""+labelKlic_nclp_novyError, ""+checkBox_textBoxPozn, ""+textBoxPozn, ""+labelPoznError, ""+label_textBoxValue, ""+textBoxValue, ""+labelValueError}.Where(o => o != "");
			return sl.Join(", ");
		}

		public Label label_comboBoxTypedStav;
		public ComboBoxTyped<string> comboBoxTypedStav;
		public Label labelStavError;
		public Label label_comboBoxTypedErr;
		public ComboBoxTyped<string> comboBoxTypedErr;
		public LinkLabel linkLabelErr_RefResolver;
		public LinkLabel linkLabelErr_RefResolver2;
		public Label labelErrError;
		public CheckBox checkBox_textBoxKlic_nclp;
		public TextBox textBoxKlic_nclp;
		public Label labelKlic_nclpError;
		public CheckBox checkBox_textBoxKlic_nclp_novy;
		public TextBox textBoxKlic_nclp_novy;
		public Label labelKlic_nclp_novyError;
		public CheckBox checkBox_textBoxPozn;
		public TextBox textBoxPozn;
		public Label labelPoznError;
		public Label label_textBoxValue;
		public TextBox textBoxValue;
		public Label labelValueError;
		void Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "stav")
			{
				comboBoxTypedStav.Value = Model.stav;
				SetValidationResult(Model.ValidateStav, labelStavError);
			}
			else if (e.PropertyName == "err")
			{
				comboBoxTypedErr.Value = Model.err;
				SetValidationResult(Model.ValidateErr, labelErrError);
			}
			else if (e.PropertyName == "klic_nclp")
			{
				textBoxKlic_nclp.Text = Model.klic_nclp;
				SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
			}
			else if (e.PropertyName == "klic_nclp_novy")
			{
				textBoxKlic_nclp_novy.Text = Model.klic_nclp_novy;
				SetValidationResult(Model.ValidateKlic_nclp_novy, labelKlic_nclp_novyError);
			}
			else if (e.PropertyName == "pozn")
			{
				textBoxPozn.Text = Model.pozn;
				SetValidationResult(Model.ValidatePozn, labelPoznError);
			}
			else if (e.PropertyName == "Value")
			{
				textBoxValue.Text = Model.Value;
				SetValidationResult(Model.Validate_Value, labelValueError);
			}
		}
	}
}

#pragma warning restore 109
