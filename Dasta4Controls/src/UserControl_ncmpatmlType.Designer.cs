using System.Linq;

namespace Dasta4 {
public partial class UserControl_ncmpatmlType
{
	//Required by the Windows Form Designer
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
	
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	public void InitializeComponent(){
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
		// 
		// linkLabelEx
		// 
		linkLabelEx.Name = "linkLabelEx";
		linkLabelEx.Location = new System.Drawing.Point(5, 5);
		linkLabelEx.Size = new System.Drawing.Size(300, 21);
		linkLabelEx.Text = "VETA";
		linkLabelEx.AutoEllipsis = true;
		linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// dataGridViewTextBoxColumnKlic
		// 
		dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
		dataGridViewTextBoxColumnKlic.HeaderText = "klic";
		dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
		// 
		// dataGridViewTextBoxColumnN32
		// 
		dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
		dataGridViewTextBoxColumnN32.HeaderText = "n32";
		dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
		// 
		// dataGridViewTextBoxColumnN55
		// 
		dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
		dataGridViewTextBoxColumnN55.HeaderText = "n55";
		dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
		// 
		// dataGridViewTextBoxColumnPoradi
		// 
		dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
		dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
		dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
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
		// dataGridViewExVETA
		// 
		dataGridViewExVETA.Name = "dataGridViewExVETA";
		dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
		dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
		dataGridViewExVETA.AllowUserToAddRows = false;
		dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		dataGridViewExVETA.InitDragDropSupport();
		dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
			this.dataGridViewTextBoxColumnKlic,
			this.dataGridViewTextBoxColumnN32,
			this.dataGridViewTextBoxColumnN55,
			this.dataGridViewTextBoxColumnPoradi,
			this.dataGridViewTextBoxColumnPlati_od,
			this.dataGridViewTextBoxColumnPlati_do
		});
		dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableDatePickerDat_gen
		// 
		checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
		checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
		checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
		checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
		checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
		checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// nullableDatePickerDat_gen
		// 
		nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
		nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
		nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
		nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelDat_genError
		// 
		labelDat_genError.Name = "labelDat_genError";
		labelDat_genError.Location = new System.Drawing.Point(457, 26);
		labelDat_genError.Size = new System.Drawing.Size(150, 21);
		labelDat_genError.AutoEllipsis = true;
		labelDat_genError.ForeColor = System.Drawing.Color.Red;
		labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableTimePickerCas_gen
		// 
		checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
		checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
		checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
		checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
		checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
		checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// nullableTimePickerCas_gen
		// 
		nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
		nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
		nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
		nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelCas_genError
		// 
		labelCas_genError.Name = "labelCas_genError";
		labelCas_genError.Location = new System.Drawing.Point(457, 47);
		labelCas_genError.Size = new System.Drawing.Size(150, 21);
		labelCas_genError.AutoEllipsis = true;
		labelCas_genError.ForeColor = System.Drawing.Color.Red;
		labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// label_textBoxVer_nclp
		// 
		label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
		label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
		label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
		label_textBoxVer_nclp.Text = "ver_nclp";
		label_textBoxVer_nclp.AutoEllipsis = true;
		label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxVer_nclp
		// 
		textBoxVer_nclp.Name = "textBoxVer_nclp";
		textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
		textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
		textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelVer_nclpError
		// 
		labelVer_nclpError.Name = "labelVer_nclpError";
		labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
		labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
		labelVer_nclpError.AutoEllipsis = true;
		labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
		labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// label_textBoxVer_ds
		// 
		label_textBoxVer_ds.Name = "label_textBoxVer_ds";
		label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
		label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
		label_textBoxVer_ds.Text = "ver_ds";
		label_textBoxVer_ds.AutoEllipsis = true;
		label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxVer_ds
		// 
		textBoxVer_ds.Name = "textBoxVer_ds";
		textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
		textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
		textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelVer_dsError
		// 
		labelVer_dsError.Name = "labelVer_dsError";
		labelVer_dsError.Location = new System.Drawing.Point(457, 89);
		labelVer_dsError.Size = new System.Drawing.Size(150, 21);
		labelVer_dsError.AutoEllipsis = true;
		labelVer_dsError.ForeColor = System.Drawing.Color.Red;
		labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxUzivatel
		// 
		checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
		checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
		checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxUzivatel.Text = "uzivatel";
		checkBox_textBoxUzivatel.AutoEllipsis = true;
		checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxUzivatel
		// 
		textBoxUzivatel.Name = "textBoxUzivatel";
		textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
		textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
		textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelUzivatelError
		// 
		labelUzivatelError.Name = "labelUzivatelError";
		labelUzivatelError.Location = new System.Drawing.Point(457, 110);
		labelUzivatelError.Size = new System.Drawing.Size(150, 21);
		labelUzivatelError.AutoEllipsis = true;
		labelUzivatelError.ForeColor = System.Drawing.Color.Red;
		labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxCis_klic
		// 
		checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
		checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
		checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxCis_klic.Text = "cis_klic";
		checkBox_textBoxCis_klic.AutoEllipsis = true;
		checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxCis_klic
		// 
		textBoxCis_klic.Name = "textBoxCis_klic";
		textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
		textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
		textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelCis_klicError
		// 
		labelCis_klicError.Name = "labelCis_klicError";
		labelCis_klicError.Location = new System.Drawing.Point(457, 131);
		labelCis_klicError.Size = new System.Drawing.Size(150, 21);
		labelCis_klicError.AutoEllipsis = true;
		labelCis_klicError.ForeColor = System.Drawing.Color.Red;
		labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// userControl_ncmpatmlType
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(610, 157);
		this.Name = "userControl_ncmpatmlType";
		this.Text = "userControl_ncmpatmlType";
		this.ResumeLayout(false);
	}

	public override string ToString ()
	{
		var values = new[] {
			components?.ToString(),
			linkLabelEx?.ToString(),
			dataGridViewTextBoxColumnKlic?.ToString(),
			dataGridViewTextBoxColumnN32?.ToString(),
			dataGridViewTextBoxColumnN55?.ToString(),
			dataGridViewTextBoxColumnPoradi?.ToString(),
			dataGridViewTextBoxColumnPlati_od?.ToString(),
			dataGridViewTextBoxColumnPlati_do?.ToString(),
			dataGridViewExVETA?.ToString(),
			checkBox_nullableDatePickerDat_gen?.ToString(),
			nullableDatePickerDat_gen?.ToString(),
			labelDat_genError?.ToString(),
			checkBox_nullableTimePickerCas_gen?.ToString(),
			nullableTimePickerCas_gen?.ToString(),
			labelCas_genError?.ToString(),
			label_textBoxVer_nclp?.ToString(),
			textBoxVer_nclp?.ToString(),
			labelVer_nclpError?.ToString(),
			label_textBoxVer_ds?.ToString(),
			textBoxVer_ds?.ToString(),
			labelVer_dsError?.ToString(),
			checkBox_textBoxUzivatel?.ToString(),
			textBoxUzivatel?.ToString(),
			labelUzivatelError?.ToString(),
			checkBox_textBoxCis_klic?.ToString(),
			textBoxCis_klic?.ToString(),
			labelCis_klicError?.ToString(),
		};

		return string.Join(", ", values.Where(o => !string.IsNullOrEmpty(o)));
	}
}
}
