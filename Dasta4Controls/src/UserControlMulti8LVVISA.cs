/*
 * Edits one coded value of a multi8LVVISA model through a drop-down list filled from the model's
 * value set. Bind casts the incoming model and hands it to BindExact, which connects the controls
 * to that model. Changes flow both ways: a combo-box edit writes Model.Value and refreshes the red
 * error label, and a "Value" property-change notification from the model pushes the value back
 * into the combo box. Two link labels open a detail dialog for the referenced entry and a picker
 * that sets Model.Value from the chosen item.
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

    public class UserControlMulti8LVVISA : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label label_comboBoxTypedValue;
        public ComboBoxTyped<string> comboBoxTypedValue;
        public LinkLabel linkLabelValue_RefResolver;
        public LinkLabel linkLabelValue_RefResolver2;
        public Label labelValueError;
        private multi8LVVISA model;
        public multi8LVVISA Model
        {
            get => model;
            set => model = value;
        }
        public override IValidatable Validatable => Model;
        private ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }
        public UserControlMulti8LVVISA()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// A model that is not a multi8LVVISA makes the cast throw InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cistype.multi8LVVISA)model);
        }
        public void BindExact(multi8LVVISA model)
        {
            // Binding the same instance again returns at once, so no second set of handlers is
            // attached for it.
            if (Model == model) return;
            Model = model;
            // Opens a modal dialog for the resolved reference, passing on this control's Profile
            // and Ctx; nothing happens while Value_RefResolver is null.
            this.linkLabelValue_RefResolver.Click += (object o, EventArgs e) => {
                if (Model.Value_RefResolver == null) return;
                var ctl = new UserControlLvvisaVetaType {
                    Profile = this.Profile,
                    Ctx = this.Ctx,
                };
                ctl.BindExact(Model.Value_RefResolver);
                var form = new FormDialog(ctl) { Text = "Value", };
                form.ShowDialog();
            };
            this.SetValidationResult(Model.Validate_Value, this.labelValueError);
            // Each value-set entry becomes an item whose klic is the stored value and whose n55 is
            // the shown text, matching ValueMember and DisplayMember; the list must be in place
            // before SetValue so the value can match an item.
            this.comboBoxTypedValue.DataSource = Model.Value_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            this.comboBoxTypedValue.SetValue(Model.Value);
            // The handlers are attached after the initial value is set, so loading the model does
            // not write back into it.
            this.comboBoxTypedValue.TextChanged += (object o, EventArgs e) => this.ComboBoxTypedValueChanged();
            this.comboBoxTypedValue.SelectedValueChanged += (object o, EventArgs e) => this.ComboBoxTypedValueChanged();
            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void ComboBoxTypedValueChanged()
        {
            // An empty selection is stored as null, not as "".
            Model.Value = comboBoxTypedValue.Value == "" ? null : comboBoxTypedValue.Value;
            this.SetValidationResult(Model.Validate_Value, this.labelValueError);
        }
        /// <summary>
        /// Places the five child controls in one row at x = 5, 156, 457, 503 and 549. The "Vybrat"
        /// handler lets the user pick from Model.Value_ValueSet and stores the klic of the first
        /// selected item, or does nothing when the selection is null or empty.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_comboBoxTypedValue = new System.Windows.Forms.Label();
            this.comboBoxTypedValue = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelValue_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelValue_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelValueError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // UserControlMulti8LVVISA
            // 
            this.Controls.Add(this.label_comboBoxTypedValue);
            this.Controls.Add(this.comboBoxTypedValue);
            this.Controls.Add(this.linkLabelValue_RefResolver);
            this.Controls.Add(this.linkLabelValue_RefResolver2);
            this.Controls.Add(this.labelValueError);
            // 
            // label_comboBoxTypedValue
            // 
            this.label_comboBoxTypedValue.Name = "label_comboBoxTypedValue";
            this.label_comboBoxTypedValue.Location = new System.Drawing.Point(5, 5);
            this.label_comboBoxTypedValue.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedValue.Text = "Value";
            this.label_comboBoxTypedValue.AutoEllipsis = true;
            this.label_comboBoxTypedValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedValue
            // 
            this.comboBoxTypedValue.Name = "comboBoxTypedValue";
            this.comboBoxTypedValue.Location = new System.Drawing.Point(156, 5);
            this.comboBoxTypedValue.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedValue.DisplayMember = "Text";
            this.comboBoxTypedValue.ValueMember = "Value";
            this.comboBoxTypedValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelValue_RefResolver
            // 
            this.linkLabelValue_RefResolver.Name = "linkLabelValue_RefResolver";
            this.linkLabelValue_RefResolver.Location = new System.Drawing.Point(457, 5);
            this.linkLabelValue_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelValue_RefResolver.Text = "Zobrazit";
            this.linkLabelValue_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelValue_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelValue_RefResolver2
            // 
            this.linkLabelValue_RefResolver2.Name = "linkLabelValue_RefResolver2";
            this.linkLabelValue_RefResolver2.Location = new System.Drawing.Point(503, 5);
            this.linkLabelValue_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelValue_RefResolver2.Text = "Vybrat";
            this.linkLabelValue_RefResolver2.Click += (object o, EventArgs e) => {
                var sel = FormItemSelector.SelectItems(Model.Value_ValueSet, "Value");
                if (sel != null && sel.Any())
                    Model.Value = sel.Select(x => x.klic).First();
            };
            this.linkLabelValue_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelValue_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelValueError
            // 
            this.labelValueError.Name = "labelValueError";
            this.labelValueError.Location = new System.Drawing.Point(549, 5);
            this.labelValueError.Size = new System.Drawing.Size(150, 21);
            this.labelValueError.AutoEllipsis = true;
            this.labelValueError.ForeColor = System.Drawing.Color.Red;
            this.labelValueError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelValueError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlMulti8LVVISA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 31);
            this.Name = "userControlMulti8LVVISA";
            this.Text = "userControlMulti8LVVISA";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// string.Concat turns a null child into "", so the filter drops unset fields and the rest
        /// are joined with ", ".
        /// </summary>
        public override string ToString()
        {
            var components = new[] {
                string.Concat(this.components),
                string.Concat(this.label_comboBoxTypedValue),
                string.Concat(this.comboBoxTypedValue),
                string.Concat(this.linkLabelValue_RefResolver),
                string.Concat(this.linkLabelValue_RefResolver2),
                string.Concat(this.labelValueError),
            };
            return components.Where(o => o != "").Join(", ");
        }
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Only "Value" notifications are mirrored, which also covers a value chosen through
            // the "Vybrat" picker.
            if (e.PropertyName == "Value")
            {
                this.comboBoxTypedValue.Value = Model.Value;
                this.SetValidationResult(Model.Validate_Value, this.labelValueError);
            }
        }
    }
}
