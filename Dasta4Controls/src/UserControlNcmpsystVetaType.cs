/*
 * Edits one Nclp.ncmpsystVetaType model in a WinForms form of twelve rows, each with a caption or
 * check box, an editor and a red error label. The constructor builds and places the controls, and
 * BindExact then attaches a model, fills the editors and wires a two-way sync. Editor events write
 * into the model and re-run that field's validator. The model's PropertyChanged writes back into
 * the editors. Every row except klic has a check box that can clear the model field to null, and
 * emptying the editor clears the check box in turn.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System.Drawing;
	using System.Data;
	using System.Linq;
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.Numerics; // BigInteger
	using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Controls;
    using obvaRel.Util;

    /// <summary>
    /// A WinForms control with the context type Ctx. It exposes the bound model to the base class
    /// as its IValidatable.
    /// </summary>
    public class UserControlNcmpsystVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// The model set by BindExact. It stays null until the first bind, and every change handler
        /// reads and writes it through Model.
        /// </summary>
        private Nclp.ncmpsystVetaType model;
        public Nclp.ncmpsystVetaType Model { get { return model; } set { model = value; } }
        /// <summary>
        /// Hands the base class the same object the editors write into, so validating it covers
        /// whatever the user has typed so far.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// Stored and returned unchanged. Nothing else here reads it.
        /// </summary>
        private ValidationProfile fProfile = null;
        public override ValidationProfile Profile { get { return fProfile; } set { fProfile = value; } }
        public System.ComponentModel.IContainer components = null;
        public Label label_textBoxKlic;
        public TextBox textBoxKlic;
        public Label labelKlicError;
        public CheckBox checkBox_textBoxKod;
        public TextBox textBoxKod;
        public Label labelKodError;
        public CheckBox checkBox_textBoxN24;
        public TextBox textBoxN24;
        public Label labelN24Error;
        public CheckBox checkBox_textBoxN32;
        public TextBox textBoxN32;
        public Label labelN32Error;
        public CheckBox checkBox_textBoxN55;
        public TextBox textBoxN55;
        public Label labelN55Error;
        public CheckBox checkBox_textBoxPoradi;
        public TextBox textBoxPoradi;
        public Label labelPoradiError;
        public CheckBox checkBox_nullableBigIntegerTextBoxIndsp;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxIndsp;
        public Label labelIndspError;
        public CheckBox checkBox_textBoxKodl;
        public TextBox textBoxKodl;
        public Label labelKodlError;
        public CheckBox checkBox_textBoxN32l;
        public TextBox textBoxN32l;
        public Label labelN32lError;
        public CheckBox checkBox_textBoxN55l;
        public TextBox textBoxN55l;
        public Label labelN55lError;
        public CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public Label labelPlati_doError;

        /// <summary>
        /// Only builds the controls. No model is attached, and no handlers are wired until Bind or
        /// BindExact runs.
        /// </summary>
        public UserControlNcmpsystVetaType()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Casts to the concrete model type, so any other IValidatable throws InvalidCastException
        /// here. A null model passes the cast, returns at once if nothing is bound yet, and throws
        /// at the first Model access otherwise.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) { this.BindExact((Nclp.ncmpsystVetaType)model); }

        public void BindExact(Nclp.ncmpsystVetaType model)
        {
            // Reference check. Binding the same instance again returns before any handler is
            // subscribed a second time.
            if (this.Model == model) return;
            this.Model = model;

            // Passes the field's validator and its error label to SetValidationResult. It runs
            // before the text is filled, so it reflects the model's value and not the box.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // Text is filled before TextChanged is subscribed, so loading the model does not call
            // TextBoxKlicChanged. klic has no check box, so its editor is always enabled.
            textBoxKlic.Text = Model.klic;
            // Both TextChanged and KeyUp call the same handler, so a typed key runs it twice. The
            // second run writes the same value again.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateKod, labelKodError);
            textBoxKod.Text = Model.kod;
            // Ties the check box, the editor's Enabled state and non-null kod together before any
            // handler is attached, so loading raises nothing into the model.
            checkBox_textBoxKod.Checked = textBoxKod.Enabled = Model.kod != null;
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
            // When checked, this enables the box, shows its error label, copies the current text
            // into the model and focuses the box. If the box is empty, kod becomes "" rather than
            // null. When unchecked, it hides the label and sets kod to null, but the typed text
            // stays in the box.
            checkBox_textBoxKod.CheckedChanged += (e, o) =>
            {
                labelKodError.Visible = textBoxKod.Enabled = checkBox_textBoxKod.Checked;
				if (checkBox_textBoxKod.Checked) { Model.kod = textBoxKod.Text; textBoxKod.Select(); }
				else { Model.kod = null; }
            };
            // Assigns the same value as the earlier line, now with CheckedChanged attached.
            // CheckBox raises it only when the value changes, so this does not fire.
            textBoxKod.Enabled = checkBox_textBoxKod.Checked = Model.kod != null;

            SetValidationResult(Model.ValidateN24, labelN24Error);
            textBoxN24.Text = Model.n24;
            checkBox_textBoxN24.Checked = textBoxN24.Enabled = Model.n24 != null;
            textBoxN24.TextChanged += (o, e) => TextBoxN24Changed();
            textBoxN24.KeyUp += (o, e) => TextBoxN24Changed();
            checkBox_textBoxN24.CheckedChanged += (e, o) =>
            {
                labelN24Error.Visible = textBoxN24.Enabled = checkBox_textBoxN24.Checked;
				if (checkBox_textBoxN24.Checked) { Model.n24 = textBoxN24.Text; textBoxN24.Select(); }
				else { Model.n24 = null; }
            };
            textBoxN24.Enabled = checkBox_textBoxN24.Checked = Model.n24 != null;

            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); }
				else { Model.n32 = null; }
            };
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); }
				else { Model.n55 = null; }
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
				else { Model.poradi = null; }
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

            SetValidationResult(Model.ValidateIndsp, labelIndspError);
            // The cast unwraps the nullable value. When indsp is null, the box keeps whatever
            // value it already holds.
            if (Model.indsp != null) nullableBigIntegerTextBoxIndsp.Value = (BigInteger)Model.indsp;
            checkBox_nullableBigIntegerTextBoxIndsp.Checked = nullableBigIntegerTextBoxIndsp.Enabled = Model.indsp != null;
            nullableBigIntegerTextBoxIndsp.TextChanged += (o, e) => NullableBigIntegerTextBoxIndspChanged();
            nullableBigIntegerTextBoxIndsp.KeyUp += (o, e) => NullableBigIntegerTextBoxIndspChanged();
            checkBox_nullableBigIntegerTextBoxIndsp.CheckedChanged += (e, o) =>
            {
                labelIndspError.Visible = nullableBigIntegerTextBoxIndsp.Enabled = checkBox_nullableBigIntegerTextBoxIndsp.Checked;
				// Copies the box's nullable Value as is, so checking the box over an empty editor
				// stores whatever Value gives for empty input.
				if (checkBox_nullableBigIntegerTextBoxIndsp.Checked) { Model.indsp = nullableBigIntegerTextBoxIndsp.Value; nullableBigIntegerTextBoxIndsp.Select(); }
				else { Model.indsp = null; }
            };
            nullableBigIntegerTextBoxIndsp.Enabled = checkBox_nullableBigIntegerTextBoxIndsp.Checked = Model.indsp != null;

            SetValidationResult(Model.ValidateKodl, labelKodlError);
            textBoxKodl.Text = Model.kodl;
            checkBox_textBoxKodl.Checked = textBoxKodl.Enabled = Model.kodl != null;
            textBoxKodl.TextChanged += (o, e) => TextBoxKodlChanged();
            textBoxKodl.KeyUp += (o, e) => TextBoxKodlChanged();
            checkBox_textBoxKodl.CheckedChanged += (e, o) =>
            {
                labelKodlError.Visible = textBoxKodl.Enabled = checkBox_textBoxKodl.Checked;
				if (checkBox_textBoxKodl.Checked) { Model.kodl = textBoxKodl.Text; textBoxKodl.Select(); }
				else { Model.kodl = null; }
            };
            textBoxKodl.Enabled = checkBox_textBoxKodl.Checked = Model.kodl != null;

            SetValidationResult(Model.ValidateN32l, labelN32lError);
            textBoxN32l.Text = Model.n32l;
            checkBox_textBoxN32l.Checked = textBoxN32l.Enabled = Model.n32l != null;
            textBoxN32l.TextChanged += (o, e) => TextBoxN32lChanged();
            textBoxN32l.KeyUp += (o, e) => TextBoxN32lChanged();
            checkBox_textBoxN32l.CheckedChanged += (e, o) =>
            {
                labelN32lError.Visible = textBoxN32l.Enabled = checkBox_textBoxN32l.Checked;
				if (checkBox_textBoxN32l.Checked) { Model.n32l = textBoxN32l.Text; textBoxN32l.Select(); }
				else { Model.n32l = null; }
            };
            textBoxN32l.Enabled = checkBox_textBoxN32l.Checked = Model.n32l != null;

            SetValidationResult(Model.ValidateN55l, labelN55lError);
            textBoxN55l.Text = Model.n55l;
            checkBox_textBoxN55l.Checked = textBoxN55l.Enabled = Model.n55l != null;
            textBoxN55l.TextChanged += (o, e) => TextBoxN55lChanged();
            textBoxN55l.KeyUp += (o, e) => TextBoxN55lChanged();
            checkBox_textBoxN55l.CheckedChanged += (e, o) =>
            {
                labelN55lError.Visible = textBoxN55l.Enabled = checkBox_textBoxN55l.Checked;
				if (checkBox_textBoxN55l.Checked) { Model.n55l = textBoxN55l.Text; textBoxN55l.Select(); }
				else { Model.n55l = null; }
            };
            textBoxN55l.Enabled = checkBox_textBoxN55l.Checked = Model.n55l != null;

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // Date rows toggle Visible instead of Enabled, so an unchecked date picker is hidden
            // rather than greyed out.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = (Date)Model.plati_od;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            // Date pickers only listen to ValueChanged. They have no KeyUp hook like the text
            // rows.
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
				else { Model.plati_od = null; }
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = (Date)Model.plati_do;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
				else { Model.plati_do = null; }
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

            // Subscribed on the field, which equals Model here. Branches match the model's raised
            // property names exactly, and any other name is ignored. Check boxes are not set here,
            // but writing a text box raises TextChanged, and its handler re-syncs the check box.
            // For example, external code sets kod to "A", the box shows "A", and its check box
            // becomes checked.
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "klic")
                {
                    // Writing back text the box already holds raises no TextChanged in WinForms,
                    // so an edit that came from this box does not loop.
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if (e.PropertyName == "kod")
                {
                    textBoxKod.Text = Model.kod;
                    SetValidationResult(Model.ValidateKod, labelKodError);
                }
                else if (e.PropertyName == "n24")
                {
                    textBoxN24.Text = Model.n24;
                    SetValidationResult(Model.ValidateN24, labelN24Error);
                }
                else if (e.PropertyName == "n32")
                {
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
                else if (e.PropertyName == "indsp")
                {
                    // Assigns the nullable value directly. Unlike the bind step, null is passed
                    // through here.
                    nullableBigIntegerTextBoxIndsp.Value = Model.indsp;
                    SetValidationResult(Model.ValidateIndsp, labelIndspError);
                }
                else if (e.PropertyName == "kodl")
                {
                    textBoxKodl.Text = Model.kodl;
                    SetValidationResult(Model.ValidateKodl, labelKodlError);
                }
                else if (e.PropertyName == "n32l")
                {
                    textBoxN32l.Text = Model.n32l;
                    SetValidationResult(Model.ValidateN32l, labelN32lError);
                }
                else if (e.PropertyName == "n55l")
                {
                    textBoxN55l.Text = Model.n55l;
                    SetValidationResult(Model.ValidateN55l, labelN55lError);
                }
                else if (e.PropertyName == "plati_od")
                {
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };
			// Runs after every row's Checked, Enabled and Visible state is final, followed by the
			// base class's OnBound notification.
			VerticalFlowLayout.DoLayout(this);
	        OnBound();
        }

        /// <summary>
        /// An empty box is stored as null, so klic never holds "". It is the only row with no check
        /// box to update.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>
        /// Maps "" to null, then derives the check box from the result. For example, when the user
        /// deletes the last character, kod becomes null, Checked becomes false, and the
        /// CheckedChanged handler disables the box and hides its error label. To type again, the
        /// user must tick the check box.
        /// </summary>
        public void TextBoxKodChanged()
        {
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            checkBox_textBoxKod.Checked = Model.kod != null;
            SetValidationResult(Model.ValidateKod, labelKodError);
        }

        public void TextBoxN24Changed()
        {
            Model.n24 = textBoxN24.Text == "" ? null : textBoxN24.Text;
            checkBox_textBoxN24.Checked = Model.n24 != null;
            SetValidationResult(Model.ValidateN24, labelN24Error);
        }

        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>
        /// Takes the box's nullable Value directly instead of testing for "". An empty or
        /// unparsable entry yields whatever Value reports, and the check box follows whether that
        /// is null.
        /// </summary>
        public void NullableBigIntegerTextBoxIndspChanged()
        {
            Model.indsp = nullableBigIntegerTextBoxIndsp.Value;
            checkBox_nullableBigIntegerTextBoxIndsp.Checked = Model.indsp != null;
            SetValidationResult(Model.ValidateIndsp, labelIndspError);
        }

        public void TextBoxKodlChanged()
        {
            Model.kodl = textBoxKodl.Text == "" ? null : textBoxKodl.Text;
            checkBox_textBoxKodl.Checked = Model.kodl != null;
            SetValidationResult(Model.ValidateKodl, labelKodlError);
        }

        public void TextBoxN32lChanged()
        {
            Model.n32l = textBoxN32l.Text == "" ? null : textBoxN32l.Text;
            checkBox_textBoxN32l.Checked = Model.n32l != null;
            SetValidationResult(Model.ValidateN32l, labelN32lError);
        }

        public void TextBoxN55lChanged()
        {
            Model.n55l = textBoxN55l.Text == "" ? null : textBoxN55l.Text;
            checkBox_textBoxN55l.Checked = Model.n55l != null;
            SetValidationResult(Model.ValidateN55l, labelN55lError);
        }

        /// <summary>
        /// If the picker's Value comes back null, the check box is cleared. That runs the
        /// CheckedChanged handler, which hides this picker and its error label.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Lays the rows out on a fixed grid. Columns start at x = 5, 156 and 457 with widths 150,
        /// 300 and 150, leaving a 1-pixel gap. Rows are 21 px high at y = 5 + 21·i. The last row,
        /// plati_do (i = 11), sits at y = 236, and 236 + 21 + 5 padding gives the client height of
        /// 262. SuspendLayout and ResumeLayout(false) bracket the changes so the control is not
        /// laid out after each one.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new Label();
            this.textBoxKlic = new TextBox();
            this.labelKlicError = new Label();
            this.checkBox_textBoxKod = new CheckBox();
            this.textBoxKod = new TextBox();
            this.labelKodError = new Label();
            this.checkBox_textBoxN24 = new CheckBox();
            this.textBoxN24 = new TextBox();
            this.labelN24Error = new Label();
            this.checkBox_textBoxN32 = new CheckBox();
            this.textBoxN32 = new TextBox();
            this.labelN32Error = new Label();
            this.checkBox_textBoxN55 = new CheckBox();
            this.textBoxN55 = new TextBox();
            this.labelN55Error = new Label();
            this.checkBox_textBoxPoradi = new CheckBox();
            this.textBoxPoradi = new TextBox();
            this.labelPoradiError = new Label();
            this.checkBox_nullableBigIntegerTextBoxIndsp = new CheckBox();
            this.nullableBigIntegerTextBoxIndsp = new NullableBigIntegerTextBox();
            this.labelIndspError = new Label();
            this.checkBox_textBoxKodl = new CheckBox();
            this.textBoxKodl = new TextBox();
            this.labelKodlError = new Label();
            this.checkBox_textBoxN32l = new CheckBox();
            this.textBoxN32l = new TextBox();
            this.labelN32lError = new Label();
            this.checkBox_textBoxN55l = new CheckBox();
            this.textBoxN55l = new TextBox();
            this.labelN55lError = new Label();
            this.checkBox_nullableDatePickerPlati_od = new CheckBox();
            this.nullableDatePickerPlati_od = new NullableDatePicker();
            this.labelPlati_odError = new Label();
            this.checkBox_nullableDatePickerPlati_do = new CheckBox();
            this.nullableDatePickerPlati_do = new NullableDatePicker();
            this.labelPlati_doError = new Label();
            this.SuspendLayout();

            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);
            this.Controls.Add(this.checkBox_textBoxKod);
            this.Controls.Add(this.textBoxKod);
            this.Controls.Add(this.labelKodError);
            this.Controls.Add(this.checkBox_textBoxN24);
            this.Controls.Add(this.textBoxN24);
            this.Controls.Add(this.labelN24Error);
            this.Controls.Add(this.checkBox_textBoxN32);
            this.Controls.Add(this.textBoxN32);
            this.Controls.Add(this.labelN32Error);
            this.Controls.Add(this.checkBox_textBoxN55);
            this.Controls.Add(this.textBoxN55);
            this.Controls.Add(this.labelN55Error);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxIndsp);
            this.Controls.Add(this.nullableBigIntegerTextBoxIndsp);
            this.Controls.Add(this.labelIndspError);
            this.Controls.Add(this.checkBox_textBoxKodl);
            this.Controls.Add(this.textBoxKodl);
            this.Controls.Add(this.labelKodlError);
            this.Controls.Add(this.checkBox_textBoxN32l);
            this.Controls.Add(this.textBoxN32l);
            this.Controls.Add(this.labelN32lError);
            this.Controls.Add(this.checkBox_textBoxN55l);
            this.Controls.Add(this.textBoxN55l);
            this.Controls.Add(this.labelN55lError);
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
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxKod.Name = "checkBox_textBoxKod";
            this.checkBox_textBoxKod.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKod.Text = "kod";
            this.checkBox_textBoxKod.AutoEllipsis = true;
            this.checkBox_textBoxKod.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxKod.Margin = new Padding(0, 0, 0, 0);
            this.textBoxKod.Name = "textBoxKod";
            this.textBoxKod.Location = new System.Drawing.Point(156, 26);
            this.textBoxKod.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKod.Margin = new Padding(0, 0, 0, 0);
            this.labelKodError.Name = "labelKodError";
            this.labelKodError.Location = new System.Drawing.Point(457, 26);
            this.labelKodError.Size = new System.Drawing.Size(150, 21);
            this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
            this.labelKodError.Padding = new Padding(0, 0, 0, 0);
            this.labelKodError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN24.Name = "checkBox_textBoxN24";
            this.checkBox_textBoxN24.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN24.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN24.Text = "n24";
            this.checkBox_textBoxN24.AutoEllipsis = true;
            this.checkBox_textBoxN24.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN24.Margin = new Padding(0, 0, 0, 0);
            this.textBoxN24.Name = "textBoxN24";
            this.textBoxN24.Location = new System.Drawing.Point(156, 47);
            this.textBoxN24.Size = new System.Drawing.Size(300, 21);
            this.textBoxN24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN24.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN24.Margin = new Padding(0, 0, 0, 0);
            this.labelN24Error.Name = "labelN24Error";
            this.labelN24Error.Location = new System.Drawing.Point(457, 47);
            this.labelN24Error.Size = new System.Drawing.Size(150, 21);
            this.labelN24Error.AutoEllipsis = true;
			this.labelN24Error.ForeColor = System.Drawing.Color.Red;
            this.labelN24Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN24Error.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 68);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 68);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 89);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 89);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 110);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 110);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxIndsp.Name = "checkBox_nullableBigIntegerTextBoxIndsp";
            this.checkBox_nullableBigIntegerTextBoxIndsp.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxIndsp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxIndsp.Text = "indsp";
            this.checkBox_nullableBigIntegerTextBoxIndsp.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxIndsp.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxIndsp.Margin = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxIndsp.Name = "nullableBigIntegerTextBoxIndsp";
            this.nullableBigIntegerTextBoxIndsp.Location = new System.Drawing.Point(156, 131);
            this.nullableBigIntegerTextBoxIndsp.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxIndsp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxIndsp.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxIndsp.Margin = new Padding(0, 0, 0, 0);
            this.labelIndspError.Name = "labelIndspError";
            this.labelIndspError.Location = new System.Drawing.Point(457, 131);
            this.labelIndspError.Size = new System.Drawing.Size(150, 21);
            this.labelIndspError.AutoEllipsis = true;
			this.labelIndspError.ForeColor = System.Drawing.Color.Red;
            this.labelIndspError.Padding = new Padding(0, 0, 0, 0);
            this.labelIndspError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxKodl.Name = "checkBox_textBoxKodl";
            this.checkBox_textBoxKodl.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxKodl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKodl.Text = "kodl";
            this.checkBox_textBoxKodl.AutoEllipsis = true;
            this.checkBox_textBoxKodl.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxKodl.Margin = new Padding(0, 0, 0, 0);
            this.textBoxKodl.Name = "textBoxKodl";
            this.textBoxKodl.Location = new System.Drawing.Point(156, 152);
            this.textBoxKodl.Size = new System.Drawing.Size(300, 21);
            this.textBoxKodl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKodl.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKodl.Margin = new Padding(0, 0, 0, 0);
            this.labelKodlError.Name = "labelKodlError";
            this.labelKodlError.Location = new System.Drawing.Point(457, 152);
            this.labelKodlError.Size = new System.Drawing.Size(150, 21);
            this.labelKodlError.AutoEllipsis = true;
			this.labelKodlError.ForeColor = System.Drawing.Color.Red;
            this.labelKodlError.Padding = new Padding(0, 0, 0, 0);
            this.labelKodlError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32l.Name = "checkBox_textBoxN32l";
            this.checkBox_textBoxN32l.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxN32l.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32l.Text = "n32l";
            this.checkBox_textBoxN32l.AutoEllipsis = true;
            this.checkBox_textBoxN32l.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32l.Margin = new Padding(0, 0, 0, 0);
            this.textBoxN32l.Name = "textBoxN32l";
            this.textBoxN32l.Location = new System.Drawing.Point(156, 173);
            this.textBoxN32l.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32l.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN32l.Margin = new Padding(0, 0, 0, 0);
            this.labelN32lError.Name = "labelN32lError";
            this.labelN32lError.Location = new System.Drawing.Point(457, 173);
            this.labelN32lError.Size = new System.Drawing.Size(150, 21);
            this.labelN32lError.AutoEllipsis = true;
			this.labelN32lError.ForeColor = System.Drawing.Color.Red;
            this.labelN32lError.Padding = new Padding(0, 0, 0, 0);
            this.labelN32lError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55l.Name = "checkBox_textBoxN55l";
            this.checkBox_textBoxN55l.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxN55l.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55l.Text = "n55l";
            this.checkBox_textBoxN55l.AutoEllipsis = true;
            this.checkBox_textBoxN55l.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55l.Margin = new Padding(0, 0, 0, 0);
            this.textBoxN55l.Name = "textBoxN55l";
            this.textBoxN55l.Location = new System.Drawing.Point(156, 194);
            this.textBoxN55l.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55l.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN55l.Margin = new Padding(0, 0, 0, 0);
            this.labelN55lError.Name = "labelN55lError";
            this.labelN55lError.Location = new System.Drawing.Point(457, 194);
            this.labelN55lError.Size = new System.Drawing.Size(150, 21);
            this.labelN55lError.AutoEllipsis = true;
			this.labelN55lError.ForeColor = System.Drawing.Color.Red;
            this.labelN55lError.Padding = new Padding(0, 0, 0, 0);
            this.labelN55lError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 215);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 215);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 236);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 236);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 236);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 262);
            this.Name = "userControlNcmpsystVetaType";
            this.Text = "userControlNcmpsystVetaType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists each control's own ToString text, in declaration order, separated by commas.
        /// </summary>
        public override string ToString()
        {
			// Concatenating with "" turns a null reference into "". For example, components stays
			// null and contributes an empty entry.
			string[] str = { components+"", label_textBoxKlic+"", textBoxKlic+"", labelKlicError+"", checkBox_textBoxKod+"", textBoxKod+"", labelKodError+"", checkBox_textBoxN24+"", textBoxN24+"", labelN24Error+"", checkBox_textBoxN32+"", textBoxN32+"", labelN32Error+"", checkBox_textBoxN55+"", textBoxN55+"", labelN55Error+"", checkBox_textBoxPoradi+"", textBoxPoradi+"", labelPoradiError+"", checkBox_nullableBigIntegerTextBoxIndsp+"", nullableBigIntegerTextBoxIndsp+"", labelIndspError+"", checkBox_textBoxKodl+"", textBoxKodl+"", labelKodlError+"", checkBox_textBoxN32l+"", textBoxN32l+"", labelN32lError+"", checkBox_textBoxN55l+"", textBoxN55l+"", labelN55lError+"", checkBox_nullableDatePickerPlati_od+"", nullableDatePickerPlati_od+"", labelPlati_odError+"", checkBox_nullableDatePickerPlati_do+"", nullableDatePickerPlati_do+"", labelPlati_doError+"" };
            // Empty entries are dropped before joining, so null controls leave no stray ", ".
            return str.Where(o => o != "").Join(", ");
        }
    }
}
#pragma warning restore 1591
