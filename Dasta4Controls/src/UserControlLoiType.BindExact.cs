/*
 * Loads one loiType model into this editor's controls and wires those controls so that user edits
 * are written back into whichever model is current. BindExact sets the loading flag, swaps the
 * model, and fills every control from it. It then clears the flag and subscribes to the model's
 * PropertyChanged. Nested objects open in modal dialogs that host child editors. The four lists
 * appear in grids that are moved into a dialog with add, edit and delete buttons. Each optional
 * field has a checkbox that either stores the control's value in the model or sets that member to
 * null.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.Nclp;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
    public partial class UserControlLoiType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// True only while BindExact copies model values into controls. Setting Checked, Text or
        /// DataSource raises change events, and the guarded handlers return early while this is
        /// set. The KeyUp handlers do not check it.
        /// </summary>
        bool loading;
        /// <summary>
        /// Reads the passed model's members and the control fields of this partial class. Lazy
        /// pieces such as the dat_zt picker are created here on demand, so the method can run
        /// before those exist.
        /// </summary>
        public void BindExact(loiType model)
        {

            // Binding the same model again does nothing. The handlers read Model when they fire, so
            // they act on the newest model.
            if (Model == model) return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            // The old model must be unsubscribed before Model is reassigned on the next line,
            // because after that the old reference is gone.
            if (Model != null) Model.PropertyChanged -= Model_PropertyChanged;
            // This is raised before any control is touched, so none of the value assignments below
            // can write a half-loaded state into the new model.
            loading = true;
            Model = model;
            // The dialog result is not checked, and nothing opens when the model has no staff
            // object. The child editor is bound to the very object held by Model, not to a copy
            // made here.
            if (attach) linkLabelExO_pracovnik.Click += (o, e) =>
            {
                if (Model.o_pracovnik == null) return;
                UserControlPracovnikType dgv = new UserControlPracovnikType { Profile = Profile, Ctx = Ctx };
                dgv.BindExact(Model.o_pracovnik);
                FormDialog dg = new FormDialog(dgv) { Text = "odebírající pracovník", };
                dg.ShowDialog();
            };
            if (attach) linkLabelExText.Click += (o, e) =>
            {
                if (Model.text == null) return;
                UserControlTextType dgv = new UserControlTextType { Profile = Profile, Ctx = Ctx };
                dgv.BindExact(Model.text);
                FormDialog dg = new FormDialog(dgv) { Text = "poznámka objednavatele", };
                dg.ShowDialog();
            };
            // Each click builds a fresh host control, so the Edit, Add and Delete handlers
            // attached below belong to that one dialog and are discarded with it.
            if (attach) linkLabelEx.Click += (o2, e2) =>
            {
                var dgv = new UserControlDataGridView { Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right) };
                // Only the first selected row is opened. Its DataBoundItem is the sciType instance
                // from Model.sci, so the child editor works on the list element itself.
                Action edit = () =>
                {

                    if (dataGridViewExSci.SelectedRows.Count > 0)
                    {
                        sciType item = (sciType)dataGridViewExSci.SelectedRows[0].DataBoundItem;
                        UserControlSciType dgvItem = new UserControlSciType { Profile = Profile, Ctx = Ctx };
                        dgvItem.BindExact(item);
                        FormDialog dg = new FormDialog(dgvItem) { Text = "specifikace příslušného sledování v časovém intervalu (vázaného k tomuto vzorku)", };
                        dg.ShowDialog();
                    }
                };
                // The handler is kept in a variable because the grid outlives the dialog. It is
                // removed after the modal dialog returns, so repeated openings do not stack
                // double-click handlers on the same grid.
                System.EventHandler gridDoubleClick = (o3, e3) => edit();
                dataGridViewExSci.DoubleClick += gridDoubleClick;
                dgv.ButtonEdit.Click += (o, e) => edit();
                dgv.ButtonAdd.Click += (o, e) =>
                {
                    {
                        UserControlSciType dgv2 = new UserControlSciType { Profile = Profile, Ctx = Ctx };
                        // The new item gets __Parent set to this model before it is edited. It
                        // reaches Model.sci only when the dialog ends with OK; on Cancel the
                        // object is simply dropped.
                        dgv2.BindExact(new sciType { __Parent = Model });
                        FormDialog dg = new FormDialog(dgv2) { Text = "specifikace příslušného sledování v časovém intervalu (vázaného k tomuto vzorku)", };
                        if (dg.ShowDialog() == DialogResult.OK) Model.sci.Add(dgv2.Model);
                    }
                };
                dgv.ButtonDelete.Click += (o, e) =>
                {
                    // SelectedRows is a non-generic collection, so Cast is needed to enumerate it
                    // as DataGridViewRow.
                    foreach (var row in dataGridViewExSci.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExSci.Rows.Remove(row);
                    }
                };
                // The grid that belongs to this control is re-parented into the dialog's panel and
                // filled to its size. It is the same grid instance whose DataSource is the model's
                // list.
                dataGridViewExSci.Dock = DockStyle.Fill;
                dgv.PanelDgv.Controls.Add(dataGridViewExSci);
                FormDialog dialog = new FormDialog(dgv) { Text = "specifikace příslušného sledování v časovém intervalu (vázaného k tomuto vzorku)", };
                dialog.ShowDialog();
                // ShowDialog blocks until the dialog closes, so this removal runs only after the
                // user is done with the grid.
                dataGridViewExSci.DoubleClick -= gridDoubleClick;
            };
            // This is the same grid-in-dialog pattern as the sci link, applied to the lod list and
            // its grid. New lodType items get __Parent set and are added to Model.lod only on OK.
            if (attach) linkLabelEx2.Click += (o2, e2) =>
            {
                var dgv = new UserControlDataGridView { Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right) };
                Action edit = () =>
                {

                    if (dataGridViewExLod.SelectedRows.Count > 0)
                    {
                        lodType item = (lodType)dataGridViewExLod.SelectedRows[0].DataBoundItem;
                        UserControlLodType dgvItem = new UserControlLodType { Profile = Profile, Ctx = Ctx };
                        dgvItem.BindExact(item);
                        FormDialog dg = new FormDialog(dgvItem) { Text = "doplňující informace o vzorku", };
                        dg.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = (o3, e3) => edit();
                dataGridViewExLod.DoubleClick += gridDoubleClick;
                dgv.ButtonEdit.Click += (o, e) => edit();
                dgv.ButtonAdd.Click += (o, e) =>
                {
                    {
                        UserControlLodType dgv2 = new UserControlLodType { Profile = Profile, Ctx = Ctx };
                        dgv2.BindExact(new lodType { __Parent = Model });
                        FormDialog dg = new FormDialog(dgv2) { Text = "doplňující informace o vzorku", };
                        if (dg.ShowDialog() == DialogResult.OK) Model.lod.Add(dgv2.Model);
                    }
                };
                dgv.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExLod.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExLod.Rows.Remove(row);
                    }
                };
                dataGridViewExLod.Dock = DockStyle.Fill;
                dgv.PanelDgv.Controls.Add(dataGridViewExLod);
                FormDialog dialog = new FormDialog(dgv) { Text = "doplňující informace o vzorku", };
                dialog.ShowDialog();
                dataGridViewExLod.DoubleClick -= gridDoubleClick;
            };
            // This is the same pattern again, for the lop list, its grid and UserControlLopType.
            if (attach) linkLabelEx3.Click += (o2, e2) =>
            {
                var dgv = new UserControlDataGridView { Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right) };
                Action edit = () =>
                {

                    if (dataGridViewExLop.SelectedRows.Count > 0)
                    {
                        lopType item = (lopType)dataGridViewExLop.SelectedRows[0].DataBoundItem;
                        UserControlLopType dgvItem = new UserControlLopType { Profile = Profile, Ctx = Ctx };
                        dgvItem.BindExact(item);
                        FormDialog dg = new FormDialog(dgvItem) { Text = "objednávky a požadavky laboratorní formalizované nemikrobiologické vázané k tomuto vzorku – ”varianta B”", };
                        dg.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = (o3, e3) => edit();
                dataGridViewExLop.DoubleClick += gridDoubleClick;
                dgv.ButtonEdit.Click += (o, e) => edit();
                dgv.ButtonAdd.Click += (o, e) =>
                {
                    {
                        UserControlLopType dgv2 = new UserControlLopType { Profile = Profile, Ctx = Ctx };
                        dgv2.BindExact(new lopType { __Parent = Model });
                        FormDialog dg = new FormDialog(dgv2) { Text = "objednávky a požadavky laboratorní formalizované nemikrobiologické vázané k tomuto vzorku – ”varianta B”", };
                        if (dg.ShowDialog() == DialogResult.OK) Model.lop.Add(dgv2.Model);
                    }
                };
                dgv.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExLop.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExLop.Rows.Remove(row);
                    }
                };
                dataGridViewExLop.Dock = DockStyle.Fill;
                dgv.PanelDgv.Controls.Add(dataGridViewExLop);
                FormDialog dialog = new FormDialog(dgv) { Text = "objednávky a požadavky laboratorní formalizované nemikrobiologické vázané k tomuto vzorku – ”varianta B”", };
                dialog.ShowDialog();
                dataGridViewExLop.DoubleClick -= gridDoubleClick;
            };
            // This is the same pattern for the lopk list, its grid and UserControlLopkType.
            if (attach) linkLabelEx4.Click += (o2, e2) =>
            {
                var dgv = new UserControlDataGridView { Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right) };
                Action edit = () =>
                {

                    if (dataGridViewExLopk.SelectedRows.Count > 0)
                    {
                        lopkType item = (lopkType)dataGridViewExLopk.SelectedRows[0].DataBoundItem;
                        UserControlLopkType dgvItem = new UserControlLopkType { Profile = Profile, Ctx = Ctx };
                        dgvItem.BindExact(item);
                        FormDialog dg = new FormDialog(dgvItem) { Text = "objednávky a požadavky laboratorní formalizované mikrobiologické vázané k tomuto vzorku – ”varianta B”", };
                        dg.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = (o3, e3) => edit();
                dataGridViewExLopk.DoubleClick += gridDoubleClick;
                dgv.ButtonEdit.Click += (o, e) => edit();
                dgv.ButtonAdd.Click += (o, e) =>
                {
                    {
                        UserControlLopkType dgv2 = new UserControlLopkType { Profile = Profile, Ctx = Ctx };
                        dgv2.BindExact(new lopkType { __Parent = Model });
                        FormDialog dg = new FormDialog(dgv2) { Text = "objednávky a požadavky laboratorní formalizované mikrobiologické vázané k tomuto vzorku – ”varianta B”", };
                        if (dg.ShowDialog() == DialogResult.OK) Model.lopk.Add(dgv2.Model);
                    }
                };
                dgv.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExLopk.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExLopk.Rows.Remove(row);
                    }
                };
                dataGridViewExLopk.Dock = DockStyle.Fill;
                dgv.PanelDgv.Controls.Add(dataGridViewExLopk);
                FormDialog dialog = new FormDialog(dgv) { Text = "objednávky a požadavky laboratorní formalizované mikrobiologické vázané k tomuto vzorku – ”varianta B”", };
                dialog.ShowDialog();
                dataGridViewExLopk.DoubleClick -= gridDoubleClick;
            };
            // This is a single-object link like the staff one. It does nothing when loiAny is null
            // and otherwise edits that object in a modal dialog.
            if (attach) linkLabelExLoiAny.Click += (o, e) =>
            {
                if (Model.loiAny == null) return;
                UserControlAnyType dgv = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
                dgv.BindExact(Model.loiAny);
                FormDialog dg = new FormDialog(dgv) { Text = "firemní blok", };
                dg.ShowDialog();
            };
            // The RefResolver links open whatever object the model's matching RefResolver member
            // returns, each in the editor for its own row type. A null result makes the click do
            // nothing.
            if (attach) linkLabelTyp_znac_RefResolver.Click += (o, e) =>
            {
                if (Model.typ_znac_RefResolver == null) return;
                UserControlLotozVetaType dgv = new UserControlLotozVetaType { Profile = Profile, Ctx = Ctx };
                dgv.BindExact(Model.typ_znac_RefResolver);
                FormDialog dg = new FormDialog(dgv) { Text = "typ značení transportního obalu zasílaného do laboratoře", };
                dg.ShowDialog();
            };
            if (attach) linkLabelTyp_obalu_RefResolver.Click += (o, e) =>
            {
                if (Model.typ_obalu_RefResolver == null) return;
                UserControlNclponpVetaType dgv = new UserControlNclponpVetaType { Profile = Profile, Ctx = Ctx };
                dgv.BindExact(Model.typ_obalu_RefResolver);
                FormDialog dg = new FormDialog(dgv) { Text = "typ transportního obalu a přídavku", };
                dg.ShowDialog();
            };
            if (attach) linkLabelMaterial_RefResolver.Click += (o, e) =>
            {
                if (Model.material_RefResolver == null) return;
                UserControlNclpmatVetaType dgv = new UserControlNclpmatVetaType { Profile = Profile, Ctx = Ctx };
                dgv.BindExact(Model.material_RefResolver);
                FormDialog dg = new FormDialog(dgv) { Text = "zasílaný materiál", };
                dg.ShowDialog();
            };
            if (attach) linkLabelAnal_vzorek_RefResolver.Click += (o, e) =>
            {
                if (Model.anal_vzorek_RefResolver == null) return;
                UserControlNclptavVetaType dgv = new UserControlNclptavVetaType { Profile = Profile, Ctx = Ctx };
                dgv.BindExact(Model.anal_vzorek_RefResolver);
                FormDialog dg = new FormDialog(dgv) { Text = "analytický vzorek", };
                dg.ShowDialog();
            };
            if (attach) linkLabelUrg_RefResolver.Click += (o, e) =>
            {
                if (Model.urg_RefResolver == null) return;
                UserControlLoupVetaType dgv = new UserControlLoupVetaType { Profile = Profile, Ctx = Ctx };
                dgv.BindExact(Model.urg_RefResolver);
                FormDialog dg = new FormDialog(dgv) { Text = "urgentnost zpracování vzorku", };
                dg.ShowDialog();
            };
            // Checked is set in the same statement as Visible. On a later bind the attached
            // handler sees loading and returns; on the first bind it is not attached yet.
            linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
            linkLabelExO_pracovnik.Visible = checkBox_linkLabelExO_pracovnik.Checked = (Model.o_pracovnik != null);
            if (attach) checkBox_linkLabelExO_pracovnik.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExO_pracovnik.Checked)
                {
                    linkLabelExO_pracovnik.Visible = true;
                    // When the box is checked again, the object the link label still holds is
                    // reused, so unchecking and rechecking gives back the earlier staff record
                    // instead of an empty one. A new pracovnikType is made only when the label
                    // holds none.
                    if (Model.o_pracovnik == null) Model.o_pracovnik = (pracovnikType)linkLabelExO_pracovnik.Model ?? (new pracovnikType());
                    // The label is rebound so that it shows, and later opens, the object now
                    // stored in the model.
                    linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
                }
                else
                {
                    // Only the model is cleared here. The label is hidden, not unbound.
                    Model.o_pracovnik = null;
                    linkLabelExO_pracovnik.Visible = false;
                }
            };
            linkLabelExText.BindExact(Model.text);
            linkLabelExText.Visible = checkBox_linkLabelExText.Checked = (Model.text != null);
            if (attach) checkBox_linkLabelExText.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExText.Checked)
                {
                    linkLabelExText.Visible = true;
                    // As with the staff record, a previously entered text object held by the label
                    // is reused before a new textType is created.
                    if (Model.text == null) Model.text = (textType)linkLabelExText.Model ?? (new textType());
                    linkLabelExText.BindExact(Model.text);
                }
                else
                {
                    Model.text = null;
                    linkLabelExText.Visible = false;
                }
            };
            // The grid is bound straight to the model's list, so items added through Model.sci.Add
            // in the dialog appear in it without rebinding.
            dataGridViewExSci.DataSource = Model.sci;
            // The date picker is created only when a date exists. When dat_zt is null, this block
            // leaves both the picker and its checkbox as they are.
            if( Model.dat_zt!=null)
            {
                if (dateTimePickerWithPrecisionDat_zt == null) Init_dateTimePickerWithPrecisionDat_zt();
                dateTimePickerWithPrecisionDat_zt.BindExact(Model.dat_zt);
                checkBox_dateTimePickerWithPrecisionDat_zt.Checked = true;
            }
            if (attach) checkBox_dateTimePickerWithPrecisionDat_zt.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_dateTimePickerWithPrecisionDat_zt.Checked)
                {
                    // Checking the box is the other place the picker can first be created. That
                    // must happen before Visible and BindExact are used on it.
                    if (dateTimePickerWithPrecisionDat_zt == null)
                    {
                        Init_dateTimePickerWithPrecisionDat_zt();
                    }
                    dateTimePickerWithPrecisionDat_zt.Visible = true;
                    // If the picker already holds a dat_xxType from earlier, that value goes back
                    // into the model. Otherwise an empty one is made.
                    if (Model.dat_zt == null) Model.dat_zt = dateTimePickerWithPrecisionDat_zt.Model ?? (new dat_xxType());
                    dateTimePickerWithPrecisionDat_zt.BindExact(Model.dat_zt);
                }
                else
                {
                    Model.dat_zt = null;
                    dateTimePickerWithPrecisionDat_zt.Visible = false;
                }
            };
            // These three grids are bound like sci. They are the same grids that the lod, lop and
            // lopk links move into their dialogs.
            dataGridViewExLod.DataSource = Model.lod;
            dataGridViewExLop.DataSource = Model.lop;
            dataGridViewExLopk.DataSource = Model.lopk;
            linkLabelExLoiAny.BindExact(Model.loiAny);
            linkLabelExLoiAny.Visible = checkBox_linkLabelExLoiAny.Checked = (Model.loiAny != null);
            if (attach) checkBox_linkLabelExLoiAny.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExLoiAny.Checked)
                {
                    linkLabelExLoiAny.Visible = true;
                    if (Model.loiAny == null) Model.loiAny = (AnyType)linkLabelExLoiAny.Model ?? (new AnyType());
                    linkLabelExLoiAny.BindExact(Model.loiAny);
                }
                else
                {
                    Model.loiAny = null;
                    linkLabelExLoiAny.Visible = false;
                }
            };
            SetValidationResult(Model.ValidateTyp_znac, labelTyp_znacError);
            // Each value-set entry becomes a TextValue whose Value is klic and whose Text is n55.
            // ToArray fixes the list at bind time.
            comboBoxTypedTyp_znac.DataSource = Model.typ_znac_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(comboBoxTypedTyp_znac, Model.typ_znac);
            // Typing text and picking an item both call the same update method, and both are
            // skipped while loading.
            if (attach) comboBoxTypedTyp_znac.TextChanged += (o, e) => { if (!loading) ComboBoxTypedTyp_znacChanged(); };
            if (attach) comboBoxTypedTyp_znac.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedTyp_znacChanged(); };
            SetValidationResult(Model.ValidateId_loi_is, labelId_loi_isError);
            textBoxId_loi_is.Text = Model.id_loi_is;
            if (attach) textBoxId_loi_is.TextChanged += (o, e) => { if (!loading) TextBoxId_loi_isChanged(); };
            // Key release calls the update without the loading check. A keystroke that changes the
            // text therefore calls it twice, once from TextChanged and once from KeyUp.
            if (attach) textBoxId_loi_is.KeyUp += (o, e) => TextBoxId_loi_isChanged();

            SetValidationResult(Model.ValidateOdber_mist, labelOdber_mistError);
            textBoxOdber_mist.Text = Model.odber_mist;
            // Optional text fields are disabled rather than hidden, and the checkbox decides
            // whether the model holds a value.
            checkBox_textBoxOdber_mist.Checked = textBoxOdber_mist.Enabled = (Model.odber_mist != null);
            if (attach) textBoxOdber_mist.TextChanged += (o, e) => { if (!loading) TextBoxOdber_mistChanged(); };
            if (attach) textBoxOdber_mist.KeyUp += (o, e) => TextBoxOdber_mistChanged();
            if (attach) checkBox_textBoxOdber_mist.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // The error label is visible only while the field is switched on.
                labelOdber_mistError.Visible = textBoxOdber_mist.Enabled = checkBox_textBoxOdber_mist.Checked;
                if (checkBox_textBoxOdber_mist.Checked)
                {
                    // Unchecking sets the model to null but leaves the text in the box. Checking
                    // again puts that earlier text back into the model.
                    Model.odber_mist = textBoxOdber_mist.Text;
                    textBoxOdber_mist.Select();
                }
                else Model.odber_mist = null;
            };
            // This repeats the state set above, after the handler has been attached. loading is
            // still true, so the handler returns without writing.
            textBoxOdber_mist.Enabled = checkBox_textBoxOdber_mist.Checked = (Model.odber_mist != null);
            SetValidationResult(Model.ValidateTyp_obalu, labelTyp_obaluError);
            comboBoxTypedTyp_obalu.DataSource = Model.typ_obalu_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(comboBoxTypedTyp_obalu, Model.typ_obalu);
            if (attach) comboBoxTypedTyp_obalu.TextChanged += (o, e) => { if (!loading) ComboBoxTypedTyp_obaluChanged(); };
            if (attach) comboBoxTypedTyp_obalu.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedTyp_obaluChanged(); };
            SetValidationResult(Model.ValidatePoc_obalu, labelPoc_obaluError);
            // The box is written only when a count exists. With null, it keeps whatever it showed
            // before, and checking the box later copies that shown value into the model.
            if (Model.poc_obalu != null) nullableBigIntegerTextBoxPoc_obalu.Value = Model.poc_obalu.Value;
            checkBox_nullableBigIntegerTextBoxPoc_obalu.Checked = nullableBigIntegerTextBoxPoc_obalu.Enabled = Model.poc_obalu != null;
            if (attach) nullableBigIntegerTextBoxPoc_obalu.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxPoc_obaluChanged(); };
            if (attach) nullableBigIntegerTextBoxPoc_obalu.KeyUp += (o, e) => NullableBigIntegerTextBoxPoc_obaluChanged();
            if (attach) checkBox_nullableBigIntegerTextBoxPoc_obalu.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // This follows the odber_mist pattern: the error label and the box follow the
                // checkbox, checking writes the box's Value, and unchecking stores null.
                labelPoc_obaluError.Visible = nullableBigIntegerTextBoxPoc_obalu.Enabled = checkBox_nullableBigIntegerTextBoxPoc_obalu.Checked;
                if (checkBox_nullableBigIntegerTextBoxPoc_obalu.Checked)
                {
                    Model.poc_obalu = nullableBigIntegerTextBoxPoc_obalu.Value;
                    nullableBigIntegerTextBoxPoc_obalu.Select();
                }
                else Model.poc_obalu = null;
            };
            nullableBigIntegerTextBoxPoc_obalu.Enabled = checkBox_nullableBigIntegerTextBoxPoc_obalu.Checked = (Model.poc_obalu != null);
            SetValidationResult(Model.ValidateMaterial, labelMaterialError);
            comboBoxTypedMaterial.DataSource = Model.material_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(comboBoxTypedMaterial, Model.material);
            if (attach) comboBoxTypedMaterial.TextChanged += (o, e) => { if (!loading) ComboBoxTypedMaterialChanged(); };
            if (attach) comboBoxTypedMaterial.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedMaterialChanged(); };
            SetValidationResult(Model.ValidateAnal_vzorek, labelAnal_vzorekError);
            comboBoxTypedAnal_vzorek.DataSource = Model.anal_vzorek_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(comboBoxTypedAnal_vzorek, Model.anal_vzorek);
            // Optional combo boxes are hidden rather than disabled when their field is off.
            checkBox_comboBoxTypedAnal_vzorek.Checked = comboBoxTypedAnal_vzorek.Visible = (Model.anal_vzorek != null);
            if (attach) comboBoxTypedAnal_vzorek.TextChanged += (o, e) => { if (!loading) ComboBoxTypedAnal_vzorekChanged(); };
            if (attach) comboBoxTypedAnal_vzorek.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedAnal_vzorekChanged(); };
            // Checking stores the combo's current Value. Unchecking stores null but leaves the
            // selection, so checking again restores it.
            if (attach) checkBox_comboBoxTypedAnal_vzorek.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelAnal_vzorekError.Visible = comboBoxTypedAnal_vzorek.Visible = checkBox_comboBoxTypedAnal_vzorek.Checked;
                if (checkBox_comboBoxTypedAnal_vzorek.Checked)
                {
                    Model.anal_vzorek = comboBoxTypedAnal_vzorek.Value;
                    comboBoxTypedAnal_vzorek.Select();
                }
                else Model.anal_vzorek = null;
            };
            comboBoxTypedAnal_vzorek.Visible = checkBox_comboBoxTypedAnal_vzorek.Checked = (Model.anal_vzorek != null);
            SetValidationResult(Model.ValidateIndikace, labelIndikaceError);
            // Unlike the other typed combos, indikace gets no value-set DataSource here. Its value
            // is set directly.
            comboBoxTypedIndikace.Value = Model.indikace;
            checkBox_comboBoxTypedIndikace.Checked = comboBoxTypedIndikace.Visible = (Model.indikace != null);
            if (attach) comboBoxTypedIndikace.TextChanged += (o, e) => { if (!loading) ComboBoxTypedIndikaceChanged(); };
            if (attach) comboBoxTypedIndikace.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedIndikaceChanged(); };
            if (attach) checkBox_comboBoxTypedIndikace.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelIndikaceError.Visible = comboBoxTypedIndikace.Visible = checkBox_comboBoxTypedIndikace.Checked;
                if (checkBox_comboBoxTypedIndikace.Checked)
                {
                    Model.indikace = comboBoxTypedIndikace.Value;
                    comboBoxTypedIndikace.Select();
                }
                else Model.indikace = null;
            };
            comboBoxTypedIndikace.Visible = checkBox_comboBoxTypedIndikace.Checked = (Model.indikace != null);
            // This follows the anal_vzorek pattern: value-set items, a visibility checkbox, and
            // null when unchecked.
            SetValidationResult(Model.ValidateUrg, labelUrgError);
            comboBoxTypedUrg.DataSource = Model.urg_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            ControlUtil.SetValue(comboBoxTypedUrg, Model.urg);
            checkBox_comboBoxTypedUrg.Checked = comboBoxTypedUrg.Visible = (Model.urg != null);
            if (attach) comboBoxTypedUrg.TextChanged += (o, e) => { if (!loading) ComboBoxTypedUrgChanged(); };
            if (attach) comboBoxTypedUrg.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedUrgChanged(); };
            if (attach) checkBox_comboBoxTypedUrg.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelUrgError.Visible = comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked;
                if (checkBox_comboBoxTypedUrg.Checked)
                {
                    Model.urg = comboBoxTypedUrg.Value;
                    comboBoxTypedUrg.Select();
                }
                else Model.urg = null;
            };
            comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked = (Model.urg != null);
            // This is the same optional-text pattern as odber_mist, for the note field.
            SetValidationResult(Model.ValidatePozn_loi, labelPozn_loiError);
            textBoxPozn_loi.Text = Model.pozn_loi;
            checkBox_textBoxPozn_loi.Checked = textBoxPozn_loi.Enabled = (Model.pozn_loi != null);
            if (attach) textBoxPozn_loi.TextChanged += (o, e) => { if (!loading) TextBoxPozn_loiChanged(); };
            if (attach) textBoxPozn_loi.KeyUp += (o, e) => TextBoxPozn_loiChanged();
            if (attach) checkBox_textBoxPozn_loi.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPozn_loiError.Visible = textBoxPozn_loi.Enabled = checkBox_textBoxPozn_loi.Checked;
                if (checkBox_textBoxPozn_loi.Checked)
                {
                    Model.pozn_loi = textBoxPozn_loi.Text;
                    textBoxPozn_loi.Select();
                }
                else Model.pozn_loi = null;
            };
            textBoxPozn_loi.Enabled = checkBox_textBoxPozn_loi.Checked = (Model.pozn_loi != null);

            // The label shows the list name plus its count, or only the name when the list is
            // empty. With three items it reads "sci (3)".
            linkLabelEx.Text = "sci" + (Model.sci.Any() ? " (" + Model.sci.Count() + ")" : "");
            // This is attached on every bind, not only the first, because each model brings its
            // own lists. The count is recomputed from Model on every add, remove or item change.
            Model.sci.ListChanged += (o, e) => linkLabelEx.Text = "sci" + (Model.sci.Any() ? " (" + Model.sci.Count() + ")" : "");

            linkLabelEx2.Text = "lod" + (Model.lod.Any() ? " (" + Model.lod.Count() + ")" : "");
            Model.lod.ListChanged += (o, e) => linkLabelEx2.Text = "lod" + (Model.lod.Any() ? " (" + Model.lod.Count() + ")" : "");

            linkLabelEx3.Text = "lop" + (Model.lop.Any() ? " (" + Model.lop.Count() + ")" : "");
            Model.lop.ListChanged += (o, e) => linkLabelEx3.Text = "lop" + (Model.lop.Any() ? " (" + Model.lop.Count() + ")" : "");

            linkLabelEx4.Text = "lopk" + (Model.lopk.Any() ? " (" + Model.lopk.Count() + ")" : "");
            Model.lopk.ListChanged += (o, e) => linkLabelEx4.Text = "lopk" + (Model.lopk.Any() ? " (" + Model.lopk.Count() + ")" : "");

            // From here on, change events from the controls write into the model.
            loading = false;
            // This is subscribed only after loading is cleared, so model notifications raised
            // while controls were being filled are not received.
            model.PropertyChanged += Model_PropertyChanged;

            // Runs after every visibility toggle above, so the layout sees the final set of shown
            // and hidden controls.
            VerticalFlowLayout.DoLayout(this);
            // Runs last, once the model, the controls and all subscriptions are in place.
            OnBound();

        }

    }
}
