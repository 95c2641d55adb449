using System;
using System.Linq;

namespace Dasta4 
{
public partial class UserControlVrkpaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
{
#region Contructor
#endregion

#region Properties

#endregion

#region // INotifyPropertyChanged
#endregion // INotifyPropertyChanged

#region Methods
public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType model) 
{
if (Model == model) return;
Model = model;
linkLabelEx.Click += (o2, e2) =>
{
var o = new obvaRel.Controls.UserControlListBox { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
var lb = o.ListBox;
lb.DataSource = Model.multiplex;
Action edit = ()=>
{
if (lb.SelectedValue == null) return;
var ctrl = new UserControlMultiplexWrapper { Profile = this.Profile, Ctx = this.Ctx };
var m = new MultiplexWrapper { __Parent = Model, multiplex = (string)lb.SelectedValue };
var index = lb.SelectedIndex;
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "multiplex" };
if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.multiplex[index] = m.multiplex;
};
lb.DoubleClick += (s, e) => edit();
o.ButtonEdit.Click += (s, e) => edit();
o.ButtonAdd.Click += (s, e) =>
{
var ctrl = new UserControlMultiplexWrapper { Profile = this.Profile, Ctx = this.Ctx };
var m = new MultiplexWrapper { __Parent = Model };
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "multiplex" };
if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.multiplex.Add(m.multiplex);
};
o.ButtonDelete.Click += (s, e) =>
{
foreach (var item in lb.SelectedItems.OfType<System.Object>().ToArray())
{
Model.multiplex.Remove((string)item);
}
};
var listDialog = new obvaRel.Controls.FormDialog(o) { Text = "multiplex" };
listDialog.ShowDialog();
};
linkLabelEx2.Click += (o2, e2) =>
{
var o = new obvaRel.Controls.UserControlListBox { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
var lb = o.ListBox;
lb.DataSource = Model.antigen;
Action edit = ()=>
{
if (lb.SelectedValue == null) return;
var ctrl = new UserControlAntigenWrapper { Profile = this.Profile, Ctx = this.Ctx };
var m = new AntigenWrapper { __Parent = Model, antigen = (string)lb.SelectedValue };
var index = lb.SelectedIndex;
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "antigen" };
if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.antigen[index] = m.antigen;
};
lb.DoubleClick += (s, e) => edit();
o.ButtonEdit.Click += (s, e) => edit();
o.ButtonAdd.Click += (s, e) =>
{
var ctrl = new UserControlAntigenWrapper { Profile = this.Profile, Ctx = this.Ctx };
var m = new AntigenWrapper { __Parent = Model };
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "antigen" };
if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.antigen.Add(m.antigen);
};
o.ButtonDelete.Click += (s, e) =>
{
foreach (var item in lb.SelectedItems.OfType<System.Object>().ToArray())
{
Model.antigen.Remove((string)item);
}
};
var listDialog = new obvaRel.Controls.FormDialog(o) { Text = "antigen" };
listDialog.ShowDialog();
};
linkLabelExKvantita.Click += (o, e) =>
{
if (Model.kvantita == null) return;
var ctrl = new UserControlKvantitaType { Profile = this.Profile, Ctx = this.Ctx };
ctrl.BindExact(Model.kvantita);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "kvantita" };
dlg.ShowDialog();
};
linkLabelEx3.Click += (o2, e2) =>
{
var o = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
Action edit = ()=>
{
{
if (dataGridViewExVrav.SelectedRows.Count == 0) return;
var m = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType)dataGridViewExVrav.SelectedRows[0].DataBoundItem;
var ctrl = new UserControl_vravType { Profile = this.Profile, Ctx = this.Ctx };
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "sdělení průkazu testované vlastnosti agens" };
dlg.ShowDialog();
}
};
System.EventHandler gridDoubleClick = (s, e) => edit();
dataGridViewExVrav.DoubleClick += gridDoubleClick;
o.ButtonEdit.Click += (s, e) => edit();
o.ButtonAdd.Click += (s, e) =>
		{
var ctrl = new UserControl_vravType { Profile = this.Profile, Ctx = this.Ctx };
var m = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType { __Parent = Model };
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "sdělení průkazu testované vlastnosti agens" };
if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.vrav.Add(ctrl.Model);
};
o.ButtonDelete.Click += (s, e) =>
		{
foreach (System.Windows.Forms.DataGridViewRow item in dataGridViewExVrav.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) { dataGridViewExVrav.Rows.Remove(item); }
		};
dataGridViewExVrav.Dock = System.Windows.Forms.DockStyle.Fill;
o.PanelDgv.Controls.Add(dataGridViewExVrav);
var gridDialog = new obvaRel.Controls.FormDialog(o) { Text = "sdělení průkazu testované vlastnosti agens" };
gridDialog.ShowDialog();
dataGridViewExVrav.DoubleClick -= gridDoubleClick;
};
linkLabelEx4.Click += (o2, e2) =>
{
var o = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
Action edit = ()=>
{
{
if (dataGridViewExVrac.SelectedRows.Count == 0) return;
var m = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vracType)dataGridViewExVrac.SelectedRows[0].DataBoundItem;
var ctrl = new UserControl_vracType { Profile = this.Profile, Ctx = this.Ctx };
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "sdělení vyšetření citlivosti na antimikrobiální látku" };
dlg.ShowDialog();
}
};
System.EventHandler gridDoubleClick = (s, e) => edit();
dataGridViewExVrac.DoubleClick += gridDoubleClick;
o.ButtonEdit.Click += (s, e) => edit();
o.ButtonAdd.Click += (s, e) =>
		{
var ctrl = new UserControl_vracType { Profile = this.Profile, Ctx = this.Ctx };
var m = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vracType { __Parent = Model };
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "sdělení vyšetření citlivosti na antimikrobiální látku" };
if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.vrac.Add(ctrl.Model);
};
o.ButtonDelete.Click += (s, e) =>
		{
foreach (System.Windows.Forms.DataGridViewRow item in dataGridViewExVrac.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) { dataGridViewExVrac.Rows.Remove(item); }
		};
dataGridViewExVrac.Dock = System.Windows.Forms.DockStyle.Fill;
o.PanelDgv.Controls.Add(dataGridViewExVrac);
var gridDialog = new obvaRel.Controls.FormDialog(o) { Text = "sdělení vyšetření citlivosti na antimikrobiální látku" };
gridDialog.ShowDialog();
dataGridViewExVrac.DoubleClick -= gridDoubleClick;
};
linkLabelEx5.Click += (o2, e2) =>
{
var o = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
Action edit = ()=>
{
{
if (dataGridViewExAutor.SelectedRows.Count == 0) return;
var m = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)dataGridViewExAutor.SelectedRows[0].DataBoundItem;
var ctrl = new UserControlAutorType { Profile = this.Profile, Ctx = this.Ctx };
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "autor, autorizoval" };
dlg.ShowDialog();
}
};
System.EventHandler gridDoubleClick = (s, e) => edit();
dataGridViewExAutor.DoubleClick += gridDoubleClick;
o.ButtonEdit.Click += (s, e) => edit();
o.ButtonAdd.Click += (s, e) =>
		{
var ctrl = new UserControlAutorType { Profile = this.Profile, Ctx = this.Ctx };
var m = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType { __Parent = Model };
ctrl.BindExact(m);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "autor, autorizoval" };
if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.autor.Add(ctrl.Model);
};
o.ButtonDelete.Click += (s, e) =>
		{
foreach (System.Windows.Forms.DataGridViewRow item in dataGridViewExAutor.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) { dataGridViewExAutor.Rows.Remove(item); }
		};
dataGridViewExAutor.Dock = System.Windows.Forms.DockStyle.Fill;
o.PanelDgv.Controls.Add(dataGridViewExAutor);
var gridDialog = new obvaRel.Controls.FormDialog(o) { Text = "autor, autorizoval" };
gridDialog.ShowDialog();
dataGridViewExAutor.DoubleClick -= gridDoubleClick;
};
linkLabelExVrkpaAny.Click += (o, e) =>
{
if (Model.vrkpaAny == null) return;
var ctrl = new UserControlAnyType { Profile = this.Profile, Ctx = this.Ctx };
ctrl.BindExact(Model.vrkpaAny);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "firemní blok" };
dlg.ShowDialog();
};
linkLabelAgens_kod_RefResolver.Click += (o, e) =>
{
if (Model.agens_kod_RefResolver == null) return;
var ctrl = new UserControlNcmpagVetaType { Profile = this.Profile, Ctx = this.Ctx };
ctrl.BindExact(Model.agens_kod_RefResolver);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "agens - kód" };
dlg.ShowDialog();
};
linkLabelDalsi_vys_RefResolver.Click += (o, e) =>
{
if (Model.dalsi_vys_RefResolver == null) return;
var ctrl = new UserControlLmidvanVetaType { Profile = this.Profile, Ctx = this.Ctx };
ctrl.BindExact(Model.dalsi_vys_RefResolver);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "informace o vyšetřování agens" };
dlg.ShowDialog();
};
linkLabelPritomnost_RefResolver.Click += (o, e) =>
{
if (Model.pritomnost_RefResolver == null) return;
var ctrl = new UserControlLmipanVetaType { Profile = this.Profile, Ctx = this.Ctx };
ctrl.BindExact(Model.pritomnost_RefResolver);
var dlg = new obvaRel.Controls.FormDialog(ctrl) { Text = "indikace přítomnosti agens" };
dlg.ShowDialog();
};
if (Model.kvantita != null)
{
linkLabelExKvantita.BindExact(Model.kvantita);}
linkLabelExKvantita.Visible = checkBox_linkLabelExKvantita.Checked = (Model.kvantita != null);
checkBox_linkLabelExKvantita.CheckedChanged += (o, e) =>
{
if (checkBox_linkLabelExKvantita.Checked)
{
linkLabelExKvantita.Visible = true;
if (Model.kvantita == null) Model.kvantita = linkLabelExKvantita.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType();
linkLabelExKvantita.BindExact(Model.kvantita);
}
else
{
Model.kvantita = null;
linkLabelExKvantita.Visible = false;
}
};
dataGridViewExVrav.DataSource = Model.vrav;
dataGridViewExVrac.DataSource = Model.vrac;
SetValidationResult(Model.ValidateDourceni, labelDourceniError);
textBoxDourceni.Text = Model.dourceni;
textBoxDourceni.Enabled = checkBox_textBoxDourceni.Checked = (Model.dourceni != null);
				textBoxDourceni.TextChanged += (o, e) => TextBoxDourceniChanged();
textBoxDourceni.KeyUp += (o, e) => TextBoxDourceniChanged();
checkBox_textBoxDourceni.CheckedChanged +=
	(e, o) =>
	{
		labelDourceniError.Visible = textBoxDourceni.Enabled = checkBox_textBoxDourceni.Checked;
		if (checkBox_textBoxDourceni.Checked)
		{
			Model.dourceni = textBoxDourceni.Text;
			textBoxDourceni.Select();
		}else Model.dourceni = null;
	}
;
textBoxDourceni.Enabled = checkBox_textBoxDourceni.Checked = (Model.dourceni != null);
SetValidationResult(Model.ValidateVrmahn, labelVrmahnError);
textBoxVrmahn.Text = Model.vrmahn;
textBoxVrmahn.Enabled = checkBox_textBoxVrmahn.Checked = (Model.vrmahn != null);
				textBoxVrmahn.TextChanged += (o, e) => TextBoxVrmahnChanged();
textBoxVrmahn.KeyUp += (o, e) => TextBoxVrmahnChanged();
checkBox_textBoxVrmahn.CheckedChanged +=
	(e, o) =>
	{
		labelVrmahnError.Visible = textBoxVrmahn.Enabled = checkBox_textBoxVrmahn.Checked;
		if (checkBox_textBoxVrmahn.Checked)
		{
			Model.vrmahn = textBoxVrmahn.Text;
			textBoxVrmahn.Select();
		}else Model.vrmahn = null;
	}
;
textBoxVrmahn.Enabled = checkBox_textBoxVrmahn.Checked = (Model.vrmahn != null);
SetValidationResult(Model.ValidateVrmlpn, labelVrmlpnError);
textBoxVrmlpn.Text = Model.vrmlpn;
textBoxVrmlpn.Enabled = checkBox_textBoxVrmlpn.Checked = (Model.vrmlpn != null);
				textBoxVrmlpn.TextChanged += (o, e) => TextBoxVrmlpnChanged();
textBoxVrmlpn.KeyUp += (o, e) => TextBoxVrmlpnChanged();
checkBox_textBoxVrmlpn.CheckedChanged +=
	(e, o) =>
	{
		labelVrmlpnError.Visible = textBoxVrmlpn.Enabled = checkBox_textBoxVrmlpn.Checked;
		if (checkBox_textBoxVrmlpn.Checked)
		{
			Model.vrmlpn = textBoxVrmlpn.Text;
			textBoxVrmlpn.Select();
		}else Model.vrmlpn = null;
	}
;
textBoxVrmlpn.Enabled = checkBox_textBoxVrmlpn.Checked = (Model.vrmlpn != null);
SetValidationResult(Model.ValidateVrmzhl, labelVrmzhlError);
textBoxVrmzhl.Text = Model.vrmzhl;
textBoxVrmzhl.Enabled = checkBox_textBoxVrmzhl.Checked = (Model.vrmzhl != null);
				textBoxVrmzhl.TextChanged += (o, e) => TextBoxVrmzhlChanged();
textBoxVrmzhl.KeyUp += (o, e) => TextBoxVrmzhlChanged();
checkBox_textBoxVrmzhl.CheckedChanged +=
	(e, o) =>
	{
		labelVrmzhlError.Visible = textBoxVrmzhl.Enabled = checkBox_textBoxVrmzhl.Checked;
		if (checkBox_textBoxVrmzhl.Checked)
		{
			Model.vrmzhl = textBoxVrmzhl.Text;
			textBoxVrmzhl.Select();
		}else Model.vrmzhl = null;
	}
;
textBoxVrmzhl.Enabled = checkBox_textBoxVrmzhl.Checked = (Model.vrmzhl != null);
dataGridViewExAutor.DataSource = Model.autor;
if (Model.vrkpaAny != null)
{
linkLabelExVrkpaAny.BindExact(Model.vrkpaAny);}
linkLabelExVrkpaAny.Visible = checkBox_linkLabelExVrkpaAny.Checked = (Model.vrkpaAny != null);
checkBox_linkLabelExVrkpaAny.CheckedChanged += (o, e) =>
{
if (checkBox_linkLabelExVrkpaAny.Checked)
{
linkLabelExVrkpaAny.Visible = true;
if (Model.vrkpaAny == null) Model.vrkpaAny = linkLabelExVrkpaAny.Model as urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
linkLabelExVrkpaAny.BindExact(Model.vrkpaAny);
}
else
{
Model.vrkpaAny = null;
linkLabelExVrkpaAny.Visible = false;
}
};
SetValidationResult(Model.ValidateAgens_kod, labelAgens_kodError);
comboBoxTypedAgens_kod.DataSource = Model.agens_kod_ValueSet.Select(o => new obvaRel.Controls.TextValue {Value = o.klic, Text = o.n55}).ToArray();
obvaRel.Util.ControlUtil.SetValue(comboBoxTypedAgens_kod, Model.agens_kod);
comboBoxTypedAgens_kod.TextChanged += (o, e) => ComboBoxTypedAgens_kodChanged();
comboBoxTypedAgens_kod.SelectedValueChanged += (o, e) => ComboBoxTypedAgens_kodChanged();
SetValidationResult(Model.ValidateAgens_text, labelAgens_textError);
textBoxAgens_text.Text = Model.agens_text;
textBoxAgens_text.TextChanged += (o, e) => TextBoxAgens_textChanged();
textBoxAgens_text.KeyUp += (o, e) => TextBoxAgens_textChanged();
SetValidationResult(Model.ValidateAgens_snmd_k, labelAgens_snmd_kError);
textBoxAgens_snmd_k.Text = Model.agens_snmd_k;
textBoxAgens_snmd_k.Enabled = checkBox_textBoxAgens_snmd_k.Checked = (Model.agens_snmd_k != null);
				textBoxAgens_snmd_k.TextChanged += (o, e) => TextBoxAgens_snmd_kChanged();
textBoxAgens_snmd_k.KeyUp += (o, e) => TextBoxAgens_snmd_kChanged();
checkBox_textBoxAgens_snmd_k.CheckedChanged +=
	(e, o) =>
	{
		labelAgens_snmd_kError.Visible = textBoxAgens_snmd_k.Enabled = checkBox_textBoxAgens_snmd_k.Checked;
		if (checkBox_textBoxAgens_snmd_k.Checked)
		{
			Model.agens_snmd_k = textBoxAgens_snmd_k.Text;
			textBoxAgens_snmd_k.Select();
		}else Model.agens_snmd_k = null;
	}
;
textBoxAgens_snmd_k.Enabled = checkBox_textBoxAgens_snmd_k.Checked = (Model.agens_snmd_k != null);
SetValidationResult(Model.ValidateDalsi_vys, labelDalsi_vysError);
comboBoxTypedDalsi_vys.DataSource = Model.dalsi_vys_ValueSet.Select(o => new obvaRel.Controls.TextValue {Value = o.klic, Text = o.n55}).ToArray();
obvaRel.Util.ControlUtil.SetValue(comboBoxTypedDalsi_vys, Model.dalsi_vys);
comboBoxTypedDalsi_vys.TextChanged += (o, e) => ComboBoxTypedDalsi_vysChanged();
comboBoxTypedDalsi_vys.SelectedValueChanged += (o, e) => ComboBoxTypedDalsi_vysChanged();
SetValidationResult(Model.ValidatePritomnost, labelPritomnostError);
comboBoxTypedPritomnost.DataSource = Model.pritomnost_ValueSet.Select(o => new obvaRel.Controls.TextValue {Value = o.klic, Text = o.n55}).ToArray();
obvaRel.Util.ControlUtil.SetValue(comboBoxTypedPritomnost, Model.pritomnost);
comboBoxTypedPritomnost.TextChanged += (o, e) => ComboBoxTypedPritomnostChanged();
comboBoxTypedPritomnost.SelectedValueChanged += (o, e) => ComboBoxTypedPritomnostChanged();
SetValidationResult(Model.ValidateV_mikro, labelV_mikroError);
textBoxV_mikro.Text = Model.v_mikro;
textBoxV_mikro.Enabled = checkBox_textBoxV_mikro.Checked = (Model.v_mikro != null);
				textBoxV_mikro.TextChanged += (o, e) => TextBoxV_mikroChanged();
textBoxV_mikro.KeyUp += (o, e) => TextBoxV_mikroChanged();
checkBox_textBoxV_mikro.CheckedChanged +=
	(e, o) =>
	{
		labelV_mikroError.Visible = textBoxV_mikro.Enabled = checkBox_textBoxV_mikro.Checked;
		if (checkBox_textBoxV_mikro.Checked)
		{
			Model.v_mikro = textBoxV_mikro.Text;
			textBoxV_mikro.Select();
		}else Model.v_mikro = null;
	}
;
textBoxV_mikro.Enabled = checkBox_textBoxV_mikro.Checked = (Model.v_mikro != null);
SetValidationResult(Model.ValidateV_kultiv, labelV_kultivError);
textBoxV_kultiv.Text = Model.v_kultiv;
textBoxV_kultiv.Enabled = checkBox_textBoxV_kultiv.Checked = (Model.v_kultiv != null);
				textBoxV_kultiv.TextChanged += (o, e) => TextBoxV_kultivChanged();
textBoxV_kultiv.KeyUp += (o, e) => TextBoxV_kultivChanged();
checkBox_textBoxV_kultiv.CheckedChanged +=
	(e, o) =>
	{
		labelV_kultivError.Visible = textBoxV_kultiv.Enabled = checkBox_textBoxV_kultiv.Checked;
		if (checkBox_textBoxV_kultiv.Checked)
		{
			Model.v_kultiv = textBoxV_kultiv.Text;
			textBoxV_kultiv.Select();
		}else Model.v_kultiv = null;
	}
;
textBoxV_kultiv.Enabled = checkBox_textBoxV_kultiv.Checked = (Model.v_kultiv != null);
SetValidationResult(Model.ValidateV_pcr, labelV_pcrError);
textBoxV_pcr.Text = Model.v_pcr;
textBoxV_pcr.Enabled = checkBox_textBoxV_pcr.Checked = (Model.v_pcr != null);
				textBoxV_pcr.TextChanged += (o, e) => TextBoxV_pcrChanged();
textBoxV_pcr.KeyUp += (o, e) => TextBoxV_pcrChanged();
checkBox_textBoxV_pcr.CheckedChanged +=
	(e, o) =>
	{
		labelV_pcrError.Visible = textBoxV_pcr.Enabled = checkBox_textBoxV_pcr.Checked;
		if (checkBox_textBoxV_pcr.Checked)
		{
			Model.v_pcr = textBoxV_pcr.Text;
			textBoxV_pcr.Select();
		}else Model.v_pcr = null;
	}
;
textBoxV_pcr.Enabled = checkBox_textBoxV_pcr.Checked = (Model.v_pcr != null);
SetValidationResult(Model.ValidateV_seq, labelV_seqError);
textBoxV_seq.Text = Model.v_seq;
textBoxV_seq.Enabled = checkBox_textBoxV_seq.Checked = (Model.v_seq != null);
				textBoxV_seq.TextChanged += (o, e) => TextBoxV_seqChanged();
textBoxV_seq.KeyUp += (o, e) => TextBoxV_seqChanged();
checkBox_textBoxV_seq.CheckedChanged +=
	(e, o) =>
	{
		labelV_seqError.Visible = textBoxV_seq.Enabled = checkBox_textBoxV_seq.Checked;
		if (checkBox_textBoxV_seq.Checked)
		{
			Model.v_seq = textBoxV_seq.Text;
			textBoxV_seq.Select();
		}else Model.v_seq = null;
	}
;
textBoxV_seq.Enabled = checkBox_textBoxV_seq.Checked = (Model.v_seq != null);
SetValidationResult(Model.ValidateV_antig, labelV_antigError);
textBoxV_antig.Text = Model.v_antig;
textBoxV_antig.Enabled = checkBox_textBoxV_antig.Checked = (Model.v_antig != null);
				textBoxV_antig.TextChanged += (o, e) => TextBoxV_antigChanged();
textBoxV_antig.KeyUp += (o, e) => TextBoxV_antigChanged();
checkBox_textBoxV_antig.CheckedChanged +=
	(e, o) =>
	{
		labelV_antigError.Visible = textBoxV_antig.Enabled = checkBox_textBoxV_antig.Checked;
		if (checkBox_textBoxV_antig.Checked)
		{
			Model.v_antig = textBoxV_antig.Text;
			textBoxV_antig.Select();
		}else Model.v_antig = null;
	}
;
textBoxV_antig.Enabled = checkBox_textBoxV_antig.Checked = (Model.v_antig != null);
SetValidationResult(Model.ValidateDruh_veliciny, labelDruh_velicinyError);
textBoxDruh_veliciny.Text = Model.druh_veliciny;
textBoxDruh_veliciny.Enabled = checkBox_textBoxDruh_veliciny.Checked = (Model.druh_veliciny != null);
				textBoxDruh_veliciny.TextChanged += (o, e) => TextBoxDruh_velicinyChanged();
textBoxDruh_veliciny.KeyUp += (o, e) => TextBoxDruh_velicinyChanged();
checkBox_textBoxDruh_veliciny.CheckedChanged +=
	(e, o) =>
	{
		labelDruh_velicinyError.Visible = textBoxDruh_veliciny.Enabled = checkBox_textBoxDruh_veliciny.Checked;
		if (checkBox_textBoxDruh_veliciny.Checked)
		{
			Model.druh_veliciny = textBoxDruh_veliciny.Text;
			textBoxDruh_veliciny.Select();
		}else Model.druh_veliciny = null;
	}
;
textBoxDruh_veliciny.Enabled = checkBox_textBoxDruh_veliciny.Checked = (Model.druh_veliciny != null);
SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
textBoxJednotka.Text = Model.jednotka;
textBoxJednotka.Enabled = checkBox_textBoxJednotka.Checked = (Model.jednotka != null);
				textBoxJednotka.TextChanged += (o, e) => TextBoxJednotkaChanged();
textBoxJednotka.KeyUp += (o, e) => TextBoxJednotkaChanged();
checkBox_textBoxJednotka.CheckedChanged +=
	(e, o) =>
	{
		labelJednotkaError.Visible = textBoxJednotka.Enabled = checkBox_textBoxJednotka.Checked;
		if (checkBox_textBoxJednotka.Checked)
		{
			Model.jednotka = textBoxJednotka.Text;
			textBoxJednotka.Select();
		}else Model.jednotka = null;
	}
;
textBoxJednotka.Enabled = checkBox_textBoxJednotka.Checked = (Model.jednotka != null);
SetValidationResult(Model.ValidateSez, labelSezError);
textBoxSez.Text = Model.sez;
textBoxSez.Enabled = checkBox_textBoxSez.Checked = (Model.sez != null);
				textBoxSez.TextChanged += (o, e) => TextBoxSezChanged();
textBoxSez.KeyUp += (o, e) => TextBoxSezChanged();
checkBox_textBoxSez.CheckedChanged +=
	(e, o) =>
	{
		labelSezError.Visible = textBoxSez.Enabled = checkBox_textBoxSez.Checked;
		if (checkBox_textBoxSez.Checked)
		{
			Model.sez = textBoxSez.Text;
			textBoxSez.Select();
		}else Model.sez = null;
	}
;
textBoxSez.Enabled = checkBox_textBoxSez.Checked = (Model.sez != null);
linkLabelEx.Text = "multiplex" + (Model.multiplex.Any() ? " (" + Model.multiplex.Count() + ")" : "");
Model.multiplex.ListChanged += (o, e) => linkLabelEx.Text = "multiplex" + (Model.multiplex.Any() ? " (" + Model.multiplex.Count() + ")" : "");
linkLabelEx2.Text = "antigen" + (Model.antigen.Any() ? " (" + Model.antigen.Count() + ")" : "");
Model.antigen.ListChanged += (o, e) => linkLabelEx2.Text = "antigen" + (Model.antigen.Any() ? " (" + Model.antigen.Count() + ")" : "");
linkLabelEx3.Text = "vrav" + (Model.vrav.Any() ? " (" + Model.vrav.Count() + ")" : "");
Model.vrav.ListChanged += (o, e) => linkLabelEx3.Text = "vrav" + (Model.vrav.Any() ? " (" + Model.vrav.Count() + ")" : "");
linkLabelEx4.Text = "vrac" + (Model.vrac.Any() ? " (" + Model.vrac.Count() + ")" : "");
Model.vrac.ListChanged += (o, e) => linkLabelEx4.Text = "vrac" + (Model.vrac.Any() ? " (" + Model.vrac.Count() + ")" : "");
linkLabelEx5.Text = "autor" + (Model.autor.Any() ? " (" + Model.autor.Count() + ")" : "");
Model.autor.ListChanged += (o, e) => linkLabelEx5.Text = "autor" + (Model.autor.Any() ? " (" + Model.autor.Count() + ")" : "");
((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
obvaRel.Controls.VerticalFlowLayout.DoLayout(this);;
OnBound();
}
#endregion
}
}
