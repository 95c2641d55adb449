/*
 * A WinForms control edits one model that holds a choice of three forms: the decimal Value0 or the
 * string Value1 or Value2. Each form has its own row with a radio button, an input box and a red
 * error label. BindExact copies the model into the boxes and wires each box's edits back into the
 * model, followed by a fresh validation. It also subscribes to the model's PropertyChanged so that
 * model writes flow back into the boxes. Choosing a radio button nulls the other two values in the
 * model, and that event chain then clears their boxes.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;

namespace Dasta4
{
    public class UserControlNumber6_6semilog : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.RadioButton radioButton_nullableDecimalTextBoxValue0;
        public NullableDecimalTextBox nullableDecimalTextBoxValue0;
        public System.Windows.Forms.Label labelValue0Error;
        public System.Windows.Forms.RadioButton radioButton_textBoxValue1;
        public System.Windows.Forms.TextBox textBoxValue1;
        public System.Windows.Forms.Label labelValue1Error;
        public System.Windows.Forms.RadioButton radioButton_textBoxValue2;
        public System.Windows.Forms.TextBox textBoxValue2;
        public System.Windows.Forms.Label labelValue2Error;

        /// <summary>
        /// Set only by BindExact. The handlers below dereference it without a check, so they need a
        /// bound model.
        /// </summary>
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog Model { get; set; }

        /// <summary>
        /// Hands the bound model to the base class. Before the first bind this is null.
        /// </summary>
        override public IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        private ValidationProfile profile;

        public override ValidationProfile Profile { get => profile; set => profile = value; }

        /// <summary>
        /// Only builds the controls. Every value and handler comes later, from Bind.
        /// </summary>
        public UserControlNumber6_6semilog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A model of any other type fails the cast with an InvalidCastException.
        /// </summary>
        override public void Bind(IValidatable model)
        {
            BindExact((global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog)model);
        }

        public void BindExact(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog model)
        {
            // Rebinding the same model returns early, so the handlers below are attached only once
            // per model; binding a different model attaches another set, and the earlier handlers
            // stay on the controls.
            if (Model == model) return;
            Model = model;
            // Each row refreshes its error label from the model's own validation before filling
            // its box.
            SetValidationResult(Model.ValidateValue0, labelValue0Error);
            // The cast is applied only after the null check, since a null Value0 would fail to
            // unbox.
            if (Model.Value0 != null) nullableDecimalTextBoxValue0.Value = (decimal)Model.Value0;
            else nullableDecimalTextBoxValue0.Value = null;
            // The radio state comes from the model, so a model with no Value0 starts with this
            // form unchecked and its box disabled.
            radioButton_nullableDecimalTextBoxValue0.Checked = nullableDecimalTextBoxValue0.Enabled = Model.Value0 != null;
            // TextChanged and KeyUp both call the same handler, so one typed key usually runs it
            // twice.
            nullableDecimalTextBoxValue0.TextChanged += (o, e) => NullableDecimalTextBoxValue0Changed();
            nullableDecimalTextBoxValue0.KeyUp += (o, e) => NullableDecimalTextBoxValue0Changed();
            SetValidationResult(Model.ValidateValue1, labelValue1Error);
            textBoxValue1.Text = Model.Value1;
            radioButton_textBoxValue1.Checked = textBoxValue1.Enabled = Model.Value1 != null;
            textBoxValue1.TextChanged += (o, e) => TextBoxValue1Changed();
            textBoxValue1.KeyUp += (o, e) => TextBoxValue1Changed();
            SetValidationResult(Model.ValidateValue2, labelValue2Error);
            textBoxValue2.Text = Model.Value2;
            radioButton_textBoxValue2.Checked = textBoxValue2.Enabled = Model.Value2 != null;
            textBoxValue2.TextChanged += (o, e) => TextBoxValue2Changed();
            textBoxValue2.KeyUp += (o, e) => TextBoxValue2Changed();
            radioButton_nullableDecimalTextBoxValue0.CheckedChanged += (o, e) => RadioButton_nullableDecimalTextBoxValue0CheckedChanged();
            radioButton_textBoxValue1.CheckedChanged += (o, e) => RadioButton_textBoxValue1CheckedChanged();
            radioButton_textBoxValue2.CheckedChanged += (o, e) => RadioButton_textBoxValue2CheckedChanged();
            // Writing Value0, Value1 or Value2 from a radio handler raises this event, which sets
            // the matching control's value or text again and refreshes its error label, so the
            // fields clear themselves when another form is chosen.
            Model.PropertyChanged += (o, e) =>
           {
               // The property names are matched as plain strings, so they must equal the model's
               // property names exactly.
               if (e.PropertyName == "Value0")
               {
                   nullableDecimalTextBoxValue0.Value = Model.Value0;
                   SetValidationResult(Model.ValidateValue0, labelValue0Error);
               }
               else if (e.PropertyName == "Value1")
               {
                   textBoxValue1.Text = Model.Value1;
                   SetValidationResult(Model.ValidateValue1, labelValue1Error);
               }
               else if (e.PropertyName == "Value2")
               {
                   textBoxValue2.Text = Model.Value2;
                   SetValidationResult(Model.ValidateValue2, labelValue2Error);
               }
           };
            // Layout runs after all values are set, so the sizes reflect the bound content.
            VerticalFlowLayout.DoLayout(this);
            // Runs last, after the handlers are attached and the layout is done.
            OnBound();
        }

        /// <summary>
        /// Runs on both check and uncheck; the unchecked side only hides and disables its own
        /// field, and the newly checked button's handler does the clearing.
        /// </summary>
        public void RadioButton_nullableDecimalTextBoxValue0CheckedChanged()
        {
            // The chained assignment also sets Visible. BindExact sets only Enabled, so an
            // unchecked row stays visible until its button's state changes once.
            nullableDecimalTextBoxValue0.Enabled = nullableDecimalTextBoxValue0.Visible = radioButton_nullableDecimalTextBoxValue0.Checked;
            if (radioButton_nullableDecimalTextBoxValue0.Checked)
            {
                // Choosing this form copies whatever is in the box into the model, then nulls the
                // other two, so at most one of the three values is non-null after a choice.
                Model.Value0 = nullableDecimalTextBoxValue0.Value;
                // All three buttons share this control as parent, so WinForms unchecks the other
                // two by itself. Their own handlers then hide their boxes.
                if (textBoxValue1 != null) textBoxValue1.Enabled = false;
                if (textBoxValue2 != null) textBoxValue2.Enabled = false;
                // For example, if Value1 was "abc", nulling it raises PropertyChanged, which sets
                // textBoxValue1.Text to null. The box then raises TextChanged, and
                // TextBoxValue1Changed turns the resulting empty text back into null.
                Model.Value1 = null;
                Model.Value2 = null;
            }
        }

        public void RadioButton_textBoxValue1CheckedChanged()
        {
            textBoxValue1.Enabled = textBoxValue1.Visible = radioButton_textBoxValue1.Checked;
            if (radioButton_textBoxValue1.Checked)
            {
                // The text is copied as is. An empty box therefore stores "" here, while
                // TextBoxValue1Changed would store null.
                Model.Value1 = textBoxValue1.Text;
                if (nullableDecimalTextBoxValue0 != null) nullableDecimalTextBoxValue0.Enabled = false;
                if (textBoxValue2 != null) textBoxValue2.Enabled = false;
                Model.Value0 = null;
                Model.Value2 = null;
            }
        }

        public void RadioButton_textBoxValue2CheckedChanged()
        {
            textBoxValue2.Enabled = textBoxValue2.Visible = radioButton_textBoxValue2.Checked;
            if (radioButton_textBoxValue2.Checked)
            {
                // Same as Value1: an empty box stores "" here, and it becomes null on the next
                // edit.
                Model.Value2 = textBoxValue2.Text;
                if (nullableDecimalTextBoxValue0 != null) nullableDecimalTextBoxValue0.Enabled = false;
                if (textBoxValue1 != null) textBoxValue1.Enabled = false;
                Model.Value0 = null;
                Model.Value1 = null;
            }
        }

        /// <summary>
        /// Called on every text change and key release, so the model and error label follow each
        /// keystroke.
        /// </summary>
        public void NullableDecimalTextBoxValue0Changed()
        {
            // No emptiness test is needed here, because Value is already nullable and is assigned
            // as is.
            Model.Value0 = nullableDecimalTextBoxValue0.Value;
            SetValidationResult(Model.ValidateValue0, labelValue0Error);
        }

        public void TextBoxValue1Changed()
        {
            // Empty text is stored as null, so an empty box counts as no value for this form, the
            // same as the Value1 != null test in BindExact.
            Model.Value1 = textBoxValue1.Text == "" ? null : textBoxValue1.Text;
            SetValidationResult(Model.ValidateValue1, labelValue1Error);
        }

        public void TextBoxValue2Changed()
        {
            // Same empty-to-null rule as Value1, so both string forms treat a blank box alike.
            Model.Value2 = textBoxValue2.Text == "" ? null : textBoxValue2.Text;
            SetValidationResult(Model.ValidateValue2, labelValue2Error);
        }

        /// <summary>
        /// Lays out three 21-pixel rows at y = 5, 26 and 47. Each row has a 150-wide button at x =
        /// 5, a 300-wide box at x = 156 and a 150-wide label at x = 457. Each column starts one
        /// pixel past the previous one (5 + 150 = 155, 156 + 300 = 456). The height is 47 + 21 + 5
        /// padding = 73.
        /// </summary>
        public void InitializeComponent()
        {
            radioButton_nullableDecimalTextBoxValue0 = new System.Windows.Forms.RadioButton();
            nullableDecimalTextBoxValue0 = new NullableDecimalTextBox();
            labelValue0Error = new System.Windows.Forms.Label();
            radioButton_textBoxValue1 = new System.Windows.Forms.RadioButton();
            textBoxValue1 = new System.Windows.Forms.TextBox();
            labelValue1Error = new System.Windows.Forms.Label();
            radioButton_textBoxValue2 = new System.Windows.Forms.RadioButton();
            textBoxValue2 = new System.Windows.Forms.TextBox();
            labelValue2Error = new System.Windows.Forms.Label();
            SuspendLayout();
            Controls.Add(radioButton_nullableDecimalTextBoxValue0);
            Controls.Add(nullableDecimalTextBoxValue0);
            Controls.Add(labelValue0Error);
            Controls.Add(radioButton_textBoxValue1);
            Controls.Add(textBoxValue1);
            Controls.Add(labelValue1Error);
            Controls.Add(radioButton_textBoxValue2);
            Controls.Add(textBoxValue2);
            Controls.Add(labelValue2Error);
            // 
            // radioButton_nullableDecimalTextBoxValue0
            // 
            radioButton_nullableDecimalTextBoxValue0.Name = "radioButton_nullableDecimalTextBoxValue0";
            radioButton_nullableDecimalTextBoxValue0.Location = new System.Drawing.Point(5, 5);
            radioButton_nullableDecimalTextBoxValue0.Size = new System.Drawing.Size(150, 21);
            radioButton_nullableDecimalTextBoxValue0.Text = "xs:decimal";
            radioButton_nullableDecimalTextBoxValue0.AutoEllipsis = true;
            radioButton_nullableDecimalTextBoxValue0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            radioButton_nullableDecimalTextBoxValue0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDecimalTextBoxValue0
            // 
            nullableDecimalTextBoxValue0.Name = "nullableDecimalTextBoxValue0";
            nullableDecimalTextBoxValue0.Location = new System.Drawing.Point(156, 5);
            nullableDecimalTextBoxValue0.Size = new System.Drawing.Size(300, 21);
            nullableDecimalTextBoxValue0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nullableDecimalTextBoxValue0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDecimalTextBoxValue0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelValue0Error
            // 
            labelValue0Error.Name = "labelValue0Error";
            labelValue0Error.Location = new System.Drawing.Point(457, 5);
            labelValue0Error.Size = new System.Drawing.Size(150, 21);
            labelValue0Error.AutoEllipsis = true;
            labelValue0Error.ForeColor = System.Drawing.Color.Red;
            labelValue0Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelValue0Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_textBoxValue1
            // 
            radioButton_textBoxValue1.Name = "radioButton_textBoxValue1";
            radioButton_textBoxValue1.Location = new System.Drawing.Point(5, 26);
            radioButton_textBoxValue1.Size = new System.Drawing.Size(150, 21);
            radioButton_textBoxValue1.Text = "xs:string";
            radioButton_textBoxValue1.AutoEllipsis = true;
            radioButton_textBoxValue1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            radioButton_textBoxValue1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxValue1
            // 
            textBoxValue1.Name = "textBoxValue1";
            textBoxValue1.Location = new System.Drawing.Point(156, 26);
            textBoxValue1.Size = new System.Drawing.Size(300, 21);
            textBoxValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxValue1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxValue1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelValue1Error
            // 
            labelValue1Error.Name = "labelValue1Error";
            labelValue1Error.Location = new System.Drawing.Point(457, 26);
            labelValue1Error.Size = new System.Drawing.Size(150, 21);
            labelValue1Error.AutoEllipsis = true;
            labelValue1Error.ForeColor = System.Drawing.Color.Red;
            labelValue1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelValue1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // radioButton_textBoxValue2
            // 
            radioButton_textBoxValue2.Name = "radioButton_textBoxValue2";
            radioButton_textBoxValue2.Location = new System.Drawing.Point(5, 47);
            radioButton_textBoxValue2.Size = new System.Drawing.Size(150, 21);
            radioButton_textBoxValue2.Text = "xs:string";
            radioButton_textBoxValue2.AutoEllipsis = true;
            radioButton_textBoxValue2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            radioButton_textBoxValue2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxValue2
            // 
            textBoxValue2.Name = "textBoxValue2";
            textBoxValue2.Location = new System.Drawing.Point(156, 47);
            textBoxValue2.Size = new System.Drawing.Size(300, 21);
            textBoxValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxValue2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxValue2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelValue2Error
            // 
            labelValue2Error.Name = "labelValue2Error";
            labelValue2Error.Location = new System.Drawing.Point(457, 47);
            labelValue2Error.Size = new System.Drawing.Size(150, 21);
            labelValue2Error.AutoEllipsis = true;
            labelValue2Error.ForeColor = System.Drawing.Color.Red;
            labelValue2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelValue2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlNumber6_6semilog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 73);
            Name = "userControlNumber6_6semilog";
            Text = "userControlNumber6_6semilog";
            ResumeLayout(false);
        }

        /// <summary>
        /// Concatenating with "" turns a null field, such as the never-assigned components, into an
        /// empty string instead of throwing. Each remaining control contributes its own ToString
        /// text.
        /// </summary>
        override public string ToString()
        {
            // Empty strings are dropped so unset parts leave no stray separators in the joined
            // text.
            return LinqUtil.Join(new string[] {components + ""
            ,radioButton_nullableDecimalTextBoxValue0 + ""
            ,nullableDecimalTextBoxValue0 + ""
            ,labelValue0Error + ""
            ,radioButton_textBoxValue1 + ""
            ,textBoxValue1 + ""
            ,labelValue1Error + ""
            ,radioButton_textBoxValue2 + ""
            ,textBoxValue2 + ""
            ,labelValue2Error + ""}.Where(o => o != ""), ", ");
        }
    }
}
