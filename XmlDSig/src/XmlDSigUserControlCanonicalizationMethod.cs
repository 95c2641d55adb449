/*
 * A WinForms control edits a CanonicalizationMethod model: its Algorithm text goes through a text
 * box, and its any list shows in a read-only grid. The constructor builds the controls. Bind casts
 * the model and hands it to BindExact, which stores it, fills the grid and text box, validates,
 * attaches edit handlers, lays out and calls OnBound. Later edits flow through
 * TextBoxAlgorithmChanged into the model and the red error label.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig
{
    /// <summary>
    /// Modifier for type UserControlBase of class UserControlBase<Ctx> (UserControlCanonicalizationMethod).
    /// </summary>
    public class UserControlCanonicalizationMethod : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public GroupBox groupBoxAny;
        public Label label_textBoxAlgorithm;
        public TextBox textBoxAlgorithm;
        public Label labelAlgorithmError;
        public DataGridViewEx dataGridViewExAny;
        public Button button;

        /// <summary>
        /// Model property.
        /// </summary>
        public CanonicalizationMethod Model
        {
            get;
            set;
        }

        /// <summary>
        /// Returns Model, so it is null until BindExact has stored a model.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        public override ValidationProfile Profile
        {
            get;
            set;
        }

        public UserControlCanonicalizationMethod()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException for a model of another type, before any state
        /// changes.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((CanonicalizationMethod)model);
        }

        public void BindExact(CanonicalizationMethod model)
        {
            // Binding the same instance again is a no-op. The model must not be null, because the
            // next lines dereference it.
            if (Model == model) return;
            Model = model;
            // The grid reads Model.any directly. It is read-only with AllowUserToAddRows off, so
            // these rows cannot be edited here.
            dataGridViewExAny.DataSource = Model.any;
            // Validation runs here for the loaded value, since no change handler is attached yet
            // to do it.
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateAlgorithm), labelAlgorithmError);
            // The text is set before the handlers are attached, so loading does not write back
            // into the model. A null Algorithm shows as an empty box.
            textBoxAlgorithm.Text = Model.Algorithm;
            // The lambdas read Model when they run, so edits go to whichever model is currently
            // bound.
            textBoxAlgorithm.TextChanged += (sender, e) => TextBoxAlgorithmChanged();
            textBoxAlgorithm.KeyUp += (sender, e) => TextBoxAlgorithmChanged();
            // Layout runs after the text and grid are filled, and OnBound follows.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxAlgorithmChanged()
        {
            // Empty text is stored as null, not "", so clearing the box removes the value.
            // TextChanged and KeyUp both call this, so it can run twice for the same text.
            Model.Algorithm = textBoxAlgorithm.Text == "" ? null : textBoxAlgorithm.Text;
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateAlgorithm), labelAlgorithmError);
        }

        /// <summary>
        /// The label, text box and error label share the row at y 222. The label sits at x 5 with
        /// width 150, so the text box starts at 155. Its width is 300, so the error label starts at
        /// 455.
        /// </summary>
        public void InitializeComponent()
        {
            groupBoxAny = new GroupBox();
            label_textBoxAlgorithm = new Label();
            textBoxAlgorithm = new TextBox();
            labelAlgorithmError = new Label();
            dataGridViewExAny = new DataGridViewEx();
            button = new Button();
            SuspendLayout();
            Controls.Add(groupBoxAny);
            Controls.Add(label_textBoxAlgorithm);
            Controls.Add(textBoxAlgorithm);
            Controls.Add(labelAlgorithmError);

            groupBoxAny.Name = "groupBoxAny";
            groupBoxAny.Location = new Point(5, 5);
            groupBoxAny.Size = new Size(634, 217);
            groupBoxAny.Text = "any";
            groupBoxAny.Padding = new Padding(2, 2, 2, 2);
            groupBoxAny.Margin = new Padding(0, 0, 0, 0);
            groupBoxAny.Controls.Add(dataGridViewExAny);
            groupBoxAny.Controls.Add(button);

            label_textBoxAlgorithm.Name = "label_textBoxAlgorithm";
            label_textBoxAlgorithm.Location = new Point(5, 222);
            label_textBoxAlgorithm.Size = new Size(150, 21);
            label_textBoxAlgorithm.Text = "Algorithm";
            label_textBoxAlgorithm.AutoEllipsis = true;
            label_textBoxAlgorithm.Padding = new Padding(0, 0, 0, 0);
            label_textBoxAlgorithm.Margin = new Padding(0, 0, 0, 0);

            textBoxAlgorithm.Name = "textBoxAlgorithm";
            textBoxAlgorithm.Location = new Point(155, 222);
            textBoxAlgorithm.Size = new Size(300, 21);
            textBoxAlgorithm.Padding = new Padding(0, 0, 0, 0);
            textBoxAlgorithm.Margin = new Padding(0, 0, 0, 0);

            labelAlgorithmError.Name = "labelAlgorithmError";
            labelAlgorithmError.Location = new Point(455, 222);
            labelAlgorithmError.Size = new Size(150, 21);
            labelAlgorithmError.AutoEllipsis = true;
            labelAlgorithmError.ForeColor = Color.Red;
            labelAlgorithmError.Padding = new Padding(0, 0, 0, 0);
            labelAlgorithmError.Margin = new Padding(0, 0, 0, 0);

            dataGridViewExAny.Name = "dataGridViewExAny";
            dataGridViewExAny.Location = new Point(2, 15);
            dataGridViewExAny.Size = new Size(550, 200);
            dataGridViewExAny.AllowUserToAddRows = false;
            dataGridViewExAny.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExAny.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExAny.Columns.AddRange(new DataGridViewColumn[0]);
            dataGridViewExAny.DoubleClick += (sender, e) => { };
            dataGridViewExAny.ReadOnly = true;
            dataGridViewExAny.EnableSearch = true;
            dataGridViewExAny.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExAny.Margin = new Padding(0, 0, 0, 0);

            button.Name = "button";
            button.Location = new Point(552, 15);
            button.Size = new Size(80, 21);
            button.Text = "Zobrazit";
            button.Click += (sender, e) => { };
            button.Padding = new Padding(0, 0, 0, 0);
            button.Margin = new Padding(0, 0, 0, 0);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(644, 248);
            Name = "userControlCanonicalizationMethod";
            Text = "userControlCanonicalizationMethod";
            ResumeLayout(false);
        }

        public override string ToString()
        {
            // string.Concat turns a null field into "", which the filter below then drops.
            string[] parts = new string[]
            {
                string.Concat(components),
                string.Concat(groupBoxAny),
                string.Concat(label_textBoxAlgorithm),
                string.Concat(textBoxAlgorithm),
                string.Concat(labelAlgorithmError),
                string.Concat(dataGridViewExAny),
                string.Concat(button)
            };
            // Empty parts are dropped, so null fields add no extra ", " separators.
            return LinqUtil.Join(parts.Where(part => part != ""), ", ");
        }
    }
}
