/*
 * Edits one IdentityType through a Name text box guarded by a checkbox and an always-enabled
 * Address text box, each with a red error label fed by the model's own Validate method. Bind loads
 * the model into the controls before attaching the handlers, so later edits write straight back to
 * Model and re-validate. The Name checkbox and text box drive each other: emptying the text
 * unchecks the box, and toggling the checkbox stores either the text or null.
 */
namespace obvaRel.Xsd
{
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Edits an IdentityType. Name is optional and switched on or off by a checkbox. Address is
    /// always editable.
    /// </summary>
    public class UserControlIdentityType : Controls.UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public CheckBox checkBox_textBoxName;
        public TextBox textBoxName;
        public Label labelNameError;
        public Label label_textBoxAddress;
        public TextBox textBoxAddress;
        public Label labelAddressError;
        private https___ezprava_net_xsd.IdentityType model;
        private ValidationProfile profile;

        public https___ezprava_net_xsd.IdentityType Model { get => this.model; set => this.model = value; }
        public override IValidatable Validatable { get => this.Model; }
        public override ValidationProfile Profile { get => this.profile; set => this.profile = value; }

        public UserControlIdentityType() => this.InitializeComponent();

        public override void Bind(IValidatable model) => this.Bind((https___ezprava_net_xsd.IdentityType)model);

        public void Bind(https___ezprava_net_xsd.IdentityType model)
        {
            this.Model = model;
            // The text and checkbox are set before their handlers are attached, so loading the
            // model does not write it back or re-run validation.
            this.SetValidationResult(this.Model.ValidateName, this.labelNameError);
            this.textBoxName.Text = this.Model.Name;
            // Checked exactly when Name is non-null. Unchecked also disables the text box.
            this.textBoxName.Enabled = this.checkBox_textBoxName.Checked = this.Model.Name is object;
            // KeyUp also runs for keys that do not change the text, which only stores the same
            // value again and re-validates.
            this.textBoxName.TextChanged += (o, e) => this.TextBoxNameChanged();
            this.textBoxName.KeyUp += (o, e) => this.TextBoxNameChanged();
            this.checkBox_textBoxName.CheckedChanged += (e, o) =>
            {
                // Checking copies the box's current text, which may be "". Unchecking stores null.
                if (this.checkBox_textBoxName.Checked) this.Model.Name = this.textBoxName.Text;
                else this.Model.Name = null;
                // The Name error is hidden while Name is off.
                this.labelNameError.Visible = this.textBoxName.Enabled = this.checkBox_textBoxName.Checked;
            };
            // Repeats the state set above now that the handler is attached; because the value is
            // unchanged, CheckedChanged does not fire.
            this.textBoxName.Enabled = this.checkBox_textBoxName.Checked = this.Model.Name is object;
            this.SetValidationResult(this.Model.ValidateAddress, this.labelAddressError);
            this.textBoxAddress.Text = this.Model.Address;
            this.textBoxAddress.TextChanged += (o, e) => this.TextBoxAddressChanged();
            this.textBoxAddress.KeyUp += (o, e) => this.TextBoxAddressChanged();
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        /// <summary>
        /// Typing "a" into an empty box stores "a" and checks the checkbox, whose handler copies
        /// "a" again and enables the box. Deleting the last character stores null and unchecks it,
        /// which disables the box until the checkbox is checked again.
        /// </summary>
        public void TextBoxNameChanged()
        {
            this.Model.Name = this.textBoxName.Text == "" ? null : this.textBoxName.Text;
            this.checkBox_textBoxName.Checked = this.Model.Name is object;
            this.SetValidationResult(this.Model.ValidateName, this.labelNameError);
        }

        public void TextBoxAddressChanged()
        {
            // An empty Address is stored as null. There is no checkbox, so the box stays enabled.
            this.Model.Address = this.textBoxAddress.Text == "" ? null : this.textBoxAddress.Text;
            this.SetValidationResult(this.Model.ValidateAddress, this.labelAddressError);
        }

#pragma warning disable 162, 219, 414, 1522
        /// <summary>
        /// Lays out two 21-pixel rows, with the caption at x 5, the text box at 155 and the error
        /// label at 455, so each row ends at 605 inside the 610-wide client area.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_textBoxName = new CheckBox();
            this.textBoxName = new TextBox();
            this.labelNameError = new Label();
            this.label_textBoxAddress = new Label();
            this.textBoxAddress = new TextBox();
            this.labelAddressError = new Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_textBoxName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelNameError);
            this.Controls.Add(this.label_textBoxAddress);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.labelAddressError);
            this.checkBox_textBoxName.Name = "checkBox_textBoxName";
            this.checkBox_textBoxName.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxName.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxName.Text = "Name";
            this.checkBox_textBoxName.AutoEllipsis = true;
            this.checkBox_textBoxName.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxName.Margin = new Padding(0, 0, 0, 0);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Location = new System.Drawing.Point(155, 5);
            this.textBoxName.Size = new System.Drawing.Size(300, 21);
            this.textBoxName.Padding = new Padding(0, 0, 0, 0);
            this.textBoxName.Margin = new Padding(0, 0, 0, 0);
            this.labelNameError.Name = "labelNameError";
            this.labelNameError.Location = new System.Drawing.Point(455, 5);
            this.labelNameError.Size = new System.Drawing.Size(150, 21);
            this.labelNameError.AutoEllipsis = true;
            this.labelNameError.ForeColor = System.Drawing.Color.Red;
            this.labelNameError.Padding = new Padding(0, 0, 0, 0);
            this.labelNameError.Margin = new Padding(0, 0, 0, 0);
            this.label_textBoxAddress.Name = "label_textBoxAddress";
            this.label_textBoxAddress.Location = new System.Drawing.Point(5, 26);
            this.label_textBoxAddress.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxAddress.Text = "Address";
            this.label_textBoxAddress.AutoEllipsis = true;
            this.label_textBoxAddress.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxAddress.Margin = new Padding(0, 0, 0, 0);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Location = new System.Drawing.Point(155, 26);
            this.textBoxAddress.Size = new System.Drawing.Size(300, 21);
            this.textBoxAddress.Padding = new Padding(0, 0, 0, 0);
            this.textBoxAddress.Margin = new Padding(0, 0, 0, 0);
            this.labelAddressError.Name = "labelAddressError";
            this.labelAddressError.Location = new System.Drawing.Point(455, 26);
            this.labelAddressError.Size = new System.Drawing.Size(150, 21);
            this.labelAddressError.AutoEllipsis = true;
            this.labelAddressError.ForeColor = System.Drawing.Color.Red;
            this.labelAddressError.Padding = new Padding(0, 0, 0, 0);
            this.labelAddressError.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControlIdentityType";
            this.Text = "userControlIdentityType";
            this.ResumeLayout(false);
        }
#pragma warning restore 162, 219, 414, 1522

        public override string ToString()
        {
            var lstrs = new[] { this.components + "", this.checkBox_textBoxName + "", this.textBoxName + "", this.labelNameError + "", this.label_textBoxAddress + "", this.textBoxAddress + "", this.labelAddressError + "" };
            return Util.LinqUtil.Join(lstrs.Where(o => o != ""), ", ");
        }
    }
}
