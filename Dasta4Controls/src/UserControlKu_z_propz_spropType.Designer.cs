using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
namespace Dasta4
{
	public partial class UserControlKu_z_propz_spropType: obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		void linkLabelEx_oec(object o2, System.EventArgs e2)
		{
obvaRel.Controls.UserControlDataGridView dg;var edit=new System.Action(()=>{if (dataGridViewExVys_fs_pracovnik.SelectedRows.Count > 0) {urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType model=(urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)dataGridViewExVys_fs_pracovnik.SelectedRows[0].DataBoundItem; UserControlPracovnikType ucModel=new UserControlPracovnikType() {Profile=Profile,Ctx=this.Ctx};ucModel.BindExact(model); var dgModel=new obvaRel.Controls.FormDialog(ucModel) {Text="vyšetření funkčního stavu provedl A.2.8.2.2"};dgModel.ShowDialog();}});
System.EventHandler dblClick=(object o,System.EventArgs e)=>{edit();};
dataGridViewExVys_fs_pracovnik.DoubleClick+=dblClick;
dg=new obvaRel.Controls.UserControlDataGridView() {Anchor= System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom};
dg.ButtonEdit.Click+=(object o,System.EventArgs e)=>{edit();};
dg.ButtonAdd.Click+=(object o,System.EventArgs e)=>{var ucModel=new UserControlPracovnikType() {Profile=Profile,Ctx=this.Ctx};ucModel.BindExact(new pracovnikType(){__Parent=Model}); var dgModel=new obvaRel.Controls.FormDialog(ucModel) {Text="vyšetření funkčního stavu provedl A.2.8.2.2"};if (dgModel.ShowDialog()==System.Windows.Forms.DialogResult.OK) Model.vys_fs_pracovnik.Add(ucModel.Model);};
dg.ButtonDelete.Click+=(object o,System.EventArgs e)=>{foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in dataGridViewExVys_fs_pracovnik.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) {dataGridViewExVys_fs_pracovnik.Rows.Remove(dataGridViewRow);}};
dataGridViewExVys_fs_pracovnik.Dock=System.Windows.Forms.DockStyle.Fill;
dg.PanelDgv.Controls.Add(dataGridViewExVys_fs_pracovnik);
var dgdg=new obvaRel.Controls.FormDialog(dg) {Text="vyšetření funkčního stavu provedl A.2.8.2.2"};
dgdg.ShowDialog();
dataGridViewExVys_fs_pracovnik.DoubleClick-=dblClick;
		}
		void checkBox_dateTimePickerWithPrecisionDat_vys_prij_oec(object o, System.EventArgs e)
		{
if (checkBox_dateTimePickerWithPrecisionDat_vys_prij.Checked) {if (null == dateTimePickerWithPrecisionDat_vys_prij) Init_dateTimePickerWithPrecisionDat_vys_prij(); dateTimePickerWithPrecisionDat_vys_prij.Visible=true; if (null == Model.dat_vys_prij) Model.dat_vys_prij = dateTimePickerWithPrecisionDat_vys_prij.Model ?? new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(); dateTimePickerWithPrecisionDat_vys_prij.BindExact(Model.dat_vys_prij); } else { Model.dat_vys_prij=null; dateTimePickerWithPrecisionDat_vys_prij.Visible=false; }		}
		void checkBox_linkLabelExVys_a_text_oec(object o, System.EventArgs e)
		{
if (checkBox_linkLabelExVys_a_text.Checked) {linkLabelExVys_a_text.Visible=true; if (null == Model.vys_a_text) Model.vys_a_text =(urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExVys_a_text.Model ?? new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(); linkLabelExVys_a_text.BindExact(Model.vys_a_text); } else { Model.vys_a_text=null; linkLabelExVys_a_text.Visible=false; }		}
		void checkBox_userControl_choice_0_oec(object o, System.EventArgs e)
		{
if (checkBox_userControl_choice_0.Checked) {groupBox_choice_0.Visible=true; if (null == userControl_choice_0) Init_userControl_choice_0(); if (null == Model._choice_0) Model._choice_0 = userControl_choice_0.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType.__choiceType_0(); userControl_choice_0.BindExact(Model._choice_0); } else { Model._choice_0=null; groupBox_choice_0.Visible=false; } obvaRel.Controls.VerticalFlowLayout.DoLayout(this);		}
		void checkBox_linkLabelExVys_f_text_oec(object o, System.EventArgs e)
		{
if (checkBox_linkLabelExVys_f_text.Checked) {linkLabelExVys_f_text.Visible=true; if (null == Model.vys_f_text) Model.vys_f_text =(urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExVys_f_text.Model ?? new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(); linkLabelExVys_f_text.BindExact(Model.vys_f_text); } else { Model.vys_f_text=null; linkLabelExVys_f_text.Visible=false; }		}
		void checkBox_userControl_choice_1_oec(object o, System.EventArgs e)
		{
if (checkBox_userControl_choice_1.Checked) {groupBox_choice_1.Visible=true; if (null == userControl_choice_1) Init_userControl_choice_1(); if (null == Model._choice_1) Model._choice_1 = userControl_choice_1.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType.__choiceType_1(); userControl_choice_1.BindExact(Model._choice_1); } else { Model._choice_1=null; groupBox_choice_1.Visible=false; } obvaRel.Controls.VerticalFlowLayout.DoLayout(this);		}
		void checkBox_dateTimePickerWithPrecisionDat_hodn_fs_oec(object o, System.EventArgs e)
		{
if (checkBox_dateTimePickerWithPrecisionDat_hodn_fs.Checked) {if (null == dateTimePickerWithPrecisionDat_hodn_fs) Init_dateTimePickerWithPrecisionDat_hodn_fs(); dateTimePickerWithPrecisionDat_hodn_fs.Visible=true; if (null == Model.dat_hodn_fs) Model.dat_hodn_fs = dateTimePickerWithPrecisionDat_hodn_fs.Model ?? new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(); dateTimePickerWithPrecisionDat_hodn_fs.BindExact(Model.dat_hodn_fs); } else { Model.dat_hodn_fs=null; dateTimePickerWithPrecisionDat_hodn_fs.Visible=false; }		}
		void checkBox_linkLabelExVys_fs_text_oec(object o, System.EventArgs e)
		{
if (checkBox_linkLabelExVys_fs_text.Checked) {linkLabelExVys_fs_text.Visible=true; if (null == Model.vys_fs_text) Model.vys_fs_text =(urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExVys_fs_text.Model ?? new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(); linkLabelExVys_fs_text.BindExact(Model.vys_fs_text); } else { Model.vys_fs_text=null; linkLabelExVys_fs_text.Visible=false; }		}
		void textBoxPoznamka_TextChanged(object o, System.EventArgs e) => TextBoxPoznamkaChanged();
		void textBoxPoznamka_KeyUp(object o, System.Windows.Forms.KeyEventArgs e) => TextBoxPoznamkaChanged();
		void checkBox_textBoxPoznamka_oec(object e, System.EventArgs o)
		{
labelPoznamkaError.Visible  = textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked;
if (checkBox_textBoxPoznamka.Checked) {Model.poznamka=textBoxPoznamka.Text;textBoxPoznamka.Select();} else Model.poznamka=null;		}
		void Model_prij_pracovnik_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx.Text = @"prij_pracovnik"+(Model.prij_pracovnik.Any()?" ("+Model.prij_pracovnik.Count()+")":"");
		void Model_vys_a_pracovnik_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx2.Text = @"vys_a_pracovnik"+(Model.vys_a_pracovnik.Any()?" ("+Model.vys_a_pracovnik.Count()+")":"");
		void Model_vys_f_pracovnik_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx3.Text = @"vys_f_pracovnik"+(Model.vys_f_pracovnik.Any()?" ("+Model.vys_f_pracovnik.Count()+")":"");
		void Model_vys_s_pracovnik_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx4.Text = @"vys_s_pracovnik"+(Model.vys_s_pracovnik.Any()?" ("+Model.vys_s_pracovnik.Count()+")":"");
		void Model_vys_fs_form_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx5.Text = @"vys_fs_form"+(Model.vys_fs_form.Any()?" ("+Model.vys_fs_form.Count()+")":"");
		void Model_vys_fs_pracovnik_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx6.Text = @"vys_fs_pracovnik"+(Model.vys_fs_pracovnik.Any()?" ("+Model.vys_fs_pracovnik.Count()+")":"");
		void Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
if (e.PropertyName == "dat_vys_prij") {checkBox_dateTimePickerWithPrecisionDat_vys_prij.Checked = !(null==Model.dat_vys_prij); if (null!=Model.dat_vys_prij) dateTimePickerWithPrecisionDat_vys_prij.BindExact(Model.dat_vys_prij);}
else if (e.PropertyName == "vys_a_text") {checkBox_linkLabelExVys_a_text.Checked = !(null==Model.vys_a_text); if (null!=Model.vys_a_text) linkLabelExVys_a_text.BindExact(Model.vys_a_text);}
else if (e.PropertyName == "vys_f_text") {checkBox_linkLabelExVys_f_text.Checked = !(null==Model.vys_f_text); if (null!=Model.vys_f_text) linkLabelExVys_f_text.BindExact(Model.vys_f_text);}
else if (e.PropertyName == "dat_hodn_fs") {checkBox_dateTimePickerWithPrecisionDat_hodn_fs.Checked = !(null==Model.dat_hodn_fs); if (null!=Model.dat_hodn_fs) dateTimePickerWithPrecisionDat_hodn_fs.BindExact(Model.dat_hodn_fs);}
else if (e.PropertyName == "vys_fs_text") {checkBox_linkLabelExVys_fs_text.Checked = !(null==Model.vys_fs_text); if (null!=Model.vys_fs_text) linkLabelExVys_fs_text.BindExact(Model.vys_fs_text);}
else if (e.PropertyName == "poznamka") { textBoxPoznamka.Text=Model.poznamka; SetValidationResult(Model.ValidatePoznamka,labelPoznamkaError); }
else if (e.PropertyName == "_choice_0") {checkBox_userControl_choice_0.Checked = !(null==Model._choice_0); if (null!=Model._choice_0) userControl_choice_0.BindExact(Model._choice_0);}
else if (e.PropertyName == "_choice_1") {checkBox_userControl_choice_1.Checked = !(null==Model._choice_1); if (null!=Model._choice_1) userControl_choice_1.BindExact(Model._choice_1);}
		}
	}
}
