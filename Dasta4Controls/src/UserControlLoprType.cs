/*
 * Provides a Windows Forms editor for one loprType, with one row per field laid out in a fixed
 * grid. The constructor only builds the controls. BindExact then fills them from the model and
 * wires two directions of sync: control events go to the OnChange methods, which write the model
 * with "" stored as null, and the model's PropertyChanged goes to ModelPropertyChanged, which
 * writes the controls. The two paths can feed each other, because writing a control raises its
 * change events and writing the model raises PropertyChanged. Handlers read the Model property
 * when they run, so a model must be bound before any row is used.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
	/// <summary>
	/// Editor for one loprType. Each optional field is a row of checkbox, editor, optional
	/// "Zobrazit"/"Vybrat" links and a red error label. An unticked checkbox means the model
	/// property is null.
	/// </summary>
	public class UserControlLoprType : UserControlBaseWithCtx<Ctx>
	{
		#region UserControl Content

		/// <summary>
		/// Read only by ToString, where a null value formats to "" and is dropped from the result.
		/// </summary>
		public IContainer components;

		/// <summary>
		/// Block row for lopAny. The link label remembers the last AnyType bound to it, so
		/// unticking and ticking again can bring the same block back.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_linkLabelExLopAny;
		public LinkLabelEx linkLabelExLopAny;
		public System.Windows.Forms.Label labelLopAnyError;

		/// <summary>
		/// Code-list row for urg. The RefResolver link opens the resolved entry ("Zobrazit").
		/// RefResolver2 is the "Vybrat" picker, and its click handler is attached in
		/// InitializeComponent, not in BindExact.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedUrg;
		public ComboBoxTyped<string> comboBoxTypedUrg;
		public System.Windows.Forms.LinkLabel linkLabelUrg_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelUrg_RefResolver2;
		public System.Windows.Forms.Label labelUrgError;

		/// <summary>
		/// Plain label instead of a checkbox: this row has no tick state to keep in sync with the
		/// model.
		/// </summary>
		public System.Windows.Forms.Label label_comboBoxTypedKlic_nclp;
		public ComboBoxTyped<string> comboBoxTypedKlic_nclp;
		public System.Windows.Forms.LinkLabel linkLabelKlic_nclp_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelKlic_nclp_RefResolver2;
		public System.Windows.Forms.Label labelKlic_nclpError;

		/// <summary>
		/// Free-text row. It has no link labels, and the error label is its third column.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxSystspec_klic;
		public System.Windows.Forms.TextBox textBoxSystspec_klic;
		public System.Windows.Forms.Label labelSystspec_klicError;

		/// <summary>
		/// Same layout as the urg row, for syst_sp_klic.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSyst_sp_klic;
		public ComboBoxTyped<string> comboBoxTypedSyst_sp_klic;
		public System.Windows.Forms.LinkLabel linkLabelSyst_sp_klic_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelSyst_sp_klic_RefResolver2;
		public System.Windows.Forms.Label labelSyst_sp_klicError;

		/// <summary>
		/// Free-text row for subsp_text.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxSubsp_text;
		public System.Windows.Forms.TextBox textBoxSubsp_text;
		public System.Windows.Forms.Label labelSubsp_textError;

		/// <summary>
		/// Code-list row for ziskmat_klic.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedZiskmat_klic;
		public ComboBoxTyped<string> comboBoxTypedZiskmat_klic;
		public System.Windows.Forms.LinkLabel linkLabelZiskmat_klic_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelZiskmat_klic_RefResolver2;
		public System.Windows.Forms.Label labelZiskmat_klicError;

		/// <summary>
		/// Code-list row for spec_proc.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSpec_proc;
		public ComboBoxTyped<string> comboBoxTypedSpec_proc;
		public System.Windows.Forms.LinkLabel linkLabelSpec_proc_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelSpec_proc_RefResolver2;
		public System.Windows.Forms.Label labelSpec_procError;

		/// <summary>
		/// Free-text row for pozn_lop.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxPozn_lop;
		public System.Windows.Forms.TextBox textBoxPozn_lop;
		public System.Windows.Forms.Label labelPozn_lopError;

		/// <summary>
		/// Free-text row for pozn_lop_lab.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxPozn_lop_lab;
		public System.Windows.Forms.TextBox textBoxPozn_lop_lab;
		public System.Windows.Forms.Label labelPozn_lop_labError;

		/// <summary>
		/// Block row for the textType child, with the same remembered-object behaviour as the
		/// lopAny row.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_linkLabelExText;
		public LinkLabelEx linkLabelExText;
		public System.Windows.Forms.Label labelTextError;

		/// <summary>
		/// Second AnyType block row. It has its own link label, so the object it remembers is
		/// separate from the lopAny one.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_linkLabelExLopzAny;
		public LinkLabelEx linkLabelExLopzAny;
		public System.Windows.Forms.Label labelLopzAnyError;



		#endregion

		#region Ctor

		/// <summary>
		/// Builds the controls only. Handlers and values are attached later in BindExact.
		/// </summary>
		public UserControlLoprType()
		{
			// The "Vybrat" click handlers attached here dereference Model when clicked, so they
			// depend on BindExact having run first.
			InitializeComponent();
		}

		#endregion

		#region Model

		/// <summary>
		/// Plain field-backed property. Assigning it does not rebind the controls, so use Bind or
		/// BindExact instead.
		/// </summary>
		public loprType Model
		{
			get => _model;
			set => _model = value;
		}
		/// <summary>
		/// Compared with the incoming model at the top of BindExact to detect a repeat bind.
		/// </summary>
		private loprType _model;

		/// <summary>
		/// Validation runs against the bound model itself, so Validatable is null until BindExact
		/// has run.
		/// </summary>
		public override IValidatable Validatable => Model;

		/// <summary>
		/// Read each time a "Zobrazit" link is clicked and passed to the child editor. Changing it
		/// after binding therefore affects dialogs opened later.
		/// </summary>
		public override ValidationProfile Profile {
			get => _profile;
			set => _profile = value;
		}
		private ValidationProfile _profile;

		#endregion

		#region Bind(Exact)

		/// <summary>
		/// The cast throws InvalidCastException if the model is not a loprType.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((loprType)model);
		}

		/// <summary>
		/// Wires every control to the model, sets the initial values and subscribes to the model's
		/// PropertyChanged. Passing the model that is already bound returns at once, so no handlers
		/// are added again.
		/// </summary>
		public void BindExact(loprType model)
		{
			// Binding a different model does not detach anything. It adds another set of handlers,
			// and because every lambda reads Model at call time, all copies act on the newest
			// model. The old model also keeps its PropertyChanged subscription.
			if (Model == model)
				return;
			// Set before any handler or initial read, so everything below works on the new model.
			Model = model;

			// The "Zobrazit" links open a modal editor on the same child object the model holds.
			// When that child is null, the click does nothing.
			linkLabelExLopAny.Click += (o,e) => {
				if (Model.lopAny == null) return;
				var uc = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
				uc.BindExact(Model.lopAny); new FormDialog(uc) { Text = "firemní blok" }.ShowDialog();
			};

			linkLabelUrg_RefResolver.Click += (o,e) => {
				if (Model.urg_RefResolver == null) return;
				// For code-list rows, "Zobrazit" shows the entry that the model's *_RefResolver
				// property returns, not the stored key string. The dialog title repeats the row's
				// label text.
				var uc = new UserControlLoupVetaType { Profile = Profile, Ctx = Ctx };
				uc.BindExact(Model.urg_RefResolver); new FormDialog(uc) { Text = "urgentnost zpracování požadavku" }.ShowDialog();
			};

			linkLabelKlic_nclp_RefResolver.Click += (o,e) => {
				if (Model.klic_nclp_RefResolver == null) return;
				var uc = new UserControlNclppolVetaType { Profile = Profile, Ctx = Ctx };
				uc.BindExact(Model.klic_nclp_RefResolver); new FormDialog(uc) { Text = "klíč objednávané položky" }.ShowDialog();
			};

			linkLabelSyst_sp_klic_RefResolver.Click += (o,e) => {
				if (Model.syst_sp_klic_RefResolver == null) return;
				var uc = new UserControlNclpsystVetaType { Profile = Profile, Ctx = Ctx };
				uc.BindExact(Model.syst_sp_klic_RefResolver); new FormDialog(uc) { Text = "klíč specifikace systému objednávané položky" }.ShowDialog();
			};

			linkLabelZiskmat_klic_RefResolver.Click += (o,e) => {
				if (Model.ziskmat_klic_RefResolver == null) return;
				var uc = new UserControlNcmpzzmVetaType { Profile = Profile, Ctx = Ctx };
				uc.BindExact(Model.ziskmat_klic_RefResolver); new FormDialog(uc) { Text = "způsob získání zasílaného materiálu (vzorku) - klíč" }.ShowDialog();
			};

			linkLabelSpec_proc_RefResolver.Click += (o,e) => {
				if (Model.spec_proc_RefResolver == null) return;
				var uc = new UserControlNclpprocVetaType { Profile = Profile, Ctx = Ctx };
				uc.BindExact(Model.spec_proc_RefResolver); new FormDialog(uc) { Text = "specifikace procedury (v případě zástupné procedury) - klíč" }.ShowDialog();
			};

			linkLabelExText.Click += (o,e) => {
				if (Model.text == null) return;
				var uc = new UserControlTextType { Profile = Profile, Ctx = Ctx };
				uc.BindExact(Model.text); new FormDialog(uc) { Text = "sdělení upřesňující objednávku" }.ShowDialog();
			};

			linkLabelExLopzAny.Click += (o,e) => {
				if (Model.lopzAny == null) return;
				var uc = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
				uc.BindExact(Model.lopzAny); new FormDialog(uc) { Text = "firemní blok" }.ShowDialog();
			};

			// The link label is bound only when the block exists. Otherwise it keeps whatever
			// Model it had, which the checkbox handler below reuses.
			if (Model.lopAny != null) {
				linkLabelExLopAny.BindExact(Model.lopAny);
			}
			// Done before the CheckedChanged handler below is attached, so setting Checked here
			// does not run that handler.
			checkBox_linkLabelExLopAny.Checked = linkLabelExLopAny.Visible = Model.lopAny != null;
			checkBox_linkLabelExLopAny.CheckedChanged += (o,e) => {
				if (checkBox_linkLabelExLopAny.Checked) {
					linkLabelExLopAny.Visible = true;
					// When the box is ticked again, the object the link label last held is reused
					// before a new empty AnyType is made. This way untick then tick restores the
					// earlier block contents.
					if (Model.lopAny == null) Model.lopAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLopAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					// Rebinding is needed whether the object is the reused one or a new empty
					// AnyType, so the link label and the model hold the same instance.
					linkLabelExLopAny.BindExact(Model.lopAny);
				} else {
					// Unticking removes the block from the model. The link label keeps its
					// reference, so the contents can still come back.
					Model.lopAny = null;
					linkLabelExLopAny.Visible = false;
				}
			};
			// The error label is filled from the current model before the controls are populated.
			SetValidationResult(Model.ValidateUrg, labelUrgError);

			// Items show n55 and carry klic as the value. The combo is a DropDownList, so only
			// code-list keys can be chosen.
			comboBoxTypedUrg.DataSource = (
				from o in Model.urg_ValueSet
				select new TextValue { Value = o.klic, Text = o.n55 }
			).ToArray();
			// Filled before the change handlers are attached, so loading the initial value does
			// not write back into the model.
			comboBoxTypedUrg.SetValue(Model.urg);
			// A null urg leaves the row unticked and the combo hidden.
			checkBox_comboBoxTypedUrg.Checked = comboBoxTypedUrg.Visible = Model.urg != null;
			// A DropDownList raises both events for a single selection. Both run the same
			// idempotent sync, so the second call only rewrites the same value.
			comboBoxTypedUrg.TextChanged += (o, e) => ComboBoxTypedUrgChanged();
			comboBoxTypedUrg.SelectedValueChanged += (o, e) => ComboBoxTypedUrgChanged();
			// Ticking copies the combo's current value into the model. Unticking sets the model to
			// null but keeps the selection in the combo, so ticking again restores it.
			checkBox_comboBoxTypedUrg.CheckedChanged += (e, o) => {
				// The error label is hidden together with the combo, so a stale message does not
				// show for an absent field.
				labelUrgError.Visible = comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked;
				if (checkBox_comboBoxTypedUrg.Checked) {
					// The combo value is copied as is here, without the "" to null mapping that
					// ComboBoxTypedUrgChanged applies.
					Model.urg = comboBoxTypedUrg.Value;
					comboBoxTypedUrg.Select();
				} else Model.urg = null;
			};
			// This repeats the assignment after the handler is attached. Checked already holds
			// this value, so CheckedChanged does not fire.
			comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked = Model.urg != null;
			SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);

			// klic_nclp has a plain label and no checkbox, so it cannot be switched off here. It
			// is always visible, and clearing it only reaches null through an empty value. Its
			// items show nazev rather than n55.
			comboBoxTypedKlic_nclp.DataSource = (
				from o in Model.klic_nclp_ValueSet
				select new TextValue { Value = o.klic, Text = o.nazev }
			).ToArray();
			// Same initial load as urg. There is no checkbox, so visibility is not touched.
			comboBoxTypedKlic_nclp.SetValue(Model.klic_nclp);
			comboBoxTypedKlic_nclp.TextChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
			comboBoxTypedKlic_nclp.SelectedValueChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
			SetValidationResult(Model.ValidateSystspec_klic, labelSystspec_klicError);

			// A null model value shows as an empty text box.
			textBoxSystspec_klic.Text = Model.systspec_klic;
			checkBox_textBoxSystspec_klic.Checked = textBoxSystspec_klic.Enabled = Model.systspec_klic != null;
			// TextChanged and KeyUp both run the same sync, so every edit is written to the model
			// straight away.
			textBoxSystspec_klic.TextChanged += (o, e) => TextBoxSystspec_klicChanged();
			textBoxSystspec_klic.KeyUp += (o, e) => TextBoxSystspec_klicChanged();
			// Unlike the combo rows, the text box is disabled rather than hidden when unticked, so
			// its text stays visible.
			checkBox_textBoxSystspec_klic.CheckedChanged += (e, o) => {
				labelSystspec_klicError.Visible = textBoxSystspec_klic.Enabled = checkBox_textBoxSystspec_klic.Checked;
				if (checkBox_textBoxSystspec_klic.Checked) {
					// The current text is copied unchanged, so ticking a row whose box is empty
					// stores "" rather than null.
					Model.systspec_klic = textBoxSystspec_klic.Text;
					textBoxSystspec_klic.Select();
				} else Model.systspec_klic = null;
			};
			// Same values as the assignment at bind time, so no CheckedChanged event results.
			textBoxSystspec_klic.Enabled = checkBox_textBoxSystspec_klic.Checked = Model.systspec_klic != null;
			SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);

			// Same code-list pattern as urg: n55 is shown and klic is stored.
			comboBoxTypedSyst_sp_klic.DataSource = (
				from o in Model.syst_sp_klic_ValueSet
				select new TextValue { Value = o.klic, Text = o.n55 }
			).ToArray();
			comboBoxTypedSyst_sp_klic.SetValue(Model.syst_sp_klic);
			checkBox_comboBoxTypedSyst_sp_klic.Checked = comboBoxTypedSyst_sp_klic.Visible = Model.syst_sp_klic != null;
			comboBoxTypedSyst_sp_klic.TextChanged += (o, e) => ComboBoxTypedSyst_sp_klicChanged();
			comboBoxTypedSyst_sp_klic.SelectedValueChanged += (o, e) => ComboBoxTypedSyst_sp_klicChanged();
			// Hiding or showing the combo and error label follows the tick, as in the urg row.
			checkBox_comboBoxTypedSyst_sp_klic.CheckedChanged += (e, o) => {
				labelSyst_sp_klicError.Visible = comboBoxTypedSyst_sp_klic.Visible = checkBox_comboBoxTypedSyst_sp_klic.Checked;
				if (checkBox_comboBoxTypedSyst_sp_klic.Checked) {
					Model.syst_sp_klic = comboBoxTypedSyst_sp_klic.Value;
					comboBoxTypedSyst_sp_klic.Select();
				} else Model.syst_sp_klic = null;
			};
			comboBoxTypedSyst_sp_klic.Visible = checkBox_comboBoxTypedSyst_sp_klic.Checked = Model.syst_sp_klic != null;
			SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);

			// Same text-row pattern as systspec_klic, for subsp_text.
			textBoxSubsp_text.Text = Model.subsp_text;
			checkBox_textBoxSubsp_text.Checked = textBoxSubsp_text.Enabled = Model.subsp_text != null;
			textBoxSubsp_text.TextChanged += (o, e) => TextBoxSubsp_textChanged();
			textBoxSubsp_text.KeyUp += (o, e) => TextBoxSubsp_textChanged();
			checkBox_textBoxSubsp_text.CheckedChanged += (e, o) => {
				labelSubsp_textError.Visible = textBoxSubsp_text.Enabled = checkBox_textBoxSubsp_text.Checked;
				if (checkBox_textBoxSubsp_text.Checked) {
					Model.subsp_text = textBoxSubsp_text.Text;
					textBoxSubsp_text.Select();
				} else Model.subsp_text = null;
			};
			textBoxSubsp_text.Enabled = checkBox_textBoxSubsp_text.Checked = Model.subsp_text != null;
			SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);

			// Code-list pattern for ziskmat_klic.
			comboBoxTypedZiskmat_klic.DataSource = (
				from o in Model.ziskmat_klic_ValueSet
				select new TextValue { Value = o.klic, Text = o.n55 }
			).ToArray();
			comboBoxTypedZiskmat_klic.SetValue(Model.ziskmat_klic);
			checkBox_comboBoxTypedZiskmat_klic.Checked = comboBoxTypedZiskmat_klic.Visible = Model.ziskmat_klic != null;
			comboBoxTypedZiskmat_klic.TextChanged += (o, e) => ComboBoxTypedZiskmat_klicChanged();
			comboBoxTypedZiskmat_klic.SelectedValueChanged += (o, e) => ComboBoxTypedZiskmat_klicChanged();
			checkBox_comboBoxTypedZiskmat_klic.CheckedChanged += (e, o) => {
				labelZiskmat_klicError.Visible = comboBoxTypedZiskmat_klic.Visible = checkBox_comboBoxTypedZiskmat_klic.Checked;
				if (checkBox_comboBoxTypedZiskmat_klic.Checked) {
					Model.ziskmat_klic = comboBoxTypedZiskmat_klic.Value;
					comboBoxTypedZiskmat_klic.Select();
				} else Model.ziskmat_klic = null;
			};
			comboBoxTypedZiskmat_klic.Visible = checkBox_comboBoxTypedZiskmat_klic.Checked = Model.ziskmat_klic != null;
			SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);

			// Code-list pattern for spec_proc.
			comboBoxTypedSpec_proc.DataSource = (
				from o in Model.spec_proc_ValueSet
				select new TextValue { Value = o.klic, Text = o.n55 }
			).ToArray();
			comboBoxTypedSpec_proc.SetValue(Model.spec_proc);
			checkBox_comboBoxTypedSpec_proc.Checked = comboBoxTypedSpec_proc.Visible = Model.spec_proc != null;
			comboBoxTypedSpec_proc.TextChanged += (o, e) => ComboBoxTypedSpec_procChanged();
			comboBoxTypedSpec_proc.SelectedValueChanged += (o, e) => ComboBoxTypedSpec_procChanged();
			checkBox_comboBoxTypedSpec_proc.CheckedChanged += (e, o) => {
				labelSpec_procError.Visible = comboBoxTypedSpec_proc.Visible = checkBox_comboBoxTypedSpec_proc.Checked;
				if (checkBox_comboBoxTypedSpec_proc.Checked) {
					Model.spec_proc = comboBoxTypedSpec_proc.Value;
					comboBoxTypedSpec_proc.Select();
				} else Model.spec_proc = null;
			};
			comboBoxTypedSpec_proc.Visible = checkBox_comboBoxTypedSpec_proc.Checked = Model.spec_proc != null;
			SetValidationResult(Model.ValidatePozn_lop, labelPozn_lopError);

			// Text-row pattern for pozn_lop.
			textBoxPozn_lop.Text = Model.pozn_lop;
			checkBox_textBoxPozn_lop.Checked = textBoxPozn_lop.Enabled = Model.pozn_lop != null;
			textBoxPozn_lop.TextChanged += (o, e) => TextBoxPozn_lopChanged();
			textBoxPozn_lop.KeyUp += (o, e) => TextBoxPozn_lopChanged();
			checkBox_textBoxPozn_lop.CheckedChanged += (e, o) => {
				labelPozn_lopError.Visible = textBoxPozn_lop.Enabled = checkBox_textBoxPozn_lop.Checked;
				if (checkBox_textBoxPozn_lop.Checked) {
					Model.pozn_lop = textBoxPozn_lop.Text;
					textBoxPozn_lop.Select();
				} else Model.pozn_lop = null;
			};
			textBoxPozn_lop.Enabled = checkBox_textBoxPozn_lop.Checked = Model.pozn_lop != null;
			SetValidationResult(Model.ValidatePozn_lop_lab, labelPozn_lop_labError);

			// Text-row pattern for pozn_lop_lab.
			textBoxPozn_lop_lab.Text = Model.pozn_lop_lab;
			checkBox_textBoxPozn_lop_lab.Checked = textBoxPozn_lop_lab.Enabled = Model.pozn_lop_lab != null;
			textBoxPozn_lop_lab.TextChanged += (o, e) => TextBoxPozn_lop_labChanged();
			textBoxPozn_lop_lab.KeyUp += (o, e) => TextBoxPozn_lop_labChanged();
			checkBox_textBoxPozn_lop_lab.CheckedChanged += (e, o) => {
				labelPozn_lop_labError.Visible = textBoxPozn_lop_lab.Enabled = checkBox_textBoxPozn_lop_lab.Checked;
				if (checkBox_textBoxPozn_lop_lab.Checked) {
					Model.pozn_lop_lab = textBoxPozn_lop_lab.Text;
					textBoxPozn_lop_lab.Select();
				} else Model.pozn_lop_lab = null;
			};
			textBoxPozn_lop_lab.Enabled = checkBox_textBoxPozn_lop_lab.Checked = Model.pozn_lop_lab != null;

			// The "text" block follows the same lazy create-or-reuse pattern as the firemní blok
			// rows.
			if (Model.text != null) {
				linkLabelExText.BindExact(Model.text);
			}
			// Set before the handler below is attached, so the initial tick state does not create
			// or clear the text block.
			checkBox_linkLabelExText.Checked = linkLabelExText.Visible = Model.text != null;
			checkBox_linkLabelExText.CheckedChanged += (o,e) => {
				if (checkBox_linkLabelExText.Checked) {
					linkLabelExText.Visible = true;
					// The cast expects the link label to hold a textType. In this class only
					// Model.text is ever bound to it.
					if (Model.text == null) Model.text = (textType)linkLabelExText.Model ?? new textType();
					linkLabelExText.BindExact(Model.text);
				} else {
					Model.text = null;
					linkLabelExText.Visible = false;
				}
			};

			// Bound only when present. Otherwise the link label keeps any earlier AnyType for the
			// checkbox handler below to reuse.
			if (Model.lopzAny != null) {
				linkLabelExLopzAny.BindExact(Model.lopzAny);
			}
			checkBox_linkLabelExLopzAny.Checked = linkLabelExLopzAny.Visible = Model.lopzAny != null;
			checkBox_linkLabelExLopzAny.CheckedChanged += (o,e) => {
				if (checkBox_linkLabelExLopzAny.Checked) {
					linkLabelExLopzAny.Visible = true;
					// Falls back to a new empty AnyType only when the link label has never held
					// one.
					if (Model.lopzAny == null) Model.lopzAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLopzAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExLopzAny.BindExact(Model.lopzAny);
				} else {
					Model.lopzAny = null;
					linkLabelExLopzAny.Visible = false;
				}
			};
			// Subscribing last means the initial assignments above do not come back through
			// ModelPropertyChanged.
			Model.PropertyChanged += ModelPropertyChanged;
			// Runs after all Visible flags are set, so the layout is based on the final visibility
			// of each row.
			VerticalFlowLayout.DoLayout(this);
			// Raised only after the controls and subscriptions are complete.
			OnBound();
		}

		#endregion

		#region OnChange

		/// <summary>
		/// Writes the combo into the model, with an empty value stored as null (absent). It then
		/// ticks or unticks the checkbox to match. For example, a selected key "R" stores "R" and
		/// ticks the box, while "" stores null and unticks it.
		/// </summary>
		public void ComboBoxTypedUrgChanged()
		{
			// Unticking through this path raises CheckedChanged, which hides the combo and error
			// label and writes null again. That second write leaves the value unchanged.
			Model.urg = comboBoxTypedUrg.Value == "" ? null : comboBoxTypedUrg.Value;
			checkBox_comboBoxTypedUrg.Checked = Model.urg != null;
			SetValidationResult(Model.ValidateUrg, labelUrgError);
		}

		/// <summary>
		/// There is no checkbox to sync here, since klic_nclp has none.
		/// </summary>
		public void ComboBoxTypedKlic_nclpChanged()
		{
			// When the value is cleared the combo stays visible, because there is no checkbox to
			// untick it.
			Model.klic_nclp = comboBoxTypedKlic_nclp.Value == "" ? null : comboBoxTypedKlic_nclp.Value;
			SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
		}

		/// <summary>
		/// An empty text box means the attribute is absent, not an empty string. Clearing the text
		/// therefore also unticks the row, and that in turn disables the box.
		/// </summary>
		public void TextBoxSystspec_klicChanged()
		{
			Model.systspec_klic = textBoxSystspec_klic.Text == "" ? null : textBoxSystspec_klic.Text;
			// This also works in reverse. When ModelPropertyChanged puts non-empty text into a
			// disabled box, this line ticks the row, and CheckedChanged enables the box and copies
			// the text into the model.
			checkBox_textBoxSystspec_klic.Checked = Model.systspec_klic != null;
			SetValidationResult(Model.ValidateSystspec_klic, labelSystspec_klicError);
		}

		/// <summary>
		/// Same mapping as for urg. For example, selecting a key stores it and ticks the row, while
		/// "" stores null and hides the row through CheckedChanged.
		/// </summary>
		public void ComboBoxTypedSyst_sp_klicChanged()
		{
			Model.syst_sp_klic = comboBoxTypedSyst_sp_klic.Value == "" ? null : comboBoxTypedSyst_sp_klic.Value;
			checkBox_comboBoxTypedSyst_sp_klic.Checked = Model.syst_sp_klic != null;
			SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);
		}

		/// <summary>
		/// Same mapping as for systspec_klic. Clearing the text stores null, unticks the row and
		/// disables the box.
		/// </summary>
		public void TextBoxSubsp_textChanged()
		{
			Model.subsp_text = textBoxSubsp_text.Text == "" ? null : textBoxSubsp_text.Text;
			checkBox_textBoxSubsp_text.Checked = Model.subsp_text != null;
			SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);
		}

		/// <summary>
		/// Same mapping as for urg, for ziskmat_klic.
		/// </summary>
		public void ComboBoxTypedZiskmat_klicChanged()
		{
			Model.ziskmat_klic = comboBoxTypedZiskmat_klic.Value == "" ? null : comboBoxTypedZiskmat_klic.Value;
			checkBox_comboBoxTypedZiskmat_klic.Checked = Model.ziskmat_klic != null;
			SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);
		}

		/// <summary>
		/// Same mapping as for urg, for spec_proc.
		/// </summary>
		public void ComboBoxTypedSpec_procChanged()
		{
			Model.spec_proc = comboBoxTypedSpec_proc.Value == "" ? null : comboBoxTypedSpec_proc.Value;
			checkBox_comboBoxTypedSpec_proc.Checked = Model.spec_proc != null;
			SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);
		}

		/// <summary>
		/// Same text mapping, for pozn_lop.
		/// </summary>
		public void TextBoxPozn_lopChanged()
		{
			Model.pozn_lop = textBoxPozn_lop.Text == "" ? null : textBoxPozn_lop.Text;
			checkBox_textBoxPozn_lop.Checked = Model.pozn_lop != null;
			SetValidationResult(Model.ValidatePozn_lop, labelPozn_lopError);
		}

		/// <summary>
		/// Same text mapping, for pozn_lop_lab.
		/// </summary>
		public void TextBoxPozn_lop_labChanged()
		{
			Model.pozn_lop_lab = textBoxPozn_lop_lab.Text == "" ? null : textBoxPozn_lop_lab.Text;
			checkBox_textBoxPozn_lop_lab.Checked = Model.pozn_lop_lab != null;
			SetValidationResult(Model.ValidatePozn_lop_lab, labelPozn_lop_labError);
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Gives each row its starting place 21 px apart from y=5 (5, 26, 47 … 236), with the label
		/// at x=5, the editor at x=156 and then either the error label at x=457 or the link labels
		/// at 457 and 503 and the error label at 549. The client height of 262 equals 236 + 21 + 5
		/// of padding. Each "Vybrat" handler takes the klic of the first selected item and leaves
		/// the model unchanged when the selector returns null or nothing. It assigns the model
		/// property directly, so the combo is updated through ModelPropertyChanged.
		/// </summary>
		public void InitializeComponent()
		{
			checkBox_linkLabelExLopAny = new System.Windows.Forms.CheckBox();
			linkLabelExLopAny = new LinkLabelEx();
			labelLopAnyError = new System.Windows.Forms.Label();

			checkBox_comboBoxTypedUrg = new System.Windows.Forms.CheckBox();
			comboBoxTypedUrg = new ComboBoxTyped<string>();
			linkLabelUrg_RefResolver = new System.Windows.Forms.LinkLabel();
			linkLabelUrg_RefResolver2 = new System.Windows.Forms.LinkLabel();
			labelUrgError = new System.Windows.Forms.Label();

			label_comboBoxTypedKlic_nclp = new System.Windows.Forms.Label();
			comboBoxTypedKlic_nclp = new ComboBoxTyped<string>();
			linkLabelKlic_nclp_RefResolver = new System.Windows.Forms.LinkLabel();
			linkLabelKlic_nclp_RefResolver2 = new System.Windows.Forms.LinkLabel();
			labelKlic_nclpError = new System.Windows.Forms.Label();

			checkBox_textBoxSystspec_klic = new System.Windows.Forms.CheckBox();
			textBoxSystspec_klic = new System.Windows.Forms.TextBox();
			labelSystspec_klicError = new System.Windows.Forms.Label();

			checkBox_comboBoxTypedSyst_sp_klic = new System.Windows.Forms.CheckBox();
			comboBoxTypedSyst_sp_klic = new ComboBoxTyped<string>();
			linkLabelSyst_sp_klic_RefResolver = new System.Windows.Forms.LinkLabel();
			linkLabelSyst_sp_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			labelSyst_sp_klicError = new System.Windows.Forms.Label();

			checkBox_textBoxSubsp_text = new System.Windows.Forms.CheckBox();
			textBoxSubsp_text = new System.Windows.Forms.TextBox();
			labelSubsp_textError = new System.Windows.Forms.Label();

			checkBox_comboBoxTypedZiskmat_klic = new System.Windows.Forms.CheckBox();
			comboBoxTypedZiskmat_klic = new ComboBoxTyped<string>();
			linkLabelZiskmat_klic_RefResolver = new System.Windows.Forms.LinkLabel();
			linkLabelZiskmat_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			labelZiskmat_klicError = new System.Windows.Forms.Label();

			checkBox_comboBoxTypedSpec_proc = new System.Windows.Forms.CheckBox();
			comboBoxTypedSpec_proc = new ComboBoxTyped<string>();
			linkLabelSpec_proc_RefResolver = new System.Windows.Forms.LinkLabel();
			linkLabelSpec_proc_RefResolver2 = new System.Windows.Forms.LinkLabel();
			labelSpec_procError = new System.Windows.Forms.Label();

			checkBox_textBoxPozn_lop = new System.Windows.Forms.CheckBox();
			textBoxPozn_lop = new System.Windows.Forms.TextBox();
			labelPozn_lopError = new System.Windows.Forms.Label();

			checkBox_textBoxPozn_lop_lab = new System.Windows.Forms.CheckBox();
			textBoxPozn_lop_lab = new System.Windows.Forms.TextBox();
			labelPozn_lop_labError = new System.Windows.Forms.Label();

			checkBox_linkLabelExText = new System.Windows.Forms.CheckBox();
			linkLabelExText = new LinkLabelEx();
			labelTextError = new System.Windows.Forms.Label();

			checkBox_linkLabelExLopzAny = new System.Windows.Forms.CheckBox();
			linkLabelExLopzAny = new LinkLabelEx();
			labelLopzAnyError = new System.Windows.Forms.Label();


			SuspendLayout();
			{
				Controls.Add(checkBox_linkLabelExLopAny); Controls.Add(linkLabelExLopAny); Controls.Add(labelLopAnyError); 
				Controls.Add(checkBox_comboBoxTypedUrg); Controls.Add(comboBoxTypedUrg); Controls.Add(linkLabelUrg_RefResolver); Controls.Add(linkLabelUrg_RefResolver2); Controls.Add(labelUrgError); 
				Controls.Add(label_comboBoxTypedKlic_nclp); Controls.Add(comboBoxTypedKlic_nclp); Controls.Add(linkLabelKlic_nclp_RefResolver); Controls.Add(linkLabelKlic_nclp_RefResolver2); Controls.Add(labelKlic_nclpError); 
				Controls.Add(checkBox_textBoxSystspec_klic); Controls.Add(textBoxSystspec_klic); Controls.Add(labelSystspec_klicError); 
				Controls.Add(checkBox_comboBoxTypedSyst_sp_klic); Controls.Add(comboBoxTypedSyst_sp_klic); Controls.Add(linkLabelSyst_sp_klic_RefResolver); Controls.Add(linkLabelSyst_sp_klic_RefResolver2); Controls.Add(labelSyst_sp_klicError); 
				Controls.Add(checkBox_textBoxSubsp_text); Controls.Add(textBoxSubsp_text); Controls.Add(labelSubsp_textError); 
				Controls.Add(checkBox_comboBoxTypedZiskmat_klic); Controls.Add(comboBoxTypedZiskmat_klic); Controls.Add(linkLabelZiskmat_klic_RefResolver); Controls.Add(linkLabelZiskmat_klic_RefResolver2); Controls.Add(labelZiskmat_klicError); 
				Controls.Add(checkBox_comboBoxTypedSpec_proc); Controls.Add(comboBoxTypedSpec_proc); Controls.Add(linkLabelSpec_proc_RefResolver); Controls.Add(linkLabelSpec_proc_RefResolver2); Controls.Add(labelSpec_procError); 
				Controls.Add(checkBox_textBoxPozn_lop); Controls.Add(textBoxPozn_lop); Controls.Add(labelPozn_lopError); 
				Controls.Add(checkBox_textBoxPozn_lop_lab); Controls.Add(textBoxPozn_lop_lab); Controls.Add(labelPozn_lop_labError); 
				Controls.Add(checkBox_linkLabelExText); Controls.Add(linkLabelExText); Controls.Add(labelTextError); 
				Controls.Add(checkBox_linkLabelExLopzAny); Controls.Add(linkLabelExLopzAny); Controls.Add(labelLopzAnyError); 


				checkBox_linkLabelExLopAny.Name = "checkBox_linkLabelExLopAny";
				checkBox_linkLabelExLopAny.Location = new System.Drawing.Point(5, 5);
				checkBox_linkLabelExLopAny.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_linkLabelExLopAny.Text = "firemní blok";
				checkBox_linkLabelExLopAny.AutoEllipsis = true;
				checkBox_linkLabelExLopAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
				checkBox_linkLabelExLopAny.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_linkLabelExLopAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelExLopAny.Name = "linkLabelExLopAny";
				linkLabelExLopAny.Location = new System.Drawing.Point(156, 5);
				linkLabelExLopAny.Size = new System.Drawing.Size(300, 21 - 0);
				linkLabelExLopAny.Text = "Zobrazit";
				linkLabelExLopAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
				linkLabelExLopAny.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelExLopAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelLopAnyError.Name = "labelLopAnyError";
				labelLopAnyError.Location = new System.Drawing.Point(457, 5);
				labelLopAnyError.Size = new System.Drawing.Size(150, 21 - 0);
				labelLopAnyError.AutoEllipsis = true;
				labelLopAnyError.ForeColor = System.Drawing.Color.Red;
				labelLopAnyError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelLopAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_comboBoxTypedUrg.Name = "checkBox_comboBoxTypedUrg";
				checkBox_comboBoxTypedUrg.Location = new System.Drawing.Point(5, 26);
				checkBox_comboBoxTypedUrg.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_comboBoxTypedUrg.Text = "urgentnost zpracování požadavku";
				checkBox_comboBoxTypedUrg.AutoEllipsis = true;
				checkBox_comboBoxTypedUrg.SetToolTip("poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn\">urg - poznámky</a>", null);
				checkBox_comboBoxTypedUrg.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_comboBoxTypedUrg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				comboBoxTypedUrg.Name = "comboBoxTypedUrg";
				comboBoxTypedUrg.Location = new System.Drawing.Point(156, 26);
				comboBoxTypedUrg.Size = new System.Drawing.Size(300, 21 - 0);
				comboBoxTypedUrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				comboBoxTypedUrg.DisplayMember = "Text";
				comboBoxTypedUrg.ValueMember = "Value";
				comboBoxTypedUrg.SetToolTip("poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn\">urg - poznámky</a>", null);
				comboBoxTypedUrg.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				comboBoxTypedUrg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelUrg_RefResolver.Name = "linkLabelUrg_RefResolver";
				linkLabelUrg_RefResolver.Location = new System.Drawing.Point(457, 26);
				linkLabelUrg_RefResolver.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelUrg_RefResolver.Text = "Zobrazit";
				linkLabelUrg_RefResolver.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelUrg_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelUrg_RefResolver2.Name = "linkLabelUrg_RefResolver2";
				linkLabelUrg_RefResolver2.Location = new System.Drawing.Point(503, 26);
				linkLabelUrg_RefResolver2.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelUrg_RefResolver2.Text = "Vybrat";
				linkLabelUrg_RefResolver2.Click += (o,e) => { var a = FormItemSelector.SelectItems(Model.urg_ValueSet, "urg"); if (a != null && a.Any()) Model.urg = a.Select(x => x.klic).First(); };
				linkLabelUrg_RefResolver2.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelUrg_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelUrgError.Name = "labelUrgError";
				labelUrgError.Location = new System.Drawing.Point(549, 26);
				labelUrgError.Size = new System.Drawing.Size(150, 21 - 0);
				labelUrgError.AutoEllipsis = true;
				labelUrgError.ForeColor = System.Drawing.Color.Red;
				labelUrgError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelUrgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				label_comboBoxTypedKlic_nclp.Name = "label_comboBoxTypedKlic_nclp";
				label_comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(5, 47);
				label_comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(150, 21 - 0);
				label_comboBoxTypedKlic_nclp.Text = "klíč objednávané položky";
				label_comboBoxTypedKlic_nclp.AutoEllipsis = true;
				label_comboBoxTypedKlic_nclp.SetToolTip("pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
				label_comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				label_comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				comboBoxTypedKlic_nclp.Name = "comboBoxTypedKlic_nclp";
				comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(156, 47);
				comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(300, 21 - 0);
				comboBoxTypedKlic_nclp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				comboBoxTypedKlic_nclp.DisplayMember = "Text";
				comboBoxTypedKlic_nclp.ValueMember = "Value";
				comboBoxTypedKlic_nclp.SetToolTip("pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
				comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelKlic_nclp_RefResolver.Name = "linkLabelKlic_nclp_RefResolver";
				linkLabelKlic_nclp_RefResolver.Location = new System.Drawing.Point(457, 47);
				linkLabelKlic_nclp_RefResolver.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelKlic_nclp_RefResolver.Text = "Zobrazit";
				linkLabelKlic_nclp_RefResolver.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelKlic_nclp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelKlic_nclp_RefResolver2.Name = "linkLabelKlic_nclp_RefResolver2";
				linkLabelKlic_nclp_RefResolver2.Location = new System.Drawing.Point(503, 47);
				linkLabelKlic_nclp_RefResolver2.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelKlic_nclp_RefResolver2.Text = "Vybrat";
				linkLabelKlic_nclp_RefResolver2.Click += (o,e) => { var a = FormItemSelector.SelectItems(Model.klic_nclp_ValueSet, "klic_nclp"); if (a != null && a.Any()) Model.klic_nclp = a.Select(x => x.klic).First(); };
				linkLabelKlic_nclp_RefResolver2.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelKlic_nclp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelKlic_nclpError.Name = "labelKlic_nclpError";
				labelKlic_nclpError.Location = new System.Drawing.Point(549, 47);
				labelKlic_nclpError.Size = new System.Drawing.Size(150, 21 - 0);
				labelKlic_nclpError.AutoEllipsis = true;
				labelKlic_nclpError.ForeColor = System.Drawing.Color.Red;
				labelKlic_nclpError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelKlic_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_textBoxSystspec_klic.Name = "checkBox_textBoxSystspec_klic";
				checkBox_textBoxSystspec_klic.Location = new System.Drawing.Point(5, 68);
				checkBox_textBoxSystspec_klic.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_textBoxSystspec_klic.Text = "systém + specifikace - klíč objednávané položky";
				checkBox_textBoxSystspec_klic.AutoEllipsis = true;
				checkBox_textBoxSystspec_klic.SetToolTip("pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", null);
				checkBox_textBoxSystspec_klic.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_textBoxSystspec_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				textBoxSystspec_klic.Name = "textBoxSystspec_klic";
				textBoxSystspec_klic.Location = new System.Drawing.Point(156, 68);
				textBoxSystspec_klic.Size = new System.Drawing.Size(300, 21 - 0);
				textBoxSystspec_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				textBoxSystspec_klic.SetToolTip("pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", null);
				textBoxSystspec_klic.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				textBoxSystspec_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelSystspec_klicError.Name = "labelSystspec_klicError";
				labelSystspec_klicError.Location = new System.Drawing.Point(457, 68);
				labelSystspec_klicError.Size = new System.Drawing.Size(150, 21 - 0);
				labelSystspec_klicError.AutoEllipsis = true;
				labelSystspec_klicError.ForeColor = System.Drawing.Color.Red;
				labelSystspec_klicError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelSystspec_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_comboBoxTypedSyst_sp_klic.Name = "checkBox_comboBoxTypedSyst_sp_klic";
				checkBox_comboBoxTypedSyst_sp_klic.Location = new System.Drawing.Point(5, 89);
				checkBox_comboBoxTypedSyst_sp_klic.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_comboBoxTypedSyst_sp_klic.Text = "klíč specifikace systému objednávané položky";
				checkBox_comboBoxTypedSyst_sp_klic.AutoEllipsis = true;
				checkBox_comboBoxTypedSyst_sp_klic.SetToolTip("pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", null);
				checkBox_comboBoxTypedSyst_sp_klic.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_comboBoxTypedSyst_sp_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				comboBoxTypedSyst_sp_klic.Name = "comboBoxTypedSyst_sp_klic";
				comboBoxTypedSyst_sp_klic.Location = new System.Drawing.Point(156, 89);
				comboBoxTypedSyst_sp_klic.Size = new System.Drawing.Size(300, 21 - 0);
				comboBoxTypedSyst_sp_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				comboBoxTypedSyst_sp_klic.DisplayMember = "Text";
				comboBoxTypedSyst_sp_klic.ValueMember = "Value";
				comboBoxTypedSyst_sp_klic.SetToolTip("pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", null);
				comboBoxTypedSyst_sp_klic.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				comboBoxTypedSyst_sp_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelSyst_sp_klic_RefResolver.Name = "linkLabelSyst_sp_klic_RefResolver";
				linkLabelSyst_sp_klic_RefResolver.Location = new System.Drawing.Point(457, 89);
				linkLabelSyst_sp_klic_RefResolver.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelSyst_sp_klic_RefResolver.Text = "Zobrazit";
				linkLabelSyst_sp_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelSyst_sp_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelSyst_sp_klic_RefResolver2.Name = "linkLabelSyst_sp_klic_RefResolver2";
				linkLabelSyst_sp_klic_RefResolver2.Location = new System.Drawing.Point(503, 89);
				linkLabelSyst_sp_klic_RefResolver2.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelSyst_sp_klic_RefResolver2.Text = "Vybrat";
				linkLabelSyst_sp_klic_RefResolver2.Click += (o,e) => { var a = FormItemSelector.SelectItems(Model.syst_sp_klic_ValueSet, "syst_sp_klic"); if (a != null && a.Any()) Model.syst_sp_klic = a.Select(x => x.klic).First(); };
				linkLabelSyst_sp_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelSyst_sp_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelSyst_sp_klicError.Name = "labelSyst_sp_klicError";
				labelSyst_sp_klicError.Location = new System.Drawing.Point(549, 89);
				labelSyst_sp_klicError.Size = new System.Drawing.Size(150, 21 - 0);
				labelSyst_sp_klicError.AutoEllipsis = true;
				labelSyst_sp_klicError.ForeColor = System.Drawing.Color.Red;
				labelSyst_sp_klicError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelSyst_sp_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_textBoxSubsp_text.Name = "checkBox_textBoxSubsp_text";
				checkBox_textBoxSubsp_text.Location = new System.Drawing.Point(5, 110);
				checkBox_textBoxSubsp_text.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_textBoxSubsp_text.Text = "subspecifikace doplňující specifikaci systému, upřesnění";
				checkBox_textBoxSubsp_text.AutoEllipsis = true;
				checkBox_textBoxSubsp_text.SetToolTip("pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem.", null);
				checkBox_textBoxSubsp_text.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_textBoxSubsp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				textBoxSubsp_text.Name = "textBoxSubsp_text";
				textBoxSubsp_text.Location = new System.Drawing.Point(156, 110);
				textBoxSubsp_text.Size = new System.Drawing.Size(300, 21 - 0);
				textBoxSubsp_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				textBoxSubsp_text.SetToolTip("pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem.", null);
				textBoxSubsp_text.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				textBoxSubsp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelSubsp_textError.Name = "labelSubsp_textError";
				labelSubsp_textError.Location = new System.Drawing.Point(457, 110);
				labelSubsp_textError.Size = new System.Drawing.Size(150, 21 - 0);
				labelSubsp_textError.AutoEllipsis = true;
				labelSubsp_textError.ForeColor = System.Drawing.Color.Red;
				labelSubsp_textError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelSubsp_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_comboBoxTypedZiskmat_klic.Name = "checkBox_comboBoxTypedZiskmat_klic";
				checkBox_comboBoxTypedZiskmat_klic.Location = new System.Drawing.Point(5, 131);
				checkBox_comboBoxTypedZiskmat_klic.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_comboBoxTypedZiskmat_klic.Text = "způsob získání zasílaného materiálu (vzorku) - klíč";
				checkBox_comboBoxTypedZiskmat_klic.AutoEllipsis = true;
				checkBox_comboBoxTypedZiskmat_klic.SetToolTip("pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem.", null);
				checkBox_comboBoxTypedZiskmat_klic.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_comboBoxTypedZiskmat_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				comboBoxTypedZiskmat_klic.Name = "comboBoxTypedZiskmat_klic";
				comboBoxTypedZiskmat_klic.Location = new System.Drawing.Point(156, 131);
				comboBoxTypedZiskmat_klic.Size = new System.Drawing.Size(300, 21 - 0);
				comboBoxTypedZiskmat_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				comboBoxTypedZiskmat_klic.DisplayMember = "Text";
				comboBoxTypedZiskmat_klic.ValueMember = "Value";
				comboBoxTypedZiskmat_klic.SetToolTip("pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem.", null);
				comboBoxTypedZiskmat_klic.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				comboBoxTypedZiskmat_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelZiskmat_klic_RefResolver.Name = "linkLabelZiskmat_klic_RefResolver";
				linkLabelZiskmat_klic_RefResolver.Location = new System.Drawing.Point(457, 131);
				linkLabelZiskmat_klic_RefResolver.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelZiskmat_klic_RefResolver.Text = "Zobrazit";
				linkLabelZiskmat_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelZiskmat_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelZiskmat_klic_RefResolver2.Name = "linkLabelZiskmat_klic_RefResolver2";
				linkLabelZiskmat_klic_RefResolver2.Location = new System.Drawing.Point(503, 131);
				linkLabelZiskmat_klic_RefResolver2.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelZiskmat_klic_RefResolver2.Text = "Vybrat";
				linkLabelZiskmat_klic_RefResolver2.Click += (o,e) => { var a = FormItemSelector.SelectItems(Model.ziskmat_klic_ValueSet, "ziskmat_klic"); if (a != null && a.Any()) Model.ziskmat_klic = a.Select(x => x.klic).First(); };
				linkLabelZiskmat_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelZiskmat_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelZiskmat_klicError.Name = "labelZiskmat_klicError";
				labelZiskmat_klicError.Location = new System.Drawing.Point(549, 131);
				labelZiskmat_klicError.Size = new System.Drawing.Size(150, 21 - 0);
				labelZiskmat_klicError.AutoEllipsis = true;
				labelZiskmat_klicError.ForeColor = System.Drawing.Color.Red;
				labelZiskmat_klicError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelZiskmat_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_comboBoxTypedSpec_proc.Name = "checkBox_comboBoxTypedSpec_proc";
				checkBox_comboBoxTypedSpec_proc.Location = new System.Drawing.Point(5, 152);
				checkBox_comboBoxTypedSpec_proc.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_comboBoxTypedSpec_proc.Text = "specifikace procedury (v případě zástupné procedury) - klíč";
				checkBox_comboBoxTypedSpec_proc.AutoEllipsis = true;
				checkBox_comboBoxTypedSpec_proc.SetToolTip("pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována", null);
				checkBox_comboBoxTypedSpec_proc.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_comboBoxTypedSpec_proc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				comboBoxTypedSpec_proc.Name = "comboBoxTypedSpec_proc";
				comboBoxTypedSpec_proc.Location = new System.Drawing.Point(156, 152);
				comboBoxTypedSpec_proc.Size = new System.Drawing.Size(300, 21 - 0);
				comboBoxTypedSpec_proc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				comboBoxTypedSpec_proc.DisplayMember = "Text";
				comboBoxTypedSpec_proc.ValueMember = "Value";
				comboBoxTypedSpec_proc.SetToolTip("pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována", null);
				comboBoxTypedSpec_proc.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				comboBoxTypedSpec_proc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelSpec_proc_RefResolver.Name = "linkLabelSpec_proc_RefResolver";
				linkLabelSpec_proc_RefResolver.Location = new System.Drawing.Point(457, 152);
				linkLabelSpec_proc_RefResolver.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelSpec_proc_RefResolver.Text = "Zobrazit";
				linkLabelSpec_proc_RefResolver.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelSpec_proc_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelSpec_proc_RefResolver2.Name = "linkLabelSpec_proc_RefResolver2";
				linkLabelSpec_proc_RefResolver2.Location = new System.Drawing.Point(503, 152);
				linkLabelSpec_proc_RefResolver2.Size = new System.Drawing.Size(45, 21 - 0);
				linkLabelSpec_proc_RefResolver2.Text = "Vybrat";
				linkLabelSpec_proc_RefResolver2.Click += (o,e) => { var a = FormItemSelector.SelectItems(Model.spec_proc_ValueSet, "spec_proc"); if (a != null && a.Any()) Model.spec_proc = a.Select(x => x.klic).First(); };
				linkLabelSpec_proc_RefResolver2.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelSpec_proc_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelSpec_procError.Name = "labelSpec_procError";
				labelSpec_procError.Location = new System.Drawing.Point(549, 152);
				labelSpec_procError.Size = new System.Drawing.Size(150, 21 - 0);
				labelSpec_procError.AutoEllipsis = true;
				labelSpec_procError.ForeColor = System.Drawing.Color.Red;
				labelSpec_procError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelSpec_procError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_textBoxPozn_lop.Name = "checkBox_textBoxPozn_lop";
				checkBox_textBoxPozn_lop.Location = new System.Drawing.Point(5, 173);
				checkBox_textBoxPozn_lop.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_textBoxPozn_lop.Text = "krátké sdělení primárního objednavatele laboratoři k tomuto bloku";
				checkBox_textBoxPozn_lop.AutoEllipsis = true;
				checkBox_textBoxPozn_lop.SetToolTip("pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)", null);
				checkBox_textBoxPozn_lop.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_textBoxPozn_lop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				textBoxPozn_lop.Name = "textBoxPozn_lop";
				textBoxPozn_lop.Location = new System.Drawing.Point(156, 173);
				textBoxPozn_lop.Size = new System.Drawing.Size(300, 21 - 0);
				textBoxPozn_lop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				textBoxPozn_lop.SetToolTip("pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)", null);
				textBoxPozn_lop.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				textBoxPozn_lop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelPozn_lopError.Name = "labelPozn_lopError";
				labelPozn_lopError.Location = new System.Drawing.Point(457, 173);
				labelPozn_lopError.Size = new System.Drawing.Size(150, 21 - 0);
				labelPozn_lopError.AutoEllipsis = true;
				labelPozn_lopError.ForeColor = System.Drawing.Color.Red;
				labelPozn_lopError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelPozn_lopError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_textBoxPozn_lop_lab.Name = "checkBox_textBoxPozn_lop_lab";
				checkBox_textBoxPozn_lop_lab.Location = new System.Drawing.Point(5, 194);
				checkBox_textBoxPozn_lop_lab.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_textBoxPozn_lop_lab.Text = "krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku";
				checkBox_textBoxPozn_lop_lab.AutoEllipsis = true;
				checkBox_textBoxPozn_lop_lab.SetToolTip("pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF", null);
				checkBox_textBoxPozn_lop_lab.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_textBoxPozn_lop_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				textBoxPozn_lop_lab.Name = "textBoxPozn_lop_lab";
				textBoxPozn_lop_lab.Location = new System.Drawing.Point(156, 194);
				textBoxPozn_lop_lab.Size = new System.Drawing.Size(300, 21 - 0);
				textBoxPozn_lop_lab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				textBoxPozn_lop_lab.SetToolTip("pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF", null);
				textBoxPozn_lop_lab.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				textBoxPozn_lop_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelPozn_lop_labError.Name = "labelPozn_lop_labError";
				labelPozn_lop_labError.Location = new System.Drawing.Point(457, 194);
				labelPozn_lop_labError.Size = new System.Drawing.Size(150, 21 - 0);
				labelPozn_lop_labError.AutoEllipsis = true;
				labelPozn_lop_labError.ForeColor = System.Drawing.Color.Red;
				labelPozn_lop_labError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelPozn_lop_labError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
				checkBox_linkLabelExText.Location = new System.Drawing.Point(5, 215);
				checkBox_linkLabelExText.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_linkLabelExText.Text = "sdělení upřesňující objednávku";
				checkBox_linkLabelExText.AutoEllipsis = true;
				checkBox_linkLabelExText.SetToolTip("poznámky: text se přenáší do bloku vrb", null);
				checkBox_linkLabelExText.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelExText.Name = "linkLabelExText";
				linkLabelExText.Location = new System.Drawing.Point(156, 215);
				linkLabelExText.Size = new System.Drawing.Size(300, 21 - 0);
				linkLabelExText.Text = "Zobrazit";
				linkLabelExText.SetToolTip("poznámky: text se přenáší do bloku vrb", null);
				linkLabelExText.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelTextError.Name = "labelTextError";
				labelTextError.Location = new System.Drawing.Point(457, 215);
				labelTextError.Size = new System.Drawing.Size(150, 21 - 0);
				labelTextError.AutoEllipsis = true;
				labelTextError.ForeColor = System.Drawing.Color.Red;
				labelTextError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

				checkBox_linkLabelExLopzAny.Name = "checkBox_linkLabelExLopzAny";
				checkBox_linkLabelExLopzAny.Location = new System.Drawing.Point(5, 236);
				checkBox_linkLabelExLopzAny.Size = new System.Drawing.Size(150, 21 - 0);
				checkBox_linkLabelExLopzAny.Text = "firemní blok";
				checkBox_linkLabelExLopzAny.AutoEllipsis = true;
				checkBox_linkLabelExLopzAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
				checkBox_linkLabelExLopzAny.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				checkBox_linkLabelExLopzAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				linkLabelExLopzAny.Name = "linkLabelExLopzAny";
				linkLabelExLopzAny.Location = new System.Drawing.Point(156, 236);
				linkLabelExLopzAny.Size = new System.Drawing.Size(300, 21 - 0);
				linkLabelExLopzAny.Text = "Zobrazit";
				linkLabelExLopzAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
				linkLabelExLopzAny.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				linkLabelExLopzAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
				labelLopzAnyError.Name = "labelLopzAnyError";
				labelLopzAnyError.Location = new System.Drawing.Point(457, 236);
				labelLopzAnyError.Size = new System.Drawing.Size(150, 21 - 0);
				labelLopzAnyError.AutoEllipsis = true;
				labelLopzAnyError.ForeColor = System.Drawing.Color.Red;
				labelLopzAnyError.Padding = new System.Windows.Forms.Padding(0 + 0, 0 + 0, 0 + 0, 0 + 0);
				labelLopzAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			}

			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Padding = new System.Windows.Forms.Padding(0 + 5, 0 + 5, 0 + 5, 0 + 5);
			Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(700, 262);
			Name = "userControlLoprType";
			Text = "userControlLoprType";
			ResumeLayout(false);
		}

		#endregion

		#region ToString

		/// <summary>
		/// Joins the string forms of all child controls, skipping those that format to "". A null
		/// component formats to "" and so is left out.
		/// </summary>
		public override string ToString()
		{
			// The interpolations format every child control, and a null entry formats to "".
			var o = new[] {
				$"{components}", $"{checkBox_linkLabelExLopAny}", $"{linkLabelExLopAny}", $"{labelLopAnyError}", $"{checkBox_comboBoxTypedUrg}", $"{comboBoxTypedUrg}", $"{linkLabelUrg_RefResolver}", $"{linkLabelUrg_RefResolver2}", $"{labelUrgError}", $"{label_comboBoxTypedKlic_nclp}", $"{comboBoxTypedKlic_nclp}", $"{linkLabelKlic_nclp_RefResolver}", $"{linkLabelKlic_nclp_RefResolver2}", $"{labelKlic_nclpError}", $"{checkBox_textBoxSystspec_klic}", $"{textBoxSystspec_klic}", $"{labelSystspec_klicError}", $"{checkBox_comboBoxTypedSyst_sp_klic}", $"{comboBoxTypedSyst_sp_klic}", $"{linkLabelSyst_sp_klic_RefResolver}", $"{linkLabelSyst_sp_klic_RefResolver2}", $"{labelSyst_sp_klicError}", $"{checkBox_textBoxSubsp_text}", $"{textBoxSubsp_text}", $"{labelSubsp_textError}", $"{checkBox_comboBoxTypedZiskmat_klic}", $"{comboBoxTypedZiskmat_klic}", $"{linkLabelZiskmat_klic_RefResolver}", $"{linkLabelZiskmat_klic_RefResolver2}", $"{labelZiskmat_klicError}", $"{checkBox_comboBoxTypedSpec_proc}", $"{comboBoxTypedSpec_proc}", $"{linkLabelSpec_proc_RefResolver}", $"{linkLabelSpec_proc_RefResolver2}", $"{labelSpec_procError}", $"{checkBox_textBoxPozn_lop}", $"{textBoxPozn_lop}", $"{labelPozn_lopError}", $"{checkBox_textBoxPozn_lop_lab}", $"{textBoxPozn_lop_lab}", $"{labelPozn_lop_labError}", $"{checkBox_linkLabelExText}", $"{linkLabelExText}", $"{labelTextError}", $"{checkBox_linkLabelExLopzAny}", $"{linkLabelExLopzAny}", $"{labelLopzAnyError}",  
			};
			// Only exact "" is dropped, so an entry made only of whitespace is still joined in.
			return string.Join(", ", o.Where(s => s != ""));
		}
		#endregion
		#region Event Handlers
		/// <summary>
		/// Pushes model changes made outside the editors back into the controls. This includes the
		/// "Vybrat" pickers, which assign the model property directly. Each branch also refreshes
		/// that field's error label.
		/// </summary>
		private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
				// Block rows only sync the checkbox and rebind. Visibility follows from the
				// checkbox's own CheckedChanged handler.
				if (e.PropertyName == "lopAny") {
					// If Checked changes, CheckedChanged runs. On a tick it keeps the non-null
					// Model.lopAny and shows the link. On an untick it writes null, which is
					// already the value, and hides the link.
					checkBox_linkLabelExLopAny.Checked = Model.lopAny != null;
					// Needed even when Checked did not change, for example when one block object
					// is replaced by another, because CheckedChanged would not fire to rebind.
					if (Model.lopAny != null) linkLabelExLopAny.BindExact(Model.lopAny);
				} else if (e.PropertyName == "urg") {
					// Setting the combo value can raise its change handlers, which write the same
					// value back to the model.
					comboBoxTypedUrg.Value = Model.urg;
					SetValidationResult(Model.ValidateUrg, labelUrgError);
				} else if (e.PropertyName == "klic_nclp") {
					// With no checkbox on this row, nothing else reacts to a null value here.
					comboBoxTypedKlic_nclp.Value = Model.klic_nclp;
					SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
				} else if (e.PropertyName == "systspec_klic") {
					// Setting Text raises TextChanged. TextBoxSystspec_klicChanged then ticks or
					// unticks the row, so enabling the box follows the model.
					textBoxSystspec_klic.Text = Model.systspec_klic;
					SetValidationResult(Model.ValidateSystspec_klic, labelSystspec_klicError);
				} else if (e.PropertyName == "syst_sp_klic") {
					// Same model-to-combo write as for urg.
					comboBoxTypedSyst_sp_klic.Value = Model.syst_sp_klic;
					SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);
				} else if (e.PropertyName == "subsp_text") {
					// Same chain as systspec_klic: the text change re-ticks or unticks the row.
					textBoxSubsp_text.Text = Model.subsp_text;
					SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);
				} else if (e.PropertyName == "ziskmat_klic") {
					// Same model-to-combo write as for urg.
					comboBoxTypedZiskmat_klic.Value = Model.ziskmat_klic;
					SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);
				} else if (e.PropertyName == "spec_proc") {
					// Same model-to-combo write as for urg.
					comboBoxTypedSpec_proc.Value = Model.spec_proc;
					SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);
				} else if (e.PropertyName == "pozn_lop") {
					// Same text-to-tick chain as systspec_klic.
					textBoxPozn_lop.Text = Model.pozn_lop;
					SetValidationResult(Model.ValidatePozn_lop, labelPozn_lopError);
				} else if (e.PropertyName == "pozn_lop_lab") {
					// Same text-to-tick chain as systspec_klic.
					textBoxPozn_lop_lab.Text = Model.pozn_lop_lab;
					SetValidationResult(Model.ValidatePozn_lop_lab, labelPozn_lop_labError);
				} else if (e.PropertyName == "text") {
					// Same as the lopAny branch. A changed tick state drives visibility through
					// CheckedChanged, and the explicit rebind covers a replaced object.
					checkBox_linkLabelExText.Checked = Model.text != null;
					if (Model.text != null) linkLabelExText.BindExact(Model.text);
				} else if (e.PropertyName == "lopzAny") {
					// Same handling as lopAny, using its own link label.
					checkBox_linkLabelExLopzAny.Checked = Model.lopzAny != null;
					if (Model.lopzAny != null) linkLabelExLopzAny.BindExact(Model.lopzAny);
				}
		}
		#endregion
	}
}
