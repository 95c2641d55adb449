#pragma warning disable 1591

namespace Dasta4
{
    using System.Linq;
    using obvaRel.Controls;

    partial class UserControlOcType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.CheckBox checkBox_linkLabelExGarant_dat;
        public obvaRel.Controls.LinkLabelEx linkLabelExGarant_dat;
        public System.Windows.Forms.Label labelGarant_datError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndikace;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAgens;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDavka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_po;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOczAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_oc_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_oc_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_ockovani;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_ockovani_isin;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndikace_text;
        public obvaRel.Controls.DataGridViewEx dataGridViewExOcz;
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_ak;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_ak;
        public System.Windows.Forms.Label labelDat_akError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExIid;
        public obvaRel.Controls.LinkLabelEx linkLabelExIid;
        public System.Windows.Forms.Label labelIidError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExOcAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExOcAny;
        public System.Windows.Forms.Label labelOcAnyError;
        public System.Windows.Forms.Label label_comboBoxTypedTyp;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp;
        public System.Windows.Forms.Label labelTypError;
        public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
        public System.Windows.Forms.Label labelDat_abError;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExGarant_dat = new System.Windows.Forms.CheckBox();
            this.linkLabelExGarant_dat = new obvaRel.Controls.LinkLabelEx();
            this.labelGarant_datError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnIndikace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAgens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDavka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_po = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOczAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_oc_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_oc_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_ockovani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_ockovani_isin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIndikace_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExOcz = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_dateTimePickerWithPrecisionDat_ak = new System.Windows.Forms.CheckBox();
            this.labelDat_akError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
            this.linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
            this.labelIidError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExOcAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExOcAny = new obvaRel.Controls.LinkLabelEx();
            this.labelOcAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTyp = new System.Windows.Forms.Label();
            this.comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTypError = new System.Windows.Forms.Label();
            this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
            this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelDat_abError = new System.Windows.Forms.Label();

            this.SuspendLayout();

            // 
            // checkBox_linkLabelExGarant_dat
            // 
            this.checkBox_linkLabelExGarant_dat.Name = "checkBox_linkLabelExGarant_dat";
            this.checkBox_linkLabelExGarant_dat.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExGarant_dat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExGarant_dat.Text = "garant ručící za správnost dat odesílaných jinému systému";
            this.checkBox_linkLabelExGarant_dat.AutoEllipsis = true;
            this.checkBox_linkLabelExGarant_dat.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAX.htm#garant_dat_pozn\">garant_dat - poznámky</a>");
            this.checkBox_linkLabelExGarant_dat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExGarant_dat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExGarant_dat
            // 
            this.linkLabelExGarant_dat.Name = "linkLabelExGarant_dat";
            this.linkLabelExGarant_dat.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExGarant_dat.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExGarant_dat.Text = "Zobrazit";
            this.linkLabelExGarant_dat.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAX.htm#garant_dat_pozn\">garant_dat - poznámky</a>");
            this.linkLabelExGarant_dat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExGarant_dat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelGarant_datError
            // 
            this.labelGarant_datError.Name = "labelGarant_datError";
            this.labelGarant_datError.Location = new System.Drawing.Point(457, 5);
            this.labelGarant_datError.Size = new System.Drawing.Size(150, 21);
            this.labelGarant_datError.AutoEllipsis = true;
            this.labelGarant_datError.ForeColor = System.Drawing.Color.Red;
            this.labelGarant_datError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelGarant_datError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "očkování";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("pokyny: jednotlivá provedená očkování (pokud jsou známa - viz typ)");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnIndikace
            // 
            this.dataGridViewTextBoxColumnIndikace.Name = "dataGridViewTextBoxColumnIndikace";
            this.dataGridViewTextBoxColumnIndikace.HeaderText = "indikace, dle ISIN";
            this.dataGridViewTextBoxColumnIndikace.DataPropertyName = "indikace";
            // 
            // dataGridViewTextBoxColumnAgens
            // 
            this.dataGridViewTextBoxColumnAgens.Name = "dataGridViewTextBoxColumnAgens";
            this.dataGridViewTextBoxColumnAgens.HeaderText = "agens, proti kterým očkování působí";
            this.dataGridViewTextBoxColumnAgens.DataPropertyName = "agens";
            // 
            // dataGridViewTextBoxColumnDavka
            // 
            this.dataGridViewTextBoxColumnDavka.Name = "dataGridViewTextBoxColumnDavka";
            this.dataGridViewTextBoxColumnDavka.HeaderText = "očkovací dávka";
            this.dataGridViewTextBoxColumnDavka.DataPropertyName = "davka";
            // 
            // dataGridViewTextBoxColumnDat_po
            // 
            this.dataGridViewTextBoxColumnDat_po.Name = "dataGridViewTextBoxColumnDat_po";
            this.dataGridViewTextBoxColumnDat_po.HeaderText = "datum příštího očkování";
            this.dataGridViewTextBoxColumnDat_po.DataPropertyName = "dat_po";
            // 
            // dataGridViewTextBoxColumnPozn
            // 
            this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
            this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka, jiné údaje";
            this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
            // 
            // dataGridViewTextBoxColumnIid
            // 
            this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
            this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
            this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
            // 
            // dataGridViewTextBoxColumnOczAny
            // 
            this.dataGridViewTextBoxColumnOczAny.Name = "dataGridViewTextBoxColumnOczAny";
            this.dataGridViewTextBoxColumnOczAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnOczAny.DataPropertyName = "oczAny";
            // 
            // dataGridViewTextBoxColumnTyp_oc_kod
            // 
            this.dataGridViewTextBoxColumnTyp_oc_kod.Name = "dataGridViewTextBoxColumnTyp_oc_kod";
            this.dataGridViewTextBoxColumnTyp_oc_kod.HeaderText = "typ očkování - kód";
            this.dataGridViewTextBoxColumnTyp_oc_kod.DataPropertyName = "typ_oc_kod";
            // 
            // dataGridViewTextBoxColumnTyp_oc_text
            // 
            this.dataGridViewTextBoxColumnTyp_oc_text.Name = "dataGridViewTextBoxColumnTyp_oc_text";
            this.dataGridViewTextBoxColumnTyp_oc_text.HeaderText = "typ očkování - text";
            this.dataGridViewTextBoxColumnTyp_oc_text.DataPropertyName = "typ_oc_text";
            // 
            // dataGridViewTextBoxColumnId_ockovani
            // 
            this.dataGridViewTextBoxColumnId_ockovani.Name = "dataGridViewTextBoxColumnId_ockovani";
            this.dataGridViewTextBoxColumnId_ockovani.HeaderText = "ID očkování";
            this.dataGridViewTextBoxColumnId_ockovani.DataPropertyName = "id_ockovani";
            // 
            // dataGridViewTextBoxColumnId_ockovani_isin
            // 
            this.dataGridViewTextBoxColumnId_ockovani_isin.Name = "dataGridViewTextBoxColumnId_ockovani_isin";
            this.dataGridViewTextBoxColumnId_ockovani_isin.HeaderText = "ID očkování dle ISIN";
            this.dataGridViewTextBoxColumnId_ockovani_isin.DataPropertyName = "id_ockovani_isin";
            // 
            // dataGridViewTextBoxColumnIndikace_text
            // 
            this.dataGridViewTextBoxColumnIndikace_text.Name = "dataGridViewTextBoxColumnIndikace_text";
            this.dataGridViewTextBoxColumnIndikace_text.HeaderText = "indikace jiná - upřesnění, dle ISIN";
            this.dataGridViewTextBoxColumnIndikace_text.DataPropertyName = "indikace_text";
            // 
            // dataGridViewExOcz
            // 
            this.dataGridViewExOcz.Name = "dataGridViewExOcz";
            this.dataGridViewExOcz.Location = new System.Drawing.Point(5, 47);
            this.dataGridViewExOcz.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExOcz.AllowUserToAddRows = false;
            this.dataGridViewExOcz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewExOcz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExOcz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExOcz.InitDragDropSupport();
            this.dataGridViewExOcz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnIndikace, this.dataGridViewTextBoxColumnAgens, this.dataGridViewTextBoxColumnDavka, this.dataGridViewTextBoxColumnDat_po, this.dataGridViewTextBoxColumnPozn, this.dataGridViewTextBoxColumnIid, this.dataGridViewTextBoxColumnOczAny, this.dataGridViewTextBoxColumnTyp_oc_kod, this.dataGridViewTextBoxColumnTyp_oc_text, this.dataGridViewTextBoxColumnId_ockovani, this.dataGridViewTextBoxColumnId_ockovani_isin, this.dataGridViewTextBoxColumnIndikace_text });
            this.dataGridViewExOcz.SetToolTip("pokyny: jednotlivá provedená očkování (pokud jsou známa - viz typ)");
            this.dataGridViewExOcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExOcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_ak
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Name = "checkBox_dateTimePickerWithPrecisionDat_ak";
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point(5, 47);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Text = "dat_ak";
            this.checkBox_dateTimePickerWithPrecisionDat_ak.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_akError
            // 
            this.labelDat_akError.Name = "labelDat_akError";
            this.labelDat_akError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_akError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_akError.AutoEllipsis = true;
            this.labelDat_akError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_akError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_akError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExIid
            // 
            this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
            this.checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExIid.Text = "instance identifikátor";
            this.checkBox_linkLabelExIid.AutoEllipsis = true;
            this.checkBox_linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele, pokud je v IS odesílatele uvedeno jako souhrn; jednotlivá dílčí očkování jsou sdělována blokem ocz, v němž se uvádí příslušný iid");
            this.checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExIid
            // 
            this.linkLabelExIid.Name = "linkLabelExIid";
            this.linkLabelExIid.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExIid.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIid.Text = "Zobrazit";
            this.linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele, pokud je v IS odesílatele uvedeno jako souhrn; jednotlivá dílčí očkování jsou sdělována blokem ocz, v němž se uvádí příslušný iid");
            this.linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIidError
            // 
            this.labelIidError.Name = "labelIidError";
            this.labelIidError.Location = new System.Drawing.Point(457, 68);
            this.labelIidError.Size = new System.Drawing.Size(150, 21);
            this.labelIidError.AutoEllipsis = true;
            this.labelIidError.ForeColor = System.Drawing.Color.Red;
            this.labelIidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExOcAny
            // 
            this.checkBox_linkLabelExOcAny.Name = "checkBox_linkLabelExOcAny";
            this.checkBox_linkLabelExOcAny.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExOcAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExOcAny.Text = "firemní blok";
            this.checkBox_linkLabelExOcAny.AutoEllipsis = true;
            this.checkBox_linkLabelExOcAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExOcAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExOcAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExOcAny
            // 
            this.linkLabelExOcAny.Name = "linkLabelExOcAny";
            this.linkLabelExOcAny.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExOcAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExOcAny.Text = "Zobrazit";
            this.linkLabelExOcAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExOcAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExOcAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelOcAnyError
            // 
            this.labelOcAnyError.Name = "labelOcAnyError";
            this.labelOcAnyError.Location = new System.Drawing.Point(457, 89);
            this.labelOcAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelOcAnyError.AutoEllipsis = true;
            this.labelOcAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelOcAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOcAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTyp
            // 
            this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
            this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 110);
            this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp.Text = "typ sdělované informace";
            this.label_comboBoxTypedTyp.AutoEllipsis = true;
            this.label_comboBoxTypedTyp.SetToolTip("pokyny: pokud je typ = \"U\", není sdělován blok ocz");
            this.label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp
            // 
            this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
            this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 110);
            this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue { Value = null, Text = "" }, new obvaRel.Controls.TextValue { Value = "U", Text = "informace o očkování nejsou známé" }, new obvaRel.Controls.TextValue { Value = "P", Text = "je sdělována pouze aktuální informace o právě provedeném (prováděném) očkování" }, new obvaRel.Controls.TextValue { Value = "D", Text = "jsou sdělované dílčí informace o očkování, jak jsou k\u00A0dispozici v\u00A0IS odesílatele" }, new obvaRel.Controls.TextValue { Value = "A", Text = "jsou sdělované kompletní informace o očkování pacienta" } };
            this.comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp.DisplayMember = "Text";
            this.comboBoxTypedTyp.ValueMember = "Value";
            this.comboBoxTypedTyp.SetToolTip("pokyny: pokud je typ = \"U\", není sdělován blok ocz");
            this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTypError
            // 
            this.labelTypError.Name = "labelTypError";
            this.labelTypError.Location = new System.Drawing.Point(457, 110);
            this.labelTypError.Size = new System.Drawing.Size(150, 21);
            this.labelTypError.AutoEllipsis = true;
            this.labelTypError.ForeColor = System.Drawing.Color.Red;
            this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDateTimePickerExDat_ab
            // 
            this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace bloku";
            this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDateTimePickerExDat_ab
            // 
            this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 131);
            this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_abError
            // 
            this.labelDat_abError.Name = "labelDat_abError";
            this.labelDat_abError.Location = new System.Drawing.Point(457, 131);
            this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_abError.AutoEllipsis = true;
            this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlOcType
            //
            this.Controls.Add(this.checkBox_linkLabelExGarant_dat);
            this.Controls.Add(this.linkLabelExGarant_dat);
            this.Controls.Add(this.labelGarant_datError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_ak);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_ak);
            this.Controls.Add(this.labelDat_akError);
            this.Controls.Add(this.checkBox_linkLabelExIid);
            this.Controls.Add(this.linkLabelExIid);
            this.Controls.Add(this.labelIidError);
            this.Controls.Add(this.checkBox_linkLabelExOcAny);
            this.Controls.Add(this.linkLabelExOcAny);
            this.Controls.Add(this.labelOcAnyError);
            this.Controls.Add(this.label_comboBoxTypedTyp);
            this.Controls.Add(this.comboBoxTypedTyp);
            this.Controls.Add(this.labelTypError);
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.labelDat_abError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControlOcType";
            this.Text = "userControlOcType";
            this.ResumeLayout(false);
        }

        public void Init_dateTimePickerWithPrecisionDat_ak()
        {
            this.dateTimePickerWithPrecisionDat_ak = new obvaRel.Controls.DatXxPicker();
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_ak);

            this.dateTimePickerWithPrecisionDat_ak.Name = "dateTimePickerWithPrecisionDat_ak";
            this.dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point(156, 47);
            this.dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }
        #endregion
        #region ToString
        public override string ToString()
        {
            var strings = new string[] {
                    "" + components,
                    "" + this.checkBox_linkLabelExGarant_dat,
                    "" + this.linkLabelExGarant_dat,
                    "" + this.labelGarant_datError,
                    "" + this.linkLabelEx,
                    "" + this.dataGridViewTextBoxColumnIndikace,
                    "" + this.dataGridViewTextBoxColumnAgens,
                    "" + this.dataGridViewTextBoxColumnDavka,
                    "" + this.dataGridViewTextBoxColumnDat_po,
                    "" + this.dataGridViewTextBoxColumnPozn,
                    "" + this.dataGridViewTextBoxColumnIid,
                    "" + this.dataGridViewTextBoxColumnOczAny,
                    "" + this.dataGridViewTextBoxColumnTyp_oc_kod,
                    "" + this.dataGridViewTextBoxColumnTyp_oc_text,
                    "" + this.dataGridViewTextBoxColumnId_ockovani,
                    "" + this.dataGridViewTextBoxColumnId_ockovani_isin,
                    "" + this.dataGridViewTextBoxColumnIndikace_text,
                    "" + this.dataGridViewExOcz,
                    "" + this.checkBox_dateTimePickerWithPrecisionDat_ak,
                    "" + this.dateTimePickerWithPrecisionDat_ak,
                    "" + this.labelDat_akError,
                    "" + this.checkBox_linkLabelExIid,
                    "" + this.linkLabelExIid,
                    "" + this.labelIidError,
                    "" + this.checkBox_linkLabelExOcAny,
                    "" + this.linkLabelExOcAny,
                    "" + this.labelOcAnyError,
                    "" + this.label_comboBoxTypedTyp,
                    "" + this.comboBoxTypedTyp,
                    "" + this.labelTypError,
                    "" + this.checkBox_nullableDateTimePickerExDat_ab,
                    "" + this.nullableDateTimePickerExDat_ab,
                    "" + this.labelDat_abError,
            };
            return obvaRel.Util.LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }
        #endregion
    }
}

#pragma warning restore 1591
