using System;
using System.Linq;

namespace Dasta4 {

	public partial class UserControl_ipType: obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType model) {
			if (Model == model)
				return;
			Model = model;
        linkLabelExId_card.Click += (o,e)=> {
			if(Model.id_card == null)return;
			var uc = new UserControlId_cardType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.id_card);
			new obvaRel.Controls.FormDialog(uc) {Text = "občanský průkaz"}.ShowDialog();
		};
        linkLabelExPassport.Click += (o,e)=> {
			if(Model.passport == null)return;
			var uc = new UserControlPassportType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.passport);
			new obvaRel.Controls.FormDialog(uc) {Text = "cestovní pas"}.ShowDialog();
		};
        linkLabelEx.Click += (o2,e2)=> {
		var dgv1  = new obvaRel.Controls.UserControlDataGridView {Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top};
		var edit = new System.Action(()=>  {
			if(dataGridViewExJazyk.SelectedRows.Count >0) {
				var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType)dataGridViewExJazyk.SelectedRows[0].DataBoundItem;
				var uc = new UserControlJazykType() {Profile = this.Profile, Ctx = this.Ctx};
				uc.BindExact(item);
				new obvaRel.Controls.FormDialog(uc) {Text = "komunikační jazyk pacienta"}.ShowDialog();
			}
		});
		System.EventHandler gridDoubleClick = (o,e)=> edit();
		dataGridViewExJazyk.DoubleClick += gridDoubleClick;
		dgv1.ButtonEdit.Click += (o,e) => edit();
		dgv1.ButtonAdd.Click += (o,e) => {
			var uc = new UserControlJazykType() {Profile = this.Profile, Ctx = this.Ctx};
			uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType{__Parent = Model});
			if(new obvaRel.Controls.FormDialog(uc) {Text = "komunikační jazyk pacienta"}.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			 Model.jazyk.Add(uc.Model);
		};
		dgv1.ButtonDelete.Click += (o,e) => {
			foreach(var r in dataGridViewExJazyk.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) dataGridViewExJazyk.Rows.Remove(r);
		};
		dataGridViewExJazyk.Dock = System.Windows.Forms.DockStyle.Fill;
		dgv1.PanelDgv.Controls.Add(dataGridViewExJazyk);
		new obvaRel.Controls.FormDialog(dgv1) {Text = "komunikační jazyk pacienta"}.ShowDialog();
		dataGridViewExJazyk.DoubleClick -= gridDoubleClick;
	};
        linkLabelExIpi_o.Click += (o,e)=> {
			if(Model.ipi_o == null)return;
			var uc = new UserControlIpiType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.ipi_o);
			new obvaRel.Controls.FormDialog(uc) {Text = "identifikační údaje odesílané (pro komunikace IS/IS , IS/LIS a LIS/LIS)"}.ShowDialog();
		};
        linkLabelExIpi_v.Click += (o,e)=> {
			if(Model.ipi_v == null)return;
			var uc = new UserControlIpiType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.ipi_v);
			new obvaRel.Controls.FormDialog(uc) {Text = "identifikační údaje vracené (pro komunikace IS/IS , IS/LIS a LIS/LIS)"}.ShowDialog();
		};
        linkLabelEx2.Click += (o2,e2)=> {
		var dgv1  = new obvaRel.Controls.UserControlDataGridView {Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top};
		var edit = new System.Action(()=>  {
			if(dataGridViewExA.SelectedRows.Count >0) {
				var item = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a)dataGridViewExA.SelectedRows[0].DataBoundItem;
				var uc = new UserControlAType() {Profile = this.Profile, Ctx = this.Ctx};
				uc.BindExact(item);
				new obvaRel.Controls.FormDialog(uc) {Text = "adresy vázané k pacientovi"}.ShowDialog();
			}
		});
		System.EventHandler gridDoubleClick = (o,e)=> edit();
		dataGridViewExA.DoubleClick += gridDoubleClick;
		dgv1.ButtonEdit.Click += (o,e) => edit();
		dgv1.ButtonAdd.Click += (o,e) => {
			var uc = new UserControlAType() {Profile = this.Profile, Ctx = this.Ctx};
			uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a{__Parent = Model});
			if(new obvaRel.Controls.FormDialog(uc) {Text = "adresy vázané k pacientovi"}.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			 Model.a.Add((urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a)uc.Model);
		};
		dgv1.ButtonDelete.Click += (o,e) => {
			foreach(var r in dataGridViewExA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) dataGridViewExA.Rows.Remove(r);
		};
		dataGridViewExA.Dock = System.Windows.Forms.DockStyle.Fill;
		dgv1.PanelDgv.Controls.Add(dataGridViewExA);
		new obvaRel.Controls.FormDialog(dgv1) {Text = "adresy vázané k pacientovi"}.ShowDialog();
		dataGridViewExA.DoubleClick -= gridDoubleClick;
	};
        linkLabelEx3.Click += (o2,e2)=> {
		var dgv1  = new obvaRel.Controls.UserControlDataGridView {Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top};
		var edit = new System.Action(()=>  {
			if(dataGridViewExPovolani.SelectedRows.Count >0) {
				var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType)dataGridViewExPovolani.SelectedRows[0].DataBoundItem;
				var uc = new UserControlPovolaniType() {Profile = this.Profile, Ctx = this.Ctx};
				uc.BindExact(item);
				new obvaRel.Controls.FormDialog(uc) {Text = "povolání pacienta"}.ShowDialog();
			}
		});
		System.EventHandler gridDoubleClick = (o,e)=> edit();
		dataGridViewExPovolani.DoubleClick += gridDoubleClick;
		dgv1.ButtonEdit.Click += (o,e) => edit();
		dgv1.ButtonAdd.Click += (o,e) => {
			var uc = new UserControlPovolaniType() {Profile = this.Profile, Ctx = this.Ctx};
			uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType{__Parent = Model});
			if(new obvaRel.Controls.FormDialog(uc) {Text = "povolání pacienta"}.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			 Model.povolani.Add(uc.Model);
		};
		dgv1.ButtonDelete.Click += (o,e) => {
			foreach(var r in dataGridViewExPovolani.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) dataGridViewExPovolani.Rows.Remove(r);
		};
		dataGridViewExPovolani.Dock = System.Windows.Forms.DockStyle.Fill;
		dgv1.PanelDgv.Controls.Add(dataGridViewExPovolani);
		new obvaRel.Controls.FormDialog(dgv1) {Text = "povolání pacienta"}.ShowDialog();
		dataGridViewExPovolani.DoubleClick -= gridDoubleClick;
	};
        linkLabelEx4.Click += (o2,e2)=> {
		var dgv1  = new obvaRel.Controls.UserControlDataGridView {Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top};
		var edit = new System.Action(()=>  {
			if(dataGridViewExH.SelectedRows.Count >0) {
				var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType)dataGridViewExH.SelectedRows[0].DataBoundItem;
				var uc = new UserControlHType() {Profile = this.Profile, Ctx = this.Ctx};
				uc.BindExact(item);
				new obvaRel.Controls.FormDialog(uc) {Text = "výška a hmotnost standardní (a další případné údaje)"}.ShowDialog();
			}
		});
		System.EventHandler gridDoubleClick = (o,e)=> edit();
		dataGridViewExH.DoubleClick += gridDoubleClick;
		dgv1.ButtonEdit.Click += (o,e) => edit();
		dgv1.ButtonAdd.Click += (o,e) => {
			var uc = new UserControlHType() {Profile = this.Profile, Ctx = this.Ctx};
			uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType{__Parent = Model});
			if(new obvaRel.Controls.FormDialog(uc) {Text = "výška a hmotnost standardní (a další případné údaje)"}.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			 Model.h.Add(uc.Model);
		};
		dgv1.ButtonDelete.Click += (o,e) => {
			foreach(var r in dataGridViewExH.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) dataGridViewExH.Rows.Remove(r);
		};
		dataGridViewExH.Dock = System.Windows.Forms.DockStyle.Fill;
		dgv1.PanelDgv.Controls.Add(dataGridViewExH);
		new obvaRel.Controls.FormDialog(dgv1) {Text = "výška a hmotnost standardní (a další případné údaje)"}.ShowDialog();
		dataGridViewExH.DoubleClick -= gridDoubleClick;
	};
        linkLabelEx5.Click += (o2,e2)=> {
		var dgv1  = new obvaRel.Controls.UserControlDataGridView {Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top};
		var edit = new System.Action(()=>  {
			if(dataGridViewExFyznal.SelectedRows.Count >0) {
				var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType)dataGridViewExFyznal.SelectedRows[0].DataBoundItem;
				var uc = new UserControlFyznalType() {Profile = this.Profile, Ctx = this.Ctx};
				uc.BindExact(item);
				new obvaRel.Controls.FormDialog(uc) {Text = "fyzikální nález"}.ShowDialog();
			}
		});
		System.EventHandler gridDoubleClick = (o,e)=> edit();
		dataGridViewExFyznal.DoubleClick += gridDoubleClick;
		dgv1.ButtonEdit.Click += (o,e) => edit();
		dgv1.ButtonAdd.Click += (o,e) => {
			var uc = new UserControlFyznalType() {Profile = this.Profile, Ctx = this.Ctx};
			uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType{__Parent = Model});
			if(new obvaRel.Controls.FormDialog(uc) {Text = "fyzikální nález"}.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			 Model.fyznal.Add(uc.Model);
		};
		dgv1.ButtonDelete.Click += (o,e) => {
			foreach(var r in dataGridViewExFyznal.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) dataGridViewExFyznal.Rows.Remove(r);
		};
		dataGridViewExFyznal.Dock = System.Windows.Forms.DockStyle.Fill;
		dgv1.PanelDgv.Controls.Add(dataGridViewExFyznal);
		new obvaRel.Controls.FormDialog(dgv1) {Text = "fyzikální nález"}.ShowDialog();
		dataGridViewExFyznal.DoubleClick -= gridDoubleClick;
	};
        linkLabelExGrav.Click += (o,e)=> {
			if(Model.grav == null)return;
			var uc = new UserControlGravType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.grav);
			new obvaRel.Controls.FormDialog(uc) {Text = "gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)"}.ShowDialog();
		};
        linkLabelExPv_pac.Click += (o,e)=> {
			if(Model.pv_pac == null)return;
			var uc = new UserControlPv_pacType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.pv_pac);
			new obvaRel.Controls.FormDialog(uc) {Text = "platební vztah aktuální"}.ShowDialog();
		};
        linkLabelEx6.Click += (o2,e2)=> {
		var dgv1  = new obvaRel.Controls.UserControlDataGridView {Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top};
		var edit = new System.Action(()=>  {
			if(dataGridViewExP.SelectedRows.Count >0) {
				var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType)dataGridViewExP.SelectedRows[0].DataBoundItem;
				var uc = new UserControlPType() {Profile = this.Profile, Ctx = this.Ctx};
				uc.BindExact(item);
				new obvaRel.Controls.FormDialog(uc) {Text = "údaje o zdravotní pojišťovně (zdravotních pojišťovnách)"}.ShowDialog();
			}
		});
		System.EventHandler gridDoubleClick = (o,e)=> edit();
		dataGridViewExP.DoubleClick += gridDoubleClick;
		dgv1.ButtonEdit.Click += (o,e) => edit();
		dgv1.ButtonAdd.Click += (o,e) => {
			var uc = new UserControlPType() {Profile = this.Profile, Ctx = this.Ctx};
			uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType{__Parent = Model});
			if(new obvaRel.Controls.FormDialog(uc) {Text = "údaje o zdravotní pojišťovně (zdravotních pojišťovnách)"}.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			 Model.p.Add(uc.Model);
		};
		dgv1.ButtonDelete.Click += (o,e) => {
			foreach(var r in dataGridViewExP.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) dataGridViewExP.Rows.Remove(r);
		};
		dataGridViewExP.Dock = System.Windows.Forms.DockStyle.Fill;
		dgv1.PanelDgv.Controls.Add(dataGridViewExP);
		new obvaRel.Controls.FormDialog(dgv1) {Text = "údaje o zdravotní pojišťovně (zdravotních pojišťovnách)"}.ShowDialog();
		dataGridViewExP.DoubleClick -= gridDoubleClick;
	};
        linkLabelExN.Click += (o,e)=> {
			if(Model.n == null)return;
			var uc = new UserControlNType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.n);
			new obvaRel.Controls.FormDialog(uc) {Text = "údaje pro NZIS"}.ShowDialog();
		};
        linkLabelExU.Click += (o,e)=> {
			if(Model.u == null)return;
			var uc = new UserControlUType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.u);
			new obvaRel.Controls.FormDialog(uc) {Text = "urgentní informace o pacientovi"}.ShowDialog();
		};
        linkLabelExAn.Click += (o,e)=> {
			if(Model.an == null)return;
			var uc = new UserControlAnType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.an);
			new obvaRel.Controls.FormDialog(uc) {Text = "anamnéza souhrnná neformalizovaná"}.ShowDialog();
		};
        linkLabelExAnf.Click += (o,e)=> {
			if(Model.anf == null)return;
			var uc = new UserControlAnfType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.anf);
			new obvaRel.Controls.FormDialog(uc) {Text = "anamnéza formalizovaná"}.ShowDialog();
		};
        linkLabelExOc.Click += (o,e)=> {
			if(Model.oc == null)return;
			var uc = new UserControlOcType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.oc);
			new obvaRel.Controls.FormDialog(uc) {Text = "očkování"}.ShowDialog();
		};
        linkLabelExDg.Click += (o,e)=> {
			if(Model.dg == null)return;
			var uc = new UserControlDgType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.dg);
			new obvaRel.Controls.FormDialog(uc) {Text = "diagnózy"}.ShowDialog();
		};
        linkLabelExLe.Click += (o,e)=> {
			if(Model.le == null)return;
			var uc = new UserControlLeType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.le);
			new obvaRel.Controls.FormDialog(uc) {Text = "podávané léky"}.ShowDialog();
		};
        linkLabelExLek.Click += (o,e)=> {
			if(Model.lek == null)return;
			var uc = new UserControlLekType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.lek);
			new obvaRel.Controls.FormDialog(uc) {Text = "léky vydané lékárnou"}.ShowDialog();
		};
        linkLabelEx7.Click += (o2,e2)=> {
		var dgv1  = new obvaRel.Controls.UserControlDataGridView {Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top};
		var edit = new System.Action(()=>  {
			if(dataGridViewExChv.SelectedRows.Count >0) {
				var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType)dataGridViewExChv.SelectedRows[0].DataBoundItem;
				var uc = new UserControlChvType() {Profile = this.Profile, Ctx = this.Ctx};
				uc.BindExact(item);
				new obvaRel.Controls.FormDialog(uc) {Text = "chirurgické a jiné výkony"}.ShowDialog();
			}
		});
		System.EventHandler gridDoubleClick = (o,e)=> edit();
		dataGridViewExChv.DoubleClick += gridDoubleClick;
		dgv1.ButtonEdit.Click += (o,e) => edit();
		dgv1.ButtonAdd.Click += (o,e) => {
			var uc = new UserControlChvType() {Profile = this.Profile, Ctx = this.Ctx};
			uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType{__Parent = Model});
			if(new obvaRel.Controls.FormDialog(uc) {Text = "chirurgické a jiné výkony"}.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			 Model.chv.Add(uc.Model);
		};
		dgv1.ButtonDelete.Click += (o,e) => {
			foreach(var r in dataGridViewExChv.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) dataGridViewExChv.Rows.Remove(r);
		};
		dataGridViewExChv.Dock = System.Windows.Forms.DockStyle.Fill;
		dgv1.PanelDgv.Controls.Add(dataGridViewExChv);
		new obvaRel.Controls.FormDialog(dgv1) {Text = "chirurgické a jiné výkony"}.ShowDialog();
		dataGridViewExChv.DoubleClick -= gridDoubleClick;
	};
        linkLabelExFzs.Click += (o,e)=> {
			if(Model.fzs == null)return;
			var uc = new UserControlFzsType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.fzs);
			new obvaRel.Controls.FormDialog(uc) {Text = "faktory životního stylu (kouření, alkohol, drogy, pohyb)"}.ShowDialog();
		};
        linkLabelExLd.Click += (o,e)=> {
			if(Model.ld == null)return;
			var uc = new UserControlLdType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.ld);
			new obvaRel.Controls.FormDialog(uc) {Text = "léčebná doporučení"}.ShowDialog();
		};
        linkLabelExFs.Click += (o,e)=> {
			if(Model.fs == null)return;
			var uc = new UserControlFsType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.fs);
			new obvaRel.Controls.FormDialog(uc) {Text = "funkční stav pacienta (soběstačnost, invalidita aj.)"}.ShowDialog();
		};
        linkLabelExPn.Click += (o,e)=> {
			if(Model.pn == null)return;
			var uc = new UserControlPnType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.pn);
			new obvaRel.Controls.FormDialog(uc) {Text = "pracovní neschopnosti"}.ShowDialog();
		};
        linkLabelExTs.Click += (o,e)=> {
			if(Model.ts == null)return;
			var uc = new UserControlTsType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.ts);
			new obvaRel.Controls.FormDialog(uc) {Text = "transfúzní služba - obálka pro transfúzní službu"}.ShowDialog();
		};
        linkLabelExTps.Click += (o,e)=> {
			if(Model.tps == null)return;
			var uc = new UserControlTpsType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.tps);
			new obvaRel.Controls.FormDialog(uc) {Text = "transfúzní služba - obálka pro testy kompatibility"}.ShowDialog();
		};
        linkLabelExKu.Click += (o,e)=> {
			if(Model.ku == null)return;
			var uc = new UserControl_kuType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.ku);
			new obvaRel.Controls.FormDialog(uc) {Text = "klinické události"}.ShowDialog();
		};
linkLabelExIpAny.Click += (o,e)=> {
			if(Model.ipAny == null)return;
			var uc = new UserControlAnyType() {Profile = this.Profile, Ctx=this.Ctx};
			uc.BindExact(Model.ipAny);
			new obvaRel.Controls.FormDialog(uc) {Text = "firemní blok"}.ShowDialog();
		};

			SetValidationResult(Model.ValidateRodcis,labelRodcisError);

			textBoxRodcis.Text = Model.rodcis;
			textBoxRodcis.Enabled = checkBox_textBoxRodcis.Checked = Model.rodcis != null;
			textBoxRodcis.TextChanged += (o,e)=>TextBoxRodcisChanged();
			textBoxRodcis.KeyUp += (o,e)=>TextBoxRodcisChanged();

			checkBox_textBoxRodcis.CheckedChanged += (e,o) => {
				labelRodcisError.Visible = textBoxRodcis.Enabled = checkBox_textBoxRodcis.Checked;
				if(checkBox_textBoxRodcis.Checked)
				{
					Model.rodcis = textBoxRodcis.Text;
					textBoxRodcis.Select();
				}
				else Model.rodcis = null;
			};
			textBoxRodcis.Enabled = checkBox_textBoxRodcis.Checked = Model.rodcis != null;

			SetValidationResult(Model.ValidateRip,labelRipError);

			textBoxRip.Text = Model.rip;
			textBoxRip.Enabled = checkBox_textBoxRip.Checked = Model.rip != null;
			textBoxRip.TextChanged += (o,e)=>TextBoxRipChanged();
			textBoxRip.KeyUp += (o,e)=>TextBoxRipChanged();

			checkBox_textBoxRip.CheckedChanged += (e,o) => {
				labelRipError.Visible = textBoxRip.Enabled = checkBox_textBoxRip.Checked;
				if(checkBox_textBoxRip.Checked)
				{
					Model.rip = textBoxRip.Text;
					textBoxRip.Select();
				}
				else Model.rip = null;
			};
			textBoxRip.Enabled = checkBox_textBoxRip.Checked = Model.rip != null;

			//LinkLabelEx
			if(Model.id_card != null) {
				linkLabelExId_card.BindExact(Model.id_card);
			}
			linkLabelExId_card.Visible = checkBox_linkLabelExId_card.Checked = Model.id_card != null;
			checkBox_linkLabelExId_card.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExId_card.Checked)
				{
					linkLabelExId_card.Visible = true;
					if(Model.id_card == null) Model.id_card = linkLabelExId_card.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.id_cardType();
					linkLabelExId_card.BindExact(Model.id_card);
				}
				else
				{
					Model.id_card = null;
					linkLabelExId_card.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.passport != null) {
				linkLabelExPassport.BindExact(Model.passport);
			}
			linkLabelExPassport.Visible = checkBox_linkLabelExPassport.Checked = Model.passport != null;
			checkBox_linkLabelExPassport.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExPassport.Checked)
				{
					linkLabelExPassport.Visible = true;
					if(Model.passport == null) Model.passport = linkLabelExPassport.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.passportType();
					linkLabelExPassport.BindExact(Model.passport);
				}
				else
				{
					Model.passport = null;
					linkLabelExPassport.Visible = false;
				}
			};

			SetValidationResult(Model.ValidateJmeno,labelJmenoError);

			textBoxJmeno.Text = Model.jmeno;
			textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked = Model.jmeno != null;
			textBoxJmeno.TextChanged += (o,e)=>TextBoxJmenoChanged();
			textBoxJmeno.KeyUp += (o,e)=>TextBoxJmenoChanged();

			checkBox_textBoxJmeno.CheckedChanged += (e,o) => {
				labelJmenoError.Visible = textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked;
				if(checkBox_textBoxJmeno.Checked)
				{
					Model.jmeno = textBoxJmeno.Text;
					textBoxJmeno.Select();
				}
				else Model.jmeno = null;
			};
			textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked = Model.jmeno != null;

			SetValidationResult(Model.ValidatePrijmeni,labelPrijmeniError);

			textBoxPrijmeni.Text = Model.prijmeni;
			textBoxPrijmeni.TextChanged += (o,e)=>TextBoxPrijmeniChanged();
			textBoxPrijmeni.KeyUp += (o,e)=>TextBoxPrijmeniChanged();

			SetValidationResult(Model.ValidateTitul_pred,labelTitul_predError);

			textBoxTitul_pred.Text = Model.titul_pred;
			textBoxTitul_pred.Enabled = checkBox_textBoxTitul_pred.Checked = Model.titul_pred != null;
			textBoxTitul_pred.TextChanged += (o,e)=>TextBoxTitul_predChanged();
			textBoxTitul_pred.KeyUp += (o,e)=>TextBoxTitul_predChanged();

			checkBox_textBoxTitul_pred.CheckedChanged += (e,o) => {
				labelTitul_predError.Visible = textBoxTitul_pred.Enabled = checkBox_textBoxTitul_pred.Checked;
				if(checkBox_textBoxTitul_pred.Checked)
				{
					Model.titul_pred = textBoxTitul_pred.Text;
					textBoxTitul_pred.Select();
				}
				else Model.titul_pred = null;
			};
			textBoxTitul_pred.Enabled = checkBox_textBoxTitul_pred.Checked = Model.titul_pred != null;

			SetValidationResult(Model.ValidateTitul_za,labelTitul_zaError);

			textBoxTitul_za.Text = Model.titul_za;
			textBoxTitul_za.Enabled = checkBox_textBoxTitul_za.Checked = Model.titul_za != null;
			textBoxTitul_za.TextChanged += (o,e)=>TextBoxTitul_zaChanged();
			textBoxTitul_za.KeyUp += (o,e)=>TextBoxTitul_zaChanged();

			checkBox_textBoxTitul_za.CheckedChanged += (e,o) => {
				labelTitul_zaError.Visible = textBoxTitul_za.Enabled = checkBox_textBoxTitul_za.Checked;
				if(checkBox_textBoxTitul_za.Checked)
				{
					Model.titul_za = textBoxTitul_za.Text;
					textBoxTitul_za.Select();
				}
				else Model.titul_za = null;
			};
			textBoxTitul_za.Enabled = checkBox_textBoxTitul_za.Checked = Model.titul_za != null;

			//DateTimePickerWithPrecision
			if(Model.dat_dn != null) {
				if(dateTimePickerWithPrecisionDat_dn == null) Init_dateTimePickerWithPrecisionDat_dn();
				dateTimePickerWithPrecisionDat_dn.BindExact(Model.dat_dn);
				checkBox_dateTimePickerWithPrecisionDat_dn.Checked = true;
			}

			checkBox_dateTimePickerWithPrecisionDat_dn.CheckedChanged += (o,e) => {
				if(checkBox_dateTimePickerWithPrecisionDat_dn.Checked)
				{
					if(dateTimePickerWithPrecisionDat_dn == null) {
						Init_dateTimePickerWithPrecisionDat_dn();
					}
					dateTimePickerWithPrecisionDat_dn.Visible = true;
					if(Model.dat_dn == null) Model.dat_dn = dateTimePickerWithPrecisionDat_dn.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
					dateTimePickerWithPrecisionDat_dn.BindExact(Model.dat_dn);
				}
				else
				{
					Model.dat_dn = null;
					dateTimePickerWithPrecisionDat_dn.Visible = false;
				}
			};

			SetValidationResult(Model.ValidateMisto_nar,labelMisto_narError);

			textBoxMisto_nar.Text = Model.misto_nar;
			textBoxMisto_nar.Enabled = checkBox_textBoxMisto_nar.Checked = Model.misto_nar != null;
			textBoxMisto_nar.TextChanged += (o,e)=>TextBoxMisto_narChanged();
			textBoxMisto_nar.KeyUp += (o,e)=>TextBoxMisto_narChanged();

			checkBox_textBoxMisto_nar.CheckedChanged += (e,o) => {
				labelMisto_narError.Visible = textBoxMisto_nar.Enabled = checkBox_textBoxMisto_nar.Checked;
				if(checkBox_textBoxMisto_nar.Checked)
				{
					Model.misto_nar = textBoxMisto_nar.Text;
					textBoxMisto_nar.Select();
				}
				else Model.misto_nar = null;
			};
			textBoxMisto_nar.Enabled = checkBox_textBoxMisto_nar.Checked = Model.misto_nar != null;

			SetValidationResult(Model.ValidateStat_pris,labelStat_prisError);

			textBoxStat_pris.Text = Model.stat_pris;
			textBoxStat_pris.Enabled = checkBox_textBoxStat_pris.Checked = Model.stat_pris != null;
			textBoxStat_pris.TextChanged += (o,e)=>TextBoxStat_prisChanged();
			textBoxStat_pris.KeyUp += (o,e)=>TextBoxStat_prisChanged();

			checkBox_textBoxStat_pris.CheckedChanged += (e,o) => {
				labelStat_prisError.Visible = textBoxStat_pris.Enabled = checkBox_textBoxStat_pris.Checked;
				if(checkBox_textBoxStat_pris.Checked)
				{
					Model.stat_pris = textBoxStat_pris.Text;
					textBoxStat_pris.Select();
				}
				else Model.stat_pris = null;
			};
			textBoxStat_pris.Enabled = checkBox_textBoxStat_pris.Checked = Model.stat_pris != null;

			//DateTimePickerWithPrecision
			if(Model.dat_de != null) {
				if(dateTimePickerWithPrecisionDat_de == null) Init_dateTimePickerWithPrecisionDat_de();
				dateTimePickerWithPrecisionDat_de.BindExact(Model.dat_de);
				checkBox_dateTimePickerWithPrecisionDat_de.Checked = true;
			}

			checkBox_dateTimePickerWithPrecisionDat_de.CheckedChanged += (o,e) => {
				if(checkBox_dateTimePickerWithPrecisionDat_de.Checked)
				{
					if(dateTimePickerWithPrecisionDat_de == null) {
						Init_dateTimePickerWithPrecisionDat_de();
					}
					dateTimePickerWithPrecisionDat_de.Visible = true;
					if(Model.dat_de == null) Model.dat_de = dateTimePickerWithPrecisionDat_de.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
					dateTimePickerWithPrecisionDat_de.BindExact(Model.dat_de);
				}
				else
				{
					Model.dat_de = null;
					dateTimePickerWithPrecisionDat_de.Visible = false;
				}
			};

			SetValidationResult(Model.ValidateSex,labelSexError);

			comboBoxTypedSex.Value = Model.sex;
			comboBoxTypedSex.Visible = checkBox_comboBoxTypedSex.Checked = Model.sex != null;
			comboBoxTypedSex.TextChanged += (o,e)=>ComboBoxTypedSexChanged();
			comboBoxTypedSex.SelectedValueChanged += (o,e)=>ComboBoxTypedSexChanged();

			checkBox_comboBoxTypedSex.CheckedChanged += (e,o) => {
				labelSexError.Visible = comboBoxTypedSex.Visible = checkBox_comboBoxTypedSex.Checked;
				if(checkBox_comboBoxTypedSex.Checked)
				{
					Model.sex = comboBoxTypedSex.Value;
					comboBoxTypedSex.Select();
				}
				else Model.sex = null;
			};
			comboBoxTypedSex.Visible = checkBox_comboBoxTypedSex.Checked = Model.sex != null;

			SetValidationResult(Model.ValidateSex_klin,labelSex_klinError);

			comboBoxTypedSex_klin.Value = Model.sex_klin;
			comboBoxTypedSex_klin.Visible = checkBox_comboBoxTypedSex_klin.Checked = Model.sex_klin != null;
			comboBoxTypedSex_klin.TextChanged += (o,e)=>ComboBoxTypedSex_klinChanged();
			comboBoxTypedSex_klin.SelectedValueChanged += (o,e)=>ComboBoxTypedSex_klinChanged();

			checkBox_comboBoxTypedSex_klin.CheckedChanged += (e,o) => {
				labelSex_klinError.Visible = comboBoxTypedSex_klin.Visible = checkBox_comboBoxTypedSex_klin.Checked;
				if(checkBox_comboBoxTypedSex_klin.Checked)
				{
					Model.sex_klin = comboBoxTypedSex_klin.Value;
					comboBoxTypedSex_klin.Select();
				}
				else Model.sex_klin = null;
			};
			comboBoxTypedSex_klin.Visible = checkBox_comboBoxTypedSex_klin.Checked = Model.sex_klin != null;

			SetValidationResult(Model.ValidateRod_prijm,labelRod_prijmError);

			textBoxRod_prijm.Text = Model.rod_prijm;
			textBoxRod_prijm.Enabled = checkBox_textBoxRod_prijm.Checked = Model.rod_prijm != null;
			textBoxRod_prijm.TextChanged += (o,e)=>TextBoxRod_prijmChanged();
			textBoxRod_prijm.KeyUp += (o,e)=>TextBoxRod_prijmChanged();

			checkBox_textBoxRod_prijm.CheckedChanged += (e,o) => {
				labelRod_prijmError.Visible = textBoxRod_prijm.Enabled = checkBox_textBoxRod_prijm.Checked;
				if(checkBox_textBoxRod_prijm.Checked)
				{
					Model.rod_prijm = textBoxRod_prijm.Text;
					textBoxRod_prijm.Select();
				}
				else Model.rod_prijm = null;
			};
			textBoxRod_prijm.Enabled = checkBox_textBoxRod_prijm.Checked = Model.rod_prijm != null;

			SetValidationResult(Model.ValidateJine_idu,labelJine_iduError);

			textBoxJine_idu.Text = Model.jine_idu;
			textBoxJine_idu.Enabled = checkBox_textBoxJine_idu.Checked = Model.jine_idu != null;
			textBoxJine_idu.TextChanged += (o,e)=>TextBoxJine_iduChanged();
			textBoxJine_idu.KeyUp += (o,e)=>TextBoxJine_iduChanged();

			checkBox_textBoxJine_idu.CheckedChanged += (e,o) => {
				labelJine_iduError.Visible = textBoxJine_idu.Enabled = checkBox_textBoxJine_idu.Checked;
				if(checkBox_textBoxJine_idu.Checked)
				{
					Model.jine_idu = textBoxJine_idu.Text;
					textBoxJine_idu.Select();
				}
				else Model.jine_idu = null;
			};
			textBoxJine_idu.Enabled = checkBox_textBoxJine_idu.Checked = Model.jine_idu != null;

			SetValidationResult(Model.ValidateTyp_sdel,labelTyp_sdelError);

			comboBoxTypedTyp_sdel.Value = Model.typ_sdel;
			comboBoxTypedTyp_sdel.Visible = checkBox_comboBoxTypedTyp_sdel.Checked = Model.typ_sdel != null;
			comboBoxTypedTyp_sdel.TextChanged += (o,e)=>ComboBoxTypedTyp_sdelChanged();
			comboBoxTypedTyp_sdel.SelectedValueChanged += (o,e)=>ComboBoxTypedTyp_sdelChanged();

			checkBox_comboBoxTypedTyp_sdel.CheckedChanged += (e,o) => {
				labelTyp_sdelError.Visible = comboBoxTypedTyp_sdel.Visible = checkBox_comboBoxTypedTyp_sdel.Checked;
				if(checkBox_comboBoxTypedTyp_sdel.Checked)
				{
					Model.typ_sdel = comboBoxTypedTyp_sdel.Value;
					comboBoxTypedTyp_sdel.Select();
				}
				else Model.typ_sdel = null;
			};
			comboBoxTypedTyp_sdel.Visible = checkBox_comboBoxTypedTyp_sdel.Checked = Model.typ_sdel != null;

			SetValidationResult(Model.ValidateDuvernost,labelDuvernostError);

			comboBoxTypedDuvernost.Value = Model.duvernost;
			comboBoxTypedDuvernost.Visible = checkBox_comboBoxTypedDuvernost.Checked = Model.duvernost != null;
			comboBoxTypedDuvernost.TextChanged += (o,e)=>ComboBoxTypedDuvernostChanged();
			comboBoxTypedDuvernost.SelectedValueChanged += (o,e)=>ComboBoxTypedDuvernostChanged();

			checkBox_comboBoxTypedDuvernost.CheckedChanged += (e,o) => {
				labelDuvernostError.Visible = comboBoxTypedDuvernost.Visible = checkBox_comboBoxTypedDuvernost.Checked;
				if(checkBox_comboBoxTypedDuvernost.Checked)
				{
					Model.duvernost = comboBoxTypedDuvernost.Value;
					comboBoxTypedDuvernost.Select();
				}
				else Model.duvernost = null;
			};
			comboBoxTypedDuvernost.Visible = checkBox_comboBoxTypedDuvernost.Checked = Model.duvernost != null;

			dataGridViewExJazyk.DataSource = Model.jazyk;

			//LinkLabelEx
			if(Model.ipi_o != null) {
				linkLabelExIpi_o.BindExact(Model.ipi_o);
			}
			linkLabelExIpi_o.Visible = checkBox_linkLabelExIpi_o.Checked = Model.ipi_o != null;
			checkBox_linkLabelExIpi_o.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExIpi_o.Checked)
				{
					linkLabelExIpi_o.Visible = true;
					if(Model.ipi_o == null) Model.ipi_o = linkLabelExIpi_o.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType();
					linkLabelExIpi_o.BindExact(Model.ipi_o);
				}
				else
				{
					Model.ipi_o = null;
					linkLabelExIpi_o.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.ipi_v != null) {
				linkLabelExIpi_v.BindExact(Model.ipi_v);
			}
			linkLabelExIpi_v.Visible = checkBox_linkLabelExIpi_v.Checked = Model.ipi_v != null;
			checkBox_linkLabelExIpi_v.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExIpi_v.Checked)
				{
					linkLabelExIpi_v.Visible = true;
					if(Model.ipi_v == null) Model.ipi_v = linkLabelExIpi_v.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType();
					linkLabelExIpi_v.BindExact(Model.ipi_v);
				}
				else
				{
					Model.ipi_v = null;
					linkLabelExIpi_v.Visible = false;
				}
			};

			dataGridViewExA.DataSource = Model.a;

			dataGridViewExPovolani.DataSource = Model.povolani;

			dataGridViewExH.DataSource = Model.h;

			dataGridViewExFyznal.DataSource = Model.fyznal;

			//LinkLabelEx
			if(Model.grav != null) {
				linkLabelExGrav.BindExact(Model.grav);
			}
			linkLabelExGrav.Visible = checkBox_linkLabelExGrav.Checked = Model.grav != null;
			checkBox_linkLabelExGrav.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExGrav.Checked)
				{
					linkLabelExGrav.Visible = true;
					if(Model.grav == null) Model.grav = linkLabelExGrav.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.gravType();
					linkLabelExGrav.BindExact(Model.grav);
				}
				else
				{
					Model.grav = null;
					linkLabelExGrav.Visible = false;
				}
			};

			//LinkLabelEx
			linkLabelExPv_pac.BindExact(Model.pv_pac);

			dataGridViewExP.DataSource = Model.p;

			//LinkLabelEx
			if(Model.n != null) {
				linkLabelExN.BindExact(Model.n);
			}
			linkLabelExN.Visible = checkBox_linkLabelExN.Checked = Model.n != null;
			checkBox_linkLabelExN.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExN.Checked)
				{
					linkLabelExN.Visible = true;
					if(Model.n == null) Model.n = linkLabelExN.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType();
					linkLabelExN.BindExact(Model.n);
				}
				else
				{
					Model.n = null;
					linkLabelExN.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.u != null) {
				linkLabelExU.BindExact(Model.u);
			}
			linkLabelExU.Visible = checkBox_linkLabelExU.Checked = Model.u != null;
			checkBox_linkLabelExU.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExU.Checked)
				{
					linkLabelExU.Visible = true;
					if(Model.u == null) Model.u = linkLabelExU.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType();
					linkLabelExU.BindExact(Model.u);
				}
				else
				{
					Model.u = null;
					linkLabelExU.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.an != null) {
				linkLabelExAn.BindExact(Model.an);
			}
			linkLabelExAn.Visible = checkBox_linkLabelExAn.Checked = Model.an != null;
			checkBox_linkLabelExAn.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExAn.Checked)
				{
					linkLabelExAn.Visible = true;
					if(Model.an == null) Model.an = linkLabelExAn.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anType();
					linkLabelExAn.BindExact(Model.an);
				}
				else
				{
					Model.an = null;
					linkLabelExAn.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.anf != null) {
				linkLabelExAnf.BindExact(Model.anf);
			}
			linkLabelExAnf.Visible = checkBox_linkLabelExAnf.Checked = Model.anf != null;
			checkBox_linkLabelExAnf.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExAnf.Checked)
				{
					linkLabelExAnf.Visible = true;
					if(Model.anf == null) Model.anf = linkLabelExAnf.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anfType();
					linkLabelExAnf.BindExact(Model.anf);
				}
				else
				{
					Model.anf = null;
					linkLabelExAnf.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.oc != null) {
				linkLabelExOc.BindExact(Model.oc);
			}
			linkLabelExOc.Visible = checkBox_linkLabelExOc.Checked = Model.oc != null;
			checkBox_linkLabelExOc.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExOc.Checked)
				{
					linkLabelExOc.Visible = true;
					if(Model.oc == null) Model.oc = linkLabelExOc.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType();
					linkLabelExOc.BindExact(Model.oc);
				}
				else
				{
					Model.oc = null;
					linkLabelExOc.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.dg != null) {
				linkLabelExDg.BindExact(Model.dg);
			}
			linkLabelExDg.Visible = checkBox_linkLabelExDg.Checked = Model.dg != null;
			checkBox_linkLabelExDg.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExDg.Checked)
				{
					linkLabelExDg.Visible = true;
					if(Model.dg == null) Model.dg = linkLabelExDg.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType();
					linkLabelExDg.BindExact(Model.dg);
				}
				else
				{
					Model.dg = null;
					linkLabelExDg.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.le != null) {
				linkLabelExLe.BindExact(Model.le);
			}
			linkLabelExLe.Visible = checkBox_linkLabelExLe.Checked = Model.le != null;
			checkBox_linkLabelExLe.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExLe.Checked)
				{
					linkLabelExLe.Visible = true;
					if(Model.le == null) Model.le = linkLabelExLe.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType();
					linkLabelExLe.BindExact(Model.le);
				}
				else
				{
					Model.le = null;
					linkLabelExLe.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.lek != null) {
				linkLabelExLek.BindExact(Model.lek);
			}
			linkLabelExLek.Visible = checkBox_linkLabelExLek.Checked = Model.lek != null;
			checkBox_linkLabelExLek.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExLek.Checked)
				{
					linkLabelExLek.Visible = true;
					if(Model.lek == null) Model.lek = linkLabelExLek.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType();
					linkLabelExLek.BindExact(Model.lek);
				}
				else
				{
					Model.lek = null;
					linkLabelExLek.Visible = false;
				}
			};

			dataGridViewExChv.DataSource = Model.chv;

			//LinkLabelEx
			if(Model.fzs != null) {
				linkLabelExFzs.BindExact(Model.fzs);
			}
			linkLabelExFzs.Visible = checkBox_linkLabelExFzs.Checked = Model.fzs != null;
			checkBox_linkLabelExFzs.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExFzs.Checked)
				{
					linkLabelExFzs.Visible = true;
					if(Model.fzs == null) Model.fzs = linkLabelExFzs.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType();
					linkLabelExFzs.BindExact(Model.fzs);
				}
				else
				{
					Model.fzs = null;
					linkLabelExFzs.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.ld != null) {
				linkLabelExLd.BindExact(Model.ld);
			}
			linkLabelExLd.Visible = checkBox_linkLabelExLd.Checked = Model.ld != null;
			checkBox_linkLabelExLd.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExLd.Checked)
				{
					linkLabelExLd.Visible = true;
					if(Model.ld == null) Model.ld = linkLabelExLd.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ldType();
					linkLabelExLd.BindExact(Model.ld);
				}
				else
				{
					Model.ld = null;
					linkLabelExLd.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.fs != null) {
				linkLabelExFs.BindExact(Model.fs);
			}
			linkLabelExFs.Visible = checkBox_linkLabelExFs.Checked = Model.fs != null;
			checkBox_linkLabelExFs.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExFs.Checked)
				{
					linkLabelExFs.Visible = true;
					if(Model.fs == null) Model.fs = linkLabelExFs.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType();
					linkLabelExFs.BindExact(Model.fs);
				}
				else
				{
					Model.fs = null;
					linkLabelExFs.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.pn != null) {
				linkLabelExPn.BindExact(Model.pn);
			}
			linkLabelExPn.Visible = checkBox_linkLabelExPn.Checked = Model.pn != null;
			checkBox_linkLabelExPn.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExPn.Checked)
				{
					linkLabelExPn.Visible = true;
					if(Model.pn == null) Model.pn = linkLabelExPn.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType();
					linkLabelExPn.BindExact(Model.pn);
				}
				else
				{
					Model.pn = null;
					linkLabelExPn.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.ts != null) {
				linkLabelExTs.BindExact(Model.ts);
			}
			linkLabelExTs.Visible = checkBox_linkLabelExTs.Checked = Model.ts != null;
			checkBox_linkLabelExTs.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExTs.Checked)
				{
					linkLabelExTs.Visible = true;
					if(Model.ts == null) Model.ts = linkLabelExTs.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.tsType();
					linkLabelExTs.BindExact(Model.ts);
				}
				else
				{
					Model.ts = null;
					linkLabelExTs.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.tps != null) {
				linkLabelExTps.BindExact(Model.tps);
			}
			linkLabelExTps.Visible = checkBox_linkLabelExTps.Checked = Model.tps != null;
			checkBox_linkLabelExTps.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExTps.Checked)
				{
					linkLabelExTps.Visible = true;
					if(Model.tps == null) Model.tps = linkLabelExTps.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.tpsType();
					linkLabelExTps.BindExact(Model.tps);
				}
				else
				{
					Model.tps = null;
					linkLabelExTps.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.ku != null) {
				linkLabelExKu.BindExact(Model.ku);
			}
			linkLabelExKu.Visible = checkBox_linkLabelExKu.Checked = Model.ku != null;
			checkBox_linkLabelExKu.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExKu.Checked)
				{
					linkLabelExKu.Visible = true;
					if(Model.ku == null) Model.ku = linkLabelExKu.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType();
					linkLabelExKu.BindExact(Model.ku);
				}
				else
				{
					Model.ku = null;
					linkLabelExKu.Visible = false;
				}
			};

			//LinkLabelEx
			if(Model.ipAny != null) {
				linkLabelExIpAny.BindExact(Model.ipAny);
			}
			linkLabelExIpAny.Visible = checkBox_linkLabelExIpAny.Checked = Model.ipAny != null;
			checkBox_linkLabelExIpAny.CheckedChanged += (o,e) => {
				if(checkBox_linkLabelExIpAny.Checked)
				{
					linkLabelExIpAny.Visible = true;
					if(Model.ipAny == null) Model.ipAny = linkLabelExIpAny.Model ??new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExIpAny.BindExact(Model.ipAny);
				}
				else
				{
					Model.ipAny = null;
					linkLabelExIpAny.Visible = false;
				}
			};

			SetValidationResult(Model.ValidateId_pac,labelId_pacError);

			textBoxId_pac.Text = Model.id_pac;
			textBoxId_pac.TextChanged += (o,e)=>TextBoxId_pacChanged();
			textBoxId_pac.KeyUp += (o,e)=>TextBoxId_pacChanged();

			SetValidationResult(Model.ValidateTyp_id_pac,labelTyp_id_pacError);

			comboBoxTypedTyp_id_pac.Value = Model.typ_id_pac;
			comboBoxTypedTyp_id_pac.Visible = checkBox_comboBoxTypedTyp_id_pac.Checked = Model.typ_id_pac != null;
			comboBoxTypedTyp_id_pac.TextChanged += (o,e)=>ComboBoxTypedTyp_id_pacChanged();
			comboBoxTypedTyp_id_pac.SelectedValueChanged += (o,e)=>ComboBoxTypedTyp_id_pacChanged();

			checkBox_comboBoxTypedTyp_id_pac.CheckedChanged += (e,o) => {
				labelTyp_id_pacError.Visible = comboBoxTypedTyp_id_pac.Visible = checkBox_comboBoxTypedTyp_id_pac.Checked;
				if(checkBox_comboBoxTypedTyp_id_pac.Checked)
				{
					Model.typ_id_pac = comboBoxTypedTyp_id_pac.Value;
					comboBoxTypedTyp_id_pac.Select();
				}
				else Model.typ_id_pac = null;
			};
			comboBoxTypedTyp_id_pac.Visible = checkBox_comboBoxTypedTyp_id_pac.Checked = Model.typ_id_pac != null;

			linkLabelEx.Text = "jazyk" + ( Model.jazyk.Any() ? $" ({Model.jazyk.Count()})" : "");
			Model.jazyk.ListChanged += (o,e) => linkLabelEx.Text = "jazyk" + ( Model.jazyk.Any() ? $" ({Model.jazyk.Count()})" : "");

			linkLabelEx2.Text = "a" + ( Model.a.Any() ? $" ({Model.a.Count()})" : "");
			Model.a.ListChanged += (o,e) => linkLabelEx2.Text = "a" + ( Model.a.Any() ? $" ({Model.a.Count()})" : "");

			linkLabelEx3.Text = "povolani" + ( Model.povolani.Any() ? $" ({Model.povolani.Count()})" : "");
			Model.povolani.ListChanged += (o,e) => linkLabelEx3.Text = "povolani" + ( Model.povolani.Any() ? $" ({Model.povolani.Count()})" : "");

			linkLabelEx4.Text = "h" + ( Model.h.Any() ? $" ({Model.h.Count()})" : "");
			Model.h.ListChanged += (o,e) => linkLabelEx4.Text = "h" + ( Model.h.Any() ? $" ({Model.h.Count()})" : "");

			linkLabelEx5.Text = "fyznal" + ( Model.fyznal.Any() ? $" ({Model.fyznal.Count()})" : "");
			Model.fyznal.ListChanged += (o,e) => linkLabelEx5.Text = "fyznal" + ( Model.fyznal.Any() ? $" ({Model.fyznal.Count()})" : "");

			linkLabelEx6.Text = "p" + ( Model.p.Any() ? $" ({Model.p.Count()})" : "");
			Model.p.ListChanged += (o,e) => linkLabelEx6.Text = "p" + ( Model.p.Any() ? $" ({Model.p.Count()})" : "");

			linkLabelEx7.Text = "chv" + ( Model.chv.Any() ? $" ({Model.chv.Count()})" : "");
			Model.chv.ListChanged += (o,e) => linkLabelEx7.Text = "chv" + ( Model.chv.Any() ? $" ({Model.chv.Count()})" : "");

			model.PropertyChanged += ModelPropertyChanged;
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
	}
}
