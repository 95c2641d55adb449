/*
 * A WinForms editor for one nclpstsVetaType model, laid out as six rows of caption, editor and red
 * error label. klic is a plain text row; n32, n55 and poradi are optional text rows, and plati_od
 * and plati_do are optional date rows, each with a checkbox that switches the field between null
 * and a value. BindExact fills the editors from the model and wires editor, checkbox and model
 * PropertyChanged events so that changes flow both ways. After each change it reruns that field's
 * validation into its label. The constructor's InitializeComponent must run before binding,
 * because binding uses the controls it creates.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Nclp;

namespace Dasta4
{
    public class UserControlNclpstsVetaType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components = null;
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
        /// Stays null until BindExact runs, so Validatable also returns null before binding.
        /// </summary>
        Dasta4.Nclp.nclpstsVetaType model = null;
        public Dasta4.Nclp.nclpstsVetaType Model { get { return model; } set { this.model = value; } }
        public override IValidatable Validatable { get { return Model; } }
        ValidationProfile profile = null;
        public override ValidationProfile Profile { get { return profile; } set { this.profile = value; } }

        public UserControlNclpstsVetaType() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException for any IValidatable that is not an
        /// nclpstsVetaType.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((Dasta4.Nclp.nclpstsVetaType)model);
        }

        public void BindExact(Dasta4.Nclp.nclpstsVetaType model)
        {
            // Rebinding the same instance returns at once, so handlers are not attached to the
            // controls a second time.
            if (this.Model == model) return;
            this.Model = model;

            SetValidationResult(Model.ValidateKlic, labelKlicError);
            this.textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both call the same handler, so one keystroke can run it twice.
            // A second run writes the same value and revalidates, so it does no harm.
            this.textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            this.textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateN32, labelN32Error);
            this.textBoxN32.Text = Model.n32;
            // The text is filled in before the handlers are attached, so this first fill does not
            // write back to the model. A model value of "" still counts as present and checks the
            // box.
            this.textBoxN32.Enabled = checkBox_textBoxN32.Checked = (Model.n32 != null);
            this.textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            this.textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Checking the box copies the current text into the model even when it is "", while
            // unchecking stores null. Example: empty box, check it, and n32 becomes "". The error
            // label is shown or hidden together with the box.
            this.checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    Model.n32 = this.textBoxN32.Text;
                    this.textBoxN32.Select();
                }
                else
                    Model.n32 = null;
            };
            this.textBoxN32.Enabled = checkBox_textBoxN32.Checked = (Model.n32 != null);

            SetValidationResult(Model.ValidateN55, labelN55Error);
            this.textBoxN55.Text = Model.n55;
            this.textBoxN55.Enabled = checkBox_textBoxN55.Checked = (Model.n55 != null);
            this.textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            this.textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            this.checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked)
                {
                    Model.n55 = this.textBoxN55.Text;
                    this.textBoxN55.Select();
                }
                else
                    Model.n55 = null;
            };
            this.textBoxN55.Enabled = checkBox_textBoxN55.Checked = (Model.n55 != null);

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            this.textBoxPoradi.Text = Model.poradi;
            this.textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = (Model.poradi != null);
            this.textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            this.textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            this.checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = this.textBoxPoradi.Text;
                    this.textBoxPoradi.Select();
                }
                else
                    Model.poradi = null;
            };
            this.textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = (Model.poradi != null);

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            {
                // The picker gets a value only when the model has a date; otherwise it keeps its
                // own default and is hidden.
                if (Model.plati_od != null)
                    this.nullableDatePickerPlati_od.Value = Model.plati_od.Value;
                this.nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
            }
            // Attached after the initial value is set, so loading does not write back to the
            // model.
            this.nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                // Date rows hide the picker with Visible, while text rows use Enabled, so an
                // unchecked date row shows only its checkbox.
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = this.nullableDatePickerPlati_od.Value;
                    this.nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            this.nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            {
                if (Model.plati_do != null)
                    this.nullableDatePickerPlati_do.Value = Model.plati_do.Value;
                this.nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
            }
            this.nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = this.nullableDatePickerPlati_do.Value;
                    this.nullableDatePickerPlati_do.Select();
                }
                else
                    Model.plati_do = null;
            };
            this.nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);

            // Pushes changes made elsewhere on the model into the editors and revalidates. Setting
            // Text fires TextChanged, which writes back a value equal to the model's: null is
            // shown as empty text and mapped back to null.
            Model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "klic")
                {
                    this.textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                if (e.PropertyName == "n32")
                {
                    this.textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                }
                if (e.PropertyName == "n55")
                {
                    this.textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                }
                if (e.PropertyName == "poradi")
                {
                    this.textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                if (e.PropertyName == "plati_od")
                {
                    // Assigns the nullable date directly, so a null model date reaches the picker
                    // as null. The picker's ValueChanged then unchecks and hides the row.
                    this.nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                if (e.PropertyName == "plati_do")
                {
                    this.nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };

            // Runs only after every row's Visible and Enabled state is set, and OnBound follows
            // once all wiring is done.
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        /// <summary>
        /// klic has no checkbox. Empty text is stored as null and the error label stays visible.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>
        /// Clearing the text unchecks the box, and that fires CheckedChanged. Example: deleting the
        /// last character sets n32 to null, then Checked becomes false, which disables textBoxN32
        /// and hides labelN32Error. The user must re-check the box to type again.
        /// </summary>
        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = (Model.n32 != null);
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = (Model.n55 != null);
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = (Model.poradi != null);
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>
        /// A null picker value unchecks the box, and the CheckedChanged handler then hides the
        /// picker and its error label.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Builds a fixed grid: each row is 21 pixels high, starting at y = 5 and going 5, 26, 47,
        /// 68, 89, 110. The columns start at x = 5, 156 and 457 with widths 150, 300 and 150.
        /// SuspendLayout and ResumeLayout wrap the additions so layout is not recalculated after
        /// each one.
        /// </summary>
        public void InitializeComponent()
        {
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
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlNclpstsVetaType";
            this.Text = "userControlNclpstsVetaType";

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Joins each control's string form with ", " in field order. string.Concat of a null
        /// object gives "", so the null components field is filtered out by the empty-string test.
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join((from o in new object[] { components, label_textBoxKlic, textBoxKlic, labelKlicError, checkBox_textBoxN32, textBoxN32, labelN32Error, checkBox_textBoxN55, textBoxN55, labelN55Error, checkBox_textBoxPoradi, textBoxPoradi, labelPoradiError, checkBox_nullableDatePickerPlati_od, nullableDatePickerPlati_od, labelPlati_odError, checkBox_nullableDatePickerPlati_do, nullableDatePickerPlati_do, labelPlati_doError } let s = string.Concat(o) where s != "" select s), ", ");
        }
    }
}
