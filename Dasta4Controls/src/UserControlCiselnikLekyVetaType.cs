/*
 * Binds a ciselnikLekyVetaType model to a fixed grid of WinForms controls and keeps the two in
 * step. InitializeComponent builds six rows, each with a label or checkbox, an input and a red
 * error label. BindExact copies the model into the controls, attaches the control handlers once
 * and subscribes to the model's PropertyChanged. Edits go from control events through the *Changed
 * methods into the model, and each edit refreshes its validation message. Model changes made
 * elsewhere come back through the stored PropertyChanged handler. BindExact must run before the
 * *Changed methods are used, since they write through Model.
 */
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using obvaRel.Util;
using System.Linq;
using System.Windows.Forms;
using Dasta4.Uzis;

namespace Dasta4 {

	/// <summary>
	/// Editor for one ciselnikLekyVetaType entry. kod and popis are always editable. plati_od,
	/// plati_do, poradi and atc are optional: a checkbox controls each one, and an unchecked option
	/// stores null.
	/// </summary>
	public class UserControlCiselnikLekyVetaType : UserControlBaseWithCtx<Ctx> {

		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each field of the model has three controls. The first is a label, or a checkbox for an
		/// optional field. The second is the input, and the third is a red error label that
		/// SetValidationResult fills.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxKod;
		public System.Windows.Forms.TextBox textBoxKod;
		public System.Windows.Forms.Label labelKodError;
		public System.Windows.Forms.Label label_textBoxPopis;
		public System.Windows.Forms.TextBox textBoxPopis;
		public System.Windows.Forms.Label labelPopisError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
		public System.Windows.Forms.TextBox textBoxPoradi;
		public System.Windows.Forms.Label labelPoradiError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAtc;
		public System.Windows.Forms.TextBox textBoxAtc;
		public System.Windows.Forms.Label labelAtcError;

		/// <summary>
		/// Holds the currently bound instance. It is null until the first BindExact.
		/// </summary>
		ciselnikLekyVetaType model;
		/// <summary>
		/// Set after the first bind. Later binds skip attaching control handlers, because those
		/// handlers read the Model property and so already act on whichever model is current.
		/// </summary>
		bool controlsHooked;
		/// <summary>
		/// Kept so that the next bind can detach it from the previous model.
		/// </summary>
		System.ComponentModel.PropertyChangedEventHandler modelChanged;
		public ciselnikLekyVetaType Model {
			get {
				return model;
			}

			set {
				model = value;
			}
		}

		/// <summary>
		/// Returns null until a model is bound.
		/// </summary>
		public override IValidatable Validatable { 
			get {
				return Model;
			} 
		}

		ValidationProfile profile;
		public override ValidationProfile Profile { 
			get {
				return profile;
			} 

			set {
				profile = value;
			} 
		}

		/// <summary>
		/// Only builds the controls. Nothing is bound or hooked until BindExact runs.
		/// </summary>
		public UserControlCiselnikLekyVetaType() {
			InitializeComponent();
		}

		/// <summary>
		/// Throws InvalidCastException if given any other IValidatable type.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((ciselnikLekyVetaType)model);
		}

		public void BindExact(ciselnikLekyVetaType model) {
			// Rebinding the same model returns early, so the event handlers below are not attached
			// a second time.
			if(Model == model) {
				return;
			}

			// Detaches the old model, so changes to it no longer reach these controls.
			if(Model != null && modelChanged != null) Model.PropertyChanged -= modelChanged;
			// The model must be non-null, because it is dereferenced just after being stored. From
			// here on the existing handlers write into this new instance.
			this.Model = model;

			// The message is shown from the model's current state before the control is filled, so
			// the label is correct even when no change event follows.
			SetValidationResult(Model.ValidateKod, this.labelKodError);
			textBoxKod.Text = Model.kod;
			// TextChanged and KeyUp both route to the same method, so one keystroke can update the
			// model and validation twice.
			if(!controlsHooked) textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
			if(!controlsHooked) textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();

			SetValidationResult(Model.ValidatePopis, this.labelPopisError);
			textBoxPopis.Text = Model.popis;
			if(!controlsHooked) textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
			if(!controlsHooked) textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();

			SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
			// When plati_od is null, the picker keeps its previous value. Checking the box later
			// copies that value into the model.
			if(Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			bool VALUE_checkBox_nullableDatePickerPlati_od;
			// Example: plati_od is null, so the local is false, the box is unchecked and the
			// picker is hidden. The same local is reapplied after the handlers are attached.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = VALUE_checkBox_nullableDatePickerPlati_od = (Model.plati_od != null);
			if(!controlsHooked) nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			if(!controlsHooked) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = 
					this.checkBox_nullableDatePickerPlati_od.Checked;
				if(this.checkBox_nullableDatePickerPlati_od.Checked) {
					// Checking the box copies whatever the picker currently shows into the model,
					// even if the user never picked a date.
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				} else {
					this.Model.plati_od = null;
				}
			};
			// This repeats the state set above, after the handlers are attached. The value is
			// unchanged, so CheckedChanged does not fire and the model is not rewritten during
			// binding.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = VALUE_checkBox_nullableDatePickerPlati_od;

			SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
			if(Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			bool VALUE_checkBox_nullableDatePickerPlati_do;
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = VALUE_checkBox_nullableDatePickerPlati_do = (Model.plati_do != null);
			if(!controlsHooked) nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			if(!controlsHooked) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = 
					this.checkBox_nullableDatePickerPlati_do.Checked;
				if(this.checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				} else {
					this.Model.plati_do = null;
				}
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = VALUE_checkBox_nullableDatePickerPlati_do;

			SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			// The checkbox and enabled state are set before the CheckedChanged handler exists, so
			// loading the form does not write poradi back to the model.
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = VALUE_checkBox_nullableDatePickerPlati_od = (Model.poradi != null);
			if(!controlsHooked) textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			if(!controlsHooked) textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			if(!controlsHooked) checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				this.labelPoradiError.Visible =
					this.textBoxPoradi.Enabled =
					this.checkBox_textBoxPoradi.Checked;
				if(this.checkBox_textBoxPoradi.Checked) {
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				} else {
					this.Model.poradi = null;
				}
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = VALUE_checkBox_nullableDatePickerPlati_od;

			SetValidationResult(Model.ValidateAtc, this.labelAtcError);
			textBoxAtc.Text = Model.atc;
			// The same reused local now carries the atc state.
			checkBox_textBoxAtc.Checked = textBoxAtc.Enabled = VALUE_checkBox_nullableDatePickerPlati_od = (Model.atc != null);
			if(!controlsHooked) textBoxAtc.TextChanged += (o, e) => TextBoxAtcChanged();
			if(!controlsHooked) textBoxAtc.KeyUp += (o, e) => TextBoxAtcChanged();
			if(!controlsHooked) checkBox_textBoxAtc.CheckedChanged += (e, o) => {
				this.labelAtcError.Visible =
					this.textBoxAtc.Enabled =
					this.checkBox_textBoxAtc.Checked;
				if(this.checkBox_textBoxAtc.Checked) {
					Model.atc = textBoxAtc.Text;
					textBoxAtc.Select();
				} else {
					this.Model.atc = null;
				}
			};
			textBoxAtc.Enabled = checkBox_textBoxAtc.Checked = VALUE_checkBox_nullableDatePickerPlati_od;
			// Set only after every optional field has attached its handlers, so a later bind
			// cannot leave any control unhooked.
			controlsHooked = true;

			// Pushes model changes made elsewhere back into the controls and refreshes their
			// messages. Setting a control's value raises its change event, which writes the same
			// value back into the model.
			modelChanged = (o, e) => {
				if(e.PropertyName == "kod") {
					textBoxKod.Text = Model.kod;
					SetValidationResult(Model.ValidateKod, this.labelKodError);
				} else if(e.PropertyName == "popis") {
					textBoxPopis.Text = Model.popis;
					SetValidationResult(Model.ValidatePopis, this.labelPopisError);
				} else if(e.PropertyName == "plati_od") {
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
				} else if(e.PropertyName == "plati_do") {
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
				} else if(e.PropertyName == "poradi") {
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
				} else if(e.PropertyName == "atc") {
					textBoxAtc.Text = Model.atc;
					SetValidationResult(Model.ValidateAtc, this.labelAtcError);
				}
			};
			// Subscribes the model instance just stored in Model. The handler is kept in
			// modelChanged so that the next bind can remove it.
			model.PropertyChanged += modelChanged;
			// Runs after all visibility and enabled states are final, so the vertical layout
			// reflects the optional fields as bound.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// Called on both TextChanged and KeyUp of the kod box. The new value is validated right
		/// after it is written.
		/// </summary>
		public void TextBoxKodChanged() {
			// Empty text is stored as null, so a cleared field counts as absent rather than as an
			// empty string.
			Model.kod = ((textBoxKod.Text == "")? null : textBoxKod.Text);
			SetValidationResult(Model.ValidateKod, this.labelKodError);
		}
		public void TextBoxPopisChanged() {
			// Like kod, an empty description becomes null.
			Model.popis = ((textBoxPopis.Text == "")? null : textBoxPopis.Text);
			SetValidationResult(Model.ValidatePopis, this.labelPopisError);
		}
		public void NullableDatePickerPlati_odChanged() {
			// The picker's Value can be null, so this can clear plati_od.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			// Keeps the checkbox in step with the picker. Clearing the date unchecks the box, and
			// its handler then hides the picker and error label and sets plati_od to null.
			checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
			SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
		}
		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = nullableDatePickerPlati_do.Value;
			// Same checkbox sync as plati_od. Clearing the date unchecks the box, and its handler
			// hides the picker and nulls plati_do.
			checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
			SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
		}
		public void TextBoxPoradiChanged() {
			Model.poradi = ((textBoxPoradi.Text == "")? null : textBoxPoradi.Text);
			// Typing into the box checks the option. Emptying the text unchecks it, and its
			// handler disables the box and sets poradi to null.
			checkBox_textBoxPoradi.Checked = (Model.poradi != null);
			SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
		}
		public void TextBoxAtcChanged() {
			// Example: the user deletes all text, so atc becomes null and the box is unchecked.
			// Its handler then disables the box and stores null again.
			Model.atc = ((textBoxAtc.Text == "")? null : textBoxAtc.Text);
			checkBox_textBoxAtc.Checked = (Model.atc != null);
			SetValidationResult(Model.ValidateAtc, this.labelAtcError);
		}

		/// <summary>
		/// Places the controls in three columns at x 5, 156 and 457, with widths 150, 300 and 150.
		/// Rows are 21 pixels apart starting at y 5, so the atc row sits at 110 and ends at 131.
		/// Adding 5 of padding gives the client height of 136. VerticalFlowLayout.DoLayout in
		/// BindExact later rearranges the controls for the current visibility.
		/// </summary>
		public void InitializeComponent() {

			this.label_textBoxKod = new System.Windows.Forms.Label();
			this.textBoxKod = new System.Windows.Forms.TextBox();
			this.labelKodError = new System.Windows.Forms.Label();
			this.label_textBoxPopis = new System.Windows.Forms.Label();
			this.textBoxPopis = new System.Windows.Forms.TextBox();
			this.labelPopisError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			this.textBoxPoradi = new System.Windows.Forms.TextBox();
			this.labelPoradiError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAtc = new System.Windows.Forms.CheckBox();
			this.textBoxAtc = new System.Windows.Forms.TextBox();
			this.labelAtcError = new System.Windows.Forms.Label();

			this.SuspendLayout();

			this.Controls.Add(label_textBoxKod);
			this.Controls.Add(textBoxKod);
			this.Controls.Add(labelKodError);
			this.Controls.Add(label_textBoxPopis);
			this.Controls.Add(textBoxPopis);
			this.Controls.Add(labelPopisError);
			this.Controls.Add(checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(nullableDatePickerPlati_od);
			this.Controls.Add(labelPlati_odError);
			this.Controls.Add(checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(nullableDatePickerPlati_do);
			this.Controls.Add(labelPlati_doError);
			this.Controls.Add(checkBox_textBoxPoradi);
			this.Controls.Add(textBoxPoradi);
			this.Controls.Add(labelPoradiError);
			this.Controls.Add(checkBox_textBoxAtc);
			this.Controls.Add(textBoxAtc);
			this.Controls.Add(labelAtcError);

			this.label_textBoxKod.Name = "label_textBoxKod";
			this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKod.Text = "kod";
			this.label_textBoxKod.AutoEllipsis = true;
			this.label_textBoxKod.SetToolTip("Kód položky");
			this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxKod.Name = "textBoxKod";
			this.textBoxKod.Location = new System.Drawing.Point(156, 5);
			this.textBoxKod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKod.SetToolTip("Kód položky");
			this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 5);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.label_textBoxPopis.Name = "label_textBoxPopis";
			this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxPopis.Text = "popis";
			this.label_textBoxPopis.AutoEllipsis = true;
			this.label_textBoxPopis.SetToolTip("Popis položky");
			this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxPopis.Name = "textBoxPopis";
			this.textBoxPopis.Location = new System.Drawing.Point(156, 26);
			this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
			this.textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip("Popis položky");
			this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.labelPopisError.Name = "labelPopisError";
			this.labelPopisError.Location = new System.Drawing.Point(457, 26);
			this.labelPopisError.Size = new System.Drawing.Size(150, 21);
			this.labelPopisError.AutoEllipsis = true;
			this.labelPopisError.ForeColor = System.Drawing.Color.Red;
			this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.SetToolTip("Platnost od");
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 47);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 68);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 89);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPoradi.SetToolTip("Logické pořadí");
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 89);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.checkBox_textBoxAtc.Name = "checkBox_textBoxAtc";
			this.checkBox_textBoxAtc.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxAtc.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAtc.Text = "atc";
			this.checkBox_textBoxAtc.AutoEllipsis = true;
			this.checkBox_textBoxAtc.SetToolTip("ATC skupina");
			this.checkBox_textBoxAtc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAtc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.textBoxAtc.Name = "textBoxAtc";
			this.textBoxAtc.Location = new System.Drawing.Point(156, 110);
			this.textBoxAtc.Size = new System.Drawing.Size(300, 21);
			this.textBoxAtc.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAtc.SetToolTip("ATC skupina");
			this.textBoxAtc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAtc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.labelAtcError.Name = "labelAtcError";
			this.labelAtcError.Location = new System.Drawing.Point(457, 110);
			this.labelAtcError.Size = new System.Drawing.Size(150, 21);
			this.labelAtcError.AutoEllipsis = true;
			this.labelAtcError.ForeColor = System.Drawing.Color.Red;
			this.labelAtcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAtcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlCiselnikLekyVetaType";
			this.Text = "userControlCiselnikLekyVetaType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Joins the string form of each child control. A null field becomes "" and is filtered
		/// out, so it adds no empty entry.
		/// </summary>
		public override string ToString() {
			// The components field is not assigned in InitializeComponent. Unless it is set from
			// outside, it is null and gets filtered out, so the list starts with the kod label.
			return new[] {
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
				checkBox_textBoxAtc + "",
				textBoxAtc + "",
				labelAtcError + "",
			}.Where(o => o != "").Join(", ");

		}
	}

}
