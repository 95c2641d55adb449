/*
 * Provides a WinForms editor for a ciselnikTypOperaceVetaType model with six fields: kod and popis
 * are always-present text boxes, plati_od and plati_do are dates shown only while their checkbox
 * is ticked, and poradi and typ_operace are text boxes enabled by a checkbox. BindExact copies the
 * model into the controls, wires control events that write back to the model and rerun that
 * field's validation, and subscribes to the model's PropertyChanged so outside changes reach the
 * UI. The constructor must build the controls before any Bind call, because BindExact reads and
 * hooks them directly. Empty text is stored in the model as null.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;

namespace Dasta4 {
    /// <summary>
    ///  Control s ručním UI pro typ ciselnikTypOperaceVetaType
    /// </summary>
	public class UserControlCiselnikTypOperaceVetaType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Backing store for Model; stays null until the first bind.
        /// </summary>
        private Uzis.ciselnikTypOperaceVetaType _value;
        private ValidationProfile _profile;

        /// <summary>
        /// Model, jemuž control poskytuje GUI
        /// </summary>
        public Uzis.ciselnikTypOperaceVetaType Model {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Hands the bound model to the base class as the object whose validation results are
        /// shown.
        /// </summary>
        public override IValidatable Validatable {
            get { return Model; }
        }

        /// <summary>
        /// Profil validace - co se bude validovat, jak a kdy
        /// </summary>
        public override ValidationProfile Profile {
            get { return _profile; }
            set { _profile = value; }
        }

        /// <summary>
        /// Vytvoření nového ručního GUI
        /// </summary>
        public UserControlCiselnikTypOperaceVetaType() : base() {
            // Creates every control that BindExact later fills and hooks, so binding before this
            // would hit null fields.
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the model is of another type.
        /// </summary>
        public override void Bind(IValidatable model) {
            BindExact((Uzis.ciselnikTypOperaceVetaType)model);
        }

        public void BindExact(Uzis.ciselnikTypOperaceVetaType model) {
            // Rebinding the same model returns early without adding a second set of handlers.
            if (Model == model)
                return;

            Model = model;
            // Each field's value is written into its control before that control's handlers are
            // attached, so the initial fill does not write back into the model.
            SetValidationResult(Model.ValidateKod, labelKodError);
            textBoxKod.Text = Model.kod;
            textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
            textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
            textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            if (Model.plati_od != null)
                nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // The checkbox is set before its CheckedChanged handler exists, so this only syncs the
            // UI and leaves the model untouched.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (o, e) => {
                // Ticking shows the picker and error label, copies the picker's current date into
                // the model and focuses it; unticking hides both and clears the date to null.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked) {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                } else
                    Model.plati_od = null;
            };
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null)
                nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (o, e) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                } else
                    Model.plati_do = null;
            };
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            // Unlike the dates, the optional text fields stay visible and are only disabled while
            // unticked.
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (o, e) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) {
                    // Ticking with an empty box stores "" rather than null, because the "" to null
                    // mapping happens only in TextBoxPoradiChanged.
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                } else
                    Model.poradi = null;
            };
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            SetValidationResult(Model.ValidateTyp_operace, labelTyp_operaceError);
            textBoxTyp_operace.Text = Model.typ_operace;
            checkBox_textBoxTyp_operace.Checked = textBoxTyp_operace.Enabled = Model.typ_operace != null;
            textBoxTyp_operace.TextChanged += (o, e) => TextBoxTyp_operaceChanged();
            textBoxTyp_operace.KeyUp += (o, e) => TextBoxTyp_operaceChanged();
            checkBox_textBoxTyp_operace.CheckedChanged += (o, e) => {
                labelTyp_operaceError.Visible = textBoxTyp_operace.Enabled = checkBox_textBoxTyp_operace.Checked;
                if (checkBox_textBoxTyp_operace.Checked) {
                    Model.typ_operace = textBoxTyp_operace.Text;
                    textBoxTyp_operace.Select();
                } else
                    Model.typ_operace = null;
            };
            checkBox_textBoxTyp_operace.Checked = textBoxTyp_operace.Enabled = Model.typ_operace != null;
            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
                if (e.PropertyName == "kod") {
                    // Setting Text can raise TextChanged, which runs TextBoxKodChanged and writes
                    // the value back to the model.
                    textBoxKod.Text = Model.kod;
                    SetValidationResult(Model.ValidateKod, labelKodError);
                } else if (e.PropertyName == "popis") {
                    textBoxPopis.Text = Model.popis;
                    SetValidationResult(Model.ValidatePopis, labelPopisError);
                } else if (e.PropertyName == "plati_od") {
                    // Unlike the initial bind, this passes a null date straight through to the
                    // picker.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                } else if (e.PropertyName == "plati_do") {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                } else if (e.PropertyName == "poradi") {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                } else if (e.PropertyName == "typ_operace") {
                    textBoxTyp_operace.Text = Model.typ_operace;
                    SetValidationResult(Model.ValidateTyp_operace, labelTyp_operaceError);
                }
            };
            // Runs only after every value and handler is in place.
            this.DoLayout();
            OnBound();
        }
        public void TextBoxKodChanged() {
            // Called from both TextChanged and KeyUp, so one keystroke usually writes and
            // validates twice; clearing the box stores null rather than "".
            Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
            SetValidationResult(Model.ValidateKod, labelKodError);
        }
        public void TextBoxPopisChanged() {
            Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
        }
        public void NullableDatePickerPlati_odChanged() {
            // The picker's value may be null; the checkbox then unticks, which through its
            // CheckedChanged handler hides the picker and error label and sets the model to null
            // again.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        public void NullableDatePickerPlati_doChanged() {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
        public void TextBoxPoradiChanged() {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            // Typing ticks the checkbox, and clearing it unticks it. For example, deleting the
            // last character of "3" stores null, unticks the box and, through the CheckedChanged
            // handler, disables the text box and hides its error label.
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        public void TextBoxTyp_operaceChanged() {
            Model.typ_operace = textBoxTyp_operace.Text == "" ? null : textBoxTyp_operace.Text;
            // Same flow as poradi: an empty box becomes null and disables itself through the
            // checkbox handler.
            checkBox_textBoxTyp_operace.Checked = Model.typ_operace != null;
            SetValidationResult(Model.ValidateTyp_operace, labelTyp_operaceError);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each model field has a trio: a caption (label, or checkbox for optional fields), an
		/// editor and a red error label. InitializeComponent places them in rows 21 pixels apart (y
		/// = 5, 26, 47, 68, 89, 110) and columns at x = 5, 156 and 457.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxKod;
        public System.Windows.Forms.TextBox textBoxKod;
        public System.Windows.Forms.Label labelKodError;
		public System.Windows.Forms.Label label_textBoxPopis;
        public System.Windows.Forms.TextBox textBoxPopis;
        public System.Windows.Forms.Label labelPopisError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
		public System.Windows.Forms.CheckBox checkBox_textBoxTyp_operace;
        public System.Windows.Forms.TextBox textBoxTyp_operace;
        public System.Windows.Forms.Label labelTyp_operaceError;

		/// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent() {
			this.label_textBoxKod = new System.Windows.Forms.Label();
			this.textBoxKod = new System.Windows.Forms.TextBox();
			this.labelKodError = new System.Windows.Forms.Label();
			this.label_textBoxPopis = new System.Windows.Forms.Label();
			this.textBoxPopis = new System.Windows.Forms.TextBox();
			this.labelPopisError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			this.textBoxPoradi = new System.Windows.Forms.TextBox();
			this.labelPoradiError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTyp_operace = new System.Windows.Forms.CheckBox();
			this.textBoxTyp_operace = new System.Windows.Forms.TextBox();
			this.labelTyp_operaceError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_textBoxKod
			// 
			this.label_textBoxKod.Name = "label_textBoxKod";
			this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKod.Text = "kod";
			this.label_textBoxKod.AutoEllipsis = true;
			this.label_textBoxKod.SetToolTip("Kód položky");
			this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKod
			// 
			this.textBoxKod.Name = "textBoxKod";
			this.textBoxKod.Location = new System.Drawing.Point(156, 5);
			this.textBoxKod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod.SetToolTip("Kód položky");
			this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKodError
			// 
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 5);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxPopis
			// 
			this.label_textBoxPopis.Name = "label_textBoxPopis";
			this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxPopis.Text = "popis";
			this.label_textBoxPopis.AutoEllipsis = true;
			this.label_textBoxPopis.SetToolTip("Popis položky");
			this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPopis
			// 
			this.textBoxPopis.Name = "textBoxPopis";
			this.textBoxPopis.Location = new System.Drawing.Point(156, 26);
			this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
			this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip("Popis položky");
			this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPopisError
			// 
			this.labelPopisError.Name = "labelPopisError";
			this.labelPopisError.Location = new System.Drawing.Point(457, 26);
			this.labelPopisError.Size = new System.Drawing.Size(150, 21);
			this.labelPopisError.AutoEllipsis = true;
			this.labelPopisError.ForeColor = System.Drawing.Color.Red;
			this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_od
			// 
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.SetToolTip("Platnost od");
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPlati_odError
			// 
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 47);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_do
			// 
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPlati_doError
			// 
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 68);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPoradi
			// 
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPoradi
			// 
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 89);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.SetToolTip("Logické pořadí");
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPoradiError
			// 
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 89);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxTyp_operace
			// 
			this.checkBox_textBoxTyp_operace.Name = "checkBox_textBoxTyp_operace";
			this.checkBox_textBoxTyp_operace.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxTyp_operace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTyp_operace.Text = "typ_operace";
			this.checkBox_textBoxTyp_operace.AutoEllipsis = true;
			this.checkBox_textBoxTyp_operace.SetToolTip("Primární operace nebo revize");
			this.checkBox_textBoxTyp_operace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTyp_operace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxTyp_operace
			// 
			this.textBoxTyp_operace.Name = "textBoxTyp_operace";
			this.textBoxTyp_operace.Location = new System.Drawing.Point(156, 110);
			this.textBoxTyp_operace.Size = new System.Drawing.Size(300, 21);
			this.textBoxTyp_operace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTyp_operace.SetToolTip("Primární operace nebo revize");
			this.textBoxTyp_operace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTyp_operace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTyp_operaceError
			// 
			this.labelTyp_operaceError.Name = "labelTyp_operaceError";
			this.labelTyp_operaceError.Location = new System.Drawing.Point(457, 110);
			this.labelTyp_operaceError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_operaceError.AutoEllipsis = true;
			this.labelTyp_operaceError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_operaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyp_operaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlCiselnikTypOperaceVetaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlCiselnikTypOperaceVetaType";
			this.Text = "userControlCiselnikTypOperaceVetaType";
			this.Controls.Add(this.label_textBoxKod);
			this.Controls.Add(this.textBoxKod);
			this.Controls.Add(this.labelKodError);
			this.Controls.Add(this.label_textBoxPopis);
			this.Controls.Add(this.textBoxPopis);
			this.Controls.Add(this.labelPopisError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			this.Controls.Add(this.checkBox_textBoxPoradi);
			this.Controls.Add(this.textBoxPoradi);
			this.Controls.Add(this.labelPoradiError);
			this.Controls.Add(this.checkBox_textBoxTyp_operace);
			this.Controls.Add(this.textBoxTyp_operace);
			this.Controls.Add(this.labelTyp_operaceError);
			this.ResumeLayout(false);
		}


        public override string ToString() {
            // Concatenating with "" turns a null field into "", so unset fields, such as
            // components here, drop out in the Where filter below.
            var elements = new[] { components + "", label_textBoxKod + "", textBoxKod + "", labelKodError + "", label_textBoxPopis + "", textBoxPopis + "", labelPopisError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + "", checkBox_textBoxPoradi + "", textBoxPoradi + "", labelPoradiError + "", checkBox_textBoxTyp_operace + "", textBoxTyp_operace + "", labelTyp_operaceError + "" };
            // Joins the remaining control descriptions with ", ".
            return LinqUtil.Join(elements.Where(o => o != ""), ", ");
        }
    }
}
