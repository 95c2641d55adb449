/*
 * Edits one operaceType record in Windows Forms, with one row per field: a checkbox (a plain label
 * for zacatek_op), an editor, and a red error label. BindExact attaches the model and copies its
 * values into the editors. It then wires two-way sync: editor events write the model and
 * revalidate through the *Changed methods, checkboxes add or clear optional fields, and the
 * model's PropertyChanged pushes outside changes back into the editors. The three date-time fields
 * are edited in a modal dialog opened from their link labels. InitializeComponent must run before
 * BindExact, because binding touches every control it creates.
 */
using System.Linq;
using System.Numerics;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
    using global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
    using NullableBigIntegerTextBox = obvaRel.Controls.NullableBigIntegerTextBox;
    /// <summary>
    /// A user control whose Bind takes a generic IValidatable, checked against the concrete
    /// operaceType, and which exposes the bound model as Validatable and Profile for the base
    /// class.
    /// </summary>
    public class UserControlOperaceType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each field has a group of controls: a checkbox that marks whether the optional value is
        /// present, an editor, and an error label that SetValidationResult fills.
        /// </summary>
        public CheckBox checkBox_linkLabelExPrichod_op;
        public LinkLabelEx linkLabelExPrichod_op;
        public Label labelPrichod_opError;
        public Label label_linkLabelExZacatek_op;
        public LinkLabelEx linkLabelExZacatek_op;
        public Label labelZacatek_opError;
        public CheckBox checkBox_linkLabelExKonec_op;
        public LinkLabelEx linkLabelExKonec_op;
        public Label labelKonec_opError;
        public CheckBox checkBox_nullableBigIntegerTextBoxTyp_op;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTyp_op;
        public Label labelTyp_opError;
        public CheckBox checkBox_nullableBigIntegerTextBoxMisto_op;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxMisto_op;
        public Label labelMisto_opError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZobrazovaci;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZobrazovaci;
        public Label labelZobrazovaciError;
        public CheckBox checkBox_textBoxToe;
        public TextBox textBoxToe;
        public Label labelToeError;
        public CheckBox checkBox_nullableBigIntegerTextBoxAnestezie;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxAnestezie;
        public Label labelAnestezieError;

        /// <summary>
        /// Backing field for Model; BindExact subscribes to PropertyChanged through this field
        /// directly, which is the same object as Model.
        /// </summary>
        operaceType model;
        public operaceType Model { get => model; set => model = value; }
        /// <summary>
        /// The profile field declared on this line backs Profile, which is handed to every
        /// date-time dialog opened from a link label.
        /// </summary>
        public override IValidatable Validatable => Model; ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }
        public UserControlOperaceType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The cast throws if the model is not an operaceType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((operaceType)model);
        }
        /// <summary>
        /// Returning early for the same instance stops a second bind of it from stacking duplicate
        /// event handlers on every control.
        /// </summary>
        public void BindExact(operaceType model) {
            if (Model == model) return;
            Model = model;
            // The handler reads Model when clicked, so it follows whatever model is bound then.
            // The dialog gets the model's current dateTime object and this control's Profile and
            // Ctx. A null field does nothing, which matches the link being hidden in that case.
            linkLabelExPrichod_op.Click += (o, e) => {
                if (Model.prichod_op == null) return;
                var userControl = new UserControlDateTime() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.prichod_op);
                var dg = new FormDialog(userControl) { Text = "prichod_op" };
                dg.ShowDialog();
            };
            linkLabelExZacatek_op.Click += (o, e) => {
                if (Model.zacatek_op == null) return;
                var userControl = new UserControlDateTime() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.zacatek_op);
                var dg = new FormDialog(userControl) { Text = "zacatek_op" };
                dg.ShowDialog();
            };
            linkLabelExKonec_op.Click += (o, e) => {
                if (Model.konec_op == null) return;
                var userControl = new UserControlDateTime() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.konec_op);
                var dg = new FormDialog(userControl) { Text = "konec_op" };
                dg.ShowDialog();
            };
            if (Model.prichod_op != null) {
                linkLabelExPrichod_op.BindExact(Model.prichod_op);
            }
            // Checked is set here before the CheckedChanged handler below is attached, so this
            // initial sync does not run that handler.
            linkLabelExPrichod_op.Visible = checkBox_linkLabelExPrichod_op.Checked = Model.prichod_op != null;
            checkBox_linkLabelExPrichod_op.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExPrichod_op.Checked) { 
                    linkLabelExPrichod_op.Visible = true;
                    // On re-checking, this reuses the link label's own Model if it has one, so
                    // unchecking and then checking again brings back the earlier dateTime instead
                    // of a fresh empty one.
                    if (Model.prichod_op == null) Model.prichod_op = linkLabelExPrichod_op.Model ?? new dateTime();
                    linkLabelExPrichod_op.BindExact(Model.prichod_op);
                } else {
                    Model.prichod_op = null;
                    linkLabelExPrichod_op.Visible = false;
                }
            };
            // zacatek_op has no checkbox and is bound unconditionally, so its link stays visible
            // even when the value is null.
            linkLabelExZacatek_op.BindExact(Model.zacatek_op);
            if (Model.konec_op != null) {
                linkLabelExKonec_op.BindExact(Model.konec_op);
            }
            linkLabelExKonec_op.Visible = checkBox_linkLabelExKonec_op.Checked = Model.konec_op != null;
            checkBox_linkLabelExKonec_op.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExKonec_op.Checked) { 
                    linkLabelExKonec_op.Visible = true;
                    if (Model.konec_op == null) Model.konec_op = linkLabelExKonec_op.Model ?? new dateTime();
                    linkLabelExKonec_op.BindExact(Model.konec_op);
                } else {
                    Model.konec_op = null;
                    linkLabelExKonec_op.Visible = false;
                }
            };
            // Validating before any edit makes the error label show the model's starting state.
            SetValidationResult(Model.ValidateTyp_op, labelTyp_opError);
            // When typ_op is null the editor is left as it is instead of being given a null.
            if (Model.typ_op.HasValue) nullableBigIntegerTextBoxTyp_op.Value = Model.typ_op.Value;
            nullableBigIntegerTextBoxTyp_op.Enabled = checkBox_nullableBigIntegerTextBoxTyp_op.Checked = Model.typ_op.HasValue;
            nullableBigIntegerTextBoxTyp_op.TextChanged += (o, e) => NullableBigIntegerTextBoxTyp_opChanged();
            nullableBigIntegerTextBoxTyp_op.KeyUp += (o, e) => NullableBigIntegerTextBoxTyp_opChanged();
            // Checking copies the editor's current Value into the model (that Value may itself be
            // null) and focuses the editor. Unchecking clears the model field. In both cases the
            // error label's visibility follows the checkbox.
            checkBox_nullableBigIntegerTextBoxTyp_op.CheckedChanged += (e, o) => {
                labelTyp_opError.Visible = nullableBigIntegerTextBoxTyp_op.Enabled = checkBox_nullableBigIntegerTextBoxTyp_op.Checked;
                if (checkBox_nullableBigIntegerTextBoxTyp_op.Checked) {
                    Model.typ_op = nullableBigIntegerTextBoxTyp_op.Value;
                    nullableBigIntegerTextBoxTyp_op.Select();
                } else Model.typ_op = null;
            };
            // Checked already holds this value from the earlier line, so this assignment raises no
            // CheckedChanged.
            nullableBigIntegerTextBoxTyp_op.Enabled = checkBox_nullableBigIntegerTextBoxTyp_op.Checked = Model.typ_op.HasValue;
            SetValidationResult(Model.ValidateMisto_op, labelMisto_opError);
            if (Model.misto_op.HasValue) nullableBigIntegerTextBoxMisto_op.Value = Model.misto_op.Value;
            nullableBigIntegerTextBoxMisto_op.Enabled = checkBox_nullableBigIntegerTextBoxMisto_op.Checked = Model.misto_op.HasValue;
            nullableBigIntegerTextBoxMisto_op.TextChanged += (o, e) => NullableBigIntegerTextBoxMisto_opChanged();
            nullableBigIntegerTextBoxMisto_op.KeyUp += (o, e) => NullableBigIntegerTextBoxMisto_opChanged();
            checkBox_nullableBigIntegerTextBoxMisto_op.CheckedChanged += (e, o) => {
                labelMisto_opError.Visible = nullableBigIntegerTextBoxMisto_op.Enabled = checkBox_nullableBigIntegerTextBoxMisto_op.Checked;
                if (checkBox_nullableBigIntegerTextBoxMisto_op.Checked) {
                    Model.misto_op = nullableBigIntegerTextBoxMisto_op.Value;
                    nullableBigIntegerTextBoxMisto_op.Select();
                } else Model.misto_op = null;
            };
            nullableBigIntegerTextBoxMisto_op.Enabled = checkBox_nullableBigIntegerTextBoxMisto_op.Checked = Model.misto_op.HasValue;
            SetValidationResult(Model.ValidateZobrazovaci, labelZobrazovaciError);
            if (Model.zobrazovaci.HasValue) nullableBigIntegerTextBoxZobrazovaci.Value = Model.zobrazovaci.Value;
            nullableBigIntegerTextBoxZobrazovaci.Enabled = checkBox_nullableBigIntegerTextBoxZobrazovaci.Checked = Model.zobrazovaci.HasValue;
            nullableBigIntegerTextBoxZobrazovaci.TextChanged += (o, e) => NullableBigIntegerTextBoxZobrazovaciChanged();
            nullableBigIntegerTextBoxZobrazovaci.KeyUp += (o, e) => NullableBigIntegerTextBoxZobrazovaciChanged();
            checkBox_nullableBigIntegerTextBoxZobrazovaci.CheckedChanged += (e, o) => {
                labelZobrazovaciError.Visible = nullableBigIntegerTextBoxZobrazovaci.Enabled = checkBox_nullableBigIntegerTextBoxZobrazovaci.Checked;
                if (checkBox_nullableBigIntegerTextBoxZobrazovaci.Checked) {
                    Model.zobrazovaci = nullableBigIntegerTextBoxZobrazovaci.Value;
                    nullableBigIntegerTextBoxZobrazovaci.Select();
                } else Model.zobrazovaci = null;
            };
            nullableBigIntegerTextBoxZobrazovaci.Enabled = checkBox_nullableBigIntegerTextBoxZobrazovaci.Checked = Model.zobrazovaci.HasValue;
            SetValidationResult(Model.ValidateToe, labelToeError);
            // A null toe sets the text to null, which leaves the box empty.
            textBoxToe.Text = Model.toe;
            textBoxToe.Enabled = checkBox_textBoxToe.Checked = Model.toe != null;
            textBoxToe.TextChanged += (o, e) => TextBoxToeChanged();
            textBoxToe.KeyUp += (o, e) => TextBoxToeChanged();
            checkBox_textBoxToe.CheckedChanged += (e, o) => {
                labelToeError.Visible = textBoxToe.Enabled = checkBox_textBoxToe.Checked;
                if (checkBox_textBoxToe.Checked) {
                    Model.toe = textBoxToe.Text;
                    textBoxToe.Select();
                } else Model.toe = null;
            };
            textBoxToe.Enabled = checkBox_textBoxToe.Checked = Model.toe != null;
            SetValidationResult(Model.ValidateAnestezie, labelAnestezieError);
            if (Model.anestezie.HasValue) nullableBigIntegerTextBoxAnestezie.Value = Model.anestezie.Value;
            nullableBigIntegerTextBoxAnestezie.Enabled = checkBox_nullableBigIntegerTextBoxAnestezie.Checked = Model.anestezie.HasValue;
            nullableBigIntegerTextBoxAnestezie.TextChanged += (o, e) => NullableBigIntegerTextBoxAnestezieChanged();
            nullableBigIntegerTextBoxAnestezie.KeyUp += (o, e) => NullableBigIntegerTextBoxAnestezieChanged();
            checkBox_nullableBigIntegerTextBoxAnestezie.CheckedChanged += (e, o) => {
                labelAnestezieError.Visible = nullableBigIntegerTextBoxAnestezie.Enabled = checkBox_nullableBigIntegerTextBoxAnestezie.Checked;
                if (checkBox_nullableBigIntegerTextBoxAnestezie.Checked) {
                    Model.anestezie = nullableBigIntegerTextBoxAnestezie.Value;
                    nullableBigIntegerTextBoxAnestezie.Select();
                } else Model.anestezie = null;
            };
            nullableBigIntegerTextBoxAnestezie.Enabled = checkBox_nullableBigIntegerTextBoxAnestezie.Checked = Model.anestezie.HasValue;
            // Routes on the property name. Date fields re-sync their checkbox and rebind the link.
            // Number and text fields push the value into the editor and revalidate. zacatek_op has
            // no branch, so outside changes to it are not reflected until the next bind.
            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "prichod_op") {
                    checkBox_linkLabelExPrichod_op.Checked = Model.prichod_op != null;
                    if (Model.prichod_op != null) linkLabelExPrichod_op.BindExact(Model.prichod_op);
                } else
                if (e.PropertyName == "konec_op") {
                    checkBox_linkLabelExKonec_op.Checked = Model.konec_op != null;
                    if (Model.konec_op != null) linkLabelExKonec_op.BindExact(Model.konec_op);
                } else
                if (e.PropertyName == "typ_op") {
                    nullableBigIntegerTextBoxTyp_op.Value = Model.typ_op;
                    SetValidationResult(Model.ValidateTyp_op, labelTyp_opError);
                } else
                if (e.PropertyName == "misto_op") {
                    nullableBigIntegerTextBoxMisto_op.Value = Model.misto_op;
                    SetValidationResult(Model.ValidateMisto_op, labelMisto_opError);
                } else
                if (e.PropertyName == "zobrazovaci") {
                    nullableBigIntegerTextBoxZobrazovaci.Value = Model.zobrazovaci;
                    SetValidationResult(Model.ValidateZobrazovaci, labelZobrazovaciError);
                } else
                if (e.PropertyName == "toe") {
                    textBoxToe.Text = Model.toe;
                    SetValidationResult(Model.ValidateToe, labelToeError);
                } else
                if (e.PropertyName == "anestezie") {
                    nullableBigIntegerTextBoxAnestezie.Value = Model.anestezie;
                    SetValidationResult(Model.ValidateAnestezie, labelAnestezieError);
                }
            };
            // Runs once per bind, after every control has its value, Enabled state and Visible
            // state. OnBound is the base-class hook that follows.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        /// <summary>
        /// Order matters here: the model is written first, then the checkbox follows it, then the
        /// error label is refreshed. Setting Checked can raise CheckedChanged. When it becomes
        /// true, that handler copies Value into the model again and focuses the editor. When it
        /// becomes false, that handler disables the editor and hides the error label.
        /// </summary>
        public void NullableBigIntegerTextBoxTyp_opChanged() {
            Model.typ_op = nullableBigIntegerTextBoxTyp_op.Value;
            checkBox_nullableBigIntegerTextBoxTyp_op.Checked = Model.typ_op.HasValue;
            SetValidationResult(Model.ValidateTyp_op, labelTyp_opError);
        }
        /// <summary>
        /// Same flow as for typ_op, applied to misto_op and its checkbox and error label.
        /// </summary>
        public void NullableBigIntegerTextBoxMisto_opChanged() {
            Model.misto_op = nullableBigIntegerTextBoxMisto_op.Value;
            checkBox_nullableBigIntegerTextBoxMisto_op.Checked = Model.misto_op.HasValue;
            SetValidationResult(Model.ValidateMisto_op, labelMisto_opError);
        }
        /// <summary>
        /// Same flow as for typ_op, applied to zobrazovaci.
        /// </summary>
        public void NullableBigIntegerTextBoxZobrazovaciChanged() {
            Model.zobrazovaci = nullableBigIntegerTextBoxZobrazovaci.Value;
            checkBox_nullableBigIntegerTextBoxZobrazovaci.Checked = Model.zobrazovaci.HasValue;
            SetValidationResult(Model.ValidateZobrazovaci, labelZobrazovaciError);
        }
        /// <summary>
        /// Empty text is mapped to null so that clearing the box removes the value. For example,
        /// typing "x" sets toe to "x" and checks the box; deleting back to "" sets toe to null,
        /// which unchecks the box, disables it and hides its error label.
        /// </summary>
        public void TextBoxToeChanged() {
            Model.toe = textBoxToe.Text == "" ? null : textBoxToe.Text;
            checkBox_textBoxToe.Checked = Model.toe != null;
            SetValidationResult(Model.ValidateToe, labelToeError);
        }
        /// <summary>
        /// Same flow as for typ_op, applied to anestezie.
        /// </summary>
        public void NullableBigIntegerTextBoxAnestezieChanged() {
            Model.anestezie = nullableBigIntegerTextBoxAnestezie.Value;
            checkBox_nullableBigIntegerTextBoxAnestezie.Checked = Model.anestezie.HasValue;
            SetValidationResult(Model.ValidateAnestezie, labelAnestezieError);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Creates every control, adds it to Controls, and places it at a fixed position in three
        /// columns at x 5, 156 and 457, with rows 21 pixels tall starting at y 5. Eight rows end at
        /// 5 + 8 × 21 = 173, and adding the 5-pixel bottom padding gives the 178 height of
        /// ClientSize.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExPrichod_op = new System.Windows.Forms.CheckBox();
            this.linkLabelExPrichod_op = new obvaRel.Controls.LinkLabelEx();
            this.labelPrichod_opError = new System.Windows.Forms.Label();
            this.label_linkLabelExZacatek_op = new System.Windows.Forms.Label();
            this.linkLabelExZacatek_op = new obvaRel.Controls.LinkLabelEx();
            this.labelZacatek_opError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExKonec_op = new System.Windows.Forms.CheckBox();
            this.linkLabelExKonec_op = new obvaRel.Controls.LinkLabelEx();
            this.labelKonec_opError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxTyp_op = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxTyp_op = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelTyp_opError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxMisto_op = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxMisto_op = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelMisto_opError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxZobrazovaci = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxZobrazovaci = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelZobrazovaciError = new System.Windows.Forms.Label();
            this.checkBox_textBoxToe = new System.Windows.Forms.CheckBox();
            this.textBoxToe = new System.Windows.Forms.TextBox();
            this.labelToeError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxAnestezie = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxAnestezie = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelAnestezieError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(checkBox_linkLabelExPrichod_op);
            this.Controls.Add(linkLabelExPrichod_op);
            this.Controls.Add(labelPrichod_opError);
            this.Controls.Add(label_linkLabelExZacatek_op);
            this.Controls.Add(linkLabelExZacatek_op);
            this.Controls.Add(labelZacatek_opError);
            this.Controls.Add(checkBox_linkLabelExKonec_op);
            this.Controls.Add(linkLabelExKonec_op);
            this.Controls.Add(labelKonec_opError);
            this.Controls.Add(checkBox_nullableBigIntegerTextBoxTyp_op);
            this.Controls.Add(nullableBigIntegerTextBoxTyp_op);
            this.Controls.Add(labelTyp_opError);
            this.Controls.Add(checkBox_nullableBigIntegerTextBoxMisto_op);
            this.Controls.Add(nullableBigIntegerTextBoxMisto_op);
            this.Controls.Add(labelMisto_opError);
            this.Controls.Add(checkBox_nullableBigIntegerTextBoxZobrazovaci);
            this.Controls.Add(nullableBigIntegerTextBoxZobrazovaci);
            this.Controls.Add(labelZobrazovaciError);
            this.Controls.Add(checkBox_textBoxToe);
            this.Controls.Add(textBoxToe);
            this.Controls.Add(labelToeError);
            this.Controls.Add(checkBox_nullableBigIntegerTextBoxAnestezie);
            this.Controls.Add(nullableBigIntegerTextBoxAnestezie);
            this.Controls.Add(labelAnestezieError);
            //
            // checkBox_linkLabelExPrichod_op
            //
            this.checkBox_linkLabelExPrichod_op.Name = "checkBox_linkLabelExPrichod_op";
            this.checkBox_linkLabelExPrichod_op.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExPrichod_op.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExPrichod_op.Text = "prichod_op";
            this.checkBox_linkLabelExPrichod_op.AutoEllipsis = true;
            this.checkBox_linkLabelExPrichod_op.SetToolTip("Datum a čas příchodu na sál (pouze pro výkon 4, 5 a 6)");
            this.checkBox_linkLabelExPrichod_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExPrichod_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelExPrichod_op
            //
            this.linkLabelExPrichod_op.Name = "linkLabelExPrichod_op";
            this.linkLabelExPrichod_op.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExPrichod_op.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPrichod_op.Text = "Zobrazit";
            this.linkLabelExPrichod_op.SetToolTip("Datum a čas příchodu na sál (pouze pro výkon 4, 5 a 6)");
            this.linkLabelExPrichod_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPrichod_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelPrichod_opError
            //
            this.labelPrichod_opError.Name = "labelPrichod_opError";
            this.labelPrichod_opError.Location = new System.Drawing.Point(457, 5);
            this.labelPrichod_opError.Size = new System.Drawing.Size(150, 21);
            this.labelPrichod_opError.AutoEllipsis = true;
            this.labelPrichod_opError.ForeColor = System.Drawing.Color.Red;
            this.labelPrichod_opError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPrichod_opError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // label_linkLabelExZacatek_op
            //
            this.label_linkLabelExZacatek_op.Name = "label_linkLabelExZacatek_op";
            this.label_linkLabelExZacatek_op.Location = new System.Drawing.Point(5, 26);
            this.label_linkLabelExZacatek_op.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExZacatek_op.Text = "zacatek_op";
            this.label_linkLabelExZacatek_op.AutoEllipsis = true;
            this.label_linkLabelExZacatek_op.SetToolTip("Datum a čas začátku operace (pouze pro výkon 4, 5 a 6)");
            this.label_linkLabelExZacatek_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExZacatek_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelExZacatek_op
            //
            this.linkLabelExZacatek_op.Name = "linkLabelExZacatek_op";
            this.linkLabelExZacatek_op.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExZacatek_op.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExZacatek_op.Text = "Zobrazit";
            this.linkLabelExZacatek_op.SetToolTip("Datum a čas začátku operace (pouze pro výkon 4, 5 a 6)");
            this.linkLabelExZacatek_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExZacatek_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelZacatek_opError
            //
            this.labelZacatek_opError.Name = "labelZacatek_opError";
            this.labelZacatek_opError.Location = new System.Drawing.Point(457, 26);
            this.labelZacatek_opError.Size = new System.Drawing.Size(150, 21);
            this.labelZacatek_opError.AutoEllipsis = true;
            this.labelZacatek_opError.ForeColor = System.Drawing.Color.Red;
            this.labelZacatek_opError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZacatek_opError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_linkLabelExKonec_op
            //
            this.checkBox_linkLabelExKonec_op.Name = "checkBox_linkLabelExKonec_op";
            this.checkBox_linkLabelExKonec_op.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExKonec_op.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKonec_op.Text = "konec_op";
            this.checkBox_linkLabelExKonec_op.AutoEllipsis = true;
            this.checkBox_linkLabelExKonec_op.SetToolTip("Datum a čas konce operace (pouze pro výkon 4, 5 a 6)");
            this.checkBox_linkLabelExKonec_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKonec_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // linkLabelExKonec_op
            //
            this.linkLabelExKonec_op.Name = "linkLabelExKonec_op";
            this.linkLabelExKonec_op.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExKonec_op.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKonec_op.Text = "Zobrazit";
            this.linkLabelExKonec_op.SetToolTip("Datum a čas konce operace (pouze pro výkon 4, 5 a 6)");
            this.linkLabelExKonec_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKonec_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelKonec_opError
            //
            this.labelKonec_opError.Name = "labelKonec_opError";
            this.labelKonec_opError.Location = new System.Drawing.Point(457, 47);
            this.labelKonec_opError.Size = new System.Drawing.Size(150, 21);
            this.labelKonec_opError.AutoEllipsis = true;
            this.labelKonec_opError.ForeColor = System.Drawing.Color.Red;
            this.labelKonec_opError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKonec_opError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_nullableBigIntegerTextBoxTyp_op
            //
            this.checkBox_nullableBigIntegerTextBoxTyp_op.Name = "checkBox_nullableBigIntegerTextBoxTyp_op";
            this.checkBox_nullableBigIntegerTextBoxTyp_op.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxTyp_op.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxTyp_op.Text = "typ_op";
            this.checkBox_nullableBigIntegerTextBoxTyp_op.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxTyp_op.SetToolTip("Typ operace, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxTyp_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxTyp_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // nullableBigIntegerTextBoxTyp_op
            //
            this.nullableBigIntegerTextBoxTyp_op.Name = "nullableBigIntegerTextBoxTyp_op";
            this.nullableBigIntegerTextBoxTyp_op.Location = new System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxTyp_op.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxTyp_op.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxTyp_op.SetToolTip("Typ operace, dle číselníku");
            this.nullableBigIntegerTextBoxTyp_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxTyp_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelTyp_opError
            //
            this.labelTyp_opError.Name = "labelTyp_opError";
            this.labelTyp_opError.Location = new System.Drawing.Point(457, 68);
            this.labelTyp_opError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_opError.AutoEllipsis = true;
            this.labelTyp_opError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_opError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_opError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_nullableBigIntegerTextBoxMisto_op
            //
            this.checkBox_nullableBigIntegerTextBoxMisto_op.Name = "checkBox_nullableBigIntegerTextBoxMisto_op";
            this.checkBox_nullableBigIntegerTextBoxMisto_op.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableBigIntegerTextBoxMisto_op.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxMisto_op.Text = "misto_op";
            this.checkBox_nullableBigIntegerTextBoxMisto_op.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxMisto_op.SetToolTip("Místo operace, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxMisto_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxMisto_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // nullableBigIntegerTextBoxMisto_op
            //
            this.nullableBigIntegerTextBoxMisto_op.Name = "nullableBigIntegerTextBoxMisto_op";
            this.nullableBigIntegerTextBoxMisto_op.Location = new System.Drawing.Point(156, 89);
            this.nullableBigIntegerTextBoxMisto_op.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxMisto_op.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxMisto_op.SetToolTip("Místo operace, dle číselníku");
            this.nullableBigIntegerTextBoxMisto_op.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxMisto_op.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelMisto_opError
            //
            this.labelMisto_opError.Name = "labelMisto_opError";
            this.labelMisto_opError.Location = new System.Drawing.Point(457, 89);
            this.labelMisto_opError.Size = new System.Drawing.Size(150, 21);
            this.labelMisto_opError.AutoEllipsis = true;
            this.labelMisto_opError.ForeColor = System.Drawing.Color.Red;
            this.labelMisto_opError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMisto_opError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_nullableBigIntegerTextBoxZobrazovaci
            //
            this.checkBox_nullableBigIntegerTextBoxZobrazovaci.Name = "checkBox_nullableBigIntegerTextBoxZobrazovaci";
            this.checkBox_nullableBigIntegerTextBoxZobrazovaci.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxZobrazovaci.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZobrazovaci.Text = "zobrazovaci";
            this.checkBox_nullableBigIntegerTextBoxZobrazovaci.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZobrazovaci.SetToolTip("Zobrazovací metoda, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxZobrazovaci.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZobrazovaci.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // nullableBigIntegerTextBoxZobrazovaci
            //
            this.nullableBigIntegerTextBoxZobrazovaci.Name = "nullableBigIntegerTextBoxZobrazovaci";
            this.nullableBigIntegerTextBoxZobrazovaci.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxZobrazovaci.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZobrazovaci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZobrazovaci.SetToolTip("Zobrazovací metoda, dle číselníku");
            this.nullableBigIntegerTextBoxZobrazovaci.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZobrazovaci.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelZobrazovaciError
            //
            this.labelZobrazovaciError.Name = "labelZobrazovaciError";
            this.labelZobrazovaciError.Location = new System.Drawing.Point(457, 110);
            this.labelZobrazovaciError.Size = new System.Drawing.Size(150, 21);
            this.labelZobrazovaciError.AutoEllipsis = true;
            this.labelZobrazovaciError.ForeColor = System.Drawing.Color.Red;
            this.labelZobrazovaciError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZobrazovaciError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxToe
            //
            this.checkBox_textBoxToe.Name = "checkBox_textBoxToe";
            this.checkBox_textBoxToe.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxToe.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxToe.Text = "toe";
            this.checkBox_textBoxToe.AutoEllipsis = true;
            this.checkBox_textBoxToe.SetToolTip("Periprocedural TOE (pouze pro výkon 4)");
            this.checkBox_textBoxToe.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxToe.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // textBoxToe
            //
            this.textBoxToe.Name = "textBoxToe";
            this.textBoxToe.Location = new System.Drawing.Point(156, 131);
            this.textBoxToe.Size = new System.Drawing.Size(300, 21);
            this.textBoxToe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxToe.SetToolTip("Periprocedural TOE (pouze pro výkon 4)");
            this.textBoxToe.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxToe.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelToeError
            //
            this.labelToeError.Name = "labelToeError";
            this.labelToeError.Location = new System.Drawing.Point(457, 131);
            this.labelToeError.Size = new System.Drawing.Size(150, 21);
            this.labelToeError.AutoEllipsis = true;
            this.labelToeError.ForeColor = System.Drawing.Color.Red;
            this.labelToeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelToeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_nullableBigIntegerTextBoxAnestezie
            //
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Name = "checkBox_nullableBigIntegerTextBoxAnestezie";
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Text = "anestezie";
            this.checkBox_nullableBigIntegerTextBoxAnestezie.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxAnestezie.SetToolTip("Anestezie (Analgosedace), dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // nullableBigIntegerTextBoxAnestezie
            //
            this.nullableBigIntegerTextBoxAnestezie.Name = "nullableBigIntegerTextBoxAnestezie";
            this.nullableBigIntegerTextBoxAnestezie.Location = new System.Drawing.Point(156, 152);
            this.nullableBigIntegerTextBoxAnestezie.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxAnestezie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxAnestezie.SetToolTip("Anestezie (Analgosedace), dle číselníku");
            this.nullableBigIntegerTextBoxAnestezie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxAnestezie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelAnestezieError
            //
            this.labelAnestezieError.Name = "labelAnestezieError";
            this.labelAnestezieError.Location = new System.Drawing.Point(457, 152);
            this.labelAnestezieError.Size = new System.Drawing.Size(150, 21);
            this.labelAnestezieError.AutoEllipsis = true;
            this.labelAnestezieError.ForeColor = System.Drawing.Color.Red;
            this.labelAnestezieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAnestezieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // UserControlOperaceType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 178);
            this.Name = "userControlOperaceType";
            this.Text = "userControlOperaceType";
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Joins the string forms of the control fields with ", " and drops every empty one.
        /// Because "" + null gives "", a field that is null (such as components when never
        /// assigned) leaves nothing in the result.
        /// </summary>
        public override string ToString() {
            return new[] {"" + components, "" + checkBox_linkLabelExPrichod_op, "" + linkLabelExPrichod_op, "" + labelPrichod_opError, "" + label_linkLabelExZacatek_op, "" + linkLabelExZacatek_op, "" + labelZacatek_opError, "" + checkBox_linkLabelExKonec_op, "" + linkLabelExKonec_op, "" + labelKonec_opError, "" + checkBox_nullableBigIntegerTextBoxTyp_op, "" + nullableBigIntegerTextBoxTyp_op, "" + labelTyp_opError, "" + checkBox_nullableBigIntegerTextBoxMisto_op, "" + nullableBigIntegerTextBoxMisto_op, "" + labelMisto_opError, "" + checkBox_nullableBigIntegerTextBoxZobrazovaci, "" + nullableBigIntegerTextBoxZobrazovaci, "" + labelZobrazovaciError, "" + checkBox_textBoxToe, "" + textBoxToe, "" + labelToeError, "" + checkBox_nullableBigIntegerTextBoxAnestezie, "" + nullableBigIntegerTextBoxAnestezie, "" + labelAnestezieError }.Where(o => o != "").Join(", ");
        }
    }
}
