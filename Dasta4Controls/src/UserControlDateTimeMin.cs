/*
 * Edits a dateTimeMin model that holds either a date from a picker or free date-hour-minute text
 * from a text box, chosen by two radio buttons. The text is not parsed here, and its errors come
 * only from the model's ValidateDsComm_dateHourMin. BindExact fills the controls first and
 * attaches handlers afterwards, so binding writes nothing back. From then on, picker and text
 * edits write to the model, and the model's PropertyChanged writes back into the controls.
 * Checking a radio stores that row's value and nulls the other.
 */
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

using System.ComponentModel;
using System.Drawing;
namespace Dasta4 {
    /// <summary>
    /// Edits a dateTimeMin model that holds either a date or a date-hour-minute text, choosing
    /// between them with two radio buttons; choosing one clears the other.
    /// </summary>
    public class UserControlDateTimeMin : UserControlBaseWithCtx<Dasta4.Ctx> {
        public System.ComponentModel.IContainer components;
public System.Windows.Forms.RadioButton radioButton_nullableDatePickerXs_date;
public obvaRel.Controls.NullableDatePicker nullableDatePickerXs_date;
public System.Windows.Forms.Label labelXs_dateError;
public System.Windows.Forms.RadioButton radioButton_textBoxDsComm_dateHourMin;
public System.Windows.Forms.TextBox textBoxDsComm_dateHourMin;
public System.Windows.Forms.Label labelDsComm_dateHourMinError;
private dateTimeMin model;
public dateTimeMin Model { get => model; set => model = value; }
public override IValidatable Validatable { get { return Model; } }
private ValidationProfile profile;
public override ValidationProfile Profile { get => profile; set => profile = value; }
        public UserControlDateTimeMin() { InitializeComponent(); }
        /// <summary>
        /// A model of another type fails the cast with InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((dateTimeMin)model); }
public void BindExact(dateTimeMin model) {
// Binding the same instance again returns early, so handlers are not attached twice.
if(Model == model) return;
Model = model;
SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
if(Model.xs_date.HasValue) nullableDatePickerXs_date.Value = Model.xs_date.Value;
// Both the radio and the picker's visibility follow whether a date is present.
radioButton_nullableDatePickerXs_date.Checked = nullableDatePickerXs_date.Visible = Model.xs_date.HasValue;
nullableDatePickerXs_date.ValueChanged += (o, e) => NullableDatePickerXs_dateChanged();
SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
// A null text shows as an empty box, because TextBox turns a null Text into "".
textBoxDsComm_dateHourMin.Text = Model.dsComm_dateHourMin;
// The text box is enabled or disabled, not hidden, when bound, so a null text still leaves the row
// visible. A null text leaves the radio unchecked.
radioButton_textBoxDsComm_dateHourMin.Checked = textBoxDsComm_dateHourMin.Enabled = Model.dsComm_dateHourMin != null;
// Attached after the initial text is set, so filling the box during binding does not write back to
// the model.
textBoxDsComm_dateHourMin.TextChanged += (o, e) => TextBoxDsComm_dateHourMinChanged();
// KeyUp repeats the TextChanged update, so the model is written at least once per keystroke.
textBoxDsComm_dateHourMin.KeyUp += (o, e) => TextBoxDsComm_dateHourMinChanged();
// Radio handlers are attached after the initial Checked values are set, so binding does not clear
// either value.
radioButton_nullableDatePickerXs_date.CheckedChanged += (o, e) => RadioButton_nullableDatePickerXs_dateCheckedChanged();
radioButton_textBoxDsComm_dateHourMin.CheckedChanged += (o, e) => RadioButton_textBoxDsComm_dateHourMinCheckedChanged();
model.PropertyChanged += (o,e) => {
if(e.PropertyName == nameof(dateTimeMin.xs_date)) {
nullableDatePickerXs_date.Value = Model.xs_date;
SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
} else if(e.PropertyName == nameof(dateTimeMin.dsComm_dateHourMin)) {
// Assigning Text raises TextChanged when the text differs, which calls
// TextBoxDsComm_dateHourMinChanged; a null from the model becomes an empty box and is written back
// as null.
textBoxDsComm_dateHourMin.Text = Model.dsComm_dateHourMin;
SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
}
};
VerticalFlowLayout.DoLayout(this);
OnBound();
}
        public void RadioButton_nullableDatePickerXs_dateCheckedChanged() {
            nullableDatePickerXs_date.Enabled = nullableDatePickerXs_date.Visible = radioButton_nullableDatePickerXs_date.Checked;
            if(radioButton_nullableDatePickerXs_date.Checked) {
                Model.xs_date = nullableDatePickerXs_date.Value;
                if(textBoxDsComm_dateHourMin != null) textBoxDsComm_dateHourMin.Enabled = false;
                // Clearing the other value after storing this one keeps at most one of the two set
                // in the model.
                Model.dsComm_dateHourMin = null;
            }
        }
        public void RadioButton_textBoxDsComm_dateHourMinCheckedChanged() {
            // Unlike binding, which only disables the box, unchecking here also hides it.
            textBoxDsComm_dateHourMin.Enabled = textBoxDsComm_dateHourMin.Visible = radioButton_textBoxDsComm_dateHourMin.Checked;
            if(radioButton_textBoxDsComm_dateHourMin.Checked) {
                // The text is stored as it is, so checking this radio with an empty box stores ""
                // rather than null until the next text change maps it to null.
                Model.dsComm_dateHourMin = textBoxDsComm_dateHourMin.Text;
                if(nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
                Model.xs_date = null;
            }
        }
public void NullableDatePickerXs_dateChanged() {
// The model's PropertyChanged handler may then set the picker again and repeat the validation.
Model.xs_date = nullableDatePickerXs_date.Value;
SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
}
public void TextBoxDsComm_dateHourMinChanged() {
// An empty box is stored as null, so clearing the text reads as no value rather than an empty
// string; for example "" becomes null, while " " is kept as it is.
Model.dsComm_dateHourMin = textBoxDsComm_dateHourMin.Text == "" ? null : textBoxDsComm_dateHourMin.Text;
SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
}
        /// <summary>
        /// Rows use the same fixed layout as the date picker row: x 5, 156 and 457, y 5 and 26, and
        /// a 610 by 52 client area. The text row's radio carries a literal label instead of a
        /// property name.
        /// </summary>
        public void InitializeComponent() {
            this.radioButton_nullableDatePickerXs_date = new System.Windows.Forms.RadioButton();
            this.nullableDatePickerXs_date = new obvaRel.Controls.NullableDatePicker();
            this.labelXs_dateError = new System.Windows.Forms.Label();
            this.radioButton_textBoxDsComm_dateHourMin = new System.Windows.Forms.RadioButton();
            this.textBoxDsComm_dateHourMin = new System.Windows.Forms.TextBox();
            this.labelDsComm_dateHourMinError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.radioButton_nullableDatePickerXs_date);
            this.Controls.Add(this.nullableDatePickerXs_date);
            this.Controls.Add(this.labelXs_dateError);
            this.Controls.Add(this.radioButton_textBoxDsComm_dateHourMin);
            this.Controls.Add(this.textBoxDsComm_dateHourMin);
            this.Controls.Add(this.labelDsComm_dateHourMinError);
            this.radioButton_nullableDatePickerXs_date.Name = nameof(radioButton_nullableDatePickerXs_date);
            this.radioButton_nullableDatePickerXs_date.Location = new System.Drawing.Point(5, 5);
            this.radioButton_nullableDatePickerXs_date.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableDatePickerXs_date.Text = nameof(Model.xs_date);
            this.radioButton_nullableDatePickerXs_date.AutoEllipsis = true;
this.radioButton_nullableDatePickerXs_date.Padding = new Padding(0, 0, 0, 0);
this.radioButton_nullableDatePickerXs_date.Margin = new Padding(0, 0, 0, 0);
this.nullableDatePickerXs_date.Name = nameof(nullableDatePickerXs_date);
this.nullableDatePickerXs_date.Location = new System.Drawing.Point(156, 5);
this.nullableDatePickerXs_date.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerXs_date.Padding = new Padding(0, 0, 0, 0);
this.nullableDatePickerXs_date.Margin = new Padding(0, 0, 0, 0);
this.labelXs_dateError.Name = nameof(labelXs_dateError);
this.labelXs_dateError.Location = new System.Drawing.Point(457, 5);
this.labelXs_dateError.Size = new System.Drawing.Size(150, 21);
this.labelXs_dateError.AutoEllipsis = true;
            this.labelXs_dateError.ForeColor = System.Drawing.Color.Red;
this.labelXs_dateError.Padding = new Padding(0, 0, 0, 0);
this.labelXs_dateError.Margin = new Padding(0, 0, 0, 0);
this.radioButton_textBoxDsComm_dateHourMin.Name = nameof(radioButton_textBoxDsComm_dateHourMin);
this.radioButton_textBoxDsComm_dateHourMin.Location = new System.Drawing.Point(5, 26);
this.radioButton_textBoxDsComm_dateHourMin.Size = new System.Drawing.Size(150, 21);
this.radioButton_textBoxDsComm_dateHourMin.Text = "xs:string";
this.radioButton_textBoxDsComm_dateHourMin.AutoEllipsis = true;
this.radioButton_textBoxDsComm_dateHourMin.Padding = new Padding(0, 0, 0, 0);
this.radioButton_textBoxDsComm_dateHourMin.Margin = new Padding(0, 0, 0, 0);
this.textBoxDsComm_dateHourMin.Name = nameof(textBoxDsComm_dateHourMin);
this.textBoxDsComm_dateHourMin.Location = new System.Drawing.Point(156, 26);
this.textBoxDsComm_dateHourMin.Size = new System.Drawing.Size(300, 21);
            this.textBoxDsComm_dateHourMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxDsComm_dateHourMin.Padding = new Padding(0, 0, 0, 0);
this.textBoxDsComm_dateHourMin.Margin = new Padding(0, 0, 0, 0);
this.labelDsComm_dateHourMinError.Name = nameof(labelDsComm_dateHourMinError);
this.labelDsComm_dateHourMinError.Location = new System.Drawing.Point(457, 26);
this.labelDsComm_dateHourMinError.Size = new System.Drawing.Size(150, 21);
this.labelDsComm_dateHourMinError.AutoEllipsis = true;
            this.labelDsComm_dateHourMinError.ForeColor = System.Drawing.Color.Red;
this.labelDsComm_dateHourMinError.Padding = new Padding(0, 0, 0, 0);
this.labelDsComm_dateHourMinError.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new Padding(5, 5, 5, 5);
this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControlDateTimeMin";
            this.Text = "userControlDateTimeMin";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Unless set from outside, components is null and its empty string is filtered out; the
        /// other controls are joined with a comma and a space.
        /// </summary>
        public override string ToString() {
            string[] roStrings = {
                "" + components,
"" + radioButton_nullableDatePickerXs_date
, "" + nullableDatePickerXs_date
, "" + labelXs_dateError
, "" + radioButton_textBoxDsComm_dateHourMin
, "" + textBoxDsComm_dateHourMin
, "" + labelDsComm_dateHourMinError
            };
            return roStrings.Where(o => o != "").Join(", ");
        }
    }
}
