/*
 * Binds one _lgcesnType model to a panel of date, time and text inputs, and keeps the two in step
 * in both directions. BindExact fills each control from the model, attaches handlers that write
 * edits back into the model and show the field's validation result, and subscribes to the model's
 * PropertyChanged so outside changes reach the controls. For optional fields, a check box, the
 * input's visibility or Enabled state and a null model value are kept in agreement by the check
 * box handler and the field's change method. The VETA entries stay in the model's list: the grid
 * bound to that list is moved into a list dialog on each click of the link label, and each entry
 * is edited in its own dialog. The constructor builds the controls, so BindExact always finds them
 * in place; it ends by laying out the panel and calling OnBound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using Dasta4;
using System.Xml.Serialization;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one _lgcesnType header. Each optional field has a check box that decides
    /// whether the value is present (non-null) in the model. The VETA entries are edited in
    /// separate dialogs.
    /// </summary>
    public class UserControl_lgcesnType : UserControlBaseWithCtx<Ctx>
    {
        public global::System.ComponentModel.IContainer components;
        /// <summary>
        /// Opens the VETA list dialog when clicked. Its caption also shows how many entries the
        /// list holds.
        /// </summary>
        public global::obvaRel.Controls.LinkLabelEx linkLabelEx;
        public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// Bound to Model.VETA in BindExact. Each click on the link label moves it into a new list
        /// dialog.
        /// </summary>
        public global::obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Each field has a row of three controls: a check box or caption, the input, and a red
        /// error label. A check box marks a field that can be absent.
        /// </summary>
        public global::System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public global::obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        public global::System.Windows.Forms.Label labelDat_genError;
        public global::System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public global::obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public global::System.Windows.Forms.Label labelCas_genError;
        /// <summary>
        /// A plain caption rather than a check box: ver_nclp and ver_ds can only become null by
        /// clearing their text.
        /// </summary>
        public global::System.Windows.Forms.Label label_textBoxVer_nclp;
        public global::System.Windows.Forms.TextBox textBoxVer_nclp;
        public global::System.Windows.Forms.Label labelVer_nclpError;
        public global::System.Windows.Forms.Label label_textBoxVer_ds;
        public global::System.Windows.Forms.TextBox textBoxVer_ds;
        public global::System.Windows.Forms.Label labelVer_dsError;
        public global::System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
        public global::System.Windows.Forms.TextBox textBoxUzivatel;
        public global::System.Windows.Forms.Label labelUzivatelError;
        public global::System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
        public global::System.Windows.Forms.TextBox textBoxCis_klic;
        public global::System.Windows.Forms.Label labelCis_klicError;
        public global::System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
        public global::System.Windows.Forms.TextBox textBoxE_vsid;
        public global::System.Windows.Forms.Label labelE_vsidError;
        public global::System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
        public global::System.Windows.Forms.TextBox textBoxE_vsname;
        public global::System.Windows.Forms.Label labelE_vsnameError;
        public global::System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
        public global::System.Windows.Forms.TextBox textBoxE_vsverid;
        public global::System.Windows.Forms.Label labelE_vsveridError;

        public static Action<_lgcesnType> VETAAdd { get; set; }

        public static Func<_lgcesnType, lgcesnVetaType, Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// Null until BindExact runs; the handlers read it through Model each time they fire.
        /// </summary>
        _lgcesnType model;
        /// <summary>
        /// The setter only stores the reference. It attaches no handlers and refreshes no controls,
        /// so binding has to go through BindExact.
        /// </summary>
        public _lgcesnType Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Hands the bound model to the base class for validation. It is null before binding.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        /// <summary>
        /// Stored here and passed on to each VETA entry editor opened from this panel.
        /// </summary>
        ValidationProfile profile;
        public override ValidationProfile Profile
        {
            get
            {
                return profile;
            }
            set
            {
                profile = value;
            }
        }

        /// <summary>
        /// Builds the controls only. Nothing is shown from a model until Bind or BindExact runs.
        /// </summary>
        public UserControl_lgcesnType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A model of another type fails the cast. A null model on a fresh panel returns at
        /// BindExact's first check, since Model is still null then.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_lgcesnType)model);
        }

        public void BindExact(_lgcesnType model)
        {
            // Binding the same instance again returns early. Otherwise a second set of handlers
            // would be attached to the controls and the model, and every change would be handled
            // twice.
            if (Model == model)
                return;

            // Set before anything else, because every validation call and handler below reads
            // Model.
            Model = model;

#region VETA
#region linkLabelEx
            // The list dialog is built on each click. The grid field is moved into that dialog's
            // panel and filled to it, so the grid is shown only there and never on this panel.
            linkLabelEx.Click += (o2, e2) =>
            {
                // Shared by the grid double click and the Edit button. It does nothing when no row
                // is selected. Only the first selected row is opened.
                Action edit = () =>
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        // The bound item is edited in place. There is no OK check, so changes stay
                        // in the model even if the dialog is closed another way.
                        var o = (lgcesnVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;

                        // The entry editor gets this panel's Profile and Ctx, so it validates
                        // under the same profile and context.
                        var uc = new UserControlLgcesnVetaType
                        {
                            Profile = this.Profile,
                            Ctx = this.Ctx,
                        };
                        uc.BindExact(o);
                        // The dialog hosts the entry editor and is titled after the list.
                        FormDialog dg = new FormDialog(uc);
                        dg.Text = "VETA";
                        dg.ShowDialog();
                    }
                };
                // Kept in a variable so it can be detached once the list dialog closes. An inline
                // lambda could not be removed later.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                // Anchored to all four sides so it grows with the list dialog.
                var ucDgv = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                ucDgv.ButtonEdit.Click += (o, e) => edit();
                ucDgv.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlLgcesnVetaType
                    {
                        Profile = this.Profile,
                        Ctx = this.Ctx,
                    };
                    // The new entry gets its parent before binding, so it can refer to the header
                    // while it is edited.
                    uc.BindExact(new lgcesnVetaType { __Parent = Model });
                    FormDialog dg = new FormDialog(uc);
                    dg.Text = "VETA";
                    // The entry is added to the model only on OK. A cancelled entry is dropped and
                    // never reaches the list.
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(uc.Model);
                };
                // The grid is bound to Model.VETA, so removing a row removes that entry from the
                // model list. That raises ListChanged and updates the caption.
                ucDgv.ButtonDelete.Click += (o, e) =>
                {
                    foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove(row);
                    }
                };

                // Fill is needed here: the designer gives the grid a height of 0, so it would not
                // show in the panel otherwise.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                // A control has only one parent, so adding the grid here takes it out of the panel
                // it was in after the last click.
                ucDgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                var dgList = new FormDialog(ucDgv);
                dgList.Text = "VETA";
                // Blocks until the list dialog closes. Edits and deletes made in it have already
                // reached the model by then.
                dgList.ShowDialog();
                // Without this, every click would leave one more handler attached, and a later
                // double click would open one edit dialog per earlier click.
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
#endregion
            // The grid shows the model's own list, so adding to Model.VETA shows up in the grid
            // without a refresh.
            dataGridViewExVETA.DataSource = Model.VETA;
#endregion
#region dat_gen
            // Validation is shown first, so the error label matches the stored value before any
            // user input.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // A null date leaves the picker's own value untouched. That value becomes the model
            // value if the box is checked later.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
            // Runs before the CheckedChanged handler is attached, so setting the box here does not
            // write the picker value into the model.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            // Attached after the first value is set, so that assignment is not sent back to the
            // model through this handler.
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            // Checking the box copies the picker value into the model. Unchecking sets the model
            // value to null and hides both the picker and its error label.
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // The error label is hidden and shown together with the picker. An absent value
                // therefore shows no stale error.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    // Focus moves to the picker so the value can be edited at once.
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // This repeats the state set above after the handlers are attached. Picker visibility
            // and the check box both follow whether dat_gen is null.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
#endregion
#region cas_gen
            // Same sequence as dat_gen, using the time picker and cas_gen.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            // As for dat_gen: the picker is visible and the box checked only when cas_gen is
            // non-null.
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
#endregion
#region ver_nclp
            // ver_nclp has no check box, so its text box is always shown and enabled.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // Filled before TextChanged is attached, so the first fill does not rewrite the model.
            // A null value shows as an empty box.
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // KeyUp as well as TextChanged, so the model and the error label follow each
            // keystroke. The change method can therefore run twice for one edit.
            textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
#endregion
#region ver_ds
            // Same handling as ver_nclp.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
#endregion
#region uzivatel
            // uzivatel and the three fields after it follow one pattern: a check box that switches
            // presence, and a text box that is enabled only while the box is checked.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // For optional text fields, presence is shown by Enabled, not Visible. A null value
            // leaves the box unchecked and the text box disabled.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            // Attached only after the text, check box and Enabled state have been set from the
            // model.
            textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                // Unchecking hides the error label, so an absent field shows no error.
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    // Checking the box stores the current text as it is. An empty box stores ""
                    // rather than null until the text next changes.
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = null;
            };
            // These are the same values set a few lines up, so Checked does not change and
            // CheckedChanged does not fire here.
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
#endregion
#region cis_klic
            // Same pattern as uzivatel, for cis_klic.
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
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
#endregion
#region e_vsid
            // Same pattern as uzivatel, for e_vsid.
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
                    Model.e_vsid = textBoxE_vsid.Text;
                    textBoxE_vsid.Select();
                }
                else
                    Model.e_vsid = null;
            };
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
#endregion
#region e_vsname
            // Same pattern as uzivatel, for e_vsname.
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
                    Model.e_vsname = textBoxE_vsname.Text;
                    textBoxE_vsname.Select();
                }
                else
                    Model.e_vsname = null;
            };
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
#endregion
#region e_vsverid
            // Same pattern as uzivatel, for e_vsverid.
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
                    Model.e_vsverid = textBoxE_vsverid.Text;
                    textBoxE_vsverid.Select();
                }
                else
                    Model.e_vsverid = null;
            };
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
#endregion
#region VETA number of elements label maintenance
            // Caption with the entry count, for example "VETA (3)" for three entries and plain
            // "VETA" for none.
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // Kept up to date through ListChanged, so adds and removes from any dialog update the
            // caption.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
#endregion

            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
#region dat_gen
                // Changes made to the model elsewhere are pushed back into the controls. The names
                // compared here must match the model's property names exactly, or the control
                // stops following that field.
                if (e.PropertyName == "dat_gen")
                {
                    // Unlike the first fill, a null dat_gen is passed straight to the picker here.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
#endregion
#region cas_gen
                if (e.PropertyName == "cas_gen")
                {
                    // As for dat_gen: a null cas_gen is passed to the picker as it is.
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
#endregion
#region ver_nclp
                if (e.PropertyName == "ver_nclp")
                {
                    // If the text changes, TextChanged runs TextBoxVer_nclpChanged, which writes
                    // the value back. For example, "" in the model shows as an empty box and is
                    // stored back as null.
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
#endregion
#region ver_ds
                if (e.PropertyName == "ver_ds")
                {
                    // Same round trip as ver_nclp: the text is written and the change method may
                    // store it back.
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                }
#endregion
#region uzivatel
                if (e.PropertyName == "uzivatel")
                {
                    // A null uzivatel shows as "". If the text changed, the change method then
                    // stores null and unchecks the box, and the box handler disables the text box.
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
#endregion
#region cis_klic
                if (e.PropertyName == "cis_klic")
                {
                    // Same as uzivatel: the model value, or "" for null, goes into the text box,
                    // and the error label is refreshed.
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
#endregion
#region e_vsid
                if (e.PropertyName == "e_vsid")
                {
                    // Same as uzivatel, for e_vsid.
                    textBoxE_vsid.Text = Model.e_vsid;
                    SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                }
#endregion
#region e_vsname
                if (e.PropertyName == "e_vsname")
                {
                    // Same as uzivatel, for e_vsname.
                    textBoxE_vsname.Text = Model.e_vsname;
                    SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                }
#endregion
#region e_vsverid
                if (e.PropertyName == "e_vsverid")
                {
                    // Same as uzivatel, for e_vsverid.
                    textBoxE_vsverid.Text = Model.e_vsverid;
                    SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                }
#endregion
            };

            // Layout runs after binding because visibility set above changes which rows take
            // space.
            VerticalFlowLayout.DoLayout(this);

            // Signals that the controls now reflect the model and all handlers are attached.
            OnBound();
        }

        /// <summary>
        /// Picker to model. A cleared picker gives null, which unchecks the box; the box handler
        /// then hides the picker.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            // If the value is non-null while the box is unchecked, checking it runs the box
            // handler. That handler copies the same picker value into the model again and focuses
            // the picker.
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            // Validation runs last, after the model and check box have settled.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        /// <summary>
        /// Same steps as the dat_gen method, for the time picker and cas_gen.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        /// <summary>
        /// No check box goes with this field, so only the model value and the error label are
        /// updated.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // Empty text is stored as null, so an empty required field is reported by its
            // validator as absent rather than empty.
            Model.ver_nclp = (textBoxVer_nclp.Text == "") ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        /// <summary>
        /// Same rule as ver_nclp: an empty box stores null.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = (textBoxVer_ds.Text == "") ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        /// <summary>
        /// Same rule as the other text fields. Typing text checks the box; clearing the text
        /// unchecks it and disables the text box.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            // For example, typing "a" stores "a" and checks the box. Deleting it stores null and
            // unchecks the box, and the box handler then hides the error label.
            Model.uzivatel = (textBoxUzivatel.Text == "") ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        /// <summary>
        /// Same steps as the uzivatel method, for cis_klic.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = (textBoxCis_klic.Text == "") ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        /// <summary>
        /// Same steps as the uzivatel method, for e_vsid.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = (textBoxE_vsid.Text == "") ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }

        /// <summary>
        /// Same steps as the uzivatel method, for e_vsname.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = (textBoxE_vsname.Text == "") ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }

        /// <summary>
        /// Same steps as the uzivatel method, for e_vsverid.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = (textBoxE_vsverid.Text == "") ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }

        /// <summary>
        /// Rows are laid out 21 px apart from y = 26: a caption at x 5, the input at x 156 and a
        /// red error label at x 457. The grid is created at height 0 and is not added to this
        /// control. Its columns bind by DataPropertyName to the names of the VETA entry properties.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new global::obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKlic = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVETA = new global::obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new global::System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_gen = new global::obvaRel.Controls.NullableDatePicker();
            this.labelDat_genError = new global::System.Windows.Forms.Label();
            this.checkBox_nullableTimePickerCas_gen = new global::System.Windows.Forms.CheckBox();
            this.nullableTimePickerCas_gen = new global::obvaRel.Controls.NullableTimePicker();
            this.labelCas_genError = new global::System.Windows.Forms.Label();
            this.label_textBoxVer_nclp = new global::System.Windows.Forms.Label();
            this.textBoxVer_nclp = new global::System.Windows.Forms.TextBox();
            this.labelVer_nclpError = new global::System.Windows.Forms.Label();
            this.label_textBoxVer_ds = new global::System.Windows.Forms.Label();
            this.textBoxVer_ds = new global::System.Windows.Forms.TextBox();
            this.labelVer_dsError = new global::System.Windows.Forms.Label();
            this.checkBox_textBoxUzivatel = new global::System.Windows.Forms.CheckBox();
            this.textBoxUzivatel = new global::System.Windows.Forms.TextBox();
            this.labelUzivatelError = new global::System.Windows.Forms.Label();
            this.checkBox_textBoxCis_klic = new global::System.Windows.Forms.CheckBox();
            this.textBoxCis_klic = new global::System.Windows.Forms.TextBox();
            this.labelCis_klicError = new global::System.Windows.Forms.Label();
            this.checkBox_textBoxE_vsid = new global::System.Windows.Forms.CheckBox();
            this.textBoxE_vsid = new global::System.Windows.Forms.TextBox();
            this.labelE_vsidError = new global::System.Windows.Forms.Label();
            this.checkBox_textBoxE_vsname = new global::System.Windows.Forms.CheckBox();
            this.textBoxE_vsname = new global::System.Windows.Forms.TextBox();
            this.labelE_vsnameError = new global::System.Windows.Forms.Label();
            this.checkBox_textBoxE_vsverid = new global::System.Windows.Forms.CheckBox();
            this.textBoxE_vsverid = new global::System.Windows.Forms.TextBox();
            this.labelE_vsveridError = new global::System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new global::System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.linkLabelEx);
            // 
            // dataGridViewTextBoxColumnKlic
            // 
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // 
            // dataGridViewTextBoxColumnN32
            // 
            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            // 
            // dataGridViewTextBoxColumnN55
            // 
            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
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
            this.dataGridViewExVETA.Location = new global::System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new global::System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnKlic, this.dataGridViewTextBoxColumnN32, this.dataGridViewTextBoxColumnN55, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do });
            this.dataGridViewExVETA.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new global::System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new global::System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new global::System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new global::System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new global::System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = global::System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelDat_genError);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new global::System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new global::System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new global::System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new global::System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new global::System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = global::System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelCas_genError);
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new global::System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new global::System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.label_textBoxVer_nclp);
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new global::System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new global::System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxVer_nclp);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new global::System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new global::System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = global::System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelVer_nclpError);
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new global::System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new global::System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.label_textBoxVer_ds);
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new global::System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new global::System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxVer_ds);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new global::System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new global::System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = global::System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelVer_dsError);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new global::System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxUzivatel);
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new global::System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new global::System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxUzivatel);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new global::System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new global::System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = global::System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelUzivatelError);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new global::System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxCis_klic);
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new global::System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new global::System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxCis_klic);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new global::System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new global::System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = global::System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelCis_klicError);
            // 
            // checkBox_textBoxE_vsid
            // 
            this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            this.checkBox_textBoxE_vsid.Location = new global::System.Drawing.Point(5, 152);
            this.checkBox_textBoxE_vsid.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsid.Text = "e_vsid";
            this.checkBox_textBoxE_vsid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsid.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsid.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxE_vsid);
            // 
            // textBoxE_vsid
            // 
            this.textBoxE_vsid.Name = "textBoxE_vsid";
            this.textBoxE_vsid.Location = new global::System.Drawing.Point(156, 152);
            this.textBoxE_vsid.Size = new global::System.Drawing.Size(300, 21);
            this.textBoxE_vsid.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsid.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxE_vsid);
            // 
            // labelE_vsidError
            // 
            this.labelE_vsidError.Name = "labelE_vsidError";
            this.labelE_vsidError.Location = new global::System.Drawing.Point(457, 152);
            this.labelE_vsidError.Size = new global::System.Drawing.Size(150, 21);
            this.labelE_vsidError.AutoEllipsis = true;
            this.labelE_vsidError.ForeColor = global::System.Drawing.Color.Red;
            this.labelE_vsidError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsidError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelE_vsidError);
            // 
            // checkBox_textBoxE_vsname
            // 
            this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            this.checkBox_textBoxE_vsname.Location = new global::System.Drawing.Point(5, 173);
            this.checkBox_textBoxE_vsname.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsname.Text = "e_vsname";
            this.checkBox_textBoxE_vsname.AutoEllipsis = true;
            this.checkBox_textBoxE_vsname.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsname.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxE_vsname);
            // 
            // textBoxE_vsname
            // 
            this.textBoxE_vsname.Name = "textBoxE_vsname";
            this.textBoxE_vsname.Location = new global::System.Drawing.Point(156, 173);
            this.textBoxE_vsname.Size = new global::System.Drawing.Size(300, 21);
            this.textBoxE_vsname.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsname.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxE_vsname);
            // 
            // labelE_vsnameError
            // 
            this.labelE_vsnameError.Name = "labelE_vsnameError";
            this.labelE_vsnameError.Location = new global::System.Drawing.Point(457, 173);
            this.labelE_vsnameError.Size = new global::System.Drawing.Size(150, 21);
            this.labelE_vsnameError.AutoEllipsis = true;
            this.labelE_vsnameError.ForeColor = global::System.Drawing.Color.Red;
            this.labelE_vsnameError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsnameError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelE_vsnameError);
            // 
            // checkBox_textBoxE_vsverid
            // 
            this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            this.checkBox_textBoxE_vsverid.Location = new global::System.Drawing.Point(5, 194);
            this.checkBox_textBoxE_vsverid.Size = new global::System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsverid.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsverid.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.checkBox_textBoxE_vsverid);
            // 
            // textBoxE_vsverid
            // 
            this.textBoxE_vsverid.Name = "textBoxE_vsverid";
            this.textBoxE_vsverid.Location = new global::System.Drawing.Point(156, 194);
            this.textBoxE_vsverid.Size = new global::System.Drawing.Size(300, 21);
            this.textBoxE_vsverid.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsverid.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxE_vsverid);
            // 
            // labelE_vsveridError
            // 
            this.labelE_vsveridError.Name = "labelE_vsveridError";
            this.labelE_vsveridError.Location = new global::System.Drawing.Point(457, 194);
            this.labelE_vsveridError.Size = new global::System.Drawing.Size(150, 21);
            this.labelE_vsveridError.AutoEllipsis = true;
            this.labelE_vsveridError.ForeColor = global::System.Drawing.Color.Red;
            this.labelE_vsveridError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsveridError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.labelE_vsveridError);
            // 
            // userControl_lgcesnType
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new global::System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new global::System.Drawing.Size(610, 220);
            this.Name = "userControl_lgcesnType";
            this.Text = "userControl_lgcesnType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a comma-separated list of the panel's member controls in declaration order, each
        /// shown by its own ToString text.
        /// </summary>
        public override string ToString()
        {
            var names = new object[]{ components, linkLabelEx, dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnN32, dataGridViewTextBoxColumnN55, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewExVETA, checkBox_nullableDatePickerDat_gen, nullableDatePickerDat_gen, labelDat_genError, checkBox_nullableTimePickerCas_gen, nullableTimePickerCas_gen, labelCas_genError, label_textBoxVer_nclp, textBoxVer_nclp, labelVer_nclpError, label_textBoxVer_ds, textBoxVer_ds, labelVer_dsError, checkBox_textBoxUzivatel, textBoxUzivatel, labelUzivatelError, checkBox_textBoxCis_klic, textBoxCis_klic, labelCis_klicError, checkBox_textBoxE_vsid, textBoxE_vsid, labelE_vsidError, checkBox_textBoxE_vsname, textBoxE_vsname, labelE_vsnameError, checkBox_textBoxE_vsverid, textBoxE_vsverid, labelE_vsveridError };
            // Null members become "" through the concatenation and are dropped, so the result
            // lists only the controls that exist.
            return names.Select(o => o + "").Where(o => o != "").Join(", ");
        }
    }
}
