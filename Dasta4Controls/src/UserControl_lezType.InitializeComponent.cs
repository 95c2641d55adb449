/*
 * Lays out a medication record editor: each field gets a checkbox or caption, an input, and a red
 * error label.
 */
namespace Dasta4 {
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using obvaRel.Controls;

	public partial class UserControl_lezType : UserControlBaseWithCtx<Ctx> {
		

		/// <summary>
		/// Each Vybrat link opens a selector and stores the first chosen item's klic in Model; a
		/// null or empty selection changes nothing.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_textBoxInd_m_text = new System.Windows.Forms.CheckBox();
			this.textBoxInd_m_text = new System.Windows.Forms.TextBox();
			this.labelInd_m_textError = new System.Windows.Forms.Label();
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod_syst = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKod_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExInd_m_kod = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_textBoxZmena_m_text = new System.Windows.Forms.CheckBox();
			this.textBoxZmena_m_text = new System.Windows.Forms.TextBox();
			this.labelZmena_m_textError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedZmena_m_kod = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedZmena_m_kod = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelZmena_m_kodError = new System.Windows.Forms.Label();
			this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod_atc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExAktivni_latka = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_linkLabelExLez_obal_leku = new System.Windows.Forms.CheckBox();
			this.linkLabelExLez_obal_leku = new obvaRel.Controls.LinkLabelEx();
			this.labelLez_obal_lekuError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_od = new System.Windows.Forms.CheckBox();
			this.labelDat_odError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_do = new System.Windows.Forms.CheckBox();
			this.labelDat_doError = new System.Windows.Forms.Label();
			this.checkBox_textBoxRozpis_v = new System.Windows.Forms.CheckBox();
			this.textBoxRozpis_v = new System.Windows.Forms.TextBox();
			this.labelRozpis_vError = new System.Windows.Forms.Label();
			this.checkBox_textBoxMagistraliter = new System.Windows.Forms.CheckBox();
			this.textBoxMagistraliter = new System.Windows.Forms.TextBox();
			this.labelMagistraliterError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
			this.textBoxPozn = new System.Windows.Forms.TextBox();
			this.labelPoznError = new System.Windows.Forms.Label();
			this.checkBox_textBoxInstrukce_pac = new System.Windows.Forms.CheckBox();
			this.textBoxInstrukce_pac = new System.Windows.Forms.TextBox();
			this.labelInstrukce_pacError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDelka_vyb = new System.Windows.Forms.CheckBox();
			this.textBoxDelka_vyb = new System.Windows.Forms.TextBox();
			this.labelDelka_vybError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
			this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
			this.labelAutorError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_vb = new System.Windows.Forms.CheckBox();
			this.labelDat_vbError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
			this.linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
			this.labelIidError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExLezAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExLezAny = new obvaRel.Controls.LinkLabelEx();
			this.labelLezAnyError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedTyp_med = new System.Windows.Forms.Label();
			this.comboBoxTypedTyp_med = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelTyp_medError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
			this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
			this.label_textBoxNazev_lek = new System.Windows.Forms.Label();
			this.textBoxNazev_lek = new System.Windows.Forms.TextBox();
			this.labelNazev_lekError = new System.Windows.Forms.Label();
			this.checkBox_textBoxGene_lek = new System.Windows.Forms.CheckBox();
			this.textBoxGene_lek = new System.Windows.Forms.TextBox();
			this.labelGene_lekError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKod_lek = new System.Windows.Forms.CheckBox();
			this.textBoxKod_lek = new System.Windows.Forms.TextBox();
			this.labelKod_lekError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedCis_kod_lek = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedCis_kod_lek = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelCis_kod_lekError = new System.Windows.Forms.Label();
			this.checkBox_textBoxCis_kod_lek_v = new System.Windows.Forms.CheckBox();
			this.textBoxCis_kod_lek_v = new System.Windows.Forms.TextBox();
			this.labelCis_kod_lek_vError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKod_atc = new System.Windows.Forms.CheckBox();
			this.textBoxKod_atc = new System.Windows.Forms.TextBox();
			this.labelKod_atcError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedKod_atb = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedKod_atb = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelKod_atb_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelKod_atb_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelKod_atbError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedApl_cesta_klic = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedApl_cesta_klic = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelApl_cesta_klic_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelApl_cesta_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelApl_cesta_klicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxApl_cesta_text = new System.Windows.Forms.CheckBox();
			this.textBoxApl_cesta_text = new System.Windows.Forms.TextBox();
			this.labelApl_cesta_textError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedMisto_apl_klic = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedMisto_apl_klic = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelMisto_apl_klic_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelMisto_apl_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelMisto_apl_klicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxMisto_apl_text = new System.Windows.Forms.CheckBox();
			this.textBoxMisto_apl_text = new System.Windows.Forms.TextBox();
			this.labelMisto_apl_textError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedForma_klic = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedForma_klic = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelForma_klic_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelForma_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelForma_klicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxForma_text = new System.Windows.Forms.CheckBox();
			this.textBoxForma_text = new System.Windows.Forms.TextBox();
			this.labelForma_textError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSila_leku = new System.Windows.Forms.CheckBox();
			this.textBoxSila_leku = new System.Windows.Forms.TextBox();
			this.labelSila_lekuError = new System.Windows.Forms.Label();
			this.checkBox_textBoxVelikost_baleni = new System.Windows.Forms.CheckBox();
			this.textBoxVelikost_baleni = new System.Windows.Forms.TextBox();
			this.labelVelikost_baleniError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_textBoxInd_m_text
			// 
			this.checkBox_textBoxInd_m_text.Name = "checkBox_textBoxInd_m_text";
			this.checkBox_textBoxInd_m_text.Location = new System.Drawing.Point(5, 5);
			this.checkBox_textBoxInd_m_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxInd_m_text.Text = "důvod medikace - text";
			this.checkBox_textBoxInd_m_text.AutoEllipsis = true;
			this.checkBox_textBoxInd_m_text.SetToolTip("poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor", null);
			this.checkBox_textBoxInd_m_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxInd_m_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxInd_m_text
			// 
			this.textBoxInd_m_text.Name = "textBoxInd_m_text";
			this.textBoxInd_m_text.Location = new System.Drawing.Point(156, 5);
			this.textBoxInd_m_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxInd_m_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxInd_m_text.SetToolTip("poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor", null);
			this.textBoxInd_m_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxInd_m_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelInd_m_textError
			// 
			this.labelInd_m_textError.Name = "labelInd_m_textError";
			this.labelInd_m_textError.Location = new System.Drawing.Point(457, 5);
			this.labelInd_m_textError.Size = new System.Drawing.Size(150, 21);
			this.labelInd_m_textError.AutoEllipsis = true;
			this.labelInd_m_textError.ForeColor = System.Drawing.Color.Red;
			this.labelInd_m_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInd_m_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "důvod medikace - kód";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("poznámky: Viz datový blok mknorpha. Určeno především pro sdělení do propouštěcí zprávy, viz ku_z_propz_dopor", null);
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod_syst
			// 
			this.dataGridViewTextBoxColumnKod_syst.Name = "dataGridViewTextBoxColumnKod_syst";
			this.dataGridViewTextBoxColumnKod_syst.HeaderText = "kódovací systém";
			this.dataGridViewTextBoxColumnKod_syst.DataPropertyName = "kod_syst";
			// 
			// dataGridViewTextBoxColumnKod
			// 
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kód z uvedeného kódovacího systému";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			// 
			// dataGridViewTextBoxColumnKod_text
			// 
			this.dataGridViewTextBoxColumnKod_text.Name = "dataGridViewTextBoxColumnKod_text";
			this.dataGridViewTextBoxColumnKod_text.HeaderText = "text k příslušnému kódu";
			this.dataGridViewTextBoxColumnKod_text.DataPropertyName = "kod_text";
			// 
			// dataGridViewExInd_m_kod
			// 
			this.dataGridViewExInd_m_kod.Name = "dataGridViewExInd_m_kod";
			this.dataGridViewExInd_m_kod.Location = new System.Drawing.Point(5, 47);
			this.dataGridViewExInd_m_kod.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExInd_m_kod.AllowUserToAddRows = false;
			this.dataGridViewExInd_m_kod.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dataGridViewExInd_m_kod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExInd_m_kod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExInd_m_kod.InitDragDropSupport();
			this.dataGridViewExInd_m_kod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumnKod_syst,
			this.dataGridViewTextBoxColumnKod,
			this.dataGridViewTextBoxColumnKod_text});
			this.dataGridViewExInd_m_kod.SetToolTip("poznámky: Viz datový blok mknorpha. Určeno především pro sdělení do propouštěcí zpr" +
			"ávy, viz ku_z_propz_dopor", null);
			this.dataGridViewExInd_m_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExInd_m_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxZmena_m_text
			// 
			this.checkBox_textBoxZmena_m_text.Name = "checkBox_textBoxZmena_m_text";
			this.checkBox_textBoxZmena_m_text.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxZmena_m_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZmena_m_text.Text = "důvod změny medikace - text";
			this.checkBox_textBoxZmena_m_text.AutoEllipsis = true;
			this.checkBox_textBoxZmena_m_text.SetToolTip("poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor", null);
			this.checkBox_textBoxZmena_m_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxZmena_m_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxZmena_m_text
			// 
			this.textBoxZmena_m_text.Name = "textBoxZmena_m_text";
			this.textBoxZmena_m_text.Location = new System.Drawing.Point(156, 47);
			this.textBoxZmena_m_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxZmena_m_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxZmena_m_text.SetToolTip("poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor", null);
			this.textBoxZmena_m_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZmena_m_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZmena_m_textError
			// 
			this.labelZmena_m_textError.Name = "labelZmena_m_textError";
			this.labelZmena_m_textError.Location = new System.Drawing.Point(457, 47);
			this.labelZmena_m_textError.Size = new System.Drawing.Size(150, 21);
			this.labelZmena_m_textError.AutoEllipsis = true;
			this.labelZmena_m_textError.ForeColor = System.Drawing.Color.Red;
			this.labelZmena_m_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZmena_m_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedZmena_m_kod
			// 
			this.checkBox_comboBoxTypedZmena_m_kod.Name = "checkBox_comboBoxTypedZmena_m_kod";
			this.checkBox_comboBoxTypedZmena_m_kod.Location = new System.Drawing.Point(5, 68);
			this.checkBox_comboBoxTypedZmena_m_kod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedZmena_m_kod.Text = "důvod změny medikace - kód";
			this.checkBox_comboBoxTypedZmena_m_kod.AutoEllipsis = true;
			this.checkBox_comboBoxTypedZmena_m_kod.SetToolTip("pokyny: Interní číselník: ND, PD, IL, J.", null);
			this.checkBox_comboBoxTypedZmena_m_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedZmena_m_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedZmena_m_kod
			// 
			this.comboBoxTypedZmena_m_kod.Name = "comboBoxTypedZmena_m_kod";
			this.comboBoxTypedZmena_m_kod.Location = new System.Drawing.Point(156, 68);
			this.comboBoxTypedZmena_m_kod.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedZmena_m_kod.DataSource = new obvaRel.Controls.TextValue[] {
			new obvaRel.Controls.TextValue { Value = null, Text = "" },
			new obvaRel.Controls.TextValue { Value = "ND", Text = "nevhodné dávkování" },
			new obvaRel.Controls.TextValue { Value = "PD", Text = "nedostatečné dávkování" },
			new obvaRel.Controls.TextValue { Value = "IL", Text = "interakce léku" },
			new obvaRel.Controls.TextValue { Value = "J", Text = "jiné" }};
			this.comboBoxTypedZmena_m_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedZmena_m_kod.DisplayMember = "Text";
			this.comboBoxTypedZmena_m_kod.ValueMember = "Value";
			this.comboBoxTypedZmena_m_kod.SetToolTip("pokyny: Interní číselník: ND, PD, IL, J.", null);
			this.comboBoxTypedZmena_m_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedZmena_m_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZmena_m_kodError
			// 
			this.labelZmena_m_kodError.Name = "labelZmena_m_kodError";
			this.labelZmena_m_kodError.Location = new System.Drawing.Point(457, 68);
			this.labelZmena_m_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelZmena_m_kodError.AutoEllipsis = true;
			this.labelZmena_m_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelZmena_m_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZmena_m_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelEx2
			// 
			this.linkLabelEx2.Name = "linkLabelEx2";
			this.linkLabelEx2.Location = new System.Drawing.Point(5, 89);
			this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx2.Text = "aktivní látka léku";
			this.linkLabelEx2.AutoEllipsis = true;
			this.linkLabelEx2.SetToolTip("Datový blok lez_al. pokyny: seznam aktivních látek v léčivu (opakuje se)", null);
			this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod_atc
			// 
			this.dataGridViewTextBoxColumnKod_atc.Name = "dataGridViewTextBoxColumnKod_atc";
			this.dataGridViewTextBoxColumnKod_atc.HeaderText = "kĂłd ATC aktivnĂ\u00AD lĂˇtky lĂ©ku";
			this.dataGridViewTextBoxColumnKod_atc.DataPropertyName = "kod_atc";
			// 
			// dataGridViewTextBoxColumnNazev
			// 
			this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
			this.dataGridViewTextBoxColumnNazev.HeaderText = "nĂˇzev aktivnĂ\u00AD lĂˇtky lĂ©ku";
			this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
			// 
			// dataGridViewExAktivni_latka
			// 
			this.dataGridViewExAktivni_latka.Name = "dataGridViewExAktivni_latka";
			this.dataGridViewExAktivni_latka.Location = new System.Drawing.Point(5, 110);
			this.dataGridViewExAktivni_latka.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExAktivni_latka.AllowUserToAddRows = false;
			this.dataGridViewExAktivni_latka.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dataGridViewExAktivni_latka.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExAktivni_latka.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExAktivni_latka.InitDragDropSupport();
			this.dataGridViewExAktivni_latka.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumnKod_atc,
			this.dataGridViewTextBoxColumnNazev});
			this.dataGridViewExAktivni_latka.SetToolTip("Datový blok lez_al. pokyny: seznam aktivních látek v léčivu (opakuje se)", null);
			this.dataGridViewExAktivni_latka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExAktivni_latka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExLez_obal_leku
			// 
			this.checkBox_linkLabelExLez_obal_leku.Name = "checkBox_linkLabelExLez_obal_leku";
			this.checkBox_linkLabelExLez_obal_leku.Location = new System.Drawing.Point(5, 110);
			this.checkBox_linkLabelExLez_obal_leku.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExLez_obal_leku.Text = "obal - balení léku";
			this.checkBox_linkLabelExLez_obal_leku.AutoEllipsis = true;
			this.checkBox_linkLabelExLez_obal_leku.SetToolTip("pokyny: povinné pro PatSum", null);
			this.checkBox_linkLabelExLez_obal_leku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExLez_obal_leku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExLez_obal_leku
			// 
			this.linkLabelExLez_obal_leku.Name = "linkLabelExLez_obal_leku";
			this.linkLabelExLez_obal_leku.Location = new System.Drawing.Point(156, 110);
			this.linkLabelExLez_obal_leku.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExLez_obal_leku.Text = "Zobrazit";
			this.linkLabelExLez_obal_leku.SetToolTip("pokyny: povinné pro PatSum", null);
			this.linkLabelExLez_obal_leku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExLez_obal_leku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLez_obal_lekuError
			// 
			this.labelLez_obal_lekuError.Name = "labelLez_obal_lekuError";
			this.labelLez_obal_lekuError.Location = new System.Drawing.Point(457, 110);
			this.labelLez_obal_lekuError.Size = new System.Drawing.Size(150, 21);
			this.labelLez_obal_lekuError.AutoEllipsis = true;
			this.labelLez_obal_lekuError.ForeColor = System.Drawing.Color.Red;
			this.labelLez_obal_lekuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLez_obal_lekuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_dateTimePickerWithPrecisionDat_od
			// 
			this.checkBox_dateTimePickerWithPrecisionDat_od.Name = "checkBox_dateTimePickerWithPrecisionDat_od";
			this.checkBox_dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(5, 131);
			this.checkBox_dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_od.Text = "datum počátku podávání léku";
			this.checkBox_dateTimePickerWithPrecisionDat_od.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_odError
			// 
			this.labelDat_odError.Name = "labelDat_odError";
			this.labelDat_odError.Location = new System.Drawing.Point(457, 131);
			this.labelDat_odError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_odError.AutoEllipsis = true;
			this.labelDat_odError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_dateTimePickerWithPrecisionDat_do
			// 
			this.checkBox_dateTimePickerWithPrecisionDat_do.Name = "checkBox_dateTimePickerWithPrecisionDat_do";
			this.checkBox_dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(5, 152);
			this.checkBox_dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_do.Text = "datum ukončení podávání léku";
			this.checkBox_dateTimePickerWithPrecisionDat_do.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionDat_do.SetToolTip("pokyny: povinné pro ind_oprav_sd = U", null);
			this.checkBox_dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_doError
			// 
			this.labelDat_doError.Name = "labelDat_doError";
			this.labelDat_doError.Location = new System.Drawing.Point(457, 152);
			this.labelDat_doError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_doError.AutoEllipsis = true;
			this.labelDat_doError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxRozpis_v
			// 
			this.checkBox_textBoxRozpis_v.Name = "checkBox_textBoxRozpis_v";
			this.checkBox_textBoxRozpis_v.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxRozpis_v.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxRozpis_v.Text = "dávkování - rozpis";
			this.checkBox_textBoxRozpis_v.AutoEllipsis = true;
			this.checkBox_textBoxRozpis_v.SetToolTip("pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v pol" +
			"ožce magistraliter.", null);
			this.checkBox_textBoxRozpis_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRozpis_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxRozpis_v
			// 
			this.textBoxRozpis_v.Name = "textBoxRozpis_v";
			this.textBoxRozpis_v.Location = new System.Drawing.Point(156, 173);
			this.textBoxRozpis_v.Size = new System.Drawing.Size(300, 21);
			this.textBoxRozpis_v.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRozpis_v.SetToolTip("pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v pol" +
			"ožce magistraliter.", null);
			this.textBoxRozpis_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRozpis_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelRozpis_vError
			// 
			this.labelRozpis_vError.Name = "labelRozpis_vError";
			this.labelRozpis_vError.Location = new System.Drawing.Point(457, 173);
			this.labelRozpis_vError.Size = new System.Drawing.Size(150, 21);
			this.labelRozpis_vError.AutoEllipsis = true;
			this.labelRozpis_vError.ForeColor = System.Drawing.Color.Red;
			this.labelRozpis_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRozpis_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxMagistraliter
			// 
			this.checkBox_textBoxMagistraliter.Name = "checkBox_textBoxMagistraliter";
			this.checkBox_textBoxMagistraliter.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxMagistraliter.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxMagistraliter.Text = "rozpis magistraliter";
			this.checkBox_textBoxMagistraliter.AutoEllipsis = true;
			this.checkBox_textBoxMagistraliter.SetToolTip("pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL", null);
			this.checkBox_textBoxMagistraliter.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxMagistraliter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxMagistraliter
			// 
			this.textBoxMagistraliter.Name = "textBoxMagistraliter";
			this.textBoxMagistraliter.Location = new System.Drawing.Point(156, 194);
			this.textBoxMagistraliter.Size = new System.Drawing.Size(300, 21);
			this.textBoxMagistraliter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMagistraliter.SetToolTip("pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL", null);
			this.textBoxMagistraliter.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxMagistraliter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMagistraliterError
			// 
			this.labelMagistraliterError.Name = "labelMagistraliterError";
			this.labelMagistraliterError.Location = new System.Drawing.Point(457, 194);
			this.labelMagistraliterError.Size = new System.Drawing.Size(150, 21);
			this.labelMagistraliterError.AutoEllipsis = true;
			this.labelMagistraliterError.ForeColor = System.Drawing.Color.Red;
			this.labelMagistraliterError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMagistraliterError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPozn
			// 
			this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
			this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPozn.Text = "poznámka k výdeji léku";
			this.checkBox_textBoxPozn.AutoEllipsis = true;
			this.checkBox_textBoxPozn.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#pozn_po" +
			"k\">pozn - poznámky</a>", null);
			this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPozn
			// 
			this.textBoxPozn.Name = "textBoxPozn";
			this.textBoxPozn.Location = new System.Drawing.Point(156, 215);
			this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
			this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPozn.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#pozn_pok" +
			"\">pozn - poznámky</a>", null);
			this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPoznError
			// 
			this.labelPoznError.Name = "labelPoznError";
			this.labelPoznError.Location = new System.Drawing.Point(457, 215);
			this.labelPoznError.Size = new System.Drawing.Size(150, 21);
			this.labelPoznError.AutoEllipsis = true;
			this.labelPoznError.ForeColor = System.Drawing.Color.Red;
			this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxInstrukce_pac
			// 
			this.checkBox_textBoxInstrukce_pac.Name = "checkBox_textBoxInstrukce_pac";
			this.checkBox_textBoxInstrukce_pac.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxInstrukce_pac.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxInstrukce_pac.Text = "instrukce pro uživatele (pacienta)";
			this.checkBox_textBoxInstrukce_pac.AutoEllipsis = true;
			this.checkBox_textBoxInstrukce_pac.SetToolTip("pokyny: důležitá upozornění pro pacienta k užívání léku (řízení, ospalost, vedlej" +
			"ší účinky atd.)", null);
			this.checkBox_textBoxInstrukce_pac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxInstrukce_pac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxInstrukce_pac
			// 
			this.textBoxInstrukce_pac.Name = "textBoxInstrukce_pac";
			this.textBoxInstrukce_pac.Location = new System.Drawing.Point(156, 236);
			this.textBoxInstrukce_pac.Size = new System.Drawing.Size(300, 21);
			this.textBoxInstrukce_pac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxInstrukce_pac.SetToolTip("pokyny: důležitá upozornění pro pacienta k užívání léku (řízení, ospalost, vedlej" +
			"ší účinky atd.)", null);
			this.textBoxInstrukce_pac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxInstrukce_pac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelInstrukce_pacError
			// 
			this.labelInstrukce_pacError.Name = "labelInstrukce_pacError";
			this.labelInstrukce_pacError.Location = new System.Drawing.Point(457, 236);
			this.labelInstrukce_pacError.Size = new System.Drawing.Size(150, 21);
			this.labelInstrukce_pacError.AutoEllipsis = true;
			this.labelInstrukce_pacError.ForeColor = System.Drawing.Color.Red;
			this.labelInstrukce_pacError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInstrukce_pacError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxDelka_vyb
			// 
			this.checkBox_textBoxDelka_vyb.Name = "checkBox_textBoxDelka_vyb";
			this.checkBox_textBoxDelka_vyb.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxDelka_vyb.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDelka_vyb.Text = "délka vybavení";
			this.checkBox_textBoxDelka_vyb.AutoEllipsis = true;
			this.checkBox_textBoxDelka_vyb.SetToolTip("pokyny: Počet dnů, na které byl pacient vybaven léčivem (předáním léčiva, či rece" +
			"ptem). Pokud nebyl, uvede se 0.", null);
			this.checkBox_textBoxDelka_vyb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDelka_vyb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxDelka_vyb
			// 
			this.textBoxDelka_vyb.Name = "textBoxDelka_vyb";
			this.textBoxDelka_vyb.Location = new System.Drawing.Point(156, 257);
			this.textBoxDelka_vyb.Size = new System.Drawing.Size(300, 21);
			this.textBoxDelka_vyb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDelka_vyb.SetToolTip("pokyny: Počet dnů, na které byl pacient vybaven léčivem (předáním léčiva, či rece" +
			"ptem). Pokud nebyl, uvede se 0.", null);
			this.textBoxDelka_vyb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDelka_vyb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDelka_vybError
			// 
			this.labelDelka_vybError.Name = "labelDelka_vybError";
			this.labelDelka_vybError.Location = new System.Drawing.Point(457, 257);
			this.labelDelka_vybError.Size = new System.Drawing.Size(150, 21);
			this.labelDelka_vybError.AutoEllipsis = true;
			this.labelDelka_vybError.ForeColor = System.Drawing.Color.Red;
			this.labelDelka_vybError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDelka_vybError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExAutor
			// 
			this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
			this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 278);
			this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje o medikaci";
			this.checkBox_linkLabelExAutor.AutoEllipsis = true;
			this.checkBox_linkLabelExAutor.SetToolTip("poznámky: za údaj ručí ten, kdo jej aktualizuje jako poslední!", null);
			this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExAutor
			// 
			this.linkLabelExAutor.Name = "linkLabelExAutor";
			this.linkLabelExAutor.Location = new System.Drawing.Point(156, 278);
			this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExAutor.Text = "Zobrazit";
			this.linkLabelExAutor.SetToolTip("poznámky: za údaj ručí ten, kdo jej aktualizuje jako poslední!", null);
			this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelAutorError
			// 
			this.labelAutorError.Name = "labelAutorError";
			this.labelAutorError.Location = new System.Drawing.Point(457, 278);
			this.labelAutorError.Size = new System.Drawing.Size(150, 21);
			this.labelAutorError.AutoEllipsis = true;
			this.labelAutorError.ForeColor = System.Drawing.Color.Red;
			this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_dateTimePickerWithPrecisionDat_vb
			// 
			this.checkBox_dateTimePickerWithPrecisionDat_vb.Name = "checkBox_dateTimePickerWithPrecisionDat_vb";
			this.checkBox_dateTimePickerWithPrecisionDat_vb.Location = new System.Drawing.Point(5, 299);
			this.checkBox_dateTimePickerWithPrecisionDat_vb.Size = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_vb.Text = "datum a čas vytvoření záznamu (zprávy)";
			this.checkBox_dateTimePickerWithPrecisionDat_vb.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionDat_vb.SetToolTip("povinné pro ind_oprav_sd = Z", null);
			this.checkBox_dateTimePickerWithPrecisionDat_vb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_vb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_vbError
			// 
			this.labelDat_vbError.Name = "labelDat_vbError";
			this.labelDat_vbError.Location = new System.Drawing.Point(457, 299);
			this.labelDat_vbError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_vbError.AutoEllipsis = true;
			this.labelDat_vbError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_vbError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_vbError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExIid
			// 
			this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
			this.checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 320);
			this.checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExIid.Text = "instance identifikátor";
			this.checkBox_linkLabelExIid.AutoEllipsis = true;
			this.checkBox_linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
			this.checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExIid
			// 
			this.linkLabelExIid.Name = "linkLabelExIid";
			this.linkLabelExIid.Location = new System.Drawing.Point(156, 320);
			this.linkLabelExIid.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExIid.Text = "Zobrazit";
			this.linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
			this.linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelIidError
			// 
			this.labelIidError.Name = "labelIidError";
			this.labelIidError.Location = new System.Drawing.Point(457, 320);
			this.labelIidError.Size = new System.Drawing.Size(150, 21);
			this.labelIidError.AutoEllipsis = true;
			this.labelIidError.ForeColor = System.Drawing.Color.Red;
			this.labelIidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExLezAny
			// 
			this.checkBox_linkLabelExLezAny.Name = "checkBox_linkLabelExLezAny";
			this.checkBox_linkLabelExLezAny.Location = new System.Drawing.Point(5, 341);
			this.checkBox_linkLabelExLezAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExLezAny.Text = "firemní blok";
			this.checkBox_linkLabelExLezAny.AutoEllipsis = true;
			this.checkBox_linkLabelExLezAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní " +
			"bloky</a>", null);
			this.checkBox_linkLabelExLezAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExLezAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExLezAny
			// 
			this.linkLabelExLezAny.Name = "linkLabelExLezAny";
			this.linkLabelExLezAny.Location = new System.Drawing.Point(156, 341);
			this.linkLabelExLezAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExLezAny.Text = "Zobrazit";
			this.linkLabelExLezAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní " +
			"bloky</a>", null);
			this.linkLabelExLezAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExLezAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLezAnyError
			// 
			this.labelLezAnyError.Name = "labelLezAnyError";
			this.labelLezAnyError.Location = new System.Drawing.Point(457, 341);
			this.labelLezAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelLezAnyError.AutoEllipsis = true;
			this.labelLezAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelLezAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLezAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedTyp_med
			// 
			this.label_comboBoxTypedTyp_med.Name = "label_comboBoxTypedTyp_med";
			this.label_comboBoxTypedTyp_med.Location = new System.Drawing.Point(5, 362);
			this.label_comboBoxTypedTyp_med.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTyp_med.Text = "typ medikace";
			this.label_comboBoxTypedTyp_med.AutoEllipsis = true;
			this.label_comboBoxTypedTyp_med.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTyp_med.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedTyp_med
			// 
			this.comboBoxTypedTyp_med.Name = "comboBoxTypedTyp_med";
			this.comboBoxTypedTyp_med.Location = new System.Drawing.Point(156, 362);
			this.comboBoxTypedTyp_med.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp_med.DataSource = new obvaRel.Controls.TextValue[] {
			new obvaRel.Controls.TextValue { Value = null, Text = "" },
			new obvaRel.Controls.TextValue { Value = "T", Text = "trvalá" },
			new obvaRel.Controls.TextValue { Value = "P", Text = "přechodná" }};
			this.comboBoxTypedTyp_med.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp_med.DisplayMember = "Text";
			this.comboBoxTypedTyp_med.ValueMember = "Value";
			this.comboBoxTypedTyp_med.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp_med.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTyp_medError
			// 
			this.labelTyp_medError.Name = "labelTyp_medError";
			this.labelTyp_medError.Location = new System.Drawing.Point(457, 362);
			this.labelTyp_medError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_medError.AutoEllipsis = true;
			this.labelTyp_medError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_medError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyp_medError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedInd_oprav_sd
			// 
			this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
			this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 383);
			this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení nebo změny";
			this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
			this.label_comboBoxTypedInd_oprav_sd.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#ind_oprav" +
			"_sd_pok\">ind_oprav_sd - pokyny</a> (původní název položky)", null);
			this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedInd_oprav_sd
			// 
			this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
			this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 383);
			this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[] {
			new obvaRel.Controls.TextValue { Value = null, Text = "" },
			new obvaRel.Controls.TextValue { Value = "N", Text = "nejedná se o opravu ani změnu" },
			new obvaRel.Controls.TextValue { Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení" },
			new obvaRel.Controls.TextValue { Value = "S", Text = "původní sdělení stornovat!" },
			new obvaRel.Controls.TextValue { Value = "U", Text = "ukončení platnosti medikace." },
			new obvaRel.Controls.TextValue { Value = "Z", Text = "změna dávkování léku" },
			new obvaRel.Controls.TextValue { Value = "P", Text = "nově podávaný lék - zahájení platnosti medikace" },
			new obvaRel.Controls.TextValue { Value = "B", Text = "pacient bez medikace" }};
			this.comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
			this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
			this.comboBoxTypedInd_oprav_sd.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#ind_oprav_" +
			"sd_pok\">ind_oprav_sd - pokyny</a> (původní název položky)", null);
			this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelInd_oprav_sdError
			// 
			this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
			this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 383);
			this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
			this.labelInd_oprav_sdError.AutoEllipsis = true;
			this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
			this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxNazev_lek
			// 
			this.label_textBoxNazev_lek.Name = "label_textBoxNazev_lek";
			this.label_textBoxNazev_lek.Location = new System.Drawing.Point(5, 404);
			this.label_textBoxNazev_lek.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNazev_lek.Text = "název léku";
			this.label_textBoxNazev_lek.AutoEllipsis = true;
			this.label_textBoxNazev_lek.SetToolTip("pokyny: v případě magistraliter se uvádí jeho vhodné orientační označení pozná" +
			"mka: obchodní název", null);
			this.label_textBoxNazev_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNazev_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNazev_lek
			// 
			this.textBoxNazev_lek.Name = "textBoxNazev_lek";
			this.textBoxNazev_lek.Location = new System.Drawing.Point(156, 404);
			this.textBoxNazev_lek.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev_lek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazev_lek.SetToolTip("pokyny: v případě magistraliter se uvádí jeho vhodné orientační označení pozná" +
			"mka: obchodní název", null);
			this.textBoxNazev_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNazev_lekError
			// 
			this.labelNazev_lekError.Name = "labelNazev_lekError";
			this.labelNazev_lekError.Location = new System.Drawing.Point(457, 404);
			this.labelNazev_lekError.Size = new System.Drawing.Size(150, 21);
			this.labelNazev_lekError.AutoEllipsis = true;
			this.labelNazev_lekError.ForeColor = System.Drawing.Color.Red;
			this.labelNazev_lekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazev_lekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxGene_lek
			// 
			this.checkBox_textBoxGene_lek.Name = "checkBox_textBoxGene_lek";
			this.checkBox_textBoxGene_lek.Location = new System.Drawing.Point(5, 425);
			this.checkBox_textBoxGene_lek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxGene_lek.Text = "generický název léku";
			this.checkBox_textBoxGene_lek.AutoEllipsis = true;
			this.checkBox_textBoxGene_lek.SetToolTip("poznámka: Záměrná duplicita ke kódu léku s ohledem na prohlížecí nástroje.", null);
			this.checkBox_textBoxGene_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxGene_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxGene_lek
			// 
			this.textBoxGene_lek.Name = "textBoxGene_lek";
			this.textBoxGene_lek.Location = new System.Drawing.Point(156, 425);
			this.textBoxGene_lek.Size = new System.Drawing.Size(300, 21);
			this.textBoxGene_lek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxGene_lek.SetToolTip("poznámka: Záměrná duplicita ke kódu léku s ohledem na prohlížecí nástroje.", null);
			this.textBoxGene_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxGene_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelGene_lekError
			// 
			this.labelGene_lekError.Name = "labelGene_lekError";
			this.labelGene_lekError.Location = new System.Drawing.Point(457, 425);
			this.labelGene_lekError.Size = new System.Drawing.Size(150, 21);
			this.labelGene_lekError.AutoEllipsis = true;
			this.labelGene_lekError.ForeColor = System.Drawing.Color.Red;
			this.labelGene_lekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelGene_lekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxKod_lek
			// 
			this.checkBox_textBoxKod_lek.Name = "checkBox_textBoxKod_lek";
			this.checkBox_textBoxKod_lek.Location = new System.Drawing.Point(5, 446);
			this.checkBox_textBoxKod_lek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKod_lek.Text = "kód podávaného léku";
			this.checkBox_textBoxKod_lek.AutoEllipsis = true;
			this.checkBox_textBoxKod_lek.SetToolTip("Kód léku dle databáze SÚKL. pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hy" +
			"pertext/DSABE.htm#kod_lek_pok\">kod_lek - pokyny</a> poznámky: viz <a href=\"https:" +
			"//www.dastacr.cz/dasta/hypertext/DSABE.htm#kod_lek_pozn\">kod_lek - poznámky</a>", null);
			this.checkBox_textBoxKod_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKod_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKod_lek
			// 
			this.textBoxKod_lek.Name = "textBoxKod_lek";
			this.textBoxKod_lek.Location = new System.Drawing.Point(156, 446);
			this.textBoxKod_lek.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod_lek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod_lek.SetToolTip("Kód léku dle databáze SÚKL. pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hy" +
			"pertext/DSABE.htm#kod_lek_pok\">kod_lek - pokyny</a> poznámky: viz <a href=\"https:" +
			"//www.dastacr.cz/dasta/hypertext/DSABE.htm#kod_lek_pozn\">kod_lek - poznámky</a>", null);
			this.textBoxKod_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKod_lekError
			// 
			this.labelKod_lekError.Name = "labelKod_lekError";
			this.labelKod_lekError.Location = new System.Drawing.Point(457, 446);
			this.labelKod_lekError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_lekError.AutoEllipsis = true;
			this.labelKod_lekError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_lekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_lekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedCis_kod_lek
			// 
			this.checkBox_comboBoxTypedCis_kod_lek.Name = "checkBox_comboBoxTypedCis_kod_lek";
			this.checkBox_comboBoxTypedCis_kod_lek.Location = new System.Drawing.Point(5, 467);
			this.checkBox_comboBoxTypedCis_kod_lek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedCis_kod_lek.Text = "odkaz na číselník, z něhož byl použit kód podávaného léku";
			this.checkBox_comboBoxTypedCis_kod_lek.AutoEllipsis = true;
			this.checkBox_comboBoxTypedCis_kod_lek.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#cis_kod_l" +
			"ek_pok\">cis_kod_lek - pokyny</a>", null);
			this.checkBox_comboBoxTypedCis_kod_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedCis_kod_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedCis_kod_lek
			// 
			this.comboBoxTypedCis_kod_lek.Name = "comboBoxTypedCis_kod_lek";
			this.comboBoxTypedCis_kod_lek.Location = new System.Drawing.Point(156, 467);
			this.comboBoxTypedCis_kod_lek.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedCis_kod_lek.DataSource = new obvaRel.Controls.TextValue[] {
			new obvaRel.Controls.TextValue { Value = null, Text = "" },
			new obvaRel.Controls.TextValue { Value = "DLP", Text = "léčivé přípravky - základní číselník SÚKL \"DLP\"" },
			new obvaRel.Controls.TextValue { Value = "KLK", Text = "číselník SÚKL \"KLK\"" },
			new obvaRel.Controls.TextValue { Value = "SCAU", Text = "číselník SÚKL - seznam léčiv hrazených ZP" },
			new obvaRel.Controls.TextValue { Value = "SCAU_BEZ_UHRAD", Text = "číselník SÚKL - seznam léčiv nehrazených ZP" },
			new obvaRel.Controls.TextValue { Value = "LEKY", Text = "číselník VZP ČR" },
			new obvaRel.Controls.TextValue { Value = "NHVLP", Text = "číselník SZP ČR - číselník HVLP, PZLÚ" }};
			this.comboBoxTypedCis_kod_lek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedCis_kod_lek.DisplayMember = "Text";
			this.comboBoxTypedCis_kod_lek.ValueMember = "Value";
			this.comboBoxTypedCis_kod_lek.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABE.htm#cis_kod_le" +
			"k_pok\">cis_kod_lek - pokyny</a>", null);
			this.comboBoxTypedCis_kod_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedCis_kod_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCis_kod_lekError
			// 
			this.labelCis_kod_lekError.Name = "labelCis_kod_lekError";
			this.labelCis_kod_lekError.Location = new System.Drawing.Point(457, 467);
			this.labelCis_kod_lekError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_kod_lekError.AutoEllipsis = true;
			this.labelCis_kod_lekError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_kod_lekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_kod_lekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCis_kod_lek_v
			// 
			this.checkBox_textBoxCis_kod_lek_v.Name = "checkBox_textBoxCis_kod_lek_v";
			this.checkBox_textBoxCis_kod_lek_v.Location = new System.Drawing.Point(5, 488);
			this.checkBox_textBoxCis_kod_lek_v.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_kod_lek_v.Text = "verze použitého číselníku léků";
			this.checkBox_textBoxCis_kod_lek_v.AutoEllipsis = true;
			this.checkBox_textBoxCis_kod_lek_v.SetToolTip("poznámky: zadává se číslo verze použitého číselníku; nyní volný text", null);
			this.checkBox_textBoxCis_kod_lek_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_kod_lek_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxCis_kod_lek_v
			// 
			this.textBoxCis_kod_lek_v.Name = "textBoxCis_kod_lek_v";
			this.textBoxCis_kod_lek_v.Location = new System.Drawing.Point(156, 488);
			this.textBoxCis_kod_lek_v.Size = new System.Drawing.Size(300, 21);
			this.textBoxCis_kod_lek_v.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_kod_lek_v.SetToolTip("poznámky: zadává se číslo verze použitého číselníku; nyní volný text", null);
			this.textBoxCis_kod_lek_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_kod_lek_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCis_kod_lek_vError
			// 
			this.labelCis_kod_lek_vError.Name = "labelCis_kod_lek_vError";
			this.labelCis_kod_lek_vError.Location = new System.Drawing.Point(457, 488);
			this.labelCis_kod_lek_vError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_kod_lek_vError.AutoEllipsis = true;
			this.labelCis_kod_lek_vError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_kod_lek_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_kod_lek_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxKod_atc
			// 
			this.checkBox_textBoxKod_atc.Name = "checkBox_textBoxKod_atc";
			this.checkBox_textBoxKod_atc.Location = new System.Drawing.Point(5, 509);
			this.checkBox_textBoxKod_atc.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKod_atc.Text = "kód pro sdělování ATC skupiny léku";
			this.checkBox_textBoxKod_atc.AutoEllipsis = true;
			this.checkBox_textBoxKod_atc.SetToolTip("poznámka: údaj vyplývá z číselníku léků, duplicita záměrná", null);
			this.checkBox_textBoxKod_atc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKod_atc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKod_atc
			// 
			this.textBoxKod_atc.Name = "textBoxKod_atc";
			this.textBoxKod_atc.Location = new System.Drawing.Point(156, 509);
			this.textBoxKod_atc.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod_atc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod_atc.SetToolTip("poznámka: údaj vyplývá z číselníku léků, duplicita záměrná", null);
			this.textBoxKod_atc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod_atc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKod_atcError
			// 
			this.labelKod_atcError.Name = "labelKod_atcError";
			this.labelKod_atcError.Location = new System.Drawing.Point(457, 509);
			this.labelKod_atcError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_atcError.AutoEllipsis = true;
			this.labelKod_atcError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_atcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_atcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedKod_atb
			// 
			this.checkBox_comboBoxTypedKod_atb.Name = "checkBox_comboBoxTypedKod_atb";
			this.checkBox_comboBoxTypedKod_atb.Location = new System.Drawing.Point(5, 530);
			this.checkBox_comboBoxTypedKod_atb.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedKod_atb.Text = "kód antibiotika";
			this.checkBox_comboBoxTypedKod_atb.AutoEllipsis = true;
			this.checkBox_comboBoxTypedKod_atb.SetToolTip("pokyny: 1. mezinárodní kódy ATB 2. viz <a href=\"https://www.dastacr.cz/dasta/hyp" +
			"ertext/DSABE.htm#kod_atb_pok\">kod_atb - pokyny</a> Upozornění: položka je již z" +
			"bytečná", null);
			this.checkBox_comboBoxTypedKod_atb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedKod_atb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedKod_atb
			// 
			this.comboBoxTypedKod_atb.Name = "comboBoxTypedKod_atb";
			this.comboBoxTypedKod_atb.Location = new System.Drawing.Point(156, 530);
			this.comboBoxTypedKod_atb.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedKod_atb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedKod_atb.DisplayMember = "Text";
			this.comboBoxTypedKod_atb.ValueMember = "Value";
			this.comboBoxTypedKod_atb.SetToolTip("pokyny: 1. mezinárodní kódy ATB 2. viz <a href=\"https://www.dastacr.cz/dasta/hyp" +
			"ertext/DSABE.htm#kod_atb_pok\">kod_atb - pokyny</a> Upozornění: položka je již z" +
			"bytečná", null);
			this.comboBoxTypedKod_atb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedKod_atb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKod_atb_RefResolver
			// 
			this.linkLabelKod_atb_RefResolver.Name = "linkLabelKod_atb_RefResolver";
			this.linkLabelKod_atb_RefResolver.Location = new System.Drawing.Point(457, 530);
			this.linkLabelKod_atb_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKod_atb_RefResolver.Text = "Zobrazit";
			this.linkLabelKod_atb_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKod_atb_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelKod_atb_RefResolver2
			// 
			this.linkLabelKod_atb_RefResolver2.Name = "linkLabelKod_atb_RefResolver2";
			this.linkLabelKod_atb_RefResolver2.Location = new System.Drawing.Point(503, 530);
			this.linkLabelKod_atb_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKod_atb_RefResolver2.Text = "Vybrat";
			this.linkLabelKod_atb_RefResolver2.Click += (sender, e) => {
				var selected = obvaRel.Controls.FormItemSelector.SelectItems<Dasta4.Nclp.ncmpatmlVetaType>(Model.kod_atb_ValueSet, "kod_atb");
				if (selected != null && selected.Any())
					Model.kod_atb = selected.Select(item => item.klic).First();
			};
			this.linkLabelKod_atb_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKod_atb_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKod_atbError
			// 
			this.labelKod_atbError.Name = "labelKod_atbError";
			this.labelKod_atbError.Location = new System.Drawing.Point(549, 530);
			this.labelKod_atbError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_atbError.AutoEllipsis = true;
			this.labelKod_atbError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_atbError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_atbError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedApl_cesta_klic
			// 
			this.checkBox_comboBoxTypedApl_cesta_klic.Name = "checkBox_comboBoxTypedApl_cesta_klic";
			this.checkBox_comboBoxTypedApl_cesta_klic.Location = new System.Drawing.Point(5, 551);
			this.checkBox_comboBoxTypedApl_cesta_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedApl_cesta_klic.Text = "aplikační cesta - klíč";
			this.checkBox_comboBoxTypedApl_cesta_klic.AutoEllipsis = true;
			this.checkBox_comboBoxTypedApl_cesta_klic.SetToolTip("pokyny: zadává se údaj z číselníku", null);
			this.checkBox_comboBoxTypedApl_cesta_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedApl_cesta_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedApl_cesta_klic
			// 
			this.comboBoxTypedApl_cesta_klic.Name = "comboBoxTypedApl_cesta_klic";
			this.comboBoxTypedApl_cesta_klic.Location = new System.Drawing.Point(156, 551);
			this.comboBoxTypedApl_cesta_klic.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedApl_cesta_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedApl_cesta_klic.DisplayMember = "Text";
			this.comboBoxTypedApl_cesta_klic.ValueMember = "Value";
			this.comboBoxTypedApl_cesta_klic.SetToolTip("pokyny: zadává se údaj z číselníku", null);
			this.comboBoxTypedApl_cesta_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedApl_cesta_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelApl_cesta_klic_RefResolver
			// 
			this.linkLabelApl_cesta_klic_RefResolver.Name = "linkLabelApl_cesta_klic_RefResolver";
			this.linkLabelApl_cesta_klic_RefResolver.Location = new System.Drawing.Point(457, 551);
			this.linkLabelApl_cesta_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelApl_cesta_klic_RefResolver.Text = "Zobrazit";
			this.linkLabelApl_cesta_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelApl_cesta_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelApl_cesta_klic_RefResolver2
			// 
			this.linkLabelApl_cesta_klic_RefResolver2.Name = "linkLabelApl_cesta_klic_RefResolver2";
			this.linkLabelApl_cesta_klic_RefResolver2.Location = new System.Drawing.Point(503, 551);
			this.linkLabelApl_cesta_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelApl_cesta_klic_RefResolver2.Text = "Vybrat";
			this.linkLabelApl_cesta_klic_RefResolver2.Click += (sender, e) => {
				var selected = obvaRel.Controls.FormItemSelector.SelectItems<laplcVetaType>(Model.apl_cesta_klic_ValueSet, "apl_cesta_klic");
				if (selected != null && selected.Any())
					Model.apl_cesta_klic = selected.Select(item => item.klic).First();
			};
			this.linkLabelApl_cesta_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelApl_cesta_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelApl_cesta_klicError
			// 
			this.labelApl_cesta_klicError.Name = "labelApl_cesta_klicError";
			this.labelApl_cesta_klicError.Location = new System.Drawing.Point(549, 551);
			this.labelApl_cesta_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelApl_cesta_klicError.AutoEllipsis = true;
			this.labelApl_cesta_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelApl_cesta_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelApl_cesta_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxApl_cesta_text
			// 
			this.checkBox_textBoxApl_cesta_text.Name = "checkBox_textBoxApl_cesta_text";
			this.checkBox_textBoxApl_cesta_text.Location = new System.Drawing.Point(5, 572);
			this.checkBox_textBoxApl_cesta_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxApl_cesta_text.Text = "aplikační cesta - text";
			this.checkBox_textBoxApl_cesta_text.AutoEllipsis = true;
			this.checkBox_textBoxApl_cesta_text.SetToolTip("pokyny: zadává se odpovídající text k položce apl_cesta_klic", null);
			this.checkBox_textBoxApl_cesta_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxApl_cesta_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxApl_cesta_text
			// 
			this.textBoxApl_cesta_text.Name = "textBoxApl_cesta_text";
			this.textBoxApl_cesta_text.Location = new System.Drawing.Point(156, 572);
			this.textBoxApl_cesta_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxApl_cesta_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxApl_cesta_text.SetToolTip("pokyny: zadává se odpovídající text k položce apl_cesta_klic", null);
			this.textBoxApl_cesta_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxApl_cesta_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelApl_cesta_textError
			// 
			this.labelApl_cesta_textError.Name = "labelApl_cesta_textError";
			this.labelApl_cesta_textError.Location = new System.Drawing.Point(457, 572);
			this.labelApl_cesta_textError.Size = new System.Drawing.Size(150, 21);
			this.labelApl_cesta_textError.AutoEllipsis = true;
			this.labelApl_cesta_textError.ForeColor = System.Drawing.Color.Red;
			this.labelApl_cesta_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelApl_cesta_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedMisto_apl_klic
			// 
			this.checkBox_comboBoxTypedMisto_apl_klic.Name = "checkBox_comboBoxTypedMisto_apl_klic";
			this.checkBox_comboBoxTypedMisto_apl_klic.Location = new System.Drawing.Point(5, 593);
			this.checkBox_comboBoxTypedMisto_apl_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedMisto_apl_klic.Text = "místo aplikace - klíč";
			this.checkBox_comboBoxTypedMisto_apl_klic.AutoEllipsis = true;
			this.checkBox_comboBoxTypedMisto_apl_klic.SetToolTip("pokyny: 1. zadává se údaj z číselníku 2. fakultativní v ČR, povinné pro PatSum", null);
			this.checkBox_comboBoxTypedMisto_apl_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedMisto_apl_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedMisto_apl_klic
			// 
			this.comboBoxTypedMisto_apl_klic.Name = "comboBoxTypedMisto_apl_klic";
			this.comboBoxTypedMisto_apl_klic.Location = new System.Drawing.Point(156, 593);
			this.comboBoxTypedMisto_apl_klic.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedMisto_apl_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedMisto_apl_klic.DisplayMember = "Text";
			this.comboBoxTypedMisto_apl_klic.ValueMember = "Value";
			this.comboBoxTypedMisto_apl_klic.SetToolTip("pokyny: 1. zadává se údaj z číselníku 2. fakultativní v ČR, povinné pro PatSum", null);
			this.comboBoxTypedMisto_apl_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedMisto_apl_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelMisto_apl_klic_RefResolver
			// 
			this.linkLabelMisto_apl_klic_RefResolver.Name = "linkLabelMisto_apl_klic_RefResolver";
			this.linkLabelMisto_apl_klic_RefResolver.Location = new System.Drawing.Point(457, 593);
			this.linkLabelMisto_apl_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelMisto_apl_klic_RefResolver.Text = "Zobrazit";
			this.linkLabelMisto_apl_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelMisto_apl_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelMisto_apl_klic_RefResolver2
			// 
			this.linkLabelMisto_apl_klic_RefResolver2.Name = "linkLabelMisto_apl_klic_RefResolver2";
			this.linkLabelMisto_apl_klic_RefResolver2.Location = new System.Drawing.Point(503, 593);
			this.linkLabelMisto_apl_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelMisto_apl_klic_RefResolver2.Text = "Vybrat";
			this.linkLabelMisto_apl_klic_RefResolver2.Click += (sender, e) => {
				var selected = obvaRel.Controls.FormItemSelector.SelectItems<laplmVetaType>(Model.misto_apl_klic_ValueSet, "misto_apl_klic");
				if (selected != null && selected.Any())
					Model.misto_apl_klic = selected.Select(item => item.klic).First();
			};
			this.linkLabelMisto_apl_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelMisto_apl_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMisto_apl_klicError
			// 
			this.labelMisto_apl_klicError.Name = "labelMisto_apl_klicError";
			this.labelMisto_apl_klicError.Location = new System.Drawing.Point(549, 593);
			this.labelMisto_apl_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelMisto_apl_klicError.AutoEllipsis = true;
			this.labelMisto_apl_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelMisto_apl_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMisto_apl_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxMisto_apl_text
			// 
			this.checkBox_textBoxMisto_apl_text.Name = "checkBox_textBoxMisto_apl_text";
			this.checkBox_textBoxMisto_apl_text.Location = new System.Drawing.Point(5, 614);
			this.checkBox_textBoxMisto_apl_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxMisto_apl_text.Text = "místo aplikace - text";
			this.checkBox_textBoxMisto_apl_text.AutoEllipsis = true;
			this.checkBox_textBoxMisto_apl_text.SetToolTip("pokyny: zadává se odpovídající text k položce místo_apl_klic", null);
			this.checkBox_textBoxMisto_apl_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxMisto_apl_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxMisto_apl_text
			// 
			this.textBoxMisto_apl_text.Name = "textBoxMisto_apl_text";
			this.textBoxMisto_apl_text.Location = new System.Drawing.Point(156, 614);
			this.textBoxMisto_apl_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxMisto_apl_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMisto_apl_text.SetToolTip("pokyny: zadává se odpovídající text k položce místo_apl_klic", null);
			this.textBoxMisto_apl_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxMisto_apl_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMisto_apl_textError
			// 
			this.labelMisto_apl_textError.Name = "labelMisto_apl_textError";
			this.labelMisto_apl_textError.Location = new System.Drawing.Point(457, 614);
			this.labelMisto_apl_textError.Size = new System.Drawing.Size(150, 21);
			this.labelMisto_apl_textError.AutoEllipsis = true;
			this.labelMisto_apl_textError.ForeColor = System.Drawing.Color.Red;
			this.labelMisto_apl_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMisto_apl_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedForma_klic
			// 
			this.checkBox_comboBoxTypedForma_klic.Name = "checkBox_comboBoxTypedForma_klic";
			this.checkBox_comboBoxTypedForma_klic.Location = new System.Drawing.Point(5, 635);
			this.checkBox_comboBoxTypedForma_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedForma_klic.Text = "forma léku - klíč";
			this.checkBox_comboBoxTypedForma_klic.AutoEllipsis = true;
			this.checkBox_comboBoxTypedForma_klic.SetToolTip("pokyny: 1. zadává se údaj z číselníku 2. povinné pro PatSum", null);
			this.checkBox_comboBoxTypedForma_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedForma_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedForma_klic
			// 
			this.comboBoxTypedForma_klic.Name = "comboBoxTypedForma_klic";
			this.comboBoxTypedForma_klic.Location = new System.Drawing.Point(156, 635);
			this.comboBoxTypedForma_klic.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedForma_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedForma_klic.DisplayMember = "Text";
			this.comboBoxTypedForma_klic.ValueMember = "Value";
			this.comboBoxTypedForma_klic.SetToolTip("pokyny: 1. zadává se údaj z číselníku 2. povinné pro PatSum", null);
			this.comboBoxTypedForma_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedForma_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelForma_klic_RefResolver
			// 
			this.linkLabelForma_klic_RefResolver.Name = "linkLabelForma_klic_RefResolver";
			this.linkLabelForma_klic_RefResolver.Location = new System.Drawing.Point(457, 635);
			this.linkLabelForma_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelForma_klic_RefResolver.Text = "Zobrazit";
			this.linkLabelForma_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelForma_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelForma_klic_RefResolver2
			// 
			this.linkLabelForma_klic_RefResolver2.Name = "linkLabelForma_klic_RefResolver2";
			this.linkLabelForma_klic_RefResolver2.Location = new System.Drawing.Point(503, 635);
			this.linkLabelForma_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelForma_klic_RefResolver2.Text = "Vybrat";
			this.linkLabelForma_klic_RefResolver2.Click += (sender, e) => {
				var selected = obvaRel.Controls.FormItemSelector.SelectItems<edosformVetaType>(Model.forma_klic_ValueSet, "forma_klic");
				if (selected != null && selected.Any())
					Model.forma_klic = selected.Select(item => item.klic).First();
			};
			this.linkLabelForma_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelForma_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelForma_klicError
			// 
			this.labelForma_klicError.Name = "labelForma_klicError";
			this.labelForma_klicError.Location = new System.Drawing.Point(549, 635);
			this.labelForma_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelForma_klicError.AutoEllipsis = true;
			this.labelForma_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelForma_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelForma_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxForma_text
			// 
			this.checkBox_textBoxForma_text.Name = "checkBox_textBoxForma_text";
			this.checkBox_textBoxForma_text.Location = new System.Drawing.Point(5, 656);
			this.checkBox_textBoxForma_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxForma_text.Text = "forma léku - text";
			this.checkBox_textBoxForma_text.AutoEllipsis = true;
			this.checkBox_textBoxForma_text.SetToolTip("pokyny: zadává se odpovídající text k položce forma_klic", null);
			this.checkBox_textBoxForma_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxForma_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxForma_text
			// 
			this.textBoxForma_text.Name = "textBoxForma_text";
			this.textBoxForma_text.Location = new System.Drawing.Point(156, 656);
			this.textBoxForma_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxForma_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxForma_text.SetToolTip("pokyny: zadává se odpovídající text k položce forma_klic", null);
			this.textBoxForma_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxForma_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelForma_textError
			// 
			this.labelForma_textError.Name = "labelForma_textError";
			this.labelForma_textError.Location = new System.Drawing.Point(457, 656);
			this.labelForma_textError.Size = new System.Drawing.Size(150, 21);
			this.labelForma_textError.AutoEllipsis = true;
			this.labelForma_textError.ForeColor = System.Drawing.Color.Red;
			this.labelForma_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelForma_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSila_leku
			// 
			this.checkBox_textBoxSila_leku.Name = "checkBox_textBoxSila_leku";
			this.checkBox_textBoxSila_leku.Location = new System.Drawing.Point(5, 677);
			this.checkBox_textBoxSila_leku.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSila_leku.Text = "síla léku (včetně jednotky)";
			this.checkBox_textBoxSila_leku.AutoEllipsis = true;
			this.checkBox_textBoxSila_leku.SetToolTip("pokyny: pro PatSum", null);
			this.checkBox_textBoxSila_leku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSila_leku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSila_leku
			// 
			this.textBoxSila_leku.Name = "textBoxSila_leku";
			this.textBoxSila_leku.Location = new System.Drawing.Point(156, 677);
			this.textBoxSila_leku.Size = new System.Drawing.Size(300, 21);
			this.textBoxSila_leku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSila_leku.SetToolTip("pokyny: pro PatSum", null);
			this.textBoxSila_leku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSila_leku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSila_lekuError
			// 
			this.labelSila_lekuError.Name = "labelSila_lekuError";
			this.labelSila_lekuError.Location = new System.Drawing.Point(457, 677);
			this.labelSila_lekuError.Size = new System.Drawing.Size(150, 21);
			this.labelSila_lekuError.AutoEllipsis = true;
			this.labelSila_lekuError.ForeColor = System.Drawing.Color.Red;
			this.labelSila_lekuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSila_lekuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxVelikost_baleni
			// 
			this.checkBox_textBoxVelikost_baleni.Name = "checkBox_textBoxVelikost_baleni";
			this.checkBox_textBoxVelikost_baleni.Location = new System.Drawing.Point(5, 698);
			this.checkBox_textBoxVelikost_baleni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxVelikost_baleni.Text = "velikost balení (množství v balení)";
			this.checkBox_textBoxVelikost_baleni.AutoEllipsis = true;
			this.checkBox_textBoxVelikost_baleni.SetToolTip("pokyny: pro PatSum", null);
			this.checkBox_textBoxVelikost_baleni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVelikost_baleni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVelikost_baleni
			// 
			this.textBoxVelikost_baleni.Name = "textBoxVelikost_baleni";
			this.textBoxVelikost_baleni.Location = new System.Drawing.Point(156, 698);
			this.textBoxVelikost_baleni.Size = new System.Drawing.Size(300, 21);
			this.textBoxVelikost_baleni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVelikost_baleni.SetToolTip("pokyny: pro PatSum", null);
			this.textBoxVelikost_baleni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVelikost_baleni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVelikost_baleniError
			// 
			this.labelVelikost_baleniError.Name = "labelVelikost_baleniError";
			this.labelVelikost_baleniError.Location = new System.Drawing.Point(457, 698);
			this.labelVelikost_baleniError.Size = new System.Drawing.Size(150, 21);
			this.labelVelikost_baleniError.AutoEllipsis = true;
			this.labelVelikost_baleniError.ForeColor = System.Drawing.Color.Red;
			this.labelVelikost_baleniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVelikost_baleniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.Controls.Add(this.checkBox_textBoxInd_m_text);
			this.Controls.Add(this.textBoxInd_m_text);
			this.Controls.Add(this.labelInd_m_textError);
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_textBoxZmena_m_text);
			this.Controls.Add(this.textBoxZmena_m_text);
			this.Controls.Add(this.labelZmena_m_textError);
			this.Controls.Add(this.checkBox_comboBoxTypedZmena_m_kod);
			this.Controls.Add(this.comboBoxTypedZmena_m_kod);
			this.Controls.Add(this.labelZmena_m_kodError);
			this.Controls.Add(this.linkLabelEx2);
			this.Controls.Add(this.checkBox_linkLabelExLez_obal_leku);
			this.Controls.Add(this.linkLabelExLez_obal_leku);
			this.Controls.Add(this.labelLez_obal_lekuError);
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_od);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_od);
			this.Controls.Add(this.labelDat_odError);
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_do);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_do);
			this.Controls.Add(this.labelDat_doError);
			this.Controls.Add(this.checkBox_textBoxRozpis_v);
			this.Controls.Add(this.textBoxRozpis_v);
			this.Controls.Add(this.labelRozpis_vError);
			this.Controls.Add(this.checkBox_textBoxMagistraliter);
			this.Controls.Add(this.textBoxMagistraliter);
			this.Controls.Add(this.labelMagistraliterError);
			this.Controls.Add(this.checkBox_textBoxPozn);
			this.Controls.Add(this.textBoxPozn);
			this.Controls.Add(this.labelPoznError);
			this.Controls.Add(this.checkBox_textBoxInstrukce_pac);
			this.Controls.Add(this.textBoxInstrukce_pac);
			this.Controls.Add(this.labelInstrukce_pacError);
			this.Controls.Add(this.checkBox_textBoxDelka_vyb);
			this.Controls.Add(this.textBoxDelka_vyb);
			this.Controls.Add(this.labelDelka_vybError);
			this.Controls.Add(this.checkBox_linkLabelExAutor);
			this.Controls.Add(this.linkLabelExAutor);
			this.Controls.Add(this.labelAutorError);
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_vb);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_vb);
			this.Controls.Add(this.labelDat_vbError);
			this.Controls.Add(this.checkBox_linkLabelExIid);
			this.Controls.Add(this.linkLabelExIid);
			this.Controls.Add(this.labelIidError);
			this.Controls.Add(this.checkBox_linkLabelExLezAny);
			this.Controls.Add(this.linkLabelExLezAny);
			this.Controls.Add(this.labelLezAnyError);
			this.Controls.Add(this.label_comboBoxTypedTyp_med);
			this.Controls.Add(this.comboBoxTypedTyp_med);
			this.Controls.Add(this.labelTyp_medError);
			this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
			this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
			this.Controls.Add(this.labelInd_oprav_sdError);
			this.Controls.Add(this.label_textBoxNazev_lek);
			this.Controls.Add(this.textBoxNazev_lek);
			this.Controls.Add(this.labelNazev_lekError);
			this.Controls.Add(this.checkBox_textBoxGene_lek);
			this.Controls.Add(this.textBoxGene_lek);
			this.Controls.Add(this.labelGene_lekError);
			this.Controls.Add(this.checkBox_textBoxKod_lek);
			this.Controls.Add(this.textBoxKod_lek);
			this.Controls.Add(this.labelKod_lekError);
			this.Controls.Add(this.checkBox_comboBoxTypedCis_kod_lek);
			this.Controls.Add(this.comboBoxTypedCis_kod_lek);
			this.Controls.Add(this.labelCis_kod_lekError);
			this.Controls.Add(this.checkBox_textBoxCis_kod_lek_v);
			this.Controls.Add(this.textBoxCis_kod_lek_v);
			this.Controls.Add(this.labelCis_kod_lek_vError);
			this.Controls.Add(this.checkBox_textBoxKod_atc);
			this.Controls.Add(this.textBoxKod_atc);
			this.Controls.Add(this.labelKod_atcError);
			this.Controls.Add(this.checkBox_comboBoxTypedKod_atb);
			this.Controls.Add(this.comboBoxTypedKod_atb);
			this.Controls.Add(this.linkLabelKod_atb_RefResolver);
			this.Controls.Add(this.linkLabelKod_atb_RefResolver2);
			this.Controls.Add(this.labelKod_atbError);
			this.Controls.Add(this.checkBox_comboBoxTypedApl_cesta_klic);
			this.Controls.Add(this.comboBoxTypedApl_cesta_klic);
			this.Controls.Add(this.linkLabelApl_cesta_klic_RefResolver);
			this.Controls.Add(this.linkLabelApl_cesta_klic_RefResolver2);
			this.Controls.Add(this.labelApl_cesta_klicError);
			this.Controls.Add(this.checkBox_textBoxApl_cesta_text);
			this.Controls.Add(this.textBoxApl_cesta_text);
			this.Controls.Add(this.labelApl_cesta_textError);
			this.Controls.Add(this.checkBox_comboBoxTypedMisto_apl_klic);
			this.Controls.Add(this.comboBoxTypedMisto_apl_klic);
			this.Controls.Add(this.linkLabelMisto_apl_klic_RefResolver);
			this.Controls.Add(this.linkLabelMisto_apl_klic_RefResolver2);
			this.Controls.Add(this.labelMisto_apl_klicError);
			this.Controls.Add(this.checkBox_textBoxMisto_apl_text);
			this.Controls.Add(this.textBoxMisto_apl_text);
			this.Controls.Add(this.labelMisto_apl_textError);
			this.Controls.Add(this.checkBox_comboBoxTypedForma_klic);
			this.Controls.Add(this.comboBoxTypedForma_klic);
			this.Controls.Add(this.linkLabelForma_klic_RefResolver);
			this.Controls.Add(this.linkLabelForma_klic_RefResolver2);
			this.Controls.Add(this.labelForma_klicError);
			this.Controls.Add(this.checkBox_textBoxForma_text);
			this.Controls.Add(this.textBoxForma_text);
			this.Controls.Add(this.labelForma_textError);
			this.Controls.Add(this.checkBox_textBoxSila_leku);
			this.Controls.Add(this.textBoxSila_leku);
			this.Controls.Add(this.labelSila_lekuError);
			this.Controls.Add(this.checkBox_textBoxVelikost_baleni);
			this.Controls.Add(this.textBoxVelikost_baleni);
			this.Controls.Add(this.labelVelikost_baleniError);
			this.Name = "userControl_lezType";
			this.Text = "userControl_lezType";
			this.ClientSize = new System.Drawing.Size(700, 724);
			this.ResumeLayout(false);

		}
	}
}
