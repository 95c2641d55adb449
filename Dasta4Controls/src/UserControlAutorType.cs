/*
 * Builds a WinForms editor for one autorType record. InitializeComponent creates a fixed grid of
 * rows, and BindExact loads the model into them and wires sync in both directions. Edits go from
 * the controls into the model through the Changed methods, which map empty input to null, keep the
 * row's checkbox in step and refresh its red validation label. Changes the model reports through
 * PropertyChanged go the other way: they rewrite the control, whose own event then runs the same
 * Changed method. Every handler reads the Model property when its event fires, so Model has to be
 * set before any control event runs.
 */
#pragma warning disable 1591
namespace Dasta4
{
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using obvaRel.Util;
    /// <summary>
    /// Edits one autorType. Each optional field is a checkbox, an input and a red error label. A
    /// checked box means the model holds a non-null value, and an unchecked box means the value is
    /// null. Value is always shown and has no checkbox.
    /// </summary>
    public class UserControlAutorType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public System.Windows.Forms.CheckBox checkBox_textBoxId_zp;
        public System.Windows.Forms.TextBox textBoxId_zp;
        public Label labelId_zpError;
        public System.Windows.Forms.CheckBox checkBox_textBoxId_autor;
        public System.Windows.Forms.TextBox textBoxId_autor;
        public Label labelId_autorError;
        public System.Windows.Forms.CheckBox checkBox_textBoxOdbornost;
        public System.Windows.Forms.TextBox textBoxOdbornost;
        public Label labelOdbornostError;
        public System.Windows.Forms.CheckBox checkBox_textBoxId_clk;
        public System.Windows.Forms.TextBox textBoxId_clk;
        public Label labelId_clkError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedRole_klic;
        public ComboBoxTyped<string> comboBoxTypedRole_klic;
        /// <summary>
        /// Zobrazit link, whose Click handler is attached once in BindExact and opens the record
        /// that role_klic resolves to.
        /// </summary>
        public LinkLabel linkLabelRole_klic_RefResolver;
        /// <summary>
        /// Vybrat link, whose Click handler is attached in InitializeComponent; it lets the user
        /// pick from role_klic_ValueSet and writes the klic of the first picked item into
        /// role_klic, leaving it unchanged when nothing is picked.
        /// </summary>
        public LinkLabel linkLabelRole_klic_RefResolver2;
        /// <summary>
        /// The flag belongs to the control instance, so it stays true across every later BindExact
        /// and the Zobrazit handler is attached only once per control.
        /// </summary>
        private bool roleKlicRefResolverClickAttached;
        public Label labelRole_klicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxRole_text;
        public System.Windows.Forms.TextBox textBoxRole_text;
        public Label labelRole_textError;
        public Label label_textBoxValue;
        public System.Windows.Forms.TextBox textBoxValue;
        public Label labelValueError;

        /// <summary>
        /// Set by BindExact. Code that sets it directly skips the event wiring.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType Model { get; set; }

        /// <summary>
        /// Null until the first bind, since it only exposes Model.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// Only creates and places the controls; no model and no change handlers exist until Bind
        /// or BindExact runs.
        /// </summary>
        public UserControlAutorType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind expects an autorType. Any other type fails on the cast.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // A null argument passes the cast; on a control that was never bound Model is also
            // null, so BindExact returns at once and nothing is wired.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType model)
        {
            // Rebinding the same instance returns at once, so the handlers below are not attached
            // a second time for it. A different model passes through and attaches its own set,
            // apart from the Zobrazit click handler, which reads Model and is attached only once.
            if (Model == model) return;
            // Assigned before any handler is attached because the handlers read the Model property
            // when they run, not the model parameter; after a bind with another model, handlers
            // from earlier binds act on the new one as well.
            Model = model;
            // bind ID of referenced role_klic
            if (!roleKlicRefResolverClickAttached)
            linkLabelRole_klic_RefResolver.Click += (o, e) =>
            {
                // Zobrazit does nothing when the role key has no resolved record. Otherwise it
                // opens that record read through its own bound control in a modal dialog.
                if (Model.role_klic_RefResolver == null) return;
                // The nested editor gets this control's Profile and Ctx before its own BindExact
                // fills it from the resolved record.
                var x = new UserControlEzdrroleVetaType { Profile = Profile, Ctx = Ctx };
                x.BindExact(Model.role_klic_RefResolver);
                var form = new FormDialog(x);
                form.Text = "profesionální role autora - klíč";
                // ShowDialog blocks until the dialog is closed; the title repeats the role
                // checkbox text.
                form.ShowDialog();
            };
            roleKlicRefResolverClickAttached = true;
            // bind Value of id_zp
            SetValidationResult(Model.ValidateId_zp, labelId_zpError);
            // A null id_zp shows as an empty box.
            textBoxId_zp.Text = Model.id_zp;
            // Text and checkbox state are set before the TextChanged and KeyUp handlers are
            // attached, so loading the model does not write back into it.
            checkBox_textBoxId_zp.Checked = textBoxId_zp.Enabled = Model.id_zp != null;
            // Typing calls the same update through both TextChanged and KeyUp. Repeating it only
            // writes the same value and validation again.
            textBoxId_zp.TextChanged += (o, e) => TextBoxId_zpChanged();
            textBoxId_zp.KeyUp += (o, e) => TextBoxId_zpChanged();
            // checkbox
            checkBox_textBoxId_zp.CheckedChanged += (e, o) =>
            {
                // Unchecking hides the error, disables the box and clears the model value. The
                // typed text stays in the box, so checking again writes it back to the model.
                labelId_zpError.Visible = textBoxId_zp.Enabled = checkBox_textBoxId_zp.Checked;
                if (checkBox_textBoxId_zp.Checked)
                {
                    // This path skips the empty-to-null rule of TextBoxId_zpChanged, so checking
                    // the box while it is empty stores an empty string rather than null.
                    Model.id_zp = textBoxId_zp.Text;
                    // Focus moves into the box that was just enabled, so the user can type right
                    // after the click.
                    textBoxId_zp.Select();
                }
                else
                {
                    Model.id_zp = null;
                }
            };
            // The state is assigned again now that the CheckedChanged handler is attached. The
            // value equals the one set above, so no change event is raised.
            textBoxId_zp.Enabled = checkBox_textBoxId_zp.Checked = Model.id_zp != null;
            // bind Value of id_autor
            SetValidationResult(Model.ValidateId_autor, labelId_autorError);
            textBoxId_autor.Text = Model.id_autor;
            // The id_autor, odbornost, id_clk and role_text rows repeat the id_zp wiring step by
            // step and differ only in the field, box, checkbox and label they use.
            checkBox_textBoxId_autor.Checked = textBoxId_autor.Enabled = Model.id_autor != null;
            textBoxId_autor.TextChanged += (o, e) => TextBoxId_autorChanged();
            textBoxId_autor.KeyUp += (o, e) => TextBoxId_autorChanged();
            // checkbox
            checkBox_textBoxId_autor.CheckedChanged += (e, o) =>
            {
                labelId_autorError.Visible = textBoxId_autor.Enabled = checkBox_textBoxId_autor.Checked;
                if (checkBox_textBoxId_autor.Checked)
                {
                    Model.id_autor = textBoxId_autor.Text;
                    textBoxId_autor.Select();
                }
                else
                {
                    Model.id_autor = null;
                }
            };
            textBoxId_autor.Enabled = checkBox_textBoxId_autor.Checked = Model.id_autor != null;
            // bind Value of odbornost
            SetValidationResult(Model.ValidateOdbornost, labelOdbornostError);
            textBoxOdbornost.Text = Model.odbornost;
            checkBox_textBoxOdbornost.Checked = textBoxOdbornost.Enabled = Model.odbornost != null;
            textBoxOdbornost.TextChanged += (o, e) => TextBoxOdbornostChanged();
            textBoxOdbornost.KeyUp += (o, e) => TextBoxOdbornostChanged();
            // checkbox
            checkBox_textBoxOdbornost.CheckedChanged += (e, o) =>
            {
                labelOdbornostError.Visible = textBoxOdbornost.Enabled = checkBox_textBoxOdbornost.Checked;
                if (checkBox_textBoxOdbornost.Checked)
                {
                    Model.odbornost = textBoxOdbornost.Text;
                    textBoxOdbornost.Select();
                }
                else
                {
                    Model.odbornost = null;
                }
            };
            textBoxOdbornost.Enabled = checkBox_textBoxOdbornost.Checked = Model.odbornost != null;
            // bind Value of id_clk
            SetValidationResult(Model.ValidateId_clk, labelId_clkError);
            textBoxId_clk.Text = Model.id_clk;
            checkBox_textBoxId_clk.Checked = textBoxId_clk.Enabled = Model.id_clk != null;
            textBoxId_clk.TextChanged += (o, e) => TextBoxId_clkChanged();
            textBoxId_clk.KeyUp += (o, e) => TextBoxId_clkChanged();
            // checkbox
            checkBox_textBoxId_clk.CheckedChanged += (e, o) =>
            {
                labelId_clkError.Visible = textBoxId_clk.Enabled = checkBox_textBoxId_clk.Checked;
                if (checkBox_textBoxId_clk.Checked)
                {
                    Model.id_clk = textBoxId_clk.Text;
                    textBoxId_clk.Select();
                }
                else
                {
                    Model.id_clk = null;
                }
            };
            textBoxId_clk.Enabled = checkBox_textBoxId_clk.Checked = Model.id_clk != null;
            // bind Value of role_klic
            SetValidationResult(Model.ValidateRole_klic, labelRole_klicError);
            // The list is rebuilt from the model's value set on each bind. Each item keeps klic as
            // the value and nazev as the shown text, which match ValueMember and DisplayMember.
            var role_klic = Model.role_klic;
            // An empty value set gives an empty list with nothing to choose; Vybrat reads the same
            // role_klic_ValueSet.
            comboBoxTypedRole_klic.DataSource = Model.role_klic_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.nazev }).ToArray();
            // Assigning DataSource can move the combo's selection, and change handlers left from
            // an earlier bind would write that selection into role_klic, so the value saved just
            // before is written back.
            Model.role_klic = role_klic;
            comboBoxTypedRole_klic.SetValue(Model.role_klic);
            // The role combo is shown or hidden instead of enabled or disabled as the text boxes
            // are. An unchecked role therefore takes no space for a choice.
            checkBox_comboBoxTypedRole_klic.Checked = comboBoxTypedRole_klic.Visible = Model.role_klic != null;
            comboBoxTypedRole_klic.TextChanged += (o, e) => ComboBoxTypedRole_klicChanged();
            // Both events run the same update, so a repeated call only stores the same key and
            // validates again.
            comboBoxTypedRole_klic.SelectedValueChanged += (o, e) => ComboBoxTypedRole_klicChanged();
            // checkbox
            checkBox_comboBoxTypedRole_klic.CheckedChanged += (e, o) =>
            {
                // An unchecked role clears role_klic but keeps the combo's choice, which is
                // written back when checked again.
                labelRole_klicError.Visible = comboBoxTypedRole_klic.Visible = checkBox_comboBoxTypedRole_klic.Checked;
                if (checkBox_comboBoxTypedRole_klic.Checked)
                {
                    Model.role_klic = comboBoxTypedRole_klic.Value;
                    // Focus goes to the combo, which the assignment above has just made visible.
                    comboBoxTypedRole_klic.Select();
                }
                else
                {
                    Model.role_klic = null;
                }
            };
            // Same reassignment as for the text rows, with Visible in place of Enabled; because
            // the value is unchanged, no CheckedChanged is raised.
            comboBoxTypedRole_klic.Visible = checkBox_comboBoxTypedRole_klic.Checked = Model.role_klic != null;
            // bind Value of role_text
            SetValidationResult(Model.ValidateRole_text, labelRole_textError);
            textBoxRole_text.Text = Model.role_text;
            checkBox_textBoxRole_text.Checked = textBoxRole_text.Enabled = Model.role_text != null;
            textBoxRole_text.TextChanged += (o, e) => TextBoxRole_textChanged();
            textBoxRole_text.KeyUp += (o, e) => TextBoxRole_textChanged();
            // checkbox
            checkBox_textBoxRole_text.CheckedChanged += (e, o) =>
            {
                labelRole_textError.Visible = textBoxRole_text.Enabled = checkBox_textBoxRole_text.Checked;
                if (checkBox_textBoxRole_text.Checked)
                {
                    Model.role_text = textBoxRole_text.Text;
                    textBoxRole_text.Select();
                }
                else
                {
                    Model.role_text = null;
                }
            };
            textBoxRole_text.Enabled = checkBox_textBoxRole_text.Checked = Model.role_text != null;
            // bind Value of 'empty'
            SetValidationResult(Model.Validate_Value, labelValueError);
            // No Enabled toggling follows, because the Value box is always editable.
            textBoxValue.Text = Model.Value;
            textBoxValue.TextChanged += (o, e) => TextBoxValueChanged();
            textBoxValue.KeyUp += (o, e) => TextBoxValueChanged();
            // handle changes from inside
            model.PropertyChanged += (o, e) =>
            {
                // Each branch copies one property into its control and validates again. When the
                // text actually changes, the control's TextChanged runs the matching Changed
                // method, which stores the same value and updates the checkbox, so the checkbox is
                // not set here.
                if (e.PropertyName == "id_zp")
                {
                    textBoxId_zp.Text = Model.id_zp;
                    SetValidationResult(Model.ValidateId_zp, labelId_zpError);
                }
                else if (e.PropertyName == "id_autor")
                {
                    textBoxId_autor.Text = Model.id_autor;
                    SetValidationResult(Model.ValidateId_autor, labelId_autorError);
                }
                else if (e.PropertyName == "odbornost")
                {
                    textBoxOdbornost.Text = Model.odbornost;
                    SetValidationResult(Model.ValidateOdbornost, labelOdbornostError);
                }
                else if (e.PropertyName == "id_clk")
                {
                    textBoxId_clk.Text = Model.id_clk;
                    SetValidationResult(Model.ValidateId_clk, labelId_clkError);
                }
                else if (e.PropertyName == "role_klic")
                {
                    // SetValue moves the combo to the new key; a key picked through Vybrat reaches
                    // the combo this way.
                    comboBoxTypedRole_klic.SetValue(Model.role_klic);
                    SetValidationResult(Model.ValidateRole_klic, labelRole_klicError);
                }
                else if (e.PropertyName == "role_text")
                {
                    textBoxRole_text.Text = Model.role_text;
                    SetValidationResult(Model.ValidateRole_text, labelRole_textError);
                }
                else if (e.PropertyName == "Value")
                {
                    textBoxValue.Text = Model.Value;
                    SetValidationResult(Model.Validate_Value, labelValueError);
                }
            };
            // Layout runs after every control has its value and visibility, so hidden rows are
            // known when positions are computed.
            VerticalFlowLayout.DoLayout(this);
            // Notifies the base class only after binding and layout are complete.
            OnBound();
        }

        /// <summary>
        /// An empty box is stored as null, never as an empty string. The checkbox then follows the
        /// model, so typing checks it and clearing the box unchecks it. Unchecking then also
        /// disables the box through the CheckedChanged handler.
        /// </summary>
        public void TextBoxId_zpChanged()
        {
            // Only exactly empty text maps to null: a single space is stored as " " and the box
            // stays checked.
            Model.id_zp = textBoxId_zp.Text == "" ? null : textBoxId_zp.Text;
            checkBox_textBoxId_zp.Checked = Model.id_zp != null;
            // Validation runs last, after the model and the checkbox are updated, so the label
            // matches the value just stored.
            SetValidationResult(Model.ValidateId_zp, labelId_zpError);
        }

        /// <summary>
        /// Same rule as id_zp: empty text becomes null and the checkbox follows.
        /// </summary>
        public void TextBoxId_autorChanged()
        {
            Model.id_autor = textBoxId_autor.Text == "" ? null : textBoxId_autor.Text;
            checkBox_textBoxId_autor.Checked = Model.id_autor != null;
            SetValidationResult(Model.ValidateId_autor, labelId_autorError);
        }

        /// <summary>
        /// Same rule as id_zp: empty text becomes null and the checkbox follows.
        /// </summary>
        public void TextBoxOdbornostChanged()
        {
            Model.odbornost = textBoxOdbornost.Text == "" ? null : textBoxOdbornost.Text;
            checkBox_textBoxOdbornost.Checked = Model.odbornost != null;
            SetValidationResult(Model.ValidateOdbornost, labelOdbornostError);
        }

        /// <summary>
        /// Same rule as id_zp: empty text becomes null and the checkbox follows.
        /// </summary>
        public void TextBoxId_clkChanged()
        {
            Model.id_clk = textBoxId_clk.Text == "" ? null : textBoxId_clk.Text;
            checkBox_textBoxId_clk.Checked = Model.id_clk != null;
            SetValidationResult(Model.ValidateId_clk, labelId_clkError);
        }

        /// <summary>
        /// An empty selected value counts as no role and unchecks the role checkbox, which hides
        /// the combo.
        /// </summary>
        public void ComboBoxTypedRole_klicChanged()
        {
            // Picking an item stores its klic; the nazev shown in the list is never written here.
            Model.role_klic = comboBoxTypedRole_klic.Value == "" ? null : comboBoxTypedRole_klic.Value;
            // Changing Checked from false to true raises CheckedChanged, which writes Value into
            // role_klic again and shows the combo.
            checkBox_comboBoxTypedRole_klic.Checked = Model.role_klic != null;
            SetValidationResult(Model.ValidateRole_klic, labelRole_klicError);
        }

        /// <summary>
        /// Same rule as id_zp: empty text becomes null and the checkbox follows.
        /// </summary>
        public void TextBoxRole_textChanged()
        {
            Model.role_text = textBoxRole_text.Text == "" ? null : textBoxRole_text.Text;
            checkBox_textBoxRole_text.Checked = Model.role_text != null;
            SetValidationResult(Model.ValidateRole_text, labelRole_textError);
        }

        /// <summary>
        /// Value has no checkbox. Emptying it stores null, and its validation message decides
        /// whether that is accepted.
        /// </summary>
        public void TextBoxValueChanged()
        {
            // Whitespace is kept as typed; only a fully empty box becomes null.
            Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
            SetValidationResult(Model.Validate_Value, labelValueError);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, adds them in row order and places them on a grid of 21-pixel rows
        /// whose tops are 5, 26, 47, 68, 89, 110 and 131. Each column starts one pixel after the
        /// previous one ends, so inputs start at 5 + 150 + 1 = 156 and error labels at 156 + 300 +
        /// 1 = 457. The role row fits its two 45-wide links at 457 and 503 and moves its error
        /// label to 549. The client height 157 is the last row top 131 plus 21 plus the bottom
        /// padding of 5.
        /// </summary>
        public void InitializeComponent()
        {
            // check box for textBoxId_zp
            this.checkBox_textBoxId_zp = new System.Windows.Forms.CheckBox();
            // textBoxId_zp
            this.textBoxId_zp = new System.Windows.Forms.TextBox();
            // label for error of textBoxId_zp
            this.labelId_zpError = new System.Windows.Forms.Label();
            // check box for textBoxId_autor
            this.checkBox_textBoxId_autor = new System.Windows.Forms.CheckBox();
            // textBoxId_autor
            this.textBoxId_autor = new System.Windows.Forms.TextBox();
            // label for error of textBoxId_autor
            this.labelId_autorError = new System.Windows.Forms.Label();
            // check box for textBoxOdbornost
            this.checkBox_textBoxOdbornost = new System.Windows.Forms.CheckBox();
            // textBoxOdbornost
            this.textBoxOdbornost = new System.Windows.Forms.TextBox();
            // label for error of textBoxOdbornost
            this.labelOdbornostError = new System.Windows.Forms.Label();
            // check box for textBoxId_clk
            this.checkBox_textBoxId_clk = new System.Windows.Forms.CheckBox();
            // textBoxId_clk
            this.textBoxId_clk = new System.Windows.Forms.TextBox();
            // label for error of textBoxId_clk
            this.labelId_clkError = new System.Windows.Forms.Label();
            // check box for comboBoxTypedRole_klic
            this.checkBox_comboBoxTypedRole_klic = new System.Windows.Forms.CheckBox();
            // comboBoxTypedRole_klic
            this.comboBoxTypedRole_klic = new ComboBoxTyped<string>();
            this.linkLabelRole_klic_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelRole_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
            // label for error of comboBoxTypedRole_klic
            this.labelRole_klicError = new System.Windows.Forms.Label();
            // check box for textBoxRole_text
            this.checkBox_textBoxRole_text = new System.Windows.Forms.CheckBox();
            // textBoxRole_text
            this.textBoxRole_text = new System.Windows.Forms.TextBox();
            // label for error of textBoxRole_text
            this.labelRole_textError = new System.Windows.Forms.Label();
            // label 'value' for text box
            this.label_textBoxValue = new System.Windows.Forms.Label();
            // text box value
            this.textBoxValue = new System.Windows.Forms.TextBox();
            // label for error of value
            this.labelValueError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // add controls
            Controls.Add(this.checkBox_textBoxId_zp);
            Controls.Add(this.textBoxId_zp);
            Controls.Add(this.labelId_zpError);
            Controls.Add(this.checkBox_textBoxId_autor);
            Controls.Add(this.textBoxId_autor);
            Controls.Add(this.labelId_autorError);
            Controls.Add(this.checkBox_textBoxOdbornost);
            Controls.Add(this.textBoxOdbornost);
            Controls.Add(this.labelOdbornostError);
            Controls.Add(this.checkBox_textBoxId_clk);
            Controls.Add(this.textBoxId_clk);
            Controls.Add(this.labelId_clkError);
            Controls.Add(this.checkBox_comboBoxTypedRole_klic);
            Controls.Add(this.comboBoxTypedRole_klic);
            Controls.Add(this.linkLabelRole_klic_RefResolver);
            Controls.Add(this.linkLabelRole_klic_RefResolver2);
            Controls.Add(this.labelRole_klicError);
            Controls.Add(this.checkBox_textBoxRole_text);
            Controls.Add(this.textBoxRole_text);
            Controls.Add(this.labelRole_textError);
            Controls.Add(this.label_textBoxValue);
            Controls.Add(this.textBoxValue);
            Controls.Add(this.labelValueError);
            // 
            // checkBox_textBoxId_zp
            // 
            this.checkBox_textBoxId_zp.Name = "checkBox_textBoxId_zp";
            this.checkBox_textBoxId_zp.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxId_zp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxId_zp.Text = "identifikace ZP";
            this.checkBox_textBoxId_zp.AutoEllipsis = true;
            this.checkBox_textBoxId_zp.SetToolTip("pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému");
            this.checkBox_textBoxId_zp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxId_zp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxId_zp
            // 
            this.textBoxId_zp.Name = "textBoxId_zp";
            this.textBoxId_zp.Location = new System.Drawing.Point(156, 5);
            this.textBoxId_zp.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_zp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_zp.SetToolTip("pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému");
            this.textBoxId_zp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_zp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_zpError
            // 
            this.labelId_zpError.Name = "labelId_zpError";
            this.labelId_zpError.Location = new System.Drawing.Point(457, 5);
            this.labelId_zpError.Size = new System.Drawing.Size(150, 21);
            this.labelId_zpError.AutoEllipsis = true;
            this.labelId_zpError.ForeColor = System.Drawing.Color.Red;
            this.labelId_zpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_zpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxId_autor
            // 
            this.checkBox_textBoxId_autor.Name = "checkBox_textBoxId_autor";
            this.checkBox_textBoxId_autor.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxId_autor.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxId_autor.Text = "identifikace autora";
            this.checkBox_textBoxId_autor.AutoEllipsis = true;
            this.checkBox_textBoxId_autor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#id_autor_pok\">id_autor - pokyny</a>");
            this.checkBox_textBoxId_autor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxId_autor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxId_autor
            // 
            this.textBoxId_autor.Name = "textBoxId_autor";
            this.textBoxId_autor.Location = new System.Drawing.Point(156, 26);
            this.textBoxId_autor.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_autor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_autor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#id_autor_pok\">id_autor - pokyny</a>");
            this.textBoxId_autor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_autor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_autorError
            // 
            this.labelId_autorError.Name = "labelId_autorError";
            this.labelId_autorError.Location = new System.Drawing.Point(457, 26);
            this.labelId_autorError.Size = new System.Drawing.Size(150, 21);
            this.labelId_autorError.AutoEllipsis = true;
            this.labelId_autorError.ForeColor = System.Drawing.Color.Red;
            this.labelId_autorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_autorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxOdbornost
            // 
            this.checkBox_textBoxOdbornost.Name = "checkBox_textBoxOdbornost";
            this.checkBox_textBoxOdbornost.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxOdbornost.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxOdbornost.Text = "odbornost autora";
            this.checkBox_textBoxOdbornost.AutoEllipsis = true;
            this.checkBox_textBoxOdbornost.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#odbornost_pozn\">odbornost - poznámky</a>");
            this.checkBox_textBoxOdbornost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxOdbornost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxOdbornost
            // 
            this.textBoxOdbornost.Name = "textBoxOdbornost";
            this.textBoxOdbornost.Location = new System.Drawing.Point(156, 47);
            this.textBoxOdbornost.Size = new System.Drawing.Size(300, 21);
            this.textBoxOdbornost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOdbornost.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#odbornost_pozn\">odbornost - poznámky</a>");
            this.textBoxOdbornost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxOdbornost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelOdbornostError
            // 
            this.labelOdbornostError.Name = "labelOdbornostError";
            this.labelOdbornostError.Location = new System.Drawing.Point(457, 47);
            this.labelOdbornostError.Size = new System.Drawing.Size(150, 21);
            this.labelOdbornostError.AutoEllipsis = true;
            this.labelOdbornostError.ForeColor = System.Drawing.Color.Red;
            this.labelOdbornostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOdbornostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxId_clk
            // 
            this.checkBox_textBoxId_clk.Name = "checkBox_textBoxId_clk";
            this.checkBox_textBoxId_clk.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxId_clk.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxId_clk.Text = "ID přidělované ČLK";
            this.checkBox_textBoxId_clk.AutoEllipsis = true;
            this.checkBox_textBoxId_clk.SetToolTip("pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj");
            this.checkBox_textBoxId_clk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxId_clk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxId_clk
            // 
            this.textBoxId_clk.Name = "textBoxId_clk";
            this.textBoxId_clk.Location = new System.Drawing.Point(156, 68);
            this.textBoxId_clk.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_clk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_clk.SetToolTip("pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj");
            this.textBoxId_clk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_clk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_clkError
            // 
            this.labelId_clkError.Name = "labelId_clkError";
            this.labelId_clkError.Location = new System.Drawing.Point(457, 68);
            this.labelId_clkError.Size = new System.Drawing.Size(150, 21);
            this.labelId_clkError.AutoEllipsis = true;
            this.labelId_clkError.ForeColor = System.Drawing.Color.Red;
            this.labelId_clkError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_clkError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedRole_klic
            // 
            this.checkBox_comboBoxTypedRole_klic.Name = "checkBox_comboBoxTypedRole_klic";
            this.checkBox_comboBoxTypedRole_klic.Location = new System.Drawing.Point(5, 89);
            this.checkBox_comboBoxTypedRole_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedRole_klic.Text = "profesionální role autora - klíč";
            this.checkBox_comboBoxTypedRole_klic.AutoEllipsis = true;
            this.checkBox_comboBoxTypedRole_klic.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn\">role_klic - poznámky</a>");
            this.checkBox_comboBoxTypedRole_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedRole_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedRole_klic
            // 
            this.comboBoxTypedRole_klic.Name = "comboBoxTypedRole_klic";
            this.comboBoxTypedRole_klic.Location = new System.Drawing.Point(156, 89);
            this.comboBoxTypedRole_klic.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedRole_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedRole_klic.DisplayMember = "Text";
            this.comboBoxTypedRole_klic.ValueMember = "Value";
            this.comboBoxTypedRole_klic.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn\">role_klic - poznámky</a>");
            this.comboBoxTypedRole_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedRole_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelRole_klic_RefResolver
            this.linkLabelRole_klic_RefResolver.Name = "linkLabelRole_klic_RefResolver";
            this.linkLabelRole_klic_RefResolver.Location = new System.Drawing.Point(457, 89);
            this.linkLabelRole_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelRole_klic_RefResolver.Text = "Zobrazit";
            this.linkLabelRole_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelRole_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelRole_klic_RefResolver2
            this.linkLabelRole_klic_RefResolver2.Name = "linkLabelRole_klic_RefResolver2";
            this.linkLabelRole_klic_RefResolver2.Location = new System.Drawing.Point(503, 89);
            this.linkLabelRole_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelRole_klic_RefResolver2.Text = "Vybrat";
            this.linkLabelRole_klic_RefResolver2.Click += (o, e) =>
            {
                var selected = FormItemSelector.SelectItems<ezdrroleVetaType>(Model.role_klic_ValueSet, "role_klic");
                if (selected != null && selected.Any())
                    Model.role_klic = selected.Select(x => x.klic).First();
            };
            this.linkLabelRole_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelRole_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRole_klicError
            // 
            this.labelRole_klicError.Name = "labelRole_klicError";
            this.labelRole_klicError.Location = new System.Drawing.Point(549, 89);
            this.labelRole_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelRole_klicError.AutoEllipsis = true;
            this.labelRole_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelRole_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRole_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxRole_text
            // 
            this.checkBox_textBoxRole_text.Name = "checkBox_textBoxRole_text";
            this.checkBox_textBoxRole_text.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxRole_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxRole_text.Text = "profesionální role autora - text";
            this.checkBox_textBoxRole_text.AutoEllipsis = true;
            this.checkBox_textBoxRole_text.SetToolTip("pokyny: název z číselníku odpovídající sdělovanému \"role_klic\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn\">role_klic - poznámky</a>");
            this.checkBox_textBoxRole_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRole_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxRole_text
            // 
            this.textBoxRole_text.Name = "textBoxRole_text";
            this.textBoxRole_text.Location = new System.Drawing.Point(156, 110);
            this.textBoxRole_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxRole_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRole_text.SetToolTip("pokyny: název z číselníku odpovídající sdělovanému \"role_klic\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm#role_klic_pozn\">role_klic - poznámky</a>");
            this.textBoxRole_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRole_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRole_textError
            // 
            this.labelRole_textError.Name = "labelRole_textError";
            this.labelRole_textError.Location = new System.Drawing.Point(457, 110);
            this.labelRole_textError.Size = new System.Drawing.Size(150, 21);
            this.labelRole_textError.AutoEllipsis = true;
            this.labelRole_textError.ForeColor = System.Drawing.Color.Red;
            this.labelRole_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRole_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxValue
            // 
            this.label_textBoxValue.Name = "label_textBoxValue";
            this.label_textBoxValue.Location = new System.Drawing.Point(5, 131);
            this.label_textBoxValue.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxValue.Text = "Value";
            this.label_textBoxValue.AutoEllipsis = true;
            this.label_textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxValue
            // 
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Location = new System.Drawing.Point(156, 131);
            this.textBoxValue.Size = new System.Drawing.Size(300, 21);
            this.textBoxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelValueError
            // 
            this.labelValueError.Name = "labelValueError";
            this.labelValueError.Location = new System.Drawing.Point(457, 131);
            this.labelValueError.Size = new System.Drawing.Size(150, 21);
            this.labelValueError.AutoEllipsis = true;
            this.labelValueError.ForeColor = System.Drawing.Color.Red;
            this.labelValueError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelValueError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlAutorType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 157);
            this.Name = "userControlAutorType";
            Text = "userControlAutorType";
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Each entry is the control's own ToString text, in field order. For example, a TextBox
        /// holding abc adds "System.Windows.Forms.TextBox, Text: abc".
        /// </summary>
        public override string ToString()
        {
            // string.Concat turns a null control into an empty string, which the filter drops.
            // Only created controls are listed, joined with ", ".
            return new string[] { string.Concat(this.components), string.Concat(this.checkBox_textBoxId_zp), string.Concat(this.textBoxId_zp), string.Concat(this.labelId_zpError), string.Concat(this.checkBox_textBoxId_autor), string.Concat(this.textBoxId_autor), string.Concat(this.labelId_autorError), string.Concat(this.checkBox_textBoxOdbornost), string.Concat(this.textBoxOdbornost), string.Concat(this.labelOdbornostError), string.Concat(this.checkBox_textBoxId_clk), string.Concat(this.textBoxId_clk), string.Concat(this.labelId_clkError), string.Concat(this.checkBox_comboBoxTypedRole_klic), string.Concat(this.comboBoxTypedRole_klic), string.Concat(this.linkLabelRole_klic_RefResolver), string.Concat(this.linkLabelRole_klic_RefResolver2), string.Concat(this.labelRole_klicError), string.Concat(this.checkBox_textBoxRole_text), string.Concat(this.textBoxRole_text), string.Concat(this.labelRole_textError), string.Concat(this.label_textBoxValue), string.Concat(this.textBoxValue), string.Concat(this.labelValueError) }.Where(o => o != "").Join(", ");
        }
    }
}
#pragma warning restore 1591
