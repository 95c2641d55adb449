/*
 * Builds a Windows Forms editor for one nclptosVetaType record and keeps it in step with that
 * record in both directions. InitializeComponent creates a fixed grid of rows, and BindExact then
 * loads the model's values into the controls, attaches the edit handlers and subscribes to the
 * model's PropertyChanged. Control edits go through the *Changed methods, which write the model
 * and refresh that field's red error label through SetValidationResult. Model changes come back
 * through the PropertyChanged handler, which updates the matching control. Every field except klic
 * has a checkbox whose ticked state means the value is present.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4.Nclp;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    /// <summary>
    /// The key row has a plain label and no checkbox, so its text box is never disabled; each other
    /// row pairs a checkbox with its editor and error label.
    /// </summary>
    public class UserControlNclptosVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Nothing in this class assigns this field, so it stays null, and ToString turns it into
        /// an empty string that the filter drops.
        /// </summary>
        public System.ComponentModel.IContainer components = null;
        // Elements
        public Label label_textBoxKlic;
        /// <summary>
        /// Edits here go to TextBoxKlicChanged, which stores an empty box as null.
        /// </summary>
        public TextBox textBoxKlic;
        public Label labelKlicError;
        // Elements
        public CheckBox checkBox_textBoxN32;
        public TextBox textBoxN32;
        public Label labelN32Error;
        // Elements
        public CheckBox checkBox_textBoxN55;
        public TextBox textBoxN55;
        public Label labelN55Error;
        // Elements
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        // Elements
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        // Elements
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;

        /// <summary>
        /// Holds the bound record; it is null until the first BindExact with a non-null model.
        /// </summary>
        private nclptosVetaType _model;
        /// <summary>
        /// The setter only stores the value and attaches no handlers, so assigning Model directly
        /// makes the BindExact guard treat that instance as already bound.
        /// </summary>
        public nclptosVetaType Model
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value;
            }
        }
        /// <summary>
        /// Hands the bound record to the base class as its validation target; it is null before
        /// binding.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable => Model;
        private obvaRel.Xsd.ValidationProfile _profile;
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return _profile;
            }
            set
            {
                _profile = value;
            }
        }

        /// <summary>
        /// Inicializuje novou instanci třídy Dasta4.UserControlNclptosVetaType.
        /// </summary>
        public UserControlNclptosVetaType()
        {
            
            // Creates the child controls, so it must run before BindExact touches any of them.
            InitializeComponent();
        }

        /// <summary>
        /// A model of any other type makes this cast throw an InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((nclptosVetaType)model);

        /// <summary>
        /// If nothing is bound yet, a null model equals the null Model and returns at once, so
        /// nothing happens. A non-null model must implement INotifyPropertyChanged, or the cast
        /// near the end throws after the earlier handlers are already attached.
        /// </summary>
        public void BindExact(nclptosVetaType model)
        {
            // Binding the same instance again is skipped, so handlers are never subscribed twice
            // for it; binding a different instance adds a further set of handlers, and those
            // attached for the earlier model stay attached.
            if (Model == model) return;

            Model = model;
            
            // The text is loaded before its handlers are attached, so filling the box does not run
            // TextBoxKlicChanged or write back to the model.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;

            // TextChanged and KeyUp both call the same handler, so one keystroke can write the
            // model and validate twice; the handler only sets state and gives the same result each
            // time.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            // The checkbox and enabled state are set while CheckedChanged has no handler yet, so
            // this first write changes no model value and no label visibility.
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;

            // TextChanged is attached before the checkbox handler, so later edits can untick the
            // box through TextBoxN32Changed.
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();

            // Ticking the box copies the current text into the model, so an empty box yields an
            // empty string rather than null until the text is edited; unticking sets the value
            // back to null.
            checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                // An unticked row hides its error label, so a stale message is not left beside a
                // disabled box.
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    Model.n32 = textBoxN32.Text;
                    // Focus moves to the box just enabled, so typing can start without another
                    // click.
                    textBoxN32.Select();
                }
                else
                    Model.n32 = null;
            };
            // Writing the checkbox state again after its handler is attached raises CheckedChanged
            // when the state differs, which shows or hides the error label to match.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            // n55 follows the same load, attach and re-sync order as n32.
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
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            // poradi follows the same order as n32 and n55.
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
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            // Date rows hide the picker when the value is absent, where text rows only disable the
            // box.
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // A null date leaves the picker on its previous value; the picker is hidden instead,
            // so that stale value is not shown.
            if (Model.plati_od != null)
                nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // The error label's visibility is not set here, so before the checkbox is first
            // toggled it keeps whatever the designer and SetValidationResult left.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            // Attached after the initial value is set, so loading the date does not call
            // NullableDatePickerPlati_odChanged.
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();

            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // The picker and the error label share the checkbox state, so both appear or
                // vanish together.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // Ticking the box takes the picker's current value, which may be null, and in
                    // that case the date stays absent.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            // As with the text rows, this second write runs the CheckedChanged handler only if the
            // state differs from the first write.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            // plati_do is bound exactly like plati_od.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null)
                nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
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
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                // Only the six known property names are handled; any other name is ignored. When
                // the new text differs from the box, setting Text raises TextChanged, and the
                // field's handler writes that value back to the model.
                if (e.PropertyName == nameof(Model.klic))
                {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if (e.PropertyName == nameof(Model.n32))
                {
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
                    // Unlike the initial load, a null is passed straight to the picker here, so a
                    // cleared model date reaches the control.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == nameof(Model.plati_do))
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };
            // Layout runs once all initial values and visibility states are set, so hidden date
            // pickers are placed correctly.
            VerticalFlowLayout.DoLayout(this);
            // Derived controls are notified only after every handler is attached and the layout
            // has run.
            OnBound();
        }

        /// <summary>
        /// Only the exact empty string maps to null. A single space is stored as " " and is
        /// validated as a present value.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            // An empty text box is stored as null, so the required key counts as absent rather
            // than as an empty string when it is validated.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        public void TextBoxN32Changed()
        {
            // Clearing the text also unticks the checkbox, and its handler then disables the box
            // and hides the error label; typing into an enabled box ticks it again.
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // CheckBox raises CheckedChanged only when the state changes. Typing "a" into a
            // ticked, empty box stores "a" and fires nothing, while a change from false to true
            // makes the checkbox handler copy the same text into the model again.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        /// <summary>
        /// Same rule as TextBoxN32Changed: an empty box is stored as null and unticks the checkbox.
        /// </summary>
        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        /// <summary>
        /// Same rule as the other optional text fields, applied to poradi.
        /// </summary>
        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        public void NullableDatePickerPlati_odChanged()
        {
            // The picker's value is copied as it is, so a null from the picker clears both the
            // date and the checkbox.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            // A non-null date picked here ticks the checkbox, and that handler shows the picker
            // and its error label.
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        /// <summary>
        /// Mirrors NullableDatePickerPlati_odChanged for plati_do.
        /// </summary>
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Rows are 21 pixels tall at y = 5, 26, 47, 68, 89 and 110. Columns start at x = 5 for the
        /// label or checkbox (150 wide), 156 for the editor (300 wide) and 457 for the error label
        /// (150 wide). This gives a bottom edge of 110 + 21 + 5 padding = 136, the client height
        /// set at the end.
        /// </summary>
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
            SuspendLayout();
            // 
            // label_textBoxKlic
            // 
            label_textBoxKlic.Name = "label_textBoxKlic";
            label_textBoxKlic.Location = new Point(5, 5);
            label_textBoxKlic.Size = new Size(150, 21);
            label_textBoxKlic.Text = "klic";
            label_textBoxKlic.AutoEllipsis = true;
            label_textBoxKlic.Padding = new Padding(0);
            label_textBoxKlic.Margin = new Padding(0);
            // 
            // textBoxKlic
            // 
            textBoxKlic.Name = "textBoxKlic";
            textBoxKlic.Location = new Point(156, 5);
            textBoxKlic.Size = new Size(300, 21);
            textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            textBoxKlic.Padding = new Padding(0);
            textBoxKlic.Margin = new Padding(0);
            // 
            // labelKlicError
            // 
            labelKlicError.Name = "labelKlicError";
            labelKlicError.Location = new Point(457, 5);
            labelKlicError.Size = new Size(150, 21);
            labelKlicError.AutoEllipsis = true;
            labelKlicError.ForeColor = Color.Red;
            labelKlicError.Padding = new Padding(0);
            labelKlicError.Margin = new Padding(0);
            // 
            // checkBox_textBoxN32
            // 
            checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            checkBox_textBoxN32.Location = new Point(5, 26);
            checkBox_textBoxN32.Size = new Size(150, 21);
            checkBox_textBoxN32.Text = "n32";
            checkBox_textBoxN32.AutoEllipsis = true;
            checkBox_textBoxN32.Padding = new Padding(0);
            checkBox_textBoxN32.Margin = new Padding(0);
            // 
            // textBoxN32
            // 
            textBoxN32.Name = "textBoxN32";
            textBoxN32.Location = new Point(156, 26);
            textBoxN32.Size = new Size(300, 21);
            textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            textBoxN32.Padding = new Padding(0);
            textBoxN32.Margin = new Padding(0);
            // 
            // labelN32Error
            // 
            labelN32Error.Name = "labelN32Error";
            labelN32Error.Location = new Point(457, 26);
            labelN32Error.Size = new Size(150, 21);
            labelN32Error.AutoEllipsis = true;
            labelN32Error.ForeColor = Color.Red;
            labelN32Error.Padding = new Padding(0);
            labelN32Error.Margin = new Padding(0);
            // 
            // checkBox_textBoxN55
            // 
            checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            checkBox_textBoxN55.Location = new Point(5, 47);
            checkBox_textBoxN55.Size = new Size(150, 21);
            checkBox_textBoxN55.Text = "n55";
            checkBox_textBoxN55.AutoEllipsis = true;
            checkBox_textBoxN55.Padding = new Padding(0);
            checkBox_textBoxN55.Margin = new Padding(0);
            // 
            // textBoxN55
            // 
            textBoxN55.Name = "textBoxN55";
            textBoxN55.Location = new Point(156, 47);
            textBoxN55.Size = new Size(300, 21);
            textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            textBoxN55.Padding = new Padding(0);
            textBoxN55.Margin = new Padding(0);
            // 
            // labelN55Error
            // 
            labelN55Error.Name = "labelN55Error";
            labelN55Error.Location = new Point(457, 47);
            labelN55Error.Size = new Size(150, 21);
            labelN55Error.AutoEllipsis = true;
            labelN55Error.ForeColor = Color.Red;
            labelN55Error.Padding = new Padding(0);
            labelN55Error.Margin = new Padding(0);
            // 
            // checkBox_textBoxPoradi
            // 
            checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            checkBox_textBoxPoradi.Location = new Point(5, 68);
            checkBox_textBoxPoradi.Size = new Size(150, 21);
            checkBox_textBoxPoradi.Text = "poradi";
            checkBox_textBoxPoradi.AutoEllipsis = true;
            checkBox_textBoxPoradi.Padding = new Padding(0);
            checkBox_textBoxPoradi.Margin = new Padding(0);
            // 
            // textBoxPoradi
            // 
            textBoxPoradi.Name = "textBoxPoradi";
            textBoxPoradi.Location = new Point(156, 68);
            textBoxPoradi.Size = new Size(300, 21);
            textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            textBoxPoradi.Padding = new Padding(0);
            textBoxPoradi.Margin = new Padding(0);
            // 
            // labelPoradiError
            // 
            labelPoradiError.Name = "labelPoradiError";
            labelPoradiError.Location = new Point(457, 68);
            labelPoradiError.Size = new Size(150, 21);
            labelPoradiError.AutoEllipsis = true;
            labelPoradiError.ForeColor = Color.Red;
            labelPoradiError.Padding = new Padding(0);
            labelPoradiError.Margin = new Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
            checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_od.Padding = new Padding(0);
            checkBox_nullableDatePickerPlati_od.Margin = new Padding(0);
            // 
            // nullableDatePickerPlati_od
            // 
            nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            nullableDatePickerPlati_od.Location = new Point(156, 89);
            nullableDatePickerPlati_od.Size = new Size(300, 21);
            nullableDatePickerPlati_od.Padding = new Padding(0);
            nullableDatePickerPlati_od.Margin = new Padding(0);
            // 
            // labelPlati_odError
            // 
            labelPlati_odError.Name = "labelPlati_odError";
            labelPlati_odError.Location = new Point(457, 89);
            labelPlati_odError.Size = new Size(150, 21);
            labelPlati_odError.AutoEllipsis = true;
            labelPlati_odError.ForeColor = Color.Red;
            labelPlati_odError.Padding = new Padding(0);
            labelPlati_odError.Margin = new Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
            checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
            checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            checkBox_nullableDatePickerPlati_do.Padding = new Padding(0);
            checkBox_nullableDatePickerPlati_do.Margin = new Padding(0);
            // 
            // nullableDatePickerPlati_do
            // 
            nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            nullableDatePickerPlati_do.Location = new Point(156, 110);
            nullableDatePickerPlati_do.Size = new Size(300, 21);
            nullableDatePickerPlati_do.Padding = new Padding(0);
            nullableDatePickerPlati_do.Margin = new Padding(0);
            // 
            // labelPlati_doError
            // 
            labelPlati_doError.Name = "labelPlati_doError";
            labelPlati_doError.Location = new Point(457, 110);
            labelPlati_doError.Size = new Size(150, 21);
            labelPlati_doError.AutoEllipsis = true;
            labelPlati_doError.ForeColor = Color.Red;
            labelPlati_doError.Padding = new Padding(0);
            labelPlati_doError.Margin = new Padding(0);
            // 
            // userControlNclptosVetaType
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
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
            Padding = new Padding(5);
            Margin = new Padding(0);
            ClientSize = new Size(610, 136);
            Name = "userControlNclptosVetaType";
            Text = "userControlNclptosVetaType";
            ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// Joins the control fields in declaration order with ", " as separator, using each
        /// control's own ToString.
        /// </summary>
        public override string ToString()
        {
            // Controls whose string form is empty are left out, so no empty entries appear between
            // the separators.
            return LinqUtil.Join(new string[] { components + "", label_textBoxKlic + "", textBoxKlic + "", labelKlicError + "", checkBox_textBoxN32 + "", textBoxN32 + "", labelN32Error + "", checkBox_textBoxN55 + "", textBoxN55 + "", labelN55Error + "", checkBox_textBoxPoradi + "", textBoxPoradi + "", labelPoradiError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + "" }.Where(o => o != ""), ", ");
        }
    }
}
