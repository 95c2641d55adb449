/*
 * A Windows Forms editor for one agensType record, with a required-looking code box and an
 * optional description that a checkbox switches on and off. After construction, Bind or BindExact
 * loads the record into the boxes and attaches the edit handlers. It then subscribes to the
 * record's PropertyChanged. From then on, edits write into the model and revalidate. Model changes
 * flow back through Bind_model_Property, and each path refreshes its red error label.
 */
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
namespace Dasta4
{
    public class UserControlAgensType : UserControlBaseWithCtx<Ctx>
    {
        agensType _Model;
        public agensType Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
        ValidationProfile _Profile;
        public override IValidatable Validatable
        {
            get { return Model; }
        }
        public override ValidationProfile Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }
        public UserControlAgensType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The cast throws for any other IValidatable. A null model before any bind returns at
        /// once, because Model starts as null.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((agensType)model);
        }
        public void BindExact(agensType model)
        {
            // Rebinding the same record is skipped so its handlers and PropertyChanged
            // subscription are not attached twice.
            if (Model == model)
                return;
            Model = model;
            SetValidationResult(Model.ValidateAgens_klic, labelAgens_klicError);
            // The text is loaded before the handlers below are attached, so filling the box does
            // not write back into the model.
            textBoxAgens_klic.Text = Model.agens_klic;
            // Both TextChanged and KeyUp run the same update; the second run stores the same value
            // again.
            textBoxAgens_klic.TextChanged += (o, e) => TextBoxAgens_klicChanged();
            textBoxAgens_klic.KeyUp += (o, e) => TextBoxAgens_klicChanged();
            SetValidationResult(Model.ValidateAgens_text, labelAgens_textError);
            textBoxAgens_text.Text = Model.agens_text;
            bool enabled;
            // The description counts as present exactly when the model value is non-null, so the
            // checkbox starts in the same state as the field.
            textBoxAgens_text.Enabled = checkBox_textBoxAgens_text.Checked = enabled = Model.agens_text != null;
            textBoxAgens_text.TextChanged += (o, e) => TextBoxAgens_textChanged();
            textBoxAgens_text.KeyUp += (o, e) => TextBoxAgens_textChanged();
            // Unchecking writes null to the model, which removes the description; checking
            // restores whatever text is still in the box, so the typed text survives a toggle.
            checkBox_textBoxAgens_text.CheckedChanged += (e, o) =>
            {
                // The error label is shown only while the description is ticked, so a stale
                // message is hidden with the disabled box.
                labelAgens_textError.Visible = textBoxAgens_text.Enabled = checkBox_textBoxAgens_text.Checked;
                if (checkBox_textBoxAgens_text.Checked)
                {
                    Model.agens_text = textBoxAgens_text.Text;
                    textBoxAgens_text.Select();
                }
                else
                    Model.agens_text = null;
            };
            // Assigning the same value again raises no CheckedChanged, so the panel and handler
            // stay in the state set above.
            checkBox_textBoxAgens_text.Checked = textBoxAgens_text.Enabled = enabled;
            // Subscribing last means the box values and checkbox are already consistent when the
            // first external change arrives.
            model.PropertyChanged += Bind_model_Property;
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }
        public void TextBoxAgens_klicChanged()
        {
            // An empty box stores null rather than "", so clearing the code leaves it unset for
            // validation.
            Model.agens_klic = textBoxAgens_klic.Text == "" ? null : textBoxAgens_klic.Text;
            // Revalidation follows every edit, so the error label always reflects the stored
            // value, including null.
            SetValidationResult(Model.ValidateAgens_klic, labelAgens_klicError);
        }
        public void TextBoxAgens_textChanged()
        {
            // Clearing the description stores null and unticks the checkbox, which disables the
            // box and hides its error label.
            Model.agens_text = textBoxAgens_text.Text == "" ? null : textBoxAgens_text.Text;
            // If the box was already ticked, assigning true raises no CheckedChanged and the model
            // keeps the value just stored.
            checkBox_textBoxAgens_text.Checked = Model.agens_text != null;
            SetValidationResult(Model.ValidateAgens_text, labelAgens_textError);
        }

        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_textBoxAgens_klic;
        public System.Windows.Forms.TextBox textBoxAgens_klic;
        public System.Windows.Forms.Label labelAgens_klicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxAgens_text;
        public System.Windows.Forms.TextBox textBoxAgens_text;
        public System.Windows.Forms.Label labelAgens_textError;

        /// <summary>
        /// Controls sit at fixed positions in two 21-pixel rows. The label at x 5 plus 150 width
        /// plus a 1-pixel gap puts each box at 156, and 156+300+1 puts the error label at 457. The
        /// rows at y 5 and 26 end at 47, which with 5 padding gives the 52-pixel height.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxAgens_klic = new System.Windows.Forms.Label();
            this.textBoxAgens_klic = new System.Windows.Forms.TextBox();
            this.labelAgens_klicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAgens_text = new System.Windows.Forms.CheckBox();
            this.textBoxAgens_text = new System.Windows.Forms.TextBox();
            this.labelAgens_textError = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.Controls.Add(this.label_textBoxAgens_klic);
            this.Controls.Add(this.textBoxAgens_klic);
            this.Controls.Add(this.labelAgens_klicError);
            this.Controls.Add(this.checkBox_textBoxAgens_text);
            this.Controls.Add(this.textBoxAgens_text);
            this.Controls.Add(this.labelAgens_textError);
            // label_textBoxAgens_klic
            this.label_textBoxAgens_klic.Name = "label_textBoxAgens_klic";
            this.label_textBoxAgens_klic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxAgens_klic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxAgens_klic.Text = "agens_klic";
            this.label_textBoxAgens_klic.AutoEllipsis = true;
            this.label_textBoxAgens_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxAgens_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxAgens_klic
            this.textBoxAgens_klic.Name = "textBoxAgens_klic";
            this.textBoxAgens_klic.Location = new System.Drawing.Point(156, 5);
            this.textBoxAgens_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxAgens_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAgens_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAgens_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelAgens_klicError
            this.labelAgens_klicError.Name = "labelAgens_klicError";
            this.labelAgens_klicError.Location = new System.Drawing.Point(457, 5);
            this.labelAgens_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelAgens_klicError.AutoEllipsis = true;
            this.labelAgens_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelAgens_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAgens_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxAgens_text
            this.checkBox_textBoxAgens_text.Name = "checkBox_textBoxAgens_text";
            this.checkBox_textBoxAgens_text.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxAgens_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAgens_text.Text = "agens_text";
            this.checkBox_textBoxAgens_text.AutoEllipsis = true;
            this.checkBox_textBoxAgens_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAgens_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxAgens_text
            this.textBoxAgens_text.Name = "textBoxAgens_text";
            this.textBoxAgens_text.Location = new System.Drawing.Point(156, 26);
            this.textBoxAgens_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxAgens_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAgens_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAgens_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelAgens_textError
            this.labelAgens_textError.Name = "labelAgens_textError";
            this.labelAgens_textError.Location = new System.Drawing.Point(457, 26);
            this.labelAgens_textError.Size = new System.Drawing.Size(150, 21);
            this.labelAgens_textError.AutoEllipsis = true;
            this.labelAgens_textError.ForeColor = System.Drawing.Color.Red;
            this.labelAgens_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAgens_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // userControlAgensType
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControlAgensType";
            this.Text = "userControlAgensType";
            this.ResumeLayout(false);
        }
        public override string ToString()
        {
            // Appending "" turns a null control into an empty string instead of throwing.
            string[] ss = new string[]
			{
				components + "",
				label_textBoxAgens_klic + "",
				textBoxAgens_klic + "",
				labelAgens_klicError + "",
				checkBox_textBoxAgens_text + "",
				textBoxAgens_text + "",
				labelAgens_textError + "",
			};
            // Controls whose text form is empty are left out, so the joined list has no blank
            // entries.
            return LinqUtil.Join(ss.Where(o => o != ""), ", ");
        }
        /// <summary>
        /// Refreshes only the field named by the change; writing the same text back raises no
        /// TextChanged, so this does not loop.
        /// </summary>
        void Bind_model_Property(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The names are matched as plain strings, so renaming a model property needs these
            // literals changed too.
            if (e.PropertyName == "agens_klic")
            {
                textBoxAgens_klic.Text = Model.agens_klic;
                SetValidationResult(Model.ValidateAgens_klic, labelAgens_klicError);
            }
            else if (e.PropertyName == "agens_text")
            {
                // When the description is null and unticked, the box keeps its old text, so
                // ticking it again can restore that text.
                if (Model.agens_text != null || checkBox_textBoxAgens_text.Checked)
                    textBoxAgens_text.Text = Model.agens_text;
                SetValidationResult(Model.ValidateAgens_text, labelAgens_textError);
            }
        }
    }
}
