namespace Dasta4
{
	using obvaRel.Controls;

	public partial class UserControlNrnarType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart3()
		{
			// 
			// nullableBigIntegerTextBoxNobecm
			// 
			this.checkBox_nullableBigIntegerTextBoxNobecm.Location = new System.Drawing.Point(5, 530);
			this.checkBox_nullableBigIntegerTextBoxNobecm.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNobecm.Text = "nobecm";
			this.checkBox_nullableBigIntegerTextBoxNobecm.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNobecm.SetToolTip("Obec bydliště dle číselníku Obec");
			this.checkBox_nullableBigIntegerTextBoxNobecm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNobecm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNobecm
			// 
			this.nullableBigIntegerTextBoxNobecm.Name = "nullableBigIntegerTextBoxNobecm";
			this.nullableBigIntegerTextBoxNobecm.Location = new System.Drawing.Point(156, 530);
			this.nullableBigIntegerTextBoxNobecm.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNobecm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNobecm.SetToolTip("Obec bydliště dle číselníku Obec");
			this.nullableBigIntegerTextBoxNobecm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNobecm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNobecmError
			// 
			this.labelNobecmError.Name = "labelNobecmError";
			this.labelNobecmError.Location = new System.Drawing.Point(457, 530);
			this.labelNobecmError.Size = new System.Drawing.Size(150, 21);
			this.labelNobecmError.AutoEllipsis = true;
			this.labelNobecmError.ForeColor = System.Drawing.Color.Red;
			this.labelNobecmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNobecmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNorp
			// 
			this.checkBox_textBoxNorp.Name = "checkBox_textBoxNorp";
			this.checkBox_textBoxNorp.Location = new System.Drawing.Point(5, 551);
			this.checkBox_textBoxNorp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNorp.Text = "norp";
			this.checkBox_textBoxNorp.AutoEllipsis = true;
			this.checkBox_textBoxNorp.SetToolTip("* zrušit Číslo obce s rozšířenou působností");
			this.checkBox_textBoxNorp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNorp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNorp
			// 
			this.textBoxNorp.Name = "textBoxNorp";
			this.textBoxNorp.Location = new System.Drawing.Point(156, 551);
			this.textBoxNorp.Size = new System.Drawing.Size(300, 21);
			this.textBoxNorp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNorp.SetToolTip("* zrušit Číslo obce s rozšířenou působností");
			this.textBoxNorp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNorp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNorpError
			// 
			this.labelNorpError.Name = "labelNorpError";
			this.labelNorpError.Location = new System.Drawing.Point(457, 551);
			this.labelNorpError.Size = new System.Drawing.Size(150, 21);
			this.labelNorpError.AutoEllipsis = true;
			this.labelNorpError.ForeColor = System.Drawing.Color.Red;
			this.labelNorpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNorpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNstaobc
			// 
			this.label_textBoxNstaobc.Name = "label_textBoxNstaobc";
			this.label_textBoxNstaobc.Location = new System.Drawing.Point(5, 572);
			this.label_textBoxNstaobc.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNstaobc.Text = "nstaobc";
			this.label_textBoxNstaobc.AutoEllipsis = true;
			this.label_textBoxNstaobc.SetToolTip("Státní občanství dítěte dle číselníku Zeme, kód a2");
			this.label_textBoxNstaobc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNstaobc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNstaobc
			// 
			this.textBoxNstaobc.Name = "textBoxNstaobc";
			this.textBoxNstaobc.Location = new System.Drawing.Point(156, 572);
			this.textBoxNstaobc.Size = new System.Drawing.Size(300, 21);
			this.textBoxNstaobc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNstaobc.SetToolTip("Státní občanství dítěte dle číselníku Zeme, kód a2");
			this.textBoxNstaobc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNstaobc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNstaobcError
			// 
			this.labelNstaobcError.Name = "labelNstaobcError";
			this.labelNstaobcError.Location = new System.Drawing.Point(457, 572);
			this.labelNstaobcError.Size = new System.Drawing.Size(150, 21);
			this.labelNstaobcError.AutoEllipsis = true;
			this.labelNstaobcError.ForeColor = System.Drawing.Color.Red;
			this.labelNstaobcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNstaobcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNstaobcmatka
			// 
			this.label_textBoxNstaobcmatka.Name = "label_textBoxNstaobcmatka";
			this.label_textBoxNstaobcmatka.Location = new System.Drawing.Point(5, 593);
			this.label_textBoxNstaobcmatka.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNstaobcmatka.Text = "nstaobcmatka";
			this.label_textBoxNstaobcmatka.AutoEllipsis = true;
			this.label_textBoxNstaobcmatka.SetToolTip("* Státní občanství matky dle číselníku Zeme, kód a2");
			this.label_textBoxNstaobcmatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNstaobcmatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNstaobcmatka
			// 
			this.textBoxNstaobcmatka.Name = "textBoxNstaobcmatka";
			this.textBoxNstaobcmatka.Location = new System.Drawing.Point(156, 593);
			this.textBoxNstaobcmatka.Size = new System.Drawing.Size(300, 21);
			this.textBoxNstaobcmatka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNstaobcmatka.SetToolTip("* Státní občanství matky dle číselníku Zeme, kód a2");
			this.textBoxNstaobcmatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNstaobcmatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNstaobcmatkaError
			// 
			this.labelNstaobcmatkaError.Name = "labelNstaobcmatkaError";
			this.labelNstaobcmatkaError.Location = new System.Drawing.Point(457, 593);
			this.labelNstaobcmatkaError.Size = new System.Drawing.Size(150, 21);
			this.labelNstaobcmatkaError.AutoEllipsis = true;
			this.labelNstaobcmatkaError.ForeColor = System.Drawing.Color.Red;
			this.labelNstaobcmatkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNstaobcmatkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNporod
			// 
			this.checkBox_nullableBigIntegerTextBoxNporod.Name = "checkBox_nullableBigIntegerTextBoxNporod";
			this.checkBox_nullableBigIntegerTextBoxNporod.Location = new System.Drawing.Point(5, 614);
			this.checkBox_nullableBigIntegerTextBoxNporod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNporod.Text = "nporod";
			this.checkBox_nullableBigIntegerTextBoxNporod.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNporod.SetToolTip("Porod (kde) dle číselníku PorodKde");
			this.checkBox_nullableBigIntegerTextBoxNporod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNporod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNporod
			// 
			this.nullableBigIntegerTextBoxNporod.Name = "nullableBigIntegerTextBoxNporod";
			this.nullableBigIntegerTextBoxNporod.Location = new System.Drawing.Point(156, 614);
			this.nullableBigIntegerTextBoxNporod.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNporod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNporod.SetToolTip("Porod (kde) dle číselníku PorodKde");
			this.nullableBigIntegerTextBoxNporod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNporod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNporodError
			// 
			this.labelNporodError.Name = "labelNporodError";
			this.labelNporodError.Location = new System.Drawing.Point(457, 614);
			this.labelNporodError.Size = new System.Drawing.Size(150, 21);
			this.labelNporodError.AutoEllipsis = true;
			this.labelNporodError.ForeColor = System.Drawing.Color.Red;
			this.labelNporodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNporodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNzpusob
			// 
			this.checkBox_nullableBigIntegerTextBoxNzpusob.Name = "checkBox_nullableBigIntegerTextBoxNzpusob";
			this.checkBox_nullableBigIntegerTextBoxNzpusob.Location = new System.Drawing.Point(5, 635);
			this.checkBox_nullableBigIntegerTextBoxNzpusob.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNzpusob.Text = "nzpusob";
			this.checkBox_nullableBigIntegerTextBoxNzpusob.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNzpusob.SetToolTip("Způsob porodu dle číselníku ZpusobPorodu");
			this.checkBox_nullableBigIntegerTextBoxNzpusob.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNzpusob.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNzpusob
			// 
			this.nullableBigIntegerTextBoxNzpusob.Name = "nullableBigIntegerTextBoxNzpusob";
			this.nullableBigIntegerTextBoxNzpusob.Location = new System.Drawing.Point(156, 635);
			this.nullableBigIntegerTextBoxNzpusob.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNzpusob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNzpusob.SetToolTip("Způsob porodu dle číselníku ZpusobPorodu");
			this.nullableBigIntegerTextBoxNzpusob.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNzpusob.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNzpusobError
			// 
			this.labelNzpusobError.Name = "labelNzpusobError";
			this.labelNzpusobError.Location = new System.Drawing.Point(457, 635);
			this.labelNzpusobError.Size = new System.Drawing.Size(150, 21);
			this.labelNzpusobError.AutoEllipsis = true;
			this.labelNzpusobError.ForeColor = System.Drawing.Color.Red;
			this.labelNzpusobError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNzpusobError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNpoloha
			// 
			this.checkBox_textBoxNpoloha.Name = "checkBox_textBoxNpoloha";
			this.checkBox_textBoxNpoloha.Location = new System.Drawing.Point(5, 656);
			this.checkBox_textBoxNpoloha.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNpoloha.Text = "npoloha";
			this.checkBox_textBoxNpoloha.AutoEllipsis = true;
			this.checkBox_textBoxNpoloha.SetToolTip("Poloha plodu dle číselníku PolohaPlodu");
			this.checkBox_textBoxNpoloha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNpoloha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNpoloha
			// 
			this.textBoxNpoloha.Name = "textBoxNpoloha";
			this.textBoxNpoloha.Location = new System.Drawing.Point(156, 656);
			this.textBoxNpoloha.Size = new System.Drawing.Size(300, 21);
			this.textBoxNpoloha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNpoloha.SetToolTip("Poloha plodu dle číselníku PolohaPlodu");
			this.textBoxNpoloha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNpoloha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNpolohaError
			// 
			this.labelNpolohaError.Name = "labelNpolohaError";
			this.labelNpolohaError.Location = new System.Drawing.Point(457, 656);
			this.labelNpolohaError.Size = new System.Drawing.Size(150, 21);
			this.labelNpolohaError.AutoEllipsis = true;
			this.labelNpolohaError.ForeColor = System.Drawing.Color.Red;
			this.labelNpolohaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNpolohaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNnar
			// 
			this.label_textBoxNnar.Name = "label_textBoxNnar";
			this.label_textBoxNnar.Location = new System.Drawing.Point(5, 677);
			this.label_textBoxNnar.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNnar.Text = "nnar";
			this.label_textBoxNnar.AutoEllipsis = true;
			this.label_textBoxNnar.SetToolTip("Datum a čas narození");
			this.label_textBoxNnar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNnar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNnar
			// 
			this.textBoxNnar.Name = "textBoxNnar";
			this.textBoxNnar.Location = new System.Drawing.Point(156, 677);
			this.textBoxNnar.Size = new System.Drawing.Size(300, 21);
			this.textBoxNnar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNnar.SetToolTip("Datum a čas narození");
			this.textBoxNnar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNnar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNnarError
			// 
			this.labelNnarError.Name = "labelNnarError";
			this.labelNnarError.Location = new System.Drawing.Point(457, 677);
			this.labelNnarError.Size = new System.Drawing.Size(150, 21);
			this.labelNnarError.AutoEllipsis = true;
			this.labelNnarError.ForeColor = System.Drawing.Color.Red;
			this.labelNnarError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNnarError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerNnarmatka
			// 
			this.checkBox_nullableDatePickerNnarmatka.Name = "checkBox_nullableDatePickerNnarmatka";
			this.checkBox_nullableDatePickerNnarmatka.Location = new System.Drawing.Point(5, 698);
			this.checkBox_nullableDatePickerNnarmatka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerNnarmatka.Text = "nnarmatka";
			this.checkBox_nullableDatePickerNnarmatka.AutoEllipsis = true;
			this.checkBox_nullableDatePickerNnarmatka.SetToolTip("*Datum narození matky");
			this.checkBox_nullableDatePickerNnarmatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerNnarmatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerNnarmatka
			// 
			this.nullableDatePickerNnarmatka.Name = "nullableDatePickerNnarmatka";
			this.nullableDatePickerNnarmatka.Location = new System.Drawing.Point(156, 698);
			this.nullableDatePickerNnarmatka.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerNnarmatka.SetToolTip("*Datum narození matky");
			this.nullableDatePickerNnarmatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerNnarmatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNnarmatkaError
			// 
			this.labelNnarmatkaError.Name = "labelNnarmatkaError";
			this.labelNnarmatkaError.Location = new System.Drawing.Point(457, 698);
			this.labelNnarmatkaError.Size = new System.Drawing.Size(150, 21);
			this.labelNnarmatkaError.AutoEllipsis = true;
			this.labelNnarmatkaError.ForeColor = System.Drawing.Color.Red;
			this.labelNnarmatkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNnarmatkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNjmenomatka
			// 
			this.checkBox_textBoxNjmenomatka.Name = "checkBox_textBoxNjmenomatka";
			this.checkBox_textBoxNjmenomatka.Location = new System.Drawing.Point(5, 719);
			this.checkBox_textBoxNjmenomatka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNjmenomatka.Text = "njmenomatka";
			this.checkBox_textBoxNjmenomatka.AutoEllipsis = true;
			this.checkBox_textBoxNjmenomatka.SetToolTip("*Jméno matky");
			this.checkBox_textBoxNjmenomatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNjmenomatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNjmenomatka
			// 
			this.textBoxNjmenomatka.Name = "textBoxNjmenomatka";
			this.textBoxNjmenomatka.Location = new System.Drawing.Point(156, 719);
			this.textBoxNjmenomatka.Size = new System.Drawing.Size(300, 21);
			this.textBoxNjmenomatka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNjmenomatka.SetToolTip("*Jméno matky");
			this.textBoxNjmenomatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNjmenomatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNjmenomatkaError
			// 
			this.labelNjmenomatkaError.Name = "labelNjmenomatkaError";
			this.labelNjmenomatkaError.Location = new System.Drawing.Point(457, 719);
			this.labelNjmenomatkaError.Size = new System.Drawing.Size(150, 21);
			this.labelNjmenomatkaError.AutoEllipsis = true;
			this.labelNjmenomatkaError.ForeColor = System.Drawing.Color.Red;
			this.labelNjmenomatkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNjmenomatkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNprijmenimatka
			// 
			this.checkBox_textBoxNprijmenimatka.Name = "checkBox_textBoxNprijmenimatka";
			this.checkBox_textBoxNprijmenimatka.Location = new System.Drawing.Point(5, 740);
			this.checkBox_textBoxNprijmenimatka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNprijmenimatka.Text = "nprijmenimatka";
			this.checkBox_textBoxNprijmenimatka.AutoEllipsis = true;
			this.checkBox_textBoxNprijmenimatka.SetToolTip("*Příjmení matky");
			this.checkBox_textBoxNprijmenimatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNprijmenimatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNprijmenimatka
			// 
			this.textBoxNprijmenimatka.Name = "textBoxNprijmenimatka";
			this.textBoxNprijmenimatka.Location = new System.Drawing.Point(156, 740);
			this.textBoxNprijmenimatka.Size = new System.Drawing.Size(300, 21);
			this.textBoxNprijmenimatka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNprijmenimatka.SetToolTip("*Příjmení matky");
			this.textBoxNprijmenimatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNprijmenimatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNprijmenimatkaError
			// 
			this.labelNprijmenimatkaError.Name = "labelNprijmenimatkaError";
			this.labelNprijmenimatkaError.Location = new System.Drawing.Point(457, 740);
			this.labelNprijmenimatkaError.Size = new System.Drawing.Size(150, 21);
			this.labelNprijmenimatkaError.AutoEllipsis = true;
			this.labelNprijmenimatkaError.ForeColor = System.Drawing.Color.Red;
			this.labelNprijmenimatkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNprijmenimatkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNzemepobytmatka
			// 
			this.checkBox_textBoxNzemepobytmatka.Name = "checkBox_textBoxNzemepobytmatka";
			this.checkBox_textBoxNzemepobytmatka.Location = new System.Drawing.Point(5, 761);
			this.checkBox_textBoxNzemepobytmatka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNzemepobytmatka.Text = "nzemepobytmatka";
			this.checkBox_textBoxNzemepobytmatka.AutoEllipsis = true;
			this.checkBox_textBoxNzemepobytmatka.SetToolTip("*Země pobytu matky dle číselníku Zeme, kód a2");
			this.checkBox_textBoxNzemepobytmatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNzemepobytmatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNzemepobytmatka
			// 
			this.textBoxNzemepobytmatka.Name = "textBoxNzemepobytmatka";
			this.textBoxNzemepobytmatka.Location = new System.Drawing.Point(156, 761);
			this.textBoxNzemepobytmatka.Size = new System.Drawing.Size(300, 21);
			this.textBoxNzemepobytmatka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNzemepobytmatka.SetToolTip("*Země pobytu matky dle číselníku Zeme, kód a2");
			this.textBoxNzemepobytmatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNzemepobytmatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNzemepobytmatkaError
			// 
			this.labelNzemepobytmatkaError.Name = "labelNzemepobytmatkaError";
			this.labelNzemepobytmatkaError.Location = new System.Drawing.Point(457, 761);
			this.labelNzemepobytmatkaError.Size = new System.Drawing.Size(150, 21);
			this.labelNzemepobytmatkaError.AutoEllipsis = true;
			this.labelNzemepobytmatkaError.ForeColor = System.Drawing.Color.Red;
			this.labelNzemepobytmatkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNzemepobytmatkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNpobytcrmatka
			// 
			this.checkBox_textBoxNpobytcrmatka.Name = "checkBox_textBoxNpobytcrmatka";
			this.checkBox_textBoxNpobytcrmatka.Location = new System.Drawing.Point(5, 782);
			this.checkBox_textBoxNpobytcrmatka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNpobytcrmatka.Text = "npobytcrmatka";
			this.checkBox_textBoxNpobytcrmatka.AutoEllipsis = true;
			this.checkBox_textBoxNpobytcrmatka.SetToolTip("*Trvalý pobyt matky v ČR");
			this.checkBox_textBoxNpobytcrmatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNpobytcrmatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNpobytcrmatka
			// 
			this.textBoxNpobytcrmatka.Name = "textBoxNpobytcrmatka";
			this.textBoxNpobytcrmatka.Location = new System.Drawing.Point(156, 782);
			this.textBoxNpobytcrmatka.Size = new System.Drawing.Size(300, 21);
			this.textBoxNpobytcrmatka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNpobytcrmatka.SetToolTip("*Trvalý pobyt matky v ČR");
			this.textBoxNpobytcrmatka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNpobytcrmatka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNpobytcrmatkaError
			// 
			this.labelNpobytcrmatkaError.Name = "labelNpobytcrmatkaError";
			this.labelNpobytcrmatkaError.Location = new System.Drawing.Point(457, 782);
			this.labelNpobytcrmatkaError.Size = new System.Drawing.Size(150, 21);
			this.labelNpobytcrmatkaError.AutoEllipsis = true;
			this.labelNpobytcrmatkaError.ForeColor = System.Drawing.Color.Red;
			this.labelNpobytcrmatkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNpobytcrmatkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNvital
			// 
			this.label_textBoxNvital.Name = "label_textBoxNvital";
			this.label_textBoxNvital.Location = new System.Drawing.Point(5, 803);
			this.label_textBoxNvital.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNvital.Text = "nvital";
			this.label_textBoxNvital.AutoEllipsis = true;
			this.label_textBoxNvital.SetToolTip("Vitalita dle číselníku Vitalita");
			this.label_textBoxNvital.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNvital.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNvital
			// 
			this.textBoxNvital.Name = "textBoxNvital";
			this.textBoxNvital.Location = new System.Drawing.Point(156, 803);
			this.textBoxNvital.Size = new System.Drawing.Size(300, 21);
			this.textBoxNvital.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNvital.SetToolTip("Vitalita dle číselníku Vitalita");
			this.textBoxNvital.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNvital.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNvitalError
			// 
			this.labelNvitalError.Name = "labelNvitalError";
			this.labelNvitalError.Location = new System.Drawing.Point(457, 803);
			this.labelNvitalError.Size = new System.Drawing.Size(150, 21);
			this.labelNvitalError.AutoEllipsis = true;
			this.labelNvitalError.ForeColor = System.Drawing.Color.Red;
			this.labelNvitalError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNvitalError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNpohl
			// 
			this.label_textBoxNpohl.Name = "label_textBoxNpohl";
			this.label_textBoxNpohl.Location = new System.Drawing.Point(5, 824);
			this.label_textBoxNpohl.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNpohl.Text = "npohl";
			this.label_textBoxNpohl.AutoEllipsis = true;
			this.label_textBoxNpohl.SetToolTip("Pohlaví dle číselníku Pohlavi, skupina platnosti 02");
			this.label_textBoxNpohl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNpohl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNpohl
			// 
			this.textBoxNpohl.Name = "textBoxNpohl";
			this.textBoxNpohl.Location = new System.Drawing.Point(156, 824);
			this.textBoxNpohl.Size = new System.Drawing.Size(300, 21);
			this.textBoxNpohl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNpohl.SetToolTip("Pohlaví dle číselníku Pohlavi, skupina platnosti 02");
			this.textBoxNpohl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNpohl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNpohlError
			// 
			this.labelNpohlError.Name = "labelNpohlError";
			this.labelNpohlError.Location = new System.Drawing.Point(457, 824);
			this.labelNpohlError.Size = new System.Drawing.Size(150, 21);
			this.labelNpohlError.AutoEllipsis = true;
			this.labelNpohlError.ForeColor = System.Drawing.Color.Red;
			this.labelNpohlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNpohlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNhmot
			// 
			this.checkBox_nullableBigIntegerTextBoxNhmot.Name = "checkBox_nullableBigIntegerTextBoxNhmot";
			this.checkBox_nullableBigIntegerTextBoxNhmot.Location = new System.Drawing.Point(5, 845);
			this.checkBox_nullableBigIntegerTextBoxNhmot.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNhmot.Text = "nhmot";
			this.checkBox_nullableBigIntegerTextBoxNhmot.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNhmot.SetToolTip("Porodní údaje - Hmotnost (g)");
			this.checkBox_nullableBigIntegerTextBoxNhmot.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNhmot.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNhmot
			// 
			this.nullableBigIntegerTextBoxNhmot.Name = "nullableBigIntegerTextBoxNhmot";
			this.nullableBigIntegerTextBoxNhmot.Location = new System.Drawing.Point(156, 845);
			this.nullableBigIntegerTextBoxNhmot.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNhmot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNhmot.SetToolTip("Porodní údaje - Hmotnost (g)");
			this.nullableBigIntegerTextBoxNhmot.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNhmot.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNhmotError
			// 
			this.labelNhmotError.Name = "labelNhmotError";
			this.labelNhmotError.Location = new System.Drawing.Point(457, 845);
			this.labelNhmotError.Size = new System.Drawing.Size(150, 21);
			this.labelNhmotError.AutoEllipsis = true;
			this.labelNhmotError.ForeColor = System.Drawing.Color.Red;
			this.labelNhmotError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNhmotError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNobvod
			// 
			this.checkBox_nullableBigIntegerTextBoxNobvod.Name = "checkBox_nullableBigIntegerTextBoxNobvod";
			this.checkBox_nullableBigIntegerTextBoxNobvod.Location = new System.Drawing.Point(5, 866);
			this.checkBox_nullableBigIntegerTextBoxNobvod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNobvod.Text = "nobvod";
			this.checkBox_nullableBigIntegerTextBoxNobvod.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNobvod.SetToolTip("* Porodní údaje - obvod hlavy (cm)");
			this.checkBox_nullableBigIntegerTextBoxNobvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNobvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNobvod
			// 
			this.nullableBigIntegerTextBoxNobvod.Name = "nullableBigIntegerTextBoxNobvod";
			this.nullableBigIntegerTextBoxNobvod.Location = new System.Drawing.Point(156, 866);
			this.nullableBigIntegerTextBoxNobvod.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNobvod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNobvod.SetToolTip("* Porodní údaje - obvod hlavy (cm)");
			this.nullableBigIntegerTextBoxNobvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNobvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNobvodError
			// 
			this.labelNobvodError.Name = "labelNobvodError";
			this.labelNobvodError.Location = new System.Drawing.Point(457, 866);
			this.labelNobvodError.Size = new System.Drawing.Size(150, 21);
			this.labelNobvodError.AutoEllipsis = true;
			this.labelNobvodError.ForeColor = System.Drawing.Color.Red;
			this.labelNobvodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNobvodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdelka
			// 
			this.checkBox_nullableBigIntegerTextBoxNdelka.Name = "checkBox_nullableBigIntegerTextBoxNdelka";
			this.checkBox_nullableBigIntegerTextBoxNdelka.Location = new System.Drawing.Point(5, 887);
			this.checkBox_nullableBigIntegerTextBoxNdelka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNdelka.Text = "ndelka";
			this.checkBox_nullableBigIntegerTextBoxNdelka.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNdelka.SetToolTip("Porodní údaje - Délka (cm)");
			this.checkBox_nullableBigIntegerTextBoxNdelka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNdelka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdelka
			// 
			this.nullableBigIntegerTextBoxNdelka.Name = "nullableBigIntegerTextBoxNdelka";
			this.nullableBigIntegerTextBoxNdelka.Location = new System.Drawing.Point(156, 887);
			this.nullableBigIntegerTextBoxNdelka.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNdelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNdelka.SetToolTip("Porodní údaje - Délka (cm)");
			this.nullableBigIntegerTextBoxNdelka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNdelka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNdelkaError
			// 
			this.labelNdelkaError.Name = "labelNdelkaError";
			this.labelNdelkaError.Location = new System.Drawing.Point(457, 887);
			this.labelNdelkaError.Size = new System.Drawing.Size(150, 21);
			this.labelNdelkaError.AutoEllipsis = true;
			this.labelNdelkaError.ForeColor = System.Drawing.Color.Red;
			this.labelNdelkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNdelkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNgesta
			// 
			this.checkBox_nullableBigIntegerTextBoxNgesta.Name = "checkBox_nullableBigIntegerTextBoxNgesta";
			this.checkBox_nullableBigIntegerTextBoxNgesta.Location = new System.Drawing.Point(5, 908);
			this.checkBox_nullableBigIntegerTextBoxNgesta.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNgesta.Text = "ngesta";
			this.checkBox_nullableBigIntegerTextBoxNgesta.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNgesta.SetToolTip("Porodní údaje - Gestační stáří - týdny");
			this.checkBox_nullableBigIntegerTextBoxNgesta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNgesta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNgesta
			// 
			this.nullableBigIntegerTextBoxNgesta.Name = "nullableBigIntegerTextBoxNgesta";
			this.nullableBigIntegerTextBoxNgesta.Location = new System.Drawing.Point(156, 908);
			this.nullableBigIntegerTextBoxNgesta.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNgesta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNgesta.SetToolTip("Porodní údaje - Gestační stáří - týdny");
			this.nullableBigIntegerTextBoxNgesta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNgesta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNgestaError
			// 
			this.labelNgestaError.Name = "labelNgestaError";
			this.labelNgestaError.Location = new System.Drawing.Point(457, 908);
			this.labelNgestaError.Size = new System.Drawing.Size(150, 21);
			this.labelNgestaError.AutoEllipsis = true;
			this.labelNgestaError.ForeColor = System.Drawing.Color.Red;
			this.labelNgestaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNgestaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNgestadny
			// 
			this.checkBox_nullableBigIntegerTextBoxNgestadny.Name = "checkBox_nullableBigIntegerTextBoxNgestadny";
			this.checkBox_nullableBigIntegerTextBoxNgestadny.Location = new System.Drawing.Point(5, 929);
			this.checkBox_nullableBigIntegerTextBoxNgestadny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNgestadny.Text = "ngestadny";
			this.checkBox_nullableBigIntegerTextBoxNgestadny.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNgestadny.SetToolTip("*Porodní údaje - Gestační stáří - dny");
			this.checkBox_nullableBigIntegerTextBoxNgestadny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNgestadny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNgestadny
			// 
			this.nullableBigIntegerTextBoxNgestadny.Name = "nullableBigIntegerTextBoxNgestadny";
			this.nullableBigIntegerTextBoxNgestadny.Location = new System.Drawing.Point(156, 929);
			this.nullableBigIntegerTextBoxNgestadny.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNgestadny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNgestadny.SetToolTip("*Porodní údaje - Gestační stáří - dny");
			this.nullableBigIntegerTextBoxNgestadny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNgestadny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNgestadnyError
			// 
			this.labelNgestadnyError.Name = "labelNgestadnyError";
			this.labelNgestadnyError.Location = new System.Drawing.Point(457, 929);
			this.labelNgestadnyError.Size = new System.Drawing.Size(150, 21);
			this.labelNgestadnyError.AutoEllipsis = true;
			this.labelNgestadnyError.ForeColor = System.Drawing.Color.Red;
			this.labelNgestadnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNgestadnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNpri
			// 
			this.checkBox_textBoxNpri.Name = "checkBox_textBoxNpri";
			this.checkBox_textBoxNpri.Location = new System.Drawing.Point(5, 950);
			this.checkBox_textBoxNpri.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNpri.Text = "npri";
			this.checkBox_textBoxNpri.AutoEllipsis = true;
			this.checkBox_textBoxNpri.SetToolTip("Datum a čas přijetí dítěte na oddělení");
			this.checkBox_textBoxNpri.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNpri.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNpri
			// 
			this.textBoxNpri.Name = "textBoxNpri";
			this.textBoxNpri.Location = new System.Drawing.Point(156, 950);
			this.textBoxNpri.Size = new System.Drawing.Size(300, 21);
			this.textBoxNpri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNpri.SetToolTip("Datum a čas přijetí dítěte na oddělení");
			this.textBoxNpri.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNpri.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNpriError
			// 
			this.labelNpriError.Name = "labelNpriError";
			this.labelNpriError.Location = new System.Drawing.Point(457, 950);
			this.labelNpriError.Size = new System.Drawing.Size(150, 21);
			this.labelNpriError.AutoEllipsis = true;
			this.labelNpriError.ForeColor = System.Drawing.Color.Red;
			this.labelNpriError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNpriError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxNteplotap
			// 
			this.checkBox_nullableDecimalTextBoxNteplotap.Name = "checkBox_nullableDecimalTextBoxNteplotap";
			this.checkBox_nullableDecimalTextBoxNteplotap.Location = new System.Drawing.Point(5, 971);
			this.checkBox_nullableDecimalTextBoxNteplotap.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxNteplotap.Text = "nteplotap";
			this.checkBox_nullableDecimalTextBoxNteplotap.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxNteplotap.SetToolTip("*Příjmová teplota ve °C");
			this.checkBox_nullableDecimalTextBoxNteplotap.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxNteplotap.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxNteplotap
			// 
			this.nullableDecimalTextBoxNteplotap.Name = "nullableDecimalTextBoxNteplotap";
			this.nullableDecimalTextBoxNteplotap.Location = new System.Drawing.Point(156, 971);
			this.nullableDecimalTextBoxNteplotap.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxNteplotap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxNteplotap.SetToolTip("*Příjmová teplota ve °C");
			this.nullableDecimalTextBoxNteplotap.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxNteplotap.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNteplotapError
			// 
			this.labelNteplotapError.Name = "labelNteplotapError";
			this.labelNteplotapError.Location = new System.Drawing.Point(457, 971);
			this.labelNteplotapError.Size = new System.Drawing.Size(150, 21);
			this.labelNteplotapError.AutoEllipsis = true;
			this.labelNteplotapError.ForeColor = System.Drawing.Color.Red;
			this.labelNteplotapError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNteplotapError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyupv
			// 
			this.checkBox_nullableBigIntegerTextBoxNdnyupv.Name = "checkBox_nullableBigIntegerTextBoxNdnyupv";
			this.checkBox_nullableBigIntegerTextBoxNdnyupv.Location = new System.Drawing.Point(5, 992);
			this.checkBox_nullableBigIntegerTextBoxNdnyupv.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNdnyupv.Text = "ndnyupv";
			this.checkBox_nullableBigIntegerTextBoxNdnyupv.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNdnyupv.SetToolTip("Počet dní na UPV (upřesnení léčba na oddělení - UPV)");
			this.checkBox_nullableBigIntegerTextBoxNdnyupv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNdnyupv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyupv
			// 
			this.nullableBigIntegerTextBoxNdnyupv.Name = "nullableBigIntegerTextBoxNdnyupv";
			this.nullableBigIntegerTextBoxNdnyupv.Location = new System.Drawing.Point(156, 992);
			this.nullableBigIntegerTextBoxNdnyupv.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNdnyupv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNdnyupv.SetToolTip("Počet dní na UPV (upřesnení léčba na oddělení - UPV)");
			this.nullableBigIntegerTextBoxNdnyupv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNdnyupv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNdnyupvError
			// 
			this.labelNdnyupvError.Name = "labelNdnyupvError";
			this.labelNdnyupvError.Location = new System.Drawing.Point(457, 992);
			this.labelNdnyupvError.Size = new System.Drawing.Size(150, 21);
			this.labelNdnyupvError.AutoEllipsis = true;
			this.labelNdnyupvError.ForeColor = System.Drawing.Color.Red;
			this.labelNdnyupvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNdnyupvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyniv
			// 
			this.checkBox_nullableBigIntegerTextBoxNdnyniv.Name = "checkBox_nullableBigIntegerTextBoxNdnyniv";
			this.checkBox_nullableBigIntegerTextBoxNdnyniv.Location = new System.Drawing.Point(5, 1013);
			this.checkBox_nullableBigIntegerTextBoxNdnyniv.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNdnyniv.Text = "ndnyniv";
			this.checkBox_nullableBigIntegerTextBoxNdnyniv.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNdnyniv.SetToolTip("Počet dní na neinvazivní ventilaci");
			this.checkBox_nullableBigIntegerTextBoxNdnyniv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNdnyniv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyniv
			// 
			this.nullableBigIntegerTextBoxNdnyniv.Name = "nullableBigIntegerTextBoxNdnyniv";
			this.nullableBigIntegerTextBoxNdnyniv.Location = new System.Drawing.Point(156, 1013);
			this.nullableBigIntegerTextBoxNdnyniv.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNdnyniv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNdnyniv.SetToolTip("Počet dní na neinvazivní ventilaci");
			this.nullableBigIntegerTextBoxNdnyniv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNdnyniv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNdnynivError
			// 
			this.labelNdnynivError.Name = "labelNdnynivError";
			this.labelNdnynivError.Location = new System.Drawing.Point(457, 1013);
			this.labelNdnynivError.Size = new System.Drawing.Size(150, 21);
			this.labelNdnynivError.AutoEllipsis = true;
			this.labelNdnynivError.ForeColor = System.Drawing.Color.Red;
			this.labelNdnynivError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNdnynivError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyatb
			// 
			this.checkBox_nullableBigIntegerTextBoxNdnyatb.Name = "checkBox_nullableBigIntegerTextBoxNdnyatb";
			this.checkBox_nullableBigIntegerTextBoxNdnyatb.Location = new System.Drawing.Point(5, 1034);
			this.checkBox_nullableBigIntegerTextBoxNdnyatb.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNdnyatb.Text = "ndnyatb";
			this.checkBox_nullableBigIntegerTextBoxNdnyatb.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNdnyatb.SetToolTip("* zrušeno Počet dní podávání antibiotik");
			this.checkBox_nullableBigIntegerTextBoxNdnyatb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNdnyatb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyatb
			// 
			this.nullableBigIntegerTextBoxNdnyatb.Name = "nullableBigIntegerTextBoxNdnyatb";
			this.nullableBigIntegerTextBoxNdnyatb.Location = new System.Drawing.Point(156, 1034);
			this.nullableBigIntegerTextBoxNdnyatb.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNdnyatb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNdnyatb.SetToolTip("* zrušeno Počet dní podávání antibiotik");
			this.nullableBigIntegerTextBoxNdnyatb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNdnyatb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNdnyatbError
			// 
			this.labelNdnyatbError.Name = "labelNdnyatbError";
			this.labelNdnyatbError.Location = new System.Drawing.Point(457, 1034);
			this.labelNdnyatbError.Size = new System.Drawing.Size(150, 21);
			this.labelNdnyatbError.AutoEllipsis = true;
			this.labelNdnyatbError.ForeColor = System.Drawing.Color.Red;
			this.labelNdnyatbError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNdnyatbError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyo2
			// 
			this.checkBox_nullableBigIntegerTextBoxNdnyo2.Name = "checkBox_nullableBigIntegerTextBoxNdnyo2";
			this.checkBox_nullableBigIntegerTextBoxNdnyo2.Location = new System.Drawing.Point(5, 1055);
			this.checkBox_nullableBigIntegerTextBoxNdnyo2.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNdnyo2.Text = "ndnyo2";
			this.checkBox_nullableBigIntegerTextBoxNdnyo2.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNdnyo2.SetToolTip("* Počet dní na O2");
			this.checkBox_nullableBigIntegerTextBoxNdnyo2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNdnyo2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyo2
			// 
			this.nullableBigIntegerTextBoxNdnyo2.Name = "nullableBigIntegerTextBoxNdnyo2";
			this.nullableBigIntegerTextBoxNdnyo2.Location = new System.Drawing.Point(156, 1055);
			this.nullableBigIntegerTextBoxNdnyo2.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNdnyo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNdnyo2.SetToolTip("* Počet dní na O2");
			this.nullableBigIntegerTextBoxNdnyo2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNdnyo2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNdnyo2Error
			// 
			this.labelNdnyo2Error.Name = "labelNdnyo2Error";
			this.labelNdnyo2Error.Location = new System.Drawing.Point(457, 1055);
			this.labelNdnyo2Error.Size = new System.Drawing.Size(150, 21);
			this.labelNdnyo2Error.AutoEllipsis = true;
			this.labelNdnyo2Error.ForeColor = System.Drawing.Color.Red;
			this.labelNdnyo2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNdnyo2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyparnut
			// 
			this.checkBox_nullableBigIntegerTextBoxNdnyparnut.Name = "checkBox_nullableBigIntegerTextBoxNdnyparnut";
			this.checkBox_nullableBigIntegerTextBoxNdnyparnut.Location = new System.Drawing.Point(5, 1076);
			this.checkBox_nullableBigIntegerTextBoxNdnyparnut.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNdnyparnut.Text = "ndnyparnut";
			this.checkBox_nullableBigIntegerTextBoxNdnyparnut.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNdnyparnut.SetToolTip("*Počet dní na parenterální nutrici");
			this.checkBox_nullableBigIntegerTextBoxNdnyparnut.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNdnyparnut.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdnyparnut
			// 
			this.nullableBigIntegerTextBoxNdnyparnut.Name = "nullableBigIntegerTextBoxNdnyparnut";
			this.nullableBigIntegerTextBoxNdnyparnut.Location = new System.Drawing.Point(156, 1076);
			this.nullableBigIntegerTextBoxNdnyparnut.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNdnyparnut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNdnyparnut.SetToolTip("*Počet dní na parenterální nutrici");
			this.nullableBigIntegerTextBoxNdnyparnut.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNdnyparnut.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNdnyparnutError
			// 
			this.labelNdnyparnutError.Name = "labelNdnyparnutError";
			this.labelNdnyparnutError.Location = new System.Drawing.Point(457, 1076);
			this.labelNdnyparnutError.Size = new System.Drawing.Size(150, 21);
			this.labelNdnyparnutError.AutoEllipsis = true;
			this.labelNdnyparnutError.ForeColor = System.Drawing.Color.Red;
			this.labelNdnyparnutError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNdnyparnutError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNdgop
			// 
			this.checkBox_textBoxNdgop.Name = "checkBox_textBoxNdgop";
			this.checkBox_textBoxNdgop.Location = new System.Drawing.Point(5, 1097);
			this.checkBox_textBoxNdgop.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNdgop.Text = "ndgop";
			this.checkBox_textBoxNdgop.AutoEllipsis = true;
			this.checkBox_textBoxNdgop.SetToolTip("Operační dg (upřesnení léčba na oddělení - operace) dle číselníku MKN10_5");
			this.checkBox_textBoxNdgop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNdgop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNdgop
			// 
			this.textBoxNdgop.Name = "textBoxNdgop";
			this.textBoxNdgop.Location = new System.Drawing.Point(156, 1097);
			this.textBoxNdgop.Size = new System.Drawing.Size(300, 21);
			this.textBoxNdgop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNdgop.SetToolTip("Operační dg (upřesnení léčba na oddělení - operace) dle číselníku MKN10_5");
			this.textBoxNdgop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNdgop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNdgopError
			// 
			this.labelNdgopError.Name = "labelNdgopError";
			this.labelNdgopError.Location = new System.Drawing.Point(457, 1097);
			this.labelNdgopError.Size = new System.Drawing.Size(150, 21);
			this.labelNdgopError.AutoEllipsis = true;
			this.labelNdgopError.ForeColor = System.Drawing.Color.Red;
			this.labelNdgopError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNdgopError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNvitak
			// 
			this.checkBox_nullableBigIntegerTextBoxNvitak.Name = "checkBox_nullableBigIntegerTextBoxNvitak";
			this.checkBox_nullableBigIntegerTextBoxNvitak.Location = new System.Drawing.Point(5, 1118);
			this.checkBox_nullableBigIntegerTextBoxNvitak.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNvitak.Text = "nvitak";
			this.checkBox_nullableBigIntegerTextBoxNvitak.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNvitak.SetToolTip("Vitamin K dle číselníku VitaminK");
			this.checkBox_nullableBigIntegerTextBoxNvitak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNvitak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNvitak
			// 
			this.nullableBigIntegerTextBoxNvitak.Name = "nullableBigIntegerTextBoxNvitak";
			this.nullableBigIntegerTextBoxNvitak.Location = new System.Drawing.Point(156, 1118);
			this.nullableBigIntegerTextBoxNvitak.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNvitak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		}
	}
}
