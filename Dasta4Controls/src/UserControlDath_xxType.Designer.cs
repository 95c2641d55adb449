using System.Linq;

namespace Dasta4 {
    public class UserControlDath_xxType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {

        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedFormat;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedFormat;
        public System.Windows.Forms.Label labelFormatError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerValue;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerValue;
        public System.Windows.Forms.Label labelValueError;

        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType _model;
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType Model {
            get => _model;
            set => _model = value;
        }

        public override obvaRel.Xsd.IValidatable Validatable {
            get {
                return Model;
            }
        }

        obvaRel.Xsd.ValidationProfile _profile;

        public override obvaRel.Xsd.ValidationProfile Profile {
            get => _profile;
            set => _profile = value;
        }

        

        public UserControlDath_xxType() {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model) {
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType)model);
        }

        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType model) {

            if (Model == model)
                return;

            Model = model;

            SetValidationResult(Model.ValidateFormat, labelFormatError);
            comboBoxTypedFormat.Value = Model.format;
            checkBox_comboBoxTypedFormat.Checked = comboBoxTypedFormat.Visible = Model.format != null;
            comboBoxTypedFormat.TextChanged += (o, e) => ComboBoxTypedFormatChanged();
            comboBoxTypedFormat.SelectedValueChanged += (o, e) => ComboBoxTypedFormatChanged();

            checkBox_comboBoxTypedFormat.CheckedChanged += (e, o) => {
                labelFormatError.Visible = comboBoxTypedFormat.Visible = checkBox_comboBoxTypedFormat.Checked;
                if (checkBox_comboBoxTypedFormat.Checked) {
                    Model.format = comboBoxTypedFormat.Value;
                    comboBoxTypedFormat.Select();
                }
                else
                    Model.format = null;
            };

            comboBoxTypedFormat.Visible = checkBox_comboBoxTypedFormat.Checked = Model.format != null;

            SetValidationResult(Model.Validate_Value, labelValueError);
            if (Model.Value.HasValue)
                nullableDatePickerValue.Value = Model.Value.Value;
            checkBox_nullableDatePickerValue.Checked = nullableDatePickerValue.Visible = Model.Value.HasValue;
            nullableDatePickerValue.ValueChanged += (o, e) => NullableDatePickerValueChanged();

            checkBox_nullableDatePickerValue.CheckedChanged += (e, o) => {
                labelValueError.Visible = nullableDatePickerValue.Visible = checkBox_nullableDatePickerValue.Checked;
                if (checkBox_nullableDatePickerValue.Checked) {
                    Model.Value = nullableDatePickerValue.Value;
                    nullableDatePickerValue.Select();
                }
                else
                    Model.Value = null;
            };

            nullableDatePickerValue.Visible = checkBox_nullableDatePickerValue.Checked = Model.Value.HasValue;

            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;

            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);

            OnBound();
        }

        public void ComboBoxTypedFormatChanged() {
            Model.format = (comboBoxTypedFormat.Value == "") ? null : comboBoxTypedFormat.Value;
            checkBox_comboBoxTypedFormat.Checked = Model.format != null;
            SetValidationResult(Model.ValidateFormat, labelFormatError);
        }

        public void NullableDatePickerValueChanged() {
            Model.Value = nullableDatePickerValue.Value;
            checkBox_nullableDatePickerValue.Checked = Model.Value.HasValue;
            SetValidationResult(Model.Validate_Value, labelValueError);
        }

        void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == "format") {
                comboBoxTypedFormat.Value = Model.format;
                SetValidationResult(Model.ValidateFormat, labelFormatError);
            }
            else if (e.PropertyName == "Value") {
                nullableDatePickerValue.Value = Model.Value;
                SetValidationResult(Model.Validate_Value, labelValueError);
            }
        }

        public void InitializeComponent() {
            this.checkBox_comboBoxTypedFormat = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedFormat = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelFormatError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerValue = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerValue = new obvaRel.Controls.NullableDatePicker();
            this.labelValueError = new System.Windows.Forms.Label();

            SuspendLayout();

            Controls.Add(checkBox_comboBoxTypedFormat);
            Controls.Add(comboBoxTypedFormat);
            Controls.Add(labelFormatError);
            Controls.Add(checkBox_nullableDatePickerValue);
            Controls.Add(nullableDatePickerValue);
            Controls.Add(labelValueError);

            // 
            // checkBox_comboBoxTypedFormat
            // 
            this.checkBox_comboBoxTypedFormat.Name = "checkBox_comboBoxTypedFormat";
            this.checkBox_comboBoxTypedFormat.Location = new System.Drawing.Point(5, 5);
            this.checkBox_comboBoxTypedFormat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedFormat.Text = "format";
            this.checkBox_comboBoxTypedFormat.AutoEllipsis = true;
            this.checkBox_comboBoxTypedFormat.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_comboBoxTypedFormat.Margin = new System.Windows.Forms.Padding(0);
            // 
            // comboBoxTypedFormat
            // 
            this.comboBoxTypedFormat.Name = "comboBoxTypedFormat";
            this.comboBoxTypedFormat.Location = new System.Drawing.Point(156, 5);
            this.comboBoxTypedFormat.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedFormat.DataSource = new obvaRel.Controls.TextValue[] {
                new obvaRel.Controls.TextValue() { Value = null, Text = "" },
                new obvaRel.Controls.TextValue() { Value = "D", Text = "D" }
};
            this.comboBoxTypedFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedFormat.DisplayMember = "Text";
            this.comboBoxTypedFormat.ValueMember = "Value";
            this.comboBoxTypedFormat.Padding = new System.Windows.Forms.Padding(0);
            this.comboBoxTypedFormat.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelFormatError
            // 
            this.labelFormatError.Name = "labelFormatError";
            this.labelFormatError.Location = new System.Drawing.Point(457, 5);
            this.labelFormatError.Size = new System.Drawing.Size(150, 21);
            this.labelFormatError.AutoEllipsis = true;
            this.labelFormatError.ForeColor = System.Drawing.Color.Red;
            this.labelFormatError.Padding = new System.Windows.Forms.Padding(0);
            this.labelFormatError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableDatePickerValue
            // 
            this.checkBox_nullableDatePickerValue.Name = "checkBox_nullableDatePickerValue";
            this.checkBox_nullableDatePickerValue.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerValue.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerValue.Text = "Value";
            this.checkBox_nullableDatePickerValue.AutoEllipsis = true;
            this.checkBox_nullableDatePickerValue.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerValue.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableDatePickerValue
            // 
            this.nullableDatePickerValue.Name = "nullableDatePickerValue";
            this.nullableDatePickerValue.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerValue.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerValue.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerValue.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelValueError
            // 
            this.labelValueError.Name = "labelValueError";
            this.labelValueError.Location = new System.Drawing.Point(457, 26);
            this.labelValueError.Size = new System.Drawing.Size(150, 21);
            this.labelValueError.AutoEllipsis = true;
            this.labelValueError.ForeColor = System.Drawing.Color.Red;
            this.labelValueError.Padding = new System.Windows.Forms.Padding(0);
            this.labelValueError.Margin = new System.Windows.Forms.Padding(0);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding       = new System.Windows.Forms.Padding(5);
            Margin        = new System.Windows.Forms.Padding(0);
            ClientSize    = new System.Drawing.Size(610, 52);
            Name          = "userControlDath_xxType";
            Text          = "userControlDath_xxType";

            ResumeLayout(false);
        }

        public override string ToString() {
            string[] s = new string[] {
                "" + components,
                "" + checkBox_comboBoxTypedFormat,
                "" + comboBoxTypedFormat,
                "" + labelFormatError,
                "" + checkBox_nullableDatePickerValue,
                "" + nullableDatePickerValue,
                "" + labelValueError,
            };
            return obvaRel.Util.LinqUtil.Join(s.Where(o => o != ""), ", ");
        }
    }
}
