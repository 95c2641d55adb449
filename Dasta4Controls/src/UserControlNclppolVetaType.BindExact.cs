namespace Dasta4
{
    using obvaRel;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using Nclp;
    using System.Linq;
    using System.Windows.Forms;
    using System.Numerics;

    public partial class UserControlNclppolVetaType : UserControlBaseWithCtx<Ctx>
    {
        bool loading;

        /// <summary>
        /// Binds one record to every field editor. Each field follows the same order: attach the
        /// validator, load the value, set the enabled or visible state, attach change handlers,
        /// then sync the checkbox. Keep that order when adding a field.
        /// </summary>
        public void BindExact(nclppolVetaType model)
        {
            // A repeated bind with the same instance exits here. Without this check every field
            // would get duplicate TextChanged, KeyUp and CheckedChanged handlers.
            if (Model == model) return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            if (Model != null) ((System.ComponentModel.INotifyPropertyChanged)Model).PropertyChanged -= Model_PropertyChanged;
            loading = true;

            // All handlers below read this.Model when they run, so this assignment must come
            // before any of them is attached.
            Model = model;

            // A link does nothing when the record has no resolved entry for that key. The dialog
            // is created and bound only when the link is clicked.
            if (attach) this.linkLabelKlicsyst_RefResolver.Click += (o, e) => { if (this.Model.klicsyst_RefResolver == null) return; new FormDialog(new UserControlNclpsystVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.klicsyst_RefResolver))) { Text = "klicsyst" }.ShowDialog(); };
            // Same guard as above: with no resolved entry, clicking the link opens nothing.
            if (attach) this.linkLabelKlickomp_RefResolver.Click += (o, e) => { if (this.Model.klickomp_RefResolver == null) return; new FormDialog(new UserControlNclpkompVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.klickomp_RefResolver))) { Text = "klickomp" }.ShowDialog(); };
            // Each resolver is read at click time, so a key changed after binding opens the entry
            // it points to at that moment.
            if (attach) this.linkLabelKlicdrvl_RefResolver.Click += (o, e) => { if (this.Model.klicdrvl_RefResolver == null) return; new FormDialog(new UserControlNclpdrvlVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.klicdrvl_RefResolver))) { Text = "klicdrvl" }.ShowDialog(); };
            // Opens the linked entry in its own editor, passing on this editor's Profile and Ctx.
            if (attach) this.linkLabelKlicproc_RefResolver.Click += (o, e) => { if (this.Model.klicproc_RefResolver == null) return; new FormDialog(new UserControlNclpprocVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.klicproc_RefResolver))) { Text = "klicproc" }.ShowDialog(); };
            // Same pattern; the dialog title is the field name shown as is.
            if (attach) this.linkLabelKlicjedn_RefResolver.Click += (o, e) => { if (this.Model.klicjedn_RefResolver == null) return; new FormDialog(new UserControlNclpjednVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.klicjedn_RefResolver))) { Text = "klicjedn" }.ShowDialog(); };
            // The typ link opens a code-list editor of its own type, separate from the combo that
            // edits typ below.
            if (attach) this.linkLabelTyp_RefResolver.Click += (o, e) => { if (this.Model.typ_RefResolver == null) return; new FormDialog(new UserControlNclpazVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.typ_RefResolver))) { Text = "typ" }.ShowDialog(); };
            if (attach) this.linkLabelGesce_RefResolver.Click += (o, e) => { if (this.Model.gesce_RefResolver == null) return; new FormDialog(new UserControlNclptngVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.gesce_RefResolver))) { Text = "gesce" }.ShowDialog(); };
            if (attach) this.linkLabelVznik_RefResolver.Click += (o, e) => { if (this.Model.vznik_RefResolver == null) return; new FormDialog(new UserControlNclpvznkVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.vznik_RefResolver))) { Text = "vznik" }.ShowDialog(); };
            if (attach) this.linkLabelTypdial_RefResolver.Click += (o, e) => { if (this.Model.typdial_RefResolver == null) return; new FormDialog(new UserControlNclptypdVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.typdial_RefResolver))) { Text = "typdial" }.ShowDialog(); };
            if (attach) this.linkLabelFormrm_RefResolver.Click += (o, e) => { if (this.Model.formrm_RefResolver == null) return; new FormDialog(new UserControlNclpfrmVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.formrm_RefResolver))) { Text = "formrm" }.ShowDialog(); };
            if (attach) this.linkLabelFormh_RefResolver.Click += (o, e) => { if (this.Model.formh_RefResolver == null) return; new FormDialog(new UserControlNclpfhVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.formh_RefResolver))) { Text = "formh" }.ShowDialog(); };
            // dseobj opens the same editor type as the klicveov link in the other file, so both
            // resolve to the same kind of entry.
            if (attach) this.linkLabelDseobj_RefResolver.Click += (o, e) => { if (this.Model.dseobj_RefResolver == null) return; new FormDialog(new UserControlNclpveovVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.dseobj_RefResolver))) { Text = "dseobj" }.ShowDialog(); };
            if (attach) this.linkLabelSkalast_RefResolver.Click += (o, e) => { if (this.Model.skalast_RefResolver == null) return; new FormDialog(new UserControlNclpsvsVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.skalast_RefResolver))) { Text = "skalast" }.ShowDialog(); };
            if (attach) this.linkLabelAlgzpr_RefResolver.Click += (o, e) => { if (this.Model.algzpr_RefResolver == null) return; new FormDialog(new UserControlNclpazpVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.algzpr_RefResolver))) { Text = "algzpr" }.ShowDialog(); };
            if (attach) this.linkLabelKatnal_RefResolver.Click += (o, e) => { if (this.Model.katnal_RefResolver == null) return; new FormDialog(new UserControlNclptkVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.katnal_RefResolver))) { Text = "katnal" }.ShowDialog(); };
            if (attach) this.linkLabelKlicmat_RefResolver.Click += (o, e) => { if (this.Model.klicmat_RefResolver == null) return; new FormDialog(new UserControlNclpmatVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.klicmat_RefResolver))) { Text = "klicmat" }.ShowDialog(); };
            if (attach) this.linkLabelKliconp_RefResolver.Click += (o, e) => { if (this.Model.kliconp_RefResolver == null) return; new FormDialog(new UserControlNclponpVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.kliconp_RefResolver))) { Text = "kliconp" }.ShowDialog(); };
            // The four skup links share one editor type. They differ only in which resolver they
            // read and in the dialog title.
            if (attach) this.linkLabelSkup1_RefResolver.Click += (o, e) => { if (this.Model.skup1_RefResolver == null) return; new FormDialog(new UserControlNclpskupVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.skup1_RefResolver))) { Text = "skup1" }.ShowDialog(); };
            // Same editor type as skup1, bound to the skup2 resolver.
            if (attach) this.linkLabelSkup2_RefResolver.Click += (o, e) => { if (this.Model.skup2_RefResolver == null) return; new FormDialog(new UserControlNclpskupVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.skup2_RefResolver))) { Text = "skup2" }.ShowDialog(); };
            // Same editor type as skup1, bound to the skup3 resolver.
            if (attach) this.linkLabelSkup3_RefResolver.Click += (o, e) => { if (this.Model.skup3_RefResolver == null) return; new FormDialog(new UserControlNclpskupVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.skup3_RefResolver))) { Text = "skup3" }.ShowDialog(); };
            // Same editor type as skup1, bound to the skup4 resolver.
            if (attach) this.linkLabelSkup4_RefResolver.Click += (o, e) => { if (this.Model.skup4_RefResolver == null) return; new FormDialog(new UserControlNclpskupVetaType() { Profile = Profile, Ctx = this.Ctx }.Self(c => c.BindExact(this.Model.skup4_RefResolver))) { Text = "skup4" }.ShowDialog(); };

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKlic, labelKlicError);

            // Get Required value from Model to corresponding Control
            textBoxKlic.Text = Model.klic;

            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxKlic.TextChanged += (o, e) => { if (!loading) TextBoxKlicChanged(); };
            // klic is required, so it has no checkbox. The handler runs on both TextChanged and
            // KeyUp, so a single keystroke can run it twice. It must not depend on running only
            // once.
            if (attach) textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKodskp, labelKodskpError);

            // Get Optional value from Model to corresponding Control
            textBoxKodskp.Text = Model.kodskp;

            // Make text editing editable
            (textBoxKodskp.Enabled, checkBox_textBoxKodskp.Checked) = (Model.kodskp != null, Model.kodskp != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxKodskp.TextChanged += (o, e) => { if (!loading) TextBoxKodskpChanged(); };
            // The handlers are attached after the text is loaded, so the initial assignment does
            // not write into the model.
            if (attach) textBoxKodskp.KeyUp += (o, e) => TextBoxKodskpChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxKodskp.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelKodskpError.Visible, textBoxKodskp.Enabled) = (checkBox_textBoxKodskp.Checked, checkBox_textBoxKodskp.Checked);

                // Checking the box takes whatever the text box holds, which may be an empty string
                // rather than null. So "present but empty" and "absent" stay distinct in the
                // model.
                if (checkBox_textBoxKodskp.Checked)
                {
                    // The control's current text becomes the value, so text kept from before the
                    // box was unchecked comes back.
                    Model.kodskp = textBoxKodskp.Text;
                    // Moves focus into the field the user has just switched on.
                    textBoxKodskp.Select();
                }
                else
                {
                    // Unchecking stores null, which marks the optional value as absent. The text
                    // box keeps its text, so checking again restores it.
                    Model.kodskp = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxKodskp.Checked, textBoxKodskp.Enabled) = (Model.kodskp != null, Model.kodskp != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKlicsyst, labelKlicsystError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedKlicsyst.DataSource = Model.klicsyst_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // The optional combos without a checkbox are only loaded here. Their state is not tied
            // to whether the value is null.
            comboBoxTypedKlicsyst.SetValue(Model.klicsyst);

            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedKlicsyst.TextChanged += (o, e) => { if (!loading) ComboBoxTypedKlicsystChanged(); };
            // Attached after SetValue, so loading the value during binding does not count as a
            // user change.
            if (attach) comboBoxTypedKlicsyst.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedKlicsystChanged(); };

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKodsyst, labelKodsystError);

            // Get Optional value from Model to corresponding Control
            textBoxKodsyst.Text = Model.kodsyst;

            // Make text editing editable
            (textBoxKodsyst.Enabled, checkBox_textBoxKodsyst.Checked) = (Model.kodsyst != null, Model.kodsyst != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxKodsyst.TextChanged += (o, e) => { if (!loading) TextBoxKodsystChanged(); };
            // Same dual trigger as the other text boxes. Repeated calls for one keystroke must
            // leave the model in the same state.
            if (attach) textBoxKodsyst.KeyUp += (o, e) => TextBoxKodsystChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxKodsyst.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelKodsystError.Visible, textBoxKodsyst.Enabled) = (checkBox_textBoxKodsyst.Checked, checkBox_textBoxKodsyst.Checked);

                // Checked means present: the current text, which may be empty, is written to the
                // model.
                if (checkBox_textBoxKodsyst.Checked)
                {
                    // An empty text box yields an empty string here, not null.
                    Model.kodsyst = textBoxKodsyst.Text;
                    // Focus moves to the field so the user can type straight away.
                    textBoxKodsyst.Select();
                }
                else
                {
                    // Null here means the field is left out. The error label was hidden just
                    // above, so a stale message does not stay visible.
                    Model.kodsyst = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxKodsyst.Checked, textBoxKodsyst.Enabled) = (Model.kodsyst != null, Model.kodsyst != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNsyst, labelNsystError);

            // Get Optional value from Model to corresponding Control
            textBoxNsyst.Text = Model.nsyst;

            // Make text editing editable
            (textBoxNsyst.Enabled, checkBox_textBoxNsyst.Checked) = (Model.nsyst != null, Model.nsyst != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNsyst.TextChanged += (o, e) => { if (!loading) TextBoxNsystChanged(); };
            // Both TextChanged and KeyUp drive the same update.
            if (attach) textBoxNsyst.KeyUp += (o, e) => TextBoxNsystChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNsyst.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNsystError.Visible, textBoxNsyst.Enabled) = (checkBox_textBoxNsyst.Checked, checkBox_textBoxNsyst.Checked);

                // The enabled state and error label visibility were already updated from Checked
                // before this branch runs.
                if (checkBox_textBoxNsyst.Checked)
                {
                    // The current control text becomes the model value when the field is switched
                    // on.
                    Model.nsyst = textBoxNsyst.Text;
                    textBoxNsyst.Select();
                }
                else
                {
                    // Switching off clears the model value but leaves the control's text in place.
                    Model.nsyst = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNsyst.Checked, textBoxNsyst.Enabled) = (Model.nsyst != null, Model.nsyst != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateIndsps, labelIndspsError);

            // Get Optional value from Model to corresponding Control
            if (Model.indsps != null) nullableBigIntegerTextBoxIndsps.Value = Model.indsps.Value;

            // Make text editing editable
            (nullableBigIntegerTextBoxIndsps.Enabled, checkBox_nullableBigIntegerTextBoxIndsps.Checked) = (Model.indsps != null, Model.indsps != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableBigIntegerTextBoxIndsps.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxIndspsChanged(); };
            // For the big-integer box, the model is loaded only when it holds a value. When it is
            // null, the control keeps whatever it already shows and stays disabled.
            if (attach) nullableBigIntegerTextBoxIndsps.KeyUp += (o, e) => NullableBigIntegerTextBoxIndspsChanged();

            // Handle checkBox nulling
            if (attach) checkBox_nullableBigIntegerTextBoxIndsps.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelIndspsError.Visible, nullableBigIntegerTextBoxIndsps.Enabled) = (checkBox_nullableBigIntegerTextBoxIndsps.Checked, checkBox_nullableBigIntegerTextBoxIndsps.Checked);

                // When the box is checked, the control's Value is copied into the nullable model
                // property.
                if (checkBox_nullableBigIntegerTextBoxIndsps.Checked)
                {
                    // The control's Value is assigned directly to the nullable property, so
                    // whatever the control holds when the box is checked becomes the stored value.
                    Model.indsps = nullableBigIntegerTextBoxIndsps.Value;
                    nullableBigIntegerTextBoxIndsps.Select();
                }
                else
                {
                    // Null marks the number as absent.
                    Model.indsps = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableBigIntegerTextBoxIndsps.Checked, nullableBigIntegerTextBoxIndsps.Enabled) = (Model.indsps != null, Model.indsps != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKlickomp, labelKlickompError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedKlickomp.DataSource = Model.klickomp_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // The DataSource must be set before SetValue, otherwise there are no entries to match
            // the value against.
            comboBoxTypedKlickomp.SetValue(Model.klickomp);

            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedKlickomp.TextChanged += (o, e) => { if (!loading) ComboBoxTypedKlickompChanged(); };
            // Text edits and list selection both route to the same change handler.
            if (attach) comboBoxTypedKlickomp.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedKlickompChanged(); };

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKodkomp, labelKodkompError);

            // Get Optional value from Model to corresponding Control
            textBoxKodkomp.Text = Model.kodkomp;

            // Make text editing editable
            (textBoxKodkomp.Enabled, checkBox_textBoxKodkomp.Checked) = (Model.kodkomp != null, Model.kodkomp != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxKodkomp.TextChanged += (o, e) => { if (!loading) TextBoxKodkompChanged(); };
            // The handlers come after loading, so the initial Text assignment writes nothing back
            // to the model.
            if (attach) textBoxKodkomp.KeyUp += (o, e) => TextBoxKodkompChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxKodkomp.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelKodkompError.Visible, textBoxKodkomp.Enabled) = (checkBox_textBoxKodkomp.Checked, checkBox_textBoxKodkomp.Checked);

                // Restores the field from the text box when it is switched back on.
                if (checkBox_textBoxKodkomp.Checked)
                {
                    // May store an empty string if the box was empty when checked.
                    Model.kodkomp = textBoxKodkomp.Text;
                    // Puts the caret in the field just enabled.
                    textBoxKodkomp.Select();
                }
                else
                {
                    // The unchecked state always stores null, whatever the text box holds.
                    Model.kodkomp = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxKodkomp.Checked, textBoxKodkomp.Enabled) = (Model.kodkomp != null, Model.kodkomp != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNkomp, labelNkompError);

            // Get Optional value from Model to corresponding Control
            textBoxNkomp.Text = Model.nkomp;

            // Make text editing editable
            (textBoxNkomp.Enabled, checkBox_textBoxNkomp.Checked) = (Model.nkomp != null, Model.nkomp != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNkomp.TextChanged += (o, e) => { if (!loading) TextBoxNkompChanged(); };
            // Each keystroke can run the handler twice, once per event.
            if (attach) textBoxNkomp.KeyUp += (o, e) => TextBoxNkompChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNkomp.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNkompError.Visible, textBoxNkomp.Enabled) = (checkBox_textBoxNkomp.Checked, checkBox_textBoxNkomp.Checked);

                // Same checkbox pattern as the other optional text fields.
                if (checkBox_textBoxNkomp.Checked)
                {
                    // The text box content becomes the value.
                    Model.nkomp = textBoxNkomp.Text;
                    textBoxNkomp.Select();
                }
                else
                {
                    // Clears to null; the text stays for a later re-check.
                    Model.nkomp = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNkomp.Checked, textBoxNkomp.Enabled) = (Model.nkomp != null, Model.nkomp != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKlicdrvl, labelKlicdrvlError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedKlicdrvl.DataSource = Model.klicdrvl_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // The list is rebuilt from klicdrvl_ValueSet on every bind with a new record.
            comboBoxTypedKlicdrvl.SetValue(Model.klicdrvl);

            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedKlicdrvl.TextChanged += (o, e) => { if (!loading) ComboBoxTypedKlicdrvlChanged(); };
            // Both events share the handler, which must cope with repeated calls.
            if (attach) comboBoxTypedKlicdrvl.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedKlicdrvlChanged(); };

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKoddrvl, labelKoddrvlError);

            // Get Optional value from Model to corresponding Control
            textBoxKoddrvl.Text = Model.koddrvl;

            // Make text editing editable
            (textBoxKoddrvl.Enabled, checkBox_textBoxKoddrvl.Checked) = (Model.koddrvl != null, Model.koddrvl != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxKoddrvl.TextChanged += (o, e) => { if (!loading) TextBoxKoddrvlChanged(); };
            // This handler is also attached after the initial text is set.
            if (attach) textBoxKoddrvl.KeyUp += (o, e) => TextBoxKoddrvlChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxKoddrvl.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelKoddrvlError.Visible, textBoxKoddrvl.Enabled) = (checkBox_textBoxKoddrvl.Checked, checkBox_textBoxKoddrvl.Checked);

                // The checkbox decides whether koddrvl is present at all.
                if (checkBox_textBoxKoddrvl.Checked)
                {
                    // The text is copied when the field is switched on.
                    Model.koddrvl = textBoxKoddrvl.Text;
                    textBoxKoddrvl.Select();
                }
                else
                {
                    // The value becomes absent when the box is unchecked.
                    Model.koddrvl = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxKoddrvl.Checked, textBoxKoddrvl.Enabled) = (Model.koddrvl != null, Model.koddrvl != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNdrvl, labelNdrvlError);

            // Get Optional value from Model to corresponding Control
            textBoxNdrvl.Text = Model.ndrvl;

            // Make text editing editable
            (textBoxNdrvl.Enabled, checkBox_textBoxNdrvl.Checked) = (Model.ndrvl != null, Model.ndrvl != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNdrvl.TextChanged += (o, e) => { if (!loading) TextBoxNdrvlChanged(); };
            // The handler runs on both change and key release.
            if (attach) textBoxNdrvl.KeyUp += (o, e) => TextBoxNdrvlChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNdrvl.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNdrvlError.Visible, textBoxNdrvl.Enabled) = (checkBox_textBoxNdrvl.Checked, checkBox_textBoxNdrvl.Checked);

                // ndrvl follows the same presence toggle as the other text fields.
                if (checkBox_textBoxNdrvl.Checked)
                {
                    // The current text becomes the value.
                    Model.ndrvl = textBoxNdrvl.Text;
                    textBoxNdrvl.Select();
                }
                else
                {
                    // The value becomes absent; the control text is kept.
                    Model.ndrvl = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNdrvl.Checked, textBoxNdrvl.Enabled) = (Model.ndrvl != null, Model.ndrvl != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKlicproc, labelKlicprocError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedKlicproc.DataSource = Model.klicproc_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // The value is matched against the klicproc_ValueSet entries loaded just above.
            comboBoxTypedKlicproc.SetValue(Model.klicproc);

            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedKlicproc.TextChanged += (o, e) => { if (!loading) ComboBoxTypedKlicprocChanged(); };
            // Typing and selecting both update the model.
            if (attach) comboBoxTypedKlicproc.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedKlicprocChanged(); };

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKodproc, labelKodprocError);

            // Get Optional value from Model to corresponding Control
            textBoxKodproc.Text = Model.kodproc;

            // Make text editing editable
            (textBoxKodproc.Enabled, checkBox_textBoxKodproc.Checked) = (Model.kodproc != null, Model.kodproc != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxKodproc.TextChanged += (o, e) => { if (!loading) TextBoxKodprocChanged(); };
            // Attached after the text is loaded, so binding writes nothing back.
            if (attach) textBoxKodproc.KeyUp += (o, e) => TextBoxKodprocChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxKodproc.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelKodprocError.Visible, textBoxKodproc.Enabled) = (checkBox_textBoxKodproc.Checked, checkBox_textBoxKodproc.Checked);

                // kodproc becomes present when the box is checked.
                if (checkBox_textBoxKodproc.Checked)
                {
                    // The value may be an empty string.
                    Model.kodproc = textBoxKodproc.Text;
                    // Focus moves to the enabled field.
                    textBoxKodproc.Select();
                }
                else
                {
                    // kodproc becomes null.
                    Model.kodproc = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxKodproc.Checked, textBoxKodproc.Enabled) = (Model.kodproc != null, Model.kodproc != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNproc, labelNprocError);

            // Get Optional value from Model to corresponding Control
            textBoxNproc.Text = Model.nproc;

            // Make text editing editable
            (textBoxNproc.Enabled, checkBox_textBoxNproc.Checked) = (Model.nproc != null, Model.nproc != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNproc.TextChanged += (o, e) => { if (!loading) TextBoxNprocChanged(); };
            // Dual trigger, same as the other text boxes.
            if (attach) textBoxNproc.KeyUp += (o, e) => TextBoxNprocChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNproc.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNprocError.Visible, textBoxNproc.Enabled) = (checkBox_textBoxNproc.Checked, checkBox_textBoxNproc.Checked);

                // Presence toggle for nproc.
                if (checkBox_textBoxNproc.Checked)
                {
                    // The text is copied into the model.
                    Model.nproc = textBoxNproc.Text;
                    textBoxNproc.Select();
                }
                else
                {
                    // The value becomes absent.
                    Model.nproc = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNproc.Checked, textBoxNproc.Enabled) = (Model.nproc != null, Model.nproc != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateIndspp, labelIndsppError);

            // Get Optional value from Model to corresponding Control
            if (Model.indspp != null) nullableBigIntegerTextBoxIndspp.Value = Model.indspp.Value;

            // Make text editing editable
            (nullableBigIntegerTextBoxIndspp.Enabled, checkBox_nullableBigIntegerTextBoxIndspp.Checked) = (Model.indspp != null, Model.indspp != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableBigIntegerTextBoxIndspp.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxIndsppChanged(); };
            // For indspp, the numeric box is loaded only when the model has a value. Otherwise it
            // keeps its previous content while disabled.
            if (attach) nullableBigIntegerTextBoxIndspp.KeyUp += (o, e) => NullableBigIntegerTextBoxIndsppChanged();

            // Handle checkBox nulling
            if (attach) checkBox_nullableBigIntegerTextBoxIndspp.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelIndsppError.Visible, nullableBigIntegerTextBoxIndspp.Enabled) = (checkBox_nullableBigIntegerTextBoxIndspp.Checked, checkBox_nullableBigIntegerTextBoxIndspp.Checked);

                // Checking copies the control's current number into the model.
                if (checkBox_nullableBigIntegerTextBoxIndspp.Checked)
                {
                    // Whatever number the control holds at that moment becomes indspp.
                    Model.indspp = nullableBigIntegerTextBoxIndspp.Value;
                    nullableBigIntegerTextBoxIndspp.Select();
                }
                else
                {
                    // indspp becomes absent.
                    Model.indspp = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableBigIntegerTextBoxIndspp.Checked, nullableBigIntegerTextBoxIndspp.Enabled) = (Model.indspp != null, Model.indspp != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKlicjedn, labelKlicjednError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedKlicjedn.DataSource = Model.klicjedn_ValueSet.Select(m => new TextValue(m.klic, m.n20, m)).ToArray();
            // For optional combos with a checkbox, absence hides the combo (Visible) rather than
            // disabling it as the text fields do.
            comboBoxTypedKlicjedn.SetValue(Model.klicjedn);

            // Make control editing editable
            (comboBoxTypedKlicjedn.Visible, checkBox_comboBoxTypedKlicjedn.Checked) = (Model.klicjedn != null, Model.klicjedn != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedKlicjedn.TextChanged += (o, e) => { if (!loading) ComboBoxTypedKlicjednChanged(); };
            // Both events update klicjedn.
            if (attach) comboBoxTypedKlicjedn.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedKlicjednChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedKlicjedn.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelKlicjednError.Visible, comboBoxTypedKlicjedn.Visible) = (checkBox_comboBoxTypedKlicjedn.Checked, checkBox_comboBoxTypedKlicjedn.Checked);

                // When checked, the combo is shown again and its current Value is stored.
                if (checkBox_comboBoxTypedKlicjedn.Checked)
                {
                    // The combo's typed Value is taken as it stands at the moment the box is
                    // checked.
                    Model.klicjedn = comboBoxTypedKlicjedn.Value;
                    // Focus moves to the combo that was just shown.
                    comboBoxTypedKlicjedn.Select();
                }
                else
                {
                    // Unchecking hides the combo and stores null.
                    Model.klicjedn = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedKlicjedn.Checked, comboBoxTypedKlicjedn.Visible) = (Model.klicjedn != null, Model.klicjedn != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNjedn, labelNjednError);

            // Get Optional value from Model to corresponding Control
            textBoxNjedn.Text = Model.njedn;

            // Make text editing editable
            (textBoxNjedn.Enabled, checkBox_textBoxNjedn.Checked) = (Model.njedn != null, Model.njedn != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNjedn.TextChanged += (o, e) => { if (!loading) TextBoxNjednChanged(); };
            // Both events update njedn.
            if (attach) textBoxNjedn.KeyUp += (o, e) => TextBoxNjednChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNjedn.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNjednError.Visible, textBoxNjedn.Enabled) = (checkBox_textBoxNjedn.Checked, checkBox_textBoxNjedn.Checked);

                // Presence toggle for njedn.
                if (checkBox_textBoxNjedn.Checked)
                {
                    // The text becomes the value, possibly an empty string.
                    Model.njedn = textBoxNjedn.Text;
                    textBoxNjedn.Select();
                }
                else
                {
                    // The value becomes absent.
                    Model.njedn = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNjedn.Checked, textBoxNjedn.Enabled) = (Model.njedn != null, Model.njedn != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNazev, labelNazevError);

            // Get Optional value from Model to corresponding Control
            textBoxNazev.Text = Model.nazev;

            // Make text editing editable
            (textBoxNazev.Enabled, checkBox_textBoxNazev.Checked) = (Model.nazev != null, Model.nazev != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNazev.TextChanged += (o, e) => { if (!loading) TextBoxNazevChanged(); };
            // Both events update nazev.
            if (attach) textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNazev.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNazevError.Visible, textBoxNazev.Enabled) = (checkBox_textBoxNazev.Checked, checkBox_textBoxNazev.Checked);

                // Presence toggle for nazev.
                if (checkBox_textBoxNazev.Checked)
                {
                    // The current text is stored.
                    Model.nazev = textBoxNazev.Text;
                    textBoxNazev.Select();
                }
                else
                {
                    // Null marks nazev as omitted.
                    Model.nazev = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNazev.Checked, textBoxNazev.Enabled) = (Model.nazev != null, Model.nazev != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateTyp, labelTypError);

            // Data source for one ComboBoxTyped

            // Get Required value from Model to corresponding Control
            comboBoxTypedTyp.DataSource = Model.typ_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // typ is required, so this combo has no checkbox and is always visible.
            comboBoxTypedTyp.SetValue(Model.typ);

            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedTyp.TextChanged += (o, e) => { if (!loading) ComboBoxTypedTypChanged(); };
            // Both events update typ.
            if (attach) comboBoxTypedTyp.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedTypChanged(); };

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateGesce, labelGesceError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedGesce.DataSource = Model.gesce_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // gesce is optional; its visibility is set from the model just below.
            comboBoxTypedGesce.SetValue(Model.gesce);

            // Make control editing editable
            (comboBoxTypedGesce.Visible, checkBox_comboBoxTypedGesce.Checked) = (Model.gesce != null, Model.gesce != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedGesce.TextChanged += (o, e) => { if (!loading) ComboBoxTypedGesceChanged(); };
            // The handlers are attached after the initial SetValue.
            if (attach) comboBoxTypedGesce.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedGesceChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedGesce.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelGesceError.Visible, comboBoxTypedGesce.Visible) = (checkBox_comboBoxTypedGesce.Checked, checkBox_comboBoxTypedGesce.Checked);

                // The combo is shown and its value copied into the model.
                if (checkBox_comboBoxTypedGesce.Checked)
                {
                    // The combo's current Value becomes gesce.
                    Model.gesce = comboBoxTypedGesce.Value;
                    // Focus moves to the combo.
                    comboBoxTypedGesce.Select();
                }
                else
                {
                    // gesce becomes null and the combo is hidden.
                    Model.gesce = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedGesce.Checked, comboBoxTypedGesce.Visible) = (Model.gesce != null, Model.gesce != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateVznik, labelVznikError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedVznik.DataSource = Model.vznik_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // The DataSource comes before SetValue, as for every combo.
            comboBoxTypedVznik.SetValue(Model.vznik);

            // Make control editing editable
            (comboBoxTypedVznik.Visible, checkBox_comboBoxTypedVznik.Checked) = (Model.vznik != null, Model.vznik != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedVznik.TextChanged += (o, e) => { if (!loading) ComboBoxTypedVznikChanged(); };
            // Both events update vznik.
            if (attach) comboBoxTypedVznik.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedVznikChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedVznik.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelVznikError.Visible, comboBoxTypedVznik.Visible) = (checkBox_comboBoxTypedVznik.Checked, checkBox_comboBoxTypedVznik.Checked);

                // Presence toggle for vznik, using visibility.
                if (checkBox_comboBoxTypedVznik.Checked)
                {
                    // The combo's Value is stored.
                    Model.vznik = comboBoxTypedVznik.Value;
                    // Focus moves to the combo.
                    comboBoxTypedVznik.Select();
                }
                else
                {
                    // vznik becomes absent.
                    Model.vznik = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedVznik.Checked, comboBoxTypedVznik.Visible) = (Model.vznik != null, Model.vznik != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateTypdial, labelTypdialError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedTypdial.DataSource = Model.typdial_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // typdial is loaded from its own value set.
            comboBoxTypedTypdial.SetValue(Model.typdial);

            // Make control editing editable
            (comboBoxTypedTypdial.Visible, checkBox_comboBoxTypedTypdial.Checked) = (Model.typdial != null, Model.typdial != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedTypdial.TextChanged += (o, e) => { if (!loading) ComboBoxTypedTypdialChanged(); };
            // Both events update typdial.
            if (attach) comboBoxTypedTypdial.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedTypdialChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedTypdial.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelTypdialError.Visible, comboBoxTypedTypdial.Visible) = (checkBox_comboBoxTypedTypdial.Checked, checkBox_comboBoxTypedTypdial.Checked);

                // The combo is shown and its value stored.
                if (checkBox_comboBoxTypedTypdial.Checked)
                {
                    // The current Value becomes typdial.
                    Model.typdial = comboBoxTypedTypdial.Value;
                    // Focus moves to the combo.
                    comboBoxTypedTypdial.Select();
                }
                else
                {
                    // typdial becomes null.
                    Model.typdial = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedTypdial.Checked, comboBoxTypedTypdial.Visible) = (Model.typdial != null, Model.typdial != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateFormrm, labelFormrmError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedFormrm.DataSource = Model.formrm_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // formrm is loaded from its own value set.
            comboBoxTypedFormrm.SetValue(Model.formrm);

            // Make control editing editable
            (comboBoxTypedFormrm.Visible, checkBox_comboBoxTypedFormrm.Checked) = (Model.formrm != null, Model.formrm != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedFormrm.TextChanged += (o, e) => { if (!loading) ComboBoxTypedFormrmChanged(); };
            // Both events update formrm.
            if (attach) comboBoxTypedFormrm.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedFormrmChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedFormrm.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelFormrmError.Visible, comboBoxTypedFormrm.Visible) = (checkBox_comboBoxTypedFormrm.Checked, checkBox_comboBoxTypedFormrm.Checked);

                // Presence toggle for formrm.
                if (checkBox_comboBoxTypedFormrm.Checked)
                {
                    // The combo's Value is copied.
                    Model.formrm = comboBoxTypedFormrm.Value;
                    // Focus moves to the combo.
                    comboBoxTypedFormrm.Select();
                }
                else
                {
                    // formrm becomes absent.
                    Model.formrm = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedFormrm.Checked, comboBoxTypedFormrm.Visible) = (Model.formrm != null, Model.formrm != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateFormh, labelFormhError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedFormh.DataSource = Model.formh_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // formh is loaded from its own value set.
            comboBoxTypedFormh.SetValue(Model.formh);

            // Make control editing editable
            (comboBoxTypedFormh.Visible, checkBox_comboBoxTypedFormh.Checked) = (Model.formh != null, Model.formh != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedFormh.TextChanged += (o, e) => { if (!loading) ComboBoxTypedFormhChanged(); };
            // Both events update formh.
            if (attach) comboBoxTypedFormh.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedFormhChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedFormh.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelFormhError.Visible, comboBoxTypedFormh.Visible) = (checkBox_comboBoxTypedFormh.Checked, checkBox_comboBoxTypedFormh.Checked);

                // Presence toggle for formh.
                if (checkBox_comboBoxTypedFormh.Checked)
                {
                    // The combo's Value is stored.
                    Model.formh = comboBoxTypedFormh.Value;
                    // Focus moves to the combo.
                    comboBoxTypedFormh.Select();
                }
                else
                {
                    // formh becomes null.
                    Model.formh = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedFormh.Checked, comboBoxTypedFormh.Visible) = (Model.formh != null, Model.formh != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateDseobj, labelDseobjError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedDseobj.DataSource = Model.dseobj_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // dseobj is loaded from its own value set.
            comboBoxTypedDseobj.SetValue(Model.dseobj);

            // Make control editing editable
            (comboBoxTypedDseobj.Visible, checkBox_comboBoxTypedDseobj.Checked) = (Model.dseobj != null, Model.dseobj != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedDseobj.TextChanged += (o, e) => { if (!loading) ComboBoxTypedDseobjChanged(); };
            // Both events update dseobj.
            if (attach) comboBoxTypedDseobj.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedDseobjChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedDseobj.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelDseobjError.Visible, comboBoxTypedDseobj.Visible) = (checkBox_comboBoxTypedDseobj.Checked, checkBox_comboBoxTypedDseobj.Checked);

                // Presence toggle for dseobj.
                if (checkBox_comboBoxTypedDseobj.Checked)
                {
                    // The current Value is stored.
                    Model.dseobj = comboBoxTypedDseobj.Value;
                    // Focus moves to the combo.
                    comboBoxTypedDseobj.Select();
                }
                else
                {
                    // dseobj becomes absent.
                    Model.dseobj = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedDseobj.Checked, comboBoxTypedDseobj.Visible) = (Model.dseobj != null, Model.dseobj != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateMd, labelMdError);

            // Get Optional value from Model to corresponding Control
            if (Model.md != null) nullableDecimalTextBoxMd.Value = Model.md.Value;

            // Make text editing editable
            (nullableDecimalTextBoxMd.Enabled, checkBox_nullableDecimalTextBoxMd.Checked) = (Model.md != null, Model.md != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableDecimalTextBoxMd.TextChanged += (o, e) => { if (!loading) NullableDecimalTextBoxMdChanged(); };
            // The decimal boxes follow the number pattern: the control is loaded only from a
            // non-null model value.
            if (attach) nullableDecimalTextBoxMd.KeyUp += (o, e) => NullableDecimalTextBoxMdChanged();

            // Handle checkBox nulling
            if (attach) checkBox_nullableDecimalTextBoxMd.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelMdError.Visible, nullableDecimalTextBoxMd.Enabled) = (checkBox_nullableDecimalTextBoxMd.Checked, checkBox_nullableDecimalTextBoxMd.Checked);

                // Checking stores the decimal currently in the control.
                if (checkBox_nullableDecimalTextBoxMd.Checked)
                {
                    // The control's Value is written to md.
                    Model.md = nullableDecimalTextBoxMd.Value;
                    // Focus moves to the enabled box.
                    nullableDecimalTextBoxMd.Select();
                }
                else
                {
                    // md becomes null.
                    Model.md = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableDecimalTextBoxMd.Checked, nullableDecimalTextBoxMd.Enabled) = (Model.md != null, Model.md != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateMin, labelMinError);

            // Get Optional value from Model to corresponding Control
            if (Model.min != null) nullableDecimalTextBoxMin.Value = Model.min.Value;

            // Make text editing editable
            (nullableDecimalTextBoxMin.Enabled, checkBox_nullableDecimalTextBoxMin.Checked) = (Model.min != null, Model.min != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableDecimalTextBoxMin.TextChanged += (o, e) => { if (!loading) NullableDecimalTextBoxMinChanged(); };
            // Both events update min.
            if (attach) nullableDecimalTextBoxMin.KeyUp += (o, e) => NullableDecimalTextBoxMinChanged();

            // Handle checkBox nulling
            if (attach) checkBox_nullableDecimalTextBoxMin.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelMinError.Visible, nullableDecimalTextBoxMin.Enabled) = (checkBox_nullableDecimalTextBoxMin.Checked, checkBox_nullableDecimalTextBoxMin.Checked);

                // Presence toggle for min.
                if (checkBox_nullableDecimalTextBoxMin.Checked)
                {
                    // The control's value is written to min.
                    Model.min = nullableDecimalTextBoxMin.Value;
                    // Focus moves to the box.
                    nullableDecimalTextBoxMin.Select();
                }
                else
                {
                    // min becomes absent.
                    Model.min = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableDecimalTextBoxMin.Checked, nullableDecimalTextBoxMin.Enabled) = (Model.min != null, Model.min != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateMax, labelMaxError);

            // Get Optional value from Model to corresponding Control
            if (Model.max != null) nullableDecimalTextBoxMax.Value = Model.max.Value;

            // Make text editing editable
            (nullableDecimalTextBoxMax.Enabled, checkBox_nullableDecimalTextBoxMax.Checked) = (Model.max != null, Model.max != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableDecimalTextBoxMax.TextChanged += (o, e) => { if (!loading) NullableDecimalTextBoxMaxChanged(); };
            // Both events update max.
            if (attach) nullableDecimalTextBoxMax.KeyUp += (o, e) => NullableDecimalTextBoxMaxChanged();

            // Handle checkBox nulling
            if (attach) checkBox_nullableDecimalTextBoxMax.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelMaxError.Visible, nullableDecimalTextBoxMax.Enabled) = (checkBox_nullableDecimalTextBoxMax.Checked, checkBox_nullableDecimalTextBoxMax.Checked);

                // Presence toggle for max.
                if (checkBox_nullableDecimalTextBoxMax.Checked)
                {
                    // The control's value is written to max.
                    Model.max = nullableDecimalTextBoxMax.Value;
                    // Focus moves to the box.
                    nullableDecimalTextBoxMax.Select();
                }
                else
                {
                    // max becomes null.
                    Model.max = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableDecimalTextBoxMax.Checked, nullableDecimalTextBoxMax.Enabled) = (Model.max != null, Model.max != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateMh, labelMhError);

            // Get Optional value from Model to corresponding Control
            if (Model.mh != null) nullableDecimalTextBoxMh.Value = Model.mh.Value;

            // Make text editing editable
            (nullableDecimalTextBoxMh.Enabled, checkBox_nullableDecimalTextBoxMh.Checked) = (Model.mh != null, Model.mh != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableDecimalTextBoxMh.TextChanged += (o, e) => { if (!loading) NullableDecimalTextBoxMhChanged(); };
            // Both events update mh.
            if (attach) nullableDecimalTextBoxMh.KeyUp += (o, e) => NullableDecimalTextBoxMhChanged();

            // Handle checkBox nulling
            if (attach) checkBox_nullableDecimalTextBoxMh.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelMhError.Visible, nullableDecimalTextBoxMh.Enabled) = (checkBox_nullableDecimalTextBoxMh.Checked, checkBox_nullableDecimalTextBoxMh.Checked);

                // Presence toggle for mh.
                if (checkBox_nullableDecimalTextBoxMh.Checked)
                {
                    // The control's value is written to mh.
                    Model.mh = nullableDecimalTextBoxMh.Value;
                    // Focus moves to the box.
                    nullableDecimalTextBoxMh.Select();
                }
                else
                {
                    // mh becomes absent.
                    Model.mh = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableDecimalTextBoxMh.Checked, nullableDecimalTextBoxMh.Enabled) = (Model.mh != null, Model.mh != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateMtv1, labelMtv1Error);

            // Get Optional value from Model to corresponding Control
            textBoxMtv1.Text = Model.mtv1;

            // Make text editing editable
            (textBoxMtv1.Enabled, checkBox_textBoxMtv1.Checked) = (Model.mtv1 != null, Model.mtv1 != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxMtv1.TextChanged += (o, e) => { if (!loading) TextBoxMtv1Changed(); };
            // Both events update mtv1.
            if (attach) textBoxMtv1.KeyUp += (o, e) => TextBoxMtv1Changed();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxMtv1.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelMtv1Error.Visible, textBoxMtv1.Enabled) = (checkBox_textBoxMtv1.Checked, checkBox_textBoxMtv1.Checked);

                // Presence toggle for mtv1.
                if (checkBox_textBoxMtv1.Checked)
                {
                    // The text is stored, possibly empty.
                    Model.mtv1 = textBoxMtv1.Text;
                    // Focus moves to the field.
                    textBoxMtv1.Select();
                }
                else
                {
                    // mtv1 becomes null.
                    Model.mtv1 = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxMtv1.Checked, textBoxMtv1.Enabled) = (Model.mtv1 != null, Model.mtv1 != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateMtv2, labelMtv2Error);

            // Get Optional value from Model to corresponding Control
            textBoxMtv2.Text = Model.mtv2;

            // Make text editing editable
            (textBoxMtv2.Enabled, checkBox_textBoxMtv2.Checked) = (Model.mtv2 != null, Model.mtv2 != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxMtv2.TextChanged += (o, e) => { if (!loading) TextBoxMtv2Changed(); };
            // Both events update mtv2.
            if (attach) textBoxMtv2.KeyUp += (o, e) => TextBoxMtv2Changed();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxMtv2.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelMtv2Error.Visible, textBoxMtv2.Enabled) = (checkBox_textBoxMtv2.Checked, checkBox_textBoxMtv2.Checked);

                // Presence toggle for mtv2.
                if (checkBox_textBoxMtv2.Checked)
                {
                    // The text is stored.
                    Model.mtv2 = textBoxMtv2.Text;
                    // Focus moves to the field.
                    textBoxMtv2.Select();
                }
                else
                {
                    // mtv2 becomes absent.
                    Model.mtv2 = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxMtv2.Checked, textBoxMtv2.Enabled) = (Model.mtv2 != null, Model.mtv2 != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateMtv3, labelMtv3Error);

            // Get Optional value from Model to corresponding Control
            textBoxMtv3.Text = Model.mtv3;

            // Make text editing editable
            (textBoxMtv3.Enabled, checkBox_textBoxMtv3.Checked) = (Model.mtv3 != null, Model.mtv3 != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxMtv3.TextChanged += (o, e) => { if (!loading) TextBoxMtv3Changed(); };
            // Both events update mtv3.
            if (attach) textBoxMtv3.KeyUp += (o, e) => TextBoxMtv3Changed();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxMtv3.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelMtv3Error.Visible, textBoxMtv3.Enabled) = (checkBox_textBoxMtv3.Checked, checkBox_textBoxMtv3.Checked);

                // Presence toggle for mtv3.
                if (checkBox_textBoxMtv3.Checked)
                {
                    // The text is stored.
                    Model.mtv3 = textBoxMtv3.Text;
                    // Focus moves to the field.
                    textBoxMtv3.Select();
                }
                else
                {
                    // mtv3 becomes null.
                    Model.mtv3 = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxMtv3.Checked, textBoxMtv3.Enabled) = (Model.mtv3 != null, Model.mtv3 != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateMtv4, labelMtv4Error);

            // Get Optional value from Model to corresponding Control
            textBoxMtv4.Text = Model.mtv4;

            // Make text editing editable
            (textBoxMtv4.Enabled, checkBox_textBoxMtv4.Checked) = (Model.mtv4 != null, Model.mtv4 != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxMtv4.TextChanged += (o, e) => { if (!loading) TextBoxMtv4Changed(); };
            // Both events update mtv4.
            if (attach) textBoxMtv4.KeyUp += (o, e) => TextBoxMtv4Changed();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxMtv4.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelMtv4Error.Visible, textBoxMtv4.Enabled) = (checkBox_textBoxMtv4.Checked, checkBox_textBoxMtv4.Checked);

                // Presence toggle for mtv4.
                if (checkBox_textBoxMtv4.Checked)
                {
                    // The text is stored.
                    Model.mtv4 = textBoxMtv4.Text;
                    // Focus moves to the field.
                    textBoxMtv4.Select();
                }
                else
                {
                    // mtv4 becomes absent.
                    Model.mtv4 = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxMtv4.Checked, textBoxMtv4.Enabled) = (Model.mtv4 != null, Model.mtv4 != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateSkala, labelSkalaError);

            // Get Optional value from Model to corresponding Control
            textBoxSkala.Text = Model.skala;

            // Make text editing editable
            (textBoxSkala.Enabled, checkBox_textBoxSkala.Checked) = (Model.skala != null, Model.skala != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxSkala.TextChanged += (o, e) => { if (!loading) TextBoxSkalaChanged(); };
            // Both events update skala.
            if (attach) textBoxSkala.KeyUp += (o, e) => TextBoxSkalaChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxSkala.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelSkalaError.Visible, textBoxSkala.Enabled) = (checkBox_textBoxSkala.Checked, checkBox_textBoxSkala.Checked);

                // Presence toggle for skala.
                if (checkBox_textBoxSkala.Checked)
                {
                    // The text is stored.
                    Model.skala = textBoxSkala.Text;
                    // Focus moves to the field.
                    textBoxSkala.Select();
                }
                else
                {
                    // skala becomes null.
                    Model.skala = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxSkala.Checked, textBoxSkala.Enabled) = (Model.skala != null, Model.skala != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateSkalast, labelSkalastError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedSkalast.DataSource = Model.skalast_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // skalast is loaded from its own value set.
            comboBoxTypedSkalast.SetValue(Model.skalast);

            // Make control editing editable
            (comboBoxTypedSkalast.Visible, checkBox_comboBoxTypedSkalast.Checked) = (Model.skalast != null, Model.skalast != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedSkalast.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSkalastChanged(); };
            // Both events update skalast.
            if (attach) comboBoxTypedSkalast.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSkalastChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedSkalast.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelSkalastError.Visible, comboBoxTypedSkalast.Visible) = (checkBox_comboBoxTypedSkalast.Checked, checkBox_comboBoxTypedSkalast.Checked);

                // Presence toggle for skalast, using visibility.
                if (checkBox_comboBoxTypedSkalast.Checked)
                {
                    // The combo's Value is stored.
                    Model.skalast = comboBoxTypedSkalast.Value;
                    // Focus moves to the combo.
                    comboBoxTypedSkalast.Select();
                }
                else
                {
                    // skalast becomes absent.
                    Model.skalast = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedSkalast.Checked, comboBoxTypedSkalast.Visible) = (Model.skalast != null, Model.skalast != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateAlgzpr, labelAlgzprError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedAlgzpr.DataSource = Model.algzpr_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // algzpr is loaded from its own value set.
            comboBoxTypedAlgzpr.SetValue(Model.algzpr);

            // Make control editing editable
            (comboBoxTypedAlgzpr.Visible, checkBox_comboBoxTypedAlgzpr.Checked) = (Model.algzpr != null, Model.algzpr != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedAlgzpr.TextChanged += (o, e) => { if (!loading) ComboBoxTypedAlgzprChanged(); };
            // Both events update algzpr.
            if (attach) comboBoxTypedAlgzpr.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedAlgzprChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedAlgzpr.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelAlgzprError.Visible, comboBoxTypedAlgzpr.Visible) = (checkBox_comboBoxTypedAlgzpr.Checked, checkBox_comboBoxTypedAlgzpr.Checked);

                // Presence toggle for algzpr.
                if (checkBox_comboBoxTypedAlgzpr.Checked)
                {
                    // The combo's Value is stored.
                    Model.algzpr = comboBoxTypedAlgzpr.Value;
                    // Focus moves to the combo.
                    comboBoxTypedAlgzpr.Select();
                }
                else
                {
                    // algzpr becomes null.
                    Model.algzpr = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedAlgzpr.Checked, comboBoxTypedAlgzpr.Visible) = (Model.algzpr != null, Model.algzpr != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKatnal, labelKatnalError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedKatnal.DataSource = Model.katnal_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // katnal is loaded from its own value set.
            comboBoxTypedKatnal.SetValue(Model.katnal);

            // Make control editing editable
            (comboBoxTypedKatnal.Visible, checkBox_comboBoxTypedKatnal.Checked) = (Model.katnal != null, Model.katnal != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedKatnal.TextChanged += (o, e) => { if (!loading) ComboBoxTypedKatnalChanged(); };
            // Both events update katnal.
            if (attach) comboBoxTypedKatnal.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedKatnalChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedKatnal.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelKatnalError.Visible, comboBoxTypedKatnal.Visible) = (checkBox_comboBoxTypedKatnal.Checked, checkBox_comboBoxTypedKatnal.Checked);

                // Presence toggle for katnal.
                if (checkBox_comboBoxTypedKatnal.Checked)
                {
                    // The combo's Value is stored.
                    Model.katnal = comboBoxTypedKatnal.Value;
                    // Focus moves to the combo.
                    comboBoxTypedKatnal.Select();
                }
                else
                {
                    // katnal becomes absent.
                    Model.katnal = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedKatnal.Checked, comboBoxTypedKatnal.Visible) = (Model.katnal != null, Model.katnal != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);

            // Get Optional value from Model to corresponding Control
            textBoxPoradi.Text = Model.poradi;

            // Make text editing editable
            (textBoxPoradi.Enabled, checkBox_textBoxPoradi.Checked) = (Model.poradi != null, Model.poradi != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxPoradi.TextChanged += (o, e) => { if (!loading) TextBoxPoradiChanged(); };
            // Both events update poradi.
            if (attach) textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelPoradiError.Visible, textBoxPoradi.Enabled) = (checkBox_textBoxPoradi.Checked, checkBox_textBoxPoradi.Checked);

                // Presence toggle for poradi.
                if (checkBox_textBoxPoradi.Checked)
                {
                    // The text is stored.
                    Model.poradi = textBoxPoradi.Text;
                    // Focus moves to the field.
                    textBoxPoradi.Select();
                }
                else
                {
                    // poradi becomes null.
                    Model.poradi = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxPoradi.Checked, textBoxPoradi.Enabled) = (Model.poradi != null, Model.poradi != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKlicmat, labelKlicmatError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedKlicmat.DataSource = Model.klicmat_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // klicmat is loaded from its own value set.
            comboBoxTypedKlicmat.SetValue(Model.klicmat);

            // Make control editing editable
            (comboBoxTypedKlicmat.Visible, checkBox_comboBoxTypedKlicmat.Checked) = (Model.klicmat != null, Model.klicmat != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedKlicmat.TextChanged += (o, e) => { if (!loading) ComboBoxTypedKlicmatChanged(); };
            // Both events update klicmat.
            if (attach) comboBoxTypedKlicmat.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedKlicmatChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedKlicmat.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelKlicmatError.Visible, comboBoxTypedKlicmat.Visible) = (checkBox_comboBoxTypedKlicmat.Checked, checkBox_comboBoxTypedKlicmat.Checked);

                // Presence toggle for klicmat.
                if (checkBox_comboBoxTypedKlicmat.Checked)
                {
                    // The combo's Value is stored.
                    Model.klicmat = comboBoxTypedKlicmat.Value;
                    // Focus moves to the combo.
                    comboBoxTypedKlicmat.Select();
                }
                else
                {
                    // klicmat becomes absent.
                    Model.klicmat = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedKlicmat.Checked, comboBoxTypedKlicmat.Visible) = (Model.klicmat != null, Model.klicmat != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateKliconp, labelKliconpError);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedKliconp.DataSource = Model.kliconp_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // kliconp is loaded from its own value set.
            comboBoxTypedKliconp.SetValue(Model.kliconp);

            // Make control editing editable
            (comboBoxTypedKliconp.Visible, checkBox_comboBoxTypedKliconp.Checked) = (Model.kliconp != null, Model.kliconp != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedKliconp.TextChanged += (o, e) => { if (!loading) ComboBoxTypedKliconpChanged(); };
            // Both events update kliconp.
            if (attach) comboBoxTypedKliconp.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedKliconpChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedKliconp.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelKliconpError.Visible, comboBoxTypedKliconp.Visible) = (checkBox_comboBoxTypedKliconp.Checked, checkBox_comboBoxTypedKliconp.Checked);

                // Presence toggle for kliconp.
                if (checkBox_comboBoxTypedKliconp.Checked)
                {
                    // The combo's Value is stored.
                    Model.kliconp = comboBoxTypedKliconp.Value;
                    // Focus moves to the combo.
                    comboBoxTypedKliconp.Select();
                }
                else
                {
                    // kliconp becomes null.
                    Model.kliconp = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedKliconp.Checked, comboBoxTypedKliconp.Visible) = (Model.kliconp != null, Model.kliconp != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);

            // Get Optional value from Model to corresponding Control
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;

            // Make control editing editable
            (nullableDatePickerPlati_od.Visible, checkBox_nullableDatePickerPlati_od.Checked) = (Model.plati_od != null, Model.plati_od != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableDatePickerPlati_od.ValueChanged += (o, e) => { if (!loading) NullableDatePickerPlati_odChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelPlati_odError.Visible, nullableDatePickerPlati_od.Visible) = (checkBox_nullableDatePickerPlati_od.Checked, checkBox_nullableDatePickerPlati_od.Checked);

                // Date pickers listen only to ValueChanged, with no KeyUp. Presence is shown by
                // visibility, and the picker keeps its previous date when the model is null.
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    // The date the picker shows at that moment becomes plati_od.
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    // Focus moves to the picker.
                    nullableDatePickerPlati_od.Select();
                }
                else
                {
                    // plati_od becomes absent and the picker is hidden.
                    Model.plati_od = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableDatePickerPlati_od.Checked, nullableDatePickerPlati_od.Visible) = (Model.plati_od != null, Model.plati_od != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);

            // Get Optional value from Model to corresponding Control
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;

            // Make control editing editable
            (nullableDatePickerPlati_do.Visible, checkBox_nullableDatePickerPlati_do.Checked) = (Model.plati_do != null, Model.plati_do != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableDatePickerPlati_do.ValueChanged += (o, e) => { if (!loading) NullableDatePickerPlati_doChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelPlati_doError.Visible, nullableDatePickerPlati_do.Visible) = (checkBox_nullableDatePickerPlati_do.Checked, checkBox_nullableDatePickerPlati_do.Checked);

                // Presence toggle for plati_do, same as plati_od.
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    // The picker's current date is stored.
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    // Focus moves to the picker.
                    nullableDatePickerPlati_do.Select();
                }
                else
                {
                    // plati_do becomes null.
                    Model.plati_do = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableDatePickerPlati_do.Checked, nullableDatePickerPlati_do.Visible) = (Model.plati_do != null, Model.plati_do != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateDat_zmen, labelDat_zmenError);

            // Get Optional value from Model to corresponding Control
            if (Model.dat_zmen != null) nullableDatePickerDat_zmen.Value = Model.dat_zmen.Value;

            // Make control editing editable
            (nullableDatePickerDat_zmen.Visible, checkBox_nullableDatePickerDat_zmen.Checked) = (Model.dat_zmen != null, Model.dat_zmen != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableDatePickerDat_zmen.ValueChanged += (o, e) => { if (!loading) NullableDatePickerDat_zmenChanged(); };

            // Handle checkBox nulling
            if (attach) checkBox_nullableDatePickerDat_zmen.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelDat_zmenError.Visible, nullableDatePickerDat_zmen.Visible) = (checkBox_nullableDatePickerDat_zmen.Checked, checkBox_nullableDatePickerDat_zmen.Checked);

                // Presence toggle for dat_zmen.
                if (checkBox_nullableDatePickerDat_zmen.Checked)
                {
                    // The picker's current date is stored.
                    Model.dat_zmen = nullableDatePickerDat_zmen.Value;
                    // Focus moves to the picker.
                    nullableDatePickerDat_zmen.Select();
                }
                else
                {
                    // dat_zmen becomes absent.
                    Model.dat_zmen = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableDatePickerDat_zmen.Checked, nullableDatePickerDat_zmen.Visible) = (Model.dat_zmen != null, Model.dat_zmen != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateStav, labelStavError);

            // Get Optional value from Model to corresponding Control
            if (Model.stav != null) nullableBigIntegerTextBoxStav.Value = Model.stav.Value;

            // Make text editing editable
            (nullableBigIntegerTextBoxStav.Enabled, checkBox_nullableBigIntegerTextBoxStav.Checked) = (Model.stav != null, Model.stav != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableBigIntegerTextBoxStav.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxStavChanged(); };
            // Both events update stav.
            if (attach) nullableBigIntegerTextBoxStav.KeyUp += (o, e) => NullableBigIntegerTextBoxStavChanged();

            // Handle checkBox nulling
            if (attach) checkBox_nullableBigIntegerTextBoxStav.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelStavError.Visible, nullableBigIntegerTextBoxStav.Enabled) = (checkBox_nullableBigIntegerTextBoxStav.Checked, checkBox_nullableBigIntegerTextBoxStav.Checked);

                // Presence toggle for stav.
                if (checkBox_nullableBigIntegerTextBoxStav.Checked)
                {
                    // The control's number is stored.
                    Model.stav = nullableBigIntegerTextBoxStav.Value;
                    // Focus moves to the box.
                    nullableBigIntegerTextBoxStav.Select();
                }
                else
                {
                    // stav becomes null.
                    Model.stav = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableBigIntegerTextBoxStav.Checked, nullableBigIntegerTextBoxStav.Enabled) = (Model.stav != null, Model.stav != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateAktual, labelAktualError);

            // Get Optional value from Model to corresponding Control
            if (Model.aktual != null) nullableBigIntegerTextBoxAktual.Value = Model.aktual.Value;

            // Make text editing editable
            (nullableBigIntegerTextBoxAktual.Enabled, checkBox_nullableBigIntegerTextBoxAktual.Checked) = (Model.aktual != null, Model.aktual != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableBigIntegerTextBoxAktual.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxAktualChanged(); };
            // Both events update aktual.
            if (attach) nullableBigIntegerTextBoxAktual.KeyUp += (o, e) => NullableBigIntegerTextBoxAktualChanged();

            // Handle checkBox nulling
            if (attach) checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelAktualError.Visible, nullableBigIntegerTextBoxAktual.Enabled) = (checkBox_nullableBigIntegerTextBoxAktual.Checked, checkBox_nullableBigIntegerTextBoxAktual.Checked);

                // Presence toggle for aktual.
                if (checkBox_nullableBigIntegerTextBoxAktual.Checked)
                {
                    // The control's number is stored.
                    Model.aktual = nullableBigIntegerTextBoxAktual.Value;
                    // Focus moves to the box.
                    nullableBigIntegerTextBoxAktual.Select();
                }
                else
                {
                    // aktual becomes absent.
                    Model.aktual = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableBigIntegerTextBoxAktual.Checked, nullableBigIntegerTextBoxAktual.Enabled) = (Model.aktual != null, Model.aktual != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidatePristup, labelPristupError);

            // Get Optional value from Model to corresponding Control
            if (Model.pristup != null) nullableBigIntegerTextBoxPristup.Value = Model.pristup.Value;

            // Make text editing editable
            (nullableBigIntegerTextBoxPristup.Enabled, checkBox_nullableBigIntegerTextBoxPristup.Checked) = (Model.pristup != null, Model.pristup != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) nullableBigIntegerTextBoxPristup.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxPristupChanged(); };
            // Both events update pristup.
            if (attach) nullableBigIntegerTextBoxPristup.KeyUp += (o, e) => NullableBigIntegerTextBoxPristupChanged();

            // Handle checkBox nulling
            if (attach) checkBox_nullableBigIntegerTextBoxPristup.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelPristupError.Visible, nullableBigIntegerTextBoxPristup.Enabled) = (checkBox_nullableBigIntegerTextBoxPristup.Checked, checkBox_nullableBigIntegerTextBoxPristup.Checked);

                // Presence toggle for pristup.
                if (checkBox_nullableBigIntegerTextBoxPristup.Checked)
                {
                    // The control's number is stored.
                    Model.pristup = nullableBigIntegerTextBoxPristup.Value;
                    // Focus moves to the box.
                    nullableBigIntegerTextBoxPristup.Select();
                }
                else
                {
                    // pristup becomes null.
                    Model.pristup = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_nullableBigIntegerTextBoxPristup.Checked, nullableBigIntegerTextBoxPristup.Enabled) = (Model.pristup != null, Model.pristup != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateInfo, labelInfoError);

            // Get Optional value from Model to corresponding Control
            textBoxInfo.Text = Model.info;

            // Make text editing editable
            (textBoxInfo.Enabled, checkBox_textBoxInfo.Checked) = (Model.info != null, Model.info != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxInfo.TextChanged += (o, e) => { if (!loading) TextBoxInfoChanged(); };
            // Both events update info.
            if (attach) textBoxInfo.KeyUp += (o, e) => TextBoxInfoChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxInfo.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelInfoError.Visible, textBoxInfo.Enabled) = (checkBox_textBoxInfo.Checked, checkBox_textBoxInfo.Checked);

                // Presence toggle for info.
                if (checkBox_textBoxInfo.Checked)
                {
                    // The text is stored.
                    Model.info = textBoxInfo.Text;
                    // Focus moves to the field.
                    textBoxInfo.Select();
                }
                else
                {
                    // info becomes absent.
                    Model.info = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxInfo.Checked, textBoxInfo.Enabled) = (Model.info != null, Model.info != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateResjako, labelResjakoError);

            // Get Optional value from Model to corresponding Control
            textBoxResjako.Text = Model.resjako;

            // Make text editing editable
            (textBoxResjako.Enabled, checkBox_textBoxResjako.Checked) = (Model.resjako != null, Model.resjako != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxResjako.TextChanged += (o, e) => { if (!loading) TextBoxResjakoChanged(); };
            // Both events update resjako.
            if (attach) textBoxResjako.KeyUp += (o, e) => TextBoxResjakoChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxResjako.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelResjakoError.Visible, textBoxResjako.Enabled) = (checkBox_textBoxResjako.Checked, checkBox_textBoxResjako.Checked);

                // Presence toggle for resjako.
                if (checkBox_textBoxResjako.Checked)
                {
                    // The text is stored.
                    Model.resjako = textBoxResjako.Text;
                    // Focus moves to the field.
                    textBoxResjako.Select();
                }
                else
                {
                    // resjako becomes null.
                    Model.resjako = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxResjako.Checked, textBoxResjako.Enabled) = (Model.resjako != null, Model.resjako != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateDruhotna, labelDruhotnaError);

            // Get Optional value from Model to corresponding Control
            textBoxDruhotna.Text = Model.druhotna;

            // Make text editing editable
            (textBoxDruhotna.Enabled, checkBox_textBoxDruhotna.Checked) = (Model.druhotna != null, Model.druhotna != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxDruhotna.TextChanged += (o, e) => { if (!loading) TextBoxDruhotnaChanged(); };
            // Both events update druhotna.
            if (attach) textBoxDruhotna.KeyUp += (o, e) => TextBoxDruhotnaChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxDruhotna.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelDruhotnaError.Visible, textBoxDruhotna.Enabled) = (checkBox_textBoxDruhotna.Checked, checkBox_textBoxDruhotna.Checked);

                // Presence toggle for druhotna.
                if (checkBox_textBoxDruhotna.Checked)
                {
                    // The text is stored.
                    Model.druhotna = textBoxDruhotna.Text;
                    // Focus moves to the field.
                    textBoxDruhotna.Select();
                }
                else
                {
                    // druhotna becomes absent.
                    Model.druhotna = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxDruhotna.Checked, textBoxDruhotna.Enabled) = (Model.druhotna != null, Model.druhotna != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNeaktduv, labelNeaktduvError);

            // Get Optional value from Model to corresponding Control
            textBoxNeaktduv.Text = Model.neaktduv;

            // Make text editing editable
            (textBoxNeaktduv.Enabled, checkBox_textBoxNeaktduv.Checked) = (Model.neaktduv != null, Model.neaktduv != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNeaktduv.TextChanged += (o, e) => { if (!loading) TextBoxNeaktduvChanged(); };
            // Both events update neaktduv.
            if (attach) textBoxNeaktduv.KeyUp += (o, e) => TextBoxNeaktduvChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNeaktduv.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNeaktduvError.Visible, textBoxNeaktduv.Enabled) = (checkBox_textBoxNeaktduv.Checked, checkBox_textBoxNeaktduv.Checked);

                // Presence toggle for neaktduv.
                if (checkBox_textBoxNeaktduv.Checked)
                {
                    // The text is stored.
                    Model.neaktduv = textBoxNeaktduv.Text;
                    // Focus moves to the field.
                    textBoxNeaktduv.Select();
                }
                else
                {
                    // neaktduv becomes null.
                    Model.neaktduv = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNeaktduv.Checked, textBoxNeaktduv.Enabled) = (Model.neaktduv != null, Model.neaktduv != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateSkup1, labelSkup1Error);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedSkup1.DataSource = Model.skup1_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // The four skup combos are independent fields, each filled from its own value set.
            comboBoxTypedSkup1.SetValue(Model.skup1);

            // Make control editing editable
            (comboBoxTypedSkup1.Visible, checkBox_comboBoxTypedSkup1.Checked) = (Model.skup1 != null, Model.skup1 != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedSkup1.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSkup1Changed(); };
            // Both events update skup1.
            if (attach) comboBoxTypedSkup1.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSkup1Changed(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedSkup1.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelSkup1Error.Visible, comboBoxTypedSkup1.Visible) = (checkBox_comboBoxTypedSkup1.Checked, checkBox_comboBoxTypedSkup1.Checked);

                // Presence toggle for skup1.
                if (checkBox_comboBoxTypedSkup1.Checked)
                {
                    // The combo's Value is stored.
                    Model.skup1 = comboBoxTypedSkup1.Value;
                    // Focus moves to the combo.
                    comboBoxTypedSkup1.Select();
                }
                else
                {
                    // skup1 becomes absent.
                    Model.skup1 = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedSkup1.Checked, comboBoxTypedSkup1.Visible) = (Model.skup1 != null, Model.skup1 != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateSkup2, labelSkup2Error);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedSkup2.DataSource = Model.skup2_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // skup2 is loaded from its own value set.
            comboBoxTypedSkup2.SetValue(Model.skup2);

            // Make control editing editable
            (comboBoxTypedSkup2.Visible, checkBox_comboBoxTypedSkup2.Checked) = (Model.skup2 != null, Model.skup2 != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedSkup2.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSkup2Changed(); };
            // Both events update skup2.
            if (attach) comboBoxTypedSkup2.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSkup2Changed(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedSkup2.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelSkup2Error.Visible, comboBoxTypedSkup2.Visible) = (checkBox_comboBoxTypedSkup2.Checked, checkBox_comboBoxTypedSkup2.Checked);

                // Presence toggle for skup2.
                if (checkBox_comboBoxTypedSkup2.Checked)
                {
                    // The combo's Value is stored.
                    Model.skup2 = comboBoxTypedSkup2.Value;
                    // Focus moves to the combo.
                    comboBoxTypedSkup2.Select();
                }
                else
                {
                    // skup2 becomes null.
                    Model.skup2 = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedSkup2.Checked, comboBoxTypedSkup2.Visible) = (Model.skup2 != null, Model.skup2 != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateSkup3, labelSkup3Error);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedSkup3.DataSource = Model.skup3_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // skup3 is loaded from its own value set.
            comboBoxTypedSkup3.SetValue(Model.skup3);

            // Make control editing editable
            (comboBoxTypedSkup3.Visible, checkBox_comboBoxTypedSkup3.Checked) = (Model.skup3 != null, Model.skup3 != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedSkup3.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSkup3Changed(); };
            // Both events update skup3.
            if (attach) comboBoxTypedSkup3.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSkup3Changed(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedSkup3.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelSkup3Error.Visible, comboBoxTypedSkup3.Visible) = (checkBox_comboBoxTypedSkup3.Checked, checkBox_comboBoxTypedSkup3.Checked);

                // Presence toggle for skup3.
                if (checkBox_comboBoxTypedSkup3.Checked)
                {
                    // The combo's Value is stored.
                    Model.skup3 = comboBoxTypedSkup3.Value;
                    // Focus moves to the combo.
                    comboBoxTypedSkup3.Select();
                }
                else
                {
                    // skup3 becomes absent.
                    Model.skup3 = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedSkup3.Checked, comboBoxTypedSkup3.Visible) = (Model.skup3 != null, Model.skup3 != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateSkup4, labelSkup4Error);

            // Data source for one ComboBoxTyped

            // Get Optional value from Model to corresponding Control
            comboBoxTypedSkup4.DataSource = Model.skup4_ValueSet.Select(m => new TextValue(m.klic, m.n55, m)).ToArray();
            // skup4 is loaded from its own value set.
            comboBoxTypedSkup4.SetValue(Model.skup4);

            // Make control editing editable
            (comboBoxTypedSkup4.Visible, checkBox_comboBoxTypedSkup4.Checked) = (Model.skup4 != null, Model.skup4 != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) comboBoxTypedSkup4.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSkup4Changed(); };
            // Both events update skup4.
            if (attach) comboBoxTypedSkup4.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSkup4Changed(); };

            // Handle checkBox nulling
            if (attach) checkBox_comboBoxTypedSkup4.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelSkup4Error.Visible, comboBoxTypedSkup4.Visible) = (checkBox_comboBoxTypedSkup4.Checked, checkBox_comboBoxTypedSkup4.Checked);

                // Presence toggle for skup4.
                if (checkBox_comboBoxTypedSkup4.Checked)
                {
                    // The combo's Value is stored.
                    Model.skup4 = comboBoxTypedSkup4.Value;
                    // Focus moves to the combo.
                    comboBoxTypedSkup4.Select();
                }
                else
                {
                    // skup4 becomes null.
                    Model.skup4 = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_comboBoxTypedSkup4.Checked, comboBoxTypedSkup4.Visible) = (Model.skup4 != null, Model.skup4 != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateAtc, labelAtcError);

            // Get Optional value from Model to corresponding Control
            textBoxAtc.Text = Model.atc;

            // Make text editing editable
            (textBoxAtc.Enabled, checkBox_textBoxAtc.Checked) = (Model.atc != null, Model.atc != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxAtc.TextChanged += (o, e) => { if (!loading) TextBoxAtcChanged(); };
            // Both events update atc.
            if (attach) textBoxAtc.KeyUp += (o, e) => TextBoxAtcChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxAtc.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelAtcError.Visible, textBoxAtc.Enabled) = (checkBox_textBoxAtc.Checked, checkBox_textBoxAtc.Checked);

                // Presence toggle for atc.
                if (checkBox_textBoxAtc.Checked)
                {
                    // The text is stored.
                    Model.atc = textBoxAtc.Text;
                    // Focus moves to the field.
                    textBoxAtc.Select();
                }
                else
                {
                    // atc becomes absent.
                    Model.atc = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxAtc.Checked, textBoxAtc.Enabled) = (Model.atc != null, Model.atc != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateAgens, labelAgensError);

            // Get Optional value from Model to corresponding Control
            textBoxAgens.Text = Model.agens;

            // Make text editing editable
            (textBoxAgens.Enabled, checkBox_textBoxAgens.Checked) = (Model.agens != null, Model.agens != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxAgens.TextChanged += (o, e) => { if (!loading) TextBoxAgensChanged(); };
            // Both events update agens.
            if (attach) textBoxAgens.KeyUp += (o, e) => TextBoxAgensChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxAgens.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelAgensError.Visible, textBoxAgens.Enabled) = (checkBox_textBoxAgens.Checked, checkBox_textBoxAgens.Checked);

                // Presence toggle for agens.
                if (checkBox_textBoxAgens.Checked)
                {
                    // The text is stored.
                    Model.agens = textBoxAgens.Text;
                    // Focus moves to the field.
                    textBoxAgens.Select();
                }
                else
                {
                    // agens becomes null.
                    Model.agens = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxAgens.Checked, textBoxAgens.Enabled) = (Model.agens != null, Model.agens != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNahr_pol, labelNahr_polError);

            // Get Optional value from Model to corresponding Control
            textBoxNahr_pol.Text = Model.nahr_pol;

            // Make text editing editable
            (textBoxNahr_pol.Enabled, checkBox_textBoxNahr_pol.Checked) = (Model.nahr_pol != null, Model.nahr_pol != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNahr_pol.TextChanged += (o, e) => { if (!loading) TextBoxNahr_polChanged(); };
            // Both events update nahr_pol.
            if (attach) textBoxNahr_pol.KeyUp += (o, e) => TextBoxNahr_polChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNahr_pol.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNahr_polError.Visible, textBoxNahr_pol.Enabled) = (checkBox_textBoxNahr_pol.Checked, checkBox_textBoxNahr_pol.Checked);

                // Presence toggle for nahr_pol.
                if (checkBox_textBoxNahr_pol.Checked)
                {
                    // The text is stored.
                    Model.nahr_pol = textBoxNahr_pol.Text;
                    // Focus moves to the field.
                    textBoxNahr_pol.Select();
                }
                else
                {
                    // nahr_pol becomes absent.
                    Model.nahr_pol = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNahr_pol.Checked, textBoxNahr_pol.Enabled) = (Model.nahr_pol != null, Model.nahr_pol != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNazeven, labelNazevenError);

            // Get Optional value from Model to corresponding Control
            textBoxNazeven.Text = Model.nazeven;

            // Make text editing editable
            (textBoxNazeven.Enabled, checkBox_textBoxNazeven.Checked) = (Model.nazeven != null, Model.nazeven != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNazeven.TextChanged += (o, e) => { if (!loading) TextBoxNazevenChanged(); };
            // Both events update nazeven.
            if (attach) textBoxNazeven.KeyUp += (o, e) => TextBoxNazevenChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNazeven.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNazevenError.Visible, textBoxNazeven.Enabled) = (checkBox_textBoxNazeven.Checked, checkBox_textBoxNazeven.Checked);

                // Presence toggle for nazeven.
                if (checkBox_textBoxNazeven.Checked)
                {
                    // The text is stored.
                    Model.nazeven = textBoxNazeven.Text;
                    // Focus moves to the field.
                    textBoxNazeven.Select();
                }
                else
                {
                    // nazeven becomes null.
                    Model.nazeven = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNazeven.Checked, textBoxNazeven.Enabled) = (Model.nazeven != null, Model.nazeven != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpuvazba, labelNpuvazbaError);

            // Get Optional value from Model to corresponding Control
            textBoxNpuvazba.Text = Model.npuvazba;

            // Make text editing editable
            (textBoxNpuvazba.Enabled, checkBox_textBoxNpuvazba.Checked) = (Model.npuvazba != null, Model.npuvazba != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpuvazba.TextChanged += (o, e) => { if (!loading) TextBoxNpuvazbaChanged(); };
            // Both events update npuvazba.
            if (attach) textBoxNpuvazba.KeyUp += (o, e) => TextBoxNpuvazbaChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpuvazba.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpuvazbaError.Visible, textBoxNpuvazba.Enabled) = (checkBox_textBoxNpuvazba.Checked, checkBox_textBoxNpuvazba.Checked);

                // Presence toggle for npuvazba.
                if (checkBox_textBoxNpuvazba.Checked)
                {
                    // The text is stored.
                    Model.npuvazba = textBoxNpuvazba.Text;
                    // Focus moves to the field.
                    textBoxNpuvazba.Select();
                }
                else
                {
                    // npuvazba becomes absent.
                    Model.npuvazba = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpuvazba.Checked, textBoxNpuvazba.Enabled) = (Model.npuvazba != null, Model.npuvazba != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpucode, labelNpucodeError);

            // Get Optional value from Model to corresponding Control
            textBoxNpucode.Text = Model.npucode;

            // Make text editing editable
            (textBoxNpucode.Enabled, checkBox_textBoxNpucode.Checked) = (Model.npucode != null, Model.npucode != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpucode.TextChanged += (o, e) => { if (!loading) TextBoxNpucodeChanged(); };
            // Both events update npucode.
            if (attach) textBoxNpucode.KeyUp += (o, e) => TextBoxNpucodeChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpucode.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpucodeError.Visible, textBoxNpucode.Enabled) = (checkBox_textBoxNpucode.Checked, checkBox_textBoxNpucode.Checked);

                // Presence toggle for npucode.
                if (checkBox_textBoxNpucode.Checked)
                {
                    // The text is stored.
                    Model.npucode = textBoxNpucode.Text;
                    // Focus moves to the field.
                    textBoxNpucode.Select();
                }
                else
                {
                    // npucode becomes null.
                    Model.npucode = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpucode.Checked, textBoxNpucode.Enabled) = (Model.npucode != null, Model.npucode != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpusyst, labelNpusystError);

            // Get Optional value from Model to corresponding Control
            textBoxNpusyst.Text = Model.npusyst;

            // Make text editing editable
            (textBoxNpusyst.Enabled, checkBox_textBoxNpusyst.Checked) = (Model.npusyst != null, Model.npusyst != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpusyst.TextChanged += (o, e) => { if (!loading) TextBoxNpusystChanged(); };
            // Both events update npusyst.
            if (attach) textBoxNpusyst.KeyUp += (o, e) => TextBoxNpusystChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpusyst.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpusystError.Visible, textBoxNpusyst.Enabled) = (checkBox_textBoxNpusyst.Checked, checkBox_textBoxNpusyst.Checked);

                // Presence toggle for npusyst.
                if (checkBox_textBoxNpusyst.Checked)
                {
                    // The text is stored.
                    Model.npusyst = textBoxNpusyst.Text;
                    // Focus moves to the field.
                    textBoxNpusyst.Select();
                }
                else
                {
                    // npusyst becomes absent.
                    Model.npusyst = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpusyst.Checked, textBoxNpusyst.Enabled) = (Model.npusyst != null, Model.npusyst != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpusystk, labelNpusystkError);

            // Get Optional value from Model to corresponding Control
            textBoxNpusystk.Text = Model.npusystk;

            // Make text editing editable
            (textBoxNpusystk.Enabled, checkBox_textBoxNpusystk.Checked) = (Model.npusystk != null, Model.npusystk != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpusystk.TextChanged += (o, e) => { if (!loading) TextBoxNpusystkChanged(); };
            // Both events update npusystk.
            if (attach) textBoxNpusystk.KeyUp += (o, e) => TextBoxNpusystkChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpusystk.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpusystkError.Visible, textBoxNpusystk.Enabled) = (checkBox_textBoxNpusystk.Checked, checkBox_textBoxNpusystk.Checked);

                // Presence toggle for npusystk.
                if (checkBox_textBoxNpusystk.Checked)
                {
                    // The text is stored.
                    Model.npusystk = textBoxNpusystk.Text;
                    // Focus moves to the field.
                    textBoxNpusystk.Select();
                }
                else
                {
                    // npusystk becomes null.
                    Model.npusystk = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpusystk.Checked, textBoxNpusystk.Enabled) = (Model.npusystk != null, Model.npusystk != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpucomp, labelNpucompError);

            // Get Optional value from Model to corresponding Control
            textBoxNpucomp.Text = Model.npucomp;

            // Make text editing editable
            (textBoxNpucomp.Enabled, checkBox_textBoxNpucomp.Checked) = (Model.npucomp != null, Model.npucomp != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpucomp.TextChanged += (o, e) => { if (!loading) TextBoxNpucompChanged(); };
            // Both events update npucomp.
            if (attach) textBoxNpucomp.KeyUp += (o, e) => TextBoxNpucompChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpucomp.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpucompError.Visible, textBoxNpucomp.Enabled) = (checkBox_textBoxNpucomp.Checked, checkBox_textBoxNpucomp.Checked);

                // Presence toggle for npucomp.
                if (checkBox_textBoxNpucomp.Checked)
                {
                    // The text is stored.
                    Model.npucomp = textBoxNpucomp.Text;
                    // Focus moves to the field.
                    textBoxNpucomp.Select();
                }
                else
                {
                    // npucomp becomes absent.
                    Model.npucomp = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpucomp.Checked, textBoxNpucomp.Enabled) = (Model.npucomp != null, Model.npucomp != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpucompk, labelNpucompkError);

            // Get Optional value from Model to corresponding Control
            textBoxNpucompk.Text = Model.npucompk;

            // Make text editing editable
            (textBoxNpucompk.Enabled, checkBox_textBoxNpucompk.Checked) = (Model.npucompk != null, Model.npucompk != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpucompk.TextChanged += (o, e) => { if (!loading) TextBoxNpucompkChanged(); };
            // Both events update npucompk.
            if (attach) textBoxNpucompk.KeyUp += (o, e) => TextBoxNpucompkChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpucompk.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpucompkError.Visible, textBoxNpucompk.Enabled) = (checkBox_textBoxNpucompk.Checked, checkBox_textBoxNpucompk.Checked);

                // Presence toggle for npucompk.
                if (checkBox_textBoxNpucompk.Checked)
                {
                    // The text is stored.
                    Model.npucompk = textBoxNpucompk.Text;
                    // Focus moves to the field.
                    textBoxNpucompk.Select();
                }
                else
                {
                    // npucompk becomes null.
                    Model.npucompk = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpucompk.Checked, textBoxNpucompk.Enabled) = (Model.npucompk != null, Model.npucompk != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpukop, labelNpukopError);

            // Get Optional value from Model to corresponding Control
            textBoxNpukop.Text = Model.npukop;

            // Make text editing editable
            (textBoxNpukop.Enabled, checkBox_textBoxNpukop.Checked) = (Model.npukop != null, Model.npukop != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpukop.TextChanged += (o, e) => { if (!loading) TextBoxNpukopChanged(); };
            // Both events update npukop.
            if (attach) textBoxNpukop.KeyUp += (o, e) => TextBoxNpukopChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpukop.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpukopError.Visible, textBoxNpukop.Enabled) = (checkBox_textBoxNpukop.Checked, checkBox_textBoxNpukop.Checked);

                // Presence toggle for npukop.
                if (checkBox_textBoxNpukop.Checked)
                {
                    // The text is stored.
                    Model.npukop = textBoxNpukop.Text;
                    // Focus moves to the field.
                    textBoxNpukop.Select();
                }
                else
                {
                    // npukop becomes absent.
                    Model.npukop = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpukop.Checked, textBoxNpukop.Enabled) = (Model.npukop != null, Model.npukop != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpukopk, labelNpukopkError);

            // Get Optional value from Model to corresponding Control
            textBoxNpukopk.Text = Model.npukopk;

            // Make text editing editable
            (textBoxNpukopk.Enabled, checkBox_textBoxNpukopk.Checked) = (Model.npukopk != null, Model.npukopk != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpukopk.TextChanged += (o, e) => { if (!loading) TextBoxNpukopkChanged(); };
            // Both events update npukopk.
            if (attach) textBoxNpukopk.KeyUp += (o, e) => TextBoxNpukopkChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpukopk.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpukopkError.Visible, textBoxNpukopk.Enabled) = (checkBox_textBoxNpukopk.Checked, checkBox_textBoxNpukopk.Checked);

                // Presence toggle for npukopk.
                if (checkBox_textBoxNpukopk.Checked)
                {
                    // The text is stored.
                    Model.npukopk = textBoxNpukopk.Text;
                    // Focus moves to the field.
                    textBoxNpukopk.Select();
                }
                else
                {
                    // npukopk becomes null.
                    Model.npukopk = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpukopk.Checked, textBoxNpukopk.Enabled) = (Model.npukopk != null, Model.npukopk != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpusdef, labelNpusdefError);

            // Get Optional value from Model to corresponding Control
            textBoxNpusdef.Text = Model.npusdef;

            // Make text editing editable
            (textBoxNpusdef.Enabled, checkBox_textBoxNpusdef.Checked) = (Model.npusdef != null, Model.npusdef != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpusdef.TextChanged += (o, e) => { if (!loading) TextBoxNpusdefChanged(); };
            // Both events update npusdef.
            if (attach) textBoxNpusdef.KeyUp += (o, e) => TextBoxNpusdefChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpusdef.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpusdefError.Visible, textBoxNpusdef.Enabled) = (checkBox_textBoxNpusdef.Checked, checkBox_textBoxNpusdef.Checked);

                // Presence toggle for npusdef.
                if (checkBox_textBoxNpusdef.Checked)
                {
                    // The text is stored.
                    Model.npusdef = textBoxNpusdef.Text;
                    // Focus moves to the field.
                    textBoxNpusdef.Select();
                }
                else
                {
                    // npusdef becomes absent.
                    Model.npusdef = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpusdef.Checked, textBoxNpusdef.Enabled) = (Model.npusdef != null, Model.npusdef != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpukv, labelNpukvError);

            // Get Optional value from Model to corresponding Control
            textBoxNpukv.Text = Model.npukv;

            // Make text editing editable
            (textBoxNpukv.Enabled, checkBox_textBoxNpukv.Checked) = (Model.npukv != null, Model.npukv != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpukv.TextChanged += (o, e) => { if (!loading) TextBoxNpukvChanged(); };
            // Both events update npukv.
            if (attach) textBoxNpukv.KeyUp += (o, e) => TextBoxNpukvChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpukv.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpukvError.Visible, textBoxNpukv.Enabled) = (checkBox_textBoxNpukv.Checked, checkBox_textBoxNpukv.Checked);

                // Presence toggle for npukv.
                if (checkBox_textBoxNpukv.Checked)
                {
                    // The text is stored.
                    Model.npukv = textBoxNpukv.Text;
                    // Focus moves to the field.
                    textBoxNpukv.Select();
                }
                else
                {
                    // npukv becomes null.
                    Model.npukv = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpukv.Checked, textBoxNpukv.Enabled) = (Model.npukv != null, Model.npukv != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpuprep, labelNpuprepError);

            // Get Optional value from Model to corresponding Control
            textBoxNpuprep.Text = Model.npuprep;

            // Make text editing editable
            (textBoxNpuprep.Enabled, checkBox_textBoxNpuprep.Checked) = (Model.npuprep != null, Model.npuprep != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpuprep.TextChanged += (o, e) => { if (!loading) TextBoxNpuprepChanged(); };
            // Both events update npuprep.
            if (attach) textBoxNpuprep.KeyUp += (o, e) => TextBoxNpuprepChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpuprep.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpuprepError.Visible, textBoxNpuprep.Enabled) = (checkBox_textBoxNpuprep.Checked, checkBox_textBoxNpuprep.Checked);

                // Presence toggle for npuprep.
                if (checkBox_textBoxNpuprep.Checked)
                {
                    // The text is stored.
                    Model.npuprep = textBoxNpuprep.Text;
                    // Focus moves to the field.
                    textBoxNpuprep.Select();
                }
                else
                {
                    // npuprep becomes absent.
                    Model.npuprep = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpuprep.Checked, textBoxNpuprep.Enabled) = (Model.npuprep != null, Model.npuprep != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpuprepj, labelNpuprepjError);

            // Get Optional value from Model to corresponding Control
            textBoxNpuprepj.Text = Model.npuprepj;

            // Make text editing editable
            (textBoxNpuprepj.Enabled, checkBox_textBoxNpuprepj.Checked) = (Model.npuprepj != null, Model.npuprepj != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpuprepj.TextChanged += (o, e) => { if (!loading) TextBoxNpuprepjChanged(); };
            // Both events update npuprepj.
            if (attach) textBoxNpuprepj.KeyUp += (o, e) => TextBoxNpuprepjChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpuprepj.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpuprepjError.Visible, textBoxNpuprepj.Enabled) = (checkBox_textBoxNpuprepj.Checked, checkBox_textBoxNpuprepj.Checked);

                // Presence toggle for npuprepj.
                if (checkBox_textBoxNpuprepj.Checked)
                {
                    // The text is stored.
                    Model.npuprepj = textBoxNpuprepj.Text;
                    // Focus moves to the field.
                    textBoxNpuprepj.Select();
                }
                else
                {
                    // npuprepj becomes null.
                    Model.npuprepj = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpuprepj.Checked, textBoxNpuprepj.Enabled) = (Model.npuprepj != null, Model.npuprepj != null);

            // Validation result for one value with its corresponding Label
            SetValidationResult(Model.ValidateNpuprepf, labelNpuprepfError);

            // Get Optional value from Model to corresponding Control
            textBoxNpuprepf.Text = Model.npuprepf;

            // Make text editing editable
            (textBoxNpuprepf.Enabled, checkBox_textBoxNpuprepf.Checked) = (Model.npuprepf != null, Model.npuprepf != null);


            // Sets event handlers on change Control value
            // Update Model value and revalidate, when value changed on interface
            if (attach) textBoxNpuprepf.TextChanged += (o, e) => { if (!loading) TextBoxNpuprepfChanged(); };
            // Both events update npuprepf.
            if (attach) textBoxNpuprepf.KeyUp += (o, e) => TextBoxNpuprepfChanged();

            // Handle checkBox nulling
            if (attach) checkBox_textBoxNpuprepf.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                (labelNpuprepfError.Visible, textBoxNpuprepf.Enabled) = (checkBox_textBoxNpuprepf.Checked, checkBox_textBoxNpuprepf.Checked);

                // Presence toggle for npuprepf.
                if (checkBox_textBoxNpuprepf.Checked)
                {
                    // The text is stored.
                    Model.npuprepf = textBoxNpuprepf.Text;
                    // Focus moves to the field.
                    textBoxNpuprepf.Select();
                }
                else
                {
                    // npuprepf becomes absent.
                    Model.npuprepf = null;
                }
            };

            // Sync checkBox state with Model value
            (checkBox_textBoxNpuprepf.Checked, textBoxNpuprepf.Enabled) = (Model.npuprepf != null, Model.npuprepf != null);


            loading = false;
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += Model_PropertyChanged;
            // The explicit cast in the previous statement throws if the record does not implement
            // INotifyPropertyChanged. Layout then runs once every visibility set during binding is
            // in place, so hidden optional combos are already accounted for.
            VerticalFlowLayout.DoLayout(this);

            // Raised only after all fields, handlers and the layout are ready.
            OnBound();
        }
    }
}
