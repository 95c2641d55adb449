/*
 * Shows one lockolVetaType as six rows, each with a caption or checkbox, an editor and a red error
 * label, and keeps the editors and the model in step in both directions. BindExact loads each
 * field while the loading flag is raised. It attaches the control handlers on the first bind only,
 * and moves a fresh PropertyChanged handler from the old model to the new one. User edits pass
 * through the per-field Changed methods, which write the model, sync the checkbox and refresh the
 * error label. Changes made to the model elsewhere come back through the PropertyChanged handler.
 */
namespace Dasta4
{
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

/// <summary>
/// Edits one lockolVetaType. Each optional field has a checkbox, and a checked box means the model
/// value is non-null. Every edit re-runs that field's validator and shows the result in the red
/// label beside it.
/// </summary>
public class UserControlLockolVetaType : UserControlBaseWithCtx<Ctx>
{
#region Designer-generated members
	/// <summary>
	/// Starts as null and InitializeComponent never assigns it.
	/// </summary>
	public System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Klic is the only row with a plain Label caption and no checkbox, so it has no on/off state.
	/// The other five rows use a CheckBox as their caption.
	/// </summary>
	public Label label_textBoxKlic;
	public TextBox textBoxKlic;
	public Label labelKlicError;
	public CheckBox checkBox_textBoxN32;
	public TextBox textBoxN32;
	public Label labelN32Error;
	public CheckBox checkBox_textBoxN55;
	public TextBox textBoxN55;
	public Label labelN55Error;
	public CheckBox checkBox_textBoxPoradi;
	public TextBox textBoxPoradi;
	public Label labelPoradiError;
	public CheckBox checkBox_nullableDatePickerPlati_od;
	public NullableDatePicker nullableDatePickerPlati_od;
	public Label labelPlati_odError;
	public CheckBox checkBox_nullableDatePickerPlati_do;
	public NullableDatePicker nullableDatePickerPlati_do;
	public Label labelPlati_doError;

	/// <summary>
	/// Rows are 21 px apart (y = 5, 26, 47, 68, 89, 110), matching the 21 px control height. The
	/// columns start at x = 5, 156 and 457: 5 + 150 + 1 = 156 and 156 + 300 + 1 = 457. The last
	/// column ends at 607, inside the 610 px client width. The height is 110 + 21 + 5 = 136.
	/// ResumeLayout(false) defers layout, and the final arrangement happens in BindExact.
	/// </summary>
	public void InitializeComponent()
	{
		this.label_textBoxKlic = new Label();
		this.textBoxKlic = new TextBox();
		this.labelKlicError = new Label();
		this.checkBox_textBoxN32 = new CheckBox();
		this.textBoxN32 = new TextBox();
		this.labelN32Error = new Label();
		this.checkBox_textBoxN55 = new CheckBox();
		this.textBoxN55 = new TextBox();
		this.labelN55Error = new Label();
		this.checkBox_textBoxPoradi = new CheckBox();
		this.textBoxPoradi = new TextBox();
		this.labelPoradiError = new Label();
		this.checkBox_nullableDatePickerPlati_od = new CheckBox();
		this.nullableDatePickerPlati_od = new NullableDatePicker();
		this.labelPlati_odError = new Label();
		this.checkBox_nullableDatePickerPlati_do = new CheckBox();
		this.nullableDatePickerPlati_do = new NullableDatePicker();
		this.labelPlati_doError = new Label();
		this.SuspendLayout();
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
		this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
		this.Controls.Add(this.nullableDatePickerPlati_od);
		this.Controls.Add(this.labelPlati_odError);
		this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
		this.Controls.Add(this.nullableDatePickerPlati_do);
		this.Controls.Add(this.labelPlati_doError);
		// label_textBoxKlic
		this.label_textBoxKlic.Name = "label_textBoxKlic";
		this.label_textBoxKlic.Location = new Point(5, 5);
		this.label_textBoxKlic.Size = new Size(150, 21);
		this.label_textBoxKlic.Text = "klic";
		this.label_textBoxKlic.AutoEllipsis = true;
		this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
		this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
		// textBoxKlic
		this.textBoxKlic.Name = "textBoxKlic";
		this.textBoxKlic.Location = new Point(156, 5);
		this.textBoxKlic.Size = new Size(300, 21);
		this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
		this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
		// labelKlicError
		this.labelKlicError.Name = "labelKlicError";
		this.labelKlicError.Location = new Point(457, 5);
		this.labelKlicError.Size = new Size(150, 21);
		this.labelKlicError.AutoEllipsis = true;
		this.labelKlicError.ForeColor = Color.Red;
		this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
		this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
		// checkBox_textBoxN32
		this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
		this.checkBox_textBoxN32.Location = new Point(5, 26);
		this.checkBox_textBoxN32.Size = new Size(150, 21);
		this.checkBox_textBoxN32.Text = "n32";
		this.checkBox_textBoxN32.AutoEllipsis = true;
		this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
		// textBoxN32
		this.textBoxN32.Name = "textBoxN32";
		this.textBoxN32.Location = new Point(156, 26);
		this.textBoxN32.Size = new Size(300, 21);
		this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
		this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
		// labelN32Error
		this.labelN32Error.Name = "labelN32Error";
		this.labelN32Error.Location = new Point(457, 26);
		this.labelN32Error.Size = new Size(150, 21);
		this.labelN32Error.AutoEllipsis = true;
		this.labelN32Error.ForeColor = Color.Red;
		this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
		this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
		// checkBox_textBoxN55
		this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
		this.checkBox_textBoxN55.Location = new Point(5, 47);
		this.checkBox_textBoxN55.Size = new Size(150, 21);
		this.checkBox_textBoxN55.Text = "n55";
		this.checkBox_textBoxN55.AutoEllipsis = true;
		this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
		// textBoxN55
		this.textBoxN55.Name = "textBoxN55";
		this.textBoxN55.Location = new Point(156, 47);
		this.textBoxN55.Size = new Size(300, 21);
		this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
		this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
		// labelN55Error
		this.labelN55Error.Name = "labelN55Error";
		this.labelN55Error.Location = new Point(457, 47);
		this.labelN55Error.Size = new Size(150, 21);
		this.labelN55Error.AutoEllipsis = true;
		this.labelN55Error.ForeColor = Color.Red;
		this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
		this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
		// checkBox_textBoxPoradi
		this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
		this.checkBox_textBoxPoradi.Location = new Point(5, 68);
		this.checkBox_textBoxPoradi.Size = new Size(150, 21);
		this.checkBox_textBoxPoradi.Text = "poradi";
		this.checkBox_textBoxPoradi.AutoEllipsis = true;
		this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
		// textBoxPoradi
		this.textBoxPoradi.Name = "textBoxPoradi";
		this.textBoxPoradi.Location = new Point(156, 68);
		this.textBoxPoradi.Size = new Size(300, 21);
		this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
		this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
		// labelPoradiError
		this.labelPoradiError.Name = "labelPoradiError";
		this.labelPoradiError.Location = new Point(457, 68);
		this.labelPoradiError.Size = new Size(150, 21);
		this.labelPoradiError.AutoEllipsis = true;
		this.labelPoradiError.ForeColor = Color.Red;
		this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
		this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
		// checkBox_nullableDatePickerPlati_od
		this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
		this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
		this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
		this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
		this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
		this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
		// nullableDatePickerPlati_od
		this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
		this.nullableDatePickerPlati_od.Location = new Point(156, 89);
		this.nullableDatePickerPlati_od.Size = new Size(300, 21);
		this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
		this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
		// labelPlati_odError
		this.labelPlati_odError.Name = "labelPlati_odError";
		this.labelPlati_odError.Location = new Point(457, 89);
		this.labelPlati_odError.Size = new Size(150, 21);
		this.labelPlati_odError.AutoEllipsis = true;
		this.labelPlati_odError.ForeColor = Color.Red;
		this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
		this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
		// checkBox_nullableDatePickerPlati_do
		this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
		this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
		this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
		this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
		this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
		this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
		// nullableDatePickerPlati_do
		this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
		this.nullableDatePickerPlati_do.Location = new Point(156, 110);
		this.nullableDatePickerPlati_do.Size = new Size(300, 21);
		this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
		this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
		// labelPlati_doError
		this.labelPlati_doError.Name = "labelPlati_doError";
		this.labelPlati_doError.Location = new Point(457, 110);
		this.labelPlati_doError.Size = new Size(150, 21);
		this.labelPlati_doError.AutoEllipsis = true;
		this.labelPlati_doError.ForeColor = Color.Red;
		this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
		this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
		this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Padding = new Padding(5, 5, 5, 5);
		this.Margin = new Padding(0, 0, 0, 0);
		this.ClientSize = new Size(610, 136);
		this.Name = "userControlLockolVetaType";
		this.Text = "userControlLockolVetaType";
		this.ResumeLayout(false);
	}
#endregion

	/// <summary>
	/// Set by BindExact. Assigning Model directly skips the event wiring, and a later BindExact
	/// with that same instance then returns early.
	/// </summary>
	private lockolVetaType model = null;
	/// <summary>
	/// Becomes true at the end of the first BindExact so control handlers are added once. They read
	/// this.Model when they run, so they follow whichever model is bound later.
	/// </summary>
	private bool handlersAttached = false;
	/// <summary>
	/// True for the whole of BindExact. Every control handler returns on it, so filling the
	/// controls from the model never writes back into the model.
	/// </summary>
	private bool loading = false;
	/// <summary>
	/// Kept so that the next bind can unsubscribe it from the previous model.
	/// </summary>
	private PropertyChangedEventHandler modelPropertyChanged = null;
	public lockolVetaType Model { get { return this.model; } set { this.model = value; } }
	/// <summary>
	/// This is null until Bind is called.
	/// </summary>
	public override IValidatable Validatable { get { return this.Model; } }

	/// <summary>
	/// Plain get/set storage with no change handling.
	/// </summary>
	private ValidationProfile validationProfile = null; public override ValidationProfile Profile { get { return this.validationProfile; } set { this.validationProfile = value; } }

	public UserControlLockolVetaType()
	{
		// No model is bound yet, so Validatable stays null until Bind.
		this.InitializeComponent();
	}

	public override void Bind(IValidatable model)
	{
		// A model of any other type makes the cast throw InvalidCastException.
		this.BindExact((lockolVetaType)model);
	}

	public void BindExact(lockolVetaType model)
	{
		// Binding the same instance again does nothing, so its handlers are not subscribed a
		// second time.
		if (this.Model == model) return;
		// Without this, the old model's property changes would keep overwriting this control's
		// editors.
		if (this.Model != null) this.Model.PropertyChanged -= this.modelPropertyChanged;
		this.Model = model;
		this.loading = true;

		// Each field follows the same order: refresh its error label, load its value, set the
		// checkbox, attach handlers once, then re-sync the checkbox state.
		this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
		this.textBoxKlic.Text = Model.klic;
		// TextChanged and KeyUp both route here. A key that leaves the text unchanged, such as an
		// arrow, repeats the same assignment and validation.
		if (!this.handlersAttached) this.textBoxKlic.TextChanged += (o, e) => this.TextBoxKlicChanged();
		if (!this.handlersAttached) this.textBoxKlic.KeyUp += (o, e) => this.TextBoxKlicChanged();

		this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
		// The text is set before TextChanged is subscribed or while its handler is suppressed, so
		// loading the model does not write back into it. Without this, a null value would be
		// rewritten through the empty-to-null conversion.
		this.textBoxN32.Text = Model.n32;
		// This runs before the CheckedChanged handler is attached or while it is suppressed, so the
		// initial state does not push the textbox contents into the model.
		this.checkBox_textBoxN32.Checked = this.textBoxN32.Enabled = Model.n32 != null;
		if (!this.handlersAttached) this.textBoxN32.TextChanged += (o, e) => this.TextBoxN32Changed();
		if (!this.handlersAttached) this.textBoxN32.KeyUp += (o, e) => this.TextBoxN32Changed();
		if (!this.handlersAttached) this.checkBox_textBoxN32.CheckedChanged += (o, e) =>
		{
			// This runs before the loading guard, so on a rebind the enabled state and error label
			// still follow the newly loaded checkbox.
			this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
			if (this.loading) return;

			if (this.checkBox_textBoxN32.Checked)
			{
				// Checking the box copies the current text even when it is empty. A freshly
				// checked field therefore holds "" rather than null until the text is edited.
				Model.n32 = this.textBoxN32.Text;
				this.textBoxN32.Select();
			}
			else Model.n32 = null;
		};
		// The value repeats what was set above. CheckBox raises CheckedChanged only when the value
		// actually changes, so this line leaves the controls in step without firing the handler.
		this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = Model.n32 != null;

		this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
		this.textBoxN55.Text = Model.n55;
		// Same pattern as n32, with a checkbox that gates an optional text value.
		this.checkBox_textBoxN55.Checked = this.textBoxN55.Enabled = Model.n55 != null;
		if (!this.handlersAttached) this.textBoxN55.TextChanged += (o, e) => this.TextBoxN55Changed();
		if (!this.handlersAttached) this.textBoxN55.KeyUp += (o, e) => this.TextBoxN55Changed();
		if (!this.handlersAttached) this.checkBox_textBoxN55.CheckedChanged += (o, e) =>
		{
			this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
			if (this.loading) return;

			if (this.checkBox_textBoxN55.Checked)
			{
				Model.n55 = this.textBoxN55.Text;
				this.textBoxN55.Select();
			}
			else Model.n55 = null;
		};
		this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = Model.n55 != null;

		this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
		this.textBoxPoradi.Text = Model.poradi;
		this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = Model.poradi != null;
		if (!this.handlersAttached) this.textBoxPoradi.TextChanged += (o, e) => this.TextBoxPoradiChanged();
		if (!this.handlersAttached) this.textBoxPoradi.KeyUp += (o, e) => this.TextBoxPoradiChanged();
		if (!this.handlersAttached) this.checkBox_textBoxPoradi.CheckedChanged += (o, e) =>
		{
			this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
			if (this.loading) return;

			if (this.checkBox_textBoxPoradi.Checked)
			{
				Model.poradi = this.textBoxPoradi.Text;
				this.textBoxPoradi.Select();
			}
			else Model.poradi = null;
		};
		this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = Model.poradi != null;

		this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
		// The picker is only given a value when one exists. With no date the picker is hidden, and
		// its previous value stays in place until the box is checked.
		if (Model.plati_od != null) this.nullableDatePickerPlati_od.Value = Model.plati_od.Value;
		// Date fields are hidden rather than disabled when unchecked, unlike the text fields.
		this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = Model.plati_od != null;
		// The date rows have no KeyUp hook. Only ValueChanged feeds the model.
		if (!this.handlersAttached) this.nullableDatePickerPlati_od.ValueChanged += (o, e) => this.NullableDatePickerPlati_odChanged();
		if (!this.handlersAttached) this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (o, e) =>
		{
			this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
			if (this.loading) return;

			if (this.checkBox_nullableDatePickerPlati_od.Checked)
			{
				// The picker may still hold the previous model's date, and that date becomes the
				// new value here.
				Model.plati_od = this.nullableDatePickerPlati_od.Value;
				this.nullableDatePickerPlati_od.Select();
			}
			else Model.plati_od = null;
		};
		this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

		this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
		if (Model.plati_do != null) this.nullableDatePickerPlati_do.Value = Model.plati_do.Value;
		this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = Model.plati_do != null;
		if (!this.handlersAttached) this.nullableDatePickerPlati_do.ValueChanged += (o, e) => this.NullableDatePickerPlati_doChanged();
		if (!this.handlersAttached) this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (o, e) =>
		{
			this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
			if (this.loading) return;

			if (this.checkBox_nullableDatePickerPlati_do.Checked)
			{
				Model.plati_do = this.nullableDatePickerPlati_do.Value;
				this.nullableDatePickerPlati_do.Select();
			}
			else Model.plati_do = null;
		};
		this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

		// Model changes made elsewhere update the control. Setting Text or Value to what it
		// already holds raises no change event, so a write-back from the handlers below does not
		// loop.
		this.modelPropertyChanged = (o, e) =>
		{
			if (e.PropertyName == "klic")
			{
				this.textBoxKlic.Text = Model.klic;
				this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
			}
			else if (e.PropertyName == "n32")
			{
				this.textBoxN32.Text = Model.n32;
				this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
			}
			else if (e.PropertyName == "n55")
			{
				this.textBoxN55.Text = Model.n55;
				this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
			}
			else if (e.PropertyName == "poradi")
			{
				this.textBoxPoradi.Text = Model.poradi;
				this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
			}
			else if (e.PropertyName == "plati_od")
			{
				// Here the nullable value is assigned directly, null included. Loading in
				// BindExact assigns only when a date exists.
				this.nullableDatePickerPlati_od.Value = Model.plati_od;
				this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
			}
			else if (e.PropertyName == "plati_do")
			{
				this.nullableDatePickerPlati_do.Value = Model.plati_do;
				this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
			}
		};
		// Subscribed on the new instance, which is the same object as this.Model at this point.
		model.PropertyChanged += this.modelPropertyChanged;
		// The flag is cleared only after every handler is in place, so control events raised
		// during loading stay suppressed.
		this.handlersAttached = true;
		this.loading = false;

		// Layout runs after the visibility of the date pickers is settled, so hidden rows are
		// arranged correctly.
		VerticalFlowLayout.DoLayout(this);
		// Raised last, once the values, checkboxes, subscriptions and layout are all in place.
		this.OnBound();
	}

	public void TextBoxKlicChanged()
	{
		if (this.loading) return;
		// An empty key is stored as null, so "" and a cleared field validate the same way.
		this.Model.klic = this.textBoxKlic.Text == "" ? null : this.textBoxKlic.Text;
		this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
	}

	public void TextBoxN32Changed()
	{
		if (this.loading) return;
		// Clearing the text sets the model value to null and unchecks the box. The CheckedChanged
		// handler then disables the textbox and hides the error label, so emptying an optional
		// field switches it off.
		this.Model.n32 = this.textBoxN32.Text == "" ? null : this.textBoxN32.Text;
		this.checkBox_textBoxN32.Checked = this.Model.n32 != null;
		this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
	}

	public void TextBoxN55Changed()
	{
		if (this.loading) return;
		// Same flow as n32. For example, typing "a" into an empty field stores "a" and checks the
		// box. The CheckedChanged handler then stores "a" again and focuses the textbox.
		this.Model.n55 = this.textBoxN55.Text == "" ? null : this.textBoxN55.Text;
		this.checkBox_textBoxN55.Checked = this.Model.n55 != null;
		this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
	}

	public void TextBoxPoradiChanged()
	{
		if (this.loading) return;
		// Same empty-to-null rule as n32, followed by the checkbox sync and validation.
		this.Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
		this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;
		this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
	}

	public void NullableDatePickerPlati_odChanged()
	{
		if (this.loading) return;
		// The picker value goes to the model as is. A null value unchecks the box, and that hides
		// the picker.
		this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
		// Going from null to a date checks the box. CheckedChanged then shows the picker and
		// copies its value into the model again.
		this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od != null;
		this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
	}

	public void NullableDatePickerPlati_doChanged()
	{
		if (this.loading) return;
		// Mirrors plati_od: the value is copied as is, then the checkbox and error label are
		// updated.
		this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
		this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do != null;
		this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
	}

	public override string ToString()
	{
		// Each entry is the ToString of one designer field, in declaration order. Components is
		// null and so always yields "".
		string[] strings = new string[] { "" + this.components, "" + this.label_textBoxKlic, "" + this.textBoxKlic, "" + this.labelKlicError, "" + this.checkBox_textBoxN32, "" + this.textBoxN32, "" + this.labelN32Error, "" + this.checkBox_textBoxN55, "" + this.textBoxN55, "" + this.labelN55Error, "" + this.checkBox_textBoxPoradi, "" + this.textBoxPoradi, "" + this.labelPoradiError, "" + this.checkBox_nullableDatePickerPlati_od, "" + this.nullableDatePickerPlati_od, "" + this.labelPlati_odError, "" + this.checkBox_nullableDatePickerPlati_do, "" + this.nullableDatePickerPlati_do, "" + this.labelPlati_doError };
		// Null controls become "" through concatenation and are dropped, so only existing controls
		// are listed.
		return LinqUtil.Join(strings.Where(o => o != ""), ", ");
	}
}
}
