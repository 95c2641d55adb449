/*
 * Shows a maximized window filled by a UserControlSoapGui built from the given operations.
 */
using System.Windows.Forms;
using obvaRel.Xsd;

namespace obvaRel.Wsdl.GUI
{
	public class FormSoapGui : Form
	{
	    private System.ComponentModel.IContainer components = null;
		public FormSoapGui(SoapGuiOperation[] services)
		{
			InitializeComponent();
			var uc = new UserControlSoapGui(services);
			Controls.Add(uc);
			// Fill docking makes the control resize with the window.
			uc.Dock = DockStyle.Fill;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// FormSoapGui
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 261);
			this.Name = "FormSoapGui";
			this.Text = "FormSoapGui";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}
	}
}
