namespace Dasta4
{
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Dasta4;
    using obvaRel.Util;
    using obvaRel.Controls;
    using obvaRel.Xsd;
    
    /// <summary>
    /// Summary description for UserControlNkrppacType.
    /// </summary>
    public class UserControlNkrppacType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label label_textBoxRc;
        public TextBox textBoxRc;
        public Label labelRcError;
        public CheckBox checkBox_nullableBigIntegerTextBoxVyska;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxVyska;
        public Label labelVyskaError;
        public CheckBox checkBox_nullableBigIntegerTextBoxHmotnost;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxHmotnost;
        public Label labelHmotnostError;
        
        private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrppacType boundModel;
        
        private ValidationProfile validationProfile;
        
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrppacType Model
        {
            get => boundModel;
            set => boundModel = value;
        }
        
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }
        
        public override ValidationProfile Profile
        {
            get => validationProfile;
            set => validationProfile = value;
        }
        
        /// <summary>
        /// Initializes a new instance of the UserControlNkrppacType class.
        /// </summary>
        public UserControlNkrppacType()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Binds a model to this UserControl. If the UserControl is bound to a different model
        /// than the control is rebound.
        /// </summary>
        /// <param name="model">The model.</param>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact(((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrppacType)(model)));
        }
        
        /// <summary>
        /// Binds the model. If the control is bound to a different model this bind would
        /// rebind the control to the new model.
        /// </summary>
        /// <param name="model">The model.</param>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrppacType model)
        {
            if ((Model == model))
            {
                return;
            }
            Model = model;
            SetValidationResult(Model.ValidateRc, labelRcError);
            textBoxRc.Text = Model.rc;
            textBoxRc.TextChanged += (o, e) => TextBoxRcChanged();
            textBoxRc.KeyUp += (o, e) => TextBoxRcChanged();
            SetValidationResult(Model.ValidateVyska, labelVyskaError);
            if (Model.vyska.HasValue)
            {
                nullableBigIntegerTextBoxVyska.Value = Model.vyska.Value;
            }
            checkBox_nullableBigIntegerTextBoxVyska.Checked = (nullableBigIntegerTextBoxVyska.Enabled = Model.vyska.HasValue);
            nullableBigIntegerTextBoxVyska.TextChanged += (o, e) => NullableBigIntegerTextBoxVyskaChanged();
            nullableBigIntegerTextBoxVyska.KeyUp += (o, e) => NullableBigIntegerTextBoxVyskaChanged();
            
            checkBox_nullableBigIntegerTextBoxVyska.CheckedChanged += (e,o) => {
            labelVyskaError.Visible = nullableBigIntegerTextBoxVyska.Enabled = checkBox_nullableBigIntegerTextBoxVyska.Checked;
            if (checkBox_nullableBigIntegerTextBoxVyska.Checked) {
            Model.vyska = nullableBigIntegerTextBoxVyska.Value;
            nullableBigIntegerTextBoxVyska.Select();
            } else {
            Model.vyska = null;
            }
            };
            checkBox_nullableBigIntegerTextBoxVyska.Checked = nullableBigIntegerTextBoxVyska.Enabled = Model.vyska.HasValue;
            
            SetValidationResult(Model.ValidateHmotnost, labelHmotnostError);
            if (Model.hmotnost.HasValue) {
            nullableBigIntegerTextBoxHmotnost.Value = Model.hmotnost.Value;
            }
            nullableBigIntegerTextBoxHmotnost.Enabled = checkBox_nullableBigIntegerTextBoxHmotnost.Checked = Model.hmotnost.HasValue;
            nullableBigIntegerTextBoxHmotnost.TextChanged += (o, e) => NullableBigIntegerTextBoxHmotnostChanged();
            nullableBigIntegerTextBoxHmotnost.KeyUp += (o, e) => NullableBigIntegerTextBoxHmotnostChanged();
            
            checkBox_nullableBigIntegerTextBoxHmotnost.CheckedChanged += (e,o) => {
            labelHmotnostError.Visible = nullableBigIntegerTextBoxHmotnost.Enabled = checkBox_nullableBigIntegerTextBoxHmotnost.Checked;
            if (checkBox_nullableBigIntegerTextBoxHmotnost.Checked) {
            Model.hmotnost = nullableBigIntegerTextBoxHmotnost.Value;
            nullableBigIntegerTextBoxHmotnost.Select();
            } else {
            Model.hmotnost = null;
            }
            };
            checkBox_nullableBigIntegerTextBoxHmotnost.Checked = nullableBigIntegerTextBoxHmotnost.Enabled = Model.hmotnost.HasValue;
            
            Model.PropertyChanged += NkrppacType_PropertyChanged;
            
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        
        public void TextBoxRcChanged()
        {
            Model.rc = (textBoxRc.Text == "" ? null : textBoxRc.Text);
            SetValidationResult(Model.ValidateRc, labelRcError);
        }
        
        public void NullableBigIntegerTextBoxVyskaChanged()
        {
            Model.vyska = nullableBigIntegerTextBoxVyska.Value;
            checkBox_nullableBigIntegerTextBoxVyska.Checked = Model.vyska.HasValue;
            SetValidationResult(Model.ValidateVyska, labelVyskaError);
        }
        
        public void NullableBigIntegerTextBoxHmotnostChanged()
        {
            Model.hmotnost = nullableBigIntegerTextBoxHmotnost.Value;
            checkBox_nullableBigIntegerTextBoxHmotnost.Checked = Model.hmotnost.HasValue;
            SetValidationResult(Model.ValidateHmotnost, labelHmotnostError);
        }
        
        /// <summary>
        /// Required method for Designer support.
        /// Do not edit the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent() {
            label_textBoxRc = new Label();
            textBoxRc = new TextBox();
            labelRcError = new Label();
            checkBox_nullableBigIntegerTextBoxVyska = new CheckBox();
            nullableBigIntegerTextBoxVyska = new NullableBigIntegerTextBox();
            labelVyskaError = new Label();
            checkBox_nullableBigIntegerTextBoxHmotnost = new CheckBox();
            nullableBigIntegerTextBoxHmotnost = new NullableBigIntegerTextBox();
            labelHmotnostError = new Label();
            SuspendLayout();
            Controls.Add(label_textBoxRc);
            Controls.Add(textBoxRc);
            Controls.Add(labelRcError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxVyska);
            Controls.Add(nullableBigIntegerTextBoxVyska);
            Controls.Add(labelVyskaError);
            Controls.Add(checkBox_nullableBigIntegerTextBoxHmotnost);
            Controls.Add(nullableBigIntegerTextBoxHmotnost);
            Controls.Add(labelHmotnostError);
            label_textBoxRc.Name = "label_textBoxRc";
            label_textBoxRc.Location = new System.Drawing.Point(5, 5);
            label_textBoxRc.Size = new System.Drawing.Size(150, 21);
            label_textBoxRc.Text = "rc";
            label_textBoxRc.AutoEllipsis = true;
            label_textBoxRc.SetToolTip("Rodné číslo", null);
            label_textBoxRc.Padding = new Padding(0, 0, 0, 0);
            label_textBoxRc.Margin = new Padding(0, 0, 0, 0);
            textBoxRc.Name = "textBoxRc";
            textBoxRc.Location = new System.Drawing.Point(156, 5);
            textBoxRc.Size = new System.Drawing.Size(300, 21);
            textBoxRc.BorderStyle = BorderStyle.FixedSingle;
            textBoxRc.SetToolTip("Rodné číslo", null);
            textBoxRc.Padding = new Padding(0, 0, 0, 0);
            textBoxRc.Margin = new Padding(0, 0, 0, 0);
            labelRcError.Name = "labelRcError";
            labelRcError.Location = new System.Drawing.Point(457, 5);
            labelRcError.Size = new System.Drawing.Size(150, 21);
            labelRcError.AutoEllipsis = true;
            labelRcError.ForeColor = System.Drawing.Color.Red;
            labelRcError.Padding = new Padding(0, 0, 0, 0);
            labelRcError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxVyska.Name = "checkBox_nullableBigIntegerTextBoxVyska";
            checkBox_nullableBigIntegerTextBoxVyska.Location = new System.Drawing.Point(5, 26);
            checkBox_nullableBigIntegerTextBoxVyska.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxVyska.Text = "vyska";
            checkBox_nullableBigIntegerTextBoxVyska.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxVyska.SetToolTip("Výška (povinné pro uzavřený záznam)", null);
            checkBox_nullableBigIntegerTextBoxVyska.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxVyska.Margin = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxVyska.Name = "nullableBigIntegerTextBoxVyska";
            nullableBigIntegerTextBoxVyska.Location = new System.Drawing.Point(156, 26);
            nullableBigIntegerTextBoxVyska.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxVyska.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxVyska.SetToolTip("Výška (povinné pro uzavřený záznam)", null);
            nullableBigIntegerTextBoxVyska.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxVyska.Margin = new Padding(0, 0, 0, 0);
            labelVyskaError.Name = "labelVyskaError";
            labelVyskaError.Location = new System.Drawing.Point(457, 26);
            labelVyskaError.Size = new System.Drawing.Size(150, 21);
            labelVyskaError.AutoEllipsis = true;
            labelVyskaError.ForeColor = System.Drawing.Color.Red;
            labelVyskaError.Padding = new Padding(0, 0, 0, 0);
            labelVyskaError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxHmotnost.Name = "checkBox_nullableBigIntegerTextBoxHmotnost";
            checkBox_nullableBigIntegerTextBoxHmotnost.Location = new System.Drawing.Point(5, 47);
            checkBox_nullableBigIntegerTextBoxHmotnost.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableBigIntegerTextBoxHmotnost.Text = "hmotnost";
            checkBox_nullableBigIntegerTextBoxHmotnost.AutoEllipsis = true;
            checkBox_nullableBigIntegerTextBoxHmotnost.SetToolTip("Hmotnost (povinné pro uzavřený záznam)", null);
            checkBox_nullableBigIntegerTextBoxHmotnost.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableBigIntegerTextBoxHmotnost.Margin = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxHmotnost.Name = "nullableBigIntegerTextBoxHmotnost";
            nullableBigIntegerTextBoxHmotnost.Location = new System.Drawing.Point(156, 47);
            nullableBigIntegerTextBoxHmotnost.Size = new System.Drawing.Size(300, 21);
            nullableBigIntegerTextBoxHmotnost.BorderStyle = BorderStyle.FixedSingle;
            nullableBigIntegerTextBoxHmotnost.SetToolTip("Hmotnost (povinné pro uzavřený záznam)", null);
            nullableBigIntegerTextBoxHmotnost.Padding = new Padding(0, 0, 0, 0);
            nullableBigIntegerTextBoxHmotnost.Margin = new Padding(0, 0, 0, 0);
            labelHmotnostError.Name = "labelHmotnostError";
            labelHmotnostError.Location = new System.Drawing.Point(457, 47);
            labelHmotnostError.Size = new System.Drawing.Size(150, 21);
            labelHmotnostError.AutoEllipsis = true;
            labelHmotnostError.ForeColor = System.Drawing.Color.Red;
            labelHmotnostError.Padding = new Padding(0, 0, 0, 0);
            labelHmotnostError.Margin = new Padding(0, 0, 0, 0);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 73);
            Name = "userControlNkrppacType";
            Text = "userControlNkrppacType";
            ResumeLayout(false);
        }
        
        /// <summary>
        /// Summary for ToString
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {            string[] strings = new string[] {
                    components + "",
                    label_textBoxRc + "",
                    textBoxRc + "",
                    labelRcError + "",
                    checkBox_nullableBigIntegerTextBoxVyska + "",
                    nullableBigIntegerTextBoxVyska + "",
                    labelVyskaError + "",
                    checkBox_nullableBigIntegerTextBoxHmotnost + "",
                    nullableBigIntegerTextBoxHmotnost + "",
                    labelHmotnostError + ""};
            return LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }
        
        private void NkrppacType_PropertyChanged(object o, PropertyChangedEventArgs e) {
            if (e.PropertyName == "rc") {
                textBoxRc.Text = Model.rc;
                SetValidationResult(Model.ValidateRc, labelRcError);
            }
            else
            if (e.PropertyName == "vyska") {
                nullableBigIntegerTextBoxVyska.Value = Model.vyska;
                SetValidationResult(Model.ValidateVyska, labelVyskaError);
            }
            else
            if (e.PropertyName == "hmotnost") {
                nullableBigIntegerTextBoxHmotnost.Value = Model.hmotnost;
                SetValidationResult(Model.ValidateHmotnost, labelHmotnostError);
            }
        }
    }
}
