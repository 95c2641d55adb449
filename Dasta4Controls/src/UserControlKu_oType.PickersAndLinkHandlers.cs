/*
 * Builds part of a form panel for one clinical-event model and opens modal editors for that
 * model's sub-objects. Date pickers are created on demand, and ToString lists the panel's
 * controls. The Show handlers wrap a member of Model in its own editor control, pass on this
 * panel's Profile and Ctx, and show it in a FormDialog. Three of them host a grid or list box with
 * add, edit and delete buttons. The checkbox handlers keep an optional Model member and its
 * control in step: checking binds a value and shows the control, and unchecking sets the member to
 * null and hides the control.
 */
namespace Dasta4
{
    using System;
    using obvaRel.Controls;
    using obvaRel.Util;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Linq;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

	/// <summary>
	///  ds_ip_1_001_07: Nově žádaná klinická událost v rámci návrhu návaznosti pracovišť
	/// 
	///  <para>/DastaApp/dastaOrder2/urn_cz__mzcr_ns_dasta_ds4_ds_ip/ku_oType</para>
	/// 
	///  <para>Instance of class Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType</para>
	/// </summary>
	public partial class UserControlKu_oType : UserControlBaseWithCtx<Ctx>
	{
	
		/// <summary>
		/// Creates and places the picker for dat_prov_od. The checkbox handler calls this only
		/// while the field is still null, so later checks reuse the same picker instead of adding a
		/// second one to Controls.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_prov_od()
	    {
			dateTimePickerWithPrecisionDat_prov_od = new DatXxPicker();
			Controls.Add(dateTimePickerWithPrecisionDat_prov_od);
			dateTimePickerWithPrecisionDat_prov_od.Name = "dateTimePickerWithPrecisionDat_prov_od";
			// Y is 26 and the height is 21, so this picker covers 26–47. The dat_prov_do picker
			// starts at 47, directly below it.
			dateTimePickerWithPrecisionDat_prov_od.Location = new Point(156, 26);
			dateTimePickerWithPrecisionDat_prov_od.Size = new Size(300, 21);
			dateTimePickerWithPrecisionDat_prov_od.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok\">datumy a časy - pokyny</a>");
			dateTimePickerWithPrecisionDat_prov_od.Padding = new Padding(0, 0, 0, 0);
			dateTimePickerWithPrecisionDat_prov_od.Margin = new Padding(0, 0, 0, 0);
	    }


		/// <summary>
		/// Same construction as the dat_prov_od picker, one row lower.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_prov_do()
	    {
			dateTimePickerWithPrecisionDat_prov_do = new DatXxPicker();
			Controls.Add(dateTimePickerWithPrecisionDat_prov_do);
			dateTimePickerWithPrecisionDat_prov_do.Name = "dateTimePickerWithPrecisionDat_prov_do";
			// 47 = 26 + 21, which stacks this picker directly under the dat_prov_od picker with no
			// gap.
			dateTimePickerWithPrecisionDat_prov_do.Location = new Point(156, 47);
			dateTimePickerWithPrecisionDat_prov_do.Size = new Size(300, 21);
			dateTimePickerWithPrecisionDat_prov_do.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok\">datumy a časy - pokyny</a>");
			dateTimePickerWithPrecisionDat_prov_do.Padding = new Padding(0, 0, 0, 0);
			dateTimePickerWithPrecisionDat_prov_do.Margin = new Padding(0, 0, 0, 0);
	    }


		/// <summary>
		/// Builds the nested choice control with this panel's Profile and Ctx, so both must already
		/// be set when this runs.
		/// </summary>
		public void Init_userControl_choice_0()
	    {
	        userControl_choice_0 = new UserControl_choice_020 { Profile = Profile, Ctx = Ctx };
			// The control is added to groupBox_choice_0, not to this panel, so its Location below
			// is measured inside the group box.
			groupBox_choice_0.Controls.Add(userControl_choice_0);
			userControl_choice_0.Name = "userControl_choice_0";
			userControl_choice_0.Location = new Point(2, 7);
			userControl_choice_0.Size = new Size(644, 808);
	    }

/// <summary>
///  Transform object to string
/// </summary>
	    public override string ToString()
	    {
			// Concatenating with "" turns a null field into "", so controls that were never
			// created, such as the pickers before their checkboxes are first checked, give empty
			// entries instead of throwing.
			var ss = new[]
			{
				components + "",
				label_dateTimePickerWithPrecisionDat_poz + "",
				dateTimePickerWithPrecisionDat_poz + "",
				labelDat_pozError + "",
				checkBox_dateTimePickerWithPrecisionDat_prov_od + "",
				dateTimePickerWithPrecisionDat_prov_od + "",
				labelDat_prov_odError + "",
				checkBox_dateTimePickerWithPrecisionDat_prov_do + "",
				dateTimePickerWithPrecisionDat_prov_do + "",
				labelDat_prov_doError + "",
				label_linkLabelExZ_pracoviste + "",
				linkLabelExZ_pracoviste + "",
				labelZ_pracovisteError + "",
				checkBox_linkLabelExZ_pracovnik + "",
				linkLabelExZ_pracovnik + "",
				labelZ_pracovnikError + "",
				checkBox_linkLabelExP_pracoviste + "",
				linkLabelExP_pracoviste + "",
				labelP_pracovisteError + "",
				checkBox_linkLabelExP_pracovnik + "",
				linkLabelExP_pracovnik + "",
				labelP_pracovnikError + "",
				linkLabelEx + "",
				dataGridViewTextBoxColumnPracoviste + "",
				dataGridViewTextBoxColumnPracovnik + "",
				dataGridViewTextBoxColumnPoznamka + "",
				dataGridViewTextBoxColumnStav + "",
				dataGridViewTextBoxColumnDat_zaslani + "",
				dataGridViewExSdilejici + "",
				checkBox_linkLabelExPv_ku + "",
				linkLabelExPv_ku + "",
				labelPv_kuError + "",
				checkBox_linkLabelExStudie + "",
				linkLabelExStudie + "",
				labelStudieError + "",
				linkLabelEx2 + "",
				dataGridViewTextBoxColumnDiag + "",
				dataGridViewTextBoxColumnStav_dg + "",
				dataGridViewTextBoxColumnZavaz_dg + "",
				dataGridViewTextBoxColumnDat_du + "",
				dataGridViewTextBoxColumnDat_up + "",
				dataGridViewTextBoxColumnSpec_dg + "",
				dataGridViewTextBoxColumnPozn + "",
				dataGridViewTextBoxColumnAutor + "",
				dataGridViewTextBoxColumnDat_vb + "",
				dataGridViewTextBoxColumnIid + "",
				dataGridViewTextBoxColumnDgzAny + "",
				dataGridViewTextBoxColumnTyp_dg + "",
				dataGridViewTextBoxColumnDuvernost + "",
				dataGridViewTextBoxColumnDuverne + "",
				dataGridViewExDg_poz + "",
				checkBox_linkLabelExLek_poz + "",
				linkLabelExLek_poz + "",
				labelLek_pozError + "",
				checkBox_linkLabelExUrg_poz + "",
				linkLabelExUrg_poz + "",
				labelUrg_pozError + "",
				checkBox_linkLabelExLeg_vyk + "",
				linkLabelExLeg_vyk + "",
				labelLeg_vykError + "",
				linkLabelEx3 + "",
				checkBox_linkLabelExText_zadosti + "",
				linkLabelExText_zadosti + "",
				labelText_zadostiError + "",
				checkBox_userControl_choice_0 + "",
				groupBox_choice_0 + "",
				checkBox_linkLabelExKuoAny + "",
				linkLabelExKuoAny + "",
				labelKuoAnyError + "",
				label_comboBoxTypedTypku + "",
				comboBoxTypedTypku + "",
				linkLabelTypku_RefResolver + "",
				linkLabelTypku_RefResolver2 + "",
				labelTypkuError + "",
				checkBox_textBoxTypkuspeclok + "",
				textBoxTypkuspeclok + "",
				labelTypkuspeclokError + "",
				label_comboBoxTypedFazespec + "",
				comboBoxTypedFazespec + "",
				labelFazespecError + "",
				checkBox_textBoxIdku + "",
				textBoxIdku + "",
				labelIdkuError + "",
				checkBox_textBoxIdsub + "",
				textBoxIdsub + "",
				labelIdsubError + "",
				checkBox_textBoxIdkulok + "",
				textBoxIdkulok + "",
				labelIdkulokError + "",
				checkBox_comboBoxTypedUrgentni + "",
				comboBoxTypedUrgentni + "",
				labelUrgentniError + "",
				checkBox_comboBoxTypedDuvernost + "",
				comboBoxTypedDuvernost + "",
				labelDuvernostError + "",
				checkBox_textBoxHandicap + "",
				textBoxHandicap + "",
				labelHandicapError + "",
				userControl_choice_0 + "",
			};
			// Empty entries are filtered out before joining, so missing controls leave no ", ,"
			// gaps. For example, three controls with the middle one null give "a, c".
			return LinqUtil.Join(ss.Where(o => o != ""), ", ");
	    }

	    /// <summary>
	    /// Opens a modal editor for Model.z_pracoviste, or does nothing when the model has no such
	    /// sub-object.
	    /// </summary>
	    private void ShowZ_pracoviste(object o, EventArgs e)
	    {
	        if (Model.z_pracoviste == null) return;
	        var ctl = new UserControlPracovisteType { Profile = Profile, Ctx = Ctx };
	        // Nothing is copied back after the dialog closes and its result is not checked, so any
	        // change has to come through the bound object.
	        ctl.BindExact(Model.z_pracoviste);
	        var dlg = new FormDialog(ctl) { Text = "žádající pracoviště" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Same single-object pattern as ShowZ_pracoviste, for Model.z_pracovnik with a
	    /// UserControlPracovnikType editor.
	    /// </summary>
	    private void ShowZ_pracovnik(object o, EventArgs e)
	    {
	        if (Model.z_pracovnik == null) return;
	        var ctl = new UserControlPracovnikType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.z_pracovnik);
	        var dlg = new FormDialog(ctl) { Text = "žádající osoba" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Same pattern for Model.p_pracoviste, reusing the UserControlPracovisteType editor with a
	    /// different title.
	    /// </summary>
	    private void ShowP_pracoviste(object o, EventArgs e)
	    {
	        if (Model.p_pracoviste == null) return;
	        var ctl = new UserControlPracovisteType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.p_pracoviste);
	        var dlg = new FormDialog(ctl) { Text = "provádějící pracoviště" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Same pattern for Model.p_pracovnik.
	    /// </summary>
	    private void ShowP_pracovnik(object o, EventArgs e)
	    {
	        if (Model.p_pracovnik == null) return;
	        var ctl = new UserControlPracovnikType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.p_pracovnik);
	        var dlg = new FormDialog(ctl) { Text = "provádějící osoba (vyžadovaná)" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Moves the panel's own dataGridViewExSdilejici into a new list dialog and wires the
	    /// dialog's buttons to edit, add and delete its rows.
	    /// </summary>
	    private void ShowSdilejici(object o2, EventArgs e2)
	    {
	        var dgv = new UserControlDataGridView
			{
			    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};
	
	        // Acts on the first selected row only, and does nothing when no row is selected. The
	        // DataBoundItem cast requires the grid's rows to be bound to sdilejiciType items.
	        Action edit = () =>
	        {
	            if (dataGridViewExSdilejici.SelectedRows.Count <= 0) return;
	            sdilejiciType assembly = (sdilejiciType)dataGridViewExSdilejici.SelectedRows[0].DataBoundItem;
	            UserControlSdilejiciType ctl = new UserControlSdilejiciType { Profile = Profile, Ctx = Ctx };
	            ctl.BindExact(assembly);
	            FormDialog dlg = new FormDialog(ctl) { Text = "sdílející pracoviště (pracovník)" };
	            dlg.ShowDialog();
	        };
	        // The double-click handler goes on the panel's own grid, so it is removed again once
	        // the list dialog closes.
	        EventHandler doubleClick = (o, e) => edit();
	        dataGridViewExSdilejici.DoubleClick += doubleClick;
	        // The button handlers are attached to the dgv created in this call, so each call
	        // starts with fresh buttons and none of them need to be unhooked.
	        dgv.ButtonEdit.Click += (o, e) => edit();
	        dgv.ButtonAdd.Click += (o, e) =>
	        {
				// The new item gets Model as __Parent before editing. It is added to
				// Model.sdilejici only when the dialog returns OK, so Cancel discards it.
				var assembly = new sdilejiciType { __Parent = Model };
	            var ctl = new UserControlSdilejiciType { Profile = Profile, Ctx = Ctx };
	            ctl.BindExact(assembly);
	            var dlg = new FormDialog(ctl) { Text = "sdílející pracoviště (pracovník)" };
	            // The editor's Model is what gets added, not the local assembly variable.
	            if (dlg.ShowDialog() == DialogResult.OK) Model.sdilejici.Add(ctl.Model);
	        };
	        dgv.ButtonDelete.Click += (o, e) =>
	        {
				// Deletes every selected row from the grid itself.
				foreach (var selectedRow in dataGridViewExSdilejici.SelectedRows.Cast<DataGridViewRow>())
				{
					dataGridViewExSdilejici.Rows.Remove(selectedRow);
				}
	        };
	        // Adding the grid to PanelDgv's Controls reparents it out of this panel, since a
	        // WinForms control has only one parent. Dock Fill makes it fill the dialog's panel.
	        dataGridViewExSdilejici.Dock = DockStyle.Fill;
	        dgv.PanelDgv.Controls.Add(dataGridViewExSdilejici);
	        var listDlg = new FormDialog(dgv) { Text = "sdílející pracoviště (pracovník)" };
	        // ShowDialog blocks until the list dialog closes, so the unsubscription on the next
	        // line runs only after the user is done.
	        listDlg.ShowDialog();
	        dataGridViewExSdilejici.DoubleClick -= doubleClick;
	    }
	    private void ShowPv_ku(object o, EventArgs e)
	    {
	        if (Model.pv_ku == null) return;
	        var ctl = new UserControlPv_kuType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.pv_ku);
	        var dlg = new FormDialog(ctl) { Text = "platební vztah okamžitý vázaný k této KU" };
	        dlg.ShowDialog();
	    }
	    private void ShowStudie(object o, EventArgs e)
	    {
	        if (Model.studie == null) return;
	        var ctl = new UserControlStudieType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.studie);
	        var dlg = new FormDialog(ctl) { Text = "studie vázaná k této KU" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Same list pattern as ShowSdilejici, applied to dataGridViewExDg_poz and Model.dg_poz
	    /// with dgzType items.
	    /// </summary>
	    private void ShowDg_poz(object o2, EventArgs e2)
	    {
	        var dgv = new UserControlDataGridView
			{
			    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};
	
	        Action edit = () =>
	        {
	            if (dataGridViewExDg_poz.SelectedRows.Count <= 0) return;
	            // The rows must be bound to dgzType items for this cast to succeed.
	            dgzType assembly = (dgzType)dataGridViewExDg_poz.SelectedRows[0].DataBoundItem;
	            UserControlDgzType ctl = new UserControlDgzType { Profile = Profile, Ctx = Ctx };
	            ctl.BindExact(assembly);
	            FormDialog dlg = new FormDialog(ctl) { Text = "blok diagnózy - z objednávky" };
	            dlg.ShowDialog();
	        };
	        // As with the sharing list, the double-click handler is removed when the dialog closes.
	        EventHandler doubleClick = (o, e) => edit();
	        dataGridViewExDg_poz.DoubleClick += doubleClick;
	        dgv.ButtonEdit.Click += (o, e) => edit();
	        dgv.ButtonAdd.Click += (o, e) =>
	        {
				// As in ShowSdilejici, a new item reaches Model.dg_poz only on OK.
				var assembly = new dgzType { __Parent = Model };
	            var ctl = new UserControlDgzType { Profile = Profile, Ctx = Ctx };
	            ctl.BindExact(assembly);
	            var dlg = new FormDialog(ctl) { Text = "blok diagnózy - z objednávky" };
	            if (dlg.ShowDialog() == DialogResult.OK) Model.dg_poz.Add(ctl.Model);
	        };
	        dgv.ButtonDelete.Click += (o, e) =>
	        {
				foreach (var selectedRow in dataGridViewExDg_poz.SelectedRows.Cast<DataGridViewRow>())
				{
					dataGridViewExDg_poz.Rows.Remove(selectedRow);
				}
	        };
	        // Reparents the panel's diagnosis grid into the dialog, filling its panel.
	        dataGridViewExDg_poz.Dock = DockStyle.Fill;
	        dgv.PanelDgv.Controls.Add(dataGridViewExDg_poz);
	        var listDlg = new FormDialog(dgv) { Text = "blok diagnózy - z objednávky" };
	        listDlg.ShowDialog();
	        dataGridViewExDg_poz.DoubleClick -= doubleClick;
	    }
	    /// <summary>
	    /// Single-object editor for Model.lek_poz, skipped when it is null.
	    /// </summary>
	    private void ShowLek_poz(object o, EventArgs e)
	    {
	        if (Model.lek_poz == null) return;
	        var ctl = new UserControlLeType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.lek_poz);
	        var dlg = new FormDialog(ctl) { Text = "blok léky - z objednávky" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Single-object editor for Model.urg_poz, skipped when it is null.
	    /// </summary>
	    private void ShowUrg_poz(object o, EventArgs e)
	    {
	        if (Model.urg_poz == null) return;
	        var ctl = new UserControlUType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.urg_poz);
	        var dlg = new FormDialog(ctl) { Text = "blok urgentních informací - z objednávky" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Single-object editor for Model.leg_vyk, skipped when it is null.
	    /// </summary>
	    private void ShowLeg_vyk(object o, EventArgs e)
	    {
	        if (Model.leg_vyk == null) return;
	        var ctl = new UserControlLegVykType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.leg_vyk);
	        var dlg = new FormDialog(ctl) { Text = "legislativní výkazy" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Unlike the two grid lists, this builds a new list box on each call instead of reusing a
	    /// control of this panel.
	    /// </summary>
	    private void ShowKu_prilohy(object o2, EventArgs e2)
	    {
	        var lbv = new UserControlListBox
			{
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};
	        var lb = lbv.ListBox;
			// The list box is bound directly to Model.ku_prilohy, and the handlers below change
			// that collection itself.
			lb.DataSource = Model.ku_prilohy;
	        Action edit = () =>
	        {
	            if (lb.SelectedItems.Count <= 0) return;
	            // List items are inner ku_prilohy values, so the selected one is wrapped for editing
	            // and written back on OK.
	            int index = lb.SelectedIndices[0];
	            // The index is captured before the dialog opens, so OK writes the edited value
	            // back to that same position.
	            Ku_prilohyWrapper assembly = new Ku_prilohyWrapper { __Parent = Model, ku_prilohy = Model.ku_prilohy[index] };
	            UserControlKu_prilohyWrapper ctl = new UserControlKu_prilohyWrapper { Profile = Profile, Ctx = Ctx };
	            ctl.BindExact(assembly);
	            FormDialog dlg = new FormDialog(ctl) { Text = "ku_prilohy" };
	            if (dlg.ShowDialog() == DialogResult.OK) Model.ku_prilohy[index] = assembly.ku_prilohy;
	        };
	        lb.DoubleClick += (o, e) => edit();
			lbv.ButtonEdit.Click += (o, e) => edit();
	        lbv.ButtonAdd.Click += (o, e) =>
	        {
	            var ctl = new UserControlKu_prilohyWrapper { Profile = Profile, Ctx = Ctx };
				var assembly = new Ku_prilohyWrapper { __Parent = Model };
	            ctl.BindExact(assembly);
	            var dlg = new FormDialog(ctl) { Text = "ku_prilohy" };
	            // On OK, the value the editor left in the wrapper is appended. On Cancel, the list
	            // is unchanged.
	            if (dlg.ShowDialog() == DialogResult.OK) Model.ku_prilohy.Add(assembly.ku_prilohy);
	        };
			lbv.ButtonDelete.Click += (o, e) =>
	        {
				// The selection is copied first, so the removal loop does not enumerate
				// SelectedItems while entries are being removed from the bound collection.
				var list = new List<string>();
				// The items are the ku_prilohy values themselves, as the add handler stores them.
				foreach (string x in lb.SelectedItems) list.Add(x);
				// Entries are removed from the model collection by value, not from the list box
				// directly.
				foreach (var x in list) Model.ku_prilohy.Remove(x);
	        };
	        var listDlg = new FormDialog(lbv) { Text = "ku_prilohy" };
	        listDlg.ShowDialog();
	    }
	    /// <summary>
	    /// Single-object editor for Model.text_zadosti, skipped when it is null.
	    /// </summary>
	    private void ShowText_zadosti(object o, EventArgs e)
	    {
	        if (Model.text_zadosti == null) return;
	        var ctl = new UserControlTextType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.text_zadosti);
	        var dlg = new FormDialog(ctl) { Text = "text žádosti" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Single-object editor for Model.kuoAny, skipped when it is null.
	    /// </summary>
	    private void ShowKuoAny(object o, EventArgs e)
	    {
	        if (Model.kuoAny == null) return;
	        var ctl = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.kuoAny);
	        var dlg = new FormDialog(ctl) { Text = "firemní blok" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// Single-object editor for Model.typku_RefResolver, skipped when it is null.
	    /// </summary>
	    private void ShowTypku_RefResolver(object o, EventArgs e)
	    {
	        if (Model.typku_RefResolver == null) return;
	        var ctl = new UserControlTyp_kuVetaType { Profile = Profile, Ctx = Ctx };
	        ctl.BindExact(Model.typku_RefResolver);
	        var dlg = new FormDialog(ctl) { Text = "typ klinické události" };
	        dlg.ShowDialog();
	    }
	    /// <summary>
	    /// On check, builds the picker on first use and shows it, then binds Model.dat_prov_od. An
	    /// existing value is kept; otherwise the picker's current Model is reused, else a new
	    /// dat_xxType is created. Because unchecking leaves the picker's own Model alone, a value
	    /// bound before unchecking comes back on re-check.
	    /// </summary>
	    private void checkBox_dateTimePickerWithPrecisionDat_prov_od_CheckedChanged(object o, EventArgs e)
	    {
	        if (checkBox_dateTimePickerWithPrecisionDat_prov_od.Checked)
	        {
	        if (dateTimePickerWithPrecisionDat_prov_od == null) Init_dateTimePickerWithPrecisionDat_prov_od();
			dateTimePickerWithPrecisionDat_prov_od.Visible = true;
			if (Model.dat_prov_od == null) Model.dat_prov_od = dateTimePickerWithPrecisionDat_prov_od.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
			dateTimePickerWithPrecisionDat_prov_od.BindExact(Model.dat_prov_od);
	        }
	        else
	        {
			// Unchecking clears only the model member. The picker is hidden, not disposed, so it
			// is reused on the next check.
			Model.dat_prov_od = null;
			dateTimePickerWithPrecisionDat_prov_od.Visible = false;
	        }
	    }
	    /// <summary>
	    /// Same check/uncheck logic as for dat_prov_od, applied to dat_prov_do and its picker.
	    /// </summary>
	    private void checkBox_dateTimePickerWithPrecisionDat_prov_do_CheckedChanged(object o, EventArgs e)
	    {
	        if (checkBox_dateTimePickerWithPrecisionDat_prov_do.Checked)
	        {
	        if (dateTimePickerWithPrecisionDat_prov_do == null) Init_dateTimePickerWithPrecisionDat_prov_do();
			dateTimePickerWithPrecisionDat_prov_do.Visible = true;
			// Keeps the existing value, or falls back to the picker's Model, or to a new
			// dat_xxType, in that order.
			if (Model.dat_prov_do == null) Model.dat_prov_do = dateTimePickerWithPrecisionDat_prov_do.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
			dateTimePickerWithPrecisionDat_prov_do.BindExact(Model.dat_prov_do);
	        }
	        else
	        {
			Model.dat_prov_do = null;
			dateTimePickerWithPrecisionDat_prov_do.Visible = false;
	        }
	    }
	    /// <summary>
	    /// Same on/off pattern for Model.z_pracovnik, but the link label is not created lazily, so
	    /// it must already exist.
	    /// </summary>
	    private void checkBox_linkLabelExZ_pracovnik_CheckedChanged(object o, EventArgs e)
	    {
	        if (checkBox_linkLabelExZ_pracovnik.Checked)
	        {
			linkLabelExZ_pracovnik.Visible = true;
			// The cast expects the label's Model to be a pracovnikType or null. When it is null, a
			// new pracovnikType is created.
			if (Model.z_pracovnik == null) Model.z_pracovnik = (pracovnikType)linkLabelExZ_pracovnik.Model ?? new pracovnikType();
			linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
	        }
	        else
	        {
	        Model.z_pracovnik = null;
	        linkLabelExZ_pracovnik.Visible = false;
	        }
	    }
	    /// <summary>
	    /// Same on/off pattern for Model.p_pracoviste, reusing the label's last bound
	    /// pracovisteType when the member is null.
	    /// </summary>
	    private void checkBox_linkLabelExP_pracoviste_CheckedChanged(object o, EventArgs e)
	    {
	        if (checkBox_linkLabelExP_pracoviste.Checked)
	        {
			linkLabelExP_pracoviste.Visible = true;
			if (Model.p_pracoviste == null) Model.p_pracoviste = (pracovisteType)linkLabelExP_pracoviste.Model ?? new pracovisteType();
			linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
	        }
	        else
	        {
	        Model.p_pracoviste = null;
	        linkLabelExP_pracoviste.Visible = false;
	        }
	    }
	    /// <summary>
	    /// Same on/off pattern for Model.p_pracovnik.
	    /// </summary>
	    private void checkBox_linkLabelExP_pracovnik_CheckedChanged(object o, EventArgs e)
	    {
	        if (checkBox_linkLabelExP_pracovnik.Checked)
	        {
			linkLabelExP_pracovnik.Visible = true;
			if (Model.p_pracovnik == null) Model.p_pracovnik = (pracovnikType)linkLabelExP_pracovnik.Model ?? new pracovnikType();
			linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
	        }
	        else
	        {
	        Model.p_pracovnik = null;
	        linkLabelExP_pracovnik.Visible = false;
	        }
	    }
	    /// <summary>
	    /// Same on/off pattern for Model.pv_ku, falling back to a new pv_kuType.
	    /// </summary>
	    private void checkBox_linkLabelExPv_ku_CheckedChanged(object o, EventArgs e)
	    {
	        if (checkBox_linkLabelExPv_ku.Checked)
	        {
			linkLabelExPv_ku.Visible = true;
			if (Model.pv_ku == null) Model.pv_ku = (pv_kuType)linkLabelExPv_ku.Model ?? new pv_kuType();
			linkLabelExPv_ku.BindExact(Model.pv_ku);
	        }
	        else
	        {
	        Model.pv_ku = null;
	        linkLabelExPv_ku.Visible = false;
	        }
	    }
	    /// <summary>
	    /// Same on/off pattern for Model.studie. Unchecking sets the member to null and hides the
	    /// label.
	    /// </summary>
	    private void checkBox_linkLabelExStudie_CheckedChanged(object o, EventArgs e)
	    {
	        if (checkBox_linkLabelExStudie.Checked)
	        {
			linkLabelExStudie.Visible = true;
			if (Model.studie == null) Model.studie = (studieType)linkLabelExStudie.Model ?? new studieType();
			linkLabelExStudie.BindExact(Model.studie);
	        }
	        else
	        {
	        Model.studie = null;
	        linkLabelExStudie.Visible = false;
	        }
	    }
	}
}
