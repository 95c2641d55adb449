#pragma warning disable 0108
#pragma warning disable 1591

#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

#endregion

namespace Dasta4
{
	public partial class UserControlKu_z_propz_prubhType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;

		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_popis;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_dat_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_dat_do;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_klin;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_kat_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_kat_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_okol;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_zav_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_zav_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_stad_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnProb_stad_kod;
		public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_propz_prubh_p;
		public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType> ku_z_propz_prubh_pAdd { get; set; }
		public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType,urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_pType,System.Threading.Tasks.Task<bool>> ku_z_propz_prubh_pRemove { get; set; }

		public obvaRel.Controls.LinkLabelEx linkLabelEx2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlv_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlv_form;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysledek;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKomplikace;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZdrav_prost;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vyk;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvps_klic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnChvps_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnInfo_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd;
		public obvaRel.Controls.DataGridViewEx dataGridViewExChv;
		public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType> chvAdd { get; set; }
		public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType,urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType,System.Threading.Tasks.Task<bool>> chvRemove { get; set; }

		public obvaRel.Controls.LinkLabelEx linkLabelEx3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_text2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_kod2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_up;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUnizAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd2;
		public obvaRel.Controls.DataGridViewEx dataGridViewExUniz;
		public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType> unizAdd { get; set; }
		public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType,urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType,System.Threading.Tasks.Task<bool>> unizRemove { get; set; }

		public obvaRel.Controls.LinkLabelEx linkLabelEx4;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVykd_popis;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVykd_lokal;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_prov_vykd;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVykd_duv_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVykd_duv_kod;
		public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_propz_prubh_d;
		public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType> ku_z_propz_prubh_dAdd { get; set; }
		public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType,urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_dType,System.Threading.Tasks.Task<bool>> ku_z_propz_prubh_dRemove { get; set; }

		public CheckBox checkBox_linkLabelExLe;
		public obvaRel.Controls.LinkLabelEx linkLabelExLe;
		public Label labelLeError;

		public obvaRel.Controls.LinkLabelEx linkLabelEx5;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vys;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdku;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTypku;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVys_stav;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnText_puvod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnText_uprav;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_02;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdku_ref;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracovnik;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracoviste;
		public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_propz_prubh_v;
		public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType> ku_z_propz_prubh_vAdd { get; set; }
		public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType,urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType,System.Threading.Tasks.Task<bool>> ku_z_propz_prubh_vRemove { get; set; }

		public obvaRel.Controls.LinkLabelEx linkLabelEx6;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKs_popis;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKs_duv_prub_h;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKs_klin_uvaha;
		public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_propz_prubh_s;
		public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType> ku_z_propz_prubh_sAdd { get; set; }
		public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType,urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_sType,System.Threading.Tasks.Task<bool>> ku_z_propz_prubh_sRemove { get; set; }

		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType Model {get;set;}
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get; set; }

		public UserControlKu_z_propz_prubhType()
		{
			InitializeComponent();
		}
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType)model);
		}
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubhType model)
		{
			if (Model == model) return;
			Model = model;
			
			linkLabelEx.Click += (o2,e2) =>
			{
				obvaRel.Controls.UserControlDataGridView cont;
				Action edit = () =>
				{
					if (dataGridViewExKu_z_propz_prubh_p.SelectedRows.Count <= 0) return;
					urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_pType pkg = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_pType)dataGridViewExKu_z_propz_prubh_p.SelectedRows[0].DataBoundItem;
					UserControlKu_z_propz_prubh_pType ucg = new UserControlKu_z_propz_prubh_pType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(pkg);
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="problémy"};
					f.ShowDialog();
				};
				cont = new obvaRel.Controls.UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
				System.EventHandler gridDoubleClick = (o,e)=>edit();
				dataGridViewExKu_z_propz_prubh_p.DoubleClick += gridDoubleClick;
				cont.ButtonEdit.Click +=(o,e)=>edit();
				cont.ButtonAdd.Click+=(o,e)=>
				{
					UserControlKu_z_propz_prubh_pType ucg = new UserControlKu_z_propz_prubh_pType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_pType(){__Parent=Model});
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="problémy"};
					if (f.ShowDialog()==DialogResult.OK) Model.ku_z_propz_prubh_p.Add(ucg.Model);
				};
				cont.ButtonDelete.Click +=  (o,e)=>
				{
					foreach (DataGridViewRow r in dataGridViewExKu_z_propz_prubh_p.SelectedRows) dataGridViewExKu_z_propz_prubh_p.Rows.Remove(r);
				};
				dataGridViewExKu_z_propz_prubh_p.Dock = DockStyle.Fill;
				cont.PanelDgv.Controls.Add(dataGridViewExKu_z_propz_prubh_p);
				obvaRel.Controls.FormDialog frm = new obvaRel.Controls.FormDialog(cont){Text="problémy"};
				frm.ShowDialog();
				dataGridViewExKu_z_propz_prubh_p.DoubleClick -= gridDoubleClick;
			};
			linkLabelEx2.Click += (o2,e2) =>
			{
				obvaRel.Controls.UserControlDataGridView cont;
				Action edit = () =>
				{
					if (dataGridViewExChv.SelectedRows.Count <= 0) return;
					urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType pkg = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType)dataGridViewExChv.SelectedRows[0].DataBoundItem;
					UserControlChvType ucg = new UserControlChvType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(pkg);
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="významné chirurgická i jiné výkony"};
					f.ShowDialog();
				};
				cont = new obvaRel.Controls.UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
				System.EventHandler gridDoubleClick = (o,e)=>edit();
				dataGridViewExChv.DoubleClick += gridDoubleClick;
				cont.ButtonEdit.Click +=(o,e)=>edit();
				cont.ButtonAdd.Click+=(o,e)=>
				{
					UserControlChvType ucg = new UserControlChvType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType(){__Parent=Model});
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="významné chirurgická i jiné výkony"};
					if (f.ShowDialog()==DialogResult.OK) Model.chv.Add(ucg.Model);
				};
				cont.ButtonDelete.Click +=  (o,e)=>
				{
					foreach (DataGridViewRow r in dataGridViewExChv.SelectedRows) dataGridViewExChv.Rows.Remove(r);
				};
				dataGridViewExChv.Dock = DockStyle.Fill;
				cont.PanelDgv.Controls.Add(dataGridViewExChv);
				obvaRel.Controls.FormDialog frm = new obvaRel.Controls.FormDialog(cont){Text="významné chirurgická i jiné výkony"};
				frm.ShowDialog();
				dataGridViewExChv.DoubleClick -= gridDoubleClick;
			};
			linkLabelEx3.Click += (o2,e2) =>
			{
				obvaRel.Controls.UserControlDataGridView cont;
				Action edit = () =>
				{
					if (dataGridViewExUniz.SelectedRows.Count <= 0) return;
					urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType pkg = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType)dataGridViewExUniz.SelectedRows[0].DataBoundItem;
					UserControlUnizType ucg = new UserControlUnizType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(pkg);
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="zdravotní pomůcky a implantáty"};
					f.ShowDialog();
				};
				cont = new obvaRel.Controls.UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
				System.EventHandler gridDoubleClick = (o,e)=>edit();
				dataGridViewExUniz.DoubleClick += gridDoubleClick;
				cont.ButtonEdit.Click +=(o,e)=>edit();
				cont.ButtonAdd.Click+=(o,e)=>
				{
					UserControlUnizType ucg = new UserControlUnizType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType(){__Parent=Model});
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="zdravotní pomůcky a implantáty"};
					if (f.ShowDialog()==DialogResult.OK) Model.uniz.Add(ucg.Model);
				};
				cont.ButtonDelete.Click +=  (o,e)=>
				{
					foreach (DataGridViewRow r in dataGridViewExUniz.SelectedRows) dataGridViewExUniz.Rows.Remove(r);
				};
				dataGridViewExUniz.Dock = DockStyle.Fill;
				cont.PanelDgv.Controls.Add(dataGridViewExUniz);
				obvaRel.Controls.FormDialog frm = new obvaRel.Controls.FormDialog(cont){Text="zdravotní pomůcky a implantáty"};
				frm.ShowDialog();
				dataGridViewExUniz.DoubleClick -= gridDoubleClick;
			};
			linkLabelEx4.Click += (o2,e2) =>
			{
				obvaRel.Controls.UserControlDataGridView cont;
				Action edit = () =>
				{
					if (dataGridViewExKu_z_propz_prubh_d.SelectedRows.Count <= 0) return;
					urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_dType pkg = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_dType)dataGridViewExKu_z_propz_prubh_d.SelectedRows[0].DataBoundItem;
					UserControlKu_z_propz_prubh_dType ucg = new UserControlKu_z_propz_prubh_dType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(pkg);
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="další výkony a významná léčba"};
					f.ShowDialog();
				};
				cont = new obvaRel.Controls.UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
				System.EventHandler gridDoubleClick = (o,e)=>edit();
				dataGridViewExKu_z_propz_prubh_d.DoubleClick += gridDoubleClick;
				cont.ButtonEdit.Click +=(o,e)=>edit();
				cont.ButtonAdd.Click+=(o,e)=>
				{
					UserControlKu_z_propz_prubh_dType ucg = new UserControlKu_z_propz_prubh_dType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_dType(){__Parent=Model});
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="další výkony a významná léčba"};
					if (f.ShowDialog()==DialogResult.OK) Model.ku_z_propz_prubh_d.Add(ucg.Model);
				};
				cont.ButtonDelete.Click +=  (o,e)=>
				{
					foreach (DataGridViewRow r in dataGridViewExKu_z_propz_prubh_d.SelectedRows) dataGridViewExKu_z_propz_prubh_d.Rows.Remove(r);
				};
				dataGridViewExKu_z_propz_prubh_d.Dock = DockStyle.Fill;
				cont.PanelDgv.Controls.Add(dataGridViewExKu_z_propz_prubh_d);
				obvaRel.Controls.FormDialog frm = new obvaRel.Controls.FormDialog(cont){Text="další výkony a významná léčba"};
				frm.ShowDialog();
				dataGridViewExKu_z_propz_prubh_d.DoubleClick -= gridDoubleClick;
			};
			linkLabelExLe.Click += (o,e)=>
			{
				if (Model.le==null) return; 
				UserControlLeType uc = new UserControlLeType(){Profile=Profile,Ctx=Ctx};
				uc.BindExact(Model.le);
				obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(uc){Text="medikace v průběhu hospitalizace"};
				f.ShowDialog();
			};
			linkLabelEx5.Click += (o2,e2) =>
			{
				obvaRel.Controls.UserControlDataGridView cont;
				Action edit = () =>
				{
					if (dataGridViewExKu_z_propz_prubh_v.SelectedRows.Count <= 0) return;
					urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType pkg = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType)dataGridViewExKu_z_propz_prubh_v.SelectedRows[0].DataBoundItem;
					UserControlKu_z_propz_prubh_vType ucg = new UserControlKu_z_propz_prubh_vType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(pkg);
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="výsledky významných vyšetření"};
					f.ShowDialog();
				};
				cont = new obvaRel.Controls.UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
				System.EventHandler gridDoubleClick = (o,e)=>edit();
				dataGridViewExKu_z_propz_prubh_v.DoubleClick += gridDoubleClick;
				cont.ButtonEdit.Click +=(o,e)=>edit();
				cont.ButtonAdd.Click+=(o,e)=>
				{
					UserControlKu_z_propz_prubh_vType ucg = new UserControlKu_z_propz_prubh_vType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_vType(){__Parent=Model});
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="výsledky významných vyšetření"};
					if (f.ShowDialog()==DialogResult.OK) Model.ku_z_propz_prubh_v.Add(ucg.Model);
				};
				cont.ButtonDelete.Click +=  (o,e)=>
				{
					foreach (DataGridViewRow r in dataGridViewExKu_z_propz_prubh_v.SelectedRows) dataGridViewExKu_z_propz_prubh_v.Rows.Remove(r);
				};
				dataGridViewExKu_z_propz_prubh_v.Dock = DockStyle.Fill;
				cont.PanelDgv.Controls.Add(dataGridViewExKu_z_propz_prubh_v);
				obvaRel.Controls.FormDialog frm = new obvaRel.Controls.FormDialog(cont){Text="výsledky významných vyšetření"};
				frm.ShowDialog();
				dataGridViewExKu_z_propz_prubh_v.DoubleClick -= gridDoubleClick;
			};
			linkLabelEx6.Click += (o2,e2) =>
			{
				obvaRel.Controls.UserControlDataGridView cont;
				Action edit = () =>
				{
					if (dataGridViewExKu_z_propz_prubh_s.SelectedRows.Count <= 0) return;
					urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_sType pkg = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_sType)dataGridViewExKu_z_propz_prubh_s.SelectedRows[0].DataBoundItem;
					UserControlKu_z_propz_prubh_sType ucg = new UserControlKu_z_propz_prubh_sType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(pkg);
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="klinický souhrn"};
					f.ShowDialog();
				};
				cont = new obvaRel.Controls.UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
				System.EventHandler gridDoubleClick = (o,e)=>edit();
				dataGridViewExKu_z_propz_prubh_s.DoubleClick += gridDoubleClick;
				cont.ButtonEdit.Click +=(o,e)=>edit();
				cont.ButtonAdd.Click+=(o,e)=>
				{
					UserControlKu_z_propz_prubh_sType ucg = new UserControlKu_z_propz_prubh_sType(){Profile=Profile,Ctx=Ctx};
					ucg.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_prubh_sType(){__Parent=Model});
					obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(ucg){Text="klinický souhrn"};
					if (f.ShowDialog()==DialogResult.OK) Model.ku_z_propz_prubh_s.Add(ucg.Model);
				};
				cont.ButtonDelete.Click +=  (o,e)=>
				{
					foreach (DataGridViewRow r in dataGridViewExKu_z_propz_prubh_s.SelectedRows) dataGridViewExKu_z_propz_prubh_s.Rows.Remove(r);
				};
				dataGridViewExKu_z_propz_prubh_s.Dock = DockStyle.Fill;
				cont.PanelDgv.Controls.Add(dataGridViewExKu_z_propz_prubh_s);
				obvaRel.Controls.FormDialog frm = new obvaRel.Controls.FormDialog(cont){Text="klinický souhrn"};
				frm.ShowDialog();
				dataGridViewExKu_z_propz_prubh_s.DoubleClick -= gridDoubleClick;
			};
			dataGridViewExKu_z_propz_prubh_p.DataSource = this.Model.ku_z_propz_prubh_p;
			dataGridViewExChv.DataSource = this.Model.chv;
			dataGridViewExUniz.DataSource = this.Model.uniz;
			dataGridViewExKu_z_propz_prubh_d.DataSource = this.Model.ku_z_propz_prubh_d;
			if (Model.le!=null){linkLabelExLe.BindExact(Model.le);}
			linkLabelExLe.Visible = checkBox_linkLabelExLe.Checked=(Model.le!=null);
			checkBox_linkLabelExLe.CheckedChanged += (o,e) =>
			{
				if (checkBox_linkLabelExLe.Checked)
				{
					linkLabelExLe.Visible = true;
					if (Model.le==null) Model.le=(urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType)linkLabelExLe.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType();
					linkLabelExLe.BindExact(Model.le);
				} 
				else 
				{
					Model.le=null;
					linkLabelExLe.Visible=false;
				}
			};
			dataGridViewExKu_z_propz_prubh_v.DataSource = this.Model.ku_z_propz_prubh_v;
			dataGridViewExKu_z_propz_prubh_s.DataSource = this.Model.ku_z_propz_prubh_s;

			linkLabelEx.Text = "ku_z_propz_prubh_p" + (Model.ku_z_propz_prubh_p.Any()?" ("+Model.ku_z_propz_prubh_p.Count() + ")":"");
			Model.ku_z_propz_prubh_p.ListChanged += (o, e) => linkLabelEx.Text = "ku_z_propz_prubh_p" + (Model.ku_z_propz_prubh_p.Any()?" ("+Model.ku_z_propz_prubh_p.Count() + ")":"");
			linkLabelEx2.Text = "chv" + (Model.chv.Any()?" ("+Model.chv.Count() + ")":"");
			Model.chv.ListChanged += (o, e) => linkLabelEx2.Text = "chv" + (Model.chv.Any()?" ("+Model.chv.Count() + ")":"");
			linkLabelEx3.Text = "uniz" + (Model.uniz.Any()?" ("+Model.uniz.Count() + ")":"");
			Model.uniz.ListChanged += (o, e) => linkLabelEx3.Text = "uniz" + (Model.uniz.Any()?" ("+Model.uniz.Count() + ")":"");
			linkLabelEx4.Text = "ku_z_propz_prubh_d" + (Model.ku_z_propz_prubh_d.Any()?" ("+Model.ku_z_propz_prubh_d.Count() + ")":"");
			Model.ku_z_propz_prubh_d.ListChanged += (o, e) => linkLabelEx4.Text = "ku_z_propz_prubh_d" + (Model.ku_z_propz_prubh_d.Any()?" ("+Model.ku_z_propz_prubh_d.Count() + ")":"");
			linkLabelEx5.Text = "ku_z_propz_prubh_v" + (Model.ku_z_propz_prubh_v.Any()?" ("+Model.ku_z_propz_prubh_v.Count() + ")":"");
			Model.ku_z_propz_prubh_v.ListChanged += (o, e) => linkLabelEx5.Text = "ku_z_propz_prubh_v" + (Model.ku_z_propz_prubh_v.Any()?" ("+Model.ku_z_propz_prubh_v.Count() + ")":"");
			linkLabelEx6.Text = "ku_z_propz_prubh_s" + (Model.ku_z_propz_prubh_s.Any()?" ("+Model.ku_z_propz_prubh_s.Count() + ")":"");
			Model.ku_z_propz_prubh_s.ListChanged += (o, e) => linkLabelEx6.Text = "ku_z_propz_prubh_s" + (Model.ku_z_propz_prubh_s.Any()?" ("+Model.ku_z_propz_prubh_s.Count() + ")":"");
			((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
			{
				if (e.PropertyName=="le")
				{
					checkBox_linkLabelExLe.Checked = (Model.le!=null);
					if (Model.le != null)
					{
						linkLabelExLe.BindExact(Model.le);
					}

				}
			};
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnProb_popis = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_kod = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_dat_od = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_dat_do = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_klin = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_kat_text = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_kat_kod = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_okol = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_zav_text = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_zav_kod = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_stad_text = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnProb_stad_kod = new DataGridViewTextBoxColumn();
			this.dataGridViewExKu_z_propz_prubh_p = new obvaRel.Controls.DataGridViewEx();
			this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnAlv_text = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAlv_form = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDuvod_text = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDuvod_kod = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVysledek = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKomplikace = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZdrav_prost = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAutor = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_vyk = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIid = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnChvAny = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnTyp = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnChvps_klic = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnChvps_text = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnInfo_text = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_ab = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnInd_oprav_sd = new DataGridViewTextBoxColumn();
			this.dataGridViewExChv = new obvaRel.Controls.DataGridViewEx();
			this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumn_choice_0 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDuvod_text2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDuvod_kod2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAutor2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_du = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_up = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIid2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnUnizAny = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnTyp2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_ab2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnInd_oprav_sd2 = new DataGridViewTextBoxColumn();
			this.dataGridViewExUniz = new obvaRel.Controls.DataGridViewEx();
			this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnVykd_popis = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVykd_lokal = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_prov_vykd = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVykd_duv_text = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVykd_duv_kod = new DataGridViewTextBoxColumn();
			this.dataGridViewExKu_z_propz_prubh_d = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_linkLabelExLe = new CheckBox();
			this.linkLabelExLe = new obvaRel.Controls.LinkLabelEx();
			this.labelLeError = new Label();
			this.linkLabelEx5 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnDat_vys = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIdku = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIid3 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnTypku = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNazev = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVys_stav = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnText_puvod = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnText_uprav = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn_choice_02 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIdku_ref = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPracovnik = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPracoviste = new DataGridViewTextBoxColumn();
			this.dataGridViewExKu_z_propz_prubh_v = new obvaRel.Controls.DataGridViewEx();
			this.linkLabelEx6 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKs_popis = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKs_duv_prub_h = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKs_klin_uvaha = new DataGridViewTextBoxColumn();
			this.dataGridViewExKu_z_propz_prubh_s = new obvaRel.Controls.DataGridViewEx();
			this.SuspendLayout();
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.linkLabelEx2);
			this.Controls.Add(this.linkLabelEx3);
			this.Controls.Add(this.linkLabelEx4);
			this.Controls.Add(this.checkBox_linkLabelExLe);
			this.Controls.Add(this.linkLabelExLe);
			this.Controls.Add(this.labelLeError);
			this.Controls.Add(this.linkLabelEx5);
			this.Controls.Add(this.linkLabelEx6);
			//linkLabelEx
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "problémy";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("Diagnostický souhrn obsahuje všechny problémy/diagnózy, které měly vliv na péči během daného hospitalizačního případu či je důležité je zaznamenat z důvodu zajištění kontinuity péče. Diagnostický souhrn rozlišuje, v souladu s mezinárodním doporučením, problémy/diagnózy aktivní, problémy vzniklé v průběhu hospitalizace a neaktivní problémy/diagnózy. Diagnostický souhrn obsahuje všechny stavy tak, jak byly rozpoznány na konci hospitalizace, po všech vyšetřeních. (povinné)");
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
			//dataGridViewTextBoxColumnProb_popis
			this.dataGridViewTextBoxColumnProb_popis.Name = "dataGridViewTextBoxColumnProb_popis";
			this.dataGridViewTextBoxColumnProb_popis.HeaderText = "popis problému A.2.7.1.1";
			this.dataGridViewTextBoxColumnProb_popis.DataPropertyName = "prob_popis";
			//dataGridViewTextBoxColumnProb_kod
			this.dataGridViewTextBoxColumnProb_kod.Name = "dataGridViewTextBoxColumnProb_kod";
			this.dataGridViewTextBoxColumnProb_kod.HeaderText = "kód popisovaného problému A.2.7.1.2";
			this.dataGridViewTextBoxColumnProb_kod.DataPropertyName = "prob_kod";
			//dataGridViewTextBoxColumnProb_dat_od
			this.dataGridViewTextBoxColumnProb_dat_od.Name = "dataGridViewTextBoxColumnProb_dat_od";
			this.dataGridViewTextBoxColumnProb_dat_od.HeaderText = "datum vzniku problému (onemocnění) A.2.7.1.3";
			this.dataGridViewTextBoxColumnProb_dat_od.DataPropertyName = "prob_dat_od";
			//dataGridViewTextBoxColumnProb_dat_do
			this.dataGridViewTextBoxColumnProb_dat_do.Name = "dataGridViewTextBoxColumnProb_dat_do";
			this.dataGridViewTextBoxColumnProb_dat_do.HeaderText = "datum vyřešení či remise A.2.7.1.4";
			this.dataGridViewTextBoxColumnProb_dat_do.DataPropertyName = "prob_dat_do";
			//dataGridViewTextBoxColumnProb_klin
			this.dataGridViewTextBoxColumnProb_klin.Name = "dataGridViewTextBoxColumnProb_klin";
			this.dataGridViewTextBoxColumnProb_klin.HeaderText = "klinický stav problému";
			this.dataGridViewTextBoxColumnProb_klin.DataPropertyName = "prob_klin";
			//dataGridViewTextBoxColumnProb_kat_text
			this.dataGridViewTextBoxColumnProb_kat_text.Name = "dataGridViewTextBoxColumnProb_kat_text";
			this.dataGridViewTextBoxColumnProb_kat_text.HeaderText = "kategorie problému - text A.2.7.1.5";
			this.dataGridViewTextBoxColumnProb_kat_text.DataPropertyName = "prob_kat_text";
			//dataGridViewTextBoxColumnProb_kat_kod
			this.dataGridViewTextBoxColumnProb_kat_kod.Name = "dataGridViewTextBoxColumnProb_kat_kod";
			this.dataGridViewTextBoxColumnProb_kat_kod.HeaderText = "kategorie problému - kód A.2.7.1.5";
			this.dataGridViewTextBoxColumnProb_kat_kod.DataPropertyName = "prob_kat_kod";
			//dataGridViewTextBoxColumnProb_okol
			this.dataGridViewTextBoxColumnProb_okol.Name = "dataGridViewTextBoxColumnProb_okol";
			this.dataGridViewTextBoxColumnProb_okol.HeaderText = "okolnosti vyřešení A.2.7.1.6";
			this.dataGridViewTextBoxColumnProb_okol.DataPropertyName = "prob_okol";
			//dataGridViewTextBoxColumnProb_zav_text
			this.dataGridViewTextBoxColumnProb_zav_text.Name = "dataGridViewTextBoxColumnProb_zav_text";
			this.dataGridViewTextBoxColumnProb_zav_text.HeaderText = "závažnost - text A.2.7.1.7";
			this.dataGridViewTextBoxColumnProb_zav_text.DataPropertyName = "prob_zav_text";
			//dataGridViewTextBoxColumnProb_zav_kod
			this.dataGridViewTextBoxColumnProb_zav_kod.Name = "dataGridViewTextBoxColumnProb_zav_kod";
			this.dataGridViewTextBoxColumnProb_zav_kod.HeaderText = "závažnost - kód A.2.7.1.7";
			this.dataGridViewTextBoxColumnProb_zav_kod.DataPropertyName = "prob_zav_kod";
			//dataGridViewTextBoxColumnProb_stad_text
			this.dataGridViewTextBoxColumnProb_stad_text.Name = "dataGridViewTextBoxColumnProb_stad_text";
			this.dataGridViewTextBoxColumnProb_stad_text.HeaderText = "stádium onemocnění - text A.2.7.1.8";
			this.dataGridViewTextBoxColumnProb_stad_text.DataPropertyName = "prob_stad_text";
			//dataGridViewTextBoxColumnProb_stad_kod
			this.dataGridViewTextBoxColumnProb_stad_kod.Name = "dataGridViewTextBoxColumnProb_stad_kod";
			this.dataGridViewTextBoxColumnProb_stad_kod.HeaderText = "stádium onemocnění - kód A.2.7.1.8";
			this.dataGridViewTextBoxColumnProb_stad_kod.DataPropertyName = "prob_stad_kod";
			//dataGridViewExKu_z_propz_prubh_p
			this.dataGridViewExKu_z_propz_prubh_p.Name = "dataGridViewExKu_z_propz_prubh_p";
			this.dataGridViewExKu_z_propz_prubh_p.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExKu_z_propz_prubh_p.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExKu_z_propz_prubh_p.AllowUserToAddRows = false;
			this.dataGridViewExKu_z_propz_prubh_p.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExKu_z_propz_prubh_p.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExKu_z_propz_prubh_p.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExKu_z_propz_prubh_p.InitDragDropSupport();
			this.dataGridViewExKu_z_propz_prubh_p.Columns.AddRange(new DataGridViewColumn[]{
					this.dataGridViewTextBoxColumnProb_popis,this.dataGridViewTextBoxColumnProb_kod,this.dataGridViewTextBoxColumnProb_dat_od,
					this.dataGridViewTextBoxColumnProb_dat_do,this.dataGridViewTextBoxColumnProb_klin,this.dataGridViewTextBoxColumnProb_kat_text,
					this.dataGridViewTextBoxColumnProb_kat_kod,this.dataGridViewTextBoxColumnProb_okol,this.dataGridViewTextBoxColumnProb_zav_text,
					this.dataGridViewTextBoxColumnProb_zav_kod,this.dataGridViewTextBoxColumnProb_stad_text,this.dataGridViewTextBoxColumnProb_stad_kod});
			this.dataGridViewExKu_z_propz_prubh_p.SetToolTip("Diagnostický souhrn obsahuje všechny problémy/diagnózy, které měly vliv na péči během daného hospitalizačního případu či je důležité je zaznamenat z důvodu zajištění kontinuity péče. Diagnostický souhrn rozlišuje, v souladu s mezinárodním doporučením, problémy/diagnózy aktivní, problémy vzniklé v průběhu hospitalizace a neaktivní problémy/diagnózy. Diagnostický souhrn obsahuje všechny stavy tak, jak byly rozpoznány na konci hospitalizace, po všech vyšetřeních. (povinné)");
			this.dataGridViewExKu_z_propz_prubh_p.Padding = new System.Windows.Forms.Padding(0);
			this.dataGridViewExKu_z_propz_prubh_p.Margin = new System.Windows.Forms.Padding(0);
			//linkLabelEx2
			this.linkLabelEx2.Name = "linkLabelEx2";
			this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
			this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx2.Text = "významné chirurgická i jiné výkony";
			this.linkLabelEx2.AutoEllipsis = true;
			this.linkLabelEx2.SetToolTip("Operace a ostatní „instrumentální“ intervence (endoskopické, intravaskulární) provedené v průběhu hospitalizace a významné pro kontinuitu péče. Do této sekce nepatří čistě diagnostické výkony (MRI, CT a pod.). Pokud nebyl proveden žádný významný výkon, musí být tento fakt explicitně uveden pomocí kódu IPS Absent and Unknown Data. Poznámka: Další, méně významné výkony, se vkládají samostatně níže. (povinné)");
			this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0);
			this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0);
			//dataGridViewTextBoxColumnAlv_text
			this.dataGridViewTextBoxColumnAlv_text.Name = "dataGridViewTextBoxColumnAlv_text";
			this.dataGridViewTextBoxColumnAlv_text.HeaderText = "anatomická lokalizace výkonu - text";
			this.dataGridViewTextBoxColumnAlv_text.DataPropertyName = "alv_text";
			//dataGridViewTextBoxColumnAlv_form
			this.dataGridViewTextBoxColumnAlv_form.Name = "dataGridViewTextBoxColumnAlv_form";
			this.dataGridViewTextBoxColumnAlv_form.HeaderText = "anatomická lokalizace výkonu - formalizovaně";
			this.dataGridViewTextBoxColumnAlv_form.DataPropertyName = "alv_form";
			//dataGridViewTextBoxColumnDuvod_text
			this.dataGridViewTextBoxColumnDuvod_text.Name = "dataGridViewTextBoxColumnDuvod_text";
			this.dataGridViewTextBoxColumnDuvod_text.HeaderText = "důvod provedení výkonu - text";
			this.dataGridViewTextBoxColumnDuvod_text.DataPropertyName = "duvod_text";
			//dataGridViewTextBoxColumnDuvod_kod
			this.dataGridViewTextBoxColumnDuvod_kod.Name = "dataGridViewTextBoxColumnDuvod_kod";
			this.dataGridViewTextBoxColumnDuvod_kod.HeaderText = "důvod provedení výkonu - kód";
			this.dataGridViewTextBoxColumnDuvod_kod.DataPropertyName = "duvod_kod";
			//dataGridViewTextBoxColumnVysledek
			this.dataGridViewTextBoxColumnVysledek.Name = "dataGridViewTextBoxColumnVysledek";
			this.dataGridViewTextBoxColumnVysledek.HeaderText = "výsledek výkonu";
			this.dataGridViewTextBoxColumnVysledek.DataPropertyName = "vysledek";
			//dataGridViewTextBoxColumnKomplikace
			this.dataGridViewTextBoxColumnKomplikace.Name = "dataGridViewTextBoxColumnKomplikace";
			this.dataGridViewTextBoxColumnKomplikace.HeaderText = "komplikace výkonu";
			this.dataGridViewTextBoxColumnKomplikace.DataPropertyName = "komplikace";
			//dataGridViewTextBoxColumnZdrav_prost
			this.dataGridViewTextBoxColumnZdrav_prost.Name = "dataGridViewTextBoxColumnZdrav_prost";
			this.dataGridViewTextBoxColumnZdrav_prost.HeaderText = "zdravotnický prostředek";
			this.dataGridViewTextBoxColumnZdrav_prost.DataPropertyName = "zdrav_prost";
			//dataGridViewTextBoxColumnAutor
			this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
			this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údaje";
			this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
			//dataGridViewTextBoxColumnDat_vyk
			this.dataGridViewTextBoxColumnDat_vyk.Name = "dataGridViewTextBoxColumnDat_vyk";
			this.dataGridViewTextBoxColumnDat_vyk.HeaderText = "datum výkonu";
			this.dataGridViewTextBoxColumnDat_vyk.DataPropertyName = "dat_vyk";
			//dataGridViewTextBoxColumnIid
			this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
			this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
			this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
			//dataGridViewTextBoxColumnChvAny
			this.dataGridViewTextBoxColumnChvAny.Name = "dataGridViewTextBoxColumnChvAny";
			this.dataGridViewTextBoxColumnChvAny.HeaderText = "firemní blok";
			this.dataGridViewTextBoxColumnChvAny.DataPropertyName = "chvAny";
			//dataGridViewTextBoxColumnTyp
			this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
			this.dataGridViewTextBoxColumnTyp.HeaderText = "typ informace";
			this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
			//dataGridViewTextBoxColumnChvps_klic
			this.dataGridViewTextBoxColumnChvps_klic.Name = "dataGridViewTextBoxColumnChvps_klic";
			this.dataGridViewTextBoxColumnChvps_klic.HeaderText = "chirurgický či jiný významný výkon dle PS - klíč";
			this.dataGridViewTextBoxColumnChvps_klic.DataPropertyName = "chvps_klic";
			//dataGridViewTextBoxColumnChvps_text
			this.dataGridViewTextBoxColumnChvps_text.Name = "dataGridViewTextBoxColumnChvps_text";
			this.dataGridViewTextBoxColumnChvps_text.HeaderText = "chirurgický či jiný významný výkon dle PS - text";
			this.dataGridViewTextBoxColumnChvps_text.DataPropertyName = "chvps_text";
			//dataGridViewTextBoxColumnInfo_text
			this.dataGridViewTextBoxColumnInfo_text.Name = "dataGridViewTextBoxColumnInfo_text";
			this.dataGridViewTextBoxColumnInfo_text.HeaderText = "doplňující informace a poznámky k výkonu";
			this.dataGridViewTextBoxColumnInfo_text.DataPropertyName = "info_text";
			//dataGridViewTextBoxColumnDat_ab
			this.dataGridViewTextBoxColumnDat_ab.Name = "dataGridViewTextBoxColumnDat_ab";
			this.dataGridViewTextBoxColumnDat_ab.HeaderText = "datum a čas aktualizace údaje";
			this.dataGridViewTextBoxColumnDat_ab.DataPropertyName = "dat_ab";
			//dataGridViewTextBoxColumnInd_oprav_sd
			this.dataGridViewTextBoxColumnInd_oprav_sd.Name = "dataGridViewTextBoxColumnInd_oprav_sd";
			this.dataGridViewTextBoxColumnInd_oprav_sd.HeaderText = "indikace opravného sdělení";
			this.dataGridViewTextBoxColumnInd_oprav_sd.DataPropertyName = "ind_oprav_sd";
			//dataGridViewExChv
			this.dataGridViewExChv.Name = "dataGridViewExChv";
			this.dataGridViewExChv.Location = new System.Drawing.Point(5, 47);
			this.dataGridViewExChv.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExChv.AllowUserToAddRows = false;
			this.dataGridViewExChv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExChv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExChv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExChv.InitDragDropSupport();
			this.dataGridViewExChv.Columns.AddRange(new DataGridViewColumn[]{
					this.dataGridViewTextBoxColumnAlv_text,this.dataGridViewTextBoxColumnAlv_form,this.dataGridViewTextBoxColumnDuvod_text,
					this.dataGridViewTextBoxColumnDuvod_kod,this.dataGridViewTextBoxColumnVysledek,this.dataGridViewTextBoxColumnKomplikace,
					this.dataGridViewTextBoxColumnZdrav_prost,this.dataGridViewTextBoxColumnAutor,this.dataGridViewTextBoxColumnDat_vyk,
					this.dataGridViewTextBoxColumnIid,this.dataGridViewTextBoxColumnChvAny,this.dataGridViewTextBoxColumnTyp,this.dataGridViewTextBoxColumnChvps_klic,
					this.dataGridViewTextBoxColumnChvps_text,this.dataGridViewTextBoxColumnInfo_text,this.dataGridViewTextBoxColumnDat_ab,this.dataGridViewTextBoxColumnInd_oprav_sd});
			this.dataGridViewExChv.SetToolTip("Operace a ostatní „instrumentální“ intervence (endoskopické, intravaskulární) provedené v průběhu hospitalizace a významné pro kontinuitu péče. Do této sekce nepatří čistě diagnostické výkony (MRI, CT a pod.). Pokud nebyl proveden žádný významný výkon, musí být tento fakt explicitně uveden pomocí kódu IPS Absent and Unknown Data. Poznámka: Další, méně významné výkony, se vkládají samostatně níže. (povinné)");
			this.dataGridViewExChv.Padding = new System.Windows.Forms.Padding(0);
			this.dataGridViewExChv.Margin = new System.Windows.Forms.Padding(0);
			//linkLabelEx3
			this.linkLabelEx3.Name = "linkLabelEx3";
			this.linkLabelEx3.Location = new System.Drawing.Point(5, 47);
			this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx3.Text = "zdravotní pomůcky a implantáty";
			this.linkLabelEx3.AutoEllipsis = true;
			this.linkLabelEx3.SetToolTip("Zavedené implantáty a používané zdravotní pomůcky (zdravotnické prostředky), které ovlivňují nebo mohou ovlivňovat poskytování zdravotních služeb (diagnostiku i léčbu). Dále také zdravotnické prostředky odebrané v průběhu hospitalizace. Pokud je sekce prázdná, musí být explicitně uveden důvod pomocí kódového systému IPS Absent and Unknown Data. (povinné)");
			this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0);
			this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0);
			//dataGridViewTextBoxColumn_choice_0
			this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
			this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
			this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
			//dataGridViewTextBoxColumnDuvod_text2
			this.dataGridViewTextBoxColumnDuvod_text2.Name = "dataGridViewTextBoxColumnDuvod_text2";
			this.dataGridViewTextBoxColumnDuvod_text2.HeaderText = "důvod použití - text";
			this.dataGridViewTextBoxColumnDuvod_text2.DataPropertyName = "duvod_text";
			//dataGridViewTextBoxColumnDuvod_kod2
			this.dataGridViewTextBoxColumnDuvod_kod2.Name = "dataGridViewTextBoxColumnDuvod_kod2";
			this.dataGridViewTextBoxColumnDuvod_kod2.HeaderText = "důvod použití - kód";
			this.dataGridViewTextBoxColumnDuvod_kod2.DataPropertyName = "duvod_kod";
			//dataGridViewTextBoxColumnAutor2
			this.dataGridViewTextBoxColumnAutor2.Name = "dataGridViewTextBoxColumnAutor2";
			this.dataGridViewTextBoxColumnAutor2.HeaderText = "autor vložení nebo aktualizace údaje ”náhrady, implantáty, zařízení”";
			this.dataGridViewTextBoxColumnAutor2.DataPropertyName = "autor";
			//dataGridViewTextBoxColumnDat_du
			this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
			this.dataGridViewTextBoxColumnDat_du.HeaderText = "datum vzniku této události (zavedení či instalace náhrady, implantátu, nebo zařízení)";
			this.dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
			//dataGridViewTextBoxColumnDat_up
			this.dataGridViewTextBoxColumnDat_up.Name = "dataGridViewTextBoxColumnDat_up";
			this.dataGridViewTextBoxColumnDat_up.HeaderText = "datum ukončení platnosti této události (vyjmutí či ukončení náhrady, implantátu, nebo zařízení)";
			this.dataGridViewTextBoxColumnDat_up.DataPropertyName = "dat_up";
			//dataGridViewTextBoxColumnIid2
			this.dataGridViewTextBoxColumnIid2.Name = "dataGridViewTextBoxColumnIid2";
			this.dataGridViewTextBoxColumnIid2.HeaderText = "instance identifikátor";
			this.dataGridViewTextBoxColumnIid2.DataPropertyName = "iid";
			//dataGridViewTextBoxColumnUnizAny
			this.dataGridViewTextBoxColumnUnizAny.Name = "dataGridViewTextBoxColumnUnizAny";
			this.dataGridViewTextBoxColumnUnizAny.HeaderText = "firemní blok";
			this.dataGridViewTextBoxColumnUnizAny.DataPropertyName = "unizAny";
			//dataGridViewTextBoxColumnTyp2
			this.dataGridViewTextBoxColumnTyp2.Name = "dataGridViewTextBoxColumnTyp2";
			this.dataGridViewTextBoxColumnTyp2.HeaderText = "typ sdělované informace";
			this.dataGridViewTextBoxColumnTyp2.DataPropertyName = "typ";
			//dataGridViewTextBoxColumnDat_ab2
			this.dataGridViewTextBoxColumnDat_ab2.Name = "dataGridViewTextBoxColumnDat_ab2";
			this.dataGridViewTextBoxColumnDat_ab2.HeaderText = "datum a čas aktualizace bloku náhrady, implantáty, zařízení";
			this.dataGridViewTextBoxColumnDat_ab2.DataPropertyName = "dat_ab";
			//dataGridViewTextBoxColumnInd_oprav_sd2
			this.dataGridViewTextBoxColumnInd_oprav_sd2.Name = "dataGridViewTextBoxColumnInd_oprav_sd2";
			this.dataGridViewTextBoxColumnInd_oprav_sd2.HeaderText = "indikace opravného sdělení";
			this.dataGridViewTextBoxColumnInd_oprav_sd2.DataPropertyName = "ind_oprav_sd";
			//dataGridViewExUniz
			this.dataGridViewExUniz.Name = "dataGridViewExUniz";
			this.dataGridViewExUniz.Location = new System.Drawing.Point(5, 68);
			this.dataGridViewExUniz.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExUniz.AllowUserToAddRows = false;
			this.dataGridViewExUniz.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExUniz.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExUniz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExUniz.InitDragDropSupport();
			this.dataGridViewExUniz.Columns.AddRange(new DataGridViewColumn[]{
					this.dataGridViewTextBoxColumn_choice_0,this.dataGridViewTextBoxColumnDuvod_text2,this.dataGridViewTextBoxColumnDuvod_kod2,
					this.dataGridViewTextBoxColumnAutor2,this.dataGridViewTextBoxColumnDat_du,this.dataGridViewTextBoxColumnDat_up,
					this.dataGridViewTextBoxColumnIid2,this.dataGridViewTextBoxColumnUnizAny,this.dataGridViewTextBoxColumnTyp2,this.dataGridViewTextBoxColumnDat_ab2,
					this.dataGridViewTextBoxColumnInd_oprav_sd2});
			this.dataGridViewExUniz.SetToolTip("Zavedené implantáty a používané zdravotní pomůcky (zdravotnické prostředky), které ovlivňují nebo mohou ovlivňovat poskytování zdravotních služeb (diagnostiku i léčbu). Dále také zdravotnické prostředky odebrané v průběhu hospitalizace. Pokud je sekce prázdná, musí být explicitně uveden důvod pomocí kódového systému IPS Absent and Unknown Data. (povinné)");
			this.dataGridViewExUniz.Padding = new System.Windows.Forms.Padding(0);
			this.dataGridViewExUniz.Margin = new System.Windows.Forms.Padding(0);
			//linkLabelEx4
			this.linkLabelEx4.Name = "linkLabelEx4";
			this.linkLabelEx4.Location = new System.Drawing.Point(5, 68);
			this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx4.Text = "další výkony a významná léčba";
			this.linkLabelEx4.AutoEllipsis = true;
			this.linkLabelEx4.SetToolTip("Poskytnutá léčba, kterou nelze jednoznačně označit za významný výkon (ve smyslu předchozí definice), ale je významná – typicky chemoterapie, radioterapie, očišťovací metody (dialýza, hemoperfuze), metody podpory oběhu (kontrapulzace apod.), podání krevních derivátů případně další. (volitelné)");
			this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0);
			this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0);
			//dataGridViewTextBoxColumnVykd_popis
			this.dataGridViewTextBoxColumnVykd_popis.Name = "dataGridViewTextBoxColumnVykd_popis";
			this.dataGridViewTextBoxColumnVykd_popis.HeaderText = "popis výkonu A.2.7.4.1";
			this.dataGridViewTextBoxColumnVykd_popis.DataPropertyName = "vykd_popis";
			//dataGridViewTextBoxColumnVykd_lokal
			this.dataGridViewTextBoxColumnVykd_lokal.Name = "dataGridViewTextBoxColumnVykd_lokal";
			this.dataGridViewTextBoxColumnVykd_lokal.HeaderText = "lokalizace A.2.7.4.2";
			this.dataGridViewTextBoxColumnVykd_lokal.DataPropertyName = "vykd_lokal";
			//dataGridViewTextBoxColumnDat_prov_vykd
			this.dataGridViewTextBoxColumnDat_prov_vykd.Name = "dataGridViewTextBoxColumnDat_prov_vykd";
			this.dataGridViewTextBoxColumnDat_prov_vykd.HeaderText = "datum provedení A.2.7.4.3";
			this.dataGridViewTextBoxColumnDat_prov_vykd.DataPropertyName = "dat_prov_vykd";
			//dataGridViewTextBoxColumnVykd_duv_text
			this.dataGridViewTextBoxColumnVykd_duv_text.Name = "dataGridViewTextBoxColumnVykd_duv_text";
			this.dataGridViewTextBoxColumnVykd_duv_text.HeaderText = "důvod provedení - text A.2.7.4.4";
			this.dataGridViewTextBoxColumnVykd_duv_text.DataPropertyName = "vykd_duv_text";
			//dataGridViewTextBoxColumnVykd_duv_kod
			this.dataGridViewTextBoxColumnVykd_duv_kod.Name = "dataGridViewTextBoxColumnVykd_duv_kod";
			this.dataGridViewTextBoxColumnVykd_duv_kod.HeaderText = "důvod provedení - kód A.2.7.4.4";
			this.dataGridViewTextBoxColumnVykd_duv_kod.DataPropertyName = "vykd_duv_kod";
			//dataGridViewExKu_z_propz_prubh_d
			this.dataGridViewExKu_z_propz_prubh_d.Name = "dataGridViewExKu_z_propz_prubh_d";
			this.dataGridViewExKu_z_propz_prubh_d.Location = new System.Drawing.Point(5, 89);
			this.dataGridViewExKu_z_propz_prubh_d.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExKu_z_propz_prubh_d.AllowUserToAddRows = false;
			this.dataGridViewExKu_z_propz_prubh_d.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExKu_z_propz_prubh_d.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExKu_z_propz_prubh_d.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExKu_z_propz_prubh_d.InitDragDropSupport();
			this.dataGridViewExKu_z_propz_prubh_d.Columns.AddRange(new DataGridViewColumn[]{
					this.dataGridViewTextBoxColumnVykd_popis,this.dataGridViewTextBoxColumnVykd_lokal,this.dataGridViewTextBoxColumnDat_prov_vykd,
					this.dataGridViewTextBoxColumnVykd_duv_text,this.dataGridViewTextBoxColumnVykd_duv_kod});
			this.dataGridViewExKu_z_propz_prubh_d.SetToolTip("Poskytnutá léčba, kterou nelze jednoznačně označit za významný výkon (ve smyslu předchozí definice), ale je významná – typicky chemoterapie, radioterapie, očišťovací metody (dialýza, hemoperfuze), metody podpory oběhu (kontrapulzace apod.), podání krevních derivátů případně další. (volitelné)");
			this.dataGridViewExKu_z_propz_prubh_d.Padding = new System.Windows.Forms.Padding(0);
			this.dataGridViewExKu_z_propz_prubh_d.Margin = new System.Windows.Forms.Padding(0);
			//checkBox_linkLabelExLe
			this.checkBox_linkLabelExLe.Name = "checkBox_linkLabelExLe";
			this.checkBox_linkLabelExLe.Location = new System.Drawing.Point(5, 89);
			this.checkBox_linkLabelExLe.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExLe.Text = "medikace v průběhu hospitalizace";
			this.checkBox_linkLabelExLe.AutoEllipsis = true;
			this.checkBox_linkLabelExLe.SetToolTip("Vybraná medikamentózní léčba v průběhu hospitalizace. Uvedou se ty léčivé přípravky, jejichž podávání bylo během hospitalizace ukončeno nebo pokračuje po propuštění pouze krátkodobě, přitom znalost jejich podání je významné pro další zdravotní péči (antibiotika kromě zcela rutinních, kortikosteroidy ve vysokých dávkách apod.) Léčivé přípravky, jejichž podávání bylo zahájeno během hospitalizace, ale je doporučeno i po propuštění, budou uvedeny v souhrnné tabulce v bloku Doporučení. (požadované)");
			this.checkBox_linkLabelExLe.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_linkLabelExLe.Margin = new System.Windows.Forms.Padding(0);
			//linkLabelExLe
			this.linkLabelExLe.Name = "linkLabelExLe";
			this.linkLabelExLe.Location = new System.Drawing.Point(156, 89);
			this.linkLabelExLe.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExLe.Text = "Zobrazit";
			this.linkLabelExLe.SetToolTip("Vybraná medikamentózní léčba v průběhu hospitalizace. Uvedou se ty léčivé přípravky, jejichž podávání bylo během hospitalizace ukončeno nebo pokračuje po propuštění pouze krátkodobě, přitom znalost jejich podání je významné pro další zdravotní péči (antibiotika kromě zcela rutinních, kortikosteroidy ve vysokých dávkách apod.) Léčivé přípravky, jejichž podávání bylo zahájeno během hospitalizace, ale je doporučeno i po propuštění, budou uvedeny v souhrnné tabulce v bloku Doporučení. (požadované)");
			this.linkLabelExLe.Padding = new System.Windows.Forms.Padding(0);
			this.linkLabelExLe.Margin = new System.Windows.Forms.Padding(0);
			//labelLeError
			this.labelLeError.Name = "labelLeError";
			this.labelLeError.Location = new System.Drawing.Point(457, 89);
			this.labelLeError.Size = new System.Drawing.Size(150, 21);
			this.labelLeError.AutoEllipsis = true;
			this.labelLeError.ForeColor = System.Drawing.Color.Red;
			this.labelLeError.Padding = new System.Windows.Forms.Padding(0);
			this.labelLeError.Margin = new System.Windows.Forms.Padding(0);
			//linkLabelEx5
			this.linkLabelEx5.Name = "linkLabelEx5";
			this.linkLabelEx5.Location = new System.Drawing.Point(5, 110);
			this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx5.Text = "výsledky významných vyšetření";
			this.linkLabelEx5.AutoEllipsis = true;
			this.linkLabelEx5.SetToolTip("Výsledky významných funkčních, diagnostických a zobrazovacích vyšetření pro zajištění kontinuity péče, provedených v průběhu hospitalizace. Výsledky objednané, ale dosud nedodaných vyšetření (status = \"registered\") by měly být prezentovány odděleně od výsledků již dodaných. (požadované)");
			this.linkLabelEx5.Padding = new System.Windows.Forms.Padding(0);
			this.linkLabelEx5.Margin = new System.Windows.Forms.Padding(0);
			//dataGridViewTextBoxColumnDat_vys
			this.dataGridViewTextBoxColumnDat_vys.Name = "dataGridViewTextBoxColumnDat_vys";
			this.dataGridViewTextBoxColumnDat_vys.HeaderText = "datum a čas vyšetření A.2.7.6.1";
			this.dataGridViewTextBoxColumnDat_vys.DataPropertyName = "dat_vys";
			//dataGridViewTextBoxColumnIdku
			this.dataGridViewTextBoxColumnIdku.Name = "dataGridViewTextBoxColumnIdku";
			this.dataGridViewTextBoxColumnIdku.HeaderText = "ID klinické události";
			this.dataGridViewTextBoxColumnIdku.DataPropertyName = "idku";
			//dataGridViewTextBoxColumnIid3
			this.dataGridViewTextBoxColumnIid3.Name = "dataGridViewTextBoxColumnIid3";
			this.dataGridViewTextBoxColumnIid3.HeaderText = "instance identifikátor";
			this.dataGridViewTextBoxColumnIid3.DataPropertyName = "iid";
			//dataGridViewTextBoxColumnTypku
			this.dataGridViewTextBoxColumnTypku.Name = "dataGridViewTextBoxColumnTypku";
			this.dataGridViewTextBoxColumnTypku.HeaderText = "typ klinické události";
			this.dataGridViewTextBoxColumnTypku.DataPropertyName = "typku";
			//dataGridViewTextBoxColumnNazev
			this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
			this.dataGridViewTextBoxColumnNazev.HeaderText = "název zprávy";
			this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
			//dataGridViewTextBoxColumnVys_stav
			this.dataGridViewTextBoxColumnVys_stav.Name = "dataGridViewTextBoxColumnVys_stav";
			this.dataGridViewTextBoxColumnVys_stav.HeaderText = "stav vyšetření či zprávy A.2.7.6.2";
			this.dataGridViewTextBoxColumnVys_stav.DataPropertyName = "vys_stav";
			//dataGridViewTextBoxColumnText_puvod
			this.dataGridViewTextBoxColumnText_puvod.Name = "dataGridViewTextBoxColumnText_puvod";
			this.dataGridViewTextBoxColumnText_puvod.HeaderText = "text zprávy původní, vlastní obsah sdělení";
			this.dataGridViewTextBoxColumnText_puvod.DataPropertyName = "text_puvod";
			//dataGridViewTextBoxColumnText_uprav
			this.dataGridViewTextBoxColumnText_uprav.Name = "dataGridViewTextBoxColumnText_uprav";
			this.dataGridViewTextBoxColumnText_uprav.HeaderText = "text zprávy upravený pro propouštěcí zprávu";
			this.dataGridViewTextBoxColumnText_uprav.DataPropertyName = "text_uprav";
			//dataGridViewTextBoxColumn_choice_02
			this.dataGridViewTextBoxColumn_choice_02.Name = "dataGridViewTextBoxColumn_choice_02";
			this.dataGridViewTextBoxColumn_choice_02.HeaderText = "_choice_0";
			this.dataGridViewTextBoxColumn_choice_02.DataPropertyName = "_choice_0";
			//dataGridViewTextBoxColumnIdku_ref
			this.dataGridViewTextBoxColumnIdku_ref.Name = "dataGridViewTextBoxColumnIdku_ref";
			this.dataGridViewTextBoxColumnIdku_ref.HeaderText = "reference na příslušné ku_z";
			this.dataGridViewTextBoxColumnIdku_ref.DataPropertyName = "idku_ref";
			//dataGridViewTextBoxColumnPracovnik
			this.dataGridViewTextBoxColumnPracovnik.Name = "dataGridViewTextBoxColumnPracovnik";
			this.dataGridViewTextBoxColumnPracovnik.HeaderText = "provádějící osoba A.2.7.6.6";
			this.dataGridViewTextBoxColumnPracovnik.DataPropertyName = "pracovnik";
			//dataGridViewTextBoxColumnPracoviste
			this.dataGridViewTextBoxColumnPracoviste.Name = "dataGridViewTextBoxColumnPracoviste";
			this.dataGridViewTextBoxColumnPracoviste.HeaderText = "provádějící pracoviště";
			this.dataGridViewTextBoxColumnPracoviste.DataPropertyName = "pracoviste";
			//dataGridViewExKu_z_propz_prubh_v
			this.dataGridViewExKu_z_propz_prubh_v.Name = "dataGridViewExKu_z_propz_prubh_v";
			this.dataGridViewExKu_z_propz_prubh_v.Location = new System.Drawing.Point(5, 131);
			this.dataGridViewExKu_z_propz_prubh_v.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExKu_z_propz_prubh_v.AllowUserToAddRows = false;
			this.dataGridViewExKu_z_propz_prubh_v.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExKu_z_propz_prubh_v.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExKu_z_propz_prubh_v.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExKu_z_propz_prubh_v.InitDragDropSupport();
			this.dataGridViewExKu_z_propz_prubh_v.Columns.AddRange(new DataGridViewColumn[]{
					this.dataGridViewTextBoxColumnDat_vys,this.dataGridViewTextBoxColumnIdku,this.dataGridViewTextBoxColumnIid3,this.dataGridViewTextBoxColumnTypku,
					this.dataGridViewTextBoxColumnNazev,this.dataGridViewTextBoxColumnVys_stav,this.dataGridViewTextBoxColumnText_puvod,
					this.dataGridViewTextBoxColumnText_uprav,this.dataGridViewTextBoxColumn_choice_02,this.dataGridViewTextBoxColumnIdku_ref,
					this.dataGridViewTextBoxColumnPracovnik,this.dataGridViewTextBoxColumnPracoviste});
			this.dataGridViewExKu_z_propz_prubh_v.SetToolTip("Výsledky významných funkčních, diagnostických a zobrazovacích vyšetření pro zajištění kontinuity péče, provedených v průběhu hospitalizace. Výsledky objednané, ale dosud nedodaných vyšetření (status = \"registered\") by měly být prezentovány odděleně od výsledků již dodaných. (požadované)");
			this.dataGridViewExKu_z_propz_prubh_v.Padding = new System.Windows.Forms.Padding(0);
			this.dataGridViewExKu_z_propz_prubh_v.Margin = new System.Windows.Forms.Padding(0);
			//linkLabelEx6
			this.linkLabelEx6.Name = "linkLabelEx6";
			this.linkLabelEx6.Location = new System.Drawing.Point(5, 131);
			this.linkLabelEx6.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx6.Text = "klinický souhrn";
			this.linkLabelEx6.AutoEllipsis = true;
			this.linkLabelEx6.SetToolTip("Podrobný popis důvodu a průběhu hospitalizace (za celou hospitalizaci) strukturovaný dle jednotlivých problémů. Klinické shrnutí může být zakončeno klinickou úvahou (dif. diagnostika, vysvětlení souvislostí apod.) u klinicky složitých stavů. (povinné)");
			this.linkLabelEx6.Padding = new System.Windows.Forms.Padding(0);
			this.linkLabelEx6.Margin = new System.Windows.Forms.Padding(0);
			//dataGridViewTextBoxColumnKs_popis
			this.dataGridViewTextBoxColumnKs_popis.Name = "dataGridViewTextBoxColumnKs_popis";
			this.dataGridViewTextBoxColumnKs_popis.HeaderText = "popis problému A.2.7.7.1.1";
			this.dataGridViewTextBoxColumnKs_popis.DataPropertyName = "ks_popis";
			//dataGridViewTextBoxColumnKs_duv_prub_h
			this.dataGridViewTextBoxColumnKs_duv_prub_h.Name = "dataGridViewTextBoxColumnKs_duv_prub_h";
			this.dataGridViewTextBoxColumnKs_duv_prub_h.HeaderText = "důvod a průběh hospitalizace A.2.7.7.1.2";
			this.dataGridViewTextBoxColumnKs_duv_prub_h.DataPropertyName = "ks_duv_prub_h";
			//dataGridViewTextBoxColumnKs_klin_uvaha
			this.dataGridViewTextBoxColumnKs_klin_uvaha.Name = "dataGridViewTextBoxColumnKs_klin_uvaha";
			this.dataGridViewTextBoxColumnKs_klin_uvaha.HeaderText = "klinická úvaha A.2.7.7.2";
			this.dataGridViewTextBoxColumnKs_klin_uvaha.DataPropertyName = "ks_klin_uvaha";
			//dataGridViewExKu_z_propz_prubh_s
			this.dataGridViewExKu_z_propz_prubh_s.Name = "dataGridViewExKu_z_propz_prubh_s";
			this.dataGridViewExKu_z_propz_prubh_s.Location = new System.Drawing.Point(5, 152);
			this.dataGridViewExKu_z_propz_prubh_s.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExKu_z_propz_prubh_s.AllowUserToAddRows = false;
			this.dataGridViewExKu_z_propz_prubh_s.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExKu_z_propz_prubh_s.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExKu_z_propz_prubh_s.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExKu_z_propz_prubh_s.InitDragDropSupport();
			this.dataGridViewExKu_z_propz_prubh_s.Columns.AddRange(new DataGridViewColumn[]{
					this.dataGridViewTextBoxColumnKs_popis,this.dataGridViewTextBoxColumnKs_duv_prub_h,this.dataGridViewTextBoxColumnKs_klin_uvaha});
			this.dataGridViewExKu_z_propz_prubh_s.SetToolTip("Podrobný popis důvodu a průběhu hospitalizace (za celou hospitalizaci) strukturovaný dle jednotlivých problémů. Klinické shrnutí může být zakončeno klinickou úvahou (dif. diagnostika, vysvětlení souvislostí apod.) u klinicky složitých stavů. (povinné)");
			this.dataGridViewExKu_z_propz_prubh_s.Padding = new System.Windows.Forms.Padding(0);
			this.dataGridViewExKu_z_propz_prubh_s.Margin = new System.Windows.Forms.Padding(0);
			//UserControlKu_z_propz_prubhType
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Name = "userControlKu_z_propz_prubhType";
			this.Text = "userControlKu_z_propz_prubhType";
			this.ResumeLayout(false);
			
		}
		public override string ToString()
		{
			return new string[]{components+"",linkLabelEx+"",dataGridViewTextBoxColumnProb_popis+"",dataGridViewTextBoxColumnProb_kod+"",dataGridViewTextBoxColumnProb_dat_od+"",
dataGridViewTextBoxColumnProb_dat_do+"",dataGridViewTextBoxColumnProb_klin+"",dataGridViewTextBoxColumnProb_kat_text+"",dataGridViewTextBoxColumnProb_kat_kod+"",
dataGridViewTextBoxColumnProb_okol+"",dataGridViewTextBoxColumnProb_zav_text+"",dataGridViewTextBoxColumnProb_zav_kod+"",dataGridViewTextBoxColumnProb_stad_text+"",
dataGridViewTextBoxColumnProb_stad_kod+"",dataGridViewExKu_z_propz_prubh_p+"",linkLabelEx2+"",dataGridViewTextBoxColumnAlv_text+"",dataGridViewTextBoxColumnAlv_form+"",
dataGridViewTextBoxColumnDuvod_text+"",dataGridViewTextBoxColumnDuvod_kod+"",dataGridViewTextBoxColumnVysledek+"",dataGridViewTextBoxColumnKomplikace+"",
dataGridViewTextBoxColumnZdrav_prost+"",dataGridViewTextBoxColumnAutor+"",dataGridViewTextBoxColumnDat_vyk+"",dataGridViewTextBoxColumnIid+"",dataGridViewTextBoxColumnChvAny+"",
dataGridViewTextBoxColumnTyp+"",dataGridViewTextBoxColumnChvps_klic+"",dataGridViewTextBoxColumnChvps_text+"",dataGridViewTextBoxColumnInfo_text+"",dataGridViewTextBoxColumnDat_ab+"",
dataGridViewTextBoxColumnInd_oprav_sd+"",dataGridViewExChv+"",linkLabelEx3+"",dataGridViewTextBoxColumn_choice_0+"",dataGridViewTextBoxColumnDuvod_text2+"",
dataGridViewTextBoxColumnDuvod_kod2+"",dataGridViewTextBoxColumnAutor2+"",dataGridViewTextBoxColumnDat_du+"",dataGridViewTextBoxColumnDat_up+"",dataGridViewTextBoxColumnIid2+"",
dataGridViewTextBoxColumnUnizAny+"",dataGridViewTextBoxColumnTyp2+"",dataGridViewTextBoxColumnDat_ab2+"",dataGridViewTextBoxColumnInd_oprav_sd2+"",dataGridViewExUniz+"",linkLabelEx4+"",
dataGridViewTextBoxColumnVykd_popis+"",dataGridViewTextBoxColumnVykd_lokal+"",dataGridViewTextBoxColumnDat_prov_vykd+"",dataGridViewTextBoxColumnVykd_duv_text+"",
dataGridViewTextBoxColumnVykd_duv_kod+"",dataGridViewExKu_z_propz_prubh_d+"",checkBox_linkLabelExLe+"",linkLabelExLe+"",labelLeError+"",linkLabelEx5+"",dataGridViewTextBoxColumnDat_vys+"",
dataGridViewTextBoxColumnIdku+"",dataGridViewTextBoxColumnIid3+"",dataGridViewTextBoxColumnTypku+"",dataGridViewTextBoxColumnNazev+"",dataGridViewTextBoxColumnVys_stav+"",
dataGridViewTextBoxColumnText_puvod+"",dataGridViewTextBoxColumnText_uprav+"",dataGridViewTextBoxColumn_choice_02+"",dataGridViewTextBoxColumnIdku_ref+"",dataGridViewTextBoxColumnPracovnik+"",
dataGridViewTextBoxColumnPracoviste+"",dataGridViewExKu_z_propz_prubh_v+"",linkLabelEx6+"",dataGridViewTextBoxColumnKs_popis+"",dataGridViewTextBoxColumnKs_duv_prub_h+"",
dataGridViewTextBoxColumnKs_klin_uvaha+"",dataGridViewExKu_z_propz_prubh_s+""}.Where(o=>o!="").Join(", ");
		}
	}
}
