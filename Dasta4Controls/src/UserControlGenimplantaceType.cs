/*
 * A WinForms panel edits one genimplantaceType record. It covers a nested generator opened in its
 * own dialog, a list of pozice items shown in a grid, and six optional fields: three text fields
 * and three whole-number fields. Each optional field has a presence checkbox, an input and a red
 * error label. BindExact stores the model and loads every control from it, but attaches control
 * event handlers only on its first call; those handlers read Model when they fire, so they follow
 * any later rebind. Edits flow into the model through the *Changed methods, which map an empty box
 * to null, sync the checkbox and re-run that field's validation, while changes made to the model
 * elsewhere flow back through its PropertyChanged and ListChanged events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using System.Windows.Forms;
using System.Data;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

namespace Dasta4 
{
      ///<exclude/>
    public class UserControlGenimplantaceType: UserControlBaseWithCtx<Ctx> 
    {
        /** Buttony a .Click event v Bind
        */
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// The generator group: the checkbox says whether a generator is present, and the link next
        /// to it opens that generator in a dialog.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExGenerator;
        public obvaRel.Controls.LinkLabelEx linkLabelExGenerator;
        public System.Windows.Forms.Label labelGeneratorError;
        /// <summary>
        /// Opens the pozice list dialog; its text carries the item count, which the ListChanged
        /// handler attached in BindExact keeps current.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        //DataGridViewTextBoxColumn typu string
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        /// <summary>
        /// Bound to Model.pozice through DataSource, with a single kod column; it sits in this
        /// panel until the list link is clicked, when it is moved into the dialog.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExPozice;
        /// <summary>
        /// Each optional field from here on uses the same three controls: a checkbox meaning the
        /// value is present, an input enabled only while that box is ticked, and a label that
        /// receives the field's validation message.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxTyp_gen;
        public System.Windows.Forms.TextBox textBoxTyp_gen;
        public System.Windows.Forms.Label labelTyp_genError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPonechan_puvodni;
        public System.Windows.Forms.TextBox textBoxPonechan_puvodni;
        public System.Windows.Forms.Label labelPonechan_puvodniError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxChar_pm;
        /// <summary>
        /// Value of this box is a nullable BigInteger, null while the box holds no number, and it
        /// maps straight onto the matching BigInteger? property of the model.
        /// </summary>
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxChar_pm;
        public System.Windows.Forms.Label labelChar_pmError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxChar_icd;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxChar_icd;
        public System.Windows.Forms.Label labelChar_icdError;
        public System.Windows.Forms.CheckBox checkBox_textBoxMr_kompat;
        public System.Windows.Forms.TextBox textBoxMr_kompat;
        public System.Windows.Forms.Label labelMr_kompatError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPristup;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPristup;
        public System.Windows.Forms.Label labelPristupError;
        /// Delegat přidání kódu výkonu/pozice
        public static Action<genimplantaceType> poziceAdd { get; set; }

        /// Delegat odebrání kódu výkonu/pozice
        public static Func<genimplantaceType, polozkaCiselnikuType, Task<bool>> poziceRemove { get; set; }

        /// <summary>
        /// Set only by BindExact; every handler reads it at the moment it fires, not at the moment
        /// it was attached.
        /// </summary>
        public genimplantaceType Model { get; set; }

        /// <summary>
        /// Becomes true on the first BindExact and is never cleared, so the control event handlers
        /// are attached once for the life of this panel.
        /// </summary>
        private bool handlersAttached;

        /// <summary>
        /// Validation works on the bound model. It is null until Bind has been called.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        /// <summary>
        /// Handed on to every child editor opened from this panel, together with Ctx.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        /// <summary>
        /// Only builds the controls; no model is bound and no event handler is attached until
        /// BindExact runs.
        /// </summary>
        public UserControlGenimplantaceType ()
        {
            // InitializeComponent creates every control field used by BindExact and ToString, so
            // it has to run before either.
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            // The cast throws if the model is not a genimplantaceType.
            BindExact((genimplantaceType)model);
        }

        /// <summary>
        /// Binding null to a panel that was never bound returns at once, because Model is still
        /// null and compares equal.
        /// </summary>
        public void BindExact(genimplantaceType model)
        {
            // Rebinding the same instance returns at once. Binding a different instance replaces
            // Model and loads its values again, while control handlers are attached only on the
            // first bind.
            if (Model == model) return;
            // Read before the flag is set, so first is true only on the very first call.
            bool first = !handlersAttached;
            handlersAttached = true;
            // Model has to be set before anything below, since the loads and every handler read
            // it.
            Model = model;

            // Each click reads Model afresh, so after a rebind the link opens the newest record's
            // generator.
            if (first) linkLabelExGenerator.Click += delegate (object o, EventArgs e)
            {
                // With no generator set there is nothing to show, so a click on the link opens no
                // dialog.
                if (Model.generator == null) return;
                // The child editor gets this panel's Profile and Ctx, so it validates under the
                // same profile.
                UserControlZprostredekType niwa = new UserControlZprostredekType { Profile = Profile, Ctx = Ctx };
                niwa.BindExact(Model.generator);
                niwa.Dock = DockStyle.Fill;

                var dg = new FormDialog(niwa)
                {
                    Text = "generator"
                };
                // The dialog result is not checked, and Model.generator is not reassigned here
                // after the dialog closes.
                dg.ShowDialog();
            };

            // Local function shared by the grid's double-click and the list dialog's Edit button,
            // so both open the same editor for the selected row.
            void edit()
            {
                // With nothing selected, edit does nothing. With several rows selected, only the
                // first in SelectedRows is opened.
                if (dataGridViewExPozice.SelectedRows.Count > 0)
                {
                    // DataBoundItem is the list element itself, so the dialog edits the entry in
                    // pozice in place rather than a copy.
                    var row = (polozkaCiselnikuType)dataGridViewExPozice.SelectedRows[0].DataBoundItem;
                    UserControlPolozkaCiselnikuType niwa = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                    niwa.BindExact(row);
                    var dg = new FormDialog(niwa) { Text = "pozice" };
                    dg.ShowDialog();
                }
            }
            // A double-click anywhere on the grid calls edit, which acts on the current selection
            // rather than on the clicked cell.
            if (first) dataGridViewExPozice.DoubleClick += delegate (object o, EventArgs e) { edit(); };
            // Each click builds a fresh list dialog with new Edit, Add and Delete handlers, so
            // nothing from an earlier opening is reused.
            if (first) linkLabelEx.Click += delegate (object o2, EventArgs e2)
            {
                // Anchored on all four sides so the list control stretches with the dialog.
                UserControlDataGridView control = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };

                // Edit in the list dialog opens the same editor as a double-click on the grid.
                control.ButtonEdit.Click += delegate (object o, EventArgs e) { edit(); };

                control.ButtonAdd.Click += delegate (object o, EventArgs e)
                {
                    UserControlPolozkaCiselnikuType niwa = new UserControlPolozkaCiselnikuType { Profile = Profile, Ctx = Ctx };
                    // The new item gets its parent set before it is bound, so its editor can reach
                    // this record. It is added to pozice only when the dialog closes with OK, and
                    // a cancelled item is dropped.
                    niwa.BindExact(new polozkaCiselnikuType { __Parent = Model });
                    var dg = new FormDialog(niwa) { Text = "pozice" };
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.pozice.Add(niwa.Model);
                };
                // Removes every selected row; with no selection the loop does nothing.
                control.ButtonDelete.Click += delegate (object o, EventArgs e)
                {
                    foreach (DataGridViewRow row in dataGridViewExPozice.SelectedRows)
                    {
                        // The grid is bound to Model.pozice, so removing a row removes that item
                        // from the list. ListChanged then updates the count in linkLabelEx.
                        dataGridViewExPozice.Rows.Remove(row);
                    }
                };
                // Fill makes the grid take up the whole panel it is moved into.
                dataGridViewExPozice.Dock = DockStyle.Fill;
                // A control has only one parent, so adding the grid to the dialog's panel moves it
                // out of this panel. From then on it is shown inside the "pozice" dialog, filling
                // it.
                control.PanelDgv.Controls.Add(dataGridViewExPozice);

                // Modal: ShowDialog returns only when the user closes the list dialog.
                var dg = new FormDialog(control) { Text = "pozice" };
                dg.ShowDialog();
            };
            // START nullable generator
            if (Model.generator != null)
            {
                // The link is bound only when a generator exists; for a null generator this step
                // leaves the link as it was.
                linkLabelExGenerator.BindExact(Model.generator);
            }
            // On the first bind both assignments happen before the CheckedChanged handler is
            // attached, so setting the initial state does not create or clear a generator.
            linkLabelExGenerator.Visible = checkBox_linkLabelExGenerator.Checked = Model.generator != null;
            // Ticking makes a generator present and binds it to the link, and unticking clears it
            // from the model and hides the link.
            if (first) checkBox_linkLabelExGenerator.CheckedChanged += delegate (object o, EventArgs e)
            {
                if (checkBox_linkLabelExGenerator.Checked)
                {
                    linkLabelExGenerator.Visible = true;
                    // An existing generator is kept; only a missing one is filled. It is filled
                    // from the object the link's Model still holds, if any, and otherwise with a
                    // new empty zprostredekType.
                    if (Model.generator == null)
                        Model.generator = (zprostredekType)linkLabelExGenerator.Model ?? new zprostredekType();
                    linkLabelExGenerator.BindExact(Model.generator);

                }
                else
                {
                    // Only the model is cleared here; the link is not rebound, so its Model is not
                    // changed by this step.
                    Model.generator = null;
                    linkLabelExGenerator.Visible = false;

                }
            };
            // END nullable generator
            // START nullable pozice
            dataGridViewExPozice.DataSource = Model.pozice;
            // END nullable pozice
            // START nullable typ_gen
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateTyp_gen), labelTyp_genError);
            // On the first bind TextChanged is not attached yet, so an empty string in the model
            // stays an empty string and ticks the checkbox. On a rebind this assignment can raise
            // TextChanged, and TextBoxTyp_genChanged then stores empty text as null.
            textBoxTyp_gen.Text = Model.typ_gen;
            // Unticking also disables the box, so nothing can be typed while the value is absent.
            textBoxTyp_gen.Enabled = checkBox_textBoxTyp_gen.Checked = Model.typ_gen != null;
            // TextChanged and KeyUp both call the same method, so one keystroke may run it twice,
            // and the second run stores the same value again.
            if (first) textBoxTyp_gen.TextChanged += delegate (object o, EventArgs e) { TextBoxTyp_genChanged(); };
            if (first) textBoxTyp_gen.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxTyp_genChanged(); };
            if (first) checkBox_textBoxTyp_gen.CheckedChanged += delegate (object o, EventArgs e) {

                // The error label is shown only while the value is ticked, so an absent optional
                // value shows no message.
                labelTyp_genError.Visible = textBoxTyp_gen.Enabled = checkBox_textBoxTyp_gen.Checked;
                if (checkBox_textBoxTyp_gen.Checked)
                {
                    // Ticking copies the current text as it is. An empty box leaves an empty
                    // string in the model, not null, until the text changes.
                    Model.typ_gen = textBoxTyp_gen.Text;
                    // Select puts the caret in the box so the value can be typed at once.
                    textBoxTyp_gen.Select();
                }
                else
                    Model.typ_gen = null;
            };
            // The checkbox already holds this value, so the assignment does not raise
            // CheckedChanged. The line only restates the enabled state after the handler is
            // attached.
            textBoxTyp_gen.Enabled = checkBox_textBoxTyp_gen.Checked = Model.typ_gen != null;
            // END nullable typ_gen
            // START nullable ponechan_puvodni
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePonechan_puvodni), labelPonechan_puvodniError);
            // Same load and handler sequence as typ_gen, applied to ponechan_puvodni.
            textBoxPonechan_puvodni.Text = Model.ponechan_puvodni;
            textBoxPonechan_puvodni.Enabled = checkBox_textBoxPonechan_puvodni.Checked = Model.ponechan_puvodni != null;
            if (first) textBoxPonechan_puvodni.TextChanged += delegate (object o, EventArgs e) { TextBoxPonechan_puvodniChanged(); };
            if (first) textBoxPonechan_puvodni.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxPonechan_puvodniChanged(); };
            if (first) checkBox_textBoxPonechan_puvodni.CheckedChanged += delegate (object o, EventArgs e) {

                labelPonechan_puvodniError.Visible = textBoxPonechan_puvodni.Enabled = checkBox_textBoxPonechan_puvodni.Checked;
                if (checkBox_textBoxPonechan_puvodni.Checked)
                {
                    Model.ponechan_puvodni = textBoxPonechan_puvodni.Text;
                    textBoxPonechan_puvodni.Select();
                }
                else
                    Model.ponechan_puvodni = null;
            };
            textBoxPonechan_puvodni.Enabled = checkBox_textBoxPonechan_puvodni.Checked = Model.ponechan_puvodni != null;
            // END nullable ponechan_puvodni
            // START nullable char_pm
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateChar_pm), labelChar_pmError);
            // Value is only assigned when the model has a number, so for null the box keeps the
            // state left by InitializeComponent.
            if (Model.char_pm != null)
                nullableBigIntegerTextBoxChar_pm.Value = Model.char_pm.Value;
            // The checkbox follows the model, not the box, so a box still showing an older number
            // is unticked and disabled when the model has none.
            nullableBigIntegerTextBoxChar_pm.Enabled = checkBox_nullableBigIntegerTextBoxChar_pm.Checked = Model.char_pm != null;
            if (first) nullableBigIntegerTextBoxChar_pm.TextChanged += delegate (object o, EventArgs e) { NullableBigIntegerTextBoxChar_pmChanged(); };
            if (first) nullableBigIntegerTextBoxChar_pm.KeyUp += delegate (object o, KeyEventArgs e) { NullableBigIntegerTextBoxChar_pmChanged(); };
            if (first) checkBox_nullableBigIntegerTextBoxChar_pm.CheckedChanged += delegate (object o, EventArgs e) {

                labelChar_pmError.Visible = nullableBigIntegerTextBoxChar_pm.Enabled = checkBox_nullableBigIntegerTextBoxChar_pm.Checked;
                if (checkBox_nullableBigIntegerTextBoxChar_pm.Checked)
                {
                    // If the box holds no number, Value is null, so the model stays absent even
                    // though the checkbox is now ticked, until a number is entered.
                    Model.char_pm = nullableBigIntegerTextBoxChar_pm.Value;
                    nullableBigIntegerTextBoxChar_pm.Select();
                }
                else                    Model.char_pm = null;
            };
            nullableBigIntegerTextBoxChar_pm.Enabled = checkBox_nullableBigIntegerTextBoxChar_pm.Checked = Model.char_pm != null;
            // END nullable char_pm
            // START nullable char_icd
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateChar_icd), labelChar_icdError);
            // As for char_pm, a null model value leaves the box untouched and only the checkbox
            // reflects that it is absent.
            if (Model.char_icd != null)
                nullableBigIntegerTextBoxChar_icd.Value = Model.char_icd.Value;
            // char_icd repeats the char_pm sequence with its own controls and validator.
            nullableBigIntegerTextBoxChar_icd.Enabled = checkBox_nullableBigIntegerTextBoxChar_icd.Checked = Model.char_icd != null;
            if (first) nullableBigIntegerTextBoxChar_icd.TextChanged += delegate (object o, EventArgs e) { NullableBigIntegerTextBoxChar_icdChanged(); };
            if (first) nullableBigIntegerTextBoxChar_icd.KeyUp += delegate (object o, KeyEventArgs e) { NullableBigIntegerTextBoxChar_icdChanged(); };
            if (first) checkBox_nullableBigIntegerTextBoxChar_icd.CheckedChanged += delegate (object o, EventArgs e) {

                labelChar_icdError.Visible = nullableBigIntegerTextBoxChar_icd.Enabled = checkBox_nullableBigIntegerTextBoxChar_icd.Checked;
                if (checkBox_nullableBigIntegerTextBoxChar_icd.Checked)
                {
                    Model.char_icd = nullableBigIntegerTextBoxChar_icd.Value;
                    nullableBigIntegerTextBoxChar_icd.Select();
                }
                else                    Model.char_icd = null;
            };
            nullableBigIntegerTextBoxChar_icd.Enabled = checkBox_nullableBigIntegerTextBoxChar_icd.Checked = Model.char_icd != null;
            // END nullable char_icd
            // START nullable mr_kompat
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateMr_kompat), labelMr_kompatError);
            // mr_kompat repeats the typ_gen string sequence.
            textBoxMr_kompat.Text = Model.mr_kompat;
            textBoxMr_kompat.Enabled = checkBox_textBoxMr_kompat.Checked = Model.mr_kompat != null;
            if (first) textBoxMr_kompat.TextChanged += delegate (object o, EventArgs e) { TextBoxMr_kompatChanged(); };
            if (first) textBoxMr_kompat.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxMr_kompatChanged(); };
            if (first) checkBox_textBoxMr_kompat.CheckedChanged += delegate (object o, EventArgs e) {

                labelMr_kompatError.Visible = textBoxMr_kompat.Enabled = checkBox_textBoxMr_kompat.Checked;
                if (checkBox_textBoxMr_kompat.Checked)
                {
                    Model.mr_kompat = textBoxMr_kompat.Text;
                    textBoxMr_kompat.Select();
                }
                else
                    Model.mr_kompat = null;
            };
            textBoxMr_kompat.Enabled = checkBox_textBoxMr_kompat.Checked = Model.mr_kompat != null;
            // END nullable mr_kompat
            // START nullable pristup
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePristup), labelPristupError);
            // As for char_pm, a null pristup leaves the box untouched.
            if (Model.pristup != null)
                nullableBigIntegerTextBoxPristup.Value = Model.pristup.Value;
            // pristup repeats the char_pm sequence.
            nullableBigIntegerTextBoxPristup.Enabled = checkBox_nullableBigIntegerTextBoxPristup.Checked = Model.pristup != null;
            if (first) nullableBigIntegerTextBoxPristup.TextChanged += delegate (object o, EventArgs e) { NullableBigIntegerTextBoxPristupChanged(); };
            if (first) nullableBigIntegerTextBoxPristup.KeyUp += delegate (object o, KeyEventArgs e) { NullableBigIntegerTextBoxPristupChanged(); };
            if (first) checkBox_nullableBigIntegerTextBoxPristup.CheckedChanged += delegate (object o, EventArgs e) {

                labelPristupError.Visible = nullableBigIntegerTextBoxPristup.Enabled = checkBox_nullableBigIntegerTextBoxPristup.Checked;
                if (checkBox_nullableBigIntegerTextBoxPristup.Checked)
                {
                    Model.pristup = nullableBigIntegerTextBoxPristup.Value;
                    nullableBigIntegerTextBoxPristup.Select();
                }
                else                    Model.pristup = null;
            };
            nullableBigIntegerTextBoxPristup.Enabled = checkBox_nullableBigIntegerTextBoxPristup.Checked = Model.pristup != null;
            // END nullable pristup
            linkLabelEx.Text = "pozice" + (Model.pozice.Any() ? " (" + Model.pozice.Count() + ")" : "");
            // Subscribed on the list object itself rather than on a control, so this runs on each
            // bind of a different model, not only on the first.
            Model.pozice.ListChanged += delegate (object o, ListChangedEventArgs e)
            {
                linkLabelEx.Text = "pozice" + (Model.pozice.Any() ? " (" + Model.pozice.Count() + ")" : "");
            };
            // Keeps the panel in step when model properties are set from outside. Each branch
            // matches one property name, writes the new value into its control and re-runs that
            // field's validation, and any other name, pozice included, changes nothing.
            Model.PropertyChanged += delegate (object o, PropertyChangedEventArgs e)
            {
                //zprostredekType
                if (e.PropertyName == "generator")
                {
                    // If the generator is set from outside, the checkbox follows it. Its
                    // CheckedChanged handler then shows or hides the link and binds it.
                    checkBox_linkLabelExGenerator.Checked = Model.generator != null;
                    if (Model.generator != null)
                        linkLabelExGenerator.BindExact(Model.generator);
                }
                //string
                else if (e.PropertyName == "typ_gen")
                {
                    // Writing the value back into the box raises TextChanged, which goes back into
                    // TextBoxTyp_genChanged and assigns the same value to the model again.
                    textBoxTyp_gen.Text = Model.typ_gen;
                    SetValidationResult(new Action<ValidationContext, string>(Model.ValidateTyp_gen), labelTyp_genError);
                }
                //string
                else if (e.PropertyName == "ponechan_puvodni")
                {
                    textBoxPonechan_puvodni.Text = Model.ponechan_puvodni;
                    SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePonechan_puvodni), labelPonechan_puvodniError);
                }
                //BigInteger?
                else if (e.PropertyName == "char_pm")
                {
                    // Assigning the box's Value re-enters NullableBigIntegerTextBoxChar_pmChanged
                    // through TextChanged, just as the string fields do.
                    nullableBigIntegerTextBoxChar_pm.Value = Model.char_pm;
                    SetValidationResult(new Action<ValidationContext, string>(Model.ValidateChar_pm), labelChar_pmError);
                }
                //BigInteger?
                else if (e.PropertyName == "char_icd")
                {
                    nullableBigIntegerTextBoxChar_icd.Value = Model.char_icd;
                    SetValidationResult(new Action<ValidationContext, string>(Model.ValidateChar_icd), labelChar_icdError);
                }
                //string
                else if (e.PropertyName == "mr_kompat")
                {
                    textBoxMr_kompat.Text = Model.mr_kompat;
                    SetValidationResult(new Action<ValidationContext, string>(Model.ValidateMr_kompat), labelMr_kompatError);
                }
                //BigInteger?
                else if (e.PropertyName == "pristup")
                {
                    nullableBigIntegerTextBoxPristup.Value = Model.pristup;
                    SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePristup), labelPristupError);
                }
            };

            // Layout runs after all controls have their values and visibility, so hidden fields
            // are taken into account. OnBound follows once the panel is fully bound.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // OnBound comes from the base class and runs last, once every control and handler is
            // in place.
            OnBound();
        }

        // START nullable typ_gen
        public void TextBoxTyp_genChanged()
        {
            // An empty box maps to null. Clearing the text therefore unticks the checkbox, and its
            // CheckedChanged handler then disables the box and hides the error label.
            Model.typ_gen = textBoxTyp_gen.Text == "" ? null : textBoxTyp_gen.Text;
            // Setting the checkbox to the state it already has raises nothing; only a real change
            // reaches its CheckedChanged handler.
            checkBox_textBoxTyp_gen.Checked = Model.typ_gen != null;
            // Validation runs after the model is updated, so it checks the value just stored.
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateTyp_gen), labelTyp_genError);
        }
        // END nullable typ_gen
        // START nullable ponechan_puvodni
        public void TextBoxPonechan_puvodniChanged()
        {
            // Same mapping as typ_gen: empty text is stored as null.
            Model.ponechan_puvodni = textBoxPonechan_puvodni.Text == "" ? null : textBoxPonechan_puvodni.Text;
            checkBox_textBoxPonechan_puvodni.Checked = Model.ponechan_puvodni != null;
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePonechan_puvodni), labelPonechan_puvodniError);
        }
        // END nullable ponechan_puvodni
        // START nullable char_pm
        public void NullableBigIntegerTextBoxChar_pmChanged()
        {
            // Value is null when the box holds no number. The checkbox then unticks and the model
            // keeps null.
            Model.char_pm = nullableBigIntegerTextBoxChar_pm.Value;
            checkBox_nullableBigIntegerTextBoxChar_pm.Checked = Model.char_pm != null;
            // Validation sees the value just stored, null included.
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateChar_pm), labelChar_pmError);
        }
        // END nullable char_pm
        // START nullable char_icd
        public void NullableBigIntegerTextBoxChar_icdChanged()
        {
            // Same flow as char_pm: the box's nullable Value is stored directly, with no
            // empty-text check needed.
            Model.char_icd = nullableBigIntegerTextBoxChar_icd.Value;
            checkBox_nullableBigIntegerTextBoxChar_icd.Checked = Model.char_icd != null;
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateChar_icd), labelChar_icdError);
        }
        // END nullable char_icd
        // START nullable mr_kompat
        public void TextBoxMr_kompatChanged()
        {
            // Same mapping as typ_gen: empty text means absent, and any other text, including
            // spaces, is stored as typed.
            Model.mr_kompat = textBoxMr_kompat.Text == "" ? null : textBoxMr_kompat.Text;
            checkBox_textBoxMr_kompat.Checked = Model.mr_kompat != null;
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidateMr_kompat), labelMr_kompatError);
        }
        // END nullable mr_kompat
        // START nullable pristup
        public void NullableBigIntegerTextBoxPristupChanged()
        {
            // pristup follows the same flow as char_pm.
            Model.pristup = nullableBigIntegerTextBoxPristup.Value;
            checkBox_nullableBigIntegerTextBoxPristup.Checked = Model.pristup != null;
            SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePristup), labelPristupError);
        }
        // END nullable pristup

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExGenerator = new System.Windows.Forms.CheckBox();
            this.linkLabelExGenerator = new obvaRel.Controls.LinkLabelEx();
            this.labelGeneratorError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExPozice = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_textBoxTyp_gen = new System.Windows.Forms.CheckBox();
            this.textBoxTyp_gen = new System.Windows.Forms.TextBox();
            this.labelTyp_genError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPonechan_puvodni = new System.Windows.Forms.CheckBox();
            this.textBoxPonechan_puvodni = new System.Windows.Forms.TextBox();
            this.labelPonechan_puvodniError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxChar_pm = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxChar_pm = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelChar_pmError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxChar_icd = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxChar_icd = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelChar_icdError = new System.Windows.Forms.Label();
            this.checkBox_textBoxMr_kompat = new System.Windows.Forms.CheckBox();
            this.textBoxMr_kompat = new System.Windows.Forms.TextBox();
            this.labelMr_kompatError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPristup = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPristup = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPristupError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_linkLabelExGenerator
            // 
            this.checkBox_linkLabelExGenerator.Name = "checkBox_linkLabelExGenerator";
            this.checkBox_linkLabelExGenerator.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExGenerator.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExGenerator.Text = "generator";
            this.checkBox_linkLabelExGenerator.AutoEllipsis = true;
            this.checkBox_linkLabelExGenerator.SetToolTip("Typ a popis implantovaného generátoru", null);
            this.checkBox_linkLabelExGenerator.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExGenerator.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExGenerator
            // 
            this.linkLabelExGenerator.Name = "linkLabelExGenerator";
            this.linkLabelExGenerator.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExGenerator.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExGenerator.Text = "Zobrazit";
            this.linkLabelExGenerator.SetToolTip("Typ a popis implantovaného generátoru", null);
            this.linkLabelExGenerator.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExGenerator.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelGeneratorError
            // 
            this.labelGeneratorError.Name = "labelGeneratorError";
            this.labelGeneratorError.Location = new System.Drawing.Point(457, 5);
            this.labelGeneratorError.Size = new System.Drawing.Size(150, 21);
            this.labelGeneratorError.AutoEllipsis = true;
            this.labelGeneratorError.ForeColor = System.Drawing.Color.Red;
            this.labelGeneratorError.Padding = new Padding(0, 0, 0, 0);
            this.labelGeneratorError.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "pozice";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("Pozice Implantace generátoru, dle číselníku", null);
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKod
            // 
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod.Width = 300;
            // 
            // dataGridViewExPozice
            // 
            this.dataGridViewExPozice.Name = "dataGridViewExPozice";
            this.dataGridViewExPozice.Location = new System.Drawing.Point(5, 47);
            this.dataGridViewExPozice.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExPozice.AllowUserToAddRows = false;
            this.dataGridViewExPozice.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExPozice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExPozice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExPozice.InitDragDropSupport();
            this.dataGridViewExPozice.Columns.AddRange(
            new DataGridViewColumn[]
{
                dataGridViewTextBoxColumnKod});
            this.dataGridViewExPozice.SetToolTip("Pozice Implantace generátoru, dle číselníku", null);
            this.dataGridViewExPozice.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExPozice.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTyp_gen
            // 
            this.checkBox_textBoxTyp_gen.Name = "checkBox_textBoxTyp_gen";
            this.checkBox_textBoxTyp_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxTyp_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTyp_gen.Text = "typ_gen";
            this.checkBox_textBoxTyp_gen.AutoEllipsis = true;
            this.checkBox_textBoxTyp_gen.SetToolTip("Generátor PM / ICD (hodnoty 1 PM, 2 ICD)", null);
            this.checkBox_textBoxTyp_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxTyp_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxTyp_gen
            // 
            this.textBoxTyp_gen.Name = "textBoxTyp_gen";
            this.textBoxTyp_gen.Location = new System.Drawing.Point(156, 47);
            this.textBoxTyp_gen.Size = new System.Drawing.Size(300, 21);
            this.textBoxTyp_gen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTyp_gen.SetToolTip("Generátor PM / ICD (hodnoty 1 PM, 2 ICD)", null);
            this.textBoxTyp_gen.Padding = new Padding(0, 0, 0, 0);
            this.textBoxTyp_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelTyp_genError
            // 
            this.labelTyp_genError.Name = "labelTyp_genError";
            this.labelTyp_genError.Location = new System.Drawing.Point(457, 47);
            this.labelTyp_genError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_genError.AutoEllipsis = true;
            this.labelTyp_genError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelTyp_genError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPonechan_puvodni
            // 
            this.checkBox_textBoxPonechan_puvodni.Name = "checkBox_textBoxPonechan_puvodni";
            this.checkBox_textBoxPonechan_puvodni.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPonechan_puvodni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPonechan_puvodni.Text = "ponechan_puvodni";
            this.checkBox_textBoxPonechan_puvodni.AutoEllipsis = true;
            this.checkBox_textBoxPonechan_puvodni.SetToolTip("Ponechán implantován původní přístroj", null);
            this.checkBox_textBoxPonechan_puvodni.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPonechan_puvodni.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxPonechan_puvodni
            // 
            this.textBoxPonechan_puvodni.Name = "textBoxPonechan_puvodni";
            this.textBoxPonechan_puvodni.Location = new System.Drawing.Point(156, 68);
            this.textBoxPonechan_puvodni.Size = new System.Drawing.Size(300, 21);
            this.textBoxPonechan_puvodni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPonechan_puvodni.SetToolTip("Ponechán implantován původní přístroj", null);
            this.textBoxPonechan_puvodni.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPonechan_puvodni.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPonechan_puvodniError
            // 
            this.labelPonechan_puvodniError.Name = "labelPonechan_puvodniError";
            this.labelPonechan_puvodniError.Location = new System.Drawing.Point(457, 68);
            this.labelPonechan_puvodniError.Size = new System.Drawing.Size(150, 21);
            this.labelPonechan_puvodniError.AutoEllipsis = true;
            this.labelPonechan_puvodniError.ForeColor = System.Drawing.Color.Red;
            this.labelPonechan_puvodniError.Padding = new Padding(0, 0, 0, 0);
            this.labelPonechan_puvodniError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxChar_pm
            // 
            this.checkBox_nullableBigIntegerTextBoxChar_pm.Name = "checkBox_nullableBigIntegerTextBoxChar_pm";
            this.checkBox_nullableBigIntegerTextBoxChar_pm.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableBigIntegerTextBoxChar_pm.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxChar_pm.Text = "char_pm";
            this.checkBox_nullableBigIntegerTextBoxChar_pm.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxChar_pm.SetToolTip("Vlastnosti PM, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxChar_pm.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxChar_pm.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxChar_pm
            // 
            this.nullableBigIntegerTextBoxChar_pm.Name = "nullableBigIntegerTextBoxChar_pm";
            this.nullableBigIntegerTextBoxChar_pm.Location = new System.Drawing.Point(156, 89);
            this.nullableBigIntegerTextBoxChar_pm.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxChar_pm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxChar_pm.SetToolTip("Vlastnosti PM, dle číselníku", null);
            this.nullableBigIntegerTextBoxChar_pm.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxChar_pm.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelChar_pmError
            // 
            this.labelChar_pmError.Name = "labelChar_pmError";
            this.labelChar_pmError.Location = new System.Drawing.Point(457, 89);
            this.labelChar_pmError.Size = new System.Drawing.Size(150, 21);
            this.labelChar_pmError.AutoEllipsis = true;
            this.labelChar_pmError.ForeColor = System.Drawing.Color.Red;
            this.labelChar_pmError.Padding = new Padding(0, 0, 0, 0);
            this.labelChar_pmError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxChar_icd
            // 
            this.checkBox_nullableBigIntegerTextBoxChar_icd.Name = "checkBox_nullableBigIntegerTextBoxChar_icd";
            this.checkBox_nullableBigIntegerTextBoxChar_icd.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxChar_icd.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxChar_icd.Text = "char_icd";
            this.checkBox_nullableBigIntegerTextBoxChar_icd.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxChar_icd.SetToolTip("Vlastnosti ICD, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxChar_icd.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxChar_icd.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxChar_icd
            // 
            this.nullableBigIntegerTextBoxChar_icd.Name = "nullableBigIntegerTextBoxChar_icd";
            this.nullableBigIntegerTextBoxChar_icd.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxChar_icd.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxChar_icd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxChar_icd.SetToolTip("Vlastnosti ICD, dle číselníku", null);
            this.nullableBigIntegerTextBoxChar_icd.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxChar_icd.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelChar_icdError
            // 
            this.labelChar_icdError.Name = "labelChar_icdError";
            this.labelChar_icdError.Location = new System.Drawing.Point(457, 110);
            this.labelChar_icdError.Size = new System.Drawing.Size(150, 21);
            this.labelChar_icdError.AutoEllipsis = true;
            this.labelChar_icdError.ForeColor = System.Drawing.Color.Red;
            this.labelChar_icdError.Padding = new Padding(0, 0, 0, 0);
            this.labelChar_icdError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxMr_kompat
            // 
            this.checkBox_textBoxMr_kompat.Name = "checkBox_textBoxMr_kompat";
            this.checkBox_textBoxMr_kompat.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxMr_kompat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxMr_kompat.Text = "mr_kompat";
            this.checkBox_textBoxMr_kompat.AutoEllipsis = true;
            this.checkBox_textBoxMr_kompat.SetToolTip("MR kompatibilní", null);
            this.checkBox_textBoxMr_kompat.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxMr_kompat.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxMr_kompat
            // 
            this.textBoxMr_kompat.Name = "textBoxMr_kompat";
            this.textBoxMr_kompat.Location = new System.Drawing.Point(156, 131);
            this.textBoxMr_kompat.Size = new System.Drawing.Size(300, 21);
            this.textBoxMr_kompat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMr_kompat.SetToolTip("MR kompatibilní", null);
            this.textBoxMr_kompat.Padding = new Padding(0, 0, 0, 0);
            this.textBoxMr_kompat.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelMr_kompatError
            // 
            this.labelMr_kompatError.Name = "labelMr_kompatError";
            this.labelMr_kompatError.Location = new System.Drawing.Point(457, 131);
            this.labelMr_kompatError.Size = new System.Drawing.Size(150, 21);
            this.labelMr_kompatError.AutoEllipsis = true;
            this.labelMr_kompatError.ForeColor = System.Drawing.Color.Red;
            this.labelMr_kompatError.Padding = new Padding(0, 0, 0, 0);
            this.labelMr_kompatError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPristup
            // 
            this.checkBox_nullableBigIntegerTextBoxPristup.Name = "checkBox_nullableBigIntegerTextBoxPristup";
            this.checkBox_nullableBigIntegerTextBoxPristup.Location = new System.Drawing.Point(5, 152);
            this.checkBox_nullableBigIntegerTextBoxPristup.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPristup.Text = "pristup";
            this.checkBox_nullableBigIntegerTextBoxPristup.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPristup.SetToolTip("Přístup strana, dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxPristup.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPristup.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPristup
            // 
            this.nullableBigIntegerTextBoxPristup.Name = "nullableBigIntegerTextBoxPristup";
            this.nullableBigIntegerTextBoxPristup.Location = new System.Drawing.Point(156, 152);
            this.nullableBigIntegerTextBoxPristup.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPristup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPristup.SetToolTip("Přístup strana, dle číselníku", null);
            this.nullableBigIntegerTextBoxPristup.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPristup.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPristupError
            // 
            this.labelPristupError.Name = "labelPristupError";
            this.labelPristupError.Location = new System.Drawing.Point(457, 152);
            this.labelPristupError.Size = new System.Drawing.Size(150, 21);
            this.labelPristupError.AutoEllipsis = true;
            this.labelPristupError.ForeColor = System.Drawing.Color.Red;
            this.labelPristupError.Padding = new Padding(0, 0, 0, 0);
            this.labelPristupError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControlGenimplantaceType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 178);
            this.Name = "userControlGenimplantaceType";
            this.Text = "userControlGenimplantaceType";
            this.Controls.Add(this.checkBox_linkLabelExGenerator);
            this.Controls.Add(this.linkLabelExGenerator);
            this.Controls.Add(this.labelGeneratorError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_textBoxTyp_gen);
            this.Controls.Add(this.textBoxTyp_gen);
            this.Controls.Add(this.labelTyp_genError);
            this.Controls.Add(this.checkBox_textBoxPonechan_puvodni);
            this.Controls.Add(this.textBoxPonechan_puvodni);
            this.Controls.Add(this.labelPonechan_puvodniError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxChar_pm);
            this.Controls.Add(this.nullableBigIntegerTextBoxChar_pm);
            this.Controls.Add(this.labelChar_pmError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxChar_icd);
            this.Controls.Add(this.nullableBigIntegerTextBoxChar_icd);
            this.Controls.Add(this.labelChar_icdError);
            this.Controls.Add(this.checkBox_textBoxMr_kompat);
            this.Controls.Add(this.textBoxMr_kompat);
            this.Controls.Add(this.labelMr_kompatError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPristup);
            this.Controls.Add(this.nullableBigIntegerTextBoxPristup);
            this.Controls.Add(this.labelPristupError);
            this.ResumeLayout(false);
        }


        #endregion
        #region Flattener
        /// <summary>
        /// A control whose own ToString returns an empty string is left out as well, so the joined
        /// list can be shorter than the array.
        /// </summary>
        public override string ToString()
        {
            // components is added through string concatenation, so null becomes an empty string,
            // and the filter below then drops it.
            var inputs = new string[]
            {
                "" + components,
                checkBox_linkLabelExGenerator.ToString(),
                linkLabelExGenerator.ToString(),
                labelGeneratorError.ToString(),
                linkLabelEx.ToString(),
                dataGridViewTextBoxColumnKod.ToString(),
                dataGridViewExPozice.ToString(),
                checkBox_textBoxTyp_gen.ToString(),
                textBoxTyp_gen.ToString(),
                labelTyp_genError.ToString(),
                checkBox_textBoxPonechan_puvodni.ToString(),
                textBoxPonechan_puvodni.ToString(),
                labelPonechan_puvodniError.ToString(),
                checkBox_nullableBigIntegerTextBoxChar_pm.ToString(),
                nullableBigIntegerTextBoxChar_pm.ToString(),
                labelChar_pmError.ToString(),
                checkBox_nullableBigIntegerTextBoxChar_icd.ToString(),
                nullableBigIntegerTextBoxChar_icd.ToString(),
                labelChar_icdError.ToString(),
                checkBox_textBoxMr_kompat.ToString(),
                textBoxMr_kompat.ToString(),
                labelMr_kompatError.ToString(),
                checkBox_nullableBigIntegerTextBoxPristup.ToString(),
                nullableBigIntegerTextBoxPristup.ToString(),
                labelPristupError.ToString()
            }.Where(o => o != "");
            // The result lists each control's text, comma separated, in the order of the array
            // above.
            return string.Join(", ", inputs);
        }
        #endregion
    }
}
