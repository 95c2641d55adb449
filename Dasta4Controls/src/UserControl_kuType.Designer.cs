using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;


namespace Dasta4
{
	public partial class UserControl_kuType
	{
		public IContainer components;
		public System.Windows.Forms.CheckBox checkBox_userControl_choice_0;
		public System.Windows.Forms.GroupBox groupBox_choice_0;
		public UserControl_choice_022 userControl_choice_0;

		public void InitializeComponent()
		{
			this.checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
			this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();

			this.SuspendLayout();

			// ControlsFromContent
			this.Controls.Add(this.checkBox_userControl_choice_0);
			this.Controls.Add(this.groupBox_choice_0);

			// checkBox_userControl_choice_0
			this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
			this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
			this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
			this.checkBox_userControl_choice_0.Text = "_choice_0";
			this.checkBox_userControl_choice_0.AutoEllipsis = true;
			this.checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// groupBox_choice_0
			this.groupBox_choice_0.Name = "groupBox_choice_0";
			this.groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
			this.groupBox_choice_0.Size = new System.Drawing.Size(648, 299);
			this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// UserControl_kuType
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(310, 31);
			this.Name = "userControl_kuType";
			this.Text = "userControl_kuType";

			this.ResumeLayout(false);
		}

		public void Init_userControl_choice_0()
		{
			this.userControl_choice_0 = new UserControl_choice_022 { Profile=Profile, Ctx=this.Ctx };
			this.groupBox_choice_0.Controls.Add(userControl_choice_0);
			this.userControl_choice_0.Name = "userControl_choice_0";
			this.userControl_choice_0.Location = new System.Drawing.Point(2, 7);
			this.userControl_choice_0.Size = new System.Drawing.Size(644, 290);
		}

		public override string ToString()
		{
			return string.Join(", ", (
				from o in
				new string[] {
					this.components+"",
					this.checkBox_userControl_choice_0+"",
					this.groupBox_choice_0+"",
					this.userControl_choice_0+""
				}
				where o != ""
				select o));
		}
	}
}
