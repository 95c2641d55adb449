/*
 * Provides a WinForms editor for a taviType model with ten optional child nodes, and lays each one
 * out as a row with a presence checkbox, a "Zobrazit" link label and a red error label. The
 * constructor builds the rows through InitializeComponent, and then Bind or BindExact attaches one
 * model and wires three kinds of handlers. Link clicks open a modal dialog with a nested child
 * editor. Checkbox toggles create or drop the child node in the model, and model PropertyChanged
 * events push node changes back into the checkboxes. Profile and Ctx are read when a link is
 * clicked, so they should be set before the user interacts.
 */
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4 {
	public class UserControlTaviType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
		#region Model

		/// <summary>
		/// Stays null until BindExact assigns it, so the click, checkbox and property handlers all
		/// assume binding has already happened.
		/// </summary>
		private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.taviType _model;

		/// <summary>
		/// Assigning here only stores the reference and wires nothing; a later BindExact with the
		/// same instance then returns early at its identity check, leaving the controls unbound.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.taviType Model {
			get => _model;
			set => _model = value;
		}

		#endregion

		#region Validatable

		/// <summary>
		/// The base class validates whatever this returns, so validation runs directly on the bound
		/// taviType instance and sees null before binding.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable => Model;

		#endregion

		#region Profile

		private obvaRel.Xsd.ValidationProfile _profile;

		/// <summary>
		/// Copied into every nested child editor that a link click creates, so a change here
		/// affects only dialogs opened afterwards.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile {
			get => _profile;
			set => _profile = value;
		}

		#endregion

		#region Fields

		/// <summary>
		/// Never assigned in this class, so it stays null and contributes an empty string to
		/// ToString.
		/// </summary>
		public System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each of the ten child nodes gets the same checkbox, link label and error label triple,
		/// in this field order, which is also the row order on screen.
		/// </summary>
		public CheckBox checkBox_linkLabelExKlinika;
		public obvaRel.Controls.LinkLabelEx linkLabelExKlinika;
		public Label labelKlinikaError;
		public CheckBox checkBox_linkLabelExPredchozi_ao;
		public obvaRel.Controls.LinkLabelEx linkLabelExPredchozi_ao;
		public Label labelPredchozi_aoError;
		public CheckBox checkBox_linkLabelExRizika;
		public obvaRel.Controls.LinkLabelEx linkLabelExRizika;
		public Label labelRizikaError;
		public CheckBox checkBox_linkLabelExVysetreni_tavi;
		public obvaRel.Controls.LinkLabelEx linkLabelExVysetreni_tavi;
		public Label labelVysetreni_taviError;
		public CheckBox checkBox_linkLabelExOperace;
		public obvaRel.Controls.LinkLabelEx linkLabelExOperace;
		public Label labelOperaceError;
		public CheckBox checkBox_linkLabelExOperace_tavi;
		public obvaRel.Controls.LinkLabelEx linkLabelExOperace_tavi;
		public Label labelOperace_taviError;
		public CheckBox checkBox_linkLabelExSal_komplikace;
		public obvaRel.Controls.LinkLabelEx linkLabelExSal_komplikace;
		public Label labelSal_komplikaceError;
		public CheckBox checkBox_linkLabelExPooperacni_tavi;
		public obvaRel.Controls.LinkLabelEx linkLabelExPooperacni_tavi;
		public Label labelPooperacni_taviError;
		public CheckBox checkBox_linkLabelExPoop_komplikace;
		public obvaRel.Controls.LinkLabelEx linkLabelExPoop_komplikace;
		public Label labelPoop_komplikaceError;
		public CheckBox checkBox_linkLabelExUkonceni_hosp;
		public obvaRel.Controls.LinkLabelEx linkLabelExUkonceni_hosp;
		public Label labelUkonceni_hospError;

		#endregion

		#region Constructors

		/// <summary>
		/// InitializeComponent must run before any binding, because BindExact subscribes to events
		/// on the controls it creates.
		/// </summary>
		public UserControlTaviType()
		{
			InitializeComponent();
		}

		#endregion

		#region Bind

		/// <summary>
		/// The cast expects a taviType, so passing any other IValidatable implementation throws
		/// InvalidCastException before anything is bound.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.taviType)model);
		}

		/// <summary>
		/// The reference-equality check makes rebinding the same instance a no-op, so its handlers
		/// are not subscribed a second time; every handler below reads Model when it fires, not the
		/// argument captured here.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.taviType model)
		{
			if (Model == model) return;
			Model = model;

			#region Event handlers

			// When the node is absent the click does nothing; otherwise a fresh child editor is
			// built on each click, given this control's Profile and Ctx, bound to the model's own
			// klinika object, and shown modally until the dialog closes.
			linkLabelExKlinika.Click += (o, e) => {
				if (Model.klinika == null) return;
				UserControlKlinikaType userControl;
				userControl = new UserControlKlinikaType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.klinika);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Anamnéza a klinické charakteristiky pacienta";
				dlg.ShowDialog();
			};
			// Same click pattern as the klinika row, with UserControlPredaoType editing the
			// predchozi_ao node, and the dialog title repeating the checkbox caption.
			linkLabelExPredchozi_ao.Click += (o, e) => {
				if (Model.predchozi_ao == null) return;
				UserControlPredaoType userControl;
				userControl = new UserControlPredaoType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.predchozi_ao);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Předchozí operace a intervence na aortální chlopni před TAVI";
				dlg.ShowDialog();
			};
			// Opens UserControlRizikaType on the rizika node; the checkbox and link of this row
			// carry the "typ výkonu 4, 5, 6" tooltip.
			linkLabelExRizika.Click += (o, e) => {
				if (Model.rizika == null) return;
				UserControlRizikaType userControl;
				userControl = new UserControlRizikaType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.rizika);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Rizikové faktory";
				dlg.ShowDialog();
			};
			// Opens UserControlTavidiagType on vysetreni_tavi; this row's tooltip names only "typ
			// výkonu 4".
			linkLabelExVysetreni_tavi.Click += (o, e) => {
				if (Model.vysetreni_tavi == null) return;
				UserControlTavidiagType userControl;
				userControl = new UserControlTavidiagType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.vysetreni_tavi);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Diagnostické vyšetření srdce před TAVI";
				dlg.ShowDialog();
			};
			linkLabelExOperace.Click += (o, e) => {
				if (Model.operace == null) return;
				UserControlOperaceType userControl;
				userControl = new UserControlOperaceType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.operace);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Zahájení operace";
				dlg.ShowDialog();
			};
			// The operace_tavi node uses UserControlTaviopType, which is a different editor type
			// from the operace row above it.
			linkLabelExOperace_tavi.Click += (o, e) => {
				if (Model.operace_tavi == null) return;
				UserControlTaviopType userControl;
				userControl = new UserControlTaviopType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.operace_tavi);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Operační informace pro operaci TAVI";
				dlg.ShowDialog();
			};
			linkLabelExSal_komplikace.Click += (o, e) => {
				if (Model.sal_komplikace == null) return;
				UserControlSalkomplType userControl;
				userControl = new UserControlSalkomplType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.sal_komplikace);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Komplikace na sále";
				dlg.ShowDialog();
			};
			linkLabelExPooperacni_tavi.Click += (o, e) => {
				if (Model.pooperacni_tavi == null) return;
				UserControlTavipoopType userControl;
				userControl = new UserControlTavipoopType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.pooperacni_tavi);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Pooperační vyšetření po TAVI";
				dlg.ShowDialog();
			};
			// The poop_komplikace node is edited with UserControlKomplikaceType, not a type named
			// after the property.
			linkLabelExPoop_komplikace.Click += (o, e) => {
				if (Model.poop_komplikace == null) return;
				UserControlKomplikaceType userControl;
				userControl = new UserControlKomplikaceType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.poop_komplikace);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Pooperační komplikace";
				dlg.ShowDialog();
			};
			linkLabelExUkonceni_hosp.Click += (o, e) => {
				if (Model.ukonceni_hosp == null) return;
				UserControlUkonceniType userControl;
				userControl = new UserControlUkonceniType {
					Profile = Profile,
					Ctx = Ctx
				};
				userControl.BindExact(Model.ukonceni_hosp);
				var dlg = new obvaRel.Controls.FormDialog(userControl);
				dlg.Text = "Ukončení hospitalizace";
				dlg.ShowDialog();
			};

			#endregion

			#region Standard stuff

			#region Standard single node stuff

			// The link label is bound only to an existing node; when the node is null, the link
			// keeps whatever Model it held before.
			if (Model.klinika != null) {
				linkLabelExKlinika.BindExact(Model.klinika);
			}
			// Checked is assigned before CheckedChanged is subscribed on the next statement, so
			// this initial sync cannot trigger the create-or-drop handler; the chained assignment
			// gives Visible the same boolean.
			linkLabelExKlinika.Visible = checkBox_linkLabelExKlinika.Checked = Model.klinika != null;
			checkBox_linkLabelExKlinika.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExKlinika.Checked) {
					linkLabelExKlinika.Visible = true;
					// Rechecking reuses the object the link label last held before falling back to
					// a new empty node, so unchecking and then rechecking restores what was
					// entered; for example, unchecking sets Model.klinika to null but leaves the
					// link's Model untouched, and rechecking puts that same object back.
					if (Model.klinika == null) Model.klinika = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType) linkLabelExKlinika.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType();
					linkLabelExKlinika.BindExact(Model.klinika);
				} else {
					// Unchecking removes the node from the model outright, so it is omitted from
					// the model until the box is checked again.
					Model.klinika = null;
					linkLabelExKlinika.Visible = false;
				}
			};
			if (Model.predchozi_ao != null) {
				linkLabelExPredchozi_ao.BindExact(Model.predchozi_ao);
			}
			// The predchozi_ao row repeats the klinika sequence: sync the checkbox first, then
			// subscribe the handler.
			linkLabelExPredchozi_ao.Visible = checkBox_linkLabelExPredchozi_ao.Checked = Model.predchozi_ao != null;
			checkBox_linkLabelExPredchozi_ao.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExPredchozi_ao.Checked) {
					linkLabelExPredchozi_ao.Visible = true;
					// The cast to predaoType must match the node's property type; a link label
					// holding some other type would throw here.
					if (Model.predchozi_ao == null) Model.predchozi_ao = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predaoType) linkLabelExPredchozi_ao.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predaoType();
					linkLabelExPredchozi_ao.BindExact(Model.predchozi_ao);
				} else {
					Model.predchozi_ao = null;
					linkLabelExPredchozi_ao.Visible = false;
				}
			};
			if (Model.rizika != null) {
				linkLabelExRizika.BindExact(Model.rizika);
			}
			linkLabelExRizika.Visible = checkBox_linkLabelExRizika.Checked = Model.rizika != null;
			checkBox_linkLabelExRizika.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExRizika.Checked) {
					linkLabelExRizika.Visible = true;
					if (Model.rizika == null) Model.rizika = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType) linkLabelExRizika.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType();
					linkLabelExRizika.BindExact(Model.rizika);
				} else {
					Model.rizika = null;
					linkLabelExRizika.Visible = false;
				}
			};
			if (Model.vysetreni_tavi != null) {
				linkLabelExVysetreni_tavi.BindExact(Model.vysetreni_tavi);
			}
			linkLabelExVysetreni_tavi.Visible = checkBox_linkLabelExVysetreni_tavi.Checked = Model.vysetreni_tavi != null;
			checkBox_linkLabelExVysetreni_tavi.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExVysetreni_tavi.Checked) {
					linkLabelExVysetreni_tavi.Visible = true;
					// vysetreni_tavi restores a previous tavidiagType from the link label in the
					// same way the klinika row does.
					if (Model.vysetreni_tavi == null) Model.vysetreni_tavi = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavidiagType) linkLabelExVysetreni_tavi.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavidiagType();
					linkLabelExVysetreni_tavi.BindExact(Model.vysetreni_tavi);
				} else {
					Model.vysetreni_tavi = null;
					linkLabelExVysetreni_tavi.Visible = false;
				}
			};
			if (Model.operace != null) {
				linkLabelExOperace.BindExact(Model.operace);
			}
			linkLabelExOperace.Visible = checkBox_linkLabelExOperace.Checked = Model.operace != null;
			checkBox_linkLabelExOperace.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExOperace.Checked) {
					linkLabelExOperace.Visible = true;
					if (Model.operace == null) Model.operace = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType) linkLabelExOperace.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType();
					linkLabelExOperace.BindExact(Model.operace);
				} else {
					Model.operace = null;
					linkLabelExOperace.Visible = false;
				}
			};
			if (Model.operace_tavi != null) {
				linkLabelExOperace_tavi.BindExact(Model.operace_tavi);
			}
			linkLabelExOperace_tavi.Visible = checkBox_linkLabelExOperace_tavi.Checked = Model.operace_tavi != null;
			checkBox_linkLabelExOperace_tavi.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExOperace_tavi.Checked) {
					linkLabelExOperace_tavi.Visible = true;
					// taviopType is the cast and fallback type for operace_tavi, matching the
					// editor opened by its link.
					if (Model.operace_tavi == null) Model.operace_tavi = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.taviopType) linkLabelExOperace_tavi.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.taviopType();
					linkLabelExOperace_tavi.BindExact(Model.operace_tavi);
				} else {
					Model.operace_tavi = null;
					linkLabelExOperace_tavi.Visible = false;
				}
			};
			if (Model.sal_komplikace != null) {
				linkLabelExSal_komplikace.BindExact(Model.sal_komplikace);
			}
			linkLabelExSal_komplikace.Visible = checkBox_linkLabelExSal_komplikace.Checked = Model.sal_komplikace != null;
			checkBox_linkLabelExSal_komplikace.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExSal_komplikace.Checked) {
					linkLabelExSal_komplikace.Visible = true;
					if (Model.sal_komplikace == null) Model.sal_komplikace = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType) linkLabelExSal_komplikace.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType();
					linkLabelExSal_komplikace.BindExact(Model.sal_komplikace);
				} else {
					Model.sal_komplikace = null;
					linkLabelExSal_komplikace.Visible = false;
				}
			};
			if (Model.pooperacni_tavi != null) {
				linkLabelExPooperacni_tavi.BindExact(Model.pooperacni_tavi);
			}
			linkLabelExPooperacni_tavi.Visible = checkBox_linkLabelExPooperacni_tavi.Checked = Model.pooperacni_tavi != null;
			checkBox_linkLabelExPooperacni_tavi.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExPooperacni_tavi.Checked) {
					linkLabelExPooperacni_tavi.Visible = true;
					// pooperacni_tavi is handled identically, with tavipoopType as the node type.
					if (Model.pooperacni_tavi == null) Model.pooperacni_tavi = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavipoopType) linkLabelExPooperacni_tavi.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavipoopType();
					linkLabelExPooperacni_tavi.BindExact(Model.pooperacni_tavi);
				} else {
					Model.pooperacni_tavi = null;
					linkLabelExPooperacni_tavi.Visible = false;
				}
			};
			if (Model.poop_komplikace != null) {
				linkLabelExPoop_komplikace.BindExact(Model.poop_komplikace);
			}
			linkLabelExPoop_komplikace.Visible = checkBox_linkLabelExPoop_komplikace.Checked = Model.poop_komplikace != null;
			checkBox_linkLabelExPoop_komplikace.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExPoop_komplikace.Checked) {
					linkLabelExPoop_komplikace.Visible = true;
					if (Model.poop_komplikace == null) Model.poop_komplikace = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType) linkLabelExPoop_komplikace.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType();
					linkLabelExPoop_komplikace.BindExact(Model.poop_komplikace);
				} else {
					Model.poop_komplikace = null;
					linkLabelExPoop_komplikace.Visible = false;
				}
			};
			if (Model.ukonceni_hosp != null) {
				linkLabelExUkonceni_hosp.BindExact(Model.ukonceni_hosp);
			}
			linkLabelExUkonceni_hosp.Visible = checkBox_linkLabelExUkonceni_hosp.Checked = Model.ukonceni_hosp != null;
			checkBox_linkLabelExUkonceni_hosp.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExUkonceni_hosp.Checked) {
					linkLabelExUkonceni_hosp.Visible = true;
					// ukonceni_hosp, the last row, follows the same create-or-restore rule with
					// ukonceniType.
					if (Model.ukonceni_hosp == null) Model.ukonceni_hosp = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType) linkLabelExUkonceni_hosp.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType();
					linkLabelExUkonceni_hosp.BindExact(Model.ukonceni_hosp);
				} else {
					Model.ukonceni_hosp = null;
					linkLabelExUkonceni_hosp.Visible = false;
				}
			};

			#endregion

			#endregion

			// This keeps the checkboxes in step when code outside this control replaces a node.
			// Setting Checked raises CheckedChanged only when the value actually changes. null to
			// object checks the box, and its handler shows and binds the link. Object to null
			// unchecks it, and its handler hides the link. Object to another object leaves Checked
			// unchanged, so the explicit BindExact below is what moves the link to the new
			// instance.
			model.PropertyChanged += (o, e) => {

				#region Standard single node stuff

				// Property names are matched as literal strings, so they must equal the model's
				// property names exactly, or the change is ignored.
				if (e.PropertyName == "klinika") {
					checkBox_linkLabelExKlinika.Checked = Model.klinika != null;
					if (Model.klinika != null) {
						linkLabelExKlinika.BindExact(Model.klinika);
					}
				} else if (e.PropertyName == "predchozi_ao") {
					checkBox_linkLabelExPredchozi_ao.Checked = Model.predchozi_ao != null;
					if (Model.predchozi_ao != null) {
						linkLabelExPredchozi_ao.BindExact(Model.predchozi_ao);
					}
				} else if (e.PropertyName == "rizika") {
					checkBox_linkLabelExRizika.Checked = Model.rizika != null;
					if (Model.rizika != null) {
						linkLabelExRizika.BindExact(Model.rizika);
					}
				} else if (e.PropertyName == "vysetreni_tavi") {
					checkBox_linkLabelExVysetreni_tavi.Checked = Model.vysetreni_tavi != null;
					if (Model.vysetreni_tavi != null) {
						linkLabelExVysetreni_tavi.BindExact(Model.vysetreni_tavi);
					}
				} else if (e.PropertyName == "operace") {
					checkBox_linkLabelExOperace.Checked = Model.operace != null;
					if (Model.operace != null) {
						linkLabelExOperace.BindExact(Model.operace);
					}
				} else if (e.PropertyName == "operace_tavi") {
					checkBox_linkLabelExOperace_tavi.Checked = Model.operace_tavi != null;
					if (Model.operace_tavi != null) {
						linkLabelExOperace_tavi.BindExact(Model.operace_tavi);
					}
				} else if (e.PropertyName == "sal_komplikace") {
					checkBox_linkLabelExSal_komplikace.Checked = Model.sal_komplikace != null;
					if (Model.sal_komplikace != null) {
						linkLabelExSal_komplikace.BindExact(Model.sal_komplikace);
					}
				} else if (e.PropertyName == "pooperacni_tavi") {
					checkBox_linkLabelExPooperacni_tavi.Checked = Model.pooperacni_tavi != null;
					if (Model.pooperacni_tavi != null) {
						linkLabelExPooperacni_tavi.BindExact(Model.pooperacni_tavi);
					}
				} else if (e.PropertyName == "poop_komplikace") {
					checkBox_linkLabelExPoop_komplikace.Checked = Model.poop_komplikace != null;
					if (Model.poop_komplikace != null) {
						linkLabelExPoop_komplikace.BindExact(Model.poop_komplikace);
					}
				} else if (e.PropertyName == "ukonceni_hosp") {
					checkBox_linkLabelExUkonceni_hosp.Checked = Model.ukonceni_hosp != null;
					if (Model.ukonceni_hosp != null) {
						linkLabelExUkonceni_hosp.BindExact(Model.ukonceni_hosp);
					}
				}

				#endregion
			};

			// Runs after every row's initial visibility has been set, so the layout pass sees the
			// final shown and hidden state.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);

			// Called last, once the handlers are wired and layout has run.
			OnBound();
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Rows sit 21 pixels apart starting at y=5, so the tenth row (index 9) lands at
		/// 5+9·21=194. Columns start at x=5, 156 and 457, each one pixel past the previous column's
		/// end (5+150, 156+300), so the error label ends at 607, inside the 610-wide client area.
		/// The layout is suspended while the controls are configured and added.
		/// </summary>
		public void InitializeComponent() {
			checkBox_linkLabelExKlinika = new CheckBox();
			linkLabelExKlinika = new obvaRel.Controls.LinkLabelEx();
			labelKlinikaError = new Label();
			checkBox_linkLabelExPredchozi_ao = new CheckBox();
			linkLabelExPredchozi_ao = new obvaRel.Controls.LinkLabelEx();
			labelPredchozi_aoError = new Label();
			checkBox_linkLabelExRizika = new CheckBox();
			linkLabelExRizika = new obvaRel.Controls.LinkLabelEx();
			labelRizikaError = new Label();
			checkBox_linkLabelExVysetreni_tavi = new CheckBox();
			linkLabelExVysetreni_tavi = new obvaRel.Controls.LinkLabelEx();
			labelVysetreni_taviError = new Label();
			checkBox_linkLabelExOperace = new CheckBox();
			linkLabelExOperace = new obvaRel.Controls.LinkLabelEx();
			labelOperaceError = new Label();
			checkBox_linkLabelExOperace_tavi = new CheckBox();
			linkLabelExOperace_tavi = new obvaRel.Controls.LinkLabelEx();
			labelOperace_taviError = new Label();
			checkBox_linkLabelExSal_komplikace = new CheckBox();
			linkLabelExSal_komplikace = new obvaRel.Controls.LinkLabelEx();
			labelSal_komplikaceError = new Label();
			checkBox_linkLabelExPooperacni_tavi = new CheckBox();
			linkLabelExPooperacni_tavi = new obvaRel.Controls.LinkLabelEx();
			labelPooperacni_taviError = new Label();
			checkBox_linkLabelExPoop_komplikace = new CheckBox();
			linkLabelExPoop_komplikace = new obvaRel.Controls.LinkLabelEx();
			labelPoop_komplikaceError = new Label();
			checkBox_linkLabelExUkonceni_hosp = new CheckBox();
			linkLabelExUkonceni_hosp = new obvaRel.Controls.LinkLabelEx();
			labelUkonceni_hospError = new Label();
			SuspendLayout();
			// 
			// checkBox_linkLabelExKlinika
			// 
			checkBox_linkLabelExKlinika.Name = "checkBox_linkLabelExKlinika";
			checkBox_linkLabelExKlinika.Location = new System.Drawing.Point(5, 5);
			checkBox_linkLabelExKlinika.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExKlinika.Text = "Anamnéza a klinické charakteristiky pacienta";
			checkBox_linkLabelExKlinika.AutoEllipsis = true;
			checkBox_linkLabelExKlinika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			checkBox_linkLabelExKlinika.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExKlinika.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExKlinika
			// 
			linkLabelExKlinika.Name = "linkLabelExKlinika";
			linkLabelExKlinika.Location = new System.Drawing.Point(156, 5);
			linkLabelExKlinika.Size = new System.Drawing.Size(300, 21);
			linkLabelExKlinika.Text = "Zobrazit";
			linkLabelExKlinika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			linkLabelExKlinika.Padding = new Padding(0, 0, 0, 0);
			linkLabelExKlinika.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelKlinikaError
			// 
			labelKlinikaError.Name = "labelKlinikaError";
			labelKlinikaError.Location = new System.Drawing.Point(457, 5);
			labelKlinikaError.Size = new System.Drawing.Size(150, 21);
			labelKlinikaError.AutoEllipsis = true;
			labelKlinikaError.ForeColor = System.Drawing.Color.Red;
			labelKlinikaError.Padding = new Padding(0, 0, 0, 0);
			labelKlinikaError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExPredchozi_ao
			// 
			checkBox_linkLabelExPredchozi_ao.Name = "checkBox_linkLabelExPredchozi_ao";
			checkBox_linkLabelExPredchozi_ao.Location = new System.Drawing.Point(5, 26);
			checkBox_linkLabelExPredchozi_ao.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExPredchozi_ao.Text = "Předchozí operace a intervence na aortální chlopni před TAVI";
			checkBox_linkLabelExPredchozi_ao.AutoEllipsis = true;
			checkBox_linkLabelExPredchozi_ao.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExPredchozi_ao.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExPredchozi_ao
			// 
			linkLabelExPredchozi_ao.Name = "linkLabelExPredchozi_ao";
			linkLabelExPredchozi_ao.Location = new System.Drawing.Point(156, 26);
			linkLabelExPredchozi_ao.Size = new System.Drawing.Size(300, 21);
			linkLabelExPredchozi_ao.Text = "Zobrazit";
			linkLabelExPredchozi_ao.Padding = new Padding(0, 0, 0, 0);
			linkLabelExPredchozi_ao.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPredchozi_aoError
			// 
			labelPredchozi_aoError.Name = "labelPredchozi_aoError";
			labelPredchozi_aoError.Location = new System.Drawing.Point(457, 26);
			labelPredchozi_aoError.Size = new System.Drawing.Size(150, 21);
			labelPredchozi_aoError.AutoEllipsis = true;
			labelPredchozi_aoError.ForeColor = System.Drawing.Color.Red;
			labelPredchozi_aoError.Padding = new Padding(0, 0, 0, 0);
			labelPredchozi_aoError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExRizika
			// 
			checkBox_linkLabelExRizika.Name = "checkBox_linkLabelExRizika";
			checkBox_linkLabelExRizika.Location = new System.Drawing.Point(5, 47);
			checkBox_linkLabelExRizika.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExRizika.Text = "Rizikové faktory";
			checkBox_linkLabelExRizika.AutoEllipsis = true;
			checkBox_linkLabelExRizika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			checkBox_linkLabelExRizika.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExRizika.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExRizika
			// 
			linkLabelExRizika.Name = "linkLabelExRizika";
			linkLabelExRizika.Location = new System.Drawing.Point(156, 47);
			linkLabelExRizika.Size = new System.Drawing.Size(300, 21);
			linkLabelExRizika.Text = "Zobrazit";
			linkLabelExRizika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			linkLabelExRizika.Padding = new Padding(0, 0, 0, 0);
			linkLabelExRizika.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelRizikaError
			// 
			labelRizikaError.Name = "labelRizikaError";
			labelRizikaError.Location = new System.Drawing.Point(457, 47);
			labelRizikaError.Size = new System.Drawing.Size(150, 21);
			labelRizikaError.AutoEllipsis = true;
			labelRizikaError.ForeColor = System.Drawing.Color.Red;
			labelRizikaError.Padding = new Padding(0, 0, 0, 0);
			labelRizikaError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExVysetreni_tavi
			// 
			checkBox_linkLabelExVysetreni_tavi.Name = "checkBox_linkLabelExVysetreni_tavi";
			checkBox_linkLabelExVysetreni_tavi.Location = new System.Drawing.Point(5, 68);
			checkBox_linkLabelExVysetreni_tavi.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExVysetreni_tavi.Text = "Diagnostické vyšetření srdce před TAVI";
			checkBox_linkLabelExVysetreni_tavi.AutoEllipsis = true;
			checkBox_linkLabelExVysetreni_tavi.SetToolTip("pouze pro typ výkonu 4");
			checkBox_linkLabelExVysetreni_tavi.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExVysetreni_tavi.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExVysetreni_tavi
			// 
			linkLabelExVysetreni_tavi.Name = "linkLabelExVysetreni_tavi";
			linkLabelExVysetreni_tavi.Location = new System.Drawing.Point(156, 68);
			linkLabelExVysetreni_tavi.Size = new System.Drawing.Size(300, 21);
			linkLabelExVysetreni_tavi.Text = "Zobrazit";
			linkLabelExVysetreni_tavi.SetToolTip("pouze pro typ výkonu 4");
			linkLabelExVysetreni_tavi.Padding = new Padding(0, 0, 0, 0);
			linkLabelExVysetreni_tavi.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelVysetreni_taviError
			// 
			labelVysetreni_taviError.Name = "labelVysetreni_taviError";
			labelVysetreni_taviError.Location = new System.Drawing.Point(457, 68);
			labelVysetreni_taviError.Size = new System.Drawing.Size(150, 21);
			labelVysetreni_taviError.AutoEllipsis = true;
			labelVysetreni_taviError.ForeColor = System.Drawing.Color.Red;
			labelVysetreni_taviError.Padding = new Padding(0, 0, 0, 0);
			labelVysetreni_taviError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExOperace
			// 
			checkBox_linkLabelExOperace.Name = "checkBox_linkLabelExOperace";
			checkBox_linkLabelExOperace.Location = new System.Drawing.Point(5, 89);
			checkBox_linkLabelExOperace.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExOperace.Text = "Zahájení operace";
			checkBox_linkLabelExOperace.AutoEllipsis = true;
			checkBox_linkLabelExOperace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			checkBox_linkLabelExOperace.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExOperace.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExOperace
			// 
			linkLabelExOperace.Name = "linkLabelExOperace";
			linkLabelExOperace.Location = new System.Drawing.Point(156, 89);
			linkLabelExOperace.Size = new System.Drawing.Size(300, 21);
			linkLabelExOperace.Text = "Zobrazit";
			linkLabelExOperace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			linkLabelExOperace.Padding = new Padding(0, 0, 0, 0);
			linkLabelExOperace.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelOperaceError
			// 
			labelOperaceError.Name = "labelOperaceError";
			labelOperaceError.Location = new System.Drawing.Point(457, 89);
			labelOperaceError.Size = new System.Drawing.Size(150, 21);
			labelOperaceError.AutoEllipsis = true;
			labelOperaceError.ForeColor = System.Drawing.Color.Red;
			labelOperaceError.Padding = new Padding(0, 0, 0, 0);
			labelOperaceError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExOperace_tavi
			// 
			checkBox_linkLabelExOperace_tavi.Name = "checkBox_linkLabelExOperace_tavi";
			checkBox_linkLabelExOperace_tavi.Location = new System.Drawing.Point(5, 110);
			checkBox_linkLabelExOperace_tavi.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExOperace_tavi.Text = "Operační informace pro operaci TAVI";
			checkBox_linkLabelExOperace_tavi.AutoEllipsis = true;
			checkBox_linkLabelExOperace_tavi.SetToolTip("pouze pro typ výkonu 4");
			checkBox_linkLabelExOperace_tavi.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExOperace_tavi.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExOperace_tavi
			// 
			linkLabelExOperace_tavi.Name = "linkLabelExOperace_tavi";
			linkLabelExOperace_tavi.Location = new System.Drawing.Point(156, 110);
			linkLabelExOperace_tavi.Size = new System.Drawing.Size(300, 21);
			linkLabelExOperace_tavi.Text = "Zobrazit";
			linkLabelExOperace_tavi.SetToolTip("pouze pro typ výkonu 4");
			linkLabelExOperace_tavi.Padding = new Padding(0, 0, 0, 0);
			linkLabelExOperace_tavi.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelOperace_taviError
			// 
			labelOperace_taviError.Name = "labelOperace_taviError";
			labelOperace_taviError.Location = new System.Drawing.Point(457, 110);
			labelOperace_taviError.Size = new System.Drawing.Size(150, 21);
			labelOperace_taviError.AutoEllipsis = true;
			labelOperace_taviError.ForeColor = System.Drawing.Color.Red;
			labelOperace_taviError.Padding = new Padding(0, 0, 0, 0);
			labelOperace_taviError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExSal_komplikace
			// 
			checkBox_linkLabelExSal_komplikace.Name = "checkBox_linkLabelExSal_komplikace";
			checkBox_linkLabelExSal_komplikace.Location = new System.Drawing.Point(5, 131);
			checkBox_linkLabelExSal_komplikace.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExSal_komplikace.Text = "Komplikace na sále";
			checkBox_linkLabelExSal_komplikace.AutoEllipsis = true;
			checkBox_linkLabelExSal_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			checkBox_linkLabelExSal_komplikace.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExSal_komplikace.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExSal_komplikace
			// 
			linkLabelExSal_komplikace.Name = "linkLabelExSal_komplikace";
			linkLabelExSal_komplikace.Location = new System.Drawing.Point(156, 131);
			linkLabelExSal_komplikace.Size = new System.Drawing.Size(300, 21);
			linkLabelExSal_komplikace.Text = "Zobrazit";
			linkLabelExSal_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			linkLabelExSal_komplikace.Padding = new Padding(0, 0, 0, 0);
			linkLabelExSal_komplikace.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelSal_komplikaceError
			// 
			labelSal_komplikaceError.Name = "labelSal_komplikaceError";
			labelSal_komplikaceError.Location = new System.Drawing.Point(457, 131);
			labelSal_komplikaceError.Size = new System.Drawing.Size(150, 21);
			labelSal_komplikaceError.AutoEllipsis = true;
			labelSal_komplikaceError.ForeColor = System.Drawing.Color.Red;
			labelSal_komplikaceError.Padding = new Padding(0, 0, 0, 0);
			labelSal_komplikaceError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExPooperacni_tavi
			// 
			checkBox_linkLabelExPooperacni_tavi.Name = "checkBox_linkLabelExPooperacni_tavi";
			checkBox_linkLabelExPooperacni_tavi.Location = new System.Drawing.Point(5, 152);
			checkBox_linkLabelExPooperacni_tavi.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExPooperacni_tavi.Text = "Pooperační vyšetření po TAVI";
			checkBox_linkLabelExPooperacni_tavi.AutoEllipsis = true;
			checkBox_linkLabelExPooperacni_tavi.SetToolTip("pouze pro typ výkonu 4");
			checkBox_linkLabelExPooperacni_tavi.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExPooperacni_tavi.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExPooperacni_tavi
			// 
			linkLabelExPooperacni_tavi.Name = "linkLabelExPooperacni_tavi";
			linkLabelExPooperacni_tavi.Location = new System.Drawing.Point(156, 152);
			linkLabelExPooperacni_tavi.Size = new System.Drawing.Size(300, 21);
			linkLabelExPooperacni_tavi.Text = "Zobrazit";
			linkLabelExPooperacni_tavi.SetToolTip("pouze pro typ výkonu 4");
			linkLabelExPooperacni_tavi.Padding = new Padding(0, 0, 0, 0);
			linkLabelExPooperacni_tavi.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPooperacni_taviError
			// 
			labelPooperacni_taviError.Name = "labelPooperacni_taviError";
			labelPooperacni_taviError.Location = new System.Drawing.Point(457, 152);
			labelPooperacni_taviError.Size = new System.Drawing.Size(150, 21);
			labelPooperacni_taviError.AutoEllipsis = true;
			labelPooperacni_taviError.ForeColor = System.Drawing.Color.Red;
			labelPooperacni_taviError.Padding = new Padding(0, 0, 0, 0);
			labelPooperacni_taviError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExPoop_komplikace
			// 
			checkBox_linkLabelExPoop_komplikace.Name = "checkBox_linkLabelExPoop_komplikace";
			checkBox_linkLabelExPoop_komplikace.Location = new System.Drawing.Point(5, 173);
			checkBox_linkLabelExPoop_komplikace.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExPoop_komplikace.Text = "Pooperační komplikace";
			checkBox_linkLabelExPoop_komplikace.AutoEllipsis = true;
			checkBox_linkLabelExPoop_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			checkBox_linkLabelExPoop_komplikace.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExPoop_komplikace.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExPoop_komplikace
			// 
			linkLabelExPoop_komplikace.Name = "linkLabelExPoop_komplikace";
			linkLabelExPoop_komplikace.Location = new System.Drawing.Point(156, 173);
			linkLabelExPoop_komplikace.Size = new System.Drawing.Size(300, 21);
			linkLabelExPoop_komplikace.Text = "Zobrazit";
			linkLabelExPoop_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			linkLabelExPoop_komplikace.Padding = new Padding(0, 0, 0, 0);
			linkLabelExPoop_komplikace.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPoop_komplikaceError
			// 
			labelPoop_komplikaceError.Name = "labelPoop_komplikaceError";
			labelPoop_komplikaceError.Location = new System.Drawing.Point(457, 173);
			labelPoop_komplikaceError.Size = new System.Drawing.Size(150, 21);
			labelPoop_komplikaceError.AutoEllipsis = true;
			labelPoop_komplikaceError.ForeColor = System.Drawing.Color.Red;
			labelPoop_komplikaceError.Padding = new Padding(0, 0, 0, 0);
			labelPoop_komplikaceError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExUkonceni_hosp
			// 
			checkBox_linkLabelExUkonceni_hosp.Name = "checkBox_linkLabelExUkonceni_hosp";
			checkBox_linkLabelExUkonceni_hosp.Location = new System.Drawing.Point(5, 194);
			checkBox_linkLabelExUkonceni_hosp.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExUkonceni_hosp.Text = "Ukončení hospitalizace";
			checkBox_linkLabelExUkonceni_hosp.AutoEllipsis = true;
			checkBox_linkLabelExUkonceni_hosp.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			checkBox_linkLabelExUkonceni_hosp.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExUkonceni_hosp.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelExUkonceni_hosp
			// 
			linkLabelExUkonceni_hosp.Name = "linkLabelExUkonceni_hosp";
			linkLabelExUkonceni_hosp.Location = new System.Drawing.Point(156, 194);
			linkLabelExUkonceni_hosp.Size = new System.Drawing.Size(300, 21);
			linkLabelExUkonceni_hosp.Text = "Zobrazit";
			linkLabelExUkonceni_hosp.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			linkLabelExUkonceni_hosp.Padding = new Padding(0, 0, 0, 0);
			linkLabelExUkonceni_hosp.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelUkonceni_hospError
			// 
			labelUkonceni_hospError.Name = "labelUkonceni_hospError";
			labelUkonceni_hospError.Location = new System.Drawing.Point(457, 194);
			labelUkonceni_hospError.Size = new System.Drawing.Size(150, 21);
			labelUkonceni_hospError.AutoEllipsis = true;
			labelUkonceni_hospError.ForeColor = System.Drawing.Color.Red;
			labelUkonceni_hospError.Padding = new Padding(0, 0, 0, 0);
			labelUkonceni_hospError.Margin = new Padding(0, 0, 0, 0);
			// 
			// UserControlTaviType
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(checkBox_linkLabelExKlinika);
			Controls.Add(linkLabelExKlinika);
			Controls.Add(labelKlinikaError);
			Controls.Add(checkBox_linkLabelExPredchozi_ao);
			Controls.Add(linkLabelExPredchozi_ao);
			Controls.Add(labelPredchozi_aoError);
			Controls.Add(checkBox_linkLabelExRizika);
			Controls.Add(linkLabelExRizika);
			Controls.Add(labelRizikaError);
			Controls.Add(checkBox_linkLabelExVysetreni_tavi);
			Controls.Add(linkLabelExVysetreni_tavi);
			Controls.Add(labelVysetreni_taviError);
			Controls.Add(checkBox_linkLabelExOperace);
			Controls.Add(linkLabelExOperace);
			Controls.Add(labelOperaceError);
			Controls.Add(checkBox_linkLabelExOperace_tavi);
			Controls.Add(linkLabelExOperace_tavi);
			Controls.Add(labelOperace_taviError);
			Controls.Add(checkBox_linkLabelExSal_komplikace);
			Controls.Add(linkLabelExSal_komplikace);
			Controls.Add(labelSal_komplikaceError);
			Controls.Add(checkBox_linkLabelExPooperacni_tavi);
			Controls.Add(linkLabelExPooperacni_tavi);
			Controls.Add(labelPooperacni_taviError);
			Controls.Add(checkBox_linkLabelExPoop_komplikace);
			Controls.Add(linkLabelExPoop_komplikace);
			Controls.Add(labelPoop_komplikaceError);
			Controls.Add(checkBox_linkLabelExUkonceni_hosp);
			Controls.Add(linkLabelExUkonceni_hosp);
			Controls.Add(labelUkonceni_hospError);
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(610, 220);
			Name = "userControlTaviType";
			Text = "userControlTaviType";
			ResumeLayout(false);
		}

		#endregion

		#region ToString

		/// <summary>
		/// Each control is turned into text with "" + field, which yields an empty string for a
		/// null field; the empty strings are filtered out and the rest are joined with ", ", so
		/// components, which stays null, never appears in the output.
		/// </summary>
		public override string ToString()
		{
			return new[] {
				"" + components,
				"" + checkBox_linkLabelExKlinika,
				"" + linkLabelExKlinika,
				"" + labelKlinikaError,
				"" + checkBox_linkLabelExPredchozi_ao,
				"" + linkLabelExPredchozi_ao,
				"" + labelPredchozi_aoError,
				"" + checkBox_linkLabelExRizika,
				"" + linkLabelExRizika,
				"" + labelRizikaError,
				"" + checkBox_linkLabelExVysetreni_tavi,
				"" + linkLabelExVysetreni_tavi,
				"" + labelVysetreni_taviError,
				"" + checkBox_linkLabelExOperace,
				"" + linkLabelExOperace,
				"" + labelOperaceError,
				"" + checkBox_linkLabelExOperace_tavi,
				"" + linkLabelExOperace_tavi,
				"" + labelOperace_taviError,
				"" + checkBox_linkLabelExSal_komplikace,
				"" + linkLabelExSal_komplikace,
				"" + labelSal_komplikaceError,
				"" + checkBox_linkLabelExPooperacni_tavi,
				"" + linkLabelExPooperacni_tavi,
				"" + labelPooperacni_taviError,
				"" + checkBox_linkLabelExPoop_komplikace,
				"" + linkLabelExPoop_komplikace,
				"" + labelPoop_komplikaceError,
				"" + checkBox_linkLabelExUkonceni_hosp,
				"" + linkLabelExUkonceni_hosp,
				"" + labelUkonceni_hospError
			}.Where(o => o != "").Join(", ");
		}

		#endregion
	}
}
