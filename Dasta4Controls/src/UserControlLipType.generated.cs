/*
 * A Windows Forms control that edits one lipType model. The edited parts are the optional nested
 * AnyType block and five attributes: klic_nclp, priznak_kvant, hodnota, mtv_klic and jednotka.
 * InitializeComponent lays out one fixed row per field, but no model is attached at that point.
 * BindExact later fills each row from the model and wires control events that write edits back. It
 * also subscribes to the model's PropertyChanged so outside changes flow back into the controls.
 * Every write path converts an empty value to null, sets the row's checkbox to match and re-runs
 * that field's validator through SetValidationResult.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Linq;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

using Dasta4;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
	/// <summary>
	/// lipType
	/// </summary>
	public class UserControlLipType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Handlers read this property when they fire rather than capturing the bound instance, so
		/// they always act on whichever model was bound last.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType Model { get; set; }
		
		/// <summary>
		/// Validation runs against the bound model, so it is null until Bind has been called.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		// bind model to form
		#region binding
		private ValidationProfile _profile;
		/// <summary>
		/// Plain backing field, copied onto every child control the dialogs below create, so nested
		/// editors validate with the same profile.
		/// </summary>
		public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
		
		/// <summary>
		/// Controls are created here, but no model is attached until Bind or BindExact runs.
		/// </summary>
		public UserControlLipType()
		{
			InitializeComponent();
		}
		
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// The cast throws InvalidCastException if the model is not a lipType.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType)model);
		}
		
		/// <summary>
		/// Steps run in a fixed order: it stores the model, wires the four dialog links, then fills
		/// each row and subscribes its change events. Last come the model listener, the layout pass
		/// and OnBound, so OnBound sees a fully populated form.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType model)
		{
			// Rebinding the same instance returns early, so the handlers below are not subscribed
			// a second time for it.
			if (Model == model) return;
			Model = model;
			
			// Each click builds a new child editor that shares this control's Profile and Ctx and
			// is bound to the model's own AnyType instance. ShowDialog is modal, so the click
			// returns only after the dialog is closed.
			linkLabelExLipAny.Click += (o, e) =>
			{
				// When the reference is unresolved, the click does nothing rather than opening an
				// empty dialog.
				if (Model.lipAny == null) { return; }
				var ctrl = new UserControlAnyType
				{
					Profile = Profile,
					Ctx = Ctx,
				};
				ctrl.BindExact(Model.lipAny);
				var form = new FormDialog(ctrl) { Text = "firemní blok" };
				form.ShowDialog();
			};
			
			// Opens a read view of the record behind klic_nclp_RefResolver in a new
			// UserControlNclppolVetaType. Nothing happens while that property is null.
			linkLabelKlic_nclp_RefResolver.Click += (o, e) =>
			{
				if (Model.klic_nclp_RefResolver == null) { return; }
				var ctrl = new UserControlNclppolVetaType
				{
					Profile = Profile,
					Ctx = Ctx,
				};
				ctrl.BindExact(Model.klic_nclp_RefResolver);
				var form = new FormDialog(ctrl) { Text = "klíč sdělované položky" };
				form.ShowDialog();
			};
			
			// Same pattern for the priznak_kvant reference, using UserControlLvphknVetaType.
			linkLabelPriznak_kvant_RefResolver.Click += (o, e) =>
			{
				if (Model.priznak_kvant_RefResolver == null) { return; }
				var ctrl = new UserControlLvphknVetaType
				{
					Profile = Profile,
					Ctx = Ctx,
				};
				ctrl.BindExact(Model.priznak_kvant_RefResolver);
				var form = new FormDialog(ctrl) { Text = "příznak hodnoty kvantity (ve vazbě na hodnotu)" };
				form.ShowDialog();
			};
			
			// Same pattern for the mtv_klic reference, using UserControlNclpmtvVetaType.
			linkLabelMtv_klic_RefResolver.Click += (o, e) =>
			{
				if (Model.mtv_klic_RefResolver == null) { return; }
				var ctrl = new UserControlNclpmtvVetaType
				{
					Profile = Profile,
					Ctx = Ctx,
				};
				ctrl.BindExact(Model.mtv_klic_RefResolver);
				var form = new FormDialog(ctrl) { Text = "formalizovaná hodnota z MTV" };
				form.ShowDialog();
			};
			
			
			// elements
			
			// complex referenced
			if (Model.lipAny != null) { linkLabelExLipAny.BindExact(Model.lipAny); }
			// The checkbox state is set before its CheckedChanged handler is subscribed, so the
			// initial sync does not write back into the model.
			linkLabelExLipAny.Visible = checkBox_linkLabelExLipAny.Checked = Model.lipAny != null;
			// Keeps the link label's visibility in step with the checkbox and creates, reuses or
			// drops Model.lipAny to match.
			checkBox_linkLabelExLipAny.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExLipAny.Checked)
				{
					linkLabelExLipAny.Visible = true;
					// Re-checking reuses the block still held by the link label, if any, so a
					// block edited earlier comes back instead of an empty one.
					if (Model.lipAny == null) Model.lipAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLipAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExLipAny.BindExact(Model.lipAny);
				}
				else
				{
					// Unchecking removes the block from the model entirely. The link label keeps
					// its reference for a later re-check.
					Model.lipAny = null;
					linkLabelExLipAny.Visible = false;
				}
			};

			// attribs
			
			// jednoduché
			SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
			  // value set -> multi lookup
			  comboBoxTypedKlic_nclp.DataSource = Model.klic_nclp_ValueSet.Select(o => new TextValue
			  { Value = o.klic, Text = o.nazev}).ToArray();
			  // The initial value is applied after the data source is set, so it can be matched
			  // against the list items.
			  comboBoxTypedKlic_nclp.SetValue(Model.klic_nclp);
			  // Both events are subscribed only after SetValue, so the initial assignment does not
			  // run the change handler. One user selection can raise both events; the handler then
			  // writes the same value twice, which leaves the model unchanged.
			  comboBoxTypedKlic_nclp.TextChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
			  comboBoxTypedKlic_nclp.SelectedValueChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
			
			// The combo is filled from priznak_kvant_ValueSet, shown by its n55 text, with klic as
			// the stored value.
			SetValidationResult(Model.ValidatePriznak_kvant, labelPriznak_kvantError);
			  // value set -> multi lookup
			  comboBoxTypedPriznak_kvant.DataSource = Model.priznak_kvant_ValueSet.Select(o => new TextValue
			  { Value = o.klic, Text = o.n55}).ToArray();
			  comboBoxTypedPriznak_kvant.SetValue(Model.priznak_kvant);
			  // The optional combo is visible only while the attribute is present, and its
			  // checkbox mirrors that.
			  checkBox_comboBoxTypedPriznak_kvant.Checked = comboBoxTypedPriznak_kvant.Visible = Model.priznak_kvant != null;
			  // Same double subscription as for klic_nclp. The handler may also uncheck the box
			  // when the value becomes empty.
			  comboBoxTypedPriznak_kvant.TextChanged += (o, e) => ComboBoxTypedPriznak_kvantChanged();
			  comboBoxTypedPriznak_kvant.SelectedValueChanged += (o, e) => ComboBoxTypedPriznak_kvantChanged();
			
			checkBox_comboBoxTypedPriznak_kvant.CheckedChanged += (e, o) =>
			  {
			    // The error label is hidden along with the combo, so no stale validation message
			    // stays on screen for an absent attribute.
			    labelPriznak_kvantError.Visible = comboBoxTypedPriznak_kvant.Visible = checkBox_comboBoxTypedPriznak_kvant.Checked; 
			    // Checking the box writes the combo's current value into the model and focuses the
			    // combo. Unchecking clears the attribute to null.
			    if (checkBox_comboBoxTypedPriznak_kvant.Checked) { Model.priznak_kvant = comboBoxTypedPriznak_kvant.Value; comboBoxTypedPriznak_kvant.Select();} else Model.priznak_kvant = null;
			  };
			// The state is already equal to the model, so CheckedChanged does not fire here. The
			// line only restates the invariant after subscription.
			comboBoxTypedPriznak_kvant.Visible = checkBox_comboBoxTypedPriznak_kvant.Checked = Model.priznak_kvant != null;
			
			SetValidationResult(Model.ValidateHodnota, labelHodnotaError);
			// A null hodnota shows as an empty text box, because a TextBox turns a null Text into
			// an empty string.
			textBoxHodnota.Text = Model.hodnota;
			// The value text box is disabled rather than hidden when absent, so its text stays
			// visible.
			checkBox_textBoxHodnota.Checked = textBoxHodnota.Enabled = Model.hodnota != null;
			textBoxHodnota.TextChanged += (o, e) => TextBoxHodnotaChanged();  // standard change event for some reason doesn't work for TextBox text
			// KeyUp calls the same handler as TextChanged, so one keystroke may store the text
			// twice with the same result.
			textBoxHodnota.KeyUp += (o, e) => TextBoxHodnotaChanged();
			checkBox_textBoxHodnota.CheckedChanged += (e, o) =>
			  {
			    labelHodnotaError.Visible = textBoxHodnota.Enabled = checkBox_textBoxHodnota.Checked;
			    // Re-checking copies the text box content back into the model, even when it is
			    // empty.
			    if (checkBox_textBoxHodnota.Checked) { Model.hodnota = textBoxHodnota.Text; textBoxHodnota.Select();} else Model.hodnota = null;
			  };
			textBoxHodnota.Enabled = checkBox_textBoxHodnota.Checked = Model.hodnota != null;
			
			// mtv_klic items use klic16 as the stored value and n55 as the display text, unlike
			// klic_nclp, which uses klic and nazev.
			SetValidationResult(Model.ValidateMtv_klic, labelMtv_klicError);
			  // value set -> multi lookup
			  comboBoxTypedMtv_klic.DataSource = Model.mtv_klic_ValueSet.Select(o => new TextValue
			  { Value = o.klic16, Text = o.n55}).ToArray();
			  comboBoxTypedMtv_klic.SetValue(Model.mtv_klic);
			  checkBox_comboBoxTypedMtv_klic.Checked = comboBoxTypedMtv_klic.Visible = Model.mtv_klic != null;
			  comboBoxTypedMtv_klic.TextChanged += (o, e) => ComboBoxTypedMtv_klicChanged();
			  comboBoxTypedMtv_klic.SelectedValueChanged += (o, e) => ComboBoxTypedMtv_klicChanged();
			
			checkBox_comboBoxTypedMtv_klic.CheckedChanged += (e, o) =>
			  {
			    labelMtv_klicError.Visible = comboBoxTypedMtv_klic.Visible = checkBox_comboBoxTypedMtv_klic.Checked; 
			    if (checkBox_comboBoxTypedMtv_klic.Checked) { Model.mtv_klic = comboBoxTypedMtv_klic.Value; comboBoxTypedMtv_klic.Select();} else Model.mtv_klic = null;
			  };
			comboBoxTypedMtv_klic.Visible = checkBox_comboBoxTypedMtv_klic.Checked = Model.mtv_klic != null;
			
			// The unit list is fixed in InitializeComponent rather than taken from a model value
			// set, so only Value is assigned here.
			SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
			  // value set -> single lookup
			  comboBoxTypedJednotka.Value = Model.jednotka;
			  // The checkbox and combo visibility are set before the change events are subscribed,
			  // so this initial sync does not write back into the model.
			  checkBox_comboBoxTypedJednotka.Checked = comboBoxTypedJednotka.Visible = Model.jednotka != null;
			  comboBoxTypedJednotka.TextChanged += (o, e) => ComboBoxTypedJednotkaChanged();
			  comboBoxTypedJednotka.SelectedValueChanged += (o, e) => ComboBoxTypedJednotkaChanged();
			
			checkBox_comboBoxTypedJednotka.CheckedChanged += (e, o) =>
			  {
			    labelJednotkaError.Visible = comboBoxTypedJednotka.Visible = checkBox_comboBoxTypedJednotka.Checked; 
			    if (checkBox_comboBoxTypedJednotka.Checked) { Model.jednotka = comboBoxTypedJednotka.Value; comboBoxTypedJednotka.Select();} else Model.jednotka = null;
			  };
			comboBoxTypedJednotka.Visible = checkBox_comboBoxTypedJednotka.Checked = Model.jednotka != null;
			
			
			// reaction on the model change
			model.PropertyChanged += (o, e) =>
			{
				// Property names are compared as plain strings, and any other name falls through
				// without effect. In the lipAny branch, setting Checked may run the checkbox
				// handler, which already rebinds the link label; the explicit BindExact below
				// covers the case where Checked did not change.
				if (e.PropertyName == "lipAny") /* element */
				{
					checkBox_linkLabelExLipAny.Checked = Model.lipAny != null;
					// Rebinding here lets the link label show a block that was replaced from
					// outside while the checkbox was already checked.
					if (Model.lipAny != null) linkLabelExLipAny.BindExact(Model.lipAny);
				}
				else if (e.PropertyName == "klic_nclp") /* attribute */
				{
					// Setting the control raises its change handler, which writes the same value
					// back. The model then sees an unchanged value.
					comboBoxTypedKlic_nclp.Value = Model.klic_nclp;
					// Validation is repeated after the control update, so the error label reflects
					// the model's current value and not the value before the event.
					SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
				}
				else if (e.PropertyName == "priznak_kvant") /* attribute */
				{
					comboBoxTypedPriznak_kvant.Value = Model.priznak_kvant;
					SetValidationResult(Model.ValidatePriznak_kvant, labelPriznak_kvantError);
				}
				else if (e.PropertyName == "hodnota") /* attribute */
				{
					textBoxHodnota.Text = Model.hodnota;
					SetValidationResult(Model.ValidateHodnota, labelHodnotaError);
				}
				else if (e.PropertyName == "mtv_klic") /* attribute */
				{
					comboBoxTypedMtv_klic.Value = Model.mtv_klic;
					SetValidationResult(Model.ValidateMtv_klic, labelMtv_klicError);
				}
				else if (e.PropertyName == "jednotka") /* attribute */
				{
					comboBoxTypedJednotka.Value = Model.jednotka;
					SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
				}
			};
			VerticalFlowLayout.DoLayout(this); // there is a weird bug with down-scaling when a scroll appears
			// Called only after the model, controls and layout are all in their final bound state.
			OnBound();
		}
		#endregion // of binding

		#region Handling Control Value Changes
		
		/// <summary>
		/// klic_nclp has no checkbox, so an empty value is stored as null but the combo stays
		/// visible.
		/// </summary>
		public void ComboBoxTypedKlic_nclpChanged()
		{
		  // An empty selection is stored as null, so the attribute is treated as absent rather
		  // than as an empty string.
		  Model.klic_nclp = comboBoxTypedKlic_nclp.Value == "" ? null : comboBoxTypedKlic_nclp.Value;
		  SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
		}

		/// <summary>
		/// Runs on the combo's TextChanged and SelectedValueChanged, and again whenever the
		/// PropertyChanged listener assigns the combo's Value.
		/// </summary>
		public void ComboBoxTypedPriznak_kvantChanged()
		{
		  Model.priznak_kvant = comboBoxTypedPriznak_kvant.Value == "" ? null : comboBoxTypedPriznak_kvant.Value;
		  // A null value unchecks the box. Its CheckedChanged handler then hides the combo and
		  // error label and clears the attribute.
		  checkBox_comboBoxTypedPriznak_kvant.Checked = Model.priznak_kvant != null;
		  SetValidationResult(Model.ValidatePriznak_kvant, labelPriznak_kvantError);
		}

		/// <summary>
		/// Runs on TextChanged, on KeyUp and when the PropertyChanged listener sets the text. The
		/// text is stored as typed, without any parsing.
		/// </summary>
		public void TextBoxHodnotaChanged()
		{
		  // Clearing the text sets the value to null. The checkbox then unchecks and the text box
		  // becomes disabled.
		  Model.hodnota = textBoxHodnota.Text == "" ? null : textBoxHodnota.Text;
		  checkBox_textBoxHodnota.Checked = Model.hodnota != null;
		  SetValidationResult(Model.ValidateHodnota, labelHodnotaError);
		}

		/// <summary>
		/// Runs on the combo's own events and when the PropertyChanged listener or the selector
		/// link changes mtv_klic.
		/// </summary>
		public void ComboBoxTypedMtv_klicChanged()
		{
		  // An empty selection is stored as null and unchecks the MTV checkbox, which hides the
		  // combo.
		  Model.mtv_klic = comboBoxTypedMtv_klic.Value == "" ? null : comboBoxTypedMtv_klic.Value;
		  checkBox_comboBoxTypedMtv_klic.Checked = Model.mtv_klic != null;
		  SetValidationResult(Model.ValidateMtv_klic, labelMtv_klicError);
		}

		/// <summary>
		/// The first list item has Value null and Text "". Choosing it gives a null or empty Value,
		/// and either one ends up as a null jednotka.
		/// </summary>
		public void ComboBoxTypedJednotkaChanged()
		{
		  // An empty or blank unit entry becomes null and unchecks the box, so the unit attribute
		  // is omitted.
		  Model.jednotka = comboBoxTypedJednotka.Value == "" ? null : comboBoxTypedJednotka.Value;
		  checkBox_comboBoxTypedJednotka.Checked = Model.jednotka != null;
		  SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
		}
		#endregion

		// controls setup
		public void InitializeComponent()
		{
			this.checkBox_linkLabelExLipAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExLipAny = new obvaRel.Controls.LinkLabelEx();
			this.labelLipAnyError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedKlic_nclp = new System.Windows.Forms.Label();
			this.comboBoxTypedKlic_nclp = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelKlic_nclp_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelKlic_nclp_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelKlic_nclpError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedPriznak_kvant = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedPriznak_kvant = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelPriznak_kvant_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelPriznak_kvant_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelPriznak_kvantError = new System.Windows.Forms.Label();
			this.checkBox_textBoxHodnota = new System.Windows.Forms.CheckBox();
			this.textBoxHodnota = new System.Windows.Forms.TextBox();
			this.labelHodnotaError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedMtv_klic = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedMtv_klic = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelMtv_klic_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelMtv_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelMtv_klicError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedJednotka = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedJednotka = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelJednotkaError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// control userControlLipType
			this.Controls.Add(this.checkBox_linkLabelExLipAny);
			this.Controls.Add(this.linkLabelExLipAny);
			this.Controls.Add(this.labelLipAnyError);
			this.Controls.Add(this.label_comboBoxTypedKlic_nclp);
			this.Controls.Add(this.comboBoxTypedKlic_nclp);
			this.Controls.Add(this.linkLabelKlic_nclp_RefResolver);
			this.Controls.Add(this.linkLabelKlic_nclp_RefResolver2);
			this.Controls.Add(this.labelKlic_nclpError);
			this.Controls.Add(this.checkBox_comboBoxTypedPriznak_kvant);
			this.Controls.Add(this.comboBoxTypedPriznak_kvant);
			this.Controls.Add(this.linkLabelPriznak_kvant_RefResolver);
			this.Controls.Add(this.linkLabelPriznak_kvant_RefResolver2);
			this.Controls.Add(this.labelPriznak_kvantError);
			this.Controls.Add(this.checkBox_textBoxHodnota);
			this.Controls.Add(this.textBoxHodnota);
			this.Controls.Add(this.labelHodnotaError);
			this.Controls.Add(this.checkBox_comboBoxTypedMtv_klic);
			this.Controls.Add(this.comboBoxTypedMtv_klic);
			this.Controls.Add(this.linkLabelMtv_klic_RefResolver);
			this.Controls.Add(this.linkLabelMtv_klic_RefResolver2);
			this.Controls.Add(this.labelMtv_klicError);
			this.Controls.Add(this.checkBox_comboBoxTypedJednotka);
			this.Controls.Add(this.comboBoxTypedJednotka);
			this.Controls.Add(this.labelJednotkaError);
			// checkBox_linkLabelExLipAny
			this.checkBox_linkLabelExLipAny.Name = "checkBox_linkLabelExLipAny";
			this.checkBox_linkLabelExLipAny.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExLipAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExLipAny.Text = "firemní blok";
			this.checkBox_linkLabelExLipAny.AutoEllipsis = true;
			this.checkBox_linkLabelExLipAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExLipAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExLipAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelExLipAny
			this.linkLabelExLipAny.Name = "linkLabelExLipAny";
			this.linkLabelExLipAny.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExLipAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExLipAny.Text = "Zobrazit";
			this.linkLabelExLipAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExLipAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExLipAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelLipAnyError
			this.labelLipAnyError.Name = "labelLipAnyError";
			this.labelLipAnyError.Location = new System.Drawing.Point(457, 5);
			this.labelLipAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelLipAnyError.AutoEllipsis = true;
			this.labelLipAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelLipAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLipAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// label_comboBoxTypedKlic_nclp
			this.label_comboBoxTypedKlic_nclp.Name = "label_comboBoxTypedKlic_nclp";
			this.label_comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(5, 26);
			this.label_comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedKlic_nclp.Text = "klíč sdělované položky";
			this.label_comboBoxTypedKlic_nclp.AutoEllipsis = true;
			this.label_comboBoxTypedKlic_nclp.SetToolTip("pokyny: 1. jen pro položky NČLP určených typů „vznik“ = P, U, I - viz číselník [LOTPLIP] 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>");
			this.label_comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// comboBoxTypedKlic_nclp
			this.comboBoxTypedKlic_nclp.Name = "comboBoxTypedKlic_nclp";
			this.comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(156, 26);
			this.comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedKlic_nclp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedKlic_nclp.DisplayMember = "Text";
			this.comboBoxTypedKlic_nclp.ValueMember = "Value";
			this.comboBoxTypedKlic_nclp.SetToolTip("pokyny: 1. jen pro položky NČLP určených typů „vznik“ = P, U, I - viz číselník [LOTPLIP] 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>");
			this.comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelKlic_nclp_RefResolver
			this.linkLabelKlic_nclp_RefResolver.Name = "linkLabelKlic_nclp_RefResolver";
			this.linkLabelKlic_nclp_RefResolver.Location = new System.Drawing.Point(457, 26);
			this.linkLabelKlic_nclp_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKlic_nclp_RefResolver.Text = "Zobrazit";
			this.linkLabelKlic_nclp_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKlic_nclp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelKlic_nclp_RefResolver2
			this.linkLabelKlic_nclp_RefResolver2.Name = "linkLabelKlic_nclp_RefResolver2";
			this.linkLabelKlic_nclp_RefResolver2.Location = new System.Drawing.Point(503, 26);
			this.linkLabelKlic_nclp_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelKlic_nclp_RefResolver2.Text = "Vybrat";
			this.linkLabelKlic_nclp_RefResolver2.Click += (o, e) =>
		{
		  var selected = FormItemSelector.SelectItems(Model.klic_nclp_ValueSet, "klic_nclp");
		  if (selected != null && selected.Any()) Model.klic_nclp = selected.Select(x => x.klic).First();
		};
			this.linkLabelKlic_nclp_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelKlic_nclp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelKlic_nclpError
			this.labelKlic_nclpError.Name = "labelKlic_nclpError";
			this.labelKlic_nclpError.Location = new System.Drawing.Point(549, 26);
			this.labelKlic_nclpError.Size = new System.Drawing.Size(150, 21);
			this.labelKlic_nclpError.AutoEllipsis = true;
			this.labelKlic_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelKlic_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlic_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_comboBoxTypedPriznak_kvant
			this.checkBox_comboBoxTypedPriznak_kvant.Name = "checkBox_comboBoxTypedPriznak_kvant";
			this.checkBox_comboBoxTypedPriznak_kvant.Location = new System.Drawing.Point(5, 47);
			this.checkBox_comboBoxTypedPriznak_kvant.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedPriznak_kvant.Text = "příznak hodnoty kvantity (ve vazbě na hodnotu)";
			this.checkBox_comboBoxTypedPriznak_kvant.AutoEllipsis = true;
			this.checkBox_comboBoxTypedPriznak_kvant.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> poznámky: v bezprostřední vazbě na hodnotu");
			this.checkBox_comboBoxTypedPriznak_kvant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedPriznak_kvant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// comboBoxTypedPriznak_kvant
			this.comboBoxTypedPriznak_kvant.Name = "comboBoxTypedPriznak_kvant";
			this.comboBoxTypedPriznak_kvant.Location = new System.Drawing.Point(156, 47);
			this.comboBoxTypedPriznak_kvant.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedPriznak_kvant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedPriznak_kvant.DisplayMember = "Text";
			this.comboBoxTypedPriznak_kvant.ValueMember = "Value";
			this.comboBoxTypedPriznak_kvant.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> poznámky: v bezprostřední vazbě na hodnotu");
			this.comboBoxTypedPriznak_kvant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedPriznak_kvant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelPriznak_kvant_RefResolver
			this.linkLabelPriznak_kvant_RefResolver.Name = "linkLabelPriznak_kvant_RefResolver";
			this.linkLabelPriznak_kvant_RefResolver.Location = new System.Drawing.Point(457, 47);
			this.linkLabelPriznak_kvant_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelPriznak_kvant_RefResolver.Text = "Zobrazit";
			this.linkLabelPriznak_kvant_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelPriznak_kvant_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelPriznak_kvant_RefResolver2
			this.linkLabelPriznak_kvant_RefResolver2.Name = "linkLabelPriznak_kvant_RefResolver2";
			this.linkLabelPriznak_kvant_RefResolver2.Location = new System.Drawing.Point(503, 47);
			this.linkLabelPriznak_kvant_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelPriznak_kvant_RefResolver2.Text = "Vybrat";
			this.linkLabelPriznak_kvant_RefResolver2.Click += (o, e) =>
		{
		  var selected = FormItemSelector.SelectItems(Model.priznak_kvant_ValueSet, "priznak_kvant");
		  if (selected != null && selected.Any()) Model.priznak_kvant = selected.Select(x => x.klic).First();
		};
			this.linkLabelPriznak_kvant_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelPriznak_kvant_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelPriznak_kvantError
			this.labelPriznak_kvantError.Name = "labelPriznak_kvantError";
			this.labelPriznak_kvantError.Location = new System.Drawing.Point(549, 47);
			this.labelPriznak_kvantError.Size = new System.Drawing.Size(150, 21);
			this.labelPriznak_kvantError.AutoEllipsis = true;
			this.labelPriznak_kvantError.ForeColor = System.Drawing.Color.Red;
			this.labelPriznak_kvantError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPriznak_kvantError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxHodnota
			this.checkBox_textBoxHodnota.Name = "checkBox_textBoxHodnota";
			this.checkBox_textBoxHodnota.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxHodnota.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxHodnota.Text = "hodnota (vlastní údaj)";
			this.checkBox_textBoxHodnota.AutoEllipsis = true;
			this.checkBox_textBoxHodnota.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#hodnota_pok\">hodnota - pokyny</a> Poznámka: V přechodném období do konce roku 2023bylo povolenov atributu hodnota předávat (ještě po staru) i klíč příslušné MTV. Nyní je již určeno pouze pro numerické hodnoty. Klíč MTV je nyní korektní předávat pouze v mtv_klic.");
			this.checkBox_textBoxHodnota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxHodnota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxHodnota
			this.textBoxHodnota.Name = "textBoxHodnota";
			this.textBoxHodnota.Location = new System.Drawing.Point(156, 68);
			this.textBoxHodnota.Size = new System.Drawing.Size(300, 21);
			this.textBoxHodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxHodnota.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#hodnota_pok\">hodnota - pokyny</a> Poznámka: V přechodném období do konce roku 2023bylo povolenov atributu hodnota předávat (ještě po staru) i klíč příslušné MTV. Nyní je již určeno pouze pro numerické hodnoty. Klíč MTV je nyní korektní předávat pouze v mtv_klic.");
			this.textBoxHodnota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxHodnota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelHodnotaError
			this.labelHodnotaError.Name = "labelHodnotaError";
			this.labelHodnotaError.Location = new System.Drawing.Point(457, 68);
			this.labelHodnotaError.Size = new System.Drawing.Size(150, 21);
			this.labelHodnotaError.AutoEllipsis = true;
			this.labelHodnotaError.ForeColor = System.Drawing.Color.Red;
			this.labelHodnotaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelHodnotaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_comboBoxTypedMtv_klic
			this.checkBox_comboBoxTypedMtv_klic.Name = "checkBox_comboBoxTypedMtv_klic";
			this.checkBox_comboBoxTypedMtv_klic.Location = new System.Drawing.Point(5, 89);
			this.checkBox_comboBoxTypedMtv_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedMtv_klic.Text = "formalizovaná hodnota z MTV";
			this.checkBox_comboBoxTypedMtv_klic.AutoEllipsis = true;
			this.checkBox_comboBoxTypedMtv_klic.SetToolTip("Může být uveden atribut hodnota, nebo mtv_klic.");
			this.checkBox_comboBoxTypedMtv_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedMtv_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// comboBoxTypedMtv_klic
			this.comboBoxTypedMtv_klic.Name = "comboBoxTypedMtv_klic";
			this.comboBoxTypedMtv_klic.Location = new System.Drawing.Point(156, 89);
			this.comboBoxTypedMtv_klic.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedMtv_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedMtv_klic.DisplayMember = "Text";
			this.comboBoxTypedMtv_klic.ValueMember = "Value";
			this.comboBoxTypedMtv_klic.SetToolTip("Může být uveden atribut hodnota, nebo mtv_klic.");
			this.comboBoxTypedMtv_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedMtv_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelMtv_klic_RefResolver
			this.linkLabelMtv_klic_RefResolver.Name = "linkLabelMtv_klic_RefResolver";
			this.linkLabelMtv_klic_RefResolver.Location = new System.Drawing.Point(457, 89);
			this.linkLabelMtv_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelMtv_klic_RefResolver.Text = "Zobrazit";
			this.linkLabelMtv_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelMtv_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelMtv_klic_RefResolver2
			this.linkLabelMtv_klic_RefResolver2.Name = "linkLabelMtv_klic_RefResolver2";
			this.linkLabelMtv_klic_RefResolver2.Location = new System.Drawing.Point(503, 89);
			this.linkLabelMtv_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelMtv_klic_RefResolver2.Text = "Vybrat";
			this.linkLabelMtv_klic_RefResolver2.Click += (o, e) =>
		{
		  var selected = FormItemSelector.SelectItems(Model.mtv_klic_ValueSet, "mtv_klic");
		  if (selected != null && selected.Any()) Model.mtv_klic = selected.Select(x => x.klic16).First();
		};
			this.linkLabelMtv_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelMtv_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelMtv_klicError
			this.labelMtv_klicError.Name = "labelMtv_klicError";
			this.labelMtv_klicError.Location = new System.Drawing.Point(549, 89);
			this.labelMtv_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelMtv_klicError.AutoEllipsis = true;
			this.labelMtv_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelMtv_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMtv_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_comboBoxTypedJednotka
			this.checkBox_comboBoxTypedJednotka.Name = "checkBox_comboBoxTypedJednotka";
			this.checkBox_comboBoxTypedJednotka.Location = new System.Drawing.Point(5, 110);
			this.checkBox_comboBoxTypedJednotka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedJednotka.Text = "jednotka";
			this.checkBox_comboBoxTypedJednotka.AutoEllipsis = true;
			this.checkBox_comboBoxTypedJednotka.SetToolTip("pokyny: 1. Uvádí se jen u položek NČLP vznik = U. 2. Pokud nebude jednotka uvedena, bude časový údaj v položce „hodnota“ ignorován. poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#jednotka_pozn\">jednotka - poznámky</a>");
			this.checkBox_comboBoxTypedJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// comboBoxTypedJednotka
			this.comboBoxTypedJednotka.Name = "comboBoxTypedJednotka";
			this.comboBoxTypedJednotka.Location = new System.Drawing.Point(156, 110);
			this.comboBoxTypedJednotka.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedJednotka.DataSource = new TextValue[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "S", Text = "S" }, new TextValue { Value = "M", Text = "M" }, new TextValue { Value = "H", Text = "H" }, new TextValue { Value = "D", Text = "D" }, new TextValue { Value = "T", Text = "T" }, new TextValue { Value = "R", Text = "R" }};
			this.comboBoxTypedJednotka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedJednotka.DisplayMember = "Text";
			this.comboBoxTypedJednotka.ValueMember = "Value";
			this.comboBoxTypedJednotka.SetToolTip("pokyny: 1. Uvádí se jen u položek NČLP vznik = U. 2. Pokud nebude jednotka uvedena, bude časový údaj v položce „hodnota“ ignorován. poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACJ.htm#jednotka_pozn\">jednotka - poznámky</a>");
			this.comboBoxTypedJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelJednotkaError
			this.labelJednotkaError.Name = "labelJednotkaError";
			this.labelJednotkaError.Location = new System.Drawing.Point(457, 110);
			this.labelJednotkaError.Size = new System.Drawing.Size(150, 21);
			this.labelJednotkaError.AutoEllipsis = true;
			this.labelJednotkaError.ForeColor = System.Drawing.Color.Red;
			this.labelJednotkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJednotkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// control this
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 136);
			this.Name = "userControlLipType";
			this.Text = "userControlLipType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// string.Concat on a single null object returns an empty string, so a null control or
		/// container contributes nothing and is filtered out.
		/// </summary>
		public override string ToString()
		{
		  // The text forms of all controls are joined with ", ". Controls whose text form is empty
		  // are left out; for example, three controls giving "a", "" and "b" produce "a, b".
		  return string.Join(", ", new[] { string.Concat(components), string.Concat(checkBox_linkLabelExLipAny), string.Concat(linkLabelExLipAny), string.Concat(labelLipAnyError), string.Concat(label_comboBoxTypedKlic_nclp), string.Concat(comboBoxTypedKlic_nclp), string.Concat(linkLabelKlic_nclp_RefResolver), string.Concat(linkLabelKlic_nclp_RefResolver2), string.Concat(labelKlic_nclpError), string.Concat(checkBox_comboBoxTypedPriznak_kvant), string.Concat(comboBoxTypedPriznak_kvant), string.Concat(linkLabelPriznak_kvant_RefResolver), string.Concat(linkLabelPriznak_kvant_RefResolver2), string.Concat(labelPriznak_kvantError), string.Concat(checkBox_textBoxHodnota), string.Concat(textBoxHodnota), string.Concat(labelHodnotaError), string.Concat(checkBox_comboBoxTypedMtv_klic), string.Concat(comboBoxTypedMtv_klic), string.Concat(linkLabelMtv_klic_RefResolver), string.Concat(linkLabelMtv_klic_RefResolver2), string.Concat(labelMtv_klicError), string.Concat(checkBox_comboBoxTypedJednotka), string.Concat(comboBoxTypedJednotka), string.Concat(labelJednotkaError)}.Where(o => o != ""));
		}
		
		// controls
		public System.Windows.Forms.CheckBox checkBox_linkLabelExLipAny;
		/// <summary>
		/// Keeps its own reference to the last bound AnyType, which the lipAny checkbox handler
		/// reuses when the box is checked again.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelExLipAny;
		public System.Windows.Forms.Label labelLipAnyError;
		public System.Windows.Forms.Label label_comboBoxTypedKlic_nclp;
		/// <summary>
		/// Items are TextValue objects, with Text displayed and Value stored, and the list is
		/// rebuilt from klic_nclp_ValueSet on each bind.
		/// </summary>
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedKlic_nclp;
		/// <summary>
		/// The "Zobrazit" link, whose click handler is attached in BindExact rather than here.
		/// </summary>
		public System.Windows.Forms.LinkLabel linkLabelKlic_nclp_RefResolver;
		/// <summary>
		/// The "Vybrat" link opens FormItemSelector over the value set and writes only the first
		/// chosen key to the model. The combo learns of the change only through the model's
		/// PropertyChanged event.
		/// </summary>
		public System.Windows.Forms.LinkLabel linkLabelKlic_nclp_RefResolver2;
		/// <summary>
		/// klic_nclp has no checkbox, so this error label is never hidden by this control's
		/// handlers.
		/// </summary>
		public System.Windows.Forms.Label labelKlic_nclpError;
		/// <summary>
		/// Checked means priznak_kvant is present. Unchecking it sets the attribute to null.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedPriznak_kvant;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPriznak_kvant;
		public System.Windows.Forms.LinkLabel linkLabelPriznak_kvant_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelPriznak_kvant_RefResolver2;
		public System.Windows.Forms.Label labelPriznak_kvantError;
		public System.Windows.Forms.CheckBox checkBox_textBoxHodnota;
		/// <summary>
		/// Enabled, not Visible, follows the checkbox, so the last text stays readable while the
		/// attribute is absent.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxHodnota;
		public System.Windows.Forms.Label labelHodnotaError;
		/// <summary>
		/// Checked means mtv_klic is present, and the checkbox also controls the combo's
		/// visibility.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedMtv_klic;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedMtv_klic;
		public System.Windows.Forms.LinkLabel linkLabelMtv_klic_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelMtv_klic_RefResolver2;
		public System.Windows.Forms.Label labelMtv_klicError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedJednotka;
		/// <summary>
		/// Holds seven fixed items, including a blank first item whose Value is null.
		/// </summary>
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedJednotka;
		public System.Windows.Forms.Label labelJednotkaError;
		/// <summary>
		/// Only ToString reads this field in this class.
		/// </summary>
		public System.ComponentModel.IContainer components;
	}
}
