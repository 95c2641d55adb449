using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
namespace Dasta4
{
	public class UserControlTmvrType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components = null;
		public CheckBox checkBox_linkLabelExKlinika;
		public LinkLabelEx linkLabelExKlinika;
		public Label labelKlinikaError;
		public CheckBox checkBox_linkLabelExPredchozi_mi;
		public LinkLabelEx linkLabelExPredchozi_mi;
		public Label labelPredchozi_miError;
		public CheckBox checkBox_linkLabelExRizika;
		public LinkLabelEx linkLabelExRizika;
		public Label labelRizikaError;
		public CheckBox checkBox_linkLabelExVysetreni_tmvr;
		public LinkLabelEx linkLabelExVysetreni_tmvr;
		public Label labelVysetreni_tmvrError;
		public CheckBox checkBox_linkLabelExOperace;
		public LinkLabelEx linkLabelExOperace;
		public Label labelOperaceError;
		public CheckBox checkBox_linkLabelExOperace_tmvr;
		public LinkLabelEx linkLabelExOperace_tmvr;
		public Label labelOperace_tmvrError;
		public CheckBox checkBox_linkLabelExSal_komplikace;
		public LinkLabelEx linkLabelExSal_komplikace;
		public Label labelSal_komplikaceError;
		public CheckBox checkBox_linkLabelExPooperacni_tmvr;
		public LinkLabelEx linkLabelExPooperacni_tmvr;
		public Label labelPooperacni_tmvrError;
		public CheckBox checkBox_linkLabelExPoop_komplikace;
		public LinkLabelEx linkLabelExPoop_komplikace;
		public Label labelPoop_komplikaceError;
		public CheckBox checkBox_linkLabelExUkonceni_hosp;
		public LinkLabelEx linkLabelExUkonceni_hosp;
		public Label labelUkonceni_hospError;

		private tmvrType _model;
		public tmvrType Model { get { return _model; } set { _model = value; } }

		public UserControlTmvrType()
			: base()
		{
			InitializeComponent();
		}

		public override IValidatable Validatable			{ get { return Model; } }
		private ValidationProfile _profile;
		public override ValidationProfile Profile			{ get { return _profile; } set { _profile = value; } }

		public override void Bind(IValidatable model)
		{
			BindExact((tmvrType)(object)model);
		}

		public void BindExact(tmvrType model)
		{
			if (Model == model) return;
			Model = model;

			linkLabelExKlinika.Click += (o, e) =>
			{
				if (Model.klinika == null) return;
				var uc = new UserControlKlinikaType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.klinika);
				new FormDialog(uc) {Text = "Anamnéza a klinické charakteristiky pacienta"}.ShowDialog();
			};
			linkLabelExPredchozi_mi.Click += (o, e) =>
			{
				if (Model.predchozi_mi == null) return;
				var uc = new UserControlPredmiType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.predchozi_mi);
				new FormDialog(uc) {Text = "Předchozí operace a intervence na aortální chlopni před TMVR"}.ShowDialog();
			};
			linkLabelExRizika.Click += (o, e) =>
			{
				if (Model.rizika == null) return;
				var uc = new UserControlRizikaType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.rizika);
				new FormDialog(uc) {Text = "Rizikové faktory"}.ShowDialog();
			};
			linkLabelExVysetreni_tmvr.Click += (o, e) =>
			{
				if (Model.vysetreni_tmvr == null) return;
				var uc = new UserControlTmvrdiagType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.vysetreni_tmvr);
				new FormDialog(uc) {Text = "Diagnostické vyšetření srdce před TMVR"}.ShowDialog();
			};
			linkLabelExOperace.Click += (o, e) =>
			{
				if (Model.operace == null) return;
				var uc = new UserControlOperaceType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.operace);
				new FormDialog(uc) {Text = "Zahájení operace"}.ShowDialog();
			};
			linkLabelExOperace_tmvr.Click += (o, e) =>
			{
				if (Model.operace_tmvr == null) return;
				var uc = new UserControlTmvropType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.operace_tmvr);
				new FormDialog(uc) {Text = "Operační informace pro operaci TMVR"}.ShowDialog();
			};
			linkLabelExSal_komplikace.Click += (o, e) =>
			{
				if (Model.sal_komplikace == null) return;
				var uc = new UserControlSalkomplType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.sal_komplikace);
				new FormDialog(uc) {Text = "Komplikace na sále"}.ShowDialog();
			};
			linkLabelExPooperacni_tmvr.Click += (o, e) =>
			{
				if (Model.pooperacni_tmvr == null) return;
				var uc = new UserControlTmvrpoopType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.pooperacni_tmvr);
				new FormDialog(uc) {Text = "Pooperační vyšetření po TMVR"}.ShowDialog();
			};
			linkLabelExPoop_komplikace.Click += (o, e) =>
			{
				if (Model.poop_komplikace == null) return;
				var uc = new UserControlKomplikaceType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.poop_komplikace);
				new FormDialog(uc) {Text = "Pooperační komplikace"}.ShowDialog();
			};
			linkLabelExUkonceni_hosp.Click += (o, e) =>
			{
				if (Model.ukonceni_hosp == null) return;
				var uc = new UserControlUkonceniType {Profile = Profile, Ctx = Ctx};
				uc.BindExact(Model.ukonceni_hosp);
				new FormDialog(uc) {Text = "Ukončení hospitalizace"}.ShowDialog();
			};
			if (Model.klinika != null) linkLabelExKlinika.BindExact((klinikaType)Model.klinika);
			linkLabelExKlinika.Visible = checkBox_linkLabelExKlinika.Checked = Model.klinika != null;
			checkBox_linkLabelExKlinika.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExKlinika.Checked)
				{
					linkLabelExKlinika.Visible = true;
					if (Model.klinika == null) Model.klinika = (klinikaType)linkLabelExKlinika.Model ?? new klinikaType();
					linkLabelExKlinika.BindExact((klinikaType)Model.klinika);
				}
				else
				{
					Model.klinika = null;
					linkLabelExKlinika.Visible = false;
				}
			};
			if (Model.predchozi_mi != null) linkLabelExPredchozi_mi.BindExact((predmiType)Model.predchozi_mi);
			linkLabelExPredchozi_mi.Visible = checkBox_linkLabelExPredchozi_mi.Checked = Model.predchozi_mi != null;
			checkBox_linkLabelExPredchozi_mi.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExPredchozi_mi.Checked)
				{
					linkLabelExPredchozi_mi.Visible = true;
					if (Model.predchozi_mi == null) Model.predchozi_mi = (predmiType)linkLabelExPredchozi_mi.Model ?? new predmiType();
					linkLabelExPredchozi_mi.BindExact((predmiType)Model.predchozi_mi);
				}
				else
				{
					Model.predchozi_mi = null;
					linkLabelExPredchozi_mi.Visible = false;
				}
			};
			if (Model.rizika != null) linkLabelExRizika.BindExact((rizikaType)Model.rizika);
			linkLabelExRizika.Visible = checkBox_linkLabelExRizika.Checked = Model.rizika != null;
			checkBox_linkLabelExRizika.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExRizika.Checked)
				{
					linkLabelExRizika.Visible = true;
					if (Model.rizika == null) Model.rizika = (rizikaType)linkLabelExRizika.Model ?? new rizikaType();
					linkLabelExRizika.BindExact((rizikaType)Model.rizika);
				}
				else
				{
					Model.rizika = null;
					linkLabelExRizika.Visible = false;
				}
			};
			if (Model.vysetreni_tmvr != null) linkLabelExVysetreni_tmvr.BindExact((tmvrdiagType)Model.vysetreni_tmvr);
			linkLabelExVysetreni_tmvr.Visible = checkBox_linkLabelExVysetreni_tmvr.Checked = Model.vysetreni_tmvr != null;
			checkBox_linkLabelExVysetreni_tmvr.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExVysetreni_tmvr.Checked)
				{
					linkLabelExVysetreni_tmvr.Visible = true;
					if (Model.vysetreni_tmvr == null) Model.vysetreni_tmvr = (tmvrdiagType)linkLabelExVysetreni_tmvr.Model ?? new tmvrdiagType();
					linkLabelExVysetreni_tmvr.BindExact((tmvrdiagType)Model.vysetreni_tmvr);
				}
				else
				{
					Model.vysetreni_tmvr = null;
					linkLabelExVysetreni_tmvr.Visible = false;
				}
			};
			if (Model.operace != null) linkLabelExOperace.BindExact((operaceType)Model.operace);
			linkLabelExOperace.Visible = checkBox_linkLabelExOperace.Checked = Model.operace != null;
			checkBox_linkLabelExOperace.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExOperace.Checked)
				{
					linkLabelExOperace.Visible = true;
					if (Model.operace == null) Model.operace = (operaceType)linkLabelExOperace.Model ?? new operaceType();
					linkLabelExOperace.BindExact((operaceType)Model.operace);
				}
				else
				{
					Model.operace = null;
					linkLabelExOperace.Visible = false;
				}
			};
			if (Model.operace_tmvr != null) linkLabelExOperace_tmvr.BindExact((tmvropType)Model.operace_tmvr);
			linkLabelExOperace_tmvr.Visible = checkBox_linkLabelExOperace_tmvr.Checked = Model.operace_tmvr != null;
			checkBox_linkLabelExOperace_tmvr.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExOperace_tmvr.Checked)
				{
					linkLabelExOperace_tmvr.Visible = true;
					if (Model.operace_tmvr == null) Model.operace_tmvr = (tmvropType)linkLabelExOperace_tmvr.Model ?? new tmvropType();
					linkLabelExOperace_tmvr.BindExact((tmvropType)Model.operace_tmvr);
				}
				else
				{
					Model.operace_tmvr = null;
					linkLabelExOperace_tmvr.Visible = false;
				}
			};
			if (Model.sal_komplikace != null) linkLabelExSal_komplikace.BindExact((salkomplType)Model.sal_komplikace);
			linkLabelExSal_komplikace.Visible = checkBox_linkLabelExSal_komplikace.Checked = Model.sal_komplikace != null;
			checkBox_linkLabelExSal_komplikace.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExSal_komplikace.Checked)
				{
					linkLabelExSal_komplikace.Visible = true;
					if (Model.sal_komplikace == null) Model.sal_komplikace = (salkomplType)linkLabelExSal_komplikace.Model ?? new salkomplType();
					linkLabelExSal_komplikace.BindExact((salkomplType)Model.sal_komplikace);
				}
				else
				{
					Model.sal_komplikace = null;
					linkLabelExSal_komplikace.Visible = false;
				}
			};
			if (Model.pooperacni_tmvr != null) linkLabelExPooperacni_tmvr.BindExact((tmvrpoopType)Model.pooperacni_tmvr);
			linkLabelExPooperacni_tmvr.Visible = checkBox_linkLabelExPooperacni_tmvr.Checked = Model.pooperacni_tmvr != null;
			checkBox_linkLabelExPooperacni_tmvr.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExPooperacni_tmvr.Checked)
				{
					linkLabelExPooperacni_tmvr.Visible = true;
					if (Model.pooperacni_tmvr == null) Model.pooperacni_tmvr = (tmvrpoopType)linkLabelExPooperacni_tmvr.Model ?? new tmvrpoopType();
					linkLabelExPooperacni_tmvr.BindExact((tmvrpoopType)Model.pooperacni_tmvr);
				}
				else
				{
					Model.pooperacni_tmvr = null;
					linkLabelExPooperacni_tmvr.Visible = false;
				}
			};
			if (Model.poop_komplikace != null) linkLabelExPoop_komplikace.BindExact((komplikaceType)Model.poop_komplikace);
			linkLabelExPoop_komplikace.Visible = checkBox_linkLabelExPoop_komplikace.Checked = Model.poop_komplikace != null;
			checkBox_linkLabelExPoop_komplikace.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExPoop_komplikace.Checked)
				{
					linkLabelExPoop_komplikace.Visible = true;
					if (Model.poop_komplikace == null) Model.poop_komplikace = (komplikaceType)linkLabelExPoop_komplikace.Model ?? new komplikaceType();
					linkLabelExPoop_komplikace.BindExact((komplikaceType)Model.poop_komplikace);
				}
				else
				{
					Model.poop_komplikace = null;
					linkLabelExPoop_komplikace.Visible = false;
				}
			};
			if (Model.ukonceni_hosp != null) linkLabelExUkonceni_hosp.BindExact((ukonceniType)Model.ukonceni_hosp);
			linkLabelExUkonceni_hosp.Visible = checkBox_linkLabelExUkonceni_hosp.Checked = Model.ukonceni_hosp != null;
			checkBox_linkLabelExUkonceni_hosp.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExUkonceni_hosp.Checked)
				{
					linkLabelExUkonceni_hosp.Visible = true;
					if (Model.ukonceni_hosp == null) Model.ukonceni_hosp = (ukonceniType)linkLabelExUkonceni_hosp.Model ?? new ukonceniType();
					linkLabelExUkonceni_hosp.BindExact((ukonceniType)Model.ukonceni_hosp);
				}
				else
				{
					Model.ukonceni_hosp = null;
					linkLabelExUkonceni_hosp.Visible = false;
				}
			};
			((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "klinika")
				{
					checkBox_linkLabelExKlinika.Checked = Model.klinika != null;
					if (Model.klinika != null) linkLabelExKlinika.BindExact((klinikaType)Model.klinika);
				}
				else if (e.PropertyName == "predchozi_mi")
				{
					checkBox_linkLabelExPredchozi_mi.Checked = Model.predchozi_mi != null;
					if (Model.predchozi_mi != null) linkLabelExPredchozi_mi.BindExact((predmiType)Model.predchozi_mi);
				}
				else if (e.PropertyName == "rizika")
				{
					checkBox_linkLabelExRizika.Checked = Model.rizika != null;
					if (Model.rizika != null) linkLabelExRizika.BindExact((rizikaType)Model.rizika);
				}
				else if (e.PropertyName == "vysetreni_tmvr")
				{
					checkBox_linkLabelExVysetreni_tmvr.Checked = Model.vysetreni_tmvr != null;
					if (Model.vysetreni_tmvr != null) linkLabelExVysetreni_tmvr.BindExact((tmvrdiagType)Model.vysetreni_tmvr);
				}
				else if (e.PropertyName == "operace")
				{
					checkBox_linkLabelExOperace.Checked = Model.operace != null;
					if (Model.operace != null) linkLabelExOperace.BindExact((operaceType)Model.operace);
				}
				else if (e.PropertyName == "operace_tmvr")
				{
					checkBox_linkLabelExOperace_tmvr.Checked = Model.operace_tmvr != null;
					if (Model.operace_tmvr != null) linkLabelExOperace_tmvr.BindExact((tmvropType)Model.operace_tmvr);
				}
				else if (e.PropertyName == "sal_komplikace")
				{
					checkBox_linkLabelExSal_komplikace.Checked = Model.sal_komplikace != null;
					if (Model.sal_komplikace != null) linkLabelExSal_komplikace.BindExact((salkomplType)Model.sal_komplikace);
				}
				else if (e.PropertyName == "pooperacni_tmvr")
				{
					checkBox_linkLabelExPooperacni_tmvr.Checked = Model.pooperacni_tmvr != null;
					if (Model.pooperacni_tmvr != null) linkLabelExPooperacni_tmvr.BindExact((tmvrpoopType)Model.pooperacni_tmvr);
				}
				else if (e.PropertyName == "poop_komplikace")
				{
					checkBox_linkLabelExPoop_komplikace.Checked = Model.poop_komplikace != null;
					if (Model.poop_komplikace != null) linkLabelExPoop_komplikace.BindExact((komplikaceType)Model.poop_komplikace);
				}
				else if (e.PropertyName == "ukonceni_hosp")
				{
					checkBox_linkLabelExUkonceni_hosp.Checked = Model.ukonceni_hosp != null;
					if (Model.ukonceni_hosp != null) linkLabelExUkonceni_hosp.BindExact((ukonceniType)Model.ukonceni_hosp);
				}
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void InitializeComponent()
		{
			this.checkBox_linkLabelExKlinika = new System.Windows.Forms.CheckBox();
			this.linkLabelExKlinika = new obvaRel.Controls.LinkLabelEx();
			this.labelKlinikaError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExPredchozi_mi = new System.Windows.Forms.CheckBox();
			this.linkLabelExPredchozi_mi = new obvaRel.Controls.LinkLabelEx();
			this.labelPredchozi_miError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExRizika = new System.Windows.Forms.CheckBox();
			this.linkLabelExRizika = new obvaRel.Controls.LinkLabelEx();
			this.labelRizikaError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExVysetreni_tmvr = new System.Windows.Forms.CheckBox();
			this.linkLabelExVysetreni_tmvr = new obvaRel.Controls.LinkLabelEx();
			this.labelVysetreni_tmvrError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExOperace = new System.Windows.Forms.CheckBox();
			this.linkLabelExOperace = new obvaRel.Controls.LinkLabelEx();
			this.labelOperaceError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExOperace_tmvr = new System.Windows.Forms.CheckBox();
			this.linkLabelExOperace_tmvr = new obvaRel.Controls.LinkLabelEx();
			this.labelOperace_tmvrError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExSal_komplikace = new System.Windows.Forms.CheckBox();
			this.linkLabelExSal_komplikace = new obvaRel.Controls.LinkLabelEx();
			this.labelSal_komplikaceError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExPooperacni_tmvr = new System.Windows.Forms.CheckBox();
			this.linkLabelExPooperacni_tmvr = new obvaRel.Controls.LinkLabelEx();
			this.labelPooperacni_tmvrError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExPoop_komplikace = new System.Windows.Forms.CheckBox();
			this.linkLabelExPoop_komplikace = new obvaRel.Controls.LinkLabelEx();
			this.labelPoop_komplikaceError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExUkonceni_hosp = new System.Windows.Forms.CheckBox();
			this.linkLabelExUkonceni_hosp = new obvaRel.Controls.LinkLabelEx();
			this.labelUkonceni_hospError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// checkBox_linkLabelExKlinika
			//
			this.Controls.Add(this.checkBox_linkLabelExKlinika);
			this.checkBox_linkLabelExKlinika.Name = "checkBox_linkLabelExKlinika";
			this.checkBox_linkLabelExKlinika.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExKlinika.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExKlinika.Text = "Anamnéza a klinické charakteristiky pacienta";
			this.checkBox_linkLabelExKlinika.AutoEllipsis = true;
			this.checkBox_linkLabelExKlinika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExKlinika.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExKlinika.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExKlinika
			//
			this.Controls.Add(this.linkLabelExKlinika);
			this.linkLabelExKlinika.Name = "linkLabelExKlinika";
			this.linkLabelExKlinika.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExKlinika.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExKlinika.Text = "Zobrazit";
			this.linkLabelExKlinika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExKlinika.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExKlinika.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelKlinikaError
			//
			this.Controls.Add(this.labelKlinikaError);
			this.labelKlinikaError.Name = "labelKlinikaError";
			this.labelKlinikaError.Location = new System.Drawing.Point(457, 5);
			this.labelKlinikaError.Size = new System.Drawing.Size(150, 21);
			this.labelKlinikaError.AutoEllipsis = true;
			this.labelKlinikaError.ForeColor = System.Drawing.Color.Red;
			this.labelKlinikaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlinikaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExPredchozi_mi
			//
			this.Controls.Add(this.checkBox_linkLabelExPredchozi_mi);
			this.checkBox_linkLabelExPredchozi_mi.Name = "checkBox_linkLabelExPredchozi_mi";
			this.checkBox_linkLabelExPredchozi_mi.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExPredchozi_mi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPredchozi_mi.Text = "Předchozí operace a intervence na aortální chlopni před TMVR";
			this.checkBox_linkLabelExPredchozi_mi.AutoEllipsis = true;
			this.checkBox_linkLabelExPredchozi_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPredchozi_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExPredchozi_mi
			//
			this.Controls.Add(this.linkLabelExPredchozi_mi);
			this.linkLabelExPredchozi_mi.Name = "linkLabelExPredchozi_mi";
			this.linkLabelExPredchozi_mi.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExPredchozi_mi.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExPredchozi_mi.Text = "Zobrazit";
			this.linkLabelExPredchozi_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPredchozi_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPredchozi_miError
			//
			this.Controls.Add(this.labelPredchozi_miError);
			this.labelPredchozi_miError.Name = "labelPredchozi_miError";
			this.labelPredchozi_miError.Location = new System.Drawing.Point(457, 26);
			this.labelPredchozi_miError.Size = new System.Drawing.Size(150, 21);
			this.labelPredchozi_miError.AutoEllipsis = true;
			this.labelPredchozi_miError.ForeColor = System.Drawing.Color.Red;
			this.labelPredchozi_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPredchozi_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExRizika
			//
			this.Controls.Add(this.checkBox_linkLabelExRizika);
			this.checkBox_linkLabelExRizika.Name = "checkBox_linkLabelExRizika";
			this.checkBox_linkLabelExRizika.Location = new System.Drawing.Point(5, 47);
			this.checkBox_linkLabelExRizika.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExRizika.Text = "Rizikové faktory";
			this.checkBox_linkLabelExRizika.AutoEllipsis = true;
			this.checkBox_linkLabelExRizika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExRizika.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExRizika.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExRizika
			//
			this.Controls.Add(this.linkLabelExRizika);
			this.linkLabelExRizika.Name = "linkLabelExRizika";
			this.linkLabelExRizika.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExRizika.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExRizika.Text = "Zobrazit";
			this.linkLabelExRizika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExRizika.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExRizika.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelRizikaError
			//
			this.Controls.Add(this.labelRizikaError);
			this.labelRizikaError.Name = "labelRizikaError";
			this.labelRizikaError.Location = new System.Drawing.Point(457, 47);
			this.labelRizikaError.Size = new System.Drawing.Size(150, 21);
			this.labelRizikaError.AutoEllipsis = true;
			this.labelRizikaError.ForeColor = System.Drawing.Color.Red;
			this.labelRizikaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRizikaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExVysetreni_tmvr
			//
			this.Controls.Add(this.checkBox_linkLabelExVysetreni_tmvr);
			this.checkBox_linkLabelExVysetreni_tmvr.Name = "checkBox_linkLabelExVysetreni_tmvr";
			this.checkBox_linkLabelExVysetreni_tmvr.Location = new System.Drawing.Point(5, 68);
			this.checkBox_linkLabelExVysetreni_tmvr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExVysetreni_tmvr.Text = "Diagnostické vyšetření srdce před TMVR";
			this.checkBox_linkLabelExVysetreni_tmvr.AutoEllipsis = true;
			this.checkBox_linkLabelExVysetreni_tmvr.SetToolTip("pouze pro typ výkonu 5");
			this.checkBox_linkLabelExVysetreni_tmvr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExVysetreni_tmvr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExVysetreni_tmvr
			//
			this.Controls.Add(this.linkLabelExVysetreni_tmvr);
			this.linkLabelExVysetreni_tmvr.Name = "linkLabelExVysetreni_tmvr";
			this.linkLabelExVysetreni_tmvr.Location = new System.Drawing.Point(156, 68);
			this.linkLabelExVysetreni_tmvr.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVysetreni_tmvr.Text = "Zobrazit";
			this.linkLabelExVysetreni_tmvr.SetToolTip("pouze pro typ výkonu 5");
			this.linkLabelExVysetreni_tmvr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExVysetreni_tmvr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelVysetreni_tmvrError
			//
			this.Controls.Add(this.labelVysetreni_tmvrError);
			this.labelVysetreni_tmvrError.Name = "labelVysetreni_tmvrError";
			this.labelVysetreni_tmvrError.Location = new System.Drawing.Point(457, 68);
			this.labelVysetreni_tmvrError.Size = new System.Drawing.Size(150, 21);
			this.labelVysetreni_tmvrError.AutoEllipsis = true;
			this.labelVysetreni_tmvrError.ForeColor = System.Drawing.Color.Red;
			this.labelVysetreni_tmvrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVysetreni_tmvrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExOperace
			//
			this.Controls.Add(this.checkBox_linkLabelExOperace);
			this.checkBox_linkLabelExOperace.Name = "checkBox_linkLabelExOperace";
			this.checkBox_linkLabelExOperace.Location = new System.Drawing.Point(5, 89);
			this.checkBox_linkLabelExOperace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExOperace.Text = "Zahájení operace";
			this.checkBox_linkLabelExOperace.AutoEllipsis = true;
			this.checkBox_linkLabelExOperace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExOperace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExOperace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExOperace
			//
			this.Controls.Add(this.linkLabelExOperace);
			this.linkLabelExOperace.Name = "linkLabelExOperace";
			this.linkLabelExOperace.Location = new System.Drawing.Point(156, 89);
			this.linkLabelExOperace.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExOperace.Text = "Zobrazit";
			this.linkLabelExOperace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExOperace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExOperace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelOperaceError
			//
			this.Controls.Add(this.labelOperaceError);
			this.labelOperaceError.Name = "labelOperaceError";
			this.labelOperaceError.Location = new System.Drawing.Point(457, 89);
			this.labelOperaceError.Size = new System.Drawing.Size(150, 21);
			this.labelOperaceError.AutoEllipsis = true;
			this.labelOperaceError.ForeColor = System.Drawing.Color.Red;
			this.labelOperaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOperaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExOperace_tmvr
			//
			this.Controls.Add(this.checkBox_linkLabelExOperace_tmvr);
			this.checkBox_linkLabelExOperace_tmvr.Name = "checkBox_linkLabelExOperace_tmvr";
			this.checkBox_linkLabelExOperace_tmvr.Location = new System.Drawing.Point(5, 110);
			this.checkBox_linkLabelExOperace_tmvr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExOperace_tmvr.Text = "Operační informace pro operaci TMVR";
			this.checkBox_linkLabelExOperace_tmvr.AutoEllipsis = true;
			this.checkBox_linkLabelExOperace_tmvr.SetToolTip("pouze pro typ výkonu 5");
			this.checkBox_linkLabelExOperace_tmvr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExOperace_tmvr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExOperace_tmvr
			//
			this.Controls.Add(this.linkLabelExOperace_tmvr);
			this.linkLabelExOperace_tmvr.Name = "linkLabelExOperace_tmvr";
			this.linkLabelExOperace_tmvr.Location = new System.Drawing.Point(156, 110);
			this.linkLabelExOperace_tmvr.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExOperace_tmvr.Text = "Zobrazit";
			this.linkLabelExOperace_tmvr.SetToolTip("pouze pro typ výkonu 5");
			this.linkLabelExOperace_tmvr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExOperace_tmvr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelOperace_tmvrError
			//
			this.Controls.Add(this.labelOperace_tmvrError);
			this.labelOperace_tmvrError.Name = "labelOperace_tmvrError";
			this.labelOperace_tmvrError.Location = new System.Drawing.Point(457, 110);
			this.labelOperace_tmvrError.Size = new System.Drawing.Size(150, 21);
			this.labelOperace_tmvrError.AutoEllipsis = true;
			this.labelOperace_tmvrError.ForeColor = System.Drawing.Color.Red;
			this.labelOperace_tmvrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOperace_tmvrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExSal_komplikace
			//
			this.Controls.Add(this.checkBox_linkLabelExSal_komplikace);
			this.checkBox_linkLabelExSal_komplikace.Name = "checkBox_linkLabelExSal_komplikace";
			this.checkBox_linkLabelExSal_komplikace.Location = new System.Drawing.Point(5, 131);
			this.checkBox_linkLabelExSal_komplikace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExSal_komplikace.Text = "Komplikace na sále";
			this.checkBox_linkLabelExSal_komplikace.AutoEllipsis = true;
			this.checkBox_linkLabelExSal_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExSal_komplikace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExSal_komplikace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExSal_komplikace
			//
			this.Controls.Add(this.linkLabelExSal_komplikace);
			this.linkLabelExSal_komplikace.Name = "linkLabelExSal_komplikace";
			this.linkLabelExSal_komplikace.Location = new System.Drawing.Point(156, 131);
			this.linkLabelExSal_komplikace.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExSal_komplikace.Text = "Zobrazit";
			this.linkLabelExSal_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExSal_komplikace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExSal_komplikace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelSal_komplikaceError
			//
			this.Controls.Add(this.labelSal_komplikaceError);
			this.labelSal_komplikaceError.Name = "labelSal_komplikaceError";
			this.labelSal_komplikaceError.Location = new System.Drawing.Point(457, 131);
			this.labelSal_komplikaceError.Size = new System.Drawing.Size(150, 21);
			this.labelSal_komplikaceError.AutoEllipsis = true;
			this.labelSal_komplikaceError.ForeColor = System.Drawing.Color.Red;
			this.labelSal_komplikaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSal_komplikaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExPooperacni_tmvr
			//
			this.Controls.Add(this.checkBox_linkLabelExPooperacni_tmvr);
			this.checkBox_linkLabelExPooperacni_tmvr.Name = "checkBox_linkLabelExPooperacni_tmvr";
			this.checkBox_linkLabelExPooperacni_tmvr.Location = new System.Drawing.Point(5, 152);
			this.checkBox_linkLabelExPooperacni_tmvr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPooperacni_tmvr.Text = "Pooperační vyšetření po TMVR";
			this.checkBox_linkLabelExPooperacni_tmvr.AutoEllipsis = true;
			this.checkBox_linkLabelExPooperacni_tmvr.SetToolTip("pouze pro typ výkonu 5");
			this.checkBox_linkLabelExPooperacni_tmvr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPooperacni_tmvr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExPooperacni_tmvr
			//
			this.Controls.Add(this.linkLabelExPooperacni_tmvr);
			this.linkLabelExPooperacni_tmvr.Name = "linkLabelExPooperacni_tmvr";
			this.linkLabelExPooperacni_tmvr.Location = new System.Drawing.Point(156, 152);
			this.linkLabelExPooperacni_tmvr.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExPooperacni_tmvr.Text = "Zobrazit";
			this.linkLabelExPooperacni_tmvr.SetToolTip("pouze pro typ výkonu 5");
			this.linkLabelExPooperacni_tmvr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPooperacni_tmvr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPooperacni_tmvrError
			//
			this.Controls.Add(this.labelPooperacni_tmvrError);
			this.labelPooperacni_tmvrError.Name = "labelPooperacni_tmvrError";
			this.labelPooperacni_tmvrError.Location = new System.Drawing.Point(457, 152);
			this.labelPooperacni_tmvrError.Size = new System.Drawing.Size(150, 21);
			this.labelPooperacni_tmvrError.AutoEllipsis = true;
			this.labelPooperacni_tmvrError.ForeColor = System.Drawing.Color.Red;
			this.labelPooperacni_tmvrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPooperacni_tmvrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExPoop_komplikace
			//
			this.Controls.Add(this.checkBox_linkLabelExPoop_komplikace);
			this.checkBox_linkLabelExPoop_komplikace.Name = "checkBox_linkLabelExPoop_komplikace";
			this.checkBox_linkLabelExPoop_komplikace.Location = new System.Drawing.Point(5, 173);
			this.checkBox_linkLabelExPoop_komplikace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPoop_komplikace.Text = "Pooperační komplikace";
			this.checkBox_linkLabelExPoop_komplikace.AutoEllipsis = true;
			this.checkBox_linkLabelExPoop_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExPoop_komplikace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPoop_komplikace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExPoop_komplikace
			//
			this.Controls.Add(this.linkLabelExPoop_komplikace);
			this.linkLabelExPoop_komplikace.Name = "linkLabelExPoop_komplikace";
			this.linkLabelExPoop_komplikace.Location = new System.Drawing.Point(156, 173);
			this.linkLabelExPoop_komplikace.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExPoop_komplikace.Text = "Zobrazit";
			this.linkLabelExPoop_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExPoop_komplikace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPoop_komplikace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPoop_komplikaceError
			//
			this.Controls.Add(this.labelPoop_komplikaceError);
			this.labelPoop_komplikaceError.Name = "labelPoop_komplikaceError";
			this.labelPoop_komplikaceError.Location = new System.Drawing.Point(457, 173);
			this.labelPoop_komplikaceError.Size = new System.Drawing.Size(150, 21);
			this.labelPoop_komplikaceError.AutoEllipsis = true;
			this.labelPoop_komplikaceError.ForeColor = System.Drawing.Color.Red;
			this.labelPoop_komplikaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoop_komplikaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_linkLabelExUkonceni_hosp
			//
			this.Controls.Add(this.checkBox_linkLabelExUkonceni_hosp);
			this.checkBox_linkLabelExUkonceni_hosp.Name = "checkBox_linkLabelExUkonceni_hosp";
			this.checkBox_linkLabelExUkonceni_hosp.Location = new System.Drawing.Point(5, 194);
			this.checkBox_linkLabelExUkonceni_hosp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExUkonceni_hosp.Text = "Ukončení hospitalizace";
			this.checkBox_linkLabelExUkonceni_hosp.AutoEllipsis = true;
			this.checkBox_linkLabelExUkonceni_hosp.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExUkonceni_hosp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExUkonceni_hosp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// linkLabelExUkonceni_hosp
			//
			this.Controls.Add(this.linkLabelExUkonceni_hosp);
			this.linkLabelExUkonceni_hosp.Name = "linkLabelExUkonceni_hosp";
			this.linkLabelExUkonceni_hosp.Location = new System.Drawing.Point(156, 194);
			this.linkLabelExUkonceni_hosp.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExUkonceni_hosp.Text = "Zobrazit";
			this.linkLabelExUkonceni_hosp.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExUkonceni_hosp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExUkonceni_hosp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelUkonceni_hospError
			//
			this.Controls.Add(this.labelUkonceni_hospError);
			this.labelUkonceni_hospError.Name = "labelUkonceni_hospError";
			this.labelUkonceni_hospError.Location = new System.Drawing.Point(457, 194);
			this.labelUkonceni_hospError.Size = new System.Drawing.Size(150, 21);
			this.labelUkonceni_hospError.AutoEllipsis = true;
			this.labelUkonceni_hospError.ForeColor = System.Drawing.Color.Red;
			this.labelUkonceni_hospError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUkonceni_hospError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// self
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(610, 220);
			Name = "userControlTmvrType";
			Text = "userControlTmvrType";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			string[] sl =
			{
				components + "",
				checkBox_linkLabelExKlinika + "",
				linkLabelExKlinika + "",
				labelKlinikaError + "",
				checkBox_linkLabelExPredchozi_mi + "",
				linkLabelExPredchozi_mi + "",
				labelPredchozi_miError + "",
				checkBox_linkLabelExRizika + "",
				linkLabelExRizika + "",
				labelRizikaError + "",
				checkBox_linkLabelExVysetreni_tmvr + "",
				linkLabelExVysetreni_tmvr + "",
				labelVysetreni_tmvrError + "",
				checkBox_linkLabelExOperace + "",
				linkLabelExOperace + "",
				labelOperaceError + "",
				checkBox_linkLabelExOperace_tmvr + "",
				linkLabelExOperace_tmvr + "",
				labelOperace_tmvrError + "",
				checkBox_linkLabelExSal_komplikace + "",
				linkLabelExSal_komplikace + "",
				labelSal_komplikaceError + "",
				checkBox_linkLabelExPooperacni_tmvr + "",
				linkLabelExPooperacni_tmvr + "",
				labelPooperacni_tmvrError + "",
				checkBox_linkLabelExPoop_komplikace + "",
				linkLabelExPoop_komplikace + "",
				labelPoop_komplikaceError + "",
				checkBox_linkLabelExUkonceni_hosp + "",
				linkLabelExUkonceni_hosp + "",
				labelUkonceni_hospError + "",
			};
			return sl.Where(o => o != "").Join(", ");
		}
	}
}
