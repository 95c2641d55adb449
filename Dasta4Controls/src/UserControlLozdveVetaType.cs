/*
 * Edits one lozdveVetaType record in a WinForms user control. The constructor builds the controls,
 * and BindExact then loads the model into text boxes and date pickers and attaches handlers that
 * write each edit back and revalidate it. It also subscribes to the model's PropertyChanged so
 * that outside changes flow back into the controls. Each optional field has a checkbox that
 * enables or shows its editor and decides whether the model holds a value or null. Every handler
 * reads the shared Model property when it runs, so all of them write into whichever record Model
 * holds at that moment.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace Dasta4 {
    /// <summary>
    /// Editor for one lozdveVetaType record. klic is always shown. n32, n55, poradi, plati_od and
    /// plati_do can each be switched on or off, and a switched-off field is null in the model.
    /// </summary>
    public class UserControlLozdveVetaType: UserControlBaseWithCtx<Ctx> {
        #region Private fields
        /// <summary>
        /// The record being edited. BindExact compares against it by reference to skip a repeated
        /// bind of the same instance.
        /// </summary>
        private lozdveVetaType _model;
        /// <summary>
        /// Starts as null and is only stored and returned through Profile. Nothing else in this
        /// class reads it.
        /// </summary>
        private ValidationProfile _profile = null;
        #endregion
        #region Properties
        /// <summary>
        /// Assigning Model directly swaps the record that the attached handlers write into, but it
        /// neither reloads the controls nor subscribes to the new record's PropertyChanged.
        /// </summary>
        public lozdveVetaType Model { get => _model; set => _model = value; }
        /// <summary>
        /// Validation of this control covers the whole bound record.
        /// </summary>
        public override IValidatable Validatable => Model;
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }
        #endregion
        #region Constructors
        public UserControlLozdveVetaType() {
            // The controls are created here, so they exist before any Bind or BindExact call
            // touches them.
            InitializeComponent();
        }
        #endregion
        #region Public methods
        /// <summary>
        /// A model of any other type throws InvalidCastException here instead of binding.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((lozdveVetaType)model);
        public void BindExact(lozdveVetaType model) {
            // Binding the instance that is already bound returns here, so it does not reload the
            // fields or attach another set of handlers.
            if (Model == model)
                return;
            Model = model;
            // The error label reflects the model's stored value before any control is filled, so
            // an invalid value loaded from data is flagged at once.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // On the first bind the text is loaded before the handlers below are attached, so
            // loading it does not write back to the model or revalidate it.
            textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both run the same handler, so one keystroke can write and
            // validate twice with the same text. Keys that change no text, such as arrows, still
            // revalidate.
            textBoxKlic.TextChanged += new EventHandler((o, e) => TextBoxKlicChanged());
            textBoxKlic.KeyUp += new KeyEventHandler((o, e) => TextBoxKlicChanged());
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // Example: n32 = "abc" gives a checked box and an enabled field. n32 = null gives an
            // unchecked box, a disabled field, and a text of "" because TextBox turns a null Text
            // into an empty string.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = (Model.n32 != null);
            textBoxN32.TextChanged += new EventHandler((o, e) => TextBoxN32Changed());
            textBoxN32.KeyUp += new KeyEventHandler((o, e) => TextBoxN32Changed());
            checkBox_textBoxN32.CheckedChanged += new EventHandler((e, o) => {
                // The error label is shown or hidden together with the field, so an unchecked
                // optional field never shows a stale error.
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked) {
                    // Checking the box copies the box's text as it is, so an empty box stores ""
                    // here. Typing stores null for empty text instead.
                    Model.n32 = textBoxN32.Text;
                    // Focus moves into the field so the user can type straight after ticking the
                    // box.
                    textBoxN32.Select();
                }
                else Model.n32 = null;
            });
            // This runs again after the handler is attached. CheckedChanged fires only when the
            // value changes, so this line leaves the model as it is when the box already matches.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = (Model.n32 != null);
            // n55 and poradi follow the same load, handler and re-sync order as n32.
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = (Model.n55 != null);
            textBoxN55.TextChanged += new EventHandler((o, e) => TextBoxN55Changed());
            textBoxN55.KeyUp += new KeyEventHandler((o, e) => TextBoxN55Changed());
            checkBox_textBoxN55.CheckedChanged += new EventHandler((e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                }
                else Model.n55 = null;
            });
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = (Model.n55 != null);
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi != null);
            textBoxPoradi.TextChanged += new EventHandler((o, e) => TextBoxPoradiChanged());
            textBoxPoradi.KeyUp += new KeyEventHandler((o, e) => TextBoxPoradiChanged());
            checkBox_textBoxPoradi.CheckedChanged += new EventHandler((e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else Model.poradi = null;
            });
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = (Model.poradi != null);
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // With no date the picker keeps whatever value it already had and is only hidden.
            // Checking the box later writes that leftover value into the model.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // Date pickers are hidden rather than disabled when their field is off, and layout
            // later gives hidden pickers no space.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
            nullableDatePickerPlati_od.ValueChanged += new EventHandler((o, e) => NullableDatePickerPlati_odChanged());
            checkBox_nullableDatePickerPlati_od.CheckedChanged += new EventHandler((e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked) {
                    // This stores the picker's current value, which may be a value left from an
                    // earlier bind or edit.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else Model.plati_od = null;
            });
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
            // plati_do repeats the plati_od sequence, including keeping a leftover picker value
            // when the model has no date.
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
            nullableDatePickerPlati_do.ValueChanged += new EventHandler((o, e) => NullableDatePickerPlati_doChanged());
            checkBox_nullableDatePickerPlati_do.CheckedChanged += new EventHandler((e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else Model.plati_do = null;
            });
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
            // Model changes made elsewhere are pushed back into the controls through
            // ModelPropertyChanged.
            model.PropertyChanged += ModelPropertyChanged;
            // Layout runs after the visibility of every optional control is set, so hidden pickers
            // take no space.
            VerticalFlowLayout.DoLayout(this);
            // OnBound runs last, when every field holds the model's values and shows its
            // validation state.
            OnBound();
        }
        #region Convenzione nome metodi
        public void TextBoxKlicChanged() {
            // This key has no checkbox, so it is never disabled. Clearing the text sets it to null
            // and validation reports the result.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        public void TextBoxN32Changed() {
            // Empty text becomes null. The next line then unchecks the box, and its CheckedChanged
            // handler disables the text box and hides the error label.
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Setting Checked to its current value raises no CheckedChanged. So while the box is
            // checked this line matters only when the text becomes empty. If text arrives while
            // the box is unchecked, for example from ModelPropertyChanged, it checks the box, and
            // that handler enables the field and copies its text into the model.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        /// <summary>
        /// Same sequence as TextBoxN32Changed, applied to n55.
        /// </summary>
        public void TextBoxN55Changed() {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        /// <summary>
        /// Same sequence as TextBoxN32Changed, applied to poradi.
        /// </summary>
        public void TextBoxPoradiChanged() {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        public void NullableDatePickerPlati_odChanged() {
            // The picker value is written as is. A null value also unchecks the box, and that
            // hides the picker.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        /// <summary>
        /// Same sequence as NullableDatePickerPlati_odChanged, applied to plati_do.
        /// </summary>
        public void NullableDatePickerPlati_doChanged() {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
        #endregion
        #region Component Designer generated code
        // Required by the Visual Studio Designer.
        public System.ComponentModel.IContainer components;
        // NOTE: The following procedure is required by the Visual Studio Designer.
        // It can be modified using the Visual Studio Designer.
        // Do not modify it using the code editor.
        public Label label_textBoxKlic;
        /// <summary>
        /// klic has a plain label rather than a checkbox, because it cannot be switched off.
        /// </summary>
        public TextBox textBoxKlic;
        public Label labelKlicError;
        /// <summary>
        /// Each optional field is a row of three controls: a checkbox that also serves as the
        /// field's caption, the editor, and a red error label.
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
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;
        /// <summary>
        /// Rows start at y = 5 and step by 21 (5, 26, 47, 68, 89, 110). Columns sit at x = 5, 156
        /// and 457. The height of 136 is the last row's top of 110, plus its 21, plus the 5 of
        /// bottom padding. These are the positions before binding, and BindExact runs
        /// VerticalFlowLayout.DoLayout afterwards.
        /// </summary>
        public void InitializeComponent() {
            this.label_textBoxKlic = new Label();
            this.textBoxKlic = new TextBox();
            this.labelKlicError = new Label();
            this.checkBox_textBoxN32 = new CheckBox();
            this.textBoxN32 = new TextBox();
            this.labelN32Error = new Label();
            this.checkBox_textBoxN55 = new CheckBox();
            this.textBoxN55 = new TextBox();
            this.labelN55Error = new Label();
            this.checkBox_textBoxPoradi = new CheckBox();
            this.textBoxPoradi = new TextBox();
            this.labelPoradiError = new Label();
            this.checkBox_nullableDatePickerPlati_od = new CheckBox();
            this.nullableDatePickerPlati_od = new NullableDatePicker();
            this.labelPlati_odError = new Label();
            this.checkBox_nullableDatePickerPlati_do = new CheckBox();
            this.nullableDatePickerPlati_do = new NullableDatePicker();
            this.labelPlati_doError = new Label();
            this.SuspendLayout();
            // userControlLozdveVetaType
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
            this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
            // userControlLozdveVetaType
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136 );
            this.Name = "userControlLozdveVetaType";
            this.Text = "userControlLozdveVetaType";
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Controls that are null turn into "" and are dropped, so only the existing controls are
        /// listed, separated by commas.
        /// </summary>
        public override string ToString() {
            // Each entry is the control's own ToString, which for WinForms controls gives the type
            // name and, for text-bearing controls, the current text. components is never assigned
            // in this class, so its entry is empty and dropped unless something else sets it.
            return obvaRel.Util.LinqUtil.Join(new[] {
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
            }.Where(o => o != ""), ", ");
        }
        #endregion
        #region Private methods
        /// <summary>
        /// The names compared here must match the model's property names exactly. A change whose
        /// name is not listed is ignored.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
            // Each branch first pushes the model value into its control and then refreshes that
            // field's error label from the model, so the label matches the value just shown.
            if (e.PropertyName == "klic") {
                // Setting Text raises TextChanged. That writes the same value back, so only a
                // model that notifies on every set would loop here.
                textBoxKlic.Text = Model.klic;
                SetValidationResult(Model.ValidateKlic, labelKlicError);
            }
            else if (e.PropertyName == "n32") {
                // Setting Text raises TextChanged, which runs TextBoxN32Changed. A null value
                // therefore becomes "" in the box, stays null in the model and unchecks the box. A
                // value such as "x" arriving while the box is unchecked checks it again.
                textBoxN32.Text = Model.n32;
                SetValidationResult(Model.ValidateN32, labelN32Error);
            }
            else if (e.PropertyName == "n55") {
                // Same round trip as n32: the text change runs TextBoxN55Changed, which may check
                // or uncheck the box.
                textBoxN55.Text = Model.n55;
                SetValidationResult(Model.ValidateN55, labelN55Error);
            }
            else if (e.PropertyName == "poradi") {
                // Same round trip as n32, through TextBoxPoradiChanged.
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            }
            else if (e.PropertyName == "plati_od") {
                // A null date is passed to the picker unchanged. The checkbox is updated only
                // through the picker's ValueChanged handler.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                // Validation runs after the picker update, so any write-back from the picker's
                // ValueChanged handler is already in the model when the label is set.
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            else if (e.PropertyName == "plati_do") {
                // Same as plati_od: the picker's ValueChanged handler is what keeps the checkbox
                // in step.
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
        }
        #endregion
    }
}
