/*
 * Edits an X509IssuerSerialType model through a text box for the issuer name and a big-integer box
 * for the serial number, each with a red error label beside it. Bind casts a generic validatable
 * model and passes it to BindExact, which fills the controls from the model, shows the current
 * validation results and then subscribes change handlers. Those handlers write each edit back into
 * the model and rerun its validation, so the error labels follow the input. The constructor runs
 * InitializeComponent first because binding relies on the controls it creates.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig
{
    public class UserControlX509IssuerSerialType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label label_textBoxX509IssuerName;
        public TextBox textBoxX509IssuerName;
        public Label labelX509IssuerNameError;
        public Label label_bigIntegerTextBoxX509SerialNumber;
        public BigIntegerTextBox bigIntegerTextBoxX509SerialNumber;
        public Label labelX509SerialNumberError;

        private http___www_w3_org_2000_09_xmldsig_.X509IssuerSerialType _model;
        public http___www_w3_org_2000_09_xmldsig_.X509IssuerSerialType Model { get => _model; set => _model = value; }

        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile _profile;
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }

        public UserControlX509IssuerSerialType() { InitializeComponent(); }

        public override void Bind(IValidatable model) { BindExact((http___www_w3_org_2000_09_xmldsig_.X509IssuerSerialType)model); }

        public void BindExact(http___www_w3_org_2000_09_xmldsig_.X509IssuerSerialType model)
        {
            // Binding the same instance again returns here, before any handlers are added.
            if (Model == model) return;
            Model = model;
            {
                SetValidationResult(Model.ValidateX509IssuerName, labelX509IssuerNameError);
                // The text is set before the handlers are subscribed, so loading the value does
                // not run the write-back.
                textBoxX509IssuerName.Text = Model.X509IssuerName;
                // Both events call the same method, which recomputes from the current text, so a
                // second call stores the same value.
                textBoxX509IssuerName.TextChanged += (o, e) => TextBoxX509IssuerNameChanged();
                textBoxX509IssuerName.KeyUp += (o, e) => TextBoxX509IssuerNameChanged();
            }
            {
                SetValidationResult(Model.ValidateX509SerialNumber, labelX509SerialNumberError);
                bigIntegerTextBoxX509SerialNumber.Value = Model.X509SerialNumber;
                bigIntegerTextBoxX509SerialNumber.TextChanged += (o, e) => BigIntegerTextBoxX509SerialNumberChanged();
                bigIntegerTextBoxX509SerialNumber.KeyUp += (o, e) => BigIntegerTextBoxX509SerialNumberChanged();
            }

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Clearing the box stores null, not an empty string.
        /// </summary>
        public void TextBoxX509IssuerNameChanged() { Model.X509IssuerName = textBoxX509IssuerName.Text == "" ? null : textBoxX509IssuerName.Text; SetValidationResult(Model.ValidateX509IssuerName, labelX509IssuerNameError); }
        public void BigIntegerTextBoxX509SerialNumberChanged() { Model.X509SerialNumber = bigIntegerTextBoxX509SerialNumber.Value; SetValidationResult(Model.ValidateX509SerialNumber, labelX509SerialNumberError); }
        
        public void InitializeComponent()
        {
            label_textBoxX509IssuerName = new Label();
            textBoxX509IssuerName = new TextBox();
            labelX509IssuerNameError = new Label();
            label_bigIntegerTextBoxX509SerialNumber = new Label();
            bigIntegerTextBoxX509SerialNumber = new BigIntegerTextBox();
            labelX509SerialNumberError = new Label();
            SuspendLayout();
            Controls.Add(label_textBoxX509IssuerName);
            Controls.Add(textBoxX509IssuerName);
            Controls.Add(labelX509IssuerNameError);
            Controls.Add(label_bigIntegerTextBoxX509SerialNumber);
            Controls.Add(bigIntegerTextBoxX509SerialNumber);
            Controls.Add(labelX509SerialNumberError);
            label_textBoxX509IssuerName.Name = "label_textBoxX509IssuerName";
            label_textBoxX509IssuerName.Location = new System.Drawing.Point(5, 5);
            label_textBoxX509IssuerName.Size = new System.Drawing.Size(150, 21);
            label_textBoxX509IssuerName.Text = "X509IssuerName";
            label_textBoxX509IssuerName.AutoEllipsis = true;
            label_textBoxX509IssuerName.Padding = new Padding(0, 0, 0, 0);
            label_textBoxX509IssuerName.Margin = new Padding(0, 0, 0, 0);
            textBoxX509IssuerName.Name = "textBoxX509IssuerName";
            textBoxX509IssuerName.Location = new System.Drawing.Point(155, 5);
            textBoxX509IssuerName.Size = new System.Drawing.Size(300, 21);
            textBoxX509IssuerName.Padding = new Padding(0, 0, 0, 0);
            textBoxX509IssuerName.Margin = new Padding(0, 0, 0, 0);
            labelX509IssuerNameError.Name = "labelX509IssuerNameError";
            labelX509IssuerNameError.Location = new System.Drawing.Point(455, 5);
            labelX509IssuerNameError.Size = new System.Drawing.Size(150, 21);
            labelX509IssuerNameError.AutoEllipsis = true;
            labelX509IssuerNameError.ForeColor = System.Drawing.Color.Red;
            labelX509IssuerNameError.Padding = new Padding(0, 0, 0, 0);
            labelX509IssuerNameError.Margin = new Padding(0, 0, 0, 0);
            label_bigIntegerTextBoxX509SerialNumber.Name = "label_bigIntegerTextBoxX509SerialNumber";
            label_bigIntegerTextBoxX509SerialNumber.Location = new System.Drawing.Point(5, 26);
            label_bigIntegerTextBoxX509SerialNumber.Size = new System.Drawing.Size(150, 21);
            label_bigIntegerTextBoxX509SerialNumber.Text = "X509SerialNumber";
            label_bigIntegerTextBoxX509SerialNumber.AutoEllipsis = true;
            label_bigIntegerTextBoxX509SerialNumber.Padding = new Padding(0, 0, 0, 0);
            label_bigIntegerTextBoxX509SerialNumber.Margin = new Padding(0, 0, 0, 0);
            bigIntegerTextBoxX509SerialNumber.Name = "bigIntegerTextBoxX509SerialNumber";
            bigIntegerTextBoxX509SerialNumber.Location = new System.Drawing.Point(155, 26);
            bigIntegerTextBoxX509SerialNumber.Size = new System.Drawing.Size(300, 21);
            bigIntegerTextBoxX509SerialNumber.Padding = new Padding(0, 0, 0, 0);
            bigIntegerTextBoxX509SerialNumber.Margin = new Padding(0, 0, 0, 0);
            labelX509SerialNumberError.Name = "labelX509SerialNumberError";
            labelX509SerialNumberError.Location = new System.Drawing.Point(455, 26);
            labelX509SerialNumberError.Size = new System.Drawing.Size(150, 21);
            labelX509SerialNumberError.AutoEllipsis = true;
            labelX509SerialNumberError.ForeColor = System.Drawing.Color.Red;
            labelX509SerialNumberError.Padding = new Padding(0, 0, 0, 0);
            labelX509SerialNumberError.Margin = new Padding(0, 0, 0, 0);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 52);
            Name = "userControlX509IssuerSerialType";
            Text = "userControlX509IssuerSerialType";
            ResumeLayout(false);
        }

        public override string ToString()
        {
            // A null field plus "" gives "", and such entries are dropped before joining with ",
            // ".
            return LinqUtil.Join(new[] {
                components + "",
                label_textBoxX509IssuerName + "",
                textBoxX509IssuerName + "",
                labelX509IssuerNameError + "",
                label_bigIntegerTextBoxX509SerialNumber + "",
                bigIntegerTextBoxX509SerialNumber + "",
                labelX509SerialNumberError + "",
            }.Where(o => o != ""), ", ");
        }
    }
}
