/*
 * Edits one lgkbnVetaType object in a WinForms panel of six rows, each made of a caption or
 * checkbox, an input and a red error label. Binding stores the model, copies its values into the
 * controls and wires control events that write edits back to the model and revalidate that field.
 * It also subscribes to the model's PropertyChanged so changes made elsewhere flow back into the
 * controls. klic always has an input, while for the other five fields a checkbox decides whether
 * the field holds a value or null. The constructor builds the controls first, because every
 * binding step touches them.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
    public class UserControlLgkbnVetaType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label label_textBoxKlic; public TextBox textBoxKlic; public Label labelKlicError;
        public CheckBox checkBox_textBoxN32; public TextBox textBoxN32; public Label labelN32Error;
        public CheckBox checkBox_textBoxN55; public TextBox textBoxN55; public Label labelN55Error;
        public CheckBox checkBox_textBoxPoradi; public TextBox textBoxPoradi; public Label labelPoradiError;
        public CheckBox checkBox_nullableDatePickerPlati_od; public NullableDatePicker nullableDatePickerPlati_od; public Label labelPlati_odError;
        public CheckBox checkBox_nullableDatePickerPlati_do; public NullableDatePicker nullableDatePickerPlati_do; public Label labelPlati_doError;

        /// <summary>
        /// Backing field for the bound model; it stays null until the first BindExact call.
        /// </summary>
        private lgkbnVetaType _Model;
        public lgkbnVetaType Model { get => _Model; set => _Model = value; }
        /// <summary>
        /// Lets the base class reach the bound model through the IValidatable interface.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile _Profile;
        public override ValidationProfile Profile { get => _Profile; set => _Profile = value; }

        public UserControlLgkbnVetaType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The cast throws InvalidCastException when the model is of any other type.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((lgkbnVetaType)model);
        }
        public void BindExact(lgkbnVetaType model)
        {
            // SOF Bind() body

            if (Model == model) return; // Do nothing if unchanged.
            // Model is set before any handler is wired, because every handler reads Model rather
            // than the parameter.
            Model = model;

            // --- klic ---
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // Assigning null here leaves the box empty, which matches TextBoxKlicChanged turning
            // an empty box back into null.
            textBoxKlic.Text = Model.klic;
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            // --- n32 ---
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // Sets checkbox and box state before the handler below exists, so this first
            // assignment cannot run the handler and overwrite Model.n32.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = !(Model.n32 == null);
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Checking the box copies the current text into the model and focuses the box.
            // Unchecking disables the box, hides its error label and sets the field to null.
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
            // The value already matches the one set above, so a CheckBox raises no CheckedChanged
            // here.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = !(Model.n32 == null);

            // --- n55 ---
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = !(Model.n55 == null);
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
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = !(Model.n55 == null);

            // --- poradi ---
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = !(Model.poradi == null);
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
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = !(Model.poradi == null);

            // --- plati_od ---
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // A null date leaves the picker's current value untouched, and the picker is hidden
            // instead.
            if (Model.plati_od.HasValue)
                nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            // For dates, the checkbox controls Visible rather than Enabled, so an absent date
            // shows no picker at all.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            // Same value as set above, so the CheckedChanged handler does not run.
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;

            // --- plati_do ---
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
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;

            // Subscribes on the parameter, which is the same object as Model at this point, so
            // Model_PropertyChanged mirrors changes made outside this control.
            model.PropertyChanged += Model_PropertyChanged;

            // EOF Bind() body

            // BEGIN user-defined Bind() body

            VerticalFlowLayout.DoLayout(this);

            // END user-defined Bind() body

            this.OnBound();
        }
             /// <summary>
             /// An empty box is stored as null, not as an empty string, and the field is then
             /// revalidated.
             /// </summary>
             public void TextBoxKlicChanged() { Model.klic         = textBoxKlic.Text == ""         ? null : textBoxKlic.Text;         SetValidationResult(Model.ValidateKlic,         labelKlicError);         }
        /// <summary>
        /// Clearing the box sets n32 to null and unchecks the checkbox. That runs its
        /// CheckedChanged handler, which disables the box and hides the error label. Typing text
        /// checks the box again.
        /// </summary>
        public void TextBoxN32Changed() { Model.n32          = textBoxN32.Text == ""          ? null : textBoxN32.Text;          checkBox_textBoxN32.Checked = !(Model.n32 == null);          SetValidationResult(Model.ValidateN32,          labelN32Error);          }
        public void TextBoxN55Changed() { Model.n55          = textBoxN55.Text == ""          ? null : textBoxN55.Text;          checkBox_textBoxN55.Checked = !(Model.n55 == null);          SetValidationResult(Model.ValidateN55,          labelN55Error);          }
        public void TextBoxPoradiChanged() { Model.poradi       = textBoxPoradi.Text == ""       ? null : textBoxPoradi.Text;       checkBox_textBoxPoradi.Checked = !(Model.poradi == null);       SetValidationResult(Model.ValidatePoradi,       labelPoradiError);       }
        /// <summary>
        /// The checkbox follows whether the picker now holds a value. Unlike the text fields, no
        /// empty-string mapping is needed here.
        /// </summary>
        public void NullableDatePickerPlati_odChanged() { Model.plati_od     = nullableDatePickerPlati_od.Value;                                      checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;     SetValidationResult(Model.ValidatePlati_od,     labelPlati_odError);     }
        public void NullableDatePickerPlati_doChanged() { Model.plati_do     = nullableDatePickerPlati_do.Value;                                      checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;     SetValidationResult(Model.ValidatePlati_do,     labelPlati_doError);     }

        /// <summary>
        /// Lays out a fixed grid where each row is 21 px high. Columns start at x = 5, 156 and 457,
        /// with widths of 150, 300 and 150. Rows start at y = 5, 26, 47, 68, 89 and 110. The client
        /// height is 136: the last row ends at 110 + 21 = 131, plus 5 px of padding.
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
            // 
            // this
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

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
             this.AutoScaleMode = AutoScaleMode.Font;
             this.Padding = new Padding(5, 5, 5, 5);
             this.Margin = new Padding(0, 0, 0, 0);
             this.ClientSize = new System.Drawing.Size(610, 136);
             this.Name = "userControlLgkbnVetaType";
             this.Text = "userControlLgkbnVetaType";
             this.ResumeLayout(false);
    }

        /// <summary>
        /// Joins the string form of each field that is not null, separated by commas.
        /// </summary>
        public override string ToString()
        {
            string[] parts = { "" + components, "" + label_textBoxKlic, "" + textBoxKlic, "" + labelKlicError, "" + checkBox_textBoxN32, "" + textBoxN32, "" + labelN32Error, "" + checkBox_textBoxN55, "" + textBoxN55, "" + labelN55Error, "" + checkBox_textBoxPoradi, "" + textBoxPoradi, "" + labelPoradiError, "" + checkBox_nullableDatePickerPlati_od, "" + nullableDatePickerPlati_od, "" + labelPlati_odError, "" + checkBox_nullableDatePickerPlati_do, "" + nullableDatePickerPlati_do, "" + labelPlati_doError  };
            // A null field concatenated with "" becomes "", so filtering out empty strings drops
            // the null fields from the result.
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Copies one changed model property into its control and refreshes that field's error
        /// label. Property names that do not match are ignored.
        /// </summary>
        private void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "klic")
            {
                // When the text differs, setting Text raises TextChanged. That runs
                // TextBoxKlicChanged, which writes the value back into the model.
                textBoxKlic.Text = Model.klic;
                SetValidationResult(Model.ValidateKlic, labelKlicError);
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
            else if (e.PropertyName == "plati_od")
            {
                // Unlike BindExact, this passes null straight to the picker rather than skipping
                // it.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            else if (e.PropertyName == "plati_do")
            {
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
        }
    }
}
