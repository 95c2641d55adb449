/*
 * Edits the substitutes text of a NahradyWrapper model through one text box, with a red label
 * showing that field's validation result. BindExact stores the model and fills the box. It then
 * wires box edits and the model's PropertyChanged so that each side updates the other. Box edits
 * store empty text as null and revalidate, while model changes rewrite the box and revalidate.
 * Bind or BindExact must come after construction, because the controls exist only once
 * InitializeComponent has run.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using urn_cz__mzcr_ns_dasta_ds4_ds_cistype;

    /// <summary>
    /// Editor panel for the substitutes text field, built the same way as the multiplex panel:
    /// two-way sync with the model and validation on each change.
    /// </summary>
    public class UserControlNahradyWrapper : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label label_textBoxNahrady;
        public TextBox textBoxNahrady;
        public Label labelNahradyError;
        private NahradyWrapper model;
        public NahradyWrapper Model
        {
            get => model;
            set => model = value;
        }
        public override IValidatable Validatable => Model;
        private ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }
        public UserControlNahradyWrapper()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException for a model of another type. Binding null
        /// before any other model ends at the same-model check in BindExact and does nothing.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            this.BindExact((NahradyWrapper)model);
        }
        public void BindExact(NahradyWrapper model)
        {
            // Rebinding the same model returns early; without it every handler below would be
            // added again.
            if (Model == model) return;
            Model = model;
            this.SetValidationResult(Model.ValidateNahrady, this.labelNahradyError);
            // The text is set before TextChanged is subscribed, so filling the box during binding
            // does not write back to the model.
            this.textBoxNahrady.Text = Model.nahrady;
            this.textBoxNahrady.TextChanged += (object o, EventArgs e) => this.TextBoxNahradyChanged();
            // KeyUp repeats the write-back, so an edit is stored even if only a key event is
            // raised.
            this.textBoxNahrady.KeyUp += (object o, KeyEventArgs e) => this.TextBoxNahradyChanged();
            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void TextBoxNahradyChanged()
        {
            // Clearing the box stores null rather than an empty string.
            Model.nahrady = textBoxNahrady.Text == "" ? null : textBoxNahrady.Text;
            this.SetValidationResult(Model.ValidateNahrady, this.labelNahradyError);
        }
        public void InitializeComponent()
        {
            this.label_textBoxNahrady = new System.Windows.Forms.Label();
            this.textBoxNahrady = new System.Windows.Forms.TextBox();
            this.labelNahradyError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // UserControlNahradyWrapper
            // 
            this.Controls.Add(this.label_textBoxNahrady);
            this.Controls.Add(this.textBoxNahrady);
            this.Controls.Add(this.labelNahradyError);
            // 
            // label_textBoxNahrady
            // 
            this.label_textBoxNahrady.Name = "label_textBoxNahrady";
            this.label_textBoxNahrady.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxNahrady.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNahrady.Text = "náhrady";
            this.label_textBoxNahrady.AutoEllipsis = true;
            this.label_textBoxNahrady.SetToolTip("pokyny: pokyny k vyplnění dle ÚZIS");
            this.label_textBoxNahrady.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxNahrady.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNahrady
            // 
            this.textBoxNahrady.Name = "textBoxNahrady";
            this.textBoxNahrady.Location = new System.Drawing.Point(156, 5);
            this.textBoxNahrady.Size = new System.Drawing.Size(300, 21);
            this.textBoxNahrady.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNahrady.SetToolTip("pokyny: pokyny k vyplnění dle ÚZIS");
            this.textBoxNahrady.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNahrady.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNahradyError
            // 
            this.labelNahradyError.Name = "labelNahradyError";
            this.labelNahradyError.Location = new System.Drawing.Point(457, 5);
            this.labelNahradyError.Size = new System.Drawing.Size(150, 21);
            this.labelNahradyError.AutoEllipsis = true;
            this.labelNahradyError.ForeColor = System.Drawing.Color.Red;
            this.labelNahradyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNahradyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlNahradyWrapper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 31);
            this.Name = "userControlNahradyWrapper";
            this.Text = "userControlNahradyWrapper";
            this.ResumeLayout(false);
        }
        public override string ToString()
        {
            var components = new[] {
                string.Concat(this.components),
                string.Concat(this.label_textBoxNahrady),
                string.Concat(this.textBoxNahrady),
                string.Concat(this.labelNahradyError),
            };
            // string.Concat of a null object gives an empty string, so missing parts drop out
            // here; for example a box and two labels give three entries joined by ", ".
            return components.Where(o => o != "").Join(", ");
        }
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Other property names are ignored, so only nahrady is mirrored into the box.
            if (e.PropertyName == "nahrady")
            {
                // The assignment loops back through TextChanged into the model with the same
                // value, so the model is left unchanged.
                this.textBoxNahrady.Text = Model.nahrady;
                this.SetValidationResult(Model.ValidateNahrady, this.labelNahradyError);
            }
        }
    }
}
