/*
 * Shows one Nclp.nclpskupVetaType record as a Windows Forms editor with one row per field: klic as
 * a plain text box, n32, n55 and poradi as optional text boxes, and plati_od and plati_do as
 * optional date pickers. The constructor only builds and places the controls. BindExact then fills
 * them from the record, attaches handlers that write each edit back into Model and refresh the red
 * error label, and subscribes to the record's PropertyChanged so changes made elsewhere flow back
 * into the controls. For each optional field a checkbox decides whether the model holds a value or
 * null, and the text and date handlers keep that checkbox in step. InitializeComponent must run
 * before binding, because the handlers refer to the controls it creates.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using Dasta4.Nclp;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4;
using obvaRel.Xsd.AtomicTypes;
using ATypes = obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    /// <summary>
    /// Holds at most one bound record at a time, in Model; the handlers read Model when they run
    /// rather than keeping the record passed to BindExact.
    /// </summary>
    public class UserControlNclpskupVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// BindExact sets this. Assigning it directly attaches no handlers, and a later BindExact
        /// with the same record then returns early, leaving the controls unfilled.
        /// </summary>
        public Nclp.nclpskupVetaType Model {
          get; set;
        }

        /// <summary>
        /// Validation works on the bound record, so this is null until Bind has run.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
          get { return Model; }
        }

        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        /// <summary>
        /// Only creates and positions the controls; no handlers exist and no record is shown until
        /// Bind or BindExact runs.
        /// </summary>
        public UserControlNclpskupVetaType()
        {
          InitializeComponent();
        }

        /// <summary>
        /// A null model also passes the cast, and BindExact then returns at once if no record is
        /// bound yet, because Model is still null.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
          // The cast throws if the model is not an nclpskupVetaType.
          BindExact((Nclp.nclpskupVetaType)model);
        }

        /// <summary>
        /// Works in a fixed order: the fields from top to bottom, each getting its validation,
        /// value, checkbox state and handlers, then the record's PropertyChanged subscription,
        /// layout and OnBound. The model must also implement INotifyPropertyChanged. Otherwise the
        /// cast near the end throws after the controls have been filled and their handlers
        /// attached.
        /// </summary>
        public void BindExact(Nclp.nclpskupVetaType model)
        {
          // Rebinding the same record returns here, so its handlers are not attached a second
          // time.
          if (Model == model) return;
          // Model is assigned first because the validation calls and the handlers below read
          // Model, not the parameter.
          Model = model;

          // Each field shows its validation result before its value and handlers are set up. The
          // initial label text does not depend on events that fire later.
          SetValidationResult(Model.ValidateKlic, labelKlicError);
          // The text is set before the TextChanged handler is attached, so filling the box does
          // not write back into the model.
          textBoxKlic.Text = Model.klic;
          // TextChanged and KeyUp call the same method. A typed character therefore runs it twice,
          // and a key that changes no text, such as an arrow key, still stores and validates the
          // field again.
          textBoxKlic.TextChanged += new EventHandler((object o, EventArgs e) => TextBoxKlicChanged());
          textBoxKlic.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxKlicChanged());

          SetValidationResult(Model.ValidateN32, labelN32Error);
          textBoxN32.Text = Model.n32;
          // One chained assignment gives the checkbox and the box's Enabled flag the same value. A
          // null n32 gives an unchecked, disabled box, and a value gives a checked, enabled one.
          // No CheckedChanged handler is attached yet, so nothing is written back.
          checkBox_textBoxN32.Checked = (textBoxN32.Enabled = Model.n32 != null);
          textBoxN32.TextChanged += new EventHandler((object o, EventArgs e) => TextBoxN32Changed());
          textBoxN32.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxN32Changed());
          // Checking the box copies whatever text is already in textBoxN32 into the model, which
          // may be "". Unchecking sets the model to null but leaves the text in the box, so
          // checking again restores it.
          checkBox_textBoxN32.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
            // The error label is hidden together with disabling the box, so an unchecked field
            // shows no validation message.
            labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
            if (checkBox_textBoxN32.Checked) 
            {
              Model.n32 = textBoxN32.Text;
              // Focus moves into the box so the user can type straight after checking it.
              textBoxN32.Select();
            }
            else  Model.n32 = null;
          });
          // The checkbox was set on line 54, before its CheckedChanged handler was attached, so
          // this assignment normally changes nothing and raises no event. It keeps the checkbox
          // and the text box enabled state matching whether n32 is null.
          textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

          SetValidationResult(Model.ValidateN55, labelN55Error);
          textBoxN55.Text = Model.n55;
          checkBox_textBoxN55.Checked = (textBoxN55.Enabled = Model.n55 != null);
          textBoxN55.TextChanged += new EventHandler((object o, EventArgs e) => TextBoxN55Changed());
          textBoxN55.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxN55Changed());
          // Checking the box copies the current text into n55 and unchecking sets it to null.
          // Empty text and the null value are handled the same way as for n32.
          checkBox_textBoxN55.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
            labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
            if (checkBox_textBoxN55.Checked) 
            {
              Model.n55 = textBoxN55.Text;
              textBoxN55.Select();
            }
            else  Model.n55 = null;
          });
          // This is the same step as for n32. The handler above is already attached, so if the
          // checkbox disagreed with n55, this assignment would raise CheckedChanged and write the
          // box's text or null into n55.
          textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

          // poradi follows the n32 pattern: validation first, then the text, then the checkbox and
          // Enabled state from whether poradi is null, then the handlers.
          SetValidationResult(Model.ValidatePoradi, labelPoradiError);
          textBoxPoradi.Text = Model.poradi;
          checkBox_textBoxPoradi.Checked = (textBoxPoradi.Enabled = Model.poradi != null);
          textBoxPoradi.TextChanged += new EventHandler((object o, EventArgs e) => TextBoxPoradiChanged());
          textBoxPoradi.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxPoradiChanged());
          // Checking the box copies the current text into poradi and unchecking sets it to null.
          // Empty text and the null value are handled the same way as for n32.
          checkBox_textBoxPoradi.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
            labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
            if (checkBox_textBoxPoradi.Checked) 
            {
              Model.poradi = textBoxPoradi.Text;
              textBoxPoradi.Select();
            }
            else  Model.poradi = null;
          });
          textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

          SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
          // The picker is assigned only when a date exists. Otherwise it keeps its own value and
          // is hidden by the next line.
          if (Model.plati_od != null)
            nullableDatePickerPlati_od.Value = Model.plati_od;
          // This is chained like the text fields, but the picker's Visible flag is used instead of
          // Enabled. The ValueChanged handler is attached only afterwards, so this setup writes
          // nothing back.
          checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
          nullableDatePickerPlati_od.ValueChanged += new EventHandler((object o, EventArgs e) => NullableDatePickerPlati_odChanged());
          // Date fields are hidden rather than disabled when unchecked. Checking the box copies
          // the picker's current Value into plati_od.
          checkBox_nullableDatePickerPlati_od.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
            labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
            if (checkBox_nullableDatePickerPlati_od.Checked) 
            {
              Model.plati_od = nullableDatePickerPlati_od.Value;
              nullableDatePickerPlati_od.Select();
            }
            else  Model.plati_od = null;
          });
          nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

          SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
          // plati_do repeats the plati_od steps: the picker is filled only for a non-null date,
          // and then the checkbox and visibility follow from whether the date is null.
          if (Model.plati_do != null)
            nullableDatePickerPlati_do.Value = Model.plati_do;
          checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
          nullableDatePickerPlati_do.ValueChanged += new EventHandler((object o, EventArgs e) => NullableDatePickerPlati_doChanged());
          // Date fields are hidden rather than disabled when unchecked. Checking the box copies
          // the picker's current Value into plati_do.
          checkBox_nullableDatePickerPlati_do.CheckedChanged += new System.EventHandler((object e, System.EventArgs o) => {
            labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
            if (checkBox_nullableDatePickerPlati_do.Checked) 
            {
              Model.plati_do = nullableDatePickerPlati_do.Value;
              nullableDatePickerPlati_do.Select();
            }
            else  Model.plati_do = null;
          });
          nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
          ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
          {
            // This refreshes the controls when the record changes elsewhere. Setting Text raises
            // the TextChanged handlers above, so each value passes through the same empty-to-null
            // rule and is validated again.
            if (e.PropertyName == "klic")
            {
              textBoxKlic.Text = Model.klic;
              SetValidationResult(Model.ValidateKlic, labelKlicError);
            }
            else if (e.PropertyName == "n32")
            {
              // A null n32 leaves the box empty. If the box held text before, the resulting
              // TextChanged unchecks the checkbox, which disables the box and hides labelN32Error.
              textBoxN32.Text = Model.n32;
              SetValidationResult(Model.ValidateN32, labelN32Error);
            }
            else if (e.PropertyName == "n55")
            {
              textBoxN55.Text = Model.n55;
              SetValidationResult(Model.ValidateN55, labelN55Error);
            }
            else if (e.PropertyName == "poradi")
            {
              textBoxPoradi.Text = Model.poradi;
              SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            }
            else if (e.PropertyName == "plati_od")
            {
              // The picker value is set even when it is null, unlike during the initial bind on
              // line 101.
              nullableDatePickerPlati_od.Value = Model.plati_od;
              SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            else if (e.PropertyName == "plati_do")
            {
              // Unlike the initial bind, this path does not set the checkbox or Visible directly.
              // Any change to them comes through the picker's ValueChanged handler.
              nullableDatePickerPlati_do.Value = Model.plati_do;
              SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
          };
          // Layout runs after every field's visibility is final, because hidden date pickers
          // change the flow.
          VerticalFlowLayout.DoLayout(this);
          // Subscribers are notified only after all handlers and initial values are in place.
          OnBound();
        }

        /// <summary>
        /// Unlike the optional fields, klic has no checkbox, so nothing here disables the box when
        /// it is emptied.
        /// </summary>
        public void TextBoxKlicChanged()
        {
          // klic has no checkbox and is always editable. An empty box is still stored as null, so
          // validation sees a missing key.
          Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
          SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        public void TextBoxN32Changed()
        {
          // An empty box is stored as null, not as "". Clearing the text unchecks the checkbox on
          // the next line. That raises CheckedChanged, which disables the box, hides labelN32Error
          // and sets n32 to null again. For example, if "A1" is deleted to "", n32 becomes null
          // and the field turns off.
          Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
          checkBox_textBoxN32.Checked = Model.n32 != null;
          SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        public void TextBoxN55Changed()
        {
          // The rule matches n32: an emptied box stores null and unchecks checkBox_textBoxN55,
          // whose CheckedChanged handler then disables the box and hides labelN55Error.
          Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
          checkBox_textBoxN55.Checked = Model.n55 != null;
          SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        public void TextBoxPoradiChanged()
        {
          // A non-empty text such as "3" is stored as "3". It leaves the checkbox checked, so
          // CheckedChanged is not raised.
          Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
          checkBox_textBoxPoradi.Checked = Model.poradi != null;
          SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        public void NullableDatePickerPlati_odChanged()
        {
          // A null Value from the picker unchecks the checkbox. That hides the picker and error
          // label and sets plati_od to null.
          Model.plati_od = nullableDatePickerPlati_od.Value;
          checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
          // Validation runs last so the label reflects the value just stored, including null after
          // the checkbox has been cleared.
          SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        public void NullableDatePickerPlati_doChanged()
        {
          // A null Value from the picker unchecks the checkbox. That hides the picker and error
          // label and sets plati_do to null.
          Model.plati_do = nullableDatePickerPlati_do.Value;
          checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
          SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components;

#region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent lays out each field row with its caption at x 5, the 300-pixel
        /// editor at x 156 and the red error label at x 457. Rows start at y 5 and are 21 pixels
        /// apart, so the sixth row, plati_do, sits at y 110.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;

        /// <summary>
        /// Optional fields use a CheckBox as their caption, so the caption itself switches the
        /// field between a value and null. klic uses a plain Label because it has no such switch.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxN32;
        public System.Windows.Forms.TextBox textBoxN32;
        public System.Windows.Forms.Label labelN32Error;

        public System.Windows.Forms.CheckBox checkBox_textBoxN55;
        public System.Windows.Forms.TextBox textBoxN55;
        public System.Windows.Forms.Label labelN55Error;

        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;

        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        /// <summary>
        /// The code here reads and writes this control's Value and listens to its ValueChanged
        /// event, treating a null Value as no date.
        /// </summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;

        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent()
    {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();

            this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            this.textBoxN32 = new System.Windows.Forms.TextBox();
            this.labelN32Error = new System.Windows.Forms.Label();

            this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            this.textBoxN55 = new System.Windows.Forms.TextBox();
            this.labelN55Error = new System.Windows.Forms.Label();

            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            this.textBoxPoradi = new System.Windows.Forms.TextBox();
            this.labelPoradiError = new System.Windows.Forms.Label();

            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();

            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();

            this.SuspendLayout();

            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);

            this.Controls.Add(this.checkBox_textBoxN32);
            this.Controls.Add(this.textBoxN32);
            this.Controls.Add(this.labelN32Error);

            this.Controls.Add(this.checkBox_textBoxN55);
            this.Controls.Add(this.textBoxN55);
            this.Controls.Add(this.labelN55Error);

            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);

            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.Controls.Add(this.labelPlati_odError);

            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.Controls.Add(this.labelPlati_doError);

            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlNclpskupVetaType";
            this.Text = "userControlNclpskupVetaType";
            this.ResumeLayout(false);

    }
  
  /// <summary>
  /// Lists the designer members in declaration order, joined with ", ", using each member's own
  /// ToString text.
  /// </summary>
  public override string ToString()
  {
    // Concatenating with "" turns each member into its string form, and turns a null member into
    // "" instead of throwing.
    string[] parts =
    {
      components + "",
      label_textBoxKlic + "",
      textBoxKlic + "",
      labelKlicError + "",
      checkBox_textBoxN32 + "",
      textBoxN32 + "",
      labelN32Error + "",
      checkBox_textBoxN55 + "",
      textBoxN55 + "",
      labelN55Error + "",
      checkBox_textBoxPoradi + "",
      textBoxPoradi + "",
      labelPoradiError + "",
      checkBox_nullableDatePickerPlati_od + "",
      nullableDatePickerPlati_od + "",
      labelPlati_odError + "",
      checkBox_nullableDatePickerPlati_do + "",
      nullableDatePickerPlati_do + "",
      labelPlati_doError + "",
    };
    
    // Null controls convert to "" and are dropped here, so no empty entries appear between the
    // commas.
    return LinqUtil.Join(parts.Where(o => o != ""), ", ");
  }
#endregion
  }
}
