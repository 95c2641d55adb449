/*
 * Edits a single lotplopVetaType record. It has a required klic text box and five optional fields:
 * three text boxes and two date pickers, each gated by a checkbox, with a red error label on every
 * row. BindExact first copies the model's values into the controls. It then wires the control
 * events to write edits back into the model and revalidate, and wires the model's PropertyChanged
 * to push outside changes back into the controls. Across all these handlers, an unchecked optional
 * box means the model value is null, and a non-null value means the box is checked. The
 * constructor builds the controls, so they exist before any bind touches them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    /************************************************************************/
    /* class UserControlLotplopVetaType                                              */
    /* GUI prvok triedy LotplopVetaType, key=klic                                    */
    /************************************************************************/
    public class UserControlLotplopVetaType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// The klic row has a plain label where the other rows have a checkbox, so klic is always
        /// editable and never switched off from the form.
        /// </summary>
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;

        /// <summary>
        /// Each optional row is a checkbox, an input and an error label. The checkbox's Checked
        /// state mirrors whether the model value is non-null.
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

        /// <summary>
        /// The two date rows behave like the text rows, except that the picker is shown or hidden
        /// rather than enabled or disabled.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;

        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;

        /// <summary>
        /// BindExact compares the newly passed model with this reference to decide whether binding
        /// is needed at all.
        /// </summary>
        private lotplopVetaType currentModel;
        /// <summary>
        /// Starts null. Nothing in this class reads it except the Profile property.
        /// </summary>
        private ValidationProfile validationProfile = null;

        /// <summary>
        /// Setting Model directly only swaps the field. No control is refreshed and no handler is
        /// attached, and a later BindExact with that same instance returns at once.
        /// </summary>
        public lotplopVetaType Model
        {
            get { return currentModel; }
            set { currentModel = value; }
        }

        /// <summary>
        /// Validation works on whatever model is currently bound, and is null before the first
        /// bind.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        /// <summary>
        /// This is a plain stored value that is kept for callers. Binding and the change handlers
        /// here never consult it.
        /// </summary>
        public override ValidationProfile Profile
        {
            get { return validationProfile; }
            set { validationProfile = value; }
        }

        /// <summary>
        /// InitializeComponent must run before any bind, because BindExact writes straight into the
        /// controls it creates.
        /// </summary>
        public UserControlLotplopVetaType() : base()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException if the model is of another type.
            BindExact((lotplopVetaType)model);
        }
        /// <summary>
        /// The lambdas attached here read the Model property at the moment they run, not the
        /// instance that was passed in. After a later bind to another record, they therefore act on
        /// that record.
        /// </summary>
        public void BindExact(lotplopVetaType model)
        {
            // Returning early for the same instance keeps the handlers below from being attached a
            // second time. Any other model, including null, goes through the full setup.
            if (Model == model)
                return;
            Model = model;

            // Validation runs before the text is assigned. The TextChanged handler that would
            // validate again is not wired yet.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            // Both TextChanged and KeyUp call the same handler, so one keystroke can run it twice.
            // The second run writes the same value and gives the same validation result.
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            // The n32 block sets the pattern that the n55 and poradi blocks repeat: validate, fill
            // the box, set the checkbox and enablement, subscribe the text events, then subscribe
            // the checkbox.
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // The box and its enablement are set before CheckedChanged is subscribed, so the
            // handler does not run during binding.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Unchecking hides the error label and nulls the model value. Checking copies the
            // control's value into the model and moves focus to it.
            checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    // Checking the box stores the current text even when it is "". It only becomes
                    // null once the text changes to empty.
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else
                    Model.n32 = null;
            };
            // This repeats the state from above after subscribing. Nothing changes, so
            // CheckedChanged does not fire here.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

            // The same steps as n32, applied to n55 and its own controls.
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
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

            // The same steps as n32, applied to poradi and its own controls.
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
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
            // When plati_od has no value, the picker keeps whatever it last showed. That value is
            // what gets stored if the box is checked later.
            if (Model.plati_od.HasValue)
                nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Date pickers are shown or hidden rather than enabled or disabled like the text
            // boxes.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
            // A picker has no KeyUp subscription. Only its ValueChanged event feeds the model.
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // The picker's current value is written to the model only while the box is
                // checked.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

            // The same steps as plati_od, applied to plati_do and its own controls.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue)
                nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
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

            // Changes made to the model elsewhere are copied back into the controls. A TextBox
            // raises TextChanged only when its text really changes, so the echo from the control's
            // own handler settles after one round.
            model.PropertyChanged += (o, e) =>
            {
                // Properties are matched by name through nameof, and any other property name falls
                // through every branch and is ignored.
                if (e.PropertyName == nameof(Model.klic))
                {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if (e.PropertyName == nameof(Model.n32))
                {
                    // A null from the model turns the Text into "". The resulting TextChanged
                    // writes null again and unchecks the box, which disables the field.
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                }
                else if (e.PropertyName == nameof(Model.n55))
                {
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                }
                else if (e.PropertyName == nameof(Model.poradi))
                {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if (e.PropertyName == nameof(Model.plati_od))
                {
                    // The nullable value is passed through as it is, so a null from the model
                    // clears the picker.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == nameof(Model.plati_do))
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };

            // Layout runs after the optional fields have been shown or hidden, so the visible rows
            // are stacked without gaps.
            VerticalFlowLayout.DoLayout(this);
            // OnBound runs last, once every value, handler and layout step above has been applied.
            OnBound();
        }

        /// <summary>
        /// klic has no checkbox to keep in step, so only the value and its validation message
        /// change.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            // An empty key is stored as null, not "", so validation sees it as absent.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>
        /// Tracing a keystroke: typing "A" stores "A" and leaves the box checked. Deleting it again
        /// stores null, and the box is then unchecked.
        /// </summary>
        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Clearing the text unchecks the box. That fires CheckedChanged, which sets n32 to
            // null and disables the field, so an empty optional code is stored as null.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        /// <summary>
        /// The same mapping as n32: empty text becomes null and drives the checkbox.
        /// </summary>
        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        /// <summary>
        /// This is called from both the TextChanged and the KeyUp events wired in BindExact.
        /// </summary>
        public void TextBoxPoradiChanged()
        {
            // poradi is kept as text here, with empty text mapped to null like the other optional
            // fields.
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>
        /// The picker's nullable value is stored as it is, with no empty-value mapping like the
        /// text fields need.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            // A picker that reports no value unchecks the box, which also hides the picker and
            // nulls the model.
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        /// <summary>
        /// This is called from the picker's ValueChanged event, which is wired in BindExact.
        /// </summary>
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            // Same rule as plati_od: a null picker value unchecks the box.
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>Required method for Designer support </summary>
        public void InitializeComponent()
        {
            label_textBoxKlic = new System.Windows.Forms.Label();
            textBoxKlic = new System.Windows.Forms.TextBox();
            labelKlicError = new System.Windows.Forms.Label();
            checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            textBoxN32 = new System.Windows.Forms.TextBox();
            labelN32Error = new System.Windows.Forms.Label();
            checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            textBoxN55 = new System.Windows.Forms.TextBox();
            labelN55Error = new System.Windows.Forms.Label();
            checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            textBoxPoradi = new System.Windows.Forms.TextBox();
            labelPoradiError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            labelPlati_odError = new System.Windows.Forms.Label();
            checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            labelPlati_doError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_textBoxKlic
            // 
            this.Controls.Add(this.label_textBoxKlic);
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKlic
            // 
            this.Controls.Add(this.textBoxKlic);
            this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlicError
            // 
            this.Controls.Add(this.labelKlicError);
            this.labelKlicError.ForeColor = Color.Red;
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN32
            // 
            this.Controls.Add(this.checkBox_textBoxN32);
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxN32
            // 
            this.Controls.Add(this.textBoxN32);
            this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelN32Error
            // 
            this.Controls.Add(this.labelN32Error);
            this.labelN32Error.ForeColor = Color.Red;
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN55
            // 
            this.Controls.Add(this.checkBox_textBoxN55);
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxN55
            // 
            this.Controls.Add(this.textBoxN55);
            this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelN55Error
            // 
            this.Controls.Add(this.labelN55Error);
            this.labelN55Error.ForeColor = Color.Red;
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPoradi
            // 
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPoradi
            // 
            this.Controls.Add(this.textBoxPoradi);
            this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPoradiError
            // 
            this.Controls.Add(this.labelPoradiError);
            this.labelPoradiError.ForeColor = Color.Red;
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_od
            // 
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_odError
            // 
            this.Controls.Add(this.labelPlati_odError);
            this.labelPlati_odError.ForeColor = Color.Red;
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_do
            // 
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_doError
            // 
            this.Controls.Add(this.labelPlati_doError);
            this.labelPlati_doError.ForeColor = Color.Red;
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlLotplopVetaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "userControlLotplopVetaType";
            this.Text = "userControlLotplopVetaType";
            this.ClientSize = new System.Drawing.Size(5 + 150 + 300 + 150 + 5, 5 + 21 + 21 + 21 + 21 + 21 + 21 + 5);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Null controls and empty strings are dropped, so an uninitialised control adds nothing to
        /// the list.
        /// </summary>
        public override string ToString()
        {
            // Each control contributes its own ToString text in field order. The null-conditional
            // calls give null for any field that has not been created.
            string[] all = { components?.ToString(), label_textBoxKlic?.ToString(), textBoxKlic?.ToString(), labelKlicError?.ToString(), checkBox_textBoxN32?.ToString(), textBoxN32?.ToString(), labelN32Error?.ToString(), checkBox_textBoxN55?.ToString(), textBoxN55?.ToString(), labelN55Error?.ToString(), checkBox_textBoxPoradi?.ToString(), textBoxPoradi?.ToString(), labelPoradiError?.ToString(), checkBox_nullableDatePickerPlati_od?.ToString(), nullableDatePickerPlati_od?.ToString(), labelPlati_odError?.ToString(), checkBox_nullableDatePickerPlati_do?.ToString(), nullableDatePickerPlati_do?.ToString(), labelPlati_doError?.ToString() };
            // Where keeps that field order, so the result lists the rows from top to bottom as
            // they are declared.
            return all.Where(o => !string.IsNullOrEmpty(o)).Join(", ");
        }
    }
}
