namespace Dasta4
{
	partial class UserControl_choice_011
	{

    #region TocReport.UserControl.Designer.Members

    /// <summary>
    /// Required designer variable.
    /// </summary>
    public System.ComponentModel.IContainer components = null;

    public System.Windows.Forms.RadioButton radioButton_linkLabelExTps_z;

    public obvaRel.Controls.LinkLabelEx linkLabelExTps_z;

    public System.Windows.Forms.Label labelTps_zError;

    public System.Windows.Forms.RadioButton radioButton_linkLabelExTps_o;

    public obvaRel.Controls.LinkLabelEx linkLabelExTps_o;

    public System.Windows.Forms.Label labelTps_oError;

    public System.Windows.Forms.RadioButton radioButton_linkLabelExTps_a;

    public obvaRel.Controls.LinkLabelEx linkLabelExTps_a;

    public System.Windows.Forms.Label labelTps_aError;

    public System.Windows.Forms.RadioButton radioButton_linkLabelExTps_v;

    public obvaRel.Controls.LinkLabelEx linkLabelExTps_v;

    public System.Windows.Forms.Label labelTps_vError;


    
    
    #endregion TocReport.UserControl.Designer.Members

    public void InitializeComponent()
    {
      this.radioButton_linkLabelExTps_z = new System.Windows.Forms.RadioButton();
      this.linkLabelExTps_z = new obvaRel.Controls.LinkLabelEx();
      this.labelTps_zError = new System.Windows.Forms.Label();
      this.radioButton_linkLabelExTps_o = new System.Windows.Forms.RadioButton();
      this.linkLabelExTps_o = new obvaRel.Controls.LinkLabelEx();
      this.labelTps_oError = new System.Windows.Forms.Label();
      this.radioButton_linkLabelExTps_a = new System.Windows.Forms.RadioButton();
      this.linkLabelExTps_a = new obvaRel.Controls.LinkLabelEx();
      this.labelTps_aError = new System.Windows.Forms.Label();
      this.radioButton_linkLabelExTps_v = new System.Windows.Forms.RadioButton();
      this.linkLabelExTps_v = new obvaRel.Controls.LinkLabelEx();
      this.labelTps_vError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // radioButton_linkLabelExTps_z
      // 
      this.radioButton_linkLabelExTps_z.Name = "radioButton_linkLabelExTps_z";
      this.radioButton_linkLabelExTps_z.Location = new System.Drawing.Point(5, 5);
      this.radioButton_linkLabelExTps_z.Size = new System.Drawing.Size(150, 21);
      this.radioButton_linkLabelExTps_z.Text = "tps_z";
      this.radioButton_linkLabelExTps_z.AutoEllipsis = true;
      this.radioButton_linkLabelExTps_z.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExTps_z.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExTps_z
      // 
      this.linkLabelExTps_z.Name = "linkLabelExTps_z";
      this.linkLabelExTps_z.Location = new System.Drawing.Point(156, 5);
      this.linkLabelExTps_z.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExTps_z.Text = "Zobrazit";
      this.linkLabelExTps_z.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExTps_z.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelTps_zError
      // 
      this.labelTps_zError.Name = "labelTps_zError";
      this.labelTps_zError.Location = new System.Drawing.Point(457, 5);
      this.labelTps_zError.Size = new System.Drawing.Size(150, 21);
      this.labelTps_zError.AutoEllipsis = true;
      this.labelTps_zError.ForeColor = System.Drawing.Color.Red;
      this.labelTps_zError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTps_zError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // radioButton_linkLabelExTps_o
      // 
      this.radioButton_linkLabelExTps_o.Name = "radioButton_linkLabelExTps_o";
      this.radioButton_linkLabelExTps_o.Location = new System.Drawing.Point(5, 26);
      this.radioButton_linkLabelExTps_o.Size = new System.Drawing.Size(150, 21);
      this.radioButton_linkLabelExTps_o.Text = "tps_o";
      this.radioButton_linkLabelExTps_o.AutoEllipsis = true;
      this.radioButton_linkLabelExTps_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExTps_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExTps_o
      // 
      this.linkLabelExTps_o.Name = "linkLabelExTps_o";
      this.linkLabelExTps_o.Location = new System.Drawing.Point(156, 26);
      this.linkLabelExTps_o.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExTps_o.Text = "Zobrazit";
      this.linkLabelExTps_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExTps_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelTps_oError
      // 
      this.labelTps_oError.Name = "labelTps_oError";
      this.labelTps_oError.Location = new System.Drawing.Point(457, 26);
      this.labelTps_oError.Size = new System.Drawing.Size(150, 21);
      this.labelTps_oError.AutoEllipsis = true;
      this.labelTps_oError.ForeColor = System.Drawing.Color.Red;
      this.labelTps_oError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTps_oError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // radioButton_linkLabelExTps_a
      // 
      this.radioButton_linkLabelExTps_a.Name = "radioButton_linkLabelExTps_a";
      this.radioButton_linkLabelExTps_a.Location = new System.Drawing.Point(5, 47);
      this.radioButton_linkLabelExTps_a.Size = new System.Drawing.Size(150, 21);
      this.radioButton_linkLabelExTps_a.Text = "tps_a";
      this.radioButton_linkLabelExTps_a.AutoEllipsis = true;
      this.radioButton_linkLabelExTps_a.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExTps_a.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExTps_a
      // 
      this.linkLabelExTps_a.Name = "linkLabelExTps_a";
      this.linkLabelExTps_a.Location = new System.Drawing.Point(156, 47);
      this.linkLabelExTps_a.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExTps_a.Text = "Zobrazit";
      this.linkLabelExTps_a.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExTps_a.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelTps_aError
      // 
      this.labelTps_aError.Name = "labelTps_aError";
      this.labelTps_aError.Location = new System.Drawing.Point(457, 47);
      this.labelTps_aError.Size = new System.Drawing.Size(150, 21);
      this.labelTps_aError.AutoEllipsis = true;
      this.labelTps_aError.ForeColor = System.Drawing.Color.Red;
      this.labelTps_aError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTps_aError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // radioButton_linkLabelExTps_v
      // 
      this.radioButton_linkLabelExTps_v.Name = "radioButton_linkLabelExTps_v";
      this.radioButton_linkLabelExTps_v.Location = new System.Drawing.Point(5, 68);
      this.radioButton_linkLabelExTps_v.Size = new System.Drawing.Size(150, 21);
      this.radioButton_linkLabelExTps_v.Text = "tps_v";
      this.radioButton_linkLabelExTps_v.AutoEllipsis = true;
      this.radioButton_linkLabelExTps_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExTps_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExTps_v
      // 
      this.linkLabelExTps_v.Name = "linkLabelExTps_v";
      this.linkLabelExTps_v.Location = new System.Drawing.Point(156, 68);
      this.linkLabelExTps_v.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExTps_v.Text = "Zobrazit";
      this.linkLabelExTps_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExTps_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelTps_vError
      // 
      this.labelTps_vError.Name = "labelTps_vError";
      this.labelTps_vError.Location = new System.Drawing.Point(457, 68);
      this.labelTps_vError.Size = new System.Drawing.Size(150, 21);
      this.labelTps_vError.AutoEllipsis = true;
      this.labelTps_vError.ForeColor = System.Drawing.Color.Red;
      this.labelTps_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTps_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControl_choice_011
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.radioButton_linkLabelExTps_z);
      this.Controls.Add(this.linkLabelExTps_z);
      this.Controls.Add(this.labelTps_zError);
      this.Controls.Add(this.radioButton_linkLabelExTps_o);
      this.Controls.Add(this.linkLabelExTps_o);
      this.Controls.Add(this.labelTps_oError);
      this.Controls.Add(this.radioButton_linkLabelExTps_a);
      this.Controls.Add(this.linkLabelExTps_a);
      this.Controls.Add(this.labelTps_aError);
      this.Controls.Add(this.radioButton_linkLabelExTps_v);
      this.Controls.Add(this.linkLabelExTps_v);
      this.Controls.Add(this.labelTps_vError);
      this.Name = "userControl_choice_011";
      this.Text = "userControl_choice_011";
      this.ClientSize = new System.Drawing.Size(610, 94);
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ResumeLayout(false);
    }
  }
}
