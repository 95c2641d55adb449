/*
 * Edits a zpoType model through a fixed grid of captions, text boxes, check boxes, link labels and
 * red error labels, and keeps controls and model in step in both directions. The constructor
 * builds the grid through InitializeComponent, and Bind or BindExact then fills every control from
 * the model and attaches the handlers. Text edits go through the TextBox…Changed methods, which
 * store an empty box as null and revalidate into the label beside it. Check boxes create or null
 * out optional values. Link labels open modal dialogs with nested editors for the address,
 * identifier and any-type blocks. The model's PropertyChanged events push outside changes back
 * into the controls, and Profile and Ctx are read only when a dialog opens.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;

namespace Dasta4
{
	/// <summary>
	/// Editor for one zpoType section. Each optional field has a check box that decides whether the
	/// value exists in the model at all: an unchecked field is stored as null, never as an empty
	/// string.
	/// </summary>
	public class UserControlZpoType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public Label label_textBoxNazev;
		public TextBox textBoxNazev;
		public Label labelNazevError;
		public CheckBox checkBox_linkLabelExA_p;
		public LinkLabelEx linkLabelExA_p;
		public Label labelA_pError;
		public CheckBox checkBox_textBoxJmeno;
		public TextBox textBoxJmeno;
		public Label labelJmenoError;
		public Label label_textBoxPrijmeni;
		public TextBox textBoxPrijmeni;
		public Label labelPrijmeniError;
		public CheckBox checkBox_textBoxTitul_pred;
		public TextBox textBoxTitul_pred;
		public Label labelTitul_predError;
		public CheckBox checkBox_textBoxTitul_za;
		public TextBox textBoxTitul_za;
		public Label labelTitul_zaError;
		public CheckBox checkBox_linkLabelExIid_zp;
		public LinkLabelEx linkLabelExIid_zp;
		public Label labelIid_zpError;
		public CheckBox checkBox_linkLabelExA_zo;
		public LinkLabelEx linkLabelExA_zo;
		public Label labelA_zoError;
		public CheckBox checkBox_linkLabelExZpoAny;
		public LinkLabelEx linkLabelExZpoAny;
		public Label labelZpoAnyError;
		public CheckBox checkBox_textBoxIco;
		public TextBox textBoxIco;
		public Label labelIcoError;
		public Label label_textBoxIcz;
		public TextBox textBoxIcz;
		public Label labelIczError;
		public CheckBox checkBox_textBoxId_zp;
		public TextBox textBoxId_zp;
		public Label labelId_zpError;

		/// <summary>
		/// Set on the first bind and never cleared, so the four Click handlers are attached once
		/// per control. They read Model when clicked, so after a rebind they open the newest
		/// model's blocks.
		/// </summary>
		private bool _ClickHandlersAttached;
		private zpoType _Model;
		/// <summary>
		/// Assigning Model directly fills no control and attaches no handler. It also makes a later
		/// BindExact with the same instance return at once.
		/// </summary>
		public zpoType Model { get { return _Model; } set { _Model = value; } }

		/// <summary>
		/// Null until a model is bound.
		/// </summary>
		public override IValidatable Validatable { get { return this.Model; } }
		private ValidationProfile _Profile;
		/// <summary>
		/// Only stored here and handed to each nested editor when a dialog opens, so a change takes
		/// effect at the next click.
		/// </summary>
		public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

		public UserControlZpoType()
		{
			// Only builds and places the controls. They stay empty until Bind or BindExact
			// supplies a model.
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// A model of any other type makes the cast throw InvalidCastException. A null model
			// passes the cast and, on a control that has never been bound, returns at once in
			// BindExact because Model is still null.
			BindExact((zpoType)model);
		}
		/// <summary>
		/// Works field by field in screen order: fill the error label, copy the value into the
		/// control, set the check box and the enabled or visible state, then attach handlers. Apart
		/// from the four Click handlers, each call with a new model adds another set of
		/// TextChanged, KeyUp, CheckedChanged and PropertyChanged handlers. All of them read Model
		/// when they run, so after a rebind every set acts on the latest model.
		/// </summary>
		public void BindExact(zpoType model)
		{
			// Binding the same model twice returns early so the handlers below are not subscribed
			// a second time for that model.
			if (this.Model == model) return;
			// Assigned before anything below runs, because every handler and validation call reads
			// Model, not the model parameter.
			this.Model = model;

			// The dialog edits the model's existing address object in place, so no copy-back is
			// needed after it closes. With no address present, the click does nothing.
			if (!_ClickHandlersAttached)
			{
				_ClickHandlersAttached = true;
				// The dialog is modal, so this handler returns only after the dialog closes. The
				// nested editor gets this control's Profile and Ctx as they are at click time.
				linkLabelExA_p.Click += (object o, EventArgs e) => { if (Model.a_p == null) return; var x = new UserControlAType { Profile = this.Profile, Ctx = this.Ctx }; x.BindExact(Model.a_p); new FormDialog(x) { Text = "adresa poskytovatele" }.ShowDialog(); };
				// The same pattern uses UserControlIidType for iid_zp, UserControlAType for a_zo
				// and UserControlAnyType for zpoAny.
				linkLabelExIid_zp.Click += (object o, EventArgs e) => { if (Model.iid_zp == null) return; var x = new UserControlIidType { Profile = this.Profile, Ctx = this.Ctx }; x.BindExact(Model.iid_zp); new FormDialog(x) { Text = "instance identifikátor Identifikátor zodpovědné osoby" }.ShowDialog(); };
				linkLabelExA_zo.Click += (object o, EventArgs e) => { if (Model.a_zo == null) return; var x = new UserControlAType { Profile = this.Profile, Ctx = this.Ctx }; x.BindExact(Model.a_zo); new FormDialog(x) { Text = "adresa zodpovědné osoby" }.ShowDialog(); };
				linkLabelExZpoAny.Click += (object o, EventArgs e) => { if (Model.zpoAny == null) return; var x = new UserControlAnyType { Profile = this.Profile, Ctx = this.Ctx }; x.BindExact(Model.zpoAny); new FormDialog(x) { Text = "firemní blok" }.ShowDialog(); };
			}

			// The error label is filled from the model before the text box is set. Setting Text
			// below fires TextChanged, which revalidates anyway.
			SetValidationResult(Model.ValidateNazev, labelNazevError);
			// A null value shows as an empty box, since a Control turns a null Text into an empty
			// string. On the first bind no TextChanged handler exists yet, so this assignment does
			// not write to the model. On later binds, the handlers from earlier binds run and
			// write the text back.
			textBoxNazev.Text = Model.nazev;
			// TextChanged and KeyUp both route to the same handler. It only copies the text and
			// revalidates, so running it twice per keystroke is harmless.
			textBoxNazev.TextChanged += (object o, EventArgs e) => TextBoxNazevChanged();
			textBoxNazev.KeyUp += (object o, KeyEventArgs e) => TextBoxNazevChanged();
			// Binding only when a block exists leaves the link label's previous Model in place
			// otherwise. The CheckedChanged handler below falls back on that Model.
			if (Model.a_p != null) { linkLabelExA_p.BindExact(Model.a_p); }
			// Set before the CheckedChanged handler is attached, so on the first bind it creates
			// or clears nothing. Unlike the text fields, no repeat of this assignment follows the
			// handler.
			linkLabelExA_p.Visible = checkBox_linkLabelExA_p.Checked = Model.a_p != null;
			// On check, the block the link label last held is reused before a new aType is
			// created. Unchecking and then rechecking therefore restores the earlier address
			// instead of an empty one.
			checkBox_linkLabelExA_p.CheckedChanged += (object o, EventArgs e) => { if (checkBox_linkLabelExA_p.Checked) { linkLabelExA_p.Visible = true; if (Model.a_p == null) Model.a_p = (aType)linkLabelExA_p.Model ?? new aType(); linkLabelExA_p.BindExact(Model.a_p); } else { Model.a_p = null; linkLabelExA_p.Visible = false; } };
			SetValidationResult(Model.ValidateJmeno, labelJmenoError);
			// For an optional field this text stays shown even while the box is disabled. An
			// absent value leaves the box empty.
			textBoxJmeno.Text = Model.jmeno;
			// The box is enabled and checked only when the model already holds a value. This runs
			// before the handler is attached so that it does not write to the model.
			textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked = Model.jmeno != null;
			textBoxJmeno.TextChanged += (object o, EventArgs e) => TextBoxJmenoChanged();
			textBoxJmeno.KeyUp += (object o, KeyEventArgs e) => TextBoxJmenoChanged();
			// Unchecking sets the model value to null but keeps the typed text. Rechecking copies
			// that text back as it stands, so an empty box stores "" here, while typing into it
			// stores null.
			checkBox_textBoxJmeno.CheckedChanged += (object e, EventArgs o) => { labelJmenoError.Visible = textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked; if (checkBox_textBoxJmeno.Checked) { Model.jmeno = textBoxJmeno.Text; textBoxJmeno.Select(); } else Model.jmeno = null; };
			// This repeats the state set above. CheckedChanged fires only on a real change, so the
			// model is not written when the values already match.
			textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked = Model.jmeno != null;
			SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
			// Příjmení, název and IČZ have no check box. Emptying their text is the only way to
			// clear them.
			textBoxPrijmeni.Text = Model.prijmeni;
			textBoxPrijmeni.TextChanged += (object o, EventArgs e) => TextBoxPrijmeniChanged();
			textBoxPrijmeni.KeyUp += (object o, KeyEventArgs e) => TextBoxPrijmeniChanged();
			// The titles before and after the name follow the jméno pattern: error label, text,
			// enabled and checked state, TextChanged and KeyUp, CheckedChanged, then the state set
			// again.
			SetValidationResult(Model.ValidateTitul_pred, labelTitul_predError);
			textBoxTitul_pred.Text = Model.titul_pred;
			textBoxTitul_pred.Enabled = checkBox_textBoxTitul_pred.Checked = Model.titul_pred != null;
			textBoxTitul_pred.TextChanged += (object o, EventArgs e) => TextBoxTitul_predChanged();
			textBoxTitul_pred.KeyUp += (object o, KeyEventArgs e) => TextBoxTitul_predChanged();
			checkBox_textBoxTitul_pred.CheckedChanged += (object e, EventArgs o) => { labelTitul_predError.Visible = textBoxTitul_pred.Enabled = checkBox_textBoxTitul_pred.Checked; if (checkBox_textBoxTitul_pred.Checked) { Model.titul_pred = textBoxTitul_pred.Text; textBoxTitul_pred.Select(); } else Model.titul_pred = null; };
			textBoxTitul_pred.Enabled = checkBox_textBoxTitul_pred.Checked = Model.titul_pred != null;
			SetValidationResult(Model.ValidateTitul_za, labelTitul_zaError);
			textBoxTitul_za.Text = Model.titul_za;
			textBoxTitul_za.Enabled = checkBox_textBoxTitul_za.Checked = Model.titul_za != null;
			textBoxTitul_za.TextChanged += (object o, EventArgs e) => TextBoxTitul_zaChanged();
			textBoxTitul_za.KeyUp += (object o, KeyEventArgs e) => TextBoxTitul_zaChanged();
			checkBox_textBoxTitul_za.CheckedChanged += (object e, EventArgs o) => { labelTitul_zaError.Visible = textBoxTitul_za.Enabled = checkBox_textBoxTitul_za.Checked; if (checkBox_textBoxTitul_za.Checked) { Model.titul_za = textBoxTitul_za.Text; textBoxTitul_za.Select(); } else Model.titul_za = null; };
			textBoxTitul_za.Enabled = checkBox_textBoxTitul_za.Checked = Model.titul_za != null;
			// iid_zp, a_zo and zpoAny follow the a_p pattern. On check, whatever the link label
			// last held is cast to the field's type (iidType, aType or AnyType) before a fresh
			// instance is made.
			if (Model.iid_zp != null) { linkLabelExIid_zp.BindExact(Model.iid_zp); }
			linkLabelExIid_zp.Visible = checkBox_linkLabelExIid_zp.Checked = Model.iid_zp != null;
			checkBox_linkLabelExIid_zp.CheckedChanged += (object o, EventArgs e) => { if (checkBox_linkLabelExIid_zp.Checked) { linkLabelExIid_zp.Visible = true; if (Model.iid_zp == null) Model.iid_zp = (iidType)linkLabelExIid_zp.Model ?? new iidType(); linkLabelExIid_zp.BindExact(Model.iid_zp); } else { Model.iid_zp = null; linkLabelExIid_zp.Visible = false; } };
			if (Model.a_zo != null) { linkLabelExA_zo.BindExact(Model.a_zo); }
			linkLabelExA_zo.Visible = checkBox_linkLabelExA_zo.Checked = Model.a_zo != null;
			checkBox_linkLabelExA_zo.CheckedChanged += (object o, EventArgs e) => { if (checkBox_linkLabelExA_zo.Checked) { linkLabelExA_zo.Visible = true; if (Model.a_zo == null) Model.a_zo = (aType)linkLabelExA_zo.Model ?? new aType(); linkLabelExA_zo.BindExact(Model.a_zo); } else { Model.a_zo = null; linkLabelExA_zo.Visible = false; } };
			if (Model.zpoAny != null) { linkLabelExZpoAny.BindExact(Model.zpoAny); }
			linkLabelExZpoAny.Visible = checkBox_linkLabelExZpoAny.Checked = Model.zpoAny != null;
			checkBox_linkLabelExZpoAny.CheckedChanged += (object o, EventArgs e) => { if (checkBox_linkLabelExZpoAny.Checked) { linkLabelExZpoAny.Visible = true; if (Model.zpoAny == null) Model.zpoAny = (AnyType)linkLabelExZpoAny.Model ?? new AnyType(); linkLabelExZpoAny.BindExact(Model.zpoAny); } else { Model.zpoAny = null; linkLabelExZpoAny.Visible = false; } };
			// IČO and id_zp below repeat the jméno pattern. IČZ between them repeats the příjmení
			// pattern, with no check box.
			SetValidationResult(Model.ValidateIco, labelIcoError);
			textBoxIco.Text = Model.ico;
			textBoxIco.Enabled = checkBox_textBoxIco.Checked = Model.ico != null;
			textBoxIco.TextChanged += (object o, EventArgs e) => TextBoxIcoChanged();
			textBoxIco.KeyUp += (object o, KeyEventArgs e) => TextBoxIcoChanged();
			checkBox_textBoxIco.CheckedChanged += (object e, EventArgs o) => { labelIcoError.Visible = textBoxIco.Enabled = checkBox_textBoxIco.Checked; if (checkBox_textBoxIco.Checked) { Model.ico = textBoxIco.Text; textBoxIco.Select(); } else Model.ico = null; };
			textBoxIco.Enabled = checkBox_textBoxIco.Checked = Model.ico != null;
			SetValidationResult(Model.ValidateIcz, labelIczError);
			textBoxIcz.Text = Model.icz;
			textBoxIcz.TextChanged += (object o, EventArgs e) => TextBoxIczChanged();
			textBoxIcz.KeyUp += (object o, KeyEventArgs e) => TextBoxIczChanged();
			SetValidationResult(Model.ValidateId_zp, labelId_zpError);
			textBoxId_zp.Text = Model.id_zp;
			textBoxId_zp.Enabled = checkBox_textBoxId_zp.Checked = Model.id_zp != null;
			textBoxId_zp.TextChanged += (object o, EventArgs e) => TextBoxId_zpChanged();
			textBoxId_zp.KeyUp += (object o, KeyEventArgs e) => TextBoxId_zpChanged();
			checkBox_textBoxId_zp.CheckedChanged += (object e, EventArgs o) => { labelId_zpError.Visible = textBoxId_zp.Enabled = checkBox_textBoxId_zp.Checked; if (checkBox_textBoxId_zp.Checked) { Model.id_zp = textBoxId_zp.Text; textBoxId_zp.Select(); } else Model.id_zp = null; };
			textBoxId_zp.Enabled = checkBox_textBoxId_zp.Checked = Model.id_zp != null;
			// Changes made to the model from elsewhere are pushed back into the controls. For text
			// fields, setting Text raises TextChanged, which writes the same value back to the
			// model.
			model.PropertyChanged += (object o, PropertyChangedEventArgs e) => {
				// Only property names listed here are mirrored. A new model field needs its own
				// branch, or the panel will show a stale value.
				if (e.PropertyName == "nazev") { textBoxNazev.Text = Model.nazev; SetValidationResult(Model.ValidateNazev, labelNazevError); }
				else if (e.PropertyName == "a_p") { checkBox_linkLabelExA_p.Checked = Model.a_p != null; if (Model.a_p != null) linkLabelExA_p.BindExact(Model.a_p); }
				else if (e.PropertyName == "jmeno") { textBoxJmeno.Text = Model.jmeno; SetValidationResult(Model.ValidateJmeno, labelJmenoError); }
				else if (e.PropertyName == "prijmeni") { textBoxPrijmeni.Text = Model.prijmeni; SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError); }
				else if (e.PropertyName == "titul_pred") { textBoxTitul_pred.Text = Model.titul_pred; SetValidationResult(Model.ValidateTitul_pred, labelTitul_predError); }
				else if (e.PropertyName == "titul_za") { textBoxTitul_za.Text = Model.titul_za; SetValidationResult(Model.ValidateTitul_za, labelTitul_zaError); }
				else if (e.PropertyName == "iid_zp") { checkBox_linkLabelExIid_zp.Checked = Model.iid_zp != null; if (Model.iid_zp != null) linkLabelExIid_zp.BindExact(Model.iid_zp); }
				else if (e.PropertyName == "a_zo") { checkBox_linkLabelExA_zo.Checked = Model.a_zo != null; if (Model.a_zo != null) linkLabelExA_zo.BindExact(Model.a_zo); }
				else if (e.PropertyName == "zpoAny") { checkBox_linkLabelExZpoAny.Checked = Model.zpoAny != null; if (Model.zpoAny != null) linkLabelExZpoAny.BindExact(Model.zpoAny); }
				else if (e.PropertyName == "ico") { textBoxIco.Text = Model.ico; SetValidationResult(Model.ValidateIco, labelIcoError); }
				else if (e.PropertyName == "icz") { textBoxIcz.Text = Model.icz; SetValidationResult(Model.ValidateIcz, labelIczError); }
				else if (e.PropertyName == "id_zp") { textBoxId_zp.Text = Model.id_zp; SetValidationResult(Model.ValidateId_zp, labelId_zpError); }
			};
			// Layout runs after all visibility flags are set, so hidden link labels take no space
			// in the flow.
			VerticalFlowLayout.DoLayout(this);
			// Subscribers are notified only after the controls reflect the model and the handlers
			// are in place.
			OnBound();
		}

		/// <summary>
		/// Runs on both TextChanged and KeyUp. Example: a box holding "abc" cleared to "" sets
		/// nazev to null, and the error label then shows what ValidateNazev reports for null.
		/// </summary>
		public void TextBoxNazevChanged()
		{
			// Clearing the box stores null rather than "", so the element is omitted instead of
			// being written empty.
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}
		/// <summary>
		/// Example: with the box checked and holding "A", deleting the text gives "", so jmeno
		/// becomes null and Checked becomes false. CheckedChanged then hides the error label,
		/// disables the box and sets jmeno to null once more, and only after that does the
		/// validation below run.
		/// </summary>
		public void TextBoxJmenoChanged()
		{
			// Emptying the text also unchecks the box. The resulting CheckedChanged sets the model
			// value to null again and disables the box. Typing into a box that is still enabled
			// checks it.
			Model.jmeno = textBoxJmeno.Text == "" ? null : textBoxJmeno.Text; checkBox_textBoxJmeno.Checked = Model.jmeno != null;
			SetValidationResult(Model.ValidateJmeno, labelJmenoError);
		}
		/// <summary>
		/// An empty box always stores null, and no check box is kept in step.
		/// </summary>
		public void TextBoxPrijmeniChanged()
		{
			Model.prijmeni = textBoxPrijmeni.Text == "" ? null : textBoxPrijmeni.Text;
			SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
		}
		/// <summary>
		/// Same steps as TextBoxJmenoChanged. The titul_za, ico and id_zp handlers below repeat
		/// them for their own fields and check boxes.
		/// </summary>
		public void TextBoxTitul_predChanged()
		{
			Model.titul_pred = textBoxTitul_pred.Text == "" ? null : textBoxTitul_pred.Text; checkBox_textBoxTitul_pred.Checked = Model.titul_pred != null;
			SetValidationResult(Model.ValidateTitul_pred, labelTitul_predError);
		}
		public void TextBoxTitul_zaChanged()
		{
			Model.titul_za = textBoxTitul_za.Text == "" ? null : textBoxTitul_za.Text; checkBox_textBoxTitul_za.Checked = Model.titul_za != null;
			SetValidationResult(Model.ValidateTitul_za, labelTitul_zaError);
		}
		public void TextBoxIcoChanged()
		{
			Model.ico = textBoxIco.Text == "" ? null : textBoxIco.Text; checkBox_textBoxIco.Checked = Model.ico != null;
			SetValidationResult(Model.ValidateIco, labelIcoError);
		}
		/// <summary>
		/// Same steps as TextBoxPrijmeniChanged, since IČZ has no check box to update.
		/// </summary>
		public void TextBoxIczChanged()
		{
			Model.icz = textBoxIcz.Text == "" ? null : textBoxIcz.Text;
			SetValidationResult(Model.ValidateIcz, labelIczError);
		}
		public void TextBoxId_zpChanged()
		{
			Model.id_zp = textBoxId_zp.Text == "" ? null : textBoxId_zp.Text; checkBox_textBoxId_zp.Checked = Model.id_zp != null;
			SetValidationResult(Model.ValidateId_zp, labelId_zpError);
		}

		/// <summary>
		/// Lays out twelve rows 21 pixels apart, starting at y = 5. Each row has a caption or check
		/// box at x = 5, an editor at x = 156 and a red error label at x = 457. The last row starts
		/// at y = 236, so 236 + 21 + 5 padding gives the ClientSize height of 262. Layout is
		/// suspended while the controls are added and configured, and ResumeLayout(false) resumes
		/// it without forcing an immediate layout pass.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxNazev = new System.Windows.Forms.Label();
			this.textBoxNazev = new System.Windows.Forms.TextBox();
			this.labelNazevError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExA_p = new System.Windows.Forms.CheckBox();
			this.linkLabelExA_p = new obvaRel.Controls.LinkLabelEx();
			this.labelA_pError = new System.Windows.Forms.Label();
			this.checkBox_textBoxJmeno = new System.Windows.Forms.CheckBox();
			this.textBoxJmeno = new System.Windows.Forms.TextBox();
			this.labelJmenoError = new System.Windows.Forms.Label();
			this.label_textBoxPrijmeni = new System.Windows.Forms.Label();
			this.textBoxPrijmeni = new System.Windows.Forms.TextBox();
			this.labelPrijmeniError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTitul_pred = new System.Windows.Forms.CheckBox();
			this.textBoxTitul_pred = new System.Windows.Forms.TextBox();
			this.labelTitul_predError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTitul_za = new System.Windows.Forms.CheckBox();
			this.textBoxTitul_za = new System.Windows.Forms.TextBox();
			this.labelTitul_zaError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExIid_zp = new System.Windows.Forms.CheckBox();
			this.linkLabelExIid_zp = new obvaRel.Controls.LinkLabelEx();
			this.labelIid_zpError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExA_zo = new System.Windows.Forms.CheckBox();
			this.linkLabelExA_zo = new obvaRel.Controls.LinkLabelEx();
			this.labelA_zoError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExZpoAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExZpoAny = new obvaRel.Controls.LinkLabelEx();
			this.labelZpoAnyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIco = new System.Windows.Forms.CheckBox();
			this.textBoxIco = new System.Windows.Forms.TextBox();
			this.labelIcoError = new System.Windows.Forms.Label();
			this.label_textBoxIcz = new System.Windows.Forms.Label();
			this.textBoxIcz = new System.Windows.Forms.TextBox();
			this.labelIczError = new System.Windows.Forms.Label();
			this.checkBox_textBoxId_zp = new System.Windows.Forms.CheckBox();
			this.textBoxId_zp = new System.Windows.Forms.TextBox();
			this.labelId_zpError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			 
			this.Controls.Add(this.label_textBoxNazev);
			this.Controls.Add(this.textBoxNazev);
			this.Controls.Add(this.labelNazevError);
			this.Controls.Add(this.checkBox_linkLabelExA_p);
			this.Controls.Add(this.linkLabelExA_p);
			this.Controls.Add(this.labelA_pError);
			this.Controls.Add(this.checkBox_textBoxJmeno);
			this.Controls.Add(this.textBoxJmeno);
			this.Controls.Add(this.labelJmenoError);
			this.Controls.Add(this.label_textBoxPrijmeni);
			this.Controls.Add(this.textBoxPrijmeni);
			this.Controls.Add(this.labelPrijmeniError);
			this.Controls.Add(this.checkBox_textBoxTitul_pred);
			this.Controls.Add(this.textBoxTitul_pred);
			this.Controls.Add(this.labelTitul_predError);
			this.Controls.Add(this.checkBox_textBoxTitul_za);
			this.Controls.Add(this.textBoxTitul_za);
			this.Controls.Add(this.labelTitul_zaError);
			this.Controls.Add(this.checkBox_linkLabelExIid_zp);
			this.Controls.Add(this.linkLabelExIid_zp);
			this.Controls.Add(this.labelIid_zpError);
			this.Controls.Add(this.checkBox_linkLabelExA_zo);
			this.Controls.Add(this.linkLabelExA_zo);
			this.Controls.Add(this.labelA_zoError);
			this.Controls.Add(this.checkBox_linkLabelExZpoAny);
			this.Controls.Add(this.linkLabelExZpoAny);
			this.Controls.Add(this.labelZpoAnyError);
			this.Controls.Add(this.checkBox_textBoxIco);
			this.Controls.Add(this.textBoxIco);
			this.Controls.Add(this.labelIcoError);
			this.Controls.Add(this.label_textBoxIcz);
			this.Controls.Add(this.textBoxIcz);
			this.Controls.Add(this.labelIczError);
			this.Controls.Add(this.checkBox_textBoxId_zp);
			this.Controls.Add(this.textBoxId_zp);
			this.Controls.Add(this.labelId_zpError);
			this.label_textBoxNazev.Name = "label_textBoxNazev";
			this.label_textBoxNazev.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNazev.Text = "název (pracoviště) poskytovatele";
			this.label_textBoxNazev.AutoEllipsis = true;
			this.label_textBoxNazev.SetToolTip("pokyny: textový řetězec, v němž je název poskytovatele");
			this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new System.Drawing.Point(156, 5);
			this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazev.SetToolTip("pokyny: textový řetězec, v němž je název poskytovatele");
			this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new System.Drawing.Point(457, 5);
			this.labelNazevError.Size = new System.Drawing.Size(150, 21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = System.Drawing.Color.Red;
			this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExA_p.Name = "checkBox_linkLabelExA_p";
			this.checkBox_linkLabelExA_p.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExA_p.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExA_p.Text = "adresa poskytovatele";
			this.checkBox_linkLabelExA_p.AutoEllipsis = true;
			this.checkBox_linkLabelExA_p.SetToolTip("pokyny: adresa poskytovatele včetně spojení typ adresy = „A“ bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm\">a</a>");
			this.checkBox_linkLabelExA_p.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExA_p.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExA_p.Name = "linkLabelExA_p";
			this.linkLabelExA_p.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExA_p.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExA_p.Text = "Zobrazit";
			this.linkLabelExA_p.SetToolTip("pokyny: adresa poskytovatele včetně spojení typ adresy = „A“ bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm\">a</a>");
			this.linkLabelExA_p.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExA_p.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelA_pError.Name = "labelA_pError";
			this.labelA_pError.Location = new System.Drawing.Point(457, 26);
			this.labelA_pError.Size = new System.Drawing.Size(150, 21);
			this.labelA_pError.AutoEllipsis = true;
			this.labelA_pError.ForeColor = System.Drawing.Color.Red;
			this.labelA_pError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelA_pError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxJmeno.Name = "checkBox_textBoxJmeno";
			this.checkBox_textBoxJmeno.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxJmeno.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxJmeno.Text = "jméno";
			this.checkBox_textBoxJmeno.AutoEllipsis = true;
			this.checkBox_textBoxJmeno.SetToolTip("pokyny: zodpovědná osoba poskytovatele");
			this.checkBox_textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxJmeno.Name = "textBoxJmeno";
			this.textBoxJmeno.Location = new System.Drawing.Point(156, 47);
			this.textBoxJmeno.Size = new System.Drawing.Size(300, 21);
			this.textBoxJmeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxJmeno.SetToolTip("pokyny: zodpovědná osoba poskytovatele");
			this.textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJmenoError.Name = "labelJmenoError";
			this.labelJmenoError.Location = new System.Drawing.Point(457, 47);
			this.labelJmenoError.Size = new System.Drawing.Size(150, 21);
			this.labelJmenoError.AutoEllipsis = true;
			this.labelJmenoError.ForeColor = System.Drawing.Color.Red;
			this.labelJmenoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJmenoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPrijmeni.Name = "label_textBoxPrijmeni";
			this.label_textBoxPrijmeni.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxPrijmeni.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxPrijmeni.Text = "příjmení";
			this.label_textBoxPrijmeni.AutoEllipsis = true;
			this.label_textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPrijmeni.Name = "textBoxPrijmeni";
			this.textBoxPrijmeni.Location = new System.Drawing.Point(156, 68);
			this.textBoxPrijmeni.Size = new System.Drawing.Size(300, 21);
			this.textBoxPrijmeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrijmeniError.Name = "labelPrijmeniError";
			this.labelPrijmeniError.Location = new System.Drawing.Point(457, 68);
			this.labelPrijmeniError.Size = new System.Drawing.Size(150, 21);
			this.labelPrijmeniError.AutoEllipsis = true;
			this.labelPrijmeniError.ForeColor = System.Drawing.Color.Red;
			this.labelPrijmeniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrijmeniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTitul_pred.Name = "checkBox_textBoxTitul_pred";
			this.checkBox_textBoxTitul_pred.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxTitul_pred.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTitul_pred.Text = "titul(y) před jménem";
			this.checkBox_textBoxTitul_pred.AutoEllipsis = true;
			this.checkBox_textBoxTitul_pred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTitul_pred.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTitul_pred.Name = "textBoxTitul_pred";
			this.textBoxTitul_pred.Location = new System.Drawing.Point(156, 89);
			this.textBoxTitul_pred.Size = new System.Drawing.Size(300, 21);
			this.textBoxTitul_pred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTitul_pred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTitul_pred.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTitul_predError.Name = "labelTitul_predError";
			this.labelTitul_predError.Location = new System.Drawing.Point(457, 89);
			this.labelTitul_predError.Size = new System.Drawing.Size(150, 21);
			this.labelTitul_predError.AutoEllipsis = true;
			this.labelTitul_predError.ForeColor = System.Drawing.Color.Red;
			this.labelTitul_predError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTitul_predError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTitul_za.Name = "checkBox_textBoxTitul_za";
			this.checkBox_textBoxTitul_za.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxTitul_za.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTitul_za.Text = "titul(y) za jménem";
			this.checkBox_textBoxTitul_za.AutoEllipsis = true;
			this.checkBox_textBoxTitul_za.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTitul_za.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTitul_za.Name = "textBoxTitul_za";
			this.textBoxTitul_za.Location = new System.Drawing.Point(156, 110);
			this.textBoxTitul_za.Size = new System.Drawing.Size(300, 21);
			this.textBoxTitul_za.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTitul_za.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTitul_za.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTitul_zaError.Name = "labelTitul_zaError";
			this.labelTitul_zaError.Location = new System.Drawing.Point(457, 110);
			this.labelTitul_zaError.Size = new System.Drawing.Size(150, 21);
			this.labelTitul_zaError.AutoEllipsis = true;
			this.labelTitul_zaError.ForeColor = System.Drawing.Color.Red;
			this.labelTitul_zaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTitul_zaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExIid_zp.Name = "checkBox_linkLabelExIid_zp";
			this.checkBox_linkLabelExIid_zp.Location = new System.Drawing.Point(5, 131);
			this.checkBox_linkLabelExIid_zp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExIid_zp.Text = "instance identifikátor Identifikátor zodpovědné osoby";
			this.checkBox_linkLabelExIid_zp.AutoEllipsis = true;
			this.checkBox_linkLabelExIid_zp.SetToolTip("pokyny: může být využit pro sdělování libovolného identifikátoru zodpovědné osoby (např. interní identifikátor pracovníka, rodné číslo, číslo v registru NRZP), hodnota atributu root obsahuje identitní prostor, atribut ext pak samotný identifikátor. Viz detailní popis elementu iid_zp. Musí být uvedena alespoň jedna z položek id_zp nebo iid_zp!");
			this.checkBox_linkLabelExIid_zp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExIid_zp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExIid_zp.Name = "linkLabelExIid_zp";
			this.linkLabelExIid_zp.Location = new System.Drawing.Point(156, 131);
			this.linkLabelExIid_zp.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExIid_zp.Text = "Zobrazit";
			this.linkLabelExIid_zp.SetToolTip("pokyny: může být využit pro sdělování libovolného identifikátoru zodpovědné osoby (např. interní identifikátor pracovníka, rodné číslo, číslo v registru NRZP), hodnota atributu root obsahuje identitní prostor, atribut ext pak samotný identifikátor. Viz detailní popis elementu iid_zp. Musí být uvedena alespoň jedna z položek id_zp nebo iid_zp!");
			this.linkLabelExIid_zp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExIid_zp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIid_zpError.Name = "labelIid_zpError";
			this.labelIid_zpError.Location = new System.Drawing.Point(457, 131);
			this.labelIid_zpError.Size = new System.Drawing.Size(150, 21);
			this.labelIid_zpError.AutoEllipsis = true;
			this.labelIid_zpError.ForeColor = System.Drawing.Color.Red;
			this.labelIid_zpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIid_zpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExA_zo.Name = "checkBox_linkLabelExA_zo";
			this.checkBox_linkLabelExA_zo.Location = new System.Drawing.Point(5, 152);
			this.checkBox_linkLabelExA_zo.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExA_zo.Text = "adresa zodpovědné osoby";
			this.checkBox_linkLabelExA_zo.AutoEllipsis = true;
			this.checkBox_linkLabelExA_zo.SetToolTip("pokyny: adresa poskytovatele včetně spojení typ adresy = „C“ bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm\">a</a>");
			this.checkBox_linkLabelExA_zo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExA_zo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExA_zo.Name = "linkLabelExA_zo";
			this.linkLabelExA_zo.Location = new System.Drawing.Point(156, 152);
			this.linkLabelExA_zo.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExA_zo.Text = "Zobrazit";
			this.linkLabelExA_zo.SetToolTip("pokyny: adresa poskytovatele včetně spojení typ adresy = „C“ bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm\">a</a>");
			this.linkLabelExA_zo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExA_zo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelA_zoError.Name = "labelA_zoError";
			this.labelA_zoError.Location = new System.Drawing.Point(457, 152);
			this.labelA_zoError.Size = new System.Drawing.Size(150, 21);
			this.labelA_zoError.AutoEllipsis = true;
			this.labelA_zoError.ForeColor = System.Drawing.Color.Red;
			this.labelA_zoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelA_zoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExZpoAny.Name = "checkBox_linkLabelExZpoAny";
			this.checkBox_linkLabelExZpoAny.Location = new System.Drawing.Point(5, 173);
			this.checkBox_linkLabelExZpoAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExZpoAny.Text = "firemní blok";
			this.checkBox_linkLabelExZpoAny.AutoEllipsis = true;
			this.checkBox_linkLabelExZpoAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExZpoAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExZpoAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExZpoAny.Name = "linkLabelExZpoAny";
			this.linkLabelExZpoAny.Location = new System.Drawing.Point(156, 173);
			this.linkLabelExZpoAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExZpoAny.Text = "Zobrazit";
			this.linkLabelExZpoAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExZpoAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExZpoAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZpoAnyError.Name = "labelZpoAnyError";
			this.labelZpoAnyError.Location = new System.Drawing.Point(457, 173);
			this.labelZpoAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelZpoAnyError.AutoEllipsis = true;
			this.labelZpoAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelZpoAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZpoAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIco.Name = "checkBox_textBoxIco";
			this.checkBox_textBoxIco.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxIco.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIco.Text = "IČ identifikace právního subjektu poskytovatele";
			this.checkBox_textBoxIco.AutoEllipsis = true;
			this.checkBox_textBoxIco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIco.Name = "textBoxIco";
			this.textBoxIco.Location = new System.Drawing.Point(156, 194);
			this.textBoxIco.Size = new System.Drawing.Size(300, 21);
			this.textBoxIco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIcoError.Name = "labelIcoError";
			this.labelIcoError.Location = new System.Drawing.Point(457, 194);
			this.labelIcoError.Size = new System.Drawing.Size(150, 21);
			this.labelIcoError.AutoEllipsis = true;
			this.labelIcoError.ForeColor = System.Drawing.Color.Red;
			this.labelIcoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIcoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxIcz.Name = "label_textBoxIcz";
			this.label_textBoxIcz.Location = new System.Drawing.Point(5, 215);
			this.label_textBoxIcz.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxIcz.Text = "IČZ identifikační číslo poskytovatele";
			this.label_textBoxIcz.AutoEllipsis = true;
			this.label_textBoxIcz.SetToolTip("pokyny: viz <a href=\"MZAZS.dot#spok01\">01</a>");
			this.label_textBoxIcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxIcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcz.Name = "textBoxIcz";
			this.textBoxIcz.Location = new System.Drawing.Point(156, 215);
			this.textBoxIcz.Size = new System.Drawing.Size(300, 21);
			this.textBoxIcz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIcz.SetToolTip("pokyny: viz <a href=\"MZAZS.dot#spok01\">01</a>");
			this.textBoxIcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIczError.Name = "labelIczError";
			this.labelIczError.Location = new System.Drawing.Point(457, 215);
			this.labelIczError.Size = new System.Drawing.Size(150, 21);
			this.labelIczError.AutoEllipsis = true;
			this.labelIczError.ForeColor = System.Drawing.Color.Red;
			this.labelIczError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIczError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxId_zp.Name = "checkBox_textBoxId_zp";
			this.checkBox_textBoxId_zp.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxId_zp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxId_zp.Text = "identifikace ZP - zodpovědné osoby";
			this.checkBox_textBoxId_zp.AutoEllipsis = true;
			this.checkBox_textBoxId_zp.SetToolTip("pokyny: ID dle Národního registru zdravotnických pracovníků (ÚZIS) Musí být uvedena alespoň jedna z položek id_zp nebo iid_zp!");
			this.checkBox_textBoxId_zp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxId_zp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxId_zp.Name = "textBoxId_zp";
			this.textBoxId_zp.Location = new System.Drawing.Point(156, 236);
			this.textBoxId_zp.Size = new System.Drawing.Size(300, 21);
			this.textBoxId_zp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxId_zp.SetToolTip("pokyny: ID dle Národního registru zdravotnických pracovníků (ÚZIS) Musí být uvedena alespoň jedna z položek id_zp nebo iid_zp!");
			this.textBoxId_zp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxId_zp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelId_zpError.Name = "labelId_zpError";
			this.labelId_zpError.Location = new System.Drawing.Point(457, 236);
			this.labelId_zpError.Size = new System.Drawing.Size(150, 21);
			this.labelId_zpError.AutoEllipsis = true;
			this.labelId_zpError.ForeColor = System.Drawing.Color.Red;
			this.labelId_zpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelId_zpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 262);
			this.Name = "userControlZpoType";
			this.Text = "userControlZpoType";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			// Entries follow field declaration order, which matches the row order on screen. Each
			// entry is the control's own ToString text, with components first.
			var a = new string[] { components+"", label_textBoxNazev+"", textBoxNazev+"", labelNazevError+"", checkBox_linkLabelExA_p+"", linkLabelExA_p+"", labelA_pError+"", checkBox_textBoxJmeno+"", textBoxJmeno+"", labelJmenoError+"", label_textBoxPrijmeni+"", textBoxPrijmeni+"", labelPrijmeniError+"", checkBox_textBoxTitul_pred+"", textBoxTitul_pred+"", labelTitul_predError+"", checkBox_textBoxTitul_za+"", textBoxTitul_za+"", labelTitul_zaError+"", checkBox_linkLabelExIid_zp+"", linkLabelExIid_zp+"", labelIid_zpError+"", checkBox_linkLabelExA_zo+"", linkLabelExA_zo+"", labelA_zoError+"", checkBox_linkLabelExZpoAny+"", linkLabelExZpoAny+"", labelZpoAnyError+"", checkBox_textBoxIco+"", textBoxIco+"", labelIcoError+"", label_textBoxIcz+"", textBoxIcz+"", labelIczError+"", checkBox_textBoxId_zp+"", textBoxId_zp+"", labelId_zpError+"" };
			// Null controls turn into "" through the concatenation and are dropped, so only
			// created controls are listed. For example, before InitializeComponent only the
			// components entry could appear, and only if it is set.
			return a.Where(o=>o!="").Join(", ");
		}
	}
}
