/*
 * Edits one Dasta4.Uzis.ciselnikTopografieVetaType in a WinForms control with six rows. The rows
 * are two plain text fields, two optional date fields and two optional text fields, and each row
 * has a caption, an input and a red error label. BindExact loads the model into the inputs and
 * attaches the input handlers only on the first bind. It also subscribes to the model's
 * PropertyChanged, so edits flow both ways. Each *Changed method writes its input back to the
 * model and then refreshes that field's error label through SetValidationResult.
 * InitializeComponent must run before any bind, because binding reads and writes the controls it
 * creates.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
	/// <summary>
	/// Interakce pro položku ciselnikTopografieVetaType.
	/// </summary>
	public class UserControlCiselnikTopografieVetaType : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		/// <summary>
		/// Each field uses three controls in one row: a caption, the input and an error label. The
		/// caption is a Label for kod and popis and a CheckBox for the four optional fields.
		/// </summary>
		public Label label_textBoxKod;
		public TextBox textBoxKod;
		public Label labelKodError;
		public Label label_textBoxPopis;
		public TextBox textBoxPopis;
		public Label labelPopisError;
		/// <summary>
		/// For optional fields the checkbox records whether the model value is non-null, and
		/// ticking or unticking it writes the model.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;
		public CheckBox checkBox_textBoxPoradi;
		public TextBox textBoxPoradi;
		public Label labelPoradiError;
		public CheckBox checkBox_textBoxNepripustne_pohlavi_kod;
		public TextBox textBoxNepripustne_pohlavi_kod;
		public Label labelNepripustne_pohlavi_kodError;

		/// <summary>
		/// Instance třídy Dasta4.Uzis.ciselnikTopografieVetaType, která je svázána s tímto controlem.<para />
		/// Model lze controlu přidělit také metodou Bind(...).
		/// </summary>
		public Dasta4.Uzis.ciselnikTopografieVetaType Model { get; set; }

		/// <summary>
		/// Validation runs against the bound model; before binding this is null.
		/// </summary>
		public override IValidatable Validatable => Model;

		/// <summary>
		/// Backing store for Profile; this class only stores and returns it.
		/// </summary>
		ValidationProfile profile;
		/// <summary>
		/// Set at the end of the first BindExact and never cleared. The input lambdas attached then
		/// read Model when they run, so after a rebind they act on the newly bound model.
		/// </summary>
		bool handlersAttached;
		/// <summary>
		/// Holds the delegate given to the current model, so a later rebind can remove it from that
		/// model.
		/// </summary>
		PropertyChangedEventHandler modelChanged;
		public override ValidationProfile Profile { get => profile; set => profile = value; }

		/// <summary>Konstruktor</summary>
		public UserControlCiselnikTopografieVetaType() {
			// Creates the controls that BindExact later fills, so the constructor has to run it
			// before any bind.
			InitializeComponent();
		}
		/// <summary>
		/// The cast throws for a model of any other type.
		/// </summary>
		public override void Bind(IValidatable model) => BindExact((Dasta4.Uzis.ciselnikTopografieVetaType)model);

		/// <summary>
		/// Sváže tento control s danou instancí třídy Dasta4.Uzis.ciselnikTopografieVetaType a naplní jeho controly
		/// <para>Další, jak model přidělit controlu je nastavení vlastnosti Model.</para>
		/// </summary>
		public void BindExact(Dasta4.Uzis.ciselnikTopografieVetaType model) {
			// Binding the same instance again returns here, so its handlers are not attached a
			// second time.
			if (Model == model)
				return;
			// Without this, edits made to the old model would still overwrite this control's
			// fields after it is bound to a new one.
			if (Model != null) Model.PropertyChanged -= modelChanged;
			Model = model;

			// Validation is shown first and the text is filled before the TextChanged and KeyUp
			// handlers are attached on the first bind, so that first load does not write the value
			// back through TextBoxKodChanged.
			SetValidationResult(Model.ValidateKod, labelKodError);
			textBoxKod.Text = Model.kod;
			// TextChanged and KeyUp both call the same method, so one keystroke usually runs it
			// twice; the second run writes the same value again.
			if (!handlersAttached) textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
			if (!handlersAttached) textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();

			SetValidationResult(Model.ValidatePopis, labelPopisError);
			textBoxPopis.Text = Model.popis;
			if (!handlersAttached) textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
			if (!handlersAttached) textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// When plati_od is null the picker keeps its previous value. After a rebind from a
			// dated model, ticking the box copies that old date into the new model.
			if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			bool enabled;
			// Chained assignment runs right to left: Visible is set, then enabled, then Checked.
			// On a rebind the CheckedChanged handler is already attached and fires if Checked
			// flips here.
			checkBox_nullableDatePickerPlati_od.Checked = enabled = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
			if (!handlersAttached) nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			// Ticking the box copies the picker's current value into the model and focuses the
			// picker; unticking sets the model value to null and hides the picker and its error
			// label.
			if (!handlersAttached) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				// The error label is shown and hidden together with the picker, so an unticked
				// date field shows no validation text.
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
				else { Model.plati_od = null; }
			};
			// Runs after the CheckedChanged handler is attached; that handler fires only if
			// Checked actually changes from the value set above.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = enabled = Model.plati_od != null;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			// Same rule as plati_od: only a non-null date is copied into the picker.
			if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = enabled = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			if (!handlersAttached) nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			if (!handlersAttached) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
				else { Model.plati_do = null; }
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = enabled = Model.plati_do != null;

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			// A null model value leaves the box empty, because assigning null to TextBox.Text
			// yields an empty string.
			textBoxPoradi.Text = Model.poradi;
			// An optional field counts as present exactly when its model value is non-null; the
			// checkbox and the text box's Enabled state follow that.
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = enabled = Model.poradi != null;
			if (!handlersAttached) textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			if (!handlersAttached) textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			if (!handlersAttached) checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				// Optional text boxes are disabled when unticked, unlike the date pickers, which
				// are hidden. They stay in the layout either way.
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
				else { Model.poradi = null; }
			};
			// Re-syncs after the handler is attached, mirroring the date fields.
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = enabled = Model.poradi != null;

			SetValidationResult(Model.ValidateNepripustne_pohlavi_kod, labelNepripustne_pohlavi_kodError);
			textBoxNepripustne_pohlavi_kod.Text = Model.nepripustne_pohlavi_kod;
			checkBox_textBoxNepripustne_pohlavi_kod.Checked = textBoxNepripustne_pohlavi_kod.Enabled = enabled = Model.nepripustne_pohlavi_kod != null;
			if (!handlersAttached) textBoxNepripustne_pohlavi_kod.TextChanged += (o, e) => TextBoxNepripustne_pohlavi_kodChanged();
			if (!handlersAttached) textBoxNepripustne_pohlavi_kod.KeyUp += (o, e) => TextBoxNepripustne_pohlavi_kodChanged();
			if (!handlersAttached) checkBox_textBoxNepripustne_pohlavi_kod.CheckedChanged += (e, o) => {
				labelNepripustne_pohlavi_kodError.Visible = textBoxNepripustne_pohlavi_kod.Enabled = checkBox_textBoxNepripustne_pohlavi_kod.Checked;
				if (checkBox_textBoxNepripustne_pohlavi_kod.Checked) { Model.nepripustne_pohlavi_kod = textBoxNepripustne_pohlavi_kod.Text; textBoxNepripustne_pohlavi_kod.Select(); }
				else { Model.nepripustne_pohlavi_kod = null; }
			};
			textBoxNepripustne_pohlavi_kod.Enabled = checkBox_textBoxNepripustne_pohlavi_kod.Checked = enabled = Model.nepripustne_pohlavi_kod != null;

			// Changes made to the model from elsewhere are pushed back into the matching field and
			// its error label. Setting Text here raises TextChanged, which writes the same value
			// to the model again.
			model.PropertyChanged += modelChanged = (o, e) => {
				// The change is matched by property name. Names not listed here, including an
				// empty or null name, change nothing in the control.
				if (e.PropertyName == nameof(Dasta4.Uzis.ciselnikTopografieVetaType.kod)) {
					textBoxKod.Text = Model.kod;
					SetValidationResult(Model.ValidateKod, labelKodError);
				}
				else if (e.PropertyName == nameof(Dasta4.Uzis.ciselnikTopografieVetaType.popis)) {
					textBoxPopis.Text = Model.popis;
					SetValidationResult(Model.ValidatePopis, labelPopisError);
				}
				else if (e.PropertyName == nameof(Dasta4.Uzis.ciselnikTopografieVetaType.plati_od)) {
					// Unlike the bind step, a null value is passed to the picker here as well.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if (e.PropertyName == nameof(Dasta4.Uzis.ciselnikTopografieVetaType.plati_do)) {
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
				else if (e.PropertyName == nameof(Dasta4.Uzis.ciselnikTopografieVetaType.poradi)) {
					// Example: another part of the program sets poradi from null to "2". The text
					// becomes "2", TextChanged runs TextBoxPoradiChanged, which ticks the
					// checkbox, and CheckedChanged enables and focuses the box.
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				}
				else if (e.PropertyName == nameof(Dasta4.Uzis.ciselnikTopografieVetaType.nepripustne_pohlavi_kod)) {
					textBoxNepripustne_pohlavi_kod.Text = Model.nepripustne_pohlavi_kod;
					SetValidationResult(Model.ValidateNepripustne_pohlavi_kod, labelNepripustne_pohlavi_kodError);
				}
			};
			// Layout runs only after every field has its final visibility, because hidden pickers
			// and labels change the vertical flow.
			handlersAttached = true;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// Writes the current text into the model and then re-validates the field, so the error
		/// label always reflects the value just stored.
		/// </summary>
		public void TextBoxKodChanged() {
			// An empty box is stored as null, never as an empty string, so the model cannot hold
			// "" for this field.
			Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
			// Validation must run after the assignment above, otherwise the label would show the
			// result for the previous value.
			SetValidationResult(Model.ValidateKod, labelKodError);
		}

		public void TextBoxPopisChanged() {
			// Same rule as kod: an empty box stores null.
			Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
			SetValidationResult(Model.ValidatePopis, labelPopisError);
		}

		public void NullableDatePickerPlati_odChanged() {
			// Example: the user clears the picker, so Model.plati_od becomes null. The checkbox
			// then unticks, and its handler hides the picker and error label and writes null
			// again.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			// A picker cleared to null unticks its checkbox; a picked date ticks it. The
			// CheckedChanged handler then assigns the same value to the model again.
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged() {
			// Mirrors NullableDatePickerPlati_odChanged for the end date.
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		public void TextBoxPoradiChanged() {
			// The text is stored first, so the checkbox line below sees the new value when it
			// decides whether to tick.
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			// Typing into an unticked field ticks its checkbox. Clearing the text unticks it, and
			// the CheckedChanged handler sets the model value to null.
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		public void TextBoxNepripustne_pohlavi_kodChanged() {
			// Empty text becomes null, and the checkbox then unticks to match.
			Model.nepripustne_pohlavi_kod = textBoxNepripustne_pohlavi_kod.Text == "" ? null : textBoxNepripustne_pohlavi_kod.Text;
			// Ticking or unticking here fires CheckedChanged, which writes the model value again
			// or sets it to null.
			checkBox_textBoxNepripustne_pohlavi_kod.Checked = Model.nepripustne_pohlavi_kod != null;
			SetValidationResult(Model.ValidateNepripustne_pohlavi_kod, labelNepripustne_pohlavi_kodError);
		}

		/// <summary>
		/// Builds the 18 row controls in a fixed grid with rows 21 px high starting at y = 5,
		/// giving rows at y 5, 26, 47, 68, 89 and 110. Columns start at x 5, 156 and 457 with
		/// widths 150, 300 and 150. ClientSize 610×136 fits that grid: 5 + 6×21 + 5 = 136 in
		/// height. Layout is suspended while controls are added, and ResumeLayout(false) does not
		/// force an immediate layout pass.
		/// </summary>
		public void InitializeComponent() {
			label_textBoxKod = new Label();
			textBoxKod = new TextBox();
			labelKodError = new Label();
			label_textBoxPopis = new Label();
			textBoxPopis = new TextBox();
			labelPopisError = new Label();
			checkBox_nullableDatePickerPlati_od = new CheckBox();
			nullableDatePickerPlati_od = new NullableDatePicker();
			labelPlati_odError = new Label();
			checkBox_nullableDatePickerPlati_do = new CheckBox();
			nullableDatePickerPlati_do = new NullableDatePicker();
			labelPlati_doError = new Label();
			checkBox_textBoxPoradi = new CheckBox();
			textBoxPoradi = new TextBox();
			labelPoradiError = new Label();
			checkBox_textBoxNepripustne_pohlavi_kod = new CheckBox();
			textBoxNepripustne_pohlavi_kod = new TextBox();
			labelNepripustne_pohlavi_kodError = new Label();
			SuspendLayout();
			Controls.Add(label_textBoxKod);
			Controls.Add(textBoxKod);
			Controls.Add(labelKodError);
			Controls.Add(label_textBoxPopis);
			Controls.Add(textBoxPopis);
			Controls.Add(labelPopisError);
			Controls.Add(checkBox_nullableDatePickerPlati_od);
			Controls.Add(nullableDatePickerPlati_od);
			Controls.Add(labelPlati_odError);
			Controls.Add(checkBox_nullableDatePickerPlati_do);
			Controls.Add(nullableDatePickerPlati_do);
			Controls.Add(labelPlati_doError);
			Controls.Add(checkBox_textBoxPoradi);
			Controls.Add(textBoxPoradi);
			Controls.Add(labelPoradiError);
			Controls.Add(checkBox_textBoxNepripustne_pohlavi_kod);
			Controls.Add(textBoxNepripustne_pohlavi_kod);
			Controls.Add(labelNepripustne_pohlavi_kodError);
			// 
			// label_textBoxKod
			// 
			label_textBoxKod.Name = "label_textBoxKod";
			label_textBoxKod.Location = new Point(5, 5);
			label_textBoxKod.Size = new Size(150, 21);
			label_textBoxKod.Text = "kod";
			label_textBoxKod.AutoEllipsis = true;
			label_textBoxKod.SetToolTip("Kód položky");
			label_textBoxKod.Padding = new Padding(0, 0, 0, 0);
			label_textBoxKod.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxKod
			// 
			textBoxKod.Name = "textBoxKod";
			textBoxKod.Location = new Point(156, 5);
			textBoxKod.Size = new Size(300, 21);
			textBoxKod.BorderStyle = BorderStyle.FixedSingle;
			textBoxKod.SetToolTip("Kód položky");
			textBoxKod.Padding = new Padding(0, 0, 0, 0);
			textBoxKod.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelKodError
			// 
			labelKodError.Name = "labelKodError";
			labelKodError.Location = new Point(457, 5);
			labelKodError.Size = new Size(150, 21);
			labelKodError.AutoEllipsis = true;
			labelKodError.ForeColor = Color.Red;
			labelKodError.Padding = new Padding(0, 0, 0, 0);
			labelKodError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxPopis
			// 
			label_textBoxPopis.Name = "label_textBoxPopis";
			label_textBoxPopis.Location = new Point(5, 26);
			label_textBoxPopis.Size = new Size(150, 21);
			label_textBoxPopis.Text = "popis";
			label_textBoxPopis.AutoEllipsis = true;
			label_textBoxPopis.SetToolTip("Popis položky");
			label_textBoxPopis.Padding = new Padding(0, 0, 0, 0);
			label_textBoxPopis.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxPopis
			// 
			textBoxPopis.Name = "textBoxPopis";
			textBoxPopis.Location = new Point(156, 26);
			textBoxPopis.Size = new Size(300, 21);
			textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
			textBoxPopis.SetToolTip("Popis položky");
			textBoxPopis.Padding = new Padding(0, 0, 0, 0);
			textBoxPopis.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPopisError
			// 
			labelPopisError.Name = "labelPopisError";
			labelPopisError.Location = new Point(457, 26);
			labelPopisError.Size = new Size(150, 21);
			labelPopisError.AutoEllipsis = true;
			labelPopisError.ForeColor = Color.Red;
			labelPopisError.Padding = new Padding(0, 0, 0, 0);
			labelPopisError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new Point(5, 47);
			checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
			checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_od
			// 
			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new Point(156, 47);
			nullableDatePickerPlati_od.Size = new Size(300, 21);
			nullableDatePickerPlati_od.SetToolTip("Platnost od");
			nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPlati_odError
			// 
			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new Point(457, 47);
			labelPlati_odError.Size = new Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = Color.Red;
			labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new Point(5, 68);
			checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_do
			// 
			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new Point(156, 68);
			nullableDatePickerPlati_do.Size = new Size(300, 21);
			nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPlati_doError
			// 
			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new Point(457, 68);
			labelPlati_doError.Size = new Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = Color.Red;
			labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPoradi
			// 
			checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			checkBox_textBoxPoradi.Location = new Point(5, 89);
			checkBox_textBoxPoradi.Size = new Size(150, 21);
			checkBox_textBoxPoradi.Text = "poradi";
			checkBox_textBoxPoradi.AutoEllipsis = true;
			checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
			checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxPoradi
			// 
			textBoxPoradi.Name = "textBoxPoradi";
			textBoxPoradi.Location = new Point(156, 89);
			textBoxPoradi.Size = new Size(300, 21);
			textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			textBoxPoradi.SetToolTip("Logické pořadí");
			textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPoradiError
			// 
			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new Point(457, 89);
			labelPoradiError.Size = new Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = Color.Red;
			labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			labelPoradiError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNepripustne_pohlavi_kod
			// 
			checkBox_textBoxNepripustne_pohlavi_kod.Name = "checkBox_textBoxNepripustne_pohlavi_kod";
			checkBox_textBoxNepripustne_pohlavi_kod.Location = new Point(5, 110);
			checkBox_textBoxNepripustne_pohlavi_kod.Size = new Size(150, 21);
			checkBox_textBoxNepripustne_pohlavi_kod.Text = "nepripustne_pohlavi_kod";
			checkBox_textBoxNepripustne_pohlavi_kod.AutoEllipsis = true;
			checkBox_textBoxNepripustne_pohlavi_kod.SetToolTip("Kód nelze použít u daného pohlaví");
			checkBox_textBoxNepripustne_pohlavi_kod.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxNepripustne_pohlavi_kod.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxNepripustne_pohlavi_kod
			// 
			textBoxNepripustne_pohlavi_kod.Name = "textBoxNepripustne_pohlavi_kod";
			textBoxNepripustne_pohlavi_kod.Location = new Point(156, 110);
			textBoxNepripustne_pohlavi_kod.Size = new Size(300, 21);
			textBoxNepripustne_pohlavi_kod.BorderStyle = BorderStyle.FixedSingle;
			textBoxNepripustne_pohlavi_kod.SetToolTip("Kód nelze použít u daného pohlaví");
			textBoxNepripustne_pohlavi_kod.Padding = new Padding(0, 0, 0, 0);
			textBoxNepripustne_pohlavi_kod.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNepripustne_pohlavi_kodError
			// 
			labelNepripustne_pohlavi_kodError.Name = "labelNepripustne_pohlavi_kodError";
			labelNepripustne_pohlavi_kodError.Location = new Point(457, 110);
			labelNepripustne_pohlavi_kodError.Size = new Size(150, 21);
			labelNepripustne_pohlavi_kodError.AutoEllipsis = true;
			labelNepripustne_pohlavi_kodError.ForeColor = Color.Red;
			labelNepripustne_pohlavi_kodError.Padding = new Padding(0, 0, 0, 0);
			labelNepripustne_pohlavi_kodError.Margin = new Padding(0, 0, 0, 0);
			// 
			// userControlCiselnikTopografieVetaType
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(610, 136);
			Name = "userControlCiselnikTopografieVetaType";
			Text = "userControlCiselnikTopografieVetaType";
			ResumeLayout(false);
		}
		/// <summary>
		/// Lists the string form of every control field. A null field becomes "" through string
		/// concatenation and is dropped by the filter, so components, which InitializeComponent
		/// never assigns, does not appear.
		/// </summary>
		public override string ToString() {
			// The entries follow the field declaration order, so the output lists controls top to
			// bottom as the rows appear.
			string[] names = {
			components + "",
			label_textBoxKod + "",
			textBoxKod + "",
			labelKodError + "",
			label_textBoxPopis + "",
			textBoxPopis + "",
			labelPopisError + "",
			checkBox_nullableDatePickerPlati_od + "",
			nullableDatePickerPlati_od + "",
			labelPlati_odError + "",
			checkBox_nullableDatePickerPlati_do + "",
			nullableDatePickerPlati_do + "",
			labelPlati_doError + "",
			checkBox_textBoxPoradi + "",
			textBoxPoradi + "",
			labelPoradiError + "",
			checkBox_textBoxNepripustne_pohlavi_kod + "",
			textBoxNepripustne_pohlavi_kod + "",
			labelNepripustne_pohlavi_kodError + "",
			};
			// Only the non-empty strings are passed to LinqUtil.Join, with ", " as the separator.
			return LinqUtil.Join(names.Where(o => o != ""), ", ");
		}
	}
}
