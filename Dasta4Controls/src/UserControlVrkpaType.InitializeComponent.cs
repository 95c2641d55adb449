namespace Dasta4
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using obvaRel.Controls;
    using obvaRel.Util;

    public 
    partial class UserControlVrkpaType: UserControlBaseWithCtx<Ctx>
    {
        public void InitializeComponent() {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
            this.checkBox_linkLabelExKvantita = new System.Windows.Forms.CheckBox();
            this.linkLabelExKvantita = new obvaRel.Controls.LinkLabelEx();
            this.labelKvantitaError = new System.Windows.Forms.Label();
            this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVravAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVl_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVl_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPritomnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDodatek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVrav = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKvantita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnBpoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnBpoint2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSdeleni_lab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVracAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLatka_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLatka_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLatka_snmd_k = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLatka_kod_l = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLatka_text_l = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnHod_citlivosti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVrac = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_textBoxDourceni = new System.Windows.Forms.CheckBox();
            this.textBoxDourceni = new System.Windows.Forms.TextBox();
            this.labelDourceniError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVrmahn = new System.Windows.Forms.CheckBox();
            this.textBoxVrmahn = new System.Windows.Forms.TextBox();
            this.labelVrmahnError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVrmlpn = new System.Windows.Forms.CheckBox();
            this.textBoxVrmlpn = new System.Windows.Forms.TextBox();
            this.labelVrmlpnError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVrmzhl = new System.Windows.Forms.CheckBox();
            this.textBoxVrmzhl = new System.Windows.Forms.TextBox();
            this.labelVrmzhlError = new System.Windows.Forms.Label();
            this.linkLabelEx5 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnId_zp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_autor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOdbornost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_clk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRole_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRole_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExAutor = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExVrkpaAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExVrkpaAny = new obvaRel.Controls.LinkLabelEx();
            this.labelVrkpaAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedAgens_kod = new System.Windows.Forms.Label();
            this.comboBoxTypedAgens_kod = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelAgens_kod_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelAgens_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelAgens_kodError = new System.Windows.Forms.Label();
            this.label_textBoxAgens_text = new System.Windows.Forms.Label();
            this.textBoxAgens_text = new System.Windows.Forms.TextBox();
            this.labelAgens_textError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAgens_snmd_k = new System.Windows.Forms.CheckBox();
            this.textBoxAgens_snmd_k = new System.Windows.Forms.TextBox();
            this.labelAgens_snmd_kError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedDalsi_vys = new System.Windows.Forms.Label();
            this.comboBoxTypedDalsi_vys = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelDalsi_vys_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDalsi_vys_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDalsi_vysError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedPritomnost = new System.Windows.Forms.Label();
            this.comboBoxTypedPritomnost = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelPritomnost_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelPritomnost_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelPritomnostError = new System.Windows.Forms.Label();
            this.checkBox_textBoxV_mikro = new System.Windows.Forms.CheckBox();
            this.textBoxV_mikro = new System.Windows.Forms.TextBox();
            this.labelV_mikroError = new System.Windows.Forms.Label();
            this.checkBox_textBoxV_kultiv = new System.Windows.Forms.CheckBox();
            this.textBoxV_kultiv = new System.Windows.Forms.TextBox();
            this.labelV_kultivError = new System.Windows.Forms.Label();
            this.checkBox_textBoxV_pcr = new System.Windows.Forms.CheckBox();
            this.textBoxV_pcr = new System.Windows.Forms.TextBox();
            this.labelV_pcrError = new System.Windows.Forms.Label();
            this.checkBox_textBoxV_seq = new System.Windows.Forms.CheckBox();
            this.textBoxV_seq = new System.Windows.Forms.TextBox();
            this.labelV_seqError = new System.Windows.Forms.Label();
            this.checkBox_textBoxV_antig = new System.Windows.Forms.CheckBox();
            this.textBoxV_antig = new System.Windows.Forms.TextBox();
            this.labelV_antigError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDruh_veliciny = new System.Windows.Forms.CheckBox();
            this.textBoxDruh_veliciny = new System.Windows.Forms.TextBox();
            this.labelDruh_velicinyError = new System.Windows.Forms.Label();
            this.checkBox_textBoxJednotka = new System.Windows.Forms.CheckBox();
            this.textBoxJednotka = new System.Windows.Forms.TextBox();
            this.labelJednotkaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSez = new System.Windows.Forms.CheckBox();
            this.textBoxSez = new System.Windows.Forms.TextBox();
            this.labelSezError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "multiplex použitý k vyšetření";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("pokyny: váže se k atributu v_pcr");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx2
            // 
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = "antigen";
            this.linkLabelEx2.AutoEllipsis = true;
            this.linkLabelEx2.SetToolTip("pokyny: váže se k atributu v_antig");
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExKvantita
            // 
            this.checkBox_linkLabelExKvantita.Name = "checkBox_linkLabelExKvantita";
            this.checkBox_linkLabelExKvantita.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExKvantita.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKvantita.Text = "kvantita";
            this.checkBox_linkLabelExKvantita.AutoEllipsis = true;
            this.checkBox_linkLabelExKvantita.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#spok01\">01</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#kvantita_pozn\">kvantita - poznámky</a>");
            this.checkBox_linkLabelExKvantita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKvantita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExKvantita
            // 
            this.linkLabelExKvantita.Name = "linkLabelExKvantita";
            this.linkLabelExKvantita.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExKvantita.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKvantita.Text = "Zobrazit";
            this.linkLabelExKvantita.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#spok01\">01</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#kvantita_pozn\">kvantita - poznámky</a>");
            this.linkLabelExKvantita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKvantita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKvantitaError
            // 
            this.labelKvantitaError.Name = "labelKvantitaError";
            this.labelKvantitaError.Location = new System.Drawing.Point(457, 47);
            this.labelKvantitaError.Size = new System.Drawing.Size(150, 21);
            this.labelKvantitaError.AutoEllipsis = true;
            this.labelKvantitaError.ForeColor = System.Drawing.Color.Red;
            this.labelKvantitaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKvantitaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx3
            // 
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Location = new System.Drawing.Point(5, 68);
            this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx3.Text = "sdělení průkazu testované vlastnosti agens";
            this.linkLabelEx3.AutoEllipsis = true;
            this.linkLabelEx3.SetToolTip("pokyny: každá vlastnost v samostatném bloku");
            this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnAutor
            // 
            this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
            this.dataGridViewTextBoxColumnAutor.HeaderText = "autor";
            this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnVravAny
            // 
            this.dataGridViewTextBoxColumnVravAny.Name = "dataGridViewTextBoxColumnVravAny";
            this.dataGridViewTextBoxColumnVravAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnVravAny.DataPropertyName = "vravAny";
            // 
            // dataGridViewTextBoxColumnVl_kod
            // 
            this.dataGridViewTextBoxColumnVl_kod.Name = "dataGridViewTextBoxColumnVl_kod";
            this.dataGridViewTextBoxColumnVl_kod.HeaderText = "testovaná vlastnost - kód";
            this.dataGridViewTextBoxColumnVl_kod.DataPropertyName = "vl_kod";
            // 
            // dataGridViewTextBoxColumnVl_text
            // 
            this.dataGridViewTextBoxColumnVl_text.Name = "dataGridViewTextBoxColumnVl_text";
            this.dataGridViewTextBoxColumnVl_text.HeaderText = "testovaná vlastnost - text";
            this.dataGridViewTextBoxColumnVl_text.DataPropertyName = "vl_text";
            // 
            // dataGridViewTextBoxColumnPritomnost
            // 
            this.dataGridViewTextBoxColumnPritomnost.Name = "dataGridViewTextBoxColumnPritomnost";
            this.dataGridViewTextBoxColumnPritomnost.HeaderText = "hodnocení přítomnosti uvedené vlastnosti";
            this.dataGridViewTextBoxColumnPritomnost.DataPropertyName = "pritomnost";
            // 
            // dataGridViewTextBoxColumnDodatek
            // 
            this.dataGridViewTextBoxColumnDodatek.Name = "dataGridViewTextBoxColumnDodatek";
            this.dataGridViewTextBoxColumnDodatek.HeaderText = "dodatkový text";
            this.dataGridViewTextBoxColumnDodatek.DataPropertyName = "dodatek";
            // 
            // dataGridViewExVrav
            // 
            this.dataGridViewExVrav.Name = "dataGridViewExVrav";
            this.dataGridViewExVrav.Location = new System.Drawing.Point(5, 89);
            this.dataGridViewExVrav.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVrav.AllowUserToAddRows = false;
            this.dataGridViewExVrav.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewExVrav.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVrav.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVrav.InitDragDropSupport();
            this.dataGridViewExVrav.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnAutor,
            this.dataGridViewTextBoxColumnVravAny,
            this.dataGridViewTextBoxColumnVl_kod,
            this.dataGridViewTextBoxColumnVl_text,
            this.dataGridViewTextBoxColumnPritomnost,
            this.dataGridViewTextBoxColumnDodatek});
            this.dataGridViewExVrav.SetToolTip("pokyny: každá vlastnost v samostatném bloku");
            this.dataGridViewExVrav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVrav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx4
            // 
            this.linkLabelEx4.Name = "linkLabelEx4";
            this.linkLabelEx4.Location = new System.Drawing.Point(5, 89);
            this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx4.Text = "sdělení vyšetření citlivosti na antimikrobiální látku";
            this.linkLabelEx4.AutoEllipsis = true;
            this.linkLabelEx4.SetToolTip("pokyny: každá látka v samostatném bloku");
            this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKvantita
            // 
            this.dataGridViewTextBoxColumnKvantita.Name = "dataGridViewTextBoxColumnKvantita";
            this.dataGridViewTextBoxColumnKvantita.HeaderText = "kvantita - minimální inhibiční koncentrace antimikrobiální látky";
            this.dataGridViewTextBoxColumnKvantita.DataPropertyName = "kvantita";
            // 
            // dataGridViewTextBoxColumnBpoint
            // 
            this.dataGridViewTextBoxColumnBpoint.Name = "dataGridViewTextBoxColumnBpoint";
            this.dataGridViewTextBoxColumnBpoint.HeaderText = "breakpoint";
            this.dataGridViewTextBoxColumnBpoint.DataPropertyName = "bpoint";
            // 
            // dataGridViewTextBoxColumnBpoint2
            // 
            this.dataGridViewTextBoxColumnBpoint2.Name = "dataGridViewTextBoxColumnBpoint2";
            this.dataGridViewTextBoxColumnBpoint2.HeaderText = "bpoint2";
            this.dataGridViewTextBoxColumnBpoint2.DataPropertyName = "bpoint2";
            // 
            // dataGridViewTextBoxColumnSdeleni_lab
            // 
            this.dataGridViewTextBoxColumnSdeleni_lab.Name = "dataGridViewTextBoxColumnSdeleni_lab";
            this.dataGridViewTextBoxColumnSdeleni_lab.HeaderText = "sdělení a poznámky laboratoře";
            this.dataGridViewTextBoxColumnSdeleni_lab.DataPropertyName = "sdeleni_lab";
            // 
            // dataGridViewTextBoxColumnAutor2
            // 
            this.dataGridViewTextBoxColumnAutor2.Name = "dataGridViewTextBoxColumnAutor2";
            this.dataGridViewTextBoxColumnAutor2.HeaderText = "autor";
            this.dataGridViewTextBoxColumnAutor2.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnVracAny
            // 
            this.dataGridViewTextBoxColumnVracAny.Name = "dataGridViewTextBoxColumnVracAny";
            this.dataGridViewTextBoxColumnVracAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnVracAny.DataPropertyName = "vracAny";
            // 
            // dataGridViewTextBoxColumnLatka_kod
            // 
            this.dataGridViewTextBoxColumnLatka_kod.Name = "dataGridViewTextBoxColumnLatka_kod";
            this.dataGridViewTextBoxColumnLatka_kod.HeaderText = "antimikrobiální látka - kód";
            this.dataGridViewTextBoxColumnLatka_kod.DataPropertyName = "latka_kod";
            // 
            // dataGridViewTextBoxColumnLatka_text
            // 
            this.dataGridViewTextBoxColumnLatka_text.Name = "dataGridViewTextBoxColumnLatka_text";
            this.dataGridViewTextBoxColumnLatka_text.HeaderText = "antimikrobiální látka - text";
            this.dataGridViewTextBoxColumnLatka_text.DataPropertyName = "latka_text";
            // 
            // dataGridViewTextBoxColumnLatka_snmd_k
            // 
            this.dataGridViewTextBoxColumnLatka_snmd_k.Name = "dataGridViewTextBoxColumnLatka_snmd_k";
            this.dataGridViewTextBoxColumnLatka_snmd_k.HeaderText = "antimikrobiální látka dle SNOMED - kód";
            this.dataGridViewTextBoxColumnLatka_snmd_k.DataPropertyName = "latka_snmd_k";
            // 
            // dataGridViewTextBoxColumnLatka_kod_l
            // 
            this.dataGridViewTextBoxColumnLatka_kod_l.Name = "dataGridViewTextBoxColumnLatka_kod_l";
            this.dataGridViewTextBoxColumnLatka_kod_l.HeaderText = "antimikrobiální látka - kód lokální";
            this.dataGridViewTextBoxColumnLatka_kod_l.DataPropertyName = "latka_kod_l";
            // 
            // dataGridViewTextBoxColumnLatka_text_l
            // 
            this.dataGridViewTextBoxColumnLatka_text_l.Name = "dataGridViewTextBoxColumnLatka_text_l";
            this.dataGridViewTextBoxColumnLatka_text_l.HeaderText = "antimikrobiální látka - text lokální";
            this.dataGridViewTextBoxColumnLatka_text_l.DataPropertyName = "latka_text_l";
            // 
            // dataGridViewTextBoxColumnHod_citlivosti
            // 
            this.dataGridViewTextBoxColumnHod_citlivosti.Name = "dataGridViewTextBoxColumnHod_citlivosti";
            this.dataGridViewTextBoxColumnHod_citlivosti.HeaderText = "hodnocení citlivosti";
            this.dataGridViewTextBoxColumnHod_citlivosti.DataPropertyName = "hod_citlivosti";
            // 
            // dataGridViewExVrac
            // 
            this.dataGridViewExVrac.Name = "dataGridViewExVrac";
            this.dataGridViewExVrac.Location = new System.Drawing.Point(5, 110);
            this.dataGridViewExVrac.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVrac.AllowUserToAddRows = false;
            this.dataGridViewExVrac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewExVrac.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVrac.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVrac.InitDragDropSupport();
            this.dataGridViewExVrac.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKvantita,
            this.dataGridViewTextBoxColumnBpoint,
            this.dataGridViewTextBoxColumnBpoint2,
            this.dataGridViewTextBoxColumnSdeleni_lab,
            this.dataGridViewTextBoxColumnAutor2,
            this.dataGridViewTextBoxColumnVracAny,
            this.dataGridViewTextBoxColumnLatka_kod,
            this.dataGridViewTextBoxColumnLatka_text,
            this.dataGridViewTextBoxColumnLatka_snmd_k,
            this.dataGridViewTextBoxColumnLatka_kod_l,
            this.dataGridViewTextBoxColumnLatka_text_l,
            this.dataGridViewTextBoxColumnHod_citlivosti});
            this.dataGridViewExVrac.SetToolTip("pokyny: každá látka v samostatném bloku");
            this.dataGridViewExVrac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVrac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxDourceni
            // 
            this.checkBox_textBoxDourceni.Name = "checkBox_textBoxDourceni";
            this.checkBox_textBoxDourceni.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxDourceni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDourceni.Text = "dourčení tohoto agens";
            this.checkBox_textBoxDourceni.AutoEllipsis = true;
            this.checkBox_textBoxDourceni.SetToolTip("pokyny: určení serotypu, variety, stadia atd. identifikovaného agens");
            this.checkBox_textBoxDourceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDourceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxDourceni
            // 
            this.textBoxDourceni.Name = "textBoxDourceni";
            this.textBoxDourceni.Location = new System.Drawing.Point(156, 110);
            this.textBoxDourceni.Size = new System.Drawing.Size(300, 21);
            this.textBoxDourceni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDourceni.SetToolTip("pokyny: určení serotypu, variety, stadia atd. identifikovaného agens");
            this.textBoxDourceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDourceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDourceniError
            // 
            this.labelDourceniError.Name = "labelDourceniError";
            this.labelDourceniError.Location = new System.Drawing.Point(457, 110);
            this.labelDourceniError.Size = new System.Drawing.Size(150, 21);
            this.labelDourceniError.AutoEllipsis = true;
            this.labelDourceniError.ForeColor = System.Drawing.Color.Red;
            this.labelDourceniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDourceniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVrmahn
            // 
            this.checkBox_textBoxVrmahn.Name = "checkBox_textBoxVrmahn";
            this.checkBox_textBoxVrmahn.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxVrmahn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVrmahn.Text = "automatické hodnocení vyšetření tohoto agens";
            this.checkBox_textBoxVrmahn.AutoEllipsis = true;
            this.checkBox_textBoxVrmahn.SetToolTip("pokyny: poznámky a sdělení - text z automatu");
            this.checkBox_textBoxVrmahn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVrmahn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVrmahn
            // 
            this.textBoxVrmahn.Name = "textBoxVrmahn";
            this.textBoxVrmahn.Location = new System.Drawing.Point(156, 131);
            this.textBoxVrmahn.Size = new System.Drawing.Size(300, 21);
            this.textBoxVrmahn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVrmahn.SetToolTip("pokyny: poznámky a sdělení - text z automatu");
            this.textBoxVrmahn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVrmahn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVrmahnError
            // 
            this.labelVrmahnError.Name = "labelVrmahnError";
            this.labelVrmahnError.Location = new System.Drawing.Point(457, 131);
            this.labelVrmahnError.Size = new System.Drawing.Size(150, 21);
            this.labelVrmahnError.AutoEllipsis = true;
            this.labelVrmahnError.ForeColor = System.Drawing.Color.Red;
            this.labelVrmahnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVrmahnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVrmlpn
            // 
            this.checkBox_textBoxVrmlpn.Name = "checkBox_textBoxVrmlpn";
            this.checkBox_textBoxVrmlpn.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxVrmlpn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVrmlpn.Text = "laboratorní poznámka k vyšetření tohoto agens";
            this.checkBox_textBoxVrmlpn.AutoEllipsis = true;
            this.checkBox_textBoxVrmlpn.SetToolTip("pokyny: poznámky a sdělení - text laboratorního pracovníka");
            this.checkBox_textBoxVrmlpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVrmlpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVrmlpn
            // 
            this.textBoxVrmlpn.Name = "textBoxVrmlpn";
            this.textBoxVrmlpn.Location = new System.Drawing.Point(156, 152);
            this.textBoxVrmlpn.Size = new System.Drawing.Size(300, 21);
            this.textBoxVrmlpn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVrmlpn.SetToolTip("pokyny: poznámky a sdělení - text laboratorního pracovníka");
            this.textBoxVrmlpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVrmlpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVrmlpnError
            // 
            this.labelVrmlpnError.Name = "labelVrmlpnError";
            this.labelVrmlpnError.Location = new System.Drawing.Point(457, 152);
            this.labelVrmlpnError.Size = new System.Drawing.Size(150, 21);
            this.labelVrmlpnError.AutoEllipsis = true;
            this.labelVrmlpnError.ForeColor = System.Drawing.Color.Red;
            this.labelVrmlpnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVrmlpnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVrmzhl
            // 
            this.checkBox_textBoxVrmzhl.Name = "checkBox_textBoxVrmzhl";
            this.checkBox_textBoxVrmzhl.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxVrmzhl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVrmzhl.Text = "závěrečné hodnocení vyšetření tohoto agens lékařem";
            this.checkBox_textBoxVrmzhl.AutoEllipsis = true;
            this.checkBox_textBoxVrmzhl.SetToolTip("pokyny: klinicky významné sdělení k vyšetřovanému agens (tj. k celému bloku vrkpa) vytvořené lékařem");
            this.checkBox_textBoxVrmzhl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVrmzhl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVrmzhl
            // 
            this.textBoxVrmzhl.Name = "textBoxVrmzhl";
            this.textBoxVrmzhl.Location = new System.Drawing.Point(156, 173);
            this.textBoxVrmzhl.Size = new System.Drawing.Size(300, 21);
            this.textBoxVrmzhl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVrmzhl.SetToolTip("pokyny: klinicky významné sdělení k vyšetřovanému agens (tj. k celému bloku vrkpa) vytvořené lékařem");
            this.textBoxVrmzhl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVrmzhl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVrmzhlError
            // 
            this.labelVrmzhlError.Name = "labelVrmzhlError";
            this.labelVrmzhlError.Location = new System.Drawing.Point(457, 173);
            this.labelVrmzhlError.Size = new System.Drawing.Size(150, 21);
            this.labelVrmzhlError.AutoEllipsis = true;
            this.labelVrmzhlError.ForeColor = System.Drawing.Color.Red;
            this.labelVrmzhlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVrmzhlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx5
            // 
            this.linkLabelEx5.Name = "linkLabelEx5";
            this.linkLabelEx5.Location = new System.Drawing.Point(5, 194);
            this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx5.Text = "autor, autorizoval";
            this.linkLabelEx5.AutoEllipsis = true;
            this.linkLabelEx5.SetToolTip("pokyny: Doporučené.");
            this.linkLabelEx5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnId_zp
            // 
            this.dataGridViewTextBoxColumnId_zp.Name = "dataGridViewTextBoxColumnId_zp";
            this.dataGridViewTextBoxColumnId_zp.HeaderText = "identifikace ZP";
            this.dataGridViewTextBoxColumnId_zp.DataPropertyName = "id_zp";
            // 
            // dataGridViewTextBoxColumnId_autor
            // 
            this.dataGridViewTextBoxColumnId_autor.Name = "dataGridViewTextBoxColumnId_autor";
            this.dataGridViewTextBoxColumnId_autor.HeaderText = "identifikace autora";
            this.dataGridViewTextBoxColumnId_autor.DataPropertyName = "id_autor";
            // 
            // dataGridViewTextBoxColumnOdbornost
            // 
            this.dataGridViewTextBoxColumnOdbornost.Name = "dataGridViewTextBoxColumnOdbornost";
            this.dataGridViewTextBoxColumnOdbornost.HeaderText = "odbornost autora";
            this.dataGridViewTextBoxColumnOdbornost.DataPropertyName = "odbornost";
            // 
            // dataGridViewTextBoxColumnId_clk
            // 
            this.dataGridViewTextBoxColumnId_clk.Name = "dataGridViewTextBoxColumnId_clk";
            this.dataGridViewTextBoxColumnId_clk.HeaderText = "ID přidělované ČLK";
            this.dataGridViewTextBoxColumnId_clk.DataPropertyName = "id_clk";
            // 
            // dataGridViewTextBoxColumnRole_klic
            // 
            this.dataGridViewTextBoxColumnRole_klic.Name = "dataGridViewTextBoxColumnRole_klic";
            this.dataGridViewTextBoxColumnRole_klic.HeaderText = "profesionální role autora - klíč";
            this.dataGridViewTextBoxColumnRole_klic.DataPropertyName = "role_klic";
            // 
            // dataGridViewTextBoxColumnRole_text
            // 
            this.dataGridViewTextBoxColumnRole_text.Name = "dataGridViewTextBoxColumnRole_text";
            this.dataGridViewTextBoxColumnRole_text.HeaderText = "profesionální role autora - text";
            this.dataGridViewTextBoxColumnRole_text.DataPropertyName = "role_text";
            // 
            // dataGridViewTextBoxColumnValue
            // 
            this.dataGridViewTextBoxColumnValue.Name = "dataGridViewTextBoxColumnValue";
            this.dataGridViewTextBoxColumnValue.HeaderText = "Value";
            this.dataGridViewTextBoxColumnValue.DataPropertyName = "Value";
            // 
            // dataGridViewExAutor
            // 
            this.dataGridViewExAutor.Name = "dataGridViewExAutor";
            this.dataGridViewExAutor.Location = new System.Drawing.Point(5, 215);
            this.dataGridViewExAutor.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExAutor.AllowUserToAddRows = false;
            this.dataGridViewExAutor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewExAutor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExAutor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExAutor.InitDragDropSupport();
            this.dataGridViewExAutor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnId_zp,
            this.dataGridViewTextBoxColumnId_autor,
            this.dataGridViewTextBoxColumnOdbornost,
            this.dataGridViewTextBoxColumnId_clk,
            this.dataGridViewTextBoxColumnRole_klic,
            this.dataGridViewTextBoxColumnRole_text,
            this.dataGridViewTextBoxColumnValue});
            this.dataGridViewExAutor.SetToolTip("pokyny: Doporučené.");
            this.dataGridViewExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExVrkpaAny
            // 
            this.checkBox_linkLabelExVrkpaAny.Name = "checkBox_linkLabelExVrkpaAny";
            this.checkBox_linkLabelExVrkpaAny.Location = new System.Drawing.Point(5, 215);
            this.checkBox_linkLabelExVrkpaAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExVrkpaAny.Text = "firemní blok";
            this.checkBox_linkLabelExVrkpaAny.AutoEllipsis = true;
            this.checkBox_linkLabelExVrkpaAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExVrkpaAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVrkpaAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExVrkpaAny
            // 
            this.linkLabelExVrkpaAny.Name = "linkLabelExVrkpaAny";
            this.linkLabelExVrkpaAny.Location = new System.Drawing.Point(156, 215);
            this.linkLabelExVrkpaAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExVrkpaAny.Text = "Zobrazit";
            this.linkLabelExVrkpaAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExVrkpaAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVrkpaAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVrkpaAnyError
            // 
            this.labelVrkpaAnyError.Name = "labelVrkpaAnyError";
            this.labelVrkpaAnyError.Location = new System.Drawing.Point(457, 215);
            this.labelVrkpaAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelVrkpaAnyError.AutoEllipsis = true;
            this.labelVrkpaAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelVrkpaAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVrkpaAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedAgens_kod
            // 
            this.label_comboBoxTypedAgens_kod.Name = "label_comboBoxTypedAgens_kod";
            this.label_comboBoxTypedAgens_kod.Location = new System.Drawing.Point(5, 236);
            this.label_comboBoxTypedAgens_kod.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedAgens_kod.Text = "agens - kód";
            this.label_comboBoxTypedAgens_kod.AutoEllipsis = true;
            this.label_comboBoxTypedAgens_kod.SetToolTip("pokyny: Agens zjištěné či testované a nezjištěné. Pokud není agens v číselníku, zadá se „XXXXXXXX“ = jiné. Povinné.");
            this.label_comboBoxTypedAgens_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedAgens_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedAgens_kod
            // 
            this.comboBoxTypedAgens_kod.Name = "comboBoxTypedAgens_kod";
            this.comboBoxTypedAgens_kod.Location = new System.Drawing.Point(156, 236);
            this.comboBoxTypedAgens_kod.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedAgens_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedAgens_kod.DisplayMember = "Text";
            this.comboBoxTypedAgens_kod.ValueMember = "Value";
            this.comboBoxTypedAgens_kod.SetToolTip("pokyny: Agens zjištěné či testované a nezjištěné. Pokud není agens v číselníku, zadá se „XXXXXXXX“ = jiné. Povinné.");
            this.comboBoxTypedAgens_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedAgens_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelAgens_kod_RefResolver
            // 
            this.linkLabelAgens_kod_RefResolver.Name = "linkLabelAgens_kod_RefResolver";
            this.linkLabelAgens_kod_RefResolver.Location = new System.Drawing.Point(457, 236);
            this.linkLabelAgens_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelAgens_kod_RefResolver.Text = "Zobrazit";
            this.linkLabelAgens_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelAgens_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelAgens_kod_RefResolver2
            // 
            this.linkLabelAgens_kod_RefResolver2.Name = "linkLabelAgens_kod_RefResolver2";
            this.linkLabelAgens_kod_RefResolver2.Location = new System.Drawing.Point(503, 236);
            this.linkLabelAgens_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelAgens_kod_RefResolver2.Text = "Vybrat";
            this.linkLabelAgens_kod_RefResolver2.Click += (o, e) => 
            {
                var d = Model.agens_kod_ValueSet;
                var result = FormItemSelector.SelectItems<global::Dasta4.Nclp.ncmpagVetaType>(d, "agens_kod");
                if( result != null && result.Any())
                    this.Model.agens_kod = result.Select(x => x.klic).First();
            };
            this.linkLabelAgens_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelAgens_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAgens_kodError
            // 
            this.labelAgens_kodError.Name = "labelAgens_kodError";
            this.labelAgens_kodError.Location = new System.Drawing.Point(549, 236);
            this.labelAgens_kodError.Size = new System.Drawing.Size(150, 21);
            this.labelAgens_kodError.AutoEllipsis = true;
            this.labelAgens_kodError.ForeColor = System.Drawing.Color.Red;
            this.labelAgens_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAgens_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxAgens_text
            // 
            this.label_textBoxAgens_text.Name = "label_textBoxAgens_text";
            this.label_textBoxAgens_text.Location = new System.Drawing.Point(5, 257);
            this.label_textBoxAgens_text.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxAgens_text.Text = "agens - text";
            this.label_textBoxAgens_text.AutoEllipsis = true;
            this.label_textBoxAgens_text.SetToolTip("pokyny: text je svázaný s kódem ”agens_kod“, pokud je agens_kod = XXXXXXXX, zapíše se agens volným textem Povinné.");
            this.label_textBoxAgens_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxAgens_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxAgens_text
            // 
            this.textBoxAgens_text.Name = "textBoxAgens_text";
            this.textBoxAgens_text.Location = new System.Drawing.Point(156, 257);
            this.textBoxAgens_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxAgens_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAgens_text.SetToolTip("pokyny: text je svázaný s kódem ”agens_kod“, pokud je agens_kod = XXXXXXXX, zapíše se agens volným textem Povinné.");
            this.textBoxAgens_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAgens_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAgens_textError
            // 
            this.labelAgens_textError.Name = "labelAgens_textError";
            this.labelAgens_textError.Location = new System.Drawing.Point(457, 257);
            this.labelAgens_textError.Size = new System.Drawing.Size(150, 21);
            this.labelAgens_textError.AutoEllipsis = true;
            this.labelAgens_textError.ForeColor = System.Drawing.Color.Red;
            this.labelAgens_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAgens_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxAgens_snmd_k
            // 
            this.checkBox_textBoxAgens_snmd_k.Name = "checkBox_textBoxAgens_snmd_k";
            this.checkBox_textBoxAgens_snmd_k.Location = new System.Drawing.Point(5, 278);
            this.checkBox_textBoxAgens_snmd_k.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAgens_snmd_k.Text = "agens dle SNOMED - kód";
            this.checkBox_textBoxAgens_snmd_k.AutoEllipsis = true;
            this.checkBox_textBoxAgens_snmd_k.SetToolTip("pokyny: připraveno do další verze, bude upraveno a blíže popsáno; dokončuje se mapování číselníku agens NCMPAG Doporučené.");
            this.checkBox_textBoxAgens_snmd_k.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAgens_snmd_k.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxAgens_snmd_k
            // 
            this.textBoxAgens_snmd_k.Name = "textBoxAgens_snmd_k";
            this.textBoxAgens_snmd_k.Location = new System.Drawing.Point(156, 278);
            this.textBoxAgens_snmd_k.Size = new System.Drawing.Size(300, 21);
            this.textBoxAgens_snmd_k.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAgens_snmd_k.SetToolTip("pokyny: připraveno do další verze, bude upraveno a blíže popsáno; dokončuje se mapování číselníku agens NCMPAG Doporučené.");
            this.textBoxAgens_snmd_k.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAgens_snmd_k.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAgens_snmd_kError
            // 
            this.labelAgens_snmd_kError.Name = "labelAgens_snmd_kError";
            this.labelAgens_snmd_kError.Location = new System.Drawing.Point(457, 278);
            this.labelAgens_snmd_kError.Size = new System.Drawing.Size(150, 21);
            this.labelAgens_snmd_kError.AutoEllipsis = true;
            this.labelAgens_snmd_kError.ForeColor = System.Drawing.Color.Red;
            this.labelAgens_snmd_kError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAgens_snmd_kError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedDalsi_vys
            // 
            this.label_comboBoxTypedDalsi_vys.Name = "label_comboBoxTypedDalsi_vys";
            this.label_comboBoxTypedDalsi_vys.Location = new System.Drawing.Point(5, 299);
            this.label_comboBoxTypedDalsi_vys.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedDalsi_vys.Text = "informace o vyšetřování agens";
            this.label_comboBoxTypedDalsi_vys.AutoEllipsis = true;
            this.label_comboBoxTypedDalsi_vys.SetToolTip("poznámky: bude-li zjištěné agens dále vyšetřováno, budou další informace v následujících položkách Povinné.");
            this.label_comboBoxTypedDalsi_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedDalsi_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDalsi_vys
            // 
            this.comboBoxTypedDalsi_vys.Name = "comboBoxTypedDalsi_vys";
            this.comboBoxTypedDalsi_vys.Location = new System.Drawing.Point(156, 299);
            this.comboBoxTypedDalsi_vys.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDalsi_vys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDalsi_vys.DisplayMember = "Text";
            this.comboBoxTypedDalsi_vys.ValueMember = "Value";
            this.comboBoxTypedDalsi_vys.SetToolTip("poznámky: bude-li zjištěné agens dále vyšetřováno, budou další informace v následujících položkách Povinné.");
            this.comboBoxTypedDalsi_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDalsi_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDalsi_vys_RefResolver
            // 
            this.linkLabelDalsi_vys_RefResolver.Name = "linkLabelDalsi_vys_RefResolver";
            this.linkLabelDalsi_vys_RefResolver.Location = new System.Drawing.Point(457, 299);
            this.linkLabelDalsi_vys_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDalsi_vys_RefResolver.Text = "Zobrazit";
            this.linkLabelDalsi_vys_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDalsi_vys_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDalsi_vys_RefResolver2
            // 
            this.linkLabelDalsi_vys_RefResolver2.Name = "linkLabelDalsi_vys_RefResolver2";
            this.linkLabelDalsi_vys_RefResolver2.Location = new System.Drawing.Point(503, 299);
            this.linkLabelDalsi_vys_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDalsi_vys_RefResolver2.Text = "Vybrat";
            this.linkLabelDalsi_vys_RefResolver2.Click += (o, e) => 
            {
                var d = Model.dalsi_vys_ValueSet;
                var result = FormItemSelector.SelectItems<lmidvanVetaType>(d, "dalsi_vys");
                if( result != null && result.Any())
                    this.Model.dalsi_vys = result.Select(x => x.klic).First();
            };
            this.linkLabelDalsi_vys_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDalsi_vys_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDalsi_vysError
            // 
            this.labelDalsi_vysError.Name = "labelDalsi_vysError";
            this.labelDalsi_vysError.Location = new System.Drawing.Point(549, 299);
            this.labelDalsi_vysError.Size = new System.Drawing.Size(150, 21);
            this.labelDalsi_vysError.AutoEllipsis = true;
            this.labelDalsi_vysError.ForeColor = System.Drawing.Color.Red;
            this.labelDalsi_vysError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDalsi_vysError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedPritomnost
            // 
            this.label_comboBoxTypedPritomnost.Name = "label_comboBoxTypedPritomnost";
            this.label_comboBoxTypedPritomnost.Location = new System.Drawing.Point(5, 320);
            this.label_comboBoxTypedPritomnost.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedPritomnost.Text = "indikace přítomnosti agens";
            this.label_comboBoxTypedPritomnost.AutoEllipsis = true;
            this.label_comboBoxTypedPritomnost.SetToolTip("pokyny: 1. ve vazbě na ”kvantitu” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#spok01\">01</a> Povinné.");
            this.label_comboBoxTypedPritomnost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedPritomnost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedPritomnost
            // 
            this.comboBoxTypedPritomnost.Name = "comboBoxTypedPritomnost";
            this.comboBoxTypedPritomnost.Location = new System.Drawing.Point(156, 320);
            this.comboBoxTypedPritomnost.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedPritomnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedPritomnost.DisplayMember = "Text";
            this.comboBoxTypedPritomnost.ValueMember = "Value";
            this.comboBoxTypedPritomnost.SetToolTip("pokyny: 1. ve vazbě na ”kvantitu” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#spok01\">01</a> Povinné.");
            this.comboBoxTypedPritomnost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedPritomnost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPritomnost_RefResolver
            // 
            this.linkLabelPritomnost_RefResolver.Name = "linkLabelPritomnost_RefResolver";
            this.linkLabelPritomnost_RefResolver.Location = new System.Drawing.Point(457, 320);
            this.linkLabelPritomnost_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPritomnost_RefResolver.Text = "Zobrazit";
            this.linkLabelPritomnost_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPritomnost_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelPritomnost_RefResolver2
            // 
            this.linkLabelPritomnost_RefResolver2.Name = "linkLabelPritomnost_RefResolver2";
            this.linkLabelPritomnost_RefResolver2.Location = new System.Drawing.Point(503, 320);
            this.linkLabelPritomnost_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPritomnost_RefResolver2.Text = "Vybrat";
            this.linkLabelPritomnost_RefResolver2.Click += (o, e) => 
            {
                var d = Model.pritomnost_ValueSet;
                var result = FormItemSelector.SelectItems<lmipanVetaType>(d, "pritomnost");
                if( result != null && result.Any())
                    this.Model.pritomnost = result.Select(x => x.klic).First();
            };
            this.linkLabelPritomnost_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelPritomnost_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPritomnostError
            // 
            this.labelPritomnostError.Name = "labelPritomnostError";
            this.labelPritomnostError.Location = new System.Drawing.Point(549, 320);
            this.labelPritomnostError.Size = new System.Drawing.Size(150, 21);
            this.labelPritomnostError.AutoEllipsis = true;
            this.labelPritomnostError.ForeColor = System.Drawing.Color.Red;
            this.labelPritomnostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPritomnostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxV_mikro
            // 
            this.checkBox_textBoxV_mikro.Name = "checkBox_textBoxV_mikro";
            this.checkBox_textBoxV_mikro.Location = new System.Drawing.Point(5, 341);
            this.checkBox_textBoxV_mikro.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxV_mikro.Text = "vyšetření provedeno mikroskopicky";
            this.checkBox_textBoxV_mikro.AutoEllipsis = true;
            this.checkBox_textBoxV_mikro.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také mikroskopicky, uvede se „A“; implicitně je „N“");
            this.checkBox_textBoxV_mikro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxV_mikro.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxV_mikro
            // 
            this.textBoxV_mikro.Name = "textBoxV_mikro";
            this.textBoxV_mikro.Location = new System.Drawing.Point(156, 341);
            this.textBoxV_mikro.Size = new System.Drawing.Size(300, 21);
            this.textBoxV_mikro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxV_mikro.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také mikroskopicky, uvede se „A“; implicitně je „N“");
            this.textBoxV_mikro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxV_mikro.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelV_mikroError
            // 
            this.labelV_mikroError.Name = "labelV_mikroError";
            this.labelV_mikroError.Location = new System.Drawing.Point(457, 341);
            this.labelV_mikroError.Size = new System.Drawing.Size(150, 21);
            this.labelV_mikroError.AutoEllipsis = true;
            this.labelV_mikroError.ForeColor = System.Drawing.Color.Red;
            this.labelV_mikroError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelV_mikroError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxV_kultiv
            // 
            this.checkBox_textBoxV_kultiv.Name = "checkBox_textBoxV_kultiv";
            this.checkBox_textBoxV_kultiv.Location = new System.Drawing.Point(5, 362);
            this.checkBox_textBoxV_kultiv.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxV_kultiv.Text = "vyšetření provedeno kultivačně";
            this.checkBox_textBoxV_kultiv.AutoEllipsis = true;
            this.checkBox_textBoxV_kultiv.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také kultivačně, uvede se „A“; implicitně je „N“");
            this.checkBox_textBoxV_kultiv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxV_kultiv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxV_kultiv
            // 
            this.textBoxV_kultiv.Name = "textBoxV_kultiv";
            this.textBoxV_kultiv.Location = new System.Drawing.Point(156, 362);
            this.textBoxV_kultiv.Size = new System.Drawing.Size(300, 21);
            this.textBoxV_kultiv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxV_kultiv.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také kultivačně, uvede se „A“; implicitně je „N“");
            this.textBoxV_kultiv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxV_kultiv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelV_kultivError
            // 
            this.labelV_kultivError.Name = "labelV_kultivError";
            this.labelV_kultivError.Location = new System.Drawing.Point(457, 362);
            this.labelV_kultivError.Size = new System.Drawing.Size(150, 21);
            this.labelV_kultivError.AutoEllipsis = true;
            this.labelV_kultivError.ForeColor = System.Drawing.Color.Red;
            this.labelV_kultivError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelV_kultivError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxV_pcr
            // 
            this.checkBox_textBoxV_pcr.Name = "checkBox_textBoxV_pcr";
            this.checkBox_textBoxV_pcr.Location = new System.Drawing.Point(5, 383);
            this.checkBox_textBoxV_pcr.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxV_pcr.Text = "vyšetření provedeno PCR stanovením (multiplex apod.)";
            this.checkBox_textBoxV_pcr.AutoEllipsis = true;
            this.checkBox_textBoxV_pcr.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také PCR vyšetřením, uvede se „A“ a vyplní se atribut „multiplex“; implicitně je „N“");
            this.checkBox_textBoxV_pcr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxV_pcr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxV_pcr
            // 
            this.textBoxV_pcr.Name = "textBoxV_pcr";
            this.textBoxV_pcr.Location = new System.Drawing.Point(156, 383);
            this.textBoxV_pcr.Size = new System.Drawing.Size(300, 21);
            this.textBoxV_pcr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxV_pcr.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také PCR vyšetřením, uvede se „A“ a vyplní se atribut „multiplex“; implicitně je „N“");
            this.textBoxV_pcr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxV_pcr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelV_pcrError
            // 
            this.labelV_pcrError.Name = "labelV_pcrError";
            this.labelV_pcrError.Location = new System.Drawing.Point(457, 383);
            this.labelV_pcrError.Size = new System.Drawing.Size(150, 21);
            this.labelV_pcrError.AutoEllipsis = true;
            this.labelV_pcrError.ForeColor = System.Drawing.Color.Red;
            this.labelV_pcrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelV_pcrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxV_seq
            // 
            this.checkBox_textBoxV_seq.Name = "checkBox_textBoxV_seq";
            this.checkBox_textBoxV_seq.Location = new System.Drawing.Point(5, 404);
            this.checkBox_textBoxV_seq.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxV_seq.Text = "vyšetření provedeno sekvenačně";
            this.checkBox_textBoxV_seq.AutoEllipsis = true;
            this.checkBox_textBoxV_seq.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také sekvenačně, uvede se „A“; implicitně je „N“");
            this.checkBox_textBoxV_seq.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxV_seq.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxV_seq
            // 
            this.textBoxV_seq.Name = "textBoxV_seq";
            this.textBoxV_seq.Location = new System.Drawing.Point(156, 404);
            this.textBoxV_seq.Size = new System.Drawing.Size(300, 21);
            this.textBoxV_seq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxV_seq.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také sekvenačně, uvede se „A“; implicitně je „N“");
            this.textBoxV_seq.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxV_seq.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelV_seqError
            // 
            this.labelV_seqError.Name = "labelV_seqError";
            this.labelV_seqError.Location = new System.Drawing.Point(457, 404);
            this.labelV_seqError.Size = new System.Drawing.Size(150, 21);
            this.labelV_seqError.AutoEllipsis = true;
            this.labelV_seqError.ForeColor = System.Drawing.Color.Red;
            this.labelV_seqError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelV_seqError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxV_antig
            // 
            this.checkBox_textBoxV_antig.Name = "checkBox_textBoxV_antig";
            this.checkBox_textBoxV_antig.Location = new System.Drawing.Point(5, 425);
            this.checkBox_textBoxV_antig.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxV_antig.Text = "vyšetření provedeno stanovením antigenu";
            this.checkBox_textBoxV_antig.AutoEllipsis = true;
            this.checkBox_textBoxV_antig.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také stanovením konkrétního antigenu, uvede se „A“ a vyplní se atribut „antigen“; implicitně je „N“");
            this.checkBox_textBoxV_antig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxV_antig.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxV_antig
            // 
            this.textBoxV_antig.Name = "textBoxV_antig";
            this.textBoxV_antig.Location = new System.Drawing.Point(156, 425);
            this.textBoxV_antig.Size = new System.Drawing.Size(300, 21);
            this.textBoxV_antig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxV_antig.SetToolTip("pokyny: pokud bylo vyšetření provedeno pouze nebo také stanovením konkrétního antigenu, uvede se „A“ a vyplní se atribut „antigen“; implicitně je „N“");
            this.textBoxV_antig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxV_antig.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelV_antigError
            // 
            this.labelV_antigError.Name = "labelV_antigError";
            this.labelV_antigError.Location = new System.Drawing.Point(457, 425);
            this.labelV_antigError.Size = new System.Drawing.Size(150, 21);
            this.labelV_antigError.AutoEllipsis = true;
            this.labelV_antigError.ForeColor = System.Drawing.Color.Red;
            this.labelV_antigError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelV_antigError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxDruh_veliciny
            // 
            this.checkBox_textBoxDruh_veliciny.Name = "checkBox_textBoxDruh_veliciny";
            this.checkBox_textBoxDruh_veliciny.Location = new System.Drawing.Point(5, 446);
            this.checkBox_textBoxDruh_veliciny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDruh_veliciny.Text = "druh_veliciny";
            this.checkBox_textBoxDruh_veliciny.AutoEllipsis = true;
            this.checkBox_textBoxDruh_veliciny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDruh_veliciny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxDruh_veliciny
            // 
            this.textBoxDruh_veliciny.Name = "textBoxDruh_veliciny";
            this.textBoxDruh_veliciny.Location = new System.Drawing.Point(156, 446);
            this.textBoxDruh_veliciny.Size = new System.Drawing.Size(300, 21);
            this.textBoxDruh_veliciny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDruh_veliciny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDruh_veliciny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDruh_velicinyError
            // 
            this.labelDruh_velicinyError.Name = "labelDruh_velicinyError";
            this.labelDruh_velicinyError.Location = new System.Drawing.Point(457, 446);
            this.labelDruh_velicinyError.Size = new System.Drawing.Size(150, 21);
            this.labelDruh_velicinyError.AutoEllipsis = true;
            this.labelDruh_velicinyError.ForeColor = System.Drawing.Color.Red;
            this.labelDruh_velicinyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDruh_velicinyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxJednotka
            // 
            this.checkBox_textBoxJednotka.Name = "checkBox_textBoxJednotka";
            this.checkBox_textBoxJednotka.Location = new System.Drawing.Point(5, 467);
            this.checkBox_textBoxJednotka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxJednotka.Text = "jednotka (ke kvantitě)";
            this.checkBox_textBoxJednotka.AutoEllipsis = true;
            this.checkBox_textBoxJednotka.SetToolTip("poznámky: 1. bude-li třeba, bude doplněn číselník přípustných jednotek 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#kvantita_pozn\">kvantita - poznámky</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#druh_veliciny_pozn\">jednotka - poznámky</a>");
            this.checkBox_textBoxJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxJednotka
            // 
            this.textBoxJednotka.Name = "textBoxJednotka";
            this.textBoxJednotka.Location = new System.Drawing.Point(156, 467);
            this.textBoxJednotka.Size = new System.Drawing.Size(300, 21);
            this.textBoxJednotka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxJednotka.SetToolTip("poznámky: 1. bude-li třeba, bude doplněn číselník přípustných jednotek 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#kvantita_pozn\">kvantita - poznámky</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABZ.htm#druh_veliciny_pozn\">jednotka - poznámky</a>");
            this.textBoxJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelJednotkaError
            // 
            this.labelJednotkaError.Name = "labelJednotkaError";
            this.labelJednotkaError.Location = new System.Drawing.Point(457, 467);
            this.labelJednotkaError.Size = new System.Drawing.Size(150, 21);
            this.labelJednotkaError.AutoEllipsis = true;
            this.labelJednotkaError.ForeColor = System.Drawing.Color.Red;
            this.labelJednotkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelJednotkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSez
            // 
            this.checkBox_textBoxSez.Name = "checkBox_textBoxSez";
            this.checkBox_textBoxSez.Location = new System.Drawing.Point(5, 488);
            this.checkBox_textBoxSez.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSez.Text = "stupeň epidemiologické závažnosti (vztaženo k tomuto agens)";
            this.checkBox_textBoxSez.AutoEllipsis = true;
            this.checkBox_textBoxSez.SetToolTip("pokyny: stupeň epidemiologické závažnosti: 0=nevýznamný, 1=suspektní, 2=významný Celkové zhodnocení i jednotlivých sez z vrkpa. viz též: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAYA.htm\">Stupeň epidemiologické závažnosti</a>; údaj pro NZIS Doporučené.");
            this.checkBox_textBoxSez.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSez.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSez
            // 
            this.textBoxSez.Name = "textBoxSez";
            this.textBoxSez.Location = new System.Drawing.Point(156, 488);
            this.textBoxSez.Size = new System.Drawing.Size(300, 21);
            this.textBoxSez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSez.SetToolTip("pokyny: stupeň epidemiologické závažnosti: 0=nevýznamný, 1=suspektní, 2=významný Celkové zhodnocení i jednotlivých sez z vrkpa. viz též: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAYA.htm\">Stupeň epidemiologické závažnosti</a>; údaj pro NZIS Doporučené.");
            this.textBoxSez.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSez.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSezError
            // 
            this.labelSezError.Name = "labelSezError";
            this.labelSezError.Location = new System.Drawing.Point(457, 488);
            this.labelSezError.Size = new System.Drawing.Size(150, 21);
            this.labelSezError.AutoEllipsis = true;
            this.labelSezError.ForeColor = System.Drawing.Color.Red;
            this.labelSezError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSezError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.checkBox_linkLabelExKvantita);
            this.Controls.Add(this.linkLabelExKvantita);
            this.Controls.Add(this.labelKvantitaError);
            this.Controls.Add(this.linkLabelEx3);
            this.Controls.Add(this.linkLabelEx4);
            this.Controls.Add(this.checkBox_textBoxDourceni);
            this.Controls.Add(this.textBoxDourceni);
            this.Controls.Add(this.labelDourceniError);
            this.Controls.Add(this.checkBox_textBoxVrmahn);
            this.Controls.Add(this.textBoxVrmahn);
            this.Controls.Add(this.labelVrmahnError);
            this.Controls.Add(this.checkBox_textBoxVrmlpn);
            this.Controls.Add(this.textBoxVrmlpn);
            this.Controls.Add(this.labelVrmlpnError);
            this.Controls.Add(this.checkBox_textBoxVrmzhl);
            this.Controls.Add(this.textBoxVrmzhl);
            this.Controls.Add(this.labelVrmzhlError);
            this.Controls.Add(this.linkLabelEx5);
            this.Controls.Add(this.checkBox_linkLabelExVrkpaAny);
            this.Controls.Add(this.linkLabelExVrkpaAny);
            this.Controls.Add(this.labelVrkpaAnyError);
            this.Controls.Add(this.label_comboBoxTypedAgens_kod);
            this.Controls.Add(this.comboBoxTypedAgens_kod);
            this.Controls.Add(this.linkLabelAgens_kod_RefResolver);
            this.Controls.Add(this.linkLabelAgens_kod_RefResolver2);
            this.Controls.Add(this.labelAgens_kodError);
            this.Controls.Add(this.label_textBoxAgens_text);
            this.Controls.Add(this.textBoxAgens_text);
            this.Controls.Add(this.labelAgens_textError);
            this.Controls.Add(this.checkBox_textBoxAgens_snmd_k);
            this.Controls.Add(this.textBoxAgens_snmd_k);
            this.Controls.Add(this.labelAgens_snmd_kError);
            this.Controls.Add(this.label_comboBoxTypedDalsi_vys);
            this.Controls.Add(this.comboBoxTypedDalsi_vys);
            this.Controls.Add(this.linkLabelDalsi_vys_RefResolver);
            this.Controls.Add(this.linkLabelDalsi_vys_RefResolver2);
            this.Controls.Add(this.labelDalsi_vysError);
            this.Controls.Add(this.label_comboBoxTypedPritomnost);
            this.Controls.Add(this.comboBoxTypedPritomnost);
            this.Controls.Add(this.linkLabelPritomnost_RefResolver);
            this.Controls.Add(this.linkLabelPritomnost_RefResolver2);
            this.Controls.Add(this.labelPritomnostError);
            this.Controls.Add(this.checkBox_textBoxV_mikro);
            this.Controls.Add(this.textBoxV_mikro);
            this.Controls.Add(this.labelV_mikroError);
            this.Controls.Add(this.checkBox_textBoxV_kultiv);
            this.Controls.Add(this.textBoxV_kultiv);
            this.Controls.Add(this.labelV_kultivError);
            this.Controls.Add(this.checkBox_textBoxV_pcr);
            this.Controls.Add(this.textBoxV_pcr);
            this.Controls.Add(this.labelV_pcrError);
            this.Controls.Add(this.checkBox_textBoxV_seq);
            this.Controls.Add(this.textBoxV_seq);
            this.Controls.Add(this.labelV_seqError);
            this.Controls.Add(this.checkBox_textBoxV_antig);
            this.Controls.Add(this.textBoxV_antig);
            this.Controls.Add(this.labelV_antigError);
            this.Controls.Add(this.checkBox_textBoxDruh_veliciny);
            this.Controls.Add(this.textBoxDruh_veliciny);
            this.Controls.Add(this.labelDruh_velicinyError);
            this.Controls.Add(this.checkBox_textBoxJednotka);
            this.Controls.Add(this.textBoxJednotka);
            this.Controls.Add(this.labelJednotkaError);
            this.Controls.Add(this.checkBox_textBoxSez);
            this.Controls.Add(this.textBoxSez);
            this.Controls.Add(this.labelSezError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 514);
            this.Name = "userControlVrkpaType";
            this.Text = "userControlVrkpaType";
            this.ResumeLayout(false);
        }
    }
}
