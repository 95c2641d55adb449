using System.Linq;
using System.Numerics;

using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4
{
    public class UserControlPouzity_stepType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPoradi;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPouzity_step;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPouzity_step;
        public System.Windows.Forms.Label labelPouzity_stepError;

        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.pouzity_stepType Model {get; set;}


        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        public override ValidationProfile Profile { get; set; }

        public UserControlPouzity_stepType() : base()
        {
            this.InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.pouzity_stepType) model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.pouzity_stepType model)
        {
            if (this.Model == model)
            {
                return;
            }

            this.Model = model;

            this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            if (Model.poradi.HasValue)
            {
                nullableBigIntegerTextBoxPoradi.Value = Model.poradi.Value;
            }
            checkBox_nullableBigIntegerTextBoxPoradi.Checked = nullableBigIntegerTextBoxPoradi.Enabled = Model.poradi.HasValue;

            nullableBigIntegerTextBoxPoradi.TextChanged += (o, e) => this.NullableBigIntegerTextBoxPoradiChanged(); ;
            nullableBigIntegerTextBoxPoradi.KeyUp += (o, e) => this.NullableBigIntegerTextBoxPoradiChanged(); ;

            this.checkBox_nullableBigIntegerTextBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = nullableBigIntegerTextBoxPoradi.Enabled = checkBox_nullableBigIntegerTextBoxPoradi.Checked;
                if (checkBox_nullableBigIntegerTextBoxPoradi.Checked)
                {
                    Model.poradi = nullableBigIntegerTextBoxPoradi.Value;
                    nullableBigIntegerTextBoxPoradi.Select();
                }
                else
                {
                    Model.poradi = null;
                }
            }
            ;

            this.nullableBigIntegerTextBoxPoradi.Enabled = this.checkBox_nullableBigIntegerTextBoxPoradi.Checked = Model.poradi.HasValue;
            this.SetValidationResult(Model.ValidatePouzity_step, labelPouzity_stepError);
            if (Model.pouzity_step.HasValue)
            {
                nullableBigIntegerTextBoxPouzity_step.Value = Model.pouzity_step.Value;
            }
            checkBox_nullableBigIntegerTextBoxPouzity_step.Checked = nullableBigIntegerTextBoxPouzity_step.Enabled = Model.pouzity_step.HasValue;

            nullableBigIntegerTextBoxPouzity_step.TextChanged += (o, e) => this.NullableBigIntegerTextBoxPouzity_stepChanged(); ;
            nullableBigIntegerTextBoxPouzity_step.KeyUp += (o, e) => this.NullableBigIntegerTextBoxPouzity_stepChanged(); ;

            this.checkBox_nullableBigIntegerTextBoxPouzity_step.CheckedChanged += (e, o) =>
            {
                labelPouzity_stepError.Visible = nullableBigIntegerTextBoxPouzity_step.Enabled = checkBox_nullableBigIntegerTextBoxPouzity_step.Checked;
                if (checkBox_nullableBigIntegerTextBoxPouzity_step.Checked)
                {
                    Model.pouzity_step = nullableBigIntegerTextBoxPouzity_step.Value;
                    nullableBigIntegerTextBoxPouzity_step.Select();
                }
                else
                {
                    Model.pouzity_step = null;
                }
            }
            ;

            this.nullableBigIntegerTextBoxPouzity_step.Enabled = this.checkBox_nullableBigIntegerTextBoxPouzity_step.Checked = Model.pouzity_step.HasValue;

            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "poradi")
                {
                    nullableBigIntegerTextBoxPoradi.Value = Model.poradi;
                    this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if (e.PropertyName == "pouzity_step")
                {
                    nullableBigIntegerTextBoxPouzity_step.Value = Model.pouzity_step;
                    this.SetValidationResult(Model.ValidatePouzity_step, labelPouzity_stepError);
                }
            };

            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void NullableBigIntegerTextBoxPoradiChanged()
        {
            Model.poradi = nullableBigIntegerTextBoxPoradi.Value;
            checkBox_nullableBigIntegerTextBoxPoradi.Checked = Model.poradi.HasValue;
            this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableBigIntegerTextBoxPouzity_stepChanged()
        {
            Model.pouzity_step = nullableBigIntegerTextBoxPouzity_step.Value;
            checkBox_nullableBigIntegerTextBoxPouzity_step.Checked = Model.pouzity_step.HasValue;
            this.SetValidationResult(Model.ValidatePouzity_step, labelPouzity_stepError);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
			this.checkBox_nullableBigIntegerTextBoxPoradi = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPoradi = new NullableBigIntegerTextBox();
			this.labelPoradiError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPouzity_step = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPouzity_step = new NullableBigIntegerTextBox();
			this.labelPouzity_stepError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_nullableBigIntegerTextBoxPoradi
			// 
			this.checkBox_nullableBigIntegerTextBoxPoradi.Name = "checkBox_nullableBigIntegerTextBoxPoradi";
			this.checkBox_nullableBigIntegerTextBoxPoradi.Location = new System.Drawing.Point(5, 5);
			this.checkBox_nullableBigIntegerTextBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPoradi.Text = "poradi";
			this.checkBox_nullableBigIntegerTextBoxPoradi.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPoradi.SetToolTip("Pořadí");
			this.checkBox_nullableBigIntegerTextBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			// 
			// nullableBigIntegerTextBoxPoradi
			// 
			this.nullableBigIntegerTextBoxPoradi.Name = "nullableBigIntegerTextBoxPoradi";
			this.nullableBigIntegerTextBoxPoradi.Location = new System.Drawing.Point(156, 5);
			this.nullableBigIntegerTextBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPoradi.SetToolTip("Pořadí");
			this.nullableBigIntegerTextBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			// 
			// labelPoradiError
			// 
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 5);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			// 
			// checkBox_nullableBigIntegerTextBoxPouzity_step
			// 
			this.checkBox_nullableBigIntegerTextBoxPouzity_step.Name = "checkBox_nullableBigIntegerTextBoxPouzity_step";
			this.checkBox_nullableBigIntegerTextBoxPouzity_step.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableBigIntegerTextBoxPouzity_step.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPouzity_step.Text = "pouzity_step";
			this.checkBox_nullableBigIntegerTextBoxPouzity_step.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPouzity_step.SetToolTip("Použitý štěp dle číselníku TypPouzityStep");
			this.checkBox_nullableBigIntegerTextBoxPouzity_step.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPouzity_step.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			// 
			// nullableBigIntegerTextBoxPouzity_step
			// 
			this.nullableBigIntegerTextBoxPouzity_step.Name = "nullableBigIntegerTextBoxPouzity_step";
			this.nullableBigIntegerTextBoxPouzity_step.Location = new System.Drawing.Point(156, 26);
			this.nullableBigIntegerTextBoxPouzity_step.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPouzity_step.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPouzity_step.SetToolTip("Použitý štěp dle číselníku TypPouzityStep");
			this.nullableBigIntegerTextBoxPouzity_step.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPouzity_step.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			// 
			// labelPouzity_stepError
			// 
			this.labelPouzity_stepError.Name = "labelPouzity_stepError";
			this.labelPouzity_stepError.Location = new System.Drawing.Point(457, 26);
			this.labelPouzity_stepError.Size = new System.Drawing.Size(150, 21);
			this.labelPouzity_stepError.AutoEllipsis = true;
			this.labelPouzity_stepError.ForeColor = System.Drawing.Color.Red;
			this.labelPouzity_stepError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPouzity_stepError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


			// 
			// this
			// 
			this.Controls.Add(checkBox_nullableBigIntegerTextBoxPoradi);
			this.Controls.Add(nullableBigIntegerTextBoxPoradi);
			this.Controls.Add(labelPoradiError);
			this.Controls.Add(checkBox_nullableBigIntegerTextBoxPouzity_step);
			this.Controls.Add(nullableBigIntegerTextBoxPouzity_step);
			this.Controls.Add(labelPouzity_stepError);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 52);
			this.Name = "userControlPouzity_stepType";
			this.Text = "userControlPouzity_stepType";
			this.ResumeLayout(false);
		}

        #endregion

        public override string ToString()
        {
            return new string[] { this.components+"", checkBox_nullableBigIntegerTextBoxPoradi+"", nullableBigIntegerTextBoxPoradi+"", labelPoradiError+"", checkBox_nullableBigIntegerTextBoxPouzity_step+"", nullableBigIntegerTextBoxPouzity_step+"", labelPouzity_stepError+"" }.Where(o => o != "").Join(", ");
        }
    }
}
