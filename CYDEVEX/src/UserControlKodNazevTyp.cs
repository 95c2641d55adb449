/*
 * Edits the kod and nazev values of a kodNazevTyp model through two text boxes. Each box has a
 * caption label on its left and a red error label on its right. A caller binds the model through
 * Bind or BindExact, which copies both values into the boxes, shows the first validation results
 * and only then hooks the change handlers. From then on each edit writes straight back into the
 * shared Model and reruns that field's validation, so the model and the error labels follow what
 * is typed.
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
    public class UserControlKodNazevTyp : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.Label label_textBoxKod;
        public System.Windows.Forms.TextBox textBoxKod;
        public System.Windows.Forms.Label labelKodError;
        public System.Windows.Forms.Label label_textBoxNazev;
        public System.Windows.Forms.TextBox textBoxNazev;
        public System.Windows.Forms.Label labelNazevError;

        private kodNazevTyp _Model;
        public kodNazevTyp Model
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

        public UserControlKodNazevTyp()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            this.BindExact((kodNazevTyp)model);
        }

        public void BindExact(kodNazevTyp model)
        {
            // Rebinding the same instance returns here, so the boxes are not reloaded and no
            // second set of handlers is attached to them.
            if (this.Model == model) return;
            this.Model = model;

            SetValidationResult(Model.ValidateKod, this.labelKodError);
            // Text is assigned before the handlers are hooked, so loading the model's value does
            // not fire TextChanged back into the model.
            textBoxKod.Text = Model.kod;
            textBoxKod.TextChanged += delegate { TextBoxKodChanged(); };
            textBoxKod.KeyUp += delegate { TextBoxKodChanged(); };
            SetValidationResult(Model.ValidateNazev, this.labelNazevError);
            textBoxNazev.Text = Model.nazev;
            textBoxNazev.TextChanged += delegate { TextBoxNazevChanged(); };
            textBoxNazev.KeyUp += delegate { TextBoxNazevChanged(); };

            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void TextBoxKodChanged()
        {
            // An emptied box is stored as null rather than an empty string, so clearing the box
            // leaves Model.kod null before ValidateKod runs.
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            SetValidationResult(Model.ValidateKod, this.labelKodError);
        }

        public void TextBoxNazevChanged()
        {
            Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
            SetValidationResult(Model.ValidateNazev, this.labelNazevError);
        }

        public void InitializeComponent()
        {
            this.label_textBoxKod = new System.Windows.Forms.Label();
            this.textBoxKod = new System.Windows.Forms.TextBox();
            this.labelKodError = new System.Windows.Forms.Label();
            this.label_textBoxNazev = new System.Windows.Forms.Label();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.labelNazevError = new System.Windows.Forms.Label();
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
            // label_textBoxNazev
            // 
            this.label_textBoxNazev.Location = new System.Drawing.Point(5, 26);
            this.label_textBoxNazev.Name = "label_textBoxNazev";
            this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNazev.Text = "nazev";
            this.label_textBoxNazev.AutoEllipsis = true;
            this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNazev
            // 
            this.textBoxNazev.Location = new System.Drawing.Point(155, 26);
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNazevError
            // 
            this.labelNazevError.Location = new System.Drawing.Point(455, 26);
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // userControlKodNazevTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_textBoxKod);
            this.Controls.Add(this.textBoxKod);
            this.Controls.Add(this.labelKodError);
            this.Controls.Add(this.label_textBoxNazev);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.labelNazevError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControlKodNazevTyp";
            this.Text = "userControlKodNazevTyp";
            this.ResumeLayout(false);
        }

        // NOTE: Visual Studio Designer code above.
        public override string ToString()
        {
            // string.Concat turns a null entry into an empty string, and the Where then drops
            // every empty entry before the rest are joined with a comma and space.
            var strings = new [] { string.Concat(components), label_textBoxKod.ToString(), textBoxKod.ToString(), labelKodError.ToString(), label_textBoxNazev.ToString(), textBoxNazev.ToString(), labelNazevError.ToString() };
            return strings.Where(o => o != "").Join(", ");
        }
    }

}
