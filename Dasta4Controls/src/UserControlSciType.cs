 /*
  * Edits one sciType record in a Windows Forms panel. The record's fields are a custom block
  * (sciAny), the text id_sci_is, a code-list key klic_nclp, a whole-number step krok and a phase
  * code prubeh. The constructor builds the controls through InitializeComponent, and BindExact
  * loads them from the model, shows each field's validation result in a red label and only then
  * attaches handlers. From then on, edits flow through the *Changed methods into the model, and
  * the model's PropertyChanged flows back into the controls. Optional fields are switched by
  * checkboxes that set the property to a value or to null, and empty strings are stored as null.
  */
 using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using Dasta4;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one sciType record. Each optional field has a checkbox that adds or removes
    /// it from the model.
    /// </summary>
    public class UserControlSciType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;

        /// <summary>
        /// Checking this box gives the record a sciAny block and shows the link that opens it in a
        /// dialog.
        /// </summary>
        public CheckBox checkBox_linkLabelExSciAny;
        public LinkLabelEx linkLabelExSciAny;
        public Label labelSciAnyError;

        public Label label_textBoxId_sci_is;
        public TextBox textBoxId_sci_is;
        public Label labelId_sci_isError;

        public Label label_comboBoxTypedKlic_nclp;
        /// <summary>
        /// Offers only keys from the model's value set, filled in BindExact as a drop-down list.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedKlic_nclp;
        public LinkLabel linkLabelKlic_nclp_RefResolver;
        /// <summary>
        /// The "Vybrat" link, which picks a key through FormItemSelector.
        /// </summary>
        public LinkLabel linkLabelKlic_nclp_RefResolver2;
        public Label labelKlic_nclpError;

        public CheckBox checkBox_nullableBigIntegerTextBoxKrok;
        /// <summary>
        /// Holds krok as a nullable BigInteger, so the step has no fixed upper bound.
        /// </summary>
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxKrok;
        public Label labelKrokError;

        public Label label_comboBoxTypedPrubeh;
        public ComboBoxTyped<string> comboBoxTypedPrubeh;
        public Label labelPrubehError;

        private sciType model;
        /// <summary>
        /// Assigning Model directly skips BindExact's work, and a later BindExact with that same
        /// instance then returns at once.
        /// </summary>
        public sciType Model { get => model; set => model = value; }

        // The record whose block linkLabelExSciAny last showed.
        private sciType sciAnyOwner;

        /// <summary>
        /// Null until a record has been bound.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }

        public UserControlSciType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // A model of any other type fails this cast with InvalidCastException before anything
            // is bound.
            BindExact((sciType)model);
        }

        public void BindExact(sciType model)
        {
            // Binding the same instance again returns here, so its event handlers are not attached
            // a second time.
            if (Model == model) return;
            Model = model;

            #region sciAny

            // The dialog edits the same sciAny instance, so changes apply without copying back.
            // Nothing opens while no block exists.
            linkLabelExSciAny.Click += (o, e) =>
            {
                // Model is read at click time, so the dialog opens the block of whichever record
                // is bound then.
                if (Model.sciAny == null) return;
                // The dialog's panel shares this panel's Profile and Ctx.
                var uc = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.sciAny);
                var f = new FormDialog(uc) { Text = "firemní blok" };
                f.ShowDialog();
            };
            linkLabelKlic_nclp_RefResolver.Click += (o, e) =>
            {
                // Opens the resolved code-list row read from the model. Nothing opens when no row
                // is resolved.
                if (Model.klic_nclp_RefResolver == null) return;
                var uc = new UserControlNclppolVetaType { Profile = Profile, Ctx = Ctx };
                uc.BindExact(Model.klic_nclp_RefResolver);
                var f = new FormDialog(uc) { Text = "klíč položky" };
                f.ShowDialog();
            };
            // With no block the link label keeps its previous model, which the checkbox handler
            // may restore.
            if (Model.sciAny != null)
            {
                linkLabelExSciAny.BindExact(Model.sciAny);
                // Records which record the link label's model belongs to, so a block seen for an
                // earlier record is never handed to a different one.
                sciAnyOwner = Model;
            }
            // The checkbox is set before its CheckedChanged handler is attached, so this first
            // setting never creates a block.
            linkLabelExSciAny.Visible = checkBox_linkLabelExSciAny.Checked = !(null == Model.sciAny);
            // For example, record A has block X. Unchecking sets A.sciAny to null, but the link
            // label still holds X, so checking again sets A.sciAny back to X. If the panel was
            // bound to A and is then bound to B with no block, sciAnyOwner is still A, so checking
            // creates a new AnyType.
            checkBox_linkLabelExSciAny.CheckedChanged += (o, e) =>
                {
                    if (checkBox_linkLabelExSciAny.Checked)
                    {
                        linkLabelExSciAny.Visible = true;
                        // Reuses the block the link label last showed for this record, so unchecking and then
                        // checking again restores the earlier block instead of starting empty.
                        if (null == Model.sciAny) Model.sciAny = (sciAnyOwner == Model ? (AnyType)linkLabelExSciAny.Model : null) ?? new AnyType();
                        linkLabelExSciAny.BindExact(Model.sciAny);
                        sciAnyOwner = Model;
                    }
                    else
                    {
                        // The link label keeps its model here, which is what makes the restore
                        // above possible.
                        Model.sciAny = null;
                        linkLabelExSciAny.Visible = false;
                    }
                };
            #endregion sciAny
            // Validation runs before the value is loaded, so errors show as soon as the panel
            // opens.
            SetValidationResult(Model.ValidateId_sci_is, labelId_sci_isError);
            // The text is set before TextChanged is attached, so loading does not write the value
            // back.
            textBoxId_sci_is.Text = Model.id_sci_is;
            textBoxId_sci_is.TextChanged += (o, e) => TextBoxId_sci_isChanged();
            // Both events call the same method, and a repeated call writes the same text again, so
            // the result does not change.
            textBoxId_sci_is.KeyUp += (o, e) => TextBoxId_sci_isChanged();

            SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
            // Offers only the keys from the model's value set, with klic as the stored value and
            // nazev as the shown text.
            comboBoxTypedKlic_nclp.DataSource = (from o in Model.klic_nclp_ValueSet select new TextValue() { Value = o.klic, Text = o.nazev }).ToArray();
            comboBoxTypedKlic_nclp.SetValue(Model.klic_nclp);
            comboBoxTypedKlic_nclp.TextChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
            comboBoxTypedKlic_nclp.SelectedValueChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
            SetValidationResult(Model.ValidateKrok, labelKrokError);
            if (Model.krok.HasValue) nullableBigIntegerTextBoxKrok.Value = Model.krok.Value;
            // Set before the CheckedChanged handler below is attached, so loading the model does
            // not write krok back.
            checkBox_nullableBigIntegerTextBoxKrok.Checked = nullableBigIntegerTextBoxKrok.Enabled = Model.krok.HasValue;
            nullableBigIntegerTextBoxKrok.TextChanged += (o, e) => NullableBigIntegerTextBoxKrokChanged();
            nullableBigIntegerTextBoxKrok.KeyUp += (o, e) => NullableBigIntegerTextBoxKrokChanged();
            checkBox_nullableBigIntegerTextBoxKrok.CheckedChanged += (e, o) =>
            {
                // When the step is switched off, its error label is hidden as well.
                labelKrokError.Visible = nullableBigIntegerTextBoxKrok.Enabled = checkBox_nullableBigIntegerTextBoxKrok.Checked;
                if (checkBox_nullableBigIntegerTextBoxKrok.Checked)
                {
                    // Copies whatever the text box holds, which may be null when it is empty or
                    // unparsable.
                    Model.krok = nullableBigIntegerTextBoxKrok.Value;
                    // Moves focus to the text box so the user can type the step right away.
                    nullableBigIntegerTextBoxKrok.Select();
                }
                else Model.krok = null;
            };
            // The values already match here, so setting them again raises no CheckedChanged.
            nullableBigIntegerTextBoxKrok.Enabled = checkBox_nullableBigIntegerTextBoxKrok.Checked = Model.krok.HasValue;

            SetValidationResult(Model.ValidatePrubeh, labelPrubehError);
            // Loaded before the change handlers are attached, like the other fields.
            comboBoxTypedPrubeh.Value = Model.prubeh;
            comboBoxTypedPrubeh.TextChanged += (o, e) => ComboBoxTypedPrubehChanged();
            comboBoxTypedPrubeh.SelectedValueChanged += (o, e) => ComboBoxTypedPrubehChanged();
            // Keeps the controls and error labels in step when the model is changed elsewhere,
            // such as by the "Vybrat" selector or an open dialog.
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == nameof(Model.sciAny))
                {
                    // Changing Checked here runs the checkbox handler above. When sciAny is set,
                    // that handler keeps the block; when it is null, the handler only hides the
                    // link.
                    checkBox_linkLabelExSciAny.Checked = !(null == Model.sciAny);
                    // Rebinding here also covers the case where the box was already checked, so
                    // the handler did not run.
                    if ((null != Model.sciAny)) { linkLabelExSciAny.BindExact(Model.sciAny); sciAnyOwner = Model; }
                }
                else if (e.PropertyName == nameof(Model.id_sci_is))
                {
                    // When the text differs, this raises TextChanged, which writes the same value
                    // back to the model and validates again.
                    textBoxId_sci_is.Text = Model.id_sci_is;
                    SetValidationResult(Model.ValidateId_sci_is, labelId_sci_isError);
                }
                else if (e.PropertyName == nameof(Model.klic_nclp))
                {
                    // Runs after the "Vybrat" selector sets klic_nclp, so the combo shows the
                    // chosen key.
                    comboBoxTypedKlic_nclp.Value = Model.klic_nclp;
                    SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
                }
                else if (e.PropertyName == nameof(Model.krok))
                {
                    nullableBigIntegerTextBoxKrok.Value = Model.krok;
                    SetValidationResult(Model.ValidateKrok, labelKrokError);
                }
                else if (e.PropertyName == nameof(Model.prubeh))
                {
                    comboBoxTypedPrubeh.Value = Model.prubeh;
                    SetValidationResult(Model.ValidatePrubeh, labelPrubehError);
                }
            };
            // Runs after all values are set, so sizes reflect the final visibility of the rows.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Each *Changed method writes one control's value to the model and then validates that
        /// field again, so its error label matches the new value.
        /// </summary>
        public void TextBoxId_sci_isChanged()
        {
            // Empty text is stored as null, so the element is left out rather than written as an
            // empty string.
            Model.id_sci_is = textBoxId_sci_is.Text == "" ? null : textBoxId_sci_is.Text;
            SetValidationResult(Model.ValidateId_sci_is, labelId_sci_isError);
        }
        public void ComboBoxTypedKlic_nclpChanged()
        {
            // Empty selection is stored as null, as with the text box.
            Model.klic_nclp = comboBoxTypedKlic_nclp.Value == "" ? null : comboBoxTypedKlic_nclp.Value;
            SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
        }
        /// <summary>
        /// The text box is enabled only while the box is checked. Typing "12" therefore sets krok
        /// to 12 while Checked is already true, so no CheckedChanged runs. Clearing the text
        /// unchecks the box and disables the text box.
        /// </summary>
        public void NullableBigIntegerTextBoxKrokChanged()
        {
            Model.krok = nullableBigIntegerTextBoxKrok.Value;
            // Clearing the text unchecks the box. Its handler then sets krok to null again, which
            // leaves the same result.
            checkBox_nullableBigIntegerTextBoxKrok.Checked = Model.krok.HasValue;
            SetValidationResult(Model.ValidateKrok, labelKrokError);
        }
        /// <summary>
        /// The stored values are "Z", "P" and "K", taken from the list built in
        /// InitializeComponent.
        /// </summary>
        public void ComboBoxTypedPrubehChanged()
        {
            // The blank first entry of the prubeh list maps to null here.
            Model.prubeh = comboBoxTypedPrubeh.Value == "" ? null : comboBoxTypedPrubeh.Value;
            SetValidationResult(Model.ValidatePrubeh, labelPrubehError);
        }

        /// <summary>
        /// Creates every control and lays them out in fixed rows 21 pixels high at y 5, 26, 47, 68
        /// and 89, with the label, editor and error columns at x 5, 156 and 457. On the key row the
        /// two links sit at x 457 and 503, so its error label moves to x 549. This must run before
        /// BindExact, which uses these fields. The "Vybrat" handler set up here reads Model when it
        /// is clicked. It stores the first selected klic, and the model's PropertyChanged then
        /// updates the combo. The prubeh list starts with a blank entry whose value is null.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExSciAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExSciAny = new LinkLabelEx();
            this.labelSciAnyError = new System.Windows.Forms.Label();
            this.label_textBoxId_sci_is = new System.Windows.Forms.Label();
            this.textBoxId_sci_is = new System.Windows.Forms.TextBox();
            this.labelId_sci_isError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedKlic_nclp = new System.Windows.Forms.Label();
            this.comboBoxTypedKlic_nclp = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelKlic_nclp_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelKlic_nclp_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelKlic_nclpError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxKrok = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxKrok = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelKrokError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedPrubeh = new System.Windows.Forms.Label();
            this.comboBoxTypedPrubeh = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelPrubehError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_linkLabelExSciAny);
            this.Controls.Add(this.linkLabelExSciAny);
            this.Controls.Add(this.labelSciAnyError);
            this.Controls.Add(this.label_textBoxId_sci_is);
            this.Controls.Add(this.textBoxId_sci_is);
            this.Controls.Add(this.labelId_sci_isError);
            this.Controls.Add(this.label_comboBoxTypedKlic_nclp);
            this.Controls.Add(this.comboBoxTypedKlic_nclp);
            this.Controls.Add(this.linkLabelKlic_nclp_RefResolver);
            this.Controls.Add(this.linkLabelKlic_nclp_RefResolver2);
            this.Controls.Add(this.labelKlic_nclpError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKrok);
            this.Controls.Add(this.nullableBigIntegerTextBoxKrok);
            this.Controls.Add(this.labelKrokError);
            this.Controls.Add(this.label_comboBoxTypedPrubeh);
            this.Controls.Add(this.comboBoxTypedPrubeh);
            this.Controls.Add(this.labelPrubehError);
            this.checkBox_linkLabelExSciAny.Name = "checkBox_linkLabelExSciAny";
            this.checkBox_linkLabelExSciAny.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExSciAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExSciAny.Text = "firemní blok";
            this.checkBox_linkLabelExSciAny.AutoEllipsis = true;
            this.checkBox_linkLabelExSciAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExSciAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExSciAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExSciAny.Name = "linkLabelExSciAny";
            this.linkLabelExSciAny.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExSciAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExSciAny.Text = "Zobrazit";
            this.linkLabelExSciAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExSciAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExSciAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSciAnyError.Name = "labelSciAnyError";
            this.labelSciAnyError.Location = new System.Drawing.Point(457, 5);
            this.labelSciAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelSciAnyError.AutoEllipsis = true;
            this.labelSciAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelSciAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSciAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxId_sci_is.Name = "label_textBoxId_sci_is";
            this.label_textBoxId_sci_is.Location = new System.Drawing.Point(5, 26);
            this.label_textBoxId_sci_is.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxId_sci_is.Text = "označení příslušného sledování v časovém intervalu v IS";
            this.label_textBoxId_sci_is.AutoEllipsis = true;
            this.label_textBoxId_sci_is.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#id_sci_is_pok\">id_sci_is - pokyny</a>");
            this.label_textBoxId_sci_is.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxId_sci_is.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_sci_is.Name = "textBoxId_sci_is";
            this.textBoxId_sci_is.Location = new System.Drawing.Point(156, 26);
            this.textBoxId_sci_is.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_sci_is.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_sci_is.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#id_sci_is_pok\">id_sci_is - pokyny</a>");
            this.textBoxId_sci_is.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_sci_is.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_sci_isError.Name = "labelId_sci_isError";
            this.labelId_sci_isError.Location = new System.Drawing.Point(457, 26);
            this.labelId_sci_isError.Size = new System.Drawing.Size(150, 21);
            this.labelId_sci_isError.AutoEllipsis = true;
            this.labelId_sci_isError.ForeColor = System.Drawing.Color.Red;
            this.labelId_sci_isError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_sci_isError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedKlic_nclp.Name = "label_comboBoxTypedKlic_nclp";
            this.label_comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(5, 47);
            this.label_comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedKlic_nclp.Text = "klíč položky";
            this.label_comboBoxTypedKlic_nclp.AutoEllipsis = true;
            this.label_comboBoxTypedKlic_nclp.SetToolTip("pokyny: přípustné pouze klíče položek “vznik” = Q poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#klic_nclp_pozn\">klic_nclp - poznámky</a>");
            this.label_comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedKlic_nclp.Name = "comboBoxTypedKlic_nclp";
            this.comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(156, 47);
            this.comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedKlic_nclp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedKlic_nclp.DisplayMember = "Text";
            this.comboBoxTypedKlic_nclp.ValueMember = "Value";
            this.comboBoxTypedKlic_nclp.SetToolTip("pokyny: přípustné pouze klíče položek “vznik” = Q poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#klic_nclp_pozn\">klic_nclp - poznámky</a>");
            this.comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlic_nclp_RefResolver.Name = "linkLabelKlic_nclp_RefResolver";
            this.linkLabelKlic_nclp_RefResolver.Location = new System.Drawing.Point(457, 47);
            this.linkLabelKlic_nclp_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKlic_nclp_RefResolver.Text = "Zobrazit";
            this.linkLabelKlic_nclp_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlic_nclp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlic_nclp_RefResolver2.Name = "linkLabelKlic_nclp_RefResolver2";
            this.linkLabelKlic_nclp_RefResolver2.Location = new System.Drawing.Point(503, 47);
            this.linkLabelKlic_nclp_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKlic_nclp_RefResolver2.Text = "Vybrat";
            this.linkLabelKlic_nclp_RefResolver2.Click += (o, e) =>
            {
                var items = FormItemSelector.SelectItems(Model.klic_nclp_ValueSet, "klic_nclp");
                if (null != items && items.Any()) Model.klic_nclp = items.Select(x => x.klic).First();
            };
            this.linkLabelKlic_nclp_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlic_nclp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlic_nclpError.Name = "labelKlic_nclpError";
            this.labelKlic_nclpError.Location = new System.Drawing.Point(549, 47);
            this.labelKlic_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelKlic_nclpError.AutoEllipsis = true;
            this.labelKlic_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelKlic_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlic_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxKrok.Name = "checkBox_nullableBigIntegerTextBoxKrok";
            this.checkBox_nullableBigIntegerTextBoxKrok.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxKrok.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxKrok.Text = "číslo kroku dle příslušného postupu";
            this.checkBox_nullableBigIntegerTextBoxKrok.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxKrok.SetToolTip("pokyny: 1. pořadové číslo dle příslušného protokolu (číslování nespojité) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#krok_pok\">krok - pokyny</a>");
            this.checkBox_nullableBigIntegerTextBoxKrok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxKrok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxKrok.Name = "nullableBigIntegerTextBoxKrok";
            this.nullableBigIntegerTextBoxKrok.Location = new System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxKrok.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxKrok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxKrok.SetToolTip("pokyny: 1. pořadové číslo dle příslušného protokolu (číslování nespojité) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#krok_pok\">krok - pokyny</a>");
            this.nullableBigIntegerTextBoxKrok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxKrok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKrokError.Name = "labelKrokError";
            this.labelKrokError.Location = new System.Drawing.Point(457, 68);
            this.labelKrokError.Size = new System.Drawing.Size(150, 21);
            this.labelKrokError.AutoEllipsis = true;
            this.labelKrokError.ForeColor = System.Drawing.Color.Red;
            this.labelKrokError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKrokError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedPrubeh.Name = "label_comboBoxTypedPrubeh";
            this.label_comboBoxTypedPrubeh.Location = new System.Drawing.Point(5, 89);
            this.label_comboBoxTypedPrubeh.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedPrubeh.Text = "označení začátku, průběhu nebo konce";
            this.label_comboBoxTypedPrubeh.AutoEllipsis = true;
            this.label_comboBoxTypedPrubeh.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#prubeh_pok\">prubeh - pokyny</a>");
            this.label_comboBoxTypedPrubeh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedPrubeh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedPrubeh.Name = "comboBoxTypedPrubeh";
            this.comboBoxTypedPrubeh.Location = new System.Drawing.Point(156, 89);
            this.comboBoxTypedPrubeh.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedPrubeh.DataSource = new TextValue[] { 
                new TextValue() { Value = null, Text = "" }, 
                new TextValue() { Value = "Z", Text = "začátek" }, 
                new TextValue() { Value = "P", Text = "průběh" }, 
                new TextValue() { Value = "K", Text = "konec" } };
            this.comboBoxTypedPrubeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedPrubeh.DisplayMember = "Text";
            this.comboBoxTypedPrubeh.ValueMember = "Value";
            this.comboBoxTypedPrubeh.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDL.htm#prubeh_pok\">prubeh - pokyny</a>");
            this.comboBoxTypedPrubeh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedPrubeh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPrubehError.Name = "labelPrubehError";
            this.labelPrubehError.Location = new System.Drawing.Point(457, 89);
            this.labelPrubehError.Size = new System.Drawing.Size(150, 21);
            this.labelPrubehError.AutoEllipsis = true;
            this.labelPrubehError.ForeColor = System.Drawing.Color.Red;
            this.labelPrubehError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPrubehError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 115);
            this.Name = "userControlSciType";
            this.Text = "userControlSciType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists the string forms of the panel's fields in declaration order, joined with ", ". The
        /// result describes the controls, not the record's values.
        /// </summary>
        public override string ToString()
        {
            // Empty strings from null fields are dropped, so the list has no blank entries.
            return LinqUtil.Join(new string[] { 
                "" + components, 
                "" + checkBox_linkLabelExSciAny, 
                "" + linkLabelExSciAny, 
                "" + labelSciAnyError, 
                "" + label_textBoxId_sci_is, 
                "" + textBoxId_sci_is, 
                "" + labelId_sci_isError, 
                "" + label_comboBoxTypedKlic_nclp, 
                "" + comboBoxTypedKlic_nclp, 
                "" + linkLabelKlic_nclp_RefResolver, 
                "" + linkLabelKlic_nclp_RefResolver2, 
                "" + labelKlic_nclpError, 
                "" + checkBox_nullableBigIntegerTextBoxKrok, 
                "" + nullableBigIntegerTextBoxKrok, 
                "" + labelKrokError, 
                "" + label_comboBoxTypedPrubeh, 
                "" + comboBoxTypedPrubeh, 
                "" + labelPrubehError }.Where(o => o != ""), ", ");
        }
    }
}
