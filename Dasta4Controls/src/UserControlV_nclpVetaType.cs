/*
 * Binds a v_nclpVetaType model to a grid of WinForms controls: one always-shown text box, four
 * text boxes each gated by a checkbox, and two date pickers each gated by a checkbox. BindExact
 * fills the controls from the model and wires control events to the *Changed methods. Those
 * methods write the edited value back to the model and refresh the matching red error label
 * through SetValidationResult. Model_PropertyChanged carries changes the other way, from model to
 * control. A cleared field is stored as null, and each checkbox's Checked state follows whether
 * its property is non-null.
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
	#region UserControlV_nclpVetaType
    public class UserControlV_nclpVetaType : UserControlBaseWithCtx<Dasta4.Ctx>
    {
        /// <summary>
        /// Only read by ToString here; this class never assigns it.
        /// </summary>
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32;
        public System.Windows.Forms.TextBox textBoxN32;
        public System.Windows.Forms.Label labelN32Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55;
        public System.Windows.Forms.TextBox textBoxN55;
        public System.Windows.Forms.Label labelN55Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxRozsah_kl;
        public System.Windows.Forms.TextBox textBoxRozsah_kl;
        public System.Windows.Forms.Label labelRozsah_klError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;

        private v_nclpVetaType _Model;
        /// <summary>
        /// Plain setter with no event wiring; assigning it directly also makes a later BindExact
        /// with the same instance return early without wiring anything.
        /// </summary>
        public v_nclpVetaType Model { get { return _Model; } set { _Model = value; } }
        /// <summary>
        /// Hands the bound model to the base class as the object to validate; null until a model is
        /// bound.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }
        private ValidationProfile _Profile;

        /// <summary>
        /// Stored and returned only; nothing in this class reads it.
        /// </summary>
        public override ValidationProfile Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }
        public UserControlV_nclpVetaType(): base()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException for any IValidatable that is not a
            // v_nclpVetaType.
            BindExact((v_nclpVetaType)model);
        }

        public void BindExact(v_nclpVetaType model)
        {
            // Rebinding the same instance returns at once, so its event handlers are not attached
            // a second time.
            if (Model == model) return;
            Model = model;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // Text is assigned before TextChanged is subscribed, so loading the initial value does
            // not run TextBoxKlicChanged.
            textBoxKlic.Text = Model.klic; 
            // TextChanged and KeyUp both route to the same handler, so one keystroke can write and
            // revalidate twice.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
            SetValidationResult(Model.ValidateN32, labelN32Error);
            // Checked and Enabled both mirror whether n32 is non-null, so a null value shows an
            // unchecked box and a disabled text box.
            textBoxN32.Text = Model.n32; checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Checking copies the current text into the model as is, so checking over an empty box
            // stores "" rather than null. Unchecking stores null and hides the error label along
            // with disabling the box.
            checkBox_textBoxN32.CheckedChanged += (e, o) => { labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked; if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); } else { Model.n32 = null; } };
            // Repeats the state after the handler is attached; Checked already holds this value,
            // so CheckedChanged is not raised by it.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55; checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) => { labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked; if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); } else { Model.n55 = null; } };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateRozsah_kl, labelRozsah_klError);
            textBoxRozsah_kl.Text = Model.rozsah_kl; checkBox_textBoxRozsah_kl.Checked = textBoxRozsah_kl.Enabled = Model.rozsah_kl != null;
            textBoxRozsah_kl.TextChanged += (o, e) => TextBoxRozsah_klChanged();
            textBoxRozsah_kl.KeyUp += (o, e) => TextBoxRozsah_klChanged();
            checkBox_textBoxRozsah_kl.CheckedChanged += (e, o) => { labelRozsah_klError.Visible = textBoxRozsah_kl.Enabled = checkBox_textBoxRozsah_kl.Checked; if (checkBox_textBoxRozsah_kl.Checked) { Model.rozsah_kl = textBoxRozsah_kl.Text; textBoxRozsah_kl.Select(); } else { Model.rozsah_kl = null; } };
            textBoxRozsah_kl.Enabled = checkBox_textBoxRozsah_kl.Checked = Model.rozsah_kl != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi; checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => { labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked; if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else { Model.poradi = null; } };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is set only when a date exists; with null it keeps its own value, which
            // stays hidden because Visible is false.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = (Date)Model.plati_od;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            // Dates toggle Visible rather than Enabled, so an unchecked date disappears; checking
            // copies the picker's current value into the model.
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => { labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked; if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else { Model.plati_od = null; } };
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = (Date)Model.plati_do;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => { labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked; if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else { Model.plati_do = null; } };
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            ((INotifyPropertyChanged)Model).PropertyChanged += Model_PropertyChanged;

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxKlicChanged()
        {
            // Empty text maps to null, so clearing klic removes the value instead of storing "".
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        public void TextBoxN32Changed()
        {
            // Example: deleting the last character makes n32 null and Checked false. That raises
            // CheckedChanged, which disables the box, hides labelN32Error and sets n32 to null
            // again.
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text; checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text; checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        public void TextBoxRozsah_klChanged()
        {
            Model.rozsah_kl = textBoxRozsah_kl.Text == "" ? null : textBoxRozsah_kl.Text; checkBox_textBoxRozsah_kl.Checked = Model.rozsah_kl != null;
            SetValidationResult(Model.ValidateRozsah_kl, labelRozsah_klError);
        }
        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text; checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        public void NullableDatePickerPlati_odChanged()
        {
            // The picker value is stored unchanged; if it is null the checkbox unchecks, and its
            // handler then hides the picker.
            Model.plati_od = nullableDatePickerPlati_od.Value; checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value; checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Lays out seven rows in three columns at x = 5, 156 and 457: a 150 px caption, a 300 px
        /// editor and a 150 px error label, with 1 px gaps. Rows start at y = 5 and step by 21, so
        /// the last row ends at 5 + 7 × 21 = 152, and 5 px of padding gives the client height of
        /// 157.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new System.Windows.Forms.Label(); this.textBoxKlic = new System.Windows.Forms.TextBox(); this.labelKlicError = new System.Windows.Forms.Label(); 
            this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox(); this.textBoxN32 = new System.Windows.Forms.TextBox(); this.labelN32Error = new System.Windows.Forms.Label(); 
            this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox(); this.textBoxN55 = new System.Windows.Forms.TextBox(); this.labelN55Error = new System.Windows.Forms.Label(); 
            this.checkBox_textBoxRozsah_kl = new System.Windows.Forms.CheckBox(); this.textBoxRozsah_kl = new System.Windows.Forms.TextBox(); this.labelRozsah_klError = new System.Windows.Forms.Label(); 
            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox(); this.textBoxPoradi = new System.Windows.Forms.TextBox(); this.labelPoradiError = new System.Windows.Forms.Label(); 
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox(); this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker(); this.labelPlati_odError = new System.Windows.Forms.Label(); 
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox(); this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker(); this.labelPlati_doError = new System.Windows.Forms.Label(); 
            this.SuspendLayout();
            
            // 
            // label_textBoxKlic
            // 
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxKlic
            // 
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelKlicError
            // 
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = Color.Red;
            this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN32
            // 
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN32
            // 
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN32Error
            // 
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = Color.Red;
            this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN55
            // 
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxN55
            // 
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelN55Error
            // 
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = Color.Red;
            this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxRozsah_kl
            // 
            this.checkBox_textBoxRozsah_kl.Name = "checkBox_textBoxRozsah_kl";
            this.checkBox_textBoxRozsah_kl.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxRozsah_kl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxRozsah_kl.Text = "rozsah_kl";
            this.checkBox_textBoxRozsah_kl.AutoEllipsis = true;
            this.checkBox_textBoxRozsah_kl.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxRozsah_kl.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxRozsah_kl
            // 
            this.textBoxRozsah_kl.Name = "textBoxRozsah_kl";
            this.textBoxRozsah_kl.Location = new System.Drawing.Point(156, 68);
            this.textBoxRozsah_kl.Size = new System.Drawing.Size(300, 21);
            this.textBoxRozsah_kl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRozsah_kl.Padding = new Padding(0, 0, 0, 0);
            this.textBoxRozsah_kl.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelRozsah_klError
            // 
            this.labelRozsah_klError.Name = "labelRozsah_klError";
            this.labelRozsah_klError.Location = new System.Drawing.Point(457, 68);
            this.labelRozsah_klError.Size = new System.Drawing.Size(150, 21);
            this.labelRozsah_klError.AutoEllipsis = true;
            this.labelRozsah_klError.ForeColor = Color.Red;
            this.labelRozsah_klError.Padding = new Padding(0, 0, 0, 0);
            this.labelRozsah_klError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPoradi
            // 
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxPoradi
            // 
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 89);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPoradiError
            // 
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 89);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = Color.Red;
            this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_od
            // 
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPlati_odError
            // 
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = Color.Red;
            this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_do
            // 
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 131);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPlati_doError
            // 
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 131);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = Color.Red;
            this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControlV_nclpVetaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(label_textBoxKlic);
            this.Controls.Add(textBoxKlic);
            this.Controls.Add(labelKlicError);
            this.Controls.Add(checkBox_textBoxN32);
            this.Controls.Add(textBoxN32);
            this.Controls.Add(labelN32Error);
            this.Controls.Add(checkBox_textBoxN55);
            this.Controls.Add(textBoxN55);
            this.Controls.Add(labelN55Error);
            this.Controls.Add(checkBox_textBoxRozsah_kl);
            this.Controls.Add(textBoxRozsah_kl);
            this.Controls.Add(labelRozsah_klError);
            this.Controls.Add(checkBox_textBoxPoradi);
            this.Controls.Add(textBoxPoradi);
            this.Controls.Add(labelPoradiError);
            this.Controls.Add(checkBox_nullableDatePickerPlati_od);
            this.Controls.Add(nullableDatePickerPlati_od);
            this.Controls.Add(labelPlati_odError);
            this.Controls.Add(checkBox_nullableDatePickerPlati_do);
            this.Controls.Add(nullableDatePickerPlati_do);
            this.Controls.Add(labelPlati_doError);
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControlV_nclpVetaType";
            this.Text = "userControlV_nclpVetaType";
            this.ResumeLayout(false);
        }
        public override string ToString()
        {
            // Concatenating with "" turns a null field into "", which the filter below drops; with
            // components unassigned it never appears in the result.
            string[] strings = new string[]
            {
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
                "" + checkBox_textBoxRozsah_kl,
                "" + textBoxRozsah_kl,
                "" + labelRozsah_klError,
                "" + checkBox_textBoxPoradi,
                "" + textBoxPoradi,
                "" + labelPoradiError,
                "" + checkBox_nullableDatePickerPlati_od,
                "" + nullableDatePickerPlati_od,
                "" + labelPlati_odError,
                "" + checkBox_nullableDatePickerPlati_do,
                "" + nullableDatePickerPlati_do,
                "" + labelPlati_doError,
            };

            // Joins the remaining control descriptions with ", ", skipping every entry that came
            // out empty.
            return LinqUtil.Join(strings.Where(o => o != ""), ", ");
        }

        void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Names are matched as literal strings, and any other property name is ignored.
            // Assigning Text raises TextChanged, so the matching *Changed handler writes the value
            // back to the model. A null property lands in the box as "" and is mapped back to
            // null.
            if (e.PropertyName == "klic") { textBoxKlic.Text = Model.klic; SetValidationResult(Model.ValidateKlic, labelKlicError); }
            else if (e.PropertyName == "n32") { textBoxN32.Text = Model.n32; SetValidationResult(Model.ValidateN32, labelN32Error); }
            else if (e.PropertyName == "n55") { textBoxN55.Text = Model.n55; SetValidationResult(Model.ValidateN55, labelN55Error); }
            else if (e.PropertyName == "rozsah_kl") { textBoxRozsah_kl.Text = Model.rozsah_kl; SetValidationResult(Model.ValidateRozsah_kl, labelRozsah_klError); }
            else if (e.PropertyName == "poradi") { textBoxPoradi.Text = Model.poradi; SetValidationResult(Model.ValidatePoradi, labelPoradiError); }
            else if (e.PropertyName == "plati_od") { nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
            else if (e.PropertyName == "plati_do") { nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
        }

    }
	#endregion
} // namespace Dasta4
