/*
 * A WinForms editor that shows one pv_jpType model as three rows (identification, payer code,
 * payer name) and keeps model and controls in step both ways. BindExact stores the model, fills
 * each text box and attaches handlers. Typing writes the text back to the model and reruns that
 * field's validator into its red error label. The model's PropertyChanged pushes values back into
 * the boxes. The two optional fields each have a check box that tracks whether the model value is
 * non-null. InitializeComponent must run first, since BindExact uses the controls it creates.
 */
using System.Linq;
using System.ComponentModel;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    public class UserControlPv_jpType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Null until BindExact runs; every change handler reads it, so the control must be bound
        /// before the user edits anything.
        /// </summary>
        public             pv_jpType Model { get; set; }
        public override IValidatable Validatable { get { return Model; } }

        ValidationProfile _profile;
        public override ValidationProfile Profile
        {
            get
            {
                return _profile;

            }
            set
            {
                _profile = value;
            }
        }
        public UserControlPv_jpType() : base()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // A model of any other type makes the cast throw InvalidCastException.
            BindExact((pv_jpType)model);
        }

        public void BindExact(pv_jpType model)
        {
            // Binding the same instance again returns here, so its handlers are not attached a
            // second time.
            if (Model == model)
                return;
            Model = model;
            SetValidationResult(Model.ValidateIdentifikace, labelIdentifikaceError);
            textBoxIdentifikace.Text = Model.identifikace;
            textBoxIdentifikace.TextChanged += (o, e) => TextBoxIdentifikaceChanged();
            textBoxIdentifikace.KeyUp += (o, e) => TextBoxIdentifikaceChanged();
            SetValidationResult(Model.ValidateKod_platce, labelKod_platceError);
            textBoxKod_platce.Text = Model.kod_platce;
            // This runs before the CheckedChanged handler is attached, so setting Checked here
            // does not run that handler.
            textBoxKod_platce.Enabled = checkBox_textBoxKod_platce.Checked = Model.kod_platce != null;
            textBoxKod_platce.TextChanged += (o, e) => TextBoxKod_platceChanged();
            textBoxKod_platce.KeyUp += (o, e) => TextBoxKod_platceChanged();
            // Checking enables the box, shows the error label, copies the current text (even "")
            // into the model and focuses the box. Unchecking stores null.
            checkBox_textBoxKod_platce.CheckedChanged += (e, o) =>
            {
                labelKod_platceError.Visible = textBoxKod_platce.Enabled = checkBox_textBoxKod_platce.Checked;
                if (checkBox_textBoxKod_platce.Checked)
                {
                    Model.kod_platce = textBoxKod_platce.Text;
                    textBoxKod_platce.Select();
                }
                else
                    Model.kod_platce = null;
            };
            textBoxKod_platce.Enabled = checkBox_textBoxKod_platce.Checked = Model.kod_platce != null;
            SetValidationResult(Model.ValidateNazev_platce, labelNazev_platceError);
            textBoxNazev_platce.Text = Model.nazev_platce;
            textBoxNazev_platce.Enabled = checkBox_textBoxNazev_platce.Checked = Model.nazev_platce != null;
            textBoxNazev_platce.TextChanged += (o, e) => TextBoxNazev_platceChanged();
            textBoxNazev_platce.KeyUp += (o, e) => TextBoxNazev_platceChanged();
            checkBox_textBoxNazev_platce.CheckedChanged += (e, o) =>
            {
                labelNazev_platceError.Visible = textBoxNazev_platce.Enabled = checkBox_textBoxNazev_platce.Checked;
                if (checkBox_textBoxNazev_platce.Checked)
                {
                    Model.nazev_platce = textBoxNazev_platce.Text;
                    textBoxNazev_platce.Select();
                }
                else
                    Model.nazev_platce = null;
            };
            textBoxNazev_platce.Enabled = checkBox_textBoxNazev_platce.Checked = Model.nazev_platce != null;
            // Setting a box's Text to a different value raises its TextChanged handler, which
            // writes that value back to the model.
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "identifikace")
                {
                    textBoxIdentifikace.Text = Model.identifikace;
                    SetValidationResult(Model.ValidateIdentifikace, labelIdentifikaceError);
                }
                else
                if (e.PropertyName == "kod_platce")
                {
                    textBoxKod_platce.Text = Model.kod_platce;
                    SetValidationResult(Model.ValidateKod_platce, labelKod_platceError);
                }
                else
                if (e.PropertyName == "nazev_platce")
                {
                    textBoxNazev_platce.Text = Model.nazev_platce;
                    SetValidationResult(Model.ValidateNazev_platce, labelNazev_platceError);
                }
            }
            ;
            // Lays the rows out again once the values are in place.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxIdentifikaceChanged()
        {
            // An empty box is stored as null, so clearing the text removes the value rather than
            // keeping "".
            Model.identifikace = textBoxIdentifikace.Text == "" ? null : textBoxIdentifikace.Text;
            SetValidationResult(Model.ValidateIdentifikace, labelIdentifikaceError);
        }
        public void TextBoxKod_platceChanged()
        {
            Model.kod_platce = textBoxKod_platce.Text == "" ? null : textBoxKod_platce.Text;
            // Example: clearing the box sets kod_platce to null and unchecks the box. That raises
            // CheckedChanged, which disables the box, hides the error label and stores null again.
            checkBox_textBoxKod_platce.Checked = Model.kod_platce != null;
            SetValidationResult(Model.ValidateKod_platce, labelKod_platceError);
        }
        public void TextBoxNazev_platceChanged()
        {
            Model.nazev_platce = textBoxNazev_platce.Text == "" ? null : textBoxNazev_platce.Text;
            checkBox_textBoxNazev_platce.Checked = Model.nazev_platce != null;
            SetValidationResult(Model.ValidateNazev_platce, labelNazev_platceError);
        }

        // Control declarations
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each row has a caption (a label, or a check box for an optional field), an input box and
        /// an error label.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxIdentifikace;
        public System.Windows.Forms.TextBox textBoxIdentifikace;
        public System.Windows.Forms.Label labelIdentifikaceError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKod_platce;
        public System.Windows.Forms.TextBox textBoxKod_platce;
        public System.Windows.Forms.Label labelKod_platceError;
        public System.Windows.Forms.CheckBox checkBox_textBoxNazev_platce;
        public System.Windows.Forms.TextBox textBoxNazev_platce;
        public System.Windows.Forms.Label labelNazev_platceError;

        /// <summary>
        /// Fixed grid: rows are 21 px high starting at y=5. Captions are 150 px wide at x=5, inputs
        /// 300 px at x=156, error labels 150 px at x=457, which ends at 607 inside the 610 px
        /// client width.
        /// </summary>
        public void InitializeComponent()
        {
            // Control declarations
            this.label_textBoxIdentifikace = new System.Windows.Forms.Label();
            this.textBoxIdentifikace = new System.Windows.Forms.TextBox();
            this.labelIdentifikaceError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKod_platce = new System.Windows.Forms.CheckBox();
            this.textBoxKod_platce = new System.Windows.Forms.TextBox();
            this.labelKod_platceError = new System.Windows.Forms.Label();
            this.checkBox_textBoxNazev_platce = new System.Windows.Forms.CheckBox();
            this.textBoxNazev_platce = new System.Windows.Forms.TextBox();
            this.labelNazev_platceError = new System.Windows.Forms.Label();
            // userControlPv_jpType
            this.SuspendLayout();
            this.Controls.Add(this.label_textBoxIdentifikace);
            this.Controls.Add(this.textBoxIdentifikace);
            this.Controls.Add(this.labelIdentifikaceError);
            this.Controls.Add(this.checkBox_textBoxKod_platce);
            this.Controls.Add(this.textBoxKod_platce);
            this.Controls.Add(this.labelKod_platceError);
            this.Controls.Add(this.checkBox_textBoxNazev_platce);
            this.Controls.Add(this.textBoxNazev_platce);
            this.Controls.Add(this.labelNazev_platceError);
            // label_textBoxIdentifikace
            this.label_textBoxIdentifikace.Name = "label_textBoxIdentifikace";
            this.label_textBoxIdentifikace.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxIdentifikace.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxIdentifikace.Text = "identifikace osoby";
            this.label_textBoxIdentifikace.AutoEllipsis = true;
            this.label_textBoxIdentifikace.SetToolTip("pokyny: identifikátor osoby, náhradní identifikace, obdoba čísla pojištěnce", null);
            this.label_textBoxIdentifikace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxIdentifikace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxIdentifikace
            this.textBoxIdentifikace.Name = "textBoxIdentifikace";
            this.textBoxIdentifikace.Location = new System.Drawing.Point(5 + 150 + 1, 5);
            this.textBoxIdentifikace.Size = new System.Drawing.Size(300, 21);
            this.textBoxIdentifikace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIdentifikace.SetToolTip("pokyny: identifikátor osoby, náhradní identifikace, obdoba čísla pojištěnce", null);
            this.textBoxIdentifikace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxIdentifikace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelIdentifikaceError
            this.labelIdentifikaceError.Name = "labelIdentifikaceError";
            this.labelIdentifikaceError.Location = new System.Drawing.Point(5 + 150 + 1 + 300 + 1, 5);
            this.labelIdentifikaceError.Size = new System.Drawing.Size(150, 21);
            this.labelIdentifikaceError.AutoEllipsis = true;
            this.labelIdentifikaceError.ForeColor = System.Drawing.Color.Red;
            this.labelIdentifikaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIdentifikaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxKod_platce
            this.checkBox_textBoxKod_platce.Name = "checkBox_textBoxKod_platce";
            this.checkBox_textBoxKod_platce.Location = new System.Drawing.Point(5, 5 + 21);
            this.checkBox_textBoxKod_platce.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKod_platce.Text = "kód plátce";
            this.checkBox_textBoxKod_platce.AutoEllipsis = true;
            this.checkBox_textBoxKod_platce.SetToolTip("pokyny: kód plátce po dohodě komunikujících stran, obdoba kódu pojišťovny", null);
            this.checkBox_textBoxKod_platce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKod_platce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxKod_platce
            this.textBoxKod_platce.Name = "textBoxKod_platce";
            this.textBoxKod_platce.Location = new System.Drawing.Point(5 + 150 + 1, 5 + 21);
            this.textBoxKod_platce.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod_platce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod_platce.SetToolTip("pokyny: kód plátce po dohodě komunikujících stran, obdoba kódu pojišťovny", null);
            this.textBoxKod_platce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKod_platce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelKod_platceError
            this.labelKod_platceError.Name = "labelKod_platceError";
            this.labelKod_platceError.Location = new System.Drawing.Point(5 + 150 + 1 + 300 + 1, 5 + 21);
            this.labelKod_platceError.Size = new System.Drawing.Size(150, 21);
            this.labelKod_platceError.AutoEllipsis = true;
            this.labelKod_platceError.ForeColor = System.Drawing.Color.Red;
            this.labelKod_platceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKod_platceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxNazev_platce
            this.checkBox_textBoxNazev_platce.Name = "checkBox_textBoxNazev_platce";
            this.checkBox_textBoxNazev_platce.Location = new System.Drawing.Point(5, 5 + 21 + 21);
            this.checkBox_textBoxNazev_platce.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNazev_platce.Text = "název plátce";
            this.checkBox_textBoxNazev_platce.AutoEllipsis = true;
            this.checkBox_textBoxNazev_platce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNazev_platce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxNazev_platce
            this.textBoxNazev_platce.Name = "textBoxNazev_platce";
            this.textBoxNazev_platce.Location = new System.Drawing.Point(5 + 150 + 1, 5 + 21 + 21);
            this.textBoxNazev_platce.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev_platce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev_platce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev_platce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelNazev_platceError
            this.labelNazev_platceError.Name = "labelNazev_platceError";
            this.labelNazev_platceError.Location = new System.Drawing.Point(5 + 150 + 1 + 300 + 1, 5 + 21 + 21);
            this.labelNazev_platceError.Size = new System.Drawing.Size(150, 21);
            this.labelNazev_platceError.AutoEllipsis = true;
            this.labelNazev_platceError.ForeColor = System.Drawing.Color.Red;
            this.labelNazev_platceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazev_platceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 73);
            this.Name = "userControlPv_jpType";
            this.Text = "userControlPv_jpType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// A null field concatenated with "" gives "", so the Where filter drops it. The rest are
        /// joined with ", ".
        /// </summary>
        public override string ToString()
        {
            return
                (new string[]
                    {
                        components + "",
                        label_textBoxIdentifikace + "",
                        textBoxIdentifikace + "",
                        labelIdentifikaceError + "",
                        checkBox_textBoxKod_platce + "",
                        textBoxKod_platce + "",
                        labelKod_platceError + "",
                        checkBox_textBoxNazev_platce + "",
                        textBoxNazev_platce + "",
                        labelNazev_platceError + ""
                    })
                    .Where(o => o != "").Join(", ");
        }
    } // class

} // namespace
