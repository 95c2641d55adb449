namespace Dasta4
{
	partial class UserControlTps_vType
	{
		public System.ComponentModel.IContainer components = null;

		public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_vraceni;
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_vraceni;
		public System.Windows.Forms.Label labelDat_vraceniError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExZ_pracoviste;
		public obvaRel.Controls.LinkLabelEx linkLabelExZ_pracoviste;
		public System.Windows.Forms.Label labelZ_pracovisteError;
		public System.Windows.Forms.Label label_linkLabelExP_pracoviste;
		public obvaRel.Controls.LinkLabelEx linkLabelExP_pracoviste;
		public System.Windows.Forms.Label labelP_pracovisteError;
		public System.Windows.Forms.Label label_linkLabelExTp_v;
		public obvaRel.Controls.LinkLabelEx linkLabelExTp_v;
		public System.Windows.Forms.Label labelTp_vError;
		public System.Windows.Forms.Label label_textBoxIdtps;
		public System.Windows.Forms.TextBox textBoxIdtps;
		public System.Windows.Forms.Label labelIdtpsError;
		public void InitializeComponent()
		{
			this.label_dateTimePickerWithPrecisionDat_vraceni = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_vraceni = new obvaRel.Controls.DatXxPicker();
			this.labelDat_vraceniError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExZ_pracoviste = new System.Windows.Forms.CheckBox();
			this.linkLabelExZ_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelZ_pracovisteError = new System.Windows.Forms.Label();
			this.label_linkLabelExP_pracoviste = new System.Windows.Forms.Label();
			this.linkLabelExP_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelP_pracovisteError = new System.Windows.Forms.Label();
			this.label_linkLabelExTp_v = new System.Windows.Forms.Label();
			this.linkLabelExTp_v = new obvaRel.Controls.LinkLabelEx();
			this.labelTp_vError = new System.Windows.Forms.Label();
			this.label_textBoxIdtps = new System.Windows.Forms.Label();
			this.textBoxIdtps = new System.Windows.Forms.TextBox();
			this.labelIdtpsError = new System.Windows.Forms.Label();
			this.SuspendLayout();

			this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_vraceni);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_vraceni);
			this.Controls.Add(this.labelDat_vraceniError);
			this.Controls.Add(this.checkBox_linkLabelExZ_pracoviste);
			this.Controls.Add(this.linkLabelExZ_pracoviste);
			this.Controls.Add(this.labelZ_pracovisteError);
			this.Controls.Add(this.label_linkLabelExP_pracoviste);
			this.Controls.Add(this.linkLabelExP_pracoviste);
			this.Controls.Add(this.labelP_pracovisteError);
			this.Controls.Add(this.label_linkLabelExTp_v);
			this.Controls.Add(this.linkLabelExTp_v);
			this.Controls.Add(this.labelTp_vError);
			this.Controls.Add(this.label_textBoxIdtps);
			this.Controls.Add(this.textBoxIdtps);
			this.Controls.Add(this.labelIdtpsError); // 
			// label_dateTimePickerWithPrecisionDat_vraceni
			// 
			this.label_dateTimePickerWithPrecisionDat_vraceni.Name = "label_dateTimePickerWithPrecisionDat_vraceni";
			this.label_dateTimePickerWithPrecisionDat_vraceni.Location = new System.Drawing.Point(5, 5);
			this.label_dateTimePickerWithPrecisionDat_vraceni.Size = new System.Drawing.Size(150, 21);
			this.label_dateTimePickerWithPrecisionDat_vraceni.Text = "dat_vraceni";
			this.label_dateTimePickerWithPrecisionDat_vraceni.AutoEllipsis = true;
			this.label_dateTimePickerWithPrecisionDat_vraceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_vraceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dateTimePickerWithPrecisionDat_vraceni
			// 
			this.dateTimePickerWithPrecisionDat_vraceni.Name = "dateTimePickerWithPrecisionDat_vraceni";
			this.dateTimePickerWithPrecisionDat_vraceni.Location = new System.Drawing.Point(156, 5);
			this.dateTimePickerWithPrecisionDat_vraceni.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_vraceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_vraceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_vraceniError
			// 
			this.labelDat_vraceniError.Name = "labelDat_vraceniError";
			this.labelDat_vraceniError.Location = new System.Drawing.Point(457, 5);
			this.labelDat_vraceniError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_vraceniError.AutoEllipsis = true;
			this.labelDat_vraceniError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_vraceniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_vraceniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExZ_pracoviste
			// 
			this.checkBox_linkLabelExZ_pracoviste.Name = "checkBox_linkLabelExZ_pracoviste";
			this.checkBox_linkLabelExZ_pracoviste.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExZ_pracoviste.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExZ_pracoviste.Text = "z_pracoviste";
			this.checkBox_linkLabelExZ_pracoviste.AutoEllipsis = true;
			this.checkBox_linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExZ_pracoviste
			// 
			this.linkLabelExZ_pracoviste.Name = "linkLabelExZ_pracoviste";
			this.linkLabelExZ_pracoviste.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExZ_pracoviste.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExZ_pracoviste.Text = "Zobrazit";
			this.linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZ_pracovisteError
			// 
			this.labelZ_pracovisteError.Name = "labelZ_pracovisteError";
			this.labelZ_pracovisteError.Location = new System.Drawing.Point(457, 26);
			this.labelZ_pracovisteError.Size = new System.Drawing.Size(150, 21);
			this.labelZ_pracovisteError.AutoEllipsis = true;
			this.labelZ_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelZ_pracovisteError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZ_pracovisteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_linkLabelExP_pracoviste
			// 
			this.label_linkLabelExP_pracoviste.Name = "label_linkLabelExP_pracoviste";
			this.label_linkLabelExP_pracoviste.Location = new System.Drawing.Point(5, 47);
			this.label_linkLabelExP_pracoviste.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelExP_pracoviste.Text = "p_pracoviste";
			this.label_linkLabelExP_pracoviste.AutoEllipsis = true;
			this.label_linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExP_pracoviste
			// 
			this.linkLabelExP_pracoviste.Name = "linkLabelExP_pracoviste";
			this.linkLabelExP_pracoviste.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExP_pracoviste.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExP_pracoviste.Text = "Zobrazit";
			this.linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelP_pracovisteError
			// 
			this.labelP_pracovisteError.Name = "labelP_pracovisteError";
			this.labelP_pracovisteError.Location = new System.Drawing.Point(457, 47);
			this.labelP_pracovisteError.Size = new System.Drawing.Size(150, 21);
			this.labelP_pracovisteError.AutoEllipsis = true;
			this.labelP_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelP_pracovisteError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelP_pracovisteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_linkLabelExTp_v
			// 
			this.label_linkLabelExTp_v.Name = "label_linkLabelExTp_v";
			this.label_linkLabelExTp_v.Location = new System.Drawing.Point(5, 68);
			this.label_linkLabelExTp_v.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelExTp_v.Text = "tp_v";
			this.label_linkLabelExTp_v.AutoEllipsis = true;
			this.label_linkLabelExTp_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExTp_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExTp_v
			// 
			this.linkLabelExTp_v.Name = "linkLabelExTp_v";
			this.linkLabelExTp_v.Location = new System.Drawing.Point(156, 68);
			this.linkLabelExTp_v.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExTp_v.Text = "Zobrazit";
			this.linkLabelExTp_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExTp_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTp_vError
			// 
			this.labelTp_vError.Name = "labelTp_vError";
			this.labelTp_vError.Location = new System.Drawing.Point(457, 68);
			this.labelTp_vError.Size = new System.Drawing.Size(150, 21);
			this.labelTp_vError.AutoEllipsis = true;
			this.labelTp_vError.ForeColor = System.Drawing.Color.Red;
			this.labelTp_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTp_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxIdtps
			// 
			this.label_textBoxIdtps.Name = "label_textBoxIdtps";
			this.label_textBoxIdtps.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxIdtps.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxIdtps.Text = "idtps";
			this.label_textBoxIdtps.AutoEllipsis = true;
			this.label_textBoxIdtps.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxIdtps.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxIdtps
			// 
			this.textBoxIdtps.Name = "textBoxIdtps";
			this.textBoxIdtps.Location = new System.Drawing.Point(156, 89);
			this.textBoxIdtps.Size = new System.Drawing.Size(300, 21);
			this.textBoxIdtps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIdtps.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdtps.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelIdtpsError
			//
			this.labelIdtpsError.Name = "labelIdtpsError";
			this.labelIdtpsError.Location = new System.Drawing.Point(457, 89);
			this.labelIdtpsError.Size = new System.Drawing.Size(150, 21);
			this.labelIdtpsError.AutoEllipsis = true;
			this.labelIdtpsError.ForeColor = System.Drawing.Color.Red;
			this.labelIdtpsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdtpsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // UserControlTps_vType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 115);
			this.Name = "userControlTps_vType";
			this.Text = "userControlTps_vType";
			this.ResumeLayout(false);
		}
	}
}
