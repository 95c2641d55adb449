/*
 * Edits one zadatelSkType record in a WinForms panel laid out as rows of caption, editor and red
 * error label. BindExact copies the model's values into the controls, then attaches handlers that
 * write each edit back, turning empty text into null, and re-run that field's validation into its
 * error label. The two optional nested elements are toggled by checkboxes and edited in a modal
 * dialog opened from a link, and the two optional integers are toggled by checkboxes that enable
 * their boxes. ModelPropertyChanged carries changes made elsewhere on the model back into the
 * controls. Nothing is written to a model until BindExact has run, because every handler is
 * attached there.
 */
using obvaRel.Util;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

// data binding

namespace Dasta4
{
    /// <summary>
    /// The Ctx value from the generic base is handed on, together with Profile, to both nested
    /// editors this panel can open.
    /// </summary>
    public class UserControlZadatelSkType : UserControlBaseWithCtx<Ctx>
    {
        // information model
        private zadatelSkType model;
        /// <summary>
        /// Plain accessor with no side effects. Assigning it directly leaves the controls unbound,
        /// and a later BindExact with that same instance then returns at its equality check without
        /// wiring anything.
        /// </summary>
        public zadatelSkType Model
        {
            get => model;
            set => model = value;
        }

        // validation and verification model

        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile profile;
        /// <summary>
        /// Copied into each nested editor created by the link click handlers, so a profile change
        /// affects dialogs opened afterwards.
        /// </summary>
        public override ValidationProfile Profile { get => profile; set => profile = value; }

        // controls

        public IContainer components;

        /// <summary>
        /// Each optional element or field gets a group of three controls in columns at x 5, 156 and
        /// 457: a checkbox or caption, the editor, and an error label.
        /// </summary>
        public CheckBox checkBox_linkLabelExDsip_zadatelElemGroup;
        public LinkLabelEx linkLabelExDsip_zadatelElemGroup;
        public Label labelDsip_zadatelElemGroupError;

        public CheckBox checkBox_linkLabelExZadatelSkAny;
        public LinkLabelEx linkLabelExZadatelSkAny;
        public Label labelZadatelSkAnyError;

        public Label label_comboBoxTypedSr_typ;
        /// <summary>
        /// Value is the ValueMember of the selected item. The items hold null, "L" and "O" behind
        /// the captions set in InitializeComponent.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedSr_typ;
        public Label labelSr_typError;

        public Label label_textBoxSr_pois;
        public TextBox textBoxSr_pois;
        public Label labelSr_poisError;

        public Label label_textBoxSr_kod;
        public TextBox textBoxSr_kod;
        public Label labelSr_kodError;

        public Label label_textBoxSr_lekar;
        public TextBox textBoxSr_lekar;
        public Label labelSr_lekarError;

        /// <summary>
        /// A checkbox rather than a plain caption, because odb is nullable and an unticked box
        /// means the value is absent.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxOdb;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxOdb;
        public Label labelOdbError;

        public CheckBox checkBox_nullableBigIntegerTextBoxNs;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNs;
        public Label labelNsError;

        // constructors

        public UserControlZadatelSkType()
        {
            // Creates and positions every child control. The panel has no model and no handlers
            // until Bind or BindExact runs.
            InitializeComponent();
        }

        // bind

        public override void Bind(IValidatable model) => BindExact((zadatelSkType) model);

        public void BindExact(zadatelSkType model)
        {
            // Binding the same instance again returns early, so the handlers wired below are
            // attached once per model instance. Binding a different model adds another set of
            // handlers on top of the earlier ones.
            if (Model == model) return;
            Model = model;

            // choice

            linkLabelExDsip_zadatelElemGroup.Click += (o, e) =>
            {
                // The link does nothing while the optional group is absent, so the dialog never
                // opens without a model.
                if (Model.dsip_zadatelElemGroup == null) return;
                // The nested editor receives the same profile and context, so validation rules
                // match those of this panel.
                var control = new UserControlZadatelElemGroup() { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.dsip_zadatelElemGroup);
                var dg = new FormDialog(control) { Text = "dsip:zadatelElemGroup" };
                // ShowDialog is modal, so the click handler returns only after the dialog is
                // closed. Its result is not inspected.
                dg.ShowDialog();
            };
            linkLabelExZadatelSkAny.Click += (o, e) =>
            {
                // The dialog opens only when the optional element exists.
                if (Model.zadatelSkAny == null) return;
                var control = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
                control.BindExact(Model.zadatelSkAny);
                var dg = new FormDialog(control) { Text = "zadatelSkAny" };
                dg.ShowDialog();
            };

            if (Model.dsip_zadatelElemGroup != null)
            {
                // Without a group the link label keeps whatever Model it held before, which the
                // checkbox handler later falls back to.
                linkLabelExDsip_zadatelElemGroup.BindExact(Model.dsip_zadatelElemGroup);
            }
            // The chained assignment sets Checked first and copies the same value into Visible. No
            // CheckedChanged handler exists yet, so this only sets the initial state.
            linkLabelExDsip_zadatelElemGroup.Visible = checkBox_linkLabelExDsip_zadatelElemGroup.Checked = Model.dsip_zadatelElemGroup != null;
            checkBox_linkLabelExDsip_zadatelElemGroup.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExDsip_zadatelElemGroup.Checked)
                {
                    linkLabelExDsip_zadatelElemGroup.Visible = true;
                    // Reuses the group the link label still holds from an earlier check, so
                    // unticking and re-ticking restores the previous values rather than starting
                    // from an empty group.
                    if (Model.dsip_zadatelElemGroup == null) Model.dsip_zadatelElemGroup = (zadatelElemGroup_group) linkLabelExDsip_zadatelElemGroup.Model ?? new zadatelElemGroup_group();
                    linkLabelExDsip_zadatelElemGroup.BindExact(Model.dsip_zadatelElemGroup);
                }
                else
                {
                    // Unticking only clears the model reference. The link label keeps its bound
                    // group so that re-ticking can bring it back.
                    Model.dsip_zadatelElemGroup = null;
                    linkLabelExDsip_zadatelElemGroup.Visible = false;
                }
            };
            if (Model.zadatelSkAny != null)
            {
                linkLabelExZadatelSkAny.BindExact(Model.zadatelSkAny);
            }
            // Same initial state for zadatelSkAny, set before its handler is attached.
            linkLabelExZadatelSkAny.Visible = checkBox_linkLabelExZadatelSkAny.Checked = Model.zadatelSkAny != null;
            checkBox_linkLabelExZadatelSkAny.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExZadatelSkAny.Checked)
                {
                    linkLabelExZadatelSkAny.Visible = true;
                    // Same reuse as above: a previously bound AnyType held by the link label is
                    // restored before a new empty one is created.
                    if (Model.zadatelSkAny == null) Model.zadatelSkAny = (AnyType) linkLabelExZadatelSkAny.Model ?? new AnyType();
                    linkLabelExZadatelSkAny.BindExact(Model.zadatelSkAny);
                }
                else
                {
                    Model.zadatelSkAny = null;
                    linkLabelExZadatelSkAny.Visible = false;
                }
            };

            // comboBoxTypedSr_typ

            SetValidationResult(Model.ValidateSr_typ, labelSr_typError);
            // Setting the initial values before the change handlers are attached keeps the bind
            // itself from writing back into the model.
            comboBoxTypedSr_typ.Value = Model.sr_typ;
            comboBoxTypedSr_typ.TextChanged += (o, e) => ComboBoxTypedSr_typChanged();
            // Both events call the same update, and it stores the same value each time, so a
            // selection that raises both just stores and validates twice.
            comboBoxTypedSr_typ.SelectedValueChanged += (o, e) => ComboBoxTypedSr_typChanged();

            // textBoxSr_pois

            SetValidationResult(Model.ValidateSr_pois, labelSr_poisError);
            textBoxSr_pois.Text = Model.sr_pois;
            textBoxSr_pois.TextChanged += (o, e) => TextBoxSr_poisChanged();
            // KeyUp also runs the update, so the model and the error label stay in step on every
            // keystroke, not only when TextChanged fires.
            textBoxSr_pois.KeyUp += (o, e) => TextBoxSr_poisChanged();

            // textBoxSr_kod

            SetValidationResult(Model.ValidateSr_kod, labelSr_kodError);
            textBoxSr_kod.Text = Model.sr_kod;
            textBoxSr_kod.TextChanged += (o, e) => TextBoxSr_kodChanged();
            // KeyUp fires even for keys that leave the text unchanged, such as arrows. The update
            // then runs without any edit and rewrites the same value.
            textBoxSr_kod.KeyUp += (o, e) => TextBoxSr_kodChanged();

            // textBoxSr_lekar

            SetValidationResult(Model.ValidateSr_lekar, labelSr_lekarError);
            textBoxSr_lekar.Text = Model.sr_lekar;
            textBoxSr_lekar.TextChanged += (o, e) => TextBoxSr_lekarChanged();
            textBoxSr_lekar.KeyUp += (o, e) => TextBoxSr_lekarChanged();

            // nullableBigIntegerTextBoxOdb

            SetValidationResult(Model.ValidateOdb, labelOdbError);
            // When odb is null the box keeps whatever text it had, and the next statement disables
            // it.
            if (Model.odb != null) nullableBigIntegerTextBoxOdb.Value = Model.odb.Value;
            // The checkbox state and the box's enabled state both reflect whether the optional
            // value is present.
            checkBox_nullableBigIntegerTextBoxOdb.Checked = nullableBigIntegerTextBoxOdb.Enabled = Model.odb != null;
            nullableBigIntegerTextBoxOdb.TextChanged += (o, e) => NullableBigIntegerTextBoxOdbChanged();
            nullableBigIntegerTextBoxOdb.KeyUp += (o, e) => NullableBigIntegerTextBoxOdbChanged();
            checkBox_nullableBigIntegerTextBoxOdb.CheckedChanged += (e, o) =>
            {
                // The error label is hidden together with the disabled box, so an absent optional
                // value shows no stale error.
                labelOdbError.Visible = nullableBigIntegerTextBoxOdb.Enabled = checkBox_nullableBigIntegerTextBoxOdb.Checked;
                if (checkBox_nullableBigIntegerTextBoxOdb.Checked)
                {
                    // Ticking copies whatever the box currently parses to, which may still be
                    // null. Focus moves to the box so the user can type at once.
                    Model.odb = nullableBigIntegerTextBoxOdb.Value;
                    nullableBigIntegerTextBoxOdb.Select();
                }
                else Model.odb = null;
            };
            // Repeats the earlier assignment now that the CheckedChanged handler is attached.
            // Setting a checkbox to the value it already has raises no event, so the model is left
            // as bound.
            nullableBigIntegerTextBoxOdb.Enabled = checkBox_nullableBigIntegerTextBoxOdb.Checked = Model.odb != null;

            // nullableBigIntegerTextBoxNs

            SetValidationResult(Model.ValidateNs, labelNsError);
            if (Model.ns != null) nullableBigIntegerTextBoxNs.Value = Model.ns.Value;
            // Runs before the handler below is attached, so changing Checked here cannot write ns.
            checkBox_nullableBigIntegerTextBoxNs.Checked = nullableBigIntegerTextBoxNs.Enabled = Model.ns != null;
            nullableBigIntegerTextBoxNs.TextChanged += (o, e) => NullableBigIntegerTextBoxNsChanged();
            nullableBigIntegerTextBoxNs.KeyUp += (o, e) => NullableBigIntegerTextBoxNsChanged();
            checkBox_nullableBigIntegerTextBoxNs.CheckedChanged += (e, o) =>
            {
                labelNsError.Visible = nullableBigIntegerTextBoxNs.Enabled = checkBox_nullableBigIntegerTextBoxNs.Checked;
                if (checkBox_nullableBigIntegerTextBoxNs.Checked)
                {
                    Model.ns = nullableBigIntegerTextBoxNs.Value;
                    nullableBigIntegerTextBoxNs.Select();
                }
                else Model.ns = null;
            };
            // Same re-sync as for odb, done after the handler is attached.
            nullableBigIntegerTextBoxNs.Enabled = checkBox_nullableBigIntegerTextBoxNs.Checked = Model.ns != null;

            // done

            model.PropertyChanged += ModelPropertyChanged;
            // Layout runs after all visibility flags are set, so hidden optional links take no
            // space.
            VerticalFlowLayout.DoLayout(this);
            // Called last, once the handlers, the PropertyChanged subscription and the layout are
            // in place.
            OnBound();
        }

        /// <summary>
        /// Example: choosing the caption lékař gives Value "L", which is stored as is. Validation
        /// runs after the store, so the label reflects the new value.
        /// </summary>
        public void ComboBoxTypedSr_typChanged()
        {
            // The blank first entry of the drop-down maps to null, and an empty string is stored
            // as null, so the optional field is left out rather than written empty.
            Model.sr_typ = comboBoxTypedSr_typ.Value == "" ? null : comboBoxTypedSr_typ.Value;
            SetValidationResult(Model.ValidateSr_typ, labelSr_typError);
        }

        /// <summary>
        /// Runs for TextChanged and KeyUp. ModelPropertyChanged also reaches it by assigning Text.
        /// </summary>
        public void TextBoxSr_poisChanged()
        {
            // Empty text becomes null, so clearing the box removes the value instead of storing an
            // empty string.
            Model.sr_pois = textBoxSr_pois.Text == "" ? null : textBoxSr_pois.Text;
            SetValidationResult(Model.ValidateSr_pois, labelSr_poisError);
        }

        /// <summary>
        /// Only the exact text "" becomes null. Any other text, including spaces only, is stored
        /// unchanged.
        /// </summary>
        public void TextBoxSr_kodChanged()
        {
            Model.sr_kod = textBoxSr_kod.Text == "" ? null : textBoxSr_kod.Text;
            SetValidationResult(Model.ValidateSr_kod, labelSr_kodError);
        }

        /// <summary>
        /// Example: typing one character and deleting it stores that character, then null.
        /// </summary>
        public void TextBoxSr_lekarChanged()
        {
            Model.sr_lekar = textBoxSr_lekar.Text == "" ? null : textBoxSr_lekar.Text;
            SetValidationResult(Model.ValidateSr_lekar, labelSr_lekarError);
        }

        /// <summary>
        /// Trace: text parsing to 42 sets odb to 42 and keeps the checkbox ticked, so no
        /// CheckedChanged handler runs. ValidateOdb then checks 42.
        /// </summary>
        public void NullableBigIntegerTextBoxOdbChanged()
        {
            Model.odb = nullableBigIntegerTextBoxOdb.Value;
            // The checkbox follows the parsed value. Text that yields no value unticks it, and
            // that runs the CheckedChanged handler, which sets odb to null and disables the box.
            checkBox_nullableBigIntegerTextBoxOdb.Checked = Model.odb != null;
            // Runs after any CheckedChanged handler the line above set off, so the label shows the
            // result for the final odb. That handler may also have hidden the label.
            SetValidationResult(Model.ValidateOdb, labelOdbError);
        }

        public void NullableBigIntegerTextBoxNsChanged()
        {
            Model.ns = nullableBigIntegerTextBoxNs.Value;
            // As with odb, text that yields no value unticks the checkbox, which clears ns and
            // disables the box through the CheckedChanged handler.
            checkBox_nullableBigIntegerTextBoxNs.Checked = Model.ns != null;
            // Validation comes last, as in the odb update, so it sees ns after any change made by
            // the checkbox handler.
            SetValidationResult(Model.ValidateNs, labelNsError);
        }

        // layout

        public void InitializeComponent()
        {
            this.checkBox_linkLabelExDsip_zadatelElemGroup = new CheckBox();
            this.linkLabelExDsip_zadatelElemGroup = new LinkLabelEx();
            this.labelDsip_zadatelElemGroupError = new Label();
            this.checkBox_linkLabelExZadatelSkAny = new CheckBox();
            this.linkLabelExZadatelSkAny = new LinkLabelEx();
            this.labelZadatelSkAnyError = new Label();
            this.label_comboBoxTypedSr_typ = new Label();
            this.comboBoxTypedSr_typ = new ComboBoxTyped<string>();
            this.labelSr_typError = new Label();
            this.label_textBoxSr_pois = new Label();
            this.textBoxSr_pois = new TextBox();
            this.labelSr_poisError = new Label();
            this.label_textBoxSr_kod = new Label();
            this.textBoxSr_kod = new TextBox();
            this.labelSr_kodError = new Label();
            this.label_textBoxSr_lekar = new Label();
            this.textBoxSr_lekar = new TextBox();
            this.labelSr_lekarError = new Label();
            this.checkBox_nullableBigIntegerTextBoxOdb = new CheckBox();
            this.nullableBigIntegerTextBoxOdb = new NullableBigIntegerTextBox();
            this.labelOdbError = new Label();
            this.checkBox_nullableBigIntegerTextBoxNs = new CheckBox();
            this.nullableBigIntegerTextBoxNs = new NullableBigIntegerTextBox();
            this.labelNsError = new Label();
            this.SuspendLayout();
            // 
            // checkBox_linkLabelExDsip_zadatelElemGroup
            // 
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Name = "checkBox_linkLabelExDsip_zadatelElemGroup";
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Location = new Point(5, 5);
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Size = new Size(150, 21);
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Text = "dsip:zadatelElemGroup";
            this.checkBox_linkLabelExDsip_zadatelElemGroup.AutoEllipsis = true;
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExDsip_zadatelElemGroup
            // 
            this.linkLabelExDsip_zadatelElemGroup.Name = "linkLabelExDsip_zadatelElemGroup";
            this.linkLabelExDsip_zadatelElemGroup.Location = new Point(156, 5);
            this.linkLabelExDsip_zadatelElemGroup.Size = new Size(300, 21);
            this.linkLabelExDsip_zadatelElemGroup.Text = "Zobrazit";
            this.linkLabelExDsip_zadatelElemGroup.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExDsip_zadatelElemGroup.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDsip_zadatelElemGroupError
            // 
            this.labelDsip_zadatelElemGroupError.Name = "labelDsip_zadatelElemGroupError";
            this.labelDsip_zadatelElemGroupError.Location = new Point(457, 5);
            this.labelDsip_zadatelElemGroupError.Size = new Size(150, 21);
            this.labelDsip_zadatelElemGroupError.AutoEllipsis = true;
            this.labelDsip_zadatelElemGroupError.ForeColor = Color.Red;
            this.labelDsip_zadatelElemGroupError.Padding = new Padding(0, 0, 0, 0);
            this.labelDsip_zadatelElemGroupError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExZadatelSkAny
            // 
            this.checkBox_linkLabelExZadatelSkAny.Name = "checkBox_linkLabelExZadatelSkAny";
            this.checkBox_linkLabelExZadatelSkAny.Location = new Point(5, 26);
            this.checkBox_linkLabelExZadatelSkAny.Size = new Size(150, 21);
            this.checkBox_linkLabelExZadatelSkAny.Text = "zadatelSkAny";
            this.checkBox_linkLabelExZadatelSkAny.AutoEllipsis = true;
            this.checkBox_linkLabelExZadatelSkAny.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExZadatelSkAny.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExZadatelSkAny
            // 
            this.linkLabelExZadatelSkAny.Name = "linkLabelExZadatelSkAny";
            this.linkLabelExZadatelSkAny.Location = new Point(156, 26);
            this.linkLabelExZadatelSkAny.Size = new Size(300, 21);
            this.linkLabelExZadatelSkAny.Text = "Zobrazit";
            this.linkLabelExZadatelSkAny.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExZadatelSkAny.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelZadatelSkAnyError
            // 
            this.labelZadatelSkAnyError.Name = "labelZadatelSkAnyError";
            this.labelZadatelSkAnyError.Location = new Point(457, 26);
            this.labelZadatelSkAnyError.Size = new Size(150, 21);
            this.labelZadatelSkAnyError.AutoEllipsis = true;
            this.labelZadatelSkAnyError.ForeColor = Color.Red;
            this.labelZadatelSkAnyError.Padding = new Padding(0, 0, 0, 0);
            this.labelZadatelSkAnyError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedSr_typ
            // 
            this.label_comboBoxTypedSr_typ.Name = "label_comboBoxTypedSr_typ";
            this.label_comboBoxTypedSr_typ.Location = new Point(5, 47);
            this.label_comboBoxTypedSr_typ.Size = new Size(150, 21);
            this.label_comboBoxTypedSr_typ.Text = "typ žadatele (SR)";
            this.label_comboBoxTypedSr_typ.AutoEllipsis = true;
            this.label_comboBoxTypedSr_typ.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a>");
            this.label_comboBoxTypedSr_typ.Padding = new Padding(0, 0, 0, 0);
            this.label_comboBoxTypedSr_typ.Margin = new Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedSr_typ
            // 
            this.comboBoxTypedSr_typ.Name = "comboBoxTypedSr_typ";
            this.comboBoxTypedSr_typ.Location = new Point(156, 47);
            this.comboBoxTypedSr_typ.Size = new Size(300, 21);
            this.comboBoxTypedSr_typ.DataSource = new TextValue[] { new TextValue() { Value = null, Text = "" }, new TextValue() { Value = "L", Text = "lékař" }, new TextValue() { Value = "O", Text = "oddělení" } };
            this.comboBoxTypedSr_typ.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedSr_typ.DisplayMember = "Text";
            this.comboBoxTypedSr_typ.ValueMember = "Value";
            this.comboBoxTypedSr_typ.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a>");
            this.comboBoxTypedSr_typ.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedSr_typ.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSr_typError
            // 
            this.labelSr_typError.Name = "labelSr_typError";
            this.labelSr_typError.Location = new Point(457, 47);
            this.labelSr_typError.Size = new Size(150, 21);
            this.labelSr_typError.AutoEllipsis = true;
            this.labelSr_typError.ForeColor = Color.Red;
            this.labelSr_typError.Padding = new Padding(0, 0, 0, 0);
            this.labelSr_typError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxSr_pois
            // 
            this.label_textBoxSr_pois.Name = "label_textBoxSr_pois";
            this.label_textBoxSr_pois.Location = new Point(5, 68);
            this.label_textBoxSr_pois.Size = new Size(150, 21);
            this.label_textBoxSr_pois.Text = "kód pojišťovny žadatele (SR)";
            this.label_textBoxSr_pois.AutoEllipsis = true;
            this.label_textBoxSr_pois.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a> údaj se již neužívá (historické)");
            this.label_textBoxSr_pois.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxSr_pois.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSr_pois
            // 
            this.textBoxSr_pois.Name = "textBoxSr_pois";
            this.textBoxSr_pois.Location = new Point(156, 68);
            this.textBoxSr_pois.Size = new Size(300, 21);
            this.textBoxSr_pois.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSr_pois.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a> údaj se již neužívá (historické)");
            this.textBoxSr_pois.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSr_pois.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSr_poisError
            // 
            this.labelSr_poisError.Name = "labelSr_poisError";
            this.labelSr_poisError.Location = new Point(457, 68);
            this.labelSr_poisError.Size = new Size(150, 21);
            this.labelSr_poisError.AutoEllipsis = true;
            this.labelSr_poisError.ForeColor = Color.Red;
            this.labelSr_poisError.Padding = new Padding(0, 0, 0, 0);
            this.labelSr_poisError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxSr_kod
            // 
            this.label_textBoxSr_kod.Name = "label_textBoxSr_kod";
            this.label_textBoxSr_kod.Location = new Point(5, 89);
            this.label_textBoxSr_kod.Size = new Size(150, 21);
            this.label_textBoxSr_kod.Text = "kód PZS žadatele (SR)";
            this.label_textBoxSr_kod.AutoEllipsis = true;
            this.label_textBoxSr_kod.SetToolTip("pokyny: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a>");
            this.label_textBoxSr_kod.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxSr_kod.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSr_kod
            // 
            this.textBoxSr_kod.Name = "textBoxSr_kod";
            this.textBoxSr_kod.Location = new Point(156, 89);
            this.textBoxSr_kod.Size = new Size(300, 21);
            this.textBoxSr_kod.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSr_kod.SetToolTip("pokyny: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a>");
            this.textBoxSr_kod.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSr_kod.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSr_kodError
            // 
            this.labelSr_kodError.Name = "labelSr_kodError";
            this.labelSr_kodError.Location = new Point(457, 89);
            this.labelSr_kodError.Size = new Size(150, 21);
            this.labelSr_kodError.AutoEllipsis = true;
            this.labelSr_kodError.ForeColor = Color.Red;
            this.labelSr_kodError.Padding = new Padding(0, 0, 0, 0);
            this.labelSr_kodError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxSr_lekar
            // 
            this.label_textBoxSr_lekar.Name = "label_textBoxSr_lekar";
            this.label_textBoxSr_lekar.Location = new Point(5, 110);
            this.label_textBoxSr_lekar.Size = new Size(150, 21);
            this.label_textBoxSr_lekar.Text = "kód lékaře žadatele (SR)";
            this.label_textBoxSr_lekar.AutoEllipsis = true;
            this.label_textBoxSr_lekar.SetToolTip("pokyny: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a>");
            this.label_textBoxSr_lekar.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxSr_lekar.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxSr_lekar
            // 
            this.textBoxSr_lekar.Name = "textBoxSr_lekar";
            this.textBoxSr_lekar.Location = new Point(156, 110);
            this.textBoxSr_lekar.Size = new Size(300, 21);
            this.textBoxSr_lekar.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSr_lekar.SetToolTip("pokyny: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a>");
            this.textBoxSr_lekar.Padding = new Padding(0, 0, 0, 0);
            this.textBoxSr_lekar.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelSr_lekarError
            // 
            this.labelSr_lekarError.Name = "labelSr_lekarError";
            this.labelSr_lekarError.Location = new Point(457, 110);
            this.labelSr_lekarError.Size = new Size(150, 21);
            this.labelSr_lekarError.AutoEllipsis = true;
            this.labelSr_lekarError.ForeColor = Color.Red;
            this.labelSr_lekarError.Padding = new Padding(0, 0, 0, 0);
            this.labelSr_lekarError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxOdb
            // 
            this.checkBox_nullableBigIntegerTextBoxOdb.Name = "checkBox_nullableBigIntegerTextBoxOdb";
            this.checkBox_nullableBigIntegerTextBoxOdb.Location = new Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxOdb.Size = new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxOdb.Text = "odbornost žádajícího pracoviště (SR)";
            this.checkBox_nullableBigIntegerTextBoxOdb.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxOdb.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#odb_pozn\">odb - poznámky</a>");
            this.checkBox_nullableBigIntegerTextBoxOdb.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxOdb.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxOdb
            // 
            this.nullableBigIntegerTextBoxOdb.Name = "nullableBigIntegerTextBoxOdb";
            this.nullableBigIntegerTextBoxOdb.Location = new Point(156, 131);
            this.nullableBigIntegerTextBoxOdb.Size = new Size(300, 21);
            this.nullableBigIntegerTextBoxOdb.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxOdb.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#odb_pozn\">odb - poznámky</a>");
            this.nullableBigIntegerTextBoxOdb.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxOdb.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelOdbError
            // 
            this.labelOdbError.Name = "labelOdbError";
            this.labelOdbError.Location = new Point(457, 131);
            this.labelOdbError.Size = new Size(150, 21);
            this.labelOdbError.AutoEllipsis = true;
            this.labelOdbError.ForeColor = Color.Red;
            this.labelOdbError.Padding = new Padding(0, 0, 0, 0);
            this.labelOdbError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxNs
            // 
            this.checkBox_nullableBigIntegerTextBoxNs.Name = "checkBox_nullableBigIntegerTextBoxNs";
            this.checkBox_nullableBigIntegerTextBoxNs.Location = new Point(5, 152);
            this.checkBox_nullableBigIntegerTextBoxNs.Size = new Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNs.Text = "nákladové středisko (SR)";
            this.checkBox_nullableBigIntegerTextBoxNs.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNs.SetToolTip("pokyny: variabilní symbol");
            this.checkBox_nullableBigIntegerTextBoxNs.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNs.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxNs
            // 
            this.nullableBigIntegerTextBoxNs.Name = "nullableBigIntegerTextBoxNs";
            this.nullableBigIntegerTextBoxNs.Location = new Point(156, 152);
            this.nullableBigIntegerTextBoxNs.Size = new Size(300, 21);
            this.nullableBigIntegerTextBoxNs.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNs.SetToolTip("pokyny: variabilní symbol");
            this.nullableBigIntegerTextBoxNs.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNs.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelNsError
            // 
            this.labelNsError.Name = "labelNsError";
            this.labelNsError.Location = new Point(457, 152);
            this.labelNsError.Size = new Size(150, 21);
            this.labelNsError.AutoEllipsis = true;
            this.labelNsError.ForeColor = Color.Red;
            this.labelNsError.Padding = new Padding(0, 0, 0, 0);
            this.labelNsError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControlZadatelSkType
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new Size(610, 178);
            this.Controls.Add(this.checkBox_linkLabelExDsip_zadatelElemGroup);
            this.Controls.Add(this.linkLabelExDsip_zadatelElemGroup);
            this.Controls.Add(this.labelDsip_zadatelElemGroupError);
            this.Controls.Add(this.checkBox_linkLabelExZadatelSkAny);
            this.Controls.Add(this.linkLabelExZadatelSkAny);
            this.Controls.Add(this.labelZadatelSkAnyError);
            this.Controls.Add(this.label_comboBoxTypedSr_typ);
            this.Controls.Add(this.comboBoxTypedSr_typ);
            this.Controls.Add(this.labelSr_typError);
            this.Controls.Add(this.label_textBoxSr_pois);
            this.Controls.Add(this.textBoxSr_pois);
            this.Controls.Add(this.labelSr_poisError);
            this.Controls.Add(this.label_textBoxSr_kod);
            this.Controls.Add(this.textBoxSr_kod);
            this.Controls.Add(this.labelSr_kodError);
            this.Controls.Add(this.label_textBoxSr_lekar);
            this.Controls.Add(this.textBoxSr_lekar);
            this.Controls.Add(this.labelSr_lekarError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxOdb);
            this.Controls.Add(this.nullableBigIntegerTextBoxOdb);
            this.Controls.Add(this.labelOdbError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNs);
            this.Controls.Add(this.nullableBigIntegerTextBoxNs);
            this.Controls.Add(this.labelNsError);
            this.Name = "userControlZadatelSkType";
            this.Text = "userControlZadatelSkType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// string.Concat on a single null object yields an empty string, which is how null entries
        /// are dropped by the s != "" test.
        /// </summary>
        public override string ToString()
        {
            // Joins the string forms of all child controls, skipping any that are null or render
            // as empty, with ", " between them.
            return LinqUtil.Join(from o in new object[] {
    components, checkBox_linkLabelExDsip_zadatelElemGroup, linkLabelExDsip_zadatelElemGroup, labelDsip_zadatelElemGroupError, checkBox_linkLabelExZadatelSkAny, linkLabelExZadatelSkAny, labelZadatelSkAnyError, label_comboBoxTypedSr_typ, comboBoxTypedSr_typ, labelSr_typError, label_textBoxSr_pois, textBoxSr_pois, labelSr_poisError, label_textBoxSr_kod, textBoxSr_kod, labelSr_kodError, label_textBoxSr_lekar, textBoxSr_lekar, labelSr_lekarError, checkBox_nullableBigIntegerTextBoxOdb, nullableBigIntegerTextBoxOdb, labelOdbError, checkBox_nullableBigIntegerTextBoxNs, nullableBigIntegerTextBoxNs, labelNsError
  } let s = string.Concat(o) where s != "" select s, ", ");
        }

        /// <summary>
        /// Dispatches on the property name as a string. A name that matches no branch, or a null
        /// name, is ignored. The subscription is made at the end of BindExact.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "dsip_zadatelElemGroup")
            {
                // Setting Checked raises CheckedChanged, which re-binds or clears the group
                // through the handler attached in BindExact.
                checkBox_linkLabelExDsip_zadatelElemGroup.Checked = Model.dsip_zadatelElemGroup != null;
                // This call is needed when a group is replaced by another while one is already
                // present. Checked is then unchanged and raises no event, so only this call
                // rebinds the link label.
                if (Model.dsip_zadatelElemGroup != null) linkLabelExDsip_zadatelElemGroup.BindExact(Model.dsip_zadatelElemGroup);
            }
            else if (e.PropertyName == "zadatelSkAny")
            {
                checkBox_linkLabelExZadatelSkAny.Checked = Model.zadatelSkAny != null;
                // Same rebinding for a replaced zadatelSkAny, which the unchanged checkbox would
                // not trigger.
                if (Model.zadatelSkAny != null) linkLabelExZadatelSkAny.BindExact(Model.zadatelSkAny);
            }
            else if (e.PropertyName == "sr_typ")
            {
                // Writing the control value back raises its change events, which store the same
                // value and validate again. The repeated work is harmless because the value does
                // not change.
                comboBoxTypedSr_typ.Value = Model.sr_typ;
                // Validation repeats after the write-back, so the label matches even when the
                // control raised no change event because it already showed the value.
                SetValidationResult(Model.ValidateSr_typ, labelSr_typError);
            }
            else if (e.PropertyName == "sr_pois")
            {
                // Assigning Text raises TextChanged, which writes the same value back into the
                // model. A null model value shows as an empty box.
                textBoxSr_pois.Text = Model.sr_pois;
                // The explicit validation covers the case where Text already equals the new value
                // and TextChanged does not fire.
                SetValidationResult(Model.ValidateSr_pois, labelSr_poisError);
            }
            else if (e.PropertyName == "sr_kod")
            {
                textBoxSr_kod.Text = Model.sr_kod;
                // Same write-back and validation as for sr_pois.
                SetValidationResult(Model.ValidateSr_kod, labelSr_kodError);
            }
            else if (e.PropertyName == "sr_lekar")
            {
                textBoxSr_lekar.Text = Model.sr_lekar;
                // Same write-back and validation as for sr_pois.
                SetValidationResult(Model.ValidateSr_lekar, labelSr_lekarError);
            }
            else if (e.PropertyName == "odb")
            {
                // Passes null straight through, so an absent model value clears the box. Its
                // change handler then unticks the checkbox.
                nullableBigIntegerTextBoxOdb.Value = Model.odb;
                // Validates Model.odb as read after the value assignment, which the handlers it
                // set off may already have changed.
                SetValidationResult(Model.ValidateOdb, labelOdbError);
            }
            else if (e.PropertyName == "ns")
            {
                // Mirror of the odb branch for ns.
                nullableBigIntegerTextBoxNs.Value = Model.ns;
                SetValidationResult(Model.ValidateNs, labelNsError);
            }
        }
    }
}
