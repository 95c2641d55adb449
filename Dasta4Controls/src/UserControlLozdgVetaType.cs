/*
 * Edits one lozdgVetaType record through a fixed grid of rows, each holding a caption or checkbox,
 * an input and a red error label. BindExact loads the record into the controls while the loading
 * flag is set, attaches the control handlers once, and then subscribes to the record's
 * PropertyChanged. After that, control edits flow into the model through the ...Changed methods,
 * which re-run that field's validation, and changes raised by the model flow back through
 * ModelPropertyChanged. For optional fields the checkbox, the input and the model value are kept
 * in step both ways, so clearing an input unticks it and typing ticks it. No control handler
 * exists before the first bind, so until then the controls never touch a model.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    /// <summary>
    /// Editor for one lozdgVetaType record. Every edit is written straight into Model, and each
    /// field's validation result is shown in the red label to its right. Optional fields are
    /// switched on and off by the checkbox beside them.
    /// </summary>
    public class UserControlLozdgVetaType : UserControlBaseWithCtx<Ctx>
    {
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

        lozdgVetaType model;
        /// <summary>
        /// True while BindExact fills the controls. Every handler and ...Changed method returns
        /// before writing to the model while it is set, so filling a control does not echo back
        /// into the record being loaded.
        /// </summary>
        bool loading;
        /// <summary>
        /// Set after the first BindExact so later binds reuse the same handlers. The lambdas read
        /// the Model property when they run rather than capturing a record, so they always act on
        /// whichever record is bound now.
        /// </summary>
        bool eventsAttached;
        /// <summary>
        /// Setting Model directly neither moves the PropertyChanged subscription nor refreshes the
        /// controls; BindExact does both, so switching records goes through it.
        /// </summary>
        public lozdgVetaType Model { get => model; set => model = value; }
        /// <summary>
        /// Hands the bound record to the base class; it is null until the first bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        ValidationProfile profile;
        public override obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }
        /// <summary>
        /// Only builds the controls; no record is bound and no handler is attached until BindExact
        /// runs.
        /// </summary>
        public UserControlLozdgVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the model is not a lozdgVetaType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((lozdgVetaType)model);
        }

        /// <summary>
        /// With a null argument, the very first call returns early because Model is still null. A
        /// later call unsubscribes the old record, stores null, and then throws a
        /// NullReferenceException at the first validation call.
        /// </summary>
        public void BindExact(lozdgVetaType model)
        {
            // Binding the same instance again returns early, before any event handlers are
            // attached.
            if (Model == model)
                return;
            // Unsubscribes from the previous record so that its later changes no longer reach
            // these controls.
            if (Model != null)
                ((INotifyPropertyChanged)Model).PropertyChanged -= ModelPropertyChanged;
            Model = model;
            loading = true;

            // Validation runs before the text box is filled, so the message reflects the model as
            // it was handed in.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // TextBox shows a null Text as an empty string, so a missing key appears as an empty
            // box.
            textBoxKlic.Text = Model.klic;
            if (!eventsAttached) textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            if (!eventsAttached) textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateN32, labelN32Error);
            // A null n32 shows as an empty box, so the checkbox set below is the only visible sign
            // that the field is absent rather than empty.
            textBoxN32.Text = Model.n32;
            // The checkbox is set while loading is true, so loading a
            // record does not write back into the model or move focus.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            if (!eventsAttached) textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            if (!eventsAttached) textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();

            if (!eventsAttached) checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                // A switched-off field hides its error label, so the form shows no message for an
                // absent value.
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (loading) return;
                if (checkBox_textBoxN32.Checked)
                {
                    // Ticking copies the box's current text as it stands. With an empty box this
                    // stores "" rather than null until the next edit maps it to null.
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else
                    Model.n32 = null;
            };
            // This assigns the same value as the earlier line, so CheckedChanged does not fire
            // here.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            // On a later bind the CheckedChanged handler is already attached, so a change of
            // Checked here also updates the error label and the box's Enabled state before it
            // stops at the loading check.
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            if (!eventsAttached) textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            if (!eventsAttached) textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();

            if (!eventsAttached) checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (loading) return;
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
            if (!eventsAttached) textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            if (!eventsAttached) textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();

            if (!eventsAttached) checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (loading) return;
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
            // Without a stored date the picker keeps whatever value it already held. It is only
            // hidden, not cleared.
            if (Model.plati_od.HasValue)
            nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Example: if plati_od is null and the picker still holds a date from an earlier
            // record, the box is unticked and the picker is hidden. Ticking the box later stores
            // that earlier date.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            if (!eventsAttached) nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();

            if (!eventsAttached) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // Date fields hide the picker rather than disabling it, unlike the text fields.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (loading) return;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // Ticking takes the picker's current value, which may be a default date rather
                    // than one the user chose.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue)
            nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            if (!eventsAttached) nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();

            if (!eventsAttached) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (loading) return;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else
                    Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

            // Cleared before subscribing and before layout, so from here on every control event
            // writes into the model.
            loading = false;
            eventsAttached = true;
            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;

            // Layout runs after every Visible flag has been set, so hidden pickers take up no
            // space.
            VerticalFlowLayout.DoLayout(this);
            // Runs last, once the model and every control are in their final state.
            OnBound();
        }

        /// <summary>
        /// Called from both TextChanged and KeyUp. Klic has no checkbox, so unlike the optional
        /// fields this method toggles nothing.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            if (loading) return;
            // An empty key is stored as null, which marks it as absent rather than as an empty
            // string.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;

            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxN32Changed()
        {
            if (loading) return;
            // Clearing the text stores null. The following line then unticks the checkbox, whose
            // handler disables the box, so a cleared optional field turns itself off.
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Typing into the box ticks the checkbox. Each keystroke goes through this method
            // twice, once from TextChanged and once from KeyUp.
            checkBox_textBoxN32.Checked = Model.n32 != null;

            // Runs after the checkbox update and its handler. Example: typing "7" into an empty,
            // unticked box stores "7", ticks the checkbox, and the handler stores "7" again and
            // selects the box; then "7" is validated.
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {
            if (loading) return;
            // Same flow as TextBoxN32Changed: empty text stores null and unticks the checkbox, and
            // the handler then disables this box.
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;

            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {
            if (loading) return;
            // Same flow again: an empty box stores null and turns the field off, and any text
            // stores the string and ticks the checkbox.
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableDatePickerPlati_odChanged()
        {
            if (loading) return;
            // A null picker value unticks the checkbox on the next line, which hides the picker
            // through CheckedChanged.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            if (loading) return;
            // Same flow as plati_od: the picker's value, null included, goes straight to the
            // model, and the checkbox follows HasValue.
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Places the controls at fixed coordinates in three columns and six rows. The columns
        /// start at 5, 156 and 457, each one pixel past the previous column's right edge
        /// (5+150+1=156, 156+300+1=457). The rows sit 21 pixels apart from y=5, so the last row
        /// ends at 110+21=131, and the 5-pixel bottom padding gives the client height of 136. The
        /// error column ends at 607, within the width of 610.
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
            // 
            // label_textBoxKlic
            // 
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new Point(5, 5);
            this.label_textBoxKlic.Size = new Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxKlic
            // 
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new Point(156, 5);
            this.textBoxKlic.Size = new Size(300, 21);
            this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKlicError
            // 
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new Point(457, 5);
            this.labelKlicError.Size = new Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = Color.Red;
            this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN32
            // 
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new Point(5, 26);
            this.checkBox_textBoxN32.Size = new Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN32
            // 
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new Point(156, 26);
            this.textBoxN32.Size = new Size(300, 21);
            this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN32Error
            // 
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new Point(457, 26);
            this.labelN32Error.Size = new Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = Color.Red;
            this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN55
            // 
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new Point(5, 47);
            this.checkBox_textBoxN55.Size = new Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN55
            // 
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new Point(156, 47);
            this.textBoxN55.Size = new Size(300, 21);
            this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN55Error
            // 
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new Point(457, 47);
            this.labelN55Error.Size = new Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = Color.Red;
            this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPoradi
            // 
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxPoradi
            // 
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new Point(156, 68);
            this.textBoxPoradi.Size = new Size(300, 21);
            this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPoradiError
            // 
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new Point(457, 68);
            this.labelPoradiError.Size = new Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = Color.Red;
            this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_od
            // 
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new Point(156, 89);
            this.nullableDatePickerPlati_od.Size = new Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPlati_odError
            // 
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new Point(457, 89);
            this.labelPlati_odError.Size = new Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = Color.Red;
            this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_do
            // 
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new Point(156, 110);
            this.nullableDatePickerPlati_do.Size = new Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPlati_doError
            // 
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new Point(457, 110);
            this.labelPlati_doError.Size = new Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = Color.Red;
            this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControlLozdgVetaType
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new Size(610, 136);
            this.Name = "userControlLozdgVetaType";
            this.Text = "userControlLozdgVetaType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a description from each field's own string form, in declaration order, starting
        /// with components.
        /// </summary>
        public override string ToString()
        {
            // "" + null gives an empty string, so unset controls are filtered out instead of
            // printing as blanks. For example, three controls with one null join as "a, b".
            var members = new[] {
                "" + components,
                "" + label_textBoxKlic,
                "" + textBoxKlic,
                "" + labelKlicError,
                "" + checkBox_textBoxN32,
                "" + textBoxN32,
                "" + labelN32Error,
                "" + checkBox_textBoxN55,
                "" + textBoxN55,
                "" + labelN55Error,
                "" + checkBox_textBoxPoradi,
                "" + textBoxPoradi,
                "" + labelPoradiError,
                "" + checkBox_nullableDatePickerPlati_od,
                "" + nullableDatePickerPlati_od,
                "" + labelPlati_odError,
                "" + checkBox_nullableDatePickerPlati_do,
                "" + nullableDatePickerPlati_do,
                "" + labelPlati_doError,
            }.Where((o) => o != "");
            return LinqUtil.Join(members, ", ");
        }
        /// <summary>
        /// Pushes changes made to the model elsewhere into the controls. Writing Text fires
        /// TextChanged, which assigns the same value back to the model and re-runs validation.
        /// Property names are compared as literal strings and must match the model's members
        /// exactly.
        /// </summary>
        private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these six names are handled; a change to any other name leaves the controls
            // untouched.
            if (e.PropertyName == "klic")
            {
                textBoxKlic.Text = Model.klic;
                SetValidationResult(Model.ValidateKlic, labelKlicError);
            }
            else
            if (e.PropertyName == "n32")
            {
                // Writing Text can also flip the checkbox through TextBoxN32Changed. A value
                // arriving where the box was empty ticks it, and the tick handler then writes the
                // model again and moves focus into the box.
                textBoxN32.Text = Model.n32;
                SetValidationResult(Model.ValidateN32, labelN32Error);
            }
            else
            if (e.PropertyName == "n55")
            {
                textBoxN55.Text = Model.n55;
                SetValidationResult(Model.ValidateN55, labelN55Error);
            }
            else
            if (e.PropertyName == "poradi")
            {
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            }
            else
            if (e.PropertyName == "plati_od")
            {
                // This assigns the nullable value directly, unlike Bind, which only sets the
                // picker when a date is present.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            else
            if (e.PropertyName == "plati_do")
            {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
        }
    }
}
