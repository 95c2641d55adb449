using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Util;
using System.Linq;

namespace Dasta4 {
	partial class UserControlPolozkaCiselnikaDgType {
		public IContainer components;
		public System.Windows.Forms.Label label_textBoxKod;
		public System.Windows.Forms.TextBox textBoxKod;
		public System.Windows.Forms.Label labelKodError;
		public void InitializeComponent() {
				this.label_textBoxKod = (new System.Windows.Forms.Label());
				this.textBoxKod = (new System.Windows.Forms.TextBox());
				this.labelKodError = (new System.Windows.Forms.Label());
				
				this.SuspendLayout();
				
				//Name Mapping
				this.Controls.Add(this.label_textBoxKod);
				this.Controls.Add(this.textBoxKod);
				this.Controls.Add(this.labelKodError);
				//
				// label_textBoxKod
				//
				this.label_textBoxKod.Name = "label_textBoxKod";
				this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
				this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
				this.label_textBoxKod.Text = "kod";
				this.label_textBoxKod.AutoEllipsis = true;
				this.label_textBoxKod.SetToolTip("Kód diagnózy");
				this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				//
				// textBoxKod
				//
				this.textBoxKod.Name = "textBoxKod";
				this.textBoxKod.Location = new System.Drawing.Point(156, 5);
				this.textBoxKod.Size = new System.Drawing.Size(300, 21);
				this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.textBoxKod.SetToolTip("Kód diagnózy");
				this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				//
				// labelKodError
				//
				this.labelKodError.Name = "labelKodError";
				this.labelKodError.Location = new System.Drawing.Point(457, 5);
				this.labelKodError.Size = new System.Drawing.Size(150, 21);
				this.labelKodError.AutoEllipsis = true;
				this.labelKodError.ForeColor = System.Drawing.Color.Red;
				this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				//
				// userControlPolozkaCiselnikaDgType
				//
				this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
				this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.ClientSize = new System.Drawing.Size(610, 31);
				this.Name = "userControlPolozkaCiselnikaDgType";
				this.Text = "userControlPolozkaCiselnikaDgType";
				this.ResumeLayout(false);
		}
		public override string ToString() {
				return LinqUtil.Join(
					new string [] {
						this.components + "",
						this.label_textBoxKod + "",
						this.textBoxKod + "",
						this.labelKodError + "",
					}.Where(o => o != ""),
				", ");
		}
	}
}

/* vim: set ts=4 noet : */
