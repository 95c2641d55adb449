/*
 * A WinForms editor that binds to a prilohaType model and keeps three text fields (zdroj, typ,
 * Value) in two-way sync with it. BindExact loads the model into the boxes and wires text, key and
 * checkbox handlers that write back and revalidate. It also subscribes to the model's
 * PropertyChanged, so outside changes refresh the boxes and their red error labels. An empty box
 * is stored as null, and typ is optional, gated by a checkbox. BindExact relies on the controls
 * that the constructor creates through InitializeComponent.
 */
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;

namespace Dasta4
{
    public class UserControlPrilohaType : UserControlBaseWithCtx<Dasta4.Ctx>
    {
        /// <summary>
        /// Never assigned here, so ToString turns it into an empty entry that is filtered out.
        /// </summary>
        public IContainer components = null;
        public Label label_textBoxZdroj;
        public TextBox textBoxZdroj;
        public Label labelZdrojError;
        public CheckBox checkBox_textBoxTyp;
        public TextBox textBoxTyp;
        public Label labelTypError;
        public Label label_textBoxValue;
        public TextBox textBoxValue;
        public Label labelValueError;

        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType _Model;
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        obvaRel.Xsd.ValidationProfile _Profile;
        override public obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        override public obvaRel.Xsd.ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

        public UserControlPrilohaType()
        {
            InitializeComponent();
        }
        override public void Bind(obvaRel.Xsd.IValidatable model) { BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType)model); }
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType model)
        {
            // Rebinding the same model returns early, so its handlers are not attached a second
            // time.
            if (Model == model) return;
            Model = model;
            SetValidationResult(Model.ValidateZdroj, labelZdrojError);
            // Text is set before the handlers are attached, so loading the model does not write
            // back into it.
            textBoxZdroj.Text = Model.zdroj;
            textBoxZdroj.TextChanged += (o, e) => { this.TextBoxZdrojChanged(); };
            textBoxZdroj.KeyUp += (o, e) => { TextBoxZdrojChanged(); };
            SetValidationResult(Model.ValidateTyp, labelTypError);
            textBoxTyp.Text = Model.typ;
            checkBox_textBoxTyp.Checked = textBoxTyp.Enabled = Model.typ != null;
            textBoxTyp.TextChanged += (o, e) => { this.TextBoxTypChanged(); };
            textBoxTyp.KeyUp += (o, e) => { TextBoxTypChanged(); };
            checkBox_textBoxTyp.CheckedChanged += (e, o) =>
            {
                labelTypError.Visible = textBoxTyp.Enabled = checkBox_textBoxTyp.Checked;
                // Checking stores the box text as it is, so an empty box gives an empty string
                // here rather than null; unchecking clears typ to null.
                if (checkBox_textBoxTyp.Checked) { Model.typ = textBoxTyp.Text; textBoxTyp.Select(); }
                else Model.typ = null;
            };
            checkBox_textBoxTyp.Checked = textBoxTyp.Enabled = Model.typ != null;
            SetValidationResult(Model.Validate_Value, labelValueError);
            textBoxValue.Text = Model.Value;
            textBoxValue.TextChanged += (o, e) => { this.TextBoxValueChanged(); };
            textBoxValue.KeyUp += (o, e) => { TextBoxValueChanged(); };
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                // Setting Text raises TextChanged, which writes the text back to the model; this
                // settles because the value matches, except that an empty string becomes null.
                if (e.PropertyName == "zdroj")
                {
                    textBoxZdroj.Text = Model.zdroj;
                    SetValidationResult(Model.ValidateZdroj, labelZdrojError);
                }
                else if (e.PropertyName == "typ")
                {
                    textBoxTyp.Text = Model.typ;
                    SetValidationResult(Model.ValidateTyp, labelTypError);
                }
                else if (e.PropertyName == "Value")
                {
                    textBoxValue.Text = Model.Value;
                    SetValidationResult(Model.Validate_Value, labelValueError);
                }
            };
            // Layout and the OnBound notification run only after every field and handler is in
            // place.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxZdrojChanged()
        {
            // An empty box maps to null, for example clearing "abc" sets zdroj to null.
            Model.zdroj = textBoxZdroj.Text == "" ? null : textBoxZdroj.Text;
            SetValidationResult(Model.ValidateZdroj, labelZdrojError);
        }
        public void TextBoxTypChanged()
        {
            Model.typ = textBoxTyp.Text == "" ? null : textBoxTyp.Text;
            // Typing ticks the checkbox, and clearing the box unticks it, which through
            // CheckedChanged disables the box and hides its error label.
            checkBox_textBoxTyp.Checked = Model.typ != null;
            SetValidationResult(Model.ValidateTyp, labelTypError);
        }
        public void TextBoxValueChanged()
        {
            Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
            SetValidationResult(Model.Validate_Value, labelValueError);
        }

        /// <summary>
        /// Controls sit in three rows 21 pixels high at y 5, 26 and 47, with columns at x 5, 156
        /// and 457 for caption, box and red error label.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxZdroj = new System.Windows.Forms.Label();
            this.textBoxZdroj = new System.Windows.Forms.TextBox();
            this.labelZdrojError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTyp = new System.Windows.Forms.CheckBox();
            this.textBoxTyp = new System.Windows.Forms.TextBox();
            this.labelTypError = new System.Windows.Forms.Label();
            this.label_textBoxValue = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.labelValueError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(label_textBoxZdroj);
            this.Controls.Add(textBoxZdroj);
            this.Controls.Add(labelZdrojError);
            this.Controls.Add(checkBox_textBoxTyp);
            this.Controls.Add(textBoxTyp);
            this.Controls.Add(labelTypError);
            this.Controls.Add(label_textBoxValue);
            this.Controls.Add(textBoxValue);
            this.Controls.Add(labelValueError);
            this.label_textBoxZdroj.Name = "label_textBoxZdroj";
            this.label_textBoxZdroj.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxZdroj.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxZdroj.Text = "specifikace umístění přílohy";
            this.label_textBoxZdroj.AutoEllipsis = true;
            this.label_textBoxZdroj.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm#zdroj_pok\">zdroj - " +
        "pokyny</a>");
            this.label_textBoxZdroj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxZdroj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZdroj.Name = "textBoxZdroj";
            this.textBoxZdroj.Location = new System.Drawing.Point(156, 5);
            this.textBoxZdroj.Size = new System.Drawing.Size(300, 21);
            this.textBoxZdroj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZdroj.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm#zdroj_pok\">zdroj - pok" +
        "yny</a>");
            this.textBoxZdroj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZdroj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZdrojError.Name = "labelZdrojError";
            this.labelZdrojError.Location = new System.Drawing.Point(457, 5);
            this.labelZdrojError.Size = new System.Drawing.Size(150, 21);
            this.labelZdrojError.AutoEllipsis = true;
            this.labelZdrojError.ForeColor = System.Drawing.Color.Red;
            this.labelZdrojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZdrojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTyp.Name = "checkBox_textBoxTyp";
            this.checkBox_textBoxTyp.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxTyp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTyp.Text = "typ přílohy";
            this.checkBox_textBoxTyp.AutoEllipsis = true;
            this.checkBox_textBoxTyp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm#typ_pok\">typ - pok" +
        "yny</a>");
            this.checkBox_textBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTyp.Name = "textBoxTyp";
            this.textBoxTyp.Location = new System.Drawing.Point(156, 26);
            this.textBoxTyp.Size = new System.Drawing.Size(300, 21);
            this.textBoxTyp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTyp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACV.htm#typ_pok\">typ - poky" +
        "ny</a>");
            this.textBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTypError.Name = "labelTypError";
            this.labelTypError.Location = new System.Drawing.Point(457, 26);
            this.labelTypError.Size = new System.Drawing.Size(150, 21);
            this.labelTypError.AutoEllipsis = true;
            this.labelTypError.ForeColor = System.Drawing.Color.Red;
            this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxValue.Name = "label_textBoxValue";
            this.label_textBoxValue.Location = new System.Drawing.Point(5, 47);
            this.label_textBoxValue.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxValue.Text = "Value";
            this.label_textBoxValue.AutoEllipsis = true;
            this.label_textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Location = new System.Drawing.Point(156, 47);
            this.textBoxValue.Size = new System.Drawing.Size(300, 21);
            this.textBoxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelValueError.Name = "labelValueError";
            this.labelValueError.Location = new System.Drawing.Point(457, 47);
            this.labelValueError.Size = new System.Drawing.Size(150, 21);
            this.labelValueError.AutoEllipsis = true;
            this.labelValueError.ForeColor = System.Drawing.Color.Red;
            this.labelValueError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelValueError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 73);
            this.Name = "userControlPrilohaType";
            this.Text = "userControlPrilohaType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            // A null control concatenates to an empty string, which the Where drops before the
            // comma join.
            return obvaRel.Util.LinqUtil.Join(new string[] { components + "", label_textBoxZdroj + "", textBoxZdroj + "", labelZdrojError + "", checkBox_textBoxTyp + "", textBoxTyp + "", labelTypError + "", label_textBoxValue + "", textBoxValue + "", labelValueError + "" }.Where(o => { return o != ""; }), ", ");
        }
    }
}
