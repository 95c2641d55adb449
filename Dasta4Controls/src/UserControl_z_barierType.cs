/*
 * Binds one _z_barierType model to the controls built in InitializeComponent and keeps them in
 * sync both ways. BindExact fills each control from the model and wires the control events to the
 * *Changed methods, which write back into the model and re-run that field's validator. It also
 * hooks the model's PropertyChanged so that later changes to the model update the controls. A
 * separate list dialog, opened from the link label, edits the VETA collection. The constructor
 * must run before BindExact, because BindExact expects every control field to already exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControl_z_barierType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {


        #region Constructors

        /// <summary>
        /// Builds all child controls; no model is bound until Bind or BindExact is called.
        /// </summary>
        public UserControl_z_barierType()
        {
            InitializeComponent();
        }

        #endregion



        #region Properties 
        public static Action<_z_barierType> VETAAdd { get; set; }
        public static Func<_z_barierType, z_barierVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
        /// <summary>
        /// The record being edited; it is null until the first bind, so the *Changed methods must
        /// not run before then.
        /// </summary>
        public _z_barierType Model { get; set ; }
        /// <summary>
        /// Validation goes straight to the bound model, so Validatable is null before binding.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; }}
        public override obvaRel.Xsd.ValidationProfile Profile { get ; set ; }

        #endregion




        #region Methods

        /// <summary>
        /// Casts the generic model to _z_barierType; passing any other IValidatable throws
        /// InvalidCastException.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) 
        {
            BindExact((_z_barierType)model);
        }

        public void BindExact(_z_barierType model)
        {
            // Binding the same instance again returns early, so its event handlers are not
            // attached a second time.
            if (Model == model) return;
            Model = model; 

            // Události
            linkLabelEx.Click += (o2, e2) => 
            {
                // The link click creates a fresh list container each time, docked to fill whatever
                // dialog hosts it.
                var ucDgv = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };

                // Opens an editor only for the first selected row; with no selection it does
                // nothing.
                Action edit = () =>
                {
                    var grid = dataGridViewExVETA;
                    if (grid.SelectedRows.Count > 0)
                    {
                        // The row's DataBoundItem is the actual VETA item, not a copy, so edits
                        // made in the editor land directly in Model.VETA.
                        var row = (z_barierVetaType)grid.SelectedRows[0].DataBoundItem;
                        var ucEditor = new UserControlZ_barierVetaType() { Profile = this.Profile, Ctx = this.Ctx };
                        ucEditor.BindExact(row);
                        var formEditor = new obvaRel.Controls.FormDialog (ucEditor) { Text = "VETA" };
                        formEditor.ShowDialog();
                    }
                };

                // This handler is attached inside the link click and detached when the list dialog
                // closes.
                System.EventHandler gridDoubleClick = (o3, e3) => edit();
                // This is attached only while the list dialog is open and removed on the line
                // after ShowDialog returns, so double-clicks after the dialog closes no longer
                // open the editor.
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                // Události
                ucDgv.ButtonEdit.Click += (o, e) => edit();
                // A new item is built and edited in its own dialog before it joins the collection.
                ucDgv.ButtonAdd.Click += (o, e) =>
                {
                    var ucItemForAdd = new UserControlZ_barierVetaType() { Profile = this.Profile, Ctx = this.Ctx };
                    // The new item gets __Parent set to this model before the editor binds it.
                    ucItemForAdd.BindExact(new z_barierVetaType { __Parent = Model });
                    var formItemForAdd = new obvaRel.Controls.FormDialog(ucItemForAdd) { Text = "VETA" };
                    // Only DialogResult.OK adds the item; cancelling or closing the dialog throws
                    // the new item away.
                    if (formItemForAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.VETA.Add(ucItemForAdd.Model);
                };

                // Removes every selected row from the grid, not just the first one.
                ucDgv.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExVETA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove(row);
                    }
                };
                // The grid is moved into the dialog's panel and set to fill it, so the dialog
                // shows this same grid instance rather than a new one.
                dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                ucDgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                var form = new obvaRel.Controls.FormDialog(ucDgv) { Text = "VETA" };
                form.ShowDialog();
                // ShowDialog blocks, so this runs only after the list dialog is closed.
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // Binds the grid to the live VETA collection, so rows added to or removed from the
            // collection show up in the grid.
            dataGridViewExVETA.DataSource = Model.VETA;
            // Each field block follows the same order: show the current validation result, load
            // the value, set the checkbox and visibility, then attach handlers.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
                // This runs before the CheckedChanged handler is attached, so setting Checked here
                // does not write back into the model.
                checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
                nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
                // Checking the box shows the picker and copies its current value into the model.
                // Unchecking hides the picker and the error label and sets dat_gen to null.
                checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
                {
                    labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                    if (checkBox_nullableDatePickerDat_gen.Checked)
                    {
                        // The picker keeps its last value while hidden, so re-checking the box
                        // restores that value instead of leaving the field empty.
                        Model.dat_gen = nullableDatePickerDat_gen.Value; //spustí.se událost changed
                        nullableDatePickerDat_gen.Select();
                    }
                    else
                        Model.dat_gen = null;
                };
                // This sets the same state as the line above, but after the handler is attached;
                // because Checked already holds this value, CheckedChanged does not fire.
                nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            // cas_gen follows the same pattern as dat_gen, using the time picker.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
                checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
                nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
                checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
                {
                    labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                    if (checkBox_nullableTimePickerCas_gen.Checked)
                    {
                        Model.cas_gen = nullableTimePickerCas_gen.Value; //spustí.se událost changed
                        nullableTimePickerCas_gen.Select();
                    }
                    else
                        Model.cas_gen = null;
                };
                nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            // ver_nclp and ver_ds have a plain label instead of a checkbox, so their text boxes
            // are always enabled.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                textBoxVer_nclp.Text = Model.ver_nclp;
                // Both TextChanged and KeyUp write to the model, so a single keystroke can call
                // the handler twice with the same text.
                textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
                textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                textBoxVer_ds.Text = Model.ver_ds;
                textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
                textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            // uzivatel and the fields after it use a checkbox to enable the text box; an absent
            // value (null) leaves the box unchecked and disabled.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                textBoxUzivatel.Text = Model.uzivatel;
                checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
                textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
                textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
                checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
                {
                    labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                    if (checkBox_textBoxUzivatel.Checked)
                    {
                        // If the text box is empty when the box is checked, the model gets an
                        // empty string rather than null, until the next edit turns an empty string
                        // into null.
                        Model.uzivatel = textBoxUzivatel.Text; //spustí.se událost changed
                        textBoxUzivatel.Select();
                    }
                    else
                        Model.uzivatel = null;
                };
                // This runs after the handler is attached; Checked already matches, so no
                // write-back happens.
                textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // cis_klic repeats the uzivatel pattern exactly.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                textBoxCis_klic.Text = Model.cis_klic;
                checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
                textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
                textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
                checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
                {
                    labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                    if (checkBox_textBoxCis_klic.Checked)
                    {
                        Model.cis_klic = textBoxCis_klic.Text; //spustí.se událost changed
                        textBoxCis_klic.Select();
                    }
                    else
                        Model.cis_klic = null;
                };
                textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            // e_vsid repeats the uzivatel pattern exactly.
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                textBoxE_vsid.Text = Model.e_vsid;
                checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
                textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
                textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
                checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
                {
                    labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                    if (checkBox_textBoxE_vsid.Checked)
                    {
                        Model.e_vsid = textBoxE_vsid.Text; //spustí.se událost changed
                        textBoxE_vsid.Select();
                    }
                    else
                        Model.e_vsid = null;
                };
                textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            // e_vsname repeats the uzivatel pattern exactly.
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                textBoxE_vsname.Text = Model.e_vsname;
                checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
                textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
                textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
                checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
                {
                    labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                    if (checkBox_textBoxE_vsname.Checked)
                    {
                        Model.e_vsname = textBoxE_vsname.Text; //spustí.se událost changed
                        textBoxE_vsname.Select();
                    }
                    else
                        Model.e_vsname = null;
                };
                textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            // e_vsverid repeats the uzivatel pattern exactly.
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                textBoxE_vsverid.Text = Model.e_vsverid;
                checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
                textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
                textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
                checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
                {
                    labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                    if (checkBox_textBoxE_vsverid.Checked)
                    {
                        Model.e_vsverid = textBoxE_vsverid.Text; //spustí.se událost changed
                        textBoxE_vsverid.Select();
                    }
                    else
                        Model.e_vsverid = null;
                };
                textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            // The link caption shows the item count when the list is not empty, for example "VETA
            // (3)" with three items, and just "VETA" when it is empty.
            linkLabelEx.Text = "VETA" + ((Model.VETA .Any()) ? $" ({Model.VETA .Count()})" : "");
            // The caption is recomputed on every list change, so adding or removing items in
            // either dialog updates the count.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text =
                "VETA" + ((Model.VETA.Any()) ? $" ({Model.VETA.Count()})" : "");
            // Pushes model changes back into the matching control and re-validates. Changes made
            // from the UI also come back through here, so each control is rewritten with the value
            // it has just supplied.
            model.PropertyChanged += (o, e) => 
            {
                if (e.PropertyName == "dat_gen")
                {
                    //tohle mi nastavilo Value posledním z Controlu dat_gen
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                if (e.PropertyName == "cas_gen")
                {
                    //tohle mi nastavilo Value posledním z Controlu cas_gen
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                if (e.PropertyName == "ver_nclp")
                {
                    //tohle mi nastavilo Value posledním z Controlu ver_nclp
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                if (e.PropertyName == "ver_ds")
                {
                    //tohle mi nastavilo Value posledním z Controlu ver_ds
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                }
                if (e.PropertyName == "uzivatel")
                {
                    //tohle mi nastavilo Value posledním z Controlu uzivatel
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                if (e.PropertyName == "cis_klic")
                {
                    //tohle mi nastavilo Value posledním z Controlu cis_klic
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
                if (e.PropertyName == "e_vsid")
                {
                    //tohle mi nastavilo Value posledním z Controlu e_vsid
                    textBoxE_vsid.Text = Model.e_vsid;
                    SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                }
                if (e.PropertyName == "e_vsname")
                {
                    //tohle mi nastavilo Value posledním z Controlu e_vsname
                    textBoxE_vsname.Text = Model.e_vsname;
                    SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                }
                if (e.PropertyName == "e_vsverid")
                {
                    //tohle mi nastavilo Value posledním z Controlu e_vsverid
                    textBoxE_vsverid.Text = Model.e_vsverid;
                    SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                }
            };
            // Layout runs only after every field's visibility and enabled state has been set
            // above, so hidden pickers are laid out in their current state.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this); //Layout
            // Called last, once values, handlers and layout are all in place.
            OnBound();
        }


        /// <summary>
        /// Copies the date picker's value, which may be null, into the model and keeps the checkbox
        /// in step with it.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value; //spustí se událost propertyChanged
            // If the picker is cleared to null, the checkbox is unchecked. That fires its
            // CheckedChanged handler, which hides the picker and sets dat_gen to null again.
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }


        /// <summary>
        /// Works the same way as the dat_gen method, for the time picker and cas_gen.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value; //spustí se událost propertyChanged
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }


        /// <summary>
        /// ver_nclp has no checkbox, so only the value and the validation result are updated here.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null, never as an empty string.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text; //spustí se událost propertyChanged
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }


        /// <summary>
        /// Works the same way as the ver_nclp method, for ver_ds.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text; //spustí se událost propertyChanged
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }


        /// <summary>
        /// Treats empty text as an absent value and keeps the checkbox in step with it.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text; //spustí se událost propertyChanged
            // Example: deleting the last character of "a" stores null, unchecks the box, and
            // through CheckedChanged disables the text box and hides its error label.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }


        /// <summary>
        /// Works the same way as TextBoxUzivatelChanged, for cis_klic.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text; //spustí se událost propertyChanged
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }


        /// <summary>
        /// Works the same way as TextBoxUzivatelChanged, for e_vsid.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text; //spustí se událost propertyChanged
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }


        /// <summary>
        /// Works the same way as TextBoxUzivatelChanged, for e_vsname.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text; //spustí se událost propertyChanged
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }


        /// <summary>
        /// Works the same way as TextBoxUzivatelChanged, for e_vsverid.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text; //spustí se událost propertyChanged
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }


        #endregion




        
    }
}
