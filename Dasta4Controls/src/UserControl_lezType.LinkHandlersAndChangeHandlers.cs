/*
 * Edits one medication record held in Model, whose type is not shown here, through a WinForms
 * control: optional fields are switched on and off by check boxes, list fields and nested objects
 * are edited in modal FormDialog windows, and the three date pickers are created and placed in
 * code. Each check box handler either fills the matching Model member from its editor or sets it
 * to null. Every child editor gets this control's Profile and Ctx, so they share one context. A
 * date picker field stays null until its Init method runs, which its check box handler does on the
 * first check.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Dasta4
{
    public partial class UserControl_lezType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Creates the picker and adds it to Controls, then names and places it. The position and
        /// size are fixed at 156,131 with a height of 21, and padding and margin are zero, so the
        /// "do" picker placed at 152 (131 + 21) sits right below it with no gap. Apart from its
        /// Init call in CheckBox_dateTimePickerWithPrecisionDat_od_CheckedChanged, nothing shown
        /// creates this picker.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_od()
        {
            dateTimePickerWithPrecisionDat_od = new DatXxPicker();
            Controls.Add(dateTimePickerWithPrecisionDat_od);
            dateTimePickerWithPrecisionDat_od.Name = "dateTimePickerWithPrecisionDat_od";
            dateTimePickerWithPrecisionDat_od.Location = new Point(156, 131);
            dateTimePickerWithPrecisionDat_od.Size = new Size(300, 21);
            dateTimePickerWithPrecisionDat_od.Padding = new Padding(0, 0, 0, 0);
            dateTimePickerWithPrecisionDat_od.Margin = new Padding(0, 0, 0, 0);
        }
        /// <summary>
        /// Same steps as the "od" picker, but one row lower at y 152, plus a tooltip. It is created
        /// only when its check box is first checked.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_do()
        {
            dateTimePickerWithPrecisionDat_do = new DatXxPicker();
            Controls.Add(dateTimePickerWithPrecisionDat_do);
            dateTimePickerWithPrecisionDat_do.Name = "dateTimePickerWithPrecisionDat_do";
            dateTimePickerWithPrecisionDat_do.Location = new Point(156, 152);
            dateTimePickerWithPrecisionDat_do.Size = new Size(300, 21);
            dateTimePickerWithPrecisionDat_do.SetToolTip("pokyny: povinné pro ind_oprav_sd = U", null);
            dateTimePickerWithPrecisionDat_do.Padding = new Padding(0, 0, 0, 0);
            dateTimePickerWithPrecisionDat_do.Margin = new Padding(0, 0, 0, 0);
        }
        /// <summary>
        /// Same steps as the other pickers, placed much lower at y 299 and given its own tooltip.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_vb()
        {
            dateTimePickerWithPrecisionDat_vb = new DatXxPicker();
            Controls.Add(dateTimePickerWithPrecisionDat_vb);
            dateTimePickerWithPrecisionDat_vb.Name = "dateTimePickerWithPrecisionDat_vb";
            dateTimePickerWithPrecisionDat_vb.Location = new Point(156, 299);
            dateTimePickerWithPrecisionDat_vb.Size = new Size(300, 21);
            dateTimePickerWithPrecisionDat_vb.SetToolTip("povinné pro ind_oprav_sd = Z", null);
            dateTimePickerWithPrecisionDat_vb.Padding = new Padding(0, 0, 0, 0);
            dateTimePickerWithPrecisionDat_vb.Margin = new Padding(0, 0, 0, 0);
        }
        /// <summary>
        /// Builds a debug string from the text of the child controls and their check boxes and
        /// error labels, in layout order.
        /// </summary>
        public override string ToString()
        {
            // Adding "" to a null reference gives "" in C#, so a picker that was never created
            // just yields an empty entry and does not throw. For example, if only the "od" picker
            // exists, the "do" and "vb" entries are empty.
            string[] sa = new string[] {

						components + "",
						checkBox_textBoxInd_m_text + "",
						textBoxInd_m_text + "",
						labelInd_m_textError + "",
						linkLabelEx + "",
		            	dataGridViewTextBoxColumnKod_syst + "",
		            	dataGridViewTextBoxColumnKod + "",
		            	dataGridViewTextBoxColumnKod_text + "",
						dataGridViewExInd_m_kod + "",
						checkBox_textBoxZmena_m_text + "",
						textBoxZmena_m_text + "",
						labelZmena_m_textError + "",
						checkBox_comboBoxTypedZmena_m_kod + "",
						comboBoxTypedZmena_m_kod + "",
						labelZmena_m_kodError + "",
						linkLabelEx2 + "",
		            	dataGridViewTextBoxColumnKod_atc + "",
		            	dataGridViewTextBoxColumnNazev + "",
						dataGridViewExAktivni_latka + "",
						checkBox_linkLabelExLez_obal_leku + "",
						linkLabelExLez_obal_leku + "",
						labelLez_obal_lekuError + "",
						checkBox_dateTimePickerWithPrecisionDat_od + "",
						dateTimePickerWithPrecisionDat_od + "",
						labelDat_odError + "",
						checkBox_dateTimePickerWithPrecisionDat_do + "",
						dateTimePickerWithPrecisionDat_do + "",
						labelDat_doError + "",
						checkBox_textBoxRozpis_v + "",
						textBoxRozpis_v + "",
						labelRozpis_vError + "",
						checkBox_textBoxMagistraliter + "",
						textBoxMagistraliter + "",
						labelMagistraliterError + "",
						checkBox_textBoxPozn + "",
						textBoxPozn + "",
						labelPoznError + "",
						checkBox_textBoxInstrukce_pac + "",
						textBoxInstrukce_pac + "",
						labelInstrukce_pacError + "",
						checkBox_textBoxDelka_vyb + "",
						textBoxDelka_vyb + "",
						labelDelka_vybError + "",
						checkBox_linkLabelExAutor + "",
						linkLabelExAutor + "",
						labelAutorError + "",
						checkBox_dateTimePickerWithPrecisionDat_vb + "",
						dateTimePickerWithPrecisionDat_vb + "",
						labelDat_vbError + "",
						checkBox_linkLabelExIid + "",
						linkLabelExIid + "",
						labelIidError + "",
						checkBox_linkLabelExLezAny + "",
						linkLabelExLezAny + "",
						labelLezAnyError + "",
						label_comboBoxTypedTyp_med + "",
						comboBoxTypedTyp_med + "",
						labelTyp_medError + "",
						label_comboBoxTypedInd_oprav_sd + "",
						comboBoxTypedInd_oprav_sd + "",
						labelInd_oprav_sdError + "",
						label_textBoxNazev_lek + "",
						textBoxNazev_lek + "",
						labelNazev_lekError + "",
						checkBox_textBoxGene_lek + "",
						textBoxGene_lek + "",
						labelGene_lekError + "",
						checkBox_textBoxKod_lek + "",
						textBoxKod_lek + "",
						labelKod_lekError + "",
						checkBox_comboBoxTypedCis_kod_lek + "",
						comboBoxTypedCis_kod_lek + "",
						labelCis_kod_lekError + "",
						checkBox_textBoxCis_kod_lek_v + "",
						textBoxCis_kod_lek_v + "",
						labelCis_kod_lek_vError + "",
						checkBox_textBoxKod_atc + "",
						textBoxKod_atc + "",
						labelKod_atcError + "",
						checkBox_comboBoxTypedKod_atb + "",
						comboBoxTypedKod_atb + "",
						linkLabelKod_atb_RefResolver + "",
						linkLabelKod_atb_RefResolver2 + "",
						labelKod_atbError + "",
						checkBox_comboBoxTypedApl_cesta_klic + "",
						comboBoxTypedApl_cesta_klic + "",
						linkLabelApl_cesta_klic_RefResolver + "",
						linkLabelApl_cesta_klic_RefResolver2 + "",
						labelApl_cesta_klicError + "",
						checkBox_textBoxApl_cesta_text + "",
						textBoxApl_cesta_text + "",
						labelApl_cesta_textError + "",
						checkBox_comboBoxTypedMisto_apl_klic + "",
						comboBoxTypedMisto_apl_klic + "",
						linkLabelMisto_apl_klic_RefResolver + "",
						linkLabelMisto_apl_klic_RefResolver2 + "",
						labelMisto_apl_klicError + "",
						checkBox_textBoxMisto_apl_text + "",
						textBoxMisto_apl_text + "",
						labelMisto_apl_textError + "",
						checkBox_comboBoxTypedForma_klic + "",
						comboBoxTypedForma_klic + "",
						linkLabelForma_klic_RefResolver + "",
						linkLabelForma_klic_RefResolver2 + "",
						labelForma_klicError + "",
						checkBox_textBoxForma_text + "",
						textBoxForma_text + "",
						labelForma_textError + "",
						checkBox_textBoxSila_leku + "",
						textBoxSila_leku + "",
						labelSila_lekuError + "",
						checkBox_textBoxVelikost_baleni + "",
						textBoxVelikost_baleni + "",
						labelVelikost_baleniError + ""
    	            };
            // Empty entries are dropped before joining, so a control that is not created, or one
            // whose text is empty, leaves no stray ", , " in the result.
            return (from o in sa where o != "" select o).Join(", ");
        }
        /// <summary>
        /// Shows the grid for the ind_m_kod list in a modal dialog. The grid itself is moved into a
        /// new UserControlDataGridView's panel, because adding a WinForms control to another
        /// Controls collection takes it away from its current parent. The edit, add and delete
        /// buttons belong to this new host, so their handlers go away with it. Only the
        /// double-click handler sits on the lasting grid.
        /// </summary>
        private void ShowInd_m_kodList(object o2, EventArgs e2)
        {
            var dgv = new UserControlDataGridView
            {
                Anchor = AnchorStyles.Top
                    | AnchorStyles.Bottom
                    | AnchorStyles.Left
                    | AnchorStyles.Right
            };
            // Edits only the first selected row. The row's DataBoundItem is cast to mknorphaType
            // and passed to the editor, and the dialog result is ignored. With no selection,
            // nothing happens.
            Action edit = () =>
            {
                if (dataGridViewExInd_m_kod.SelectedRows.Count > 0)
                {
                    var row = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType)dataGridViewExInd_m_kod.SelectedRows[0].DataBoundItem;
                    var control = new UserControlMknorphaType
                    {
                        Profile = Profile,
                        Ctx = Ctx
                    };
                    control.BindExact(row);
                    var dialog = new FormDialog(control)
                    {
                        Text = "důvod medikace - kód"
                    };
                    dialog.ShowDialog();
                }
            };
            // The handler is kept in a variable so that the same delegate can be removed after the
            // dialog closes. Without that, each opening would add one more handler, and one
            // double-click would open several editors.
            EventHandler doubleClick = (o, e) => edit();
            dataGridViewExInd_m_kod.DoubleClick += doubleClick;
            dgv.ButtonEdit.Click += (o, e) => edit();
            // The new item gets __Parent = Model before it is bound. It is appended to
            // Model.ind_m_kod only when the dialog returns OK, so on Cancel it is dropped.
            dgv.ButtonAdd.Click += (o, e) =>
            {
                var control = new UserControlMknorphaType
                {
                    Profile = Profile,
                    Ctx = Ctx
                };
                control.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType
                {
                    __Parent = Model
                });
                var dialog = new FormDialog(control)
                {
                    Text = "důvod medikace - kód"
                };
                if (dialog.ShowDialog() == DialogResult.OK) Model.ind_m_kod.Add(control.Model);
            };
            // Removes every selected row from the grid's Rows collection. Model.ind_m_kod is not
            // touched here.
            dgv.ButtonDelete.Click += (o, e) =>
            {
                foreach (DataGridViewRow item in dataGridViewExInd_m_kod.SelectedRows)
                {
                    dataGridViewExInd_m_kod.Rows.Remove(item);
                }
            };
            // The grid is docked to fill the host panel so that it grows with the resizable
            // dialog; the host is anchored on all four sides.
            dataGridViewExInd_m_kod.Dock = DockStyle.Fill;
            dgv.PanelDgv.Controls.Add(dataGridViewExInd_m_kod);
            var form = new FormDialog(dgv)
            {
                Text = "důvod medikace - kód"
            };
            form.ShowDialog();
            // Runs only after ShowDialog returns, because ShowDialog blocks until the list window
            // closes.
            dataGridViewExInd_m_kod.DoubleClick -= doubleClick;
        }
        /// <summary>
        /// Same pattern as ShowInd_m_kodList, applied to the aktivni_latka list: lez_alType items
        /// and the UserControlLez_alType editor, with new items added to Model.aktivni_latka only
        /// on OK.
        /// </summary>
        private void ShowAktivni_latkaList(object o2, EventArgs e2)
        {
            var dgv = new UserControlDataGridView
            {
                Anchor = AnchorStyles.Top
                    | AnchorStyles.Bottom
                    | AnchorStyles.Left
                    | AnchorStyles.Right
            };
            Action edit = () =>
            {
                if (dataGridViewExAktivni_latka.SelectedRows.Count > 0)
                {
                    // Only the first selected row is edited. The cast assumes that the grid's rows
                    // are bound to lez_alType objects.
                    var row = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lez_alType)dataGridViewExAktivni_latka.SelectedRows[0].DataBoundItem;
                    var control = new UserControlLez_alType
                    {
                        Profile = Profile,
                        Ctx = Ctx
                    };
                    control.BindExact(row);
                    var dialog = new FormDialog(control)
                    {
                        Text = "aktivní látka léku"
                    };
                    dialog.ShowDialog();
                }
            };
            EventHandler doubleClick = (o, e) => edit();
            // Kept as a named delegate so that it can be removed after the dialog closes.
            dataGridViewExAktivni_latka.DoubleClick += doubleClick;
            dgv.ButtonEdit.Click += (o, e) => edit();
            dgv.ButtonAdd.Click += (o, e) =>
            {
                var control = new UserControlLez_alType
                {
                    Profile = Profile,
                    Ctx = Ctx
                };
                control.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.lez_alType
                {
                    __Parent = Model
                });
                var dialog = new FormDialog(control)
                {
                    Text = "aktivní látka léku"
                };
                // On Cancel the new lez_alType is not added to the list.
                if (dialog.ShowDialog() == DialogResult.OK) Model.aktivni_latka.Add(control.Model);
            };
            dgv.ButtonDelete.Click += (o, e) =>
            {
                foreach (DataGridViewRow item in dataGridViewExAktivni_latka.SelectedRows)
                {
                    dataGridViewExAktivni_latka.Rows.Remove(item);
                }
            };
            dataGridViewExAktivni_latka.Dock = DockStyle.Fill;
            dgv.PanelDgv.Controls.Add(dataGridViewExAktivni_latka);
            var form = new FormDialog(dgv)
            {
                Text = "aktivní látka léku"
            };
            form.ShowDialog();
            // Removed so that repeated openings of the list do not stack double-click handlers.
            dataGridViewExAktivni_latka.DoubleClick -= doubleClick;
        }
        /// <summary>
        /// Does nothing while lez_obal_leku is null. The object is created only by checking
        /// checkBox_linkLabelExLez_obal_leku, so the link can open an editor only after that. The
        /// Model member itself is handed to the editor, and the dialog result is not checked.
        /// </summary>
        private void ShowLez_obal_leku(object o, EventArgs e)
        {
            if (Model.lez_obal_leku == null)
                return;
            var control = new UserControl_lez_obal_lekuType
            {
                Profile = Profile,
                Ctx = Ctx
            };
            control.BindExact(Model.lez_obal_leku);
            var form = new FormDialog(control)
            {
                Text = "obal - balení léku"
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Same pattern for autor: it returns early while Model.autor is null, which stays so until
        /// its check box is checked.
        /// </summary>
        private void ShowAutor(object o, EventArgs e)
        {
            if (Model.autor == null)
                return;
            var control = new UserControlAutorType
            {
                Profile = Profile,
                Ctx = Ctx
            };
            control.BindExact(Model.autor);
            var form = new FormDialog(control)
            {
                Text = "autor vložení nebo aktualizace údaje o medikaci"
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Same pattern for iid. No check box handler for iid is shown here, so whether iid gets
        /// set depends on other code.
        /// </summary>
        private void ShowIid(object o, EventArgs e)
        {
            if (Model.iid == null)
                return;
            var control = new UserControlIidType
            {
                Profile = Profile,
                Ctx = Ctx
            };
            control.BindExact(Model.iid);
            var form = new FormDialog(control)
            {
                Text = "instance identifikátor"
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Same pattern for lezAny, using the generic UserControlAnyType editor.
        /// </summary>
        private void ShowLezAny(object o, EventArgs e)
        {
            if (Model.lezAny == null)
                return;
            var control = new UserControlAnyType
            {
                Profile = Profile,
                Ctx = Ctx
            };
            control.BindExact(Model.lezAny);
            var form = new FormDialog(control)
            {
                Text = "firemní blok"
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Opens the referenced record behind kod_atb for viewing or editing. When
        /// kod_atb_RefResolver is null it returns, because this handler never creates one.
        /// </summary>
        private void ShowKod_atb_RefResolver(object o, EventArgs e)
        {
            if (Model.kod_atb_RefResolver == null)
                return;
            var control = new UserControlNcmpatmlVetaType
            {
                Profile = Profile,
                Ctx = Ctx
            };
            control.BindExact(Model.kod_atb_RefResolver);
            var form = new FormDialog(control)
            {
                Text = "kód antibiotika"
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Same pattern as ShowKod_atb_RefResolver, for the record behind apl_cesta_klic.
        /// </summary>
        private void ShowApl_cesta_klic_RefResolver(object o, EventArgs e)
        {
            if (Model.apl_cesta_klic_RefResolver == null)
                return;
            var control = new UserControlLaplcVetaType
            {
                Profile = Profile,
                Ctx = Ctx
            };
            control.BindExact(Model.apl_cesta_klic_RefResolver);
            var form = new FormDialog(control)
            {
                Text = "aplikační cesta - klíč"
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Same pattern, for the record behind misto_apl_klic.
        /// </summary>
        private void ShowMisto_apl_klic_RefResolver(object o, EventArgs e)
        {
            if (Model.misto_apl_klic_RefResolver == null)
                return;
            var control = new UserControlLaplmVetaType
            {
                Profile = Profile,
                Ctx = Ctx
            };
            control.BindExact(Model.misto_apl_klic_RefResolver);
            var form = new FormDialog(control)
            {
                Text = "místo aplikace - klíč"
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Same pattern, for the record behind forma_klic.
        /// </summary>
        private void ShowForma_klic_RefResolver(object o, EventArgs e)
        {
            if (Model.forma_klic_RefResolver == null)
                return;
            var control = new UserControlEdosformVetaType
            {
                Profile = Profile,
                Ctx = Ctx
            };
            control.BindExact(Model.forma_klic_RefResolver);
            var form = new FormDialog(control)
            {
                Text = "forma léku - klíč"
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Text changes and key events both go to TextBoxInd_m_textChanged, so pasting and typing
        /// take the same path.
        /// </summary>
        private void TextBoxInd_m_text_TextChanged(object o, EventArgs e) => TextBoxInd_m_textChanged();
        private void TextBoxInd_m_text_KeyEvent(object o, KeyEventArgs e) => TextBoxInd_m_textChanged();
        /// <summary>
        /// The error label's visibility and the text box's enabled state follow the check box. When
        /// checked, the text already in the box is written to Model, so earlier input comes back.
        /// When unchecked, the member becomes null, which marks the field as absent rather than as
        /// an empty string.
        /// </summary>
        private void CheckBox_textBoxInd_m_text_CheckedChanged(object e, EventArgs o)
        {
            labelInd_m_textError.Visible = textBoxInd_m_text.Enabled = checkBox_textBoxInd_m_text.Checked;
            if (checkBox_textBoxInd_m_text.Checked)
            {
                Model.ind_m_text = textBoxInd_m_text.Text;
                textBoxInd_m_text.Select();
            }
            else
                Model.ind_m_text = null;
        }
        /// <summary>
        /// Both events go to TextBoxZmena_m_textChanged.
        /// </summary>
        private void TextBoxZmena_m_text_TextChanged(object o, EventArgs e) => TextBoxZmena_m_textChanged();
        private void TextBoxZmena_m_text_KeyEvent(object o, KeyEventArgs e) => TextBoxZmena_m_textChanged();
        /// <summary>
        /// Same toggle rule as for ind_m_text: checked copies the text into Model.zmena_m_text and
        /// focuses the box, and unchecked sets it to null.
        /// </summary>
        private void CheckBox_textBoxZmena_m_text_CheckedChanged(object e, EventArgs o)
        {
            labelZmena_m_textError.Visible = textBoxZmena_m_text.Enabled = checkBox_textBoxZmena_m_text.Checked;
            if (checkBox_textBoxZmena_m_text.Checked)
            {
                Model.zmena_m_text = textBoxZmena_m_text.Text;
                textBoxZmena_m_text.Select();
            }
            else
                Model.zmena_m_text = null;
        }
        /// <summary>
        /// Selection changes and typed text both go to ComboBoxTypedZmena_m_kodChanged.
        /// </summary>
        private void ComboBoxTypedZmena_m_kod_SelectionChanged(object o, EventArgs e) => ComboBoxTypedZmena_m_kodChanged();
        private void ComboBoxTypedZmena_m_kod_TextChanged(object o, EventArgs e) => ComboBoxTypedZmena_m_kodChanged();
        /// <summary>
        /// Unlike the text boxes, the combo box is hidden rather than disabled when unchecked.
        /// Checking stores the combo box's current Value, which can be null if nothing is chosen.
        /// </summary>
        private void CheckBox_comboBoxTypedZmena_m_kod_CheckedChanged(object e, EventArgs o)
        {
            labelZmena_m_kodError.Visible = comboBoxTypedZmena_m_kod.Visible = checkBox_comboBoxTypedZmena_m_kod.Checked;
            if (checkBox_comboBoxTypedZmena_m_kod.Checked)
            {
                Model.zmena_m_kod = comboBoxTypedZmena_m_kod.Value;
                comboBoxTypedZmena_m_kod.Select();
            }
            else
                Model.zmena_m_kod = null;
        }
        /// <summary>
        /// Checking shows the link label and fills Model.lez_obal_leku only if it is null. It first
        /// reuses the object the label is already bound to, and creates a new one only when there
        /// is none. The label is not rebound when unchecked, so checking, unchecking and checking
        /// again brings back the earlier object and its data instead of a blank one.
        /// </summary>
        private void CheckBox_linkLabelExLez_obal_leku_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExLez_obal_leku.Checked)
            {
                linkLabelExLez_obal_leku.Visible = true;
                if (Model.lez_obal_leku == null)
                    Model.lez_obal_leku = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType)linkLabelExLez_obal_leku.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType();
                linkLabelExLez_obal_leku.BindExact(Model.lez_obal_leku);
            }
            else
            {
                Model.lez_obal_leku = null;
                linkLabelExLez_obal_leku.Visible = false;
            }
        }
        /// <summary>
        /// The picker is created on the first check, and later checks reuse it. As with the link
        /// labels, the picker's own Model is reused when Model.dat_od is null, so a date entered
        /// before unchecking comes back when the box is checked again.
        /// </summary>
        private void CheckBox_dateTimePickerWithPrecisionDat_od_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_od.Checked)
            {
                if (dateTimePickerWithPrecisionDat_od == null) Init_dateTimePickerWithPrecisionDat_od();
                dateTimePickerWithPrecisionDat_od.Visible = true;
                if (Model.dat_od == null)
                    Model.dat_od = dateTimePickerWithPrecisionDat_od.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
            }
            else
            {
                Model.dat_od = null;
                dateTimePickerWithPrecisionDat_od.Visible = false;
            }
        }
        /// <summary>
        /// Same lazy creation and reuse rule as for dat_od: Init runs on the first check, and the
        /// picker's previous dat_xxType is restored when Model.dat_do is null.
        /// </summary>
        private void CheckBox_dateTimePickerWithPrecisionDat_do_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_do.Checked)
            {
                if (dateTimePickerWithPrecisionDat_do == null) Init_dateTimePickerWithPrecisionDat_do();
                dateTimePickerWithPrecisionDat_do.Visible = true;
                if (Model.dat_do == null)
                    Model.dat_do = dateTimePickerWithPrecisionDat_do.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
            }
            else
            {
                Model.dat_do = null;
                dateTimePickerWithPrecisionDat_do.Visible = false;
            }
        }
        /// <summary>
        /// Both events go to TextBoxRozpis_vChanged.
        /// </summary>
        private void TextBoxRozpis_v_TextChanged(object o, EventArgs e) => TextBoxRozpis_vChanged();
        private void TextBoxRozpis_v_KeyEvent(object o, KeyEventArgs e) => TextBoxRozpis_vChanged();
        /// <summary>
        /// Checked copies the current text into Model.rozpis_v, and unchecked sets it to null.
        /// </summary>
        private void CheckBox_textBoxRozpis_v_CheckedChanged(object e, EventArgs o)
        {
            labelRozpis_vError.Visible = textBoxRozpis_v.Enabled = checkBox_textBoxRozpis_v.Checked;
            if (checkBox_textBoxRozpis_v.Checked)
            {
                Model.rozpis_v = textBoxRozpis_v.Text;
                textBoxRozpis_v.Select();
            }
            else
                Model.rozpis_v = null;
        }
        /// <summary>
        /// Both events go to TextBoxMagistraliterChanged.
        /// </summary>
        private void TextBoxMagistraliter_TextChanged(object o, EventArgs e) => TextBoxMagistraliterChanged();
        private void TextBoxMagistraliter_KeyEvent(object o, KeyEventArgs e) => TextBoxMagistraliterChanged();
        /// <summary>
        /// Same toggle rule for magistraliter.
        /// </summary>
        private void CheckBox_textBoxMagistraliter_CheckedChanged(object e, EventArgs o)
        {
            labelMagistraliterError.Visible = textBoxMagistraliter.Enabled = checkBox_textBoxMagistraliter.Checked;
            if (checkBox_textBoxMagistraliter.Checked)
            {
                Model.magistraliter = textBoxMagistraliter.Text;
                textBoxMagistraliter.Select();
            }
            else
                Model.magistraliter = null;
        }
        /// <summary>
        /// Both events go to TextBoxPoznChanged.
        /// </summary>
        private void TextBoxPozn_TextChanged(object o, EventArgs e) => TextBoxPoznChanged();
        private void TextBoxPozn_KeyEvent(object o, KeyEventArgs e) => TextBoxPoznChanged();
        /// <summary>
        /// Same toggle rule for pozn.
        /// </summary>
        private void CheckBox_textBoxPozn_CheckedChanged(object e, EventArgs o)
        {
            labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
            if (checkBox_textBoxPozn.Checked)
            {
                Model.pozn = textBoxPozn.Text;
                textBoxPozn.Select();
            }
            else
                Model.pozn = null;
        }
        /// <summary>
        /// Both events go to TextBoxInstrukce_pacChanged.
        /// </summary>
        private void TextBoxInstrukce_pac_TextChanged(object o, EventArgs e) => TextBoxInstrukce_pacChanged();
        private void TextBoxInstrukce_pac_KeyEvent(object o, KeyEventArgs e) => TextBoxInstrukce_pacChanged();
        /// <summary>
        /// Same toggle rule for instrukce_pac.
        /// </summary>
        private void CheckBox_textBoxInstrukce_pac_CheckedChanged(object e, EventArgs o)
        {
            labelInstrukce_pacError.Visible = textBoxInstrukce_pac.Enabled = checkBox_textBoxInstrukce_pac.Checked;
            if (checkBox_textBoxInstrukce_pac.Checked)
            {
                Model.instrukce_pac = textBoxInstrukce_pac.Text;
                textBoxInstrukce_pac.Select();
            }
            else
                Model.instrukce_pac = null;
        }
        /// <summary>
        /// Both events go to TextBoxDelka_vybChanged.
        /// </summary>
        private void TextBoxDelka_vyb_TextChanged(object o, EventArgs e) => TextBoxDelka_vybChanged();
        private void TextBoxDelka_vyb_KeyEvent(object o, KeyEventArgs e) => TextBoxDelka_vybChanged();
        /// <summary>
        /// Same toggle rule for delka_vyb. The text is stored as entered, and nothing here parses
        /// it.
        /// </summary>
        private void CheckBox_textBoxDelka_vyb_CheckedChanged(object e, EventArgs o)
        {
            labelDelka_vybError.Visible = textBoxDelka_vyb.Enabled = checkBox_textBoxDelka_vyb.Checked;
            if (checkBox_textBoxDelka_vyb.Checked)
            {
                Model.delka_vyb = textBoxDelka_vyb.Text;
                textBoxDelka_vyb.Select();
            }
            else
                Model.delka_vyb = null;
        }
        /// <summary>
        /// Same show-and-reuse rule as for lez_obal_leku. A null Model.autor is filled from the
        /// link label's earlier autorType, or from a new one, and unchecking sets Model.autor to
        /// null and hides the label.
        /// </summary>
        private void CheckBox_linkLabelExAutor_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExAutor.Checked)
            {
                linkLabelExAutor.Visible = true;
                if (Model.autor == null)
                    Model.autor = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)linkLabelExAutor.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
                linkLabelExAutor.BindExact(Model.autor);
            }
            else
            {
                Model.autor = null;
                linkLabelExAutor.Visible = false;
            }
        }
    }
}
