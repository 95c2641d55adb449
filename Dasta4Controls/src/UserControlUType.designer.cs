namespace Dasta4
{
using System;
using System.Linq;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Windows.Forms;
using obvaRel.Controls;
using System.ComponentModel;
using System.Threading.Tasks;



public class UserControlUType : UserControlBaseWithCtx<Ctx>
{
#pragma warning disable 67 // unused event
	public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType> uaAdd {get;set;}
	public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType, Task<bool>> uaRemove {get;set;}
	public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType> urfAdd {get;set;}
	public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType, Task<bool>> urfRemove {get;set;}
	public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType> unizAdd {get;set;}
	public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType, Task<bool>> unizRemove {get;set;}
	public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType> utmAdd {get;set;}
	public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType, Task<bool>> utmRemove {get;set;}
	public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType> uotAdd {get;set;}
	public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType, Task<bool>> uotRemove {get;set;}
	urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType _model;
	public urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType Model {get => _model; set => _model = value; }
	public override IValidatable Validatable => Model;
	public System.ComponentModel.IContainer components=null;
	ValidationProfile _profile;
	public override ValidationProfile Profile {get => _profile; set => _profile = value; }
	#pragma warning restore 67

	public CheckBox checkBox_linkLabelExGarant_dat;
	public LinkLabelEx linkLabelExGarant_dat;
	public System.Windows.Forms.Label labelGarant_datError;
	public LinkLabelEx linkLabelEx;
	public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0,dataGridViewTextBoxColumnStav,dataGridViewTextBoxColumnJistota_text,dataGridViewTextBoxColumnJistota_kod,dataGridViewTextBoxColumnAutor,dataGridViewTextBoxColumnDat_du,dataGridViewTextBoxColumnDat_up,dataGridViewTextBoxColumnObdobi_text,dataGridViewTextBoxColumnObdobi_kod,dataGridViewTextBoxColumnIid,dataGridViewTextBoxColumnUaAny,dataGridViewTextBoxColumnTyp,dataGridViewTextBoxColumnDat_ab,dataGridViewTextBoxColumnInd_oprav_sd;
	public DataGridViewEx dataGridViewExUa;
	public LinkLabelEx linkLabelEx2;
	public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_02,dataGridViewTextBoxColumnAutor2,dataGridViewTextBoxColumnDat_du2,dataGridViewTextBoxColumnDat_up2,dataGridViewTextBoxColumnIid2,dataGridViewTextBoxColumnUrfAny,dataGridViewTextBoxColumnTyp2,dataGridViewTextBoxColumnDat_ab2,dataGridViewTextBoxColumnInd_oprav_sd2;
	public DataGridViewEx dataGridViewExUrf;
	public LinkLabelEx linkLabelEx3;
	public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_03,dataGridViewTextBoxColumnDuvod_text,dataGridViewTextBoxColumnDuvod_kod,dataGridViewTextBoxColumnAutor3,dataGridViewTextBoxColumnDat_du3,dataGridViewTextBoxColumnDat_up3,dataGridViewTextBoxColumnIid3,dataGridViewTextBoxColumnUnizAny,dataGridViewTextBoxColumnTyp3,dataGridViewTextBoxColumnDat_ab3,dataGridViewTextBoxColumnInd_oprav_sd3;
	public DataGridViewEx dataGridViewExUniz;
	public LinkLabelEx linkLabelEx4;
	public DataGridViewTextBoxColumn dataGridViewTextBoxColumnU_tm,dataGridViewTextBoxColumnAutor4,dataGridViewTextBoxColumnDat_du4,dataGridViewTextBoxColumnDat_ak,dataGridViewTextBoxColumnUtmAny,dataGridViewTextBoxColumnDat_ab4,dataGridViewTextBoxColumnInd_oprav_sd4;
	public DataGridViewEx dataGridViewExUtm;
	public CheckBox checkBox_linkLabelExUks;
	public LinkLabelEx linkLabelExUks;
	public System.Windows.Forms.Label labelUksError;
	public LinkLabelEx linkLabelEx5;
	public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du5,dataGridViewTextBoxColumnAutor5,dataGridViewTextBoxColumnDat_ak2,dataGridViewTextBoxColumnIid4,dataGridViewTextBoxColumnUotAny,dataGridViewTextBoxColumnDat_ab5,dataGridViewTextBoxColumnInd_oprav_sd5;
	public DataGridViewEx dataGridViewExUot;
	public CheckBox checkBox_linkLabelExUAny;
	public LinkLabelEx linkLabelExUAny;
	public System.Windows.Forms.Label labelUAnyError;


	public UserControlUType()
	{
		InitializeComponent();
	}

	public override void Bind(IValidatable model)
	{
		BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType)model);
	}

	public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType model)
	{
		if (Model==model) return;
		Model = model;

		linkLabelExGarant_dat.Click += (o, e) =>
		{
			if (Model.garant_dat==null) return;
			var d = new UserControlGarant_datType{Profile = Profile, Ctx = Ctx};
			d.BindExact(Model.garant_dat);
			var dg = new FormDialog(d) { Text = "garant ručící za správnost dat odesílaných jinému systému" };
			dg.ShowDialog();
		};
		linkLabelEx.Click += (o2, e2) =>
		{
			UserControlDataGridView dv;
			Action edit = () =>
			{
				if (dataGridViewExUa.SelectedRows.Count > 0)
				{
					var a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType)dataGridViewExUa.SelectedRows[0].DataBoundItem;
					var dl = new UserControlUaType { Profile = Profile, Ctx = Ctx };
					dl.BindExact(a);
					var dg = new FormDialog(dl) { Text = "alergie" };
					dg.ShowDialog();
				}
			};
			System.EventHandler gridDoubleClick = (o, e) => edit();
			dataGridViewExUa.DoubleClick += gridDoubleClick;
			dv = new UserControlDataGridView{Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
			dv.ButtonEdit.Click += (o, e) => edit();
			dv.ButtonAdd.Click += (o, e) =>
			{
				var d = new UserControlUaType { Profile = Profile, Ctx = Ctx };
				d.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType{__Parent = Model});
				var dg = new FormDialog(d) { Text = "alergie" };
				if (dg.ShowDialog() == DialogResult.OK) Model.ua.Add(d.Model);
			};
			dv.ButtonDelete.Click += (o, e) =>
			{
				foreach (DataGridViewRow row in dataGridViewExUa.SelectedRows.Cast<DataGridViewRow>()) dataGridViewExUa.Rows.Remove(row);
			};
			dataGridViewExUa.Dock = DockStyle.Fill;
			dv.PanelDgv.Controls.Add(dataGridViewExUa);
			var dv2 = new FormDialog(dv) { Text = "alergie" };
			dv2.ShowDialog();
			dataGridViewExUa.DoubleClick -= gridDoubleClick;
		};
		linkLabelEx2.Click += (o2, e2) =>
		{
			UserControlDataGridView dv;
			Action edit = () =>
			{
				if (dataGridViewExUrf.SelectedRows.Count > 0)
				{
					var a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType)dataGridViewExUrf.SelectedRows[0].DataBoundItem;
					var dl = new UserControlUrfType { Profile = Profile, Ctx = Ctx };
					dl.BindExact(a);
					var dg = new FormDialog(dl) { Text = "rizikové faktory" };
					dg.ShowDialog();
				}
			};
			System.EventHandler gridDoubleClick = (o, e) => edit();
			dataGridViewExUrf.DoubleClick += gridDoubleClick;
			dv = new UserControlDataGridView{Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
			dv.ButtonEdit.Click += (o, e) => edit();
			dv.ButtonAdd.Click += (o, e) =>
			{
				var d = new UserControlUrfType { Profile = Profile, Ctx = Ctx };
				d.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType{__Parent = Model});
				var dg = new FormDialog(d) { Text = "rizikové faktory" };
				if (dg.ShowDialog() == DialogResult.OK) Model.urf.Add(d.Model);
			};
			dv.ButtonDelete.Click += (o, e) =>
			{
				foreach (DataGridViewRow row in dataGridViewExUrf.SelectedRows.Cast<DataGridViewRow>()) dataGridViewExUrf.Rows.Remove(row);
			};
			dataGridViewExUrf.Dock = DockStyle.Fill;
			dv.PanelDgv.Controls.Add(dataGridViewExUrf);
			var dv2 = new FormDialog(dv) { Text = "rizikové faktory" };
			dv2.ShowDialog();
			dataGridViewExUrf.DoubleClick -= gridDoubleClick;
		};
		linkLabelEx3.Click += (o2, e2) =>
		{
			UserControlDataGridView dv;
			Action edit = () =>
			{
				if (dataGridViewExUniz.SelectedRows.Count > 0)
				{
					var a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType)dataGridViewExUniz.SelectedRows[0].DataBoundItem;
					var dl = new UserControlUnizType { Profile = Profile, Ctx = Ctx };
					dl.BindExact(a);
					var dg = new FormDialog(dl) { Text = "náhrady, implantáty, zařízení" };
					dg.ShowDialog();
				}
			};
			System.EventHandler gridDoubleClick = (o, e) => edit();
			dataGridViewExUniz.DoubleClick += gridDoubleClick;
			dv = new UserControlDataGridView{Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
			dv.ButtonEdit.Click += (o, e) => edit();
			dv.ButtonAdd.Click += (o, e) =>
			{
				var d = new UserControlUnizType { Profile = Profile, Ctx = Ctx };
				d.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.unizType{__Parent = Model});
				var dg = new FormDialog(d) { Text = "náhrady, implantáty, zařízení" };
				if (dg.ShowDialog() == DialogResult.OK) Model.uniz.Add(d.Model);
			};
			dv.ButtonDelete.Click += (o, e) =>
			{
				foreach (DataGridViewRow row in dataGridViewExUniz.SelectedRows.Cast<DataGridViewRow>()) dataGridViewExUniz.Rows.Remove(row);
			};
			dataGridViewExUniz.Dock = DockStyle.Fill;
			dv.PanelDgv.Controls.Add(dataGridViewExUniz);
			var dv2 = new FormDialog(dv) { Text = "náhrady, implantáty, zařízení" };
			dv2.ShowDialog();
			dataGridViewExUniz.DoubleClick -= gridDoubleClick;
		};
		linkLabelEx4.Click += (o2, e2) =>
		{
			UserControlDataGridView dv;
			Action edit = () =>
			{
				if (dataGridViewExUtm.SelectedRows.Count > 0)
				{
					var a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType)dataGridViewExUtm.SelectedRows[0].DataBoundItem;
					var dl = new UserControlUtmType { Profile = Profile, Ctx = Ctx };
					dl.BindExact(a);
					var dg = new FormDialog(dl) { Text = "trvalá medikace" };
					dg.ShowDialog();
				}
			};
			System.EventHandler gridDoubleClick = (o, e) => edit();
			dataGridViewExUtm.DoubleClick += gridDoubleClick;
			dv = new UserControlDataGridView{Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
			dv.ButtonEdit.Click += (o, e) => edit();
			dv.ButtonAdd.Click += (o, e) =>
			{
				var d = new UserControlUtmType { Profile = Profile, Ctx = Ctx };
				d.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.utmType{__Parent = Model});
				var dg = new FormDialog(d) { Text = "trvalá medikace" };
				if (dg.ShowDialog() == DialogResult.OK) Model.utm.Add(d.Model);
			};
			dv.ButtonDelete.Click += (o, e) =>
			{
				foreach (DataGridViewRow row in dataGridViewExUtm.SelectedRows.Cast<DataGridViewRow>()) dataGridViewExUtm.Rows.Remove(row);
			};
			dataGridViewExUtm.Dock = DockStyle.Fill;
			dv.PanelDgv.Controls.Add(dataGridViewExUtm);
			var dv2 = new FormDialog(dv) { Text = "trvalá medikace" };
			dv2.ShowDialog();
			dataGridViewExUtm.DoubleClick -= gridDoubleClick;
		};
		linkLabelExUks.Click += (o, e) =>
		{
			if (Model.uks==null) return;
			var d = new UserControlUksType{Profile = Profile, Ctx = Ctx};
			d.BindExact(Model.uks);
			var dg = new FormDialog(d) { Text = "krevní skupina" };
			dg.ShowDialog();
		};
		linkLabelEx5.Click += (o2, e2) =>
		{
			UserControlDataGridView dv;
			Action edit = () =>
			{
				if (dataGridViewExUot.SelectedRows.Count > 0)
				{
					var a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType)dataGridViewExUot.SelectedRows[0].DataBoundItem;
					var dl = new UserControlUotType { Profile = Profile, Ctx = Ctx };
					dl.BindExact(a);
					var dg = new FormDialog(dl) { Text = "očkování proti tetanu" };
					dg.ShowDialog();
				}
			};
			System.EventHandler gridDoubleClick = (o, e) => edit();
			dataGridViewExUot.DoubleClick += gridDoubleClick;
			dv = new UserControlDataGridView{Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
			dv.ButtonEdit.Click += (o, e) => edit();
			dv.ButtonAdd.Click += (o, e) =>
			{
				var d = new UserControlUotType { Profile = Profile, Ctx = Ctx };
				d.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType{__Parent = Model});
				var dg = new FormDialog(d) { Text = "očkování proti tetanu" };
				if (dg.ShowDialog() == DialogResult.OK) Model.uot.Add(d.Model);
			};
			dv.ButtonDelete.Click += (o, e) =>
			{
				foreach (DataGridViewRow row in dataGridViewExUot.SelectedRows.Cast<DataGridViewRow>()) dataGridViewExUot.Rows.Remove(row);
			};
			dataGridViewExUot.Dock = DockStyle.Fill;
			dv.PanelDgv.Controls.Add(dataGridViewExUot);
			var dv2 = new FormDialog(dv) { Text = "očkování proti tetanu" };
			dv2.ShowDialog();
			dataGridViewExUot.DoubleClick -= gridDoubleClick;
		};
		linkLabelExUAny.Click += (o, e) =>
		{
			if (Model.uAny==null) return;
			var d = new UserControlAnyType{Profile = Profile, Ctx = Ctx};
			d.BindExact(Model.uAny);
			var dg = new FormDialog(d) { Text = "firemní blok" };
			dg.ShowDialog();
		};

		if (Model.garant_dat!=null)
		{
			linkLabelExGarant_dat.BindExact(Model.garant_dat);
		}
		linkLabelExGarant_dat.Visible = checkBox_linkLabelExGarant_dat.Checked = Model.garant_dat!=null;
		checkBox_linkLabelExGarant_dat.CheckedChanged += (o, e) =>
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
		};
		dataGridViewExUa.DataSource = Model.ua;
		dataGridViewExUrf.DataSource = Model.urf;
		dataGridViewExUniz.DataSource = Model.uniz;
		dataGridViewExUtm.DataSource = Model.utm;
		if (Model.uks!=null)
		{
			linkLabelExUks.BindExact(Model.uks);
		}
		linkLabelExUks.Visible = checkBox_linkLabelExUks.Checked = Model.uks!=null;
		checkBox_linkLabelExUks.CheckedChanged += (o, e) =>
		{
			if (checkBox_linkLabelExUks.Checked)
			{
				linkLabelExUks.Visible = true;
				if (Model.uks == null) Model.uks = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType)linkLabelExUks.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType();
				linkLabelExUks.BindExact(Model.uks);
			}
			else
			{
				Model.uks = null;
				linkLabelExUks.Visible = false;
			}
		};
		dataGridViewExUot.DataSource = Model.uot;
		if (Model.uAny!=null)
		{
			linkLabelExUAny.BindExact(Model.uAny);
		}
		linkLabelExUAny.Visible = checkBox_linkLabelExUAny.Checked = Model.uAny!=null;
		checkBox_linkLabelExUAny.CheckedChanged += (o, e) =>
		{
			if (checkBox_linkLabelExUAny.Checked)
			{
				linkLabelExUAny.Visible = true;
				if (Model.uAny == null) Model.uAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExUAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
				linkLabelExUAny.BindExact(Model.uAny);
			}
			else
			{
				Model.uAny = null;
				linkLabelExUAny.Visible = false;
			}
		};
		linkLabelEx.Text = "ua" + (Model.ua.Any() ? $" ({Model.ua.Count()})" : "");
		Model.ua.ListChanged += (o, e) => linkLabelEx.Text = "ua" + (Model.ua.Any() ? $" ({Model.ua.Count()})" : "");
		linkLabelEx2.Text = "urf" + (Model.urf.Any() ? $" ({Model.urf.Count()})" : "");
		Model.urf.ListChanged += (o, e) => linkLabelEx2.Text = "urf" + (Model.urf.Any() ? $" ({Model.urf.Count()})" : "");
		linkLabelEx3.Text = "uniz" + (Model.uniz.Any() ? $" ({Model.uniz.Count()})" : "");
		Model.uniz.ListChanged += (o, e) => linkLabelEx3.Text = "uniz" + (Model.uniz.Any() ? $" ({Model.uniz.Count()})" : "");
		linkLabelEx4.Text = "utm" + (Model.utm.Any() ? $" ({Model.utm.Count()})" : "");
		Model.utm.ListChanged += (o, e) => linkLabelEx4.Text = "utm" + (Model.utm.Any() ? $" ({Model.utm.Count()})" : "");
		linkLabelEx5.Text = "uot" + (Model.uot.Any() ? $" ({Model.uot.Count()})" : "");
		Model.uot.ListChanged += (o, e) => linkLabelEx5.Text = "uot" + (Model.uot.Any() ? $" ({Model.uot.Count()})" : "");
		model.PropertyChanged += (o, e) =>
		{
			if (e.PropertyName == nameof(Model.garant_dat))
			{
				checkBox_linkLabelExGarant_dat.Checked = Model.garant_dat!=null;
				if (Model.garant_dat!=null)
				{
					linkLabelExGarant_dat.BindExact(Model.garant_dat);
				}
			}
			else if (e.PropertyName == nameof(Model.uks))
			{
				checkBox_linkLabelExUks.Checked = Model.uks!=null;
				if (Model.uks!=null)
				{
					linkLabelExUks.BindExact(Model.uks);
				}
			}
			else if (e.PropertyName == nameof(Model.uAny))
			{
				checkBox_linkLabelExUAny.Checked = Model.uAny!=null;
				if (Model.uAny!=null)
				{
					linkLabelExUAny.BindExact(Model.uAny);
				}
			}
		};

		VerticalFlowLayout.DoLayout(this);
		OnBound();
	}

	public void InitializeComponent()
	{
		this.checkBox_linkLabelExGarant_dat = new System.Windows.Forms.CheckBox();
		this.linkLabelExGarant_dat = new LinkLabelEx();
		this.labelGarant_datError = new System.Windows.Forms.Label();
		this.linkLabelEx = new LinkLabelEx();
		this.dataGridViewTextBoxColumn_choice_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnStav = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnJistota_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnJistota_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_du = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_up = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnObdobi_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnObdobi_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnUaAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_ab = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnInd_oprav_sd = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewExUa = new DataGridViewEx();
		this.linkLabelEx2 = new LinkLabelEx();
		this.dataGridViewTextBoxColumn_choice_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnAutor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_du2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_up2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnIid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnUrfAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnTyp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_ab2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnInd_oprav_sd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewExUrf = new DataGridViewEx();
		this.linkLabelEx3 = new LinkLabelEx();
		this.dataGridViewTextBoxColumn_choice_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDuvod_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDuvod_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnAutor3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_du3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_up3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnIid3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnUnizAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnTyp3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_ab3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnInd_oprav_sd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewExUniz = new DataGridViewEx();
		this.linkLabelEx4 = new LinkLabelEx();
		this.dataGridViewTextBoxColumnU_tm = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnAutor4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_du4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_ak = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnUtmAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_ab4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnInd_oprav_sd4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewExUtm = new DataGridViewEx();
		this.checkBox_linkLabelExUks = new System.Windows.Forms.CheckBox();
		this.linkLabelExUks = new LinkLabelEx();
		this.labelUksError = new System.Windows.Forms.Label();
		this.linkLabelEx5 = new LinkLabelEx();
		this.dataGridViewTextBoxColumnDat_du5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnAutor5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_ak2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnIid4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnUotAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnDat_ab5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnInd_oprav_sd5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewExUot = new DataGridViewEx();
		this.checkBox_linkLabelExUAny = new System.Windows.Forms.CheckBox();
		this.linkLabelExUAny = new LinkLabelEx();
		this.labelUAnyError = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// checkBox_linkLabelExGarant_dat
		// 
		this.checkBox_linkLabelExGarant_dat.Name = "checkBox_linkLabelExGarant_dat";
		this.checkBox_linkLabelExGarant_dat.Size = new System.Drawing.Size(150, 21);
		this.checkBox_linkLabelExGarant_dat.Text = "garant ručící za správnost dat odesílaných jinému systému";
		this.checkBox_linkLabelExGarant_dat.AutoEllipsis = true;
		this.checkBox_linkLabelExGarant_dat.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#garant_dat_pok\">garant_dat - pokyny</a>");
		this.checkBox_linkLabelExGarant_dat.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.checkBox_linkLabelExGarant_dat.Location = new System.Drawing.Point(5, 5);
		this.checkBox_linkLabelExGarant_dat.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// linkLabelExGarant_dat
		// 
		this.linkLabelExGarant_dat.Name = "linkLabelExGarant_dat";
		this.linkLabelExGarant_dat.Text = "Zobrazit";
		this.linkLabelExGarant_dat.Size = new System.Drawing.Size(300, 21);
		this.linkLabelExGarant_dat.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#garant_dat_pok\">garant_dat - pokyny</a>");
		this.linkLabelExGarant_dat.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.linkLabelExGarant_dat.Location = new System.Drawing.Point(156, 5);
		this.linkLabelExGarant_dat.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// labelGarant_datError
		// 
		this.labelGarant_datError.Name = "labelGarant_datError";
		this.labelGarant_datError.Location = new System.Drawing.Point(457, 5);
		this.labelGarant_datError.Size = new System.Drawing.Size(150, 21);
		this.labelGarant_datError.AutoEllipsis = true;
		this.labelGarant_datError.ForeColor = System.Drawing.Color.Red;
		this.labelGarant_datError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.labelGarant_datError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// linkLabelEx
		// 
		this.linkLabelEx.Name = "linkLabelEx";
		this.linkLabelEx.Text = "alergie";
		this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
		this.linkLabelEx.AutoEllipsis = true;
		this.linkLabelEx.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>");
		this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.linkLabelEx.Location = new System.Drawing.Point(5, 26);
		this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// dataGridViewTextBoxColumn_choice_0
		// 
		this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
		this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
		this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
		// 
		// dataGridViewTextBoxColumnStav
		// 
		this.dataGridViewTextBoxColumnStav.Name = "dataGridViewTextBoxColumnStav";
		this.dataGridViewTextBoxColumnStav.HeaderText = "stav alergie";
		this.dataGridViewTextBoxColumnStav.DataPropertyName = "stav";
		// 
		// dataGridViewTextBoxColumnJistota_text
		// 
		this.dataGridViewTextBoxColumnJistota_text.Name = "dataGridViewTextBoxColumnJistota_text";
		this.dataGridViewTextBoxColumnJistota_text.HeaderText = "míra jistoty ve vztahu k uvedeným údajům - text";
		this.dataGridViewTextBoxColumnJistota_text.DataPropertyName = "jistota_text";
		// 
		// dataGridViewTextBoxColumnJistota_kod
		// 
		this.dataGridViewTextBoxColumnJistota_kod.Name = "dataGridViewTextBoxColumnJistota_kod";
		this.dataGridViewTextBoxColumnJistota_kod.HeaderText = "míra jistoty ve vztahu k uvedeným údajům - kód";
		this.dataGridViewTextBoxColumnJistota_kod.DataPropertyName = "jistota_kod";
		// 
		// dataGridViewTextBoxColumnAutor
		// 
		this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
		this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údaje ”alergie”";
		this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
		// 
		// dataGridViewTextBoxColumnDat_du
		// 
		this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
		this.dataGridViewTextBoxColumnDat_du.HeaderText = "datum diagnostikování na tento agens (této alergie)";
		this.dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
		// 
		// dataGridViewTextBoxColumnDat_up
		// 
		this.dataGridViewTextBoxColumnDat_up.Name = "dataGridViewTextBoxColumnDat_up";
		this.dataGridViewTextBoxColumnDat_up.HeaderText = "datum ukončení platnosti vázané k tomuto agens (této alergii)";
		this.dataGridViewTextBoxColumnDat_up.DataPropertyName = "dat_up";
		// 
		// dataGridViewTextBoxColumnObdobi_text
		// 
		this.dataGridViewTextBoxColumnObdobi_text.Name = "dataGridViewTextBoxColumnObdobi_text";
		this.dataGridViewTextBoxColumnObdobi_text.HeaderText = "období, v němž bylo diagnostikováno (probíhalo) - text";
		this.dataGridViewTextBoxColumnObdobi_text.DataPropertyName = "obdobi_text";
		// 
		// dataGridViewTextBoxColumnObdobi_kod
		// 
		this.dataGridViewTextBoxColumnObdobi_kod.Name = "dataGridViewTextBoxColumnObdobi_kod";
		this.dataGridViewTextBoxColumnObdobi_kod.HeaderText = "období, v němž bylo diagnostikováno (probíhalo) - kód";
		this.dataGridViewTextBoxColumnObdobi_kod.DataPropertyName = "obdobi_kod";
		// 
		// dataGridViewTextBoxColumnIid
		// 
		this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
		this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
		this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
		// 
		// dataGridViewTextBoxColumnUaAny
		// 
		this.dataGridViewTextBoxColumnUaAny.Name = "dataGridViewTextBoxColumnUaAny";
		this.dataGridViewTextBoxColumnUaAny.HeaderText = "firemní blok";
		this.dataGridViewTextBoxColumnUaAny.DataPropertyName = "uaAny";
		// 
		// dataGridViewTextBoxColumnTyp
		// 
		this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
		this.dataGridViewTextBoxColumnTyp.HeaderText = "typ";
		this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
		// 
		// dataGridViewTextBoxColumnDat_ab
		// 
		this.dataGridViewTextBoxColumnDat_ab.Name = "dataGridViewTextBoxColumnDat_ab";
		this.dataGridViewTextBoxColumnDat_ab.HeaderText = "datum a čas aktualizace bloku alergie";
		this.dataGridViewTextBoxColumnDat_ab.DataPropertyName = "dat_ab";
		// 
		// dataGridViewTextBoxColumnInd_oprav_sd
		// 
		this.dataGridViewTextBoxColumnInd_oprav_sd.Name = "dataGridViewTextBoxColumnInd_oprav_sd";
		this.dataGridViewTextBoxColumnInd_oprav_sd.HeaderText = "indikace opravného sdělení";
		this.dataGridViewTextBoxColumnInd_oprav_sd.DataPropertyName = "ind_oprav_sd";
		// 
		// dataGridViewExUa
		// 
		this.dataGridViewExUa.Name = "dataGridViewExUa";
		this.dataGridViewExUa.Size = new System.Drawing.Size(550, 0);
		this.dataGridViewExUa.AllowUserToAddRows = false;
		this.dataGridViewExUa.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right));
		this.dataGridViewExUa.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridViewExUa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dataGridViewExUa.InitDragDropSupport();

		this.dataGridViewExUa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn_choice_0,
			this.dataGridViewTextBoxColumnStav,
			this.dataGridViewTextBoxColumnJistota_text,
			this.dataGridViewTextBoxColumnJistota_kod,
			this.dataGridViewTextBoxColumnAutor,
			this.dataGridViewTextBoxColumnDat_du,
			this.dataGridViewTextBoxColumnDat_up,
			this.dataGridViewTextBoxColumnObdobi_text,
			this.dataGridViewTextBoxColumnObdobi_kod,
			this.dataGridViewTextBoxColumnIid,
			this.dataGridViewTextBoxColumnUaAny,
			this.dataGridViewTextBoxColumnTyp,
			this.dataGridViewTextBoxColumnDat_ab,
			this.dataGridViewTextBoxColumnInd_oprav_sd});
		this.dataGridViewExUa.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>");
		this.dataGridViewExUa.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.dataGridViewExUa.Location = new System.Drawing.Point(5, 47);
		this.dataGridViewExUa.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// linkLabelEx2
		// 
		this.linkLabelEx2.Name = "linkLabelEx2";
		this.linkLabelEx2.Text = "rizikové faktory";
		this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
		this.linkLabelEx2.AutoEllipsis = true;
		this.linkLabelEx2.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>");
		this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.linkLabelEx2.Location = new System.Drawing.Point(5, 47);
		this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// dataGridViewTextBoxColumn_choice_02
		// 
		this.dataGridViewTextBoxColumn_choice_02.Name = "dataGridViewTextBoxColumn_choice_02";
		this.dataGridViewTextBoxColumn_choice_02.HeaderText = "_choice_0";
		this.dataGridViewTextBoxColumn_choice_02.DataPropertyName = "_choice_0";
		// 
		// dataGridViewTextBoxColumnAutor2
		// 
		this.dataGridViewTextBoxColumnAutor2.Name = "dataGridViewTextBoxColumnAutor2";
		this.dataGridViewTextBoxColumnAutor2.HeaderText = "autor vložení nebo aktualizace údaje ”rizikové faktory”";
		this.dataGridViewTextBoxColumnAutor2.DataPropertyName = "autor";
		// 
		// dataGridViewTextBoxColumnDat_du2
		// 
		this.dataGridViewTextBoxColumnDat_du2.Name = "dataGridViewTextBoxColumnDat_du2";
		this.dataGridViewTextBoxColumnDat_du2.HeaderText = "datum vzniku nebo diagnostikování tohoto rizikového faktoru";
		this.dataGridViewTextBoxColumnDat_du2.DataPropertyName = "dat_du";
		// 
		// dataGridViewTextBoxColumnDat_up2
		// 
		this.dataGridViewTextBoxColumnDat_up2.Name = "dataGridViewTextBoxColumnDat_up2";
		this.dataGridViewTextBoxColumnDat_up2.HeaderText = "datum ukončení platnosti tohoto rizikového faktoru";
		this.dataGridViewTextBoxColumnDat_up2.DataPropertyName = "dat_up";
		// 
		// dataGridViewTextBoxColumnIid2
		// 
		this.dataGridViewTextBoxColumnIid2.Name = "dataGridViewTextBoxColumnIid2";
		this.dataGridViewTextBoxColumnIid2.HeaderText = "instance identifikátor";
		this.dataGridViewTextBoxColumnIid2.DataPropertyName = "iid";
		// 
		// dataGridViewTextBoxColumnUrfAny
		// 
		this.dataGridViewTextBoxColumnUrfAny.Name = "dataGridViewTextBoxColumnUrfAny";
		this.dataGridViewTextBoxColumnUrfAny.HeaderText = "firemní blok";
		this.dataGridViewTextBoxColumnUrfAny.DataPropertyName = "urfAny";
		// 
		// dataGridViewTextBoxColumnTyp2
		// 
		this.dataGridViewTextBoxColumnTyp2.Name = "dataGridViewTextBoxColumnTyp2";
		this.dataGridViewTextBoxColumnTyp2.HeaderText = "typ sdělované informace";
		this.dataGridViewTextBoxColumnTyp2.DataPropertyName = "typ";
		// 
		// dataGridViewTextBoxColumnDat_ab2
		// 
		this.dataGridViewTextBoxColumnDat_ab2.Name = "dataGridViewTextBoxColumnDat_ab2";
		this.dataGridViewTextBoxColumnDat_ab2.HeaderText = "datum a čas aktualizace bloku rizikové faktory";
		this.dataGridViewTextBoxColumnDat_ab2.DataPropertyName = "dat_ab";
		// 
		// dataGridViewTextBoxColumnInd_oprav_sd2
		// 
		this.dataGridViewTextBoxColumnInd_oprav_sd2.Name = "dataGridViewTextBoxColumnInd_oprav_sd2";
		this.dataGridViewTextBoxColumnInd_oprav_sd2.HeaderText = "indikace opravného sdělení";
		this.dataGridViewTextBoxColumnInd_oprav_sd2.DataPropertyName = "ind_oprav_sd";
		// 
		// dataGridViewExUrf
		// 
		this.dataGridViewExUrf.Name = "dataGridViewExUrf";
		this.dataGridViewExUrf.Size = new System.Drawing.Size(550, 0);
		this.dataGridViewExUrf.AllowUserToAddRows = false;
		this.dataGridViewExUrf.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right));
		this.dataGridViewExUrf.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridViewExUrf.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dataGridViewExUrf.InitDragDropSupport();

		this.dataGridViewExUrf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn_choice_02,
			this.dataGridViewTextBoxColumnAutor2,
			this.dataGridViewTextBoxColumnDat_du2,
			this.dataGridViewTextBoxColumnDat_up2,
			this.dataGridViewTextBoxColumnIid2,
			this.dataGridViewTextBoxColumnUrfAny,
			this.dataGridViewTextBoxColumnTyp2,
			this.dataGridViewTextBoxColumnDat_ab2,
			this.dataGridViewTextBoxColumnInd_oprav_sd2});
		this.dataGridViewExUrf.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>");
		this.dataGridViewExUrf.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.dataGridViewExUrf.Location = new System.Drawing.Point(5, 68);
		this.dataGridViewExUrf.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// linkLabelEx3
		// 
		this.linkLabelEx3.Name = "linkLabelEx3";
		this.linkLabelEx3.Text = "náhrady, implantáty, zařízení";
		this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
		this.linkLabelEx3.AutoEllipsis = true;
		this.linkLabelEx3.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>");
		this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.linkLabelEx3.Location = new System.Drawing.Point(5, 68);
		this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// dataGridViewTextBoxColumn_choice_03
		// 
		this.dataGridViewTextBoxColumn_choice_03.Name = "dataGridViewTextBoxColumn_choice_03";
		this.dataGridViewTextBoxColumn_choice_03.HeaderText = "_choice_0";
		this.dataGridViewTextBoxColumn_choice_03.DataPropertyName = "_choice_0";
		// 
		// dataGridViewTextBoxColumnDuvod_text
		// 
		this.dataGridViewTextBoxColumnDuvod_text.Name = "dataGridViewTextBoxColumnDuvod_text";
		this.dataGridViewTextBoxColumnDuvod_text.HeaderText = "důvod použití - text";
		this.dataGridViewTextBoxColumnDuvod_text.DataPropertyName = "duvod_text";
		// 
		// dataGridViewTextBoxColumnDuvod_kod
		// 
		this.dataGridViewTextBoxColumnDuvod_kod.Name = "dataGridViewTextBoxColumnDuvod_kod";
		this.dataGridViewTextBoxColumnDuvod_kod.HeaderText = "důvod použití - kód";
		this.dataGridViewTextBoxColumnDuvod_kod.DataPropertyName = "duvod_kod";
		// 
		// dataGridViewTextBoxColumnAutor3
		// 
		this.dataGridViewTextBoxColumnAutor3.Name = "dataGridViewTextBoxColumnAutor3";
		this.dataGridViewTextBoxColumnAutor3.HeaderText = "autor vložení nebo aktualizace údaje ”náhrady, implantáty, zařízení”";
		this.dataGridViewTextBoxColumnAutor3.DataPropertyName = "autor";
		// 
		// dataGridViewTextBoxColumnDat_du3
		// 
		this.dataGridViewTextBoxColumnDat_du3.Name = "dataGridViewTextBoxColumnDat_du3";
		this.dataGridViewTextBoxColumnDat_du3.HeaderText = "datum vzniku této události (zavedení či instalace náhrady, implantátu, nebo zařízení)";
		this.dataGridViewTextBoxColumnDat_du3.DataPropertyName = "dat_du";
		// 
		// dataGridViewTextBoxColumnDat_up3
		// 
		this.dataGridViewTextBoxColumnDat_up3.Name = "dataGridViewTextBoxColumnDat_up3";
		this.dataGridViewTextBoxColumnDat_up3.HeaderText = "datum ukončení platnosti této události (vyjmutí či ukončení náhrady, implantátu, n" +
	"ebo zařízení)";
		this.dataGridViewTextBoxColumnDat_up3.DataPropertyName = "dat_up";
		// 
		// dataGridViewTextBoxColumnIid3
		// 
		this.dataGridViewTextBoxColumnIid3.Name = "dataGridViewTextBoxColumnIid3";
		this.dataGridViewTextBoxColumnIid3.HeaderText = "instance identifikátor";
		this.dataGridViewTextBoxColumnIid3.DataPropertyName = "iid";
		// 
		// dataGridViewTextBoxColumnUnizAny
		// 
		this.dataGridViewTextBoxColumnUnizAny.Name = "dataGridViewTextBoxColumnUnizAny";
		this.dataGridViewTextBoxColumnUnizAny.HeaderText = "firemní blok";
		this.dataGridViewTextBoxColumnUnizAny.DataPropertyName = "unizAny";
		// 
		// dataGridViewTextBoxColumnTyp3
		// 
		this.dataGridViewTextBoxColumnTyp3.Name = "dataGridViewTextBoxColumnTyp3";
		this.dataGridViewTextBoxColumnTyp3.HeaderText = "typ sdělované informace";
		this.dataGridViewTextBoxColumnTyp3.DataPropertyName = "typ";
		// 
		// dataGridViewTextBoxColumnDat_ab3
		// 
		this.dataGridViewTextBoxColumnDat_ab3.Name = "dataGridViewTextBoxColumnDat_ab3";
		this.dataGridViewTextBoxColumnDat_ab3.HeaderText = "datum a čas aktualizace bloku náhrady, implantáty, zařízení";
		this.dataGridViewTextBoxColumnDat_ab3.DataPropertyName = "dat_ab";
		// 
		// dataGridViewTextBoxColumnInd_oprav_sd3
		// 
		this.dataGridViewTextBoxColumnInd_oprav_sd3.Name = "dataGridViewTextBoxColumnInd_oprav_sd3";
		this.dataGridViewTextBoxColumnInd_oprav_sd3.HeaderText = "indikace opravného sdělení";
		this.dataGridViewTextBoxColumnInd_oprav_sd3.DataPropertyName = "ind_oprav_sd";
		// 
		// dataGridViewExUniz
		// 
		this.dataGridViewExUniz.Name = "dataGridViewExUniz";
		this.dataGridViewExUniz.Size = new System.Drawing.Size(550, 0);
		this.dataGridViewExUniz.AllowUserToAddRows = false;
		this.dataGridViewExUniz.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right));
		this.dataGridViewExUniz.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridViewExUniz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dataGridViewExUniz.InitDragDropSupport();

		this.dataGridViewExUniz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn_choice_03,
			this.dataGridViewTextBoxColumnDuvod_text,
			this.dataGridViewTextBoxColumnDuvod_kod,
			this.dataGridViewTextBoxColumnAutor3,
			this.dataGridViewTextBoxColumnDat_du3,
			this.dataGridViewTextBoxColumnDat_up3,
			this.dataGridViewTextBoxColumnIid3,
			this.dataGridViewTextBoxColumnUnizAny,
			this.dataGridViewTextBoxColumnTyp3,
			this.dataGridViewTextBoxColumnDat_ab3,
			this.dataGridViewTextBoxColumnInd_oprav_sd3});
		this.dataGridViewExUniz.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>");
		this.dataGridViewExUniz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.dataGridViewExUniz.Location = new System.Drawing.Point(5, 89);
		this.dataGridViewExUniz.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// linkLabelEx4
		// 
		this.linkLabelEx4.Name = "linkLabelEx4";
		this.linkLabelEx4.Text = "trvalá medikace";
		this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
		this.linkLabelEx4.AutoEllipsis = true;
		this.linkLabelEx4.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>");
		this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.linkLabelEx4.Location = new System.Drawing.Point(5, 89);
		this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// dataGridViewTextBoxColumnU_tm
		// 
		this.dataGridViewTextBoxColumnU_tm.Name = "dataGridViewTextBoxColumnU_tm";
		this.dataGridViewTextBoxColumnU_tm.HeaderText = "trvalá medikace";
		this.dataGridViewTextBoxColumnU_tm.DataPropertyName = "u_tm";
		// 
		// dataGridViewTextBoxColumnAutor4
		// 
		this.dataGridViewTextBoxColumnAutor4.Name = "dataGridViewTextBoxColumnAutor4";
		this.dataGridViewTextBoxColumnAutor4.HeaderText = "autor vložení nebo aktualizace údaje ”trvalá medikace”";
		this.dataGridViewTextBoxColumnAutor4.DataPropertyName = "autor";
		// 
		// dataGridViewTextBoxColumnDat_du4
		// 
		this.dataGridViewTextBoxColumnDat_du4.Name = "dataGridViewTextBoxColumnDat_du4";
		this.dataGridViewTextBoxColumnDat_du4.HeaderText = "datum zavedení medikace";
		this.dataGridViewTextBoxColumnDat_du4.DataPropertyName = "dat_du";
		// 
		// dataGridViewTextBoxColumnDat_ak
		// 
		this.dataGridViewTextBoxColumnDat_ak.Name = "dataGridViewTextBoxColumnDat_ak";
		this.dataGridViewTextBoxColumnDat_ak.HeaderText = "datum a čas aktualizace na elektronické kartě";
		this.dataGridViewTextBoxColumnDat_ak.DataPropertyName = "dat_ak";
		// 
		// dataGridViewTextBoxColumnUtmAny
		// 
		this.dataGridViewTextBoxColumnUtmAny.Name = "dataGridViewTextBoxColumnUtmAny";
		this.dataGridViewTextBoxColumnUtmAny.HeaderText = "firemní blok";
		this.dataGridViewTextBoxColumnUtmAny.DataPropertyName = "utmAny";
		// 
		// dataGridViewTextBoxColumnDat_ab4
		// 
		this.dataGridViewTextBoxColumnDat_ab4.Name = "dataGridViewTextBoxColumnDat_ab4";
		this.dataGridViewTextBoxColumnDat_ab4.HeaderText = "datum a čas aktualizace bloku rizikové faktory";
		this.dataGridViewTextBoxColumnDat_ab4.DataPropertyName = "dat_ab";
		// 
		// dataGridViewTextBoxColumnInd_oprav_sd4
		// 
		this.dataGridViewTextBoxColumnInd_oprav_sd4.Name = "dataGridViewTextBoxColumnInd_oprav_sd4";
		this.dataGridViewTextBoxColumnInd_oprav_sd4.HeaderText = "indikace opravného sdělení";
		this.dataGridViewTextBoxColumnInd_oprav_sd4.DataPropertyName = "ind_oprav_sd";
		// 
		// dataGridViewExUtm
		// 
		this.dataGridViewExUtm.Name = "dataGridViewExUtm";
		this.dataGridViewExUtm.Size = new System.Drawing.Size(550, 0);
		this.dataGridViewExUtm.AllowUserToAddRows = false;
		this.dataGridViewExUtm.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right));
		this.dataGridViewExUtm.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridViewExUtm.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dataGridViewExUtm.InitDragDropSupport();

		this.dataGridViewExUtm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumnU_tm,
			this.dataGridViewTextBoxColumnAutor4,
			this.dataGridViewTextBoxColumnDat_du4,
			this.dataGridViewTextBoxColumnDat_ak,
			this.dataGridViewTextBoxColumnUtmAny,
			this.dataGridViewTextBoxColumnDat_ab4,
			this.dataGridViewTextBoxColumnInd_oprav_sd4});
		this.dataGridViewExUtm.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#spok01\">01</a>");
		this.dataGridViewExUtm.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.dataGridViewExUtm.Location = new System.Drawing.Point(5, 110);
		this.dataGridViewExUtm.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// checkBox_linkLabelExUks
		// 
		this.checkBox_linkLabelExUks.Name = "checkBox_linkLabelExUks";
		this.checkBox_linkLabelExUks.Size = new System.Drawing.Size(150, 21);
		this.checkBox_linkLabelExUks.Text = "krevní skupina";
		this.checkBox_linkLabelExUks.AutoEllipsis = true;
		this.checkBox_linkLabelExUks.SetToolTip("pokyny: 1. samostatný blok 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#uks_pok\">uks - pokyny</a>");
		this.checkBox_linkLabelExUks.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.checkBox_linkLabelExUks.Location = new System.Drawing.Point(5, 110);
		this.checkBox_linkLabelExUks.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// linkLabelExUks
		// 
		this.linkLabelExUks.Name = "linkLabelExUks";
		this.linkLabelExUks.Text = "Zobrazit";
		this.linkLabelExUks.Size = new System.Drawing.Size(300, 21);
		this.linkLabelExUks.SetToolTip("pokyny: 1. samostatný blok 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#uks_pok\">uks - pokyny</a>");
		this.linkLabelExUks.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.linkLabelExUks.Location = new System.Drawing.Point(156, 110);
		this.linkLabelExUks.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// labelUksError
		// 
		this.labelUksError.Name = "labelUksError";
		this.labelUksError.Location = new System.Drawing.Point(457, 110);
		this.labelUksError.Size = new System.Drawing.Size(150, 21);
		this.labelUksError.AutoEllipsis = true;
		this.labelUksError.ForeColor = System.Drawing.Color.Red;
		this.labelUksError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.labelUksError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// linkLabelEx5
		// 
		this.linkLabelEx5.Name = "linkLabelEx5";
		this.linkLabelEx5.Text = "očkování proti tetanu";
		this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
		this.linkLabelEx5.AutoEllipsis = true;
		this.linkLabelEx5.SetToolTip("pokyny: 1. samostatný blok 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#uot_pok\">uot - pokyny</a>");
		this.linkLabelEx5.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.linkLabelEx5.Location = new System.Drawing.Point(5, 131);
		this.linkLabelEx5.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// dataGridViewTextBoxColumnDat_du5
		// 
		this.dataGridViewTextBoxColumnDat_du5.Name = "dataGridViewTextBoxColumnDat_du5";
		this.dataGridViewTextBoxColumnDat_du5.HeaderText = "datum očkování proti tetanu";
		this.dataGridViewTextBoxColumnDat_du5.DataPropertyName = "dat_du";
		// 
		// dataGridViewTextBoxColumnAutor5
		// 
		this.dataGridViewTextBoxColumnAutor5.Name = "dataGridViewTextBoxColumnAutor5";
		this.dataGridViewTextBoxColumnAutor5.HeaderText = "autor vložení nebo aktualizace údajů ”očkování proti tetanu”";
		this.dataGridViewTextBoxColumnAutor5.DataPropertyName = "autor";
		// 
		// dataGridViewTextBoxColumnDat_ak2
		// 
		this.dataGridViewTextBoxColumnDat_ak2.Name = "dataGridViewTextBoxColumnDat_ak2";
		this.dataGridViewTextBoxColumnDat_ak2.HeaderText = "dat_ak";
		this.dataGridViewTextBoxColumnDat_ak2.DataPropertyName = "dat_ak";
		// 
		// dataGridViewTextBoxColumnIid4
		// 
		this.dataGridViewTextBoxColumnIid4.Name = "dataGridViewTextBoxColumnIid4";
		this.dataGridViewTextBoxColumnIid4.HeaderText = "instance identifikátor";
		this.dataGridViewTextBoxColumnIid4.DataPropertyName = "iid";
		// 
		// dataGridViewTextBoxColumnUotAny
		// 
		this.dataGridViewTextBoxColumnUotAny.Name = "dataGridViewTextBoxColumnUotAny";
		this.dataGridViewTextBoxColumnUotAny.HeaderText = "firemní blok";
		this.dataGridViewTextBoxColumnUotAny.DataPropertyName = "uotAny";
		// 
		// dataGridViewTextBoxColumnDat_ab5
		// 
		this.dataGridViewTextBoxColumnDat_ab5.Name = "dataGridViewTextBoxColumnDat_ab5";
		this.dataGridViewTextBoxColumnDat_ab5.HeaderText = "datum a čas aktualizace bloku očkování proti tetanu";
		this.dataGridViewTextBoxColumnDat_ab5.DataPropertyName = "dat_ab";
		// 
		// dataGridViewTextBoxColumnInd_oprav_sd5
		// 
		this.dataGridViewTextBoxColumnInd_oprav_sd5.Name = "dataGridViewTextBoxColumnInd_oprav_sd5";
		this.dataGridViewTextBoxColumnInd_oprav_sd5.HeaderText = "indikace opravného sdělení";
		this.dataGridViewTextBoxColumnInd_oprav_sd5.DataPropertyName = "ind_oprav_sd";
		// 
		// dataGridViewExUot
		// 
		this.dataGridViewExUot.Name = "dataGridViewExUot";
		this.dataGridViewExUot.Size = new System.Drawing.Size(550, 0);
		this.dataGridViewExUot.AllowUserToAddRows = false;
		this.dataGridViewExUot.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right));
		this.dataGridViewExUot.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridViewExUot.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dataGridViewExUot.InitDragDropSupport();

		this.dataGridViewExUot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumnDat_du5,
			this.dataGridViewTextBoxColumnAutor5,
			this.dataGridViewTextBoxColumnDat_ak2,
			this.dataGridViewTextBoxColumnIid4,
			this.dataGridViewTextBoxColumnUotAny,
			this.dataGridViewTextBoxColumnDat_ab5,
			this.dataGridViewTextBoxColumnInd_oprav_sd5});
		this.dataGridViewExUot.SetToolTip("pokyny: 1. samostatný blok 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm#uot_pok\">uot - pokyny</a>");
		this.dataGridViewExUot.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.dataGridViewExUot.Location = new System.Drawing.Point(5, 152);
		this.dataGridViewExUot.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// checkBox_linkLabelExUAny
		// 
		this.checkBox_linkLabelExUAny.Name = "checkBox_linkLabelExUAny";
		this.checkBox_linkLabelExUAny.Size = new System.Drawing.Size(150, 21);
		this.checkBox_linkLabelExUAny.Text = "firemní blok";
		this.checkBox_linkLabelExUAny.AutoEllipsis = true;
		this.checkBox_linkLabelExUAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
		this.checkBox_linkLabelExUAny.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.checkBox_linkLabelExUAny.Location = new System.Drawing.Point(5, 152);
		this.checkBox_linkLabelExUAny.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// linkLabelExUAny
		// 
		this.linkLabelExUAny.Name = "linkLabelExUAny";
		this.linkLabelExUAny.Text = "Zobrazit";
		this.linkLabelExUAny.Size = new System.Drawing.Size(300, 21);
		this.linkLabelExUAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky<" +
	"/a>");
		this.linkLabelExUAny.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.linkLabelExUAny.Location = new System.Drawing.Point(156, 152);
		this.linkLabelExUAny.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// labelUAnyError
		// 
		this.labelUAnyError.Name = "labelUAnyError";
		this.labelUAnyError.Location = new System.Drawing.Point(457, 152);
		this.labelUAnyError.Size = new System.Drawing.Size(150, 21);
		this.labelUAnyError.AutoEllipsis = true;
		this.labelUAnyError.ForeColor = System.Drawing.Color.Red;
		this.labelUAnyError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.labelUAnyError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// userControlUType
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
		this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		this.ClientSize = new System.Drawing.Size(610, 178);
		this.Controls.Add(this.checkBox_linkLabelExGarant_dat);
		this.Controls.Add(this.linkLabelExGarant_dat);
		this.Controls.Add(this.labelGarant_datError);
		this.Controls.Add(this.linkLabelEx);
		this.Controls.Add(this.linkLabelEx2);
		this.Controls.Add(this.linkLabelEx3);
		this.Controls.Add(this.linkLabelEx4);
		this.Controls.Add(this.checkBox_linkLabelExUks);
		this.Controls.Add(this.linkLabelExUks);
		this.Controls.Add(this.labelUksError);
		this.Controls.Add(this.linkLabelEx5);
		this.Controls.Add(this.checkBox_linkLabelExUAny);
		this.Controls.Add(this.linkLabelExUAny);
		this.Controls.Add(this.labelUAnyError);
		this.Name = "userControlUType";
		this.Text = "userControlUType";
		this.ResumeLayout(false);

	}

	public override string ToString()
	{
		return new string[]
		{
				$"{components}",
				$"{checkBox_linkLabelExGarant_dat}",
				$"{linkLabelExGarant_dat}",
				$"{labelGarant_datError}",
				$"{linkLabelEx}",
				$"{dataGridViewTextBoxColumn_choice_0}",
				$"{dataGridViewTextBoxColumnStav}",
				$"{dataGridViewTextBoxColumnJistota_text}",
				$"{dataGridViewTextBoxColumnJistota_kod}",
				$"{dataGridViewTextBoxColumnAutor}",
				$"{dataGridViewTextBoxColumnDat_du}",
				$"{dataGridViewTextBoxColumnDat_up}",
				$"{dataGridViewTextBoxColumnObdobi_text}",
				$"{dataGridViewTextBoxColumnObdobi_kod}",
				$"{dataGridViewTextBoxColumnIid}",
				$"{dataGridViewTextBoxColumnUaAny}",
				$"{dataGridViewTextBoxColumnTyp}",
				$"{dataGridViewTextBoxColumnDat_ab}",
				$"{dataGridViewTextBoxColumnInd_oprav_sd}",
				$"{dataGridViewExUa}",
				$"{linkLabelEx2}",
				$"{dataGridViewTextBoxColumn_choice_02}",
				$"{dataGridViewTextBoxColumnAutor2}",
				$"{dataGridViewTextBoxColumnDat_du2}",
				$"{dataGridViewTextBoxColumnDat_up2}",
				$"{dataGridViewTextBoxColumnIid2}",
				$"{dataGridViewTextBoxColumnUrfAny}",
				$"{dataGridViewTextBoxColumnTyp2}",
				$"{dataGridViewTextBoxColumnDat_ab2}",
				$"{dataGridViewTextBoxColumnInd_oprav_sd2}",
				$"{dataGridViewExUrf}",
				$"{linkLabelEx3}",
				$"{dataGridViewTextBoxColumn_choice_03}",
				$"{dataGridViewTextBoxColumnDuvod_text}",
				$"{dataGridViewTextBoxColumnDuvod_kod}",
				$"{dataGridViewTextBoxColumnAutor3}",
				$"{dataGridViewTextBoxColumnDat_du3}",
				$"{dataGridViewTextBoxColumnDat_up3}",
				$"{dataGridViewTextBoxColumnIid3}",
				$"{dataGridViewTextBoxColumnUnizAny}",
				$"{dataGridViewTextBoxColumnTyp3}",
				$"{dataGridViewTextBoxColumnDat_ab3}",
				$"{dataGridViewTextBoxColumnInd_oprav_sd3}",
				$"{dataGridViewExUniz}",
				$"{linkLabelEx4}",
				$"{dataGridViewTextBoxColumnU_tm}",
				$"{dataGridViewTextBoxColumnAutor4}",
				$"{dataGridViewTextBoxColumnDat_du4}",
				$"{dataGridViewTextBoxColumnDat_ak}",
				$"{dataGridViewTextBoxColumnUtmAny}",
				$"{dataGridViewTextBoxColumnDat_ab4}",
				$"{dataGridViewTextBoxColumnInd_oprav_sd4}",
				$"{dataGridViewExUtm}",
				$"{checkBox_linkLabelExUks}",
				$"{linkLabelExUks}",
				$"{labelUksError}",
				$"{linkLabelEx5}",
				$"{dataGridViewTextBoxColumnDat_du5}",
				$"{dataGridViewTextBoxColumnAutor5}",
				$"{dataGridViewTextBoxColumnDat_ak2}",
				$"{dataGridViewTextBoxColumnIid4}",
				$"{dataGridViewTextBoxColumnUotAny}",
				$"{dataGridViewTextBoxColumnDat_ab5}",
				$"{dataGridViewTextBoxColumnInd_oprav_sd5}",
				$"{dataGridViewExUot}",
				$"{checkBox_linkLabelExUAny}",
				$"{linkLabelExUAny}",
				$"{labelUAnyError}"
		}.Where(o=>o!="").Join(", ");
	}
}

}
