using System.Linq;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using obvaRel.Controls;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;

using Dasta4.Nclp;

namespace Dasta4
{
    public class UserControlNclprcvuVetaType : UserControlBaseWithCtx<Ctx>
    {
        nclprcvuVetaType model;
        public new nclprcvuVetaType Model
        { get { return model; } set { model = value; } }

        public override IValidatable Validatable
        { get { return Model; } }

        ValidationProfile profile;
        public override ValidationProfile Profile
        { get { return profile; } set { profile = value; } }
        
#region UserControl components

        public IContainer components;
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;
        public CheckBox checkBox_textBoxN32;
        public TextBox textBoxN32;
        public Label labelN32Error;
        public CheckBox checkBox_textBoxN55;
        public TextBox textBoxN55;
        public Label labelN55Error;
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;

#endregion
        
        public UserControlNclprcvuVetaType()
        {
            InitializeComponent();
        }
        
        public override string ToString()
        {
            return obvaRel.Util.LinqUtil.Join(new string[] { string.Concat(components), string.Concat(label_textBoxKlic), string.Concat(textBoxKlic), string.Concat(labelKlicError), string.Concat(checkBox_textBoxN32), string.Concat(textBoxN32), string.Concat(labelN32Error), string.Concat(checkBox_textBoxN55), string.Concat(textBoxN55), string.Concat(labelN55Error), string.Concat(checkBox_textBoxPoradi), string.Concat(textBoxPoradi), string.Concat(labelPoradiError), string.Concat(checkBox_nullableDatePickerPlati_od), string.Concat(nullableDatePickerPlati_od), string.Concat(labelPlati_odError), string.Concat(checkBox_nullableDatePickerPlati_do), string.Concat(nullableDatePickerPlati_do), string.Concat(labelPlati_doError) }.Where(o => o != ""), ", ");
        }
        
#region Binding and events

        public override void Bind(IValidatable model)
        {
            BindExact((nclprcvuVetaType)model);
        }
        
        public void BindExact(nclprcvuVetaType model)
        {
            if((object)Model == (object)model)
                return;

            Model = model;
    
            
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            checkBox_textBoxN32.CheckedChanged += (e, o) => {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else
                    Model.n32 = null;
            };
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked)
                {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                }
                else
                    Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else
                    Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            if(Model.plati_od != null) nullableDatePickerPlati_od.Value = (Date)Model.plati_od;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if(Model.plati_do != null) nullableDatePickerPlati_do.Value = (Date)Model.plati_do;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else
                    Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

            model.PropertyChanged += (o, e) => {
                if(e.PropertyName == "klic")
                {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if(e.PropertyName == "n32")
                {
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                }
                else if(e.PropertyName == "n55")
                {
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                }
                else if(e.PropertyName == "poradi")
                {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if(e.PropertyName == "plati_od")
                {
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if(e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };
            
            VerticalFlowLayout.DoLayout(this);

            OnBound();
        }

        public void TextBoxKlicChanged()
        {
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        
        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        
        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        
        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        
        public void NullableDatePickerPlati_odChanged()
        {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

#endregion
        
#region InitializeComponent

        public void InitializeComponent()
        {
            this.label_textBoxKlic = new Label();
            this.textBoxKlic = new TextBox();
            this.labelKlicError = new Label();
            this.checkBox_textBoxN32 = new CheckBox();
            this.textBoxN32 = new TextBox();
            this.labelN32Error = new Label();
            this.checkBox_textBoxN55 = new CheckBox();
            this.textBoxN55 = new TextBox();
            this.labelN55Error = new Label();
            this.checkBox_textBoxPoradi = new CheckBox();
            this.textBoxPoradi = new TextBox();
            this.labelPoradiError = new Label();
            this.checkBox_nullableDatePickerPlati_od = new CheckBox();
            this.nullableDatePickerPlati_od = new NullableDatePicker();
            this.labelPlati_odError = new Label();
            this.checkBox_nullableDatePickerPlati_do = new CheckBox();
            this.nullableDatePickerPlati_do = new NullableDatePicker();
            this.labelPlati_doError = new Label();
            SuspendLayout();

            Controls.Add(this.label_textBoxKlic);
            Controls.Add(this.textBoxKlic);
            Controls.Add(this.labelKlicError);
            Controls.Add(this.checkBox_textBoxN32);
            Controls.Add(this.textBoxN32);
            Controls.Add(this.labelN32Error);
            Controls.Add(this.checkBox_textBoxN55);
            Controls.Add(this.textBoxN55);
            Controls.Add(this.labelN55Error);
            Controls.Add(this.checkBox_textBoxPoradi);
            Controls.Add(this.textBoxPoradi);
            Controls.Add(this.labelPoradiError);
            Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            Controls.Add(this.nullableDatePickerPlati_od);
            Controls.Add(this.labelPlati_odError);
            Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            Controls.Add(this.nullableDatePickerPlati_do);
            Controls.Add(this.labelPlati_doError);
            
            //
            // label_textBoxKlic
            //
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.SetBounds(5, 5, 150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxKlic
            //
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.SetBounds(156, 5, 300, 21);
            this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            //
            // labelKlicError
            //
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.SetBounds(457, 5, 150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = Color.Red;
            this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxN32
            //
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.SetBounds(5, 26, 150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxN32
            //
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.SetBounds(156, 26, 300, 21);
            this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
            //
            // labelN32Error
            //
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.SetBounds(457, 26, 150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = Color.Red;
            this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxN55
            //
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.SetBounds(5, 47, 150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxN55
            //
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.SetBounds(156, 47, 300, 21);
            this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
            //
            // labelN55Error
            //
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.SetBounds(457, 47, 150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = Color.Red;
            this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxPoradi
            //
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.SetBounds(5, 68, 150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxPoradi
            //
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.SetBounds(156, 68, 300, 21);
            this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPoradiError
            //
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.SetBounds(457, 68, 150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = Color.Red;
            this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_nullableDatePickerPlati_od
            //
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.SetBounds(5, 89, 150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            //
            // nullableDatePickerPlati_od
            //
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.SetBounds(156, 89, 300, 21);
            this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPlati_odError
            //
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.SetBounds(457, 89, 150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = Color.Red;
            this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_nullableDatePickerPlati_do
            //
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.SetBounds(5, 110, 150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            //
            // nullableDatePickerPlati_do
            //
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.SetBounds(156, 110, 300, 21);
            this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            //
            // labelPlati_doError
            //
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.SetBounds(457, 110, 150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = Color.Red;
            this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
            //
            // UserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            Name = "userControlNclprcvuVetaType";
            Text = "userControlNclprcvuVetaType";
            ResumeLayout(false);
        }
        
#endregion
    }
}
