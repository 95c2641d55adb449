using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlKu_z_patsumsestType
    {
        public System.ComponentModel.IContainer components;
        public Label label_linkLabelExKtext;
        public LinkLabelEx linkLabelExKtext;
        public Label labelKtextError;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_linkLabelExKtext = new System.Windows.Forms.Label();
            this.linkLabelExKtext = new obvaRel.Controls.LinkLabelEx();
            this.labelKtextError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(label_linkLabelExKtext);
            this.Controls.Add(linkLabelExKtext);
            this.Controls.Add(labelKtextError);
            // 
            // label_linkLabelExKtext
            // 
            this.label_linkLabelExKtext.Name = "label_linkLabelExKtext";
            this.label_linkLabelExKtext.Location = new System.Drawing.Point(5, 5);
            this.label_linkLabelExKtext.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExKtext.Text = "dokument souhrn o pacientovi";
            this.label_linkLabelExKtext.AutoEllipsis = true;
            this.label_linkLabelExKtext.SetToolTip("pokyny: Sestava Patient Summary (HL7 CDA) zasílaná prostřednictvím DASTA (DS4) jako XML.");
            this.label_linkLabelExKtext.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExKtext.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExKtext
            // 
            this.linkLabelExKtext.Name = "linkLabelExKtext";
            this.linkLabelExKtext.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExKtext.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKtext.Text = "Zobrazit";
            this.linkLabelExKtext.SetToolTip("pokyny: Sestava Patient Summary (HL7 CDA) zasílaná prostřednictvím DASTA (DS4) jako XML.");
            this.linkLabelExKtext.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKtext.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKtextError
            // 
            this.labelKtextError.Name = "labelKtextError";
            this.labelKtextError.Location = new System.Drawing.Point(457, 5);
            this.labelKtextError.Size = new System.Drawing.Size(150, 21);
            this.labelKtextError.AutoEllipsis = true;
            this.labelKtextError.ForeColor = System.Drawing.Color.Red;
            this.labelKtextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKtextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlKu_z_patsumsestType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 31);
            this.Name = "userControlKu_z_patsumsestType";
            this.Text = "userControlKu_z_patsumsestType";
            this.ResumeLayout(false);
        }

        #endregion


        public override string ToString()
        {
            var components = new string[] { "" + this.components, "" + label_linkLabelExKtext, "" + linkLabelExKtext, "" + labelKtextError };
            return components.Where(o => o != "").Join(", ");
        }
    }
}
