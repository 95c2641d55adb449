using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace Dasta4
{
	// Partial class definition to build GUI controls
	public partial class UserControl_ipType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
        /// <summary>
        /// Creates the birth date picker on demand. Each call builds and adds a new control, so
        /// callers should call it only while the field is null.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_dn()
        {
            dateTimePickerWithPrecisionDat_dn = new DatXxPicker();
                this.Controls.Add(this.dateTimePickerWithPrecisionDat_dn);
                this.dateTimePickerWithPrecisionDat_dn.Name = "dateTimePickerWithPrecisionDat_dn";
                // Placed in the value column at x=156, between the checkbox column at x=5 and the
                // error label column at x=457, matching the other rows.
                this.dateTimePickerWithPrecisionDat_dn.Location = new System.Drawing.Point(156, 173);
                this.dateTimePickerWithPrecisionDat_dn.Size = new System.Drawing.Size(300, 21);
                this.dateTimePickerWithPrecisionDat_dn.SetToolTip("pokyny: D, nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R");
                this.dateTimePickerWithPrecisionDat_dn.Padding = new Padding(0, 0, 0, 0);
                this.dateTimePickerWithPrecisionDat_dn.Margin = new Padding(0, 0, 0, 0);
        }
        /// <summary>
        /// Creates the second date picker on demand. The same rule applies: call it only while the
        /// field is null, or a duplicate control is added.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_de()
        {
            dateTimePickerWithPrecisionDat_de = new DatXxPicker();
                this.Controls.Add(this.dateTimePickerWithPrecisionDat_de);
                this.dateTimePickerWithPrecisionDat_de.Name = "dateTimePickerWithPrecisionDat_de";
                this.dateTimePickerWithPrecisionDat_de.Location = new System.Drawing.Point(156, 236);
                this.dateTimePickerWithPrecisionDat_de.Size = new System.Drawing.Size(300, 21);
                this.dateTimePickerWithPrecisionDat_de.SetToolTip("pokyny: D nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R");
                this.dateTimePickerWithPrecisionDat_de.Padding = new Padding(0, 0, 0, 0);
                this.dateTimePickerWithPrecisionDat_de.Margin = new Padding(0, 0, 0, 0);
        }
		/// <summary>
		/// Lists every child control in field order, joined with ", ".
		/// </summary>
		public override string ToString()
		{	
			// string.Concat turns a null field into "", and the Where drops those. Controls not
			// yet created, such as lazily built pickers, simply leave no entry.
			return (new object[]  {
				components,
				checkBox_textBoxRodcis, textBoxRodcis, labelRodcisError,
				checkBox_textBoxRip, textBoxRip, labelRipError,
				checkBox_linkLabelExId_card, linkLabelExId_card, labelId_cardError,
				checkBox_linkLabelExPassport, linkLabelExPassport, labelPassportError,
				checkBox_textBoxJmeno, textBoxJmeno, labelJmenoError,
				label_textBoxPrijmeni, textBoxPrijmeni, labelPrijmeniError,
				checkBox_textBoxTitul_pred, textBoxTitul_pred, labelTitul_predError,
				checkBox_textBoxTitul_za, textBoxTitul_za, labelTitul_zaError,
				checkBox_dateTimePickerWithPrecisionDat_dn, dateTimePickerWithPrecisionDat_dn, labelDat_dnError,
				checkBox_textBoxMisto_nar, textBoxMisto_nar, labelMisto_narError,
				checkBox_textBoxStat_pris, textBoxStat_pris, labelStat_prisError,
				checkBox_dateTimePickerWithPrecisionDat_de, dateTimePickerWithPrecisionDat_de, labelDat_deError,
				checkBox_comboBoxTypedSex, comboBoxTypedSex, labelSexError,
				checkBox_comboBoxTypedSex_klin, comboBoxTypedSex_klin, labelSex_klinError,
				checkBox_textBoxRod_prijm, textBoxRod_prijm, labelRod_prijmError,
				checkBox_textBoxJine_idu, textBoxJine_idu, labelJine_iduError,
				checkBox_comboBoxTypedTyp_sdel, comboBoxTypedTyp_sdel, labelTyp_sdelError,
				checkBox_comboBoxTypedDuvernost, comboBoxTypedDuvernost, labelDuvernostError,
				linkLabelEx, dataGridViewTextBoxColumnA, dataGridViewTextBoxColumnAutor, dataGridViewTextBoxColumnDat_od, dataGridViewTextBoxColumnDat_do, dataGridViewTextBoxColumnJazykAny, dataGridViewTextBoxColumnJazyk_klic, dataGridViewTextBoxColumnJazyk_text, dataGridViewTextBoxColumnPref, dataGridViewTextBoxColumnPozn, dataGridViewTextBoxColumnDat_ab, dataGridViewTextBoxColumnInd_oprav_sd, dataGridViewExJazyk, 
				checkBox_linkLabelExIpi_o, linkLabelExIpi_o, labelIpi_oError,
				checkBox_linkLabelExIpi_v, linkLabelExIpi_v, labelIpi_vError,
				linkLabelEx2, dataGridViewTextBoxColumnDat_od2, dataGridViewTextBoxColumnDat_do2, dataGridViewTextBoxColumnO_jmeno, dataGridViewTextBoxColumnO_prijmeni, dataGridViewTextBoxColumnO_titul_pred, dataGridViewTextBoxColumnO_titul_za, dataGridViewTextBoxColumnF_jmeno, dataGridViewTextBoxColumnF_ico, dataGridViewTextBoxColumnJmeno, dataGridViewTextBoxColumnAdr, dataGridViewTextBoxColumnDop1, dataGridViewTextBoxColumnDop2, dataGridViewTextBoxColumnValrivia, dataGridViewTextBoxColumnMesto, dataGridViewTextBoxColumnStat, dataGridViewTextBoxColumnStat_text, dataGridViewTextBoxColumnGps, dataGridViewTextBoxColumnVztah, dataGridViewTextBoxColumnK_osoba_klic, dataGridViewTextBoxColumnK_osoba_text, dataGridViewTextBoxColumnK_osoba_pozn, dataGridViewTextBoxColumnK_osoba_typ, dataGridViewTextBoxColumnK_osoba_pravo, dataGridViewTextBoxColumnIcl, dataGridViewTextBoxColumnId_zp, dataGridViewTextBoxColumnPozn2, dataGridViewTextBoxColumnAutor2, dataGridViewTextBoxColumn_as, dataGridViewTextBoxColumnAAny, dataGridViewTextBoxColumnTyp, dataGridViewTextBoxColumnInd_kont, dataGridViewTextBoxColumnSr_typ, dataGridViewTextBoxColumnSr_pois, dataGridViewTextBoxColumnSr_kod, dataGridViewTextBoxColumnSr_lekar, dataGridViewExA, 
				linkLabelEx3, dataGridViewTextBoxColumnPovolani_text, dataGridViewTextBoxColumnAutor3, dataGridViewTextBoxColumnDat_od3, dataGridViewTextBoxColumnDat_do3, dataGridViewTextBoxColumnPovolaniAny, dataGridViewTextBoxColumnDat_ab2, dataGridViewExPovolani, 
				linkLabelEx4, dataGridViewTextBoxColumnPozn3, dataGridViewTextBoxColumnAutor4, dataGridViewTextBoxColumnDat_vys, dataGridViewTextBoxColumnIid, dataGridViewTextBoxColumnHAny, dataGridViewTextBoxColumnVyska, dataGridViewTextBoxColumnHmotnost, dataGridViewTextBoxColumnBmi, dataGridViewTextBoxColumnO_hlava, dataGridViewTextBoxColumnO_hrudnik, dataGridViewTextBoxColumnO_pas, dataGridViewTextBoxColumnDat_ab3, dataGridViewExH, 
				linkLabelEx5, dataGridViewTextBoxColumnTk_syst, dataGridViewTextBoxColumnTk_diast, dataGridViewTextBoxColumnPulz, dataGridViewTextBoxColumnO2sat, dataGridViewTextBoxColumnDech, dataGridViewTextBoxColumnTeplota, dataGridViewTextBoxColumnPozn4, dataGridViewTextBoxColumnAutor5, dataGridViewTextBoxColumnDat_vys2, dataGridViewTextBoxColumnIid2, dataGridViewTextBoxColumnFyznalAny, dataGridViewTextBoxColumnDat_ab4, dataGridViewTextBoxColumnInd_oprav_sd2, dataGridViewExFyznal, 
				checkBox_linkLabelExGrav, linkLabelExGrav, labelGravError,
				label_linkLabelExPv_pac, linkLabelExPv_pac, labelPv_pacError,
				linkLabelEx6, dataGridViewTextBoxColumnCispoj, dataGridViewTextBoxColumnKodpoj, dataGridViewTextBoxColumnTyppoj, dataGridViewTextBoxColumnStat_poj, dataGridViewTextBoxColumnEuro_ide, dataGridViewTextBoxColumnPruk_cis, dataGridViewTextBoxColumnDat_pp, dataGridViewTextBoxColumnDat_od4, dataGridViewTextBoxColumnDat_do4, dataGridViewTextBoxColumnA2, dataGridViewTextBoxColumnPozn5, dataGridViewTextBoxColumnAutor6, dataGridViewTextBoxColumnPAny, dataGridViewTextBoxColumnInd_oprav_sd3, dataGridViewTextBoxColumnDat_ab5, dataGridViewExP, 
				checkBox_linkLabelExN, linkLabelExN, labelNError,
				checkBox_linkLabelExU, linkLabelExU, labelUError,
				checkBox_linkLabelExAn, linkLabelExAn, labelAnError,
				checkBox_linkLabelExAnf, linkLabelExAnf, labelAnfError,
				checkBox_linkLabelExOc, linkLabelExOc, labelOcError,
				checkBox_linkLabelExDg, linkLabelExDg, labelDgError,
				checkBox_linkLabelExLe, linkLabelExLe, labelLeError,
				checkBox_linkLabelExLek, linkLabelExLek, labelLekError,
				linkLabelEx7, dataGridViewTextBoxColumnAlv_text, dataGridViewTextBoxColumnAlv_form, dataGridViewTextBoxColumnDuvod_text, dataGridViewTextBoxColumnDuvod_kod, dataGridViewTextBoxColumnVysledek, dataGridViewTextBoxColumnKomplikace, dataGridViewTextBoxColumnZdrav_prost, dataGridViewTextBoxColumnAutor7, dataGridViewTextBoxColumnDat_vyk, dataGridViewTextBoxColumnIid3, dataGridViewTextBoxColumnChvAny, dataGridViewTextBoxColumnTyp2, dataGridViewTextBoxColumnChvps_klic, dataGridViewTextBoxColumnChvps_text, dataGridViewTextBoxColumnInfo_text, dataGridViewTextBoxColumnDat_ab6, dataGridViewTextBoxColumnInd_oprav_sd4, dataGridViewExChv, 
				checkBox_linkLabelExFzs, linkLabelExFzs, labelFzsError,
				checkBox_linkLabelExLd, linkLabelExLd, labelLdError,
				checkBox_linkLabelExFs, linkLabelExFs, labelFsError,
				checkBox_linkLabelExPn, linkLabelExPn, labelPnError,
				checkBox_linkLabelExTs, linkLabelExTs, labelTsError,
				checkBox_linkLabelExTps, linkLabelExTps, labelTpsError,
				checkBox_linkLabelExKu, linkLabelExKu, labelKuError,
				checkBox_linkLabelExIpAny, linkLabelExIpAny, labelIpAnyError,
				label_textBoxId_pac, textBoxId_pac, labelId_pacError,
				checkBox_comboBoxTypedTyp_id_pac, comboBoxTypedTyp_id_pac, labelTyp_id_pacError
				}.Select(o => string.Concat(o)).Where(o => o != "").Join(", "));
		}
		
		
		/// <summary>
		/// Does nothing when the patient has no identity card, so the link never opens an editor on
		/// a null model.
		/// </summary>
		void ShowId_card(object o, EventArgs e) 
		{ if (Model.id_card == null) return;
			// Profile and Ctx are set before BindExact so the nested editor validates and resolves
			// under the same profile and context as this control.
			UserControlId_cardType c = new UserControlId_cardType { Profile = this.Profile, Ctx = this.Ctx };
			c.BindExact(Model.id_card);
			var dlg = new FormDialog(c)
			{	
				Text = "občanský průkaz"
			};
			// Modal, so this method returns only after the dialog is closed.
			dlg.ShowDialog();
		} 
		
		void ShowPassport(object o, EventArgs e) 
		{ if (Model.passport == null) return;
			UserControlPassportType c = new UserControlPassportType { Profile = this.Profile, Ctx = this.Ctx };
			c.BindExact(Model.passport);
			var dlg = new FormDialog(c)
			{	
				Text = "cestovní pas"
			};
			dlg.ShowDialog();
		} 
		
		
		/// <summary>
		/// Opens the language list in a dialog. The one grid owned by this control is moved into a
		/// fresh host, and edit, add and delete are wired to that host's buttons.
		/// </summary>
		void ShowJazyk(object o, EventArgs e) 
		{
                // Anchored on all four sides so the host stretches with the dialog.
                var dgv = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                }; 
                // edit
                Action edit = () =>
            { 
                    // With no selected row, edit does nothing. With several selected, only the
                    // first is edited.
                    if (dataGridViewExJazyk.SelectedRows.Count > 0)
                    {
                        // The bound item is cast to the element type. Any other row object would
                        // throw InvalidCastException here.
                        var current = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType)dataGridViewExJazyk.SelectedRows[0].DataBoundItem;
		                var c = new UserControlJazykType { Profile = this.Profile, Ctx = this.Ctx };
		                c.BindExact(current);
		                var dlg = new FormDialog(c)
		                {	Text = "komunikační jazyk pacienta"  };
		                dlg.ShowDialog();
                    } 
                }; 
			    // Kept in a variable because the same delegate instance must be removed again. A
			    // second identical lambda would be a different delegate and could not be
			    // unsubscribed.
			    EventHandler doubleClick = (o1, e1) => { edit(); };
			    // The grid outlives the dialog, so this subscription has to be undone once the
			    // dialog closes.
			    dataGridViewExJazyk.DoubleClick += doubleClick;
			    // Button handlers live on the fresh host control, so they go away with it and need
			    // no removal.
			    dgv.ButtonEdit.Click += (o1, e1) => { edit(); };
			    // add
			    dgv.ButtonAdd.Click += (o1, e1) => 
			    {
			        var c = new UserControlJazykType { Profile = this.Profile, Ctx = this.Ctx };
			        // The new item gets its parent set before binding, so the editor can see where
			        // it belongs before it is added.
			        c.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType
			        { __Parent = this.Model }
			        );
			        var dlg = new FormDialog(c) { Text = "komunikační jazyk pacienta" };
			        // Only appended on OK. A cancelled draft is dropped and never reaches the
			        // list.
			        if (dlg.ShowDialog() == DialogResult.OK)
			            Model.jazyk.Add(c.Model);
			    };
			    // delete
			    dgv.ButtonDelete.Click += (o1, e1) => 
			    {
                    foreach (DataGridViewRow row in dataGridViewExJazyk.SelectedRows)
			        {
			            dataGridViewExJazyk.Rows.Remove(row);
			        }
			    };

			    // Fills the host panel so the grid resizes with the dialog.
			    dataGridViewExJazyk.Dock = DockStyle.Fill;
			    // Adding the grid to another container takes it out of its current parent, since a
			    // WinForms control has only one parent.
			    dgv.PanelDgv.Controls.Add(dataGridViewExJazyk);
			    // Modal. The unsubscribe below runs only after the user closes the list.
			    new FormDialog(dgv){Text = "komunikační jazyk pacienta"}.ShowDialog();
			    // Without this, every opening adds another double-click handler, and one
			    // double-click would open that many editors.
			    dataGridViewExJazyk.DoubleClick -= doubleClick;
		} 
		
		/// <summary>
		/// Does nothing when the sent identification block is absent.
		/// </summary>
		void ShowIpi_o(object o, EventArgs e) 
		{ if (Model.ipi_o == null) return;
			UserControlIpiType c = new UserControlIpiType { Profile = this.Profile, Ctx = this.Ctx };
			c.BindExact(Model.ipi_o);
			var dlg = new FormDialog(c)
			{	
				Text = "identifikační údaje odesílané (pro komunikace IS/IS , IS/LIS a LIS/LIS)"
			};
			dlg.ShowDialog();
		} 
		
		/// <summary>
		/// Does nothing when the returned identification block is absent.
		/// </summary>
		void ShowIpi_v(object o, EventArgs e) 
		{ if (Model.ipi_v == null) return;
			UserControlIpiType c = new UserControlIpiType { Profile = this.Profile, Ctx = this.Ctx };
			c.BindExact(Model.ipi_v);
			var dlg = new FormDialog(c)
			{	
				Text = "identifikační údaje vracené (pro komunikace IS/IS , IS/LIS a LIS/LIS)"
			};
			dlg.ShowDialog();
		} 
		
		
		/// <summary>
		/// Same pattern as the language list, applied to the address grid.
		/// </summary>
		void ShowA(object o, EventArgs e) 
		{
                var dgv = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                }; 
                // edit
                Action edit = () =>
            { 
                    if (dataGridViewExA.SelectedRows.Count > 0)
                    {
                        // Rows must be bound to address items, or the cast throws.
                        var current = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a)dataGridViewExA.SelectedRows[0].DataBoundItem;
		                var c = new UserControlAType { Profile = this.Profile, Ctx = this.Ctx };
		                c.BindExact(current);
		                var dlg = new FormDialog(c)
		                {	Text = "adresy vázané k pacientovi"  };
		                dlg.ShowDialog();
                    } 
                }; 
			    EventHandler doubleClick = (o1, e1) => { edit(); };
			    dataGridViewExA.DoubleClick += doubleClick;
			    dgv.ButtonEdit.Click += (o1, e1) => { edit(); };
			    // add
			    dgv.ButtonAdd.Click += (o1, e1) => 
			    {
			        var c = new UserControlAType { Profile = this.Profile, Ctx = this.Ctx };
			        // The new address gets this control's model as its parent before binding.
			        c.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a
			        { __Parent = this.Model }
			        );
			        var dlg = new FormDialog(c) { Text = "adresy vázané k pacientovi" };
			        // Only appended on OK.
			        if (dlg.ShowDialog() == DialogResult.OK)
			            Model.a.Add((urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a)(object)c.Model);
			    };
			    // delete
			    dgv.ButtonDelete.Click += (o1, e1) => 
			    {
                    foreach (DataGridViewRow row in dataGridViewExA.SelectedRows)
			        {
			            dataGridViewExA.Rows.Remove(row);
			        }
			    };

			    // Same reparenting as the language grid. The grid leaves its current container for
			    // this dialog.
			    dataGridViewExA.Dock = DockStyle.Fill;
			    dgv.PanelDgv.Controls.Add(dataGridViewExA);
			    new FormDialog(dgv){Text = "adresy vázané k pacientovi"}.ShowDialog();
			    // Removes the double-click handler so reopening does not stack editors.
			    dataGridViewExA.DoubleClick -= doubleClick;
		} 
		
		/// <summary>
		/// Same pattern as the language list, applied to the occupation grid.
		/// </summary>
		void ShowPovolani(object o, EventArgs e) 
		{
                var dgv = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                }; 
                // edit
                Action edit = () =>
            { 
                    if (dataGridViewExPovolani.SelectedRows.Count > 0)
                    {
                        // Rows must be bound to occupation items, or the cast throws.
                        var current = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType)dataGridViewExPovolani.SelectedRows[0].DataBoundItem;
		                var c = new UserControlPovolaniType { Profile = this.Profile, Ctx = this.Ctx };
		                c.BindExact(current);
		                var dlg = new FormDialog(c)
		                {	Text = "povolání pacienta"  };
		                dlg.ShowDialog();
                    } 
                }; 
			    EventHandler doubleClick = (o1, e1) => { edit(); };
			    dataGridViewExPovolani.DoubleClick += doubleClick;
			    dgv.ButtonEdit.Click += (o1, e1) => { edit(); };
			    // add
			    dgv.ButtonAdd.Click += (o1, e1) => 
			    {
			        var c = new UserControlPovolaniType { Profile = this.Profile, Ctx = this.Ctx };
			        c.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType
			        { __Parent = this.Model }
			        );
			        var dlg = new FormDialog(c) { Text = "povolání pacienta" };
			        // Only appended on OK.
			        if (dlg.ShowDialog() == DialogResult.OK)
			            Model.povolani.Add(c.Model);
			    };
			    // delete
			    dgv.ButtonDelete.Click += (o1, e1) => 
			    {
                    foreach (DataGridViewRow row in dataGridViewExPovolani.SelectedRows)
			        {
			            dataGridViewExPovolani.Rows.Remove(row);
			        }
			    };

			    dataGridViewExPovolani.Dock = DockStyle.Fill;
			    dgv.PanelDgv.Controls.Add(dataGridViewExPovolani);
			    new FormDialog(dgv){Text = "povolání pacienta"}.ShowDialog();
			    // Removes the double-click handler so reopening does not stack editors.
			    dataGridViewExPovolani.DoubleClick -= doubleClick;
		} 
		
		/// <summary>
		/// Same pattern as the language list, applied to the height and weight grid.
		/// </summary>
		void ShowH(object o, EventArgs e) 
		{
                var dgv = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                }; 
                // edit
                Action edit = () =>
            { 
                    if (dataGridViewExH.SelectedRows.Count > 0)
                    {
                        // Rows must be bound to height and weight items, or the cast throws.
                        var current = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType)dataGridViewExH.SelectedRows[0].DataBoundItem;
		                var c = new UserControlHType { Profile = this.Profile, Ctx = this.Ctx };
		                c.BindExact(current);
		                var dlg = new FormDialog(c)
		                {	Text = "výška a hmotnost standardní (a další případné údaje)"  };
		                dlg.ShowDialog();
                    } 
                }; 
			    EventHandler doubleClick = (o1, e1) => { edit(); };
			    dataGridViewExH.DoubleClick += doubleClick;
			    dgv.ButtonEdit.Click += (o1, e1) => { edit(); };
			    // add
			    dgv.ButtonAdd.Click += (o1, e1) => 
			    {
			        var c = new UserControlHType { Profile = this.Profile, Ctx = this.Ctx };
			        c.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType
			        { __Parent = this.Model }
			        );
			        var dlg = new FormDialog(c) { Text = "výška a hmotnost standardní (a další případné údaje)" };
			        // Only appended on OK.
			        if (dlg.ShowDialog() == DialogResult.OK)
			            Model.h.Add(c.Model);
			    };
			    // delete
			    dgv.ButtonDelete.Click += (o1, e1) => 
			    {
                    foreach (DataGridViewRow row in dataGridViewExH.SelectedRows)
			        {
			            dataGridViewExH.Rows.Remove(row);
			        }
			    };

			    dataGridViewExH.Dock = DockStyle.Fill;
			    dgv.PanelDgv.Controls.Add(dataGridViewExH);
			    new FormDialog(dgv){Text = "výška a hmotnost standardní (a další případné údaje)"}.ShowDialog();
			    // Removes the double-click handler so reopening does not stack editors.
			    dataGridViewExH.DoubleClick -= doubleClick;
		} 
		
	}
}
