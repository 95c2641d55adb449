/*
 * Creates and lays out the form's controls in 21-pixel rows, and makes each Vybrat link store the
 * first picked code in Model.
 */
using Dasta4.Nclp;
using obvaRel.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dasta4
{
    public partial class UserControlVrkType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// A Vybrat click leaves the Model value unchanged when the selector returns null or an
        /// empty list.
        /// </summary>
        public void InitializeComponent()
        {
			this.checkBox_linkLabelExNazvy = new System.Windows.Forms.CheckBox();
			this.linkLabelExNazvy = new obvaRel.Controls.LinkLabelEx();
			this.labelNazvyError = new System.Windows.Forms.Label();
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnLopokAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnObj_mv_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnObj_mv_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnUpresneni = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExLopok = new obvaRel.Controls.DataGridViewEx();
			this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
			this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnXs_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDsComm_dateHourMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnXs_dateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnXs_gYearMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnXs_gYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExTtd = new obvaRel.Controls.DataGridViewEx();
			this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
			this.linkLabelEx5 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnMultiplex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAntigen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKvantita = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVrav = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVrac = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDourceni = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVrmahn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVrmlpn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVrmzhl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVrkpaAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAgens_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAgens_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAgens_snmd_k = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDalsi_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPritomnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnV_mikro = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnV_kultiv = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnV_pcr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnV_seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnV_antig = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDruh_veliciny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnJednotka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSez = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExVrkpa = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_textBoxVrmahn = new System.Windows.Forms.CheckBox();
			this.textBoxVrmahn = new System.Windows.Forms.TextBox();
			this.labelVrmahnError = new System.Windows.Forms.Label();
			this.checkBox_textBoxVrmlpn = new System.Windows.Forms.CheckBox();
			this.textBoxVrmlpn = new System.Windows.Forms.TextBox();
			this.labelVrmlpnError = new System.Windows.Forms.Label();
			this.checkBox_textBoxVrmzhl = new System.Windows.Forms.CheckBox();
			this.textBoxVrmzhl = new System.Windows.Forms.TextBox();
			this.labelVrmzhlError = new System.Windows.Forms.Label();
			this.linkLabelEx6 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnId_zp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnId_autor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnOdbornost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnId_clk = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnRole_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnRole_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExAutor = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_linkLabelExVrkAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExVrkAny = new obvaRel.Controls.LinkLabelEx();
			this.labelVrkAnyError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedSystspec_kod = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedSystspec_kod = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelSystspec_kod_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelSystspec_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelSystspec_kodError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSpec_text = new System.Windows.Forms.CheckBox();
			this.textBoxSpec_text = new System.Windows.Forms.TextBox();
			this.labelSpec_textError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSubspec_text = new System.Windows.Forms.CheckBox();
			this.textBoxSubspec_text = new System.Windows.Forms.TextBox();
			this.labelSubspec_textError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedZiskmat_kod = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedZiskmat_kod = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelZiskmat_kod_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelZiskmat_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelZiskmat_kodError = new System.Windows.Forms.Label();
			this.checkBox_textBoxZiskmat_text = new System.Windows.Forms.CheckBox();
			this.textBoxZiskmat_text = new System.Windows.Forms.TextBox();
			this.labelZiskmat_textError = new System.Windows.Forms.Label();
			this.checkBox_textBoxLokal_mo = new System.Windows.Forms.CheckBox();
			this.textBoxLokal_mo = new System.Windows.Forms.TextBox();
			this.labelLokal_moError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedStav_mat = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedStav_mat = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelStav_mat_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelStav_mat_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelStav_matError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedStav_zprac = new System.Windows.Forms.Label();
			this.comboBoxTypedStav_zprac = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelStav_zprac_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelStav_zprac_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelStav_zpracError = new System.Windows.Forms.Label();
			this.checkBox_textBoxInfo_s = new System.Windows.Forms.CheckBox();
			this.textBoxInfo_s = new System.Windows.Forms.TextBox();
			this.labelInfo_sError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSez = new System.Windows.Forms.CheckBox();
			this.textBoxSez = new System.Windows.Forms.TextBox();
			this.labelSezError = new System.Windows.Forms.Label();
			this.SuspendLayout();
            // 
            // checkBox_linkLabelExNazvy
            // 
			this.Controls.Add(this.checkBox_linkLabelExNazvy);
			this.Controls.Add(this.linkLabelExNazvy);
			this.Controls.Add(this.labelNazvyError);
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.linkLabelEx2);
			this.Controls.Add(this.linkLabelEx3);
			this.Controls.Add(this.linkLabelEx4);
			this.Controls.Add(this.linkLabelEx5);
			this.Controls.Add(this.checkBox_textBoxVrmahn);
			this.Controls.Add(this.textBoxVrmahn);
			this.Controls.Add(this.labelVrmahnError);
			this.Controls.Add(this.checkBox_textBoxVrmlpn);
			this.Controls.Add(this.textBoxVrmlpn);
			this.Controls.Add(this.labelVrmlpnError);
			this.Controls.Add(this.checkBox_textBoxVrmzhl);
			this.Controls.Add(this.textBoxVrmzhl);
			this.Controls.Add(this.labelVrmzhlError);
			this.Controls.Add(this.linkLabelEx6);
			this.Controls.Add(this.checkBox_linkLabelExVrkAny);
			this.Controls.Add(this.linkLabelExVrkAny);
			this.Controls.Add(this.labelVrkAnyError);
			this.Controls.Add(this.checkBox_comboBoxTypedSystspec_kod);
			this.Controls.Add(this.comboBoxTypedSystspec_kod);
			this.Controls.Add(this.linkLabelSystspec_kod_RefResolver);
			this.Controls.Add(this.linkLabelSystspec_kod_RefResolver2);
			this.Controls.Add(this.labelSystspec_kodError);
			this.Controls.Add(this.checkBox_textBoxSpec_text);
			this.Controls.Add(this.textBoxSpec_text);
			this.Controls.Add(this.labelSpec_textError);
			this.Controls.Add(this.checkBox_textBoxSubspec_text);
			this.Controls.Add(this.textBoxSubspec_text);
			this.Controls.Add(this.labelSubspec_textError);
			this.Controls.Add(this.checkBox_comboBoxTypedZiskmat_kod);
			this.Controls.Add(this.comboBoxTypedZiskmat_kod);
			this.Controls.Add(this.linkLabelZiskmat_kod_RefResolver);
			this.Controls.Add(this.linkLabelZiskmat_kod_RefResolver2);
			this.Controls.Add(this.labelZiskmat_kodError);
			this.Controls.Add(this.checkBox_textBoxZiskmat_text);
			this.Controls.Add(this.textBoxZiskmat_text);
			this.Controls.Add(this.labelZiskmat_textError);
			this.Controls.Add(this.checkBox_textBoxLokal_mo);
			this.Controls.Add(this.textBoxLokal_mo);
			this.Controls.Add(this.labelLokal_moError);
			this.Controls.Add(this.checkBox_comboBoxTypedStav_mat);
			this.Controls.Add(this.comboBoxTypedStav_mat);
			this.Controls.Add(this.linkLabelStav_mat_RefResolver);
			this.Controls.Add(this.linkLabelStav_mat_RefResolver2);
			this.Controls.Add(this.labelStav_matError);
			this.Controls.Add(this.label_comboBoxTypedStav_zprac);
			this.Controls.Add(this.comboBoxTypedStav_zprac);
			this.Controls.Add(this.linkLabelStav_zprac_RefResolver);
			this.Controls.Add(this.linkLabelStav_zprac_RefResolver2);
			this.Controls.Add(this.labelStav_zpracError);
			this.Controls.Add(this.checkBox_textBoxInfo_s);
			this.Controls.Add(this.textBoxInfo_s);
			this.Controls.Add(this.labelInfo_sError);
			this.Controls.Add(this.checkBox_textBoxSez);
			this.Controls.Add(this.textBoxSez);
			this.Controls.Add(this.labelSezError);
			this.checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
			this.checkBox_linkLabelExNazvy.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExNazvy.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
			this.checkBox_linkLabelExNazvy.AutoEllipsis = true;
			this.checkBox_linkLabelExNazvy.SetToolTip(@"poznámky: 1. lze přebírat přímo z NČLP 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#nazvy_pozn"">nazvy - poznámky</a> Doporučené.");
			this.checkBox_linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExNazvy
			// 
			this.linkLabelExNazvy.Name = "linkLabelExNazvy";
			this.linkLabelExNazvy.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExNazvy.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExNazvy.Text = "Zobrazit";
			this.linkLabelExNazvy.SetToolTip(@"poznámky: 1. lze přebírat přímo z NČLP 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#nazvy_pozn"">nazvy - poznámky</a> Doporučené.");
			this.linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNazvyError
			// 
			this.labelNazvyError.Name = "labelNazvyError";
			this.labelNazvyError.Location = new System.Drawing.Point(457, 5);
			this.labelNazvyError.Size = new System.Drawing.Size(150, 21);
			this.labelNazvyError.AutoEllipsis = true;
			this.labelNazvyError.ForeColor = System.Drawing.Color.Red;
			this.labelNazvyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazvyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "specifikace objednávky vyšetření";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip(@"pokyny: 1. přepis z objednávek lopk 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> poznámky: Nepovinné.");
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnLopokAny
			// 
			this.dataGridViewTextBoxColumnLopokAny.Name = "dataGridViewTextBoxColumnLopokAny";
			this.dataGridViewTextBoxColumnLopokAny.HeaderText = "firemní blok";
			this.dataGridViewTextBoxColumnLopokAny.DataPropertyName = "lopokAny";
			// 
			// dataGridViewTextBoxColumnObj_mv_kod
			// 
			this.dataGridViewTextBoxColumnObj_mv_kod.Name = "dataGridViewTextBoxColumnObj_mv_kod";
			this.dataGridViewTextBoxColumnObj_mv_kod.HeaderText = "specifikace objednávky mikrobiologického vyšetření - kód";
			this.dataGridViewTextBoxColumnObj_mv_kod.DataPropertyName = "obj_mv_kod";
			// 
			// dataGridViewTextBoxColumnObj_mv_text
			// 
			this.dataGridViewTextBoxColumnObj_mv_text.Name = "dataGridViewTextBoxColumnObj_mv_text";
			this.dataGridViewTextBoxColumnObj_mv_text.HeaderText = "specifikace objednávky mikrobiologického vyšetření - text";
			this.dataGridViewTextBoxColumnObj_mv_text.DataPropertyName = "obj_mv_text";
			// 
			// dataGridViewTextBoxColumnUpresneni
			// 
			this.dataGridViewTextBoxColumnUpresneni.Name = "dataGridViewTextBoxColumnUpresneni";
			this.dataGridViewTextBoxColumnUpresneni.HeaderText = "sdělení upřesňující specifikaci objednávky";
			this.dataGridViewTextBoxColumnUpresneni.DataPropertyName = "upresneni";
			// 
			// dataGridViewExLopok
			// 
			this.dataGridViewExLopok.Name = "dataGridViewExLopok";
			this.dataGridViewExLopok.Location = new System.Drawing.Point(5, 47);
			this.dataGridViewExLopok.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExLopok.AllowUserToAddRows = false;
			this.dataGridViewExLopok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExLopok.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExLopok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExLopok.InitDragDropSupport();
			this.dataGridViewExLopok.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnLopokAny,
            this.dataGridViewTextBoxColumnObj_mv_kod,
            this.dataGridViewTextBoxColumnObj_mv_text,
            this.dataGridViewTextBoxColumnUpresneni});
			this.dataGridViewExLopok.SetToolTip(@"pokyny: 1. přepis z objednávek lopk 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> poznámky: Nepovinné.");
			this.dataGridViewExLopok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExLopok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelEx2
			// 
			this.linkLabelEx2.Name = "linkLabelEx2";
			this.linkLabelEx2.Location = new System.Drawing.Point(5, 47);
			this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx2.Text = "sdělení a významné poznámky";
			this.linkLabelEx2.AutoEllipsis = true;
			this.linkLabelEx2.SetToolTip(@"pokyny: lze zasílat již s předběžnou zprávou");
			this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelEx3
			// 
			this.linkLabelEx3.Name = "linkLabelEx3";
			this.linkLabelEx3.Location = new System.Drawing.Point(5, 68);
			this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx3.Text = "čas detekce při použití automatického systému (time to detection)";
			this.linkLabelEx3.AutoEllipsis = true;
			this.linkLabelEx3.SetToolTip(@"poznámky: Viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACW.htm"">dat_xx</a>. Nepovinné.");
			this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnXs_date
			// 
			this.dataGridViewTextBoxColumnXs_date.Name = "dataGridViewTextBoxColumnXs_date";
			this.dataGridViewTextBoxColumnXs_date.HeaderText = "xs_date";
			this.dataGridViewTextBoxColumnXs_date.DataPropertyName = "xs_date";
			// 
			// dataGridViewTextBoxColumnDsComm_dateHourMin
			// 
			this.dataGridViewTextBoxColumnDsComm_dateHourMin.Name = "dataGridViewTextBoxColumnDsComm_dateHourMin";
			this.dataGridViewTextBoxColumnDsComm_dateHourMin.HeaderText = "xs:string";
			this.dataGridViewTextBoxColumnDsComm_dateHourMin.DataPropertyName = "dsComm_dateHourMin";
			// 
			// dataGridViewTextBoxColumnXs_dateTime
			// 
			this.dataGridViewTextBoxColumnXs_dateTime.Name = "dataGridViewTextBoxColumnXs_dateTime";
			this.dataGridViewTextBoxColumnXs_dateTime.HeaderText = "xs_dateTime";
			this.dataGridViewTextBoxColumnXs_dateTime.DataPropertyName = "xs_dateTime";
			// 
			// dataGridViewTextBoxColumnXs_gYearMonth
			// 
			this.dataGridViewTextBoxColumnXs_gYearMonth.Name = "dataGridViewTextBoxColumnXs_gYearMonth";
			this.dataGridViewTextBoxColumnXs_gYearMonth.HeaderText = "xs_gYearMonth";
			this.dataGridViewTextBoxColumnXs_gYearMonth.DataPropertyName = "xs_gYearMonth";
			// 
			// dataGridViewTextBoxColumnXs_gYear
			// 
			this.dataGridViewTextBoxColumnXs_gYear.Name = "dataGridViewTextBoxColumnXs_gYear";
			this.dataGridViewTextBoxColumnXs_gYear.HeaderText = "xs_gYear";
			this.dataGridViewTextBoxColumnXs_gYear.DataPropertyName = "xs_gYear";
			// 
			// dataGridViewTextBoxColumnFormat
			// 
			this.dataGridViewTextBoxColumnFormat.Name = "dataGridViewTextBoxColumnFormat";
			this.dataGridViewTextBoxColumnFormat.HeaderText = "formát údaje";
			this.dataGridViewTextBoxColumnFormat.DataPropertyName = "format";
			// 
			// dataGridViewExTtd
			// 
			this.dataGridViewExTtd.Name = "dataGridViewExTtd";
			this.dataGridViewExTtd.Location = new System.Drawing.Point(5, 89);
			this.dataGridViewExTtd.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExTtd.AllowUserToAddRows = false;
			this.dataGridViewExTtd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExTtd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExTtd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExTtd.InitDragDropSupport();
			this.dataGridViewExTtd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnXs_date,
            this.dataGridViewTextBoxColumnDsComm_dateHourMin,
            this.dataGridViewTextBoxColumnXs_dateTime,
            this.dataGridViewTextBoxColumnXs_gYearMonth,
            this.dataGridViewTextBoxColumnXs_gYear,
            this.dataGridViewTextBoxColumnFormat});
			this.dataGridViewExTtd.SetToolTip(@"poznámky: Viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACW.htm"">dat_xx</a>. Nepovinné.");
			this.dataGridViewExTtd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExTtd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelEx4
			// 
			this.linkLabelEx4.Name = "linkLabelEx4";
			this.linkLabelEx4.Location = new System.Drawing.Point(5, 89);
			this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx4.Text = "mikroskopický nález";
			this.linkLabelEx4.AutoEllipsis = true;
			this.linkLabelEx4.SetToolTip(@"pokyny: 1. prostý text - nemá strukturu! 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#vrmmn_pok"">vrmmn - pokyny</a> Dle situace.");
			this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelEx5
			// 
			this.linkLabelEx5.Name = "linkLabelEx5";
			this.linkLabelEx5.Location = new System.Drawing.Point(5, 110);
			this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx5.Text = "přítomné agens";
			this.linkLabelEx5.AutoEllipsis = true;
			this.linkLabelEx5.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#vrkpa_pok"">vrkpa - pokyny</a> Dle situace.");
			this.linkLabelEx5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnMultiplex
			// 
			this.dataGridViewTextBoxColumnMultiplex.Name = "dataGridViewTextBoxColumnMultiplex";
			this.dataGridViewTextBoxColumnMultiplex.HeaderText = "multiplex použitý k vyšetření";
			this.dataGridViewTextBoxColumnMultiplex.DataPropertyName = "multiplex";
			// 
			// dataGridViewTextBoxColumnAntigen
			// 
			this.dataGridViewTextBoxColumnAntigen.Name = "dataGridViewTextBoxColumnAntigen";
			this.dataGridViewTextBoxColumnAntigen.HeaderText = "antigen";
			this.dataGridViewTextBoxColumnAntigen.DataPropertyName = "antigen";
			// 
			// dataGridViewTextBoxColumnKvantita
			// 
			this.dataGridViewTextBoxColumnKvantita.Name = "dataGridViewTextBoxColumnKvantita";
			this.dataGridViewTextBoxColumnKvantita.HeaderText = "kvantita";
			this.dataGridViewTextBoxColumnKvantita.DataPropertyName = "kvantita";
			// 
			// dataGridViewTextBoxColumnVrav
			// 
			this.dataGridViewTextBoxColumnVrav.Name = "dataGridViewTextBoxColumnVrav";
			this.dataGridViewTextBoxColumnVrav.HeaderText = "sdělení průkazu testované vlastnosti agens";
			this.dataGridViewTextBoxColumnVrav.DataPropertyName = "vrav";
			// 
			// dataGridViewTextBoxColumnVrac
			// 
			this.dataGridViewTextBoxColumnVrac.Name = "dataGridViewTextBoxColumnVrac";
			this.dataGridViewTextBoxColumnVrac.HeaderText = "sdělení vyšetření citlivosti na antimikrobiální látku";
			this.dataGridViewTextBoxColumnVrac.DataPropertyName = "vrac";
			// 
			// dataGridViewTextBoxColumnDourceni
			// 
			this.dataGridViewTextBoxColumnDourceni.Name = "dataGridViewTextBoxColumnDourceni";
			this.dataGridViewTextBoxColumnDourceni.HeaderText = "dourčení tohoto agens";
			this.dataGridViewTextBoxColumnDourceni.DataPropertyName = "dourceni";
			// 
			// dataGridViewTextBoxColumnVrmahn
			// 
			this.dataGridViewTextBoxColumnVrmahn.Name = "dataGridViewTextBoxColumnVrmahn";
			this.dataGridViewTextBoxColumnVrmahn.HeaderText = "automatické hodnocení vyšetření tohoto agens";
			this.dataGridViewTextBoxColumnVrmahn.DataPropertyName = "vrmahn";
			// 
			// dataGridViewTextBoxColumnVrmlpn
			// 
			this.dataGridViewTextBoxColumnVrmlpn.Name = "dataGridViewTextBoxColumnVrmlpn";
			this.dataGridViewTextBoxColumnVrmlpn.HeaderText = "laboratorní poznámka k vyšetření tohoto agens";
			this.dataGridViewTextBoxColumnVrmlpn.DataPropertyName = "vrmlpn";
			// 
			// dataGridViewTextBoxColumnVrmzhl
			// 
			this.dataGridViewTextBoxColumnVrmzhl.Name = "dataGridViewTextBoxColumnVrmzhl";
			this.dataGridViewTextBoxColumnVrmzhl.HeaderText = "závěrečné hodnocení vyšetření tohoto agens lékařem";
			this.dataGridViewTextBoxColumnVrmzhl.DataPropertyName = "vrmzhl";
			// 
			// dataGridViewTextBoxColumnAutor
			// 
			this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
			this.dataGridViewTextBoxColumnAutor.HeaderText = "autor, autorizoval";
			this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
			// 
			// dataGridViewTextBoxColumnVrkpaAny
			// 
			this.dataGridViewTextBoxColumnVrkpaAny.Name = "dataGridViewTextBoxColumnVrkpaAny";
			this.dataGridViewTextBoxColumnVrkpaAny.HeaderText = "firemní blok";
			this.dataGridViewTextBoxColumnVrkpaAny.DataPropertyName = "vrkpaAny";
			// 
			// dataGridViewTextBoxColumnAgens_kod
			// 
			this.dataGridViewTextBoxColumnAgens_kod.Name = "dataGridViewTextBoxColumnAgens_kod";
			this.dataGridViewTextBoxColumnAgens_kod.HeaderText = "agens - kód";
			this.dataGridViewTextBoxColumnAgens_kod.DataPropertyName = "agens_kod";
			// 
			// dataGridViewTextBoxColumnAgens_text
			// 
			this.dataGridViewTextBoxColumnAgens_text.Name = "dataGridViewTextBoxColumnAgens_text";
			this.dataGridViewTextBoxColumnAgens_text.HeaderText = "agens - text";
			this.dataGridViewTextBoxColumnAgens_text.DataPropertyName = "agens_text";
			// 
			// dataGridViewTextBoxColumnAgens_snmd_k
			// 
			this.dataGridViewTextBoxColumnAgens_snmd_k.Name = "dataGridViewTextBoxColumnAgens_snmd_k";
			this.dataGridViewTextBoxColumnAgens_snmd_k.HeaderText = "agens dle SNOMED - kód";
			this.dataGridViewTextBoxColumnAgens_snmd_k.DataPropertyName = "agens_snmd_k";
			// 
			// dataGridViewTextBoxColumnDalsi_vys
			// 
			this.dataGridViewTextBoxColumnDalsi_vys.Name = "dataGridViewTextBoxColumnDalsi_vys";
			this.dataGridViewTextBoxColumnDalsi_vys.HeaderText = "informace o vyšetřování agens";
			this.dataGridViewTextBoxColumnDalsi_vys.DataPropertyName = "dalsi_vys";
			// 
			// dataGridViewTextBoxColumnPritomnost
			// 
			this.dataGridViewTextBoxColumnPritomnost.Name = "dataGridViewTextBoxColumnPritomnost";
			this.dataGridViewTextBoxColumnPritomnost.HeaderText = "indikace přítomnosti agens";
			this.dataGridViewTextBoxColumnPritomnost.DataPropertyName = "pritomnost";
			// 
			// dataGridViewTextBoxColumnV_mikro
			// 
			this.dataGridViewTextBoxColumnV_mikro.Name = "dataGridViewTextBoxColumnV_mikro";
			this.dataGridViewTextBoxColumnV_mikro.HeaderText = "vyšetření provedeno mikroskopicky";
			this.dataGridViewTextBoxColumnV_mikro.DataPropertyName = "v_mikro";
			// 
			// dataGridViewTextBoxColumnV_kultiv
			// 
			this.dataGridViewTextBoxColumnV_kultiv.Name = "dataGridViewTextBoxColumnV_kultiv";
			this.dataGridViewTextBoxColumnV_kultiv.HeaderText = "vyšetření provedeno kultivačně";
			this.dataGridViewTextBoxColumnV_kultiv.DataPropertyName = "v_kultiv";
			// 
			// dataGridViewTextBoxColumnV_pcr
			// 
			this.dataGridViewTextBoxColumnV_pcr.Name = "dataGridViewTextBoxColumnV_pcr";
			this.dataGridViewTextBoxColumnV_pcr.HeaderText = "vyšetření provedeno PCR stanovením (multiplex apod.)";
			this.dataGridViewTextBoxColumnV_pcr.DataPropertyName = "v_pcr";
			// 
			// dataGridViewTextBoxColumnV_seq
			// 
			this.dataGridViewTextBoxColumnV_seq.Name = "dataGridViewTextBoxColumnV_seq";
			this.dataGridViewTextBoxColumnV_seq.HeaderText = "vyšetření provedeno sekvenačně";
			this.dataGridViewTextBoxColumnV_seq.DataPropertyName = "v_seq";
			// 
			// dataGridViewTextBoxColumnV_antig
			// 
			this.dataGridViewTextBoxColumnV_antig.Name = "dataGridViewTextBoxColumnV_antig";
			this.dataGridViewTextBoxColumnV_antig.HeaderText = "vyšetření provedeno stanovením antigenu";
			this.dataGridViewTextBoxColumnV_antig.DataPropertyName = "v_antig";
			// 
			// dataGridViewTextBoxColumnDruh_veliciny
			// 
			this.dataGridViewTextBoxColumnDruh_veliciny.Name = "dataGridViewTextBoxColumnDruh_veliciny";
			this.dataGridViewTextBoxColumnDruh_veliciny.HeaderText = "druh_veliciny";
			this.dataGridViewTextBoxColumnDruh_veliciny.DataPropertyName = "druh_veliciny";
			// 
			// dataGridViewTextBoxColumnJednotka
			// 
			this.dataGridViewTextBoxColumnJednotka.Name = "dataGridViewTextBoxColumnJednotka";
			this.dataGridViewTextBoxColumnJednotka.HeaderText = "jednotka (ke kvantitě)";
			this.dataGridViewTextBoxColumnJednotka.DataPropertyName = "jednotka";
			// 
			// dataGridViewTextBoxColumnSez
			// 
			this.dataGridViewTextBoxColumnSez.Name = "dataGridViewTextBoxColumnSez";
			this.dataGridViewTextBoxColumnSez.HeaderText = "stupeň epidemiologické závažnosti (vztaženo k tomuto agens)";
			this.dataGridViewTextBoxColumnSez.DataPropertyName = "sez";
			// 
			// dataGridViewExVrkpa
			// 
			this.dataGridViewExVrkpa.Name = "dataGridViewExVrkpa";
			this.dataGridViewExVrkpa.Location = new System.Drawing.Point(5, 131);
			this.dataGridViewExVrkpa.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVrkpa.AllowUserToAddRows = false;
			this.dataGridViewExVrkpa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExVrkpa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVrkpa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVrkpa.InitDragDropSupport();
			this.dataGridViewExVrkpa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnMultiplex,
            this.dataGridViewTextBoxColumnAntigen,
            this.dataGridViewTextBoxColumnKvantita,
            this.dataGridViewTextBoxColumnVrav,
            this.dataGridViewTextBoxColumnVrac,
            this.dataGridViewTextBoxColumnDourceni,
            this.dataGridViewTextBoxColumnVrmahn,
            this.dataGridViewTextBoxColumnVrmlpn,
            this.dataGridViewTextBoxColumnVrmzhl,
            this.dataGridViewTextBoxColumnAutor,
            this.dataGridViewTextBoxColumnVrkpaAny,
            this.dataGridViewTextBoxColumnAgens_kod,
            this.dataGridViewTextBoxColumnAgens_text,
            this.dataGridViewTextBoxColumnAgens_snmd_k,
            this.dataGridViewTextBoxColumnDalsi_vys,
            this.dataGridViewTextBoxColumnPritomnost,
            this.dataGridViewTextBoxColumnV_mikro,
            this.dataGridViewTextBoxColumnV_kultiv,
            this.dataGridViewTextBoxColumnV_pcr,
            this.dataGridViewTextBoxColumnV_seq,
            this.dataGridViewTextBoxColumnV_antig,
            this.dataGridViewTextBoxColumnDruh_veliciny,
            this.dataGridViewTextBoxColumnJednotka,
            this.dataGridViewTextBoxColumnSez});
			this.dataGridViewExVrkpa.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#vrkpa_pok"">vrkpa - pokyny</a> Dle situace.");
			this.dataGridViewExVrkpa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVrkpa.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxVrmahn
			// 
			this.checkBox_textBoxVrmahn.Name = "checkBox_textBoxVrmahn";
			this.checkBox_textBoxVrmahn.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxVrmahn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxVrmahn.Text = "automatické hodnocení kompletního nálezu";
			this.checkBox_textBoxVrmahn.AutoEllipsis = true;
			this.checkBox_textBoxVrmahn.SetToolTip(@"pokyny: vztahuje se ke kompletnímu vyšetření tohoto vzorku Nepovinné, podle potřeby.");
			this.checkBox_textBoxVrmahn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVrmahn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVrmahn
			// 
			this.textBoxVrmahn.Name = "textBoxVrmahn";
			this.textBoxVrmahn.Location = new System.Drawing.Point(156, 131);
			this.textBoxVrmahn.Size = new System.Drawing.Size(300, 21);
			this.textBoxVrmahn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVrmahn.SetToolTip(@"pokyny: vztahuje se ke kompletnímu vyšetření tohoto vzorku Nepovinné, podle potřeby.");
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
			this.checkBox_textBoxVrmlpn.Text = "laboratorní poznámka k celému nálezu";
			this.checkBox_textBoxVrmlpn.AutoEllipsis = true;
			this.checkBox_textBoxVrmlpn.SetToolTip(@"pokyny: vztahuje se ke kompletnímu vyšetření tohoto vzorku Nepovinné, podle potřeby.");
			this.checkBox_textBoxVrmlpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVrmlpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVrmlpn
			// 
			this.textBoxVrmlpn.Name = "textBoxVrmlpn";
			this.textBoxVrmlpn.Location = new System.Drawing.Point(156, 152);
			this.textBoxVrmlpn.Size = new System.Drawing.Size(300, 21);
			this.textBoxVrmlpn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVrmlpn.SetToolTip(@"pokyny: vztahuje se ke kompletnímu vyšetření tohoto vzorku Nepovinné, podle potřeby.");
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
			this.checkBox_textBoxVrmzhl.Text = "závěrečné hodnocení kompletního nálezu lékařem";
			this.checkBox_textBoxVrmzhl.AutoEllipsis = true;
			this.checkBox_textBoxVrmzhl.SetToolTip(@"pokyny: vztahuje se ke kompletnímu vyšetření tohoto vzorku Doporučené.");
			this.checkBox_textBoxVrmzhl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVrmzhl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVrmzhl
			// 
			this.textBoxVrmzhl.Name = "textBoxVrmzhl";
			this.textBoxVrmzhl.Location = new System.Drawing.Point(156, 173);
			this.textBoxVrmzhl.Size = new System.Drawing.Size(300, 21);
			this.textBoxVrmzhl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVrmzhl.SetToolTip(@"pokyny: vztahuje se ke kompletnímu vyšetření tohoto vzorku Doporučené.");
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
			// linkLabelEx6
			// 
			this.linkLabelEx6.Name = "linkLabelEx6";
			this.linkLabelEx6.Location = new System.Drawing.Point(5, 194);
			this.linkLabelEx6.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx6.Text = "autor, autorizoval";
			this.linkLabelEx6.AutoEllipsis = true;
			this.linkLabelEx6.SetToolTip(@"Požadované.");
			this.linkLabelEx6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
			this.dataGridViewExAutor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
			this.dataGridViewExAutor.SetToolTip(@"Požadované.");
			this.dataGridViewExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExVrkAny
			// 
			this.checkBox_linkLabelExVrkAny.Name = "checkBox_linkLabelExVrkAny";
			this.checkBox_linkLabelExVrkAny.Location = new System.Drawing.Point(5, 215);
			this.checkBox_linkLabelExVrkAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExVrkAny.Text = "firemní blok";
			this.checkBox_linkLabelExVrkAny.AutoEllipsis = true;
			this.checkBox_linkLabelExVrkAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
			this.checkBox_linkLabelExVrkAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExVrkAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExVrkAny
			// 
			this.linkLabelExVrkAny.Name = "linkLabelExVrkAny";
			this.linkLabelExVrkAny.Location = new System.Drawing.Point(156, 215);
			this.linkLabelExVrkAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrkAny.Text = "Zobrazit";
			this.linkLabelExVrkAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
			this.linkLabelExVrkAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExVrkAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVrkAnyError
			// 
			this.labelVrkAnyError.Name = "labelVrkAnyError";
			this.labelVrkAnyError.Location = new System.Drawing.Point(457, 215);
			this.labelVrkAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelVrkAnyError.AutoEllipsis = true;
			this.labelVrkAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelVrkAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVrkAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedSystspec_kod
			// 
			this.checkBox_comboBoxTypedSystspec_kod.Name = "checkBox_comboBoxTypedSystspec_kod";
			this.checkBox_comboBoxTypedSystspec_kod.Location = new System.Drawing.Point(5, 236);
			this.checkBox_comboBoxTypedSystspec_kod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedSystspec_kod.Text = "systém + specifikace - kód";
			this.checkBox_comboBoxTypedSystspec_kod.AutoEllipsis = true;
			this.checkBox_comboBoxTypedSystspec_kod.SetToolTip(@"pokyny: 1. lokalizace a podrobnější určení dle číselníku 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02"">02</a> Požadované.");
			this.checkBox_comboBoxTypedSystspec_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedSystspec_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedSystspec_kod
			// 
			this.comboBoxTypedSystspec_kod.Name = "comboBoxTypedSystspec_kod";
			this.comboBoxTypedSystspec_kod.Location = new System.Drawing.Point(156, 236);
			this.comboBoxTypedSystspec_kod.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedSystspec_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedSystspec_kod.DisplayMember = "Text";
			this.comboBoxTypedSystspec_kod.ValueMember = "Value";
			this.comboBoxTypedSystspec_kod.SetToolTip(@"pokyny: 1. lokalizace a podrobnější určení dle číselníku 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02"">02</a> Požadované.");
			this.comboBoxTypedSystspec_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedSystspec_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelSystspec_kod_RefResolver
			// 
			this.linkLabelSystspec_kod_RefResolver.Name = "linkLabelSystspec_kod_RefResolver";
			this.linkLabelSystspec_kod_RefResolver.Location = new System.Drawing.Point(457, 236);
			this.linkLabelSystspec_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelSystspec_kod_RefResolver.Text = "Zobrazit";
			this.linkLabelSystspec_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelSystspec_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelSystspec_kod_RefResolver2
			// 
			this.linkLabelSystspec_kod_RefResolver2.Name = "linkLabelSystspec_kod_RefResolver2";
			this.linkLabelSystspec_kod_RefResolver2.Location = new System.Drawing.Point(503, 236);
			this.linkLabelSystspec_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelSystspec_kod_RefResolver2.Text = "Vybrat";
			this.linkLabelSystspec_kod_RefResolver2.Click += (System.Object o, System.EventArgs e) => { var list = FormItemSelector.SelectItems(Model.systspec_kod_ValueSet, "systspec_kod"); if (list != null) if (list.Any()) Model.systspec_kod = list.Select(x => x.klic16).First(); };
			this.linkLabelSystspec_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelSystspec_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSystspec_kodError
			// 
			this.labelSystspec_kodError.Name = "labelSystspec_kodError";
			this.labelSystspec_kodError.Location = new System.Drawing.Point(549, 236);
			this.labelSystspec_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelSystspec_kodError.AutoEllipsis = true;
			this.labelSystspec_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelSystspec_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSystspec_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSpec_text
			// 
			this.checkBox_textBoxSpec_text.Name = "checkBox_textBoxSpec_text";
			this.checkBox_textBoxSpec_text.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxSpec_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSpec_text.Text = "specifikace k systému - text";
			this.checkBox_textBoxSpec_text.AutoEllipsis = true;
			this.checkBox_textBoxSpec_text.SetToolTip(@"pokyny: 1. text je svázaný s kódem ”systspec_kod” 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. v ku_z_lab jako syst_sp_text (záměrná duplicita) poznámky: Požadované, vhodné pro prohlížecí nástroje.");
			this.checkBox_textBoxSpec_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSpec_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSpec_text
			// 
			this.textBoxSpec_text.Name = "textBoxSpec_text";
			this.textBoxSpec_text.Location = new System.Drawing.Point(156, 257);
			this.textBoxSpec_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxSpec_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSpec_text.SetToolTip(@"pokyny: 1. text je svázaný s kódem ”systspec_kod” 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. v ku_z_lab jako syst_sp_text (záměrná duplicita) poznámky: Požadované, vhodné pro prohlížecí nástroje.");
			this.textBoxSpec_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSpec_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSpec_textError
			// 
			this.labelSpec_textError.Name = "labelSpec_textError";
			this.labelSpec_textError.Location = new System.Drawing.Point(457, 257);
			this.labelSpec_textError.Size = new System.Drawing.Size(150, 21);
			this.labelSpec_textError.AutoEllipsis = true;
			this.labelSpec_textError.ForeColor = System.Drawing.Color.Red;
			this.labelSpec_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSpec_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSubspec_text
			// 
			this.checkBox_textBoxSubspec_text.Name = "checkBox_textBoxSubspec_text";
			this.checkBox_textBoxSubspec_text.Location = new System.Drawing.Point(5, 278);
			this.checkBox_textBoxSubspec_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSubspec_text.Text = "subspecifikace k systému";
			this.checkBox_textBoxSubspec_text.AutoEllipsis = true;
			this.checkBox_textBoxSubspec_text.SetToolTip(@"pokyny: 1. upřesnění specifikace (podrobnější lokalizace aj.) 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02"">02</a> 4. v ku_z_lab jako subsp_text (záměrná duplicita) Požadované.");
			this.checkBox_textBoxSubspec_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSubspec_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSubspec_text
			// 
			this.textBoxSubspec_text.Name = "textBoxSubspec_text";
			this.textBoxSubspec_text.Location = new System.Drawing.Point(156, 278);
			this.textBoxSubspec_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxSubspec_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSubspec_text.SetToolTip(@"pokyny: 1. upřesnění specifikace (podrobnější lokalizace aj.) 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02"">02</a> 4. v ku_z_lab jako subsp_text (záměrná duplicita) Požadované.");
			this.textBoxSubspec_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSubspec_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSubspec_textError
			// 
			this.labelSubspec_textError.Name = "labelSubspec_textError";
			this.labelSubspec_textError.Location = new System.Drawing.Point(457, 278);
			this.labelSubspec_textError.Size = new System.Drawing.Size(150, 21);
			this.labelSubspec_textError.AutoEllipsis = true;
			this.labelSubspec_textError.ForeColor = System.Drawing.Color.Red;
			this.labelSubspec_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSubspec_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedZiskmat_kod
			// 
			this.checkBox_comboBoxTypedZiskmat_kod.Name = "checkBox_comboBoxTypedZiskmat_kod";
			this.checkBox_comboBoxTypedZiskmat_kod.Location = new System.Drawing.Point(5, 299);
			this.checkBox_comboBoxTypedZiskmat_kod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedZiskmat_kod.Text = "způsob získání materiálu (vzorku) - kód";
			this.checkBox_comboBoxTypedZiskmat_kod.AutoEllipsis = true;
			this.checkBox_comboBoxTypedZiskmat_kod.SetToolTip(@"pokyny: 1. způsob získání podle číselníku 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02"">02</a> 4. v ku_z_lab jako ziskmat_klic (záměrná duplicita) Doporučené.");
			this.checkBox_comboBoxTypedZiskmat_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedZiskmat_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedZiskmat_kod
			// 
			this.comboBoxTypedZiskmat_kod.Name = "comboBoxTypedZiskmat_kod";
			this.comboBoxTypedZiskmat_kod.Location = new System.Drawing.Point(156, 299);
			this.comboBoxTypedZiskmat_kod.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedZiskmat_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedZiskmat_kod.DisplayMember = "Text";
			this.comboBoxTypedZiskmat_kod.ValueMember = "Value";
			this.comboBoxTypedZiskmat_kod.SetToolTip(@"pokyny: 1. způsob získání podle číselníku 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02"">02</a> 4. v ku_z_lab jako ziskmat_klic (záměrná duplicita) Doporučené.");
			this.comboBoxTypedZiskmat_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedZiskmat_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelZiskmat_kod_RefResolver
			// 
			this.linkLabelZiskmat_kod_RefResolver.Name = "linkLabelZiskmat_kod_RefResolver";
			this.linkLabelZiskmat_kod_RefResolver.Location = new System.Drawing.Point(457, 299);
			this.linkLabelZiskmat_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelZiskmat_kod_RefResolver.Text = "Zobrazit";
			this.linkLabelZiskmat_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelZiskmat_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelZiskmat_kod_RefResolver2
			// 
			this.linkLabelZiskmat_kod_RefResolver2.Name = "linkLabelZiskmat_kod_RefResolver2";
			this.linkLabelZiskmat_kod_RefResolver2.Location = new System.Drawing.Point(503, 299);
			this.linkLabelZiskmat_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelZiskmat_kod_RefResolver2.Text = "Vybrat";
			this.linkLabelZiskmat_kod_RefResolver2.Click += (System.Object o, System.EventArgs e) => { var list = FormItemSelector.SelectItems(Model.ziskmat_kod_ValueSet, "ziskmat_kod"); if (list != null) if (list.Any()) Model.ziskmat_kod = list.Select(x => x.klic).First(); };
			this.linkLabelZiskmat_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelZiskmat_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZiskmat_kodError
			// 
			this.labelZiskmat_kodError.Name = "labelZiskmat_kodError";
			this.labelZiskmat_kodError.Location = new System.Drawing.Point(549, 299);
			this.labelZiskmat_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelZiskmat_kodError.AutoEllipsis = true;
			this.labelZiskmat_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelZiskmat_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZiskmat_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxZiskmat_text
			// 
			this.checkBox_textBoxZiskmat_text.Name = "checkBox_textBoxZiskmat_text";
			this.checkBox_textBoxZiskmat_text.Location = new System.Drawing.Point(5, 320);
			this.checkBox_textBoxZiskmat_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZiskmat_text.Text = "způsob získání materiálu (vzorku) - text";
			this.checkBox_textBoxZiskmat_text.AutoEllipsis = true;
			this.checkBox_textBoxZiskmat_text.SetToolTip(@"pokyny: 1. text je svázaný s kódem ”ziskmat_kod” 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> poznámky: Doporučené, vhodné pro prohlížecí nástroje.");
			this.checkBox_textBoxZiskmat_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxZiskmat_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxZiskmat_text
			// 
			this.textBoxZiskmat_text.Name = "textBoxZiskmat_text";
			this.textBoxZiskmat_text.Location = new System.Drawing.Point(156, 320);
			this.textBoxZiskmat_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxZiskmat_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxZiskmat_text.SetToolTip(@"pokyny: 1. text je svázaný s kódem ”ziskmat_kod” 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> poznámky: Doporučené, vhodné pro prohlížecí nástroje.");
			this.textBoxZiskmat_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZiskmat_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZiskmat_textError
			// 
			this.labelZiskmat_textError.Name = "labelZiskmat_textError";
			this.labelZiskmat_textError.Location = new System.Drawing.Point(457, 320);
			this.labelZiskmat_textError.Size = new System.Drawing.Size(150, 21);
			this.labelZiskmat_textError.AutoEllipsis = true;
			this.labelZiskmat_textError.ForeColor = System.Drawing.Color.Red;
			this.labelZiskmat_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZiskmat_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxLokal_mo
			// 
			this.checkBox_textBoxLokal_mo.Name = "checkBox_textBoxLokal_mo";
			this.checkBox_textBoxLokal_mo.Location = new System.Drawing.Point(5, 341);
			this.checkBox_textBoxLokal_mo.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxLokal_mo.Text = "lokalizace místa odběru mikrobiologického materiálu (místo na těle pacienta, kde byl realizován odběr materiálu)";
			this.checkBox_textBoxLokal_mo.AutoEllipsis = true;
			this.checkBox_textBoxLokal_mo.SetToolTip(@"pokyny: Laboratoř vrací údaj sdělený objednavatelem v bloku loi. Poznámka: V dalších verzích bude provázáno s připravovaným elementem bodypart. Doporučené.");
			this.checkBox_textBoxLokal_mo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxLokal_mo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxLokal_mo
			// 
			this.textBoxLokal_mo.Name = "textBoxLokal_mo";
			this.textBoxLokal_mo.Location = new System.Drawing.Point(156, 341);
			this.textBoxLokal_mo.Size = new System.Drawing.Size(300, 21);
			this.textBoxLokal_mo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLokal_mo.SetToolTip(@"pokyny: Laboratoř vrací údaj sdělený objednavatelem v bloku loi. Poznámka: V dalších verzích bude provázáno s připravovaným elementem bodypart. Doporučené.");
			this.textBoxLokal_mo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxLokal_mo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLokal_moError
			// 
			this.labelLokal_moError.Name = "labelLokal_moError";
			this.labelLokal_moError.Location = new System.Drawing.Point(457, 341);
			this.labelLokal_moError.Size = new System.Drawing.Size(150, 21);
			this.labelLokal_moError.AutoEllipsis = true;
			this.labelLokal_moError.ForeColor = System.Drawing.Color.Red;
			this.labelLokal_moError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLokal_moError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedStav_mat
			// 
			this.checkBox_comboBoxTypedStav_mat.Name = "checkBox_comboBoxTypedStav_mat";
			this.checkBox_comboBoxTypedStav_mat.Location = new System.Drawing.Point(5, 362);
			this.checkBox_comboBoxTypedStav_mat.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedStav_mat.Text = "stav mikrobiologického materiálu (vzorku)";
			this.checkBox_comboBoxTypedStav_mat.AutoEllipsis = true;
			this.checkBox_comboBoxTypedStav_mat.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#stav_mat_pok"">stav_mat - pokyny</a> Doporučené - dle situace.");
			this.checkBox_comboBoxTypedStav_mat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedStav_mat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedStav_mat
			// 
			this.comboBoxTypedStav_mat.Name = "comboBoxTypedStav_mat";
			this.comboBoxTypedStav_mat.Location = new System.Drawing.Point(156, 362);
			this.comboBoxTypedStav_mat.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedStav_mat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedStav_mat.DisplayMember = "Text";
			this.comboBoxTypedStav_mat.ValueMember = "Value";
			this.comboBoxTypedStav_mat.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#stav_mat_pok"">stav_mat - pokyny</a> Doporučené - dle situace.");
			this.comboBoxTypedStav_mat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedStav_mat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelStav_mat_RefResolver
			// 
			this.linkLabelStav_mat_RefResolver.Name = "linkLabelStav_mat_RefResolver";
			this.linkLabelStav_mat_RefResolver.Location = new System.Drawing.Point(457, 362);
			this.linkLabelStav_mat_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelStav_mat_RefResolver.Text = "Zobrazit";
			this.linkLabelStav_mat_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelStav_mat_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelStav_mat_RefResolver2
			// 
			this.linkLabelStav_mat_RefResolver2.Name = "linkLabelStav_mat_RefResolver2";
			this.linkLabelStav_mat_RefResolver2.Location = new System.Drawing.Point(503, 362);
			this.linkLabelStav_mat_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelStav_mat_RefResolver2.Text = "Vybrat";
			this.linkLabelStav_mat_RefResolver2.Click += (System.Object o, System.EventArgs e) => { var list = FormItemSelector.SelectItems(Model.stav_mat_ValueSet, "stav_mat"); if (list != null) if (list.Any()) Model.stav_mat = list.Select(x => x.klic).First(); };
			this.linkLabelStav_mat_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelStav_mat_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelStav_matError
			// 
			this.labelStav_matError.Name = "labelStav_matError";
			this.labelStav_matError.Location = new System.Drawing.Point(549, 362);
			this.labelStav_matError.Size = new System.Drawing.Size(150, 21);
			this.labelStav_matError.AutoEllipsis = true;
			this.labelStav_matError.ForeColor = System.Drawing.Color.Red;
			this.labelStav_matError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStav_matError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedStav_zprac
			// 
			this.label_comboBoxTypedStav_zprac.Name = "label_comboBoxTypedStav_zprac";
			this.label_comboBoxTypedStav_zprac.Location = new System.Drawing.Point(5, 383);
			this.label_comboBoxTypedStav_zprac.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedStav_zprac.Text = "stav zpracování mikrobiologického vzorku";
			this.label_comboBoxTypedStav_zprac.AutoEllipsis = true;
			this.label_comboBoxTypedStav_zprac.SetToolTip(@"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#stav_zprac_pozn"">stav_zprac - poznámky</a> Povinné.");
			this.label_comboBoxTypedStav_zprac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedStav_zprac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedStav_zprac
			// 
			this.comboBoxTypedStav_zprac.Name = "comboBoxTypedStav_zprac";
			this.comboBoxTypedStav_zprac.Location = new System.Drawing.Point(156, 383);
			this.comboBoxTypedStav_zprac.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedStav_zprac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedStav_zprac.DisplayMember = "Text";
			this.comboBoxTypedStav_zprac.ValueMember = "Value";
			this.comboBoxTypedStav_zprac.SetToolTip(@"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#stav_zprac_pozn"">stav_zprac - poznámky</a> Povinné.");
			this.comboBoxTypedStav_zprac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedStav_zprac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelStav_zprac_RefResolver
			// 
			this.linkLabelStav_zprac_RefResolver.Name = "linkLabelStav_zprac_RefResolver";
			this.linkLabelStav_zprac_RefResolver.Location = new System.Drawing.Point(457, 383);
			this.linkLabelStav_zprac_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelStav_zprac_RefResolver.Text = "Zobrazit";
			this.linkLabelStav_zprac_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelStav_zprac_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelStav_zprac_RefResolver2
			// 
			this.linkLabelStav_zprac_RefResolver2.Name = "linkLabelStav_zprac_RefResolver2";
			this.linkLabelStav_zprac_RefResolver2.Location = new System.Drawing.Point(503, 383);
			this.linkLabelStav_zprac_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelStav_zprac_RefResolver2.Text = "Vybrat";
			this.linkLabelStav_zprac_RefResolver2.Click += (System.Object o, System.EventArgs e) => { var list = FormItemSelector.SelectItems(Model.stav_zprac_ValueSet, "stav_zprac"); if (list != null) if (list.Any()) Model.stav_zprac = list.Select(x => x.klic).First(); };
			this.linkLabelStav_zprac_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelStav_zprac_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelStav_zpracError
			// 
			this.labelStav_zpracError.Name = "labelStav_zpracError";
			this.labelStav_zpracError.Location = new System.Drawing.Point(549, 383);
			this.labelStav_zpracError.Size = new System.Drawing.Size(150, 21);
			this.labelStav_zpracError.AutoEllipsis = true;
			this.labelStav_zpracError.ForeColor = System.Drawing.Color.Red;
			this.labelStav_zpracError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStav_zpracError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxInfo_s
			// 
			this.checkBox_textBoxInfo_s.Name = "checkBox_textBoxInfo_s";
			this.checkBox_textBoxInfo_s.Location = new System.Drawing.Point(5, 404);
			this.checkBox_textBoxInfo_s.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxInfo_s.Text = "informace souhrnná (formalizovaně)";
			this.checkBox_textBoxInfo_s.AutoEllipsis = true;
			this.checkBox_textBoxInfo_s.SetToolTip(@"pokyny: souhrnná formalizovaná informace k celému bloku vrk: S = sterilní, N = negativní, B = běžná flóra, A = sdělení agens (vrkpa) Pro B může být upřesněno ve vrkpa, pro A se sděluje vrkpa. Požadované.");
			this.checkBox_textBoxInfo_s.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxInfo_s.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxInfo_s
			// 
			this.textBoxInfo_s.Name = "textBoxInfo_s";
			this.textBoxInfo_s.Location = new System.Drawing.Point(156, 404);
			this.textBoxInfo_s.Size = new System.Drawing.Size(300, 21);
			this.textBoxInfo_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxInfo_s.SetToolTip(@"pokyny: souhrnná formalizovaná informace k celému bloku vrk: S = sterilní, N = negativní, B = běžná flóra, A = sdělení agens (vrkpa) Pro B může být upřesněno ve vrkpa, pro A se sděluje vrkpa. Požadované.");
			this.textBoxInfo_s.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxInfo_s.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelInfo_sError
			// 
			this.labelInfo_sError.Name = "labelInfo_sError";
			this.labelInfo_sError.Location = new System.Drawing.Point(457, 404);
			this.labelInfo_sError.Size = new System.Drawing.Size(150, 21);
			this.labelInfo_sError.AutoEllipsis = true;
			this.labelInfo_sError.ForeColor = System.Drawing.Color.Red;
			this.labelInfo_sError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInfo_sError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSez
			// 
			this.checkBox_textBoxSez.Name = "checkBox_textBoxSez";
			this.checkBox_textBoxSez.Location = new System.Drawing.Point(5, 425);
			this.checkBox_textBoxSez.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSez.Text = "stupeň epidemiologické závažnosti";
			this.checkBox_textBoxSez.AutoEllipsis = true;
			this.checkBox_textBoxSez.SetToolTip(@"pokyny: stupeň epidemiologické závažnosti: 0=nevýznamný, 1=suspektní, 2=významný Celkové zhodnocení i jednotlivých sez z vrkpa. viz též: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAYA.htm"">Stupeň epidemiologické závažnosti</a>; údaj pro NZIS");
			this.checkBox_textBoxSez.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSez.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSez
			// 
			this.textBoxSez.Name = "textBoxSez";
			this.textBoxSez.Location = new System.Drawing.Point(156, 425);
			this.textBoxSez.Size = new System.Drawing.Size(300, 21);
			this.textBoxSez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSez.SetToolTip(@"pokyny: stupeň epidemiologické závažnosti: 0=nevýznamný, 1=suspektní, 2=významný Celkové zhodnocení i jednotlivých sez z vrkpa. viz též: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAYA.htm"">Stupeň epidemiologické závažnosti</a>; údaj pro NZIS");
			this.textBoxSez.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSez.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSezError
			// 
			this.labelSezError.Name = "labelSezError";
			this.labelSezError.Location = new System.Drawing.Point(457, 425);
			this.labelSezError.Size = new System.Drawing.Size(150, 21);
			this.labelSezError.AutoEllipsis = true;
			this.labelSezError.ForeColor = System.Drawing.Color.Red;
			this.labelSezError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSezError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 451);
			this.Name = "userControlVrkType";
			this.Text = "userControlVrkType";
			this.ResumeLayout(false);
        }
    }
}
