/*
 * A WinForms control that edits the Icp value of a forwarding rule model through a label, a text
 * box and a red error label laid out in one row. BindExact copies the model value into the box and
 * wires edits in both directions. Box edits write to the model, and model PropertyChanged for Icp
 * writes back to the box. It then lays out the control, validates and calls OnBound. Every edit or
 * model change reruns Icp validation into the error label.
 */
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Crypto;

namespace rensaVik
{
    public class UserControlForwardingRuleType
        : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_textBoxIcp;
        public System.Windows.Forms.TextBox textBoxIcp;
        public System.Windows.Forms.Label labelIcpError;

        private rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.ForwardingRuleType _Model;
        public  rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.ForwardingRuleType  Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile _Profile;
        public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

        public UserControlForwardingRuleType()
        {

            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            BindExact((rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.ForwardingRuleType)model);
        }

        public void BindExact(rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.ForwardingRuleType model)
        {
            // Returning early for the same model keeps its handlers from being attached twice.
            if (Model == model)
                return;

            Model = model;

            textBoxIcp.Text = Model.Icp;
            // Typing reaches the model on both TextChanged and KeyUp, each running the same write
            // and validation.
            textBoxIcp.TextChanged += (o, e) => this.TextBoxIcpChanged();
            textBoxIcp.KeyUp       += (o, e) => this.TextBoxIcpChanged();

            model.PropertyChanged += (o, e) =>
            {

                if (e.PropertyName == "Icp")
                {
                    textBoxIcp.Text = Model.Icp;

                    SetValidationResult(Model.ValidateIcp, labelIcpError);
                }
            };

            VerticalFlowLayout.DoLayout(this);

            RevalidateAll();

            OnBound();
        }

        public void RevalidateAll()
        {
            SetValidationResult(Model.ValidateIcp, labelIcpError);

        }

        public void TextBoxIcpChanged()
        {
            // An empty box stores null rather than an empty string, so clearing the field unsets
            // Icp.
            Model.Icp = textBoxIcp.Text == "" ? (string)null : textBoxIcp.Text;

            RevalidateAll();
        }

        public void InitializeComponent()
        {
            this.label_textBoxIcp = new System.Windows.Forms.Label();
                this.textBoxIcp = new System.Windows.Forms.TextBox();
                this.labelIcpError = new System.Windows.Forms.Label();
SuspendLayout();
                    Controls.Add(this.label_textBoxIcp);
                    Controls.Add(this.textBoxIcp);
                    Controls.Add(this.labelIcpError);
                // label_textBoxIcp
                this.label_textBoxIcp.Name     = "label_textBoxIcp";
                this.label_textBoxIcp.Location = new System.Drawing.Point(  5,   5);
                this.label_textBoxIcp.Size     = new System.Drawing.Size(200, 21);
                this.label_textBoxIcp.Text     = "IČP příjemce kopie";
                this.label_textBoxIcp.AutoEllipsis = true;
                this.label_textBoxIcp.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.label_textBoxIcp.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // textBoxIcp
                this.textBoxIcp.Name     = "textBoxIcp";
                this.textBoxIcp.Location = new System.Drawing.Point(205,   5);
                this.textBoxIcp.Size     = new System.Drawing.Size(300, 21);
                this.textBoxIcp.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.textBoxIcp.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // labelIcpError
                this.labelIcpError.Name        = "labelIcpError";
                this.labelIcpError.Location    = new System.Drawing.Point(505,   5);
                this.labelIcpError.Size        = new System.Drawing.Size(150, 21);
                this.labelIcpError.AutoEllipsis = true;
                this.labelIcpError.ForeColor   = System.Drawing.Color.Red;
                this.labelIcpError.Padding     = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.labelIcpError.Margin      = new System.Windows.Forms.Padding(0, 0, 0, 0);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
            Padding             = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin              = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize          = new System.Drawing.Size(660, 31);
            Name                  = "userControlForwardingRuleType";
            Text                  = "userControlForwardingRuleType";
            ResumeLayout(false);

        }

        public override string ToString()
        {
            // A null member becomes an empty string here and is filtered out before the rest are
            // joined with ", ".
            return ((new string[] {"" + components
                , "" + label_textBoxIcp
                , "" + textBoxIcp
                , "" + labelIcpError
        }).Where(o => o != "")).Join(", ");

        }



    }

}
