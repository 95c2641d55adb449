/*
 * Edits one jazykType model inside a Windows Forms panel. The constructor builds fixed rows of
 * controls, and BindExact copies the model into them. BindExact also subscribes handlers that
 * write user edits back to the model and refresh the controls from the model's PropertyChanged
 * events. For optional fields, checking a box creates or restores the value and unchecking sets it
 * to null. The nested objects a, autor and jazykAny open their own editor in a modal FormDialog.
 * The two range-date pickers are created on demand by their Init methods, and each scalar field's
 * validator result is shown in a red label after every edit.
 */
namespace Dasta4
{
	using System;
	using System.Linq;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Windows.Forms.Layout;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Controls;
	/// <summary>
	/// Editor panel for one jazykType record. Each optional field has a checkbox that adds or
	/// removes it in the model, and a red label beside it shows that field's validation result.
	/// </summary>
	public class UserControlJazykType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components = null;
	
		/// <summary>
		/// Each row has a checkbox or caption label, an editor control and a red error label. The
		/// jazyk_klic, pref and ind_oprav_sd rows have a plain caption instead of a checkbox, so
		/// their absence is shown by the blank combo entry rather than by an unchecked box.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_linkLabelExA;
		public obvaRel.Controls.LinkLabelEx linkLabelExA;
		public System.Windows.Forms.Label labelAError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
		public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
		public System.Windows.Forms.Label labelAutorError;
		public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_od;
		/// <summary>
		/// Unlike the other controls, InitializeComponent does not create this picker or the
		/// end-date picker, so they stay null until their Init method runs.
		/// </summary>
		public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_od;
		public System.Windows.Forms.Label labelDat_odError;
		public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_do;
		public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_do;
		public System.Windows.Forms.Label labelDat_doError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExJazykAny;
		public obvaRel.Controls.LinkLabelEx linkLabelExJazykAny;
		public System.Windows.Forms.Label labelJazykAnyError;
		public System.Windows.Forms.Label label_comboBoxTypedJazyk_klic;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedJazyk_klic;
		public System.Windows.Forms.LinkLabel linkLabelJazyk_klic_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelJazyk_klic_RefResolver2;
		public System.Windows.Forms.Label labelJazyk_klicError;
		public System.Windows.Forms.CheckBox checkBox_textBoxJazyk_text;
		public System.Windows.Forms.TextBox textBoxJazyk_text;
		public System.Windows.Forms.Label labelJazyk_textError;
		public System.Windows.Forms.Label label_comboBoxTypedPref;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPref;
		public System.Windows.Forms.Label labelPrefError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPozn;
		public System.Windows.Forms.TextBox textBoxPozn;
		public System.Windows.Forms.Label labelPoznError;
		public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
		public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
		public System.Windows.Forms.Label labelDat_abError;
		public System.Windows.Forms.Label label_comboBoxTypedInd_oprav_sd;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
		public System.Windows.Forms.Label labelInd_oprav_sdError;

		/// <summary>
		/// Backing field for Model. BindExact compares against it to detect a rebind of the same
		/// instance.
		/// </summary>
		urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType boundModel;
		/// <summary>
		/// Assigning Model directly does no binding. If Model is set to an instance and BindExact
		/// is then called with that same instance, BindExact returns at once and wires nothing.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType Model { get { return  boundModel; } set { boundModel = value; } }
		/// <summary>
		/// Validation runs against the bound model itself, so it is null until Bind has been
		/// called.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// Backing field for Profile. The value is not used by this panel's own controls, only
		/// handed to nested editors.
		/// </summary>
		obvaRel.Xsd.ValidationProfile validationProfile;
		/// <summary>
		/// Each dialog handler reads Profile when the link is clicked, not at bind time, so
		/// changing Profile after binding affects dialogs opened later.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get { return  validationProfile; } set { validationProfile = value; } }

		/// <summary>
		/// The constructor creates the controls but leaves them empty and unwired. Values and event
		/// handlers appear only after Bind or BindExact.
		/// </summary>
		public UserControlJazykType() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The model must be a jazykType. Any other type fails the cast with an
		/// InvalidCastException.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// Bind only forwards to BindExact, so everything below applies to both entry points.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType)model);
		}

		/// <summary>
		/// Copies the model into the controls, then wires both directions: control edits write to
		/// the model, and the model's PropertyChanged refreshes the controls.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType model)
		{
			// Rebinding the same instance returns here, so the handlers below are not subscribed a
			// second time for that model.
			if (Model == model)
				return;
			// Model is stored before any handler is attached. The lambdas read the Model field
			// when they run rather than the parameter, so they always act on whatever instance is
			// currently bound.
			Model = model;

			// The a, autor, jazykAny and resolver links all follow one pattern: guard against
			// null, build the matching editor, bind it to the sub-object and show it modally.
			this.linkLabelExA.Click += delegate(object o, EventArgs e)
			{
				// The dialog opens only when the sub-object exists. It edits that same instance,
				// so changes apply straight to the model.
				if (Model.a == null)
					return;
				// The nested editor receives this panel's Profile and Ctx, so it validates with
				// the same settings as its parent.
				UserControlAType edit = new UserControlAType() { Profile = this.Profile, Ctx = Ctx };
				edit.BindExact(Model.a);
				var dg = new FormDialog(edit) { Text = "kontakt na tlumočníka" };
				// ShowDialog blocks until the dialog closes, and its result is ignored because the
				// edits were made in place.
				dg.ShowDialog();
			};

			this.linkLabelExAutor.Click += delegate(object o, EventArgs e)
			{
				if (Model.autor == null)
					return;
				UserControlAutorType edit = new UserControlAutorType() { Profile = this.Profile, Ctx = Ctx };
				edit.BindExact(Model.autor);
				var dg = new FormDialog(edit) { Text = "autor vložení nebo aktualizace údaje" };
				dg.ShowDialog();
			};

			this.linkLabelExJazykAny.Click += delegate(object o, EventArgs e)
			{
				if (Model.jazykAny == null)
					return;
				UserControlAnyType edit = new UserControlAnyType() { Profile = this.Profile, Ctx = Ctx };
				edit.BindExact(Model.jazykAny);
				var dg = new FormDialog(edit) { Text = "firemní blok" };
				dg.ShowDialog();
			};

			// Opens the record that Model.jazyk_klic_RefResolver returns for the current key. If
			// no record is found the click does nothing.
			this.linkLabelJazyk_klic_RefResolver.Click += delegate(object o, EventArgs e)
			{
				if (Model.jazyk_klic_RefResolver == null)
					return;
				UserControlEjazykVetaType edit = new UserControlEjazykVetaType() { Profile = this.Profile, Ctx = Ctx };
				edit.BindExact(Model.jazyk_klic_RefResolver);
				var dg = new FormDialog(edit) { Text = "jazyk - kód" };
				dg.ShowDialog();
			};

			// The link label is bound only when a sub-object exists. Otherwise it keeps no object,
			// and the checkbox handler later creates a fresh one.
			if (Model.a != null)
			{
				this.linkLabelExA.BindExact(Model.a);
			}
			// The checkbox is set before its CheckedChanged handler is attached, so the initial
			// state does not run that handler.
			this.linkLabelExA.Visible = (checkBox_linkLabelExA.Checked = !(Model.a == null));
			// Runs on every later checkbox change, including changes made from the PropertyChanged
			// handler below.
			this.checkBox_linkLabelExA.CheckedChanged += delegate(object o, EventArgs e)
			{
				if (checkBox_linkLabelExA.Checked)
				{
					this.linkLabelExA.Visible = true;
					// When the box is re-checked, the object the link label last held is reused
					// before a new empty one is made, so an unchecked-then-rechecked contact keeps
					// its earlier content.
					if (Model.a == null)
						Model.a = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a)this.linkLabelExA.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a();
					linkLabelExA.BindExact(Model.a);
				}
				else
				{
					// Unchecking removes the sub-object from the model. The link label still keeps
					// it, so checking the box again restores it.
					Model.a = null;
					this.linkLabelExA.Visible = false;
				}
			};

			// Same pattern as the interpreter contact: bind if present, set the checkbox and
			// visibility, then attach the toggle handler.
			if (Model.autor != null)
			{
				this.linkLabelExAutor.BindExact(Model.autor);
			}
			this.linkLabelExAutor.Visible = (checkBox_linkLabelExAutor.Checked = !(Model.autor == null));
			this.checkBox_linkLabelExAutor.CheckedChanged += delegate(object o, EventArgs e)
			{
				if (checkBox_linkLabelExAutor.Checked)
				{
					this.linkLabelExAutor.Visible = true;
					if (Model.autor == null)
						Model.autor = (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)this.linkLabelExAutor.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
					linkLabelExAutor.BindExact(Model.autor);
				}
				else
				{
					Model.autor = null;
					this.linkLabelExAutor.Visible = false;
				}
			};

			// The date pickers are created lazily. They stay null until the model has a value or
			// the box is checked, so every use must be guarded by a null check or an Init call.
			if (Model.dat_od != null)
			{
				// The picker is created only when the model has a start date. With no date the
				// picker stays null and the checkbox stays at its default unchecked state.
				if (this.dateTimePickerWithPrecisionDat_od == null) Init_dateTimePickerWithPrecisionDat_od();
				this.dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
				this.checkBox_dateTimePickerWithPrecisionDat_od.Checked = true;
			}
			// Attached after the initial Checked assignment, so loading a model with a date does
			// not run this handler.
			this.checkBox_dateTimePickerWithPrecisionDat_od.CheckedChanged += delegate(object o, EventArgs e)
			{
				if (checkBox_dateTimePickerWithPrecisionDat_od.Checked)
				{
					// The picker may not exist yet when the model had no start date at bind time.
					if (this.dateTimePickerWithPrecisionDat_od == null)
					{
						Init_dateTimePickerWithPrecisionDat_od();
					}
					this.dateTimePickerWithPrecisionDat_od.Visible = true;
					// Reuses the value the picker last held, if any, so re-checking does not lose
					// a date that was entered earlier.
					if (Model.dat_od == null)
						Model.dat_od = dateTimePickerWithPrecisionDat_od.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
					dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
				}
				else
				{
					Model.dat_od = null;
					this.dateTimePickerWithPrecisionDat_od.Visible = false;
				}
			};

			// Mirrors the start-date block for the end date, using the picker's own Init method.
			if (Model.dat_do != null)
			{
				if (this.dateTimePickerWithPrecisionDat_do == null) Init_dateTimePickerWithPrecisionDat_do();
				this.dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
				this.checkBox_dateTimePickerWithPrecisionDat_do.Checked = true;
			}
			this.checkBox_dateTimePickerWithPrecisionDat_do.CheckedChanged += delegate(object o, EventArgs e)
			{
				if (checkBox_dateTimePickerWithPrecisionDat_do.Checked)
				{
					if (this.dateTimePickerWithPrecisionDat_do == null)
					{
						Init_dateTimePickerWithPrecisionDat_do();
					}
					this.dateTimePickerWithPrecisionDat_do.Visible = true;
					if (Model.dat_do == null)
						Model.dat_do = dateTimePickerWithPrecisionDat_do.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
					dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
				}
				else
				{
					Model.dat_do = null;
					this.dateTimePickerWithPrecisionDat_do.Visible = false;
				}
			};

			// Same checkbox-and-link pattern as the contact and author rows, for the jazykAny
			// block.
			if (Model.jazykAny != null)
			{
				this.linkLabelExJazykAny.BindExact(Model.jazykAny);
			}
			this.linkLabelExJazykAny.Visible = (checkBox_linkLabelExJazykAny.Checked = !(Model.jazykAny == null));
			this.checkBox_linkLabelExJazykAny.CheckedChanged += delegate(object o, EventArgs e)
			{
				if (checkBox_linkLabelExJazykAny.Checked)
				{
					this.linkLabelExJazykAny.Visible = true;
					if (Model.jazykAny == null)
						Model.jazykAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)this.linkLabelExJazykAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExJazykAny.BindExact(Model.jazykAny);
				}
				else
				{
					Model.jazykAny = null;
					this.linkLabelExJazykAny.Visible = false;
				}
			};

			// SetValidationResult receives the field's validator and its label. Running it once at
			// bind time makes the label reflect the loaded value before any edit.
			SetValidationResult(this.Model.ValidateJazyk_klic, this.labelJazyk_klicError);
			// The combo lists the value set with klic as the stored value and nazev as the shown
			// text. The DataSource must be filled before SetValue so the current key can be
			// matched.
			this.comboBoxTypedJazyk_klic.DataSource = Model.jazyk_klic_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.nazev }).ToArray();
			this.comboBoxTypedJazyk_klic.SetValue(Model.jazyk_klic);
			// Both events route to one handler, so a selection writes the key to the model
			// whichever event fires.
			this.comboBoxTypedJazyk_klic.TextChanged += delegate(object o, EventArgs e) { ComboBoxTypedJazyk_klicChanged(); };
			this.comboBoxTypedJazyk_klic.SelectedValueChanged += delegate(object o, EventArgs e) { ComboBoxTypedJazyk_klicChanged(); };
			// Validation for the text field is run before the textbox is filled, so the label
			// reflects the model and not the control.
			SetValidationResult(this.Model.ValidateJazyk_text, this.labelJazyk_textError);
			this.textBoxJazyk_text.Text = Model.jazyk_text;
			// A null text means the field is absent, so the box is unchecked and the textbox
			// disabled. An empty string is never stored.
			this.textBoxJazyk_text.Enabled = (this.checkBox_textBoxJazyk_text.Checked = !(Model.jazyk_text == null));
			this.textBoxJazyk_text.TextChanged += delegate(object o, EventArgs e) { TextBoxJazyk_textChanged(); };
			// KeyUp also calls the handler, so the model follows the text on each released key as
			// well as on TextChanged.
			this.textBoxJazyk_text.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxJazyk_textChanged(); };
			this.checkBox_textBoxJazyk_text.CheckedChanged += delegate(object e, EventArgs o)
			{
				// One chained assignment shows or hides the error label and enables or disables
				// the textbox, both following the checkbox.
				this.labelJazyk_textError.Visible = this.textBoxJazyk_text.Enabled = this.checkBox_textBoxJazyk_text.Checked;
				if (checkBox_textBoxJazyk_text.Checked)
				{
					// Checking the box copies the current text into the model and moves focus to
					// the textbox for entry.
					Model.jazyk_text = textBoxJazyk_text.Text;
					this.textBoxJazyk_text.Select();
				}
				else Model.jazyk_text = null;
			};
			// The state is applied again after the handler is subscribed. CheckedChanged fires
			// only when the value actually changes, so this does not clear the model.
			this.textBoxJazyk_text.Enabled = (this.checkBox_textBoxJazyk_text.Checked = !(Model.jazyk_text == null));
			// The pref row has no checkbox. A null pref is shown by the blank first entry of the
			// fixed DataSource built in InitializeComponent.
			SetValidationResult(this.Model.ValidatePref, this.labelPrefError);
			// Unlike jazyk_klic, this combo's list is fixed at construction, so Value can be set
			// directly without first filling a DataSource.
			this.comboBoxTypedPref.Value = this.Model.pref;
			this.comboBoxTypedPref.TextChanged += delegate(object o, EventArgs e) { ComboBoxTypedPrefChanged(); };
			this.comboBoxTypedPref.SelectedValueChanged += delegate(object o, EventArgs e) { ComboBoxTypedPrefChanged(); };
			// Same checkbox, textbox and null-on-empty rules as the language text, applied to the
			// note.
			SetValidationResult(this.Model.ValidatePozn, this.labelPoznError);
			this.textBoxPozn.Text = Model.pozn;
			this.textBoxPozn.Enabled = (this.checkBox_textBoxPozn.Checked = !(Model.pozn == null));
			this.textBoxPozn.TextChanged += delegate(object o, EventArgs e) { TextBoxPoznChanged(); };
			this.textBoxPozn.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxPoznChanged(); };
			this.checkBox_textBoxPozn.CheckedChanged += delegate(object e, EventArgs o)
			{
				this.labelPoznError.Visible = this.textBoxPozn.Enabled = this.checkBox_textBoxPozn.Checked;
				if (checkBox_textBoxPozn.Checked)
				{
					Model.pozn = textBoxPozn.Text;
					this.textBoxPozn.Select();
				}
				else Model.pozn = null;
			};
			this.textBoxPozn.Enabled = (this.checkBox_textBoxPozn.Checked = !(Model.pozn == null));
			// The date-time field uses a nullable picker that is created up front, so it needs no
			// Init step.
			SetValidationResult(this.Model.ValidateDat_ab, this.labelDat_abError);
			// The picker keeps its own value when the model has none, and that value is what gets
			// stored once the box is checked.
			if (Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
			this.nullableDateTimePickerExDat_ab.Visible = (this.checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null);
			// The value handler is attached before the checkbox handler. When a value change
			// unchecks the box, the checkbox handler then sets dat_ab to null as well.
			this.nullableDateTimePickerExDat_ab.ValueChanged += delegate(object o, EventArgs e) { NullableDateTimePickerExDat_abChanged(); };
			this.checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += delegate(object e, EventArgs o)
			{
				this.labelDat_abError.Visible = this.nullableDateTimePickerExDat_ab.Visible = this.checkBox_nullableDateTimePickerExDat_ab.Checked;
				if (checkBox_nullableDateTimePickerExDat_ab.Checked)
				{
					// Enabling the field stores whatever the picker currently shows. It does not
					// store a blank.
					Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
					this.nullableDateTimePickerExDat_ab.Select();
				}
				else Model.dat_ab = null;
			};
			this.nullableDateTimePickerExDat_ab.Visible = (this.checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null);
			// Same combo pattern as pref, with the correction-indicator list from
			// InitializeComponent.
			SetValidationResult(this.Model.ValidateInd_oprav_sd, this.labelInd_oprav_sdError);
			this.comboBoxTypedInd_oprav_sd.Value = this.Model.ind_oprav_sd;
			this.comboBoxTypedInd_oprav_sd.TextChanged += delegate(object o, EventArgs e) { ComboBoxTypedInd_oprav_sdChanged(); };
			this.comboBoxTypedInd_oprav_sd.SelectedValueChanged += delegate(object o, EventArgs e) { ComboBoxTypedInd_oprav_sdChanged(); };
			// Keeps the controls in step with changes made outside this panel, such as the Vybrat
			// link that sets jazyk_klic. Each branch refreshes only the control for the named
			// property.
			model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e)
			{
				// For the sub-object and range-date rows, setting Checked does the showing and
				// creating through the checkbox handlers, and the branch then rebinds the control
				// to the new instance.
				if (e.PropertyName == "a")
				{
					// Setting Checked here runs the checkbox handler above when the state changes,
					// which also shows or hides the link label.
					this.checkBox_linkLabelExA.Checked = !(Model.a == null);
					if (Model.a != null)
						this.linkLabelExA.BindExact(Model.a);
				}
				else if (e.PropertyName == "autor")
				{
					this.checkBox_linkLabelExAutor.Checked = !(Model.autor == null);
					if (Model.autor != null)
						this.linkLabelExAutor.BindExact(Model.autor);
				}
				else if (e.PropertyName == "dat_od")
				{
					// If the box was unchecked, setting it to true runs the checkbox handler,
					// which creates the picker when needed before the BindExact call below uses
					// it.
					this.checkBox_dateTimePickerWithPrecisionDat_od.Checked = !(Model.dat_od == null);
					if (Model.dat_od != null)
						dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
				}
				else if (e.PropertyName == "dat_do")
				{
					this.checkBox_dateTimePickerWithPrecisionDat_do.Checked = !(Model.dat_do == null);
					if (Model.dat_do != null)
						dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
				}
				else if (e.PropertyName == "jazykAny")
				{
					this.checkBox_linkLabelExJazykAny.Checked = !(Model.jazykAny == null);
					if (Model.jazykAny != null)
						this.linkLabelExJazykAny.BindExact(Model.jazykAny);
				}
				else if (e.PropertyName == "jazyk_klic")
				{
					// Sets the combo from the model and then re-runs validation, so a key chosen
					// through the Vybrat link is both shown and checked.
					comboBoxTypedJazyk_klic.Value = Model.jazyk_klic;
					SetValidationResult(this.Model.ValidateJazyk_klic, this.labelJazyk_klicError);
				}
				else if (e.PropertyName == "jazyk_text")
				{
					// Text, validation and the enabled state are refreshed together, so an outside
					// edit leaves the row consistent.
					textBoxJazyk_text.Text = Model.jazyk_text;
					SetValidationResult(this.Model.ValidateJazyk_text, this.labelJazyk_textError);
					// Clearing the text to null from outside also unchecks and disables the field.
					textBoxJazyk_text.Enabled = checkBox_textBoxJazyk_text.Checked = !(Model.jazyk_text == null);
				}
				else if (e.PropertyName == "pref")
				{
					comboBoxTypedPref.Value = Model.pref;
					SetValidationResult(this.Model.ValidatePref, this.labelPrefError);
				}
				else if (e.PropertyName == "pozn")
				{
					// Same refresh as the language text: text, validation label, then the enabled
					// state from the checkbox.
					textBoxPozn.Text = Model.pozn;
					SetValidationResult(this.Model.ValidatePozn, this.labelPoznError);
					textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = !(Model.pozn == null);
				}
				else if (e.PropertyName == "dat_ab")
				{
					// The nullable picker takes the model value directly, including null.
					nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
					SetValidationResult(this.Model.ValidateDat_ab, this.labelDat_abError);
					// A null date hides the picker and unchecks its box.
					nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = !(Model.dat_ab == null);
				}
				else if (e.PropertyName == "ind_oprav_sd")
				{
					comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
					// Validation is re-run after the correction indicator changes, like the other
					// combo rows.
					SetValidationResult(this.Model.ValidateInd_oprav_sd, this.labelInd_oprav_sdError);
				}
			};
			// Arranges the controls vertically after binding, because the lazily created pickers
			// may have just been added.
			VerticalFlowLayout.DoLayout(this);
			// Calls the base class's OnBound hook last, after the layout has been applied.
			this.OnBound();
		}

		/// <summary>
		/// An empty combo value is stored as null, so choosing the blank entry removes the key
		/// rather than saving an empty string.
		/// </summary>
		public void ComboBoxTypedJazyk_klicChanged() { Model.jazyk_klic = (this.comboBoxTypedJazyk_klic.Value == "") ? null : this.comboBoxTypedJazyk_klic.Value; SetValidationResult(this.Model.ValidateJazyk_klic, this.labelJazyk_klicError); }
		/// <summary>
		/// Emptying the textbox sets the model to null and unchecks the box. The checkbox handler
		/// then keeps the value null.
		/// </summary>
		public void TextBoxJazyk_textChanged() { Model.jazyk_text = (this.textBoxJazyk_text.Text == "") ? null : this.textBoxJazyk_text.Text; SetValidationResult(this.Model.ValidateJazyk_text, this.labelJazyk_textError); this.checkBox_textBoxJazyk_text.Checked = !(Model.jazyk_text == null); }
		/// <summary>
		/// Example: choosing "P" stores "P". Choosing the blank first entry stores null, whether
		/// the combo reports it as null or as "".
		/// </summary>
		public void ComboBoxTypedPrefChanged() { Model.pref = (this.comboBoxTypedPref.Value == "") ? null : this.comboBoxTypedPref.Value; SetValidationResult(this.Model.ValidatePref, this.labelPrefError); }
		/// <summary>
		/// Same rule as the language text: empty text becomes null and unchecks the note field.
		/// </summary>
		public void TextBoxPoznChanged() { Model.pozn = (this.textBoxPozn.Text == "") ? null : this.textBoxPozn.Text; SetValidationResult(this.Model.ValidatePozn, this.labelPoznError); this.checkBox_textBoxPozn.Checked = !(Model.pozn == null); }
		/// <summary>
		/// The nullable picker's value goes to the model as is. A null value unchecks the box.
		/// </summary>
		public void NullableDateTimePickerExDat_abChanged() { Model.dat_ab = this.nullableDateTimePickerExDat_ab.Value; SetValidationResult(this.Model.ValidateDat_ab, this.labelDat_abError); this.checkBox_nullableDateTimePickerExDat_ab.Checked = (Model.dat_ab != null); }
		/// <summary>
		/// A blank selection clears the correction flag to null.
		/// </summary>
		public void ComboBoxTypedInd_oprav_sdChanged() { Model.ind_oprav_sd = (this.comboBoxTypedInd_oprav_sd.Value == "") ? null : this.comboBoxTypedInd_oprav_sd.Value; SetValidationResult(this.Model.ValidateInd_oprav_sd, this.labelInd_oprav_sdError); }
		/// <summary>
		/// Creates every control except the two range-date pickers and places the rows 21 pixels
		/// apart at y 5, 26, 47 and on to 215. Columns sit at x 5 for the 150-wide checkbox or
		/// caption, x 156 for the 300-wide editor, and x 457 for the error label. ClientSize height
		/// 241 is the last row at 215, plus 21, plus the 5 padding. The Vybrat link handler is
		/// wired here, once per control, and it reads Model when clicked. It sets jazyk_klic to the
		/// key of the first selected item, and the PropertyChanged handler then updates the combo.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_linkLabelExA = new System.Windows.Forms.CheckBox();
			this.linkLabelExA = new obvaRel.Controls.LinkLabelEx();
			this.labelAError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
			this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
			this.labelAutorError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_od = new System.Windows.Forms.CheckBox();
			this.labelDat_odError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_do = new System.Windows.Forms.CheckBox();
			this.labelDat_doError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExJazykAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExJazykAny = new obvaRel.Controls.LinkLabelEx();
			this.labelJazykAnyError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedJazyk_klic = new System.Windows.Forms.Label();
			this.comboBoxTypedJazyk_klic = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelJazyk_klic_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelJazyk_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelJazyk_klicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxJazyk_text = new System.Windows.Forms.CheckBox();
			this.textBoxJazyk_text = new System.Windows.Forms.TextBox();
			this.labelJazyk_textError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedPref = new System.Windows.Forms.Label();
			this.comboBoxTypedPref = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelPrefError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
			this.textBoxPozn = new System.Windows.Forms.TextBox();
			this.labelPoznError = new System.Windows.Forms.Label();
			this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
			this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
			this.labelDat_abError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
			this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_linkLabelExA
			// 
			this.Controls.Add(this.checkBox_linkLabelExA);
			this.checkBox_linkLabelExA.Name = "checkBox_linkLabelExA";
			this.checkBox_linkLabelExA.Location = new System.Drawing.Point(5,5);
			this.checkBox_linkLabelExA.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExA.Text = "kontakt na tlumočníka";
			this.checkBox_linkLabelExA.AutoEllipsis = true;
			this.checkBox_linkLabelExA.SetToolTip("pokyny: u neběžných jazyků je cenné uvádět kontakt na tlumočníka; pracuje se pouze s typem adr. T", null);
			this.checkBox_linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelExA);
			this.linkLabelExA.Name = "linkLabelExA";
			this.linkLabelExA.Location = new System.Drawing.Point(156,5);
			this.linkLabelExA.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExA.Text = "Zobrazit";
			this.linkLabelExA.SetToolTip("pokyny: u neběžných jazyků je cenné uvádět kontakt na tlumočníka; pracuje se pouze s typem adr. T", null);
			this.linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelAError);
			this.labelAError.Name = "labelAError";
			this.labelAError.Location = new System.Drawing.Point(457,5);
			this.labelAError.Size = new System.Drawing.Size(150, 21);
			this.labelAError.AutoEllipsis = true;
			this.labelAError.ForeColor = Color.Red;
			this.labelAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExAutor
			// 
			this.Controls.Add(this.checkBox_linkLabelExAutor);
			this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
			this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5,26);
			this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje";
			this.checkBox_linkLabelExAutor.AutoEllipsis = true;
			this.checkBox_linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGE.htm#autor_pok\">autor - pokyny</a>", null);
			this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelExAutor);
			this.linkLabelExAutor.Name = "linkLabelExAutor";
			this.linkLabelExAutor.Location = new System.Drawing.Point(156,26);
			this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExAutor.Text = "Zobrazit";
			this.linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGE.htm#autor_pok\">autor - pokyny</a>", null);
			this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelAutorError);
			this.labelAutorError.Name = "labelAutorError";
			this.labelAutorError.Location = new System.Drawing.Point(457,26);
			this.labelAutorError.Size = new System.Drawing.Size(150, 21);
			this.labelAutorError.AutoEllipsis = true;
			this.labelAutorError.ForeColor = Color.Red;
			this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_dateTimePickerWithPrecisionDat_od
			// 
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_od);
			this.checkBox_dateTimePickerWithPrecisionDat_od.Name = "checkBox_dateTimePickerWithPrecisionDat_od";
			this.checkBox_dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(5,47);
			this.checkBox_dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_od.Text = "datum - od";
			this.checkBox_dateTimePickerWithPrecisionDat_od.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionDat_od.SetToolTip("pokyny: od kdy je údaj platný; uvádí se s ohledem na tlumočníka", null);
			this.checkBox_dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDat_odError);
			this.labelDat_odError.Name = "labelDat_odError";
			this.labelDat_odError.Location = new System.Drawing.Point(457,47);
			this.labelDat_odError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_odError.AutoEllipsis = true;
			this.labelDat_odError.ForeColor = Color.Red;
			this.labelDat_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_dateTimePickerWithPrecisionDat_do
			// 
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_do);
			this.checkBox_dateTimePickerWithPrecisionDat_do.Name = "checkBox_dateTimePickerWithPrecisionDat_do";
			this.checkBox_dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(5,68);
			this.checkBox_dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_do.Text = "datum - do";
			this.checkBox_dateTimePickerWithPrecisionDat_do.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionDat_do.SetToolTip("pokyny: do kdy je (byl) údaj platný; není-li vyplněno, platí dosud; uvádí se s ohledem na tlumočníka", null);
			this.checkBox_dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDat_doError);
			this.labelDat_doError.Name = "labelDat_doError";
			this.labelDat_doError.Location = new System.Drawing.Point(457,68);
			this.labelDat_doError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_doError.AutoEllipsis = true;
			this.labelDat_doError.ForeColor = Color.Red;
			this.labelDat_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExJazykAny
			// 
			this.Controls.Add(this.checkBox_linkLabelExJazykAny);
			this.checkBox_linkLabelExJazykAny.Name = "checkBox_linkLabelExJazykAny";
			this.checkBox_linkLabelExJazykAny.Location = new System.Drawing.Point(5,89);
			this.checkBox_linkLabelExJazykAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExJazykAny.Text = "firemní blok";
			this.checkBox_linkLabelExJazykAny.AutoEllipsis = true;
			this.checkBox_linkLabelExJazykAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
			this.checkBox_linkLabelExJazykAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExJazykAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelExJazykAny);
			this.linkLabelExJazykAny.Name = "linkLabelExJazykAny";
			this.linkLabelExJazykAny.Location = new System.Drawing.Point(156,89);
			this.linkLabelExJazykAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExJazykAny.Text = "Zobrazit";
			this.linkLabelExJazykAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
			this.linkLabelExJazykAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExJazykAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelJazykAnyError);
			this.labelJazykAnyError.Name = "labelJazykAnyError";
			this.labelJazykAnyError.Location = new System.Drawing.Point(457,89);
			this.labelJazykAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelJazykAnyError.AutoEllipsis = true;
			this.labelJazykAnyError.ForeColor = Color.Red;
			this.labelJazykAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJazykAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedJazyk_klic
			// 
			this.Controls.Add(this.label_comboBoxTypedJazyk_klic);
			this.label_comboBoxTypedJazyk_klic.Name = "label_comboBoxTypedJazyk_klic";
			this.label_comboBoxTypedJazyk_klic.Location = new System.Drawing.Point(5,110);
			this.label_comboBoxTypedJazyk_klic.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedJazyk_klic.Text = "jazyk - kód";
			this.label_comboBoxTypedJazyk_klic.AutoEllipsis = true;
			this.label_comboBoxTypedJazyk_klic.SetToolTip("poznámka: pro češtinu = cs-CZ", null);
			this.label_comboBoxTypedJazyk_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedJazyk_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.comboBoxTypedJazyk_klic);
			this.comboBoxTypedJazyk_klic.Name = "comboBoxTypedJazyk_klic";
			this.comboBoxTypedJazyk_klic.Location = new System.Drawing.Point(156,110);
			this.comboBoxTypedJazyk_klic.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedJazyk_klic.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedJazyk_klic.DisplayMember = "Text";
			this.comboBoxTypedJazyk_klic.ValueMember = "Value";
			this.comboBoxTypedJazyk_klic.SetToolTip("poznámka: pro češtinu = cs-CZ", null);
			this.comboBoxTypedJazyk_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedJazyk_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelJazyk_klic_RefResolver);
			this.linkLabelJazyk_klic_RefResolver.Name = "linkLabelJazyk_klic_RefResolver";
			this.linkLabelJazyk_klic_RefResolver.Location = new System.Drawing.Point(457,110);
			this.linkLabelJazyk_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelJazyk_klic_RefResolver.Text = "Zobrazit";
			this.linkLabelJazyk_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelJazyk_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelJazyk_klic_RefResolver2);
			this.linkLabelJazyk_klic_RefResolver2.Name = "linkLabelJazyk_klic_RefResolver2";
			this.linkLabelJazyk_klic_RefResolver2.Location = new System.Drawing.Point(503,110);
			this.linkLabelJazyk_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelJazyk_klic_RefResolver2.Text = "Vybrat";
			this.linkLabelJazyk_klic_RefResolver2.Click += delegate(object o, EventArgs e)
			{
				var vals = FormItemSelector.SelectItems(Model.jazyk_klic_ValueSet, "jazyk_klic"); if (vals != null && vals.Any()) Model.jazyk_klic = vals.Select(x => x.klic).First();
			};
			this.linkLabelJazyk_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelJazyk_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelJazyk_klicError);
			this.labelJazyk_klicError.Name = "labelJazyk_klicError";
			this.labelJazyk_klicError.Location = new System.Drawing.Point(549,110);
			this.labelJazyk_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelJazyk_klicError.AutoEllipsis = true;
			this.labelJazyk_klicError.ForeColor = Color.Red;
			this.labelJazyk_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJazyk_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxJazyk_text
			// 
			this.Controls.Add(this.checkBox_textBoxJazyk_text);
			this.checkBox_textBoxJazyk_text.Name = "checkBox_textBoxJazyk_text";
			this.checkBox_textBoxJazyk_text.Location = new System.Drawing.Point(5,131);
			this.checkBox_textBoxJazyk_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxJazyk_text.Text = "jazyk - text";
			this.checkBox_textBoxJazyk_text.AutoEllipsis = true;
			this.checkBox_textBoxJazyk_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxJazyk_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxJazyk_text);
			this.textBoxJazyk_text.Name = "textBoxJazyk_text";
			this.textBoxJazyk_text.Location = new System.Drawing.Point(156,131);
			this.textBoxJazyk_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxJazyk_text.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxJazyk_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxJazyk_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelJazyk_textError);
			this.labelJazyk_textError.Name = "labelJazyk_textError";
			this.labelJazyk_textError.Location = new System.Drawing.Point(457,131);
			this.labelJazyk_textError.Size = new System.Drawing.Size(150, 21);
			this.labelJazyk_textError.AutoEllipsis = true;
			this.labelJazyk_textError.ForeColor = Color.Red;
			this.labelJazyk_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJazyk_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedPref
			// 
			this.Controls.Add(this.label_comboBoxTypedPref);
			this.label_comboBoxTypedPref.Name = "label_comboBoxTypedPref";
			this.label_comboBoxTypedPref.Location = new System.Drawing.Point(5,152);
			this.label_comboBoxTypedPref.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedPref.Text = "preferovaný jazyk";
			this.label_comboBoxTypedPref.AutoEllipsis = true;
			this.label_comboBoxTypedPref.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedPref.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.comboBoxTypedPref);
			this.comboBoxTypedPref.Name = "comboBoxTypedPref";
			this.comboBoxTypedPref.Location = new System.Drawing.Point(156,152);
			this.comboBoxTypedPref.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedPref.DataSource = new obvaRel.Controls.TextValue[] {new obvaRel.Controls.TextValue { Value = null, Text = "" }, new obvaRel.Controls.TextValue { Value = "P", Text = "jazyk preferovaný" }, new obvaRel.Controls.TextValue { Value = "M", Text = "jazyk též možný" }, new obvaRel.Controls.TextValue { Value = "Nebude", Text = "li pref vyplněno a bude uveden jeden jazyk, považuje se za jazyk preferovaný." }};
			this.comboBoxTypedPref.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedPref.DisplayMember = "Text";
			this.comboBoxTypedPref.ValueMember = "Value";
			this.comboBoxTypedPref.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedPref.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelPrefError);
			this.labelPrefError.Name = "labelPrefError";
			this.labelPrefError.Location = new System.Drawing.Point(457,152);
			this.labelPrefError.Size = new System.Drawing.Size(150, 21);
			this.labelPrefError.AutoEllipsis = true;
			this.labelPrefError.ForeColor = Color.Red;
			this.labelPrefError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrefError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPozn
			// 
			this.Controls.Add(this.checkBox_textBoxPozn);
			this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
			this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5,173);
			this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPozn.Text = "poznámka";
			this.checkBox_textBoxPozn.AutoEllipsis = true;
			this.checkBox_textBoxPozn.SetToolTip("pokyny: informace k tlumočníkovi a jiné poznámky k získání údajů", null);
			this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxPozn);
			this.textBoxPozn.Name = "textBoxPozn";
			this.textBoxPozn.Location = new System.Drawing.Point(156,173);
			this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
			this.textBoxPozn.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPozn.SetToolTip("pokyny: informace k tlumočníkovi a jiné poznámky k získání údajů", null);
			this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelPoznError);
			this.labelPoznError.Name = "labelPoznError";
			this.labelPoznError.Location = new System.Drawing.Point(457,173);
			this.labelPoznError.Size = new System.Drawing.Size(150, 21);
			this.labelPoznError.AutoEllipsis = true;
			this.labelPoznError.ForeColor = Color.Red;
			this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDateTimePickerExDat_ab
			// 
			this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
			this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
			this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5,194);
			this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace údaje";
			this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
			this.checkBox_nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null);
			this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableDateTimePickerExDat_ab);
			this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
			this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156,194);
			this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
			this.nullableDateTimePickerExDat_ab.Format = DateTimePickerFormat.Custom;
			this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null);
			this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDat_abError);
			this.labelDat_abError.Name = "labelDat_abError";
			this.labelDat_abError.Location = new System.Drawing.Point(457,194);
			this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_abError.AutoEllipsis = true;
			this.labelDat_abError.ForeColor = Color.Red;
			this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedInd_oprav_sd
			// 
			this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
			this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
			this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5,215);
			this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
			this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
			this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
			this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
			this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156,215);
			this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[] {new obvaRel.Controls.TextValue { Value = null, Text = "" }, new obvaRel.Controls.TextValue { Value = "N", Text = "nejedná se o opravu" }, new obvaRel.Controls.TextValue { Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení" }, new obvaRel.Controls.TextValue { Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)" }};
			this.comboBoxTypedInd_oprav_sd.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
			this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
			this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelInd_oprav_sdError);
			this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
			this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457,215);
			this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
			this.labelInd_oprav_sdError.AutoEllipsis = true;
			this.labelInd_oprav_sdError.ForeColor = Color.Red;
			this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlJazykType
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "userControlJazykType";
			this.Text = "userControlJazykType";
			this.ClientSize = new System.Drawing.Size(700, 241);
			this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
			this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Placed in the start-date row, y 47, between the checkbox at x 5 and the error label at x
		/// 457.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_od()
		{
			// The new picker is added to Controls right away so that the layout call at the end of
			// BindExact includes it.
			this.dateTimePickerWithPrecisionDat_od = (new DatDuPicker());
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_od);
			this.dateTimePickerWithPrecisionDat_od.Name = "dateTimePickerWithPrecisionDat_od";
			// The picker takes the editor column at x 156 in the start-date row, the same place
			// other rows use for their editors.
			this.dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(156,47);
			this.dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_od.SetToolTip("pokyny: od kdy je údaj platný; uvádí se s ohledem na tlumočníka", null);
			this.dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		}
		/// <summary>
		/// Placed in the end-date row, y 68, the same layout as the start-date picker.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_do()
		{
			// Creates the end-date picker the same way as the start-date one, adding it to
			// Controls before it is positioned.
			this.dateTimePickerWithPrecisionDat_do = (new DatDuPicker());
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_do);
			this.dateTimePickerWithPrecisionDat_do.Name = "dateTimePickerWithPrecisionDat_do";
			// The end-date row sits one row height, 21 pixels, below the start-date row at y 47.
			this.dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(156,68);
			this.dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_do.SetToolTip("pokyny: do kdy je (byl) údaj platný; není-li vyplněno, platí dosud; uvádí se s ohledem na tlumočníka", null);
			this.dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		}

		/// <summary>
		/// Lists the non-empty string form of each control, joined by ", ". Null fields give "" and
		/// are skipped, so a picker that was never created leaves no entry.
		/// </summary>
		public override string ToString()
		{
			// The entries follow the field declaration order, which is also the top-to-bottom row
			// order on screen.
			return new string[] { components + "", checkBox_linkLabelExA + "", linkLabelExA + "", labelAError + "", checkBox_linkLabelExAutor + "", linkLabelExAutor + "", labelAutorError + "", checkBox_dateTimePickerWithPrecisionDat_od + "", dateTimePickerWithPrecisionDat_od + "", labelDat_odError + "", checkBox_dateTimePickerWithPrecisionDat_do + "", dateTimePickerWithPrecisionDat_do + "", labelDat_doError + "", checkBox_linkLabelExJazykAny + "", linkLabelExJazykAny + "", labelJazykAnyError + "", label_comboBoxTypedJazyk_klic + "", comboBoxTypedJazyk_klic + "", linkLabelJazyk_klic_RefResolver + "", linkLabelJazyk_klic_RefResolver2 + "", labelJazyk_klicError + "", checkBox_textBoxJazyk_text + "", textBoxJazyk_text + "", labelJazyk_textError + "", label_comboBoxTypedPref + "", comboBoxTypedPref + "", labelPrefError + "", checkBox_textBoxPozn + "", textBoxPozn + "", labelPoznError + "", checkBox_nullableDateTimePickerExDat_ab + "", nullableDateTimePickerExDat_ab + "", labelDat_abError + "", label_comboBoxTypedInd_oprav_sd + "", comboBoxTypedInd_oprav_sd + "", labelInd_oprav_sdError + "" }.Where(o => o != "").Join(", ");
		}

	}
}
