/*
 * Builds and runs a WinForms editor for one _ciselnikZdravotnickeOddeleniType. InitializeComponent
 * creates a fixed set of rows, each with a label or checkbox, an input control and a red error
 * label, plus a link and a data grid for the VETA list. BindExact copies the model's values into
 * those controls, attaches the control event handlers on the first bind only, and subscribes to
 * the model's PropertyChanged so that outside changes flow back into the controls. User edits
 * travel the other way through the public *Changed methods, which write the model and refresh that
 * field's error label through SetValidationResult. The loading flag is shared by all handlers and
 * stops the fill inside BindExact from writing back into the model.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Dasta4.Uzis;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;

    /// <summary>
    /// Editing panel for one _ciselnikZdravotnickeOddeleniType. It shows a row per header field
    /// with its own error label and puts the VETA entries behind a link that opens a grid dialog.
    /// Fields with a checkbox instead of a plain label are optional: unchecking the box sets the
    /// model value to null.
    /// </summary>
    public class UserControl_ciselnikZdravotnickeOddeleniType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Runs InitializeComponent so that every child control field exists before BindExact or
        /// any change method reads it.
        /// </summary>
        public UserControl_ciselnikZdravotnickeOddeleniType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so one hook is shared by every instance of this control. Nothing in this file
        /// invokes it.
        /// </summary>
        public static System.Action<_ciselnikZdravotnickeOddeleniType> VETAAdd { get; set; }
        /// <summary>
        /// A static hook like VETAAdd, so one value is shared by all instances; its delegate
        /// receives the owning model and one VETA entry and returns a Task&lt;bool&gt;.
        /// </summary>
        public static System.Func<_ciselnikZdravotnickeOddeleniType, ciselnikZdravotnickeOddeleniVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// Model
        /// </summary>
        public new _ciselnikZdravotnickeOddeleniType Model { get; set; }

        /// <summary>
        /// Holds the grid's current DoubleClick delegate so that each link click can detach the
        /// previous delegate before attaching a new one. Without it, opening the VETA dialog three
        /// times would stack three handlers, and one double-click would then open three edit
        /// dialogs.
        /// </summary>
        private EventHandler dataGridViewExVETADoubleClick;

        /// <summary>
        /// Model
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                // Returns null until Bind or BindExact has run.
                return Model;
            }
        }

        /// <summary>
        /// Passed to every nested entry control created by the VETA edit and add actions. It is
        /// read when the button is clicked, so a profile set after binding is still used.
        /// </summary>
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// BindExact Type
        /// 
        /// Ciselnik zdravotnickych oddeleni (specializace)
        /// </summary>
        /// <param name="model">Model to bind</param>
        public override void Bind(IValidatable model)
        {
            // Throws InvalidCastException for any model that is not exactly this type or derived
            // from it.
            BindExact((_ciselnikZdravotnickeOddeleniType)model);
        }

        /// <summary>
        /// Kept so that the next BindExact can unsubscribe it from the model shown before. A new
        /// lambda is created and stored on every bind.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler modelChanged;
        /// <summary>
        /// True from the start of BindExact until just before the model listener is attached. The
        /// TextChanged, ValueChanged and CheckedChanged handlers return early while it is set. The
        /// KeyUp handlers do not check it, because setting Text from code raises no key event.
        /// </summary>
        bool loading;
        /// <summary>
        /// Binds UserControlXxx to model of exact type
        /// 
        /// Only for non derived types
        /// </summary>
        public void BindExact(_ciselnikZdravotnickeOddeleniType model)
        {
            // Binding the same instance again does nothing.
            if (this.Model == model)
                return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = this.Model == null;
            if (this.Model != null) this.Model.PropertyChanged -= modelChanged;
            // Set before any control is touched, so the fills below cause no writes into the
            // model. For example, a model nazev of "" would otherwise reach TextBoxNazevChanged
            // through TextChanged and be stored back as null.
            loading = true;
            this.Model = model;

            // Attached once. Each click builds a new wrapper control and dialog around the same
            // grid, so nothing held by a wrapper carries over to the next click.
            if (attach) linkLabelEx.Click += (object o2, EventArgs e2) =>
            {
                // Shared by the grid's double-click and the wrapper's Edit button, so both open
                // the same entry dialog for the first selected row.
                var edit = new Action(() =>
                {
                    // Only the first selected row is edited. With no selection the action does
                    // nothing.
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        // The dialog edits the bound entry object directly. Changes stay in the
                        // model even if the dialog is cancelled.
                        var x = (ciselnikZdravotnickeOddeleniVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // The nested control gets this panel's Profile and Ctx, so the entry is
                        // edited under the same settings as its owner.
                        var uc = new UserControlCiselnikZdravotnickeOddeleniVetaType { Profile = Profile, Ctx = this.Ctx };
                        uc.BindExact(x);
                        var dg = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
                        dg.ShowDialog();
                    }
                });

                // Removing the stored delegate has no effect on the first click, when the field is
                // still null.
                dataGridViewExVETA.DoubleClick -= dataGridViewExVETADoubleClick;
                dataGridViewExVETADoubleClick = (e, o) => edit();
                dataGridViewExVETA.DoubleClick += dataGridViewExVETADoubleClick;

                // A fresh wrapper on each click supplies the Add, Edit and Delete buttons and the
                // panel that hosts the grid.
                var dgv = new obvaRel.Controls.UserControlDataGridView();
                dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                dgv.ButtonEdit.Click += (e, o) => edit();
                dgv.ButtonAdd.Click += (object o, EventArgs e) =>
                {
                    // Like the edit action, the new entry's control shares this panel's Profile
                    // and Ctx.
                    var uc = new UserControlCiselnikZdravotnickeOddeleniVetaType { Profile = Profile, Ctx = this.Ctx };
                    // __Parent is set before binding so that the entry's validation can reach the
                    // owning list.
                    uc.BindExact(new ciselnikZdravotnickeOddeleniVetaType() { __Parent = Model });
                    var dg = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
                    // The entry is added only when the dialog returns OK. On cancel the new object
                    // is discarded.
                    if (dg.ShowDialog() == DialogResult.OK)
                        this.Model.VETA.Add(uc.Model);
                };
                // On a data-bound grid, removing a row also removes its item from the source list,
                // here Model.VETA. The list's ListChanged event then updates the link caption.
                dgv.ButtonDelete.Click += (object o, EventArgs e) =>
                {
                    foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove(row);
                    }
                };
                // Docked to fill, so the grid takes up the wrapper panel's whole area in the
                // dialog.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                // A control can have only one parent, so this moves the grid out of this panel and
                // into the dialog.
                dgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                // The grid is not put back after the dialog closes. The next click moves it into
                // the next wrapper.
                var dg2 = new obvaRel.Controls.FormDialog(dgv) { Text = "VETA" };
                dg2.ShowDialog();
            };
            // The grid shows Model.VETA directly, so adding to or removing from the list updates
            // the rows.
            dataGridViewExVETA.DataSource = Model.VETA;

            // Shows the validation message for dat_gen before the picker is filled. The base class
            // helper receives the model's validator as a method group, together with the label
            // that displays its result.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // A null date leaves the picker on whatever it held before, for example the previous
            // model's date after a rebind. The picker is hidden in that case, and that old value
            // is what re-checking the box restores.
            if (Model.dat_gen != null)
                nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // This runs before the CheckedChanged handler is attached, or on a later bind while
            // loading, so setting the box here does not write back to the model.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            if (attach) nullableDatePickerDat_gen.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableDatePickerDat_genChanged(); };
            if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // The error label is hidden together with the field, so a switched-off field shows
                // no message.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    // Re-checking copies the picker's current value into the model. The last shown
                    // value comes back instead of null.
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    // Moves focus to the picker that has just been shown, so the user can edit it
                    // at once.
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // The box already holds this value, so no CheckedChanged is raised. The model is left
            // as it was.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;

            // cas_gen repeats the dat_gen steps with a time picker: fill if non-null, set the box
            // and visibility, attach the handlers once, then set the box again.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null)
                nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            if (attach) nullableTimePickerCas_gen.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableTimePickerCas_genChanged(); };
            if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    // As with dat_gen, the hidden picker's last value becomes the model value when
                    // the box is ticked again.
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;

            // ver_nclp has a plain label in place of a checkbox, so it is always shown and
            // enabled. No box can switch it off; only emptying the text sets it to null.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // A null model value leaves the text box showing an empty string.
            textBoxVer_nclp.Text = Model.ver_nclp;
            // TextChanged and KeyUp both call the same handler. Running it twice for one edit
            // gives the same model value.
            if (attach) textBoxVer_nclp.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxVer_nclpChanged(); };
            // Not guarded by loading, since only the user raises KeyUp. Code that assigns Text
            // during a bind raises TextChanged alone.
            if (attach) textBoxVer_nclp.KeyUp += (object o, KeyEventArgs e) => TextBoxVer_nclpChanged();

            // ver_ds follows the ver_nclp steps exactly: validation, fill, then the TextChanged
            // and KeyUp handlers.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            if (attach) textBoxVer_ds.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxVer_dsChanged(); };
            if (attach) textBoxVer_ds.KeyUp += (object o, KeyEventArgs e) => TextBoxVer_dsChanged();

            // uzivatel is optional. The text, the enabled state and the checkbox all follow
            // whether the model value is null.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // Text fields are disabled rather than hidden when switched off, while the date and
            // time pickers are hidden.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            if (attach) textBoxUzivatel.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxUzivatelChanged(); };
            if (attach) textBoxUzivatel.KeyUp += (object o, KeyEventArgs e) => TextBoxUzivatelChanged();
            if (attach) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    // Re-checking stores the current text, which may be an empty string. That
                    // differs from TextBoxUzivatelChanged, which turns empty text into null.
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = null;
            };
            // Same value as set above, so the CheckedChanged handler does not fire during binding.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

            // cis_klic uses the same checkbox-and-enabled pattern as uzivatel. Ticking the box
            // again stores the current text as it stands, even "".
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            if (attach) textBoxCis_klic.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxCis_klicChanged(); };
            if (attach) textBoxCis_klic.KeyUp += (object o, KeyEventArgs e) => TextBoxCis_klicChanged();
            if (attach) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = null;
            };
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;

            // uzis_verze is required like ver_nclp. Its label and text box carry the same tooltip
            // text.
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            textBoxUzis_verze.Text = Model.uzis_verze;
            if (attach) textBoxUzis_verze.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxUzis_verzeChanged(); };
            if (attach) textBoxUzis_verze.KeyUp += (object o, KeyEventArgs e) => TextBoxUzis_verzeChanged();

            // zkratka is optional in the same way as uzivatel. Its checkbox and text box share one
            // tooltip.
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            textBoxZkratka.Text = Model.zkratka;
            checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;
            if (attach) textBoxZkratka.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxZkratkaChanged(); };
            if (attach) textBoxZkratka.KeyUp += (object o, KeyEventArgs e) => TextBoxZkratkaChanged();
            if (attach) checkBox_textBoxZkratka.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
                if (checkBox_textBoxZkratka.Checked)
                {
                    Model.zkratka = textBoxZkratka.Text;
                    textBoxZkratka.Select();
                }
                else
                    Model.zkratka = null;
            };
            checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;

            // u_plati_od is an optional date handled like dat_gen. A null value hides the picker
            // and leaves its old value in place.
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
            if (Model.u_plati_od != null)
                nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
            checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = Model.u_plati_od != null;
            if (attach) nullableDatePickerU_plati_od.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableDatePickerU_plati_odChanged(); };
            if (attach) checkBox_nullableDatePickerU_plati_od.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
                if (checkBox_nullableDatePickerU_plati_od.Checked)
                {
                    Model.u_plati_od = nullableDatePickerU_plati_od.Value;
                    nullableDatePickerU_plati_od.Select();
                }
                else
                    Model.u_plati_od = null;
            };
            checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = Model.u_plati_od != null;

            // nazev, popis and spravce below are required text fields handled like ver_nclp, each
            // with a label and a tooltip-free or tooltipped text box.
            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            if (attach) textBoxNazev.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxNazevChanged(); };
            if (attach) textBoxNazev.KeyUp += (object o, KeyEventArgs e) => TextBoxNazevChanged();

            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            if (attach) textBoxPopis.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxPopisChanged(); };
            if (attach) textBoxPopis.KeyUp += (object o, KeyEventArgs e) => TextBoxPopisChanged();

            // popis_eng is the last optional text field and follows the uzivatel steps, including
            // the second box assignment after the handler is attached.
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            textBoxPopis_eng.Text = Model.popis_eng;
            checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;
            if (attach) textBoxPopis_eng.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxPopis_engChanged(); };
            if (attach) textBoxPopis_eng.KeyUp += (object o, KeyEventArgs e) => TextBoxPopis_engChanged();
            if (attach) checkBox_textBoxPopis_eng.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
                if (checkBox_textBoxPopis_eng.Checked)
                {
                    Model.popis_eng = textBoxPopis_eng.Text;
                    textBoxPopis_eng.Select();
                }
                else
                    Model.popis_eng = null;
            };
            checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;

            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            textBoxSpravce.Text = Model.spravce;
            if (attach) textBoxSpravce.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxSpravceChanged(); };
            if (attach) textBoxSpravce.KeyUp += (object o, KeyEventArgs e) => TextBoxSpravceChanged();

            // Example: three entries give "VETA (3)"; an empty list gives just "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
            // Keeps the link caption in step with additions and removals in the list.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");

            // Changes made to the model outside this panel are copied back into the matching
            // control, and that field's validation is shown again. Property names not listed here
            // are ignored.
            loading = false;
            // Attached anew to the model of every bind. It updates only the controls, but because
            // loading is now false, the control events it triggers run the normal change methods.
            Model.PropertyChanged += modelChanged = (object o, System.ComponentModel.PropertyChangedEventArgs e) =>
            {
                // Each case sets one control from the model and runs that field's validation
                // again. Any other property name falls through the switch with no effect.
                switch (e.PropertyName)
                {
                    case "dat_gen":
                        // A null value is passed straight to the nullable picker.
                        nullableDatePickerDat_gen.Value = Model.dat_gen;
                        SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                        break;
                    case "cas_gen":
                        nullableTimePickerCas_gen.Value = Model.cas_gen;
                        SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                        break;
                    // Example: if other code sets ver_nclp to "" while the box shows "abc", the
                    // text changes to "". TextChanged then runs TextBoxVer_nclpChanged, which
                    // stores null in the model.
                    case "ver_nclp":
                        textBoxVer_nclp.Text = Model.ver_nclp;
                        SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                        break;
                    case "ver_ds":
                        textBoxVer_ds.Text = Model.ver_ds;
                        SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                        break;
                    // A null uzivatel empties the text. If that changes the text,
                    // TextBoxUzivatelChanged stores null and unchecks the box, and the box's
                    // handler then disables the field.
                    case "uzivatel":
                        textBoxUzivatel.Text = Model.uzivatel;
                        SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                        break;
                    case "cis_klic":
                        textBoxCis_klic.Text = Model.cis_klic;
                        SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                        break;
                    case "uzis_verze":
                        textBoxUzis_verze.Text = Model.uzis_verze;
                        SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
                        break;
                    case "zkratka":
                        textBoxZkratka.Text = Model.zkratka;
                        SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
                        break;
                    case "u_plati_od":
                        nullableDatePickerU_plati_od.Value = Model.u_plati_od;
                        SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
                        break;
                    case "nazev":
                        textBoxNazev.Text = Model.nazev;
                        SetValidationResult(Model.ValidateNazev, labelNazevError);
                        break;
                    case "popis":
                        textBoxPopis.Text = Model.popis;
                        SetValidationResult(Model.ValidatePopis, labelPopisError);
                        break;
                    case "popis_eng":
                        textBoxPopis_eng.Text = Model.popis_eng;
                        SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
                        break;
                    case "spravce":
                        textBoxSpravce.Text = Model.spravce;
                        SetValidationResult(Model.ValidateSpravce, labelSpravceError);
                        break;
                }
            };

            // Runs after the visibility of the optional rows has been set, so the layout reflects
            // the bound model.
            VerticalFlowLayout.DoLayout(this);

            // Raised last, so subclasses see the controls fully filled and wired.
            OnBound(); // to say everybody tj. all inheritors of this UserControl
        }

        /// <summary>
        /// Copies the picker value to the model. A null value unchecks the box, and the
        /// CheckedChanged handler then hides the picker and its error label.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // Reads the picker's nullable value, so a cleared picker gives null in the model.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            // When the box is already in this state, no CheckedChanged is raised.
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            // Runs after the checkbox is settled. When the value is null, the label has already
            // been hidden by the box's handler.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        /// <summary>
        /// The time counterpart of NullableDatePickerDat_genChanged: it copies the value, syncs the
        /// checkbox, then validates again.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        /// <summary>
        /// Called from both TextChanged and KeyUp of textBoxVer_nclp. With no checkbox to sync, it
        /// only converts and validates.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // Empty text is stored as null, so a cleared required field reaches validation as
            // missing rather than as "".
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        /// <summary>
        /// Same conversion for ver_ds. Only the exact empty string becomes null, so a single space
        /// " " is stored as " ".
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        public void TextBoxUzivatelChanged()
        {
            // Clearing the text sets null. That unchecks the box, and its handler then disables
            // the text box.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // The handler fires only when Checked actually changes. Typing into an already checked
            // field does not re-run it.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // Still runs after the field has been switched off. At that point the error label is
            // already hidden by the CheckedChanged handler.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        public void TextBoxCis_klicChanged()
        {
            // Example: deleting the last character gives null, which unchecks the box and disables
            // the field.
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        /// <summary>
        /// uzis_verze is required, so there is no checkbox to sync, only the empty-to-null rule and
        /// validation.
        /// </summary>
        public void TextBoxUzis_verzeChanged()
        {
            Model.uzis_verze = textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text;
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
        }

        public void TextBoxZkratkaChanged()
        {
            // Same rule as the other optional text fields: empty text switches the field off.
            Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
            checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
        }

        public void NullableDatePickerU_plati_odChanged()
        {
            // A null value from the picker switches the field off in the same way as for dat_gen.
            Model.u_plati_od = nullableDatePickerU_plati_od.Value;
            checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
        }

        /// <summary>
        /// Stores nazev under the same rule: "" becomes null, and text made only of spaces is kept
        /// as typed.
        /// </summary>
        public void TextBoxNazevChanged()
        {
            Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }

        /// <summary>
        /// popis uses the same two steps as nazev.
        /// </summary>
        public void TextBoxPopisChanged()
        {
            Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
        }

        public void TextBoxPopis_engChanged()
        {
            // Empty text becomes null, which clears the checkbox and disables the field.
            Model.popis_eng = textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text;
            checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
        }

        public void TextBoxSpravceChanged()
        {
            // spravce has no checkbox, so empty text leaves the field enabled with a null value.
            Model.spravce = textBoxSpravce.Text == "" ? null : textBoxSpravce.Text;
            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
        }

        #region Generated by SetControlSpecificProperties

        /// <summary>
        /// Dat_gen
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        /// <summary>
        /// Shown or hidden, never disabled, as its checkbox changes. Its Value takes and returns a
        /// nullable date.
        /// </summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        /// <summary>
        /// The red label that SetValidationResult fills for dat_gen. The checkbox handler hides it
        /// together with the picker.
        /// </summary>
        public System.Windows.Forms.Label labelDat_genError;

        /// <summary>
        /// Cas_gen
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;

        /// <summary>
        /// Ver_nclp
        /// </summary>
        public System.Windows.Forms.Label label_textBoxVer_nclp;
        /// <summary>
        /// The row for a required field: its caption is a Label rather than a CheckBox, which is
        /// how required rows differ from optional ones in this control.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxVer_nclp;
        public System.Windows.Forms.Label labelVer_nclpError;

        /// <summary>
        /// Ver_ds
        /// </summary>
        public System.Windows.Forms.Label label_textBoxVer_ds;
        public System.Windows.Forms.TextBox textBoxVer_ds;
        public System.Windows.Forms.Label labelVer_dsError;

        /// <summary>
        /// Uzivatel
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
        /// <summary>
        /// For optional text fields, Enabled rather than Visible tracks the checkbox, so the old
        /// text stays readable while switched off.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxUzivatel;
        public System.Windows.Forms.Label labelUzivatelError;

        /// <summary>
        /// Cis_klic
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
        public System.Windows.Forms.TextBox textBoxCis_klic;
        public System.Windows.Forms.Label labelCis_klicError;

        /// <summary>
        /// Uzis_verze
        /// </summary>
        public System.Windows.Forms.Label label_textBoxUzis_verze;
        public System.Windows.Forms.TextBox textBoxUzis_verze;
        public System.Windows.Forms.Label labelUzis_verzeError;

        /// <summary>
        /// Zkratka
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
        public System.Windows.Forms.TextBox textBoxZkratka;
        public System.Windows.Forms.Label labelZkratkaError;

        /// <summary>
        /// U_plati_od
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerU_plati_od;
        public System.Windows.Forms.Label labelU_plati_odError;

        /// <summary>
        /// Nazev
        /// </summary>
        public System.Windows.Forms.Label label_textBoxNazev;
        public System.Windows.Forms.TextBox textBoxNazev;
        public System.Windows.Forms.Label labelNazevError;

        /// <summary>
        /// Popis
        /// </summary>
        public System.Windows.Forms.Label label_textBoxPopis;
        public System.Windows.Forms.TextBox textBoxPopis;
        public System.Windows.Forms.Label labelPopisError;

        /// <summary>
        /// Popis_eng
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng;
        public System.Windows.Forms.TextBox textBoxPopis_eng;
        public System.Windows.Forms.Label labelPopis_engError;

        /// <summary>
        /// Spravce
        /// </summary>
        public System.Windows.Forms.Label label_textBoxSpravce;
        public System.Windows.Forms.TextBox textBoxSpravce;
        public System.Windows.Forms.Label labelSpravceError;
        #endregion

        /// <summary>
        /// Stays null in the shown code. In ToString it becomes an empty string and is filtered
        /// out.
        /// </summary>
        public System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its caption shows the VETA count, and a click opens the grid dialog. Both are set up in
        /// BindExact.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each column's DataPropertyName names the entry property it shows, so the grid fills its
        /// rows from Model.VETA.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZdravotnicke_zarizeni_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPcdp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCis_oddeleni_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradove_cislo_oddeleni_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCislo_pracoviste_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDruh_zarizeni_kod;
        /// <summary>
        /// Configured in InitializeComponent but not added to this control's Controls there, with a
        /// height of 0. It first gets a parent inside the VETA dialog.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;

        /// <summary>
        /// Creates every control and places the rows at fixed coordinates: columns at x 5, 156 and
        /// 457, rows 21 pixels apart from y 26. Example: the spravce row sits at y 278 and ends at
        /// 299, and with the 5-pixel padding that gives the client height of 304. Its error label
        /// ends at 457 + 150 = 607, inside the width of 610.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZdravotnicke_zarizeni_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPcdp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnCis_oddeleni_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradove_cislo_oddeleni_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnCislo_pracoviste_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDruh_zarizeni_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
            this.labelDat_genError = new System.Windows.Forms.Label();
            this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
            this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
            this.labelCas_genError = new System.Windows.Forms.Label();
            this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
            this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
            this.labelVer_nclpError = new System.Windows.Forms.Label();
            this.label_textBoxVer_ds = new System.Windows.Forms.Label();
            this.textBoxVer_ds = new System.Windows.Forms.TextBox();
            this.labelVer_dsError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
            this.textBoxUzivatel = new System.Windows.Forms.TextBox();
            this.labelUzivatelError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
            this.textBoxCis_klic = new System.Windows.Forms.TextBox();
            this.labelCis_klicError = new System.Windows.Forms.Label();
            this.label_textBoxUzis_verze = new System.Windows.Forms.Label();
            this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
            this.labelUzis_verzeError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
            this.textBoxZkratka = new System.Windows.Forms.TextBox();
            this.labelZkratkaError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelU_plati_odError = new System.Windows.Forms.Label();
            this.label_textBoxNazev = new System.Windows.Forms.Label();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.labelNazevError = new System.Windows.Forms.Label();
            this.label_textBoxPopis = new System.Windows.Forms.Label();
            this.textBoxPopis = new System.Windows.Forms.TextBox();
            this.labelPopisError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
            this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
            this.labelPopis_engError = new System.Windows.Forms.Label();
            this.label_textBoxSpravce = new System.Windows.Forms.Label();
            this.textBoxSpravce = new System.Windows.Forms.TextBox();
            this.labelSpravceError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.Controls.Add(this.linkLabelEx);
            // 
            // dataGridViewTextBoxColumnKod
            // 
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            // 
            // dataGridViewTextBoxColumnPopis
            // 
            this.dataGridViewTextBoxColumnPopis.Name = "dataGridViewTextBoxColumnPopis";
            this.dataGridViewTextBoxColumnPopis.HeaderText = "popis";
            this.dataGridViewTextBoxColumnPopis.DataPropertyName = "popis";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // 
            // dataGridViewTextBoxColumnZdravotnicke_zarizeni_kod
            // 
            this.dataGridViewTextBoxColumnZdravotnicke_zarizeni_kod.Name = "dataGridViewTextBoxColumnZdravotnicke_zarizeni_kod";
            this.dataGridViewTextBoxColumnZdravotnicke_zarizeni_kod.HeaderText = "zdravotnicke_zarizeni_kod";
            this.dataGridViewTextBoxColumnZdravotnicke_zarizeni_kod.DataPropertyName = "zdravotnicke_zarizeni_kod";
            // 
            // dataGridViewTextBoxColumnPcdp
            // 
            this.dataGridViewTextBoxColumnPcdp.Name = "dataGridViewTextBoxColumnPcdp";
            this.dataGridViewTextBoxColumnPcdp.HeaderText = "pcdp";
            this.dataGridViewTextBoxColumnPcdp.DataPropertyName = "pcdp";
            // 
            // dataGridViewTextBoxColumnCis_oddeleni_kod
            // 
            this.dataGridViewTextBoxColumnCis_oddeleni_kod.Name = "dataGridViewTextBoxColumnCis_oddeleni_kod";
            this.dataGridViewTextBoxColumnCis_oddeleni_kod.HeaderText = "cis_oddeleni_kod";
            this.dataGridViewTextBoxColumnCis_oddeleni_kod.DataPropertyName = "cis_oddeleni_kod";
            // 
            // dataGridViewTextBoxColumnPoradove_cislo_oddeleni_kod
            // 
            this.dataGridViewTextBoxColumnPoradove_cislo_oddeleni_kod.Name = "dataGridViewTextBoxColumnPoradove_cislo_oddeleni_kod";
            this.dataGridViewTextBoxColumnPoradove_cislo_oddeleni_kod.HeaderText = "poradove_cislo_oddeleni_kod";
            this.dataGridViewTextBoxColumnPoradove_cislo_oddeleni_kod.DataPropertyName = "poradove_cislo_oddeleni_kod";
            // 
            // dataGridViewTextBoxColumnCislo_pracoviste_kod
            // 
            this.dataGridViewTextBoxColumnCislo_pracoviste_kod.Name = "dataGridViewTextBoxColumnCislo_pracoviste_kod";
            this.dataGridViewTextBoxColumnCislo_pracoviste_kod.HeaderText = "cislo_pracoviste_kod";
            this.dataGridViewTextBoxColumnCislo_pracoviste_kod.DataPropertyName = "cislo_pracoviste_kod";
            // 
            // dataGridViewTextBoxColumnDruh_zarizeni_kod
            // 
            this.dataGridViewTextBoxColumnDruh_zarizeni_kod.Name = "dataGridViewTextBoxColumnDruh_zarizeni_kod";
            this.dataGridViewTextBoxColumnDruh_zarizeni_kod.HeaderText = "druh_zarizeni_kod";
            this.dataGridViewTextBoxColumnDruh_zarizeni_kod.DataPropertyName = "druh_zarizeni_kod";
            // 
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {this. dataGridViewTextBoxColumnKod,this. dataGridViewTextBoxColumnPopis,this. dataGridViewTextBoxColumnPlati_od,this. dataGridViewTextBoxColumnPlati_do,this. dataGridViewTextBoxColumnPoradi,this. dataGridViewTextBoxColumnZdravotnicke_zarizeni_kod,this. dataGridViewTextBoxColumnPcdp,this. dataGridViewTextBoxColumnCis_oddeleni_kod,this. dataGridViewTextBoxColumnPoradove_cislo_oddeleni_kod,this. dataGridViewTextBoxColumnCislo_pracoviste_kod,this. dataGridViewTextBoxColumnDruh_zarizeni_kod});
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0);
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = Color.Red;
            this.Controls.Add(this.labelDat_genError);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0);
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0);
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = Color.Red;
            this.Controls.Add(this.labelCas_genError);
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.Controls.Add(this.label_textBoxVer_nclp);
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxVer_nclp);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = Color.Red;
            this.Controls.Add(this.labelVer_nclpError);
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.Controls.Add(this.label_textBoxVer_ds);
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxVer_ds);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0);
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = Color.Red;
            this.Controls.Add(this.labelVer_dsError);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_textBoxUzivatel);
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxUzivatel);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0);
            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0);
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = Color.Red;
            this.Controls.Add(this.labelUzivatelError);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_textBoxCis_klic);
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxCis_klic);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0);
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = Color.Red;
            this.Controls.Add(this.labelCis_klicError);
            // 
            // label_textBoxUzis_verze
            // 
            this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
            this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
            this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxUzis_verze.Text = "uzis_verze";
            this.label_textBoxUzis_verze.AutoEllipsis = true;
            this.Controls.Add(this.label_textBoxUzis_verze);
            // 
            // textBoxUzis_verze
            // 
            this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            this.textBoxUzis_verze.Name = "textBoxUzis_verze";
            this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
            this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxUzis_verze);
            // 
            // labelUzis_verzeError
            // 
            this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0);
            this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0);
            this.labelUzis_verzeError.Name = "labelUzis_verzeError";
            this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
            this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
            this.labelUzis_verzeError.AutoEllipsis = true;
            this.labelUzis_verzeError.ForeColor = Color.Red;
            this.Controls.Add(this.labelUzis_verzeError);
            // 
            // checkBox_textBoxZkratka
            // 
            this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
            this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZkratka.Text = "zkratka";
            this.checkBox_textBoxZkratka.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_textBoxZkratka);
            // 
            // textBoxZkratka
            // 
            this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.textBoxZkratka.Name = "textBoxZkratka";
            this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
            this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
            this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxZkratka);
            // 
            // labelZkratkaError
            // 
            this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0);
            this.labelZkratkaError.Name = "labelZkratkaError";
            this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
            this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
            this.labelZkratkaError.AutoEllipsis = true;
            this.labelZkratkaError.ForeColor = Color.Red;
            this.Controls.Add(this.labelZkratkaError);
            // 
            // checkBox_nullableDatePickerU_plati_od
            // 
            this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
            // 
            // nullableDatePickerU_plati_od
            // 
            this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
            this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
            this.Controls.Add(this.nullableDatePickerU_plati_od);
            // 
            // labelU_plati_odError
            // 
            this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0);
            this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0);
            this.labelU_plati_odError.Name = "labelU_plati_odError";
            this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
            this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelU_plati_odError.AutoEllipsis = true;
            this.labelU_plati_odError.ForeColor = Color.Red;
            this.Controls.Add(this.labelU_plati_odError);
            // 
            // label_textBoxNazev
            // 
            this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            this.label_textBoxNazev.Name = "label_textBoxNazev";
            this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
            this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNazev.Text = "nazev";
            this.label_textBoxNazev.AutoEllipsis = true;
            this.Controls.Add(this.label_textBoxNazev);
            // 
            // textBoxNazev
            // 
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxNazev);
            // 
            // labelNazevError
            // 
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0);
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new System.Drawing.Point(457, 215);
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = Color.Red;
            this.Controls.Add(this.labelNazevError);
            // 
            // label_textBoxPopis
            // 
            this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
            this.label_textBoxPopis.Name = "label_textBoxPopis";
            this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
            this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxPopis.Text = "popis";
            this.label_textBoxPopis.AutoEllipsis = true;
            this.Controls.Add(this.label_textBoxPopis);
            // 
            // textBoxPopis
            // 
            this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
            this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxPopis);
            // 
            // labelPopisError
            // 
            this.labelPopisError.Padding = new System.Windows.Forms.Padding(0);
            this.labelPopisError.Margin = new System.Windows.Forms.Padding(0);
            this.labelPopisError.Name = "labelPopisError";
            this.labelPopisError.Location = new System.Drawing.Point(457, 236);
            this.labelPopisError.Size = new System.Drawing.Size(150, 21);
            this.labelPopisError.AutoEllipsis = true;
            this.labelPopisError.ForeColor = Color.Red;
            this.Controls.Add(this.labelPopisError);
            // 
            // checkBox_textBoxPopis_eng
            // 
            this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
            this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
            this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPopis_eng.Text = "popis_eng";
            this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_textBoxPopis_eng);
            // 
            // textBoxPopis_eng
            // 
            this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.textBoxPopis_eng.Name = "textBoxPopis_eng";
            this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
            this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxPopis_eng);
            // 
            // labelPopis_engError
            // 
            this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0);
            this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0);
            this.labelPopis_engError.Name = "labelPopis_engError";
            this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
            this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
            this.labelPopis_engError.AutoEllipsis = true;
            this.labelPopis_engError.ForeColor = Color.Red;
            this.Controls.Add(this.labelPopis_engError);
            // 
            // label_textBoxSpravce
            // 
            this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxSpravce.Name = "label_textBoxSpravce";
            this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
            this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxSpravce.Text = "spravce";
            this.label_textBoxSpravce.AutoEllipsis = true;
            this.Controls.Add(this.label_textBoxSpravce);
            // 
            // textBoxSpravce
            // 
            this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxSpravce.Name = "textBoxSpravce";
            this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
            this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
            this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxSpravce);
            // 
            // labelSpravceError
            // 
            this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0);
            this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0);
            this.labelSpravceError.Name = "labelSpravceError";
            this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
            this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
            this.labelSpravceError.AutoEllipsis = true;
            this.labelSpravceError.ForeColor = Color.Red;
            this.Controls.Add(this.labelSpravceError);
            // 
            // userControl_ciselnikZdravotnickeOddeleniType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 304);
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Margin = new System.Windows.Forms.Padding(0);
            // 
            // userControl_ciselnikZdravotnickeOddeleniType
            // 
            this.Name = "userControl_ciselnikZdravotnickeOddeleniType";
            this.Text = "userControl_ciselnikZdravotnickeOddeleniType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Joins the string forms of the components, dropping empty ones. A null field gives "" and
        /// is therefore left out.
        /// </summary>
        public override string ToString()
        {
            // The order follows the field declarations: components, the link, the columns, the
            // grid, then the rows from top to bottom. The remaining strings are joined with ", ".
            return LinqUtil.Join(new[] { components+"", linkLabelEx+"", dataGridViewTextBoxColumnKod+"", dataGridViewTextBoxColumnPopis+"", dataGridViewTextBoxColumnPlati_od+"", dataGridViewTextBoxColumnPlati_do+"", dataGridViewTextBoxColumnPoradi+"", dataGridViewTextBoxColumnZdravotnicke_zarizeni_kod+"", dataGridViewTextBoxColumnPcdp+"", dataGridViewTextBoxColumnCis_oddeleni_kod+"", dataGridViewTextBoxColumnPoradove_cislo_oddeleni_kod+"", dataGridViewTextBoxColumnCislo_pracoviste_kod+"", dataGridViewTextBoxColumnDruh_zarizeni_kod+"", dataGridViewExVETA+"", checkBox_nullableDatePickerDat_gen+"", nullableDatePickerDat_gen+"", labelDat_genError+"", checkBox_nullableTimePickerCas_gen+"", nullableTimePickerCas_gen+"", labelCas_genError+"", label_textBoxVer_nclp+"", textBoxVer_nclp+"", labelVer_nclpError+"", label_textBoxVer_ds+"", textBoxVer_ds+"", labelVer_dsError+"", checkBox_textBoxUzivatel+"", textBoxUzivatel+"", labelUzivatelError+"", checkBox_textBoxCis_klic+"", textBoxCis_klic+"", labelCis_klicError+"", label_textBoxUzis_verze+"", textBoxUzis_verze+"", labelUzis_verzeError+"", checkBox_textBoxZkratka+"", textBoxZkratka+"", labelZkratkaError+"", checkBox_nullableDatePickerU_plati_od+"", nullableDatePickerU_plati_od+"", labelU_plati_odError+"", label_textBoxNazev+"", textBoxNazev+"", labelNazevError+"", label_textBoxPopis+"", textBoxPopis+"", labelPopisError+"", checkBox_textBoxPopis_eng+"", textBoxPopis_eng+"", labelPopis_engError+"", label_textBoxSpravce+"", textBoxSpravce+"", labelSpravceError+"" }.Where(o => o != ""), ", ");
        }

    }
}
#pragma warning restore 1591
