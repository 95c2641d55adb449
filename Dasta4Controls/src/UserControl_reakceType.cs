/*
 * Edits one _reakceType instance in a WinForms panel: a date picker for dat_or, an optional text
 * for vys_or, optional autor and reakceAny sub-objects opened in modal dialogs, and a drop-down
 * for typ. BindExact stores the model and pushes its values into the controls. It subscribes the
 * control events only once, so later edits write back into whatever Model currently holds. It also
 * listens to the model's PropertyChanged so outside changes reach the controls. Each optional
 * element pairs a check box with its editor: the box mirrors whether the model value is non-null,
 * and toggling it creates or clears that value.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using static urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Drawing;
    
    /// <summary>
    /// Profile and Ctx set on this control are passed on to the nested editors shown in the autor
    /// and reakceAny dialogs.
    /// </summary>
    public class UserControl_reakceType : UserControlBaseWithCtx<Ctx>
    {
        // Required designer variable
        public System.ComponentModel.IContainer components;

        /// <summary>preifxType='DatXx_P'</summary>
        public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_or;
        /// <summary>preifxType='DatXx_P'</summary>
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_or;
        /// <summary>preifxType='DatXx_P'</summary>
        public System.Windows.Forms.Label labelDat_orError;
        /// <summary>
        /// For vys_or, autor and reakceAny the check box decides whether the element is present; a
        /// cleared box means the model member is null.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxVys_or;
        public System.Windows.Forms.TextBox textBoxVys_or;
        public System.Windows.Forms.Label labelVys_orError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
        public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
        public System.Windows.Forms.Label labelAutorError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExReakceAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExReakceAny;
        public System.Windows.Forms.Label labelReakceAnyError;
        /// <summary>preifxType='ComboBoxTyped'</summary>
        public System.Windows.Forms.Label label_comboBoxTypedTyp;
        /// <summary>preifxType='ComboBoxTyped'</summary>
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp;
        /// <summary>preifxType='ComboBoxTyped'</summary>
        public System.Windows.Forms.Label labelTypError;

        /// <summary>type:_reakceType</summary>
        private _reakceType model;
        /// <summary>
        /// Set after the first BindExact has subscribed the control handlers, so later binds do not
        /// add duplicate handlers.
        /// </summary>
        private bool handlersAttached;
        public _reakceType Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Validation is delegated to the bound model, which stays null until a bind has run.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        /// <summary>type:ValidationProfile</summary>
        private ValidationProfile profile;
        public override ValidationProfile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        /// <summary>
        /// Controls are created and placed here; nothing is bound until Bind or BindExact is
        /// called.
        /// </summary>
        public UserControl_reakceType(): base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException when given anything other than a _reakceType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            this.BindExact((_reakceType)model);
        }

        public void BindExact(_reakceType model)
        {
            // Rebinding the same instance returns early; a different instance falls through, but
            // the control handlers below are subscribed only once and act on whatever Model now holds.
            if (this.Model == model) return;

            this.Model = model;

            // Opens a modal dialog with a nested editor bound to the same autor object, so edits
            // made there change this model directly; a click while autor is null does nothing.
            if (!handlersAttached) linkLabelExAutor.Click += (o, e) => {
                if (this.Model.autor == null) return;
                UserControlAutorType userControl = new UserControlAutorType()
                    { Profile = this.Profile,
                      Ctx = this.Ctx };
                userControl.BindExact(this.Model.autor);
                FormDialog formDialog = new FormDialog(userControl) { Text = "autor popisu reakce" };
                formDialog.ShowDialog();
            };

            // Same dialog pattern as for autor, working on the reakceAny object.
            if (!handlersAttached) linkLabelExReakceAny.Click += (o, e) => {
                if (this.Model.reakceAny == null) return;
                UserControlAnyType userControl = new UserControlAnyType()
                    { Profile = this.Profile,
                      Ctx = this.Ctx };
                userControl.BindExact(this.Model.reakceAny);
                FormDialog formDialog = new FormDialog(userControl) { Text = "firemní blok" };
                formDialog.ShowDialog();
            };

            // preifxType="DatXx_P"
            dateTimePickerWithPrecisionDat_or.BindExact(Model.dat_or);

            this.SetValidationResult(Model.ValidateVys_or, labelVys_orError);
            textBoxVys_or.Text = this.Model.vys_or;
            // The check box mirrors presence: a null vys_or leaves it unchecked and the text box
            // disabled. On the first bind the CheckedChanged handler is not attached yet, so this
            // assignment does not write back into the model.
            textBoxVys_or.Enabled = checkBox_textBoxVys_or.Checked = this.Model.vys_or != null;

            // Both TextChanged and KeyUp go to TextBoxVys_orChanged, so the model and the error
            // label follow every keystroke.
            if (!handlersAttached) textBoxVys_or.TextChanged += (o, e) => TextBoxVys_orChanged();
            if (!handlersAttached) textBoxVys_or.KeyUp += (o, e) => TextBoxVys_orChanged();

            if (!handlersAttached) checkBox_textBoxVys_or.CheckedChanged += (o, e) => {
                labelVys_orError.Visible = textBoxVys_or.Enabled = checkBox_textBoxVys_or.Checked;
                // Re-checking copies the text box contents into the model and focuses the box.
                // Unchecking sets vys_or to null but leaves the text in the box for a later
                // re-check.
                if (checkBox_textBoxVys_or.Checked) { this.Model.vys_or = textBoxVys_or.Text; textBoxVys_or.Select(); }
                else this.Model.vys_or = null;
            };
            textBoxVys_or.Enabled = checkBox_textBoxVys_or.Checked = this.Model.vys_or != null;

            if (this.Model.autor != null)
            {
                linkLabelExAutor.BindExact(this.Model.autor);
            }
            // The link label is visible only while an autor object exists.
            linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = this.Model.autor != null;
            if (!handlersAttached) checkBox_linkLabelExAutor.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExAutor.Checked)
                {
                    linkLabelExAutor.Visible = true;
                    // Re-checking reuses the object the link label still holds from an earlier
                    // binding, so unchecking and then re-checking restores the previous autor
                    // instead of an empty one. A new autorType is created only when the label
                    // holds nothing.
                    if (this.Model.autor == null) this.Model.autor = (autorType)linkLabelExAutor.Model ?? new autorType();
                    linkLabelExAutor.BindExact(this.Model.autor);
                }
                else
                {
                    this.Model.autor = null;
                    linkLabelExAutor.Visible = false;
                }
            };
            if (this.Model.reakceAny != null)
            {
                linkLabelExReakceAny.BindExact(this.Model.reakceAny);
            }
            linkLabelExReakceAny.Visible = checkBox_linkLabelExReakceAny.Checked = this.Model.reakceAny != null;
            if (!handlersAttached) checkBox_linkLabelExReakceAny.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExReakceAny.Checked)
                {
                    linkLabelExReakceAny.Visible = true;
                    // Same restore-or-create rule as for autor, using AnyType.
                    if (this.Model.reakceAny == null) this.Model.reakceAny = (AnyType)linkLabelExReakceAny.Model ?? new AnyType();
                    linkLabelExReakceAny.BindExact(this.Model.reakceAny);
                }
                else
                {
                    this.Model.reakceAny = null;
                    linkLabelExReakceAny.Visible = false;
                }
            };

            this.SetValidationResult(Model.ValidateTyp, labelTypError);
            comboBoxTypedTyp.Value = Model.typ;
            if (!handlersAttached) comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
            if (!handlersAttached) comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();
            // Marked only after every control subscription above has been made, so a rebind skips
            // all of them together.
            handlersAttached = true;

            // Pushes model-side changes back into the controls. For autor and reakceAny, changing
            // the check box raises its CheckedChanged handler, which shows or hides the link
            // label.
            model.PropertyChanged +=
                (o, e) => {
                    switch (e.PropertyName)
                    {
                        case "vys_or":
                            this.textBoxVys_or.Text = this.Model.vys_or;
                            this.SetValidationResult(Model.ValidateVys_or, this.labelVys_orError);
                            break;
                        case "autor":
                            this.checkBox_linkLabelExAutor.Checked = this.Model.autor != null;
                            if (this.Model.autor != null) this.linkLabelExAutor.BindExact(this.Model.autor);
                            break;
                        case "reakceAny":
                            this.checkBox_linkLabelExReakceAny.Checked = this.Model.reakceAny != null;
                            if (this.Model.reakceAny != null) this.linkLabelExReakceAny.BindExact(this.Model.reakceAny);
                            break;
                        case "typ":
                            comboBoxTypedTyp.Value = this.Model.typ;
                            this.SetValidationResult(Model.ValidateTyp, this.labelTypError);
                            break;
                    }
                };

            // Layout runs last, after every Visible flag above has been set, and OnBound follows
            // it.
            VerticalFlowLayout.DoLayout(this);

            OnBound();
        }

        public void TextBoxVys_orChanged()
        {
            // An empty box means absent, so "" is stored as null. That unchecks the check box, and
            // its CheckedChanged handler then disables the text box. For example, deleting the
            // last character sets vys_or to null and greys out the field.
            Model.vys_or = textBoxVys_or.Text == "" ? null : textBoxVys_or.Text;
            checkBox_textBoxVys_or.Checked = Model.vys_or != null;
            this.SetValidationResult(Model.ValidateVys_or, labelVys_orError);
        }

        public void ComboBoxTypedTypChanged()
        {
            // An empty value is stored as null, which matches the blank first entry of the list.
            // Choosing "hyperreakce" stores "H", as set in the DataSource.
            Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
            this.SetValidationResult(Model.ValidateTyp, labelTypError);
        }
        
        /// <summary>
        /// Method required by Designer
        /// </summary>
        public void InitializeComponent()
        {
            this.label_dateTimePickerWithPrecisionDat_or = new System.Windows.Forms.Label();
            this.dateTimePickerWithPrecisionDat_or = new obvaRel.Controls.DatXxPicker();
            this.labelDat_orError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVys_or = new System.Windows.Forms.CheckBox();
            this.textBoxVys_or = new System.Windows.Forms.TextBox();
            this.labelVys_orError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
            this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
            this.labelAutorError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExReakceAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExReakceAny = new obvaRel.Controls.LinkLabelEx();
            this.labelReakceAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTyp = new System.Windows.Forms.Label();
            this.comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTypError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            
            // label_dateTimePickerWithPrecisionDat_or
            // 
            this.label_dateTimePickerWithPrecisionDat_or.Name = "label_dateTimePickerWithPrecisionDat_or";
            this.label_dateTimePickerWithPrecisionDat_or.Location = new System.Drawing.Point(5, 5);
            this.label_dateTimePickerWithPrecisionDat_or.Size = new System.Drawing.Size(150, 21);
            this.label_dateTimePickerWithPrecisionDat_or.Text = "datum a čas popisované reakce";
            this.label_dateTimePickerWithPrecisionDat_or.AutoEllipsis = true;
            this.label_dateTimePickerWithPrecisionDat_or.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_dateTimePickerWithPrecisionDat_or.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dateTimePickerWithPrecisionDat_or
            // 
            this.dateTimePickerWithPrecisionDat_or.Name = "dateTimePickerWithPrecisionDat_or";
            this.dateTimePickerWithPrecisionDat_or.Location = new System.Drawing.Point(156, 5);
            this.dateTimePickerWithPrecisionDat_or.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_or.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_or.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_orError
            // 
            this.labelDat_orError.Name = "labelDat_orError";
            this.labelDat_orError.Location = new System.Drawing.Point(457, 5);
            this.labelDat_orError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_orError.AutoEllipsis = true;
            this.labelDat_orError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_orError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_orError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVys_or
            // 
            this.checkBox_textBoxVys_or.Name = "checkBox_textBoxVys_or";
            this.checkBox_textBoxVys_or.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxVys_or.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVys_or.Text = "popis reakce";
            this.checkBox_textBoxVys_or.AutoEllipsis = true;
            this.checkBox_textBoxVys_or.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVys_or.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVys_or
            // 
            this.textBoxVys_or.Name = "textBoxVys_or";
            this.textBoxVys_or.Location = new System.Drawing.Point(156, 26);
            this.textBoxVys_or.Size = new System.Drawing.Size(300, 21);
            this.textBoxVys_or.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVys_or.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVys_or.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVys_orError
            // 
            this.labelVys_orError.Name = "labelVys_orError";
            this.labelVys_orError.Location = new System.Drawing.Point(457, 26);
            this.labelVys_orError.Size = new System.Drawing.Size(150, 21);
            this.labelVys_orError.AutoEllipsis = true;
            this.labelVys_orError.ForeColor = System.Drawing.Color.Red;
            this.labelVys_orError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVys_orError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExAutor
            // 
            this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
            this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAutor.Text = "autor popisu reakce";
            this.checkBox_linkLabelExAutor.AutoEllipsis = true;
            this.checkBox_linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABA.htm#autor_pok\">" + "autor</a>", null);
            this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExAutor
            // 
            this.linkLabelExAutor.Name = "linkLabelExAutor";
            this.linkLabelExAutor.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAutor.Text = "Zobrazit";
            this.linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABA.htm#autor_pok" + "\">" + "autor</a>", null);
            this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAutorError
            // 
            this.labelAutorError.Name = "labelAutorError";
            this.labelAutorError.Location = new System.Drawing.Point(457, 47);
            this.labelAutorError.Size = new System.Drawing.Size(150, 21);
            this.labelAutorError.AutoEllipsis = true;
            this.labelAutorError.ForeColor = System.Drawing.Color.Red;
            this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExReakceAny
            // 
            this.checkBox_linkLabelExReakceAny.Name = "checkBox_linkLabelExReakceAny";
            this.checkBox_linkLabelExReakceAny.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExReakceAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExReakceAny.Text = "firemní blok";
            this.checkBox_linkLabelExReakceAny.AutoEllipsis = true;
            this.checkBox_linkLabelExReakceAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">" + "firemní bloky</a>", null);
            this.checkBox_linkLabelExReakceAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExReakceAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExReakceAny
            // 
            this.linkLabelExReakceAny.Name = "linkLabelExReakceAny";
            this.linkLabelExReakceAny.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExReakceAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExReakceAny.Text = "Zobrazit";
            this.linkLabelExReakceAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">" + "firemní bloky</a>", null);
            this.linkLabelExReakceAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExReakceAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelReakceAnyError
            // 
            this.labelReakceAnyError.Name = "labelReakceAnyError";
            this.labelReakceAnyError.Location = new System.Drawing.Point(457, 68);
            this.labelReakceAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelReakceAnyError.AutoEllipsis = true;
            this.labelReakceAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelReakceAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelReakceAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTyp
            // 
            this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
            this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 89);
            this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp.Text = "typ reakce";
            this.label_comboBoxTypedTyp.AutoEllipsis = true;
            this.label_comboBoxTypedTyp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABA.htm#typ_pok\">typ - pokyny</a>", null);
            this.label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp
            // 
            this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
            this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 89);
            this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp.DataSource = new[] {
        new obvaRel.Controls.TextValue() {Value = null, Text = ""},
        new obvaRel.Controls.TextValue() {Value = "F", Text = "fyziologická reakce"},
        new obvaRel.Controls.TextValue() {Value = "H", Text = "hyperreakce"},
        new obvaRel.Controls.TextValue() {Value = "N", Text = "neurologická reakce"},
        new obvaRel.Controls.TextValue() {Value = "J", Text = "jiná reakce (popsáno textově)"}
    };
            this.comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp.DisplayMember = "Text";
            this.comboBoxTypedTyp.ValueMember = "Value";
            this.comboBoxTypedTyp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABA.htm#typ_pok\">" + "typ - pokyny</a>", null);
            this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTypError
            // 
            this.labelTypError.Name = "labelTypError";
            this.labelTypError.Location = new System.Drawing.Point(457, 89);
            this.labelTypError.Size = new System.Drawing.Size(150, 21);
            this.labelTypError.AutoEllipsis = true;
            this.labelTypError.ForeColor = System.Drawing.Color.Red;
            this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControl_reakceType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 115);
            this.Name = "userControl_reakceType";
            this.Text = "userControl_reakceType";
            this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_or);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_or);
            this.Controls.Add(this.labelDat_orError);
            this.Controls.Add(this.checkBox_textBoxVys_or);
            this.Controls.Add(this.textBoxVys_or);
            this.Controls.Add(this.labelVys_orError);
            this.Controls.Add(this.checkBox_linkLabelExAutor);
            this.Controls.Add(this.linkLabelExAutor);
            this.Controls.Add(this.labelAutorError);
            this.Controls.Add(this.checkBox_linkLabelExReakceAny);
            this.Controls.Add(this.linkLabelExReakceAny);
            this.Controls.Add(this.labelReakceAnyError);
            this.Controls.Add(this.label_comboBoxTypedTyp);
            this.Controls.Add(this.comboBoxTypedTyp);
            this.Controls.Add(this.labelTypError);
            this.ResumeLayout(false);

        }

        public override string ToString()
        {
            // One entry per control field; a null field becomes an empty string.
            string[] lines = new [] {
                components==null?"":components+"", 
                label_dateTimePickerWithPrecisionDat_or==null?"":label_dateTimePickerWithPrecisionDat_or+"", 
                dateTimePickerWithPrecisionDat_or==null?"":dateTimePickerWithPrecisionDat_or+"", 
                labelDat_orError==null?"":labelDat_orError+"", 
                checkBox_textBoxVys_or==null?"":checkBox_textBoxVys_or+"", 
                textBoxVys_or==null?"":textBoxVys_or+"", 
                labelVys_orError==null?"":labelVys_orError+"", 
                checkBox_linkLabelExAutor==null?"":checkBox_linkLabelExAutor+"", 
                linkLabelExAutor==null?"":linkLabelExAutor+"", 
                labelAutorError==null?"":labelAutorError+"", 
                checkBox_linkLabelExReakceAny==null?"":checkBox_linkLabelExReakceAny+"", 
                linkLabelExReakceAny==null?"":linkLabelExReakceAny+"", 
                labelReakceAnyError==null?"":labelReakceAnyError+"", 
                label_comboBoxTypedTyp==null?"":label_comboBoxTypedTyp+"", 
                comboBoxTypedTyp==null?"":comboBoxTypedTyp+"", 
                labelTypError==null?"":labelTypError+""};
            // Empty entries are dropped, and the rest are joined with a comma and a space.
            return lines.Where(o => o != "").Join(", ");
        }

    }
}
