/*
 * A WinForms editor that shows one _ciselnikDruhNezadouciUdalostiType model as a column of field
 * rows plus a link to its VETA child list. InitializeComponent, run by the constructor, builds the
 * controls, and BindExact then wires two-way sync. Control events call the per-field *Changed
 * methods, which write into Model and revalidate. The model's PropertyChanged pushes values back
 * into the controls. Rows with a checkbox switch their field between null and the input's value.
 * The VETA link opens a dialog that hosts the bound grid with add, edit and delete buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Uzis;
using obvaRel.Util;

namespace Dasta4
{
    /// <summary>
    /// Editor control for one _ciselnikDruhNezadouciUdalostiType. Its state lives in Model, which
    /// is set once per distinct instance by BindExact, and every handler closes over that property.
    /// </summary>
    public class UserControl_ciselnikDruhNezadouciUdalostiType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Stays null here; ToString still lists it.
        /// </summary>
        public IContainer components = null;

        /// <summary>
        /// Each field row has three controls at x 5, 156 and 457: a caption (CheckBox or Label), an
        /// input, and a red error label. The first row is at y 26, and each row adds 21, so the
        /// thirteenth row, spravce, lands at 26 + 12·21 = 278. Adding its height of 21 and the
        /// padding of 5 gives the client height of 304. These are starting positions only, because
        /// BindExact runs VerticalFlowLayout.DoLayout afterwards. The grid starts with zero height
        /// and is left out of this.Controls; it appears only inside the VETA dialog.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZkratka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKategorie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_dimenze = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlny_nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            // 
            // dataGridViewTextBoxColumnKod
            // 
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            // 
            // dataGridViewTextBoxColumnZkratka
            // 
            this.dataGridViewTextBoxColumnZkratka.HeaderText = "zkratka";
            this.dataGridViewTextBoxColumnZkratka.DataPropertyName = "zkratka";
            this.dataGridViewTextBoxColumnZkratka.Name = "dataGridViewTextBoxColumnZkratka";
            // 
            // dataGridViewTextBoxColumnKategorie
            // 
            this.dataGridViewTextBoxColumnKategorie.HeaderText = "kategorie";
            this.dataGridViewTextBoxColumnKategorie.DataPropertyName = "kategorie";
            this.dataGridViewTextBoxColumnKategorie.Name = "dataGridViewTextBoxColumnKategorie";
            // 
            // dataGridViewTextBoxColumnTyp_dimenze
            // 
            this.dataGridViewTextBoxColumnTyp_dimenze.HeaderText = "typ_dimenze";
            this.dataGridViewTextBoxColumnTyp_dimenze.DataPropertyName = "typ_dimenze";
            this.dataGridViewTextBoxColumnTyp_dimenze.Name = "dataGridViewTextBoxColumnTyp_dimenze";
            // 
            // dataGridViewTextBoxColumnNazev
            // 
            this.dataGridViewTextBoxColumnNazev.HeaderText = "nazev";
            this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
            // 
            // dataGridViewTextBoxColumnPlny_nazev
            // 
            this.dataGridViewTextBoxColumnPlny_nazev.HeaderText = "plny_nazev";
            this.dataGridViewTextBoxColumnPlny_nazev.DataPropertyName = "plny_nazev";
            this.dataGridViewTextBoxColumnPlny_nazev.Name = "dataGridViewTextBoxColumnPlny_nazev";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            // 
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod,
            this.dataGridViewTextBoxColumnZkratka,
            this.dataGridViewTextBoxColumnKategorie,
            this.dataGridViewTextBoxColumnTyp_dimenze,
            this.dataGridViewTextBoxColumnNazev,
            this.dataGridViewTextBoxColumnPlny_nazev,
            this.dataGridViewTextBoxColumnPlati_od,
            this.dataGridViewTextBoxColumnPlati_do});
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0);
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0);
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0);
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0);
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0);
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_textBoxUzis_verze
            // 
            this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
            this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
            this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxUzis_verze.Text = "uzis_verze";
            this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            this.label_textBoxUzis_verze.AutoEllipsis = true;
            // 
            // textBoxUzis_verze
            // 
            this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
            this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxUzis_verze.Name = "textBoxUzis_verze";
            this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
            // 
            // labelUzis_verzeError
            // 
            this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
            this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0);
            this.labelUzis_verzeError.Name = "labelUzis_verzeError";
            this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0);
            this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
            this.labelUzis_verzeError.AutoEllipsis = true;
            this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
            // 
            // checkBox_textBoxZkratka
            // 
            this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
            this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZkratka.Text = "zkratka";
            this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.checkBox_textBoxZkratka.AutoEllipsis = true;
            // 
            // textBoxZkratka
            // 
            this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
            this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxZkratka.Name = "textBoxZkratka";
            this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
            // 
            // labelZkratkaError
            // 
            this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
            this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0);
            this.labelZkratkaError.Name = "labelZkratkaError";
            this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
            this.labelZkratkaError.AutoEllipsis = true;
            this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
            // 
            // checkBox_nullableDatePickerU_plati_od
            // 
            this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
            // 
            // nullableDatePickerU_plati_od
            // 
            this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
            this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
            // 
            // labelU_plati_odError
            // 
            this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
            this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0);
            this.labelU_plati_odError.Name = "labelU_plati_odError";
            this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0);
            this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelU_plati_odError.AutoEllipsis = true;
            this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_textBoxNazev
            // 
            this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
            this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxNazev.Name = "label_textBoxNazev";
            this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNazev.Text = "nazev";
            this.label_textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            this.label_textBoxNazev.AutoEllipsis = true;
            // 
            // textBoxNazev
            // 
            this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            // 
            // labelNazevError
            // 
            this.labelNazevError.Location = new System.Drawing.Point(457, 215);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0);
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0);
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_textBoxPopis
            // 
            this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
            this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxPopis.Name = "label_textBoxPopis";
            this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxPopis.Text = "popis";
            this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
            this.label_textBoxPopis.AutoEllipsis = true;
            // 
            // textBoxPopis
            // 
            this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
            this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
            this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
            // 
            // labelPopisError
            // 
            this.labelPopisError.Location = new System.Drawing.Point(457, 236);
            this.labelPopisError.Margin = new System.Windows.Forms.Padding(0);
            this.labelPopisError.Name = "labelPopisError";
            this.labelPopisError.Padding = new System.Windows.Forms.Padding(0);
            this.labelPopisError.Size = new System.Drawing.Size(150, 21);
            this.labelPopisError.AutoEllipsis = true;
            this.labelPopisError.ForeColor = System.Drawing.Color.Red;
            // 
            // checkBox_textBoxPopis_eng
            // 
            this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
            this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
            this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPopis_eng.Text = "popis_eng";
            this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
            // 
            // textBoxPopis_eng
            // 
            this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
            this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPopis_eng.Name = "textBoxPopis_eng";
            this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
            // 
            // labelPopis_engError
            // 
            this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
            this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0);
            this.labelPopis_engError.Name = "labelPopis_engError";
            this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0);
            this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
            this.labelPopis_engError.AutoEllipsis = true;
            this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
            // 
            // label_textBoxSpravce
            // 
            this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
            this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxSpravce.Name = "label_textBoxSpravce";
            this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxSpravce.Text = "spravce";
            this.label_textBoxSpravce.AutoEllipsis = true;
            // 
            // textBoxSpravce
            // 
            this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
            this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxSpravce.Name = "textBoxSpravce";
            this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
            // 
            // labelSpravceError
            // 
            this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
            this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0);
            this.labelSpravceError.Name = "labelSpravceError";
            this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0);
            this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
            this.labelSpravceError.AutoEllipsis = true;
            this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
            // 
            // userControl_ciselnikDruhNezadouciUdalostiType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "userControl_ciselnikDruhNezadouciUdalostiType";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ClientSize = new System.Drawing.Size(610, 304);
            this.Text = "userControl_ciselnikDruhNezadouciUdalostiType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Field rows follow one naming pattern. A checkBox_ or label_ caption, the input, and a
        /// label…Error are grouped per model property. Renaming one of them means editing
        /// InitializeComponent, BindExact, the matching *Changed method and ToString together.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// The grid columns bind to properties of the VETA items through DataPropertyName. A column
        /// whose name matches no property of the item type shows nothing.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZkratka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKategorie;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_dimenze;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlny_nazev;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// Bound to Model.VETA. It is never a child of this control, and each VETA link click moves
        /// it into the new dialog's panel.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// A checkbox caption makes this field switchable between null and a value. Rows with a
        /// plain Label caption, such as ver_nclp or nazev, have no such switch.
        /// </summary>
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

        /// <summary>
        /// Static, so one assignment is seen by every instance of this control.
        /// </summary>
        public static Action<Dasta4.Uzis._ciselnikDruhNezadouciUdalostiType> VETAAdd
        { get; set; }

        /// <summary>
        /// Static hook that takes the parent model and one VETA item and answers asynchronously
        /// with a bool. As with VETAAdd, it is shared by all instances.
        /// </summary>
        public static Func<Dasta4.Uzis._ciselnikDruhNezadouciUdalostiType, Dasta4.Uzis.ciselnikNezadouciUdalostVetaType, System.Threading.Tasks.Task<bool>> VETARemove
        { get; set; }

        /// <summary>
        /// Null until the first BindExact with a non-null model. Every event handler attached
        /// during binding reads this property rather than a captured argument.
        /// </summary>
        public Dasta4.Uzis._ciselnikDruhNezadouciUdalostiType Model { get; set; }
		/// <summary>
		/// Exposes the bound model to the base class's validation, so it is null before binding.
		/// </summary>
		public override IValidatable Validatable  { get { return Model; } }
        /// <summary>
        /// Handed on to each child VETA editor opened from the dialog, together with Ctx.
        /// </summary>
        public override ValidationProfile Profile { get; set; }

        public UserControl_ciselnikDruhNezadouciUdalostiType()
        {
            // Builds and places the controls only; no data is shown until Bind or BindExact runs.
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException for any other model type. A null passes the
            // cast, and on a fresh control BindExact then returns at once, because Model is also
            // null.
            BindExact((Dasta4.Uzis._ciselnikDruhNezadouciUdalostiType)model);
        }
        /// <summary>
        /// The order matters for each field. The current validation result is shown first, then the
        /// value is loaded into the control, and only then are change handlers attached. Because
        /// the handlers come last, loading does not write back into the model.
        /// </summary>
        public void BindExact(Dasta4.Uzis._ciselnikDruhNezadouciUdalostiType model)
        {
            // Rebinding the same instance returns early, so handlers are not attached a second
            // time to the same controls.
            if (Model == model) return;
            Model = model;

            // A fresh dialog and a fresh set of button handlers are built on every click. None of
            // this is reused between clicks.
            linkLabelEx.Click += delegate {
                Action edit = null;
                UserControlDataGridView ucdgv = new UserControlDataGridView();
                ucdgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Acts only on the first selected row and edits that item in place through a child
                // editor. The dialog result is not inspected.
                edit = delegate {
                if (dataGridViewExVETA.SelectedRows.Count > 0) {
                    Dasta4.Uzis.ciselnikNezadouciUdalostVetaType item = (Dasta4.Uzis.ciselnikNezadouciUdalostVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                    Dasta4.UserControlCiselnikNezadouciUdalostVetaType uc = new Dasta4.UserControlCiselnikNezadouciUdalostVetaType();
                    uc.Profile = Profile;
                    uc.Ctx = Ctx;
                    uc.BindExact(item);
                    FormDialog frm = new FormDialog(uc);
                    frm.Text = "VETA";
                    frm.ShowDialog();
                }};
                // Kept in a variable so it can be detached after the dialog closes. Without that,
                // every click would add another double-click handler to the same grid, and one
                // double-click would open several editors.
                System.EventHandler gridDoubleClick = delegate (object o, EventArgs e) { edit(); };
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                ucdgv.ButtonEdit.Click += delegate (object o, EventArgs e) { edit(); };
                ucdgv.ButtonAdd.Click += delegate (object o, EventArgs e) {
                    Dasta4.UserControlCiselnikNezadouciUdalostVetaType uc = new Dasta4.UserControlCiselnikNezadouciUdalostVetaType();
                    uc.Profile = Profile;
                    uc.Ctx = Ctx;
                    // The new item gets __Parent = Model before editing. It joins Model.VETA only
                    // if the dialog returns OK; on any other result it is dropped.
                    uc.BindExact(new Dasta4.Uzis.ciselnikNezadouciUdalostVetaType { __Parent = Model });
                    FormDialog frm = new FormDialog(uc);
                    frm.Text = "VETA";
                    if (frm.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(uc.Model);
                };
                ucdgv.ButtonDelete.Click += delegate (object o, EventArgs e) {
                    // Cast copies the selected rows into a sequence before removal. Each row is
                    // then removed from the grid, which is bound to Model.VETA.
                    foreach (DataGridViewRow dgvr in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) {
                        dataGridViewExVETA.Rows.Remove(dgvr);
                    }
                };
                dataGridViewExVETA.Dock = DockStyle.Fill;
                // A control has one parent, so adding the grid here takes it out of any earlier
                // dialog's panel.
                ucdgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                FormDialog frmd = new FormDialog(ucdgv);
                frmd.Text = "VETA";
                // ShowDialog blocks until the dialog closes, so the handler removal below runs
                // only after the user is done.
                frmd.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // The VETA link text and the grid both track this same list. The grid follows it
            // through binding and the link text through ListChanged.
            dataGridViewExVETA.DataSource = Model.VETA;


            // Shows the validation state of the value already in the model, before any edit.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // When the model holds null the picker keeps its own value. The checkbox is then
            // unchecked and the picker hidden, so that value is not shown.
            if (Model.dat_gen != null)
                this.nullableDatePickerDat_gen.Value = Model.dat_gen;
            var dat_genHasValue = Model.dat_gen != null;
            this.checkBox_nullableDatePickerDat_gen.Checked = dat_genHasValue;
            this.nullableDatePickerDat_gen.Visible = dat_genHasValue;
            // From here on, a picker change goes through NullableDatePickerDat_genChanged, which
            // also syncs the checkbox.
            this.nullableDatePickerDat_gen.ValueChanged += delegate { NullableDatePickerDat_genChanged(); };
            // Unchecking hides the picker and error label and sets the model to null. Checking
            // copies whatever the picker currently shows into the model and focuses the picker.
            this.checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate{
                this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
                if (this.checkBox_nullableDatePickerDat_gen.Checked) {
                    Model.dat_gen = this.nullableDatePickerDat_gen.Value;
                    this.nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // Repeats the earlier assignments after the handlers exist. Checked already holds this
            // value, so no CheckedChanged is raised by it.
            this.checkBox_nullableDatePickerDat_gen.Checked = dat_genHasValue;
            this.nullableDatePickerDat_gen.Visible = dat_genHasValue;

            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            // The same pattern as dat_gen, for the time picker.
            if (Model.cas_gen != null)
                this.nullableTimePickerCas_gen.Value = Model.cas_gen;
            var cas_genHasValue = Model.cas_gen != null;
            this.checkBox_nullableTimePickerCas_gen.Checked = cas_genHasValue;
            this.nullableTimePickerCas_gen.Visible = cas_genHasValue;
            this.nullableTimePickerCas_gen.ValueChanged += delegate { NullableTimePickerCas_genChanged(); };
            this.checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate{
                this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
                if (this.checkBox_nullableTimePickerCas_gen.Checked) {
                    Model.cas_gen = this.nullableTimePickerCas_gen.Value;
                    this.nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            this.checkBox_nullableTimePickerCas_gen.Checked = cas_genHasValue;
            this.nullableTimePickerCas_gen.Visible = cas_genHasValue;

            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // Assigned before TextChanged is attached, so loading does not write back. A null
            // model value shows as an empty box.
            textBoxVer_nclp.Text = Model.ver_nclp;
            // Both TextChanged and KeyUp call the same method, so a keystroke can write the same
            // value twice; the second write changes nothing.
            textBoxVer_nclp.TextChanged += delegate { TextBoxVer_nclpChanged(); };
            textBoxVer_nclp.KeyUp += delegate { TextBoxVer_nclpChanged(); };

            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += delegate { TextBoxVer_dsChanged(); };
            textBoxVer_ds.KeyUp += delegate { TextBoxVer_dsChanged(); };

            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // A single chained assignment sets both properties. Text rows are disabled rather than
            // hidden when unchecked, while picker rows are hidden.
            this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = (Model.uzivatel != null);
            textBoxUzivatel.TextChanged += delegate { TextBoxUzivatelChanged(); };
            textBoxUzivatel.KeyUp += delegate { TextBoxUzivatelChanged(); };
            // Checking the box writes the current text even when it is empty. Model.uzivatel then
            // becomes "" rather than null, unlike TextBoxUzivatelChanged, which turns "" into
            // null.
            this.checkBox_textBoxUzivatel.CheckedChanged += delegate{
                this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
                if (this.checkBox_textBoxUzivatel.Checked) {
                    Model.uzivatel = this.textBoxUzivatel.Text;
                    this.textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = null;
            };
            // Checked and Enabled already hold this value, so this raises no CheckedChanged.
            this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = (Model.uzivatel != null);

            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            // The same checkbox pattern as uzivatel: empty text clears the checkbox through
            // TextBoxCis_klicChanged.
            this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = (Model.cis_klic != null);
            textBoxCis_klic.TextChanged += delegate { TextBoxCis_klicChanged(); };
            textBoxCis_klic.KeyUp += delegate { TextBoxCis_klicChanged(); };
            this.checkBox_textBoxCis_klic.CheckedChanged += delegate{
                this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
                if (this.checkBox_textBoxCis_klic.Checked) {
                    Model.cis_klic = this.textBoxCis_klic.Text;
                    this.textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = null;
            };
            this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = (Model.cis_klic != null);

            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            // No checkbox on this row, so clearing the text only sets the model to null.
            textBoxUzis_verze.Text = Model.uzis_verze;
            textBoxUzis_verze.TextChanged += delegate { TextBoxUzis_verzeChanged(); };
            textBoxUzis_verze.KeyUp += delegate { TextBoxUzis_verzeChanged(); };

            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            textBoxZkratka.Text = Model.zkratka;
            // Checkbox-controlled text field like uzivatel. Clearing the text unchecks the box,
            // disables the input and hides its error label.
            this.checkBox_textBoxZkratka.Checked = this.textBoxZkratka.Enabled = (Model.zkratka != null);
            textBoxZkratka.TextChanged += delegate { TextBoxZkratkaChanged(); };
            textBoxZkratka.KeyUp += delegate { TextBoxZkratkaChanged(); };
            this.checkBox_textBoxZkratka.CheckedChanged += delegate{
                this.labelZkratkaError.Visible = this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked;
                if (this.checkBox_textBoxZkratka.Checked) {
                    Model.zkratka = this.textBoxZkratka.Text;
                    this.textBoxZkratka.Select();
                }
                else
                    Model.zkratka = null;
            };
            this.checkBox_textBoxZkratka.Checked = this.textBoxZkratka.Enabled = (Model.zkratka != null);

            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
            // Same date-picker pattern as dat_gen.
            if (Model.u_plati_od != null)
                this.nullableDatePickerU_plati_od.Value = Model.u_plati_od;
            var u_plati_odHasValue = Model.u_plati_od != null;
            this.checkBox_nullableDatePickerU_plati_od.Checked = u_plati_odHasValue;
            this.nullableDatePickerU_plati_od.Visible = u_plati_odHasValue;
            this.nullableDatePickerU_plati_od.ValueChanged += delegate { NullableDatePickerU_plati_odChanged(); };
            this.checkBox_nullableDatePickerU_plati_od.CheckedChanged += delegate{
                this.labelU_plati_odError.Visible = this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked;
                if (this.checkBox_nullableDatePickerU_plati_od.Checked) {
                    Model.u_plati_od = this.nullableDatePickerU_plati_od.Value;
                    this.nullableDatePickerU_plati_od.Select();
                }
                else
                    Model.u_plati_od = null;
            };
            this.checkBox_nullableDatePickerU_plati_od.Checked = u_plati_odHasValue;
            this.nullableDatePickerU_plati_od.Visible = u_plati_odHasValue;

            SetValidationResult(Model.ValidateNazev, labelNazevError);
            // Plain text row with no checkbox: empty text becomes null and nothing is disabled.
            textBoxNazev.Text = Model.nazev;
            textBoxNazev.TextChanged += delegate { TextBoxNazevChanged(); };
            textBoxNazev.KeyUp += delegate { TextBoxNazevChanged(); };

            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            textBoxPopis.TextChanged += delegate { TextBoxPopisChanged(); };
            textBoxPopis.KeyUp += delegate { TextBoxPopisChanged(); };

            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            textBoxPopis_eng.Text = Model.popis_eng;
            // Checkbox-controlled like uzivatel.
            this.checkBox_textBoxPopis_eng.Checked = this.textBoxPopis_eng.Enabled = (Model.popis_eng != null);
            textBoxPopis_eng.TextChanged += delegate { TextBoxPopis_engChanged(); };
            textBoxPopis_eng.KeyUp += delegate { TextBoxPopis_engChanged(); };
            this.checkBox_textBoxPopis_eng.CheckedChanged += delegate{
                this.labelPopis_engError.Visible = this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked;
                if (this.checkBox_textBoxPopis_eng.Checked) {
                    Model.popis_eng = this.textBoxPopis_eng.Text;
                    this.textBoxPopis_eng.Select();
                }
                else
                    Model.popis_eng = null;
            };
            this.checkBox_textBoxPopis_eng.Checked = this.textBoxPopis_eng.Enabled = (Model.popis_eng != null);

            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            // Plain text row like nazev.
            textBoxSpravce.Text = Model.spravce;
            textBoxSpravce.TextChanged += delegate { TextBoxSpravceChanged(); };
            textBoxSpravce.KeyUp += delegate { TextBoxSpravceChanged(); };

            // Shows the child count. Three items give "VETA (3)", and an empty list gives just
            // "VETA".
            this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // Keeps the count current when the grid or the Add button changes Model.VETA.
            Model.VETA.ListChanged += (o, e) => { this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""); };

            ((INotifyPropertyChanged)Model).PropertyChanged += (o, e) => { 
                // Model.dat_gen -> nullableDatePickerDat_gen
                if (e.PropertyName == "dat_gen") {
                    // Model-to-control direction. A value set on Model from elsewhere reaches the
                    // picker and refreshes the error label.
                    this.nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                } else 
                // Model.cas_gen -> nullableTimePickerCas_gen
                if (e.PropertyName == "cas_gen") {
                    this.nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                } else 
                // Model.ver_nclp -> textBoxVer_nclp
                if (e.PropertyName == "ver_nclp") {
                    // Only the text and the error label are refreshed here. If the new text
                    // differs, the box's TextChanged runs TextBoxVer_nclpChanged and writes the
                    // value into the model once more.
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                } else 
                // Model.ver_ds -> textBoxVer_ds
                if (e.PropertyName == "ver_ds") {
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                } else 
                // Model.uzivatel -> textBoxUzivatel
                if (e.PropertyName == "uzivatel") {
                    // The checkbox is not set directly here. It follows only if the text change
                    // reaches TextBoxUzivatelChanged.
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                } else 
                // Model.cis_klic -> textBoxCis_klic
                if (e.PropertyName == "cis_klic") {
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                } else 
                // Model.uzis_verze -> textBoxUzis_verze
                if (e.PropertyName == "uzis_verze") {
                    textBoxUzis_verze.Text = Model.uzis_verze;
                    SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
                } else 
                // Model.zkratka -> textBoxZkratka
                if (e.PropertyName == "zkratka") {
                    textBoxZkratka.Text = Model.zkratka;
                    SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
                } else 
                // Model.u_plati_od -> nullableDatePickerU_plati_od
                if (e.PropertyName == "u_plati_od") {
                    // Same as the dat_gen branch, for u_plati_od.
                    this.nullableDatePickerU_plati_od.Value = Model.u_plati_od;
                    SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
                } else 
                // Model.nazev -> textBoxNazev
                if (e.PropertyName == "nazev") {
                    textBoxNazev.Text = Model.nazev;
                    SetValidationResult(Model.ValidateNazev, labelNazevError);
                } else 
                // Model.popis -> textBoxPopis
                if (e.PropertyName == "popis") {
                    textBoxPopis.Text = Model.popis;
                    SetValidationResult(Model.ValidatePopis, labelPopisError);
                } else 
                // Model.popis_eng -> textBoxPopis_eng
                if (e.PropertyName == "popis_eng") {
                    textBoxPopis_eng.Text = Model.popis_eng;
                    SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
                } else 
                // Model.spravce -> textBoxSpravce
                if (e.PropertyName == "spravce") {
                    // The last branch; unknown property names fall through every test and change
                    // nothing.
                    textBoxSpravce.Text = Model.spravce;
                    SetValidationResult(Model.ValidateSpravce, labelSpravceError);
                };
            };

            // Runs after every row's checkbox and visibility state is set. The checkbox handlers
            // above do not call it again.
            VerticalFlowLayout.DoLayout(this);
            // Signals the base class that binding has finished, with all handlers attached.
            OnBound();
        }
        /// <summary>
        /// The picker value goes straight into the model, null included. The checkbox then follows
        /// whether the value is null, so clearing the picker unchecks the box, which hides the
        /// picker and sets the model to null again.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen != null;
            this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        /// <summary>
        /// Same flow as the date handler, for the time field.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen != null;
            this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        /// <summary>
        /// An empty box is stored as null, never as "", so validation sees an absent value.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            this.Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
            this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        public void TextBoxVer_dsChanged()
        {
            this.Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
            this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        /// <summary>
        /// Example: clearing "abc" sets Model.uzivatel to null and unchecks the box. The
        /// CheckedChanged handler then disables the box and hides the error label.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            this.Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
            this.checkBox_textBoxUzivatel.Checked = this.Model.uzivatel != null;
            this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        /// <summary>
        /// Same null-on-empty and checkbox sync as uzivatel.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            this.Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
            this.checkBox_textBoxCis_klic.Checked = this.Model.cis_klic != null;
            this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        /// <summary>
        /// Null-on-empty only; this row has no checkbox to sync.
        /// </summary>
        public void TextBoxUzis_verzeChanged()
        {
            this.Model.uzis_verze = this.textBoxUzis_verze.Text == "" ? null : this.textBoxUzis_verze.Text;
            this.SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
        }
        /// <summary>
        /// Same null-on-empty and checkbox sync as uzivatel.
        /// </summary>
        public void TextBoxZkratkaChanged()
        {
            this.Model.zkratka = this.textBoxZkratka.Text == "" ? null : this.textBoxZkratka.Text;
            this.checkBox_textBoxZkratka.Checked = this.Model.zkratka != null;
            this.SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
        }
        /// <summary>
        /// Same flow as the dat_gen handler, for u_plati_od.
        /// </summary>
        public void NullableDatePickerU_plati_odChanged()
        {
            this.Model.u_plati_od = this.nullableDatePickerU_plati_od.Value;
            this.checkBox_nullableDatePickerU_plati_od.Checked = this.Model.u_plati_od != null;
            this.SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
        }
        /// <summary>
        /// Null-on-empty only, with no checkbox.
        /// </summary>
        public void TextBoxNazevChanged()
        {
            this.Model.nazev = this.textBoxNazev.Text == "" ? null : this.textBoxNazev.Text;
            this.SetValidationResult(Model.ValidateNazev, labelNazevError);
        }
        /// <summary>
        /// Null-on-empty only, with no checkbox.
        /// </summary>
        public void TextBoxPopisChanged()
        {
            this.Model.popis = this.textBoxPopis.Text == "" ? null : this.textBoxPopis.Text;
            this.SetValidationResult(Model.ValidatePopis, labelPopisError);
        }
        /// <summary>
        /// Same null-on-empty and checkbox sync as uzivatel.
        /// </summary>
        public void TextBoxPopis_engChanged()
        {
            this.Model.popis_eng = this.textBoxPopis_eng.Text == "" ? null : this.textBoxPopis_eng.Text;
            this.checkBox_textBoxPopis_eng.Checked = this.Model.popis_eng != null;
            this.SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
        }
        /// <summary>
        /// Null-on-empty only, with no checkbox.
        /// </summary>
        public void TextBoxSpravceChanged()
        {
            this.Model.spravce = this.textBoxSpravce.Text == "" ? null : this.textBoxSpravce.Text;
            this.SetValidationResult(Model.ValidateSpravce, labelSpravceError);
        }
        public override string ToString()
        {
            // Each entry is one field's ToString via string.Concat, which gives "" for a null
            // field such as components.
            string[] controlsString = new string[]
            {
                string.Concat(this.components)
, string.Concat(this.linkLabelEx)
, string.Concat(this.dataGridViewTextBoxColumnKod)
, string.Concat(this.dataGridViewTextBoxColumnZkratka)
, string.Concat(this.dataGridViewTextBoxColumnKategorie)
, string.Concat(this.dataGridViewTextBoxColumnTyp_dimenze)
, string.Concat(this.dataGridViewTextBoxColumnNazev)
, string.Concat(this.dataGridViewTextBoxColumnPlny_nazev)
, string.Concat(this.dataGridViewTextBoxColumnPlati_od)
, string.Concat(this.dataGridViewTextBoxColumnPlati_do)
, string.Concat(this.dataGridViewExVETA)
, string.Concat(this.checkBox_nullableDatePickerDat_gen)
, string.Concat(this.nullableDatePickerDat_gen)
, string.Concat(this.labelDat_genError)
, string.Concat(this.checkBox_nullableTimePickerCas_gen)
, string.Concat(this.nullableTimePickerCas_gen)
, string.Concat(this.labelCas_genError)
, string.Concat(this.label_textBoxVer_nclp)
, string.Concat(this.textBoxVer_nclp)
, string.Concat(this.labelVer_nclpError)
, string.Concat(this.label_textBoxVer_ds)
, string.Concat(this.textBoxVer_ds)
, string.Concat(this.labelVer_dsError)
, string.Concat(this.checkBox_textBoxUzivatel)
, string.Concat(this.textBoxUzivatel)
, string.Concat(this.labelUzivatelError)
, string.Concat(this.checkBox_textBoxCis_klic)
, string.Concat(this.textBoxCis_klic)
, string.Concat(this.labelCis_klicError)
, string.Concat(this.label_textBoxUzis_verze)
, string.Concat(this.textBoxUzis_verze)
, string.Concat(this.labelUzis_verzeError)
, string.Concat(this.checkBox_textBoxZkratka)
, string.Concat(this.textBoxZkratka)
, string.Concat(this.labelZkratkaError)
, string.Concat(this.checkBox_nullableDatePickerU_plati_od)
, string.Concat(this.nullableDatePickerU_plati_od)
, string.Concat(this.labelU_plati_odError)
, string.Concat(this.label_textBoxNazev)
, string.Concat(this.textBoxNazev)
, string.Concat(this.labelNazevError)
, string.Concat(this.label_textBoxPopis)
, string.Concat(this.textBoxPopis)
, string.Concat(this.labelPopisError)
, string.Concat(this.checkBox_textBoxPopis_eng)
, string.Concat(this.textBoxPopis_eng)
, string.Concat(this.labelPopis_engError)
, string.Concat(this.label_textBoxSpravce)
, string.Concat(this.textBoxSpravce)
, string.Concat(this.labelSpravceError)
            };
            // Empty entries are filtered out before joining with ", ", so null fields leave no
            // stray separators.
            return LinqUtil.Join(controlsString.Where(o => o != ""), ", ");
        }
    }
}
