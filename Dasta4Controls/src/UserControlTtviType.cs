/*
 * Binds one ttviType model to a panel of ten optional sections. Each section is a checkbox paired
 * with a link label. BindExact stores the model, wires each link to open a modal dialog that edits
 * that section with a child control sharing this control's Profile and Ctx, and copies null or
 * non-null state into the checkboxes and link visibility. Checkbox changes then create or clear
 * the matching model member, and the model's PropertyChanged events push outside changes back into
 * the checkboxes. Bind is the untyped entry point that forwards to BindExact, which ends by laying
 * out the panel and calling OnBound.
 */
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

namespace Dasta4
{
	public partial class UserControlTtviType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Holds the currently bound instance. Every click, checkbox and PropertyChanged handler
		/// reads this property when it runs, so assigning it outside BindExact changes what those
		/// handlers act on without refreshing the UI.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviType Model { get; set; }
		
		/// <summary>
		/// Returns the bound model itself, so it is null until the first successful bind.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// Backing field for Profile; each dialog opened from a link copies this value into its
		/// child control at click time.
		/// </summary>
		private obvaRel.Xsd.ValidationProfile profile;
		/// <summary>
		/// Set on the first bind so that the link Click handlers are attached once; without it,
		/// every rebind would add another handler and one click would open several dialogs in a
		/// row.
		/// </summary>
		private bool clickHandlersAdded;

		/// <summary>
		/// Read when a link is clicked, so a Profile set after binding still reaches the dialogs
		/// opened later.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get { return profile; } set { profile = value; } }

		public UserControlTtviType()
		{
			// Creates and positions the controls only; all checkboxes start unchecked and nothing
			// reflects a model until Bind or BindExact runs.
			InitializeComponent();
		}

		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// The cast throws InvalidCastException when the model is a different IValidatable
			// type.
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviType)model);
		}

		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviType model)
		{
			// Binding the same instance again returns before any handler is added; binding a
			// different instance adds a further set of checkbox and model handlers (the link click
			// handlers are added only on the first bind), and every handler reads the Model
			// property, not the captured argument, so they all act on the most recently bound
			// model.
			if (Model == model) return;
			// Assigned before any handler is attached or any checkbox is set, because those steps
			// and the handlers fired by them read Model.
			Model = model;

			if (!clickHandlersAdded) {
			clickHandlersAdded = true;


			// A click does nothing while the section is null (checkbox unticked). Otherwise a new
			// child control is built on each click and bound to the object currently stored in
			// Model.klinika, and ShowDialog blocks until the dialog closes.
			linkLabelExKlinika.Click +=
				(o, e) =>
				{
					if (Model.klinika == null) return;
					var x = new UserControlKlinikaType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.klinika);
					(new obvaRel.Controls.FormDialog(x) {Text = "Anamnéza a klinické charakteristiky pacienta"}).ShowDialog();
				};

			// Same pattern as the klinika link, using UserControlPredtrType for predchozi_tr.
			linkLabelExPredchozi_tr.Click +=
				(o, e) =>
				{
					if (Model.predchozi_tr == null) return;
					var x = new UserControlPredtrType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.predchozi_tr);
					(new obvaRel.Controls.FormDialog(x) {Text = "Předchozí operace a intervence na aortální chlopni před TTVI"}).ShowDialog();
				};

			linkLabelExRizika.Click +=
				(o, e) =>
				{
					if (Model.rizika == null) return;
					var x = new UserControlRizikaType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.rizika);
					(new obvaRel.Controls.FormDialog(x) {Text = "Rizikové faktory"}).ShowDialog();
				};

			// Same pattern, with UserControlTtvidiagType editing vysetreni_ttvi.
			linkLabelExVysetreni_ttvi.Click +=
				(o, e) =>
				{
					if (Model.vysetreni_ttvi == null) return;
					var x = new UserControlTtvidiagType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.vysetreni_ttvi);
					(new obvaRel.Controls.FormDialog(x) {Text = "Diagnostické vyšetření srdce před TTVI"}).ShowDialog();
				};

			linkLabelExOperace.Click +=
				(o, e) =>
				{
					if (Model.operace == null) return;
					var x = new UserControlOperaceType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.operace);
					(new obvaRel.Controls.FormDialog(x) {Text = "Zahájení operace"}).ShowDialog();
				};

			// Same pattern, with UserControlTtviopType editing operace_ttvi.
			linkLabelExOperace_ttvi.Click +=
				(o, e) =>
				{
					if (Model.operace_ttvi == null) return;
					var x = new UserControlTtviopType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.operace_ttvi);
					(new obvaRel.Controls.FormDialog(x) {Text = "Operační informace pro operaci TTVI"}).ShowDialog();
				};

			linkLabelExSal_komplikace.Click +=
				(o, e) =>
				{
					if (Model.sal_komplikace == null) return;
					var x = new UserControlSalkomplType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.sal_komplikace);
					(new obvaRel.Controls.FormDialog(x) {Text = "Komplikace na sále"}).ShowDialog();
				};

			linkLabelExPooperacni_ttvi.Click +=
				(o, e) =>
				{
					if (Model.pooperacni_ttvi == null) return;
					var x = new UserControlTtvipoopType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.pooperacni_ttvi);
					(new obvaRel.Controls.FormDialog(x) {Text = "Pooperační vyšetření po TTVI"}).ShowDialog();
				};

			linkLabelExPoop_komplikace.Click +=
				(o, e) =>
				{
					if (Model.poop_komplikace == null) return;
					var x = new UserControlKomplikaceType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.poop_komplikace);
					(new obvaRel.Controls.FormDialog(x) {Text = "Pooperační komplikace"}).ShowDialog();
				};

			linkLabelExUkonceni_hosp.Click +=
				(o, e) =>
				{
					if (Model.ukonceni_hosp == null) return;
					var x = new UserControlUkonceniType { Profile = Profile, Ctx = Ctx};
					x.BindExact(Model.ukonceni_hosp);
					(new obvaRel.Controls.FormDialog(x) {Text = "Ukončení hospitalizace"}).ShowDialog();
				};
			}
        
			// data model to UI
		if (Model.klinika != null) {
			// The link label is rebound only for a non-null section, so a null section leaves the
			// label holding whatever object it had before.
			linkLabelExKlinika.BindExact(Model.klinika);
		}
		// The chained assignment sets Checked first and gives Visible the same value. The handler
		// below is not attached yet, so on a first bind this line fires no handler. On a rebind,
		// the handlers from earlier binds do fire: for example, if the box was unchecked and the
		// new model has klinika, an older handler sees a non-null Model.klinika, skips creation
		// and rebinds the label.
		linkLabelExKlinika.Visible = checkBox_linkLabelExKlinika.Checked = Model.klinika != null;
		checkBox_linkLabelExKlinika.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExKlinika.Checked) {
				linkLabelExKlinika.Visible = true;
				// Ticking the box reuses the object the link label still holds from an earlier
				// untick, so previously entered data comes back. A fresh klinikaType is created
				// only when the label holds nothing.
				if (Model.klinika == null) Model.klinika = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType)linkLabelExKlinika.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType();
				linkLabelExKlinika.BindExact(Model.klinika);
			}
			else {
				// Unticking removes the section from the model but leaves the link label bound to
				// the old object, which keeps the restore in the line above possible.
				Model.klinika = null;
				linkLabelExKlinika.Visible = false;
			}
		};

		if (Model.predchozi_tr != null) {
			linkLabelExPredchozi_tr.BindExact(Model.predchozi_tr);
		}
		linkLabelExPredchozi_tr.Visible = checkBox_linkLabelExPredchozi_tr.Checked = Model.predchozi_tr != null;
		// Same tick and untick rules as the klinika checkbox, applied to predchozi_tr.
		checkBox_linkLabelExPredchozi_tr.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExPredchozi_tr.Checked) {
				linkLabelExPredchozi_tr.Visible = true;
				if (Model.predchozi_tr == null) Model.predchozi_tr = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predtrType)linkLabelExPredchozi_tr.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predtrType();
				linkLabelExPredchozi_tr.BindExact(Model.predchozi_tr);
			}
			else {
				Model.predchozi_tr = null;
				linkLabelExPredchozi_tr.Visible = false;
			}
		};

		if (Model.rizika != null) {
			linkLabelExRizika.BindExact(Model.rizika);
		}
		linkLabelExRizika.Visible = checkBox_linkLabelExRizika.Checked = Model.rizika != null;
		checkBox_linkLabelExRizika.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExRizika.Checked) {
				linkLabelExRizika.Visible = true;
				if (Model.rizika == null) Model.rizika = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType)linkLabelExRizika.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType();
				linkLabelExRizika.BindExact(Model.rizika);
			}
			else {
				Model.rizika = null;
				linkLabelExRizika.Visible = false;
			}
		};

		if (Model.vysetreni_ttvi != null) {
			linkLabelExVysetreni_ttvi.BindExact(Model.vysetreni_ttvi);
		}
		linkLabelExVysetreni_ttvi.Visible = checkBox_linkLabelExVysetreni_ttvi.Checked = Model.vysetreni_ttvi != null;
		checkBox_linkLabelExVysetreni_ttvi.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExVysetreni_ttvi.Checked) {
				linkLabelExVysetreni_ttvi.Visible = true;
				if (Model.vysetreni_ttvi == null) Model.vysetreni_ttvi = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttvidiagType)linkLabelExVysetreni_ttvi.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttvidiagType();
				linkLabelExVysetreni_ttvi.BindExact(Model.vysetreni_ttvi);
			}
			else {
				Model.vysetreni_ttvi = null;
				linkLabelExVysetreni_ttvi.Visible = false;
			}
		};

		if (Model.operace != null) {
			linkLabelExOperace.BindExact(Model.operace);
		}
		linkLabelExOperace.Visible = checkBox_linkLabelExOperace.Checked = Model.operace != null;
		checkBox_linkLabelExOperace.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExOperace.Checked) {
				linkLabelExOperace.Visible = true;
				if (Model.operace == null) Model.operace = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType)linkLabelExOperace.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType();
				linkLabelExOperace.BindExact(Model.operace);
			}
			else {
				Model.operace = null;
				linkLabelExOperace.Visible = false;
			}
		};

		if (Model.operace_ttvi != null) {
			linkLabelExOperace_ttvi.BindExact(Model.operace_ttvi);
		}
		linkLabelExOperace_ttvi.Visible = checkBox_linkLabelExOperace_ttvi.Checked = Model.operace_ttvi != null;
		checkBox_linkLabelExOperace_ttvi.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExOperace_ttvi.Checked) {
				linkLabelExOperace_ttvi.Visible = true;
				if (Model.operace_ttvi == null) Model.operace_ttvi = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType)linkLabelExOperace_ttvi.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType();
				linkLabelExOperace_ttvi.BindExact(Model.operace_ttvi);
			}
			else {
				Model.operace_ttvi = null;
				linkLabelExOperace_ttvi.Visible = false;
			}
		};

		if (Model.sal_komplikace != null) {
			linkLabelExSal_komplikace.BindExact(Model.sal_komplikace);
		}
		linkLabelExSal_komplikace.Visible = checkBox_linkLabelExSal_komplikace.Checked = Model.sal_komplikace != null;
		checkBox_linkLabelExSal_komplikace.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExSal_komplikace.Checked) {
				linkLabelExSal_komplikace.Visible = true;
				if (Model.sal_komplikace == null) Model.sal_komplikace = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType)linkLabelExSal_komplikace.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType();
				linkLabelExSal_komplikace.BindExact(Model.sal_komplikace);
			}
			else {
				Model.sal_komplikace = null;
				linkLabelExSal_komplikace.Visible = false;
			}
		};

		if (Model.pooperacni_ttvi != null) {
			linkLabelExPooperacni_ttvi.BindExact(Model.pooperacni_ttvi);
		}
		linkLabelExPooperacni_ttvi.Visible = checkBox_linkLabelExPooperacni_ttvi.Checked = Model.pooperacni_ttvi != null;
		checkBox_linkLabelExPooperacni_ttvi.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExPooperacni_ttvi.Checked) {
				linkLabelExPooperacni_ttvi.Visible = true;
				if (Model.pooperacni_ttvi == null) Model.pooperacni_ttvi = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttvipoopType)linkLabelExPooperacni_ttvi.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttvipoopType();
				linkLabelExPooperacni_ttvi.BindExact(Model.pooperacni_ttvi);
			}
			else {
				Model.pooperacni_ttvi = null;
				linkLabelExPooperacni_ttvi.Visible = false;
			}
		};

		if (Model.poop_komplikace != null) {
			linkLabelExPoop_komplikace.BindExact(Model.poop_komplikace);
		}
		linkLabelExPoop_komplikace.Visible = checkBox_linkLabelExPoop_komplikace.Checked = Model.poop_komplikace != null;
		checkBox_linkLabelExPoop_komplikace.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExPoop_komplikace.Checked) {
				linkLabelExPoop_komplikace.Visible = true;
				if (Model.poop_komplikace == null) Model.poop_komplikace = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType)linkLabelExPoop_komplikace.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType();
				linkLabelExPoop_komplikace.BindExact(Model.poop_komplikace);
			}
			else {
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
				if (Model.ukonceni_hosp == null) Model.ukonceni_hosp = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType)linkLabelExUkonceni_hosp.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType();
				linkLabelExUkonceni_hosp.BindExact(Model.ukonceni_hosp);
			}
			else {
				Model.ukonceni_hosp = null;
				linkLabelExUkonceni_hosp.Visible = false;
			}
		};

			// data model change to UI
		model.PropertyChanged += (o, e) => {
			// The names compared here are plain strings that must match the model's member names
			// exactly. Setting Checked raises CheckedChanged only when the value really changes:
			// when an outside change nulls klinika, the toggle handler hides the link; when an
			// outside change sets it, the handler finds it non-null and only rebinds.
			if (e.PropertyName == "klinika") {
			checkBox_linkLabelExKlinika.Checked = Model.klinika != null;
			if (Model.klinika != null) {
				// Needed when the box was already checked and klinika is replaced by another
				// non-null object, because then CheckedChanged does not fire and this call alone
				// rebinds the label.
				linkLabelExKlinika.BindExact(Model.klinika);
			}
		}
else if (e.PropertyName == "predchozi_tr") {
			checkBox_linkLabelExPredchozi_tr.Checked = Model.predchozi_tr != null;
			if (Model.predchozi_tr != null) {
				linkLabelExPredchozi_tr.BindExact(Model.predchozi_tr);
			}
		}
else if (e.PropertyName == "rizika") {
			checkBox_linkLabelExRizika.Checked = Model.rizika != null;
			if (Model.rizika != null) {
				linkLabelExRizika.BindExact(Model.rizika);
			}
		}
else if (e.PropertyName == "vysetreni_ttvi") {
			checkBox_linkLabelExVysetreni_ttvi.Checked = Model.vysetreni_ttvi != null;
			if (Model.vysetreni_ttvi != null) {
				linkLabelExVysetreni_ttvi.BindExact(Model.vysetreni_ttvi);
			}
		}
else if (e.PropertyName == "operace") {
			checkBox_linkLabelExOperace.Checked = Model.operace != null;
			if (Model.operace != null) {
				linkLabelExOperace.BindExact(Model.operace);
			}
		}
else if (e.PropertyName == "operace_ttvi") {
			checkBox_linkLabelExOperace_ttvi.Checked = Model.operace_ttvi != null;
			if (Model.operace_ttvi != null) {
				linkLabelExOperace_ttvi.BindExact(Model.operace_ttvi);
			}
		}
else if (e.PropertyName == "sal_komplikace") {
			checkBox_linkLabelExSal_komplikace.Checked = Model.sal_komplikace != null;
			if (Model.sal_komplikace != null) {
				linkLabelExSal_komplikace.BindExact(Model.sal_komplikace);
			}
		}
else if (e.PropertyName == "pooperacni_ttvi") {
			checkBox_linkLabelExPooperacni_ttvi.Checked = Model.pooperacni_ttvi != null;
			if (Model.pooperacni_ttvi != null) {
				linkLabelExPooperacni_ttvi.BindExact(Model.pooperacni_ttvi);
			}
		}
else if (e.PropertyName == "poop_komplikace") {
			checkBox_linkLabelExPoop_komplikace.Checked = Model.poop_komplikace != null;
			if (Model.poop_komplikace != null) {
				linkLabelExPoop_komplikace.BindExact(Model.poop_komplikace);
			}
		}
else if (e.PropertyName == "ukonceni_hosp") {
			checkBox_linkLabelExUkonceni_hosp.Checked = Model.ukonceni_hosp != null;
			if (Model.ukonceni_hosp != null) {
				linkLabelExUkonceni_hosp.BindExact(Model.ukonceni_hosp);
			}
		}

		};

			// Runs only after every section's visibility has been set for the new model, so the
			// layout works from the final state.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// Called last, once every handler is attached and the layout is done.
			OnBound();
		}
	}
}
