/*
 * A WinForms user control that edits one ciselnikZdrpojVetaType model, with a kod text box under a
 * plain label, ico and naz text boxes, and plati_od and plati_do date pickers, each editor
 * followed by a red error label. BindExact stores the model, copies its values into the controls,
 * shows each field's validation result and attaches handlers in both directions. Control events go
 * through the *Changed methods into the model, and the model's PropertyChanged writes back into
 * the controls. The constructor must have run InitializeComponent before Bind, because binding
 * reads every control. VerticalFlowLayout.DoLayout and OnBound run last.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    /// <summary>
    /// Validatable returns the bound model, so it is null until the first Bind that passes a model.
    /// </summary>
    public class UserControlCiselnikZdrpojVetaType : UserControlBaseWithCtx<Ctx>
    {
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// The kod row has a Label where the other rows have a CheckBox, so kod cannot be cleared by
    /// unticking; it becomes null only when its text box is empty.
    /// </summary>
    public System.Windows.Forms.Label label_textBoxKod;
    public System.Windows.Forms.TextBox textBoxKod;
    public System.Windows.Forms.Label labelKodError;
    /// <summary>
    /// Each optional field is a row of checkbox, editor and error label. Ticking enables or shows
    /// the editor and label and copies the editor's value into the model; unticking writes null.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_textBoxIco;
    public System.Windows.Forms.TextBox textBoxIco;
    public System.Windows.Forms.Label labelIcoError;
    public System.Windows.Forms.CheckBox checkBox_textBoxNaz;
    public System.Windows.Forms.TextBox textBoxNaz;
    public System.Windows.Forms.Label labelNazError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
    public System.Windows.Forms.Label labelPlati_doError;

        Uzis.ciselnikZdrpojVetaType _model;
        /// <summary>
        /// The setter only stores the reference. If Model is assigned directly and the same
        /// instance is then passed to BindExact, the equality check returns at once and no handlers
        /// are attached.
        /// </summary>
        public Uzis.ciselnikZdrpojVetaType Model { get => _model; set => _model = value; }

        ValidationProfile _profile;
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get => _profile; set => _profile = value;  }

        /// <summary>
        /// Until Bind runs, no handlers are attached, so edits in the controls reach no model.
        /// </summary>
        public UserControlCiselnikZdrpojVetaType()
    {
        InitializeComponent();
    }

        
        /// <summary>
        /// Throws InvalidCastException if the model is not a ciselnikZdrpojVetaType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // A null argument passes the cast. Before any model is bound it equals the null Model,
            // so BindExact returns at once.
            BindExact((Uzis.ciselnikZdrpojVetaType)model);
        }

        /// <summary>
        /// For each field this runs the same order: show validation, fill the editor, set the
        /// checkbox and editor state, attach the editor handlers, attach the checkbox handler, then
        /// set the state again.
        /// </summary>
        public void BindExact(Uzis.ciselnikZdrpojVetaType model)
        {
            // Rebinding the same instance returns at once, so handlers are attached only on the
            // first bind of that instance; binding a different model adds a second set of handlers
            // that still update the earlier model's fields.
            if (Model == model) return;

        Model = model;

              // The validation result is shown before the text is filled and the handlers are
              // attached, so the error label reflects the model's initial state.
              SetValidationResult(Model.ValidateKod, labelKodError);
              // On the first bind no TextChanged handler is attached yet, so filling the box here
              // does not run TextBoxKodChanged.
              textBoxKod.Text = Model.kod;

              // TextChanged and KeyUp both call the same update, so a single keystroke may
              // validate twice; the update overwrites with the same value, so repeating it is
              // harmless.
              textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
              textBoxKod.KeyUp += (o,e) => TextBoxKodChanged();

              SetValidationResult(Model.ValidateIco, labelIcoError);
              textBoxIco.Text = Model.ico;

              // The checkbox state follows whether the value is present. At this point the
              // CheckedChanged handler is not yet attached, so this assignment does not write back
              // to the model.
              checkBox_textBoxIco.Checked = textBoxIco.Enabled = Model.ico != null;

              textBoxIco.TextChanged += (o, e) => TextBoxIcoChanged();
              textBoxIco.KeyUp += (o,e) => TextBoxIcoChanged();

              checkBox_textBoxIco.CheckedChanged += (e,o) => {
                    // The error label is hidden whenever the checkbox is unticked, so an omitted
                    // field shows no error text.
                    labelIcoError.Visible = textBoxIco.Enabled = checkBox_textBoxIco.Checked;
                    if (checkBox_textBoxIco.Checked)
                    {
                        // Re-ticking restores the text still in the box, so a value typed before
                        // unticking comes back rather than being lost.
                        Model.ico = textBoxIco.Text;
                        textBoxIco.Select();
                    }
                    else
                        Model.ico = null;
                };

              // This repeats the state set above; it now runs after the handler is attached, but
              // the value is unchanged, so CheckedChanged does not fire.
              textBoxIco.Enabled = checkBox_textBoxIco.Checked = Model.ico != null;
              // naz repeats the ico sequence with its own checkbox, text box and error label.
              SetValidationResult(Model.ValidateNaz, labelNazError);
              textBoxNaz.Text = Model.naz;

              checkBox_textBoxNaz.Checked = textBoxNaz.Enabled = Model.naz != null;

              textBoxNaz.TextChanged += (o, e) => TextBoxNazChanged();
              textBoxNaz.KeyUp += (o,e) => TextBoxNazChanged();

              checkBox_textBoxNaz.CheckedChanged += (e,o) => {
                    labelNazError.Visible = textBoxNaz.Enabled = checkBox_textBoxNaz.Checked;
                    if (checkBox_textBoxNaz.Checked)
                    {
                        Model.naz = textBoxNaz.Text;
                        textBoxNaz.Select();
                    }
                    else
                        Model.naz = null;
                };

              textBoxNaz.Enabled = checkBox_textBoxNaz.Checked = Model.naz != null;
              SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
              // The picker is only given a value when one exists; otherwise it keeps its current
              // value and is hidden by the next line.
              if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
              // Date pickers are shown and hidden where the text boxes are enabled and disabled,
              // so an unticked date takes no space once DoLayout has run.
              nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

              // Only ValueChanged is attached here; the pickers have no KeyUp handler like the
              // text boxes.
              nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();

              checkBox_nullableDatePickerPlati_od.CheckedChanged += (e,o) => {
                    labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                    if (checkBox_nullableDatePickerPlati_od.Checked)
                    {
                        // Ticking copies the picker's current value into the model, which may be
                        // whatever value the picker still holds even though the date was absent.
                        Model.plati_od = nullableDatePickerPlati_od.Value;
                        nullableDatePickerPlati_od.Select();
                    }
                    else
                        Model.plati_od = null;
                };

              // Same repeat as for the text boxes: the value is unchanged, so CheckedChanged does
              // not fire.
              nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
              SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
              if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
              nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

              nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();

              checkBox_nullableDatePickerPlati_do.CheckedChanged += (e,o) => {
                    labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                    if (checkBox_nullableDatePickerPlati_do.Checked)
                    {
                        Model.plati_do = nullableDatePickerPlati_do.Value;
                        nullableDatePickerPlati_do.Select();
                    }
                    else
                        Model.plati_do = null;
                };

              nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            // Model changes push back into the controls. Setting the text box raises TextChanged,
            // which writes the same value to the model again; this ends only if the model raises
            // PropertyChanged solely on real changes.
            Model.PropertyChanged += (o, e) =>
            {
                    // Property names are matched as literal strings and must equal the model's
                    // names exactly; any other name is ignored.
                    if (e.PropertyName == "kod")
                    {
                        // The text box writes back through TextBoxKodChanged. For example, if the
                        // model's kod is set to an empty string, the box shows "" and the handler
                        // stores null. An empty string on the model is therefore replaced by null.
                        textBoxKod.Text = Model.kod;
                        SetValidationResult(Model.ValidateKod, labelKodError);
                    } else if (e.PropertyName == "ico")
                    {
                        // If ico is set to null on the model, the box becomes empty,
                        // TextBoxIcoChanged stores null and unticks the checkbox, and the checkbox
                        // handler disables the box and hides the error label.
                        textBoxIco.Text = Model.ico;
                        SetValidationResult(Model.ValidateIco, labelIcoError);
                    } else if (e.PropertyName == "naz")
                    {
                        textBoxNaz.Text = Model.naz;
                        SetValidationResult(Model.ValidateNaz, labelNazError);
                    } else if (e.PropertyName == "plati_od")
                    {
                        // If the picker raises ValueChanged for this assignment,
                        // NullableDatePickerPlati_odChanged copies the value back and ticks or
                        // unticks the checkbox to match.
                        nullableDatePickerPlati_od.Value = Model.plati_od;
                        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                    } else if (e.PropertyName == "plati_do")
                    {
                        nullableDatePickerPlati_do.Value = Model.plati_do;
                        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                    }
            };

            // Layout runs after all visibility changes above, so hidden date pickers and labels
            // are taken into account.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is raised only after the model, the handlers and the layout are all in
            // place.
            this.OnBound();
        }

            /// <summary>
            /// No checkbox is updated here, because the kod row has none.
            /// </summary>
            public void TextBoxKodChanged()
            {
                // An empty text box is stored as null, so the model never holds an empty string
                // for kod; the same rule applies to ico and naz below.
                Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;

                SetValidationResult(Model.ValidateKod, labelKodError);
            }
            /// <summary>
            /// Worked case: the box holds "7" and the user deletes it. The text is "", so Model.ico
            /// becomes null and Checked goes from true to false. The CheckedChanged handler then
            /// disables the box, hides the error label and writes null once more. While text
            /// remains, Checked stays true and no CheckedChanged event fires.
            /// </summary>
            public void TextBoxIcoChanged()
            {
                Model.ico = textBoxIco.Text == "" ? null : textBoxIco.Text;
                // Clearing the text sets ico to null and so unticks the checkbox, whose handler
                // writes null again and hides the error label.
                checkBox_textBoxIco.Checked = Model.ico != null;

                SetValidationResult(Model.ValidateIco, labelIcoError);
            }
            /// <summary>
            /// Same rules as TextBoxIcoChanged, applied to naz: an empty box becomes null and
            /// unticks its checkbox.
            /// </summary>
            public void TextBoxNazChanged()
            {
                Model.naz = textBoxNaz.Text == "" ? null : textBoxNaz.Text;
                checkBox_textBoxNaz.Checked = Model.naz != null;

                SetValidationResult(Model.ValidateNaz, labelNazError);
            }
            public void NullableDatePickerPlati_odChanged()
            {
                // The picker may return null, which clears the date and unticks its checkbox.
                Model.plati_od = nullableDatePickerPlati_od.Value;
                // When the picker holds a date, this ticks the checkbox. If the checkbox was
                // unticked, its handler shows the picker and copies the same value into the model
                // again.
                checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            public void NullableDatePickerPlati_doChanged()
            {
                // Same rules as NullableDatePickerPlati_odChanged, applied to plati_do.
                Model.plati_do = nullableDatePickerPlati_do.Value;
                checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }

    #region Generated Code
    /// <summary>
    /// SuspendLayout and ResumeLayout(false) stop a layout pass from running after each Add, and no
    /// pass is forced at the end. The rows form a grid with columns at x 5, 156 and 457 (widths
    /// 150, 300 and 150) and rows 21 pixels high, at y 5, 26, 47, 68 and 89. The fifth row ends at
    /// 89 + 21 = 110, and the 5-pixel bottom padding gives the client height of 115. The right
    /// column ends at 457 + 150 = 607, within the width of 610.
    /// </summary>
    public void InitializeComponent()
    {
            label_textBoxKod = new System.Windows.Forms.Label()
;            textBoxKod = new System.Windows.Forms.TextBox()
;            labelKodError = new System.Windows.Forms.Label()
;            checkBox_textBoxIco = new System.Windows.Forms.CheckBox()
;            textBoxIco = new System.Windows.Forms.TextBox()
;            labelIcoError = new System.Windows.Forms.Label()
;            checkBox_textBoxNaz = new System.Windows.Forms.CheckBox()
;            textBoxNaz = new System.Windows.Forms.TextBox()
;            labelNazError = new System.Windows.Forms.Label()
;            checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox()
;            nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker()
;            labelPlati_odError = new System.Windows.Forms.Label()
;            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox()
;            nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker()
;            labelPlati_doError = new System.Windows.Forms.Label()
;            this.SuspendLayout()
;            this.Controls.Add(label_textBoxKod)
;            this.Controls.Add(textBoxKod)
;            this.Controls.Add(labelKodError)
;            this.Controls.Add(checkBox_textBoxIco)
;            this.Controls.Add(textBoxIco)
;            this.Controls.Add(labelIcoError)
;            this.Controls.Add(checkBox_textBoxNaz)
;            this.Controls.Add(textBoxNaz)
;            this.Controls.Add(labelNazError)
;            this.Controls.Add(checkBox_nullableDatePickerPlati_od)
;            this.Controls.Add(nullableDatePickerPlati_od)
;            this.Controls.Add(labelPlati_odError)
;            this.Controls.Add(checkBox_nullableDatePickerPlati_do)
;            this.Controls.Add(nullableDatePickerPlati_do)
;            this.Controls.Add(labelPlati_doError)
;            this.label_textBoxKod.Name = "label_textBoxKod";
this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
this.label_textBoxKod.Text = "kod";
this.label_textBoxKod.AutoEllipsis = true;
this.label_textBoxKod.Padding= new Padding(0, 0, 0, 0);
this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxKod.Name = "textBoxKod";
this.textBoxKod.Location = new System.Drawing.Point(156, 5);
this.textBoxKod.Size = new System.Drawing.Size(300, 21);
this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxKod.Padding= new Padding(0, 0, 0, 0);
this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelKodError.Name = "labelKodError";
this.labelKodError.Location = new System.Drawing.Point(457, 5);
this.labelKodError.Size = new System.Drawing.Size(150, 21);
this.labelKodError.AutoEllipsis = true;
this.labelKodError.ForeColor = System.Drawing.Color.Red;
this.labelKodError.Padding= new Padding(0, 0, 0, 0);
this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxIco.Name = "checkBox_textBoxIco";
this.checkBox_textBoxIco.Location = new System.Drawing.Point(5, 26);
this.checkBox_textBoxIco.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxIco.Text = "ico";
this.checkBox_textBoxIco.AutoEllipsis = true;
this.checkBox_textBoxIco.Padding= new Padding(0, 0, 0, 0);
this.checkBox_textBoxIco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxIco.Name = "textBoxIco";
this.textBoxIco.Location = new System.Drawing.Point(156, 26);
this.textBoxIco.Size = new System.Drawing.Size(300, 21);
this.textBoxIco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxIco.Padding= new Padding(0, 0, 0, 0);
this.textBoxIco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelIcoError.Name = "labelIcoError";
this.labelIcoError.Location = new System.Drawing.Point(457, 26);
this.labelIcoError.Size = new System.Drawing.Size(150, 21);
this.labelIcoError.AutoEllipsis = true;
this.labelIcoError.ForeColor = System.Drawing.Color.Red;
this.labelIcoError.Padding= new Padding(0, 0, 0, 0);
this.labelIcoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxNaz.Name = "checkBox_textBoxNaz";
this.checkBox_textBoxNaz.Location = new System.Drawing.Point(5, 47);
this.checkBox_textBoxNaz.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxNaz.Text = "naz";
this.checkBox_textBoxNaz.AutoEllipsis = true;
this.checkBox_textBoxNaz.Padding= new Padding(0, 0, 0, 0);
this.checkBox_textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxNaz.Name = "textBoxNaz";
this.textBoxNaz.Location = new System.Drawing.Point(156, 47);
this.textBoxNaz.Size = new System.Drawing.Size(300, 21);
this.textBoxNaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxNaz.Padding= new Padding(0, 0, 0, 0);
this.textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelNazError.Name = "labelNazError";
this.labelNazError.Location = new System.Drawing.Point(457, 47);
this.labelNazError.Size = new System.Drawing.Size(150, 21);
this.labelNazError.AutoEllipsis = true;
this.labelNazError.ForeColor = System.Drawing.Color.Red;
this.labelNazError.Padding= new Padding(0, 0, 0, 0);
this.labelNazError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 68);
this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
this.checkBox_nullableDatePickerPlati_od.Padding= new Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 68);
this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerPlati_od.Padding= new Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPlati_odError.Name = "labelPlati_odError";
this.labelPlati_odError.Location = new System.Drawing.Point(457, 68);
this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
this.labelPlati_odError.AutoEllipsis = true;
this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
this.labelPlati_odError.Padding= new Padding(0, 0, 0, 0);
this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 89);
this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
this.checkBox_nullableDatePickerPlati_do.Padding= new Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 89);
this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerPlati_do.Padding= new Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPlati_doError.Name = "labelPlati_doError";
this.labelPlati_doError.Location = new System.Drawing.Point(457, 89);
this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
this.labelPlati_doError.AutoEllipsis = true;
this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
this.labelPlati_doError.Padding= new Padding(0, 0, 0, 0);
this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
       this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
       this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
       this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 115);
            this.Name = "userControlCiselnikZdrpojVetaType";
            this.Text = "userControlCiselnikZdrpojVetaType";
            this.ResumeLayout(false);

    }
    #endregion Generated Code

    public override string ToString()
    {
          // Null or empty control descriptions are left out, so the joined text has no empty
          // entries between the commas.
          return LinqUtil.Join(new [] {
    components?.ToString(),
    label_textBoxKod?.ToString(),
    textBoxKod?.ToString(),
    labelKodError?.ToString(),
    checkBox_textBoxIco?.ToString(),
    textBoxIco?.ToString(),
    labelIcoError?.ToString(),
    checkBox_textBoxNaz?.ToString(),
    textBoxNaz?.ToString(),
    labelNazError?.ToString(),
    checkBox_nullableDatePickerPlati_od?.ToString(),
    nullableDatePickerPlati_od?.ToString(),
    labelPlati_odError?.ToString(),
    checkBox_nullableDatePickerPlati_do?.ToString(),
    nullableDatePickerPlati_do?.ToString(),
    labelPlati_doError?.ToString(),
}.Where(o => !string.IsNullOrEmpty(o)), ", ");
    }
}
}
