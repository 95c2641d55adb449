using System.Drawing;
using System.Windows.Forms;

using obvaRel.Controls;

namespace Dasta4
{
    public partial class UserControlVrzType
    {
        public System.ComponentModel.IContainer components;
        public Label label_linkLabelExText;
        public LinkLabelEx linkLabelExText;
        public Label labelTextError;
        public CheckBox checkBox_linkLabelExVrzAny;
        public LinkLabelEx linkLabelExVrzAny;
        public Label labelVrzAnyError;

        public void InitializeComponent()
        {
            this.label_linkLabelExText = new Label();
            this.linkLabelExText = new LinkLabelEx();
            this.labelTextError = new Label();
            this.checkBox_linkLabelExVrzAny = new CheckBox();
            this.linkLabelExVrzAny = new LinkLabelEx();
            this.labelVrzAnyError = new Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_linkLabelExText);
            this.Controls.Add(this.linkLabelExText);
            this.Controls.Add(this.labelTextError);
            this.Controls.Add(this.checkBox_linkLabelExVrzAny);
            this.Controls.Add(this.linkLabelExVrzAny);
            this.Controls.Add(this.labelVrzAnyError);
            // 
            // label_linkLabelExText
            // 
            this.label_linkLabelExText.Name = "label_linkLabelExText";
            this.label_linkLabelExText.Location = new Point(5, 5);
            this.label_linkLabelExText.Size = new Size(150, 21);
            this.label_linkLabelExText.Text = "vlastní text";
            this.label_linkLabelExText.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.label_linkLabelExText, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEV.htm#text_pok\">text - pokyny</a>", null);
            this.label_linkLabelExText.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelExText.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExText
            // 
            this.linkLabelExText.Name = "linkLabelExText";
            this.linkLabelExText.Location = new Point(156, 5);
            this.linkLabelExText.Size = new Size(300, 21);
            this.linkLabelExText.Text = "Zobrazit";
            ControlExtensions.SetToolTip(this.linkLabelExText, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEV.htm#text_pok\">text - pokyny</a>", null);
            this.linkLabelExText.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExText.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelTextError
            // 
            this.labelTextError.Name = "labelTextError";
            this.labelTextError.Location = new Point(457, 5);
            this.labelTextError.Size = new Size(150, 21);
            this.labelTextError.AutoEllipsis = true;
            this.labelTextError.ForeColor = Color.Red;
            this.labelTextError.Padding = new Padding(0, 0, 0, 0);
            this.labelTextError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExVrzAny
            // 
            this.checkBox_linkLabelExVrzAny.Name = "checkBox_linkLabelExVrzAny";
            this.checkBox_linkLabelExVrzAny.Location = new Point(5, 26);
            this.checkBox_linkLabelExVrzAny.Size = new Size(150, 21);
            this.checkBox_linkLabelExVrzAny.Text = "firemní blok";
            this.checkBox_linkLabelExVrzAny.AutoEllipsis = true;
            ControlExtensions.SetToolTip(this.checkBox_linkLabelExVrzAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.checkBox_linkLabelExVrzAny.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVrzAny.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExVrzAny
            // 
            this.linkLabelExVrzAny.Name = "linkLabelExVrzAny";
            this.linkLabelExVrzAny.Location = new Point(156, 26);
            this.linkLabelExVrzAny.Size = new Size(300, 21);
            this.linkLabelExVrzAny.Text = "Zobrazit";
            ControlExtensions.SetToolTip(this.linkLabelExVrzAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            this.linkLabelExVrzAny.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExVrzAny.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVrzAnyError
            // 
            this.labelVrzAnyError.Name = "labelVrzAnyError";
            this.labelVrzAnyError.Location = new Point(457, 26);
            this.labelVrzAnyError.Size = new Size(150, 21);
            this.labelVrzAnyError.AutoEllipsis = true;
            this.labelVrzAnyError.ForeColor = Color.Red;
            this.labelVrzAnyError.Padding = new Padding(0, 0, 0, 0);
            this.labelVrzAnyError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControlVrzType
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new Size(610, 52);
            this.Name = "userControlVrzType";
            this.Text = "userControlVrzType";
            this.ResumeLayout(false);
        }
    }
}
