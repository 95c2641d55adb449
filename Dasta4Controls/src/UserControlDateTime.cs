/*
 * Edits a dateTime model as two rows, each a radio button, a picker and a red error label, and
 * keeps at most one of the two values set. The constructor runs InitializeComponent so every
 * control exists before BindExact copies the model into the pickers. BindExact then wires both
 * directions: picker changes write to the model and revalidate, and the model's PropertyChanged
 * pushes values back into the pickers. Checking a radio stores its picker's value and nulls the
 * other value, which reaches the other picker through PropertyChanged.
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
    /// Edits a dateTime model that holds either a date or a date with time, choosing between them
    /// with two radio buttons; choosing one clears the other in the model.
    /// </summary>
    public class UserControlDateTime : UserControlBaseWithCtx<Dasta4.Ctx> {
        public System.ComponentModel.IContainer components;
public System.Windows.Forms.RadioButton radioButton_nullableDatePickerXs_date;
public obvaRel.Controls.NullableDatePicker nullableDatePickerXs_date;
public System.Windows.Forms.Label labelXs_dateError;
public System.Windows.Forms.RadioButton radioButton_nullableDateTimePickerExXs_dateTime;
public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExXs_dateTime;
public System.Windows.Forms.Label labelXs_dateTimeError;
private dateTime model;
public dateTime Model { get => model; set => model = value; }
/// <summary>
/// Validation runs on the bound model itself, so this is null until BindExact has run.
/// </summary>
public override IValidatable Validatable { get { return Model; } }
private ValidationProfile profile;
public override ValidationProfile Profile { get => profile; set => profile = value; }
        public UserControlDateTime() { InitializeComponent(); }
        /// <summary>
        /// A model of another type fails the cast with InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((dateTime)model); }
public void BindExact(dateTime model) {
// Binding the same instance again returns early, so the event handlers below are not attached a
// second time.
if(Model == model) return;
Model = model;
// Validates the date once at bind time and shows the result in the date row's error label before
// any edit.
SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
// A null date leaves the picker at its current value; only the hidden state and unchecked radio
// show that the value is absent.
if(Model.xs_date.HasValue) nullableDatePickerXs_date.Value = Model.xs_date.Value;
// The radio and the picker's visibility both follow whether a date is present, so both rows start
// unchecked and hidden when both values are null.
radioButton_nullableDatePickerXs_date.Checked = nullableDatePickerXs_date.Visible = Model.xs_date.HasValue;
nullableDatePickerXs_date.ValueChanged += (o, e) => NullableDatePickerXs_dateChanged();
SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
if(Model.xs_dateTime.HasValue) nullableDateTimePickerExXs_dateTime.Value = Model.xs_dateTime.Value;
radioButton_nullableDateTimePickerExXs_dateTime.Checked = nullableDateTimePickerExXs_dateTime.Visible = Model.xs_dateTime.HasValue;
nullableDateTimePickerExXs_dateTime.ValueChanged += (o, e) => NullableDateTimePickerExXs_dateTimeChanged();
// Radio handlers are attached after the initial Checked values are set, so binding itself does not
// write to the model or clear the other value.
radioButton_nullableDatePickerXs_date.CheckedChanged += (o, e) => RadioButton_nullableDatePickerXs_dateCheckedChanged();
radioButton_nullableDateTimePickerExXs_dateTime.CheckedChanged += (o, e) => RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged();
// Keeps the pickers and error labels in step when the model changes from elsewhere, including the
// null written when the other radio is chosen.
model.PropertyChanged += (o,e) => {
if(e.PropertyName == nameof(dateTime.xs_date)) {
// Unlike the bind step, this assigns the nullable value directly, so a null written by the other
// radio reaches the picker.
nullableDatePickerXs_date.Value = Model.xs_date;
SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
} else if(e.PropertyName == nameof(dateTime.xs_dateTime)) {
nullableDateTimePickerExXs_dateTime.Value = Model.xs_dateTime;
SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
}
};
VerticalFlowLayout.DoLayout(this);
OnBound();
}
        public void RadioButton_nullableDatePickerXs_dateCheckedChanged() {
            // Runs on both check and uncheck; unchecking only hides and disables the picker, and
            // the other radio's handler clears the model value.
            nullableDatePickerXs_date.Enabled = nullableDatePickerXs_date.Visible = radioButton_nullableDatePickerXs_date.Checked;
            if(radioButton_nullableDatePickerXs_date.Checked) {
                Model.xs_date = nullableDatePickerXs_date.Value;
                // The null check guards against this handler running before the other picker
                // exists.
                if(nullableDateTimePickerExXs_dateTime != null) nullableDateTimePickerExXs_dateTime.Enabled = false;
                // Clearing the other value after storing this one keeps at most one of the two set
                // in the model.
                Model.xs_dateTime = null;
            }
        }
        public void RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged() {
            nullableDateTimePickerExXs_dateTime.Enabled = nullableDateTimePickerExXs_dateTime.Visible = radioButton_nullableDateTimePickerExXs_dateTime.Checked;
            if(radioButton_nullableDateTimePickerExXs_dateTime.Checked) {
                Model.xs_dateTime = nullableDateTimePickerExXs_dateTime.Value;
                if(nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
                Model.xs_date = null;
            }
        }
/// <summary>
/// Runs on every picker change, so the model and its error label update without waiting for focus
/// to leave.
/// </summary>
public void NullableDatePickerXs_dateChanged() {
// The model's PropertyChanged handler from BindExact may then set the picker to the same value and
// validate a second time.
Model.xs_date = nullableDatePickerXs_date.Value;
SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
}
public void NullableDateTimePickerExXs_dateTimeChanged() {
Model.xs_dateTime = nullableDateTimePickerExXs_dateTime.Value;
SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
}
        /// <summary>
        /// Rows are laid out at fixed points: radio at x 5 and width 150, picker at 156 and width
        /// 300, label at 457 and width 150, rows 21 high at y 5 and 26. The client size of 610 by
        /// 52 covers 457 + 150 = 607 and 26 + 21 + 5 = 52.
        /// </summary>
        public void InitializeComponent() {
            this.radioButton_nullableDatePickerXs_date = new System.Windows.Forms.RadioButton();
            this.nullableDatePickerXs_date = new obvaRel.Controls.NullableDatePicker();
            this.labelXs_dateError = new System.Windows.Forms.Label();
            this.radioButton_nullableDateTimePickerExXs_dateTime = new System.Windows.Forms.RadioButton();
            this.nullableDateTimePickerExXs_dateTime = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelXs_dateTimeError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.radioButton_nullableDatePickerXs_date);
            this.Controls.Add(this.nullableDatePickerXs_date);
            this.Controls.Add(this.labelXs_dateError);
            this.Controls.Add(this.radioButton_nullableDateTimePickerExXs_dateTime);
            this.Controls.Add(this.nullableDateTimePickerExXs_dateTime);
            this.Controls.Add(this.labelXs_dateTimeError);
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
this.radioButton_nullableDateTimePickerExXs_dateTime.Name = nameof(radioButton_nullableDateTimePickerExXs_dateTime);
this.radioButton_nullableDateTimePickerExXs_dateTime.Location = new System.Drawing.Point(5, 26);
this.radioButton_nullableDateTimePickerExXs_dateTime.Size = new System.Drawing.Size(150, 21);
this.radioButton_nullableDateTimePickerExXs_dateTime.Text = nameof(Model.xs_dateTime);
this.radioButton_nullableDateTimePickerExXs_dateTime.AutoEllipsis = true;
this.radioButton_nullableDateTimePickerExXs_dateTime.Padding = new Padding(0, 0, 0, 0);
this.radioButton_nullableDateTimePickerExXs_dateTime.Margin = new Padding(0, 0, 0, 0);
this.nullableDateTimePickerExXs_dateTime.Name = nameof(nullableDateTimePickerExXs_dateTime);
this.nullableDateTimePickerExXs_dateTime.Location = new System.Drawing.Point(156, 26);
this.nullableDateTimePickerExXs_dateTime.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExXs_dateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExXs_dateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
this.nullableDateTimePickerExXs_dateTime.Padding = new Padding(0, 0, 0, 0);
this.nullableDateTimePickerExXs_dateTime.Margin = new Padding(0, 0, 0, 0);
this.labelXs_dateTimeError.Name = nameof(labelXs_dateTimeError);
this.labelXs_dateTimeError.Location = new System.Drawing.Point(457, 26);
this.labelXs_dateTimeError.Size = new System.Drawing.Size(150, 21);
this.labelXs_dateTimeError.AutoEllipsis = true;
            this.labelXs_dateTimeError.ForeColor = System.Drawing.Color.Red;
this.labelXs_dateTimeError.Padding = new Padding(0, 0, 0, 0);
this.labelXs_dateTimeError.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new Padding(5, 5, 5, 5);
this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControlDateTime";
            this.Text = "userControlDateTime";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Unless set from outside, components is null, and "" + null yields "", which the filter
        /// drops.
        /// </summary>
        public override string ToString() {
            string[] roStrings = {
                "" + components,
"" + radioButton_nullableDatePickerXs_date
, "" + nullableDatePickerXs_date
, "" + labelXs_dateError
, "" + radioButton_nullableDateTimePickerExXs_dateTime
, "" + nullableDateTimePickerExXs_dateTime
, "" + labelXs_dateTimeError
            };
            // The remaining control strings are joined with a comma and a space.
            return roStrings.Where(o => o != "").Join(", ");
        }
    }
}
