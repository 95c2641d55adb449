using System.Linq;

namespace Dasta4 

{

    partial class UserControl_z_barierType

    {

        public System.ComponentModel.IContainer components;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
        public System.Windows.Forms.Label label_textBoxVer_nclp;
        public System.Windows.Forms.TextBox textBoxVer_nclp;
        public System.Windows.Forms.Label labelVer_nclpError;
        public System.Windows.Forms.Label label_textBoxVer_ds;
        public System.Windows.Forms.TextBox textBoxVer_ds;
        public System.Windows.Forms.Label labelVer_dsError;
        public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
        public System.Windows.Forms.TextBox textBoxUzivatel;
        public System.Windows.Forms.Label labelUzivatelError;
        public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
        public System.Windows.Forms.TextBox textBoxCis_klic;
        public System.Windows.Forms.Label labelCis_klicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
        public System.Windows.Forms.TextBox textBoxE_vsid;
        public System.Windows.Forms.Label labelE_vsidError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
        public System.Windows.Forms.TextBox textBoxE_vsname;
        public System.Windows.Forms.Label labelE_vsnameError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
        public System.Windows.Forms.TextBox textBoxE_vsverid;
        public System.Windows.Forms.Label labelE_vsveridError;


        public void InitializeComponent()

        {

            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();

            this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();

            this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();

            this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();

            this.labelDat_genError = new System.Windows.Forms.Label();

            this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();

            this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();

            this.labelCas_genError = new System.Windows.Forms.Label();

            this.label_textBoxVer_nclp = new System.Windows.Forms.Label();

            this.textBoxVer_nclp = new System.Windows.Forms.TextBox();

            this.labelVer_nclpError = new System.Windows.Forms.Label();

            this.label_textBoxVer_ds = new System.Windows.Forms.Label();

            this.textBoxVer_ds = new System.Windows.Forms.TextBox();

            this.labelVer_dsError = new System.Windows.Forms.Label();

            this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();

            this.textBoxUzivatel = new System.Windows.Forms.TextBox();

            this.labelUzivatelError = new System.Windows.Forms.Label();

            this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();

            this.textBoxCis_klic = new System.Windows.Forms.TextBox();

            this.labelCis_klicError = new System.Windows.Forms.Label();

            this.checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();

            this.textBoxE_vsid = new System.Windows.Forms.TextBox();

            this.labelE_vsidError = new System.Windows.Forms.Label();

            this.checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();

            this.textBoxE_vsname = new System.Windows.Forms.TextBox();

            this.labelE_vsnameError = new System.Windows.Forms.Label();

            this.checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();

            this.textBoxE_vsverid = new System.Windows.Forms.TextBox();

            this.labelE_vsveridError = new System.Windows.Forms.Label();

            this.SuspendLayout();

            //

            // userControl_z_barierType

            //

            this.Controls.Add(this.linkLabelEx);

            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);

            this.Controls.Add(this.nullableDatePickerDat_gen);

            this.Controls.Add(this.labelDat_genError);

            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);

            this.Controls.Add(this.nullableTimePickerCas_gen);

            this.Controls.Add(this.labelCas_genError);

            this.Controls.Add(this.label_textBoxVer_nclp);

            this.Controls.Add(this.textBoxVer_nclp);

            this.Controls.Add(this.labelVer_nclpError);

            this.Controls.Add(this.label_textBoxVer_ds);

            this.Controls.Add(this.textBoxVer_ds);

            this.Controls.Add(this.labelVer_dsError);

            this.Controls.Add(this.checkBox_textBoxUzivatel);

            this.Controls.Add(this.textBoxUzivatel);

            this.Controls.Add(this.labelUzivatelError);

            this.Controls.Add(this.checkBox_textBoxCis_klic);

            this.Controls.Add(this.textBoxCis_klic);

            this.Controls.Add(this.labelCis_klicError);

            this.Controls.Add(this.checkBox_textBoxE_vsid);

            this.Controls.Add(this.textBoxE_vsid);

            this.Controls.Add(this.labelE_vsidError);

            this.Controls.Add(this.checkBox_textBoxE_vsname);

            this.Controls.Add(this.textBoxE_vsname);

            this.Controls.Add(this.labelE_vsnameError);

            this.Controls.Add(this.checkBox_textBoxE_vsverid);

            this.Controls.Add(this.textBoxE_vsverid);

            this.Controls.Add(this.labelE_vsveridError);

            //

            // linkLabelEx

            //

            this.linkLabelEx.Name = "linkLabelEx";

            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);

            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);

            this.linkLabelEx.Text = "VETA";

            this.linkLabelEx.AutoEllipsis = true;

            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // dataGridViewTextBoxColumnKlic

            //

            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";

            this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";

            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";

            //

            // dataGridViewTextBoxColumnN32

            //

            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";

            this.dataGridViewTextBoxColumnN32.HeaderText = "n32";

            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";

            //

            // dataGridViewTextBoxColumnN55

            //

            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";

            this.dataGridViewTextBoxColumnN55.HeaderText = "n55";

            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";

            //

            // dataGridViewTextBoxColumnPoradi

            //

            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";

            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";

            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";

            //

            // dataGridViewTextBoxColumnPlati_od

            //

            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";

            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";

            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";

            //

            // dataGridViewTextBoxColumnPlati_do

            //

            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";

            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";

            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";

            //

            // dataGridViewExVETA

            //

            this.dataGridViewExVETA.Name = "dataGridViewExVETA";

            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);

            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);

            this.dataGridViewExVETA.AllowUserToAddRows = false;

            this.dataGridViewExVETA.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));

            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            this.dataGridViewExVETA.InitDragDropSupport();

            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    dataGridViewTextBoxColumnKlic,
                    dataGridViewTextBoxColumnN32,
                    dataGridViewTextBoxColumnN55,
                    dataGridViewTextBoxColumnPoradi,
                    dataGridViewTextBoxColumnPlati_od,
                    dataGridViewTextBoxColumnPlati_do});

            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // checkBox_nullableDatePickerDat_gen

            //

            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";

            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);

            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);

            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";

            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;

            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // nullableDatePickerDat_gen

            //

            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";

            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);

            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);

            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // labelDat_genError

            //

            this.labelDat_genError.Name = "labelDat_genError";

            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);

            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);

            this.labelDat_genError.AutoEllipsis = true;

            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;

            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // checkBox_nullableTimePickerCas_gen

            //

            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";

            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);

            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);

            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";

            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;

            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // nullableTimePickerCas_gen

            //

            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";

            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);

            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);

            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // labelCas_genError

            //

            this.labelCas_genError.Name = "labelCas_genError";

            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);

            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);

            this.labelCas_genError.AutoEllipsis = true;

            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;

            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // label_textBoxVer_nclp

            //

            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";

            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);

            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);

            this.label_textBoxVer_nclp.Text = "ver_nclp";

            this.label_textBoxVer_nclp.AutoEllipsis = true;

            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // textBoxVer_nclp

            //

            this.textBoxVer_nclp.Name = "textBoxVer_nclp";

            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);

            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);

            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // labelVer_nclpError

            //

            this.labelVer_nclpError.Name = "labelVer_nclpError";

            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);

            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);

            this.labelVer_nclpError.AutoEllipsis = true;

            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;

            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // label_textBoxVer_ds

            //

            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";

            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);

            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);

            this.label_textBoxVer_ds.Text = "ver_ds";

            this.label_textBoxVer_ds.AutoEllipsis = true;

            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // textBoxVer_ds

            //

            this.textBoxVer_ds.Name = "textBoxVer_ds";

            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);

            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);

            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // labelVer_dsError

            //

            this.labelVer_dsError.Name = "labelVer_dsError";

            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);

            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);

            this.labelVer_dsError.AutoEllipsis = true;

            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;

            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // checkBox_textBoxUzivatel

            //

            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";

            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);

            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);

            this.checkBox_textBoxUzivatel.Text = "uzivatel";

            this.checkBox_textBoxUzivatel.AutoEllipsis = true;

            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // textBoxUzivatel

            //

            this.textBoxUzivatel.Name = "textBoxUzivatel";

            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);

            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);

            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // labelUzivatelError

            //

            this.labelUzivatelError.Name = "labelUzivatelError";

            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);

            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);

            this.labelUzivatelError.AutoEllipsis = true;

            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;

            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // checkBox_textBoxCis_klic

            //

            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";

            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);

            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);

            this.checkBox_textBoxCis_klic.Text = "cis_klic";

            this.checkBox_textBoxCis_klic.AutoEllipsis = true;

            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // textBoxCis_klic

            //

            this.textBoxCis_klic.Name = "textBoxCis_klic";

            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);

            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);

            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // labelCis_klicError

            //

            this.labelCis_klicError.Name = "labelCis_klicError";

            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);

            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);

            this.labelCis_klicError.AutoEllipsis = true;

            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;

            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // checkBox_textBoxE_vsid

            //

            this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";

            this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);

            this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);

            this.checkBox_textBoxE_vsid.Text = "e_vsid";

            this.checkBox_textBoxE_vsid.AutoEllipsis = true;

            this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // textBoxE_vsid

            //

            this.textBoxE_vsid.Name = "textBoxE_vsid";

            this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);

            this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);

            this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // labelE_vsidError

            //

            this.labelE_vsidError.Name = "labelE_vsidError";

            this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);

            this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);

            this.labelE_vsidError.AutoEllipsis = true;

            this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;

            this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // checkBox_textBoxE_vsname

            //

            this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";

            this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);

            this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);

            this.checkBox_textBoxE_vsname.Text = "e_vsname";

            this.checkBox_textBoxE_vsname.AutoEllipsis = true;

            this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // textBoxE_vsname

            //

            this.textBoxE_vsname.Name = "textBoxE_vsname";

            this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);

            this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);

            this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // labelE_vsnameError

            //

            this.labelE_vsnameError.Name = "labelE_vsnameError";

            this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);

            this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);

            this.labelE_vsnameError.AutoEllipsis = true;

            this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;

            this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // checkBox_textBoxE_vsverid

            //

            this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";

            this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);

            this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);

            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";

            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;

            this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // textBoxE_vsverid

            //

            this.textBoxE_vsverid.Name = "textBoxE_vsverid";

            this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);

            this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);

            this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // labelE_vsveridError

            //

            this.labelE_vsveridError.Name = "labelE_vsveridError";

            this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);

            this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);

            this.labelE_vsveridError.AutoEllipsis = true;

            this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;

            this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            //

            // userControl_z_barierType

            //

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);

            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.ClientSize = new System.Drawing.Size(610, 220);

            this.Name = "userControl_z_barierType";

            this.Text = "userControl_z_barierType";

            this.ResumeLayout(false);

        }

        public override string ToString()

        {
            var children = new[] {
            ""+this.components, 
            ""+this.linkLabelEx, 
            ""+this.dataGridViewTextBoxColumnKlic, 
            ""+this.dataGridViewTextBoxColumnN32, 
            ""+this.dataGridViewTextBoxColumnN55, 
            ""+this.dataGridViewTextBoxColumnPoradi, 
            ""+this.dataGridViewTextBoxColumnPlati_od, 
            ""+this.dataGridViewTextBoxColumnPlati_do, 
            ""+this.dataGridViewExVETA, 
            ""+this.checkBox_nullableDatePickerDat_gen, 
            ""+this.nullableDatePickerDat_gen, 
            ""+this.labelDat_genError, 
            ""+this.checkBox_nullableTimePickerCas_gen, 
            ""+this.nullableTimePickerCas_gen, 
            ""+this.labelCas_genError, 
            ""+this.label_textBoxVer_nclp, 
            ""+this.textBoxVer_nclp, 
            ""+this.labelVer_nclpError, 
            ""+this.label_textBoxVer_ds, 
            ""+this.textBoxVer_ds, 
            ""+this.labelVer_dsError, 
            ""+this.checkBox_textBoxUzivatel, 
            ""+this.textBoxUzivatel, 
            ""+this.labelUzivatelError, 
            ""+this.checkBox_textBoxCis_klic, 
            ""+this.textBoxCis_klic, 
            ""+this.labelCis_klicError, 
            ""+this.checkBox_textBoxE_vsid, 
            ""+this.textBoxE_vsid, 
            ""+this.labelE_vsidError, 
            ""+this.checkBox_textBoxE_vsname, 
            ""+this.textBoxE_vsname, 
            ""+this.labelE_vsnameError, 
            ""+this.checkBox_textBoxE_vsverid, 
            ""+this.textBoxE_vsverid, 
            ""+this.labelE_vsveridError};

            return obvaRel.Util.LinqUtil.Join(children.Where(o => o != ""), ", ");

        }

        

    }

}
