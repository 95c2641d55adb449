using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlTtviopType :  obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExTtvi_pristup = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExTtvi_pristup_s = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExFluoroskopie = new System.Windows.Forms.CheckBox();
            this.linkLabelExFluoroskopie = new obvaRel.Controls.LinkLabelEx();
            this.labelFluoroskopieError = new System.Windows.Forms.Label();
            this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod_klip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExKlip_typ = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExSoubezne_mitr = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxTyp_katetrizace = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelTyp_katetrizaceError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTtvi_implantat = new System.Windows.Forms.CheckBox();
            this.textBoxTtvi_implantat = new System.Windows.Forms.TextBox();
            this.labelTtvi_implantatError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxTyp_nahrady = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxTyp_nahrady = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelTyp_nahradyError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxTtvi_vel = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxTtvi_vel = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelTtvi_velError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTtvi_nahrada_upr = new System.Windows.Forms.CheckBox();
            this.textBoxTtvi_nahrada_upr = new System.Windows.Forms.TextBox();
            this.labelTtvi_nahrada_uprError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTtvi_druha_chlop = new System.Windows.Forms.CheckBox();
            this.textBoxTtvi_druha_chlop = new System.Windows.Forms.TextBox();
            this.labelTtvi_druha_chlopError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTtvi_balon = new System.Windows.Forms.CheckBox();
            this.textBoxTtvi_balon = new System.Windows.Forms.TextBox();
            this.labelTtvi_balonError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxTtvi_balon_vel = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelTtvi_balon_velError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxSystem = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxSystem = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelSystemError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxKlip_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxKlip_pocet = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelKlip_pocetError = new System.Windows.Forms.Label();
            this.checkBox_textBoxEmbolizace = new System.Windows.Forms.CheckBox();
            this.textBoxEmbolizace = new System.Windows.Forms.TextBox();
            this.labelEmbolizaceError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxGradient_final_tr = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxGradient_final_tr = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelGradient_final_trError = new System.Windows.Forms.Label();
            this.checkBox_nullableDecimalTextBoxTva_final_tr = new System.Windows.Forms.CheckBox();
            this.nullableDecimalTextBoxTva_final_tr = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelTva_final_trError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxTva_final_metoda = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxTva_final_metoda = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelTva_final_metodaError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5 = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxRegur_final_tr5 = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelRegur_final_tr5Error = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxUzaviraci_tech = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelUzaviraci_techError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxUzavirani_mitr = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelUzavirani_mitrError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.Controls.Add(this.linkLabelEx);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "ttvi_pristup";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("Přístupové místo 1 (Tr), dle číselníku", null);
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod.Width= 300 ;
            // 
            // dataGridViewExTtvi_pristup
            // 
            this.dataGridViewExTtvi_pristup.Name = "dataGridViewExTtvi_pristup";
            this.dataGridViewExTtvi_pristup.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExTtvi_pristup.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExTtvi_pristup.AllowUserToAddRows = false;
            this.dataGridViewExTtvi_pristup.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.dataGridViewExTtvi_pristup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExTtvi_pristup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExTtvi_pristup.InitDragDropSupport();
            this.dataGridViewExTtvi_pristup.Columns.AddRange(new DataGridViewColumn[] {
			                this.dataGridViewTextBoxColumnKod});
            this.dataGridViewExTtvi_pristup.SetToolTip("Přístupové místo 1 (Tr), dle číselníku", null);
            this.dataGridViewExTtvi_pristup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExTtvi_pristup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx2
            // 
            this.Controls.Add(this.linkLabelEx2);
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = "ttvi_pristup_s";
            this.linkLabelEx2.AutoEllipsis = true;
            this.linkLabelEx2.SetToolTip("Přístupové místo 2 sekundární (Tr), dle číselníku", null);
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
            this.dataGridViewTextBoxColumnKod2.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod2.Width= 300 ;
            // 
            // dataGridViewExTtvi_pristup_s
            // 
            this.dataGridViewExTtvi_pristup_s.Name = "dataGridViewExTtvi_pristup_s";
            this.dataGridViewExTtvi_pristup_s.Location = new System.Drawing.Point(5, 47);
            this.dataGridViewExTtvi_pristup_s.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExTtvi_pristup_s.AllowUserToAddRows = false;
            this.dataGridViewExTtvi_pristup_s.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.dataGridViewExTtvi_pristup_s.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExTtvi_pristup_s.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExTtvi_pristup_s.InitDragDropSupport();
            this.dataGridViewExTtvi_pristup_s.Columns.AddRange(new DataGridViewColumn[] {
			                this.dataGridViewTextBoxColumnKod2});
            this.dataGridViewExTtvi_pristup_s.SetToolTip("Přístupové místo 2 sekundární (Tr), dle číselníku", null);
            this.dataGridViewExTtvi_pristup_s.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExTtvi_pristup_s.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExFluoroskopie
            // 
            this.Controls.Add(this.checkBox_linkLabelExFluoroskopie);
            this.checkBox_linkLabelExFluoroskopie.Name = "checkBox_linkLabelExFluoroskopie";
            this.checkBox_linkLabelExFluoroskopie.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExFluoroskopie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExFluoroskopie.Text = "fluoroskopie";
            this.checkBox_linkLabelExFluoroskopie.AutoEllipsis = true;
            this.checkBox_linkLabelExFluoroskopie.SetToolTip("Čas fluoroskopie a dávka záření (pro typ výkonu 4, 5 a 6)", null);
            this.checkBox_linkLabelExFluoroskopie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExFluoroskopie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExFluoroskopie
            // 
            this.Controls.Add(this.linkLabelExFluoroskopie);
            this.linkLabelExFluoroskopie.Name = "linkLabelExFluoroskopie";
            this.linkLabelExFluoroskopie.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExFluoroskopie.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExFluoroskopie.Text = "Zobrazit";
            this.linkLabelExFluoroskopie.SetToolTip("Čas fluoroskopie a dávka záření (pro typ výkonu 4, 5 a 6)", null);
            this.linkLabelExFluoroskopie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExFluoroskopie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelFluoroskopieError
            // 
            this.Controls.Add(this.labelFluoroskopieError);
            this.labelFluoroskopieError.Name = "labelFluoroskopieError";
            this.labelFluoroskopieError.Location = new System.Drawing.Point(457, 47);
            this.labelFluoroskopieError.Size = new System.Drawing.Size(150, 21);
            this.labelFluoroskopieError.AutoEllipsis = true;
            this.labelFluoroskopieError.ForeColor = System.Drawing.Color.Red;
            this.labelFluoroskopieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelFluoroskopieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx3
            // 
            this.Controls.Add(this.linkLabelEx3);
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Location = new System.Drawing.Point(5, 68);
            this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx3.Text = "klip_typ";
            this.linkLabelEx3.AutoEllipsis = true;
            this.linkLabelEx3.SetToolTip("Typ klipů, dle číselníku", null);
            this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewTextBoxColumnKod_klip.Name = "dataGridViewTextBoxColumnKod_klip";
            this.dataGridViewTextBoxColumnKod_klip.HeaderText = "kod_klip";
            this.dataGridViewTextBoxColumnKod_klip.DataPropertyName = "kod_klip";
            this.dataGridViewTextBoxColumnKod_klip.Width= 300 ;
            // 
            // dataGridViewExKlip_typ
            // 
            this.dataGridViewExKlip_typ.Name = "dataGridViewExKlip_typ";
            this.dataGridViewExKlip_typ.Location = new System.Drawing.Point(5, 89);
            this.dataGridViewExKlip_typ.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExKlip_typ.AllowUserToAddRows = false;
            this.dataGridViewExKlip_typ.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.dataGridViewExKlip_typ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExKlip_typ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExKlip_typ.InitDragDropSupport();
            this.dataGridViewExKlip_typ.Columns.AddRange(new DataGridViewColumn[] {
			                this.dataGridViewTextBoxColumnKod_klip});
            this.dataGridViewExKlip_typ.SetToolTip("Typ klipů, dle číselníku", null);
            this.dataGridViewExKlip_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExKlip_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx4
            // 
            this.Controls.Add(this.linkLabelEx4);
            this.linkLabelEx4.Name = "linkLabelEx4";
            this.linkLabelEx4.Location = new System.Drawing.Point(5, 89);
            this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx4.Text = "soubezne_mitr";
            this.linkLabelEx4.AutoEllipsis = true;
            this.linkLabelEx4.SetToolTip("Souběžné postupy tmvr, dle číselníku", null);
            this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewTextBoxColumnKod3.Name = "dataGridViewTextBoxColumnKod3";
            this.dataGridViewTextBoxColumnKod3.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod3.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod3.Width= 300 ;
            // 
            // dataGridViewExSoubezne_mitr
            // 
            this.dataGridViewExSoubezne_mitr.Name = "dataGridViewExSoubezne_mitr";
            this.dataGridViewExSoubezne_mitr.Location = new System.Drawing.Point(5, 110);
            this.dataGridViewExSoubezne_mitr.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExSoubezne_mitr.AllowUserToAddRows = false;
            this.dataGridViewExSoubezne_mitr.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.dataGridViewExSoubezne_mitr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExSoubezne_mitr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExSoubezne_mitr.InitDragDropSupport();
            this.dataGridViewExSoubezne_mitr.Columns.AddRange(new DataGridViewColumn[] {
			                this.dataGridViewTextBoxColumnKod3});
            this.dataGridViewExSoubezne_mitr.SetToolTip("Souběžné postupy tmvr, dle číselníku", null);
            this.dataGridViewExSoubezne_mitr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExSoubezne_mitr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxTyp_katetrizace
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace);
            this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Name = "checkBox_nullableBigIntegerTextBoxTyp_katetrizace";
            this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Text = "typ_katetrizace";
            this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.SetToolTip("Typ katetrizačního výkonu, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxTyp_katetrizace
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxTyp_katetrizace);
            this.nullableBigIntegerTextBoxTyp_katetrizace.Name = "nullableBigIntegerTextBoxTyp_katetrizace";
            this.nullableBigIntegerTextBoxTyp_katetrizace.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxTyp_katetrizace.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxTyp_katetrizace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxTyp_katetrizace.SetToolTip("Typ katetrizačního výkonu, dle číselníku", null);
            this.nullableBigIntegerTextBoxTyp_katetrizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxTyp_katetrizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyp_katetrizaceError
            // 
            this.Controls.Add(this.labelTyp_katetrizaceError);
            this.labelTyp_katetrizaceError.Name = "labelTyp_katetrizaceError";
            this.labelTyp_katetrizaceError.Location = new System.Drawing.Point(457, 110);
            this.labelTyp_katetrizaceError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_katetrizaceError.AutoEllipsis = true;
            this.labelTyp_katetrizaceError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_katetrizaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_katetrizaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTtvi_implantat
            // 
            this.Controls.Add(this.checkBox_textBoxTtvi_implantat);
            this.checkBox_textBoxTtvi_implantat.Name = "checkBox_textBoxTtvi_implantat";
            this.checkBox_textBoxTtvi_implantat.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxTtvi_implantat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTtvi_implantat.Text = "ttvi_implantat";
            this.checkBox_textBoxTtvi_implantat.AutoEllipsis = true;
            this.checkBox_textBoxTtvi_implantat.SetToolTip("Typ implantátu (protézy/prstence) Tr, dle číselniku", null);
            this.checkBox_textBoxTtvi_implantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTtvi_implantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxTtvi_implantat
            // 
            this.Controls.Add(this.textBoxTtvi_implantat);
            this.textBoxTtvi_implantat.Name = "textBoxTtvi_implantat";
            this.textBoxTtvi_implantat.Location = new System.Drawing.Point(156, 131);
            this.textBoxTtvi_implantat.Size = new System.Drawing.Size(300, 21);
            this.textBoxTtvi_implantat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTtvi_implantat.SetToolTip("Typ implantátu (protézy/prstence) Tr, dle číselniku", null);
            this.textBoxTtvi_implantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTtvi_implantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTtvi_implantatError
            // 
            this.Controls.Add(this.labelTtvi_implantatError);
            this.labelTtvi_implantatError.Name = "labelTtvi_implantatError";
            this.labelTtvi_implantatError.Location = new System.Drawing.Point(457, 131);
            this.labelTtvi_implantatError.Size = new System.Drawing.Size(150, 21);
            this.labelTtvi_implantatError.AutoEllipsis = true;
            this.labelTtvi_implantatError.ForeColor = System.Drawing.Color.Red;
            this.labelTtvi_implantatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTtvi_implantatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxTyp_nahrady
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTyp_nahrady);
            this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Name = "checkBox_nullableBigIntegerTextBoxTyp_nahrady";
            this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Text = "typ_nahrady";
            this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.SetToolTip("Typ použité náhrady Mi, Tr, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxTyp_nahrady
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxTyp_nahrady);
            this.nullableBigIntegerTextBoxTyp_nahrady.Name = "nullableBigIntegerTextBoxTyp_nahrady";
            this.nullableBigIntegerTextBoxTyp_nahrady.Location = new System.Drawing.Point(156, 152);
            this.nullableBigIntegerTextBoxTyp_nahrady.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxTyp_nahrady.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxTyp_nahrady.SetToolTip("Typ použité náhrady Mi, Tr, dle číselníku", null);
            this.nullableBigIntegerTextBoxTyp_nahrady.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxTyp_nahrady.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyp_nahradyError
            // 
            this.Controls.Add(this.labelTyp_nahradyError);
            this.labelTyp_nahradyError.Name = "labelTyp_nahradyError";
            this.labelTyp_nahradyError.Location = new System.Drawing.Point(457, 152);
            this.labelTyp_nahradyError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_nahradyError.AutoEllipsis = true;
            this.labelTyp_nahradyError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_nahradyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_nahradyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxTtvi_vel
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTtvi_vel);
            this.checkBox_nullableBigIntegerTextBoxTtvi_vel.Name = "checkBox_nullableBigIntegerTextBoxTtvi_vel";
            this.checkBox_nullableBigIntegerTextBoxTtvi_vel.Location = new System.Drawing.Point(5, 173);
            this.checkBox_nullableBigIntegerTextBoxTtvi_vel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxTtvi_vel.Text = "ttvi_vel";
            this.checkBox_nullableBigIntegerTextBoxTtvi_vel.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxTtvi_vel.SetToolTip("Velikost použité trikuspidální náhrady [mm] (pouze pro výkon 6)", null);
            this.checkBox_nullableBigIntegerTextBoxTtvi_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxTtvi_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxTtvi_vel
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxTtvi_vel);
            this.nullableBigIntegerTextBoxTtvi_vel.Name = "nullableBigIntegerTextBoxTtvi_vel";
            this.nullableBigIntegerTextBoxTtvi_vel.Location = new System.Drawing.Point(156, 173);
            this.nullableBigIntegerTextBoxTtvi_vel.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxTtvi_vel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxTtvi_vel.SetToolTip("Velikost použité trikuspidální náhrady [mm] (pouze pro výkon 6)", null);
            this.nullableBigIntegerTextBoxTtvi_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxTtvi_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTtvi_velError
            // 
            this.Controls.Add(this.labelTtvi_velError);
            this.labelTtvi_velError.Name = "labelTtvi_velError";
            this.labelTtvi_velError.Location = new System.Drawing.Point(457, 173);
            this.labelTtvi_velError.Size = new System.Drawing.Size(150, 21);
            this.labelTtvi_velError.AutoEllipsis = true;
            this.labelTtvi_velError.ForeColor = System.Drawing.Color.Red;
            this.labelTtvi_velError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTtvi_velError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTtvi_nahrada_upr
            // 
            this.Controls.Add(this.checkBox_textBoxTtvi_nahrada_upr);
            this.checkBox_textBoxTtvi_nahrada_upr.Name = "checkBox_textBoxTtvi_nahrada_upr";
            this.checkBox_textBoxTtvi_nahrada_upr.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxTtvi_nahrada_upr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTtvi_nahrada_upr.Text = "ttvi_nahrada_upr";
            this.checkBox_textBoxTtvi_nahrada_upr.AutoEllipsis = true;
            this.checkBox_textBoxTtvi_nahrada_upr.SetToolTip("Upřesnění náhrady (hodnoty: 1 - Ortotopická 2 - Heterotopická) (pouze pro výkon 6)", null);
            this.checkBox_textBoxTtvi_nahrada_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTtvi_nahrada_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxTtvi_nahrada_upr
            // 
            this.Controls.Add(this.textBoxTtvi_nahrada_upr);
            this.textBoxTtvi_nahrada_upr.Name = "textBoxTtvi_nahrada_upr";
            this.textBoxTtvi_nahrada_upr.Location = new System.Drawing.Point(156, 194);
            this.textBoxTtvi_nahrada_upr.Size = new System.Drawing.Size(300, 21);
            this.textBoxTtvi_nahrada_upr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTtvi_nahrada_upr.SetToolTip("Upřesnění náhrady (hodnoty: 1 - Ortotopická 2 - Heterotopická) (pouze pro výkon 6)", null);
            this.textBoxTtvi_nahrada_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTtvi_nahrada_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTtvi_nahrada_uprError
            // 
            this.Controls.Add(this.labelTtvi_nahrada_uprError);
            this.labelTtvi_nahrada_uprError.Name = "labelTtvi_nahrada_uprError";
            this.labelTtvi_nahrada_uprError.Location = new System.Drawing.Point(457, 194);
            this.labelTtvi_nahrada_uprError.Size = new System.Drawing.Size(150, 21);
            this.labelTtvi_nahrada_uprError.AutoEllipsis = true;
            this.labelTtvi_nahrada_uprError.ForeColor = System.Drawing.Color.Red;
            this.labelTtvi_nahrada_uprError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTtvi_nahrada_uprError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTtvi_druha_chlop
            // 
            this.Controls.Add(this.checkBox_textBoxTtvi_druha_chlop);
            this.checkBox_textBoxTtvi_druha_chlop.Name = "checkBox_textBoxTtvi_druha_chlop";
            this.checkBox_textBoxTtvi_druha_chlop.Location = new System.Drawing.Point(5, 215);
            this.checkBox_textBoxTtvi_druha_chlop.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTtvi_druha_chlop.Text = "ttvi_druha_chlop";
            this.checkBox_textBoxTtvi_druha_chlop.AutoEllipsis = true;
            this.checkBox_textBoxTtvi_druha_chlop.SetToolTip("Nutnost implantace 2. chlopně (pouze pro typ výkonu 5 a 6)", null);
            this.checkBox_textBoxTtvi_druha_chlop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTtvi_druha_chlop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxTtvi_druha_chlop
            // 
            this.Controls.Add(this.textBoxTtvi_druha_chlop);
            this.textBoxTtvi_druha_chlop.Name = "textBoxTtvi_druha_chlop";
            this.textBoxTtvi_druha_chlop.Location = new System.Drawing.Point(156, 215);
            this.textBoxTtvi_druha_chlop.Size = new System.Drawing.Size(300, 21);
            this.textBoxTtvi_druha_chlop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTtvi_druha_chlop.SetToolTip("Nutnost implantace 2. chlopně (pouze pro typ výkonu 5 a 6)", null);
            this.textBoxTtvi_druha_chlop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTtvi_druha_chlop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTtvi_druha_chlopError
            // 
            this.Controls.Add(this.labelTtvi_druha_chlopError);
            this.labelTtvi_druha_chlopError.Name = "labelTtvi_druha_chlopError";
            this.labelTtvi_druha_chlopError.Location = new System.Drawing.Point(457, 215);
            this.labelTtvi_druha_chlopError.Size = new System.Drawing.Size(150, 21);
            this.labelTtvi_druha_chlopError.AutoEllipsis = true;
            this.labelTtvi_druha_chlopError.ForeColor = System.Drawing.Color.Red;
            this.labelTtvi_druha_chlopError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTtvi_druha_chlopError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTtvi_balon
            // 
            this.Controls.Add(this.checkBox_textBoxTtvi_balon);
            this.checkBox_textBoxTtvi_balon.Name = "checkBox_textBoxTtvi_balon";
            this.checkBox_textBoxTtvi_balon.Location = new System.Drawing.Point(5, 236);
            this.checkBox_textBoxTtvi_balon.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTtvi_balon.Text = "ttvi_balon";
            this.checkBox_textBoxTtvi_balon.AutoEllipsis = true;
            this.checkBox_textBoxTtvi_balon.SetToolTip("Balonková dilatace trikuspidálního ústí, hodnoty: 1 - neprovedena, 2 - predilatace, 3 - postdilatace, (pouze pro výkon 6)", null);
            this.checkBox_textBoxTtvi_balon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTtvi_balon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxTtvi_balon
            // 
            this.Controls.Add(this.textBoxTtvi_balon);
            this.textBoxTtvi_balon.Name = "textBoxTtvi_balon";
            this.textBoxTtvi_balon.Location = new System.Drawing.Point(156, 236);
            this.textBoxTtvi_balon.Size = new System.Drawing.Size(300, 21);
            this.textBoxTtvi_balon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTtvi_balon.SetToolTip("Balonková dilatace trikuspidálního ústí, hodnoty: 1 - neprovedena, 2 - predilatace, 3 - postdilatace, (pouze pro výkon 6)", null);
            this.textBoxTtvi_balon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTtvi_balon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTtvi_balonError
            // 
            this.Controls.Add(this.labelTtvi_balonError);
            this.labelTtvi_balonError.Name = "labelTtvi_balonError";
            this.labelTtvi_balonError.Location = new System.Drawing.Point(457, 236);
            this.labelTtvi_balonError.Size = new System.Drawing.Size(150, 21);
            this.labelTtvi_balonError.AutoEllipsis = true;
            this.labelTtvi_balonError.ForeColor = System.Drawing.Color.Red;
            this.labelTtvi_balonError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTtvi_balonError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxTtvi_balon_vel
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel);
            this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.Name = "checkBox_nullableBigIntegerTextBoxTtvi_balon_vel";
            this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.Location = new System.Drawing.Point(5, 257);
            this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.Text = "ttvi_balon_vel";
            this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.SetToolTip("Průměr největšího balonku při balonkové dilataci Tr ústí [mm] (pouze pro výkon 6)", null);
            this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxTtvi_balon_vel
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxTtvi_balon_vel);
            this.nullableBigIntegerTextBoxTtvi_balon_vel.Name = "nullableBigIntegerTextBoxTtvi_balon_vel";
            this.nullableBigIntegerTextBoxTtvi_balon_vel.Location = new System.Drawing.Point(156, 257);
            this.nullableBigIntegerTextBoxTtvi_balon_vel.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxTtvi_balon_vel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxTtvi_balon_vel.SetToolTip("Průměr největšího balonku při balonkové dilataci Tr ústí [mm] (pouze pro výkon 6)", null);
            this.nullableBigIntegerTextBoxTtvi_balon_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxTtvi_balon_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTtvi_balon_velError
            // 
            this.Controls.Add(this.labelTtvi_balon_velError);
            this.labelTtvi_balon_velError.Name = "labelTtvi_balon_velError";
            this.labelTtvi_balon_velError.Location = new System.Drawing.Point(457, 257);
            this.labelTtvi_balon_velError.Size = new System.Drawing.Size(150, 21);
            this.labelTtvi_balon_velError.AutoEllipsis = true;
            this.labelTtvi_balon_velError.ForeColor = System.Drawing.Color.Red;
            this.labelTtvi_balon_velError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTtvi_balon_velError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxSystem
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxSystem);
            this.checkBox_nullableBigIntegerTextBoxSystem.Name = "checkBox_nullableBigIntegerTextBoxSystem";
            this.checkBox_nullableBigIntegerTextBoxSystem.Location = new System.Drawing.Point(5, 278);
            this.checkBox_nullableBigIntegerTextBoxSystem.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxSystem.Text = "system";
            this.checkBox_nullableBigIntegerTextBoxSystem.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxSystem.SetToolTip("Použitý systém dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxSystem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxSystem
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxSystem);
            this.nullableBigIntegerTextBoxSystem.Name = "nullableBigIntegerTextBoxSystem";
            this.nullableBigIntegerTextBoxSystem.Location = new System.Drawing.Point(156, 278);
            this.nullableBigIntegerTextBoxSystem.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxSystem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxSystem.SetToolTip("Použitý systém dle číselníku", null);
            this.nullableBigIntegerTextBoxSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxSystem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSystemError
            // 
            this.Controls.Add(this.labelSystemError);
            this.labelSystemError.Name = "labelSystemError";
            this.labelSystemError.Location = new System.Drawing.Point(457, 278);
            this.labelSystemError.Size = new System.Drawing.Size(150, 21);
            this.labelSystemError.AutoEllipsis = true;
            this.labelSystemError.ForeColor = System.Drawing.Color.Red;
            this.labelSystemError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSystemError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxKlip_pocet
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKlip_pocet);
            this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Name = "checkBox_nullableBigIntegerTextBoxKlip_pocet";
            this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Location = new System.Drawing.Point(5, 299);
            this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Text = "klip_pocet";
            this.checkBox_nullableBigIntegerTextBoxKlip_pocet.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxKlip_pocet.SetToolTip("Počet klipů (pouze pro typ výkonů 5 a 6)", null);
            this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxKlip_pocet
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxKlip_pocet);
            this.nullableBigIntegerTextBoxKlip_pocet.Name = "nullableBigIntegerTextBoxKlip_pocet";
            this.nullableBigIntegerTextBoxKlip_pocet.Location = new System.Drawing.Point(156, 299);
            this.nullableBigIntegerTextBoxKlip_pocet.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxKlip_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxKlip_pocet.SetToolTip("Počet klipů (pouze pro typ výkonů 5 a 6)", null);
            this.nullableBigIntegerTextBoxKlip_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxKlip_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlip_pocetError
            // 
            this.Controls.Add(this.labelKlip_pocetError);
            this.labelKlip_pocetError.Name = "labelKlip_pocetError";
            this.labelKlip_pocetError.Location = new System.Drawing.Point(457, 299);
            this.labelKlip_pocetError.Size = new System.Drawing.Size(150, 21);
            this.labelKlip_pocetError.AutoEllipsis = true;
            this.labelKlip_pocetError.ForeColor = System.Drawing.Color.Red;
            this.labelKlip_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlip_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxEmbolizace
            // 
            this.Controls.Add(this.checkBox_textBoxEmbolizace);
            this.checkBox_textBoxEmbolizace.Name = "checkBox_textBoxEmbolizace";
            this.checkBox_textBoxEmbolizace.Location = new System.Drawing.Point(5, 320);
            this.checkBox_textBoxEmbolizace.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxEmbolizace.Text = "embolizace";
            this.checkBox_textBoxEmbolizace.AutoEllipsis = true;
            this.checkBox_textBoxEmbolizace.SetToolTip("Přístrojová embolizace (pouze pro typ výkonu 4, 5 a 6)", null);
            this.checkBox_textBoxEmbolizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxEmbolizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxEmbolizace
            // 
            this.Controls.Add(this.textBoxEmbolizace);
            this.textBoxEmbolizace.Name = "textBoxEmbolizace";
            this.textBoxEmbolizace.Location = new System.Drawing.Point(156, 320);
            this.textBoxEmbolizace.Size = new System.Drawing.Size(300, 21);
            this.textBoxEmbolizace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEmbolizace.SetToolTip("Přístrojová embolizace (pouze pro typ výkonu 4, 5 a 6)", null);
            this.textBoxEmbolizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxEmbolizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelEmbolizaceError
            // 
            this.Controls.Add(this.labelEmbolizaceError);
            this.labelEmbolizaceError.Name = "labelEmbolizaceError";
            this.labelEmbolizaceError.Location = new System.Drawing.Point(457, 320);
            this.labelEmbolizaceError.Size = new System.Drawing.Size(150, 21);
            this.labelEmbolizaceError.AutoEllipsis = true;
            this.labelEmbolizaceError.ForeColor = System.Drawing.Color.Red;
            this.labelEmbolizaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelEmbolizaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxGradient_final_tr
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxGradient_final_tr);
            this.checkBox_nullableBigIntegerTextBoxGradient_final_tr.Name = "checkBox_nullableBigIntegerTextBoxGradient_final_tr";
            this.checkBox_nullableBigIntegerTextBoxGradient_final_tr.Location = new System.Drawing.Point(5, 341);
            this.checkBox_nullableBigIntegerTextBoxGradient_final_tr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxGradient_final_tr.Text = "gradient_final_tr";
            this.checkBox_nullableBigIntegerTextBoxGradient_final_tr.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxGradient_final_tr.SetToolTip("Finální střední gradient na trikuspidální chlopni [mmHg] (pouze pro výkon 6)", null);
            this.checkBox_nullableBigIntegerTextBoxGradient_final_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxGradient_final_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxGradient_final_tr
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxGradient_final_tr);
            this.nullableBigIntegerTextBoxGradient_final_tr.Name = "nullableBigIntegerTextBoxGradient_final_tr";
            this.nullableBigIntegerTextBoxGradient_final_tr.Location = new System.Drawing.Point(156, 341);
            this.nullableBigIntegerTextBoxGradient_final_tr.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxGradient_final_tr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxGradient_final_tr.SetToolTip("Finální střední gradient na trikuspidální chlopni [mmHg] (pouze pro výkon 6)", null);
            this.nullableBigIntegerTextBoxGradient_final_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxGradient_final_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelGradient_final_trError
            // 
            this.Controls.Add(this.labelGradient_final_trError);
            this.labelGradient_final_trError.Name = "labelGradient_final_trError";
            this.labelGradient_final_trError.Location = new System.Drawing.Point(457, 341);
            this.labelGradient_final_trError.Size = new System.Drawing.Size(150, 21);
            this.labelGradient_final_trError.AutoEllipsis = true;
            this.labelGradient_final_trError.ForeColor = System.Drawing.Color.Red;
            this.labelGradient_final_trError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelGradient_final_trError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDecimalTextBoxTva_final_tr
            // 
            this.Controls.Add(this.checkBox_nullableDecimalTextBoxTva_final_tr);
            this.checkBox_nullableDecimalTextBoxTva_final_tr.Name = "checkBox_nullableDecimalTextBoxTva_final_tr";
            this.checkBox_nullableDecimalTextBoxTva_final_tr.Location = new System.Drawing.Point(5, 362);
            this.checkBox_nullableDecimalTextBoxTva_final_tr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDecimalTextBoxTva_final_tr.Text = "tva_final_tr";
            this.checkBox_nullableDecimalTextBoxTva_final_tr.AutoEllipsis = true;
            this.checkBox_nullableDecimalTextBoxTva_final_tr.SetToolTip("Výsledná plocha trikuspidálního ústí (TVA) [cm2] (pouze pro výkon 6)", null);
            this.checkBox_nullableDecimalTextBoxTva_final_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDecimalTextBoxTva_final_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxTva_final_tr
            // 
            this.Controls.Add(this.nullableDecimalTextBoxTva_final_tr);
            this.nullableDecimalTextBoxTva_final_tr.Name = "nullableDecimalTextBoxTva_final_tr";
            this.nullableDecimalTextBoxTva_final_tr.Location = new System.Drawing.Point(156, 362);
            this.nullableDecimalTextBoxTva_final_tr.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxTva_final_tr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxTva_final_tr.SetToolTip("Výsledná plocha trikuspidálního ústí (TVA) [cm2] (pouze pro výkon 6)", null);
            this.nullableDecimalTextBoxTva_final_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxTva_final_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTva_final_trError
            // 
            this.Controls.Add(this.labelTva_final_trError);
            this.labelTva_final_trError.Name = "labelTva_final_trError";
            this.labelTva_final_trError.Location = new System.Drawing.Point(457, 362);
            this.labelTva_final_trError.Size = new System.Drawing.Size(150, 21);
            this.labelTva_final_trError.AutoEllipsis = true;
            this.labelTva_final_trError.ForeColor = System.Drawing.Color.Red;
            this.labelTva_final_trError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTva_final_trError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxTva_final_metoda
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTva_final_metoda);
            this.checkBox_nullableBigIntegerTextBoxTva_final_metoda.Name = "checkBox_nullableBigIntegerTextBoxTva_final_metoda";
            this.checkBox_nullableBigIntegerTextBoxTva_final_metoda.Location = new System.Drawing.Point(5, 383);
            this.checkBox_nullableBigIntegerTextBoxTva_final_metoda.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxTva_final_metoda.Text = "tva_final_metoda";
            this.checkBox_nullableBigIntegerTextBoxTva_final_metoda.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxTva_final_metoda.SetToolTip("Výsledná plocha Mi ústí (TVA) - Měřeno pomocí, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxTva_final_metoda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxTva_final_metoda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxTva_final_metoda
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxTva_final_metoda);
            this.nullableBigIntegerTextBoxTva_final_metoda.Name = "nullableBigIntegerTextBoxTva_final_metoda";
            this.nullableBigIntegerTextBoxTva_final_metoda.Location = new System.Drawing.Point(156, 383);
            this.nullableBigIntegerTextBoxTva_final_metoda.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxTva_final_metoda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxTva_final_metoda.SetToolTip("Výsledná plocha Mi ústí (TVA) - Měřeno pomocí, dle číselníku", null);
            this.nullableBigIntegerTextBoxTva_final_metoda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxTva_final_metoda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTva_final_metodaError
            // 
            this.Controls.Add(this.labelTva_final_metodaError);
            this.labelTva_final_metodaError.Name = "labelTva_final_metodaError";
            this.labelTva_final_metodaError.Location = new System.Drawing.Point(457, 383);
            this.labelTva_final_metodaError.Size = new System.Drawing.Size(150, 21);
            this.labelTva_final_metodaError.AutoEllipsis = true;
            this.labelTva_final_metodaError.ForeColor = System.Drawing.Color.Red;
            this.labelTva_final_metodaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTva_final_metodaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxRegur_final_tr5
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5);
            this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5.Name = "checkBox_nullableBigIntegerTextBoxRegur_final_tr5";
            this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5.Location = new System.Drawing.Point(5, 404);
            this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5.Text = "regur_final_tr5";
            this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5.SetToolTip("Závažnost výsledné trikuspidální regurgitace (5) dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxRegur_final_tr5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxRegur_final_tr5
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxRegur_final_tr5);
            this.nullableBigIntegerTextBoxRegur_final_tr5.Name = "nullableBigIntegerTextBoxRegur_final_tr5";
            this.nullableBigIntegerTextBoxRegur_final_tr5.Location = new System.Drawing.Point(156, 404);
            this.nullableBigIntegerTextBoxRegur_final_tr5.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxRegur_final_tr5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxRegur_final_tr5.SetToolTip("Závažnost výsledné trikuspidální regurgitace (5) dle číselníku", null);
            this.nullableBigIntegerTextBoxRegur_final_tr5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxRegur_final_tr5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRegur_final_tr5Error
            // 
            this.Controls.Add(this.labelRegur_final_tr5Error);
            this.labelRegur_final_tr5Error.Name = "labelRegur_final_tr5Error";
            this.labelRegur_final_tr5Error.Location = new System.Drawing.Point(457, 404);
            this.labelRegur_final_tr5Error.Size = new System.Drawing.Size(150, 21);
            this.labelRegur_final_tr5Error.AutoEllipsis = true;
            this.labelRegur_final_tr5Error.ForeColor = System.Drawing.Color.Red;
            this.labelRegur_final_tr5Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRegur_final_tr5Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxUzaviraci_tech
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech);
            this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Name = "checkBox_nullableBigIntegerTextBoxUzaviraci_tech";
            this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Location = new System.Drawing.Point(5, 425);
            this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Text = "uzaviraci_tech";
            this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.SetToolTip("Vaskulární uzavírací technika, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxUzaviraci_tech
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxUzaviraci_tech);
            this.nullableBigIntegerTextBoxUzaviraci_tech.Name = "nullableBigIntegerTextBoxUzaviraci_tech";
            this.nullableBigIntegerTextBoxUzaviraci_tech.Location = new System.Drawing.Point(156, 425);
            this.nullableBigIntegerTextBoxUzaviraci_tech.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxUzaviraci_tech.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxUzaviraci_tech.SetToolTip("Vaskulární uzavírací technika, dle číselníku", null);
            this.nullableBigIntegerTextBoxUzaviraci_tech.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxUzaviraci_tech.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUzaviraci_techError
            // 
            this.Controls.Add(this.labelUzaviraci_techError);
            this.labelUzaviraci_techError.Name = "labelUzaviraci_techError";
            this.labelUzaviraci_techError.Location = new System.Drawing.Point(457, 425);
            this.labelUzaviraci_techError.Size = new System.Drawing.Size(150, 21);
            this.labelUzaviraci_techError.AutoEllipsis = true;
            this.labelUzaviraci_techError.ForeColor = System.Drawing.Color.Red;
            this.labelUzaviraci_techError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzaviraci_techError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxUzavirani_mitr
            // 
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr);
            this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Name = "checkBox_nullableBigIntegerTextBoxUzavirani_mitr";
            this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Location = new System.Drawing.Point(5, 446);
            this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Text = "uzavirani_mitr";
            this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.SetToolTip("Typ zařízení pro uzavírání cév, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxUzavirani_mitr
            // 
            this.Controls.Add(this.nullableBigIntegerTextBoxUzavirani_mitr);
            this.nullableBigIntegerTextBoxUzavirani_mitr.Name = "nullableBigIntegerTextBoxUzavirani_mitr";
            this.nullableBigIntegerTextBoxUzavirani_mitr.Location = new System.Drawing.Point(156, 446);
            this.nullableBigIntegerTextBoxUzavirani_mitr.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxUzavirani_mitr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxUzavirani_mitr.SetToolTip("Typ zařízení pro uzavírání cév, dle číselníku", null);
            this.nullableBigIntegerTextBoxUzavirani_mitr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxUzavirani_mitr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUzavirani_mitrError
            // 
            this.Controls.Add(this.labelUzavirani_mitrError);
            this.labelUzavirani_mitrError.Name = "labelUzavirani_mitrError";
            this.labelUzavirani_mitrError.Location = new System.Drawing.Point(457, 446);
            this.labelUzavirani_mitrError.Size = new System.Drawing.Size(150, 21);
            this.labelUzavirani_mitrError.AutoEllipsis = true;
            this.labelUzavirani_mitrError.ForeColor = System.Drawing.Color.Red;
            this.labelUzavirani_mitrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzavirani_mitrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // control main
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 472);
            this.Name = "userControlTtviopType";
            this.Text = "userControlTtviopType";
            this.ResumeLayout(false);
        }
    }
}
