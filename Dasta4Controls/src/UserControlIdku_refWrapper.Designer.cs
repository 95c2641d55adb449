using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4 {
    public class UserControlIdku_refWrapper : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Components supporting control design
        /// </summary>
        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.Label label_textBoxIdku_ref = new System.Windows.Forms.Label();
        public System.Windows.Forms.TextBox textBoxIdku_ref = new System.Windows.Forms.TextBox();
        public System.Windows.Forms.Label labelIdku_refError = new System.Windows.Forms.Label();

        public Idku_refWrapper Model { get; set; }
        public override IValidatable Validatable {
            get { return Model; }
        }

        public override ValidationProfile Profile { get; set; }

        public UserControlIdku_refWrapper() {
            InitializeComponent();
        }
        public override void Bind(IValidatable model) {
            BindExact((Idku_refWrapper)model);
        }
        public void BindExact(Idku_refWrapper model){
            if (Model == model) return;
            Model = model;

            SetValidationResult(Model.ValidateIdku_ref, labelIdku_refError);
            textBoxIdku_ref.Text = Model.idku_ref;
            textBoxIdku_ref.TextChanged += (o, e) => TextBoxIdku_refChanged();
            textBoxIdku_ref.KeyUp += (o, e) => TextBoxIdku_refChanged();

            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "idku_ref") {
                    textBoxIdku_ref.Text = Model.idku_ref;
                    SetValidationResult(Model.ValidateIdku_ref, labelIdku_refError);
                }
            };

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }		

        public void TextBoxIdku_refChanged() {
            Model.idku_ref = textBoxIdku_ref.Text == "" ? null : textBoxIdku_ref.Text;
            SetValidationResult(Model.ValidateIdku_ref, labelIdku_refError);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent() {
            this.SuspendLayout();
            this.Controls.Add(this.label_textBoxIdku_ref);
            this.Controls.Add(this.textBoxIdku_ref);
            this.Controls.Add(this.labelIdku_refError);

            // 
            // label_textBoxIdku_ref
            // 
            this.label_textBoxIdku_ref.Name = "label_textBoxIdku_ref";
            this.label_textBoxIdku_ref.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxIdku_ref.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxIdku_ref.Text = "reference na příslušné ku_z";
            this.label_textBoxIdku_ref.AutoEllipsis = true;
            this.label_textBoxIdku_ref.SetToolTip("Reference na příslušný blok ku_z, v němž je tato zpráva kompletní.", null);
            this.label_textBoxIdku_ref.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxIdku_ref.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxIdku_ref
            // 
            this.textBoxIdku_ref.Name = "textBoxIdku_ref";
            this.textBoxIdku_ref.Location = new System.Drawing.Point(156, 5);
            this.textBoxIdku_ref.Size = new System.Drawing.Size(300, 21);
            this.textBoxIdku_ref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIdku_ref.SetToolTip("Reference na příslušný blok ku_z, v němž je tato zpráva kompletní.", null);
            this.textBoxIdku_ref.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxIdku_ref.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelIdku_refError
            // 
            this.labelIdku_refError.Name = "labelIdku_refError";
            this.labelIdku_refError.Location = new System.Drawing.Point(457, 5);
            this.labelIdku_refError.Size = new System.Drawing.Size(150, 21);
            this.labelIdku_refError.AutoEllipsis = true;
            this.labelIdku_refError.ForeColor = Color.Red;
            this.labelIdku_refError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIdku_refError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // userControlIdku_refWrapper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(610, 31);
            this.Name = "userControlIdku_refWrapper";
            this.Text = "userControlIdku_refWrapper";
            this.ResumeLayout(false);

        }

        public override string ToString() {
            return LinqUtil.Join(new[]{""+components, ""+label_textBoxIdku_ref, ""+textBoxIdku_ref, ""+labelIdku_refError}.Where(o => o != ""), ", ");
        }
    }
}
