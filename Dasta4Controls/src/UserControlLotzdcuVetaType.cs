/*
 * Edits one lotzdcuVetaType model through a form with one row per property: a text box or nullable
 * date picker, plus a red error label. BindExact copies model values into the controls and then
 * attaches handlers. Those handlers write edits back to the model and rerun that property's
 * validator into its error label. ModelPropertyChanged carries changes made on the model side back
 * into the controls. Every property except klic has a checkbox that stands for "value present":
 * unchecking it sets the property to null, and checking it copies the control's current value into
 * the model. The constructor's InitializeComponent call must run before binding, because BindExact
 * uses the controls it creates.
 */
namespace Dasta4 {
	using obvaRel.Controls;
	using obvaRel.Xsd.AtomicTypes;
	using System.Linq;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using obvaRel.Util;
	using obvaRel.Xsd;
	
	public partial class UserControlLotzdcuVetaType : UserControlBaseWithCtx<Ctx> {
		
		/// <summary>
		/// Model that has been bound to this control.
		/// </summary>
		private lotzdcuVetaType boundModel;
		
		/// <summary>
		/// Only stores the reference; events and control values are wired up by BindExact, not by
		/// this setter.
		/// </summary>
		public lotzdcuVetaType Model {
			get {
				return this.boundModel;
			}
			set {
				this.boundModel = value;
			}
		}
		
		/// <summary>
		/// Model that has been bound to this control.
		/// </summary>
		public override IValidatable Validatable {
			// Stays null until BindExact runs, because it just returns the bound model.
			get {
				return this.Model;
			}
		}
		
		/// <summary>
		/// Profiel used to validate bound model.
		/// </summary>
		private ValidationProfile profile;
		
		/// <summary>
		/// Profiel used to validate bound model.
		/// </summary>
		public override ValidationProfile Profile {
			get {
				return this.profile;
			}
			set {
				this.profile = value;
			}
		}
		
		public UserControlLotzdcuVetaType() {
			InitializeComponent();
		}
		
		/// <summary>
		/// A model of any other type makes the cast throw InvalidCastException.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((lotzdcuVetaType)(model));
		}
		
		public void BindExact(lotzdcuVetaType model) {
			// Rebinding the same instance returns at once, so its handlers are not attached twice.
			// Because Model starts as null, binding null also returns here without touching the
			// controls.
			if (this.Model == model) return;
			this.Model = model;
			
			#region klic
			// Control values are set before the handlers below are attached, so filling the form
			// does not write anything back into the model.
			SetValidationResult(this.Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = this.Model.klic;
			// TextChanged and KeyUp both call the handler, so one keystroke can run it twice; each
			// run writes the same text, so the result is the same.
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			#endregion klic
			#region n32
			SetValidationResult(this.Model.ValidateN32, labelN32Error);
			textBoxN32.Text = this.Model.n32;
			// A null n32 leaves the checkbox unchecked and the text box disabled, so the user must
			// tick the box before typing.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = this.Model.n32 != null;
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			checkBox_textBoxN32.CheckedChanged += (e, o) => {
				// Hiding the error label while unchecked keeps validation messages off absent
				// values; checking copies the current text into the model and focuses the box.
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				if (checkBox_textBoxN32.Checked) {
					this.Model.n32 = textBoxN32.Text;
					textBoxN32.Select();
				} else {
					this.Model.n32 = null;
				}
			};
			// Re-applies the state after the handler is attached; Checked already holds this
			// value, so CheckedChanged is not raised here.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = this.Model.n32 != null;
			#endregion n32
			#region n55
			SetValidationResult(this.Model.ValidateN55, labelN55Error);
			textBoxN55.Text = this.Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = this.Model.n55 != null;
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e, o) => {
				labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				if (checkBox_textBoxN55.Checked) {
					this.Model.n55 = textBoxN55.Text;
					textBoxN55.Select();
				} else {
					this.Model.n55 = null;
				}
			};
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = this.Model.n55 != null;
			#endregion n55
			#region poradi
			SetValidationResult(this.Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = this.Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = this.Model.poradi != null;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked) {
					this.Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				} else {
					this.Model.poradi = null;
				}
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = this.Model.poradi != null;
			#endregion poradi
			#region plati_od
			SetValidationResult(this.Model.ValidatePlati_od, labelPlati_odError);
			// The picker is only assigned when a date exists; for null it keeps its previous value
			// and is hidden by the next line.
			if (this.Model.plati_od != null)
			nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = this.Model.plati_od != null;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				// Unlike the text rows, date rows hide the picker rather than disable it when the
				// box is unchecked.
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked) {
					this.Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				} else {
					this.Model.plati_od = null;
				}
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od != null;
			#endregion plati_od
			#region plati_do
			SetValidationResult(this.Model.ValidatePlati_do, labelPlati_doError);
			if (this.Model.plati_do != null)
			nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = this.Model.plati_do != null;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked) {
					this.Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				} else {
					this.Model.plati_do = null;
				}
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do != null;
			#endregion plati_do
			// Attached after all control values are in place; DoLayout then arranges the rows and
			// OnBound informs the base class that binding is finished.
			model.PropertyChanged += ModelPropertyChanged;
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		
		public void TextBoxKlicChanged() {
			// An empty box is stored as null, so clearing klic reads as "absent" rather than as an
			// empty string.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}
		
		public void TextBoxN32Changed() {
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			// Example: deleting the last character sets n32 to null, and the checkbox turns
			// unchecked. Its CheckedChanged handler then sets n32 to null again and disables the
			// box.
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}
		
		public void TextBoxN55Changed() {
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}
		
		public void TextBoxPoradiChanged() {
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}
		
		public void NullableDatePickerPlati_odChanged() {
			// The picker's value, including null, goes straight into the model; a null value
			// unchecks the box, whose handler then hides the picker.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}
		
		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent() {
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
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_textBoxKlic
			// 
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKlic
			// 
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKlicError
			// 
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new System.Drawing.Point(457, 5);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxN32
			// 
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxN32
			// 
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new System.Drawing.Point(156, 26);
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelN32Error
			// 
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new System.Drawing.Point(457, 26);
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxN55
			// 
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxN55
			// 
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new System.Drawing.Point(156, 47);
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelN55Error
			// 
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new System.Drawing.Point(457, 47);
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPoradi
			// 
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPoradi
			// 
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPoradiError
			// 
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_od
			// 
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPlati_odError
			// 
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_do
			// 
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPlati_doError
			// 
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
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
			this.Name = "userControlLotzdcuVetaType";
			this.Text = "userControlLotzdcuVetaType";
			this.ResumeLayout(false);
		}
		
		public override string ToString() {
			// Each field is turned into a string with +"", so a null field gives "" and is dropped
			// by the Where filter; for example, a null components field leaves no entry in the
			// joined list.
			return (new[] {
					this.components+"",
					this.label_textBoxKlic+"",
					this.textBoxKlic+"",
					this.labelKlicError+"",
					this.checkBox_textBoxN32+"",
					this.textBoxN32+"",
					this.labelN32Error+"",
					this.checkBox_textBoxN55+"",
					this.textBoxN55+"",
					this.labelN55Error+"",
					this.checkBox_textBoxPoradi+"",
					this.textBoxPoradi+"",
					this.labelPoradiError+"",
					this.checkBox_nullableDatePickerPlati_od+"",
					this.nullableDatePickerPlati_od+"",
					this.labelPlati_odError+"",
					this.checkBox_nullableDatePickerPlati_do+"",
					this.nullableDatePickerPlati_do+"",
					this.labelPlati_doError+""
			}).Where(o => o != "").Join(", ");
		}
		
		private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
			// Only the named property's control and error label are refreshed; any other property
			// name is ignored.
			if ((e.PropertyName == "klic")) {
				this.textBoxKlic.Text = this.Model.klic;
				this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
			}
			else {
				if ((e.PropertyName == "n32")) {
					// If the text differs, setting it raises TextChanged, which runs
					// TextBoxN32Changed: that writes the value back to the model and updates the
					// checkbox, which this method does not set directly.
					this.textBoxN32.Text = this.Model.n32;
					this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
				}
				else {
					if ((e.PropertyName == "n55")) {
						this.textBoxN55.Text = this.Model.n55;
						this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
					}
					else {
						if ((e.PropertyName == "poradi")) {
							this.textBoxPoradi.Text = this.Model.poradi;
							this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
						}
						else {
							if ((e.PropertyName == "plati_od")) {
								// Unlike BindExact, this also assigns null to the picker;
								// NullableDatePickerPlati_odChanged then unchecks the box if the
								// value is null.
								this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
								this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
							}
							else {
								if ((e.PropertyName == "plati_do")) {
									this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
									this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
								}
							}
						}
					}
				}
			}
		}
	}
}
