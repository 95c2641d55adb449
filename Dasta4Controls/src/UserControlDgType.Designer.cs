using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
	partial class UserControlDgType
	{
		public IContainer components = null;

		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDiag;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav_dg;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZavaz_dg;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_up;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_dg;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vb;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgzAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_dg;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvernost;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuverne;
		public DataGridViewEx dataGridViewExDgz;
		public CheckBox checkBox_linkLabelExDgAny;
		public LinkLabelEx linkLabelExDgAny;
		public Label labelDgAnyError;
		public CheckBox checkBox_nullableDateTimePickerExDat_ab;
		public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
		public Label labelDat_abError;
		
		#region ECH InitializeComponent
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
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
			this.dataGridViewExDgz = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_linkLabelExDgAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExDgAny = new obvaRel.Controls.LinkLabelEx();
			this.labelDgAnyError = new System.Windows.Forms.Label();
			this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
			this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
			this.labelDat_abError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "diagnózy";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnDiag
			// 
			this.dataGridViewTextBoxColumnDiag.Name = "dataGridViewTextBoxColumnDiag";
			this.dataGridViewTextBoxColumnDiag.HeaderText = "kód diagnózy";
			this.dataGridViewTextBoxColumnDiag.DataPropertyName = "diag";
			// 
			// dataGridViewTextBoxColumnStav_dg
			// 
			this.dataGridViewTextBoxColumnStav_dg.Name = "dataGridViewTextBoxColumnStav_dg";
			this.dataGridViewTextBoxColumnStav_dg.HeaderText = "specifikace stavu diagnózy (klinický stav)";
			this.dataGridViewTextBoxColumnStav_dg.DataPropertyName = "stav_dg";
			// 
			// dataGridViewTextBoxColumnZavaz_dg
			// 
			this.dataGridViewTextBoxColumnZavaz_dg.Name = "dataGridViewTextBoxColumnZavaz_dg";
			this.dataGridViewTextBoxColumnZavaz_dg.HeaderText = "závažnost";
			this.dataGridViewTextBoxColumnZavaz_dg.DataPropertyName = "zavaz_dg";
			// 
			// dataGridViewTextBoxColumnDat_du
			// 
			this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
			this.dataGridViewTextBoxColumnDat_du.HeaderText = "datum zjištění diagnózy";
			this.dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
			// 
			// dataGridViewTextBoxColumnDat_up
			// 
			this.dataGridViewTextBoxColumnDat_up.Name = "dataGridViewTextBoxColumnDat_up";
			this.dataGridViewTextBoxColumnDat_up.HeaderText = "datum ukončení platnosti diagnózy";
			this.dataGridViewTextBoxColumnDat_up.DataPropertyName = "dat_up";
			// 
			// dataGridViewTextBoxColumnSpec_dg
			// 
			this.dataGridViewTextBoxColumnSpec_dg.Name = "dataGridViewTextBoxColumnSpec_dg";
			this.dataGridViewTextBoxColumnSpec_dg.HeaderText = "specifikace diagnózy (upřesnění a další informace lékaře k diagnóze)";
			this.dataGridViewTextBoxColumnSpec_dg.DataPropertyName = "spec_dg";
			// 
			// dataGridViewTextBoxColumnPozn
			// 
			this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
			this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka k diagnóze (způsob získání, zdroj, aj.)";
			this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
			// 
			// dataGridViewTextBoxColumnAutor
			// 
			this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
			this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údajů o diagnóze";
			this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
			// 
			// dataGridViewTextBoxColumnDat_vb
			// 
			this.dataGridViewTextBoxColumnDat_vb.Name = "dataGridViewTextBoxColumnDat_vb";
			this.dataGridViewTextBoxColumnDat_vb.HeaderText = "datum a čas vytvoření záznamu (zprávy)";
			this.dataGridViewTextBoxColumnDat_vb.DataPropertyName = "dat_vb";
			// 
			// dataGridViewTextBoxColumnIid
			// 
			this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
			this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
			this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
			// 
			// dataGridViewTextBoxColumnDgzAny
			// 
			this.dataGridViewTextBoxColumnDgzAny.Name = "dataGridViewTextBoxColumnDgzAny";
			this.dataGridViewTextBoxColumnDgzAny.HeaderText = "firemní blok";
			this.dataGridViewTextBoxColumnDgzAny.DataPropertyName = "dgzAny";
			// 
			// dataGridViewTextBoxColumnTyp_dg
			// 
			this.dataGridViewTextBoxColumnTyp_dg.Name = "dataGridViewTextBoxColumnTyp_dg";
			this.dataGridViewTextBoxColumnTyp_dg.HeaderText = "typ diagnózy";
			this.dataGridViewTextBoxColumnTyp_dg.DataPropertyName = "typ_dg";
			// 
			// dataGridViewTextBoxColumnDuvernost
			// 
			this.dataGridViewTextBoxColumnDuvernost.Name = "dataGridViewTextBoxColumnDuvernost";
			this.dataGridViewTextBoxColumnDuvernost.HeaderText = "stupeň důvěrnosti diagnózy";
			this.dataGridViewTextBoxColumnDuvernost.DataPropertyName = "duvernost";
			// 
			// dataGridViewTextBoxColumnDuverne
			// 
			this.dataGridViewTextBoxColumnDuverne.Name = "dataGridViewTextBoxColumnDuverne";
			this.dataGridViewTextBoxColumnDuverne.HeaderText = "důvěrná informace pro lékaře";
			this.dataGridViewTextBoxColumnDuverne.DataPropertyName = "duverne";
			// 
			// dataGridViewExDgz
			// 
			this.dataGridViewExDgz.Name = "dataGridViewExDgz";
			this.dataGridViewExDgz.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExDgz.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExDgz.AllowUserToAddRows = false;
			this.dataGridViewExDgz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.dataGridViewExDgz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExDgz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExDgz.InitDragDropSupport();
			this.dataGridViewExDgz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
				this.dataGridViewTextBoxColumnDuverne,
			});
			this.dataGridViewExDgz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExDgz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExDgAny
			// 
			this.checkBox_linkLabelExDgAny.Name = "checkBox_linkLabelExDgAny";
			this.checkBox_linkLabelExDgAny.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExDgAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExDgAny.Text = "firemní blok";
			this.checkBox_linkLabelExDgAny.AutoEllipsis = true;
			this.checkBox_linkLabelExDgAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExDgAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExDgAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExDgAny
			// 
			this.linkLabelExDgAny.Name = "linkLabelExDgAny";
			this.linkLabelExDgAny.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExDgAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExDgAny.Text = "Zobrazit";
			this.linkLabelExDgAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExDgAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExDgAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDgAnyError
			// 
			this.labelDgAnyError.Name = "labelDgAnyError";
			this.labelDgAnyError.Location = new System.Drawing.Point(457, 26);
			this.labelDgAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelDgAnyError.AutoEllipsis = true;
			this.labelDgAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelDgAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDgAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDateTimePickerExDat_ab
			// 
			this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
			this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace bloku";
			this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
			this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDateTimePickerExDat_ab
			// 
			this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
			this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 47);
			this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
			this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_abError
			// 
			this.labelDat_abError.Name = "labelDat_abError";
			this.labelDat_abError.Location = new System.Drawing.Point(457, 47);
			this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_abError.AutoEllipsis = true;
			this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlDgType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_linkLabelExDgAny);
			this.Controls.Add(this.linkLabelExDgAny);
			this.Controls.Add(this.labelDgAnyError);
			this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.labelDat_abError);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 73);
			this.Name = "userControlDgType";
			this.Text = "userControlDgType";
			this.ResumeLayout(false);
		}
		#endregion InitializeComponent{{2946509}}
		#region ECH ToString
		public override string ToString() {
			string[] parts = new string[] {
			components + "",
			linkLabelEx + "",
			dataGridViewTextBoxColumnDiag + "",
			dataGridViewTextBoxColumnStav_dg + "",
			dataGridViewTextBoxColumnZavaz_dg + "",
			dataGridViewTextBoxColumnDat_du + "",
			dataGridViewTextBoxColumnDat_up + "",
			dataGridViewTextBoxColumnSpec_dg + "",
			dataGridViewTextBoxColumnPozn + "",
			dataGridViewTextBoxColumnAutor + "",
			dataGridViewTextBoxColumnDat_vb + "",
			dataGridViewTextBoxColumnIid + "",
			dataGridViewTextBoxColumnDgzAny + "",
			dataGridViewTextBoxColumnTyp_dg + "",
			dataGridViewTextBoxColumnDuvernost + "",
			dataGridViewTextBoxColumnDuverne + "",
			dataGridViewExDgz + "",
			checkBox_linkLabelExDgAny + "",
			linkLabelExDgAny + "",
			labelDgAnyError + "",
			checkBox_nullableDateTimePickerExDat_ab + "",
			nullableDateTimePickerExDat_ab + "",
			labelDat_abError + "",
			}.Where(o => o != "").ToArray();
			return parts.Join(", ");
		}
		#endregion ToString{{49216126}}
	}
}
