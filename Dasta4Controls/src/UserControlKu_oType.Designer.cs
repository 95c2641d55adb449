using obvaRel.Controls;
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Dasta4
{
    public partial class UserControlKu_oType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public void InitializeComponent()
        {
            this.label_dateTimePickerWithPrecisionDat_poz = new System.Windows.Forms.Label();
            this.dateTimePickerWithPrecisionDat_poz = new obvaRel.Controls.DatXxPicker();
            this.labelDat_pozError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_prov_od = new System.Windows.Forms.CheckBox();
            this.labelDat_prov_odError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_prov_do = new System.Windows.Forms.CheckBox();
            this.labelDat_prov_doError = new System.Windows.Forms.Label();
            this.label_linkLabelExZ_pracoviste = new System.Windows.Forms.Label();
            this.linkLabelExZ_pracoviste = new obvaRel.Controls.LinkLabelEx();
            this.labelZ_pracovisteError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExZ_pracovnik = new System.Windows.Forms.CheckBox();
            this.linkLabelExZ_pracovnik = new obvaRel.Controls.LinkLabelEx();
            this.labelZ_pracovnikError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExP_pracoviste = new System.Windows.Forms.CheckBox();
            this.linkLabelExP_pracoviste = new obvaRel.Controls.LinkLabelEx();
            this.labelP_pracovisteError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExP_pracovnik = new System.Windows.Forms.CheckBox();
            this.linkLabelExP_pracovnik = new obvaRel.Controls.LinkLabelEx();
            this.labelP_pracovnikError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnPracoviste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPracovnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_zaslani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExSdilejici = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExPv_ku = new System.Windows.Forms.CheckBox();
            this.linkLabelExPv_ku = new obvaRel.Controls.LinkLabelEx();
            this.labelPv_kuError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExStudie = new System.Windows.Forms.CheckBox();
            this.linkLabelExStudie = new obvaRel.Controls.LinkLabelEx();
            this.labelStudieError = new System.Windows.Forms.Label();
            this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnDiag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStav_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZavaz_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_du = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_up = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSpec_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_vb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDgzAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuvernost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuverne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExDg_poz = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExLek_poz = new System.Windows.Forms.CheckBox();
            this.linkLabelExLek_poz = new obvaRel.Controls.LinkLabelEx();
            this.labelLek_pozError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExUrg_poz = new System.Windows.Forms.CheckBox();
            this.linkLabelExUrg_poz = new obvaRel.Controls.LinkLabelEx();
            this.labelUrg_pozError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExLeg_vyk = new System.Windows.Forms.CheckBox();
            this.linkLabelExLeg_vyk = new obvaRel.Controls.LinkLabelEx();
            this.labelLeg_vykError = new System.Windows.Forms.Label();
            this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
            this.checkBox_linkLabelExText_zadosti = new System.Windows.Forms.CheckBox();
            this.linkLabelExText_zadosti = new obvaRel.Controls.LinkLabelEx();
            this.labelText_zadostiError = new System.Windows.Forms.Label();
            this.checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
            this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
            this.checkBox_linkLabelExKuoAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExKuoAny = new obvaRel.Controls.LinkLabelEx();
            this.labelKuoAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTypku = new System.Windows.Forms.Label();
            this.comboBoxTypedTypku = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelTypku_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelTypku_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelTypkuError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTypkuspeclok = new System.Windows.Forms.CheckBox();
            this.textBoxTypkuspeclok = new System.Windows.Forms.TextBox();
            this.labelTypkuspeclokError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedFazespec = new System.Windows.Forms.Label();
            this.comboBoxTypedFazespec = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelFazespecError = new System.Windows.Forms.Label();
            this.checkBox_textBoxIdku = new System.Windows.Forms.CheckBox();
            this.textBoxIdku = new System.Windows.Forms.TextBox();
            this.labelIdkuError = new System.Windows.Forms.Label();
            this.checkBox_textBoxIdsub = new System.Windows.Forms.CheckBox();
            this.textBoxIdsub = new System.Windows.Forms.TextBox();
            this.labelIdsubError = new System.Windows.Forms.Label();
            this.checkBox_textBoxIdkulok = new System.Windows.Forms.CheckBox();
            this.textBoxIdkulok = new System.Windows.Forms.TextBox();
            this.labelIdkulokError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedUrgentni = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedUrgentni = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelUrgentniError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedDuvernost = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedDuvernost = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelDuvernostError = new System.Windows.Forms.Label();
            this.checkBox_textBoxHandicap = new System.Windows.Forms.CheckBox();
            this.textBoxHandicap = new System.Windows.Forms.TextBox();
            this.labelHandicapError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_dateTimePickerWithPrecisionDat_poz
            // 
            this.label_dateTimePickerWithPrecisionDat_poz.Name = "label_dateTimePickerWithPrecisionDat_poz";
            this.label_dateTimePickerWithPrecisionDat_poz.Location = new System.Drawing.Point(5, 5);
            this.label_dateTimePickerWithPrecisionDat_poz.Size = new System.Drawing.Size(150, 21);
            this.label_dateTimePickerWithPrecisionDat_poz.Text = @"datum a čas vzniku požadavku";
            this.label_dateTimePickerWithPrecisionDat_poz.AutoEllipsis = true;
            this.label_dateTimePickerWithPrecisionDat_poz.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok"">datumy a časy - pokyny</a>");
            this.label_dateTimePickerWithPrecisionDat_poz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_dateTimePickerWithPrecisionDat_poz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dateTimePickerWithPrecisionDat_poz
            // 
            this.dateTimePickerWithPrecisionDat_poz.Name = "dateTimePickerWithPrecisionDat_poz";
            this.dateTimePickerWithPrecisionDat_poz.Location = new System.Drawing.Point(156, 5);
            this.dateTimePickerWithPrecisionDat_poz.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_poz.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok"">datumy a časy - pokyny</a>");
            this.dateTimePickerWithPrecisionDat_poz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.dateTimePickerWithPrecisionDat_poz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_pozError
            // 
            this.labelDat_pozError.Name = "labelDat_pozError";
            this.labelDat_pozError.Location = new System.Drawing.Point(457, 5);
            this.labelDat_pozError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_pozError.AutoEllipsis = true;
            this.labelDat_pozError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_pozError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelDat_pozError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_prov_od
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_prov_od.Name = "checkBox_dateTimePickerWithPrecisionDat_prov_od";
            this.checkBox_dateTimePickerWithPrecisionDat_prov_od.Location = new System.Drawing.Point(5, 26);
            this.checkBox_dateTimePickerWithPrecisionDat_prov_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_prov_od.Text = @"datum a čas požadovaného provedení - od";
            this.checkBox_dateTimePickerWithPrecisionDat_prov_od.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_prov_od.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok"">datumy a časy - pokyny</a>");
            this.checkBox_dateTimePickerWithPrecisionDat_prov_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_dateTimePickerWithPrecisionDat_prov_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_prov_odError
            // 
            this.labelDat_prov_odError.Name = "labelDat_prov_odError";
            this.labelDat_prov_odError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_prov_odError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_prov_odError.AutoEllipsis = true;
            this.labelDat_prov_odError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_prov_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelDat_prov_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_prov_do
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_prov_do.Name = "checkBox_dateTimePickerWithPrecisionDat_prov_do";
            this.checkBox_dateTimePickerWithPrecisionDat_prov_do.Location = new System.Drawing.Point(5, 47);
            this.checkBox_dateTimePickerWithPrecisionDat_prov_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_prov_do.Text = @"datum a čas požadovaného provedení - do";
            this.checkBox_dateTimePickerWithPrecisionDat_prov_do.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_prov_do.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok"">datumy a časy - pokyny</a>");
            this.checkBox_dateTimePickerWithPrecisionDat_prov_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_dateTimePickerWithPrecisionDat_prov_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_prov_doError
            // 
            this.labelDat_prov_doError.Name = "labelDat_prov_doError";
            this.labelDat_prov_doError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_prov_doError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_prov_doError.AutoEllipsis = true;
            this.labelDat_prov_doError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_prov_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelDat_prov_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelExZ_pracoviste
            // 
            this.label_linkLabelExZ_pracoviste.Name = "label_linkLabelExZ_pracoviste";
            this.label_linkLabelExZ_pracoviste.Location = new System.Drawing.Point(5, 68);
            this.label_linkLabelExZ_pracoviste.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExZ_pracoviste.Text = @"žádající pracoviště";
            this.label_linkLabelExZ_pracoviste.AutoEllipsis = true;
            this.label_linkLabelExZ_pracoviste.SetToolTip(@"poznámky: 1. blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm"">pracoviste</a> 2. pro SR může být připraven blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVB.htm"">pracoviste_sk</a>");
            this.label_linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExZ_pracoviste
            // 
            this.linkLabelExZ_pracoviste.Name = "linkLabelExZ_pracoviste";
            this.linkLabelExZ_pracoviste.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExZ_pracoviste.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExZ_pracoviste.Text = @"Zobrazit";
            this.linkLabelExZ_pracoviste.SetToolTip(@"poznámky: 1. blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm"">pracoviste</a> 2. pro SR může být připraven blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVB.htm"">pracoviste_sk</a>");
            this.linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZ_pracovisteError
            // 
            this.labelZ_pracovisteError.Name = "labelZ_pracovisteError";
            this.labelZ_pracovisteError.Location = new System.Drawing.Point(457, 68);
            this.labelZ_pracovisteError.Size = new System.Drawing.Size(150, 21);
            this.labelZ_pracovisteError.AutoEllipsis = true;
            this.labelZ_pracovisteError.ForeColor = System.Drawing.Color.Red;
            this.labelZ_pracovisteError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelZ_pracovisteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExZ_pracovnik
            // 
            this.checkBox_linkLabelExZ_pracovnik.Name = "checkBox_linkLabelExZ_pracovnik";
            this.checkBox_linkLabelExZ_pracovnik.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExZ_pracovnik.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExZ_pracovnik.Text = @"žádající osoba";
            this.checkBox_linkLabelExZ_pracovnik.AutoEllipsis = true;
            this.checkBox_linkLabelExZ_pracovnik.SetToolTip(@"pokyny: pracovník, odborník, lékař... poznámky: blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVC.htm"">pracovnik</a>");
            this.checkBox_linkLabelExZ_pracovnik.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExZ_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExZ_pracovnik
            // 
            this.linkLabelExZ_pracovnik.Name = "linkLabelExZ_pracovnik";
            this.linkLabelExZ_pracovnik.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExZ_pracovnik.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExZ_pracovnik.Text = @"Zobrazit";
            this.linkLabelExZ_pracovnik.SetToolTip(@"pokyny: pracovník, odborník, lékař... poznámky: blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVC.htm"">pracovnik</a>");
            this.linkLabelExZ_pracovnik.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExZ_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZ_pracovnikError
            // 
            this.labelZ_pracovnikError.Name = "labelZ_pracovnikError";
            this.labelZ_pracovnikError.Location = new System.Drawing.Point(457, 89);
            this.labelZ_pracovnikError.Size = new System.Drawing.Size(150, 21);
            this.labelZ_pracovnikError.AutoEllipsis = true;
            this.labelZ_pracovnikError.ForeColor = System.Drawing.Color.Red;
            this.labelZ_pracovnikError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelZ_pracovnikError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExP_pracoviste
            // 
            this.checkBox_linkLabelExP_pracoviste.Name = "checkBox_linkLabelExP_pracoviste";
            this.checkBox_linkLabelExP_pracoviste.Location = new System.Drawing.Point(5, 110);
            this.checkBox_linkLabelExP_pracoviste.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExP_pracoviste.Text = @"provádějící pracoviště";
            this.checkBox_linkLabelExP_pracoviste.AutoEllipsis = true;
            this.checkBox_linkLabelExP_pracoviste.SetToolTip(@"poznámky: 1. blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm"">pracoviste</a> 2. pro SR může být připraven blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVB.htm"">pracoviste_sk</a>");
            this.checkBox_linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExP_pracoviste
            // 
            this.linkLabelExP_pracoviste.Name = "linkLabelExP_pracoviste";
            this.linkLabelExP_pracoviste.Location = new System.Drawing.Point(156, 110);
            this.linkLabelExP_pracoviste.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExP_pracoviste.Text = @"Zobrazit";
            this.linkLabelExP_pracoviste.SetToolTip(@"poznámky: 1. blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVA.htm"">pracoviste</a> 2. pro SR může být připraven blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVB.htm"">pracoviste_sk</a>");
            this.linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelP_pracovisteError
            // 
            this.labelP_pracovisteError.Name = "labelP_pracovisteError";
            this.labelP_pracovisteError.Location = new System.Drawing.Point(457, 110);
            this.labelP_pracovisteError.Size = new System.Drawing.Size(150, 21);
            this.labelP_pracovisteError.AutoEllipsis = true;
            this.labelP_pracovisteError.ForeColor = System.Drawing.Color.Red;
            this.labelP_pracovisteError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelP_pracovisteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExP_pracovnik
            // 
            this.checkBox_linkLabelExP_pracovnik.Name = "checkBox_linkLabelExP_pracovnik";
            this.checkBox_linkLabelExP_pracovnik.Location = new System.Drawing.Point(5, 131);
            this.checkBox_linkLabelExP_pracovnik.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExP_pracovnik.Text = @"provádějící osoba (vyžadovaná)";
            this.checkBox_linkLabelExP_pracovnik.AutoEllipsis = true;
            this.checkBox_linkLabelExP_pracovnik.SetToolTip(@"pokyny: pracovník, odborník, lékař… poznámky: blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVC.htm"">pracovnik</a>");
            this.checkBox_linkLabelExP_pracovnik.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExP_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExP_pracovnik
            // 
            this.linkLabelExP_pracovnik.Name = "linkLabelExP_pracovnik";
            this.linkLabelExP_pracovnik.Location = new System.Drawing.Point(156, 131);
            this.linkLabelExP_pracovnik.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExP_pracovnik.Text = @"Zobrazit";
            this.linkLabelExP_pracovnik.SetToolTip(@"pokyny: pracovník, odborník, lékař… poznámky: blok <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVC.htm"">pracovnik</a>");
            this.linkLabelExP_pracovnik.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExP_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelP_pracovnikError
            // 
            this.labelP_pracovnikError.Name = "labelP_pracovnikError";
            this.labelP_pracovnikError.Location = new System.Drawing.Point(457, 131);
            this.labelP_pracovnikError.Size = new System.Drawing.Size(150, 21);
            this.labelP_pracovnikError.AutoEllipsis = true;
            this.labelP_pracovnikError.ForeColor = System.Drawing.Color.Red;
            this.labelP_pracovnikError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelP_pracovnikError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 152);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = @"sdílející pracoviště (pracovník)";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip(@"pokyny: 1. přenáší se do ku_z 2. těmto pracovištím je požadováno zaslání kopie zprávy (realizované zakázky)");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnPracoviste
            // 
            this.dataGridViewTextBoxColumnPracoviste.Name = "dataGridViewTextBoxColumnPracoviste";
            this.dataGridViewTextBoxColumnPracoviste.HeaderText = @"pracoviste";
            this.dataGridViewTextBoxColumnPracoviste.DataPropertyName = @"pracoviste";
            // 
            // dataGridViewTextBoxColumnPracovnik
            // 
            this.dataGridViewTextBoxColumnPracovnik.Name = "dataGridViewTextBoxColumnPracovnik";
            this.dataGridViewTextBoxColumnPracovnik.HeaderText = @"pracovnik";
            this.dataGridViewTextBoxColumnPracovnik.DataPropertyName = @"pracovnik";
            // 
            // dataGridViewTextBoxColumnPoznamka
            // 
            this.dataGridViewTextBoxColumnPoznamka.Name = "dataGridViewTextBoxColumnPoznamka";
            this.dataGridViewTextBoxColumnPoznamka.HeaderText = @"poznamka";
            this.dataGridViewTextBoxColumnPoznamka.DataPropertyName = @"poznamka";
            // 
            // dataGridViewTextBoxColumnStav
            // 
            this.dataGridViewTextBoxColumnStav.Name = "dataGridViewTextBoxColumnStav";
            this.dataGridViewTextBoxColumnStav.HeaderText = @"stav";
            this.dataGridViewTextBoxColumnStav.DataPropertyName = @"stav";
            // 
            // dataGridViewTextBoxColumnDat_zaslani
            // 
            this.dataGridViewTextBoxColumnDat_zaslani.Name = "dataGridViewTextBoxColumnDat_zaslani";
            this.dataGridViewTextBoxColumnDat_zaslani.HeaderText = @"dat_zaslani";
            this.dataGridViewTextBoxColumnDat_zaslani.DataPropertyName = @"dat_zaslani";
            // 
            // dataGridViewExSdilejici
            // 
            this.dataGridViewExSdilejici.Name = "dataGridViewExSdilejici";
            this.dataGridViewExSdilejici.Location = new System.Drawing.Point(5, 173);
            this.dataGridViewExSdilejici.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExSdilejici.AllowUserToAddRows = false;
            this.dataGridViewExSdilejici.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExSdilejici.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExSdilejici.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExSdilejici.InitDragDropSupport();
            this.dataGridViewExSdilejici.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnPracoviste,
            this.dataGridViewTextBoxColumnPracovnik,
            this.dataGridViewTextBoxColumnPoznamka,
            this.dataGridViewTextBoxColumnStav,
            this.dataGridViewTextBoxColumnDat_zaslani});
            this.dataGridViewExSdilejici.SetToolTip(@"pokyny: 1. přenáší se do ku_z 2. těmto pracovištím je požadováno zaslání kopie zprávy (realizované zakázky)");
            this.dataGridViewExSdilejici.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.dataGridViewExSdilejici.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExPv_ku
            // 
            this.checkBox_linkLabelExPv_ku.Name = "checkBox_linkLabelExPv_ku";
            this.checkBox_linkLabelExPv_ku.Location = new System.Drawing.Point(5, 173);
            this.checkBox_linkLabelExPv_ku.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExPv_ku.Text = @"platební vztah okamžitý vázaný k této KU";
            this.checkBox_linkLabelExPv_ku.AutoEllipsis = true;
            this.checkBox_linkLabelExPv_ku.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_02"">02</a>");
            this.checkBox_linkLabelExPv_ku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExPv_ku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPv_ku
            // 
            this.linkLabelExPv_ku.Name = "linkLabelExPv_ku";
            this.linkLabelExPv_ku.Location = new System.Drawing.Point(156, 173);
            this.linkLabelExPv_ku.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPv_ku.Text = @"Zobrazit";
            this.linkLabelExPv_ku.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_02"">02</a>");
            this.linkLabelExPv_ku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExPv_ku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPv_kuError
            // 
            this.labelPv_kuError.Name = "labelPv_kuError";
            this.labelPv_kuError.Location = new System.Drawing.Point(457, 173);
            this.labelPv_kuError.Size = new System.Drawing.Size(150, 21);
            this.labelPv_kuError.AutoEllipsis = true;
            this.labelPv_kuError.ForeColor = System.Drawing.Color.Red;
            this.labelPv_kuError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelPv_kuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExStudie
            // 
            this.checkBox_linkLabelExStudie.Name = "checkBox_linkLabelExStudie";
            this.checkBox_linkLabelExStudie.Location = new System.Drawing.Point(5, 194);
            this.checkBox_linkLabelExStudie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExStudie.Text = @"studie vázaná k této KU";
            this.checkBox_linkLabelExStudie.AutoEllipsis = true;
            this.checkBox_linkLabelExStudie.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_02"">02</a>");
            this.checkBox_linkLabelExStudie.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExStudie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExStudie
            // 
            this.linkLabelExStudie.Name = "linkLabelExStudie";
            this.linkLabelExStudie.Location = new System.Drawing.Point(156, 194);
            this.linkLabelExStudie.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExStudie.Text = @"Zobrazit";
            this.linkLabelExStudie.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_02"">02</a>");
            this.linkLabelExStudie.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExStudie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelStudieError
            // 
            this.labelStudieError.Name = "labelStudieError";
            this.labelStudieError.Location = new System.Drawing.Point(457, 194);
            this.labelStudieError.Size = new System.Drawing.Size(150, 21);
            this.labelStudieError.AutoEllipsis = true;
            this.labelStudieError.ForeColor = System.Drawing.Color.Red;
            this.labelStudieError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelStudieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx2
            // 
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 215);
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = @"blok diagnózy - z objednávky";
            this.linkLabelEx2.AutoEllipsis = true;
            this.linkLabelEx2.SetToolTip(@"pokyny: 1. diagnózy, vázané k této KU 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_01"">01</a> poznámky: řeší se pomocí bloku <a href=""https://www.dastacr.cz/dasta/hypertext/DSABC.htm"">dgz</a>");
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnDiag
            // 
            this.dataGridViewTextBoxColumnDiag.Name = "dataGridViewTextBoxColumnDiag";
            this.dataGridViewTextBoxColumnDiag.HeaderText = @"kód diagnózy";
            this.dataGridViewTextBoxColumnDiag.DataPropertyName = @"diag";
            // 
            // dataGridViewTextBoxColumnStav_dg
            // 
            this.dataGridViewTextBoxColumnStav_dg.Name = "dataGridViewTextBoxColumnStav_dg";
            this.dataGridViewTextBoxColumnStav_dg.HeaderText = @"specifikace stavu diagnózy (klinický stav)";
            this.dataGridViewTextBoxColumnStav_dg.DataPropertyName = @"stav_dg";
            // 
            // dataGridViewTextBoxColumnZavaz_dg
            // 
            this.dataGridViewTextBoxColumnZavaz_dg.Name = "dataGridViewTextBoxColumnZavaz_dg";
            this.dataGridViewTextBoxColumnZavaz_dg.HeaderText = @"závažnost";
            this.dataGridViewTextBoxColumnZavaz_dg.DataPropertyName = @"zavaz_dg";
            // 
            // dataGridViewTextBoxColumnDat_du
            // 
            this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
            this.dataGridViewTextBoxColumnDat_du.HeaderText = @"datum zjištění diagnózy";
            this.dataGridViewTextBoxColumnDat_du.DataPropertyName = @"dat_du";
            // 
            // dataGridViewTextBoxColumnDat_up
            // 
            this.dataGridViewTextBoxColumnDat_up.Name = "dataGridViewTextBoxColumnDat_up";
            this.dataGridViewTextBoxColumnDat_up.HeaderText = @"datum ukončení platnosti diagnózy";
            this.dataGridViewTextBoxColumnDat_up.DataPropertyName = @"dat_up";
            // 
            // dataGridViewTextBoxColumnSpec_dg
            // 
            this.dataGridViewTextBoxColumnSpec_dg.Name = "dataGridViewTextBoxColumnSpec_dg";
            this.dataGridViewTextBoxColumnSpec_dg.HeaderText = @"specifikace diagnózy (upřesnění a další informace lékaře k diagnóze)";
            this.dataGridViewTextBoxColumnSpec_dg.DataPropertyName = @"spec_dg";
            // 
            // dataGridViewTextBoxColumnPozn
            // 
            this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
            this.dataGridViewTextBoxColumnPozn.HeaderText = @"poznámka k diagnóze (způsob získání, zdroj, aj.)";
            this.dataGridViewTextBoxColumnPozn.DataPropertyName = @"pozn";
            // 
            // dataGridViewTextBoxColumnAutor
            // 
            this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
            this.dataGridViewTextBoxColumnAutor.HeaderText = @"autor vložení nebo aktualizace údajů o diagnóze";
            this.dataGridViewTextBoxColumnAutor.DataPropertyName = @"autor";
            // 
            // dataGridViewTextBoxColumnDat_vb
            // 
            this.dataGridViewTextBoxColumnDat_vb.Name = "dataGridViewTextBoxColumnDat_vb";
            this.dataGridViewTextBoxColumnDat_vb.HeaderText = @"datum a čas vytvoření záznamu (zprávy)";
            this.dataGridViewTextBoxColumnDat_vb.DataPropertyName = @"dat_vb";
            // 
            // dataGridViewTextBoxColumnIid
            // 
            this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
            this.dataGridViewTextBoxColumnIid.HeaderText = @"instance identifikátor";
            this.dataGridViewTextBoxColumnIid.DataPropertyName = @"iid";
            // 
            // dataGridViewTextBoxColumnDgzAny
            // 
            this.dataGridViewTextBoxColumnDgzAny.Name = "dataGridViewTextBoxColumnDgzAny";
            this.dataGridViewTextBoxColumnDgzAny.HeaderText = @"firemní blok";
            this.dataGridViewTextBoxColumnDgzAny.DataPropertyName = @"dgzAny";
            // 
            // dataGridViewTextBoxColumnTyp_dg
            // 
            this.dataGridViewTextBoxColumnTyp_dg.Name = "dataGridViewTextBoxColumnTyp_dg";
            this.dataGridViewTextBoxColumnTyp_dg.HeaderText = @"typ diagnózy";
            this.dataGridViewTextBoxColumnTyp_dg.DataPropertyName = @"typ_dg";
            // 
            // dataGridViewTextBoxColumnDuvernost
            // 
            this.dataGridViewTextBoxColumnDuvernost.Name = "dataGridViewTextBoxColumnDuvernost";
            this.dataGridViewTextBoxColumnDuvernost.HeaderText = @"stupeň důvěrnosti diagnózy";
            this.dataGridViewTextBoxColumnDuvernost.DataPropertyName = @"duvernost";
            // 
            // dataGridViewTextBoxColumnDuverne
            // 
            this.dataGridViewTextBoxColumnDuverne.Name = "dataGridViewTextBoxColumnDuverne";
            this.dataGridViewTextBoxColumnDuverne.HeaderText = @"důvěrná informace pro lékaře";
            this.dataGridViewTextBoxColumnDuverne.DataPropertyName = @"duverne";
            // 
            // dataGridViewExDg_poz
            // 
            this.dataGridViewExDg_poz.Name = "dataGridViewExDg_poz";
            this.dataGridViewExDg_poz.Location = new System.Drawing.Point(5, 236);
            this.dataGridViewExDg_poz.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExDg_poz.AllowUserToAddRows = false;
            this.dataGridViewExDg_poz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExDg_poz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExDg_poz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExDg_poz.InitDragDropSupport();
            this.dataGridViewExDg_poz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDiag,
            this.dataGridViewTextBoxColumnStav_dg,
            this.dataGridViewTextBoxColumnZavaz_dg,
            this.dataGridViewTextBoxColumnDat_du,
            this.dataGridViewTextBoxColumnDat_up,
            this.dataGridViewTextBoxColumnSpec_dg,
            this.dataGridViewTextBoxColumnPozn,
            this.dataGridViewTextBoxColumnAutor,
            this.dataGridViewTextBoxColumnDat_vb,
            this.dataGridViewTextBoxColumnIid,
            this.dataGridViewTextBoxColumnDgzAny,
            this.dataGridViewTextBoxColumnTyp_dg,
            this.dataGridViewTextBoxColumnDuvernost,
            this.dataGridViewTextBoxColumnDuverne});
            this.dataGridViewExDg_poz.SetToolTip(@"pokyny: 1. diagnózy, vázané k této KU 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_01"">01</a> poznámky: řeší se pomocí bloku <a href=""https://www.dastacr.cz/dasta/hypertext/DSABC.htm"">dgz</a>");
            this.dataGridViewExDg_poz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.dataGridViewExDg_poz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExLek_poz
            // 
            this.checkBox_linkLabelExLek_poz.Name = "checkBox_linkLabelExLek_poz";
            this.checkBox_linkLabelExLek_poz.Location = new System.Drawing.Point(5, 236);
            this.checkBox_linkLabelExLek_poz.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExLek_poz.Text = @"blok léky - z objednávky";
            this.checkBox_linkLabelExLek_poz.AutoEllipsis = true;
            this.checkBox_linkLabelExLek_poz.SetToolTip(@"pokyny: 1. léky, vázané k této KU 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_01"">01</a> poznámky: řeší se pomocí bloku <a href=""https://www.dastacr.cz/dasta/hypertext/DSABD.htm"">le</a>");
            this.checkBox_linkLabelExLek_poz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExLek_poz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExLek_poz
            // 
            this.linkLabelExLek_poz.Name = "linkLabelExLek_poz";
            this.linkLabelExLek_poz.Location = new System.Drawing.Point(156, 236);
            this.linkLabelExLek_poz.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExLek_poz.Text = @"Zobrazit";
            this.linkLabelExLek_poz.SetToolTip(@"pokyny: 1. léky, vázané k této KU 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_01"">01</a> poznámky: řeší se pomocí bloku <a href=""https://www.dastacr.cz/dasta/hypertext/DSABD.htm"">le</a>");
            this.linkLabelExLek_poz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExLek_poz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLek_pozError
            // 
            this.labelLek_pozError.Name = "labelLek_pozError";
            this.labelLek_pozError.Location = new System.Drawing.Point(457, 236);
            this.labelLek_pozError.Size = new System.Drawing.Size(150, 21);
            this.labelLek_pozError.AutoEllipsis = true;
            this.labelLek_pozError.ForeColor = System.Drawing.Color.Red;
            this.labelLek_pozError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelLek_pozError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExUrg_poz
            // 
            this.checkBox_linkLabelExUrg_poz.Name = "checkBox_linkLabelExUrg_poz";
            this.checkBox_linkLabelExUrg_poz.Location = new System.Drawing.Point(5, 257);
            this.checkBox_linkLabelExUrg_poz.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExUrg_poz.Text = @"blok urgentních informací - z objednávky";
            this.checkBox_linkLabelExUrg_poz.AutoEllipsis = true;
            this.checkBox_linkLabelExUrg_poz.SetToolTip(@"pokyny: 1. urgentní informace, vázané k této KU 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_01"">01</a> poznámky: řeší se pomocí bloku <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm"">u</a>");
            this.checkBox_linkLabelExUrg_poz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExUrg_poz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExUrg_poz
            // 
            this.linkLabelExUrg_poz.Name = "linkLabelExUrg_poz";
            this.linkLabelExUrg_poz.Location = new System.Drawing.Point(156, 257);
            this.linkLabelExUrg_poz.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExUrg_poz.Text = @"Zobrazit";
            this.linkLabelExUrg_poz.SetToolTip(@"pokyny: 1. urgentní informace, vázané k této KU 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_01"">01</a> poznámky: řeší se pomocí bloku <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm"">u</a>");
            this.linkLabelExUrg_poz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExUrg_poz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUrg_pozError
            // 
            this.labelUrg_pozError.Name = "labelUrg_pozError";
            this.labelUrg_pozError.Location = new System.Drawing.Point(457, 257);
            this.labelUrg_pozError.Size = new System.Drawing.Size(150, 21);
            this.labelUrg_pozError.AutoEllipsis = true;
            this.labelUrg_pozError.ForeColor = System.Drawing.Color.Red;
            this.labelUrg_pozError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelUrg_pozError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExLeg_vyk
            // 
            this.checkBox_linkLabelExLeg_vyk.Name = "checkBox_linkLabelExLeg_vyk";
            this.checkBox_linkLabelExLeg_vyk.Location = new System.Drawing.Point(5, 278);
            this.checkBox_linkLabelExLeg_vyk.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExLeg_vyk.Text = @"legislativní výkazy";
            this.checkBox_linkLabelExLeg_vyk.AutoEllipsis = true;
            this.checkBox_linkLabelExLeg_vyk.SetToolTip(@"poznámka: fakultativní použití");
            this.checkBox_linkLabelExLeg_vyk.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExLeg_vyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExLeg_vyk
            // 
            this.linkLabelExLeg_vyk.Name = "linkLabelExLeg_vyk";
            this.linkLabelExLeg_vyk.Location = new System.Drawing.Point(156, 278);
            this.linkLabelExLeg_vyk.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExLeg_vyk.Text = @"Zobrazit";
            this.linkLabelExLeg_vyk.SetToolTip(@"poznámka: fakultativní použití");
            this.linkLabelExLeg_vyk.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExLeg_vyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLeg_vykError
            // 
            this.labelLeg_vykError.Name = "labelLeg_vykError";
            this.labelLeg_vykError.Location = new System.Drawing.Point(457, 278);
            this.labelLeg_vykError.Size = new System.Drawing.Size(150, 21);
            this.labelLeg_vykError.AutoEllipsis = true;
            this.labelLeg_vykError.ForeColor = System.Drawing.Color.Red;
            this.labelLeg_vykError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelLeg_vykError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx3
            // 
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Location = new System.Drawing.Point(5, 299);
            this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx3.Text = @"přílohové klinické události - výčet (fyzicky vložené do bloku ku)";
            this.linkLabelEx3.AutoEllipsis = true;
            this.linkLabelEx3.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#ku_prilohy_pok"">ku_prilohy - pokyny</a>");
            this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExText_zadosti
            // 
            this.checkBox_linkLabelExText_zadosti.Name = "checkBox_linkLabelExText_zadosti";
            this.checkBox_linkLabelExText_zadosti.Location = new System.Drawing.Point(5, 320);
            this.checkBox_linkLabelExText_zadosti.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExText_zadosti.Text = @"text žádosti";
            this.checkBox_linkLabelExText_zadosti.AutoEllipsis = true;
            this.checkBox_linkLabelExText_zadosti.SetToolTip(@"poznámky: blok <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm"">text</a> (může obsahovat žádanky či formuláře s potřebnými údaji - např. pro vyšetření laboratorní, genetická, cytologická, vrozených vývojových vad aj.)");
            this.checkBox_linkLabelExText_zadosti.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExText_zadosti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExText_zadosti
            // 
            this.linkLabelExText_zadosti.Name = "linkLabelExText_zadosti";
            this.linkLabelExText_zadosti.Location = new System.Drawing.Point(156, 320);
            this.linkLabelExText_zadosti.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExText_zadosti.Text = @"Zobrazit";
            this.linkLabelExText_zadosti.SetToolTip(@"poznámky: blok <a href=""https://www.dastacr.cz/dasta/hypertext/DSACS.htm"">text</a> (může obsahovat žádanky či formuláře s potřebnými údaji - např. pro vyšetření laboratorní, genetická, cytologická, vrozených vývojových vad aj.)");
            this.linkLabelExText_zadosti.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExText_zadosti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelText_zadostiError
            // 
            this.labelText_zadostiError.Name = "labelText_zadostiError";
            this.labelText_zadostiError.Location = new System.Drawing.Point(457, 320);
            this.labelText_zadostiError.Size = new System.Drawing.Size(150, 21);
            this.labelText_zadostiError.AutoEllipsis = true;
            this.labelText_zadostiError.ForeColor = System.Drawing.Color.Red;
            this.labelText_zadostiError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelText_zadostiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_userControl_choice_0
            // 
            this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
            this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 341);
            this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
            this.checkBox_userControl_choice_0.Text = @"_choice_0";
            this.checkBox_userControl_choice_0.AutoEllipsis = true;
            this.checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // groupBox_choice_0
            // 
            this.groupBox_choice_0.Name = "groupBox_choice_0";
            this.groupBox_choice_0.Location = new System.Drawing.Point(5, 362);
            this.groupBox_choice_0.Size = new System.Drawing.Size(648, 817);
            this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExKuoAny
            // 
            this.checkBox_linkLabelExKuoAny.Name = "checkBox_linkLabelExKuoAny";
            this.checkBox_linkLabelExKuoAny.Location = new System.Drawing.Point(5, 362);
            this.checkBox_linkLabelExKuoAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKuoAny.Text = @"firemní blok";
            this.checkBox_linkLabelExKuoAny.AutoEllipsis = true;
            this.checkBox_linkLabelExKuoAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
            this.checkBox_linkLabelExKuoAny.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_linkLabelExKuoAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExKuoAny
            // 
            this.linkLabelExKuoAny.Name = "linkLabelExKuoAny";
            this.linkLabelExKuoAny.Location = new System.Drawing.Point(156, 362);
            this.linkLabelExKuoAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKuoAny.Text = @"Zobrazit";
            this.linkLabelExKuoAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
            this.linkLabelExKuoAny.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelExKuoAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKuoAnyError
            // 
            this.labelKuoAnyError.Name = "labelKuoAnyError";
            this.labelKuoAnyError.Location = new System.Drawing.Point(457, 362);
            this.labelKuoAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelKuoAnyError.AutoEllipsis = true;
            this.labelKuoAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelKuoAnyError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelKuoAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTypku
            // 
            this.label_comboBoxTypedTypku.Name = "label_comboBoxTypedTypku";
            this.label_comboBoxTypedTypku.Location = new System.Drawing.Point(5, 383);
            this.label_comboBoxTypedTypku.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTypku.Text = @"typ klinické události";
            this.label_comboBoxTypedTypku.AutoEllipsis = true;
            this.label_comboBoxTypedTypku.SetToolTip(@"Podrobné popisy KU - viz dokument: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWV.htm"">klinické události</a> pokyny: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typku_pok"">viz typku - pokyny</a>");
            this.label_comboBoxTypedTypku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_comboBoxTypedTypku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTypku
            // 
            this.comboBoxTypedTypku.Name = "comboBoxTypedTypku";
            this.comboBoxTypedTypku.Location = new System.Drawing.Point(156, 383);
            this.comboBoxTypedTypku.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTypku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTypku.DisplayMember = "Text";
            this.comboBoxTypedTypku.ValueMember = "Value";
            this.comboBoxTypedTypku.SetToolTip(@"Podrobné popisy KU - viz dokument: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWV.htm"">klinické události</a> pokyny: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typku_pok"">viz typku - pokyny</a>");
            this.comboBoxTypedTypku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.comboBoxTypedTypku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTypku_RefResolver
            // 
            this.linkLabelTypku_RefResolver.Name = "linkLabelTypku_RefResolver";
            this.linkLabelTypku_RefResolver.Location = new System.Drawing.Point(457, 383);
            this.linkLabelTypku_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTypku_RefResolver.Text = @"Zobrazit";
            this.linkLabelTypku_RefResolver.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelTypku_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTypku_RefResolver2
            // 
            this.linkLabelTypku_RefResolver2.Name = "linkLabelTypku_RefResolver2";
            this.linkLabelTypku_RefResolver2.Location = new System.Drawing.Point(503, 383);
            this.linkLabelTypku_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTypku_RefResolver2.Text = @"Vybrat";
            this.linkLabelTypku_RefResolver2.Click += new System.EventHandler((o, e) =>
            {
                var selection = obvaRel.Controls.FormItemSelector.SelectItems<typ_kuVetaType>(this.Model.typku_ValueSet, "typku");
                if (selection != null && selection.Any())
                    this.Model.typku = selection.Select(x => x.klic).First();
            });
            this.linkLabelTypku_RefResolver2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelTypku_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTypkuError
            // 
            this.labelTypkuError.Name = "labelTypkuError";
            this.labelTypkuError.Location = new System.Drawing.Point(549, 383);
            this.labelTypkuError.Size = new System.Drawing.Size(150, 21);
            this.labelTypkuError.AutoEllipsis = true;
            this.labelTypkuError.ForeColor = System.Drawing.Color.Red;
            this.labelTypkuError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelTypkuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTypkuspeclok
            // 
            this.checkBox_textBoxTypkuspeclok.Name = "checkBox_textBoxTypkuspeclok";
            this.checkBox_textBoxTypkuspeclok.Location = new System.Drawing.Point(5, 404);
            this.checkBox_textBoxTypkuspeclok.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTypkuspeclok.Text = @"specifikace k typu k.u. lokální";
            this.checkBox_textBoxTypkuspeclok.AutoEllipsis = true;
            this.checkBox_textBoxTypkuspeclok.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typkuspeclok_pok"">typkuspeclok - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typkuspeclok_pozn"">typkuspeclok - poznámky</a>");
            this.checkBox_textBoxTypkuspeclok.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxTypkuspeclok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxTypkuspeclok
            // 
            this.textBoxTypkuspeclok.Name = "textBoxTypkuspeclok";
            this.textBoxTypkuspeclok.Location = new System.Drawing.Point(156, 404);
            this.textBoxTypkuspeclok.Size = new System.Drawing.Size(300, 21);
            this.textBoxTypkuspeclok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTypkuspeclok.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typkuspeclok_pok"">typkuspeclok - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typkuspeclok_pozn"">typkuspeclok - poznámky</a>");
            this.textBoxTypkuspeclok.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxTypkuspeclok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTypkuspeclokError
            // 
            this.labelTypkuspeclokError.Name = "labelTypkuspeclokError";
            this.labelTypkuspeclokError.Location = new System.Drawing.Point(457, 404);
            this.labelTypkuspeclokError.Size = new System.Drawing.Size(150, 21);
            this.labelTypkuspeclokError.AutoEllipsis = true;
            this.labelTypkuspeclokError.ForeColor = System.Drawing.Color.Red;
            this.labelTypkuspeclokError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelTypkuspeclokError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedFazespec
            // 
            this.label_comboBoxTypedFazespec.Name = "label_comboBoxTypedFazespec";
            this.label_comboBoxTypedFazespec.Location = new System.Drawing.Point(5, 425);
            this.label_comboBoxTypedFazespec.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedFazespec.Text = @"specifikace fáze klinické události";
            this.label_comboBoxTypedFazespec.AutoEllipsis = true;
            this.label_comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedFazespec
            // 
            this.comboBoxTypedFazespec.Name = "comboBoxTypedFazespec";
            this.comboBoxTypedFazespec.Location = new System.Drawing.Point(156, 425);
            this.comboBoxTypedFazespec.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedFazespec.DataSource = new obvaRel.Controls.TextValue[] {
                new obvaRel.Controls.TextValue() { Value = null, Text = @"" },
                new obvaRel.Controls.TextValue() { Value = @"OR", Text = @"objednávka realizace (objednávka vyšetření, výkonu, úkonu, či zprávy s příslušnými specifikacemi), žádanka" },
                new obvaRel.Controls.TextValue() { Value = @"OO", Text = @"oprava objednávky ze strany objednávajícího - vše původně objednávané bude zrušeno a nahrazeno zasílaným obsahem;" },
                new obvaRel.Controls.TextValue() { Value = @"OS", Text = @"stornování objednávky ze strany objednávajícího - vše původně objednané bude zrušeno (bez dodání nové objednávky)" },
                new obvaRel.Controls.TextValue() { Value = @"OD", Text = "doplnění dalších objednávek k\u00A0již zaslané objednávce realizace OR (váže se ke stejné události, jako byla u prvotní objednávky)" }
            };
            this.comboBoxTypedFazespec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedFazespec.DisplayMember = "Text";
            this.comboBoxTypedFazespec.ValueMember = "Value";
            this.comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelFazespecError
            // 
            this.labelFazespecError.Name = "labelFazespecError";
            this.labelFazespecError.Location = new System.Drawing.Point(457, 425);
            this.labelFazespecError.Size = new System.Drawing.Size(150, 21);
            this.labelFazespecError.AutoEllipsis = true;
            this.labelFazespecError.ForeColor = System.Drawing.Color.Red;
            this.labelFazespecError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelFazespecError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxIdku
            // 
            this.checkBox_textBoxIdku.Name = "checkBox_textBoxIdku";
            this.checkBox_textBoxIdku.Location = new System.Drawing.Point(5, 446);
            this.checkBox_textBoxIdku.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxIdku.Text = @"ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s konkrétní KU!";
            this.checkBox_textBoxIdku.AutoEllipsis = true;
            this.checkBox_textBoxIdku.SetToolTip(@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idku_pok"">idku - pokyny</a> (povinnost/nepovinnost určuje číselník typů klinických událostí) 2. je ve vazbě na číselník <a href=""https://www.dastacr.cz/dasta/hypertext/WWAUI.htm"">[TYP_KU]</a>");
            this.checkBox_textBoxIdku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxIdku
            // 
            this.textBoxIdku.Name = "textBoxIdku";
            this.textBoxIdku.Location = new System.Drawing.Point(156, 446);
            this.textBoxIdku.Size = new System.Drawing.Size(300, 21);
            this.textBoxIdku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIdku.SetToolTip(@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idku_pok"">idku - pokyny</a> (povinnost/nepovinnost určuje číselník typů klinických událostí) 2. je ve vazbě na číselník <a href=""https://www.dastacr.cz/dasta/hypertext/WWAUI.htm"">[TYP_KU]</a>");
            this.textBoxIdku.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIdkuError
            // 
            this.labelIdkuError.Name = "labelIdkuError";
            this.labelIdkuError.Location = new System.Drawing.Point(457, 446);
            this.labelIdkuError.Size = new System.Drawing.Size(150, 21);
            this.labelIdkuError.AutoEllipsis = true;
            this.labelIdkuError.ForeColor = System.Drawing.Color.Red;
            this.labelIdkuError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelIdkuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxIdsub
            // 
            this.checkBox_textBoxIdsub.Name = "checkBox_textBoxIdsub";
            this.checkBox_textBoxIdsub.Location = new System.Drawing.Point(5, 467);
            this.checkBox_textBoxIdsub.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxIdsub.Text = @"ID dílčího úkolu";
            this.checkBox_textBoxIdsub.AutoEllipsis = true;
            this.checkBox_textBoxIdsub.SetToolTip(@"pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na číselník <a href=""https://www.dastacr.cz/dasta/hypertext/WWAUI.htm"">[TYP_KU]</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idsub_pok"">idsub - pokyny</a>");
            this.checkBox_textBoxIdsub.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxIdsub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxIdsub
            // 
            this.textBoxIdsub.Name = "textBoxIdsub";
            this.textBoxIdsub.Location = new System.Drawing.Point(156, 467);
            this.textBoxIdsub.Size = new System.Drawing.Size(300, 21);
            this.textBoxIdsub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIdsub.SetToolTip(@"pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na číselník <a href=""https://www.dastacr.cz/dasta/hypertext/WWAUI.htm"">[TYP_KU]</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idsub_pok"">idsub - pokyny</a>");
            this.textBoxIdsub.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxIdsub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIdsubError
            // 
            this.labelIdsubError.Name = "labelIdsubError";
            this.labelIdsubError.Location = new System.Drawing.Point(457, 467);
            this.labelIdsubError.Size = new System.Drawing.Size(150, 21);
            this.labelIdsubError.AutoEllipsis = true;
            this.labelIdsubError.ForeColor = System.Drawing.Color.Red;
            this.labelIdsubError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelIdsubError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxIdkulok
            // 
            this.checkBox_textBoxIdkulok.Name = "checkBox_textBoxIdkulok";
            this.checkBox_textBoxIdkulok.Location = new System.Drawing.Point(5, 488);
            this.checkBox_textBoxIdkulok.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxIdkulok.Text = @"ID klinické události lokální";
            this.checkBox_textBoxIdkulok.AutoEllipsis = true;
            this.checkBox_textBoxIdkulok.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idkulok_pok"">idkulok - pokyny</a>");
            this.checkBox_textBoxIdkulok.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxIdkulok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxIdkulok
            // 
            this.textBoxIdkulok.Name = "textBoxIdkulok";
            this.textBoxIdkulok.Location = new System.Drawing.Point(156, 488);
            this.textBoxIdkulok.Size = new System.Drawing.Size(300, 21);
            this.textBoxIdkulok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIdkulok.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idkulok_pok"">idkulok - pokyny</a>");
            this.textBoxIdkulok.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxIdkulok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIdkulokError
            // 
            this.labelIdkulokError.Name = "labelIdkulokError";
            this.labelIdkulokError.Location = new System.Drawing.Point(457, 488);
            this.labelIdkulokError.Size = new System.Drawing.Size(150, 21);
            this.labelIdkulokError.AutoEllipsis = true;
            this.labelIdkulokError.ForeColor = System.Drawing.Color.Red;
            this.labelIdkulokError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelIdkulokError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedUrgentni
            // 
            this.checkBox_comboBoxTypedUrgentni.Name = "checkBox_comboBoxTypedUrgentni";
            this.checkBox_comboBoxTypedUrgentni.Location = new System.Drawing.Point(5, 509);
            this.checkBox_comboBoxTypedUrgentni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedUrgentni.Text = @"urgentní objednávka (z požadavku objednavatele)";
            this.checkBox_comboBoxTypedUrgentni.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUrgentni.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#urgentni_pok"">urgentni - pokyny</a>");
            this.checkBox_comboBoxTypedUrgentni.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_comboBoxTypedUrgentni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedUrgentni
            // 
            this.comboBoxTypedUrgentni.Name = "comboBoxTypedUrgentni";
            this.comboBoxTypedUrgentni.Location = new System.Drawing.Point(156, 509);
            this.comboBoxTypedUrgentni.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedUrgentni.DataSource = new obvaRel.Controls.TextValue[] {
                new obvaRel.Controls.TextValue() { Value = null, Text = @"" },
                new obvaRel.Controls.TextValue() { Value = @"V", Text = @"jedná se o urgentní objednávku typu ""vitální indikace""" },
                new obvaRel.Controls.TextValue() { Value = @"S", Text = @"jedná se urgentní objednávku typu ""statim""" },
                new obvaRel.Controls.TextValue() { Value = @"N", Text = @"není urgentní (implicitní - patří sem zpracování přednostní i běžné rutinní)" }
            };
            this.comboBoxTypedUrgentni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedUrgentni.DisplayMember = "Text";
            this.comboBoxTypedUrgentni.ValueMember = "Value";
            this.comboBoxTypedUrgentni.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#urgentni_pok"">urgentni - pokyny</a>");
            this.comboBoxTypedUrgentni.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.comboBoxTypedUrgentni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUrgentniError
            // 
            this.labelUrgentniError.Name = "labelUrgentniError";
            this.labelUrgentniError.Location = new System.Drawing.Point(457, 509);
            this.labelUrgentniError.Size = new System.Drawing.Size(150, 21);
            this.labelUrgentniError.AutoEllipsis = true;
            this.labelUrgentniError.ForeColor = System.Drawing.Color.Red;
            this.labelUrgentniError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelUrgentniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedDuvernost
            // 
            this.checkBox_comboBoxTypedDuvernost.Name = "checkBox_comboBoxTypedDuvernost";
            this.checkBox_comboBoxTypedDuvernost.Location = new System.Drawing.Point(5, 530);
            this.checkBox_comboBoxTypedDuvernost.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedDuvernost.Text = @"stupeň důvěrnosti objednávky a následně i zprávy";
            this.checkBox_comboBoxTypedDuvernost.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDuvernost.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#duvernost_pok"">duvernost - pokyny</a>");
            this.checkBox_comboBoxTypedDuvernost.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_comboBoxTypedDuvernost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDuvernost
            // 
            this.comboBoxTypedDuvernost.Name = "comboBoxTypedDuvernost";
            this.comboBoxTypedDuvernost.Location = new System.Drawing.Point(156, 530);
            this.comboBoxTypedDuvernost.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDuvernost.DataSource = new obvaRel.Controls.TextValue[] {
                new obvaRel.Controls.TextValue() { Value = null, Text = @"" },
                new obvaRel.Controls.TextValue() { Value = @"1", Text = @"standardní dokument (implicitně) - není-li údaj uveden, považuje se stupeň důvěrnosti dokumentu za „standardní“" },
                new obvaRel.Controls.TextValue() { Value = @"2", Text = @"důvěrný dokument - dokument, u něhož se předpokládá omezený přístup např. na pracovníky určitého pracoviště či zařazení" },
                new obvaRel.Controls.TextValue() { Value = @"3", Text = @"tajný dokument - existují závažné důvody, aby byl přístup povolen jen autorovi a cíleně vybraným konkrétním uživatelům (např. žadateli)" }
            };
            this.comboBoxTypedDuvernost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDuvernost.DisplayMember = "Text";
            this.comboBoxTypedDuvernost.ValueMember = "Value";
            this.comboBoxTypedDuvernost.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#duvernost_pok"">duvernost - pokyny</a>");
            this.comboBoxTypedDuvernost.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.comboBoxTypedDuvernost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDuvernostError
            // 
            this.labelDuvernostError.Name = "labelDuvernostError";
            this.labelDuvernostError.Location = new System.Drawing.Point(457, 530);
            this.labelDuvernostError.Size = new System.Drawing.Size(150, 21);
            this.labelDuvernostError.AutoEllipsis = true;
            this.labelDuvernostError.ForeColor = System.Drawing.Color.Red;
            this.labelDuvernostError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelDuvernostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxHandicap
            // 
            this.checkBox_textBoxHandicap.Name = "checkBox_textBoxHandicap";
            this.checkBox_textBoxHandicap.Location = new System.Drawing.Point(5, 551);
            this.checkBox_textBoxHandicap.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxHandicap.Text = @"handicap pacienta";
            this.checkBox_textBoxHandicap.AutoEllipsis = true;
            this.checkBox_textBoxHandicap.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#handiap_pok"">handicap - pokyny</a>");
            this.checkBox_textBoxHandicap.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxHandicap.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxHandicap
            // 
            this.textBoxHandicap.Name = "textBoxHandicap";
            this.textBoxHandicap.Location = new System.Drawing.Point(156, 551);
            this.textBoxHandicap.Size = new System.Drawing.Size(300, 21);
            this.textBoxHandicap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxHandicap.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#handiap_pok"">handicap - pokyny</a>");
            this.textBoxHandicap.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxHandicap.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelHandicapError
            // 
            this.labelHandicapError.Name = "labelHandicapError";
            this.labelHandicapError.Location = new System.Drawing.Point(457, 551);
            this.labelHandicapError.Size = new System.Drawing.Size(150, 21);
            this.labelHandicapError.AutoEllipsis = true;
            this.labelHandicapError.ForeColor = System.Drawing.Color.Red;
            this.labelHandicapError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelHandicapError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlKu_oType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);  
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_poz);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_poz);
            this.Controls.Add(this.labelDat_pozError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_prov_od);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_prov_od);
            this.Controls.Add(this.labelDat_prov_odError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_prov_do);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_prov_do);
            this.Controls.Add(this.labelDat_prov_doError);
            this.Controls.Add(this.label_linkLabelExZ_pracoviste);
            this.Controls.Add(this.linkLabelExZ_pracoviste);
            this.Controls.Add(this.labelZ_pracovisteError);
            this.Controls.Add(this.checkBox_linkLabelExZ_pracovnik);
            this.Controls.Add(this.linkLabelExZ_pracovnik);
            this.Controls.Add(this.labelZ_pracovnikError);
            this.Controls.Add(this.checkBox_linkLabelExP_pracoviste);
            this.Controls.Add(this.linkLabelExP_pracoviste);
            this.Controls.Add(this.labelP_pracovisteError);
            this.Controls.Add(this.checkBox_linkLabelExP_pracovnik);
            this.Controls.Add(this.linkLabelExP_pracovnik);
            this.Controls.Add(this.labelP_pracovnikError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_linkLabelExPv_ku);
            this.Controls.Add(this.linkLabelExPv_ku);
            this.Controls.Add(this.labelPv_kuError);
            this.Controls.Add(this.checkBox_linkLabelExStudie);
            this.Controls.Add(this.linkLabelExStudie);
            this.Controls.Add(this.labelStudieError);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.checkBox_linkLabelExLek_poz);
            this.Controls.Add(this.linkLabelExLek_poz);
            this.Controls.Add(this.labelLek_pozError);
            this.Controls.Add(this.checkBox_linkLabelExUrg_poz);
            this.Controls.Add(this.linkLabelExUrg_poz);
            this.Controls.Add(this.labelUrg_pozError);
            this.Controls.Add(this.checkBox_linkLabelExLeg_vyk);
            this.Controls.Add(this.linkLabelExLeg_vyk);
            this.Controls.Add(this.labelLeg_vykError);
            this.Controls.Add(this.linkLabelEx3);
            this.Controls.Add(this.checkBox_linkLabelExText_zadosti);
            this.Controls.Add(this.linkLabelExText_zadosti);
            this.Controls.Add(this.labelText_zadostiError);
            this.Controls.Add(this.checkBox_userControl_choice_0);
            this.Controls.Add(this.groupBox_choice_0);
            this.Controls.Add(this.checkBox_linkLabelExKuoAny);
            this.Controls.Add(this.linkLabelExKuoAny);
            this.Controls.Add(this.labelKuoAnyError);
            this.Controls.Add(this.label_comboBoxTypedTypku);
            this.Controls.Add(this.comboBoxTypedTypku);
            this.Controls.Add(this.linkLabelTypku_RefResolver);
            this.Controls.Add(this.linkLabelTypku_RefResolver2);
            this.Controls.Add(this.labelTypkuError);
            this.Controls.Add(this.checkBox_textBoxTypkuspeclok);
            this.Controls.Add(this.textBoxTypkuspeclok);
            this.Controls.Add(this.labelTypkuspeclokError);
            this.Controls.Add(this.label_comboBoxTypedFazespec);
            this.Controls.Add(this.comboBoxTypedFazespec);
            this.Controls.Add(this.labelFazespecError);
            this.Controls.Add(this.checkBox_textBoxIdku);
            this.Controls.Add(this.textBoxIdku);
            this.Controls.Add(this.labelIdkuError);
            this.Controls.Add(this.checkBox_textBoxIdsub);
            this.Controls.Add(this.textBoxIdsub);
            this.Controls.Add(this.labelIdsubError);
            this.Controls.Add(this.checkBox_textBoxIdkulok);
            this.Controls.Add(this.textBoxIdkulok);
            this.Controls.Add(this.labelIdkulokError);
            this.Controls.Add(this.checkBox_comboBoxTypedUrgentni);
            this.Controls.Add(this.comboBoxTypedUrgentni);
            this.Controls.Add(this.labelUrgentniError);
            this.Controls.Add(this.checkBox_comboBoxTypedDuvernost);
            this.Controls.Add(this.comboBoxTypedDuvernost);
            this.Controls.Add(this.labelDuvernostError);
            this.Controls.Add(this.checkBox_textBoxHandicap);
            this.Controls.Add(this.textBoxHandicap);
            this.Controls.Add(this.labelHandicapError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 577);
            this.Name = "userControlKu_oType";
            this.Text = "userControlKu_oType";
            this.ResumeLayout(false);
        }
    }
}
