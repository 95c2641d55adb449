/*
 * Edits the free-text multiplex field of a MultiplexWrapper in one text box, beside a caption
 * label and a red error label. BindExact stores the model, shows its current text and validation
 * result, then keeps both sides in step. Typing writes the text into the model and revalidates,
 * and a "multiplex" property-change notification from the model rewrites the text box. Bind is the
 * untyped entry point that casts and forwards to BindExact.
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

    public class UserControlMultiplexWrapper : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label label_textBoxMultiplex;
        public TextBox textBoxMultiplex;
        public Label labelMultiplexError;
        private MultiplexWrapper model;
        public MultiplexWrapper Model
        {
            get => model;
            set => model = value;
        }
        public override IValidatable Validatable => Model;
        private ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }
        public UserControlMultiplexWrapper()
        {
            this.InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            this.BindExact((MultiplexWrapper)model);
        }
        public void BindExact(MultiplexWrapper model)
        {
            // Rebinding the same instance is skipped, so its handlers are not attached twice.
            if (Model == model) return;
            Model = model;
            this.SetValidationResult(Model.ValidateMultiplex, this.labelMultiplexError);
            // The text is loaded before the handlers are attached, so showing it does not write
            // back into the model.
            this.textBoxMultiplex.Text = Model.multiplex;
            this.textBoxMultiplex.TextChanged += (object o, EventArgs e) => this.TextBoxMultiplexChanged();
            // KeyUp calls the same write as TextChanged, so one keystroke can store the value
            // twice.
            this.textBoxMultiplex.KeyUp += (object o, KeyEventArgs e) => this.TextBoxMultiplexChanged();
            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void TextBoxMultiplexChanged()
        {
            // Clearing the box stores null in the field, not "".
            Model.multiplex = textBoxMultiplex.Text == "" ? null : textBoxMultiplex.Text;
            this.SetValidationResult(Model.ValidateMultiplex, this.labelMultiplexError);
        }
        /// <summary>
        /// Lays out one row at x = 5, 156 and 457, and puts the same guidance tooltip on the
        /// caption and the text box.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxMultiplex = new System.Windows.Forms.Label();
            this.textBoxMultiplex = new System.Windows.Forms.TextBox();
            this.labelMultiplexError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // UserControlMultiplexWrapper
            // 
            this.Controls.Add(this.label_textBoxMultiplex);
            this.Controls.Add(this.textBoxMultiplex);
            this.Controls.Add(this.labelMultiplexError);
            // 
            // label_textBoxMultiplex
            // 
            this.label_textBoxMultiplex.Name = "label_textBoxMultiplex";
            this.label_textBoxMultiplex.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxMultiplex.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxMultiplex.Text = "multiplex použitý k vyšetření";
            this.label_textBoxMultiplex.AutoEllipsis = true;
            this.label_textBoxMultiplex.SetToolTip("pokyny: váže se k atributu v_pcr");
            this.label_textBoxMultiplex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxMultiplex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxMultiplex
            // 
            this.textBoxMultiplex.Name = "textBoxMultiplex";
            this.textBoxMultiplex.Location = new System.Drawing.Point(156, 5);
            this.textBoxMultiplex.Size = new System.Drawing.Size(300, 21);
            this.textBoxMultiplex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMultiplex.SetToolTip("pokyny: váže se k atributu v_pcr");
            this.textBoxMultiplex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxMultiplex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelMultiplexError
            // 
            this.labelMultiplexError.Name = "labelMultiplexError";
            this.labelMultiplexError.Location = new System.Drawing.Point(457, 5);
            this.labelMultiplexError.Size = new System.Drawing.Size(150, 21);
            this.labelMultiplexError.AutoEllipsis = true;
            this.labelMultiplexError.ForeColor = System.Drawing.Color.Red;
            this.labelMultiplexError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMultiplexError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlMultiplexWrapper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 31);
            this.Name = "userControlMultiplexWrapper";
            this.Text = "userControlMultiplexWrapper";
            this.ResumeLayout(false);
        }
        public override string ToString()
        {
            var components = new[] {
                string.Concat(this.components),
                string.Concat(this.label_textBoxMultiplex),
                string.Concat(this.textBoxMultiplex),
                string.Concat(this.labelMultiplexError),
            };
            // Null children become "" through string.Concat and are filtered out before joining
            // with ", ".
            return components.Where(o => o != "").Join(", ");
        }
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // When the text differs, setting Text raises TextChanged, which writes the same value
            // back to the model and validates again.
            if (e.PropertyName == "multiplex")
            {
                this.textBoxMultiplex.Text = Model.multiplex;
                this.SetValidationResult(Model.ValidateMultiplex, this.labelMultiplexError);
            }
        }
    }
}
