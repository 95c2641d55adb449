using System.ComponentModel;
using System.Linq;
using obvaRel.Util;

namespace Dasta4
{
    partial class UserControlZpshlType
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        public IContainer components;

        public System.Windows.Forms.Label label_linkLabelExDath_vy;
        public obvaRel.Controls.LinkLabelEx linkLabelExDath_vy;
        public System.Windows.Forms.Label labelDath_vyError;
        public System.Windows.Forms.Label label_textBoxSsz_kod;
        public System.Windows.Forms.TextBox textBoxSsz_kod;
        public System.Windows.Forms.Label labelSsz_kodError;

        /// <summary> 
        /// Method for designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            label_linkLabelExDath_vy = new System.Windows.Forms.Label();
            linkLabelExDath_vy = new obvaRel.Controls.LinkLabelEx();
            labelDath_vyError = new System.Windows.Forms.Label();
            label_textBoxSsz_kod = new System.Windows.Forms.Label();
            textBoxSsz_kod = new System.Windows.Forms.TextBox();
            labelSsz_kodError = new System.Windows.Forms.Label();

            SuspendLayout();

            // 
            // zpshlType
            // 
            Controls.Add(label_linkLabelExDath_vy);
            Controls.Add(linkLabelExDath_vy);
            Controls.Add(labelDath_vyError);
            Controls.Add(label_textBoxSsz_kod);
            Controls.Add(textBoxSsz_kod);
            Controls.Add(labelSsz_kodError);
            // 
            // label_linkLabelExDath_vy
            // 
            label_linkLabelExDath_vy.Name = "label_linkLabelExDath_vy";
            label_linkLabelExDath_vy.Location = new System.Drawing.Point(5, 5);
            label_linkLabelExDath_vy.Size = new System.Drawing.Size(150, 21);
            label_linkLabelExDath_vy.Text = "dath_vy";
            label_linkLabelExDath_vy.AutoEllipsis = true;
            label_linkLabelExDath_vy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_linkLabelExDath_vy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDath_vy
            // 
            linkLabelExDath_vy.Name = "linkLabelExDath_vy";
            linkLabelExDath_vy.Location = new System.Drawing.Point(156, 5);
            linkLabelExDath_vy.Size = new System.Drawing.Size(300, 21);
            linkLabelExDath_vy.Text = "Zobrazit";
            ((System.Windows.Forms.LinkLabel)linkLabelExDath_vy).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelExDath_vy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDath_vyError
            // 
            labelDath_vyError.Name = "labelDath_vyError";
            labelDath_vyError.Location = new System.Drawing.Point(457, 5);
            labelDath_vyError.Size = new System.Drawing.Size(150, 21);
            labelDath_vyError.AutoEllipsis = true;
            labelDath_vyError.ForeColor = System.Drawing.Color.Red;
            labelDath_vyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelDath_vyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxSsz_kod
            // 
            label_textBoxSsz_kod.Name = "label_textBoxSsz_kod";
            label_textBoxSsz_kod.Location = new System.Drawing.Point(5, 26);
            label_textBoxSsz_kod.Size = new System.Drawing.Size(150, 21);
            label_textBoxSsz_kod.Text = "ssz_kod";
            label_textBoxSsz_kod.AutoEllipsis = true;
            label_textBoxSsz_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxSsz_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSsz_kod
            // 
            textBoxSsz_kod.Name = "textBoxSsz_kod";
            textBoxSsz_kod.Location = new System.Drawing.Point(156, 26);
            textBoxSsz_kod.Size = new System.Drawing.Size(300, 21);
            textBoxSsz_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxSsz_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxSsz_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSsz_kodError
            // 
            labelSsz_kodError.Name = "labelSsz_kodError";
            labelSsz_kodError.Location = new System.Drawing.Point(457, 26);
            labelSsz_kodError.Size = new System.Drawing.Size(150, 21);
            labelSsz_kodError.AutoEllipsis = true;
            labelSsz_kodError.ForeColor = System.Drawing.Color.Red;
            labelSsz_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSsz_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // userControlZpshlType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 52);
            Name = "userControlZpshlType";
            Text = "userControlZpshlType";

            ResumeLayout(false);
        }

        public override string ToString() => new[]{
            components + "",
            label_linkLabelExDath_vy + "",
            linkLabelExDath_vy + "",
            labelDath_vyError + "",
            label_textBoxSsz_kod + "",
            textBoxSsz_kod + "",
            labelSsz_kodError + "",
        }.Where(o => o != "").Join(", ");
    }
}
