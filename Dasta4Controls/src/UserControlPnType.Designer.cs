using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Util;
using System.Linq;

namespace Dasta4 {
	partial class UserControlPnType {
		public IContainer components;
		public System.Windows.Forms.GroupBox groupBox_choice_0;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExPnAny;
		public LinkLabelEx linkLabelExPnAny;
		public System.Windows.Forms.Label labelPnAnyError;
		public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
		public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
		public System.Windows.Forms.Label labelDat_abError;
		public UserControl_choice_08 userControl_choice_0;
		public void InitializeComponent() {
				this.groupBox_choice_0 = (new System.Windows.Forms.GroupBox());
				this.checkBox_linkLabelExPnAny = (new System.Windows.Forms.CheckBox());
				this.linkLabelExPnAny = (new LinkLabelEx());
				this.labelPnAnyError = (new System.Windows.Forms.Label());
				this.checkBox_nullableDateTimePickerExDat_ab = (new System.Windows.Forms.CheckBox());
				this.nullableDateTimePickerExDat_ab = (new NullableDateTimePickerEx());
				this.labelDat_abError = (new System.Windows.Forms.Label());
				this.userControl_choice_0 = (new UserControl_choice_08());
				
				this.SuspendLayout();
				
				//Name Mapping
				this.Controls.Add(this.groupBox_choice_0);
				this.Controls.Add(this.checkBox_linkLabelExPnAny);
				this.Controls.Add(this.linkLabelExPnAny);
				this.Controls.Add(this.labelPnAnyError);
				this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
				this.Controls.Add(this.nullableDateTimePickerExDat_ab);
				this.Controls.Add(this.labelDat_abError);
				//
				// groupBox_choice_0
				//
				this.groupBox_choice_0.Name = "groupBox_choice_0";
				this.groupBox_choice_0.Location = new System.Drawing.Point(5, 5);
				this.groupBox_choice_0.Size = new System.Drawing.Size(648, 320);
				this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
				this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				
				this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);
				//
				// checkBox_linkLabelExPnAny
				//
				this.checkBox_linkLabelExPnAny.Name = "checkBox_linkLabelExPnAny";
				this.checkBox_linkLabelExPnAny.Location = new System.Drawing.Point(5, 325);
				this.checkBox_linkLabelExPnAny.Size = new System.Drawing.Size(150, 21);
				this.checkBox_linkLabelExPnAny.Text = "firemní blok";
				this.checkBox_linkLabelExPnAny.AutoEllipsis = true;
				this.checkBox_linkLabelExPnAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
				this.checkBox_linkLabelExPnAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.checkBox_linkLabelExPnAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				//
				// linkLabelExPnAny
				//
				this.linkLabelExPnAny.Name = "linkLabelExPnAny";
				this.linkLabelExPnAny.Location = new System.Drawing.Point(156, 325);
				this.linkLabelExPnAny.Size = new System.Drawing.Size(300, 21);
				this.linkLabelExPnAny.Text = "Zobrazit";
				this.linkLabelExPnAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
				this.linkLabelExPnAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.linkLabelExPnAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				//
				// labelPnAnyError
				//
				this.labelPnAnyError.Name = "labelPnAnyError";
				this.labelPnAnyError.Location = new System.Drawing.Point(457, 325);
				this.labelPnAnyError.Size = new System.Drawing.Size(150, 21);
				this.labelPnAnyError.AutoEllipsis = true;
				this.labelPnAnyError.ForeColor = System.Drawing.Color.Red;
				this.labelPnAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.labelPnAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				//
				// checkBox_nullableDateTimePickerExDat_ab
				//
				this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
				this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 346);
				this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
				this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace bloku";
				this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
				this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				//
				// nullableDateTimePickerExDat_ab
				//
				this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
				this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 346);
				this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
				this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
				this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
				this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				//
				// labelDat_abError
				//
				this.labelDat_abError.Name = "labelDat_abError";
				this.labelDat_abError.Location = new System.Drawing.Point(457, 346);
				this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
				this.labelDat_abError.AutoEllipsis = true;
				this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
				this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				//
				// userControl_choice_0
				//
				this.userControl_choice_0.Name = "userControl_choice_0";
				this.userControl_choice_0.Location = new System.Drawing.Point(2, 7);
				this.userControl_choice_0.Size = new System.Drawing.Size(644, 311);
				//
				// userControlPnType
				//
				this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
				this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				this.ClientSize = new System.Drawing.Size(658, 372);
				this.Name = "userControlPnType";
				this.Text = "userControlPnType";
				this.ResumeLayout(false);
		}
		public override string ToString() {
				return LinqUtil.Join(
					new string [] {
						this.components + "",
						this.groupBox_choice_0 + "",
						this.checkBox_linkLabelExPnAny + "",
						this.linkLabelExPnAny + "",
						this.labelPnAnyError + "",
						this.checkBox_nullableDateTimePickerExDat_ab + "",
						this.nullableDateTimePickerExDat_ab + "",
						this.labelDat_abError + "",
						this.userControl_choice_0 + "",
					}.Where(o => o != ""),
				", ");
		}
	}
}

/* vim: set ts=4 noet : */
