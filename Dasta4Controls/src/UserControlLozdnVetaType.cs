/*
 * Binds one lozdnVetaType model to the designer-built controls: a klic text box with no checkbox,
 * three checkbox-gated text boxes (n32, n55, poradi) and two checkbox-gated date pickers
 * (plati_od, plati_do). BindExact copies model values into the controls and wires control events
 * that write back to the model and re-run that field's validation into its red error label. It
 * also subscribes to the model's PropertyChanged so changes made elsewhere are pushed back into
 * the controls. The constructor only builds the controls, so nothing is shown or edited until Bind
 * or BindExact is called. For each optional field, a null model value, an unchecked checkbox and a
 * disabled or hidden input go together.
 */
using Dasta4;
using obvaRel.Controls;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
	public partial class UserControlLozdnVetaType: UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Assigning Model directly only stores the reference; it wires no events and refreshes no
		/// controls, which only BindExact does.
		/// </summary>
		lozdnVetaType boundModel;
		public lozdnVetaType Model {
			get { return boundModel; }
			set { boundModel = value; }
		}
		/// <summary>
		/// The base class gets the bound model through this property for validation.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		ValidationProfile profile;
		public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

		public UserControlLozdnVetaType() {
			InitializeComponent();
		}

		/// <summary>
		/// Passing a model of any other type makes the cast throw InvalidCastException.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((lozdnVetaType)model);
		}
		/// <summary>
		/// Same as Bind(IValidatable model), but does not cast.
		/// </summary>
		public void BindExact(lozdnVetaType model) {
			// Binding the same instance again returns here, so its event handlers are not attached
			// a second time.
			if (Model == model) {
				return;
			}
			Model = model;

			SetValidationResult(Model.ValidateKlic, labelKlicError      );
			textBoxKlic.Text           = Model.klic;
			// Both TextChanged and KeyUp lead to the same handler, so the model and the error
			// label follow each keystroke.
			textBoxKlic           .TextChanged += new EventHandler((object o, EventArgs e) => TextBoxKlicChanged           ());
			textBoxKlic           .KeyUp       += new KeyEventHandler((object o, KeyEventArgs e) => TextBoxKlicChanged           ());

			SetValidationResult(Model.ValidateN32     , labelN32Error      );
			textBoxN32.Text            = Model.n32;
			// A null value gives an unchecked checkbox and a disabled text box; any non-null
			// value, including "", gives a checked one.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
			textBoxN32            .TextChanged += new EventHandler((object o, EventArgs e) => TextBoxN32Changed            ());
			textBoxN32            .KeyUp       += new KeyEventHandler((object o, KeyEventArgs e) => TextBoxN32Changed            ());
			// Unchecking sets the field to null and hides its error label. Checking copies the
			// box's text as it stands, so an empty box stores "" rather than null, and then moves
			// focus to the box.
			checkBox_textBoxN32   .CheckedChanged += new EventHandler((object e, EventArgs o) => { labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked; if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text;textBoxN32.Select(); } else Model.n32 = null; });
			// Assigned again after the handler is attached; the value equals the one set above, so
			// CheckedChanged does not fire here.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

			SetValidationResult(Model.ValidateN55     , labelN55Error      );
			textBoxN55.Text            = Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
			textBoxN55            .TextChanged += new EventHandler((object o, EventArgs e) => TextBoxN55Changed            ());
			textBoxN55            .KeyUp       += new KeyEventHandler((object o, KeyEventArgs e) => TextBoxN55Changed            ());
			checkBox_textBoxN55   .CheckedChanged += new EventHandler((object e, EventArgs o) => { labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked; if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text;textBoxN55.Select(); } else Model.n55 = null; });
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

			SetValidationResult(Model.ValidatePoradi  , labelPoradiError   );
			textBoxPoradi.Text         = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
			textBoxPoradi         .TextChanged += new EventHandler((object o, EventArgs e) => TextBoxPoradiChanged         ());
			textBoxPoradi         .KeyUp       += new KeyEventHandler((object o, KeyEventArgs e) => TextBoxPoradiChanged         ());
			checkBox_textBoxPoradi.CheckedChanged += new EventHandler((object e, EventArgs o) => { labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked; if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text;textBoxPoradi.Select(); } else Model.poradi = null; });
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError );
			// The picker gets a value only when the model has a date; for null it keeps whatever
			// it held and is hidden instead.
			if (Model.plati_od != null ) nullableDatePickerPlati_od.Value = Model.plati_od;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
			nullableDatePickerPlati_od.ValueChanged += new EventHandler((object o, EventArgs e) => NullableDatePickerPlati_odChanged());
			// The date rows toggle Visible instead of Enabled, so an unchecked picker disappears
			// rather than greying out.
			checkBox_nullableDatePickerPlati_od.CheckedChanged += new EventHandler((object e, EventArgs o) => { labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked; if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value ;nullableDatePickerPlati_od.Select(); } else Model.plati_od = null; });
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError );
			if (Model.plati_do != null ) nullableDatePickerPlati_do.Value = Model.plati_do;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			nullableDatePickerPlati_do.ValueChanged += new EventHandler((object o, EventArgs e) => NullableDatePickerPlati_doChanged());
			checkBox_nullableDatePickerPlati_do.CheckedChanged += new EventHandler((object e, EventArgs o) => { labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked; if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value ;nullableDatePickerPlati_do.Select(); } else Model.plati_do = null; });
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;


			((INotifyPropertyChanged)model).PropertyChanged += new PropertyChangedEventHandler(ModelPropertyChanged);
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		// for each message control
		public void TextBoxKlicChanged() {
			// An empty box is stored as null, so clearing klic sets the model field to null.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}
		public void TextBoxN32Changed() {
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			// Typing text checks the box; clearing it to "" unchecks it, which through
			// CheckedChanged disables the box and sets the field to null.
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
			// The picker's value is copied as is; a null value clears the checkbox, which hides
			// the picker.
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
		/// Matches on the exact property name strings, so a renamed model property stops updating
		/// its control. Setting Text here raises TextChanged when the text differs, which runs the
		/// matching TextBox…Changed handler as well.
		/// </summary>
		void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
			if (e.PropertyName == "klic") {
				textBoxKlic.Text = Model.klic;
				SetValidationResult(Model.ValidateKlic, labelKlicError);
			} else if (e.PropertyName == "n32") {
				textBoxN32.Text = Model.n32;
				SetValidationResult(Model.ValidateN32, labelN32Error);
			} else if (e.PropertyName == "n55") {
				textBoxN55.Text = Model.n55;
				SetValidationResult(Model.ValidateN55, labelN55Error);
			} else if (e.PropertyName == "poradi") {
				textBoxPoradi.Text = Model.poradi;
				SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			} else if (e.PropertyName == "plati_od") {
				// Unlike the bind path, null is assigned to the picker directly here.
				nullableDatePickerPlati_od.Value = Model.plati_od;
				SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			} else if (e.PropertyName == "plati_do") {
				nullableDatePickerPlati_do.Value = Model.plati_do;
				SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			}
		}
	}
}
