/*
 * Edits one ncmpzzmVetaType model through a form with one row per model property: a text box or
 * date picker, plus a label that shows the validation result. BindExact copies each property into
 * its control, wires handlers in both directions, then lays out the control and calls OnBound.
 * User edits flow through the *Changed methods into the model and rerun that property's validator.
 * The model's PropertyChanged events flow back into the controls. For each optional property, a
 * checkbox tracks whether the value is non-null, and BindExact must run before any handler fires
 * because every handler reads Model.
 */
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Nclp;

namespace Dasta4 {
	public partial class UserControlNcmpzzmVetaType : UserControlBaseWithCtx<Ctx> {
		#region Data members
		/// <summary>
		/// Instance bound by BindExact; it stays null until the first bind, and every handler below
		/// dereferences it.
		/// </summary>
		Dasta4.Nclp.ncmpzzmVetaType model;
		#endregion // Data members

		#region Properties
		public Dasta4.Nclp.ncmpzzmVetaType Model {
			get { return model; }
			set { model = value; }
		}

		/// <summary>
		/// Gives the base class the bound model as the object to validate.
		/// </summary>
		public override IValidatable Validatable { get { return this.Model; } }


		ValidationProfile validationProfile;

		public override ValidationProfile Profile { 
            get { return validationProfile; }
            set { validationProfile = value; }
        }

		#endregion // Properties

		#region Initialization
		public UserControlNcmpzzmVetaType() {
			InitializeComponent();
		}

		/// <summary>
		/// Casts to the concrete model type, so any other IValidatable type throws
		/// InvalidCastException here.
		/// </summary>
		public override void Bind(IValidatable model) {
			this.BindExact((Dasta4.Nclp.ncmpzzmVetaType)model);
		}

		public void BindExact(Dasta4.Nclp.ncmpzzmVetaType model) {
			// Rebinding the same instance returns early, so the controls are not reset and the
			// handlers are not attached a second time.
			if (this.Model == model) return;

			this.Model = model;
			
			//
			// textBoxKlic
			//
			this.SetValidationResult(Model.ValidateKlic, labelKlicError);
			this.textBoxKlic.Text = Model.klic;
			this.textBoxKlic.TextChanged += (o, e) => this.TextBoxKlicChanged();
			this.textBoxKlic.KeyUp += (o, e) => this.TextBoxKlicChanged();

			//
			// textBoxN32
			//
			this.SetValidationResult(Model.ValidateN32, labelN32Error);
			this.textBoxN32.Text = Model.n32;
			// The checkbox mirrors presence: a null n32 leaves it unchecked and the text box
			// disabled, and the text box shows the null as empty text.
			this.checkBox_textBoxN32.Checked = this.textBoxN32.Enabled = Model.n32 != null;
			this.textBoxN32.TextChanged += (o, e) => this.TextBoxN32Changed();
			this.textBoxN32.KeyUp += (o, e) => this.TextBoxN32Changed();
			// Checking the box copies the current text into the model, so an empty box gives n32
			// == "" rather than null. Unchecking sets the property to null, disables the box and
			// hides its error label.
			this.checkBox_textBoxN32.CheckedChanged += (e, o) => {
				this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
				if (this.checkBox_textBoxN32.Checked) {
					Model.n32 = this.textBoxN32.Text;
					this.textBoxN32.Select();
				} else {
					Model.n32 = null;
				}
			};
			this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = Model.n32 != null;

			//
			// textBoxN55
			//
			this.SetValidationResult(Model.ValidateN55, labelN55Error);
			this.textBoxN55.Text = Model.n55;
			this.checkBox_textBoxN55.Checked = this.textBoxN55.Enabled = Model.n55 != null;
			this.textBoxN55.TextChanged += (o, e) => this.TextBoxN55Changed();
			this.textBoxN55.KeyUp += (o, e) => this.TextBoxN55Changed();
			this.checkBox_textBoxN55.CheckedChanged += (e, o) => {
				this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
				if (this.checkBox_textBoxN55.Checked) {
					Model.n55 = this.textBoxN55.Text;
					this.textBoxN55.Select();
				} else {
					Model.n55 = null;
				}
			};
			this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = Model.n55 != null;

			//
			// textBoxPoradi
			//
			this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			this.textBoxPoradi.Text = Model.poradi;
			this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = Model.poradi != null;
			this.textBoxPoradi.TextChanged += (o, e) => this.TextBoxPoradiChanged();
			this.textBoxPoradi.KeyUp += (o, e) => this.TextBoxPoradiChanged();
			this.checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
				if (this.checkBox_textBoxPoradi.Checked) {
					Model.poradi = this.textBoxPoradi.Text;
					this.textBoxPoradi.Select();
				} else {
					Model.poradi = null;
				}
			};
			this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = Model.poradi != null;

			//
			// nullableDatePickerPlati_od
			//
			this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// A date is pushed into the picker only when one is present; a null leaves the
			// picker's value untouched and the next line hides the picker.
			if (Model.plati_od != null) this.nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = Model.plati_od != null;
			this.nullableDatePickerPlati_od.ValueChanged += (o, e) => this.NullableDatePickerPlati_odChanged();
			this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				// Unlike the text rows, a date row hides its picker rather than disabling it when
				// the checkbox is cleared.
				this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
				if (this.checkBox_nullableDatePickerPlati_od.Checked) {
					Model.plati_od = this.nullableDatePickerPlati_od.Value;
					this.nullableDatePickerPlati_od.Select();
				} else {
					Model.plati_od = null;
				}
			};
			this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

			//
			// nullableDatePickerPlati_do
			//
			this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do != null) this.nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			this.nullableDatePickerPlati_do.ValueChanged += (o, e) => this.NullableDatePickerPlati_doChanged();
			this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
				if (this.checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = this.nullableDatePickerPlati_do.Value;
					this.nullableDatePickerPlati_do.Select();
				} else {
					Model.plati_do = null;
				}
			};
			this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

			//
			// EventHandlers
			//
			model.PropertyChanged += (o, e) => {
				// Property names are matched as literal strings and must equal the model's
				// property names; any other name is ignored. Writing new text here raises
				// TextChanged when the text differs, which reruns the matching *Changed method and
				// so also updates that row's checkbox.
				if (e.PropertyName == "klic") {
					this.textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				} else if (e.PropertyName == "n32") {
					this.textBoxN32.Text = Model.n32;
					SetValidationResult(Model.ValidateN32, labelN32Error);
				} else if (e.PropertyName == "n55") {
					this.textBoxN55.Text = Model.n55;
					SetValidationResult(Model.ValidateN55, labelN55Error);
				} else if (e.PropertyName == "poradi") {
					this.textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				} else if (e.PropertyName == "plati_od") {
					this.nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				} else if (e.PropertyName == "plati_do") {
					this.nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};

			// Runs once every row's Enabled and Visible state has been set, so the layout works on
			// the final state.
			VerticalFlowLayout.DoLayout(this);

			// Called last, after the controls hold the model's values and all handlers are
			// attached.
			this.OnBound();
		}

		public void TextBoxKlicChanged() {
			// Empty text is stored as null, so klic has no separate empty-string state from this
			// editor.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}
		public void TextBoxN32Changed() {
			// Example: deleting the last character stores null and unchecks the checkbox. That
			// raises CheckedChanged, whose handler disables this text box and hides its error
			// label.
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			this.checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}
		public void TextBoxN55Changed() {
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			this.checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}
		public void TextBoxPoradiChanged() {
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}
		public void NullableDatePickerPlati_odChanged() {
			// Takes the picker's value as it is; a null value unchecks the checkbox, which then
			// hides the picker through the CheckedChanged handler set up in BindExact.
			Model.plati_od = this.nullableDatePickerPlati_od.Value;
			this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}
		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = this.nullableDatePickerPlati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}
		#endregion // Initialization

		public override string ToString() {
			// Collects the ToString of each designer-created control, using "" for any control
			// that is still null.
			string[] strings = new string[] {
			components == null ? "" : components.ToString(),
			label_textBoxKlic == null ? "" : label_textBoxKlic.ToString(),
			textBoxKlic == null ? "" : textBoxKlic.ToString(),
			labelKlicError == null ? "" : labelKlicError.ToString(),
			checkBox_textBoxN32 == null ? "" : checkBox_textBoxN32.ToString(),
			textBoxN32 == null ? "" : textBoxN32.ToString(),
			labelN32Error == null ? "" : labelN32Error.ToString(),
			checkBox_textBoxN55 == null ? "" : checkBox_textBoxN55.ToString(),
			textBoxN55 == null ? "" : textBoxN55.ToString(),
			labelN55Error == null ? "" : labelN55Error.ToString(),
			checkBox_textBoxPoradi == null ? "" : checkBox_textBoxPoradi.ToString(),
			textBoxPoradi == null ? "" : textBoxPoradi.ToString(),
			labelPoradiError == null ? "" : labelPoradiError.ToString(),
			checkBox_nullableDatePickerPlati_od == null ? "" : checkBox_nullableDatePickerPlati_od.ToString(),
			nullableDatePickerPlati_od == null ? "" : nullableDatePickerPlati_od.ToString(),
			labelPlati_odError == null ? "" : labelPlati_odError.ToString(),
			checkBox_nullableDatePickerPlati_do == null ? "" : checkBox_nullableDatePickerPlati_do.ToString(),
			nullableDatePickerPlati_do == null ? "" : nullableDatePickerPlati_do.ToString(),
			labelPlati_doError == null ? "" : labelPlati_doError.ToString(),
			};
			// Empty entries are dropped before joining with ", ", so null controls leave no stray
			// separators.
			return LinqUtil.Join(strings.Where(o => o != ""), ", ");
		}
	}
}
