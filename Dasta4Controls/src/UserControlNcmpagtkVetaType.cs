/*
 * Builds a fixed grid of eleven field rows and keeps it in two-way sync with one bound record. The
 * constructor runs InitializeComponent once to create the controls. BindExact then copies each
 * model value into its control, attaches handlers that write edits back and revalidate, and
 * subscribes to the model's PropertyChanged so changes made elsewhere flow back into the controls.
 * Every handler reads the Model field when it runs instead of capturing a record, so all of them
 * act on whichever model was bound last. Layout and the base class's OnBound hook run only after
 * every row reflects the model.
 */
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4.Nclp;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace Dasta4
{
	/// <summary>
	/// Editor for one ncmpagtkVetaType record: klic is always shown, every other field has a
	/// checkbox that decides whether the model holds a value or null, and each field has a red
	/// label showing its validation result.
	/// </summary>
	public class UserControlNcmpagtkVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{

		/// <summary>
		/// Plain storage: assigning Model directly fills no controls and subscribes to nothing, so
		/// bind through Bind or BindExact, which also read this getter to detect a repeated bind.
		/// </summary>
		public Dasta4.Nclp.ncmpagtkVetaType Model
		{
			get { return model; }
			set { model = value; }
		}
		private Dasta4.Nclp.ncmpagtkVetaType model;

		/// <summary>
		/// Hands the base class the same record the controls edit, so validation sees every change
		/// the handlers write; it is null until the first bind.
		/// </summary>
		public override IValidatable Validatable
		{
			get { return Model; }
		}

		public override ValidationProfile Profile
		{
			get { return profile; }
			set { profile = value; }
		}
		private ValidationProfile profile;
		 
		public System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Each field row has three controls declared in screen order: a caption (a plain label for
		/// klic, a checkbox for every optional field), the input, and the error label. The name
		/// suffix ties the three together and to the matching Model member and Validate method.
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
		public CheckBox checkBox_nullableBigIntegerTextBoxAktual;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
		public Label labelAktualError;
		public CheckBox checkBox_textBoxNmin;
		public TextBox textBoxNmin;
		public Label labelNminError;
		public CheckBox checkBox_textBoxSynon;
		public TextBox textBoxSynon;
		public Label labelSynonError;
		public CheckBox checkBox_textBoxTrida;
		public TextBox textBoxTrida;
		public Label labelTridaError;
		public CheckBox checkBox_textBoxSnomed;
		public TextBox textBoxSnomed;
		public Label labelSnomedError;
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;
		
		/// <summary>
		/// Only builds the controls; no handlers are attached and Model stays null until BindExact
		/// runs, so a freshly built control shows empty inputs.
		/// </summary>
		public UserControlNcmpagtkVetaType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the model is not an ncmpagtkVetaType.
		/// </summary>
		public override void Bind(IValidatable model) { BindExact((Dasta4.Nclp.ncmpagtkVetaType) model); }
		/// <summary>
		/// Each field follows the same order: show the current validation result, copy the value
		/// into the control, set the checkbox, then attach handlers. This keeps the initial
		/// assignments from writing back into the model through handlers of this bind. The model
		/// must not be null, because its members are read right after the assignment.
		/// </summary>
		public void BindExact(Dasta4.Nclp.ncmpagtkVetaType model)
		{
			// Binding the same instance again returns at once, so handlers are not attached twice.
			// Binding a different instance attaches another set of TextChanged, KeyUp and
			// CheckedChanged handlers on the same controls; the earlier lambdas read Model at run
			// time, so they act on the newest model.
			if (Model == model) return;
			// Unsubscribes from the previous record so its later changes no longer overwrite these
			// controls.
			if (Model != null) Model.PropertyChanged -= model_PropertyChanged;
			Model = model;

			this.SetValidationResult(Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
			// Both TextChanged and KeyUp call the same handler, so one keystroke may run the
			// update and validation twice; the handler only copies the text and revalidates, so
			// repeating it leaves the same state.
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			
			this.SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			// The chained assignment sets Enabled first and gives Checked the same value; for
			// example n32 = null gives Enabled = false and Checked = false, so a null field starts
			// with an unticked box and a disabled input.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = (Model.n32 != null);
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			// Ticking copies the text as it stands, so an empty box stores an empty string rather
			// than null, unlike the text handler, which turns empty text into null. Unticking
			// always stores null, and hides the error label as well as disabling the input.
			checkBox_textBoxN32.CheckedChanged += delegate {
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				if (checkBox_textBoxN32.Checked) {
					Model.n32 = textBoxN32.Text;
					textBoxN32.Select();
				} else
					Model.n32 = null;
			};
			// Reapplied after the CheckedChanged handler is attached so the handler runs once with
			// the bound state: it sets the error label's visibility and, when checked, writes the
			// box text back into the model and focuses the box. Assigning the same value again
			// raises no event, so a field that was already unchecked keeps its error label as the
			// designer left it.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = (Model.n32 != null);
			
			this.SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = (Model.n55 != null);
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += delegate {
				labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				if (checkBox_textBoxN55.Checked) {
					Model.n55 = textBoxN55.Text;
					textBoxN55.Select();
				} else
					Model.n55 = null;
			};
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = (Model.n55 != null);
			
			this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi != null);
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += delegate {
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked) {
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				} else
					Model.poradi = null;
			};
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi != null);
			   
			this.SetValidationResult(Model.ValidateAktual, labelAktualError);
			// The box is set from the model on every bind, so a null field clears whatever it held
			// before.
			nullableBigIntegerTextBoxAktual.Value = Model.aktual;
			// aktual uses Enabled like the text boxes; only the date pickers switch Visible.
			checkBox_nullableBigIntegerTextBoxAktual.Checked = nullableBigIntegerTextBoxAktual.Enabled = (Model.aktual != null);
			nullableBigIntegerTextBoxAktual.TextChanged += (o, e) => NullableBigIntegerTextBoxAktualChanged();
			nullableBigIntegerTextBoxAktual.KeyUp += (o, e) => NullableBigIntegerTextBoxAktualChanged();
			checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += delegate {
				labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked;
				if (checkBox_nullableBigIntegerTextBoxAktual.Checked) {
					// Checking the box copies the control's current Value, which may be null if
					// nothing has been typed; then the model stays null even though the box is
					// checked.
					Model.aktual = nullableBigIntegerTextBoxAktual.Value;
					nullableBigIntegerTextBoxAktual.Select();
				} else
					Model.aktual = null;
			};
			checkBox_nullableBigIntegerTextBoxAktual.Checked = nullableBigIntegerTextBoxAktual.Enabled = (Model.aktual != null);
			
			this.SetValidationResult(Model.ValidateNmin, labelNminError);
			textBoxNmin.Text = Model.nmin;
			checkBox_textBoxNmin.Checked = textBoxNmin.Enabled = (Model.nmin != null);
			textBoxNmin.TextChanged += (o, e) => TextBoxNminChanged();
			textBoxNmin.KeyUp += (o, e) => TextBoxNminChanged();
			checkBox_textBoxNmin.CheckedChanged += delegate {
				labelNminError.Visible = textBoxNmin.Enabled = checkBox_textBoxNmin.Checked;
				if (checkBox_textBoxNmin.Checked) {
					Model.nmin = textBoxNmin.Text;
					textBoxNmin.Select();
				} else
					Model.nmin = null;
			};
			checkBox_textBoxNmin.Checked = textBoxNmin.Enabled = (Model.nmin != null);
			
			this.SetValidationResult(Model.ValidateSynon, labelSynonError);
			textBoxSynon.Text = Model.synon;
			checkBox_textBoxSynon.Checked = textBoxSynon.Enabled = (Model.synon != null);
			textBoxSynon.TextChanged += (o, e) => TextBoxSynonChanged();
			textBoxSynon.KeyUp += (o, e) => TextBoxSynonChanged();
			checkBox_textBoxSynon.CheckedChanged += delegate {
				labelSynonError.Visible = textBoxSynon.Enabled = checkBox_textBoxSynon.Checked;
				if (checkBox_textBoxSynon.Checked) {
					Model.synon = textBoxSynon.Text;
					textBoxSynon.Select();
				} else
					Model.synon = null;
			};
			checkBox_textBoxSynon.Checked = textBoxSynon.Enabled = (Model.synon != null);
			
			this.SetValidationResult(Model.ValidateTrida, labelTridaError);
			textBoxTrida.Text = Model.trida;
			checkBox_textBoxTrida.Checked = textBoxTrida.Enabled = (Model.trida != null);
			textBoxTrida.TextChanged += (o, e) => TextBoxTridaChanged();
			textBoxTrida.KeyUp += (o, e) => TextBoxTridaChanged();
			checkBox_textBoxTrida.CheckedChanged += delegate {
				labelTridaError.Visible = textBoxTrida.Enabled = checkBox_textBoxTrida.Checked;
				if (checkBox_textBoxTrida.Checked) {
					Model.trida = textBoxTrida.Text;
					textBoxTrida.Select();
				} else
					Model.trida = null;
			};
			checkBox_textBoxTrida.Checked = textBoxTrida.Enabled = (Model.trida != null);
			  
			this.SetValidationResult(Model.ValidateSnomed, labelSnomedError);
			textBoxSnomed.Text = Model.snomed;
			checkBox_textBoxSnomed.Checked = textBoxSnomed.Enabled = (Model.snomed != null);
			textBoxSnomed.TextChanged += (o, e) => TextBoxSnomedChanged();
			textBoxSnomed.KeyUp += (o, e) => TextBoxSnomedChanged();
			checkBox_textBoxSnomed.CheckedChanged += delegate {
				labelSnomedError.Visible = textBoxSnomed.Enabled = checkBox_textBoxSnomed.Checked;
				if (checkBox_textBoxSnomed.Checked) {
					Model.snomed = textBoxSnomed.Text;
					textBoxSnomed.Select();
				} else
					Model.snomed = null;
			};
			checkBox_textBoxSnomed.Checked = textBoxSnomed.Enabled = (Model.snomed != null);
			
			this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// Unlike aktual, a null date is never passed to the picker here, so it keeps whatever
			// value it held before, and that value is what the model receives if the box is ticked
			// later.
			if(Model.plati_od != null) nullableDatePickerPlati_od.Value = (Model.plati_od);
			// Date pickers are shown and hidden through Visible instead of Enabled, unlike the
			// text boxes, so an unchecked date takes no room in the vertical layout.
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
			// Date pickers listen only to ValueChanged; they have no KeyUp hook like the text
			// boxes.
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate {
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked) {
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				} else
					Model.plati_od = null;
			};
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
			
			this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if(Model.plati_do != null) nullableDatePickerPlati_do.Value = (Model.plati_do);
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				} else
					Model.plati_do = null;
			};
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
			
			// Attached after all controls are filled, so setting the initial texts above does not
			// loop back through model_PropertyChanged.
			model.PropertyChanged += model_PropertyChanged;

			// Layout runs after visibility has been set from the model, so hidden date pickers are
			// placed correctly.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// Called last, so whatever the base class does on bind sees controls that already
			// match the model and have been laid out.
			OnBound();
		}

		public void TextBoxKlicChanged()
		{
			// Klic has no checkbox, so an empty box is the only way it becomes null; an empty
			// string is never stored.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			this.SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		/// <summary>
		/// Each keystroke both writes the model and revalidates, so the error label always matches
		/// the current text; for example, typing "7" stores "7" and leaves the box ticked.
		/// </summary>
		public void TextBoxN32Changed()
		{
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			// Typing keeps the checkbox in step with the text: clearing the box unchecks it, which
			// runs the CheckedChanged handler, sets the model field to null a second time and
			// disables the box; a new value is typed after ticking the box again.
			checkBox_textBoxN32.Checked = (Model.n32 != null);
			this.SetValidationResult(Model.ValidateN32, labelN32Error);
		}

		/// <summary>
		/// Same pattern as n32: empty text becomes null, the checkbox follows the value, then the
		/// field is revalidated.
		/// </summary>
		public void TextBoxN55Changed()
		{
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = (Model.n55 != null);
			this.SetValidationResult(Model.ValidateN55, labelN55Error);
		}

		public void TextBoxPoradiChanged()
		{
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = (Model.poradi != null);
			this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		/// <summary>
		/// A value the box cannot parse is expected to come back as null, which unchecks the field.
		/// </summary>
		public void NullableBigIntegerTextBoxAktualChanged()
		{
			// No empty-string mapping is needed here, because the control already reports its
			// content as a nullable number and that value goes into the model unchanged.
			Model.aktual = nullableBigIntegerTextBoxAktual.Value;
			// A Value of null, for instance after the text is cleared, unticks the box, and the
			// CheckedChanged handler then disables the input.
			checkBox_nullableBigIntegerTextBoxAktual.Checked = (Model.aktual != null);
			this.SetValidationResult(Model.ValidateAktual, labelAktualError);
		}

		public void TextBoxNminChanged()
		{
			Model.nmin = textBoxNmin.Text == "" ? null : textBoxNmin.Text;
			checkBox_textBoxNmin.Checked = (Model.nmin != null);
			this.SetValidationResult(Model.ValidateNmin, labelNminError);
		}

		public void TextBoxSynonChanged()
		{
			Model.synon = textBoxSynon.Text == "" ? null : textBoxSynon.Text;
			checkBox_textBoxSynon.Checked = (Model.synon != null);
			this.SetValidationResult(Model.ValidateSynon, labelSynonError);
		}

		public void TextBoxTridaChanged()
		{
			Model.trida = textBoxTrida.Text == "" ? null : textBoxTrida.Text;
			checkBox_textBoxTrida.Checked = (Model.trida != null);
			this.SetValidationResult(Model.ValidateTrida, labelTridaError);
		}

		public void TextBoxSnomedChanged()
		{
			Model.snomed = textBoxSnomed.Text == "" ? null : textBoxSnomed.Text;
			checkBox_textBoxSnomed.Checked = (Model.snomed != null);
			this.SetValidationResult(Model.ValidateSnomed, labelSnomedError);
		}

		public void NullableDatePickerPlati_odChanged()
		{
			// Changing a date writes it to the model and rechecks the box; a null value unchecks
			// it and hides the picker.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
			this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged()
		{
			// Same steps as the plati_od handler, applied to the end date.
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
			this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}
		
		/// <summary>
		/// Rows are stacked 21 pixels apart from y = 5, so row n sits at 5 + 21n: klic at 5, n32 at
		/// 26, down to plati_do, the eleventh row, at 215. Adding its 21-pixel height and the
		/// 5-pixel bottom padding gives the 241 client height. Columns start at x = 5, 156 and 457,
		/// each one pixel past the previous column's width. ResumeLayout(false) forces no layout
		/// pass here; BindExact later calls the vertical flow layout.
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
			this.checkBox_nullableBigIntegerTextBoxAktual = new CheckBox();
			this.nullableBigIntegerTextBoxAktual = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelAktualError = new Label();
			this.checkBox_textBoxNmin = new CheckBox();
			this.textBoxNmin = new TextBox();
			this.labelNminError = new Label();
			this.checkBox_textBoxSynon = new CheckBox();
			this.textBoxSynon = new TextBox();
			this.labelSynonError = new Label();
			this.checkBox_textBoxTrida = new CheckBox();
			this.textBoxTrida = new TextBox();
			this.labelTridaError = new Label();
			this.checkBox_textBoxSnomed = new CheckBox();
			this.textBoxSnomed = new TextBox();
			this.labelSnomedError = new Label();
			this.checkBox_nullableDatePickerPlati_od = new CheckBox();
			this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new Label();
			this.checkBox_nullableDatePickerPlati_do = new CheckBox();
			this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new Label();
			this.SuspendLayout();
			
			// add controls			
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
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxAktual);
			this.Controls.Add(this.nullableBigIntegerTextBoxAktual);
			this.Controls.Add(this.labelAktualError);
			this.Controls.Add(this.checkBox_textBoxNmin);
			this.Controls.Add(this.textBoxNmin);
			this.Controls.Add(this.labelNminError);
			this.Controls.Add(this.checkBox_textBoxSynon);
			this.Controls.Add(this.textBoxSynon);
			this.Controls.Add(this.labelSynonError);
			this.Controls.Add(this.checkBox_textBoxTrida);
			this.Controls.Add(this.textBoxTrida);
			this.Controls.Add(this.labelTridaError);
			this.Controls.Add(this.checkBox_textBoxSnomed);
			this.Controls.Add(this.textBoxSnomed);
			this.Controls.Add(this.labelSnomedError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			
			// label_textBoxKlic			
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// textBoxKlic		
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelKlicError			
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new System.Drawing.Point(457, 5);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_textBoxN32			
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// textBoxN32		
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new System.Drawing.Point(156, 26);
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelN32Error			
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new System.Drawing.Point(457, 26);
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_textBoxN55			
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// textBoxN55		
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new System.Drawing.Point(156, 47);
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelN55Error			
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new System.Drawing.Point(457, 47);
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_textBoxPoradi			
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// textBoxPoradi		
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelPoradiError			
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_nullableBigIntegerTextBoxAktual			
			this.checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
			this.checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
			this.checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// nullableBigIntegerTextBoxAktual		
			this.nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
			this.nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(156, 89);
			this.nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxAktual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelAktualError			
			this.labelAktualError.Name = "labelAktualError";
			this.labelAktualError.Location = new System.Drawing.Point(457, 89);
			this.labelAktualError.Size = new System.Drawing.Size(150, 21);
			this.labelAktualError.AutoEllipsis = true;
			this.labelAktualError.ForeColor = System.Drawing.Color.Red;
			this.labelAktualError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelAktualError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_textBoxNmin			
			this.checkBox_textBoxNmin.Name = "checkBox_textBoxNmin";
			this.checkBox_textBoxNmin.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxNmin.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNmin.Text = "nmin";
			this.checkBox_textBoxNmin.AutoEllipsis = true;
			this.checkBox_textBoxNmin.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxNmin.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// textBoxNmin		
			this.textBoxNmin.Name = "textBoxNmin";
			this.textBoxNmin.Location = new System.Drawing.Point(156, 110);
			this.textBoxNmin.Size = new System.Drawing.Size(300, 21);
			this.textBoxNmin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNmin.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxNmin.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelNminError			
			this.labelNminError.Name = "labelNminError";
			this.labelNminError.Location = new System.Drawing.Point(457, 110);
			this.labelNminError.Size = new System.Drawing.Size(150, 21);
			this.labelNminError.AutoEllipsis = true;
			this.labelNminError.ForeColor = System.Drawing.Color.Red;
			this.labelNminError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelNminError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_textBoxSynon			
			this.checkBox_textBoxSynon.Name = "checkBox_textBoxSynon";
			this.checkBox_textBoxSynon.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxSynon.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSynon.Text = "synon";
			this.checkBox_textBoxSynon.AutoEllipsis = true;
			this.checkBox_textBoxSynon.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSynon.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// textBoxSynon		
			this.textBoxSynon.Name = "textBoxSynon";
			this.textBoxSynon.Location = new System.Drawing.Point(156, 131);
			this.textBoxSynon.Size = new System.Drawing.Size(300, 21);
			this.textBoxSynon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSynon.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSynon.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelSynonError			
			this.labelSynonError.Name = "labelSynonError";
			this.labelSynonError.Location = new System.Drawing.Point(457, 131);
			this.labelSynonError.Size = new System.Drawing.Size(150, 21);
			this.labelSynonError.AutoEllipsis = true;
			this.labelSynonError.ForeColor = System.Drawing.Color.Red;
			this.labelSynonError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSynonError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_textBoxTrida			
			this.checkBox_textBoxTrida.Name = "checkBox_textBoxTrida";
			this.checkBox_textBoxTrida.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxTrida.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTrida.Text = "trida";
			this.checkBox_textBoxTrida.AutoEllipsis = true;
			this.checkBox_textBoxTrida.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxTrida.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// textBoxTrida		
			this.textBoxTrida.Name = "textBoxTrida";
			this.textBoxTrida.Location = new System.Drawing.Point(156, 152);
			this.textBoxTrida.Size = new System.Drawing.Size(300, 21);
			this.textBoxTrida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTrida.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxTrida.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelTridaError			
			this.labelTridaError.Name = "labelTridaError";
			this.labelTridaError.Location = new System.Drawing.Point(457, 152);
			this.labelTridaError.Size = new System.Drawing.Size(150, 21);
			this.labelTridaError.AutoEllipsis = true;
			this.labelTridaError.ForeColor = System.Drawing.Color.Red;
			this.labelTridaError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelTridaError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_textBoxSnomed			
			this.checkBox_textBoxSnomed.Name = "checkBox_textBoxSnomed";
			this.checkBox_textBoxSnomed.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxSnomed.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSnomed.Text = "snomed";
			this.checkBox_textBoxSnomed.AutoEllipsis = true;
			this.checkBox_textBoxSnomed.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSnomed.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// textBoxSnomed		
			this.textBoxSnomed.Name = "textBoxSnomed";
			this.textBoxSnomed.Location = new System.Drawing.Point(156, 173);
			this.textBoxSnomed.Size = new System.Drawing.Size(300, 21);
			this.textBoxSnomed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSnomed.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSnomed.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelSnomedError			
			this.labelSnomedError.Name = "labelSnomedError";
			this.labelSnomedError.Location = new System.Drawing.Point(457, 173);
			this.labelSnomedError.Size = new System.Drawing.Size(150, 21);
			this.labelSnomedError.AutoEllipsis = true;
			this.labelSnomedError.ForeColor = System.Drawing.Color.Red;
			this.labelSnomedError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSnomedError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_nullableDatePickerPlati_od			
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 194);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// nullableDatePickerPlati_od		
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 194);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelPlati_odError			
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 194);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// checkBox_nullableDatePickerPlati_do			
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 215);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// nullableDatePickerPlati_do		
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 215);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			// labelPlati_doError			
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 215);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 241);
			this.Name = "userControlNcmpagtkVetaType";
			this.Text = "userControlNcmpagtkVetaType";

			this.ResumeLayout(false);
		}
		 
		/// <summary>
		/// Lists the child controls in declaration order, each through its own ToString, joined
		/// with commas. A label captioned klic, for example, contributes its type name followed by
		/// ", Text: klic".
		/// </summary>
		public override string ToString()
		{
			// Each control contributes its ToString text; a null field concatenates to an empty
			// string and is left out by the filter below.
			string[] data = {
                components+"", 
                label_textBoxKlic+"", 
                textBoxKlic+"", 
                labelKlicError+"", 
                checkBox_textBoxN32+"", 
                textBoxN32+"", 
                labelN32Error+"", 
                checkBox_textBoxN55+"", 
                textBoxN55+"", 
                labelN55Error+"", 
                checkBox_textBoxPoradi+"", 
                textBoxPoradi+"", 
                labelPoradiError+"", 
                checkBox_nullableBigIntegerTextBoxAktual+"", 
                nullableBigIntegerTextBoxAktual+"", 
                labelAktualError+"", 
                checkBox_textBoxNmin+"", 
                textBoxNmin+"", 
                labelNminError+"", 
                checkBox_textBoxSynon+"", 
                textBoxSynon+"", 
                labelSynonError+"", 
                checkBox_textBoxTrida+"", 
                textBoxTrida+"", 
                labelTridaError+"", 
                checkBox_textBoxSnomed+"", 
                textBoxSnomed+"", 
                labelSnomedError+"", 
                checkBox_nullableDatePickerPlati_od+"", 
                nullableDatePickerPlati_od+"", 
                labelPlati_odError+"", 
                checkBox_nullableDatePickerPlati_do+"", 
                nullableDatePickerPlati_do+"", 
                labelPlati_doError+""                
			};
			return LinqUtil.Join(data.Where(o => o != ""), ", ");
		}

		// Events
				
		void model_PropertyChanged(object o, PropertyChangedEventArgs e)
		{
			// Model changes made elsewhere are pushed back into the controls. Setting the text
			// raises TextChanged, which writes the same value back; the model is assumed to raise
			// PropertyChanged only when a value actually changes, or this would loop. For text
			// fields, null becomes an empty box, and the change handler then stores null again.
			if (e.PropertyName == "klic")
			{
				// klic has no checkbox, so only its text and error label are refreshed.
				textBoxKlic.Text = Model.klic;
				this.SetValidationResult(Model.ValidateKlic, labelKlicError);
			} else if (e.PropertyName == "n32")
			{
				// Writing the box raises TextChanged when the text differs, and that handler also
				// updates the checkbox. So a value set elsewhere ticks the row, and a null value
				// clears the box and unticks it.
				textBoxN32.Text = Model.n32;
				this.SetValidationResult(Model.ValidateN32, labelN32Error);
			} else if (e.PropertyName == "n55")
			{
				textBoxN55.Text = Model.n55;
				this.SetValidationResult(Model.ValidateN55, labelN55Error);
			} else if (e.PropertyName == "poradi")
			{
				textBoxPoradi.Text = Model.poradi;
				this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			} else if (e.PropertyName == "aktual")
			{
				// Unlike the bind path for dates, a null value is passed straight to this control.
				nullableBigIntegerTextBoxAktual.Value = Model.aktual;
				this.SetValidationResult(Model.ValidateAktual, labelAktualError);
			} else if (e.PropertyName == "nmin")
			{
				textBoxNmin.Text = Model.nmin;
				this.SetValidationResult(Model.ValidateNmin, labelNminError);
			} else if (e.PropertyName == "synon")
			{
				textBoxSynon.Text = Model.synon;
				this.SetValidationResult(Model.ValidateSynon, labelSynonError);
			} else if (e.PropertyName == "trida")
			{
				textBoxTrida.Text = Model.trida;
				this.SetValidationResult(Model.ValidateTrida, labelTridaError);
			} else if (e.PropertyName == "snomed")
			{
				textBoxSnomed.Text = Model.snomed;
				this.SetValidationResult(Model.ValidateSnomed, labelSnomedError);
			} else if (e.PropertyName == "plati_od")
			{
				// Here a null date is passed to the picker, whereas binding skips it. If the
				// picker then raises ValueChanged, its handler ticks or unticks the checkbox,
				// which in turn shows or hides the picker to match.
				nullableDatePickerPlati_od.Value = Model.plati_od;
				this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			} else if (e.PropertyName == "plati_do")
			{
				nullableDatePickerPlati_do.Value = Model.plati_do;
				this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			} 
		}
	} 
}
