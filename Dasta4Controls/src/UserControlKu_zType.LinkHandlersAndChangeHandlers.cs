/*
 * Wires up the event handlers of a WinForms editor whose Model is a ku_zType record. Link-label
 * handlers open modal FormDialog editors, either for one nested object or for a whole list shown
 * in a data grid. Checkbox handlers switch optional fields of Model on and off. Checking a box
 * shows the field's editor and fills the field, reusing the object the editor still holds or
 * creating a new one. Unchecking sets the field to null and hides the editor. Text, key and
 * combo-box events each pass straight to one change method per field.
 */
using obvaRel;
using obvaRel.Controls;

namespace Dasta4
{

    public partial class UserControlKu_zType : UserControlBaseWithCtx<Ctx>
    {

        /// <summary>
        /// Opens the list editor for Model.dg_vys. The existing grid dataGridViewExDg_vys is placed
        /// inside a UserControlDataGridView, and the Edit, Add and Delete buttons and a
        /// double-click open per-item editors or change the grid.
        /// </summary>
        void linkLabelEdit_dg_vys_CreateDialog(object o2, System.EventArgs e2)
        {
            UserControlDataGridView dg;

            dg = new UserControlDataGridView
            {
                Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                 | System.Windows.Forms.AnchorStyles.Left)
                 | System.Windows.Forms.AnchorStyles.Right)
            };
            // Edit opens a UserControlDgzType on the first entry of SelectedRows, cast from the
            // row's DataBoundItem. An empty selection does nothing. The bound object is passed to
            // BindExact directly rather than as a copy.
            dg.ButtonEdit.Click += delegate
            {
                if (dataGridViewExDg_vys.SelectedRows.Count > 0)
                {
                    var td = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType)dataGridViewExDg_vys.SelectedRows[0].DataBoundItem;
                    var ucb = new UserControlDgzType { Profile = Profile, Ctx = Ctx };
                    ucb.BindExact(td);
                    var dialog = new FormDialog(ucb) { Text = "blok diagnózy - z vyšetření" };
                    dialog.ShowDialog();
                }
            };
            // The double-click handler is kept in a local variable, not an anonymous subscription,
            // so that it can be detached once the dialog closes. Otherwise each opening of this
            // dialog would add one more handler, and a single double-click would open several
            // editors.
            System.EventHandler dgvDoubleClick = delegate
            {
                if (dataGridViewExDg_vys.SelectedRows.Count > 0)
                {
                    var td = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType)dataGridViewExDg_vys.SelectedRows[0].DataBoundItem;
                    var ucb = new UserControlDgzType { Profile = Profile, Ctx = Ctx };
                    ucb.BindExact(td);
                    var dialog = new FormDialog(ucb) { Text = "blok diagnózy - z vyšetření" };
                    dialog.ShowDialog();
                }
            };
            dataGridViewExDg_vys.DoubleClick += dgvDoubleClick;
            // Add creates a fresh dgzType whose __Parent is set to Model before binding. It is
            // appended to Model.dg_vys only when the dialog returns OK. Any other result drops the
            // object, so cancelling leaves the list unchanged.
            dg.ButtonAdd.Click += delegate
            {
                var ucb = new UserControlDgzType { Profile = Profile, Ctx = Ctx };
                ucb.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType { __Parent = Model });
                var dialog = new FormDialog(ucb) { Text = "blok diagnózy - z vyšetření" };
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    Model.dg_vys.Add(ucb.Model);
            };
            // Delete works on the grid's rows, not on Model.dg_vys, so removal reaches the model
            // only through the grid's data binding.
            dg.ButtonDelete.Click += delegate
            {
                foreach (System.Windows.Forms.DataGridViewRow r in dataGridViewExDg_vys.SelectedRows)
                {
                    dataGridViewExDg_vys.Rows.Remove(r);
                }
            };
            // Adding a control to another container's Controls reparents it in WinForms. So the
            // same grid and its bound rows appear in the dialog, not a copy, and Dock Fill makes
            // the grid fill the panel.
            dataGridViewExDg_vys.Dock = System.Windows.Forms.DockStyle.Fill;
            dg.PanelDgv.Controls.Add(dataGridViewExDg_vys);
            var d = new FormDialog(dg) { Text = "blok diagnózy - z vyšetření" };
            // ShowDialog blocks until the dialog closes, so the unsubscribe on the next line runs
            // only after the user has finished.
            d.ShowDialog();
            dataGridViewExDg_vys.DoubleClick -= dgvDoubleClick;
        }
        /// <summary>
        /// Opens an editor only when Model.le_vys already exists. That object is created by
        /// checking checkBox_linkLabelExLe_vys, so until then the link does nothing.
        /// </summary>
        void linkLabelEdit_le_vys_CreateDialog(object o, System.EventArgs e)
        {
            if (Model.le_vys == null) return;
            var ucb = new UserControlLeType { Profile = Profile, Ctx = Ctx };
            ucb.BindExact(Model.le_vys);
            var dialog = new FormDialog(ucb) { Text = "blok léky - z vyšetření" };
            dialog.ShowDialog();
        }
        /// <summary>
        /// Works like the dg_vys list editor, but for Model.auzku, using dataGridViewExAuzku and
        /// UserControlAuzkuType items.
        /// </summary>
        void linkLabelEdit_auzku_CreateDialog(object o2, System.EventArgs e2)
        {
            UserControlDataGridView dg;

            dg = new UserControlDataGridView
            {
                Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                 | System.Windows.Forms.AnchorStyles.Left)
                 | System.Windows.Forms.AnchorStyles.Right)
            };
            // Edits the first selected row's auzkuType in place. With no selection, nothing opens.
            dg.ButtonEdit.Click += delegate
            {
                if (dataGridViewExAuzku.SelectedRows.Count > 0)
                {
                    var td = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.auzkuType)dataGridViewExAuzku.SelectedRows[0].DataBoundItem;
                    var ucb = new UserControlAuzkuType { Profile = Profile, Ctx = Ctx };
                    ucb.BindExact(td);
                    var dialog = new FormDialog(ucb) { Text = "blok pro sdělení výkonu nebo ZÚMu pro tuto klinickou událost" };
                    dialog.ShowDialog();
                }
            };
            // Kept in a variable so that it can be removed after the dialog closes and does not
            // pile up over repeated openings.
            System.EventHandler dgvDoubleClick = delegate
            {
                if (dataGridViewExAuzku.SelectedRows.Count > 0)
                {
                    var td = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.auzkuType)dataGridViewExAuzku.SelectedRows[0].DataBoundItem;
                    var ucb = new UserControlAuzkuType { Profile = Profile, Ctx = Ctx };
                    ucb.BindExact(td);
                    var dialog = new FormDialog(ucb) { Text = "blok pro sdělení výkonu nebo ZÚMu pro tuto klinickou událost" };
                    dialog.ShowDialog();
                }
            };
            dataGridViewExAuzku.DoubleClick += dgvDoubleClick;
            // A new auzkuType gets Model as its __Parent and joins Model.auzku only on
            // DialogResult.OK.
            dg.ButtonAdd.Click += delegate
            {
                var ucb = new UserControlAuzkuType { Profile = Profile, Ctx = Ctx };
                ucb.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.auzkuType { __Parent = Model });
                var dialog = new FormDialog(ucb) { Text = "blok pro sdělení výkonu nebo ZÚMu pro tuto klinickou událost" };
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    Model.auzku.Add(ucb.Model);
            };
            // Removes the selected rows from the grid; any effect on Model.auzku comes through the
            // grid's binding.
            dg.ButtonDelete.Click += delegate
            {
                foreach (System.Windows.Forms.DataGridViewRow r in dataGridViewExAuzku.SelectedRows)
                {
                    dataGridViewExAuzku.Rows.Remove(r);
                }
            };
            // Reparents the grid into the dialog panel and fills it, so the user edits the live
            // rows.
            dataGridViewExAuzku.Dock = System.Windows.Forms.DockStyle.Fill;
            dg.PanelDgv.Controls.Add(dataGridViewExAuzku);
            var d = new FormDialog(dg) { Text = "blok pro sdělení výkonu nebo ZÚMu pro tuto klinickou událost" };
            d.ShowDialog();
            // Detached only after the modal dialog returns; doing it earlier would disable
            // double-click editing while the dialog is open.
            dataGridViewExAuzku.DoubleClick -= dgvDoubleClick;
        }
        /// <summary>
        /// Returns early while Model.kuzAny is null; the field is created by
        /// checkBox_linkLabelExKuzAny.
        /// </summary>
        void linkLabelEdit_kuzAny_CreateDialog(object o, System.EventArgs e)
        {
            if (Model.kuzAny == null) return;
            var ucb = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
            ucb.BindExact(Model.kuzAny);
            var dialog = new FormDialog(ucb) { Text = "firemní blok" };
            dialog.ShowDialog();
        }
        /// <summary>
        /// Edits Model.typku_RefResolver, not a plain field. It returns early when that is null, so
        /// a type must be resolved before the link opens anything.
        /// </summary>
        void linkLabelEdit_typku_CreateDialog(object o, System.EventArgs e)
        {
            if (Model.typku_RefResolver == null) return;
            var ucb = new UserControlTyp_kuVetaType { Profile = Profile, Ctx = Ctx };
            ucb.BindExact(Model.typku_RefResolver);
            var dialog = new FormDialog(ucb) { Text = "typ klinické události" };
            dialog.ShowDialog();
        }
        /// <summary>
        /// Edits Model.urg_info_RefResolver in the same way, and does nothing while it is null.
        /// </summary>
        void linkLabelEdit_urg_info_CreateDialog(object o, System.EventArgs e)
        {
            if (Model.urg_info_RefResolver == null) return;
            var ucb = new UserControlLvuinVetaType { Profile = Profile, Ctx = Ctx };
            ucb.BindExact(Model.urg_info_RefResolver);
            var dialog = new FormDialog(ucb) { Text = "urgentnost informace (rozhodnutí zpracovatele)" };
            dialog.ShowDialog();
        }
        /// <summary>
        /// Checked shows the label and fills Model.iid when it is empty. If the label still holds
        /// an object from an earlier binding, that object is reused, so unchecking and rechecking
        /// brings back the earlier value. Otherwise a new iidType is created.
        /// </summary>
        void checkBox_linkLabelExIid_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExIid.Checked)
            {
                linkLabelExIid.Visible = true;
                // The existing Model.iid is kept when it is already set. Only a null field is
                // filled, so a value loaded from data is not replaced.
                if (Model.iid == null) Model.iid = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)linkLabelExIid.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
                linkLabelExIid.BindExact(Model.iid);
            }
            else
            {
                // Unchecking clears only the model field; the label's own Model is not cleared
                // here, which is what makes the reuse on recheck possible.
                Model.iid = null;
                linkLabelExIid.Visible = false;
            }
        }
        /// <summary>
        /// Text changes and key presses both go to TextBoxNazevChanged. KeyDown fires before the
        /// typed character reaches Text, so TextChanged is what picks up the new value.
        /// </summary>
        void textBoxNazev_TextChanged(object o, System.EventArgs e) => TextBoxNazevChanged();
        void textBoxNazev_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => TextBoxNazevChanged();
        /// <summary>
        /// One assignment sets both textBoxNazev.Enabled and labelNazevError.Visible to the
        /// checkbox state, so the error label can show only while the field is in use.
        /// </summary>
        void checkBox_textBoxNazev_CheckedChanged(object e, System.EventArgs o)
        {
            labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
            if (checkBox_textBoxNazev.Checked)
            {
                // On checking, the text already in the box becomes Model.nazev at once, even if it
                // is empty, and focus moves to the box for typing. On unchecking, the field
                // becomes null, which marks it as absent rather than empty.
                Model.nazev = textBoxNazev.Text;
                textBoxNazev.Select();
            }
            else Model.nazev = null;
        }
        /// <summary>
        /// Same optional-field pattern for Model.jazyk_dok: reuse the label's held object or create
        /// a jazyk_dokType, then bind; unchecking sets it to null and hides the label.
        /// </summary>
        void checkBox_linkLabelExJazyk_dok_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExJazyk_dok.Checked)
            {
                linkLabelExJazyk_dok.Visible = true;
                if (Model.jazyk_dok == null) Model.jazyk_dok = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazyk_dokType)linkLabelExJazyk_dok.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazyk_dokType();
                linkLabelExJazyk_dok.BindExact(Model.jazyk_dok);
            }
            else
            {
                Model.jazyk_dok = null;
                linkLabelExJazyk_dok.Visible = false;
            }
        }
        /// <summary>
        /// The date picker is created lazily by Init_dateTimePickerWithPrecisionDat_real_od on its
        /// first check, before Visible is set. The unchecked branch assumes an earlier checked
        /// transition has already created it.
        /// </summary>
        void checkBox_dateTimePickerWithPrecisionDat_real_od_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_real_od.Checked)
            {
                if (dateTimePickerWithPrecisionDat_real_od == null) Init_dateTimePickerWithPrecisionDat_real_od();
                dateTimePickerWithPrecisionDat_real_od.Visible = true;
                // The picker's Model needs no cast here, unlike the link labels. A null field is
                // filled from the picker's last value or a new dat_xxType.
                if (Model.dat_real_od == null) Model.dat_real_od = dateTimePickerWithPrecisionDat_real_od.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                dateTimePickerWithPrecisionDat_real_od.BindExact(Model.dat_real_od);
            }
            else
            {
                Model.dat_real_od = null;
                dateTimePickerWithPrecisionDat_real_od.Visible = false;
            }
        }
        /// <summary>
        /// Same lazy-create, reuse-or-new, bind pattern for Model.dat_real_do with its own picker.
        /// </summary>
        void checkBox_dateTimePickerWithPrecisionDat_real_do_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_real_do.Checked)
            {
                if (dateTimePickerWithPrecisionDat_real_do == null) Init_dateTimePickerWithPrecisionDat_real_do();
                dateTimePickerWithPrecisionDat_real_do.Visible = true;
                if (Model.dat_real_do == null) Model.dat_real_do = dateTimePickerWithPrecisionDat_real_do.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                dateTimePickerWithPrecisionDat_real_do.BindExact(Model.dat_real_do);
            }
            else
            {
                Model.dat_real_do = null;
                dateTimePickerWithPrecisionDat_real_do.Visible = false;
            }
        }
        /// <summary>
        /// Same pattern for Model.dat_poz; the picker is built on first check only.
        /// </summary>
        void checkBox_dateTimePickerWithPrecisionDat_poz_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_poz.Checked)
            {
                if (dateTimePickerWithPrecisionDat_poz == null) Init_dateTimePickerWithPrecisionDat_poz();
                dateTimePickerWithPrecisionDat_poz.Visible = true;
                if (Model.dat_poz == null) Model.dat_poz = dateTimePickerWithPrecisionDat_poz.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                dateTimePickerWithPrecisionDat_poz.BindExact(Model.dat_poz);
            }
            else
            {
                Model.dat_poz = null;
                dateTimePickerWithPrecisionDat_poz.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.z_pracoviste: when checked and the field is null, a pracovisteType is
        /// taken from the label or created, then bound; unchecking sets it to null.
        /// </summary>
        void checkBox_linkLabelExZ_pracoviste_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExZ_pracoviste.Checked)
            {
                linkLabelExZ_pracoviste.Visible = true;
                if (Model.z_pracoviste == null) Model.z_pracoviste = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType)linkLabelExZ_pracoviste.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType();
                linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
            }
            else
            {
                Model.z_pracoviste = null;
                linkLabelExZ_pracoviste.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.z_pracovnik, handled the same way with a pracovnikType.
        /// </summary>
        void checkBox_linkLabelExZ_pracovnik_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExZ_pracovnik.Checked)
            {
                linkLabelExZ_pracovnik.Visible = true;
                if (Model.z_pracovnik == null) Model.z_pracovnik = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)linkLabelExZ_pracovnik.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType();
                linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
            }
            else
            {
                Model.z_pracovnik = null;
                linkLabelExZ_pracovnik.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.p_pracovnik. It uses the same pracovnikType as z_pracovnik but its own
        /// label, so the two fields never share an object through this code.
        /// </summary>
        void checkBox_linkLabelExP_pracovnik_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExP_pracovnik.Checked)
            {
                linkLabelExP_pracovnik.Visible = true;
                if (Model.p_pracovnik == null) Model.p_pracovnik = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)linkLabelExP_pracovnik.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType();
                linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
            }
            else
            {
                Model.p_pracovnik = null;
                linkLabelExP_pracovnik.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.zpo: reuse the label's zpoType or create one, bind it when checked, and
        /// null it when unchecked.
        /// </summary>
        void checkBox_linkLabelExZpo_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExZpo.Checked)
            {
                linkLabelExZpo.Visible = true;
                if (Model.zpo == null) Model.zpo = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.zpoType)linkLabelExZpo.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.zpoType();
                linkLabelExZpo.BindExact(Model.zpo);
            }
            else
            {
                Model.zpo = null;
                linkLabelExZpo.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.pv_ku, same pattern with pv_kuType.
        /// </summary>
        void checkBox_linkLabelExPv_ku_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExPv_ku.Checked)
            {
                linkLabelExPv_ku.Visible = true;
                if (Model.pv_ku == null) Model.pv_ku = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType)linkLabelExPv_ku.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_kuType();
                linkLabelExPv_ku.BindExact(Model.pv_ku);
            }
            else
            {
                Model.pv_ku = null;
                linkLabelExPv_ku.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.studie, same pattern with studieType.
        /// </summary>
        void checkBox_linkLabelExStudie_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExStudie.Checked)
            {
                linkLabelExStudie.Visible = true;
                if (Model.studie == null) Model.studie = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType)linkLabelExStudie.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.studieType();
                linkLabelExStudie.BindExact(Model.studie);
            }
            else
            {
                Model.studie = null;
                linkLabelExStudie.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.garant_dat. Its type, garant_datType, is from the ds_type namespace, not
        /// ds_ip.
        /// </summary>
        void checkBox_linkLabelExGarant_dat_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExGarant_dat.Checked)
            {
                linkLabelExGarant_dat.Visible = true;
                if (Model.garant_dat == null) Model.garant_dat = (urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType)linkLabelExGarant_dat.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType();
                linkLabelExGarant_dat.BindExact(Model.garant_dat);
            }
            else
            {
                Model.garant_dat = null;
                linkLabelExGarant_dat.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.lek_poz, which holds a leType like le_vys but through its own label.
        /// </summary>
        void checkBox_linkLabelExLek_poz_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExLek_poz.Checked)
            {
                linkLabelExLek_poz.Visible = true;
                if (Model.lek_poz == null) Model.lek_poz = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType)linkLabelExLek_poz.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType();
                linkLabelExLek_poz.BindExact(Model.lek_poz);
            }
            else
            {
                Model.lek_poz = null;
                linkLabelExLek_poz.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.urg_poz, same pattern with uType.
        /// </summary>
        void checkBox_linkLabelExUrg_poz_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExUrg_poz.Checked)
            {
                linkLabelExUrg_poz.Visible = true;
                if (Model.urg_poz == null) Model.urg_poz = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType)linkLabelExUrg_poz.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType();
                linkLabelExUrg_poz.BindExact(Model.urg_poz);
            }
            else
            {
                Model.urg_poz = null;
                linkLabelExUrg_poz.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.leg_vyk, same pattern with legVykType.
        /// </summary>
        void checkBox_linkLabelExLeg_vyk_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExLeg_vyk.Checked)
            {
                linkLabelExLeg_vyk.Visible = true;
                if (Model.leg_vyk == null) Model.leg_vyk = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.legVykType)linkLabelExLeg_vyk.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.legVykType();
                linkLabelExLeg_vyk.BindExact(Model.leg_vyk);
            }
            else
            {
                Model.leg_vyk = null;
                linkLabelExLeg_vyk.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.text_zaver. It is a textType, and text_pp below uses the same type
        /// through a separate label.
        /// </summary>
        void checkBox_linkLabelExText_zaver_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExText_zaver.Checked)
            {
                linkLabelExText_zaver.Visible = true;
                if (Model.text_zaver == null) Model.text_zaver = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExText_zaver.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                linkLabelExText_zaver.BindExact(Model.text_zaver);
            }
            else
            {
                Model.text_zaver = null;
                linkLabelExText_zaver.Visible = false;
            }
        }
        /// <summary>
        /// Optional Model.text_pp, same pattern as text_zaver.
        /// </summary>
        void checkBox_linkLabelExText_pp_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExText_pp.Checked)
            {
                linkLabelExText_pp.Visible = true;
                if (Model.text_pp == null) Model.text_pp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExText_pp.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                linkLabelExText_pp.BindExact(Model.text_pp);
            }
            else
            {
                Model.text_pp = null;
                linkLabelExText_pp.Visible = false;
            }
        }
        /// <summary>
        /// Controls Model.le_vys, which linkLabelEdit_le_vys_CreateDialog needs to be non-null
        /// before it opens its editor.
        /// </summary>
        void checkBox_linkLabelExLe_vys_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExLe_vys.Checked)
            {
                linkLabelExLe_vys.Visible = true;
                if (Model.le_vys == null) Model.le_vys = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType)linkLabelExLe_vys.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType();
                linkLabelExLe_vys.BindExact(Model.le_vys);
            }
            else
            {
                Model.le_vys = null;
                linkLabelExLe_vys.Visible = false;
            }
        }
        /// <summary>
        /// Switches the choice group Model._choice_0 on and off. Its editor sits in
        /// groupBox_choice_0 and is created lazily by Init_userControl_choice_0 on first check.
        /// </summary>
        void checkBox_userControl_choice_0_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_userControl_choice_0.Checked)
            {
                groupBox_choice_0.Visible = true;
                if (userControl_choice_0 == null) Init_userControl_choice_0();
                // When the field is null, it takes the choice editor's previous Model or a new
                // ku_zType.__choiceType_0, so the earlier choice comes back after an uncheck and
                // recheck.
                if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0();
                userControl_choice_0.BindExact(Model._choice_0);
            }
            else
            {
                Model._choice_0 = null;
                groupBox_choice_0.Visible = false;
            }
            // Runs in both branches, because showing or hiding the group box changes which
            // controls take space in the vertical layout.
            VerticalFlowLayout.DoLayout(this);
        }
        /// <summary>
        /// Controls Model.kuzAny, the AnyType that linkLabelEdit_kuzAny_CreateDialog edits.
        /// Checking creates it when needed, unchecking sets it to null.
        /// </summary>
        void checkBox_linkLabelExKuzAny_CheckedChanged(object o, System.EventArgs e)
        {
            if (checkBox_linkLabelExKuzAny.Checked)
            {
                linkLabelExKuzAny.Visible = true;
                if (Model.kuzAny == null) Model.kuzAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExKuzAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                linkLabelExKuzAny.BindExact(Model.kuzAny);
            }
            else
            {
                Model.kuzAny = null;
                linkLabelExKuzAny.Visible = false;
            }
        }
        /// <summary>
        /// Turns a typ_kuVetaType into a combo-box item, with klic as Value and n55 as Text. The
        /// argument must be non-null, since its members are read directly.
        /// </summary>
        static TextValue TypkuToTextValue(typ_kuVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
        /// <summary>
        /// Selecting an entry and typing free text both go to ComboBoxTypedTypkuChanged, so either
        /// way of changing the combo runs the same update.
        /// </summary>
        void comboBoxTypedTypku_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedTypkuChanged();
        void comboBoxTypedTypku_TextChanged(object o, System.EventArgs e) => ComboBoxTypedTypkuChanged();
        /// <summary>
        /// Both events call TextBoxTypkuspeclokChanged; the KeyDown call runs before the key's
        /// character is in Text.
        /// </summary>
        void textBoxTypkuspeclok_TextChanged(object o, System.EventArgs e) => TextBoxTypkuspeclokChanged();
        void textBoxTypkuspeclok_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => TextBoxTypkuspeclokChanged();
        /// <summary>
        /// Enables the box and shows labelTypkuspeclokError together. Checking copies the current
        /// text into Model.typkuspeclok and focuses the box; unchecking sets the field to null.
        /// </summary>
        void checkBox_textBoxTypkuspeclok_CheckedChanged(object e, System.EventArgs o)
        {
            labelTypkuspeclokError.Visible = textBoxTypkuspeclok.Enabled = checkBox_textBoxTypkuspeclok.Checked;
            if (checkBox_textBoxTypkuspeclok.Checked)
            {
                Model.typkuspeclok = textBoxTypkuspeclok.Text;
                textBoxTypkuspeclok.Select();
            }
            else Model.typkuspeclok = null;
        }
        /// <summary>
        /// Selection and text changes on the combo both run ComboBoxTypedFazespecChanged.
        /// </summary>
        void comboBoxTypedFazespec_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedFazespecChanged();
        void comboBoxTypedFazespec_TextChanged(object o, System.EventArgs e) => ComboBoxTypedFazespecChanged();
        /// <summary>
        /// Key presses and text changes both go to TextBoxIdkuChanged.
        /// </summary>
        void textBoxIdku_TextChanged(object o, System.EventArgs e) => TextBoxIdkuChanged();
        void textBoxIdku_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => TextBoxIdkuChanged();
        /// <summary>
        /// Same enable-copy-focus pattern for Model.idku. The box's current text, possibly empty,
        /// becomes the value when checked, and the field is null when unchecked.
        /// </summary>
        void checkBox_textBoxIdku_CheckedChanged(object e, System.EventArgs o)
        {
            labelIdkuError.Visible = textBoxIdku.Enabled = checkBox_textBoxIdku.Checked;
            if (checkBox_textBoxIdku.Checked)
            {
                Model.idku = textBoxIdku.Text;
                textBoxIdku.Select();
            }
            else Model.idku = null;
        }
        /// <summary>
        /// Key presses and text changes both go to TextBoxIdsubChanged.
        /// </summary>
        void textBoxIdsub_TextChanged(object o, System.EventArgs e) => TextBoxIdsubChanged();
        void textBoxIdsub_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => TextBoxIdsubChanged();
        /// <summary>
        /// Same pattern for Model.idsub, with labelIdsubError shown only while the box is enabled.
        /// </summary>
        void checkBox_textBoxIdsub_CheckedChanged(object e, System.EventArgs o)
        {
            labelIdsubError.Visible = textBoxIdsub.Enabled = checkBox_textBoxIdsub.Checked;
            if (checkBox_textBoxIdsub.Checked)
            {
                Model.idsub = textBoxIdsub.Text;
                textBoxIdsub.Select();
            }
            else Model.idsub = null;
        }
        /// <summary>
        /// Unlike the other text boxes here, only TextChanged is routed to TextBoxIdkulokChanged.
        /// </summary>
        void textBoxIdkulok_TextChanged(object o, System.EventArgs e) => TextBoxIdkulokChanged();
    }

}
