/*
 * Edits one nclpfrmVetaType model in a Windows Forms user control with six fields: a required text
 * field klic, optional text fields n32, n55 and poradi, and optional dates plati_od and plati_do.
 * BindExact fills the controls from the model and then attaches the handlers. Control edits are
 * written back to the model and revalidated through SetValidationResult, which updates each
 * field's red error label. Changes raised by the model through PropertyChanged are pushed back
 * into the controls. Each optional field pairs a checkbox with its editor: unchecking it stores
 * null and disables or hides the editor. The constructor creates the controls, so they exist
 * before Bind is called.
 */
namespace Dasta4
{
    using Dasta4.Nclp;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    
    /// <summary>
    /// Class with program logic to show/handle Dasta4.Nclp.nclpfrmVetaType.
    /// </summary>
    public class UserControlNclpfrmVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// The bound instance, null until BindExact runs; every change handler dereferences it.
        /// </summary>
        public nclpfrmVetaType Model { get; set; }
        
        /// <summary>
        /// Exposes the bound model to the base class for validation, so it is null before binding.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }
        
        public override ValidationProfile Profile { get; set; }
        
        /// <summary>
        /// Creates and positions all child controls; binding relies on them already existing.
        /// </summary>
        public UserControlNclpfrmVetaType()
        {
            this.InitializeComponent();
        }
        
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException for any model that is not an nclpfrmVetaType.
            this.BindExact(((nclpfrmVetaType)(model)));
        }
        
        public void BindExact(nclpfrmVetaType model)
        {
            // Rebinding the same instance returns here, so that instance never gets a second set
            // of event handlers.
            if ((Model == model))
            {
                return;
            }
            Model = model;
            // klic
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // The text is filled before TextChanged is subscribed, so loading the model does not
            // run TextBoxKlicChanged.
            textBoxKlic.Text = Model.klic;
            // Both events call the same handler, so it can run twice per keystroke; it only
            // rewrites the same value and revalidates, so repeats are harmless.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
            // n32
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // Sets Enabled from whether n32 is non-null and copies that into Checked; the
            // CheckedChanged handler is not attached yet, so the model is not touched.
            checkBox_textBoxN32.Checked = (textBoxN32.Enabled = (Model.n32 != null));
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Checking copies the current text as it is, so an empty box stores "" rather than
            // null; unchecking stores null and hides the error label.
            checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else
                    Model.n32 = null;
            };
            // Checked already holds this value from the earlier assignment, so CheckedChanged is
            // not raised and the model stays as loaded.
            checkBox_textBoxN32.Checked = (textBoxN32.Enabled = (Model.n32 != null));
            // n55
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = (textBoxN55.Enabled = (Model.n55 != null));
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
            checkBox_textBoxN55.Checked = (textBoxN55.Enabled = (Model.n55 != null));
            // poradi
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = (textBoxPoradi.Enabled = (Model.poradi != null));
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
            checkBox_textBoxPoradi.Checked = (textBoxPoradi.Enabled = (Model.poradi != null));
            // plati_od
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // Without a model value the picker keeps whatever date it already shows, and the
            // unchecked box hides it.
            if (Model.plati_od.HasValue)
                this.nullableDatePickerPlati_od.Value = Model.plati_od;
            // The date rows toggle Visible rather than Enabled, so an unset date is hidden
            // entirely.
            checkBox_nullableDatePickerPlati_od.Checked = (nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue);
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // Checking the box stores the picker's current value, which may be a date the
                    // model never held.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            checkBox_nullableDatePickerPlati_od.Checked = (nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue);
            // plati_do
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue)
                this.nullableDatePickerPlati_do.Value = Model.plati_do;
            checkBox_nullableDatePickerPlati_do.Checked = (nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue);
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
            checkBox_nullableDatePickerPlati_do.Checked = (nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue);
            ((System.ComponentModel.INotifyPropertyChanged)(model)).PropertyChanged += this.ModelPropertyChanged;
            // Runs only after visibility has been set for every row, so the layout sees the final
            // state.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Called last, once the model, control values and all subscriptions are in place.
            this.OnBound();
        }
        
        public void TextBoxKlicChanged()
        {
            // An empty box is stored as null, so clearing "abc" sets klic to null; klic has no
            // checkbox and stays editable.
            Model.klic = (textBoxKlic.Text == "") ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        
        public void TextBoxN32Changed()
        {
            Model.n32 = (textBoxN32.Text == "") ? null : textBoxN32.Text;
            // Clearing the text to "" sets n32 to null and unchecks the box; the CheckedChanged
            // handler then disables the box, hides the error label and sets n32 to null again
            // before validation runs.
            checkBox_textBoxN32.Checked = (Model.n32 != null);
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        
        public void TextBoxN55Changed()
        {
            Model.n55 = (textBoxN55.Text == "") ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = (Model.n55 != null);
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        
        public void TextBoxPoradiChanged()
        {
            Model.poradi = (textBoxPoradi.Text == "") ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = (Model.poradi != null);
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        
        public void NullableDatePickerPlati_odChanged()
        {
            // The picker's value is copied as it is, and a null value unchecks the box, which
            // hides the picker.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
        
       public System.ComponentModel.IContainer components;
        
        public System.Windows.Forms.Label label_textBoxKlic;
        
        public System.Windows.Forms.TextBox textBoxKlic;
        
        public System.Windows.Forms.Label labelKlicError;
        
        /// <summary>
        /// Rows are 21 pixels apart from y=5 (5, 26, 47, 68, 89, 110), with the caption or checkbox
        /// at x=5, the editor at x=156 and the error label at x=457. The last row ends at 131, and
        /// with the 5-pixel padding this gives the 610 by 136 client size.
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
        
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
        
        public System.Windows.Forms.Label labelPlati_odError;
        
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        
        public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
        
        public System.Windows.Forms.Label labelPlati_doError;
        
                
        /// <summary>
        /// Code for the Forms Designer.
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
            // 
            // UserControl
            // 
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
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKlic
            //
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlicError
            //
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN32
            //
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxN32
            //
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelN32Error
            //
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxN55
            //
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxN55
            //
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelN55Error
            //
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPoradi
            //
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPoradi
            //
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPoradiError
            //
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_od
            //
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_od
            //
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_odError
            //
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerPlati_do
            //
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerPlati_do
            //
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPlati_doError
            //
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlNclpfrmVetaType
            //                
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlNclpfrmVetaType";
            this.Text = "userControlNclpfrmVetaType";
            this.ResumeLayout(false);
        }
        
        public override string ToString()
        {
            // string.Concat turns a null control into "", and the Where filter drops those
            // entries, so only existing controls are joined with ", ".
            return LinqUtil.Join(new string[] {
                        string.Concat(this.components),
                        string.Concat(this.label_textBoxKlic),
                        string.Concat(this.textBoxKlic),
                        string.Concat(this.labelKlicError),
                        string.Concat(this.checkBox_textBoxN32),
                        string.Concat(this.textBoxN32),
                        string.Concat(this.labelN32Error),
                        string.Concat(this.checkBox_textBoxN55),
                        string.Concat(this.textBoxN55),
                        string.Concat(this.labelN55Error),
                        string.Concat(this.checkBox_textBoxPoradi),
                        string.Concat(this.textBoxPoradi),
                        string.Concat(this.labelPoradiError),
                        string.Concat(this.checkBox_nullableDatePickerPlati_od),
                        string.Concat(this.nullableDatePickerPlati_od),
                        string.Concat(this.labelPlati_odError),
                        string.Concat(this.checkBox_nullableDatePickerPlati_do),
                        string.Concat(this.nullableDatePickerPlati_do),
                        string.Concat(this.labelPlati_doError)}
                    .Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Compares against model member names as plain strings; any other property name is
        /// ignored.
        /// </summary>
        private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == "klic"))
            {
                // If the text actually changes, TextChanged runs TextBoxKlicChanged, which writes
                // the value back with "" mapped to null.
                textBoxKlic.Text = Model.klic;
                SetValidationResult(Model.ValidateKlic, labelKlicError);
            }
            else
                if ((e.PropertyName == "n32"))
            {
                // The checkbox is not set here directly. When the text changes, TextBoxN32Changed
                // runs, so a null n32 clears the box and unchecks it.
                textBoxN32.Text = Model.n32;
                SetValidationResult(Model.ValidateN32, labelN32Error);
            }
            else
                if ((e.PropertyName == "n55"))
            {
                textBoxN55.Text = Model.n55;
                SetValidationResult(Model.ValidateN55, labelN55Error);
            }
            else
                if ((e.PropertyName == "poradi"))
            {
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            }
            else
                if ((e.PropertyName == "plati_od"))
            {
                // The picker receives the model value directly, including null.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            else
                if ((e.PropertyName == "plati_do"))
            {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
        }
    }
}
