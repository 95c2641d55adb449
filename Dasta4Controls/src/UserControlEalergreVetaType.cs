/*
 * Shows one ealergreVetaType record as a form of eleven rows, each with a caption, an input and a
 * red error label, and keeps the inputs and the record in step in both directions. Bind or
 * BindExact must run before any change handler, since every handler reads and writes Model.
 * BindExact copies each field into its input and then attaches handlers, so user edits write back
 * to the model and rerun that field's validator. OnModelPropertyChanged pushes changes made on the
 * model back into the inputs. Every row except klic has a check box that decides whether the field
 * holds a value or null.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.Linq;
    using System.Windows.Forms;
    
    /// <summary>
    /// The klic caption is a plain label, so klic has no on/off switch. Each of the other ten rows
    /// has a check box in the caption column instead.
    /// </summary>
    public class UserControlEalergreVetaType: UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Builds and positions all child controls. Nothing is bound yet, so Model stays null, and
        /// Validatable returns null, until Bind or BindExact is called.
        /// </summary>
        public UserControlEalergreVetaType()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This class never assigns it. ToString turns its null into an empty string and drops it.
        /// </summary>
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        /// <summary>
        /// Error labels sit in the third column and are drawn in red. SetValidationResult is handed
        /// one of them together with the matching validator.
        /// </summary>
        public System.Windows.Forms.Label labelKlicError;
        /// <summary>
        /// For optional fields the check box is the caption. Checked means the field holds the
        /// input's value; unchecked means it is null and the input is disabled or hidden.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxNazev;
        public System.Windows.Forms.TextBox textBoxNazev;
        public System.Windows.Forms.Label labelNazevError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_ccode;
        public System.Windows.Forms.TextBox textBoxE_ccode;
        public System.Windows.Forms.Label labelE_ccodeError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_desc;
        public System.Windows.Forms.TextBox textBoxE_desc;
        public System.Windows.Forms.Label labelE_descError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_csid;
        public System.Windows.Forms.TextBox textBoxE_csid;
        public System.Windows.Forms.Label labelE_csidError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_csver;
        public System.Windows.Forms.TextBox textBoxE_csver;
        public System.Windows.Forms.Label labelE_csverError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
        public System.Windows.Forms.Label labelNe_epscisError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
        public System.Windows.Forms.Label labelNe_dastaError;
        
        /// <summary>
        /// Backing field for Model. The setter only stores the value, so assigning Model directly
        /// attaches no handlers and refreshes no inputs; BindExact does both.
        /// </summary>
        ealergreVetaType currentModel;
        public ealergreVetaType Model
        {
            get
            {
                return currentModel;
            }
            set
            {
                currentModel = value;
            }
        }
        
        /// <summary>
        /// Gives the base class the bound record as the object to validate.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }
        
        /// <summary>
        /// Stored for callers; nothing in this class reads it.
        /// </summary>
        obvaRel.Xsd.ValidationProfile profile;
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return profile;
            }
            set
            {
                profile = value;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if model is some other IValidatable. A null model
        /// passes the cast and reaches BindExact.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            this.BindExact(((ealergreVetaType)(model)));
        }
        
        public void BindExact(ealergreVetaType model)
        {
            // Binding the same instance again returns at once, so its handlers are not attached a
            // second time. A null model on an unbound control also returns here, because Model
            // starts as null.
            if (object.ReferenceEquals(this.Model, model))
            {
                return;
            }
            this.Model = model;
            // Every field follows the same order: show its validation result, copy the value into
            // the input, set the check box and input state, and only then attach the input's
            // handlers. Loading the value therefore does not fire TextBoxKlicChanged and write it
            // back.
            this.SetValidationResult(Model.ValidateKlic, this.labelKlicError);
            this.textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both call the same method, so a keystroke that changes the
            // text runs it twice. The method only copies the text and revalidates, so the second
            // run ends in the same state.
            textBoxKlic.TextChanged += (o, e) => this.TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => this.TextBoxKlicChanged();
            this.SetValidationResult(Model.ValidateNazev, this.labelNazevError);
            this.textBoxNazev.Text = Model.nazev;
            // Assignment runs right to left: Enabled gets the null test, then Checked gets the
            // same value. The CheckedChanged handler is not attached yet, so this line does not
            // touch the model.
            this.checkBox_textBoxNazev.Checked = this.textBoxNazev.Enabled = (Model.nazev != null);
            textBoxNazev.TextChanged += (o, e) => this.TextBoxNazevChanged();
            textBoxNazev.KeyUp += (o, e) => this.TextBoxNazevChanged();
            // Checking copies the current text straight into the model, then focuses the box;
            // checking over an empty box therefore stores an empty string rather than null.
            // Unchecking sets the field to null. The error label is shown only while the field is
            // switched on.
            checkBox_textBoxNazev.CheckedChanged += (e, o) => { this.labelNazevError.Visible = this.textBoxNazev.Enabled = checkBox_textBoxNazev.Checked; if (checkBox_textBoxNazev.Checked) { Model.nazev = textBoxNazev.Text; textBoxNazev.Select(); } else { Model.nazev = null; }};
            // Sets the same state again now that the handler is attached. The value equals the one
            // just set, and a CheckBox raises CheckedChanged only when its value changes, so this
            // normally leaves the model as it is.
            this.checkBox_textBoxNazev.Checked = this.textBoxNazev.Enabled = (Model.nazev != null);
            this.SetValidationResult(Model.ValidateE_ccode, this.labelE_ccodeError);
            this.textBoxE_ccode.Text = Model.e_ccode;
            this.checkBox_textBoxE_ccode.Checked = this.textBoxE_ccode.Enabled = (Model.e_ccode != null);
            textBoxE_ccode.TextChanged += (o, e) => this.TextBoxE_ccodeChanged();
            textBoxE_ccode.KeyUp += (o, e) => this.TextBoxE_ccodeChanged();
            checkBox_textBoxE_ccode.CheckedChanged += (e, o) => { this.labelE_ccodeError.Visible = this.textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked; if (checkBox_textBoxE_ccode.Checked) { Model.e_ccode = textBoxE_ccode.Text; textBoxE_ccode.Select(); } else { Model.e_ccode = null; }};
            this.checkBox_textBoxE_ccode.Checked = this.textBoxE_ccode.Enabled = (Model.e_ccode != null);
            this.SetValidationResult(Model.ValidateE_desc, this.labelE_descError);
            this.textBoxE_desc.Text = Model.e_desc;
            this.checkBox_textBoxE_desc.Checked = this.textBoxE_desc.Enabled = (Model.e_desc != null);
            textBoxE_desc.TextChanged += (o, e) => this.TextBoxE_descChanged();
            textBoxE_desc.KeyUp += (o, e) => this.TextBoxE_descChanged();
            checkBox_textBoxE_desc.CheckedChanged += (e, o) => { this.labelE_descError.Visible = this.textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked; if (checkBox_textBoxE_desc.Checked) { Model.e_desc = textBoxE_desc.Text; textBoxE_desc.Select(); } else { Model.e_desc = null; }};
            this.checkBox_textBoxE_desc.Checked = this.textBoxE_desc.Enabled = (Model.e_desc != null);
            this.SetValidationResult(Model.ValidateE_csid, this.labelE_csidError);
            this.textBoxE_csid.Text = Model.e_csid;
            this.checkBox_textBoxE_csid.Checked = this.textBoxE_csid.Enabled = (Model.e_csid != null);
            textBoxE_csid.TextChanged += (o, e) => this.TextBoxE_csidChanged();
            textBoxE_csid.KeyUp += (o, e) => this.TextBoxE_csidChanged();
            checkBox_textBoxE_csid.CheckedChanged += (e, o) => { this.labelE_csidError.Visible = this.textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked; if (checkBox_textBoxE_csid.Checked) { Model.e_csid = textBoxE_csid.Text; textBoxE_csid.Select(); } else { Model.e_csid = null; }};
            this.checkBox_textBoxE_csid.Checked = this.textBoxE_csid.Enabled = (Model.e_csid != null);
            this.SetValidationResult(Model.ValidateE_csver, this.labelE_csverError);
            this.textBoxE_csver.Text = Model.e_csver;
            this.checkBox_textBoxE_csver.Checked = this.textBoxE_csver.Enabled = (Model.e_csver != null);
            textBoxE_csver.TextChanged += (o, e) => this.TextBoxE_csverChanged();
            textBoxE_csver.KeyUp += (o, e) => this.TextBoxE_csverChanged();
            checkBox_textBoxE_csver.CheckedChanged += (e, o) => { this.labelE_csverError.Visible = this.textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked; if (checkBox_textBoxE_csver.Checked) { Model.e_csver = textBoxE_csver.Text; textBoxE_csver.Select(); } else { Model.e_csver = null; }};
            this.checkBox_textBoxE_csver.Checked = this.textBoxE_csver.Enabled = (Model.e_csver != null);
            this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
            // The picker is written only when the model has a date. With null, the picker keeps
            // whatever it showed before and is hidden by the next line. Date rows toggle Visible,
            // whereas text rows toggle Enabled.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
            nullableDatePickerPlati_od.ValueChanged += (o, e) => this.NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => { this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked; if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else { Model.plati_od = null; }};
            this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
            this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
            nullableDatePickerPlati_do.ValueChanged += (o, e) => this.NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => { this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked; if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else { Model.plati_do = null; }};
            this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
            this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
            this.textBoxPoradi.Text = Model.poradi;
            this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = (Model.poradi != null);
            textBoxPoradi.TextChanged += (o, e) => this.TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => this.TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => { this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked; if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else { Model.poradi = null; }};
            this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = (Model.poradi != null);
            this.SetValidationResult(Model.ValidateNe_epscis, this.labelNe_epscisError);
            // As with the dates, a null ne_epscis leaves the box's previous Value in place, and
            // the box is then disabled.
            if (Model.ne_epscis != null) nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis.Value;
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = this.nullableBigIntegerTextBoxNe_epscis.Enabled = (Model.ne_epscis != null);
            nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => this.NullableBigIntegerTextBoxNe_epscisChanged();
            nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => this.NullableBigIntegerTextBoxNe_epscisChanged();
            // Checking stores whatever Value the box holds at that moment; unchecking writes null.
            checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) => { this.labelNe_epscisError.Visible = this.nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked; if (checkBox_nullableBigIntegerTextBoxNe_epscis.Checked) { Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value; nullableBigIntegerTextBoxNe_epscis.Select(); } else { Model.ne_epscis = null; }};
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = this.nullableBigIntegerTextBoxNe_epscis.Enabled = (Model.ne_epscis != null);
            this.SetValidationResult(Model.ValidateNe_dasta, this.labelNe_dastaError);
            if (Model.ne_dasta != null) nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta.Value;
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = this.nullableBigIntegerTextBoxNe_dasta.Enabled = (Model.ne_dasta != null);
            nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => this.NullableBigIntegerTextBoxNe_dastaChanged();
            nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => this.NullableBigIntegerTextBoxNe_dastaChanged();
            checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) => { this.labelNe_dastaError.Visible = this.nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked; if (checkBox_nullableBigIntegerTextBoxNe_dasta.Checked) { Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value; nullableBigIntegerTextBoxNe_dasta.Select(); } else { Model.ne_dasta = null; }};
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = this.nullableBigIntegerTextBoxNe_dasta.Enabled = (Model.ne_dasta != null);
            // From here on, changes made to the record elsewhere are pushed into the inputs by
            // OnModelPropertyChanged.
            model.PropertyChanged += OnModelPropertyChanged;
            // Runs after every row's Visible and Enabled state is set, and OnBound is called as
            // the last step.
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }
        
        /// <summary>
        /// Klic has no check box, so emptying the box makes klic null and reruns its validator.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            Model.klic = this.textBoxKlic.Text == "" ? null : this.textBoxKlic.Text;
            this.SetValidationResult(Model.ValidateKlic, this.labelKlicError);
        }
        
        /// <summary>
        /// Empty text becomes null, and the check box follows. Example: deleting the last character
        /// sets nazev to null and Checked to false. That fires CheckedChanged, which disables the
        /// box, hides the error label and writes null again, before the validation result is set.
        /// </summary>
        public void TextBoxNazevChanged()
        {
            Model.nazev = this.textBoxNazev.Text == "" ? null : this.textBoxNazev.Text;
            this.checkBox_textBoxNazev.Checked = Model.nazev != null;
            this.SetValidationResult(Model.ValidateNazev, this.labelNazevError);
        }
        
        public void TextBoxE_ccodeChanged()
        {
            Model.e_ccode = this.textBoxE_ccode.Text == "" ? null : this.textBoxE_ccode.Text;
            this.checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
            this.SetValidationResult(Model.ValidateE_ccode, this.labelE_ccodeError);
        }
        
        public void TextBoxE_descChanged()
        {
            Model.e_desc = this.textBoxE_desc.Text == "" ? null : this.textBoxE_desc.Text;
            this.checkBox_textBoxE_desc.Checked = Model.e_desc != null;
            this.SetValidationResult(Model.ValidateE_desc, this.labelE_descError);
        }
        
        public void TextBoxE_csidChanged()
        {
            Model.e_csid = this.textBoxE_csid.Text == "" ? null : this.textBoxE_csid.Text;
            this.checkBox_textBoxE_csid.Checked = Model.e_csid != null;
            this.SetValidationResult(Model.ValidateE_csid, this.labelE_csidError);
        }
        
        public void TextBoxE_csverChanged()
        {
            Model.e_csver = this.textBoxE_csver.Text == "" ? null : this.textBoxE_csver.Text;
            this.checkBox_textBoxE_csver.Checked = Model.e_csver != null;
            this.SetValidationResult(Model.ValidateE_csver, this.labelE_csverError);
        }
        
        /// <summary>
        /// Takes the picker's nullable Value as it is, with no empty-string rule. A null from the
        /// picker unchecks the row, just as an emptied text box does.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            this.Model.plati_od = nullableDatePickerPlati_od.Value;
            this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
        }
        
        public void NullableDatePickerPlati_doChanged()
        {
            this.Model.plati_do = nullableDatePickerPlati_do.Value;
            this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
        }
        
        public void TextBoxPoradiChanged()
        {
            Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
            this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
            this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
        }
        
        /// <summary>
        /// Same pattern for a BigInteger. What Value returns for text that is not a number is
        /// decided by NullableBigIntegerTextBox.
        /// </summary>
        public void NullableBigIntegerTextBoxNe_epscisChanged()
        {
            this.Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
            this.SetValidationResult(Model.ValidateNe_epscis, this.labelNe_epscisError);
        }
        
        public void NullableBigIntegerTextBoxNe_dastaChanged()
        {
            this.Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
            this.SetValidationResult(Model.ValidateNe_dasta, this.labelNe_dastaError);
        }
        
        /// <summary>
        /// Lays the rows out on a fixed grid: captions at x=5 and 150 wide, inputs at x=156 and 300
        /// wide, error labels at x=457 and 150 wide, every row 21 high. Row n starts at y=5+21n, so
        /// the eleventh row (n=10) starts at 215 and ends at 236; the 5-pixel padding brings the
        /// client height to 241. The error column ends at x=607, inside the 610-wide client area.
        /// Layout is suspended while the controls are set up and resumed with false.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.labelNazevError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_ccode = new System.Windows.Forms.CheckBox();
            this.textBoxE_ccode = new System.Windows.Forms.TextBox();
            this.labelE_ccodeError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_desc = new System.Windows.Forms.CheckBox();
            this.textBoxE_desc = new System.Windows.Forms.TextBox();
            this.labelE_descError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_csid = new System.Windows.Forms.CheckBox();
            this.textBoxE_csid = new System.Windows.Forms.TextBox();
            this.labelE_csidError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_csver = new System.Windows.Forms.CheckBox();
            this.textBoxE_csver = new System.Windows.Forms.TextBox();
            this.labelE_csverError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            this.textBoxPoradi = new System.Windows.Forms.TextBox();
            this.labelPoradiError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxNe_epscis = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxNe_epscis = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelNe_epscisError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxNe_dasta = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxNe_dasta = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelNe_dastaError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.label_textBoxKlic);
            this.Controls.Add(this.textBoxKlic);
            this.Controls.Add(this.labelKlicError);
            this.Controls.Add(this.checkBox_textBoxNazev);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.labelNazevError);
            this.Controls.Add(this.checkBox_textBoxE_ccode);
            this.Controls.Add(this.textBoxE_ccode);
            this.Controls.Add(this.labelE_ccodeError);
            this.Controls.Add(this.checkBox_textBoxE_desc);
            this.Controls.Add(this.textBoxE_desc);
            this.Controls.Add(this.labelE_descError);
            this.Controls.Add(this.checkBox_textBoxE_csid);
            this.Controls.Add(this.textBoxE_csid);
            this.Controls.Add(this.labelE_csidError);
            this.Controls.Add(this.checkBox_textBoxE_csver);
            this.Controls.Add(this.textBoxE_csver);
            this.Controls.Add(this.labelE_csverError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(this.nullableDatePickerPlati_od);
            this.Controls.Add(this.labelPlati_odError);
            this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(this.nullableDatePickerPlati_do);
            this.Controls.Add(this.labelPlati_doError);
            this.Controls.Add(this.checkBox_textBoxPoradi);
            this.Controls.Add(this.textBoxPoradi);
            this.Controls.Add(this.labelPoradiError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_epscis);
            this.Controls.Add(this.nullableBigIntegerTextBoxNe_epscis);
            this.Controls.Add(this.labelNe_epscisError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_dasta);
            this.Controls.Add(this.nullableBigIntegerTextBoxNe_dasta);
            this.Controls.Add(this.labelNe_dastaError);
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150,21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300,21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150,21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
            this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150,21);
            this.checkBox_textBoxNazev.Text = "nazev";
            this.checkBox_textBoxNazev.AutoEllipsis = true;
            this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new System.Drawing.Point(156, 26);
            this.textBoxNazev.Size = new System.Drawing.Size(300,21);
            this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new System.Drawing.Point(457, 26);
            this.labelNazevError.Size = new System.Drawing.Size(150,21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
            this.checkBox_textBoxE_ccode.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxE_ccode.Size = new System.Drawing.Size(150,21);
            this.checkBox_textBoxE_ccode.Text = "e_ccode";
            this.checkBox_textBoxE_ccode.AutoEllipsis = true;
            this.checkBox_textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxE_ccode.Name = "textBoxE_ccode";
            this.textBoxE_ccode.Location = new System.Drawing.Point(156, 47);
            this.textBoxE_ccode.Size = new System.Drawing.Size(300,21);
            this.textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelE_ccodeError.Name = "labelE_ccodeError";
            this.labelE_ccodeError.Location = new System.Drawing.Point(457, 47);
            this.labelE_ccodeError.Size = new System.Drawing.Size(150,21);
            this.labelE_ccodeError.AutoEllipsis = true;
            this.labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
            this.labelE_ccodeError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelE_ccodeError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
            this.checkBox_textBoxE_desc.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxE_desc.Size = new System.Drawing.Size(150,21);
            this.checkBox_textBoxE_desc.Text = "e_desc";
            this.checkBox_textBoxE_desc.AutoEllipsis = true;
            this.checkBox_textBoxE_desc.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxE_desc.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxE_desc.Name = "textBoxE_desc";
            this.textBoxE_desc.Location = new System.Drawing.Point(156, 68);
            this.textBoxE_desc.Size = new System.Drawing.Size(300,21);
            this.textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_desc.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxE_desc.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelE_descError.Name = "labelE_descError";
            this.labelE_descError.Location = new System.Drawing.Point(457, 68);
            this.labelE_descError.Size = new System.Drawing.Size(150,21);
            this.labelE_descError.AutoEllipsis = true;
            this.labelE_descError.ForeColor = System.Drawing.Color.Red;
            this.labelE_descError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelE_descError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
            this.checkBox_textBoxE_csid.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxE_csid.Size = new System.Drawing.Size(150,21);
            this.checkBox_textBoxE_csid.Text = "e_csid";
            this.checkBox_textBoxE_csid.AutoEllipsis = true;
            this.checkBox_textBoxE_csid.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxE_csid.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxE_csid.Name = "textBoxE_csid";
            this.textBoxE_csid.Location = new System.Drawing.Point(156, 89);
            this.textBoxE_csid.Size = new System.Drawing.Size(300,21);
            this.textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_csid.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxE_csid.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelE_csidError.Name = "labelE_csidError";
            this.labelE_csidError.Location = new System.Drawing.Point(457, 89);
            this.labelE_csidError.Size = new System.Drawing.Size(150,21);
            this.labelE_csidError.AutoEllipsis = true;
            this.labelE_csidError.ForeColor = System.Drawing.Color.Red;
            this.labelE_csidError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelE_csidError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
            this.checkBox_textBoxE_csver.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxE_csver.Size = new System.Drawing.Size(150,21);
            this.checkBox_textBoxE_csver.Text = "e_csver";
            this.checkBox_textBoxE_csver.AutoEllipsis = true;
            this.checkBox_textBoxE_csver.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxE_csver.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxE_csver.Name = "textBoxE_csver";
            this.textBoxE_csver.Location = new System.Drawing.Point(156, 110);
            this.textBoxE_csver.Size = new System.Drawing.Size(300,21);
            this.textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_csver.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxE_csver.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelE_csverError.Name = "labelE_csverError";
            this.labelE_csverError.Location = new System.Drawing.Point(457, 110);
            this.labelE_csverError.Size = new System.Drawing.Size(150,21);
            this.labelE_csverError.AutoEllipsis = true;
            this.labelE_csverError.ForeColor = System.Drawing.Color.Red;
            this.labelE_csverError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelE_csverError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150,21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300,21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 131);
            this.labelPlati_odError.Size = new System.Drawing.Size(150,21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150,21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300,21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 152);
            this.labelPlati_doError.Size = new System.Drawing.Size(150,21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150,21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 173);
            this.textBoxPoradi.Size = new System.Drawing.Size(300,21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 173);
            this.labelPoradiError.Size = new System.Drawing.Size(150,21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(150,21);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
            this.nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(156, 194);
            this.nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(300,21);
            this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNe_epscisError.Name = "labelNe_epscisError";
            this.labelNe_epscisError.Location = new System.Drawing.Point(457, 194);
            this.labelNe_epscisError.Size = new System.Drawing.Size(150,21);
            this.labelNe_epscisError.AutoEllipsis = true;
            this.labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
            this.labelNe_epscisError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNe_epscisError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(5, 215);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(150,21);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
            this.nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(156, 215);
            this.nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(300,21);
            this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNe_dastaError.Name = "labelNe_dastaError";
            this.labelNe_dastaError.Location = new System.Drawing.Point(457, 215);
            this.labelNe_dastaError.Size = new System.Drawing.Size(150,21);
            this.labelNe_dastaError.AutoEllipsis = true;
            this.labelNe_dastaError.ForeColor = System.Drawing.Color.Red;
            this.labelNe_dastaError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNe_dastaError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(610, 241);
            this.Name = "userControlEalergreVetaType";
            this.Text = "userControlEalergreVetaType";
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Lists the child controls' own string forms. Each is concatenated with an empty string,
        /// so a null field becomes empty, and empty entries are filtered out before the rest are
        /// passed to Join with a comma separator.
        /// </summary>
        public override string ToString()
        {
            string[] fields = {components + "",label_textBoxKlic + "",textBoxKlic + "",labelKlicError + "",checkBox_textBoxNazev + "",textBoxNazev + "",labelNazevError + "",checkBox_textBoxE_ccode + "",textBoxE_ccode + "",labelE_ccodeError + "",checkBox_textBoxE_desc + "",textBoxE_desc + "",labelE_descError + "",checkBox_textBoxE_csid + "",textBoxE_csid + "",labelE_csidError + "",checkBox_textBoxE_csver + "",textBoxE_csver + "",labelE_csverError + "",checkBox_nullableDatePickerPlati_od + "",nullableDatePickerPlati_od + "",labelPlati_odError + "",checkBox_nullableDatePickerPlati_do + "",nullableDatePickerPlati_do + "",labelPlati_doError + "",checkBox_textBoxPoradi + "",textBoxPoradi + "",labelPoradiError + "",checkBox_nullableBigIntegerTextBoxNe_epscis + "",nullableBigIntegerTextBoxNe_epscis + "",labelNe_epscisError + "",checkBox_nullableBigIntegerTextBoxNe_dasta + "",nullableBigIntegerTextBoxNe_dasta + "",labelNe_dastaError + ""};
            return fields.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Matches the exact, case-sensitive property name. Any other name, including a null or
        /// empty name, is ignored.
        /// </summary>
        void OnModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "klic")
            {
                // If the text actually changes, TextChanged runs TextBoxKlicChanged, which writes
                // the text back into klic, storing empty as null.
                this.textBoxKlic.Text = Model.klic;
                this.SetValidationResult(Model.ValidateKlic, this.labelKlicError);
            }
            else if (e.PropertyName == "nazev")
            {
                // The check box is not set here. When the text changes, TextBoxNazevChanged sets
                // it from the new value, so a null nazev unchecks and disables the row.
                this.textBoxNazev.Text = Model.nazev;
                this.SetValidationResult(Model.ValidateNazev, this.labelNazevError);
            }
            else if (e.PropertyName == "e_ccode")
            {
                this.textBoxE_ccode.Text = Model.e_ccode;
                this.SetValidationResult(Model.ValidateE_ccode, this.labelE_ccodeError);
            }
            else if (e.PropertyName == "e_desc")
            {
                this.textBoxE_desc.Text = Model.e_desc;
                this.SetValidationResult(Model.ValidateE_desc, this.labelE_descError);
            }
            else if (e.PropertyName == "e_csid")
            {
                this.textBoxE_csid.Text = Model.e_csid;
                this.SetValidationResult(Model.ValidateE_csid, this.labelE_csidError);
            }
            else if (e.PropertyName == "e_csver")
            {
                this.textBoxE_csver.Text = Model.e_csver;
                this.SetValidationResult(Model.ValidateE_csver, this.labelE_csverError);
            }
            else if (e.PropertyName == "plati_od")
            {
                // Unlike BindExact, this passes null through to the picker. If that raises
                // ValueChanged, NullableDatePickerPlati_odChanged copies the value back and sets
                // the check box.
                this.nullableDatePickerPlati_od.Value = Model.plati_od;
                this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
            }
            else if (e.PropertyName == "plati_do")
            {
                this.nullableDatePickerPlati_do.Value = Model.plati_do;
                this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
            }
            else if (e.PropertyName == "poradi")
            {
                this.textBoxPoradi.Text = Model.poradi;
                this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
            }
            else if (e.PropertyName == "ne_epscis")
            {
                // Null passes through to the box here as well. If setting Value changes the text,
                // the TextChanged handler attached in BindExact syncs the model and the check box
                // again.
                this.nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
                this.SetValidationResult(Model.ValidateNe_epscis, this.labelNe_epscisError);
            }
            else if (e.PropertyName == "ne_dasta")
            {
                this.nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
                this.SetValidationResult(Model.ValidateNe_dasta, this.labelNe_dastaError);
            }
        }
    }
}
