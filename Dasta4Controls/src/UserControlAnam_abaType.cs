/*
 * Edits one anam_abaType record in a Windows Forms panel with six optional elements: a state text,
 * a state code picked from a value set, from and to dates, an amount text and a comment. Each
 * element has a row with a checkbox that switches it on or off, an editor and a red error label,
 * and switching an element off stores null in the model. InitializeComponent builds the fixed
 * rows, the Init_ methods add the two date pickers only when they are needed, and BindExact fills
 * every editor from the model and wires both directions. Edits in the controls write into the
 * model and rerun that field's validation, and the model's PropertyChanged events copy values back
 * into the controls.
 */
#pragma warning disable 1591

namespace Dasta4
{
	using global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
	using global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
	using global::obvaRel.Controls;
	using global::obvaRel.Util;
	using global::obvaRel.Xsd;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// Construct the panel first, then call Bind or BindExact. Only binding attaches the handlers
	/// that keep the controls and the model in step.
	/// </summary>
	public class UserControlAnam_abaType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public CheckBox checkBox_textBoxAba_stav_text;
		public TextBox textBoxAba_stav_text;
		public Label labelAba_stav_textError;
		public CheckBox checkBox_comboBoxTypedAba_stav_kod;
		public ComboBoxTyped<string> comboBoxTypedAba_stav_kod;
		public LinkLabel linkLabelAba_stav_kod_RefResolver;
		public LinkLabel linkLabelAba_stav_kod_RefResolver2;
		public Label labelAba_stav_kodError;
		public CheckBox checkBox_dateTimePickerWithPrecisionAba_dat_od;
		public DatXxPicker dateTimePickerWithPrecisionAba_dat_od;
		public Label labelAba_dat_odError;
		public CheckBox checkBox_dateTimePickerWithPrecisionAba_dat_do;
		public DatXxPicker dateTimePickerWithPrecisionAba_dat_do;
		public Label labelAba_dat_doError;
		public CheckBox checkBox_textBoxAba_mnoz_text;
		public TextBox textBoxAba_mnoz_text;
		public Label labelAba_mnoz_textError;
		public CheckBox checkBox_textBoxAba_koment;
		public TextBox textBoxAba_koment;
		public Label labelAba_komentError;

		anam_abaType model;
		/// <summary>
		/// The setter only stores the reference and neither fills the controls nor attaches
		/// handlers. BindExact compares against this value, so setting a model here makes a later
		/// BindExact with that same model return without binding.
		/// </summary>
		public anam_abaType Model
		{
			get { return model; }
			set { model = value; }
		}

		/// <summary>
		/// The object to validate is the bound model itself, so it is null until the first bind.
		/// </summary>
		public override IValidatable Validatable
		{
			get { return this.Model; }
		}

		ValidationProfile profile;
		/// <summary>
		/// The profile is handed on to the detail control opened from the Zobrazit link, so both
		/// controls use one rule set.
		/// </summary>
		public override ValidationProfile Profile
		{
			get { return profile; }
			set { profile = value; }
		}

		/// <summary>
		/// Only the fixed controls are made here. The two date pickers stay null until
		/// Init_dateTimePickerWithPrecisionAba_dat_od or Init_dateTimePickerWithPrecisionAba_dat_do
		/// runs.
		/// </summary>
		public UserControlAnam_abaType()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The cast requires an anam_abaType, and any other type throws InvalidCastException.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			this.BindExact((anam_abaType)model);
		}

		/// <summary>
		/// Each field is bound in the same order: show its validation result, load its value into
		/// the editor, set the checkbox from whether the value is null, attach the editor and
		/// checkbox handlers, then set the checkbox once more. Loading the value before the
		/// handlers exist keeps the initial fill from writing into the model.
		/// </summary>
		public void BindExact(anam_abaType model)
		{
			// Binding the same model again returns at once, so the handlers below are attached
			// only once for it. Every other model passed in attaches a further set with +=.
			if (Model == model) return;
			this.Model = model;

			// The handler reads Model at click time, not when it is attached, so it opens whatever
			// reference the current model holds.
			linkLabelAba_stav_kod_RefResolver.Click += delegate(object o, EventArgs e)
			{
				// Without a resolved reference the link does nothing and no dialog opens.
				if (Model.aba_stav_kod_RefResolver == null) return;

				// The detail control gets the same Profile and Ctx as this panel, so it validates
				// with the same rules.
				var control = new UserControlZ_abalkoVetaType { Profile = this.Profile, Ctx = this.Ctx };
				control.BindExact(Model.aba_stav_kod_RefResolver);

				// The dialog title repeats the code row's checkbox text, and ShowDialog blocks
				// until the user closes the dialog.
				var dialog = new FormDialog(control) { Text = "stav aktuální - kód" };
				dialog.ShowDialog();
			};

			// Validation runs on the stored value before the box is filled, so the error label
			// reflects the model as it was loaded.
			this.SetValidationResult(Model.ValidateAba_stav_text, labelAba_stav_textError);
			textBoxAba_stav_text.Text = Model.aba_stav_text;
			// Checked is set before the CheckedChanged handler is attached, so this first
			// assignment never runs it and does not write back into the model.
			checkBox_textBoxAba_stav_text.Checked = textBoxAba_stav_text.Enabled = Model.aba_stav_text != null;
			// Both events call the same update. It only reassigns the same text and validates
			// again, so running it twice for one keystroke gives the same result.
			textBoxAba_stav_text.TextChanged += delegate(object o, EventArgs e) { this.TextBoxAba_stav_textChanged(); };
			textBoxAba_stav_text.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxAba_stav_textChanged(); };
			checkBox_textBoxAba_stav_text.CheckedChanged += delegate(object e, EventArgs o)
			{
				// The error label shows only while the field is switched on, so a switched-off
				// optional element shows no stale message.
				labelAba_stav_textError.Visible = textBoxAba_stav_text.Enabled = checkBox_textBoxAba_stav_text.Checked;
				if (checkBox_textBoxAba_stav_text.Checked)
				{
					Model.aba_stav_text = textBoxAba_stav_text.Text;
					textBoxAba_stav_text.Select();
				}
				else
					Model.aba_stav_text = null;
			};
			// This repeats the assignment from above after the handler is attached. CheckedChanged
			// fires only when the value changes, and the value is the same, so the model is not
			// touched.
			textBoxAba_stav_text.Enabled = checkBox_textBoxAba_stav_text.Checked = Model.aba_stav_text != null;

			// The list is rebuilt from aba_stav_kod_ValueSet on every bind, and the new DataSource
			// replaces any earlier items.
			this.SetValidationResult(Model.ValidateAba_stav_kod, labelAba_stav_kodError);
			// Each value-set entry becomes a list item whose key is the stored value and whose n55
			// text is what the user sees. Codes not in the value set cannot be chosen from the
			// list.
			comboBoxTypedAba_stav_kod.DataSource =
				Model.aba_stav_kod_ValueSet
				.Select(o => new TextValue { Value = o.klic, Text = o.n55 })
				.ToArray();
			// The stored code is shown before the checkbox and handlers are set, so loading the
			// value does not run ComboBoxTypedAba_stav_kodChanged.
			ControlUtil.SetValue<string>(comboBoxTypedAba_stav_kod, Model.aba_stav_kod);
			// The text rows disable their box while the element is off, but this row hides the
			// combo box instead.
			checkBox_comboBoxTypedAba_stav_kod.Checked = comboBoxTypedAba_stav_kod.Visible = Model.aba_stav_kod != null;
			comboBoxTypedAba_stav_kod.TextChanged += delegate(object o, EventArgs e) { this.ComboBoxTypedAba_stav_kodChanged(); };
			comboBoxTypedAba_stav_kod.SelectedValueChanged += delegate(object o, EventArgs e) { this.ComboBoxTypedAba_stav_kodChanged(); };
			checkBox_comboBoxTypedAba_stav_kod.CheckedChanged += delegate(object e, EventArgs o)
			{
				labelAba_stav_kodError.Visible = comboBoxTypedAba_stav_kod.Visible = checkBox_comboBoxTypedAba_stav_kod.Checked;
				if (checkBox_comboBoxTypedAba_stav_kod.Checked)
				{
					// Ticking stores the combo's current Value as it stands, without the
					// empty-to-null step that ComboBoxTypedAba_stav_kodChanged applies.
					Model.aba_stav_kod = comboBoxTypedAba_stav_kod.Value;
					comboBoxTypedAba_stav_kod.Select();
				}
				else
					Model.aba_stav_kod = null;
			};
			comboBoxTypedAba_stav_kod.Visible = checkBox_comboBoxTypedAba_stav_kod.Checked = Model.aba_stav_kod != null;

			// Date pickers are created only when needed. Here the picker exists only if the model
			// already has a date; otherwise the checkbox handler creates it the first time it is
			// ticked.
			if (Model.aba_dat_od != null)
			{
				// Checked is set after the picker is bound and before the handler below is
				// attached, so that handler does not run for the loaded date.
				if (dateTimePickerWithPrecisionAba_dat_od == null) Init_dateTimePickerWithPrecisionAba_dat_od();
				dateTimePickerWithPrecisionAba_dat_od.BindExact(Model.aba_dat_od);
				checkBox_dateTimePickerWithPrecisionAba_dat_od.Checked = true;
			}
			checkBox_dateTimePickerWithPrecisionAba_dat_od.CheckedChanged += delegate(object o, EventArgs e)
			{
				if (checkBox_dateTimePickerWithPrecisionAba_dat_od.Checked)
				{
					// on demand child control creator
					if (dateTimePickerWithPrecisionAba_dat_od == null)
					{
						Init_dateTimePickerWithPrecisionAba_dat_od();
					}
					// Visible is set because the else branch below hides the picker whenever the
					// box is unticked.
					dateTimePickerWithPrecisionAba_dat_od.Visible = true;
					// The picker's earlier model is reused when it has one, so unticking and
					// ticking again restores the date entered before instead of starting empty.
					if (Model.aba_dat_od == null) Model.aba_dat_od = dateTimePickerWithPrecisionAba_dat_od.Model ?? new dat_xxType();
					dateTimePickerWithPrecisionAba_dat_od.BindExact(Model.aba_dat_od);
				}
				else
				{
					// Only the model is cleared. The picker is kept hidden with its last value for
					// the case above.
					Model.aba_dat_od = null;
					// The picker exists at this point. The box can only have been ticked through
					// the binding step or the branch above, and both of them create the picker.
					dateTimePickerWithPrecisionAba_dat_od.Visible = false;
				}
			};

			// The to date follows the same pattern as the from date, with its own picker, row and
			// model property.
			if (Model.aba_dat_do != null)
			{
				if (dateTimePickerWithPrecisionAba_dat_do == null) Init_dateTimePickerWithPrecisionAba_dat_do();
				dateTimePickerWithPrecisionAba_dat_do.BindExact(Model.aba_dat_do);
				checkBox_dateTimePickerWithPrecisionAba_dat_do.Checked = true;
			}
			checkBox_dateTimePickerWithPrecisionAba_dat_do.CheckedChanged += delegate(object o, EventArgs e)
			{
				if (checkBox_dateTimePickerWithPrecisionAba_dat_do.Checked)
				{
					// on demand child control creator
					if (dateTimePickerWithPrecisionAba_dat_do == null)
					{
						Init_dateTimePickerWithPrecisionAba_dat_do();
					}
					dateTimePickerWithPrecisionAba_dat_do.Visible = true;
					// As for the from date, the picker's earlier model is reused before the code
					// falls back to a new empty dat_xxType.
					if (Model.aba_dat_do == null) Model.aba_dat_do = dateTimePickerWithPrecisionAba_dat_do.Model ?? new dat_xxType();
					dateTimePickerWithPrecisionAba_dat_do.BindExact(Model.aba_dat_do);
				}
				else
				{
					Model.aba_dat_do = null;
					dateTimePickerWithPrecisionAba_dat_do.Visible = false;
				}
			};

			// The amount row repeats the state text pattern: empty text counts as absent, and the
			// checkbox enables and disables the box.
			this.SetValidationResult(Model.ValidateAba_mnoz_text, labelAba_mnoz_textError);
			textBoxAba_mnoz_text.Text = Model.aba_mnoz_text;
			checkBox_textBoxAba_mnoz_text.Checked = textBoxAba_mnoz_text.Enabled = Model.aba_mnoz_text != null;
			textBoxAba_mnoz_text.TextChanged += delegate(object o, EventArgs e) { this.TextBoxAba_mnoz_textChanged(); };
			textBoxAba_mnoz_text.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxAba_mnoz_textChanged(); };
			checkBox_textBoxAba_mnoz_text.CheckedChanged += delegate(object e, EventArgs o)
			{
				labelAba_mnoz_textError.Visible = textBoxAba_mnoz_text.Enabled = checkBox_textBoxAba_mnoz_text.Checked;
				if (checkBox_textBoxAba_mnoz_text.Checked)
				{
					Model.aba_mnoz_text = textBoxAba_mnoz_text.Text;
					textBoxAba_mnoz_text.Select();
				}
				else
					Model.aba_mnoz_text = null;
			};
			textBoxAba_mnoz_text.Enabled = checkBox_textBoxAba_mnoz_text.Checked = Model.aba_mnoz_text != null;

			// The comment row is bound the same way as the other two text rows.
			this.SetValidationResult(Model.ValidateAba_koment, labelAba_komentError);
			textBoxAba_koment.Text = Model.aba_koment;
			checkBox_textBoxAba_koment.Checked = textBoxAba_koment.Enabled = Model.aba_koment != null;
			textBoxAba_koment.TextChanged += delegate(object o, EventArgs e) { this.TextBoxAba_komentChanged(); };
			textBoxAba_koment.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxAba_komentChanged(); };
			checkBox_textBoxAba_koment.CheckedChanged += delegate(object e, EventArgs o)
			{
				labelAba_komentError.Visible = textBoxAba_koment.Enabled = checkBox_textBoxAba_koment.Checked;
				if (checkBox_textBoxAba_koment.Checked)
				{
					Model.aba_koment = textBoxAba_koment.Text;
					textBoxAba_koment.Select();
				}
				else
					Model.aba_koment = null;
			};
			textBoxAba_koment.Enabled = checkBox_textBoxAba_koment.Checked = Model.aba_koment != null;

			// The model's change notifications are wired only after all controls are filled. The
			// assignments above therefore do not echo back through ModelPropertyChanged.
			model.PropertyChanged += this.ModelPropertyChanged;

			// Layout runs after binding because date pickers may have been added to Controls
			// during binding.
			VerticalFlowLayout.DoLayout(this);

			// This runs last, once every control is filled and every handler is attached.
			this.OnBound();
		}

		/// <summary>
		/// An empty box counts as an absent element. Clearing the text stores null, which unticks
		/// the checkbox, and its handler then disables the box and hides the error label. For
		/// example, typing "a" and deleting it leaves aba_stav_text null and the field switched
		/// off.
		/// </summary>
		public void TextBoxAba_stav_textChanged() { this.Model.aba_stav_text = textBoxAba_stav_text.Text == "" ? null : textBoxAba_stav_text.Text; checkBox_textBoxAba_stav_text.Checked = Model.aba_stav_text != null; this.SetValidationResult(Model.ValidateAba_stav_text, labelAba_stav_textError); }
		/// <summary>
		/// An empty Value is treated like no selection, so the code becomes null and the checkbox
		/// is cleared as for the text fields.
		/// </summary>
		public void ComboBoxTypedAba_stav_kodChanged() { this.Model.aba_stav_kod = comboBoxTypedAba_stav_kod.Value == "" ? null : comboBoxTypedAba_stav_kod.Value; checkBox_comboBoxTypedAba_stav_kod.Checked = Model.aba_stav_kod != null; this.SetValidationResult(Model.ValidateAba_stav_kod, labelAba_stav_kodError); }
		/// <summary>
		/// This applies the same empty-to-null rule as TextBoxAba_stav_textChanged to the amount
		/// text. Typing "5" stores "5" and ticks the checkbox, and clearing the box stores null and
		/// unticks it.
		/// </summary>
		public void TextBoxAba_mnoz_textChanged() { this.Model.aba_mnoz_text = textBoxAba_mnoz_text.Text == "" ? null : textBoxAba_mnoz_text.Text; checkBox_textBoxAba_mnoz_text.Checked = Model.aba_mnoz_text != null; this.SetValidationResult(Model.ValidateAba_mnoz_text, labelAba_mnoz_textError); }
		/// <summary>
		/// The same rule again, for the comment.
		/// </summary>
		public void TextBoxAba_komentChanged() { this.Model.aba_koment = textBoxAba_koment.Text == "" ? null : textBoxAba_koment.Text; checkBox_textBoxAba_koment.Checked = Model.aba_koment != null; this.SetValidationResult(Model.ValidateAba_koment, labelAba_komentError); }

		/// <summary>
		/// Changes made to the model in code, such as a selection from the item selector, are
		/// copied back into the controls and checked again here.
		/// </summary>
		private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			// Property names not listed here are ignored, so a change to any other property leaves
			// the controls untouched.
			switch (e.PropertyName)
			{
				// A null value shows as an empty box. Assigning Text raises TextChanged when the
				// text differs, so TextBoxAba_stav_textChanged also runs and writes the box's text
				// back into the model, with "" stored as null.
				case "aba_stav_text": textBoxAba_stav_text.Text = Model.aba_stav_text; this.SetValidationResult(Model.ValidateAba_stav_text, labelAba_stav_textError); break;
				// A key picked with the Vybrat link reaches the combo box along this path, because
				// that link writes only Model.aba_stav_kod.
				case "aba_stav_kod": comboBoxTypedAba_stav_kod.Value = Model.aba_stav_kod; this.SetValidationResult(Model.ValidateAba_stav_kod, labelAba_stav_kodError); break;
				case "aba_dat_od":
					// Setting Checked here runs the handler above, which creates the picker if it
					// is missing. That is why BindExact on the next line can rely on the picker
					// existing when the date is not null.
					checkBox_dateTimePickerWithPrecisionAba_dat_od.Checked = Model.aba_dat_od != null;
					if (Model.aba_dat_od != null) dateTimePickerWithPrecisionAba_dat_od.BindExact(Model.aba_dat_od);
					break;
				case "aba_dat_do":
					// The same steps as for the from date: setting the checkbox creates, shows or
					// hides the picker, and a non-null date is then bound to it.
					checkBox_dateTimePickerWithPrecisionAba_dat_do.Checked = Model.aba_dat_do != null;
					if (Model.aba_dat_do != null) dateTimePickerWithPrecisionAba_dat_do.BindExact(Model.aba_dat_do);
					break;
				case "aba_mnoz_text": textBoxAba_mnoz_text.Text = Model.aba_mnoz_text; this.SetValidationResult(Model.ValidateAba_mnoz_text, labelAba_mnoz_textError); break;
				case "aba_koment": textBoxAba_koment.Text = Model.aba_koment; this.SetValidationResult(Model.ValidateAba_koment, labelAba_komentError); break;
			}
		}

		/// <summary>
		/// Rows are 21 pixels high and start at y 5, 26, 47, 68, 89 and 110. The checkbox sits at x
		/// 5 (150 wide), the editor at x 156 (300 wide) and the error label at x 457. The code row
		/// moves its error label to x 549 to make room for the Zobrazit and Vybrat links at 457 and
		/// 503. The date rows leave x 156 empty for pickers that are added later. The height of 136
		/// is the last row's 110, plus 21 for that row, plus 5 of padding. The Vybrat link's Click
		/// is attached here once and stores only the first selected key.
		/// </summary>
		public void InitializeComponent()
		{
			checkBox_textBoxAba_stav_text = new CheckBox();
			textBoxAba_stav_text = new TextBox();
			labelAba_stav_textError = new Label();
			checkBox_comboBoxTypedAba_stav_kod = new CheckBox();
			comboBoxTypedAba_stav_kod = new ComboBoxTyped<string>();
			linkLabelAba_stav_kod_RefResolver = new LinkLabel();
			linkLabelAba_stav_kod_RefResolver2 = new LinkLabel();
			labelAba_stav_kodError = new Label();
			checkBox_dateTimePickerWithPrecisionAba_dat_od = new CheckBox();
			labelAba_dat_odError = new Label();
			checkBox_dateTimePickerWithPrecisionAba_dat_do = new CheckBox();
			labelAba_dat_doError = new Label();
			checkBox_textBoxAba_mnoz_text = new CheckBox();
			textBoxAba_mnoz_text = new TextBox();
			labelAba_mnoz_textError = new Label();
			checkBox_textBoxAba_koment = new CheckBox();
			textBoxAba_koment = new TextBox();
			labelAba_komentError = new Label();
			this.SuspendLayout();
			//
			// checkBox_textBoxAba_stav_text
			//
			this.Controls.Add(this.checkBox_textBoxAba_stav_text);
			this.checkBox_textBoxAba_stav_text.Name = "checkBox_textBoxAba_stav_text";
			this.checkBox_textBoxAba_stav_text.Location = new Point(5, 5);
			this.checkBox_textBoxAba_stav_text.Size = new Size(150, 21);
			this.checkBox_textBoxAba_stav_text.Text = "stav aktuální - text";
			this.checkBox_textBoxAba_stav_text.AutoEllipsis = true;
			this.checkBox_textBoxAba_stav_text.SetToolTip("(požadované)");
			this.checkBox_textBoxAba_stav_text.Padding = new Padding(0,0,0,0);
			this.checkBox_textBoxAba_stav_text.Margin = new Padding(0,0,0,0);
			//
			// textBoxAba_stav_text
			//
			this.Controls.Add(this.textBoxAba_stav_text);
			this.textBoxAba_stav_text.Name = "textBoxAba_stav_text";
			this.textBoxAba_stav_text.Location = new Point(156, 5);
			this.textBoxAba_stav_text.Size = new Size(300, 21);
			this.textBoxAba_stav_text.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAba_stav_text.SetToolTip("(požadované)");
			this.textBoxAba_stav_text.Padding = new Padding(0,0,0,0);
			this.textBoxAba_stav_text.Margin = new Padding(0,0,0,0);
			//
			// labelAba_stav_textError
			//
			this.Controls.Add(this.labelAba_stav_textError);
			this.labelAba_stav_textError.Name = "labelAba_stav_textError";
			this.labelAba_stav_textError.Location = new Point(457, 5);
			this.labelAba_stav_textError.Size = new Size(150, 21);
			this.labelAba_stav_textError.AutoEllipsis = true;
			this.labelAba_stav_textError.ForeColor = Color.Red;
			this.labelAba_stav_textError.Padding = new Padding(0,0,0,0);
			this.labelAba_stav_textError.Margin = new Padding(0,0,0,0);
			//
			// checkBox_comboBoxTypedAba_stav_kod
			//
			this.Controls.Add(this.checkBox_comboBoxTypedAba_stav_kod);
			this.checkBox_comboBoxTypedAba_stav_kod.Name = "checkBox_comboBoxTypedAba_stav_kod";
			this.checkBox_comboBoxTypedAba_stav_kod.Location = new Point(5, 26);
			this.checkBox_comboBoxTypedAba_stav_kod.Size = new Size(150, 21);
			this.checkBox_comboBoxTypedAba_stav_kod.Text = "stav aktuální - kód";
			this.checkBox_comboBoxTypedAba_stav_kod.AutoEllipsis = true;
			this.checkBox_comboBoxTypedAba_stav_kod.SetToolTip("SNOMED CT: 219006| Current drinker of alcohol 105542008| Current non-drinker of alcohol 82581004| Ex-drinker 783261004| Lifetime non-drinker of alcohol (požadované)");
			this.checkBox_comboBoxTypedAba_stav_kod.Padding = new Padding(0,0,0,0);
			this.checkBox_comboBoxTypedAba_stav_kod.Margin = new Padding(0,0,0,0);
			//
			// comboBoxTypedAba_stav_kod
			//
			this.Controls.Add(this.comboBoxTypedAba_stav_kod);
			this.comboBoxTypedAba_stav_kod.Name = "comboBoxTypedAba_stav_kod";
			this.comboBoxTypedAba_stav_kod.Location = new Point(156, 26);
			this.comboBoxTypedAba_stav_kod.Size = new Size(300, 21);
			this.comboBoxTypedAba_stav_kod.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedAba_stav_kod.DisplayMember = "Text";
			this.comboBoxTypedAba_stav_kod.ValueMember = "Value";
			this.comboBoxTypedAba_stav_kod.SetToolTip("SNOMED CT: 219006| Current drinker of alcohol 105542008| Current non-drinker of alcohol 82581004| Ex-drinker 783261004| Lifetime non-drinker of alcohol (požadované)");
			this.comboBoxTypedAba_stav_kod.Padding = new Padding(0,0,0,0);
			this.comboBoxTypedAba_stav_kod.Margin = new Padding(0,0,0,0);
			//
			// linkLabelAba_stav_kod_RefResolver
			//
			this.Controls.Add(this.linkLabelAba_stav_kod_RefResolver);
			this.linkLabelAba_stav_kod_RefResolver.Name = "linkLabelAba_stav_kod_RefResolver";
			this.linkLabelAba_stav_kod_RefResolver.Location = new Point(457, 26);
			this.linkLabelAba_stav_kod_RefResolver.Size = new Size(45, 21);
			this.linkLabelAba_stav_kod_RefResolver.Text = "Zobrazit";
			this.linkLabelAba_stav_kod_RefResolver.Padding = new Padding(0,0,0,0);
			this.linkLabelAba_stav_kod_RefResolver.Margin = new Padding(0,0,0,0);
			//
			// linkLabelAba_stav_kod_RefResolver2
			//
			this.Controls.Add(this.linkLabelAba_stav_kod_RefResolver2);
			this.linkLabelAba_stav_kod_RefResolver2.Name = "linkLabelAba_stav_kod_RefResolver2";
			this.linkLabelAba_stav_kod_RefResolver2.Location = new Point(503, 26);
			this.linkLabelAba_stav_kod_RefResolver2.Size = new Size(45, 21);
			this.linkLabelAba_stav_kod_RefResolver2.Text = "Vybrat";
			this.linkLabelAba_stav_kod_RefResolver2.Click += delegate(object o, EventArgs e)
			{
				var items = FormItemSelector.SelectItems(Model.aba_stav_kod_ValueSet, "aba_stav_kod");
				if (items != null && items.Any()) Model.aba_stav_kod = items.Select(x => x.klic).First();
			};
			this.linkLabelAba_stav_kod_RefResolver2.Padding = new Padding(0,0,0,0);
			this.linkLabelAba_stav_kod_RefResolver2.Margin = new Padding(0,0,0,0);
			//
			// labelAba_stav_kodError
			//
			this.Controls.Add(this.labelAba_stav_kodError);
			this.labelAba_stav_kodError.Name = "labelAba_stav_kodError";
			this.labelAba_stav_kodError.Location = new Point(549, 26);
			this.labelAba_stav_kodError.Size = new Size(150, 21);
			this.labelAba_stav_kodError.AutoEllipsis = true;
			this.labelAba_stav_kodError.ForeColor = Color.Red;
			this.labelAba_stav_kodError.Padding = new Padding(0,0,0,0);
			this.labelAba_stav_kodError.Margin = new Padding(0,0,0,0);
			//
			// checkBox_dateTimePickerWithPrecisionAba_dat_od
			//
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionAba_dat_od);
			this.checkBox_dateTimePickerWithPrecisionAba_dat_od.Name = "checkBox_dateTimePickerWithPrecisionAba_dat_od";
			this.checkBox_dateTimePickerWithPrecisionAba_dat_od.Location = new Point(5, 47);
			this.checkBox_dateTimePickerWithPrecisionAba_dat_od.Size = new Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionAba_dat_od.Text = "období od";
			this.checkBox_dateTimePickerWithPrecisionAba_dat_od.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionAba_dat_od.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum od. (požadované)");
			this.checkBox_dateTimePickerWithPrecisionAba_dat_od.Padding = new Padding(0,0,0,0);
			this.checkBox_dateTimePickerWithPrecisionAba_dat_od.Margin = new Padding(0,0,0,0);
			//
			// labelAba_dat_odError
			//
			this.Controls.Add(this.labelAba_dat_odError);
			this.labelAba_dat_odError.Name = "labelAba_dat_odError";
			this.labelAba_dat_odError.Location = new Point(457, 47);
			this.labelAba_dat_odError.Size = new Size(150, 21);
			this.labelAba_dat_odError.AutoEllipsis = true;
			this.labelAba_dat_odError.ForeColor = Color.Red;
			this.labelAba_dat_odError.Padding = new Padding(0,0,0,0);
			this.labelAba_dat_odError.Margin = new Padding(0,0,0,0);
			//
			// checkBox_dateTimePickerWithPrecisionAba_dat_do
			//
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionAba_dat_do);
			this.checkBox_dateTimePickerWithPrecisionAba_dat_do.Name = "checkBox_dateTimePickerWithPrecisionAba_dat_do";
			this.checkBox_dateTimePickerWithPrecisionAba_dat_do.Location = new Point(5, 68);
			this.checkBox_dateTimePickerWithPrecisionAba_dat_do.Size = new Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionAba_dat_do.Text = "období do";
			this.checkBox_dateTimePickerWithPrecisionAba_dat_do.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionAba_dat_do.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum do. (požadované)");
			this.checkBox_dateTimePickerWithPrecisionAba_dat_do.Padding = new Padding(0,0,0,0);
			this.checkBox_dateTimePickerWithPrecisionAba_dat_do.Margin = new Padding(0,0,0,0);
			//
			// labelAba_dat_doError
			//
			this.Controls.Add(this.labelAba_dat_doError);
			this.labelAba_dat_doError.Name = "labelAba_dat_doError";
			this.labelAba_dat_doError.Location = new Point(457, 68);
			this.labelAba_dat_doError.Size = new Size(150, 21);
			this.labelAba_dat_doError.AutoEllipsis = true;
			this.labelAba_dat_doError.ForeColor = Color.Red;
			this.labelAba_dat_doError.Padding = new Padding(0,0,0,0);
			this.labelAba_dat_doError.Margin = new Padding(0,0,0,0);
			//
			// checkBox_textBoxAba_mnoz_text
			//
			this.Controls.Add(this.checkBox_textBoxAba_mnoz_text);
			this.checkBox_textBoxAba_mnoz_text.Name = "checkBox_textBoxAba_mnoz_text";
			this.checkBox_textBoxAba_mnoz_text.Location = new Point(5, 89);
			this.checkBox_textBoxAba_mnoz_text.Size = new Size(150, 21);
			this.checkBox_textBoxAba_mnoz_text.Text = "množství - text";
			this.checkBox_textBoxAba_mnoz_text.AutoEllipsis = true;
			this.checkBox_textBoxAba_mnoz_text.SetToolTip("(požadované)");
			this.checkBox_textBoxAba_mnoz_text.Padding = new Padding(0,0,0,0);
			this.checkBox_textBoxAba_mnoz_text.Margin = new Padding(0,0,0,0);
			//
			// textBoxAba_mnoz_text
			//
			this.Controls.Add(this.textBoxAba_mnoz_text);
			this.textBoxAba_mnoz_text.Name = "textBoxAba_mnoz_text";
			this.textBoxAba_mnoz_text.Location = new Point(156, 89);
			this.textBoxAba_mnoz_text.Size = new Size(300, 21);
			this.textBoxAba_mnoz_text.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAba_mnoz_text.SetToolTip("(požadované)");
			this.textBoxAba_mnoz_text.Padding = new Padding(0,0,0,0);
			this.textBoxAba_mnoz_text.Margin = new Padding(0,0,0,0);
			//
			// labelAba_mnoz_textError
			//
			this.Controls.Add(this.labelAba_mnoz_textError);
			this.labelAba_mnoz_textError.Name = "labelAba_mnoz_textError";
			this.labelAba_mnoz_textError.Location = new Point(457, 89);
			this.labelAba_mnoz_textError.Size = new Size(150, 21);
			this.labelAba_mnoz_textError.AutoEllipsis = true;
			this.labelAba_mnoz_textError.ForeColor = Color.Red;
			this.labelAba_mnoz_textError.Padding = new Padding(0,0,0,0);
			this.labelAba_mnoz_textError.Margin = new Padding(0,0,0,0);
			//
			// checkBox_textBoxAba_koment
			//
			this.Controls.Add(this.checkBox_textBoxAba_koment);
			this.checkBox_textBoxAba_koment.Name = "checkBox_textBoxAba_koment";
			this.checkBox_textBoxAba_koment.Location = new Point(5, 110);
			this.checkBox_textBoxAba_koment.Size = new Size(150, 21);
			this.checkBox_textBoxAba_koment.Text = "komentář";
			this.checkBox_textBoxAba_koment.AutoEllipsis = true;
			this.checkBox_textBoxAba_koment.SetToolTip("(požadované)");
			this.checkBox_textBoxAba_koment.Padding = new Padding(0,0,0,0);
			this.checkBox_textBoxAba_koment.Margin = new Padding(0,0,0,0);
			//
			// textBoxAba_koment
			//
			this.Controls.Add(this.textBoxAba_koment);
			this.textBoxAba_koment.Name = "textBoxAba_koment";
			this.textBoxAba_koment.Location = new Point(156, 110);
			this.textBoxAba_koment.Size = new Size(300, 21);
			this.textBoxAba_koment.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAba_koment.SetToolTip("(požadované)");
			this.textBoxAba_koment.Padding = new Padding(0,0,0,0);
			this.textBoxAba_koment.Margin = new Padding(0,0,0,0);
			//
			// labelAba_komentError
			//
			this.Controls.Add(this.labelAba_komentError);
			this.labelAba_komentError.Name = "labelAba_komentError";
			this.labelAba_komentError.Location = new Point(457, 110);
			this.labelAba_komentError.Size = new Size(150, 21);
			this.labelAba_komentError.AutoEllipsis = true;
			this.labelAba_komentError.ForeColor = Color.Red;
			this.labelAba_komentError.Padding = new Padding(0,0,0,0);
			this.labelAba_komentError.Margin = new Padding(0,0,0,0);
			//
			// userControlAnam_abaType
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5,5,5,5);
			this.Margin = new Padding(0,0,0,0);
			this.ClientSize = new Size(700, 136);
			this.Name = "userControlAnam_abaType";
			this.Text = "userControlAnam_abaType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Creates the from-date picker without binding it. Its callers bind it to the model's
		/// dat_xxType right afterwards.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionAba_dat_od()
		{
			dateTimePickerWithPrecisionAba_dat_od = new DatXxPicker();
			// Callers check the field for null first, because each call makes and adds a new
			// picker. The picker's location fills the from-date row that InitializeComponent left
			// empty.
			this.Controls.Add(this.dateTimePickerWithPrecisionAba_dat_od);
			this.dateTimePickerWithPrecisionAba_dat_od.Name = "dateTimePickerWithPrecisionAba_dat_od";
			this.dateTimePickerWithPrecisionAba_dat_od.Location = new Point(156, 47);
			this.dateTimePickerWithPrecisionAba_dat_od.Size = new Size(300, 21);
			this.dateTimePickerWithPrecisionAba_dat_od.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum od. (požadované)");
			this.dateTimePickerWithPrecisionAba_dat_od.Padding = new Padding(0,0,0,0);
			this.dateTimePickerWithPrecisionAba_dat_od.Margin = new Padding(0,0,0,0);
		}

		/// <summary>
		/// The same as the from-date creator, placed on the to-date row at y 68.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionAba_dat_do()
		{
			dateTimePickerWithPrecisionAba_dat_do = new DatXxPicker();
			this.Controls.Add(this.dateTimePickerWithPrecisionAba_dat_do);
			this.dateTimePickerWithPrecisionAba_dat_do.Name = "dateTimePickerWithPrecisionAba_dat_do";
			this.dateTimePickerWithPrecisionAba_dat_do.Location = new Point(156, 68);
			this.dateTimePickerWithPrecisionAba_dat_do.Size = new Size(300, 21);
			this.dateTimePickerWithPrecisionAba_dat_do.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum do. (požadované)");
			this.dateTimePickerWithPrecisionAba_dat_do.Padding = new Padding(0,0,0,0);
			this.dateTimePickerWithPrecisionAba_dat_do.Margin = new Padding(0,0,0,0);
		}

		/// <summary>
		/// Builds one string from the string forms of the control fields in declaration order. The
		/// date pickers are included only once they have been created.
		/// </summary>
		public override string ToString()
		{
			var items = new[]{
				components + "",
				checkBox_textBoxAba_stav_text + "",
				textBoxAba_stav_text + "",
				labelAba_stav_textError + "",
				checkBox_comboBoxTypedAba_stav_kod + "",
				comboBoxTypedAba_stav_kod + "",
				linkLabelAba_stav_kod_RefResolver + "",
				linkLabelAba_stav_kod_RefResolver2 + "",
				labelAba_stav_kodError + "",
				checkBox_dateTimePickerWithPrecisionAba_dat_od + "",
				dateTimePickerWithPrecisionAba_dat_od + "",
				labelAba_dat_odError + "",
				checkBox_dateTimePickerWithPrecisionAba_dat_do + "",
				dateTimePickerWithPrecisionAba_dat_do + "",
				labelAba_dat_doError + "",
				checkBox_textBoxAba_mnoz_text + "",
				textBoxAba_mnoz_text + "",
				labelAba_mnoz_textError + "",
				checkBox_textBoxAba_koment + "",
				textBoxAba_koment + "",
				labelAba_komentError + ""};
			// A control that was never created is null, and null + "" gives "". Such entries are
			// dropped, so pickers that were not created are left out of the list.
			return items.Where(o => o != "").Join(", ");
		}
	}
}

#pragma warning restore 1591
