/*
 * Binds one Nclp._ncmpobjkType model to the date, time and text editors laid out by the designer
 * half, and lets the user browse and edit the model's VETA list in a popup grid. BindExact copies
 * model values into the controls, subscribes control events once under the handlersAttached guard,
 * and subscribes to the model's PropertyChanged so later model changes flow back into the
 * controls. Each control change handler writes into Model, then reruns that field's validator and
 * shows the result in the red label beside the editor. Optional fields pair a check box with the
 * editor: unchecking writes null and checking writes the editor's current value. Every handler
 * reads this.Model when it fires, so BindExact must run before the control is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using obvaRel.Util;
using obvaRel.Controls;

using Def = obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    public partial class UserControl_ncmpobjkType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Static, so one assignment is shared by every instance of this control.
        /// </summary>
        static public Action<Nclp._ncmpobjkType> VETAAdd { get; set; }
        /// <summary>
        /// Static hook taking the parent model and one VETA item and completing with a bool; shared
        /// by all instances.
        /// </summary>
        static public Func<Nclp._ncmpobjkType, Nclp.ncmpobjkVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        public Nclp._ncmpobjkType Model { get; set; }

        /// <summary>
        /// False until the end of the first BindExact. While false, BindExact subscribes control
        /// events; later binds skip that, so switching models does not stack duplicate control
        /// handlers.
        /// </summary>
        private bool handlersAttached;

        /// <summary>
        /// Base validation sees whatever model BindExact last stored, and null before the first
        /// bind.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return this.Model;
            }
        }

        /// <summary>
        /// Handed on to each VETA item editor that the popup creates for editing or adding.
        /// </summary>
        private obvaRel.Xsd.ValidationProfile profile;
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return this.profile;
            }
            set
            {
                this.profile = value;
            }
        }

        /// <summary>
        /// Only builds the control tree; no model is shown until Bind or BindExact is called.
        /// </summary>
        public UserControl_ncmpobjkType()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the model is of any other type.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            this.BindExact((Nclp._ncmpobjkType)model);
        }

        public void BindExact(Nclp._ncmpobjkType model)
        {
            // Reference comparison: rebinding the same instance returns at once, so no extra
            // PropertyChanged or ListChanged subscription is made and the controls are not
            // rewritten.
            if (this.Model == model) return;
            this.Model = model;
            if (!this.handlersAttached)
            {
            // This Click handler is attached on the first bind only. Later binds reuse it, since it
            // reads the current model through this.Model.
            this.linkLabelEx.Click += (object o2, EventArgs e2) =>
            {
                // A fresh popup host is built on each click, while the grid placed in it is the
                // designer's one.
                UserControlDataGridView userControlDataGridView = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                };

                // Shared by double-click and the Edit button. Only the first selected row is
                // opened; with no selection nothing happens.
                Action edit = () =>
                {
                    if (this.dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        // Rows are items of Model.VETA because the grid's DataSource is that list.
                        Nclp.ncmpobjkVetaType value = (Nclp.ncmpobjkVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;

                        UserControlNcmpobjkVetaType userControlNcmpobjkVetaType = new UserControlNcmpobjkVetaType
                        {
                            Profile = this.Profile,
                            Ctx = this.Ctx,
                        };

                        userControlNcmpobjkVetaType.BindExact(value);

                        FormDialog formDialog = new FormDialog(userControlNcmpobjkVetaType)
                        {
                            Text = "VETA",
                        };

                        formDialog.ShowDialog();
                        
                    }
                };

                // Kept in a variable so the same delegate can be detached after the popup closes;
                // the grid outlives each popup, so without that each opening would add one more
                // edit call per double-click.
                EventHandler doubleClick = (object o, EventArgs e) => edit();
                this.dataGridViewExVETA.DoubleClick += doubleClick;
                userControlDataGridView.ButtonEdit.Click += (object o, EventArgs e) => edit();

                // The new item gets __Parent set to Model before editing, and is appended to VETA
                // only when the dialog returns OK; on Cancel it is dropped.
                userControlDataGridView.ButtonAdd.Click += (object o, EventArgs e) =>
                {
                    UserControlNcmpobjkVetaType userControlNcmpobjkVetaType = new UserControlNcmpobjkVetaType
                    {
                        Profile = this.Profile,
                        Ctx = this.Ctx,
                    };

                    userControlNcmpobjkVetaType.BindExact(new Nclp.ncmpobjkVetaType
                    {
                        __Parent = this.Model
                    });

                    FormDialog formDialog = new FormDialog(userControlNcmpobjkVetaType)
                    {
                        Text = "VETA",
                    };

                    if (formDialog.ShowDialog() == DialogResult.OK)
                        this.Model.VETA.Add(userControlNcmpobjkVetaType.Model);
                };

                userControlDataGridView.ButtonDelete.Click += (object o, EventArgs e) =>
                {
                    // Every selected row is removed, not just the first.
                    foreach (DataGridViewRow dataGridViewRow in this.dataGridViewExVETA.SelectedRows)
                    {
                        this.dataGridViewExVETA.Rows.Remove(dataGridViewRow);
                    }
                };

                // The designer's grid is reused rather than recreated, so it keeps its columns and
                // its DataSource; docking makes it fill the popup panel.
                this.dataGridViewExVETA.Dock = DockStyle.Fill;
                userControlDataGridView.PanelDgv.Controls.Add(this.dataGridViewExVETA);
                // ShowDialog blocks until the popup closes, so the detach below runs only
                // afterwards.
                new FormDialog(userControlDataGridView)
                {
                    Text = "VETA"
                }.ShowDialog();
                this.dataGridViewExVETA.DoubleClick -= doubleClick;
            };
            }
            // Set on every bind so the grid follows the newly bound model's list.
            this.dataGridViewExVETA.DataSource = this.Model.VETA;
            {
            // GenNullableDatePicker --------------------------------------------
            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
            // With no value the picker is left as it was, so it still holds an earlier date that
            // checking the box can later write back.
            if (this.Model.dat_gen.HasValue) this.nullableDatePickerDat_gen.Value = this.Model.dat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = this.Model.dat_gen.HasValue;

            // Attached after the values above are set, so the first bind's own assignments do not
            // run the change handler.
            if (!this.handlersAttached) this.nullableDatePickerDat_gen.ValueChanged += (object o, EventArgs e) => this.NullableDatePickerDat_genChanged();

            // The check box drives both the picker and its error label visibility.
            if (!this.handlersAttached) this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (object e, EventArgs o) =>
            {
                this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
                if (this.checkBox_nullableDatePickerDat_gen.Checked)
                {
                    // Example: the model holds a date, the user unchecks (model becomes null,
                    // picker keeps the date), then rechecks; the same date is written back to the
                    // model.
                    this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
                    this.nullableDatePickerDat_gen.Select();
                }
                else
                    this.Model.dat_gen = null;
            };

            this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen.HasValue;

            }
            {
            // GenNullableTimePicker --------------------------------------------
            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
            // As for dat_gen: with no value the picker keeps its previous time.
            if (this.Model.cas_gen.HasValue) this.nullableTimePickerCas_gen.Value = this.Model.cas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = this.Model.cas_gen.HasValue;

            if (!this.handlersAttached) this.nullableTimePickerCas_gen.ValueChanged += (object o, EventArgs e) => this.NullableTimePickerCas_genChanged();

            // Same check box rules as dat_gen: unchecked writes null, checked writes the picker's
            // current time and focuses it.
            if (!this.handlersAttached) this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (object e, EventArgs o) =>
            {
                this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
                if (this.checkBox_nullableTimePickerCas_gen.Checked)
                {
                    this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
                    this.nullableTimePickerCas_gen.Select();
                }
                else
                    this.Model.cas_gen = null;
            };

            this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen.HasValue;

            }
            {
            // GenTextBox --------------------------------------------
            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
            // On the first bind this raises no handler, as none is attached yet; on later binds
            // TextChanged runs TextBoxVer_nclpChanged, which writes the text back, turning "" into
            // null.
            this.textBoxVer_nclp.Text = this.Model.ver_nclp;

            if (!this.handlersAttached) this.textBoxVer_nclp.TextChanged += (object o, EventArgs e) => this.TextBoxVer_nclpChanged();
            // KeyUp also calls the same handler, so the model is rewritten on each key release as
            // well as on each text change.
            if (!this.handlersAttached) this.textBoxVer_nclp.KeyUp += (object o, KeyEventArgs e) => this.TextBoxVer_nclpChanged();

            }
            {
            // GenTextBox --------------------------------------------
            this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
            // Same rebind behaviour as ver_nclp: on later binds this assignment runs
            // TextBoxVer_dsChanged.
            this.textBoxVer_ds.Text = this.Model.ver_ds;

            if (!this.handlersAttached) this.textBoxVer_ds.TextChanged += (object o, EventArgs e) => this.TextBoxVer_dsChanged();
            if (!this.handlersAttached) this.textBoxVer_ds.KeyUp += (object o, KeyEventArgs e) => this.TextBoxVer_dsChanged();

            }
            {
            // GenTextBoxChecked --------------------------------------------
            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
            // Text is set before the check box so that on later binds the TextChanged handler sees
            // the new text when it updates the check box.
            this.textBoxUzivatel.Text = this.Model.uzivatel;
            this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = (this.Model.uzivatel != null);
            if (!this.handlersAttached) this.textBoxUzivatel.TextChanged += (object o, EventArgs e) => this.TextBoxUzivatelChanged();
            if (!this.handlersAttached) this.textBoxUzivatel.KeyUp += (object o, KeyEventArgs e) => this.TextBoxUzivatelChanged();

            if (!this.handlersAttached) this.checkBox_textBoxUzivatel.CheckedChanged += (object e, EventArgs o) =>
            {
                // Unchecking disables the box but keeps its text. Example: text "abc", uncheck
                // gives model null with "abc" still shown; recheck writes "abc" back to the model.
                this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
                if (this.checkBox_textBoxUzivatel.Checked)
                {
                    this.Model.uzivatel = this.textBoxUzivatel.Text;
                    this.textBoxUzivatel.Select();
                }
                else
                    this.Model.uzivatel = null;
            };

            this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = (this.Model.uzivatel != null);

            }
            {
            // GenTextBoxChecked --------------------------------------------
            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
            // Same order as uzivatel: text first, then check box and enabled state from whether
            // the value is null.
            this.textBoxCis_klic.Text = this.Model.cis_klic;
            this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = (this.Model.cis_klic != null);
            if (!this.handlersAttached) this.textBoxCis_klic.TextChanged += (object o, EventArgs e) => this.TextBoxCis_klicChanged();
            if (!this.handlersAttached) this.textBoxCis_klic.KeyUp += (object o, KeyEventArgs e) => this.TextBoxCis_klicChanged();

            if (!this.handlersAttached) this.checkBox_textBoxCis_klic.CheckedChanged += (object e, EventArgs o) =>
            {
                // Same rules as uzivatel: unchecking writes null and keeps the text, checking
                // writes the text back and focuses the box.
                this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
                if (this.checkBox_textBoxCis_klic.Checked)
                {
                    this.Model.cis_klic = this.textBoxCis_klic.Text;
                    this.textBoxCis_klic.Select();
                }
                else
                    this.Model.cis_klic = null;
            };

            this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = (this.Model.cis_klic != null);

            }
		    
            // Example: three items give "VETA (3)"; an empty list gives plain "VETA".
            this.linkLabelEx.Text = "VETA" + (this.Model.VETA.Any() ? " (" + this.Model.VETA.Count() + ")" : "");
            // Keeps the count in the link text current as items are added or removed, including
            // from the popup grid.
            this.Model.VETA.ListChanged += (object o, ListChangedEventArgs e) => this.linkLabelEx.Text = "VETA" + (this.Model.VETA.Any() ? " (" + this.Model.VETA.Count() + ")" : "");

			// Routes later model changes into the controls through the PropertyChanged method
			// below.
			model.PropertyChanged += this.PropertyChanged;
            this.handlersAttached = true;
            // Runs after visibility and enabled states are set for this model.
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        // GenNullableDatePicker --------------------------------------------
        public void NullableDatePickerDat_genChanged()
        {
            // The picker can hold null; then the check box is cleared, and its handler hides the
            // picker and writes null again.
            this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen.HasValue;
            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
        }
        // GenNullableTimePicker --------------------------------------------
        public void NullableTimePickerCas_genChanged()
        {
            // Same flow as dat_gen: a null time clears the check box, whose handler hides the
            // picker.
            this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen.HasValue;
            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
        }
        // GenTextBox --------------------------------------------
        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null, so clearing the text removes the value rather than
            // storing "".
            this.Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
        }
        // GenTextBox --------------------------------------------
        public void TextBoxVer_dsChanged()
        {
            // Same mapping as ver_nclp: "" is stored as null.
            this.Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
            this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
        }
        // GenTextBoxChecked --------------------------------------------
        public void TextBoxUzivatelChanged()
        {
            // Clearing the text unchecks the box; CheckedChanged then disables the box and writes
            // null once more.
            this.Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
            this.checkBox_textBoxUzivatel.Checked = (this.Model.uzivatel != null);
            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
        }
        // GenTextBoxChecked --------------------------------------------
        public void TextBoxCis_klicChanged()
        {
            // Same as uzivatel: empty text becomes null and clears the check box, which disables
            // the box.
            this.Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
            this.checkBox_textBoxCis_klic.Checked = (this.Model.cis_klic != null);
            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
        }

        /// <summary>
        /// Matches the model's property names as plain strings; any other name is ignored. Setting
        /// a control here raises its own change handler, which writes the value back into the
        /// model.
        /// </summary>
        void PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "dat_gen")
            {
                // Unlike BindExact, null is assigned straight to the picker here.
                this.nullableDatePickerDat_gen.Value = this.Model.dat_gen;
                this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
            }
            else if (e.PropertyName == "cas_gen")
            {
                this.nullableTimePickerCas_gen.Value = this.Model.cas_gen;
                this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
            }
            else if (e.PropertyName == "ver_nclp")
            {
                this.textBoxVer_nclp.Text = this.Model.ver_nclp;
                this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
            }
            else if (e.PropertyName == "ver_ds")
            {
                this.textBoxVer_ds.Text = this.Model.ver_ds;
                this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
            }
            else if (e.PropertyName == "uzivatel")
            {
                // For text fields a null value shows as an empty box, which the TextChanged
                // handler maps back to null.
                this.textBoxUzivatel.Text = this.Model.uzivatel;
                this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
            }
            else if (e.PropertyName == "cis_klic")
            {
                this.textBoxCis_klic.Text = this.Model.cis_klic;
                this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
            }
		}

        /// <summary>
        /// Joins the string forms of all child control fields; a null field turns into "" through
        /// concatenation and is dropped by the filter.
        /// </summary>
        public override string ToString()
        {
			return string.Join(", ", new string[] { this.components + "", this.linkLabelEx + "", this.dataGridViewTextBoxColumnKlic + "", this.dataGridViewTextBoxColumnN32 + "", this.dataGridViewTextBoxColumnN55 + "", this.dataGridViewTextBoxColumnPoradi + "", this.dataGridViewTextBoxColumnPlati_od + "", this.dataGridViewTextBoxColumnPlati_do + "", this.dataGridViewExVETA + "", this.checkBox_nullableDatePickerDat_gen + "", this.nullableDatePickerDat_gen + "", this.labelDat_genError + "", this.checkBox_nullableTimePickerCas_gen + "", this.nullableTimePickerCas_gen + "", this.labelCas_genError + "", this.label_textBoxVer_nclp + "", this.textBoxVer_nclp + "", this.labelVer_nclpError + "", this.label_textBoxVer_ds + "", this.textBoxVer_ds + "", this.labelVer_dsError + "", this.checkBox_textBoxUzivatel + "", this.textBoxUzivatel + "", this.labelUzivatelError + "", this.checkBox_textBoxCis_klic + "", this.textBoxCis_klic + "", this.labelCis_klicError + "" }.Where(o => o != ""));
        }
    }
}
