/*
 * Event handlers for the aType editor control. Link labels and the "as" grid open nested editors
 * in modal FormDialog windows, each given this control's Profile and Ctx and bound to a sub-object
 * of Model. Each optional field has a checkbox. While it is checked, the field's value is copied
 * into Model; when it is cleared, the Model property is set to null. The two date pickers are
 * created only when their checkbox is first ticked. ToString joins the string forms of all the
 * child controls into one comma-separated summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;

namespace Dasta4
{
    public partial class UserControlAType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Creates the "od" date picker, adds it to this control's Controls and places it at (156,
        /// 5) with a tooltip. It is called only from checkBoxExDat_od_CheckedChanged when the field
        /// is still null, so the picker exists only after the user first ticks its checkbox.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_od()
        {
            dateTimePickerWithPrecisionDat_od = new DatXxPicker();
            this.Controls.Add(dateTimePickerWithPrecisionDat_od);
            dateTimePickerWithPrecisionDat_od.Name = "dateTimePickerWithPrecisionDat_od";
            dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(156, 5);
            dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionDat_od.SetToolTip("pokyny: Slouží k vyznačení platnosti údaje dle uvedeného typu. Pro jeden typ může být i více adres (aktuální a předchozí). Není-li časový údaj uveden, je považováno za aktuální údaj.", null);
            dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }

        /// <summary>
        /// Creates the "do" picker the same way, with no tooltip. It sits at y = 26, which is the
        /// "od" picker's y of 5 plus its height of 21, so the two pickers stack with no gap.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_do()
        {
            dateTimePickerWithPrecisionDat_do = new DatXxPicker();
            this.Controls.Add(dateTimePickerWithPrecisionDat_do);
            dateTimePickerWithPrecisionDat_do.Name = "dateTimePickerWithPrecisionDat_do";
            dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(156, 26);
            dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }
    /// <summary>
    /// Builds a summary from the string form of every component and child control, in layout order.
    /// </summary>
    public override string ToString()
        {
            // string.Concat(object) returns an empty string for a null argument. This means
            // controls that have not been created yet, such as a date picker whose checkbox was
            // never ticked, add an empty entry instead of throwing.
            var s = new string[]
				{
					string.Concat(components),
					string.Concat(checkBox_dateTimePickerWithPrecisionDat_od),
					string.Concat(dateTimePickerWithPrecisionDat_od),
					string.Concat(labelDat_odError),
					string.Concat(checkBox_dateTimePickerWithPrecisionDat_do),
					string.Concat(dateTimePickerWithPrecisionDat_do),
					string.Concat(labelDat_doError),
					string.Concat(checkBox_textBoxO_jmeno),
					string.Concat(textBoxO_jmeno),
					string.Concat(labelO_jmenoError),
					string.Concat(checkBox_textBoxO_prijmeni),
					string.Concat(textBoxO_prijmeni),
					string.Concat(labelO_prijmeniError),
					string.Concat(checkBox_textBoxO_titul_pred),
					string.Concat(textBoxO_titul_pred),
					string.Concat(labelO_titul_predError),
					string.Concat(checkBox_textBoxO_titul_za),
					string.Concat(textBoxO_titul_za),
					string.Concat(labelO_titul_zaError),
					string.Concat(checkBox_textBoxF_jmeno),
					string.Concat(textBoxF_jmeno),
					string.Concat(labelF_jmenoError),
					string.Concat(checkBox_textBoxF_ico),
					string.Concat(textBoxF_ico),
					string.Concat(labelF_icoError),
					string.Concat(label_textBoxJmeno),
					string.Concat(textBoxJmeno),
					string.Concat(labelJmenoError),
					string.Concat(checkBox_textBoxAdr),
					string.Concat(textBoxAdr),
					string.Concat(labelAdrError),
					string.Concat(checkBox_textBoxDop1),
					string.Concat(textBoxDop1),
					string.Concat(labelDop1Error),
					string.Concat(checkBox_textBoxDop2),
					string.Concat(textBoxDop2),
					string.Concat(labelDop2Error),
					string.Concat(checkBox_nullableBigIntegerTextBoxValrivia),
					string.Concat(nullableBigIntegerTextBoxValrivia),
					string.Concat(labelValriviaError),
					string.Concat(checkBox_textBoxMesto),
					string.Concat(textBoxMesto),
					string.Concat(labelMestoError),
					string.Concat(checkBox_textBoxStat),
					string.Concat(textBoxStat),
					string.Concat(labelStatError),
					string.Concat(checkBox_textBoxStat_text),
					string.Concat(textBoxStat_text),
					string.Concat(labelStat_textError),
					string.Concat(checkBox_linkLabelExGps),
					string.Concat(linkLabelExGps),
					string.Concat(labelGpsError),
					string.Concat(checkBox_textBoxVztah),
					string.Concat(textBoxVztah),
					string.Concat(labelVztahError),
					string.Concat(checkBox_comboBoxTypedK_osoba_klic),
					string.Concat(comboBoxTypedK_osoba_klic),
					string.Concat(linkLabelK_osoba_klic_RefResolver),
					string.Concat(linkLabelK_osoba_klic_RefResolver2),
					string.Concat(labelK_osoba_klicError),
					string.Concat(checkBox_textBoxK_osoba_text),
					string.Concat(textBoxK_osoba_text),
					string.Concat(labelK_osoba_textError),
					string.Concat(checkBox_textBoxK_osoba_pozn),
					string.Concat(textBoxK_osoba_pozn),
					string.Concat(labelK_osoba_poznError),
					string.Concat(checkBox_textBoxK_osoba_typ),
					string.Concat(textBoxK_osoba_typ),
					string.Concat(labelK_osoba_typError),
					string.Concat(checkBox_textBoxK_osoba_pravo),
					string.Concat(textBoxK_osoba_pravo),
					string.Concat(labelK_osoba_pravoError),
					string.Concat(checkBox_nullableBigIntegerTextBoxIcl),
					string.Concat(nullableBigIntegerTextBoxIcl),
					string.Concat(labelIclError),
					string.Concat(checkBox_textBoxId_zp),
					string.Concat(textBoxId_zp),
					string.Concat(labelId_zpError),
					string.Concat(checkBox_textBoxPozn),
					string.Concat(textBoxPozn),
					string.Concat(labelPoznError),
					string.Concat(checkBox_linkLabelExAutor),
					string.Concat(linkLabelExAutor),
					string.Concat(labelAutorError),
					string.Concat(linkLabelEx),
					string.Concat(dataGridViewTextBoxColumnObsah),
					string.Concat(dataGridViewTextBoxColumnVnitrni),
					string.Concat(dataGridViewTextBoxColumnSdeleni),
					string.Concat(dataGridViewTextBoxColumnHeslo),
					string.Concat(dataGridViewTextBoxColumnAsAny),
					string.Concat(dataGridViewTextBoxColumnPoradi),
					string.Concat(dataGridViewTextBoxColumnTyp),
					string.Concat(dataGridViewEx_as),
					string.Concat(checkBox_linkLabelExAAny),
					string.Concat(linkLabelExAAny),
					string.Concat(labelAAnyError),
					string.Concat(label_comboBoxTypedTyp),
					string.Concat(comboBoxTypedTyp),
					string.Concat(linkLabelTyp_RefResolver),
					string.Concat(linkLabelTyp_RefResolver2),
					string.Concat(labelTypError),
					string.Concat(checkBox_textBoxInd_kont),
					string.Concat(textBoxInd_kont),
					string.Concat(labelInd_kontError),
					string.Concat(checkBox_comboBoxTypedSr_typ),
					string.Concat(comboBoxTypedSr_typ),
					string.Concat(labelSr_typError),
					string.Concat(checkBox_textBoxSr_pois),
					string.Concat(textBoxSr_pois),
					string.Concat(labelSr_poisError),
					string.Concat(checkBox_textBoxSr_kod),
					string.Concat(textBoxSr_kod),
					string.Concat(labelSr_kodError),
					string.Concat(checkBox_textBoxSr_lekar),
					string.Concat(textBoxSr_lekar),
					string.Concat(labelSr_lekarError),
				};
            // Empty entries are filtered out before joining with ", ", so absent or textless
            // controls leave no doubled separators.
            return obvaRel.Util.LinqUtil.Join(s.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Opens a modal GPS editor for Model.gps. It does nothing while the field is null, which
        /// happens when the GPS checkbox is cleared.
        /// </summary>
        void linkLabelGps_Click(object o, EventArgs e)
        {
            if (Model.gps == null) return;
            // The child editor shares this control's Profile and Ctx and is bound to the same gps
            // object that Model holds, not to a new one.
            var uc = new UserControlGpsType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.gps);
            var dg = new obvaRel.Controls.FormDialog(uc) { Text = "GPS souřadnice" };
            dg.ShowDialog();
        }

        /// <summary>
        /// Opens the resolved record behind k_osoba_klic in an evztahVeta editor. It returns at
        /// once when Model.k_osoba_klic_RefResolver is null.
        /// </summary>
        void linkLabelK_osoba_klic_RefResolver_Click(object o, EventArgs e)
        {
            if (Model.k_osoba_klic_RefResolver == null) return;
            var uc = new UserControlEvztahVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.k_osoba_klic_RefResolver);
            var dg = new obvaRel.Controls.FormDialog(uc) { Text = "kontaktní osoba - klíč" };
            dg.ShowDialog();
        }

        /// <summary>
        /// Opens the author editor bound to Model.autor. It returns when there is no author object.
        /// </summary>
        void linkLabelAutor_Click(object o, EventArgs e)
        {
            if (Model.autor == null) return;
            var uc = new UserControlAutorType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.autor);
            var dg = new obvaRel.Controls.FormDialog(uc) { Text = "autor vložení nebo aktualizace záznamu" };
            dg.ShowDialog();
        }

        /// <summary>
        /// Shows the "as" grid inside a UserControlDataGridView dialog with edit, add and delete
        /// buttons. It moves the shared dataGridViewEx_as into the dialog's panel for as long as
        /// the dialog is shown.
        /// </summary>
        void groupBoxEx_asAny_Click(object o2, EventArgs e2)
        {
            // Anchoring on all four sides lets the container stretch with the dialog.
            var cn = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            // Shared by double-click and the Edit button. When several rows are selected, only
            // SelectedRows[0] is opened; with no selection nothing happens.
            Action edit = () =>
            {
                if (dataGridViewEx_as.SelectedRows.Count > 0)
                {
                    // The row's DataBoundItem is cast directly to asType, so the grid must be
                    // bound to asType items.
                    var row_ = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType)dataGridViewEx_as.SelectedRows[0].DataBoundItem;
                    var uc = new UserControlAsType() { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact(row_);
                    var dg = new obvaRel.Controls.FormDialog(uc) { Text = "adresa spojení" };
                    dg.ShowDialog();
                }
            };
            // The handler is kept in a variable so the same delegate can be removed after the
            // dialog closes. dataGridViewEx_as outlives this method, and without the removal each
            // click on the group box would add another subscription, so one double-click would
            // open several editors.
            EventHandler gridDoubleClick = (o, e) => edit();
            dataGridViewEx_as.DoubleClick += gridDoubleClick;
            // The button handlers belong to cn, which is created anew on every call, so they need
            // no unsubscription.
            cn.ButtonEdit.Click += (o, e) => edit();
            cn.ButtonAdd.Click += (o, e) =>
            {
                var uc = new UserControlAsType() { Profile = this.Profile, Ctx = this.Ctx };
                // The new row gets Model as its __Parent before editing, so the child editor can
                // see its owner.
                uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType { __Parent = Model });
                var dg = new obvaRel.Controls.FormDialog(uc) { Text = "adresa spojení" };
                // The new item is appended to Model.@as only when the dialog returns OK.
                // Cancelling discards it.
                if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.@as.Add(uc.Model);
            };
            // Deletion removes the selected rows from the grid itself. Model.@as is not touched
            // directly here.
            cn.ButtonDelete.Click += (o, e) =>
            {
                foreach (var row in dataGridViewEx_as.SelectedRows.Cast<DataGridViewRow>())
                {
                    dataGridViewEx_as.Rows.Remove(row);
                }
            };
            // Dock Fill is set before the grid is added so that it fills PanelDgv at once.
            dataGridViewEx_as.Dock = System.Windows.Forms.DockStyle.Fill;
            cn.PanelDgv.Controls.Add(dataGridViewEx_as);
            var dialog = new obvaRel.Controls.FormDialog(cn) { Text = "adresa spojení" };
            // ShowDialog blocks, so the unsubscription below runs only after the user closes the
            // list dialog.
            dialog.ShowDialog();
            dataGridViewEx_as.DoubleClick -= gridDoubleClick;
        }

        /// <summary>
        /// Opens the editor for Model.aAny. It does nothing when the field is null.
        /// </summary>
        void linkLabelExAAny_Click(object o, EventArgs e)
        {
            if (Model.aAny == null) return;
            var uc = new UserControlAnyType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.aAny);
            var dg = new obvaRel.Controls.FormDialog(uc) { Text = "firemní blok" };
            dg.ShowDialog();
        }

        /// <summary>
        /// Despite its name, this opens the resolved typ record (typ_RefResolver) in a Tab_taVeta
        /// editor. It returns when nothing is resolved.
        /// </summary>
        void linkLabel2_Click(object o, EventArgs e)
        {
            if (Model.typ_RefResolver == null) return;
            var uc = new UserControlTab_taVetaType() { Profile = this.Profile, Ctx = this.Ctx };
            uc.BindExact(Model.typ_RefResolver);
            var dg = new obvaRel.Controls.FormDialog(uc) { Text = "typ adresy" };
            dg.ShowDialog();
        }

        /// <summary>
        /// Toggles the optional dat_od value. When checked, it creates the picker on first use,
        /// shows it and binds it to Model.dat_od. When cleared, it nulls the model value and hides
        /// the picker.
        /// </summary>
        void checkBoxExDat_od_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_od.Checked)
            {
                // Lazy creation means the picker field is null until the first tick.
                if (dateTimePickerWithPrecisionDat_od == null) Init_dateTimePickerWithPrecisionDat_od();
                dateTimePickerWithPrecisionDat_od.Visible = true;
                // An existing Model.dat_od is kept. Otherwise the picker's current Model is
                // reattached if it has one, so a value entered before unchecking returns when the
                // box is ticked again. A fresh dat_xxType is created only when both are null.
                if (Model.dat_od == null) Model.dat_od = dateTimePickerWithPrecisionDat_od.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
            }
            else
            {
                // Clearing the model to null marks the date as absent. The picker itself is only
                // hidden, not disposed.
                Model.dat_od = null;
                dateTimePickerWithPrecisionDat_od.Visible = false;
            }
        }

        /// <summary>
        /// Same toggle logic as dat_od, applied to dat_do and its lazily created picker.
        /// </summary>
        void checkBoxExDat_do_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_do.Checked)
            {
                if (dateTimePickerWithPrecisionDat_do == null) Init_dateTimePickerWithPrecisionDat_do();
                dateTimePickerWithPrecisionDat_do.Visible = true;
                // Order of preference: the existing Model.dat_do, then the picker's retained
                // Model, then a new dat_xxType.
                if (Model.dat_do == null) Model.dat_do = dateTimePickerWithPrecisionDat_do.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
            }
            else
            {
                // Unticking removes the value from Model but keeps the picker and its state for a
                // later re-tick.
                Model.dat_do = null;
                dateTimePickerWithPrecisionDat_do.Visible = false;
            }
        }
        /// <summary>
        /// Text changes and key releases both go through TextBoxO_jmenoChanged, so either input
        /// path leads to the same update.
        /// </summary>
        void TextBoxO_jmenoTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxO_jmenoChanged();
        }

        void TextBoxO_jmenoKeyUp(object o, KeyEventArgs e)
        {
            TextBoxO_jmenoChanged();
        }
        /// <summary>
        /// Applies the o_jmeno checkbox state. The checkbox controls both the box's Enabled state
        /// and the error label's visibility, through one chained assignment.
        /// </summary>
        void TextBoxO_jmenoChangedSet(object e, EventArgs o)
        {
            // The assignment chain sets textBoxO_jmeno.Enabled first and then copies the same bool
            // to labelO_jmenoError.Visible.
            labelO_jmenoError.Visible = textBoxO_jmeno.Enabled = checkBox_textBoxO_jmeno.Checked;
            if (checkBox_textBoxO_jmeno.Checked)
            {
                // When checked, the box text is copied as is, so an empty box stores "" rather
                // than null. A null value means the field is absent, while "" means it is present
                // but empty.
                Model.o_jmeno = textBoxO_jmeno.Text;
                // Focus moves to the box after it is enabled so the user can type straight away.
                textBoxO_jmeno.Select();
            }
            else
                Model.o_jmeno = null;
        }

        void TextBoxO_prijmeniTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxO_prijmeniChanged();
        }

        void TextBoxO_prijmeniKeyUp(object o, KeyEventArgs e)
        {
            TextBoxO_prijmeniChanged();
        }
        /// <summary>
        /// Same checkbox-to-model logic for o_prijmeni. Unticking stores null whatever text remains
        /// in the box.
        /// </summary>
        void TextBoxO_prijmeniChangedSet(object e, EventArgs o)
        {
            labelO_prijmeniError.Visible = textBoxO_prijmeni.Enabled = checkBox_textBoxO_prijmeni.Checked;
            if (checkBox_textBoxO_prijmeni.Checked)
            {
                Model.o_prijmeni = textBoxO_prijmeni.Text;
                textBoxO_prijmeni.Select();
            }
            else
                Model.o_prijmeni = null;
        }

        void TextBoxO_titul_predTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxO_titul_predChanged();
        }

        void TextBoxO_titul_predKeyUp(object o, KeyEventArgs e)
        {
            TextBoxO_titul_predChanged();
        }
        /// <summary>
        /// The o_titul_pred toggle. Enabling the box and showing the error label always go
        /// together.
        /// </summary>
        void TextBoxO_titul_predChangedSet(object e, EventArgs o)
        {
            labelO_titul_predError.Visible = textBoxO_titul_pred.Enabled = checkBox_textBoxO_titul_pred.Checked;
            if (checkBox_textBoxO_titul_pred.Checked)
            {
                Model.o_titul_pred = textBoxO_titul_pred.Text;
                textBoxO_titul_pred.Select();
            }
            else
                Model.o_titul_pred = null;
        }

        void TextBoxO_titul_zaTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxO_titul_zaChanged();
        }

        void TextBoxO_titul_zaKeyUp(object o, KeyEventArgs e)
        {
            TextBoxO_titul_zaChanged();
        }
        /// <summary>
        /// The o_titul_za toggle. Its text is copied into Model only while the checkbox is ticked.
        /// </summary>
        void TextBoxO_titul_zaChangedSet(object e, EventArgs o)
        {
            labelO_titul_zaError.Visible = textBoxO_titul_za.Enabled = checkBox_textBoxO_titul_za.Checked;
            if (checkBox_textBoxO_titul_za.Checked)
            {
                Model.o_titul_za = textBoxO_titul_za.Text;
                textBoxO_titul_za.Select();
            }
            else
                Model.o_titul_za = null;
        }

        void TextBoxF_jmenoTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxF_jmenoChanged();
        }

        void TextBoxF_jmenoKeyUp(object o, KeyEventArgs e)
        {
            TextBoxF_jmenoChanged();
        }
        /// <summary>
        /// The f_jmeno toggle. It enables the box, shows the error label, copies the text and
        /// focuses the box.
        /// </summary>
        void TextBoxF_jmenoChangedSet(object e, EventArgs o)
        {
            labelF_jmenoError.Visible = textBoxF_jmeno.Enabled = checkBox_textBoxF_jmeno.Checked;
            if (checkBox_textBoxF_jmeno.Checked)
            {
                Model.f_jmeno = textBoxF_jmeno.Text;
                textBoxF_jmeno.Select();
            }
            else
                Model.f_jmeno = null;
        }

        void TextBoxF_icoTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxF_icoChanged();
        }

        void TextBoxF_icoKeyUp(object o, KeyEventArgs e)
        {
            TextBoxF_icoChanged();
        }
        /// <summary>
        /// f_ico is kept as raw text. This handler does no numeric parsing.
        /// </summary>
        void TextBoxF_icoChangedSet(object e, EventArgs o)
        {
            labelF_icoError.Visible = textBoxF_ico.Enabled = checkBox_textBoxF_ico.Checked;
            if (checkBox_textBoxF_ico.Checked)
            {
                Model.f_ico = textBoxF_ico.Text;
                textBoxF_ico.Select();
            }
            else
                Model.f_ico = null;
        }

        /// <summary>
        /// These Jmeno handlers only forward to TextBoxJmenoChanged. No checkbox-driven ChangedSet
        /// follows here for this field.
        /// </summary>
        void TextBoxJmenoTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxJmenoChanged();
        }

        void TextBoxJmenoKeyUp(object o, KeyEventArgs e)
        {
            TextBoxJmenoChanged();
        }
        void TextBoxAdrTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxAdrChanged();
        }

        void TextBoxAdrKeyUp(object o, KeyEventArgs e)
        {
            TextBoxAdrChanged();
        }
        /// <summary>
        /// The adr toggle. An empty box with a ticked checkbox yields Model.adr == "".
        /// </summary>
        void TextBoxAdrChangedSet(object e, EventArgs o)
        {
            labelAdrError.Visible = textBoxAdr.Enabled = checkBox_textBoxAdr.Checked;
            if (checkBox_textBoxAdr.Checked)
            {
                Model.adr = textBoxAdr.Text;
                textBoxAdr.Select();
            }
            else
                Model.adr = null;
        }

        void TextBoxDop1TextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxDop1Changed();
        }

        void TextBoxDop1KeyUp(object o, KeyEventArgs e)
        {
            TextBoxDop1Changed();
        }
        /// <summary>
        /// The dop1 toggle follows the same rule: null when unticked, the current text when ticked.
        /// </summary>
        void TextBoxDop1ChangedSet(object e, EventArgs o)
        {
            labelDop1Error.Visible = textBoxDop1.Enabled = checkBox_textBoxDop1.Checked;
            if (checkBox_textBoxDop1.Checked)
            {
                Model.dop1 = textBoxDop1.Text;
                textBoxDop1.Select();
            }
            else
                Model.dop1 = null;
        }

        void TextBoxDop2TextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxDop2Changed();
        }

        void TextBoxDop2KeyUp(object o, KeyEventArgs e)
        {
            TextBoxDop2Changed();
        }
        /// <summary>
        /// The dop2 toggle, with the same Enabled and Visible pairing.
        /// </summary>
        void TextBoxDop2ChangedSet(object e, EventArgs o)
        {
            labelDop2Error.Visible = textBoxDop2.Enabled = checkBox_textBoxDop2.Checked;
            if (checkBox_textBoxDop2.Checked)
            {
                Model.dop2 = textBoxDop2.Text;
                textBoxDop2.Select();
            }
            else
                Model.dop2 = null;
        }

        void NullableBigIntegerTextBoxValriviaTextChangedValueChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxValriviaChanged();
        }

        void NullableBigIntegerTextBoxValriviaKeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxValriviaChanged();
        }
        /// <summary>
        /// Unlike the text fields, this copies the box's Value rather than its Text into
        /// Model.valrivia. Unticking stores null.
        /// </summary>
        void NullableBigIntegerTextBoxValriviaChangedSet(object e, EventArgs o)
        {
            labelValriviaError.Visible = nullableBigIntegerTextBoxValrivia.Enabled = checkBox_nullableBigIntegerTextBoxValrivia.Checked;
            if (checkBox_nullableBigIntegerTextBoxValrivia.Checked)
            {
                Model.valrivia = nullableBigIntegerTextBoxValrivia.Value;
                nullableBigIntegerTextBoxValrivia.Select();
            }
            else
                Model.valrivia = null;
        }

        void TextBoxMestoTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxMestoChanged();
        }

        void TextBoxMestoKeyUp(object o, KeyEventArgs e)
        {
            TextBoxMestoChanged();
        }
        /// <summary>
        /// The mesto toggle. The model value tracks the box text only while the checkbox is ticked.
        /// </summary>
        void TextBoxMestoChangedSet(object e, EventArgs o)
        {
            labelMestoError.Visible = textBoxMesto.Enabled = checkBox_textBoxMesto.Checked;
            if (checkBox_textBoxMesto.Checked)
            {
                Model.mesto = textBoxMesto.Text;
                textBoxMesto.Select();
            }
            else
                Model.mesto = null;
        }

        void TextBoxStatTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxStatChanged();
        }

        void TextBoxStatKeyUp(object o, KeyEventArgs e)
        {
            TextBoxStatChanged();
        }
        /// <summary>
        /// stat and stat_text below are separate model fields, each with its own checkbox.
        /// </summary>
        void TextBoxStatChangedSet(object e, EventArgs o)
        {
            labelStatError.Visible = textBoxStat.Enabled = checkBox_textBoxStat.Checked;
            if (checkBox_textBoxStat.Checked)
            {
                Model.stat = textBoxStat.Text;
                textBoxStat.Select();
            }
            else
                Model.stat = null;
        }

        void TextBoxStat_textTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxStat_textChanged();
        }

        void TextBoxStat_textKeyUp(object o, KeyEventArgs e)
        {
            TextBoxStat_textChanged();
        }
        /// <summary>
        /// The stat_text toggle. Unticking clears the model value but leaves the typed text in the
        /// disabled box.
        /// </summary>
        void TextBoxStat_textChangedSet(object e, EventArgs o)
        {
            labelStat_textError.Visible = textBoxStat_text.Enabled = checkBox_textBoxStat_text.Checked;
            if (checkBox_textBoxStat_text.Checked)
            {
                Model.stat_text = textBoxStat_text.Text;
                textBoxStat_text.Select();
            }
            else
                Model.stat_text = null;
        }

        /// <summary>
        /// Despite its name, this applies checkBox_linkLabelExGps. When ticked, it shows the GPS
        /// link label and makes sure Model.gps exists. When cleared, it nulls Model.gps and hides
        /// the link.
        /// </summary>
        void linkLabelEx_TextChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExGps.Checked)
            {
                linkLabelExGps.Visible = true;
                // An existing Model.gps wins. Otherwise the link's Model is cast through object to
                // gpsType and reused, and a new gpsType is created only when that is null.
                if (Model.gps == null) Model.gps = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType)(object)linkLabelExGps.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType();
                linkLabelExGps.BindExact(Model.gps);
            }
            else
            {
                Model.gps = null;
                linkLabelExGps.Visible = false;
            }
        }

        void TextBoxVztahTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxVztahChanged();
        }

        void TextBoxVztahKeyUp(object o, KeyEventArgs e)
        {
            TextBoxVztahChanged();
        }
        /// <summary>
        /// The vztah toggle follows the usual pattern: the checkbox sets Enabled and error
        /// visibility, then the text or null goes into Model.
        /// </summary>
        void TextBoxVztahChangedSet(object e, EventArgs o)
        {
            labelVztahError.Visible = textBoxVztah.Enabled = checkBox_textBoxVztah.Checked;
            if (checkBox_textBoxVztah.Checked)
            {
                Model.vztah = textBoxVztah.Text;
                textBoxVztah.Select();
            }
            else
                Model.vztah = null;
        }

        /// <summary>
        /// Turns an evztahVetaType into a combo entry that stores klic as its Value and shows nazev
        /// as its Text.
        /// </summary>
        static obvaRel.Controls.TextValue comboBoxTypedK_osoba_klicLookupExtractor(evztahVetaType o)
        {
            return new obvaRel.Controls.TextValue { Value = o.klic, Text = o.nazev };
        }

        /// <summary>
        /// Both the text-change and value-change events go to ComboBoxTypedK_osoba_klicChanged.
        /// </summary>
        void comboBoxTypedK_osoba_klicTextChanged(object o, EventArgs e)
        {
            ComboBoxTypedK_osoba_klicChanged();
        }

        void comboBoxTypedK_osoba_klicChangedValueChanged(object o, EventArgs e)
        {
            ComboBoxTypedK_osoba_klicChanged();
        }

        /// <summary>
        /// For the combo, the checkbox sets Visible instead of Enabled, so an unticked key field is
        /// hidden rather than greyed out.
        /// </summary>
        void comboBoxTypedK_osoba_klicChangedSet(object e, EventArgs o)
        {
            labelK_osoba_klicError.Visible = comboBoxTypedK_osoba_klic.Visible = checkBox_comboBoxTypedK_osoba_klic.Checked;
            if (checkBox_comboBoxTypedK_osoba_klic.Checked)
            {
                // The combo's selected Value, which is the klic from the lookup extractor, is
                // stored instead of its displayed text.
                Model.k_osoba_klic = comboBoxTypedK_osoba_klic.Value;
                comboBoxTypedK_osoba_klic.Select();
            }
            else
                Model.k_osoba_klic = null;
        }

        void TextBoxK_osoba_textTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxK_osoba_textChanged();
        }

        void TextBoxK_osoba_textKeyUp(object o, KeyEventArgs e)
        {
            TextBoxK_osoba_textChanged();
        }
        /// <summary>
        /// The k_osoba_text toggle. Text is copied into Model only while the checkbox is ticked.
        /// </summary>
        void TextBoxK_osoba_textChangedSet(object e, EventArgs o)
        {
            labelK_osoba_textError.Visible = textBoxK_osoba_text.Enabled = checkBox_textBoxK_osoba_text.Checked;
            if (checkBox_textBoxK_osoba_text.Checked)
            {
                Model.k_osoba_text = textBoxK_osoba_text.Text;
                textBoxK_osoba_text.Select();
            }
            else
                Model.k_osoba_text = null;
        }

        void TextBoxK_osoba_poznTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxK_osoba_poznChanged();
        }

        void TextBoxK_osoba_poznKeyUp(object o, KeyEventArgs e)
        {
            TextBoxK_osoba_poznChanged();
        }
        /// <summary>
        /// The k_osoba_pozn toggle. An empty box with a ticked checkbox stores "".
        /// </summary>
        void TextBoxK_osoba_poznChangedSet(object e, EventArgs o)
        {
            labelK_osoba_poznError.Visible = textBoxK_osoba_pozn.Enabled = checkBox_textBoxK_osoba_pozn.Checked;
            if (checkBox_textBoxK_osoba_pozn.Checked)
            {
                Model.k_osoba_pozn = textBoxK_osoba_pozn.Text;
                textBoxK_osoba_pozn.Select();
            }
            else
                Model.k_osoba_pozn = null;
        }

        void TextBoxK_osoba_typTextChangedValueChanged(object o, EventArgs e)
        {
            TextBoxK_osoba_typChanged();
        }

        void TextBoxK_osoba_typKeyUp(object o, KeyEventArgs e)
        {
            TextBoxK_osoba_typChanged();
        }
        /// <summary>
        /// The k_osoba_typ toggle is a plain text field, separate from the combo-based
        /// k_osoba_klic.
        /// </summary>
        void TextBoxK_osoba_typChangedSet(object e, EventArgs o)
        {
            labelK_osoba_typError.Visible = textBoxK_osoba_typ.Enabled = checkBox_textBoxK_osoba_typ.Checked;
            if (checkBox_textBoxK_osoba_typ.Checked)
            {
                Model.k_osoba_typ = textBoxK_osoba_typ.Text;
                textBoxK_osoba_typ.Select();
            }
            else
                Model.k_osoba_typ = null;
        }
    }
}
