/*
 * Edits one _ciselnikZdravotnickeZarizeniType header in a Windows Forms panel. Each scalar field
 * has an input control and a red error label, and the VETA record list is reached through a link
 * that opens a grid in a modal dialog. The constructor only builds the controls. BindExact must
 * then be called with a model: it copies model values into the controls, validates every field
 * once and attaches the handlers. After that, edits flow from control to model through the
 * *Changed methods, and changes made elsewhere flow back through the model's PropertyChanged
 * event. Fields with a checkbox treat a ticked box as "value present", and unticking stores null.
 */
namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using global::Dasta4.Uzis;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;

    /// <summary>
    /// Uzivatelske ovladaci prvky pro tridu _ciselnikZdravotnickeZarizeniType
    /// </summary>
    public class UserControl_ciselnikZdravotnickeZarizeniType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Its caption is rewritten from the VETA count at bind time and on every list change. Its
        /// Click handler, attached in BindExact, opens the record grid.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each grid column is bound through its DataPropertyName to the record property of that
        /// name, and the columns appear in the order they are added to the grid.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcopcz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIco;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPcz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKrajn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOkresn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDrzar;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRezort;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZujedn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNaz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZknaz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUlice;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCisdom;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCisori;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValrivia;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazob;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZriz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyporg;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOrp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPou;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// The grid is created and configured in InitializeComponent but is not added to this
        /// panel's Controls. It only appears inside the dialog panel that the link opens, and it
        /// stays parented there after that dialog closes.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Ticked means dat_gen is present. The picker and error label are shown only while it is
        /// ticked, and unticking writes null into the model.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        /// <summary>
        /// Keeps its own value while hidden, so unticking and re-ticking the box brings back the
        /// last chosen date rather than clearing it.
        /// </summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        /// <summary>
        /// Each field has a red error label to its right at x 457. BindExact and the change
        /// handlers pass it to SetValidationResult together with that field's validate method.
        /// </summary>
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
        /// <summary>
        /// Fields introduced by a plain label rather than a checkbox have no present/absent toggle.
        /// Whether the box is empty decides on its own whether the model value becomes null.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxVer_nclp;
        /// <summary>
        /// InitializeComponent places the rows 21 pixels apart, starting at y 26 (26, 47, 68, and
        /// so on), with the checkbox or label at x 5, the input at x 156 and the error label at x
        /// 457. BindExact calls VerticalFlowLayout.DoLayout on the panel after binding.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxVer_nclp;
        public System.Windows.Forms.Label labelVer_nclpError;
        public System.Windows.Forms.Label label_textBoxVer_ds;
        public System.Windows.Forms.TextBox textBoxVer_ds;
        public System.Windows.Forms.Label labelVer_dsError;
        /// <summary>
        /// For text fields with a checkbox, the box enables or disables the text box instead of
        /// hiding it, and emptying the text unticks it.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
        public System.Windows.Forms.TextBox textBoxUzivatel;
        public System.Windows.Forms.Label labelUzivatelError;
        public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
        public System.Windows.Forms.TextBox textBoxCis_klic;
        public System.Windows.Forms.Label labelCis_klicError;
        public System.Windows.Forms.Label label_textBoxUzis_verze;
        public System.Windows.Forms.TextBox textBoxUzis_verze;
        public System.Windows.Forms.Label labelUzis_verzeError;
        public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
        public System.Windows.Forms.TextBox textBoxZkratka;
        public System.Windows.Forms.Label labelZkratkaError;
        /// <summary>
        /// Like the dat_gen and cas_gen checkboxes, and unlike the text checkboxes, this one hides
        /// its picker when unticked.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerU_plati_od;
        public System.Windows.Forms.Label labelU_plati_odError;
        public System.Windows.Forms.Label label_textBoxNazev;
        public System.Windows.Forms.TextBox textBoxNazev;
        public System.Windows.Forms.Label labelNazevError;
        public System.Windows.Forms.Label label_textBoxPopis;
        public System.Windows.Forms.TextBox textBoxPopis;
        public System.Windows.Forms.Label labelPopisError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng;
        public System.Windows.Forms.TextBox textBoxPopis_eng;
        public System.Windows.Forms.Label labelPopis_engError;
        public System.Windows.Forms.Label label_textBoxSpravce;
        public System.Windows.Forms.TextBox textBoxSpravce;
        public System.Windows.Forms.Label labelSpravceError;

        /// <summary>
        /// Action which will be called after adding vETAItem in dataGridViewExVETA.
        /// </summary>
        public static Action<_ciselnikZdravotnickeZarizeniType> VETAAdd { get; set; }

        /// <summary>
        /// Func which will be called before removing vETAItem in dataGridViewExVETA.
        /// </summary>
        public static Func<_ciselnikZdravotnickeZarizeniType, ciselnikZdravotnickeZarizeniVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// Model
        /// </summary>
        public _ciselnikZdravotnickeZarizeniType Model { get; set; }

        /// <summary>
        /// Validatable
        /// </summary>
        public override IValidatable Validatable
        {
            get {
                // Validation runs on the bound model, which is null until Bind has been called.
                return this.Model;
            }
        }

        /// <summary>
        /// The profile is handed on to every record editor opened from this panel.
        /// </summary>
        ValidationProfile _Profile;
        /// <summary>
        /// Profile
        /// </summary>
        public override ValidationProfile Profile {
            get
            {
                return _Profile;
            }
            // Setting the profile does not revalidate anything already shown. The value is read
            // only when the grid dialog creates a record editor, so editors opened afterwards get
            // the new value.
            set
            {
                _Profile = value;
            }
        }

        /// <summary>
        /// Konstruktor pro UserControl_ciselnikZdravotnickeZarizeniType
        /// </summary>
        public UserControl_ciselnikZdravotnickeZarizeniType()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        /// <summary>
        /// Bind
        /// </summary>
        /// <param name="model">obvaRel.Xsd.IValidatable</param>
        public override void Bind(IValidatable model)
        {
            // Any model that is not a _ciselnikZdravotnickeZarizeniType throws
            // InvalidCastException here.
            BindExact((_ciselnikZdravotnickeZarizeniType)model);
        }

        /// <summary>
        /// BindExact
        /// </summary>
        /// <param name="model">Dasta4.Uzis._ciselnikZdravotnickeZarizeniType</param>
        public void BindExact(_ciselnikZdravotnickeZarizeniType model)
        {
            // Binding the same instance again returns here, so the event handlers below are
            // attached only once for that model.
            if (this.Model == model) return;

            // The handlers attached below read the Model property each time they fire, so they act
            // on whichever model was bound last.
            Model = model;

            // Each click builds a new list dialog around the same grid. Edit, add and delete all
            // act on Model.VETA through that grid.
            this.linkLabelEx.Click += (o2, e2) =>
            {
                // Shared by the grid's double click and the Edit button, so both open the editor
                // for the same selected row.
                Action edit = () =>
                {
                    // Edit works only on the first selected row. With no row selected, nothing
                    // opens.
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        // The editor is bound to the record object itself, and the dialog result
                        // is not checked, so changes made in the editor go straight into the
                        // record.
                        ciselnikZdravotnickeZarizeniVetaType ciselnikZdravotnickeZarizeniVetaType = (ciselnikZdravotnickeZarizeniVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // The record editor gets this panel's profile and context, so records are
                        // validated under the same rules as the header.
                        UserControlCiselnikZdravotnickeZarizeniVetaType ed = new UserControlCiselnikZdravotnickeZarizeniVetaType { Profile = Profile, Ctx = this.Ctx };
                        // Binding happens before the dialog is shown, so the editor already holds
                        // the record's values and validation state when it opens.
                        ed.BindExact(ciselnikZdravotnickeZarizeniVetaType);

                        // The editor panel is wrapped in a modal dialog titled VETA, the same
                        // title the list dialog and the add dialog use.
                        FormDialog fd = new FormDialog(ed) { Text = "VETA" };
                        fd.ShowDialog();
                    }
                };

                // Anchored on all four sides so the grid panel stretches with the dialog.
                var ud = new UserControlDataGridView {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };

                // Kept in a variable so the same delegate can be detached after the dialog closes.
                // A new lambda written at the detach point would not match this one and could not
                // remove it.
                System.EventHandler gridDoubleClick = (o, e) =>
                {
                    edit();
                };
                // Attached only while the list dialog is open, so each click adds exactly one
                // double-click handler to the shared grid and removes it again.
                dataGridViewExVETA.DoubleClick += gridDoubleClick;

                ud.ButtonEdit.Click += (o, e) =>
                {
                    edit();
                };

                // Add builds a blank record, edits it in its own dialog, and only then decides
                // whether it joins the list. The grid picks up an appended record through its
                // binding to Model.VETA.
                ud.ButtonAdd.Click += (o, e) =>
                {
                    // The add editor gets the same profile and context as the edit editor, so new
                    // records are validated under the same rules as the header.
                    UserControlCiselnikZdravotnickeZarizeniVetaType ed = new UserControlCiselnikZdravotnickeZarizeniVetaType { Profile = Profile, Ctx = this.Ctx };
                    // The new record gets this header as its __Parent before the editor binds it,
                    // so it is linked to its list while it is being edited.
                    ed.BindExact(new ciselnikZdravotnickeZarizeniVetaType{__Parent = Model});

                    // This dialog is shown over the list dialog, because the add handler runs
                    // while the list dialog's ShowDialog has not yet returned.
                    FormDialog fd = new FormDialog(ed) { Text = "VETA" };

                    // Only OK appends the new record; any other result drops it together with its
                    // editor.
                    if (fd.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(ed.Model);
                };

                // Every selected row is removed at once, with no confirmation. With nothing
                // selected, the loop does not run.
                ud.ButtonDelete.Click += (o, e) =>
                {
                    // Removing a row from a data-bound grid also removes its record from
                    // Model.VETA. That raises ListChanged, which refreshes the link caption.
                    foreach (DataGridViewRow item in dataGridViewExVETA.SelectedRows)
                        dataGridViewExVETA.Rows.Remove(item);
                };

                // Fill docking makes the grid take up the whole panel, overriding its designer
                // size of 550 by 0 pixels.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                // A Windows Forms control has one parent, so adding the grid to the dialog's panel
                // takes it out of this control's own Controls for as long as it sits there.
                ud.PanelDgv.Controls.Add(dataGridViewExVETA);

                // The list dialog hosts the UserControlDataGridView panel whose Add, Edit and
                // Delete buttons were wired above.
                FormDialog fdg = new FormDialog(ud) { Text = "VETA" };
                // ShowDialog blocks here until the user closes the list, so every edit, add and
                // delete happens while it is open.
                fdg.ShowDialog();
                // Only the double-click handler needs detaching, because it sits on the shared
                // grid. The button handlers belong to this dialog's own panel, which is created
                // fresh on each click. The grid is not moved back and stays in that panel until
                // the next click moves it again.
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // The grid is bound to Model.VETA, so records added to or removed from the list show
            // up as rows without further code.
            this.dataGridViewExVETA.DataSource = Model.VETA;

            // Each field is validated once at bind time, so errors already in the loaded model
            // show before any edit.
            base.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // The picker is only filled when the model has a date. Otherwise it keeps its own
            // value, and that is what line 220 copies into the model when the box is ticked.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
            // The checkbox is set before its CheckedChanged handler is attached, so this first
            // assignment cannot write back into the model.
            this.checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            // A picker change writes the model and ticks or unticks the box. Ticking the box then
            // writes the same picker value again, so the model ends up unchanged.
            this.nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            // Hiding the picker keeps its value, so a box that is unticked and then ticked again
            // writes back the date the picker held before.
            this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // With the box unticked, the error label is hidden together with the picker, so an
                // absent optional field shows no message.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    // Focus moves to the picker right after it becomes visible, so the user can
                    // enter the date at once.
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // This repeats the same value after the handler is attached. A CheckBox raises
            // CheckedChanged only when the value actually changes, so the handler does not run
            // here.
            this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;

            // cas_gen repeats the dat_gen steps in the same order: validate, fill the picker only
            // for a non-null value, set the checkbox and visibility, attach ValueChanged and
            // CheckedChanged, then set the same state once more.
            base.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            // When cas_gen is null, the picker keeps whatever value it already had, and that value
            // is what ticking the box writes.
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            this.nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                // Same scheme as dat_gen: the checkbox decides whether cas_gen is present, and an
                // unticked box means null.
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    // The time is copied from the picker as it stands. While the box is unticked,
                    // the picker, not the model, holds the value.
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;

            // ver_nclp has no checkbox, so the box is always enabled, and only the empty-text rule
            // in TextBoxVer_nclpChanged decides between a value and null.
            base.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // Text is set before TextChanged is attached, so loading the model does not run
            // TextBoxVer_nclpChanged. A null value shows as an empty box.
            this.textBoxVer_nclp.Text = Model.ver_nclp;
            this.textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // KeyUp and TextChanged both call the same handler. It only copies the text and
            // revalidates, so a second call has no further effect.
            this.textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

            // ver_ds follows the same pattern as ver_nclp: validate, load the text, then attach
            // TextChanged and KeyUp.
            base.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            this.textBoxVer_ds.Text = Model.ver_ds;
            this.textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            this.textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

            // uzivatel is a checkbox field. The text is loaded whatever the value, and the box
            // state comes from whether the model value is null, so a null value shows as an empty,
            // disabled box.
            base.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            this.textBoxUzivatel.Text = Model.uzivatel;
            // Enabled follows presence here, whereas the date and time fields toggle Visible. A
            // disabled box keeps showing its text.
            this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = Model.uzivatel != null;
            // TextChanged is attached after Text is loaded, so binding does not pass through
            // TextBoxUzivatelChanged. A model value of "" therefore loads as a ticked, enabled,
            // empty box and stays "" until the user types.
            this.textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            this.textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            // Unlike the date fields, the text box stays visible when unticked. Only its enabled
            // state and the error label change.
            this.checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    // Ticking copies the box text as it is, so ticking an empty box stores an
                    // empty string until the user types.
                    Model.uzivatel = textBoxUzivatel.Text;
                    // Focus goes to the newly enabled box, so typing can start straight after
                    // ticking.
                    textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = null;
            };
            this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

            // cis_klic uses the same checkbox scheme as uzivatel, with an enabled or disabled text
            // box rather than a hidden picker.
            base.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            this.textBoxCis_klic.Text = Model.cis_klic;
            this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = Model.cis_klic != null;
            this.textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            this.textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            this.checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    // Unticking does not clear the box, so re-ticking copies back the text it
                    // kept. For example, "abc" unticked becomes null in the model and returns as
                    // "abc" on the next tick.
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = null;
            };
            this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

            // uzis_verze has no checkbox. Its label and box carry a tooltip set in
            // InitializeComponent.
            base.SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            this.textBoxUzis_verze.Text = Model.uzis_verze;
            this.textBoxUzis_verze.TextChanged += (o, e) => TextBoxUzis_verzeChanged();
            this.textBoxUzis_verze.KeyUp += (o, e) => TextBoxUzis_verzeChanged();

            // zkratka is another checkbox field, wired exactly like uzivatel and cis_klic.
            base.SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            this.textBoxZkratka.Text = Model.zkratka;
            this.checkBox_textBoxZkratka.Checked = this.textBoxZkratka.Enabled = Model.zkratka != null;
            this.textBoxZkratka.TextChanged += (o, e) => TextBoxZkratkaChanged();
            this.textBoxZkratka.KeyUp += (o, e) => TextBoxZkratkaChanged();
            this.checkBox_textBoxZkratka.CheckedChanged += (e, o) =>
            {
                labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
                if (checkBox_textBoxZkratka.Checked)
                {
                    Model.zkratka = textBoxZkratka.Text;
                    textBoxZkratka.Select();
                }
                else
                    Model.zkratka = null;
            };
            this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked = Model.zkratka != null;

            // u_plati_od is the second date field and follows the dat_gen scheme: validate first,
            // fill the picker only for a non-null date, and tie visibility to the checkbox.
            base.SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
            if (Model.u_plati_od != null) nullableDatePickerU_plati_od.Value = Model.u_plati_od;
            this.checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = Model.u_plati_od != null;
            this.nullableDatePickerU_plati_od.ValueChanged += (o, e) => NullableDatePickerU_plati_odChanged();
            this.checkBox_nullableDatePickerU_plati_od.CheckedChanged += (e, o) =>
            {
                labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
                if (checkBox_nullableDatePickerU_plati_od.Checked)
                {
                    // Ticking copies the picker's held date, so a date chosen before unticking
                    // comes back unchanged.
                    Model.u_plati_od = nullableDatePickerU_plati_od.Value;
                    nullableDatePickerU_plati_od.Select();
                }
                else
                    Model.u_plati_od = null;
            };
            // Same scheme as dat_gen: the box is re-set after the handler is attached, which
            // changes nothing and raises no event.
            this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;

            // nazev, popis and spravce are plain text fields without checkboxes, each wired the
            // same way as ver_nclp.
            base.SetValidationResult(Model.ValidateNazev, labelNazevError);
            this.textBoxNazev.Text = Model.nazev;
            this.textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
            this.textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();

            base.SetValidationResult(Model.ValidatePopis, labelPopisError);
            this.textBoxPopis.Text = Model.popis;
            this.textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
            this.textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();

            // popis_eng is the last checkbox field. Its box is enabled only while the model value
            // is non-null.
            base.SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            this.textBoxPopis_eng.Text = Model.popis_eng;
            this.checkBox_textBoxPopis_eng.Checked = this.textBoxPopis_eng.Enabled = Model.popis_eng != null;
            this.textBoxPopis_eng.TextChanged += (o, e) => TextBoxPopis_engChanged();
            this.textBoxPopis_eng.KeyUp += (o, e) => TextBoxPopis_engChanged();
            this.checkBox_textBoxPopis_eng.CheckedChanged += (e, o) =>
            {
                labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
                if (checkBox_textBoxPopis_eng.Checked)
                {
                    Model.popis_eng = textBoxPopis_eng.Text;
                    textBoxPopis_eng.Select();
                }
                else
                    Model.popis_eng = null;
            };
            this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;

            // spravce is the last scalar field loaded and wired. The VETA caption and the listener
            // for changes from other controls follow.
            base.SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            this.textBoxSpravce.Text = Model.spravce;
            this.textBoxSpravce.TextChanged += (o, e) => TextBoxSpravceChanged();
            this.textBoxSpravce.KeyUp += (o, e) => TextBoxSpravceChanged();

            // The caption shows the record count only when there is at least one record. Three
            // records give "VETA (3)"; an empty list gives plain "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // Keeps the caption in step with every add or remove made through the grid or the add
            // dialog.
            this.Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

            //zmena hodnot v modelu z jineho UserControl
            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
                // Only the property names tested below are handled, and any other name falls
                // through with no effect. Names are compared as exact, case-sensitive strings, so
                // they must match the names the model raises.
                if (e.PropertyName == "dat_gen") {
                    // Assigning the picker raises ValueChanged, which also updates the checkbox to
                    // match the new value.
                    this.nullableDatePickerDat_gen.Value = Model.dat_gen;
                    // Validation runs again here without relying on the picker's own handler, so
                    // the label reflects the new value either way.
                    base.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                else if (e.PropertyName == "cas_gen") {
                    // When the value changes to null, clearing the picker goes through
                    // NullableTimePickerCas_genChanged, which unticks the box and so hides the
                    // picker.
                    this.nullableTimePickerCas_gen.Value = Model.cas_gen;
                    base.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                else if (e.PropertyName == "ver_nclp") {
                    // Setting Text raises TextChanged, which writes the value back into the model
                    // and validates it again.
                    this.textBoxVer_nclp.Text = Model.ver_nclp;
                    base.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                else if (e.PropertyName == "ver_ds") {
                    this.textBoxVer_ds.Text = Model.ver_ds;
                    base.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                }
                else if (e.PropertyName == "uzivatel") {
                    // For uzivatel, a change of text also runs the checkbox sync in
                    // TextBoxUzivatelChanged, so a null pushed from another control leaves this
                    // box empty, unticked and disabled.
                    this.textBoxUzivatel.Text = Model.uzivatel;
                    base.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                else if (e.PropertyName == "cis_klic") {
                    this.textBoxCis_klic.Text = Model.cis_klic;
                    base.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
                else if (e.PropertyName == "uzis_verze") {
                    this.textBoxUzis_verze.Text = Model.uzis_verze;
                    base.SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
                }
                else if (e.PropertyName == "zkratka") {
                    this.textBoxZkratka.Text = Model.zkratka;
                    base.SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
                }
                else if (e.PropertyName == "u_plati_od") {
                    // When the picker value changes, NullableDatePickerU_plati_odChanged runs, so
                    // the checkbox follows the pushed date.
                    this.nullableDatePickerU_plati_od.Value = Model.u_plati_od;
                    base.SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
                }
                else if (e.PropertyName == "nazev") {
                    this.textBoxNazev.Text = Model.nazev;
                    base.SetValidationResult(Model.ValidateNazev, labelNazevError);
                }
                else if (e.PropertyName == "popis") {
                    this.textBoxPopis.Text = Model.popis;
                    base.SetValidationResult(Model.ValidatePopis, labelPopisError);
                }
                else if (e.PropertyName == "popis_eng") {
                    this.textBoxPopis_eng.Text = Model.popis_eng;
                    base.SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
                }
                else if (e.PropertyName == "spravce") {
                    this.textBoxSpravce.Text = Model.spravce;
                    base.SetValidationResult(Model.ValidateSpravce, labelSpravceError);
                }
            };

            // Layout runs after every field's visibility and enabled state has been set from the
            // model. OnBound is called last, once the panel is fully bound.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        //dat_gen NullableDatePicker
        /// <summary>
        /// NullableDatePickerDat_genChanged
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // Runs for every picker change, including the ones caused by assigning Value during
            // binding and in the PropertyChanged handler.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            // Clearing the picker to null unticks the box. The box handler then hides the picker
            // and sets the model value to null.
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            // Validation runs after the checkbox update, so if unticking has set the model back to
            // null, the label reflects that final null.
            base.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        //cas_gen NullableTimePicker
        /// <summary>
        /// NullableTimePickerCas_genChanged
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            // Same order as the date handler: store the time, sync the checkbox, then validate the
            // value the model ends up with.
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            base.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        //ver_nclp
        /// <summary>
        /// TextBoxVer_nclpChanged
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null rather than "", so a cleared field is absent from the
            // model instead of holding an empty string.
            Model.ver_nclp = (textBoxVer_nclp.Text == "") ? null : textBoxVer_nclp.Text;
            base.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        //ver_ds
        /// <summary>
        /// TextBoxVer_dsChanged
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            // An empty box becomes null. Any other text, even a single space, is stored unchanged,
            // so " " counts as a value, not an absence.
            Model.ver_ds = (textBoxVer_ds.Text == "") ? null : textBoxVer_ds.Text;
            base.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        //uzivatel
        /// <summary>
        /// TextBoxUzivatelChanged
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            // Emptying the box unticks its checkbox. That disables the box, and the checkbox
            // handler sets the model value to null.
            Model.uzivatel = (textBoxUzivatel.Text == "") ? null : textBoxUzivatel.Text;
            // If the text changes while the box is unticked, for example when Text is set from the
            // PropertyChanged handler, this ticks the box, and its handler copies the same text
            // again.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // Validation comes last, so it sees the value left by the checkbox handler.
            base.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        //cis_klic
        /// <summary>
        /// TextBoxCis_klicChanged
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            // Same three steps as uzivatel: store the text or null, sync the checkbox, validate.
            Model.cis_klic = (textBoxCis_klic.Text == "") ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            base.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        //uzis_verze
        /// <summary>
        /// TextBoxUzis_verzeChanged
        /// </summary>
        public void TextBoxUzis_verzeChanged()
        {
            // uzis_verze has no checkbox to sync, so this only stores and validates.
            Model.uzis_verze = (textBoxUzis_verze.Text == "") ? null : textBoxUzis_verze.Text;
            base.SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
        }

        //zkratka
        /// <summary>
        /// TextBoxZkratkaChanged
        /// </summary>
        public void TextBoxZkratkaChanged()
        {
            Model.zkratka = (textBoxZkratka.Text == "") ? null : textBoxZkratka.Text;
            // The user cannot type into this box while it is unticked, because it is disabled. The
            // sync matters when Text is set from code, as the PropertyChanged handler does.
            checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            base.SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
        }

        //u_plati_od NullableDatePicker
        /// <summary>
        /// NullableDatePickerU_plati_odChanged
        /// </summary>
        public void NullableDatePickerU_plati_odChanged()
        {
            // Same as dat_gen: a null from the picker unticks the box, and the box handler then
            // hides the picker.
            Model.u_plati_od = nullableDatePickerU_plati_od.Value;
            checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
            base.SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
        }

        //nazev
        /// <summary>
        /// TextBoxNazevChanged
        /// </summary>
        public void TextBoxNazevChanged()
        {
            // nazev maps "" to null, so a box the user has emptied leaves the model value absent,
            // and validation judges that null.
            Model.nazev = (textBoxNazev.Text == "") ? null : textBoxNazev.Text;
            base.SetValidationResult(Model.ValidateNazev, labelNazevError);
        }

        //popis
        /// <summary>
        /// TextBoxPopisChanged
        /// </summary>
        public void TextBoxPopisChanged()
        {
            Model.popis = (textBoxPopis.Text == "") ? null : textBoxPopis.Text;
            base.SetValidationResult(Model.ValidatePopis, labelPopisError);
        }

        //popis_eng
        /// <summary>
        /// TextBoxPopis_engChanged
        /// </summary>
        public void TextBoxPopis_engChanged()
        {
            // popis_eng follows the uzivatel pattern. Emptying the box unticks and disables it, so
            // the box must be ticked again before new text can be entered.
            Model.popis_eng = (textBoxPopis_eng.Text == "") ? null : textBoxPopis_eng.Text;
            checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
            base.SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
        }

        //spravce
        /// <summary>
        /// TextBoxSpravceChanged
        /// </summary>
        public void TextBoxSpravceChanged()
        {
            // spravce has no checkbox, so an empty box simply stores null, and the validation
            // result shown next decides whether that is accepted.
            Model.spravce = (textBoxSpravce.Text == "") ? null : textBoxSpravce.Text;
            base.SetValidationResult(Model.ValidateSpravce, labelSpravceError);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Inicializace
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIcopcz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPcz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKrajn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOkresn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDrzar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnRezort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZujedn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZknaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUlice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnCisdom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnCisori = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnValrivia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNazob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZriz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyporg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
            this.labelDat_genError = new System.Windows.Forms.Label();
            this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
            this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
            this.labelCas_genError = new System.Windows.Forms.Label();
            label_textBoxVer_nclp = new System.Windows.Forms.Label();
            this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
            this.labelVer_nclpError = new System.Windows.Forms.Label();
            label_textBoxVer_ds = new System.Windows.Forms.Label();
            this.textBoxVer_ds = new System.Windows.Forms.TextBox();
            this.labelVer_dsError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
            this.textBoxUzivatel = new System.Windows.Forms.TextBox();
            this.labelUzivatelError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
            this.textBoxCis_klic = new System.Windows.Forms.TextBox();
            this.labelCis_klicError = new System.Windows.Forms.Label();
            label_textBoxUzis_verze = new System.Windows.Forms.Label();
            this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
            this.labelUzis_verzeError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
            this.textBoxZkratka = new System.Windows.Forms.TextBox();
            this.labelZkratkaError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelU_plati_odError = new System.Windows.Forms.Label();
            label_textBoxNazev = new System.Windows.Forms.Label();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.labelNazevError = new System.Windows.Forms.Label();
            label_textBoxPopis = new System.Windows.Forms.Label();
            this.textBoxPopis = new System.Windows.Forms.TextBox();
            this.labelPopisError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
            this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
            this.labelPopis_engError = new System.Windows.Forms.Label();
            label_textBoxSpravce = new System.Windows.Forms.Label();
            this.textBoxSpravce = new System.Windows.Forms.TextBox();
            this.labelSpravceError = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // dataGridViewTextBoxColumnKod
            // 
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";

            // 
            // dataGridViewTextBoxColumnIcopcz
            // 
            this.dataGridViewTextBoxColumnIcopcz.Name = "dataGridViewTextBoxColumnIcopcz";
            this.dataGridViewTextBoxColumnIcopcz.HeaderText = "icopcz";
            this.dataGridViewTextBoxColumnIcopcz.DataPropertyName = "icopcz";

            // 
            // dataGridViewTextBoxColumnIco
            // 
            this.dataGridViewTextBoxColumnIco.Name = "dataGridViewTextBoxColumnIco";
            this.dataGridViewTextBoxColumnIco.HeaderText = "ico";
            this.dataGridViewTextBoxColumnIco.DataPropertyName = "ico";

            // 
            // dataGridViewTextBoxColumnPcz
            // 
            this.dataGridViewTextBoxColumnPcz.Name = "dataGridViewTextBoxColumnPcz";
            this.dataGridViewTextBoxColumnPcz.HeaderText = "pcz";
            this.dataGridViewTextBoxColumnPcz.DataPropertyName = "pcz";

            // 
            // dataGridViewTextBoxColumnKrajn
            // 
            this.dataGridViewTextBoxColumnKrajn.Name = "dataGridViewTextBoxColumnKrajn";
            this.dataGridViewTextBoxColumnKrajn.HeaderText = "krajn";
            this.dataGridViewTextBoxColumnKrajn.DataPropertyName = "krajn";

            // 
            // dataGridViewTextBoxColumnOkresn
            // 
            this.dataGridViewTextBoxColumnOkresn.Name = "dataGridViewTextBoxColumnOkresn";
            this.dataGridViewTextBoxColumnOkresn.HeaderText = "okresn";
            this.dataGridViewTextBoxColumnOkresn.DataPropertyName = "okresn";

            // 
            // dataGridViewTextBoxColumnDrzar
            // 
            this.dataGridViewTextBoxColumnDrzar.Name = "dataGridViewTextBoxColumnDrzar";
            this.dataGridViewTextBoxColumnDrzar.HeaderText = "drzar";
            this.dataGridViewTextBoxColumnDrzar.DataPropertyName = "drzar";

            // 
            // dataGridViewTextBoxColumnRezort
            // 
            this.dataGridViewTextBoxColumnRezort.Name = "dataGridViewTextBoxColumnRezort";
            this.dataGridViewTextBoxColumnRezort.HeaderText = "rezort";
            this.dataGridViewTextBoxColumnRezort.DataPropertyName = "rezort";

            // 
            // dataGridViewTextBoxColumnZujedn
            // 
            this.dataGridViewTextBoxColumnZujedn.Name = "dataGridViewTextBoxColumnZujedn";
            this.dataGridViewTextBoxColumnZujedn.HeaderText = "zujedn";
            this.dataGridViewTextBoxColumnZujedn.DataPropertyName = "zujedn";

            // 
            // dataGridViewTextBoxColumnNaz
            // 
            this.dataGridViewTextBoxColumnNaz.Name = "dataGridViewTextBoxColumnNaz";
            this.dataGridViewTextBoxColumnNaz.HeaderText = "naz";
            this.dataGridViewTextBoxColumnNaz.DataPropertyName = "naz";

            // 
            // dataGridViewTextBoxColumnZknaz
            // 
            this.dataGridViewTextBoxColumnZknaz.Name = "dataGridViewTextBoxColumnZknaz";
            this.dataGridViewTextBoxColumnZknaz.HeaderText = "zknaz";
            this.dataGridViewTextBoxColumnZknaz.DataPropertyName = "zknaz";

            // 
            // dataGridViewTextBoxColumnUlice
            // 
            this.dataGridViewTextBoxColumnUlice.Name = "dataGridViewTextBoxColumnUlice";
            this.dataGridViewTextBoxColumnUlice.HeaderText = "ulice";
            this.dataGridViewTextBoxColumnUlice.DataPropertyName = "ulice";

            // 
            // dataGridViewTextBoxColumnCisdom
            // 
            this.dataGridViewTextBoxColumnCisdom.Name = "dataGridViewTextBoxColumnCisdom";
            this.dataGridViewTextBoxColumnCisdom.HeaderText = "cisdom";
            this.dataGridViewTextBoxColumnCisdom.DataPropertyName = "cisdom";

            // 
            // dataGridViewTextBoxColumnCisori
            // 
            this.dataGridViewTextBoxColumnCisori.Name = "dataGridViewTextBoxColumnCisori";
            this.dataGridViewTextBoxColumnCisori.HeaderText = "cisori";
            this.dataGridViewTextBoxColumnCisori.DataPropertyName = "cisori";

            // 
            // dataGridViewTextBoxColumnValrivia
            // 
            this.dataGridViewTextBoxColumnValrivia.Name = "dataGridViewTextBoxColumnValrivia";
            this.dataGridViewTextBoxColumnValrivia.HeaderText = "valrivia";
            this.dataGridViewTextBoxColumnValrivia.DataPropertyName = "valrivia";

            // 
            // dataGridViewTextBoxColumnNazob
            // 
            this.dataGridViewTextBoxColumnNazob.Name = "dataGridViewTextBoxColumnNazob";
            this.dataGridViewTextBoxColumnNazob.HeaderText = "nazob";
            this.dataGridViewTextBoxColumnNazob.DataPropertyName = "nazob";

            // 
            // dataGridViewTextBoxColumnZriz
            // 
            this.dataGridViewTextBoxColumnZriz.Name = "dataGridViewTextBoxColumnZriz";
            this.dataGridViewTextBoxColumnZriz.HeaderText = "zriz";
            this.dataGridViewTextBoxColumnZriz.DataPropertyName = "zriz";

            // 
            // dataGridViewTextBoxColumnTyporg
            // 
            this.dataGridViewTextBoxColumnTyporg.Name = "dataGridViewTextBoxColumnTyporg";
            this.dataGridViewTextBoxColumnTyporg.HeaderText = "typorg";
            this.dataGridViewTextBoxColumnTyporg.DataPropertyName = "typorg";

            // 
            // dataGridViewTextBoxColumnOrp
            // 
            this.dataGridViewTextBoxColumnOrp.Name = "dataGridViewTextBoxColumnOrp";
            this.dataGridViewTextBoxColumnOrp.HeaderText = "orp";
            this.dataGridViewTextBoxColumnOrp.DataPropertyName = "orp";

            // 
            // dataGridViewTextBoxColumnPou
            // 
            this.dataGridViewTextBoxColumnPou.Name = "dataGridViewTextBoxColumnPou";
            this.dataGridViewTextBoxColumnPou.HeaderText = "pou";
            this.dataGridViewTextBoxColumnPou.DataPropertyName = "pou";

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
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                            this.dataGridViewTextBoxColumnKod,
                            this.dataGridViewTextBoxColumnIcopcz,
                            this.dataGridViewTextBoxColumnIco,
                            this.dataGridViewTextBoxColumnPcz,
                            this.dataGridViewTextBoxColumnKrajn,
                            this.dataGridViewTextBoxColumnOkresn,
                            this.dataGridViewTextBoxColumnDrzar,
                            this.dataGridViewTextBoxColumnRezort,
                            this.dataGridViewTextBoxColumnZujedn,
                            this.dataGridViewTextBoxColumnNaz,
                            this.dataGridViewTextBoxColumnZknaz,
                            this.dataGridViewTextBoxColumnUlice,
                            this.dataGridViewTextBoxColumnCisdom,
                            this.dataGridViewTextBoxColumnCisori,
                            this.dataGridViewTextBoxColumnValrivia,
                            this.dataGridViewTextBoxColumnNazob,
                            this.dataGridViewTextBoxColumnZriz,
                            this.dataGridViewTextBoxColumnTyporg,
                            this.dataGridViewTextBoxColumnOrp,
                            this.dataGridViewTextBoxColumnPou,
                            this.dataGridViewTextBoxColumnPlati_od,
                            this.dataGridViewTextBoxColumnPlati_do});
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_textBoxVer_nclp
            // 
            label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            label_textBoxVer_nclp.Text = "ver_nclp";
            label_textBoxVer_nclp.AutoEllipsis = true;
            label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_textBoxVer_ds
            // 
            label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            label_textBoxVer_ds.Text = "ver_ds";
            label_textBoxVer_ds.AutoEllipsis = true;
            label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_textBoxUzis_verze
            // 
            label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
            label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
            label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
            label_textBoxUzis_verze.Text = "uzis_verze";
            label_textBoxUzis_verze.AutoEllipsis = true;
            label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxUzis_verze
            // 
            this.textBoxUzis_verze.Name = "textBoxUzis_verze";
            this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
            this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelUzis_verzeError
            // 
            this.labelUzis_verzeError.Name = "labelUzis_verzeError";
            this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
            this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
            this.labelUzis_verzeError.AutoEllipsis = true;
            this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
            this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxZkratka
            // 
            this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
            this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZkratka.Text = "zkratka";
            this.checkBox_textBoxZkratka.AutoEllipsis = true;
            this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxZkratka
            // 
            this.textBoxZkratka.Name = "textBoxZkratka";
            this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
            this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
            this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZkratkaError
            // 
            this.labelZkratkaError.Name = "labelZkratkaError";
            this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
            this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
            this.labelZkratkaError.AutoEllipsis = true;
            this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
            this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_nullableDatePickerU_plati_od
            // 
            this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // nullableDatePickerU_plati_od
            // 
            this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
            this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelU_plati_odError
            // 
            this.labelU_plati_odError.Name = "labelU_plati_odError";
            this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
            this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelU_plati_odError.AutoEllipsis = true;
            this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_textBoxNazev
            // 
            label_textBoxNazev.Name = "label_textBoxNazev";
            label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
            label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            label_textBoxNazev.Text = "nazev";
            label_textBoxNazev.AutoEllipsis = true;
            label_textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxNazev
            // 
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelNazevError
            // 
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new System.Drawing.Point(457, 215);
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_textBoxPopis
            // 
            label_textBoxPopis.Name = "label_textBoxPopis";
            label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
            label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
            label_textBoxPopis.Text = "popis";
            label_textBoxPopis.AutoEllipsis = true;
            label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
            label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxPopis
            // 
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
            this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení", null);
            this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelPopisError
            // 
            this.labelPopisError.Name = "labelPopisError";
            this.labelPopisError.Location = new System.Drawing.Point(457, 236);
            this.labelPopisError.Size = new System.Drawing.Size(150, 21);
            this.labelPopisError.AutoEllipsis = true;
            this.labelPopisError.ForeColor = System.Drawing.Color.Red;
            this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxPopis_eng
            // 
            this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
            this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
            this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPopis_eng.Text = "popis_eng";
            this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
            this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxPopis_eng
            // 
            this.textBoxPopis_eng.Name = "textBoxPopis_eng";
            this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
            this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelPopis_engError
            // 
            this.labelPopis_engError.Name = "labelPopis_engError";
            this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
            this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
            this.labelPopis_engError.AutoEllipsis = true;
            this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
            this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_textBoxSpravce
            // 
            label_textBoxSpravce.Name = "label_textBoxSpravce";
            label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
            label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
            label_textBoxSpravce.Text = "spravce";
            label_textBoxSpravce.AutoEllipsis = true;
            label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxSpravce
            // 
            this.textBoxSpravce.Name = "textBoxSpravce";
            this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
            this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
            this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelSpravceError
            // 
            this.labelSpravceError.Name = "labelSpravceError";
            this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
            this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
            this.labelSpravceError.AutoEllipsis = true;
            this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
            this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // UserControl_ciselnikZdravotnickeZarizeniType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(linkLabelEx);
            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            this.Controls.Add(this.labelDat_genError);
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            this.Controls.Add(this.labelCas_genError);
            this.Controls.Add(label_textBoxVer_nclp);
            this.Controls.Add(this.textBoxVer_nclp);
            this.Controls.Add(this.labelVer_nclpError);
            this.Controls.Add(label_textBoxVer_ds);
            this.Controls.Add(this.textBoxVer_ds);
            this.Controls.Add(this.labelVer_dsError);
            this.Controls.Add(this.checkBox_textBoxUzivatel);
            this.Controls.Add(this.textBoxUzivatel);
            this.Controls.Add(this.labelUzivatelError);
            this.Controls.Add(this.checkBox_textBoxCis_klic);
            this.Controls.Add(this.textBoxCis_klic);
            this.Controls.Add(this.labelCis_klicError);
            this.Controls.Add(label_textBoxUzis_verze);
            this.Controls.Add(this.textBoxUzis_verze);
            this.Controls.Add(this.labelUzis_verzeError);
            this.Controls.Add(this.checkBox_textBoxZkratka);
            this.Controls.Add(this.textBoxZkratka);
            this.Controls.Add(this.labelZkratkaError);
            this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
            this.Controls.Add(this.nullableDatePickerU_plati_od);
            this.Controls.Add(this.labelU_plati_odError);
            this.Controls.Add(label_textBoxNazev);
            this.Controls.Add(this.textBoxNazev);
            this.Controls.Add(this.labelNazevError);
            this.Controls.Add(label_textBoxPopis);
            this.Controls.Add(this.textBoxPopis);
            this.Controls.Add(this.labelPopisError);
            this.Controls.Add(this.checkBox_textBoxPopis_eng);
            this.Controls.Add(this.textBoxPopis_eng);
            this.Controls.Add(this.labelPopis_engError);
            this.Controls.Add(label_textBoxSpravce);
            this.Controls.Add(this.textBoxSpravce);
            this.Controls.Add(this.labelSpravceError);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 304);
            this.Name = "userControl_ciselnikZdravotnickeZarizeniType";
            this.Text = "userControl_ciselnikZdravotnickeZarizeniType";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>System.String</returns>
        public override string ToString()
        {
            // `+ ""` turns a null control into an empty string instead of throwing.
            System.Collections.Generic.List<string> strs = new List<string>
                    {
                        components + "",
                        linkLabelEx+"",
                        dataGridViewTextBoxColumnKod+"",
                        dataGridViewTextBoxColumnIcopcz+"",
                        dataGridViewTextBoxColumnIco+"",
                        dataGridViewTextBoxColumnPcz+"",
                        dataGridViewTextBoxColumnKrajn+"",
                        dataGridViewTextBoxColumnOkresn+"",
                        dataGridViewTextBoxColumnDrzar+"",
                        dataGridViewTextBoxColumnRezort+"",
                        dataGridViewTextBoxColumnZujedn+"",
                        dataGridViewTextBoxColumnNaz+"",
                        dataGridViewTextBoxColumnZknaz+"",
                        dataGridViewTextBoxColumnUlice+"",
                        dataGridViewTextBoxColumnCisdom+"",
                        dataGridViewTextBoxColumnCisori+"",
                        dataGridViewTextBoxColumnValrivia+"",
                        dataGridViewTextBoxColumnNazob+"",
                        dataGridViewTextBoxColumnZriz+"",
                        dataGridViewTextBoxColumnTyporg+"",
                        dataGridViewTextBoxColumnOrp+"",
                        dataGridViewTextBoxColumnPou+"",
                        dataGridViewTextBoxColumnPlati_od+"",
                        dataGridViewTextBoxColumnPlati_do+"",
                        dataGridViewExVETA+"",
                        checkBox_nullableDatePickerDat_gen+"",
                        nullableDatePickerDat_gen+"",
                        labelDat_genError+"",
                        checkBox_nullableTimePickerCas_gen+"",
                        nullableTimePickerCas_gen+"",
                        labelCas_genError+"",
                        label_textBoxVer_nclp+"",
                        textBoxVer_nclp+"",
                        labelVer_nclpError+"",
                        label_textBoxVer_ds+"",
                        textBoxVer_ds+"",
                        labelVer_dsError+"",
                        checkBox_textBoxUzivatel+"",
                        textBoxUzivatel+"",
                        labelUzivatelError+"",
                        checkBox_textBoxCis_klic+"",
                        textBoxCis_klic+"",
                        labelCis_klicError+"",
                        label_textBoxUzis_verze+"",
                        textBoxUzis_verze+"",
                        labelUzis_verzeError+"",
                        checkBox_textBoxZkratka+"",
                        textBoxZkratka+"",
                        labelZkratkaError+"",
                        checkBox_nullableDatePickerU_plati_od+"",
                        nullableDatePickerU_plati_od+"",
                        labelU_plati_odError+"",
                        label_textBoxNazev+"",
                        textBoxNazev+"",
                        labelNazevError+"",
                        label_textBoxPopis+"",
                        textBoxPopis+"",
                        labelPopisError+"",
                        checkBox_textBoxPopis_eng+"",
                        textBoxPopis_eng+"",
                        labelPopis_engError+"",
                        label_textBoxSpravce+"",
                        textBoxSpravce+"",
                        labelSpravceError+""                
                    };

            // Empty entries are dropped before joining, so unset controls leave no stray ", ". For
            // example, two non-empty entries A and B give "A, B".
            return strs.Where(o => o != "").Join(", ");
        }
    }
}
