/*
 * Edits the kodOdbornosti value of a KodOdbornostiWrapper model through a drop-down list of fixed
 * codes. A caption label sits on the left and a red error label on the right. BindExact loads the
 * model's value into the combo, shows the first validation result and then hooks the change
 * handlers. After that, each text or selection change writes the value back into the shared Model
 * and revalidates it.
 */
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using System.ComponentModel;
using System.Windows.Forms;


namespace CYDEVEX
{
    public class UserControlKodOdbornostiWrapper : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.Label label_comboBoxTypedKodOdbornosti;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedKodOdbornosti;
        public System.Windows.Forms.Label labelKodOdbornostiError;

        private KodOdbornostiWrapper _Model;
        public KodOdbornostiWrapper Model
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

        public UserControlKodOdbornostiWrapper()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            this.BindExact((KodOdbornostiWrapper)model);
        }

        public void BindExact(KodOdbornostiWrapper model)
        {
            if (this.Model == model) return;
            this.Model = model;

            SetValidationResult(Model.ValidateKodOdbornosti, this.labelKodOdbornostiError);
            // The value is set before TextChanged and SelectedValueChanged are hooked, so loading
            // it does not write back into the model. Both events run the same handler.
            comboBoxTypedKodOdbornosti.Value = Model.kodOdbornosti;
            comboBoxTypedKodOdbornosti.TextChanged += delegate { ComboBoxTypedKodOdbornostiChanged(); };
            comboBoxTypedKodOdbornosti.SelectedValueChanged += delegate { ComboBoxTypedKodOdbornostiChanged(); };

            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void ComboBoxTypedKodOdbornostiChanged()
        {
            // An empty string from the combo is stored as null, the same value that the blank
            // first entry of the list carries.
            Model.kodOdbornosti = comboBoxTypedKodOdbornosti.Value == "" ? null : comboBoxTypedKodOdbornosti.Value;
            SetValidationResult(Model.ValidateKodOdbornosti, this.labelKodOdbornostiError);
        }

        public void InitializeComponent()
        {
            this.label_comboBoxTypedKodOdbornosti = new System.Windows.Forms.Label();
            this.comboBoxTypedKodOdbornosti = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelKodOdbornostiError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_comboBoxTypedKodOdbornosti
            // 
            this.label_comboBoxTypedKodOdbornosti.Location = new System.Drawing.Point(5, 5);
            this.label_comboBoxTypedKodOdbornosti.Name = "label_comboBoxTypedKodOdbornosti";
            this.label_comboBoxTypedKodOdbornosti.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedKodOdbornosti.Text = "kodOdbornosti";
            this.label_comboBoxTypedKodOdbornosti.AutoEllipsis = true;
            this.label_comboBoxTypedKodOdbornosti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedKodOdbornosti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedKodOdbornosti
            // 
            this.comboBoxTypedKodOdbornosti.Location = new System.Drawing.Point(155, 5);
            this.comboBoxTypedKodOdbornosti.Name = "comboBoxTypedKodOdbornosti";
            this.comboBoxTypedKodOdbornosti.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedKodOdbornosti.DataSource = new TextValue[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "001", Text = "001" }, new TextValue { Value = "002", Text = "002" }, new TextValue { Value = "014", Text = "014" }, new TextValue { Value = "603", Text = "603" } };
            this.comboBoxTypedKodOdbornosti.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedKodOdbornosti.DisplayMember = "Text";
            this.comboBoxTypedKodOdbornosti.ValueMember = "Value";
            this.comboBoxTypedKodOdbornosti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedKodOdbornosti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelKodOdbornostiError
            // 
            this.labelKodOdbornostiError.Location = new System.Drawing.Point(455, 5);
            this.labelKodOdbornostiError.Name = "labelKodOdbornostiError";
            this.labelKodOdbornostiError.Size = new System.Drawing.Size(150, 21);
            this.labelKodOdbornostiError.AutoEllipsis = true;
            this.labelKodOdbornostiError.ForeColor = System.Drawing.Color.Red;
            this.labelKodOdbornostiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKodOdbornostiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // userControlKodOdbornostiWrapper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_comboBoxTypedKodOdbornosti);
            this.Controls.Add(this.comboBoxTypedKodOdbornosti);
            this.Controls.Add(this.labelKodOdbornostiError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 31);
            this.Name = "userControlKodOdbornostiWrapper";
            this.Text = "userControlKodOdbornostiWrapper";
            this.ResumeLayout(false);
        }

        // NOTE: Visual Studio Designer code above.
        public override string ToString()
        {
            var strings = new [] { string.Concat(components), label_comboBoxTypedKodOdbornosti.ToString(), comboBoxTypedKodOdbornosti.ToString(), labelKodOdbornostiError.ToString() };
            return strings.Where(o => o != "").Join(", ");
        }
    }

}
