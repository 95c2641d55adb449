/*
 * Edits one loupVetaType record in a WinForms control. BindExact copies each field of the record
 * into a text box or date picker and attaches the event handlers once; the handlers write edits
 * back and refresh that field's red error label through SetValidationResult. Each optional field's
 * checkbox tracks whether the record's value is non-null. The __loading flag stops the handlers
 * from running while values are being loaded, and __wired stops a later bind from attaching them
 * again. A PropertyChanged subscription sends outside changes to the record back into the
 * controls, and it is removed from the old record when a different record is bound.
 */
using obvaRel.Controls;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4;
using System.ComponentModel;

namespace Dasta4
{
    /// <summary>
    /// Editor for one loupVetaType record. The klic field is always shown; the other fields each
    /// have a checkbox that decides whether the field holds a value or null.
    /// </summary>
    public class UserControlLoupVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// The bound record, replaced only through BindExact's bookkeeping; the handlers read it at
        /// call time, so handlers attached during the first bind act on whichever record is bound
        /// now.
        /// </summary>
        private loupVetaType __model;
        /// <summary>
        /// The exact delegate attached to the current record's PropertyChanged, kept so the next
        /// BindExact can detach that same instance.
        /// </summary>
        private PropertyChangedEventHandler __modelChanged;
        /// <summary>
        /// __wired turns true after the first BindExact and is never reset, so each control handler
        /// exists once for the control's lifetime; __loading is true only while BindExact assigns
        /// record values to controls.
        /// </summary>
        private bool __wired, __loading;
        /// <summary>
        /// The setter only stores the reference; BindExact compares against it, so assigning a
        /// record here and then binding that same record returns without loading the controls.
        /// </summary>
        public loupVetaType Model { get { return __model; } set { __model = value; } }
        
        /// <summary>
        /// Validation runs against the bound record, so this is null until Bind has been called.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        
        /// <summary>
        /// Only stored and returned in this class.
        /// </summary>
        private ValidationProfile __profile;
        public override ValidationProfile Profile { get => __profile; set => __profile = value; }

        public UserControlLoupVetaType()
        {
            // Creates every control before any bind, since BindExact assigns to them without null
            // checks.
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws if the model is not a loupVetaType.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((loupVetaType)model); }
        /// <summary>
        /// Loads the record into the controls and then wires the handlers once. The handlers are
        /// ignored while a record is loading, so loading does not write the values back into the
        /// record.
        /// </summary>
        public void BindExact(loupVetaType model)
        {

            // Binding the same instance again is skipped, so its handlers are not attached a
            // second time.
            if (Model == model)
                return;
            // On the first bind both Model and __modelChanged are null, so nothing is removed;
            // afterwards the old record's changes stop reaching these controls.
            if (Model != null) Model.PropertyChanged -= __modelChanged;
            Model = model;
            // Raised before any control value is assigned, because on a rebind the handlers
            // already exist and would otherwise copy the loading values back into the new record.
            __loading = true;
            // Each field's error label is updated from the record before its control is filled, so
            // the label reflects the stored value rather than the user's text.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            // Both TextChanged and KeyUp call the same handler, so the record is also rewritten on
            // key releases that do not change the text.
            if (!__wired) textBoxKlic.TextChanged += (o, e) => { if (!__loading) TextBoxKlicChanged(); };
            if (!__wired) textBoxKlic.KeyUp += (o, e) => { if (!__loading) TextBoxKlicChanged(); };
            // n32 is a text field paired with a checkbox: the box shows the value, and the
            // checkbox shows whether it is non-null.
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // The checkbox is set before its CheckedChanged handler exists, so this initial state
            // does not write to the record.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            if (!__wired) textBoxN32.TextChanged += (o, e) => { if (!__loading) TextBoxN32Changed(); };
            if (!__wired) textBoxN32.KeyUp += (o, e) => { if (!__loading) TextBoxN32Changed(); };
            // Checking the box copies the current text into the record and focuses the field.
            // Unchecking sets the record's value to null, and the text stays in the box. The error
            // label is shown only while the field is enabled.
            if (!__wired) checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                // On a rebind, setting Checked above raises this handler, and this early return
                // keeps that load from writing into the new record.
                if (__loading) return;
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    // The text is copied as it is, so checking the box over an empty text box
                    // stores an empty string rather than null.
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else
                {
                    Model.n32 = null;
                }
            };
            // Sets the same state as the earlier line in the opposite order; __loading is still
            // true, so the handler attached just above returns at once.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            // n55 and poradi repeat the n32 pattern with their own controls and labels.
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            if (!__wired) textBoxN55.TextChanged += (o, e) => { if (!__loading) TextBoxN55Changed(); };
            if (!__wired) textBoxN55.KeyUp += (o, e) => { if (!__loading) TextBoxN55Changed(); };
            if (!__wired) checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                if (__loading) return;
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked)
                {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                }
                else
                {
                    Model.n55 = null;
                }
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            if (!__wired) textBoxPoradi.TextChanged += (o, e) => { if (!__loading) TextBoxPoradiChanged(); };
            if (!__wired) textBoxPoradi.KeyUp += (o, e) => { if (!__loading) TextBoxPoradiChanged(); };
            if (!__wired) checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                if (__loading) return;
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else
                {
                    Model.poradi = null;
                }
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is assigned only when a date is present. When the date is null, the
            // picker keeps its own value, and that value is used if the box is checked later.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Date fields are hidden rather than disabled when unchecked.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            // Attached once, like the text handlers, and skipped while loading.
            if (!__wired) nullableDatePickerPlati_od.ValueChanged += (o, e) => { if (!__loading) NullableDatePickerPlati_odChanged(); };
            if (!__wired) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                if (__loading) return;
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // The date the picker holds at this moment becomes the record's value.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                {
                    Model.plati_od = null;
                }
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            // plati_do repeats the plati_od pattern with its own picker and label.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            if (!__wired) nullableDatePickerPlati_do.ValueChanged += (o, e) => { if (!__loading) NullableDatePickerPlati_doChanged(); };
            if (!__wired) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                if (__loading) return;
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else
                {
                    Model.plati_do = null;
                }
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            // From here on, control events write to the record. __wired stays true, so every
            // conditional += above is skipped on later binds.
            __loading = false;
            __wired = true;
            // Keeps the controls in step with changes made to the record from outside. Setting a
            // control from the record raises its change handler, which writes the same value back
            // and validates again.
            model.PropertyChanged += __modelChanged = (o, e) =>
            {
                // Only these six property names are handled; any other name leaves the controls
                // untouched.
                if (e.PropertyName == "klic")
                {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if (e.PropertyName == "n32")
                {
                    // If n32 becomes null while the box has text, the text empties,
                    // TextBoxN32Changed unchecks the box, and the CheckedChanged handler disables
                    // the field.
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
                    // The picker takes the nullable value directly, unlike the guarded assignment
                    // made during binding.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do")
                {
                    // Same as plati_od: a null date reaches the picker, and its ValueChanged
                    // handler then unchecks and hides it.
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };
            // Runs after all fields have their initial visibility, so the layout sees hidden date
            // pickers.
            VerticalFlowLayout.DoLayout(this);
            // Called at the end of every completed bind, but not when the same record is bound
            // again, because that case returns early.
            OnBound();
        }


        /// <summary>
        /// An empty box is stored as null, never as an empty string. klic has no checkbox, so it is
        /// only validated here.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            // Example: typing "A" stores "A", and deleting it again stores null. klic is always
            // editable, because no checkbox controls its Enabled state.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        public void TextBoxN32Changed()
        {
            // Clearing the text stores null and unchecks the box. Unchecking then disables the
            // field through its CheckedChanged handler.
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Example: if the record's n32 changes from outside from null to "x", the text becomes
            // "x", this line checks the box, and CheckedChanged enables the field, copies "x"
            // again and selects it.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            // Same pairing as n32: clearing the text unchecks the box, which disables the field.
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            // Same pairing as n32 for poradi.
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        public void NullableDatePickerPlati_odChanged()
        {
            // The picker's nullable value is stored as is. A null value unchecks the box, which
            // hides the picker.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            // Changing Checked runs the CheckedChanged handler, which also hides the error label
            // along with the picker.
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            // Same as plati_od: a null picker value unchecks the box and hides the picker and its
            // label.
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
        

        public IContainer components;
        /// <summary>
        /// klic is the only field with a plain label; its value cannot be switched to null from the
        /// UI except by clearing the text.
        /// </summary>
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;

        /// <summary>
        /// Each optional field has three controls: a checkbox whose Text is the field's caption, an
        /// input, and an error label.
        /// </summary>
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
        /// <summary>
        /// Shown or hidden by its checkbox instead of being enabled or disabled like the text
        /// boxes.
        /// </summary>
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;

        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        
        /// <summary>
        /// Lays the fields out in rows 21 px high: the label or checkbox at x=5, the input at x=156
        /// and the red error text at x=457. Six rows starting at y=5 end at 5+6*21=131, and the
        /// bottom padding of 5 gives the client height of 136.
        /// </summary>
        public void InitializeComponent()
        {
            label_textBoxKlic = new Label();
            textBoxKlic = new TextBox();
            labelKlicError = new Label();

            checkBox_textBoxN32 = new CheckBox();
            textBoxN32 = new TextBox();
            labelN32Error = new Label();

            checkBox_textBoxN55 = new CheckBox();
            textBoxN55 = new TextBox();
            labelN55Error = new Label();

            checkBox_textBoxPoradi = new CheckBox();
            textBoxPoradi = new TextBox();
            labelPoradiError = new Label();

            checkBox_nullableDatePickerPlati_od = new CheckBox();
            nullableDatePickerPlati_od = new NullableDatePicker();
            labelPlati_odError = new Label();

            checkBox_nullableDatePickerPlati_do = new CheckBox();
            nullableDatePickerPlati_do = new NullableDatePicker();
            labelPlati_doError = new Label();


            SuspendLayout();
                Controls.Add(label_textBoxKlic);
                Controls.Add(textBoxKlic);
                Controls.Add(labelKlicError);

                Controls.Add(checkBox_textBoxN32);
                Controls.Add(textBoxN32);
                Controls.Add(labelN32Error);

                Controls.Add(checkBox_textBoxN55);
                Controls.Add(textBoxN55);
                Controls.Add(labelN55Error);

                Controls.Add(checkBox_textBoxPoradi);
                Controls.Add(textBoxPoradi);
                Controls.Add(labelPoradiError);

                Controls.Add(checkBox_nullableDatePickerPlati_od);
                Controls.Add(nullableDatePickerPlati_od);
                Controls.Add(labelPlati_odError);

                Controls.Add(checkBox_nullableDatePickerPlati_do);
                Controls.Add(nullableDatePickerPlati_do);
                Controls.Add(labelPlati_doError);

                
                // label_textBoxKlic
                    label_textBoxKlic.Name = "label_textBoxKlic";
                    label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
                    label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
                    label_textBoxKlic.Text = "klic";
                    label_textBoxKlic.AutoEllipsis = true;
                    label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
                    label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
                textBoxKlic.Name = "textBoxKlic";
                    textBoxKlic.Location = new System.Drawing.Point(156, 5);
                    textBoxKlic.Size = new System.Drawing.Size(300, 21);
                    textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
                    textBoxKlic.Padding = new Padding(0, 0, 0, 0);
                    textBoxKlic.Margin = new Padding(0, 0, 0, 0);
                labelKlicError.Name = "labelKlicError";
                    labelKlicError.Location = new System.Drawing.Point(457, 5);
                    labelKlicError.Size = new System.Drawing.Size(150, 21);
                    labelKlicError.AutoEllipsis = true;
                    labelKlicError.ForeColor = System.Drawing.Color.Red;
                    labelKlicError.Padding = new Padding(0, 0, 0, 0);
                    labelKlicError.Margin = new Padding(0, 0, 0, 0);

                // checkBox_textBoxN32
                    checkBox_textBoxN32.Name = "checkBox_textBoxN32";
                    checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
                    checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
                    checkBox_textBoxN32.Text = "n32";
                    checkBox_textBoxN32.AutoEllipsis = true;
                    checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
                    checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
                textBoxN32.Name = "textBoxN32";
                    textBoxN32.Location = new System.Drawing.Point(156, 26);
                    textBoxN32.Size = new System.Drawing.Size(300, 21);
                    textBoxN32.BorderStyle = BorderStyle.FixedSingle;
                    textBoxN32.Padding = new Padding(0, 0, 0, 0);
                    textBoxN32.Margin = new Padding(0, 0, 0, 0);
                labelN32Error.Name = "labelN32Error";
                    labelN32Error.Location = new System.Drawing.Point(457, 26);
                    labelN32Error.Size = new System.Drawing.Size(150, 21);
                    labelN32Error.AutoEllipsis = true;
                    labelN32Error.ForeColor = System.Drawing.Color.Red;
                    labelN32Error.Padding = new Padding(0, 0, 0, 0);
                    labelN32Error.Margin = new Padding(0, 0, 0, 0);

                // checkBox_textBoxN55
                    checkBox_textBoxN55.Name = "checkBox_textBoxN55";
                    checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
                    checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
                    checkBox_textBoxN55.Text = "n55";
                    checkBox_textBoxN55.AutoEllipsis = true;
                    checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
                    checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
                textBoxN55.Name = "textBoxN55";
                    textBoxN55.Location = new System.Drawing.Point(156, 47);
                    textBoxN55.Size = new System.Drawing.Size(300, 21);
                    textBoxN55.BorderStyle = BorderStyle.FixedSingle;
                    textBoxN55.Padding = new Padding(0, 0, 0, 0);
                    textBoxN55.Margin = new Padding(0, 0, 0, 0);
                labelN55Error.Name = "labelN55Error";
                    labelN55Error.Location = new System.Drawing.Point(457, 47);
                    labelN55Error.Size = new System.Drawing.Size(150, 21);
                    labelN55Error.AutoEllipsis = true;
                    labelN55Error.ForeColor = System.Drawing.Color.Red;
                    labelN55Error.Padding = new Padding(0, 0, 0, 0);
                    labelN55Error.Margin = new Padding(0, 0, 0, 0);

                // checkBox_textBoxPoradi
                    checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
                    checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
                    checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
                    checkBox_textBoxPoradi.Text = "poradi";
                    checkBox_textBoxPoradi.AutoEllipsis = true;
                    checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
                    checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
                textBoxPoradi.Name = "textBoxPoradi";
                    textBoxPoradi.Location = new System.Drawing.Point(156, 68);
                    textBoxPoradi.Size = new System.Drawing.Size(300, 21);
                    textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
                    textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
                    textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
                labelPoradiError.Name = "labelPoradiError";
                    labelPoradiError.Location = new System.Drawing.Point(457, 68);
                    labelPoradiError.Size = new System.Drawing.Size(150, 21);
                    labelPoradiError.AutoEllipsis = true;
                    labelPoradiError.ForeColor = System.Drawing.Color.Red;
                    labelPoradiError.Padding = new Padding(0, 0, 0, 0);
                    labelPoradiError.Margin = new Padding(0, 0, 0, 0);

                // checkBox_nullableDatePickerPlati_od
                    checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
                    checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
                    checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
                    checkBox_nullableDatePickerPlati_od.Text = "plati_od";
                    checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
                    checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
                    checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
                nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
                    nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
                    nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
                    nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
                    nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
                labelPlati_odError.Name = "labelPlati_odError";
                    labelPlati_odError.Location = new System.Drawing.Point(457, 89);
                    labelPlati_odError.Size = new System.Drawing.Size(150, 21);
                    labelPlati_odError.AutoEllipsis = true;
                    labelPlati_odError.ForeColor = System.Drawing.Color.Red;
                    labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
                    labelPlati_odError.Margin = new Padding(0, 0, 0, 0);

                // checkBox_nullableDatePickerPlati_do
                    checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
                    checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
                    checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
                    checkBox_nullableDatePickerPlati_do.Text = "plati_do";
                    checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
                    checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
                    checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
                nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
                    nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
                    nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
                    nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
                    nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
                labelPlati_doError.Name = "labelPlati_doError";
                    labelPlati_doError.Location = new System.Drawing.Point(457, 110);
                    labelPlati_doError.Size = new System.Drawing.Size(150, 21);
                    labelPlati_doError.AutoEllipsis = true;
                    labelPlati_doError.ForeColor = System.Drawing.Color.Red;
                    labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
                    labelPlati_doError.Margin = new Padding(0, 0, 0, 0);


            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new Padding(5);
            Margin = new Padding(0);
            ClientSize = new System.Drawing.Size(610, 136);
            Name = "userControlLoupVetaType";
            Text = "userControlLoupVetaType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Joins the text of every created control with ", ", leaving out controls that are null or
        /// whose text is empty.
        /// </summary>
        public override string ToString()
        {
            // Each entry is the control's own ToString, so the result lists the controls rather
            // than the bound record's values.
            return LinqUtil.Join(new[] {
                components == null ? "" : components.ToString(),
                label_textBoxKlic == null ? "" : label_textBoxKlic.ToString(),
                textBoxKlic == null ? "" : textBoxKlic.ToString(),
                labelKlicError == null ? "" : labelKlicError.ToString(),

                checkBox_textBoxN32 == null ? "" : checkBox_textBoxN32.ToString(),
                textBoxN32 == null ? "" : textBoxN32.ToString(),
                labelN32Error == null ? "" : labelN32Error.ToString(),

                checkBox_textBoxN55 == null ? "" : checkBox_textBoxN55.ToString(),
                textBoxN55 == null ? "" : textBoxN55.ToString(),
                labelN55Error == null ? "" : labelN55Error.ToString(),

                checkBox_textBoxPoradi == null ? "" : checkBox_textBoxPoradi.ToString(),
                textBoxPoradi == null ? "" : textBoxPoradi.ToString(),
                labelPoradiError == null ? "" : labelPoradiError.ToString(),

                checkBox_nullableDatePickerPlati_od == null ? "" : checkBox_nullableDatePickerPlati_od.ToString(),
                nullableDatePickerPlati_od == null ? "" : nullableDatePickerPlati_od.ToString(),
                labelPlati_odError == null ? "" : labelPlati_odError.ToString(),

                checkBox_nullableDatePickerPlati_do == null ? "" : checkBox_nullableDatePickerPlati_do.ToString(),
                nullableDatePickerPlati_do == null ? "" : nullableDatePickerPlati_do.ToString(),
                labelPlati_doError == null ? "" : labelPlati_doError.ToString()
            }.Where(o => o != ""), ", ");
        }
    }
}
