/*
 * Edits the kod and zkratka values of a kodZkratkaTyp model through two text boxes, each with a
 * caption label and a red error label beside it. BindExact copies both model values into the boxes
 * and shows their first validation results before hooking TextChanged and KeyUp. Both events route
 * to the field's change handler, which writes the box text back into the shared Model and reruns
 * that field's validation into its error label.
 */
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using System.ComponentModel;
using System.Windows.Forms;
using CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1;

namespace CYDEVEX
{
    public class UserControlKodZkratkaTyp : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.Label label_textBoxKod;
        public System.Windows.Forms.TextBox textBoxKod;
        public System.Windows.Forms.Label labelKodError;
        public System.Windows.Forms.Label label_textBoxZkratka;
        public System.Windows.Forms.TextBox textBoxZkratka;
        public System.Windows.Forms.Label labelZkratkaError;

        private kodZkratkaTyp _Model;
        public kodZkratkaTyp Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        public override IValidatable Validatable
        {
            get { return Model; }
        }

        private ValidationProfile _Profile = null;
        public override ValidationProfile Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }

        public UserControlKodZkratkaTyp()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            this.BindExact((kodZkratkaTyp)model);
        }

        public void BindExact(kodZkratkaTyp model)
        {
            // The same instance returns at once, so repeated binding neither reloads the boxes nor
            // attaches handlers twice.
            if (this.Model == model) return;
            this.Model = model;

            SetValidationResult(Model.ValidateKod, this.labelKodError);
            textBoxKod.Text = Model.kod;
            textBoxKod.TextChanged += delegate { TextBoxKodChanged(); };
            textBoxKod.KeyUp += delegate { TextBoxKodChanged(); };
            SetValidationResult(Model.ValidateZkratka, this.labelZkratkaError);
            textBoxZkratka.Text = Model.zkratka;
            textBoxZkratka.TextChanged += delegate { TextBoxZkratkaChanged(); };
            textBoxZkratka.KeyUp += delegate { TextBoxZkratkaChanged(); };

            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void TextBoxKodChanged()
        {
            // An emptied box becomes null in the model, so ValidateKod sees null rather than an
            // empty string.
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            SetValidationResult(Model.ValidateKod, this.labelKodError);
        }

        public void TextBoxZkratkaChanged()
        {
            Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
            SetValidationResult(Model.ValidateZkratka, this.labelZkratkaError);
        }

        /// <summary>
        /// Lays out two 21-pixel rows at y 5 and 26 in columns starting at x 5, 155 and 455. The
        /// client size of 610 by 52 is 5 + 150 + 300 + 150 + 5 wide and 5 + 21 + 21 + 5 high.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxKod = new System.Windows.Forms.Label();
            this.textBoxKod = new System.Windows.Forms.TextBox();
            this.labelKodError = new System.Windows.Forms.Label();
            this.label_textBoxZkratka = new System.Windows.Forms.Label();
            this.textBoxZkratka = new System.Windows.Forms.TextBox();
            this.labelZkratkaError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_textBoxKod
            // 
            this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKod.Name = "label_textBoxKod";
            this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKod.Text = "kod";
            this.label_textBoxKod.AutoEllipsis = true;
            this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxKod
            // 
            this.textBoxKod.Location = new System.Drawing.Point(155, 5);
            this.textBoxKod.Name = "textBoxKod";
            this.textBoxKod.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKodError
            // 
            this.labelKodError.Location = new System.Drawing.Point(455, 5);
            this.labelKodError.Name = "labelKodError";
            this.labelKodError.Size = new System.Drawing.Size(150, 21);
            this.labelKodError.AutoEllipsis = true;
            this.labelKodError.ForeColor = System.Drawing.Color.Red;
            this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_textBoxZkratka
            // 
            this.label_textBoxZkratka.Location = new System.Drawing.Point(5, 26);
            this.label_textBoxZkratka.Name = "label_textBoxZkratka";
            this.label_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxZkratka.Text = "zkratka";
            this.label_textBoxZkratka.AutoEllipsis = true;
            this.label_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxZkratka
            // 
            this.textBoxZkratka.Location = new System.Drawing.Point(155, 26);
            this.textBoxZkratka.Name = "textBoxZkratka";
            this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
            this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZkratkaError
            // 
            this.labelZkratkaError.Location = new System.Drawing.Point(455, 26);
            this.labelZkratkaError.Name = "labelZkratkaError";
            this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
            this.labelZkratkaError.AutoEllipsis = true;
            this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
            this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // userControlKodZkratkaTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_textBoxKod);
            this.Controls.Add(this.textBoxKod);
            this.Controls.Add(this.labelKodError);
            this.Controls.Add(this.label_textBoxZkratka);
            this.Controls.Add(this.textBoxZkratka);
            this.Controls.Add(this.labelZkratkaError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControlKodZkratkaTyp";
            this.Text = "userControlKodZkratkaTyp";
            this.ResumeLayout(false);
        }

        // NOTE: Visual Studio Designer code above.
        public override string ToString()
        {
            var strings = new [] { string.Concat(components), label_textBoxKod.ToString(), textBoxKod.ToString(), labelKodError.ToString(), label_textBoxZkratka.ToString(), textBoxZkratka.ToString(), labelZkratkaError.ToString() };
            return strings.Where(o => o != "").Join(", ");
        }
    }

}
