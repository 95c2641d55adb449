/*
 * Edits one _ciselnikVykonyKlinDenominatoruUzisType record in a WinForms panel and keeps the panel
 * and the record in step in both directions. InitializeComponent builds a fixed grid of rows.
 * BindExact then loads the record's values, passes each field's validator and error label to
 * SetValidationResult, and attaches the control handlers at the first bind. After that, control
 * events write into Model through the ...Changed methods, and the record's PropertyChanged events
 * write back into the controls; the loading flag keeps handlers from writing while a bind is
 * loading values. The VETA list appears in a grid shown only inside a dialog opened from the link,
 * with further dialogs to edit or add single entries.
 */
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using Dasta4.Uzis;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Util;
using System.Linq;
using Expression = System.Linq.Expressions.Expression;
using System.Threading.Tasks;

namespace Dasta4 {
  /// <summary>
  /// Editor panel for one code list record. Each field has a label or an on/off check box, an input
  /// and a red error label. The entry list (VETA) is edited in separate dialogs opened from the
  /// link.
  /// </summary>
  public class UserControl_ciselnikVykonyKlinDenominatoruUzisType: UserControlBaseWithCtx<Ctx> {
    
    #region Designer

    public System.ComponentModel.IContainer components;

    /// <summary>
    /// Top row link. Its text carries the VETA entry count, and clicking it opens the grid dialog
    /// that BindExact wires up.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbornosti;
    /// <summary>
    /// Its six columns find their values in each VETA entry through DataPropertyName, for example
    /// the column named kod reads the entry's kod property.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
    /// <summary>
    /// A check box caption marks an optional field, and checked means the field has a value. For
    /// dates and times the box toggles the picker's Visible, and for text fields it toggles the
    /// text box's Enabled.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
  public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
    public System.Windows.Forms.Label labelDat_genError;
    public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
  public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
    public System.Windows.Forms.Label labelCas_genError;
    /// <summary>
    /// A plain label caption marks a field with no check box. Only the text itself decides whether
    /// the value is null.
    /// </summary>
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
    /// Rows sit 21 pixels apart starting at y 5. Each row has a caption or check box at x 5 (150
    /// wide), the input at x 156 (300 wide) and the error label at x 457 (150 wide). The grid gets
    /// zero height here because it is only shown docked in the dialog.
    /// </summary>
    public void InitializeComponent() {
      linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnOdbornosti = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
      checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
      nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
      labelDat_genError = new System.Windows.Forms.Label();
      checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
      nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
      labelCas_genError = new System.Windows.Forms.Label();
      label_textBoxVer_nclp = new System.Windows.Forms.Label();
      textBoxVer_nclp = new System.Windows.Forms.TextBox();
      labelVer_nclpError = new System.Windows.Forms.Label();
      label_textBoxVer_ds = new System.Windows.Forms.Label();
      textBoxVer_ds = new System.Windows.Forms.TextBox();
      labelVer_dsError = new System.Windows.Forms.Label();
      checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
      textBoxUzivatel = new System.Windows.Forms.TextBox();
      labelUzivatelError = new System.Windows.Forms.Label();
      checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
      textBoxCis_klic = new System.Windows.Forms.TextBox();
      labelCis_klicError = new System.Windows.Forms.Label();
      label_textBoxUzis_verze = new System.Windows.Forms.Label();
      textBoxUzis_verze = new System.Windows.Forms.TextBox();
      labelUzis_verzeError = new System.Windows.Forms.Label();
      checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
      textBoxZkratka = new System.Windows.Forms.TextBox();
      labelZkratkaError = new System.Windows.Forms.Label();
      checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
      nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
      labelU_plati_odError = new System.Windows.Forms.Label();
      label_textBoxNazev = new System.Windows.Forms.Label();
      textBoxNazev = new System.Windows.Forms.TextBox();
      labelNazevError = new System.Windows.Forms.Label();
      label_textBoxPopis = new System.Windows.Forms.Label();
      textBoxPopis = new System.Windows.Forms.TextBox();
      labelPopisError = new System.Windows.Forms.Label();
      checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
      textBoxPopis_eng = new System.Windows.Forms.TextBox();
      labelPopis_engError = new System.Windows.Forms.Label();
      label_textBoxSpravce = new System.Windows.Forms.Label();
      textBoxSpravce = new System.Windows.Forms.TextBox();
      labelSpravceError = new System.Windows.Forms.Label();
      SuspendLayout();
      // 
      // linkLabelEx
      // 
      Controls.Add(linkLabelEx);
      linkLabelEx.Name = "linkLabelEx";
      linkLabelEx.Location = new Point(5, 5);
      linkLabelEx.Size = new Size(300, 21);
      linkLabelEx.Text = "VETA";
      linkLabelEx.AutoEllipsis = true;
      linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnKod
      // 
      dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
      dataGridViewTextBoxColumnKod.HeaderText = "kod";
      dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
      // 
      // dataGridViewTextBoxColumnPopis
      // 
      dataGridViewTextBoxColumnPopis.Name = "dataGridViewTextBoxColumnPopis";
      dataGridViewTextBoxColumnPopis.HeaderText = "popis";
      dataGridViewTextBoxColumnPopis.DataPropertyName = "popis";
      // 
      // dataGridViewTextBoxColumnPlati_od
      // 
      dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
      dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
      dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
      // 
      // dataGridViewTextBoxColumnPlati_do
      // 
      dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
      dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
      dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
      // 
      // dataGridViewTextBoxColumnPoradi
      // 
      dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
      // 
      // dataGridViewTextBoxColumnOdbornosti
      // 
      dataGridViewTextBoxColumnOdbornosti.Name = "dataGridViewTextBoxColumnOdbornosti";
      dataGridViewTextBoxColumnOdbornosti.HeaderText = "odbornosti";
      dataGridViewTextBoxColumnOdbornosti.DataPropertyName = "odbornosti";
      // 
      // dataGridViewExVETA
      // 
      dataGridViewExVETA.Name = "dataGridViewExVETA";
      dataGridViewExVETA.Location = new Point(5, 26);
      dataGridViewExVETA.Size = new Size(550, 0);
      dataGridViewExVETA.AllowUserToAddRows = false;
      dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dataGridViewExVETA.InitDragDropSupport();
      dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[]{
      dataGridViewTextBoxColumnKod,
      dataGridViewTextBoxColumnPopis,
      dataGridViewTextBoxColumnPlati_od,
      dataGridViewTextBoxColumnPlati_do,
      dataGridViewTextBoxColumnPoradi,
      dataGridViewTextBoxColumnOdbornosti});
      dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
      dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerDat_gen
      // 
      Controls.Add(checkBox_nullableDatePickerDat_gen);
      checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
      checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
      checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
      checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
      checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerDat_gen
      // 
      Controls.Add(nullableDatePickerDat_gen);
      nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
      nullableDatePickerDat_gen.Location = new Point(156, 26);
      nullableDatePickerDat_gen.Size = new Size(300, 21);
      nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelDat_genError
      // 
      Controls.Add(labelDat_genError);
      labelDat_genError.Name = "labelDat_genError";
      labelDat_genError.Location = new Point(457, 26);
      labelDat_genError.Size = new Size(150, 21);
      labelDat_genError.AutoEllipsis = true;
      labelDat_genError.ForeColor = Color.Red;
      labelDat_genError.Padding = new Padding(0, 0, 0, 0);
      labelDat_genError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableTimePickerCas_gen
      // 
      Controls.Add(checkBox_nullableTimePickerCas_gen);
      checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
      checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
      checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
      checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
      checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      // 
      // nullableTimePickerCas_gen
      // 
      Controls.Add(nullableTimePickerCas_gen);
      nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
      nullableTimePickerCas_gen.Location = new Point(156, 47);
      nullableTimePickerCas_gen.Size = new Size(300, 21);
      nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelCas_genError
      // 
      Controls.Add(labelCas_genError);
      labelCas_genError.Name = "labelCas_genError";
      labelCas_genError.Location = new Point(457, 47);
      labelCas_genError.Size = new Size(150, 21);
      labelCas_genError.AutoEllipsis = true;
      labelCas_genError.ForeColor = Color.Red;
      labelCas_genError.Padding = new Padding(0, 0, 0, 0);
      labelCas_genError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxVer_nclp
      // 
      Controls.Add(label_textBoxVer_nclp);
      label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
      label_textBoxVer_nclp.Location = new Point(5, 68);
      label_textBoxVer_nclp.Size = new Size(150, 21);
      label_textBoxVer_nclp.Text = "ver_nclp";
      label_textBoxVer_nclp.AutoEllipsis = true;
      label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxVer_nclp
      // 
      Controls.Add(textBoxVer_nclp);
      textBoxVer_nclp.Name = "textBoxVer_nclp";
      textBoxVer_nclp.Location = new Point(156, 68);
      textBoxVer_nclp.Size = new Size(300, 21);
      textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
      textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelVer_nclpError
      // 
      Controls.Add(labelVer_nclpError);
      labelVer_nclpError.Name = "labelVer_nclpError";
      labelVer_nclpError.Location = new Point(457, 68);
      labelVer_nclpError.Size = new Size(150, 21);
      labelVer_nclpError.AutoEllipsis = true;
      labelVer_nclpError.ForeColor = Color.Red;
      labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
      labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxVer_ds
      // 
      Controls.Add(label_textBoxVer_ds);
      label_textBoxVer_ds.Name = "label_textBoxVer_ds";
      label_textBoxVer_ds.Location = new Point(5, 89);
      label_textBoxVer_ds.Size = new Size(150, 21);
      label_textBoxVer_ds.Text = "ver_ds";
      label_textBoxVer_ds.AutoEllipsis = true;
      label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxVer_ds
      // 
      Controls.Add(textBoxVer_ds);
      textBoxVer_ds.Name = "textBoxVer_ds";
      textBoxVer_ds.Location = new Point(156, 89);
      textBoxVer_ds.Size = new Size(300, 21);
      textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
      textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelVer_dsError
      // 
      Controls.Add(labelVer_dsError);
      labelVer_dsError.Name = "labelVer_dsError";
      labelVer_dsError.Location = new Point(457, 89);
      labelVer_dsError.Size = new Size(150, 21);
      labelVer_dsError.AutoEllipsis = true;
      labelVer_dsError.ForeColor = Color.Red;
      labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
      labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxUzivatel
      // 
      Controls.Add(checkBox_textBoxUzivatel);
      checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
      checkBox_textBoxUzivatel.Location = new Point(5, 110);
      checkBox_textBoxUzivatel.Size = new Size(150, 21);
      checkBox_textBoxUzivatel.Text = "uzivatel";
      checkBox_textBoxUzivatel.AutoEllipsis = true;
      checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxUzivatel
      // 
      Controls.Add(textBoxUzivatel);
      textBoxUzivatel.Name = "textBoxUzivatel";
      textBoxUzivatel.Location = new Point(156, 110);
      textBoxUzivatel.Size = new Size(300, 21);
      textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
      textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelUzivatelError
      // 
      Controls.Add(labelUzivatelError);
      labelUzivatelError.Name = "labelUzivatelError";
      labelUzivatelError.Location = new Point(457, 110);
      labelUzivatelError.Size = new Size(150, 21);
      labelUzivatelError.AutoEllipsis = true;
      labelUzivatelError.ForeColor = Color.Red;
      labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
      labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxCis_klic
      // 
      Controls.Add(checkBox_textBoxCis_klic);
      checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
      checkBox_textBoxCis_klic.Location = new Point(5, 131);
      checkBox_textBoxCis_klic.Size = new Size(150, 21);
      checkBox_textBoxCis_klic.Text = "cis_klic";
      checkBox_textBoxCis_klic.AutoEllipsis = true;
      checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxCis_klic
      // 
      Controls.Add(textBoxCis_klic);
      textBoxCis_klic.Name = "textBoxCis_klic";
      textBoxCis_klic.Location = new Point(156, 131);
      textBoxCis_klic.Size = new Size(300, 21);
      textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
      textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelCis_klicError
      // 
      Controls.Add(labelCis_klicError);
      labelCis_klicError.Name = "labelCis_klicError";
      labelCis_klicError.Location = new Point(457, 131);
      labelCis_klicError.Size = new Size(150, 21);
      labelCis_klicError.AutoEllipsis = true;
      labelCis_klicError.ForeColor = Color.Red;
      labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
      labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxUzis_verze
      // 
      Controls.Add(label_textBoxUzis_verze);
      label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
      label_textBoxUzis_verze.Location = new Point(5, 152);
      label_textBoxUzis_verze.Size = new Size(150, 21);
      label_textBoxUzis_verze.Text = "uzis_verze";
      label_textBoxUzis_verze.AutoEllipsis = true;
      label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
      label_textBoxUzis_verze.Padding = new Padding(0, 0, 0, 0);
      label_textBoxUzis_verze.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxUzis_verze
      // 
      Controls.Add(textBoxUzis_verze);
      textBoxUzis_verze.Name = "textBoxUzis_verze";
      textBoxUzis_verze.Location = new Point(156, 152);
      textBoxUzis_verze.Size = new Size(300, 21);
      textBoxUzis_verze.BorderStyle = BorderStyle.FixedSingle;
      textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
      textBoxUzis_verze.Padding = new Padding(0, 0, 0, 0);
      textBoxUzis_verze.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelUzis_verzeError
      // 
      Controls.Add(labelUzis_verzeError);
      labelUzis_verzeError.Name = "labelUzis_verzeError";
      labelUzis_verzeError.Location = new Point(457, 152);
      labelUzis_verzeError.Size = new Size(150, 21);
      labelUzis_verzeError.AutoEllipsis = true;
      labelUzis_verzeError.ForeColor = Color.Red;
      labelUzis_verzeError.Padding = new Padding(0, 0, 0, 0);
      labelUzis_verzeError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxZkratka
      // 
      Controls.Add(checkBox_textBoxZkratka);
      checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
      checkBox_textBoxZkratka.Location = new Point(5, 173);
      checkBox_textBoxZkratka.Size = new Size(150, 21);
      checkBox_textBoxZkratka.Text = "zkratka";
      checkBox_textBoxZkratka.AutoEllipsis = true;
      checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
      checkBox_textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxZkratka.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxZkratka
      // 
      Controls.Add(textBoxZkratka);
      textBoxZkratka.Name = "textBoxZkratka";
      textBoxZkratka.Location = new Point(156, 173);
      textBoxZkratka.Size = new Size(300, 21);
      textBoxZkratka.BorderStyle = BorderStyle.FixedSingle;
      textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
      textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
      textBoxZkratka.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelZkratkaError
      // 
      Controls.Add(labelZkratkaError);
      labelZkratkaError.Name = "labelZkratkaError";
      labelZkratkaError.Location = new Point(457, 173);
      labelZkratkaError.Size = new Size(150, 21);
      labelZkratkaError.AutoEllipsis = true;
      labelZkratkaError.ForeColor = Color.Red;
      labelZkratkaError.Padding = new Padding(0, 0, 0, 0);
      labelZkratkaError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerU_plati_od
      // 
      Controls.Add(checkBox_nullableDatePickerU_plati_od);
      checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
      checkBox_nullableDatePickerU_plati_od.Location = new Point(5, 194);
      checkBox_nullableDatePickerU_plati_od.Size = new Size(150, 21);
      checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
      checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
      checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
      checkBox_nullableDatePickerU_plati_od.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerU_plati_od.Margin = new Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerU_plati_od
      // 
      Controls.Add(nullableDatePickerU_plati_od);
      nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
      nullableDatePickerU_plati_od.Location = new Point(156, 194);
      nullableDatePickerU_plati_od.Size = new Size(300, 21);
      nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
      nullableDatePickerU_plati_od.Padding = new Padding(0, 0, 0, 0);
      nullableDatePickerU_plati_od.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelU_plati_odError
      // 
      Controls.Add(labelU_plati_odError);
      labelU_plati_odError.Name = "labelU_plati_odError";
      labelU_plati_odError.Location = new Point(457, 194);
      labelU_plati_odError.Size = new Size(150, 21);
      labelU_plati_odError.AutoEllipsis = true;
      labelU_plati_odError.ForeColor = Color.Red;
      labelU_plati_odError.Padding = new Padding(0, 0, 0, 0);
      labelU_plati_odError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxNazev
      // 
      Controls.Add(label_textBoxNazev);
      label_textBoxNazev.Name = "label_textBoxNazev";
      label_textBoxNazev.Location = new Point(5, 215);
      label_textBoxNazev.Size = new Size(150, 21);
      label_textBoxNazev.Text = "nazev";
      label_textBoxNazev.AutoEllipsis = true;
      label_textBoxNazev.SetToolTip("Název číselníku v JTP");
      label_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
      label_textBoxNazev.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxNazev
      // 
      Controls.Add(textBoxNazev);
      textBoxNazev.Name = "textBoxNazev";
      textBoxNazev.Location = new Point(156, 215);
      textBoxNazev.Size = new Size(300, 21);
      textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
      textBoxNazev.SetToolTip("Název číselníku v JTP");
      textBoxNazev.Padding = new Padding(0, 0, 0, 0);
      textBoxNazev.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelNazevError
      // 
      Controls.Add(labelNazevError);
      labelNazevError.Name = "labelNazevError";
      labelNazevError.Location = new Point(457, 215);
      labelNazevError.Size = new Size(150, 21);
      labelNazevError.AutoEllipsis = true;
      labelNazevError.ForeColor = Color.Red;
      labelNazevError.Padding = new Padding(0, 0, 0, 0);
      labelNazevError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxPopis
      // 
      Controls.Add(label_textBoxPopis);
      label_textBoxPopis.Name = "label_textBoxPopis";
      label_textBoxPopis.Location = new Point(5, 236);
      label_textBoxPopis.Size = new Size(150, 21);
      label_textBoxPopis.Text = "popis";
      label_textBoxPopis.AutoEllipsis = true;
      label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
      label_textBoxPopis.Padding = new Padding(0, 0, 0, 0);
      label_textBoxPopis.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxPopis
      // 
      Controls.Add(textBoxPopis);
      textBoxPopis.Name = "textBoxPopis";
      textBoxPopis.Location = new Point(156, 236);
      textBoxPopis.Size = new Size(300, 21);
      textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
      textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
      textBoxPopis.Padding = new Padding(0, 0, 0, 0);
      textBoxPopis.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelPopisError
      // 
      Controls.Add(labelPopisError);
      labelPopisError.Name = "labelPopisError";
      labelPopisError.Location = new Point(457, 236);
      labelPopisError.Size = new Size(150, 21);
      labelPopisError.AutoEllipsis = true;
      labelPopisError.ForeColor = Color.Red;
      labelPopisError.Padding = new Padding(0, 0, 0, 0);
      labelPopisError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPopis_eng
      // 
      Controls.Add(checkBox_textBoxPopis_eng);
      checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
      checkBox_textBoxPopis_eng.Location = new Point(5, 257);
      checkBox_textBoxPopis_eng.Size = new Size(150, 21);
      checkBox_textBoxPopis_eng.Text = "popis_eng";
      checkBox_textBoxPopis_eng.AutoEllipsis = true;
      checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
      checkBox_textBoxPopis_eng.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxPopis_eng.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxPopis_eng
      // 
      Controls.Add(textBoxPopis_eng);
      textBoxPopis_eng.Name = "textBoxPopis_eng";
      textBoxPopis_eng.Location = new Point(156, 257);
      textBoxPopis_eng.Size = new Size(300, 21);
      textBoxPopis_eng.BorderStyle = BorderStyle.FixedSingle;
      textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
      textBoxPopis_eng.Padding = new Padding(0, 0, 0, 0);
      textBoxPopis_eng.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelPopis_engError
      // 
      Controls.Add(labelPopis_engError);
      labelPopis_engError.Name = "labelPopis_engError";
      labelPopis_engError.Location = new Point(457, 257);
      labelPopis_engError.Size = new Size(150, 21);
      labelPopis_engError.AutoEllipsis = true;
      labelPopis_engError.ForeColor = Color.Red;
      labelPopis_engError.Padding = new Padding(0, 0, 0, 0);
      labelPopis_engError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxSpravce
      // 
      Controls.Add(label_textBoxSpravce);
      label_textBoxSpravce.Name = "label_textBoxSpravce";
      label_textBoxSpravce.Location = new Point(5, 278);
      label_textBoxSpravce.Size = new Size(150, 21);
      label_textBoxSpravce.Text = "spravce";
      label_textBoxSpravce.AutoEllipsis = true;
      label_textBoxSpravce.Padding = new Padding(0, 0, 0, 0);
      label_textBoxSpravce.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxSpravce
      // 
      Controls.Add(textBoxSpravce);
      textBoxSpravce.Name = "textBoxSpravce";
      textBoxSpravce.Location = new Point(156, 278);
      textBoxSpravce.Size = new Size(300, 21);
      textBoxSpravce.BorderStyle = BorderStyle.FixedSingle;
      textBoxSpravce.Padding = new Padding(0, 0, 0, 0);
      textBoxSpravce.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSpravceError
      // 
      Controls.Add(labelSpravceError);
      labelSpravceError.Name = "labelSpravceError";
      labelSpravceError.Location = new Point(457, 278);
      labelSpravceError.Size = new Size(150, 21);
      labelSpravceError.AutoEllipsis = true;
      labelSpravceError.ForeColor = Color.Red;
      labelSpravceError.Padding = new Padding(0, 0, 0, 0);
      labelSpravceError.Margin = new Padding(0, 0, 0, 0);
      // 
      // this
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(610, 304);
      Name = "userControl_ciselnikVykonyKlinDenominatoruUzisType";
      Text = "userControl_ciselnikVykonyKlinDenominatoruUzisType";
      
      ResumeLayout(false);
    
    }



    /// <summary>
    /// Describes the panel as the string forms of its components and controls, in the order the
    /// fields are declared.
    /// </summary>
    public override string ToString() {
      string[] values = new[] { components+"", linkLabelEx+"", dataGridViewTextBoxColumnKod+"", dataGridViewTextBoxColumnPopis+"", dataGridViewTextBoxColumnPlati_od+"", dataGridViewTextBoxColumnPlati_do+"", dataGridViewTextBoxColumnPoradi+"", dataGridViewTextBoxColumnOdbornosti+"", dataGridViewExVETA+"", checkBox_nullableDatePickerDat_gen+"", nullableDatePickerDat_gen+"", labelDat_genError+"", checkBox_nullableTimePickerCas_gen+"", nullableTimePickerCas_gen+"", labelCas_genError+"", label_textBoxVer_nclp+"", textBoxVer_nclp+"", labelVer_nclpError+"", label_textBoxVer_ds+"", textBoxVer_ds+"", labelVer_dsError+"", checkBox_textBoxUzivatel+"", textBoxUzivatel+"", labelUzivatelError+"", checkBox_textBoxCis_klic+"", textBoxCis_klic+"", labelCis_klicError+"", label_textBoxUzis_verze+"", textBoxUzis_verze+"", labelUzis_verzeError+"", checkBox_textBoxZkratka+"", textBoxZkratka+"", labelZkratkaError+"", checkBox_nullableDatePickerU_plati_od+"", nullableDatePickerU_plati_od+"", labelU_plati_odError+"", label_textBoxNazev+"", textBoxNazev+"", labelNazevError+"", label_textBoxPopis+"", textBoxPopis+"", labelPopisError+"", checkBox_textBoxPopis_eng+"", textBoxPopis_eng+"", labelPopis_engError+"", label_textBoxSpravce+"", textBoxSpravce+"", labelSpravceError+"" };
      // Null fields turn into "" when concatenated and are dropped here, so an unset components
      // field adds nothing.
      return values.Where(o => o != "").Join(", ");
    }


    #endregion Designer


    /// <summary>
    /// Static, so one hook is shared by every instance of this panel.
    /// </summary>
    public static Action<_ciselnikVykonyKlinDenominatoruUzisType> VETAAdd {get;set;}
    public static Func<_ciselnikVykonyKlinDenominatoruUzisType, ciselnikVykonyKlinDenominatoruUzisVetaType, Task<bool>> VETARemove {get;set;}

    /// <summary>
    /// The record being edited. BindExact compares the new model with it and replaces it. Assigning
    /// it directly loads no values and moves no listener.
    /// </summary>
    public _ciselnikVykonyKlinDenominatoruUzisType Model {get;set;}
    /// <summary>
    /// Exposes the bound record to the base class. It is null until the first bind.
    /// </summary>
    public override IValidatable Validatable => Model;

    /// <summary>
    /// Holds the value given through Profile. The edit and add handlers read it when clicked and
    /// pass it to the entry panels they create.
    /// </summary>
    ValidationProfile profile;
    public override ValidationProfile Profile {
      get { return profile; }
      set { profile = value; }
    }


    /// <summary>
    /// Builds the controls only. Nothing is shown or wired to a record until Bind or BindExact
    /// runs.
    /// </summary>
    public UserControl_ciselnikVykonyKlinDenominatoruUzisType() {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws if the model is of another type. A null model on a panel that has never been
    /// bound returns in BindExact at once, because Model is also null.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((_ciselnikVykonyKlinDenominatoruUzisType)model);
    }

    /// <summary>
    /// Keeps the delegate attached to the current model's PropertyChanged so a later bind can
    /// detach exactly that delegate.
    /// </summary>
    System.ComponentModel.PropertyChangedEventHandler modelChanged;
    /// <summary>
    /// True from just before Model is replaced until every control holds the new values. The
    /// TextChanged, ValueChanged and CheckedChanged handlers do nothing while it is set.
    /// </summary>
    bool loading;
    public void BindExact(_ciselnikVykonyKlinDenominatoruUzisType model) {
      // Binding the same instance again returns at once, so its event handlers are not attached a
      // second time.
      if(Model == model)
        return;
      // Handlers are attached at the first bind only and read Model when they run; while a
      // bind loads the values they write nothing back, and a later bind moves the model
      // listener from the model shown before to this one.
      bool attach = Model == null;
      // After this, changes made to the record shown before no longer reach this panel's controls.
      if (Model != null) Model.PropertyChanged -= modelChanged;
      // Set before Model changes, because on a rebind the handlers are already attached and the
      // value loading below would otherwise write into the new model.
      loading = true;

      // Assigned before anything below reads Model. The handlers read it when they fire, so after
      // a rebind they act on the new record.
      Model = model;

      // Each click builds a new dialog panel and attaches fresh edit, add and delete handlers to
      // it.
      if (attach) linkLabelEx.Click += (o2, e2) => {
        // The dialog panel that supplies the edit, add and delete buttons and the area the grid is
        // moved into.
        var panelDgv = new UserControlDataGridView {
          Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
        };

        // Edits only the first selected row. The dialog edits the bound item in place, so its
        // result is not checked.
        Action edit = () => {
          // With no row selected, edit does nothing.
          if(dataGridViewExVETA.SelectedRows.Count > 0) {
            // The bound item is the VETA entry itself, because the grid's DataSource is
            // Model.VETA.
            var item = (ciselnikVykonyKlinDenominatoruUzisVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            // Profile and Ctx are read at click time, so values set after binding reach the entry
            // panel.
            var uc = new UserControlCiselnikVykonyKlinDenominatoruUzisVetaType {Profile = Profile, Ctx = Ctx};
            uc.BindExact(item);
            var form = new FormDialog(uc) {
              Text = "VETA",
            };
            form.ShowDialog();
          }
        };

        // Kept in a variable so it can be removed once the dialog closes. Otherwise every link
        // click would add another handler, and one double click would open several edit dialogs.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += gridDoubleClick;

        // The edit button and a grid double click run the same action.
        panelDgv.ButtonEdit.Click += (o, e) => edit();
        // The new entry gets __Parent set to this record before editing. It joins VETA only when
        // the dialog returns OK, so a cancelled add leaves the list unchanged.
        panelDgv.ButtonAdd.Click += (o, e) => {
          var uc = new UserControlCiselnikVykonyKlinDenominatoruUzisVetaType {Profile = Profile, Ctx = Ctx};
          // The new entry is not in VETA yet. If the dialog is cancelled, the entry and its
          // __Parent link are simply dropped.
          uc.BindExact(new ciselnikVykonyKlinDenominatoruUzisVetaType {__Parent = Model});
          var form = new FormDialog(uc) {
            Text = "VETA",
          };
          // Adds the entry the dialog panel holds as its Model. Through the grid's binding it
          // appears as a new row.
          if(form.ShowDialog() == DialogResult.OK)
            Model.VETA.Add(uc.Model);
        };
        // Removes rows through the grid, which is bound to Model.VETA through DataSource.
        panelDgv.ButtonDelete.Click += (o, e) => {
          // Every selected row is removed. With nothing selected the loop does nothing, and no
          // confirmation is asked.
          foreach(var row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
            dataGridViewExVETA.Rows.Remove(row);
        };
        // Fill docking replaces the zero height set in InitializeComponent, so the grid takes the
        // full area it is placed in.
        dataGridViewExVETA.Dock = DockStyle.Fill;
        // The grid is not added to this panel's Controls in InitializeComponent. It lives only
        // inside the dialog and is reparented there on each link click, filling the dialog's grid
        // area.
        panelDgv.PanelDgv.Controls.Add(dataGridViewExVETA);

        // Hosts the grid panel. The edit and add dialogs open on top of it.
        var grid = new FormDialog(panelDgv) {
          Text = "VETA",
        };
        // Blocks until the grid dialog closes. Only then is the double-click handler removed.
        grid.ShowDialog();
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      };
            // The grid shows Model.VETA directly, so additions and removals in that list appear in
            // the grid and in the link text.
            dataGridViewExVETA.DataSource = Model.VETA;
                // Validation is shown as each field is loaded, so a record that is invalid on
                // arrival shows its errors at once.
                SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // A null date leaves the picker at its current value. The check box and visibility carry the
      // "no value" state instead.
      if(Model.dat_gen != null)
          nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      // This runs before the CheckedChanged handler is attached, so setting the initial state does
      // not write back into the model.
      checkBox_nullableDatePickerDat_gen.Checked = 
        (nullableDatePickerDat_gen.Visible = 
          Model.dat_gen != null);
      // Runs only after loading ends. It routes picker changes through
      // NullableDatePickerDat_genChanged.
      if (attach) nullableDatePickerDat_gen.ValueChanged += (o, e) => { if (!loading) NullableDatePickerDat_genChanged(); };
      if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += 
        (e, o) => {
          // On a rebind these handlers already exist, and the loading code below changes Checked.
          // This return keeps those changes from writing into the model.
          if (loading) return;
          // The error label is shown and hidden together with the picker, so a field with no value
          // shows no stale error.
          labelDat_genError.Visible = 
          nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
          // Checking the box copies the picker's current value into the model. Unchecking clears
          // the field to null.
          if(checkBox_nullableDatePickerDat_gen.Checked) {
            // The model setter is expected to raise PropertyChanged. The model listener then
            // writes the same value back into the picker, which is no real change.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            // Puts focus on the picker the user has just turned on.
            nullableDatePickerDat_gen.Select();
          }
          else {
            Model.dat_gen = null;
          }
        };
      // This repeats the state set above with the same value. Check box setters raise no event
      // when the value is unchanged, so the new handler does not fire here.
      nullableDatePickerDat_gen.Visible = 
        checkBox_nullableDatePickerDat_gen.Checked = 
          Model.dat_gen != null;


      // Same pattern as dat_gen, with a time picker.
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      if(Model.cas_gen != null)
          nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = 
        (nullableTimePickerCas_gen.Visible = 
          Model.cas_gen != null);
      if (attach) nullableTimePickerCas_gen.ValueChanged += (o, e) => { if (!loading) NullableTimePickerCas_genChanged(); };
      // Same as the dat_gen check box: checking copies the time picker's value into the model, and
      // unchecking sets cas_gen to null.
      if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += 
        (e, o) => {
          if (loading) return;
          labelCas_genError.Visible = 
          nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
          if(checkBox_nullableTimePickerCas_gen.Checked) {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            nullableTimePickerCas_gen.Select();
          }
          else {
            Model.cas_gen = null;
          }
        };
      nullableTimePickerCas_gen.Visible = 
        checkBox_nullableTimePickerCas_gen.Checked = 
          Model.cas_gen != null;


      // ver_nclp has no check box. A null value loads as an empty text box, because a WinForms
      // TextBox shows null Text as empty.
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text = Model.ver_nclp;
      // TextChanged and KeyUp both push the text into the model. The assignment gives the same
      // result when both run for one keystroke.
      if (attach) textBoxVer_nclp.TextChanged += (o, e) => { if (!loading) TextBoxVer_nclpChanged(); };
      // KeyUp has no loading check. It runs on every released key, arrows included, and then
      // stores the same text again.
      if (attach) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();


      // Required text field, handled like ver_nclp.
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
      if (attach) textBoxVer_ds.TextChanged += (o, e) => { if (!loading) TextBoxVer_dsChanged(); };
      if (attach) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();


      // Optional text field. Unlike the date and time fields, its input stays visible when
      // unchecked and is only disabled.
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
      checkBox_textBoxUzivatel.Checked = 
        (textBoxUzivatel.Enabled = 
          Model.uzivatel != null);
      if (attach) textBoxUzivatel.TextChanged += (o, e) => { if (!loading) TextBoxUzivatelChanged(); };
      if (attach) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      // On check, the text typed earlier is restored into the model. On uncheck, the text stays in
      // the disabled box while the field becomes null.
      if (attach) checkBox_textBoxUzivatel.CheckedChanged += 
        (e, o) => {
          if (loading) return;
          labelUzivatelError.Visible = 
          textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
          if(checkBox_textBoxUzivatel.Checked) {
            // The text is copied as is, so checking the box with an empty text box stores ""
            // rather than null. Only the change handler maps "" to null.
            Model.uzivatel = textBoxUzivatel.Text;
            textBoxUzivatel.Select();
          }
          else {
            Model.uzivatel = null;
          }
        };
      // Same repeated state set as for dat_gen. It runs while loading is still true.
      textBoxUzivatel.Enabled = 
        checkBox_textBoxUzivatel.Checked = 
          Model.uzivatel != null;


      // Optional text field, handled like uzivatel.
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
      checkBox_textBoxCis_klic.Checked = 
        (textBoxCis_klic.Enabled = 
          Model.cis_klic != null);
      if (attach) textBoxCis_klic.TextChanged += (o, e) => { if (!loading) TextBoxCis_klicChanged(); };
      if (attach) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      if (attach) checkBox_textBoxCis_klic.CheckedChanged += 
        (e, o) => {
          if (loading) return;
          labelCis_klicError.Visible = 
          textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
          if(checkBox_textBoxCis_klic.Checked) {
            Model.cis_klic = textBoxCis_klic.Text;
            textBoxCis_klic.Select();
          }
          else {
            Model.cis_klic = null;
          }
        };
      textBoxCis_klic.Enabled = 
        checkBox_textBoxCis_klic.Checked = 
          Model.cis_klic != null;


      // Required field, handled like ver_nclp.
      SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            textBoxUzis_verze.Text = Model.uzis_verze;
      if (attach) textBoxUzis_verze.TextChanged += (o, e) => { if (!loading) TextBoxUzis_verzeChanged(); };
      if (attach) textBoxUzis_verze.KeyUp += (o, e) => TextBoxUzis_verzeChanged();


      // Optional field, handled like uzivatel.
      SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            textBoxZkratka.Text = Model.zkratka;
      checkBox_textBoxZkratka.Checked = 
        (textBoxZkratka.Enabled = 
          Model.zkratka != null);
      if (attach) textBoxZkratka.TextChanged += (o, e) => { if (!loading) TextBoxZkratkaChanged(); };
      if (attach) textBoxZkratka.KeyUp += (o, e) => TextBoxZkratkaChanged();
      if (attach) checkBox_textBoxZkratka.CheckedChanged += 
        (e, o) => {
          if (loading) return;
          labelZkratkaError.Visible = 
          textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
          if(checkBox_textBoxZkratka.Checked) {
            Model.zkratka = textBoxZkratka.Text;
            textBoxZkratka.Select();
          }
          else {
            Model.zkratka = null;
          }
        };
      textBoxZkratka.Enabled = 
        checkBox_textBoxZkratka.Checked = 
          Model.zkratka != null;


      // Optional date field, handled like dat_gen.
      SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
      if(Model.u_plati_od != null)
          nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
      checkBox_nullableDatePickerU_plati_od.Checked = 
        (nullableDatePickerU_plati_od.Visible = 
          Model.u_plati_od != null);
      if (attach) nullableDatePickerU_plati_od.ValueChanged += (o, e) => { if (!loading) NullableDatePickerU_plati_odChanged(); };
      if (attach) checkBox_nullableDatePickerU_plati_od.CheckedChanged += 
        (e, o) => {
          if (loading) return;
          labelU_plati_odError.Visible = 
          nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
          if(checkBox_nullableDatePickerU_plati_od.Checked) {
            Model.u_plati_od = nullableDatePickerU_plati_od.Value;
            nullableDatePickerU_plati_od.Select();
          }
          else {
            Model.u_plati_od = null;
          }
        };
      nullableDatePickerU_plati_od.Visible = 
        checkBox_nullableDatePickerU_plati_od.Checked = 
          Model.u_plati_od != null;


      // The required fields nazev, popis and spravce follow the ver_nclp pattern.
      SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
      if (attach) textBoxNazev.TextChanged += (o, e) => { if (!loading) TextBoxNazevChanged(); };
      if (attach) textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();


      SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
      if (attach) textBoxPopis.TextChanged += (o, e) => { if (!loading) TextBoxPopisChanged(); };
      if (attach) textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();


      // Optional field, handled like uzivatel.
      SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            textBoxPopis_eng.Text = Model.popis_eng;
      checkBox_textBoxPopis_eng.Checked = 
        (textBoxPopis_eng.Enabled = 
          Model.popis_eng != null);
      if (attach) textBoxPopis_eng.TextChanged += (o, e) => { if (!loading) TextBoxPopis_engChanged(); };
      if (attach) textBoxPopis_eng.KeyUp += (o, e) => TextBoxPopis_engChanged();
      if (attach) checkBox_textBoxPopis_eng.CheckedChanged += 
        (e, o) => {
          if (loading) return;
          labelPopis_engError.Visible = 
          textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
          if(checkBox_textBoxPopis_eng.Checked) {
            Model.popis_eng = textBoxPopis_eng.Text;
            textBoxPopis_eng.Select();
          }
          else {
            Model.popis_eng = null;
          }
        };
      textBoxPopis_eng.Enabled = 
        checkBox_textBoxPopis_eng.Checked = 
          Model.popis_eng != null;


      SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            textBoxSpravce.Text = Model.spravce;
      if (attach) textBoxSpravce.TextChanged += (o, e) => { if (!loading) TextBoxSpravceChanged(); };
      if (attach) textBoxSpravce.KeyUp += (o, e) => TextBoxSpravceChanged();

        // The link shows the entry count when there is at least one, for example "VETA (3)" for
        // three entries, and plain "VETA" for none.
        linkLabelEx.Text = "VETA"+(Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
        // Keeps the count current when entries are added or removed through the grid or the
        // dialogs.
        Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA"+(Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
        
        // Control edits start reaching the model only from here. The model listener is attached
        // after this point.
        loading = false;
        // Model changes made elsewhere are written back into the matching control and revalidated.
        // Text and value setters raise change events only on a real change, so the round trip
        // through the change handlers stops after one pass. Each branch returns because a
        // notification names one property.
        model.PropertyChanged += modelChanged = (o, e) => {
            // Writes the possibly null value into the picker. If the picker raises ValueChanged,
            // NullableDatePickerDat_genChanged then syncs the check box. For example, a dat_gen
            // cleared elsewhere unchecks the box, and that hides the picker.
            if(e.PropertyName == "dat_gen") {
              nullableDatePickerDat_gen.Value = Model.dat_gen;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            return;
            }
            // Same round trip as dat_gen, for the time picker.
            if(e.PropertyName == "cas_gen") {
              nullableTimePickerCas_gen.Value = Model.cas_gen;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            return;
            }
            // Setting Text raises TextChanged when the text differs. The change handler then
            // stores the same value in the model again.
            if(e.PropertyName == "ver_nclp") {
              textBoxVer_nclp.Text = Model.ver_nclp;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            return;
            }
            if(e.PropertyName == "ver_ds") {
              textBoxVer_ds.Text = Model.ver_ds;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            return;
            }
            // Only the text is written here, and the check box follows through the change handler.
            // For example, if uzivatel is set to "abc" while the box is unchecked, TextChanged
            // runs TextBoxUzivatelChanged. That stores "abc" and checks the box, and its handler
            // enables the text box and copies "abc" again.
            if(e.PropertyName == "uzivatel") {
              textBoxUzivatel.Text = Model.uzivatel;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            return;
            }
            // Like uzivatel, the check box follows through TextBoxCis_klicChanged.
            if(e.PropertyName == "cis_klic") {
              textBoxCis_klic.Text = Model.cis_klic;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            return;
            }
            if(e.PropertyName == "uzis_verze") {
              textBoxUzis_verze.Text = Model.uzis_verze;
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            return;
            }
            // Like uzivatel, the check box follows the text through TextBoxZkratkaChanged.
            if(e.PropertyName == "zkratka") {
              textBoxZkratka.Text = Model.zkratka;
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            return;
            }
            // Same round trip as dat_gen.
            if(e.PropertyName == "u_plati_od") {
              nullableDatePickerU_plati_od.Value = Model.u_plati_od;
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
            return;
            }
            if(e.PropertyName == "nazev") {
              textBoxNazev.Text = Model.nazev;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
            return;
            }
            if(e.PropertyName == "popis") {
              textBoxPopis.Text = Model.popis;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
            return;
            }
            // Like uzivatel, the check box follows the text.
            if(e.PropertyName == "popis_eng") {
              textBoxPopis_eng.Text = Model.popis_eng;
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            return;
            }
            if(e.PropertyName == "spravce") {
              textBoxSpravce.Text = Model.spravce;
            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            return;
            }
        };
        // Layout runs after the initial visibility of optional inputs is set, so hidden rows can
        // be taken into account.
        VerticalFlowLayout.DoLayout(this);
        // Raised last, once every control holds the model's values and every handler is attached.
        OnBound();
    }



    /// <summary>
    /// A null picker value clears the field and unchecks the box. That unchecking in turn hides the
    /// picker and the error label.
    /// </summary>
    public void NullableDatePickerDat_genChanged() {
      // Stores the picker value as it stands, including null.
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      // Changing Checked runs the check box handler. Checking copies the picker value again and
      // focuses the picker, and unchecking hides the picker and sets the field to null.
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
      // Validation is refreshed after the check box handler has settled the field.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }
    public void NullableTimePickerCas_genChanged() {
      // Same steps as NullableDatePickerDat_genChanged, for the time field.
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }
    /// <summary>
    /// Called from TextChanged when loading is false, and from every KeyUp.
    /// </summary>
    public void TextBoxVer_nclpChanged() {
      // An empty text box is stored as null, not "", so clearing the box clears the field.
      Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }
    public void TextBoxVer_dsChanged() {
      Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }
    public void TextBoxUzivatelChanged() {
      Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
      // Clearing the text unchecks the box. Its handler then disables the text box and sets the
      // field to null again. Typing into an empty field re-checks the box.
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }
    public void TextBoxCis_klicChanged() {
      // Same steps as TextBoxUzivatelChanged. Clearing the text unchecks and disables the box, and
      // typing into an empty box checks it again.
      Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }
    /// <summary>
    /// This field is required, so there is no check box to update.
    /// </summary>
    public void TextBoxUzis_verzeChanged() {
      Model.uzis_verze = textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text;
      SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
    }
    public void TextBoxZkratkaChanged() {
      // Same steps as TextBoxUzivatelChanged, for the zkratka field.
      Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
      checkBox_textBoxZkratka.Checked = Model.zkratka != null;
      SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
    }
    public void NullableDatePickerU_plati_odChanged() {
      // Same steps as NullableDatePickerDat_genChanged, for u_plati_od.
      Model.u_plati_od = nullableDatePickerU_plati_od.Value;
      checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
      SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
    }
    public void TextBoxNazevChanged() {
      // An empty box becomes null, so the validator sees null rather than "" for this required
      // field.
      Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
      SetValidationResult(Model.ValidateNazev, labelNazevError);
    }
    public void TextBoxPopisChanged() {
      Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
      SetValidationResult(Model.ValidatePopis, labelPopisError);
    }
    public void TextBoxPopis_engChanged() {
      Model.popis_eng = textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text;
      // Same check box sync as uzivatel, for popis_eng.
      checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
      SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
    }
    public void TextBoxSpravceChanged() {
      // Same as nazev: an empty box is stored as null.
      Model.spravce = textBoxSpravce.Text == "" ? null : textBoxSpravce.Text;
      SetValidationResult(Model.ValidateSpravce, labelSpravceError);
    }

  
  }
  }
