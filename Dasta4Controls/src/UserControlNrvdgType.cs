/*
 * Shows and edits four optional string fields of a TClass record in a Windows Forms control. Each
 * field is a row with a checkbox, a text box and a red error label. Bind casts the incoming model
 * and passes it to BindExact, which fills every row, attaches handlers and subscribes to the
 * model's PropertyChanged. User edits go from a box through its Changed method into the model and
 * its error label. Model changes come back through model_PropertyChanged into the box, whose
 * TextChanged writes the same value again. All handlers read the Model property, so they act on
 * the model bound last.
 */
#region using
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TClass = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdgType;
#endregion

namespace Dasta4
{
    /// <summary>
    /// Edits the four optional diagnosis codes of a TClass record. Each code has a checkbox that
    /// turns it on or off, a text box and a red error label.
    /// </summary>
    public class UserControlNrvdgType : UserControlBaseWithCtx<Ctx>
    {
        #region constructor
        public UserControlNrvdgType()
        {
            // Creates the twelve child controls. BindExact and every handler use them, so no model
            // can be bound before this has run.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The bound record, which all handlers reach through Model. It is null until the first
        /// bind.
        /// </summary>
        private TClass _model;
        /// <summary>
        /// Kept only for the Profile property; nothing in this class reads it.
        /// </summary>
        private ValidationProfile _profile;

        /// <summary>
        /// Assigning Model directly attaches no handlers. A later BindExact with that same object
        /// then returns at once and leaves the rows unfilled.
        /// </summary>
        public TClass Model
        {
            get => _model;
            set => _model = value;
        }

        public override IValidatable Validatable
        {
            get { return Model; }
        }

        public override ValidationProfile Profile
        {
            get => _profile;
            set => _profile = value;
        }

        #region See: [Interface, binding with Model, V4]
        /// <summary>
        /// The cast throws InvalidCastException for a model of any other type. A null model passes
        /// the cast, and on a first bind BindExact returns at once because Model is also null.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((TClass)model);
        }

        /// <summary>
        /// Binding the same model again returns at once, so the handlers below are attached only
        /// when a different model arrives. A different model gets a fresh set of handlers on the
        /// same controls.
        /// </summary>
        public void BindExact(TClass model)
        {
            if (Model == model) return;
            Model = model;

            #region dg
            // Passes the validator itself, with the label for its outcome, so the label matches
            // the loaded value before any handler exists.
            SetValidationResult(Model.ValidateDg, labelDgError);
            textBoxDg.Text = Model.dg;
            // Presence, not content, decides the state, and the chain is assigned right to left. A
            // null dg gives an empty box that is unticked and disabled. A dg of "" gives an empty
            // box that is ticked and enabled.
            checkBox_textBoxDg.Checked = textBoxDg.Enabled = Model.dg != null;
            // KeyUp also revalidates, even for keys that leave the text unchanged.
            textBoxDg.TextChanged += (o, e) => TextBoxDgChanged();
            textBoxDg.KeyUp += (o, e) => TextBoxDgChanged();
            // Fires when a Changed method sets Checked from the text, not only on clicks. In that
            // case the model has already been written before this handler runs.
            checkBox_textBoxDg.CheckedChanged += (e, o) =>
                {
                    // The error label is shown only while the field is on. A disabled field keeps
                    // its text but does not report errors.
                    labelDgError.Visible = textBoxDg.Enabled = checkBox_textBoxDg.Checked;
                    // Turning a field on copies whatever text is left in the box into the model.
                    // If the box is empty, that value is an empty string rather than null.
                    if (checkBox_textBoxDg.Checked) { Model.dg = textBoxDg.Text; textBoxDg.Select(); }
                    else Model.dg = null;
                };
            // Set again after the handler is attached. If this raises CheckedChanged with the box
            // checked, the handler writes back the text just loaded from the model, so the model
            // value does not change.
            textBoxDg.Enabled = checkBox_textBoxDg.Checked = Model.dg != null;
            #endregion

            #region dgoro
            // The dgoro, dgomim and dgssiem blocks repeat the dg steps in the same order with
            // their own controls and validators. The four rows behave alike only while the blocks
            // stay in step.
            SetValidationResult(Model.ValidateDgoro, labelDgoroError);
            textBoxDgoro.Text = Model.dgoro;
            checkBox_textBoxDgoro.Checked = textBoxDgoro.Enabled = Model.dgoro != null;
            textBoxDgoro.TextChanged += (o, e) => TextBoxDgoroChanged();
            textBoxDgoro.KeyUp += (o, e) => TextBoxDgoroChanged();
            checkBox_textBoxDgoro.CheckedChanged += (e, o) =>
                {
                    labelDgoroError.Visible = textBoxDgoro.Enabled = checkBox_textBoxDgoro.Checked;
                    if (checkBox_textBoxDgoro.Checked) { Model.dgoro = textBoxDgoro.Text; textBoxDgoro.Select(); }
                    else Model.dgoro = null;
                };
            textBoxDgoro.Enabled = checkBox_textBoxDgoro.Checked = Model.dgoro != null;
            #endregion

            #region dgomim
            SetValidationResult(Model.ValidateDgomim, labelDgomimError);
            textBoxDgomim.Text = Model.dgomim;
            checkBox_textBoxDgomim.Checked = textBoxDgomim.Enabled = Model.dgomim != null;
            textBoxDgomim.TextChanged += (o, e) => TextBoxDgomimChanged();
            textBoxDgomim.KeyUp += (o, e) => TextBoxDgomimChanged();
            checkBox_textBoxDgomim.CheckedChanged += (e, o) =>
                {
                    labelDgomimError.Visible = textBoxDgomim.Enabled = checkBox_textBoxDgomim.Checked;
                    if (checkBox_textBoxDgomim.Checked) { Model.dgomim = textBoxDgomim.Text; textBoxDgomim.Select(); }
                    else Model.dgomim = null;
                };
            textBoxDgomim.Enabled = checkBox_textBoxDgomim.Checked = Model.dgomim != null;
            #endregion

            #region dgssiem
            SetValidationResult(Model.ValidateDgssiem, labelDgssiemError);
            textBoxDgssiem.Text = Model.dgssiem;
            checkBox_textBoxDgssiem.Checked = textBoxDgssiem.Enabled = Model.dgssiem != null;
            textBoxDgssiem.TextChanged += (o, e) => TextBoxDgssiemChanged();
            textBoxDgssiem.KeyUp += (o, e) => TextBoxDgssiemChanged();
            checkBox_textBoxDgssiem.CheckedChanged += (e, o) =>
                {
                    labelDgssiemError.Visible = textBoxDgssiem.Enabled = checkBox_textBoxDgssiem.Checked;
                    if (checkBox_textBoxDgssiem.Checked) { Model.dgssiem = textBoxDgssiem.Text; textBoxDgssiem.Select(); }
                    else Model.dgssiem = null;
                };
            textBoxDgssiem.Enabled = checkBox_textBoxDgssiem.Checked = Model.dgssiem != null;
            #endregion

            ((INotifyPropertyChanged)model).PropertyChanged += model_PropertyChanged;

            // Runs after all values and enabled states are set, so the layout reflects the bound
            // record.
            VerticalFlowLayout.DoLayout(this);
            // Raised last, once every field shows the bound model.
            OnBound();

        }

        #region dg
        /// <summary>
        /// Writes the dg box to the model, syncs its checkbox and refreshes the validation message.
        /// The same pattern applies to the other three fields.
        /// </summary>
        public void TextBoxDgChanged()
        {
            // An empty box means the field is absent. The model gets null, which unticks the
            // checkbox. That unticking runs the CheckedChanged handler, which disables the box and
            // sets null again.
            Model.dg = textBoxDg.Text == "" ? null : textBoxDg.Text;
            // Typing into the box ticks the checkbox, so the checkbox always follows whether the
            // model value is present.
            checkBox_textBoxDg.Checked = Model.dg != null;
            // Runs after the model and checkbox are updated, so the validator sees the value now
            // stored, which is null for an empty box.
            SetValidationResult(Model.ValidateDg, labelDgError);
        }
        #endregion

        #region dgoro
        /// <summary>
        /// Called by TextChanged and KeyUp of textBoxDgoro. Only an exact empty string becomes
        /// null, so a box holding two spaces stores "  " and keeps the checkbox ticked.
        /// </summary>
        public void TextBoxDgoroChanged()
        {
            Model.dgoro = textBoxDgoro.Text == "" ? null : textBoxDgoro.Text;
            checkBox_textBoxDgoro.Checked = Model.dgoro != null;
            SetValidationResult(Model.ValidateDgoro, labelDgoroError);
        }
        #endregion

        #region dgomim
        public void TextBoxDgomimChanged()
        {
            // Also runs when model_PropertyChanged changes the box text. A value set on the model
            // is therefore written back once more and ticks the checkbox.
            Model.dgomim = textBoxDgomim.Text == "" ? null : textBoxDgomim.Text;
            checkBox_textBoxDgomim.Checked = Model.dgomim != null;
            SetValidationResult(Model.ValidateDgomim, labelDgomimError);
        }
        #endregion

        #region dgssiem
        public void TextBoxDgssiemChanged()
        {
            // A keystroke that edits text runs this twice, once from TextChanged and once from
            // KeyUp. The second call stores the same value and validates again.
            Model.dgssiem = textBoxDgssiem.Text == "" ? null : textBoxDgssiem.Text;
            checkBox_textBoxDgssiem.Checked = Model.dgssiem != null;
            SetValidationResult(Model.ValidateDgssiem, labelDgssiemError);
        }
        #endregion

        #endregion

        #region autogenerated: InitializeComponent
        public System.ComponentModel.IContainer components;
        public CheckBox checkBox_textBoxDg;
        public TextBox textBoxDg;
        public Label labelDgError;
        public CheckBox checkBox_textBoxDgoro;
        public TextBox textBoxDgoro;
        public Label labelDgoroError;
        public CheckBox checkBox_textBoxDgomim;
        public TextBox textBoxDgomim;
        public Label labelDgomimError;
        public CheckBox checkBox_textBoxDgssiem;
        public TextBox textBoxDgssiem;
        public Label labelDgssiemError;
        /// <summary>
        /// Places the rows 21 pixels apart at y 5, 26, 47 and 68, and each row is 21 high. Columns
        /// follow from the widths: the checkbox spans x 5 to 155, the box 156 to 456 and the label
        /// 457 to 607. The height 94 is the last row's 68 + 21 plus the 5-pixel bottom padding.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_textBoxDg = new System.Windows.Forms.CheckBox();
            this.textBoxDg = new System.Windows.Forms.TextBox();
            this.labelDgError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDgoro = new System.Windows.Forms.CheckBox();
            this.textBoxDgoro = new System.Windows.Forms.TextBox();
            this.labelDgoroError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDgomim = new System.Windows.Forms.CheckBox();
            this.textBoxDgomim = new System.Windows.Forms.TextBox();
            this.labelDgomimError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDgssiem = new System.Windows.Forms.CheckBox();
            this.textBoxDgssiem = new System.Windows.Forms.TextBox();
            this.labelDgssiemError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_textBoxDg
            // 
            this.checkBox_textBoxDg.AutoEllipsis = true;
            this.checkBox_textBoxDg.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxDg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDg.Name = "checkBox_textBoxDg";
            this.checkBox_textBoxDg.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDg.Text = "dg";

            this.checkBox_textBoxDg.SetToolTip("Dg. dle číselníku MKN10_5", null);
            // 
            // textBoxDg
            // 
            this.textBoxDg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDg.Location = new System.Drawing.Point(156, 5);
            this.textBoxDg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDg.Name = "textBoxDg";
            this.textBoxDg.Size = new System.Drawing.Size(300, 21);

            this.textBoxDg.SetToolTip("Dg. dle číselníku MKN10_5", null);
            // 
            // labelDgError
            // 
            this.labelDgError.AutoEllipsis = true;
            this.labelDgError.ForeColor = System.Drawing.Color.Red;
            this.labelDgError.Location = new System.Drawing.Point(457, 5);
            this.labelDgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDgError.Name = "labelDgError";
            this.labelDgError.Size = new System.Drawing.Size(150, 21);

            // 
            // checkBox_textBoxDgoro
            // 
            this.checkBox_textBoxDgoro.AutoEllipsis = true;
            this.checkBox_textBoxDgoro.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxDgoro.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDgoro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDgoro.Name = "checkBox_textBoxDgoro";
            this.checkBox_textBoxDgoro.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDgoro.Text = "dgoro";

            this.checkBox_textBoxDgoro.SetToolTip("Dg. dle číselníku DgOro (Orpha number Orphanetu)", null);
            // 
            // textBoxDgoro
            // 
            this.textBoxDgoro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgoro.Location = new System.Drawing.Point(156, 26);
            this.textBoxDgoro.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDgoro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDgoro.Name = "textBoxDgoro";
            this.textBoxDgoro.Size = new System.Drawing.Size(300, 21);

            this.textBoxDgoro.SetToolTip("Dg. dle číselníku DgOro (Orpha number Orphanetu)", null);
            // 
            // labelDgoroError
            // 
            this.labelDgoroError.AutoEllipsis = true;
            this.labelDgoroError.ForeColor = System.Drawing.Color.Red;
            this.labelDgoroError.Location = new System.Drawing.Point(457, 26);
            this.labelDgoroError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDgoroError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDgoroError.Name = "labelDgoroError";
            this.labelDgoroError.Size = new System.Drawing.Size(150, 21);

            // 
            // checkBox_textBoxDgomim
            // 
            this.checkBox_textBoxDgomim.AutoEllipsis = true;
            this.checkBox_textBoxDgomim.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxDgomim.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDgomim.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDgomim.Name = "checkBox_textBoxDgomim";
            this.checkBox_textBoxDgomim.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDgomim.Text = "dgomim";

            this.checkBox_textBoxDgomim.SetToolTip("Dg. dle číselníku DgOmim (Online Mendelian Inheritance in Man)", null);
            // 
            // textBoxDgomim
            // 
            this.textBoxDgomim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgomim.Location = new System.Drawing.Point(156, 47);
            this.textBoxDgomim.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDgomim.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDgomim.Name = "textBoxDgomim";
            this.textBoxDgomim.Size = new System.Drawing.Size(300, 21);

            this.textBoxDgomim.SetToolTip("Dg. dle číselníku DgOmim (Online Mendelian Inheritance in Man)", null);
            // 
            // labelDgomimError
            // 
            this.labelDgomimError.AutoEllipsis = true;
            this.labelDgomimError.ForeColor = System.Drawing.Color.Red;
            this.labelDgomimError.Location = new System.Drawing.Point(457, 47);
            this.labelDgomimError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDgomimError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDgomimError.Name = "labelDgomimError";
            this.labelDgomimError.Size = new System.Drawing.Size(150, 21);

            // 
            // checkBox_textBoxDgssiem
            // 
            this.checkBox_textBoxDgssiem.AutoEllipsis = true;
            this.checkBox_textBoxDgssiem.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxDgssiem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDgssiem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDgssiem.Name = "checkBox_textBoxDgssiem";
            this.checkBox_textBoxDgssiem.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDgssiem.Text = "dgssiem";

            this.checkBox_textBoxDgssiem.SetToolTip("Dg. dle číselníku DgSsiem (Society for the Study of Inborn Errors of Metabolism)", null);
            // 
            // textBoxDgssiem
            // 
            this.textBoxDgssiem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgssiem.Location = new System.Drawing.Point(156, 68);
            this.textBoxDgssiem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDgssiem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDgssiem.Name = "textBoxDgssiem";
            this.textBoxDgssiem.Size = new System.Drawing.Size(300, 21);

            this.textBoxDgssiem.SetToolTip("Dg. dle číselníku DgSsiem (Society for the Study of Inborn Errors of Metabolism)", null);
            // 
            // labelDgssiemError
            // 
            this.labelDgssiemError.AutoEllipsis = true;
            this.labelDgssiemError.ForeColor = System.Drawing.Color.Red;
            this.labelDgssiemError.Location = new System.Drawing.Point(457, 68);
            this.labelDgssiemError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDgssiemError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDgssiemError.Name = "labelDgssiemError";
            this.labelDgssiemError.Size = new System.Drawing.Size(150, 21);

            // 
            // userControlNrvdgType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_textBoxDg);
            this.Controls.Add(this.textBoxDg);
            this.Controls.Add(this.labelDgError);
            this.Controls.Add(this.checkBox_textBoxDgoro);
            this.Controls.Add(this.textBoxDgoro);
            this.Controls.Add(this.labelDgoroError);
            this.Controls.Add(this.checkBox_textBoxDgomim);
            this.Controls.Add(this.textBoxDgomim);
            this.Controls.Add(this.labelDgomimError);
            this.Controls.Add(this.checkBox_textBoxDgssiem);
            this.Controls.Add(this.textBoxDgssiem);
            this.Controls.Add(this.labelDgssiemError);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 94);
            this.Name = "userControlNrvdgType";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Text = "userControlNrvdgType";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Lists the non-empty string forms of the child controls, separated by ", ".
        /// </summary>
        public override string ToString() { return LinqUtil.Join(new[] { components + "", checkBox_textBoxDg + "", textBoxDg + "", labelDgError + "", checkBox_textBoxDgoro + "", textBoxDgoro + "", labelDgoroError + "", checkBox_textBoxDgomim + "", textBoxDgomim + "", labelDgomimError + "", checkBox_textBoxDgssiem + "", textBoxDgssiem + "", labelDgssiemError + "", }.Where(o => o != ""), ", "); }

        /// <summary>
        /// Mirrors a model property into its text box and refreshes its error label. In Windows
        /// Forms, a null value shows as an empty box. Assigning text that differs raises
        /// TextChanged, which writes the value back to the model through the matching Changed
        /// method. Unknown property names are ignored.
        /// </summary>
        private void model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Names are matched as exact strings against the model's property names, so renaming a
            // property needs the same change here. Example: when dg is set to null, the box turns
            // empty and TextChanged runs TextBoxDgChanged. That stores null again and unticks the
            // checkbox, which disables the box.
            if (e.PropertyName == "dg") { textBoxDg.Text = Model.dg; SetValidationResult(Model.ValidateDg, labelDgError); }
            else if (e.PropertyName == "dgoro") { textBoxDgoro.Text = Model.dgoro; SetValidationResult(Model.ValidateDgoro, labelDgoroError); }
            else if (e.PropertyName == "dgomim") { textBoxDgomim.Text = Model.dgomim; SetValidationResult(Model.ValidateDgomim, labelDgomimError); }
            else if (e.PropertyName == "dgssiem") { textBoxDgssiem.Text = Model.dgssiem; SetValidationResult(Model.ValidateDgssiem, labelDgssiemError); }
        }
    }
}
