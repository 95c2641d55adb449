/*
 * Shows one lohpvlVetaType record as six rows for editing: a key text box, three optional text
 * fields and two optional dates, each with a red error label. BindExact loads the model into the
 * controls and then wires the events. Edits flow from a control into the model and then into
 * validation. Each checkbox decides whether its optional value exists or is null. The model's
 * PropertyChanged events flow back into the controls. Bind must run before any handler fires,
 * because every handler dereferences Model.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
    public class UserControlLohpvlVetaType : UserControlBaseWithCtx<Ctx>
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
        /// <summary>
        /// Null until the first Bind. The event handlers, ToString aside, read and write through
        /// it.
        /// </summary>
        private lohpvlVetaType model;
        /// <summary>
        /// Stored and returned through Profile only; no code here reads it otherwise.
        /// </summary>
        private ValidationProfile profile;

		#region Model

        public lohpvlVetaType Model { get => model; set => model = value; }

        public override IValidatable Validatable { get { return Model; } }

        public override ValidationProfile Profile { get => profile; set => profile = value; }

		#endregion

        public UserControlLohpvlVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the passed object is not a lohpvlVetaType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((lohpvlVetaType)model);
        }

        public void BindExact(lohpvlVetaType model)
        {
            // Rebinding the same instance returns here, so the handlers below are not attached a
            // second time for it.
            if (Model == model) return;
            Model = model;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // The text is filled before TextChanged is subscribed, so loading the value does not
            // write back into the model.
            textBoxKlic.Text = Model.klic;
            // KeyUp and TextChanged run the same handler. Repeating it for unchanged text only
            // rewrites the same value and revalidates.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // Setting Checked here runs before the CheckedChanged handler is attached, so it only
            // syncs the UI and does not touch the model.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                // Unchecking disables the box, hides its error and nulls the field. Checking
                // copies the box text as-is, so checking an empty box stores "" rather than null.
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); }
                else Model.n32 = null;
            };
            // This runs after the handler is attached. It fires CheckedChanged only if the state
            // differs from the one set above.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); }
                else Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
                else Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is assigned only when a date exists. Otherwise it keeps its previous
            // value, which is still hidden because the checkbox is off.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // The date rows toggle Visible where the text rows toggle Enabled.
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
                else Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
                else Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            // Bind then finishes by passing the control to VerticalFlowLayout.DoLayout and calling
            // OnBound.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        #region TextBoxKlic

        public void TextBoxKlicChanged()
        {
            // An emptied box stores null, so a cleared key counts as absent rather than as "".
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

		#endregion // TextBoxKlic

        #region TextBoxN32

        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Typing a first character ticks the checkbox. Deleting the last one unticks it. That
            // synchronously runs the CheckedChanged handler, which disables the box, hides the
            // error and sets n32 to null again before validation runs below.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

		#endregion // TextBoxN32

        #region TextBoxN55

        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

		#endregion // TextBoxN55

        #region TextBoxPoradi

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

		#endregion // TextBoxPoradi
        #region NullableDatePickerPlati_od

        public void NullableDatePickerPlati_odChanged()
        {
            // The picker's nullable value goes straight to the model. The checkbox then follows
            // whether a date is set.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

		#endregion // NullableDatePickerPlati_od
        #region NullableDatePickerPlati_do

        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

		#endregion // NullableDatePickerPlati_do

        /// <summary>
        /// Lays out six rows 21 px tall, starting at y=5 and stepping by 21 (5, 26, 47, 68, 89,
        /// 110). Each row has a caption at x=5 (150 wide), an input at x=156 (300 wide) and an
        /// error label at x=457 (150 wide). The last row ends at 131, and 5 px of padding gives the
        /// height of 136. The right edge is 457+150=607, inside the width of 610.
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
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = @"klic";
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
            this.checkBox_textBoxN32.Text = @"n32";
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
            this.checkBox_textBoxN55.Text = @"n55";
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
            this.checkBox_textBoxPoradi.Text = @"poradi";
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
            this.checkBox_nullableDatePickerPlati_od.Text = @"plati_od";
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
            this.checkBox_nullableDatePickerPlati_do.Text = @"plati_do";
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
            // UserControlLohpvlVetaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = @"userControlLohpvlVetaType";
            this.Text = @"userControlLohpvlVetaType";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Each field is turned into a string with "" + field, so null fields become "" and are
        /// filtered out. The rest are joined with ", ".
        /// </summary>
        public override string ToString()
        {
            return new string[] { "" + components, "" + label_textBoxKlic, "" + textBoxKlic, "" + labelKlicError, "" + checkBox_textBoxN32, "" + textBoxN32, "" + labelN32Error, "" + checkBox_textBoxN55, "" + textBoxN55, "" + labelN55Error, "" + checkBox_textBoxPoradi, "" + textBoxPoradi, "" + labelPoradiError, "" + checkBox_nullableDatePickerPlati_od, "" + nullableDatePickerPlati_od, "" + labelPlati_odError, "" + checkBox_nullableDatePickerPlati_do, "" + nullableDatePickerPlati_do, "" + labelPlati_doError }.Where(o => o != "").Join(", ");
        }

		/// <summary>
		/// Pushes model changes made elsewhere into the matching control and revalidates that
		/// field. Property names other than the six listed are ignored.
		/// </summary>
		void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == @"klic")
			{
				// Setting a TextBox's Text to null shows an empty box.
				textBoxKlic.Text = Model.klic;
				SetValidationResult(Model.ValidateKlic, labelKlicError);
			}
			else if (e.PropertyName == @"n32")
			{
				textBoxN32.Text = Model.n32;
				SetValidationResult(Model.ValidateN32, labelN32Error);
			}
			else if (e.PropertyName == @"n55")
			{
				textBoxN55.Text = Model.n55;
				SetValidationResult(Model.ValidateN55, labelN55Error);
			}
			else if (e.PropertyName == @"poradi")
			{
				textBoxPoradi.Text = Model.poradi;
				SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			}
			else if (e.PropertyName == @"plati_od")
			{
				// The nullable value is assigned directly here, unlike in BindExact, so a null
				// date reaches the picker as null.
				nullableDatePickerPlati_od.Value = Model.plati_od;
				SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			}
			else if (e.PropertyName == @"plati_do")
			{
				nullableDatePickerPlati_do.Value = Model.plati_do;
				SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			}
		}
	}
}
