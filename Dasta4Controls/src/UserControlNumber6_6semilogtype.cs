/*
 * Edits a three-way choice held by an Nclp.number6_6semilogtype model: a nullable decimal Value0
 * or one of two strings, Value1 and Value2, each with its own radio button, input box and error
 * label. BindExact must run first. It loads the model into the boxes, sets each radio from whether
 * its value is non-null, and wires up the box, radio and model events. Typing writes the box back
 * to the model and revalidates it. Checking a radio copies its box into the model and sets the
 * other two values to null. Model PropertyChanged events push values back into the boxes.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlNumber6_6semilogtype : UserControlBaseWithCtx<Ctx>
    {
        #region Properties
        /// <summary>
        /// Holds the bound model. It is null until BindExact assigns it, and every handler below
        /// reads it without a null check.
        /// </summary>
        public Nclp.number6_6semilogtype Model
        {
            get;
            set;
        }

        /// <summary>
        /// Hands the bound model to the base class as the object to validate.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        public override ValidationProfile Profile
        { get; set; }
        #endregion

        #region public
        public UserControlNumber6_6semilogtype()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // The cast throws if the model is of another type. The model must also be non-null
            // once Model is set, since BindExact reads its members.
            this.BindExact((Nclp.number6_6semilogtype)model);
        }

        /// <summary>
        /// BindExact
        /// </summary>
        public void BindExact(Nclp.number6_6semilogtype model)
        {
            // Binding the same instance again returns here, leaving the boxes and the existing
            // subscriptions as they are.
            if (Model == model) return;
            Model = model;

            SetValidationResult(Model.ValidateValue0, labelValue0Error);
            // The decimal box always takes Value0, null included. Its enabled state and its
            // radio button both follow whether Value0 is non-null.
            nullableDecimalTextBoxValue0.Value = Model.Value0;
            var en = nullableDecimalTextBoxValue0.Enabled = Model.Value0 != null;
            radioButton_nullableDecimalTextBoxValue0.Checked = en;
            nullableDecimalTextBoxValue0.TextChanged += (o, e) => NullableDecimalTextBoxValue0Changed();
            nullableDecimalTextBoxValue0.KeyUp += (o, e) => NullableDecimalTextBoxValue0Changed();

            SetValidationResult(Model.ValidateValue1, labelValue1Error);
            textBoxValue1.Text = Model.Value1;
            // Assignment runs right to left: the box's Enabled is set from Value1 != null, and the
            // radio takes that same value.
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

                    // Model changes made from outside the control are copied into the matching box
                    // and revalidated. Property names other than the three values are ignored.
                    model.PropertyChanged += (o, e) =>
            {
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

            // Layout and OnBound run only after every value and handler is set up.
            VerticalFlowLayout.DoLayout(this);

            this.OnBound();
            
        }

        /// <summary>
        /// Change in radioButton_nullableDecimalTextBoxValue0
        /// </summary>
        public void RadioButton_nullableDecimalTextBoxValue0CheckedChanged()
        {
            // Checking shows and enables the box, and unchecking hides and disables it. On uncheck
            // nothing else runs, so the model is changed only by the handler of the radio that
            // becomes checked.
            nullableDecimalTextBoxValue0.Enabled = nullableDecimalTextBoxValue0.Visible = radioButton_nullableDecimalTextBoxValue0.Checked;
            if (radioButton_nullableDecimalTextBoxValue0.Checked)
            {
                // The model then keeps just this choice. For example, with 2.5 in the decimal box,
                // Value0 becomes 2.5, Value1 and Value2 become null, and their boxes are disabled.
                Model.Value0 = nullableDecimalTextBoxValue0.Value;
                {
                    if (textBoxValue1 != null) textBoxValue1.Enabled = false;
                    if (textBoxValue2 != null) textBoxValue2.Enabled = false;

                    Model.Value1 = null;
                    Model.Value2 = null;
                }
            }
        }

        /// <summary>
        /// Change in radioButton_textBoxValue1
        /// </summary>
        public void RadioButton_textBoxValue1CheckedChanged()
        {
            textBoxValue1.Enabled = textBoxValue1.Visible = radioButton_textBoxValue1.Checked;
            if (radioButton_textBoxValue1.Checked)
            {
                // Takes the box text as it is, so an empty box gives an empty string here rather
                // than the null that TextBoxValue1Changed would store.
                Model.Value1 = textBoxValue1.Text;
                {
                    if (nullableDecimalTextBoxValue0 != null) nullableDecimalTextBoxValue0.Enabled = false;
                    if (textBoxValue2 != null) textBoxValue2.Enabled = false;

                    Model.Value0 = null;
                    Model.Value2 = null;
                }
            }
        }

        /// <summary>
        /// Change in radioButton_textBoxValue2
        /// </summary>
        public void RadioButton_textBoxValue2CheckedChanged()
        {
            textBoxValue2.Enabled = textBoxValue2.Visible = radioButton_textBoxValue2.Checked;
            if (radioButton_textBoxValue2.Checked)
            {
                // Same as for Value1: the text is copied unchanged, even when empty.
                Model.Value2 = textBoxValue2.Text;
                {
                    if (nullableDecimalTextBoxValue0 != null) nullableDecimalTextBoxValue0.Enabled = false;
                    if (textBoxValue1 != null) textBoxValue1.Enabled = false;

                    Model.Value0 = null;
                    Model.Value1 = null;
                }
            }
        }

        /// <summary>
        /// Change in nullableDecimalTextBoxValue0
        /// </summary>
        public void NullableDecimalTextBoxValue0Changed()
        {
            // Writes the box's value, which may be null, straight into Value0, then refreshes the
            // Value0 error label.
            Model.Value0 = nullableDecimalTextBoxValue0.Value;
            SetValidationResult(Model.ValidateValue0, labelValue0Error);
        }

        /// <summary>
        /// Change in textBoxValue1
        /// </summary>
        public void TextBoxValue1Changed()
        {
            // An empty box is stored as null and any other text as typed: "" gives null, while " "
            // stays a one-space string.
            Model.Value1 = textBoxValue1.Text == "" ? null : textBoxValue1.Text;
            SetValidationResult(Model.ValidateValue1, labelValue1Error);
        }

        /// <summary>
        /// Change in textBoxValue2
        /// </summary>
        public void TextBoxValue2Changed()
        {
            // Same mapping as for Value1, so clearing the box sets Value2 to null.
            Model.Value2 = textBoxValue2.Text == "" ? null : textBoxValue2.Text;
            SetValidationResult(Model.ValidateValue2, labelValue2Error);
        }
        #endregion
    }
}
