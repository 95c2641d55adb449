using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
  partial class UserControl_ciselnikLongType
  {
    public System.ComponentModel.IContainer components;
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_01;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_02;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_03;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_04;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_05;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_06;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_07;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_08;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_09;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_10;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_11;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_12;
    public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_13;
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
    public System.Windows.Forms.Label label_textBoxUzis_verze;
    public System.Windows.Forms.TextBox textBoxUzis_verze;
    public System.Windows.Forms.Label labelUzis_verzeError;
    public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
    public System.Windows.Forms.TextBox textBoxZkratka;
    public System.Windows.Forms.Label labelZkratkaError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerU_plati_od;
    public System.Windows.Forms.Label labelU_plati_odError;
    public System.Windows.Forms.Label label_textBoxNazev;
    public System.Windows.Forms.TextBox textBoxNazev;
    public System.Windows.Forms.Label labelNazevError;
    public System.Windows.Forms.Label label_textBoxPopis;
    public System.Windows.Forms.TextBox textBoxPopis;
    public System.Windows.Forms.Label labelPopisError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng;
    public System.Windows.Forms.TextBox textBoxPopis_eng;
    public System.Windows.Forms.Label labelPopis_engError;
    public System.Windows.Forms.Label label_textBoxSpravce;
    public System.Windows.Forms.TextBox textBoxSpravce;
    public System.Windows.Forms.Label labelSpravceError;

    public void InitializeComponent()
    {
      this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_01 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_02 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_03 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_04 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_05 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_06 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_07 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_08 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_09 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_12 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewCheckBoxColumnSkupina_platnosti_13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
      this.label_textBoxUzis_verze = new System.Windows.Forms.Label();
      this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
      this.labelUzis_verzeError = new System.Windows.Forms.Label();
      this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
      this.textBoxZkratka = new System.Windows.Forms.TextBox();
      this.labelZkratkaError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
      this.labelU_plati_odError = new System.Windows.Forms.Label();
      this.label_textBoxNazev = new System.Windows.Forms.Label();
      this.textBoxNazev = new System.Windows.Forms.TextBox();
      this.labelNazevError = new System.Windows.Forms.Label();
      this.label_textBoxPopis = new System.Windows.Forms.Label();
      this.textBoxPopis = new System.Windows.Forms.TextBox();
      this.labelPopisError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
      this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
      this.labelPopis_engError = new System.Windows.Forms.Label();
      this.label_textBoxSpravce = new System.Windows.Forms.Label();
      this.textBoxSpravce = new System.Windows.Forms.TextBox();
      this.labelSpravceError = new System.Windows.Forms.Label();
      this.SuspendLayout();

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
      this.Controls.Add(this.label_textBoxUzis_verze);
      this.Controls.Add(this.textBoxUzis_verze);
      this.Controls.Add(this.labelUzis_verzeError);
      this.Controls.Add(this.checkBox_textBoxZkratka);
      this.Controls.Add(this.textBoxZkratka);
      this.Controls.Add(this.labelZkratkaError);
      this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
      this.Controls.Add(this.nullableDatePickerU_plati_od);
      this.Controls.Add(this.labelU_plati_odError);
      this.Controls.Add(this.label_textBoxNazev);
      this.Controls.Add(this.textBoxNazev);
      this.Controls.Add(this.labelNazevError);
      this.Controls.Add(this.label_textBoxPopis);
      this.Controls.Add(this.textBoxPopis);
      this.Controls.Add(this.labelPopisError);
      this.Controls.Add(this.checkBox_textBoxPopis_eng);
      this.Controls.Add(this.textBoxPopis_eng);
      this.Controls.Add(this.labelPopis_engError);
      this.Controls.Add(this.label_textBoxSpravce);
      this.Controls.Add(this.textBoxSpravce);
      this.Controls.Add(this.labelSpravceError);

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
      // dataGridViewTextBoxColumnKod
      //
      this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
      this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
      this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";

      //
      // dataGridViewTextBoxColumnPopis
      //
      this.dataGridViewTextBoxColumnPopis.Name = "dataGridViewTextBoxColumnPopis";
      this.dataGridViewTextBoxColumnPopis.HeaderText = "popis";
      this.dataGridViewTextBoxColumnPopis.DataPropertyName = "popis";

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
      // dataGridViewTextBoxColumnPoradi
      //
      this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_01
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_01.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_01";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_01.HeaderText = "skupina_platnosti_01";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_01.DataPropertyName = "skupina_platnosti_01";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_02
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_02.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_02";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_02.HeaderText = "skupina_platnosti_02";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_02.DataPropertyName = "skupina_platnosti_02";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_03
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_03.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_03";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_03.HeaderText = "skupina_platnosti_03";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_03.DataPropertyName = "skupina_platnosti_03";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_04
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_04.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_04";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_04.HeaderText = "skupina_platnosti_04";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_04.DataPropertyName = "skupina_platnosti_04";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_05
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_05.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_05";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_05.HeaderText = "skupina_platnosti_05";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_05.DataPropertyName = "skupina_platnosti_05";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_06
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_06.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_06";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_06.HeaderText = "skupina_platnosti_06";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_06.DataPropertyName = "skupina_platnosti_06";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_07
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_07.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_07";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_07.HeaderText = "skupina_platnosti_07";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_07.DataPropertyName = "skupina_platnosti_07";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_08
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_08.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_08";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_08.HeaderText = "skupina_platnosti_08";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_08.DataPropertyName = "skupina_platnosti_08";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_09
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_09.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_09";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_09.HeaderText = "skupina_platnosti_09";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_09.DataPropertyName = "skupina_platnosti_09";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_10
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_10.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_10";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_10.HeaderText = "skupina_platnosti_10";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_10.DataPropertyName = "skupina_platnosti_10";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_11
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_11.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_11";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_11.HeaderText = "skupina_platnosti_11";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_11.DataPropertyName = "skupina_platnosti_11";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_12
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_12.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_12";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_12.HeaderText = "skupina_platnosti_12";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_12.DataPropertyName = "skupina_platnosti_12";

      //
      // dataGridViewCheckBoxColumnSkupina_platnosti_13
      //
      this.dataGridViewCheckBoxColumnSkupina_platnosti_13.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_13";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_13.HeaderText = "skupina_platnosti_13";
      this.dataGridViewCheckBoxColumnSkupina_platnosti_13.DataPropertyName = "skupina_platnosti_13";

      //
      // dataGridViewExVETA
      //
      this.dataGridViewExVETA.Name = "dataGridViewExVETA";
      this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
      this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExVETA.AllowUserToAddRows = false;
      this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExVETA.InitDragDropSupport();
      this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod, this.dataGridViewTextBoxColumnPopis, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewCheckBoxColumnSkupina_platnosti_01, this.dataGridViewCheckBoxColumnSkupina_platnosti_02, this.dataGridViewCheckBoxColumnSkupina_platnosti_03, this.dataGridViewCheckBoxColumnSkupina_platnosti_04, this.dataGridViewCheckBoxColumnSkupina_platnosti_05, this.dataGridViewCheckBoxColumnSkupina_platnosti_06, this.dataGridViewCheckBoxColumnSkupina_platnosti_07, this.dataGridViewCheckBoxColumnSkupina_platnosti_08, this.dataGridViewCheckBoxColumnSkupina_platnosti_09, this.dataGridViewCheckBoxColumnSkupina_platnosti_10, this.dataGridViewCheckBoxColumnSkupina_platnosti_11, this.dataGridViewCheckBoxColumnSkupina_platnosti_12, this.dataGridViewCheckBoxColumnSkupina_platnosti_13 });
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
      // label_textBoxUzis_verze
      //
      this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
      this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
      this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxUzis_verze.Text = "uzis_verze";
      this.label_textBoxUzis_verze.AutoEllipsis = true;
      this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
      this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // textBoxUzis_verze
      //
      this.textBoxUzis_verze.Name = "textBoxUzis_verze";
      this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
      this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
      this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
      this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // labelUzis_verzeError
      //
      this.labelUzis_verzeError.Name = "labelUzis_verzeError";
      this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
      this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
      this.labelUzis_verzeError.AutoEllipsis = true;
      this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
      this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // checkBox_textBoxZkratka
      //
      this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
      this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
      this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZkratka.Text = "zkratka";
      this.checkBox_textBoxZkratka.AutoEllipsis = true;
      this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
      this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // textBoxZkratka
      //
      this.textBoxZkratka.Name = "textBoxZkratka";
      this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
      this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
      this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
      this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // labelZkratkaError
      //
      this.labelZkratkaError.Name = "labelZkratkaError";
      this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
      this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
      this.labelZkratkaError.AutoEllipsis = true;
      this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
      this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // checkBox_nullableDatePickerU_plati_od
      //
      this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
      this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
      this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
      this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
      this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // nullableDatePickerU_plati_od
      //
      this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
      this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
      this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
      this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // labelU_plati_odError
      //
      this.labelU_plati_odError.Name = "labelU_plati_odError";
      this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
      this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelU_plati_odError.AutoEllipsis = true;
      this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // label_textBoxNazev
      //
      this.label_textBoxNazev.Name = "label_textBoxNazev";
      this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
      this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxNazev.Text = "nazev";
      this.label_textBoxNazev.AutoEllipsis = true;
      this.label_textBoxNazev.SetToolTip("Název číselníku v JTP", null);
      this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // textBoxNazev
      //
      this.textBoxNazev.Name = "textBoxNazev";
      this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
      this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
      this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxNazev.SetToolTip("Název číselníku v JTP", null);
      this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // labelNazevError
      //
      this.labelNazevError.Name = "labelNazevError";
      this.labelNazevError.Location = new System.Drawing.Point(457, 215);
      this.labelNazevError.Size = new System.Drawing.Size(150, 21);
      this.labelNazevError.AutoEllipsis = true;
      this.labelNazevError.ForeColor = System.Drawing.Color.Red;
      this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // label_textBoxPopis
      //
      this.label_textBoxPopis.Name = "label_textBoxPopis";
      this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
      this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxPopis.Text = "popis";
      this.label_textBoxPopis.AutoEllipsis = true;
      this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
      this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // textBoxPopis
      //
      this.textBoxPopis.Name = "textBoxPopis";
      this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
      this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
      this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
      this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // labelPopisError
      //
      this.labelPopisError.Name = "labelPopisError";
      this.labelPopisError.Location = new System.Drawing.Point(457, 236);
      this.labelPopisError.Size = new System.Drawing.Size(150, 21);
      this.labelPopisError.AutoEllipsis = true;
      this.labelPopisError.ForeColor = System.Drawing.Color.Red;
      this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // checkBox_textBoxPopis_eng
      //
      this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
      this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
      this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPopis_eng.Text = "popis_eng";
      this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
      this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
      this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // textBoxPopis_eng
      //
      this.textBoxPopis_eng.Name = "textBoxPopis_eng";
      this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
      this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
      this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
      this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // labelPopis_engError
      //
      this.labelPopis_engError.Name = "labelPopis_engError";
      this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
      this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
      this.labelPopis_engError.AutoEllipsis = true;
      this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
      this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // label_textBoxSpravce
      //
      this.label_textBoxSpravce.Name = "label_textBoxSpravce";
      this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
      this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxSpravce.Text = "spravce";
      this.label_textBoxSpravce.AutoEllipsis = true;
      this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // textBoxSpravce
      //
      this.textBoxSpravce.Name = "textBoxSpravce";
      this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
      this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
      this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // labelSpravceError
      //
      this.labelSpravceError.Name = "labelSpravceError";
      this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
      this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
      this.labelSpravceError.AutoEllipsis = true;
      this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
      this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      //
      // UserControl_ciselnikLongType
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 304);
      this.Name = "userControl_ciselnikLongType";
      this.Text = "userControl_ciselnikLongType";

      this.ResumeLayout(false);
    }

    public override string ToString()
    {
      var ps = new string[]{string.Concat(this.components), string.Concat(this.linkLabelEx), string.Concat(this.dataGridViewTextBoxColumnKod), string.Concat(this.dataGridViewTextBoxColumnPopis), string.Concat(this.dataGridViewTextBoxColumnPlati_od), string.Concat(this.dataGridViewTextBoxColumnPlati_do), string.Concat(this.dataGridViewTextBoxColumnPoradi), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_01), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_02), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_03), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_04), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_05), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_06), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_07), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_08), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_09), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_10), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_11), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_12), string.Concat(this.dataGridViewCheckBoxColumnSkupina_platnosti_13), string.Concat(this.dataGridViewExVETA), string.Concat(this.checkBox_nullableDatePickerDat_gen), string.Concat(this.nullableDatePickerDat_gen), string.Concat(this.labelDat_genError), string.Concat(this.checkBox_nullableTimePickerCas_gen), string.Concat(this.nullableTimePickerCas_gen), string.Concat(this.labelCas_genError), string.Concat(this.label_textBoxVer_nclp), string.Concat(this.textBoxVer_nclp), string.Concat(this.labelVer_nclpError), string.Concat(this.label_textBoxVer_ds), string.Concat(this.textBoxVer_ds), string.Concat(this.labelVer_dsError), string.Concat(this.checkBox_textBoxUzivatel), string.Concat(this.textBoxUzivatel), string.Concat(this.labelUzivatelError), string.Concat(this.checkBox_textBoxCis_klic), string.Concat(this.textBoxCis_klic), string.Concat(this.labelCis_klicError), string.Concat(this.label_textBoxUzis_verze), string.Concat(this.textBoxUzis_verze), string.Concat(this.labelUzis_verzeError), string.Concat(this.checkBox_textBoxZkratka), string.Concat(this.textBoxZkratka), string.Concat(this.labelZkratkaError), string.Concat(this.checkBox_nullableDatePickerU_plati_od), string.Concat(this.nullableDatePickerU_plati_od), string.Concat(this.labelU_plati_odError), string.Concat(this.label_textBoxNazev), string.Concat(this.textBoxNazev), string.Concat(this.labelNazevError), string.Concat(this.label_textBoxPopis), string.Concat(this.textBoxPopis), string.Concat(this.labelPopisError), string.Concat(this.checkBox_textBoxPopis_eng), string.Concat(this.textBoxPopis_eng), string.Concat(this.labelPopis_engError), string.Concat(this.label_textBoxSpravce), string.Concat(this.textBoxSpravce), string.Concat(this.labelSpravceError)};
      return obvaRel.Util.LinqUtil.Join(Enumerable.Where<string>(ps, o => o != ""), ", ");
    }
  }
}
