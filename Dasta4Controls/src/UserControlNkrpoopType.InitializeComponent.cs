/*
 * Lays out a form of rows, each a checkbox, an editor and a red error label.
 */
using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlNkrpoopType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Rows sit 21 pixels apart, but the 80-pixel notes box pushes later rows to 421.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExRevize = new DataGridViewEx();
			this.linkLabelEx2 = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExJneurkomp = new DataGridViewEx();
			this.linkLabelEx3 = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKod3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExRannekomp = new DataGridViewEx();
			this.linkLabelEx4 = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKod4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExJkomp = new DataGridViewEx();
			this.linkLabelEx5 = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKod5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExTerapie = new DataGridViewEx();
			this.checkBox_nullableBigIntegerTextBoxRenalni = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxRenalni = new NullableBigIntegerTextBox();
			this.labelRenalniError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxNeur_komp = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxNeur_komp = new NullableBigIntegerTextBox();
			this.labelNeur_kompError = new System.Windows.Forms.Label();
			this.checkBox_textBoxMultiorganove = new System.Windows.Forms.CheckBox();
			this.textBoxMultiorganove = new System.Windows.Forms.TextBox();
			this.labelMultiorganoveError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxIm = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxIm = new NullableBigIntegerTextBox();
			this.labelImError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxStav = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxStav = new NullableBigIntegerTextBox();
			this.labelStavError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExD_propusteni = new System.Windows.Forms.CheckBox();
			this.linkLabelExD_propusteni = new LinkLabelEx();
			this.labelD_propusteniError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPropusten = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPropusten = new NullableBigIntegerTextBox();
			this.labelPropustenError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxUstavni_pece = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxUstavni_pece = new NullableBigIntegerTextBox();
			this.labelUstavni_peceError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxMisto_exitu = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxMisto_exitu = new NullableBigIntegerTextBox();
			this.labelMisto_exituError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPrim_pricina = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPrim_pricina = new NullableBigIntegerTextBox();
			this.labelPrim_pricinaError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerD_exitu = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerD_exitu = new NullableDatePicker();
			this.labelD_exituError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPoznamky = new System.Windows.Forms.CheckBox();
			this.textBoxPoznamky = new System.Windows.Forms.TextBox();
			this.labelPoznamkyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOsetrujici = new System.Windows.Forms.CheckBox();
			this.textBoxOsetrujici = new System.Windows.Forms.TextBox();
			this.labelOsetrujiciError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerD_uzavreni = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerD_uzavreni = new NullableDatePicker();
			this.labelD_uzavreniError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKr_derivaty = new System.Windows.Forms.CheckBox();
			this.textBoxKr_derivaty = new System.Windows.Forms.TextBox();
			this.labelKr_derivatyError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxJednotek = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxJednotek = new NullableBigIntegerTextBox();
			this.labelJednotekError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxZtraty = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxZtraty = new NullableBigIntegerTextBox();
			this.labelZtratyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPobyt_jip = new System.Windows.Forms.CheckBox();
			this.textBoxPobyt_jip = new System.Windows.Forms.TextBox();
			this.labelPobyt_jipError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExD_prijem_jip = new System.Windows.Forms.CheckBox();
			this.linkLabelExD_prijem_jip = new LinkLabelEx();
			this.labelD_prijem_jipError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExD_extubace = new System.Windows.Forms.CheckBox();
			this.linkLabelExD_extubace = new LinkLabelEx();
			this.labelD_extubaceError = new System.Windows.Forms.Label();
			this.checkBox_textBoxReintubace = new System.Windows.Forms.CheckBox();
			this.textBoxReintubace = new System.Windows.Forms.TextBox();
			this.labelReintubaceError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxDoba_intubace = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxDoba_intubace = new NullableDecimalTextBox();
			this.labelDoba_intubaceError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExD_prop_jip = new System.Windows.Forms.CheckBox();
			this.linkLabelExD_prop_jip = new LinkLabelEx();
			this.labelD_prop_jipError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// linkLabelEx
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "revize";
			this.linkLabelEx.SetToolTip("Pooperační revize dle číselníku TypPooperacniRevize");
			// dataGridViewTextBoxColumnKod
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.Width = 300;
			// dataGridViewExRevize
			this.dataGridViewExRevize.AllowUserToAddRows = false;
			this.dataGridViewExRevize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.dataGridViewExRevize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExRevize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod});
			this.dataGridViewExRevize.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExRevize.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExRevize.Name = "dataGridViewExRevize";
			this.dataGridViewExRevize.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExRevize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExRevize.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExRevize.SetToolTip("Pooperační revize dle číselníku TypPooperacniRevize");
			this.dataGridViewExRevize.InitDragDropSupport();
			// linkLabelEx2
			this.linkLabelEx2.AutoEllipsis = true;
			this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
			this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx2.Name = "linkLabelEx2";
			this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx2.Text = "jneurkomp";
			this.linkLabelEx2.SetToolTip("Jiné neurologické komplikace dle číselníku TypJinaNeurologickeKomplikace");
			// dataGridViewTextBoxColumnKod2
			this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod2.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
			this.dataGridViewTextBoxColumnKod2.Width = 300;
			// dataGridViewExJneurkomp
			this.dataGridViewExJneurkomp.AllowUserToAddRows = false;
			this.dataGridViewExJneurkomp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.dataGridViewExJneurkomp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExJneurkomp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod2});
			this.dataGridViewExJneurkomp.Location = new System.Drawing.Point(5, 47);
			this.dataGridViewExJneurkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExJneurkomp.Name = "dataGridViewExJneurkomp";
			this.dataGridViewExJneurkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExJneurkomp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExJneurkomp.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExJneurkomp.SetToolTip("Jiné neurologické komplikace dle číselníku TypJinaNeurologickeKomplikace");
			this.dataGridViewExJneurkomp.InitDragDropSupport();
			// linkLabelEx3
			this.linkLabelEx3.AutoEllipsis = true;
			this.linkLabelEx3.Location = new System.Drawing.Point(5, 47);
			this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx3.Name = "linkLabelEx3";
			this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx3.Text = "rannekomp";
			this.linkLabelEx3.SetToolTip("Ranné komplikace a infekce dle číselníku TypRanneKomplikaceInfekce");
			// dataGridViewTextBoxColumnKod3
			this.dataGridViewTextBoxColumnKod3.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod3.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod3.Name = "dataGridViewTextBoxColumnKod3";
			this.dataGridViewTextBoxColumnKod3.Width = 300;
			// dataGridViewExRannekomp
			this.dataGridViewExRannekomp.AllowUserToAddRows = false;
			this.dataGridViewExRannekomp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.dataGridViewExRannekomp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExRannekomp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod3});
			this.dataGridViewExRannekomp.Location = new System.Drawing.Point(5, 68);
			this.dataGridViewExRannekomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExRannekomp.Name = "dataGridViewExRannekomp";
			this.dataGridViewExRannekomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExRannekomp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExRannekomp.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExRannekomp.SetToolTip("Ranné komplikace a infekce dle číselníku TypRanneKomplikaceInfekce");
			this.dataGridViewExRannekomp.InitDragDropSupport();
			// linkLabelEx4
			this.linkLabelEx4.AutoEllipsis = true;
			this.linkLabelEx4.Location = new System.Drawing.Point(5, 68);
			this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx4.Name = "linkLabelEx4";
			this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx4.Text = "jkomp";
			this.linkLabelEx4.SetToolTip("Jiné komplikace dle číselníku TypJinaKomplikace");
			// dataGridViewTextBoxColumnKod4
			this.dataGridViewTextBoxColumnKod4.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod4.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod4.Name = "dataGridViewTextBoxColumnKod4";
			this.dataGridViewTextBoxColumnKod4.Width = 300;
			// dataGridViewExJkomp
			this.dataGridViewExJkomp.AllowUserToAddRows = false;
			this.dataGridViewExJkomp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.dataGridViewExJkomp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExJkomp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod4});
			this.dataGridViewExJkomp.Location = new System.Drawing.Point(5, 89);
			this.dataGridViewExJkomp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExJkomp.Name = "dataGridViewExJkomp";
			this.dataGridViewExJkomp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExJkomp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExJkomp.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExJkomp.SetToolTip("Jiné komplikace dle číselníku TypJinaKomplikace");
			this.dataGridViewExJkomp.InitDragDropSupport();
			// linkLabelEx5
			this.linkLabelEx5.AutoEllipsis = true;
			this.linkLabelEx5.Location = new System.Drawing.Point(5, 89);
			this.linkLabelEx5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx5.Name = "linkLabelEx5";
			this.linkLabelEx5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx5.Text = "terapie";
			this.linkLabelEx5.SetToolTip("Terapie na JIP dle číselníku TypTerapieNaJip");
			// dataGridViewTextBoxColumnKod5
			this.dataGridViewTextBoxColumnKod5.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod5.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod5.Name = "dataGridViewTextBoxColumnKod5";
			this.dataGridViewTextBoxColumnKod5.Width = 300;
			// dataGridViewExTerapie
			this.dataGridViewExTerapie.AllowUserToAddRows = false;
			this.dataGridViewExTerapie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.dataGridViewExTerapie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExTerapie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod5});
			this.dataGridViewExTerapie.Location = new System.Drawing.Point(5, 110);
			this.dataGridViewExTerapie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExTerapie.Name = "dataGridViewExTerapie";
			this.dataGridViewExTerapie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExTerapie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExTerapie.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExTerapie.SetToolTip("Terapie na JIP dle číselníku TypTerapieNaJip");
			this.dataGridViewExTerapie.InitDragDropSupport();
			// checkBox_nullableBigIntegerTextBoxRenalni
			this.checkBox_nullableBigIntegerTextBoxRenalni.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxRenalni.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableBigIntegerTextBoxRenalni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxRenalni.Name = "checkBox_nullableBigIntegerTextBoxRenalni";
			this.checkBox_nullableBigIntegerTextBoxRenalni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxRenalni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxRenalni.Text = "renalni";
			this.checkBox_nullableBigIntegerTextBoxRenalni.SetToolTip("Renální komplikace dle číselníku RenalniKomplikace (povinné pro uzavřený záznam)");
			// nullableBigIntegerTextBoxRenalni
			this.nullableBigIntegerTextBoxRenalni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxRenalni.Location = new System.Drawing.Point(156, 110);
			this.nullableBigIntegerTextBoxRenalni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxRenalni.Name = "nullableBigIntegerTextBoxRenalni";
			this.nullableBigIntegerTextBoxRenalni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxRenalni.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxRenalni.SetToolTip("Renální komplikace dle číselníku RenalniKomplikace (povinné pro uzavřený záznam)");
			// labelRenalniError
			this.labelRenalniError.AutoEllipsis = true;
			this.labelRenalniError.ForeColor = System.Drawing.Color.Red;
			this.labelRenalniError.Location = new System.Drawing.Point(457, 110);
			this.labelRenalniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRenalniError.Name = "labelRenalniError";
			this.labelRenalniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRenalniError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableBigIntegerTextBoxNeur_komp
			this.checkBox_nullableBigIntegerTextBoxNeur_komp.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNeur_komp.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableBigIntegerTextBoxNeur_komp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNeur_komp.Name = "checkBox_nullableBigIntegerTextBoxNeur_komp";
			this.checkBox_nullableBigIntegerTextBoxNeur_komp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNeur_komp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNeur_komp.Text = "neur_komp";
			this.checkBox_nullableBigIntegerTextBoxNeur_komp.SetToolTip("Neurologické komplikace dle číselníku NeurologickeKomplikace (povinné pro uzavře" +
		"ný záznam)");
			// nullableBigIntegerTextBoxNeur_komp
			this.nullableBigIntegerTextBoxNeur_komp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNeur_komp.Location = new System.Drawing.Point(156, 131);
			this.nullableBigIntegerTextBoxNeur_komp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNeur_komp.Name = "nullableBigIntegerTextBoxNeur_komp";
			this.nullableBigIntegerTextBoxNeur_komp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNeur_komp.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNeur_komp.SetToolTip("Neurologické komplikace dle číselníku NeurologickeKomplikace (povinné pro uzavře" +
		"ný záznam)");
			// labelNeur_kompError
			this.labelNeur_kompError.AutoEllipsis = true;
			this.labelNeur_kompError.ForeColor = System.Drawing.Color.Red;
			this.labelNeur_kompError.Location = new System.Drawing.Point(457, 131);
			this.labelNeur_kompError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNeur_kompError.Name = "labelNeur_kompError";
			this.labelNeur_kompError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNeur_kompError.Size = new System.Drawing.Size(150, 21);
			// checkBox_textBoxMultiorganove
			this.checkBox_textBoxMultiorganove.AutoEllipsis = true;
			this.checkBox_textBoxMultiorganove.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxMultiorganove.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxMultiorganove.Name = "checkBox_textBoxMultiorganove";
			this.checkBox_textBoxMultiorganove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxMultiorganove.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxMultiorganove.Text = "multiorganove";
			this.checkBox_textBoxMultiorganove.SetToolTip("Multiorgánové selhání (ano / ne) (povinné pro uzavřený záznam)");
			// textBoxMultiorganove
			this.textBoxMultiorganove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMultiorganove.Location = new System.Drawing.Point(156, 152);
			this.textBoxMultiorganove.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxMultiorganove.Name = "textBoxMultiorganove";
			this.textBoxMultiorganove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxMultiorganove.Size = new System.Drawing.Size(300, 21);
			this.textBoxMultiorganove.SetToolTip("Multiorgánové selhání (ano / ne) (povinné pro uzavřený záznam)");
			// labelMultiorganoveError
			this.labelMultiorganoveError.AutoEllipsis = true;
			this.labelMultiorganoveError.ForeColor = System.Drawing.Color.Red;
			this.labelMultiorganoveError.Location = new System.Drawing.Point(457, 152);
			this.labelMultiorganoveError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMultiorganoveError.Name = "labelMultiorganoveError";
			this.labelMultiorganoveError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMultiorganoveError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableBigIntegerTextBoxIm
			this.checkBox_nullableBigIntegerTextBoxIm.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxIm.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableBigIntegerTextBoxIm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxIm.Name = "checkBox_nullableBigIntegerTextBoxIm";
			this.checkBox_nullableBigIntegerTextBoxIm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxIm.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxIm.Text = "im";
			this.checkBox_nullableBigIntegerTextBoxIm.SetToolTip("Ischemie myokardu dle číselníku IschemieMyokardu (povinné pro uzavřený záznam)");
			// nullableBigIntegerTextBoxIm
			this.nullableBigIntegerTextBoxIm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxIm.Location = new System.Drawing.Point(156, 173);
			this.nullableBigIntegerTextBoxIm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxIm.Name = "nullableBigIntegerTextBoxIm";
			this.nullableBigIntegerTextBoxIm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxIm.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxIm.SetToolTip("Ischemie myokardu dle číselníku IschemieMyokardu (povinné pro uzavřený záznam)");
			// labelImError
			this.labelImError.AutoEllipsis = true;
			this.labelImError.ForeColor = System.Drawing.Color.Red;
			this.labelImError.Location = new System.Drawing.Point(457, 173);
			this.labelImError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelImError.Name = "labelImError";
			this.labelImError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelImError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableBigIntegerTextBoxStav
			this.checkBox_nullableBigIntegerTextBoxStav.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxStav.Location = new System.Drawing.Point(5, 194);
			this.checkBox_nullableBigIntegerTextBoxStav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxStav.Name = "checkBox_nullableBigIntegerTextBoxStav";
			this.checkBox_nullableBigIntegerTextBoxStav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxStav.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxStav.Text = "stav";
			this.checkBox_nullableBigIntegerTextBoxStav.SetToolTip("Stav pacienta při propuštění ze zdravotnického zařízení dle číselníku StavPacienta" +
		"PriPropusteni (povinné pro uzavřený záznam)");
			// nullableBigIntegerTextBoxStav
			this.nullableBigIntegerTextBoxStav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxStav.Location = new System.Drawing.Point(156, 194);
			this.nullableBigIntegerTextBoxStav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxStav.Name = "nullableBigIntegerTextBoxStav";
			this.nullableBigIntegerTextBoxStav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxStav.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxStav.SetToolTip("Stav pacienta při propuštění ze zdravotnického zařízení dle číselníku StavPacienta" +
		"PriPropusteni (povinné pro uzavřený záznam)");
			// labelStavError
			this.labelStavError.AutoEllipsis = true;
			this.labelStavError.ForeColor = System.Drawing.Color.Red;
			this.labelStavError.Location = new System.Drawing.Point(457, 194);
			this.labelStavError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStavError.Name = "labelStavError";
			this.labelStavError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStavError.Size = new System.Drawing.Size(150, 21);
			// checkBox_linkLabelExD_propusteni
			this.checkBox_linkLabelExD_propusteni.AutoEllipsis = true;
			this.checkBox_linkLabelExD_propusteni.Location = new System.Drawing.Point(5, 215);
			this.checkBox_linkLabelExD_propusteni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExD_propusteni.Name = "checkBox_linkLabelExD_propusteni";
			this.checkBox_linkLabelExD_propusteni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExD_propusteni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExD_propusteni.Text = "d_propusteni";
			this.checkBox_linkLabelExD_propusteni.SetToolTip("Datum a čas propuštění (exitu) ze zdravotnického zařízení (povinné pro uzavřený z" +
		"áznam)");
			// linkLabelExD_propusteni
			this.linkLabelExD_propusteni.Location = new System.Drawing.Point(156, 215);
			this.linkLabelExD_propusteni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExD_propusteni.Name = "linkLabelExD_propusteni";
			this.linkLabelExD_propusteni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExD_propusteni.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExD_propusteni.Text = "Zobrazit";
			this.linkLabelExD_propusteni.SetToolTip("Datum a čas propuštění (exitu) ze zdravotnického zařízení (povinné pro uzavřený z" +
		"áznam)");
			// labelD_propusteniError
			this.labelD_propusteniError.AutoEllipsis = true;
			this.labelD_propusteniError.ForeColor = System.Drawing.Color.Red;
			this.labelD_propusteniError.Location = new System.Drawing.Point(457, 215);
			this.labelD_propusteniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_propusteniError.Name = "labelD_propusteniError";
			this.labelD_propusteniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_propusteniError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableBigIntegerTextBoxPropusten
			this.checkBox_nullableBigIntegerTextBoxPropusten.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPropusten.Location = new System.Drawing.Point(5, 236);
			this.checkBox_nullableBigIntegerTextBoxPropusten.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPropusten.Name = "checkBox_nullableBigIntegerTextBoxPropusten";
			this.checkBox_nullableBigIntegerTextBoxPropusten.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPropusten.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPropusten.Text = "propusten";
			this.checkBox_nullableBigIntegerTextBoxPropusten.SetToolTip("Propuštěn kam dle číselníku PropustenKam");
			// nullableBigIntegerTextBoxPropusten
			this.nullableBigIntegerTextBoxPropusten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPropusten.Location = new System.Drawing.Point(156, 236);
			this.nullableBigIntegerTextBoxPropusten.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPropusten.Name = "nullableBigIntegerTextBoxPropusten";
			this.nullableBigIntegerTextBoxPropusten.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPropusten.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPropusten.SetToolTip("Propuštěn kam dle číselníku PropustenKam");
			// labelPropustenError
			this.labelPropustenError.AutoEllipsis = true;
			this.labelPropustenError.ForeColor = System.Drawing.Color.Red;
			this.labelPropustenError.Location = new System.Drawing.Point(457, 236);
			this.labelPropustenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPropustenError.Name = "labelPropustenError";
			this.labelPropustenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPropustenError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableBigIntegerTextBoxUstavni_pece
			this.checkBox_nullableBigIntegerTextBoxUstavni_pece.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxUstavni_pece.Location = new System.Drawing.Point(5, 257);
			this.checkBox_nullableBigIntegerTextBoxUstavni_pece.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxUstavni_pece.Name = "checkBox_nullableBigIntegerTextBoxUstavni_pece";
			this.checkBox_nullableBigIntegerTextBoxUstavni_pece.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxUstavni_pece.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxUstavni_pece.Text = "ustavni_pece";
			this.checkBox_nullableBigIntegerTextBoxUstavni_pece.SetToolTip("Ústavní péče dle číselníku DruhUstavniPece");
			// nullableBigIntegerTextBoxUstavni_pece
			this.nullableBigIntegerTextBoxUstavni_pece.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxUstavni_pece.Location = new System.Drawing.Point(156, 257);
			this.nullableBigIntegerTextBoxUstavni_pece.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxUstavni_pece.Name = "nullableBigIntegerTextBoxUstavni_pece";
			this.nullableBigIntegerTextBoxUstavni_pece.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxUstavni_pece.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxUstavni_pece.SetToolTip("Ústavní péče dle číselníku DruhUstavniPece");
			// labelUstavni_peceError
			this.labelUstavni_peceError.AutoEllipsis = true;
			this.labelUstavni_peceError.ForeColor = System.Drawing.Color.Red;
			this.labelUstavni_peceError.Location = new System.Drawing.Point(457, 257);
			this.labelUstavni_peceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUstavni_peceError.Name = "labelUstavni_peceError";
			this.labelUstavni_peceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUstavni_peceError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableBigIntegerTextBoxMisto_exitu
			this.checkBox_nullableBigIntegerTextBoxMisto_exitu.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxMisto_exitu.Location = new System.Drawing.Point(5, 278);
			this.checkBox_nullableBigIntegerTextBoxMisto_exitu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxMisto_exitu.Name = "checkBox_nullableBigIntegerTextBoxMisto_exitu";
			this.checkBox_nullableBigIntegerTextBoxMisto_exitu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxMisto_exitu.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxMisto_exitu.Text = "misto_exitu";
			this.checkBox_nullableBigIntegerTextBoxMisto_exitu.SetToolTip("Místo exitu dle číselníku MistoExitu");
			// nullableBigIntegerTextBoxMisto_exitu
			this.nullableBigIntegerTextBoxMisto_exitu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxMisto_exitu.Location = new System.Drawing.Point(156, 278);
			this.nullableBigIntegerTextBoxMisto_exitu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxMisto_exitu.Name = "nullableBigIntegerTextBoxMisto_exitu";
			this.nullableBigIntegerTextBoxMisto_exitu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxMisto_exitu.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxMisto_exitu.SetToolTip("Místo exitu dle číselníku MistoExitu");
			// labelMisto_exituError
			this.labelMisto_exituError.AutoEllipsis = true;
			this.labelMisto_exituError.ForeColor = System.Drawing.Color.Red;
			this.labelMisto_exituError.Location = new System.Drawing.Point(457, 278);
			this.labelMisto_exituError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMisto_exituError.Name = "labelMisto_exituError";
			this.labelMisto_exituError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMisto_exituError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableBigIntegerTextBoxPrim_pricina
			this.checkBox_nullableBigIntegerTextBoxPrim_pricina.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Location = new System.Drawing.Point(5, 299);
			this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Name = "checkBox_nullableBigIntegerTextBoxPrim_pricina";
			this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Text = "prim_pricina";
			this.checkBox_nullableBigIntegerTextBoxPrim_pricina.SetToolTip("Primární příčina exitu dle číselníku PrimarniPricinaExitu");
			// nullableBigIntegerTextBoxPrim_pricina
			this.nullableBigIntegerTextBoxPrim_pricina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPrim_pricina.Location = new System.Drawing.Point(156, 299);
			this.nullableBigIntegerTextBoxPrim_pricina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPrim_pricina.Name = "nullableBigIntegerTextBoxPrim_pricina";
			this.nullableBigIntegerTextBoxPrim_pricina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPrim_pricina.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPrim_pricina.SetToolTip("Primární příčina exitu dle číselníku PrimarniPricinaExitu");
			// labelPrim_pricinaError
			this.labelPrim_pricinaError.AutoEllipsis = true;
			this.labelPrim_pricinaError.ForeColor = System.Drawing.Color.Red;
			this.labelPrim_pricinaError.Location = new System.Drawing.Point(457, 299);
			this.labelPrim_pricinaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrim_pricinaError.Name = "labelPrim_pricinaError";
			this.labelPrim_pricinaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrim_pricinaError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableDatePickerD_exitu
			this.checkBox_nullableDatePickerD_exitu.AutoEllipsis = true;
			this.checkBox_nullableDatePickerD_exitu.Location = new System.Drawing.Point(5, 320);
			this.checkBox_nullableDatePickerD_exitu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerD_exitu.Name = "checkBox_nullableDatePickerD_exitu";
			this.checkBox_nullableDatePickerD_exitu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerD_exitu.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerD_exitu.Text = "d_exitu";
			this.checkBox_nullableDatePickerD_exitu.SetToolTip("Datum exitu");
			// nullableDatePickerD_exitu
			this.nullableDatePickerD_exitu.Location = new System.Drawing.Point(156, 320);
			this.nullableDatePickerD_exitu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerD_exitu.Name = "nullableDatePickerD_exitu";
			this.nullableDatePickerD_exitu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerD_exitu.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerD_exitu.SetToolTip("Datum exitu");
			// labelD_exituError
			this.labelD_exituError.AutoEllipsis = true;
			this.labelD_exituError.ForeColor = System.Drawing.Color.Red;
			this.labelD_exituError.Location = new System.Drawing.Point(457, 320);
			this.labelD_exituError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_exituError.Name = "labelD_exituError";
			this.labelD_exituError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_exituError.Size = new System.Drawing.Size(150, 21);
			// checkBox_textBoxPoznamky
			this.checkBox_textBoxPoznamky.AutoEllipsis = true;
			this.checkBox_textBoxPoznamky.Location = new System.Drawing.Point(5, 341);
			this.checkBox_textBoxPoznamky.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoznamky.Name = "checkBox_textBoxPoznamky";
			this.checkBox_textBoxPoznamky.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoznamky.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoznamky.Text = "poznamky";
			this.checkBox_textBoxPoznamky.SetToolTip("Poznámky");
			// textBoxPoznamky
			this.textBoxPoznamky.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoznamky.Location = new System.Drawing.Point(156, 341);
			this.textBoxPoznamky.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoznamky.Multiline = true;
			this.textBoxPoznamky.Name = "textBoxPoznamky";
			this.textBoxPoznamky.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoznamky.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxPoznamky.Size = new System.Drawing.Size(400, 80);
			this.textBoxPoznamky.SetToolTip("Poznámky");
			// labelPoznamkyError
			this.labelPoznamkyError.AutoEllipsis = true;
			this.labelPoznamkyError.ForeColor = System.Drawing.Color.Red;
			this.labelPoznamkyError.Location = new System.Drawing.Point(557, 341);
			this.labelPoznamkyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoznamkyError.Name = "labelPoznamkyError";
			this.labelPoznamkyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoznamkyError.Size = new System.Drawing.Size(150, 21);
			// checkBox_textBoxOsetrujici
			this.checkBox_textBoxOsetrujici.AutoEllipsis = true;
			this.checkBox_textBoxOsetrujici.Location = new System.Drawing.Point(5, 421);
			this.checkBox_textBoxOsetrujici.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxOsetrujici.Name = "checkBox_textBoxOsetrujici";
			this.checkBox_textBoxOsetrujici.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxOsetrujici.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxOsetrujici.Text = "osetrujici";
			this.checkBox_textBoxOsetrujici.SetToolTip("Ošetřující lékař (povinné pro uzavřený záznam)");
			// textBoxOsetrujici
			this.textBoxOsetrujici.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOsetrujici.Location = new System.Drawing.Point(156, 421);
			this.textBoxOsetrujici.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxOsetrujici.Name = "textBoxOsetrujici";
			this.textBoxOsetrujici.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxOsetrujici.Size = new System.Drawing.Size(300, 21);
			this.textBoxOsetrujici.SetToolTip("Ošetřující lékař (povinné pro uzavřený záznam)");
			// labelOsetrujiciError
			this.labelOsetrujiciError.AutoEllipsis = true;
			this.labelOsetrujiciError.ForeColor = System.Drawing.Color.Red;
			this.labelOsetrujiciError.Location = new System.Drawing.Point(457, 421);
			this.labelOsetrujiciError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOsetrujiciError.Name = "labelOsetrujiciError";
			this.labelOsetrujiciError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOsetrujiciError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableDatePickerD_uzavreni
			this.checkBox_nullableDatePickerD_uzavreni.AutoEllipsis = true;
			this.checkBox_nullableDatePickerD_uzavreni.Location = new System.Drawing.Point(5, 442);
			this.checkBox_nullableDatePickerD_uzavreni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerD_uzavreni.Name = "checkBox_nullableDatePickerD_uzavreni";
			this.checkBox_nullableDatePickerD_uzavreni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerD_uzavreni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerD_uzavreni.Text = "d_uzavreni";
			this.checkBox_nullableDatePickerD_uzavreni.SetToolTip("Datum vyplnění a uzavření celého formuláře");
			// nullableDatePickerD_uzavreni
			this.nullableDatePickerD_uzavreni.Location = new System.Drawing.Point(156, 442);
			this.nullableDatePickerD_uzavreni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerD_uzavreni.Name = "nullableDatePickerD_uzavreni";
			this.nullableDatePickerD_uzavreni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerD_uzavreni.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerD_uzavreni.SetToolTip("Datum vyplnění a uzavření celého formuláře");
			// labelD_uzavreniError
			this.labelD_uzavreniError.AutoEllipsis = true;
			this.labelD_uzavreniError.ForeColor = System.Drawing.Color.Red;
			this.labelD_uzavreniError.Location = new System.Drawing.Point(457, 442);
			this.labelD_uzavreniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_uzavreniError.Name = "labelD_uzavreniError";
			this.labelD_uzavreniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_uzavreniError.Size = new System.Drawing.Size(150, 21);
			// checkBox_textBoxKr_derivaty
			this.checkBox_textBoxKr_derivaty.AutoEllipsis = true;
			this.checkBox_textBoxKr_derivaty.Location = new System.Drawing.Point(5, 463);
			this.checkBox_textBoxKr_derivaty.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKr_derivaty.Name = "checkBox_textBoxKr_derivaty";
			this.checkBox_textBoxKr_derivaty.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKr_derivaty.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKr_derivaty.Text = "kr_derivaty";
			this.checkBox_textBoxKr_derivaty.SetToolTip("Krevní deriváty podány (ano / ne) (povinné pro uzavřený záznam)");
			// textBoxKr_derivaty
			this.textBoxKr_derivaty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKr_derivaty.Location = new System.Drawing.Point(156, 463);
			this.textBoxKr_derivaty.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKr_derivaty.Name = "textBoxKr_derivaty";
			this.textBoxKr_derivaty.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKr_derivaty.Size = new System.Drawing.Size(300, 21);
			this.textBoxKr_derivaty.SetToolTip("Krevní deriváty podány (ano / ne) (povinné pro uzavřený záznam)");
			// labelKr_derivatyError
			this.labelKr_derivatyError.AutoEllipsis = true;
			this.labelKr_derivatyError.ForeColor = System.Drawing.Color.Red;
			this.labelKr_derivatyError.Location = new System.Drawing.Point(457, 463);
			this.labelKr_derivatyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKr_derivatyError.Name = "labelKr_derivatyError";
			this.labelKr_derivatyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKr_derivatyError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableBigIntegerTextBoxJednotek
			this.checkBox_nullableBigIntegerTextBoxJednotek.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxJednotek.Location = new System.Drawing.Point(5, 484);
			this.checkBox_nullableBigIntegerTextBoxJednotek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxJednotek.Name = "checkBox_nullableBigIntegerTextBoxJednotek";
			this.checkBox_nullableBigIntegerTextBoxJednotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxJednotek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxJednotek.Text = "jednotek";
			this.checkBox_nullableBigIntegerTextBoxJednotek.SetToolTip("Počet jednotek krevních derivátů");
			// nullableBigIntegerTextBoxJednotek
			this.nullableBigIntegerTextBoxJednotek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxJednotek.Location = new System.Drawing.Point(156, 484);
			this.nullableBigIntegerTextBoxJednotek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxJednotek.Name = "nullableBigIntegerTextBoxJednotek";
			this.nullableBigIntegerTextBoxJednotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxJednotek.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxJednotek.SetToolTip("Počet jednotek krevních derivátů");
			// labelJednotekError
			this.labelJednotekError.AutoEllipsis = true;
			this.labelJednotekError.ForeColor = System.Drawing.Color.Red;
			this.labelJednotekError.Location = new System.Drawing.Point(457, 484);
			this.labelJednotekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJednotekError.Name = "labelJednotekError";
			this.labelJednotekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJednotekError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableBigIntegerTextBoxZtraty
			this.checkBox_nullableBigIntegerTextBoxZtraty.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxZtraty.Location = new System.Drawing.Point(5, 505);
			this.checkBox_nullableBigIntegerTextBoxZtraty.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxZtraty.Name = "checkBox_nullableBigIntegerTextBoxZtraty";
			this.checkBox_nullableBigIntegerTextBoxZtraty.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxZtraty.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxZtraty.Text = "ztraty";
			this.checkBox_nullableBigIntegerTextBoxZtraty.SetToolTip("Celkové krevní ztráty (povinné pro uzavřený záznam)");
			// nullableBigIntegerTextBoxZtraty
			this.nullableBigIntegerTextBoxZtraty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxZtraty.Location = new System.Drawing.Point(156, 505);
			this.nullableBigIntegerTextBoxZtraty.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxZtraty.Name = "nullableBigIntegerTextBoxZtraty";
			this.nullableBigIntegerTextBoxZtraty.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxZtraty.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxZtraty.SetToolTip("Celkové krevní ztráty (povinné pro uzavřený záznam)");
			// labelZtratyError
			this.labelZtratyError.AutoEllipsis = true;
			this.labelZtratyError.ForeColor = System.Drawing.Color.Red;
			this.labelZtratyError.Location = new System.Drawing.Point(457, 505);
			this.labelZtratyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZtratyError.Name = "labelZtratyError";
			this.labelZtratyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZtratyError.Size = new System.Drawing.Size(150, 21);
			// checkBox_textBoxPobyt_jip
			this.checkBox_textBoxPobyt_jip.AutoEllipsis = true;
			this.checkBox_textBoxPobyt_jip.Location = new System.Drawing.Point(5, 526);
			this.checkBox_textBoxPobyt_jip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPobyt_jip.Name = "checkBox_textBoxPobyt_jip";
			this.checkBox_textBoxPobyt_jip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPobyt_jip.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPobyt_jip.Text = "pobyt_jip";
			this.checkBox_textBoxPobyt_jip.SetToolTip("Pobyt na JIP (ano / ne) (povinné pro uzavřený záznam)");
			// textBoxPobyt_jip
			this.textBoxPobyt_jip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPobyt_jip.Location = new System.Drawing.Point(156, 526);
			this.textBoxPobyt_jip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPobyt_jip.Name = "textBoxPobyt_jip";
			this.textBoxPobyt_jip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPobyt_jip.Size = new System.Drawing.Size(300, 21);
			this.textBoxPobyt_jip.SetToolTip("Pobyt na JIP (ano / ne) (povinné pro uzavřený záznam)");
			// labelPobyt_jipError
			this.labelPobyt_jipError.AutoEllipsis = true;
			this.labelPobyt_jipError.ForeColor = System.Drawing.Color.Red;
			this.labelPobyt_jipError.Location = new System.Drawing.Point(457, 526);
			this.labelPobyt_jipError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPobyt_jipError.Name = "labelPobyt_jipError";
			this.labelPobyt_jipError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPobyt_jipError.Size = new System.Drawing.Size(150, 21);
			// checkBox_linkLabelExD_prijem_jip
			this.checkBox_linkLabelExD_prijem_jip.AutoEllipsis = true;
			this.checkBox_linkLabelExD_prijem_jip.Location = new System.Drawing.Point(5, 547);
			this.checkBox_linkLabelExD_prijem_jip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExD_prijem_jip.Name = "checkBox_linkLabelExD_prijem_jip";
			this.checkBox_linkLabelExD_prijem_jip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExD_prijem_jip.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExD_prijem_jip.Text = "d_prijem_jip";
			this.checkBox_linkLabelExD_prijem_jip.SetToolTip("Datum a čas příjmu na JIP");
			// linkLabelExD_prijem_jip
			this.linkLabelExD_prijem_jip.Location = new System.Drawing.Point(156, 547);
			this.linkLabelExD_prijem_jip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExD_prijem_jip.Name = "linkLabelExD_prijem_jip";
			this.linkLabelExD_prijem_jip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExD_prijem_jip.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExD_prijem_jip.Text = "Zobrazit";
			this.linkLabelExD_prijem_jip.SetToolTip("Datum a čas příjmu na JIP");
			// labelD_prijem_jipError
			this.labelD_prijem_jipError.AutoEllipsis = true;
			this.labelD_prijem_jipError.ForeColor = System.Drawing.Color.Red;
			this.labelD_prijem_jipError.Location = new System.Drawing.Point(457, 547);
			this.labelD_prijem_jipError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_prijem_jipError.Name = "labelD_prijem_jipError";
			this.labelD_prijem_jipError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_prijem_jipError.Size = new System.Drawing.Size(150, 21);
			// checkBox_linkLabelExD_extubace
			this.checkBox_linkLabelExD_extubace.AutoEllipsis = true;
			this.checkBox_linkLabelExD_extubace.Location = new System.Drawing.Point(5, 568);
			this.checkBox_linkLabelExD_extubace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExD_extubace.Name = "checkBox_linkLabelExD_extubace";
			this.checkBox_linkLabelExD_extubace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExD_extubace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExD_extubace.Text = "d_extubace";
			this.checkBox_linkLabelExD_extubace.SetToolTip("Datum a čas extubace");
			// linkLabelExD_extubace
			this.linkLabelExD_extubace.Location = new System.Drawing.Point(156, 568);
			this.linkLabelExD_extubace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExD_extubace.Name = "linkLabelExD_extubace";
			this.linkLabelExD_extubace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExD_extubace.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExD_extubace.Text = "Zobrazit";
			this.linkLabelExD_extubace.SetToolTip("Datum a čas extubace");
			// labelD_extubaceError
			this.labelD_extubaceError.AutoEllipsis = true;
			this.labelD_extubaceError.ForeColor = System.Drawing.Color.Red;
			this.labelD_extubaceError.Location = new System.Drawing.Point(457, 568);
			this.labelD_extubaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_extubaceError.Name = "labelD_extubaceError";
			this.labelD_extubaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_extubaceError.Size = new System.Drawing.Size(150, 21);
			// checkBox_textBoxReintubace
			this.checkBox_textBoxReintubace.AutoEllipsis = true;
			this.checkBox_textBoxReintubace.Location = new System.Drawing.Point(5, 589);
			this.checkBox_textBoxReintubace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxReintubace.Name = "checkBox_textBoxReintubace";
			this.checkBox_textBoxReintubace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxReintubace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxReintubace.Text = "reintubace";
			this.checkBox_textBoxReintubace.SetToolTip("Reintubace (ano / ne)");
			// textBoxReintubace
			this.textBoxReintubace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxReintubace.Location = new System.Drawing.Point(156, 589);
			this.textBoxReintubace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxReintubace.Name = "textBoxReintubace";
			this.textBoxReintubace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxReintubace.Size = new System.Drawing.Size(300, 21);
			this.textBoxReintubace.SetToolTip("Reintubace (ano / ne)");
			// labelReintubaceError
			this.labelReintubaceError.AutoEllipsis = true;
			this.labelReintubaceError.ForeColor = System.Drawing.Color.Red;
			this.labelReintubaceError.Location = new System.Drawing.Point(457, 589);
			this.labelReintubaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelReintubaceError.Name = "labelReintubaceError";
			this.labelReintubaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelReintubaceError.Size = new System.Drawing.Size(150, 21);
			// checkBox_nullableDecimalTextBoxDoba_intubace
			this.checkBox_nullableDecimalTextBoxDoba_intubace.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxDoba_intubace.Location = new System.Drawing.Point(5, 610);
			this.checkBox_nullableDecimalTextBoxDoba_intubace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxDoba_intubace.Name = "checkBox_nullableDecimalTextBoxDoba_intubace";
			this.checkBox_nullableDecimalTextBoxDoba_intubace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxDoba_intubace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxDoba_intubace.Text = "doba_intubace";
			this.checkBox_nullableDecimalTextBoxDoba_intubace.SetToolTip("Celková doba intubace");
			// nullableDecimalTextBoxDoba_intubace
			this.nullableDecimalTextBoxDoba_intubace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxDoba_intubace.Location = new System.Drawing.Point(156, 610);
			this.nullableDecimalTextBoxDoba_intubace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxDoba_intubace.Name = "nullableDecimalTextBoxDoba_intubace";
			this.nullableDecimalTextBoxDoba_intubace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxDoba_intubace.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxDoba_intubace.SetToolTip("Celková doba intubace");
			// labelDoba_intubaceError
			this.labelDoba_intubaceError.AutoEllipsis = true;
			this.labelDoba_intubaceError.ForeColor = System.Drawing.Color.Red;
			this.labelDoba_intubaceError.Location = new System.Drawing.Point(457, 610);
			this.labelDoba_intubaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDoba_intubaceError.Name = "labelDoba_intubaceError";
			this.labelDoba_intubaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDoba_intubaceError.Size = new System.Drawing.Size(150, 21);
			// checkBox_linkLabelExD_prop_jip
			this.checkBox_linkLabelExD_prop_jip.AutoEllipsis = true;
			this.checkBox_linkLabelExD_prop_jip.Location = new System.Drawing.Point(5, 631);
			this.checkBox_linkLabelExD_prop_jip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExD_prop_jip.Name = "checkBox_linkLabelExD_prop_jip";
			this.checkBox_linkLabelExD_prop_jip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExD_prop_jip.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExD_prop_jip.Text = "d_prop_jip";
			this.checkBox_linkLabelExD_prop_jip.SetToolTip("Datum a čas propuštění z JIP");
			// linkLabelExD_prop_jip
			this.linkLabelExD_prop_jip.Location = new System.Drawing.Point(156, 631);
			this.linkLabelExD_prop_jip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExD_prop_jip.Name = "linkLabelExD_prop_jip";
			this.linkLabelExD_prop_jip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExD_prop_jip.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExD_prop_jip.Text = "Zobrazit";
			this.linkLabelExD_prop_jip.SetToolTip("Datum a čas propuštění z JIP");
			// labelD_prop_jipError
			this.labelD_prop_jipError.AutoEllipsis = true;
			this.labelD_prop_jipError.ForeColor = System.Drawing.Color.Red;
			this.labelD_prop_jipError.Location = new System.Drawing.Point(457, 631);
			this.labelD_prop_jipError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_prop_jipError.Name = "labelD_prop_jipError";
			this.labelD_prop_jipError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelD_prop_jipError.Size = new System.Drawing.Size(150, 21);
			// UserControlNkrpoopType
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.linkLabelEx2);
			this.Controls.Add(this.linkLabelEx3);
			this.Controls.Add(this.linkLabelEx4);
			this.Controls.Add(this.linkLabelEx5);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRenalni);
			this.Controls.Add(this.nullableBigIntegerTextBoxRenalni);
			this.Controls.Add(this.labelRenalniError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNeur_komp);
			this.Controls.Add(this.nullableBigIntegerTextBoxNeur_komp);
			this.Controls.Add(this.labelNeur_kompError);
			this.Controls.Add(this.checkBox_textBoxMultiorganove);
			this.Controls.Add(this.textBoxMultiorganove);
			this.Controls.Add(this.labelMultiorganoveError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxIm);
			this.Controls.Add(this.nullableBigIntegerTextBoxIm);
			this.Controls.Add(this.labelImError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxStav);
			this.Controls.Add(this.nullableBigIntegerTextBoxStav);
			this.Controls.Add(this.labelStavError);
			this.Controls.Add(this.checkBox_linkLabelExD_propusteni);
			this.Controls.Add(this.linkLabelExD_propusteni);
			this.Controls.Add(this.labelD_propusteniError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPropusten);
			this.Controls.Add(this.nullableBigIntegerTextBoxPropusten);
			this.Controls.Add(this.labelPropustenError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxUstavni_pece);
			this.Controls.Add(this.nullableBigIntegerTextBoxUstavni_pece);
			this.Controls.Add(this.labelUstavni_peceError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxMisto_exitu);
			this.Controls.Add(this.nullableBigIntegerTextBoxMisto_exitu);
			this.Controls.Add(this.labelMisto_exituError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPrim_pricina);
			this.Controls.Add(this.nullableBigIntegerTextBoxPrim_pricina);
			this.Controls.Add(this.labelPrim_pricinaError);
			this.Controls.Add(this.checkBox_nullableDatePickerD_exitu);
			this.Controls.Add(this.nullableDatePickerD_exitu);
			this.Controls.Add(this.labelD_exituError);
			this.Controls.Add(this.checkBox_textBoxPoznamky);
			this.Controls.Add(this.textBoxPoznamky);
			this.Controls.Add(this.labelPoznamkyError);
			this.Controls.Add(this.checkBox_textBoxOsetrujici);
			this.Controls.Add(this.textBoxOsetrujici);
			this.Controls.Add(this.labelOsetrujiciError);
			this.Controls.Add(this.checkBox_nullableDatePickerD_uzavreni);
			this.Controls.Add(this.nullableDatePickerD_uzavreni);
			this.Controls.Add(this.labelD_uzavreniError);
			this.Controls.Add(this.checkBox_textBoxKr_derivaty);
			this.Controls.Add(this.textBoxKr_derivaty);
			this.Controls.Add(this.labelKr_derivatyError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxJednotek);
			this.Controls.Add(this.nullableBigIntegerTextBoxJednotek);
			this.Controls.Add(this.labelJednotekError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZtraty);
			this.Controls.Add(this.nullableBigIntegerTextBoxZtraty);
			this.Controls.Add(this.labelZtratyError);
			this.Controls.Add(this.checkBox_textBoxPobyt_jip);
			this.Controls.Add(this.textBoxPobyt_jip);
			this.Controls.Add(this.labelPobyt_jipError);
			this.Controls.Add(this.checkBox_linkLabelExD_prijem_jip);
			this.Controls.Add(this.linkLabelExD_prijem_jip);
			this.Controls.Add(this.labelD_prijem_jipError);
			this.Controls.Add(this.checkBox_linkLabelExD_extubace);
			this.Controls.Add(this.linkLabelExD_extubace);
			this.Controls.Add(this.labelD_extubaceError);
			this.Controls.Add(this.checkBox_textBoxReintubace);
			this.Controls.Add(this.textBoxReintubace);
			this.Controls.Add(this.labelReintubaceError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxDoba_intubace);
			this.Controls.Add(this.nullableDecimalTextBoxDoba_intubace);
			this.Controls.Add(this.labelDoba_intubaceError);
			this.Controls.Add(this.checkBox_linkLabelExD_prop_jip);
			this.Controls.Add(this.linkLabelExD_prop_jip);
			this.Controls.Add(this.labelD_prop_jipError);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Name = "userControlNkrpoopType";
			this.Text = "userControlNkrpoopType";
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.ClientSize = new System.Drawing.Size(710, 657);
			this.ResumeLayout(false);

		}
	}
}
