/*
 * Edits one assetVetaType model through a WinForms control of eight rows, each a caption or check
 * box, an input and a red error label. BindExact fills the inputs from the model and wires their
 * events so edits go back into Model and rerun that field's Validate method. It also subscribes to
 * the model's PropertyChanged so outside changes reach the inputs. Every field except klic has a
 * check box, and unchecked means a null value with the input disabled or hidden. The second vklic
 * link, wired in InitializeComponent, stores the klic of the first item picked in a selector
 * dialog.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq;

namespace Dasta4
{
	/// <summary>
	/// UserControl for editing assetVetaType
	/// </summary>
	public class UserControlAssetVetaType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components
		/// </summary>
		public System.ComponentModel.IContainer components;

		/// <summary>
		/// label for textBoxKlic
		/// </summary>
		public System.Windows.Forms.Label label_textBoxKlic;

		/// <summary>
		/// UI for klic
		/// </summary>
		public System.Windows.Forms.TextBox textBoxKlic;

		/// <summary>
		/// error label for textBoxKlic
		/// </summary>
		public System.Windows.Forms.Label labelKlicError;

		/// <summary>
		/// optional checkBox for textBoxN32
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxN32;

		/// <summary>
		/// UI for n32
		/// </summary>
		public System.Windows.Forms.TextBox textBoxN32;

		/// <summary>
		/// error label for textBoxN32
		/// </summary>
		public System.Windows.Forms.Label labelN32Error;

		/// <summary>
		/// optional checkBox for textBoxN55
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxN55;

		/// <summary>
		/// UI for n55
		/// </summary>
		public System.Windows.Forms.TextBox textBoxN55;

		/// <summary>
		/// error label for textBoxN55
		/// </summary>
		public System.Windows.Forms.Label labelN55Error;

		/// <summary>
		/// optional checkBox for textBoxPoradi
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;

		/// <summary>
		/// UI for poradi
		/// </summary>
		public System.Windows.Forms.TextBox textBoxPoradi;

		/// <summary>
		/// error label for textBoxPoradi
		/// </summary>
		public System.Windows.Forms.Label labelPoradiError;

		/// <summary>
		/// optional checkBox for comboBoxTypedVklic
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedVklic;

		/// <summary>
		/// UI for vklic
		/// </summary>
		public ComboBoxTyped<string> comboBoxTypedVklic;

		/// <summary>
		/// Show selected item
		/// </summary>
		public System.Windows.Forms.LinkLabel linkLabelVklic_RefResolver;

		/// <summary>
		/// Select item
		/// </summary>
		public System.Windows.Forms.LinkLabel linkLabelVklic_RefResolver2;

		/// <summary>
		/// error label for comboBoxTypedVklic
		/// </summary>
		public System.Windows.Forms.Label labelVklicError;

		/// <summary>
		/// optional checkBox for textBoxVn55
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxVn55;

		/// <summary>
		/// UI for vn55
		/// </summary>
		public System.Windows.Forms.TextBox textBoxVn55;

		/// <summary>
		/// error label for textBoxVn55
		/// </summary>
		public System.Windows.Forms.Label labelVn55Error;

		/// <summary>
		/// optional checkBox for nullableDatePickerPlati_od
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;

		/// <summary>
		/// UI for plati_od
		/// </summary>
		public NullableDatePicker nullableDatePickerPlati_od;

		/// <summary>
		/// error label for nullableDatePickerPlati_od
		/// </summary>
		public System.Windows.Forms.Label labelPlati_odError;

		/// <summary>
		/// optional checkBox for nullableDatePickerPlati_do
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;

		/// <summary>
		/// UI for plati_do
		/// </summary>
		public NullableDatePicker nullableDatePickerPlati_do;

		/// <summary>
		/// error label for nullableDatePickerPlati_do
		/// </summary>
		public System.Windows.Forms.Label labelPlati_doError;

		/// <summary>
		/// Model
		/// </summary>
		assetVetaType boundModel;

		/// <summary>
		/// Model
		/// </summary>
		public assetVetaType Model { get { return boundModel; } set { boundModel = value; } }

		/// <summary>
		/// Model
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		/// <summary>
		/// Profile
		/// </summary>
		ValidationProfile validationProfile;

		/// <summary>
		/// Profile
		/// </summary>
		public override ValidationProfile Profile { get { return validationProfile; } set { validationProfile = value; } }

		/// <summary>
		/// UserControl for editing assetVetaType
		/// </summary>
		public UserControlAssetVetaType()
		{
			// Must run before any binding, because BindExact reads and wires the controls created
			// here.
			InitializeComponent();
		}

		/// <summary>
		/// Bind model
		/// </summary>
		public override void Bind(IValidatable model)
		{
			// The cast throws InvalidCastException for a model that is not an assetVetaType; a
			// null model passes through the cast to BindExact.
			BindExact((assetVetaType)model);
		}

		/// <summary>
		/// Bind model
		/// </summary>
		public void BindExact(assetVetaType model)
		{
			// Rebinding the same instance returns here, so its handlers are not attached twice;
			// while nothing is bound yet, a null model also stops here.
			if (Model == model)
				return;
			Model = model;

			// The click handlers read Model when they run, not when they are attached, so they act
			// on whichever model is bound at click time.
			linkLabelVklic_RefResolver.Click += (o, e) =>
			{
				// Nothing opens while the vklic reference has not resolved to an object.
				if (Model.vklic_RefResolver == null)
					return;
				// The nested editor gets this control's Profile and Ctx, so the referenced record
				// is edited under the same validation profile and context.
				var uc = new UserControlAsfirmaVetaType() { Profile = Profile, Ctx = Ctx };
				uc.BindExact(Model.vklic_RefResolver);
				var dg = new FormDialog(uc) { Text = "vklic" };
				dg.ShowDialog();
			};

			// Each row keeps one order: show the current validation result, copy the model value
			// into the control, and only then attach the change handlers, so the initial fill does
			// not fire them and write back into the model.
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			// KeyUp also calls the handler, so a key that leaves the text unchanged still
			// revalidates; running it twice is harmless because it writes the same value again.
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

			SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			// Set before the CheckedChanged handler exists, so it leaves the model alone; a null
			// n32 starts unchecked with its text box disabled.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			checkBox_textBoxN32.CheckedChanged += (e, o) =>
			{
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				// Checking copies the current text as is, so an empty box stores "" until the next
				// text change turns it into null; unchecking stores null but leaves the text in
				// place for a later re-check.
				if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); } else Model.n32 = null;
			};
			// The handler is attached now, but the value equals the one set above, so CheckBox
			// raises no CheckedChanged and the model is not touched.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e, o) =>
			{
				labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); } else Model.n55 = null;
			};
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
			{
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else Model.poradi = null;
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

			// Unlike the text rows, vklic toggles Visible, so an unchecked row hides the drop-down
			// instead of disabling it.
			SetValidationResult(Model.ValidateVklic, labelVklicError);
			// The value is saved before the list is filled and written back after, so Model.vklic
			// leaves this block with the value it had on entry, whatever the data source
			// assignment and SetValue do to the selection.
			var vklic = Model.vklic;
			// Each allowed item becomes a TextValue that shows n55 and carries klic. With
			// DisplayMember Text and ValueMember Value, picking an item shown by its n55 makes
			// comboBoxTypedVklic.Value equal its klic.
			comboBoxTypedVklic.DataSource = Model.vklic_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
			ControlUtil.SetValue(comboBoxTypedVklic, vklic);
			Model.vklic = vklic;
			comboBoxTypedVklic.Visible = checkBox_comboBoxTypedVklic.Checked = Model.vklic != null;
			comboBoxTypedVklic.TextChanged += (o, e) => ComboBoxTypedVklicChanged();
			// Both events route to one handler, which sets the same value again when both fire for
			// a single change.
			comboBoxTypedVklic.SelectedValueChanged += (o, e) => ComboBoxTypedVklicChanged();
			checkBox_comboBoxTypedVklic.CheckedChanged += (e, o) =>
			{
				labelVklicError.Visible = comboBoxTypedVklic.Visible = checkBox_comboBoxTypedVklic.Checked;
				if (checkBox_comboBoxTypedVklic.Checked) { Model.vklic = comboBoxTypedVklic.Value; comboBoxTypedVklic.Select(); } else Model.vklic = null;
			};
			comboBoxTypedVklic.Visible = checkBox_comboBoxTypedVklic.Checked = Model.vklic != null;

			SetValidationResult(Model.ValidateVn55, labelVn55Error);
			textBoxVn55.Text = Model.vn55;
			textBoxVn55.Enabled = checkBox_textBoxVn55.Checked = Model.vn55 != null;
			textBoxVn55.TextChanged += (o, e) => TextBoxVn55Changed();
			textBoxVn55.KeyUp += (o, e) => TextBoxVn55Changed();
			checkBox_textBoxVn55.CheckedChanged += (e, o) =>
			{
				labelVn55Error.Visible = textBoxVn55.Enabled = checkBox_textBoxVn55.Checked;
				if (checkBox_textBoxVn55.Checked) { Model.vn55 = textBoxVn55.Text; textBoxVn55.Select(); } else Model.vn55 = null;
			};
			textBoxVn55.Enabled = checkBox_textBoxVn55.Checked = Model.vn55 != null;

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// A missing date leaves the picker's own value untouched, and the unchecked row then
			// hides the picker.
			if (Model.plati_od.HasValue)
				nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
			{
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				// Checking stores whatever the picker still shows, so re-checking after an uncheck
				// restores the previous date.
				if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do.HasValue)
				nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
			{
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null;
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

			// Dispatch is by exact property name, and unlisted names are ignored. Writing a
			// control here fires that control's own change handler, which writes back into Model,
			// revalidates and moves the check box. For example, if n32 is set elsewhere to "x"
			// while unchecked, Text becomes "x" and TextChanged runs TextBoxN32Changed. That
			// handler checks the box, and CheckedChanged then enables the text box.
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "klic")
				{
					textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				}
				else if (e.PropertyName == "n32")
				{
					textBoxN32.Text = Model.n32;
					SetValidationResult(Model.ValidateN32, labelN32Error);
				}
				else if (e.PropertyName == "n55")
				{
					textBoxN55.Text = Model.n55;
					SetValidationResult(Model.ValidateN55, labelN55Error);
				}
				else if (e.PropertyName == "poradi")
				{
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				}
				else if (e.PropertyName == "vklic")
				{
					comboBoxTypedVklic.Value = Model.vklic;
					SetValidationResult(Model.ValidateVklic, labelVklicError);
				}
				else if (e.PropertyName == "vn55")
				{
					textBoxVn55.Text = Model.vn55;
					SetValidationResult(Model.ValidateVn55, labelVn55Error);
				}
				else if (e.PropertyName == "plati_od")
				{
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if (e.PropertyName == "plati_do")
				{
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};

			// Layout and OnBound come last, once every row is filled, shown or hidden, and wired.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// TextBoxText changed
		/// </summary>
		public void TextBoxKlicChanged()
		{
			// klic has no check box, so empty text still maps to null but the box stays enabled.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		/// <summary>
		/// TextBoxText changed
		/// </summary>
		public void TextBoxN32Changed()
		{
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			// Clearing the text unchecks the box, and its CheckedChanged handler then disables the
			// text box and hides the error label. For example, deleting the last character sets
			// n32 to null and disables textBoxN32 until the user re-checks it.
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}

		/// <summary>
		/// TextBoxText changed
		/// </summary>
		public void TextBoxN55Changed()
		{
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}

		/// <summary>
		/// TextBoxText changed
		/// </summary>
		public void TextBoxPoradiChanged()
		{
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		/// <summary>
		/// ComboBox value changed
		/// </summary>
		public void ComboBoxTypedVklicChanged()
		{
			// An empty Value maps to null like the text rows, and the check box then follows the
			// result.
			Model.vklic = comboBoxTypedVklic.Value == "" ? null : comboBoxTypedVklic.Value;
			checkBox_comboBoxTypedVklic.Checked = Model.vklic != null;
			SetValidationResult(Model.ValidateVklic, labelVklicError);
		}

		/// <summary>
		/// TextBoxText changed
		/// </summary>
		public void TextBoxVn55Changed()
		{
			Model.vn55 = textBoxVn55.Text == "" ? null : textBoxVn55.Text;
			checkBox_textBoxVn55.Checked = Model.vn55 != null;
			SetValidationResult(Model.ValidateVn55, labelVn55Error);
		}

		/// <summary>
		/// Date value changed
		/// </summary>
		public void NullableDatePickerPlati_odChanged()
		{
			// No empty-string step is needed here: the picker's nullable value goes straight to
			// the model, and a null value unchecks the row, whose handler hides the picker.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		/// <summary>
		/// Date value changed
		/// </summary>
		public void NullableDatePickerPlati_doChanged()
		{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		/// <summary>
		/// Creates and lays out the controls
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxKlic = new System.Windows.Forms.Label();
			this.textBoxKlic = new System.Windows.Forms.TextBox();
			this.labelKlicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
			this.textBoxN32 = new System.Windows.Forms.TextBox();
			this.labelN32Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
			this.textBoxN55 = new System.Windows.Forms.TextBox();
			this.labelN55Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			this.textBoxPoradi = new System.Windows.Forms.TextBox();
			this.labelPoradiError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedVklic = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedVklic = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelVklic_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelVklic_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelVklicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxVn55 = new System.Windows.Forms.CheckBox();
			this.textBoxVn55 = new System.Windows.Forms.TextBox();
			this.labelVn55Error = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_textBoxKlic
			// 
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			// 
			// textBoxKlic
			// 
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			// 
			// labelKlicError
			// 
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Location = new System.Drawing.Point(457, 5);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_textBoxN32
			// 
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			// 
			// textBoxN32
			// 
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32.Location = new System.Drawing.Point(156, 26);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			// 
			// labelN32Error
			// 
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Location = new System.Drawing.Point(457, 26);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_textBoxN55
			// 
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			// 
			// textBoxN55
			// 
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55.Location = new System.Drawing.Point(156, 47);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			// 
			// labelN55Error
			// 
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Location = new System.Drawing.Point(457, 47);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_textBoxPoradi
			// 
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			// 
			// textBoxPoradi
			// 
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			// 
			// labelPoradiError
			// 
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_comboBoxTypedVklic
			// 
			this.checkBox_comboBoxTypedVklic.AutoEllipsis = true;
			this.checkBox_comboBoxTypedVklic.Location = new System.Drawing.Point(5, 89);
			this.checkBox_comboBoxTypedVklic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedVklic.Name = "checkBox_comboBoxTypedVklic";
			this.checkBox_comboBoxTypedVklic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedVklic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedVklic.Text = "vklic";
			// 
			// comboBoxTypedVklic
			// 
			this.comboBoxTypedVklic.DisplayMember = "Text";
			this.comboBoxTypedVklic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedVklic.Location = new System.Drawing.Point(156, 89);
			this.comboBoxTypedVklic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedVklic.Name = "comboBoxTypedVklic";
			this.comboBoxTypedVklic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedVklic.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedVklic.ValueMember = "Value";
			// 
			// linkLabelVklic_RefResolver
			// 
			this.linkLabelVklic_RefResolver.Location = new System.Drawing.Point(457, 89);
			this.linkLabelVklic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelVklic_RefResolver.Name = "linkLabelVklic_RefResolver";
			this.linkLabelVklic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelVklic_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelVklic_RefResolver.Text = "Zobrazit";
			// 
			// linkLabelVklic_RefResolver2
			// 
			this.linkLabelVklic_RefResolver2.Location = new System.Drawing.Point(503, 89);
			this.linkLabelVklic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelVklic_RefResolver2.Name = "linkLabelVklic_RefResolver2";
			this.linkLabelVklic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelVklic_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelVklic_RefResolver2.Text = "Vybrat";
			this.linkLabelVklic_RefResolver2.Click += (o, e) =>
			{
				var items = FormItemSelector.SelectItems(Model.vklic_ValueSet, "vklic");
				if (items != null && items.Any())
					Model.vklic = items.Select(x => x.klic).First();
			};
			// 
			// labelVklicError
			// 
			this.labelVklicError.AutoEllipsis = true;
			this.labelVklicError.ForeColor = System.Drawing.Color.Red;
			this.labelVklicError.Location = new System.Drawing.Point(549, 89);
			this.labelVklicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVklicError.Name = "labelVklicError";
			this.labelVklicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVklicError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_textBoxVn55
			// 
			this.checkBox_textBoxVn55.AutoEllipsis = true;
			this.checkBox_textBoxVn55.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxVn55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVn55.Name = "checkBox_textBoxVn55";
			this.checkBox_textBoxVn55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVn55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxVn55.Text = "vn55";
			// 
			// textBoxVn55
			// 
			this.textBoxVn55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVn55.Location = new System.Drawing.Point(156, 110);
			this.textBoxVn55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVn55.Name = "textBoxVn55";
			this.textBoxVn55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVn55.Size = new System.Drawing.Size(300, 21);
			// 
			// labelVn55Error
			// 
			this.labelVn55Error.AutoEllipsis = true;
			this.labelVn55Error.ForeColor = System.Drawing.Color.Red;
			this.labelVn55Error.Location = new System.Drawing.Point(457, 110);
			this.labelVn55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVn55Error.Name = "labelVn55Error";
			this.labelVn55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVn55Error.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			// 
			// nullableDatePickerPlati_od
			// 
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			// 
			// labelPlati_odError
			// 
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 131);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			// 
			// nullableDatePickerPlati_do
			// 
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			// 
			// labelPlati_doError
			// 
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 152);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			// 
			// userControlAssetVetaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label_textBoxKlic);
			this.Controls.Add(this.textBoxKlic);
			this.Controls.Add(this.labelKlicError);
			this.Controls.Add(this.checkBox_textBoxN32);
			this.Controls.Add(this.textBoxN32);
			this.Controls.Add(this.labelN32Error);
			this.Controls.Add(this.checkBox_textBoxN55);
			this.Controls.Add(this.textBoxN55);
			this.Controls.Add(this.labelN55Error);
			this.Controls.Add(this.checkBox_textBoxPoradi);
			this.Controls.Add(this.textBoxPoradi);
			this.Controls.Add(this.labelPoradiError);
			this.Controls.Add(this.checkBox_comboBoxTypedVklic);
			this.Controls.Add(this.comboBoxTypedVklic);
			this.Controls.Add(this.linkLabelVklic_RefResolver);
			this.Controls.Add(this.linkLabelVklic_RefResolver2);
			this.Controls.Add(this.labelVklicError);
			this.Controls.Add(this.checkBox_textBoxVn55);
			this.Controls.Add(this.textBoxVn55);
			this.Controls.Add(this.labelVn55Error);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Name = "userControlAssetVetaType";
			this.ClientSize = new System.Drawing.Size(700, 178);
			this.Text = "userControlAssetVetaType";
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// ToString
		/// </summary>
		public override string ToString()
		{
			// Each part is read with ?. so controls not yet created give null; nulls and empty
			// strings are dropped before the rest are joined with ", ".
			return new[] { components?.ToString(), label_textBoxKlic?.ToString(), textBoxKlic?.ToString(), labelKlicError?.ToString(), checkBox_textBoxN32?.ToString(), textBoxN32?.ToString(), labelN32Error?.ToString(), checkBox_textBoxN55?.ToString(), textBoxN55?.ToString(), labelN55Error?.ToString(), checkBox_textBoxPoradi?.ToString(), textBoxPoradi?.ToString(), labelPoradiError?.ToString(), checkBox_comboBoxTypedVklic?.ToString(), comboBoxTypedVklic?.ToString(), linkLabelVklic_RefResolver?.ToString(), linkLabelVklic_RefResolver2?.ToString(), labelVklicError?.ToString(), checkBox_textBoxVn55?.ToString(), textBoxVn55?.ToString(), labelVn55Error?.ToString(), checkBox_nullableDatePickerPlati_od?.ToString(), nullableDatePickerPlati_od?.ToString(), labelPlati_odError?.ToString(), checkBox_nullableDatePickerPlati_do?.ToString(), nullableDatePickerPlati_do?.ToString(), labelPlati_doError?.ToString() }.Where(o => !string.IsNullOrEmpty(o)).Join(", ");
		}
	}
}
