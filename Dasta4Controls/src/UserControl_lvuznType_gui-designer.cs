/*
 * Builds the fixed layout of the lvuznType editor: a link label leading to the VETA grid, then one
 * row per field with a caption or checkbox, an editor and a red error label. InitializeComponent
 * must run before BindExact, which fills these controls from the model and hooks their events. The
 * grid is set up here but not added to this control's Controls, so it appears only after BindExact
 * moves it into a dialog. ToString joins the text forms of the child controls.
 */
using Dasta4;
using obvaRel.Xsd;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;

namespace Dasta4
{
  public partial class UserControl_lvuznType
  {

    /// <summary>
    /// Declared but never assigned here, so ToString shows it as an empty entry that is then
    /// dropped.
    /// </summary>
    public IContainer components;
    /// <summary>
    /// Its text is replaced at bind time with the VETA row count, and clicking it opens the grid
    /// dialog.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    /// <summary>
    /// Columns are bound by DataPropertyName, so these names must match the lvuznVetaType
    /// properties exactly or the cells stay blank.
    /// </summary>
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    /// <summary>
    /// Columns appear on screen in the order of the AddRange call in InitializeComponent.
    /// </summary>
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    /// <summary>
    /// Its zero height at y 26, the first field row, leaves that row to the date field until the
    /// grid is docked into the dialog.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;

    /// <summary>
    /// The checkbox doubles as the caption and decides whether the picker is shown; pickers are
    /// hidden, not disabled, when off.
    /// </summary>
    public CheckBox checkBox_nullableDatePickerDat_gen;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
    public Label labelDat_genError;

    public CheckBox checkBox_nullableTimePickerCas_gen;
    public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
    public Label labelCas_genError;

    /// <summary>
    /// Uses a plain caption label instead of a checkbox, so ver_nclp and ver_ds cannot be switched
    /// off, only cleared to null.
    /// </summary>
    public Label label_textBoxVer_nclp;
    public TextBox textBoxVer_nclp;
    public Label labelVer_nclpError;

    public Label label_textBoxVer_ds;
    public TextBox textBoxVer_ds;
    public Label labelVer_dsError;

    /// <summary>
    /// From here down, each optional text field pairs a checkbox caption with a box that is
    /// disabled while the checkbox is unticked.
    /// </summary>
    public CheckBox checkBox_textBoxUzivatel;
    public TextBox textBoxUzivatel;
    public Label labelUzivatelError;

    public CheckBox checkBox_textBoxCis_klic;
    public TextBox textBoxCis_klic;
    public Label labelCis_klicError;

    public CheckBox checkBox_textBoxE_vsid;
    public TextBox textBoxE_vsid;
    public Label labelE_vsidError;

    public CheckBox checkBox_textBoxE_vsname;
    public TextBox textBoxE_vsname;
    public Label labelE_vsnameError;

    public CheckBox checkBox_textBoxE_vsverid;
    public TextBox textBoxE_vsverid;
    public Label labelE_vsveridError;

    /// <summary>
    /// Fields are laid out in rows 21 pixels apart, starting at y 26, in three columns: caption or
    /// checkbox at x 5, editor at x 156, error label at x 457.
    /// </summary>
    public void InitializeComponent()
    {
      linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
      dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
      checkBox_nullableDatePickerDat_gen = new CheckBox();
      nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
      labelDat_genError = new Label();
      checkBox_nullableTimePickerCas_gen = new CheckBox();
      nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
      labelCas_genError = new Label();
      label_textBoxVer_nclp = new Label();
      textBoxVer_nclp = new TextBox();
      labelVer_nclpError = new Label();
      label_textBoxVer_ds = new Label();
      textBoxVer_ds = new TextBox();
      labelVer_dsError = new Label();
      checkBox_textBoxUzivatel = new CheckBox();
      textBoxUzivatel = new TextBox();
      labelUzivatelError = new Label();
      checkBox_textBoxCis_klic = new CheckBox();
      textBoxCis_klic = new TextBox();
      labelCis_klicError = new Label();
      checkBox_textBoxE_vsid = new CheckBox();
      textBoxE_vsid = new TextBox();
      labelE_vsidError = new Label();
      checkBox_textBoxE_vsname = new CheckBox();
      textBoxE_vsname = new TextBox();
      labelE_vsnameError = new Label();
      checkBox_textBoxE_vsverid = new CheckBox();
      textBoxE_vsverid = new TextBox();
      labelE_vsveridError = new Label();
      SuspendLayout();
      Controls.Add(linkLabelEx);
      Controls.Add(checkBox_nullableDatePickerDat_gen);
      Controls.Add(nullableDatePickerDat_gen);
      Controls.Add(labelDat_genError);
      Controls.Add(checkBox_nullableTimePickerCas_gen);
      Controls.Add(nullableTimePickerCas_gen);
      Controls.Add(labelCas_genError);
      Controls.Add(label_textBoxVer_nclp);
      Controls.Add(textBoxVer_nclp);
      Controls.Add(labelVer_nclpError);
      Controls.Add(label_textBoxVer_ds);
      Controls.Add(textBoxVer_ds);
      Controls.Add(labelVer_dsError);
      Controls.Add(checkBox_textBoxUzivatel);
      Controls.Add(textBoxUzivatel);
      Controls.Add(labelUzivatelError);
      Controls.Add(checkBox_textBoxCis_klic);
      Controls.Add(textBoxCis_klic);
      Controls.Add(labelCis_klicError);
      Controls.Add(checkBox_textBoxE_vsid);
      Controls.Add(textBoxE_vsid);
      Controls.Add(labelE_vsidError);
      Controls.Add(checkBox_textBoxE_vsname);
      Controls.Add(textBoxE_vsname);
      Controls.Add(labelE_vsnameError);
      Controls.Add(checkBox_textBoxE_vsverid);
      Controls.Add(textBoxE_vsverid);
      Controls.Add(labelE_vsveridError);

      linkLabelEx.Name = "linkLabelEx";
      linkLabelEx.Location = new System.Drawing.Point(5, 5);
      linkLabelEx.Size = new System.Drawing.Size(300, 21);
      linkLabelEx.Text = @"VETA";
      linkLabelEx.AutoEllipsis = true;
      linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      linkLabelEx.Margin = new Padding(0, 0, 0, 0);

      dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
      dataGridViewTextBoxColumnKlic.HeaderText = "klic";
      dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";

      dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
      dataGridViewTextBoxColumnN32.HeaderText = "n32";
      dataGridViewTextBoxColumnN32.DataPropertyName = "n32";

      dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
      dataGridViewTextBoxColumnN55.HeaderText = "n55";
      dataGridViewTextBoxColumnN55.DataPropertyName = "n55";

      dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";

      dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
      dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
      dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";

      dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
      dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
      dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";

      dataGridViewExVETA.Name = "dataGridViewExVETA";
      dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
      dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
      dataGridViewExVETA.AllowUserToAddRows = false;
      dataGridViewExVETA.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
      dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dataGridViewExVETA.InitDragDropSupport();
      dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnN32, dataGridViewTextBoxColumnN55, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do });
      dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
      dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);


      checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
      checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
      checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDatePickerDat_gen.Text = @"dat_gen";
      checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
      nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
      nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
      nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      labelDat_genError.Name = "labelDat_genError";
      labelDat_genError.Location = new System.Drawing.Point(457, 26);
      labelDat_genError.Size = new System.Drawing.Size(150, 21);
      labelDat_genError.AutoEllipsis = true;
      labelDat_genError.ForeColor = Color.Red;
      labelDat_genError.Padding = new Padding(0, 0, 0, 0);
      labelDat_genError.Margin = new Padding(0, 0, 0, 0);

      checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
      checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
      checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableTimePickerCas_gen.Text = @"cas_gen";
      checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
      nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
      nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
      nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      labelCas_genError.Name = "labelCas_genError";
      labelCas_genError.Location = new System.Drawing.Point(457, 47);
      labelCas_genError.Size = new System.Drawing.Size(150, 21);
      labelCas_genError.AutoEllipsis = true;
      labelCas_genError.ForeColor = Color.Red;
      labelCas_genError.Padding = new Padding(0, 0, 0, 0);
      labelCas_genError.Margin = new Padding(0, 0, 0, 0);

      label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
      label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
      label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
      label_textBoxVer_nclp.Text = @"ver_nclp";
      label_textBoxVer_nclp.AutoEllipsis = true;
      label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      textBoxVer_nclp.Name = "textBoxVer_nclp";
      textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
      textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
      textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
      textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      labelVer_nclpError.Name = "labelVer_nclpError";
      labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
      labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
      labelVer_nclpError.AutoEllipsis = true;
      labelVer_nclpError.ForeColor = Color.Red;
      labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
      labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);

      label_textBoxVer_ds.Name = "label_textBoxVer_ds";
      label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
      label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
      label_textBoxVer_ds.Text = @"ver_ds";
      label_textBoxVer_ds.AutoEllipsis = true;
      label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      textBoxVer_ds.Name = "textBoxVer_ds";
      textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
      textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
      textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
      textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      labelVer_dsError.Name = "labelVer_dsError";
      labelVer_dsError.Location = new System.Drawing.Point(457, 89);
      labelVer_dsError.Size = new System.Drawing.Size(150, 21);
      labelVer_dsError.AutoEllipsis = true;
      labelVer_dsError.ForeColor = Color.Red;
      labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
      labelVer_dsError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
      checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
      checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxUzivatel.Text = @"uzivatel";
      checkBox_textBoxUzivatel.AutoEllipsis = true;
      checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      textBoxUzivatel.Name = "textBoxUzivatel";
      textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
      textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
      textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
      textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      labelUzivatelError.Name = "labelUzivatelError";
      labelUzivatelError.Location = new System.Drawing.Point(457, 110);
      labelUzivatelError.Size = new System.Drawing.Size(150, 21);
      labelUzivatelError.AutoEllipsis = true;
      labelUzivatelError.ForeColor = Color.Red;
      labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
      labelUzivatelError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
      checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
      checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxCis_klic.Text = @"cis_klic";
      checkBox_textBoxCis_klic.AutoEllipsis = true;
      checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      textBoxCis_klic.Name = "textBoxCis_klic";
      textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
      textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
      textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
      textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      labelCis_klicError.Name = "labelCis_klicError";
      labelCis_klicError.Location = new System.Drawing.Point(457, 131);
      labelCis_klicError.Size = new System.Drawing.Size(150, 21);
      labelCis_klicError.AutoEllipsis = true;
      labelCis_klicError.ForeColor = Color.Red;
      labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
      labelCis_klicError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
      checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
      checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxE_vsid.Text = @"e_vsid";
      checkBox_textBoxE_vsid.AutoEllipsis = true;
      checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      textBoxE_vsid.Name = "textBoxE_vsid";
      textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
      textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
      textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
      textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      labelE_vsidError.Name = "labelE_vsidError";
      labelE_vsidError.Location = new System.Drawing.Point(457, 152);
      labelE_vsidError.Size = new System.Drawing.Size(150, 21);
      labelE_vsidError.AutoEllipsis = true;
      labelE_vsidError.ForeColor = Color.Red;
      labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
      labelE_vsidError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
      checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
      checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxE_vsname.Text = @"e_vsname";
      checkBox_textBoxE_vsname.AutoEllipsis = true;
      checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      textBoxE_vsname.Name = "textBoxE_vsname";
      textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
      textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
      textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
      textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      labelE_vsnameError.Name = "labelE_vsnameError";
      labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
      labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
      labelE_vsnameError.AutoEllipsis = true;
      labelE_vsnameError.ForeColor = Color.Red;
      labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
      labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
      checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
      checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxE_vsverid.Text = @"e_vsverid";
      checkBox_textBoxE_vsverid.AutoEllipsis = true;
      checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      textBoxE_vsverid.Name = "textBoxE_vsverid";
      textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
      textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
      textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
      textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      labelE_vsveridError.Name = "labelE_vsveridError";
      labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
      labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
      labelE_vsveridError.AutoEllipsis = true;
      labelE_vsveridError.ForeColor = Color.Red;
      labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
      labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(610, 220);
      Name = "userControl_lvuznType";
      Text = "userControl_lvuznType";
      ResumeLayout(false);
    }

    /// <summary>
    /// Lists the non-empty string forms of all child controls, separated by commas.
    /// </summary>
    public override string ToString()
    {
      // Concatenating with an empty string turns a null field into "" instead of throwing, and the
      // filter then drops those entries.
      return new[] {
        @""+components,
        @""+linkLabelEx,
        @""+dataGridViewTextBoxColumnKlic,
        @""+dataGridViewTextBoxColumnN32,
        @""+dataGridViewTextBoxColumnN55,
        @""+dataGridViewTextBoxColumnPoradi,
        @""+dataGridViewTextBoxColumnPlati_od,
        @""+dataGridViewTextBoxColumnPlati_do,
        @""+dataGridViewExVETA,
        @""+checkBox_nullableDatePickerDat_gen,
        @""+nullableDatePickerDat_gen,
        @""+labelDat_genError,
        @""+checkBox_nullableTimePickerCas_gen,
        @""+nullableTimePickerCas_gen,
        @""+labelCas_genError,
        @""+label_textBoxVer_nclp,
        @""+textBoxVer_nclp,
        @""+labelVer_nclpError,
        @""+label_textBoxVer_ds,
        @""+textBoxVer_ds,
        @""+labelVer_dsError,
        @""+checkBox_textBoxUzivatel,
        @""+textBoxUzivatel,
        @""+labelUzivatelError,
        @""+checkBox_textBoxCis_klic,
        @""+textBoxCis_klic,
        @""+labelCis_klicError,
        @""+checkBox_textBoxE_vsid,
        @""+textBoxE_vsid,
        @""+labelE_vsidError,
        @""+checkBox_textBoxE_vsname,
        @""+textBoxE_vsname,
        @""+labelE_vsnameError,
        @""+checkBox_textBoxE_vsverid,
        @""+textBoxE_vsverid,
        @""+labelE_vsveridError}
      .Where(o => o != "").Join(", ");
    }
  }
}
