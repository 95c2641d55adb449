/*
 * A WinForms editor that binds to a SignatureMethod model and keeps its optional HMACOutputLength
 * and its Algorithm text in step with on-screen controls, with validation messages shown in red
 * labels beside each field. Bind casts the generic model and passes it to BindExact, which copies
 * model values into the controls and then wires change handlers that write edits back and re-run
 * validation. The any collection is shown in a read-only grid.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Numerics;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;


namespace XmlDSig {
    public class UserControlSignatureMethod : UserControlBaseWithCtx<Ctx> {
        public IContainer components;
        public CheckBox checkBox_nullableBigIntegerTextBoxHMACOutputLength;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxHMACOutputLength;
        public Label labelHMACOutputLengthError;
        public GroupBox groupBoxAny;
        public Label label_textBoxAlgorithm;
        public TextBox textBoxAlgorithm;
        public Label labelAlgorithmError;
        public DataGridViewEx dataGridViewExAny;
        public Button button;
        http___www_w3_org_2000_09_xmldsig_.SignatureMethod _model;
        public http___www_w3_org_2000_09_xmldsig_.SignatureMethod Model {
            get => _model;
            set => _model = value;
        }
        public override IValidatable Validatable {
            get { return Model; }
        }
        ValidationProfile _profile;
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }

        public UserControlSignatureMethod() {
            InitializeComponent();
        }

        public override void Bind(IValidatable model) {
            BindExact((http___www_w3_org_2000_09_xmldsig_.SignatureMethod)model);
        }

        public void BindExact(http___www_w3_org_2000_09_xmldsig_.SignatureMethod model) {
            // Binding the same instance again returns here, before any handlers are attached.
            if (Model == model) return;
            Model = model;

            SetValidationResult(Model.ValidateHMACOutputLength, labelHMACOutputLengthError);
            // The box is only written when a length exists; when it is null the box keeps whatever
            // it held before but is disabled.
            if (Model.HMACOutputLength.HasValue) nullableBigIntegerTextBoxHMACOutputLength.Value = Model.HMACOutputLength.Value;
            checkBox_nullableBigIntegerTextBoxHMACOutputLength.Checked = nullableBigIntegerTextBoxHMACOutputLength.Enabled = Model.HMACOutputLength.HasValue;

            nullableBigIntegerTextBoxHMACOutputLength.TextChanged += (o, e) => NullableBigIntegerTextBoxHMACOutputLengthChanged();
            nullableBigIntegerTextBoxHMACOutputLength.KeyUp += (o, e) => NullableBigIntegerTextBoxHMACOutputLengthChanged();
            // Checking copies the box's current value into the model and unchecking sets it to
            // null; the box's Enabled and the error label's Visible both follow the checkbox.
            checkBox_nullableBigIntegerTextBoxHMACOutputLength.CheckedChanged += (e, o) => {
                if (checkBox_nullableBigIntegerTextBoxHMACOutputLength.Checked) Model.HMACOutputLength = nullableBigIntegerTextBoxHMACOutputLength.Value;
                else Model.HMACOutputLength = null;
                labelHMACOutputLengthError.Visible = nullableBigIntegerTextBoxHMACOutputLength.Enabled = checkBox_nullableBigIntegerTextBoxHMACOutputLength.Checked;
            };
            // The same state was already set above, so Checked does not change here and no
            // CheckedChanged is raised.
            nullableBigIntegerTextBoxHMACOutputLength.Enabled = checkBox_nullableBigIntegerTextBoxHMACOutputLength.Checked = Model.HMACOutputLength.HasValue;
            dataGridViewExAny.DataSource = Model.any;
            SetValidationResult(Model.ValidateAlgorithm, labelAlgorithmError);
            textBoxAlgorithm.Text = Model.Algorithm;

            textBoxAlgorithm.TextChanged += (o, e) => TextBoxAlgorithmChanged();
            textBoxAlgorithm.KeyUp += (o, e) => TextBoxAlgorithmChanged();
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        /// <summary>
        /// A null value unchecks the checkbox, whose handler then disables the box and hides the
        /// error label; a non-null value checks it, and that handler writes the same value again.
        /// </summary>
        public void NullableBigIntegerTextBoxHMACOutputLengthChanged() {
            Model.HMACOutputLength = nullableBigIntegerTextBoxHMACOutputLength.Value;
            checkBox_nullableBigIntegerTextBoxHMACOutputLength.Checked = Model.HMACOutputLength.HasValue;
            SetValidationResult(Model.ValidateHMACOutputLength, labelHMACOutputLengthError);
        }

        public void TextBoxAlgorithmChanged() {
            // An empty box is stored as null, so clearing the text leaves Algorithm unset rather
            // than empty.
            Model.Algorithm = textBoxAlgorithm.Text == "" ? null : textBoxAlgorithm.Text;
            SetValidationResult(Model.ValidateAlgorithm, labelAlgorithmError);
        }

        /// <summary>
        /// Controls sit in one column: the HMACOutputLength row at y=5, the any group at y=26
        /// (5+21), and the Algorithm row at y=243 (26+217).
        /// </summary>
        public void InitializeComponent() {
            this.checkBox_nullableBigIntegerTextBoxHMACOutputLength = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxHMACOutputLength = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelHMACOutputLengthError = new System.Windows.Forms.Label();
            this.groupBoxAny = new System.Windows.Forms.GroupBox();
            this.label_textBoxAlgorithm = new System.Windows.Forms.Label();
            this.textBoxAlgorithm = new System.Windows.Forms.TextBox();
            this.labelAlgorithmError = new System.Windows.Forms.Label();
            this.dataGridViewExAny = new obvaRel.Controls.DataGridViewEx();
            this.button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxHMACOutputLength);
            this.Controls.Add(this.nullableBigIntegerTextBoxHMACOutputLength);
            this.Controls.Add(this.labelHMACOutputLengthError);
            this.Controls.Add(this.groupBoxAny);
            this.Controls.Add(this.label_textBoxAlgorithm);
            this.Controls.Add(this.textBoxAlgorithm);
            this.Controls.Add(this.labelAlgorithmError);
            this.checkBox_nullableBigIntegerTextBoxHMACOutputLength.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxHMACOutputLength.Location = new System.Drawing.Point(5, 5);
            this.checkBox_nullableBigIntegerTextBoxHMACOutputLength.Name = "checkBox_nullableBigIntegerTextBoxHMACOutputLength";
            this.checkBox_nullableBigIntegerTextBoxHMACOutputLength.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxHMACOutputLength.Text = "HMACOutputLength";
            this.checkBox_nullableBigIntegerTextBoxHMACOutputLength.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxHMACOutputLength.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxHMACOutputLength.Location = new System.Drawing.Point(155, 5);
            this.nullableBigIntegerTextBoxHMACOutputLength.Name = "nullableBigIntegerTextBoxHMACOutputLength";
            this.nullableBigIntegerTextBoxHMACOutputLength.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxHMACOutputLength.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxHMACOutputLength.Size = new System.Drawing.Size(300, 21);
            this.labelHMACOutputLengthError.AutoEllipsis = true;
            this.labelHMACOutputLengthError.ForeColor = System.Drawing.Color.Red;
            this.labelHMACOutputLengthError.Location = new System.Drawing.Point(455, 5);
            this.labelHMACOutputLengthError.Name = "labelHMACOutputLengthError";
            this.labelHMACOutputLengthError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHMACOutputLengthError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHMACOutputLengthError.Size = new System.Drawing.Size(150, 21);
            this.groupBoxAny.Controls.Add(this.dataGridViewExAny);
            this.groupBoxAny.Controls.Add(this.button);
            this.groupBoxAny.Location = new System.Drawing.Point(5, 26);
            this.groupBoxAny.Name = "groupBoxAny";
            this.groupBoxAny.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBoxAny.Size = new System.Drawing.Size(634, 217);
            this.groupBoxAny.Text = "any";
            this.label_textBoxAlgorithm.AutoEllipsis = true;
            this.label_textBoxAlgorithm.Location = new System.Drawing.Point(5, 243);
            this.label_textBoxAlgorithm.Name = "label_textBoxAlgorithm";
            this.label_textBoxAlgorithm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxAlgorithm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxAlgorithm.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxAlgorithm.Text = "Algorithm";
            this.textBoxAlgorithm.Location = new System.Drawing.Point(155, 243);
            this.textBoxAlgorithm.Name = "textBoxAlgorithm";
            this.textBoxAlgorithm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAlgorithm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAlgorithm.Size = new System.Drawing.Size(300, 21);
            this.labelAlgorithmError.AutoEllipsis = true;
            this.labelAlgorithmError.ForeColor = System.Drawing.Color.Red;
            this.labelAlgorithmError.Location = new System.Drawing.Point(455, 243);
            this.labelAlgorithmError.Name = "labelAlgorithmError";
            this.labelAlgorithmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAlgorithmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAlgorithmError.Size = new System.Drawing.Size(150, 21);
            this.dataGridViewExAny.AllowUserToAddRows = false;
            this.dataGridViewExAny.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExAny.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExAny.Name = "dataGridViewExAny";
            this.dataGridViewExAny.ReadOnly = true;
            this.dataGridViewExAny.EnableSearch = true;
            this.dataGridViewExAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExAny.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExAny.Size = new System.Drawing.Size(550, 200);
            this.dataGridViewExAny.Columns.AddRange(
            new System.Windows.Forms.DataGridViewColumn[]
            {});
            this.dataGridViewExAny.DoubleClick += (o, e) => {

            };
            this.button.Location = new System.Drawing.Point(552, 15);
            this.button.Name = "button";
            this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button.Size = new System.Drawing.Size(80, 21);
            this.button.Text = "Zobrazit";
            this.button.Click += (o, e) => {

            };
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(644, 269);
            this.Name = "userControlSignatureMethod";
            this.Text = "userControlSignatureMethod";
            this.ResumeLayout(false);
        }
        public override string ToString() {
            var s = new[] { 
                components + "",
                checkBox_nullableBigIntegerTextBoxHMACOutputLength + "", 
                nullableBigIntegerTextBoxHMACOutputLength + "",
                labelHMACOutputLengthError + "",
                groupBoxAny + "",
                label_textBoxAlgorithm + "",
                textBoxAlgorithm + "",
                labelAlgorithmError + "",
                dataGridViewExAny + "",
                button + ""
            };
            // A null field concatenates to an empty string and is dropped, which includes
            // components, as nothing in this class assigns it.
            return s.Where(o => o != "").Join(", ");
        }
    }
}
