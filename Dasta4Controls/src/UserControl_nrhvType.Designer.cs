#pragma warning disable 1591

namespace Dasta4
{
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// Místní data - Dovyšetřovaný výkon
    /// </summary>
    public partial class UserControl_nrhvType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {        
        private urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType._nrhvType boundModel;  // source model        
        private obvaRel.Xsd.ValidationProfile profile;  // validation profile        

        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "hdavyk")
            {
                this.nullableDatePickerHdavyk.Value = this.Model.hdavyk;
                this.SetValidationResult(this.Model.ValidateHdavyk, this.labelHdavykError);
            }
            else if (e.PropertyName == "hvyk")
            {
                this.textBoxHvyk.Text = this.Model.hvyk;
                this.SetValidationResult(this.Model.ValidateHvyk, this.labelHvykError);
            }
            else if (e.PropertyName == "hpocvyk")
            {
                this.nullableBigIntegerTextBoxHpocvyk.Value = this.Model.hpocvyk;
                this.SetValidationResult(this.Model.ValidateHpocvyk, this.labelHpocvykError);
            }
        }
    }
}

namespace Dasta4
{
    using System.Linq;
    using obvaRel.Controls;

    public partial class UserControl_nrhvType
    {
        #region Constructors and Destructors
        
        /// <summary>
        /// Constructs user control 'Dovyšetřovaný výkon' for type nrhvType.
        /// </summary>
        public UserControl_nrhvType()
        {
            this.InitializeComponent();        
        }
        #endregion

        #region Public Properties
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType._nrhvType Model
        {
            get
            {
                return this.boundModel;
            }

            set
            {
                this.boundModel = value;
            }
        }

        /// <summary>
        /// Gets the validatable resource.
        /// </summary>
        /// <value>
        /// The validatable resource.
        /// </value>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get { return this.Model; }
        }

        /// <summary>
        /// Gets or sets the validation profile.
        /// </summary>
        /// <value>
        /// The validation profile.
        /// </value>
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return this.profile;
            }

            set
            {
                this.profile = value;
            }
        }
        #endregion
        #region Public Methods and Operators

        /// <summary>
        /// Binds the specified model to this usercontrol.
        /// </summary>
        /// <param name="model">The model.</param>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType._nrhvType)model);
        }
        
        /// <summary>
        /// Binds the specified model to this usercontrol.
        /// </summary>
        /// <param name="model">The model.</param>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType._nrhvType model)
        {
            if (this.Model == model) return;
            this.Model = model;

            
            this.SetValidationResult(this.Model.ValidateHdavyk, this.labelHdavykError);

            
            if (this.Model.hdavyk != null)
            {
                this.nullableDatePickerHdavyk.Value = this.Model.hdavyk.Value;
            }

            this.checkBox_nullableDatePickerHdavyk.Checked = this.nullableDatePickerHdavyk.Visible = this.Model.hdavyk != null;

            this.nullableDatePickerHdavyk.ValueChanged +=
                (o, e) =>
                    {
                        this.NullableDatePickerHdavykChanged();
                    };
            this.checkBox_nullableDatePickerHdavyk.CheckedChanged +=
                (e, o) =>
                    {
                        this.labelHdavykError.Visible = this.nullableDatePickerHdavyk.Visible = this.checkBox_nullableDatePickerHdavyk.Checked;
            
                        if (this.checkBox_nullableDatePickerHdavyk.Checked)
                        {
                            this.Model.hdavyk = this.nullableDatePickerHdavyk.Value;
                            this.nullableDatePickerHdavyk.Select();
                        }
                        else
                        {                
                            this.Model.hdavyk = null;
                        }
                    };            


            this.nullableDatePickerHdavyk.Visible = this.checkBox_nullableDatePickerHdavyk.Checked = this.Model.hdavyk != null;
            
            
            this.SetValidationResult(this.Model.ValidateHvyk, this.labelHvykError);

            
            this.textBoxHvyk.Text = this.Model.hvyk;

            this.textBoxHvyk.TextChanged +=
                (o, e) =>
                    {
                        this.TextBoxHvykChanged();
                    };
            this.textBoxHvyk.KeyUp +=
                (o, e) =>
                    {
                        this.TextBoxHvykChanged();
                    };


            
            this.SetValidationResult(this.Model.ValidateHpocvyk, this.labelHpocvykError);

            
            if (this.Model.hpocvyk != null)
            {
                this.nullableBigIntegerTextBoxHpocvyk.Value = this.Model.hpocvyk.Value;
            }

            this.checkBox_nullableBigIntegerTextBoxHpocvyk.Checked = this.nullableBigIntegerTextBoxHpocvyk.Enabled = this.Model.hpocvyk != null;

            this.nullableBigIntegerTextBoxHpocvyk.TextChanged +=
                (o, e) =>
                    {
                        this.NullableBigIntegerTextBoxHpocvykChanged();
                    };
            this.nullableBigIntegerTextBoxHpocvyk.KeyUp +=
                (o, e) =>
                    {
                        this.NullableBigIntegerTextBoxHpocvykChanged();
                    };
            this.checkBox_nullableBigIntegerTextBoxHpocvyk.CheckedChanged +=
                (e, o) =>
                    {
                        this.labelHpocvykError.Visible = this.nullableBigIntegerTextBoxHpocvyk.Enabled = this.checkBox_nullableBigIntegerTextBoxHpocvyk.Checked;
            
                        if (this.checkBox_nullableBigIntegerTextBoxHpocvyk.Checked)
                        {
                            this.Model.hpocvyk = this.nullableBigIntegerTextBoxHpocvyk.Value;
                            this.nullableBigIntegerTextBoxHpocvyk.Select();
                        }
                        else
                        {                
                            this.Model.hpocvyk = null;
                        }
                    };            


            this.nullableBigIntegerTextBoxHpocvyk.Enabled = this.checkBox_nullableBigIntegerTextBoxHpocvyk.Checked = this.Model.hpocvyk != null;


            this.Model.PropertyChanged += this.ModelPropertyChanged;
        
            
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }


        /// <summary>
        /// NullableDatePicker_hdavyk Changed.
        /// </summary>
        public void NullableDatePickerHdavykChanged()
        {
            this.Model.hdavyk = this.nullableDatePickerHdavyk.Value;
            this.checkBox_nullableDatePickerHdavyk.Checked = this.Model.hdavyk != null;
            this.SetValidationResult(this.Model.ValidateHdavyk, this.labelHdavykError);
        }


        /// <summary>
        /// TextBox_hvyk Changed.
        /// </summary>
        public void TextBoxHvykChanged()
        {
            this.Model.hvyk = this.textBoxHvyk.Text == "" ? null : this.textBoxHvyk.Text;
            this.SetValidationResult(this.Model.ValidateHvyk, this.labelHvykError);
        }


        /// <summary>
        /// NullableBigIntegerTextBox_hpocvyk Changed.
        /// </summary>
        public void NullableBigIntegerTextBoxHpocvykChanged()
        {
            this.Model.hpocvyk = this.nullableBigIntegerTextBoxHpocvyk.Value;
            this.checkBox_nullableBigIntegerTextBoxHpocvyk.Checked = this.Model.hpocvyk != null;
            this.SetValidationResult(this.Model.ValidateHpocvyk, this.labelHpocvykError);
        }

        
        #endregion
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerHdavyk;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerHdavyk;
        public System.Windows.Forms.Label labelHdavykError;
        public System.Windows.Forms.Label label_textBoxHvyk;
        public System.Windows.Forms.TextBox textBoxHvyk;
        public System.Windows.Forms.Label labelHvykError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxHpocvyk;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxHpocvyk;
        public System.Windows.Forms.Label labelHpocvykError;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_nullableDatePickerHdavyk = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerHdavyk = new obvaRel.Controls.NullableDatePicker();            
            this.labelHdavykError = new System.Windows.Forms.Label();                               
            this.label_textBoxHvyk = new System.Windows.Forms.Label();
            this.textBoxHvyk = new System.Windows.Forms.TextBox();            
            this.labelHvykError = new System.Windows.Forms.Label();                        
            this.checkBox_nullableBigIntegerTextBoxHpocvyk = new System.Windows.Forms.CheckBox();            
            this.nullableBigIntegerTextBoxHpocvyk = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelHpocvykError = new System.Windows.Forms.Label();
            this.SuspendLayout();


            this.Controls.Add(this.checkBox_nullableDatePickerHdavyk);
            this.Controls.Add(this.nullableDatePickerHdavyk);
            this.Controls.Add(this.labelHdavykError);
            this.Controls.Add(this.label_textBoxHvyk);
            this.Controls.Add(this.textBoxHvyk);
            this.Controls.Add(this.labelHvykError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxHpocvyk);
            this.Controls.Add(this.nullableBigIntegerTextBoxHpocvyk);
            this.Controls.Add(this.labelHpocvykError);
            


            this.checkBox_nullableDatePickerHdavyk.Name = "checkBox_nullableDatePickerHdavyk";            
            this.checkBox_nullableDatePickerHdavyk.Location = new System.Drawing.Point(5, 5);
            this.checkBox_nullableDatePickerHdavyk.Size = new System.Drawing.Size(150, 21);            
            this.checkBox_nullableDatePickerHdavyk.Text = "datum výkonu";
            this.checkBox_nullableDatePickerHdavyk.AutoEllipsis = true;            
            this.checkBox_nullableDatePickerHdavyk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerHdavyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.nullableDatePickerHdavyk.Name = "nullableDatePickerHdavyk";            
            this.nullableDatePickerHdavyk.Location = new System.Drawing.Point(156, 5);
            this.nullableDatePickerHdavyk.Size = new System.Drawing.Size(300, 21);            
            this.nullableDatePickerHdavyk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerHdavyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelHdavykError.Name = "labelHdavykError";
            this.labelHdavykError.Location = new System.Drawing.Point(457, 5);
            this.labelHdavykError.Size = new System.Drawing.Size(150, 21);
            this.labelHdavykError.AutoEllipsis = true;
            this.labelHdavykError.ForeColor = System.Drawing.Color.Red;                        
            this.labelHdavykError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHdavykError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);            
           
            this.label_textBoxHvyk.Name = "label_textBoxHvyk";
            this.label_textBoxHvyk.Location = new System.Drawing.Point(5, 26);
            this.label_textBoxHvyk.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxHvyk.Text = "kód výkonu";
            this.label_textBoxHvyk.AutoEllipsis = true;
            this.label_textBoxHvyk.SetToolTip("poznámky: číselník VYKONY je distribuován VZP", null);
            this.label_textBoxHvyk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxHvyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.textBoxHvyk.Name = "textBoxHvyk";
            this.textBoxHvyk.Location = new System.Drawing.Point(156, 26);
            this.textBoxHvyk.Size = new System.Drawing.Size(300, 21);
            this.textBoxHvyk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxHvyk.SetToolTip("poznámky: číselník VYKONY je distribuován VZP", null);            
            this.textBoxHvyk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxHvyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelHvykError.Name = "labelHvykError";
            this.labelHvykError.Location = new System.Drawing.Point(457, 26);
            this.labelHvykError.Size = new System.Drawing.Size(150, 21);
            this.labelHvykError.AutoEllipsis = true;
            this.labelHvykError.ForeColor = System.Drawing.Color.Red;                        
            this.labelHvykError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHvykError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);            


            this.checkBox_nullableBigIntegerTextBoxHpocvyk.Name = "checkBox_nullableBigIntegerTextBoxHpocvyk";            
            this.checkBox_nullableBigIntegerTextBoxHpocvyk.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableBigIntegerTextBoxHpocvyk.Size = new System.Drawing.Size(150, 21);            
            this.checkBox_nullableBigIntegerTextBoxHpocvyk.Text = "počet výkonů";
            this.checkBox_nullableBigIntegerTextBoxHpocvyk.AutoEllipsis = true;            
            this.checkBox_nullableBigIntegerTextBoxHpocvyk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxHpocvyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.nullableBigIntegerTextBoxHpocvyk.Name = "nullableBigIntegerTextBoxHpocvyk";            
            this.nullableBigIntegerTextBoxHpocvyk.Location = new System.Drawing.Point(156, 47);
            this.nullableBigIntegerTextBoxHpocvyk.Size = new System.Drawing.Size(300, 21);            
            this.nullableBigIntegerTextBoxHpocvyk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxHpocvyk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxHpocvyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelHpocvykError.Name = "labelHpocvykError";
            this.labelHpocvykError.Location = new System.Drawing.Point(457, 47);
            this.labelHpocvykError.Size = new System.Drawing.Size(150, 21);
            this.labelHpocvykError.AutoEllipsis = true;
            this.labelHpocvykError.ForeColor = System.Drawing.Color.Red;                        
            this.labelHpocvykError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHpocvykError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // UserControl_nrhvType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;                      
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 73);
            this.Name = "userControl_nrhvType";
            this.Text = "userControl_nrhvType";
            this.ResumeLayout(false);            
        }

        /// <summary>
        /// Turns control to string. Used mostly for debugging purposes.
        /// </summary>
        public override string ToString()
        {
            return obvaRel.Util.LinqUtil.Join(new[]{""
            				 + this.components
            				 , "" + this.checkBox_nullableDatePickerHdavyk
            				 , "" + this.nullableDatePickerHdavyk
            				 , "" + this.labelHdavykError
            				 , "" + this.label_textBoxHvyk
            				 , "" + this.textBoxHvyk
            				 , "" + this.labelHvykError
            				 , "" + this.checkBox_nullableBigIntegerTextBoxHpocvyk
            				 , "" + this.nullableBigIntegerTextBoxHpocvyk
            				 , "" + this.labelHpocvykError
            }.Where(o => o != ""), ", ");
        }        
        #endregion
    }
}

#pragma warning restore 1591
