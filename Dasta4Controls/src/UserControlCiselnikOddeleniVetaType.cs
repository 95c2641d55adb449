/*
 * Binds one record's thirteen fields to rows of WinForms controls and keeps the two in step in
 * both directions. BindExact runs once per model instance. For each field it validates the current
 * value, loads it into the input and sets the checkbox from whether the value is null. Only then
 * does it attach handlers, so loading does not echo back into the model. After that, edits in a
 * text box or date picker flow through the per-field Changed methods into the model and
 * revalidate, and a checkbox toggle stores the input's value or null, while the model's
 * PropertyChanged pushes outside changes back into the inputs. InitializeComponent must run before
 * binding, because BindExact touches every control it creates.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

using dc = System.Diagnostics.Debug;

namespace Dasta4
{
	/// <summary>
	/// Editor for one ciselnikOddeleniVetaType record. Each row holds a caption or checkbox, an
	/// input and a red error label. kod has no checkbox, so it is always edited; every other field
	/// can be switched off, which stores null in the model.
	/// </summary>
	public class UserControlCiselnikOddeleniVetaType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// BindExact sets this. Assigning it directly replaces the model without loading values or
		/// attaching any handler, so the controls keep showing and writing to whatever they were
		/// wired for.
		/// </summary>
		public Dasta4.Uzis.ciselnikOddeleniVetaType Model { get; set; }

		/// <summary>
		/// The model itself is validated. This is null until Bind has run.
		/// </summary>
		public override IValidatable Validatable
		{
			get { return Model; }
		}

		public override ValidationProfile Profile { get; set; }

		#region .ctor
		public UserControlCiselnikOddeleniVetaType()
		{
			// This only creates and positions the controls. They stay empty and unwired until
			// BindExact supplies a model.
			InitializeComponent();
		}
		#endregion

		#region Bind
		/// <summary>
		/// The cast throws if a different IValidatable type is passed in.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			// Bind is the IValidatable entry point, and all the wiring happens in BindExact.
			BindExact((Dasta4.Uzis.ciselnikOddeleniVetaType)model);
		}

		/// <summary>
		/// Every field is wired in the same order: validate, load the value, set the toggle, attach
		/// input handlers, attach CheckedChanged, then set the toggle again. Moving a handler above
		/// the load step would make loading write into the model. Passing null while nothing is
		/// bound returns at the reference check, because both sides are null.
		/// </summary>
		public void BindExact(Dasta4.Uzis.ciselnikOddeleniVetaType model)
		{
			// This is a reference comparison. Binding the same instance again is a no-op, so its
			// handlers are not attached twice.
			if (Model == model)
				return;
			// From here on, every control handler reads this property rather than the parameter,
			// so they act on whatever Model currently holds.
			Model = model;
			// Validation runs on the model's stored value before the box is filled. The error
			// label therefore reflects the data itself, not what the box later shows.
			SetValidationResult(Model.ValidateKod, labelKodError);
			// The text is set before TextChanged is subscribed, so loading the value does not call
			// the change handler and write back into the model.
			textBoxKod.Text = Model.kod;
			textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
			// KeyUp and TextChanged both go to the same handler. The handler only copies the text
			// and revalidates, so running it twice is harmless.
			textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();

			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
			// A null value shows as an empty box, because the WinForms Text setter turns null into
			// an empty string.
			textBoxZkratka.Text = Model.zkratka;
			// The checkbox state is set before its handler is attached, so the initial state does
			// not write into the model or move focus.
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = (Model.zkratka != null);
			// When the value is null the box is disabled, so the user cannot type into it. Only
			// code that sets Text, such as the PropertyChanged handler below, can reach this
			// handler then. Non-empty text ticks the checkbox, which enables the box again.
			textBoxZkratka.TextChanged += (o, e) => TextBoxZkratkaChanged();
			textBoxZkratka.KeyUp += (o, e) => TextBoxZkratkaChanged();
			// Ticking the box copies the current text into the model as is, including an empty
			// string. Unticking it stores null. The error label is shown only while the field is
			// switched on.
			checkBox_textBoxZkratka.CheckedChanged += (e, o) =>
			{
				labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
				if (checkBox_textBoxZkratka.Checked)
				{
					// Example: the box holds "" and the user ticks it. The model gets "", not
					// null, and no TextChanged fires, so the model stays "" until the text
					// actually changes.
					Model.zkratka = textBoxZkratka.Text;
					// Select runs after Enabled has been set to true, because a disabled control
					// cannot take focus. Focus then lands in the box the user just switched on.
					textBoxZkratka.Select();
				}
				else
					Model.zkratka = null;
			};
			// This runs after the handler is hooked. Checked already holds this value, so
			// CheckedChanged does not fire here.
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = (Model.zkratka != null);

			// The rows from naz through skupla9 repeat the zkratka pattern step for step. A change
			// to one row's wiring has to be made in each of them.
			SetValidationResult(Model.ValidateNaz, labelNazError);
			textBoxNaz.Text = Model.naz;
			checkBox_textBoxNaz.Checked = textBoxNaz.Enabled = (Model.naz != null);
			textBoxNaz.TextChanged += (o, e) => TextBoxNazChanged();
			textBoxNaz.KeyUp += (o, e) => TextBoxNazChanged();
			// If Checked matches its current value, CheckedChanged is not raised, so this handler
			// only runs on a real toggle.
			checkBox_textBoxNaz.CheckedChanged += (e, o) =>
			{
				labelNazError.Visible = textBoxNaz.Enabled = checkBox_textBoxNaz.Checked;
				if (checkBox_textBoxNaz.Checked)
				{
					Model.naz = textBoxNaz.Text;
					textBoxNaz.Select();
				}
				else
					Model.naz = null;
			};
			checkBox_textBoxNaz.Checked = textBoxNaz.Enabled = (Model.naz != null);

			// celnaz is wired exactly like zkratka: validate, load, toggle, TextChanged and KeyUp,
			// then CheckedChanged.
			SetValidationResult(Model.ValidateCelnaz, labelCelnazError);
			textBoxCelnaz.Text = Model.celnaz;
			checkBox_textBoxCelnaz.Checked = textBoxCelnaz.Enabled = (Model.celnaz != null);
			textBoxCelnaz.TextChanged += (o, e) => TextBoxCelnazChanged();
			textBoxCelnaz.KeyUp += (o, e) => TextBoxCelnazChanged();
			checkBox_textBoxCelnaz.CheckedChanged += (e, o) =>
			{
				labelCelnazError.Visible = textBoxCelnaz.Enabled = checkBox_textBoxCelnaz.Checked;
				if (checkBox_textBoxCelnaz.Checked)
				{
					Model.celnaz = textBoxCelnaz.Text;
					textBoxCelnaz.Select();
				}
				else
					Model.celnaz = null;
			};
			checkBox_textBoxCelnaz.Checked = textBoxCelnaz.Enabled = (Model.celnaz != null);

			// From skupla1 on, the rows carry no tooltip, but the wiring is unchanged.
			SetValidationResult(Model.ValidateSkupla1, labelSkupla1Error);
			textBoxSkupla1.Text = Model.skupla1;
			checkBox_textBoxSkupla1.Checked = textBoxSkupla1.Enabled = (Model.skupla1 != null);
			textBoxSkupla1.TextChanged += (o, e) => TextBoxSkupla1Changed();
			textBoxSkupla1.KeyUp += (o, e) => TextBoxSkupla1Changed();
			checkBox_textBoxSkupla1.CheckedChanged += (e, o) =>
			{
				labelSkupla1Error.Visible = textBoxSkupla1.Enabled = checkBox_textBoxSkupla1.Checked;
				if (checkBox_textBoxSkupla1.Checked)
				{
					Model.skupla1 = textBoxSkupla1.Text;
					textBoxSkupla1.Select();
				}
				else
					Model.skupla1 = null;
			};
			checkBox_textBoxSkupla1.Checked = textBoxSkupla1.Enabled = (Model.skupla1 != null);

			SetValidationResult(Model.ValidateSkupla2, labelSkupla2Error);
			textBoxSkupla2.Text = Model.skupla2;
			checkBox_textBoxSkupla2.Checked = textBoxSkupla2.Enabled = (Model.skupla2 != null);
			textBoxSkupla2.TextChanged += (o, e) => TextBoxSkupla2Changed();
			textBoxSkupla2.KeyUp += (o, e) => TextBoxSkupla2Changed();
			checkBox_textBoxSkupla2.CheckedChanged += (e, o) =>
			{
				labelSkupla2Error.Visible = textBoxSkupla2.Enabled = checkBox_textBoxSkupla2.Checked;
				if (checkBox_textBoxSkupla2.Checked)
				{
					Model.skupla2 = textBoxSkupla2.Text;
					textBoxSkupla2.Select();
				}
				else
					Model.skupla2 = null;
			};
			checkBox_textBoxSkupla2.Checked = textBoxSkupla2.Enabled = (Model.skupla2 != null);

			SetValidationResult(Model.ValidateSkupla3, labelSkupla3Error);
			textBoxSkupla3.Text = Model.skupla3;
			checkBox_textBoxSkupla3.Checked = textBoxSkupla3.Enabled = (Model.skupla3 != null);
			textBoxSkupla3.TextChanged += (o, e) => TextBoxSkupla3Changed();
			textBoxSkupla3.KeyUp += (o, e) => TextBoxSkupla3Changed();
			checkBox_textBoxSkupla3.CheckedChanged += (e, o) =>
			{
				labelSkupla3Error.Visible = textBoxSkupla3.Enabled = checkBox_textBoxSkupla3.Checked;
				if (checkBox_textBoxSkupla3.Checked)
				{
					Model.skupla3 = textBoxSkupla3.Text;
					textBoxSkupla3.Select();
				}
				else
					Model.skupla3 = null;
			};
			checkBox_textBoxSkupla3.Checked = textBoxSkupla3.Enabled = (Model.skupla3 != null);

			SetValidationResult(Model.ValidateSkupla6, labelSkupla6Error);
			textBoxSkupla6.Text = Model.skupla6;
			checkBox_textBoxSkupla6.Checked = textBoxSkupla6.Enabled = (Model.skupla6 != null);
			textBoxSkupla6.TextChanged += (o, e) => TextBoxSkupla6Changed();
			textBoxSkupla6.KeyUp += (o, e) => TextBoxSkupla6Changed();
			checkBox_textBoxSkupla6.CheckedChanged += (e, o) =>
			{
				labelSkupla6Error.Visible = textBoxSkupla6.Enabled = checkBox_textBoxSkupla6.Checked;
				if (checkBox_textBoxSkupla6.Checked)
				{
					Model.skupla6 = textBoxSkupla6.Text;
					textBoxSkupla6.Select();
				}
				else
					Model.skupla6 = null;
			};
			checkBox_textBoxSkupla6.Checked = textBoxSkupla6.Enabled = (Model.skupla6 != null);

			SetValidationResult(Model.ValidateSkupla7, labelSkupla7Error);
			textBoxSkupla7.Text = Model.skupla7;
			checkBox_textBoxSkupla7.Checked = textBoxSkupla7.Enabled = (Model.skupla7 != null);
			textBoxSkupla7.TextChanged += (o, e) => TextBoxSkupla7Changed();
			textBoxSkupla7.KeyUp += (o, e) => TextBoxSkupla7Changed();
			checkBox_textBoxSkupla7.CheckedChanged += (e, o) =>
			{
				labelSkupla7Error.Visible = textBoxSkupla7.Enabled = checkBox_textBoxSkupla7.Checked;
				if (checkBox_textBoxSkupla7.Checked)
				{
					Model.skupla7 = textBoxSkupla7.Text;
					textBoxSkupla7.Select();
				}
				else
					Model.skupla7 = null;
			};
			checkBox_textBoxSkupla7.Checked = textBoxSkupla7.Enabled = (Model.skupla7 != null);

			SetValidationResult(Model.ValidateSkupla8, labelSkupla8Error);
			textBoxSkupla8.Text = Model.skupla8;
			checkBox_textBoxSkupla8.Checked = textBoxSkupla8.Enabled = (Model.skupla8 != null);
			textBoxSkupla8.TextChanged += (o, e) => TextBoxSkupla8Changed();
			textBoxSkupla8.KeyUp += (o, e) => TextBoxSkupla8Changed();
			checkBox_textBoxSkupla8.CheckedChanged += (e, o) =>
			{
				labelSkupla8Error.Visible = textBoxSkupla8.Enabled = checkBox_textBoxSkupla8.Checked;
				if (checkBox_textBoxSkupla8.Checked)
				{
					Model.skupla8 = textBoxSkupla8.Text;
					textBoxSkupla8.Select();
				}
				else
					Model.skupla8 = null;
			};
			checkBox_textBoxSkupla8.Checked = textBoxSkupla8.Enabled = (Model.skupla8 != null);

			SetValidationResult(Model.ValidateSkupla9, labelSkupla9Error);
			textBoxSkupla9.Text = Model.skupla9;
			checkBox_textBoxSkupla9.Checked = textBoxSkupla9.Enabled = (Model.skupla9 != null);
			textBoxSkupla9.TextChanged += (o, e) => TextBoxSkupla9Changed();
			textBoxSkupla9.KeyUp += (o, e) => TextBoxSkupla9Changed();
			checkBox_textBoxSkupla9.CheckedChanged += (e, o) =>
			{
				labelSkupla9Error.Visible = textBoxSkupla9.Enabled = checkBox_textBoxSkupla9.Checked;
				if (checkBox_textBoxSkupla9.Checked)
				{
					Model.skupla9 = textBoxSkupla9.Text;
					textBoxSkupla9.Select();
				}
				else
					Model.skupla9 = null;
			};
			checkBox_textBoxSkupla9.Checked = textBoxSkupla9.Enabled = (Model.skupla9 != null);

			// The date rows follow the same order as the text rows, but they test HasValue instead
			// of comparing to null.
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// With no date, the picker keeps whatever value it had and is hidden instead.
			if (Model.plati_od.HasValue)
				nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			// Date rows toggle Visible rather than Enabled, so a switched-off date is not shown at
			// all.
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
			// ValueChanged is attached after the picker has been loaded, so setting the initial
			// date does not call the handler or write into the model.
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			// Ticking the box stores the picker's current value. If the picker holds no value, the
			// model stays null.
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
			{
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked)
				{
					// The whole nullable value is copied, so a picker without a date leaves
					// plati_od null even though the box is ticked.
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else
					Model.plati_od = null;
			};
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;

			// plati_do mirrors plati_od step for step.
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do.HasValue)
				nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			// A picker that receives no date keeps its earlier value but is hidden here. Ticking
			// the box later shows and stores that leftover value.
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
			{
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked)
				{
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				}
				else
					Model.plati_do = null;
			};
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
			// This pushes changes made to the model from elsewhere back into the inputs. Setting
			// Text here raises TextChanged, which writes the same value back and revalidates.
			model.PropertyChanged += (o, e) =>
			{
				// Names are compared with nameof, so renaming a model property keeps these
				// branches matching. Any other name, including a null or empty PropertyName,
				// changes nothing in the control.
				if (e.PropertyName == nameof(Model.kod))
				{
					textBoxKod.Text = Model.kod;
					// This call revalidates even when the text did not change. In that case
					// TextChanged does not fire, so the handler would not revalidate on its own.
					SetValidationResult(Model.ValidateKod, labelKodError);
				}
				else if (e.PropertyName == nameof(Model.zkratka))
				{
					// A null zkratka empties the box. TextChanged then stores null and unticks the
					// checkbox, which disables the box.
					textBoxZkratka.Text = Model.zkratka;
					SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
				}
				else if (e.PropertyName == nameof(Model.naz))
				{
					textBoxNaz.Text = Model.naz;
					SetValidationResult(Model.ValidateNaz, labelNazError);
				}
				else if (e.PropertyName == nameof(Model.celnaz))
				{
					textBoxCelnaz.Text = Model.celnaz;
					SetValidationResult(Model.ValidateCelnaz, labelCelnazError);
				}
				else if (e.PropertyName == nameof(Model.skupla1))
				{
					textBoxSkupla1.Text = Model.skupla1;
					SetValidationResult(Model.ValidateSkupla1, labelSkupla1Error);
				}
				else if (e.PropertyName == nameof(Model.skupla2))
				{
					textBoxSkupla2.Text = Model.skupla2;
					SetValidationResult(Model.ValidateSkupla2, labelSkupla2Error);
				}
				else if (e.PropertyName == nameof(Model.skupla3))
				{
					textBoxSkupla3.Text = Model.skupla3;
					SetValidationResult(Model.ValidateSkupla3, labelSkupla3Error);
				}
				else if (e.PropertyName == nameof(Model.skupla6))
				{
					textBoxSkupla6.Text = Model.skupla6;
					SetValidationResult(Model.ValidateSkupla6, labelSkupla6Error);
				}
				else if (e.PropertyName == nameof(Model.skupla7))
				{
					textBoxSkupla7.Text = Model.skupla7;
					SetValidationResult(Model.ValidateSkupla7, labelSkupla7Error);
				}
				else if (e.PropertyName == nameof(Model.skupla8))
				{
					textBoxSkupla8.Text = Model.skupla8;
					SetValidationResult(Model.ValidateSkupla8, labelSkupla8Error);
				}
				else if (e.PropertyName == nameof(Model.skupla9))
				{
					textBoxSkupla9.Text = Model.skupla9;
					SetValidationResult(Model.ValidateSkupla9, labelSkupla9Error);
				}
				else if (e.PropertyName == nameof(Model.plati_od))
				{
					// Unlike the load in BindExact, the nullable value goes straight to the
					// picker, null included. The checkbox and Visible change only through whatever
					// ValueChanged the picker raises.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if (e.PropertyName == nameof(Model.plati_do))
				{
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};

			// Rows are laid out again after binding, because error label visibility may have
			// changed.
			VerticalFlowLayout.DoLayout(this);
			// we do it here so that we don't need to trace every assignments
			OnBound();
		}
		#endregion
		#region Event handlers

		/// <summary>
		/// An empty box means no value: "" is stored as null. kod has no checkbox, so it stays
		/// editable even when empty.
		/// </summary>
		public void TextBoxKodChanged()
		{
			// For example, clearing the box to "" stores null, not "".
			Model.kod = textBoxKod.Text == ""
				? default(string)
				: textBoxKod.Text;
			// The validator runs after the assignment, so it sees the new value rather than the
			// previous one.
			SetValidationResult(Model.ValidateKod, labelKodError);
		}

		/// <summary>
		/// An empty box stores null and unticks the checkbox. That raises CheckedChanged, which
		/// disables the box and hides its error label. Any non-empty text ticks it again.
		/// </summary>
		public void TextBoxZkratkaChanged()
		{
			// Only exactly "" maps to null. A single space is stored as " " and keeps the checkbox
			// ticked.
			Model.zkratka = textBoxZkratka.Text == ""
				? default(string)
				: textBoxZkratka.Text;
			// If Checked already equals the new value, CheckedChanged is not raised. Typing in a
			// box that is already ticked therefore only updates the model and does not move focus.
			checkBox_textBoxZkratka.Checked = (Model.zkratka != null);
			// Validation runs last, after CheckedChanged may have reset the model to null, so it
			// judges the final value.
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
		}

		/// <summary>
		/// This has the same steps as TextBoxZkratkaChanged, for naz. Clearing the box unticks naz
		/// and disables its input.
		/// </summary>
		public void TextBoxNazChanged()
		{
			Model.naz = textBoxNaz.Text == ""
				? default(string)
				: textBoxNaz.Text;
			checkBox_textBoxNaz.Checked = (Model.naz != null);
			SetValidationResult(Model.ValidateNaz, labelNazError);
		}

		/// <summary>
		/// This has the same steps as TextBoxZkratkaChanged, for celnaz.
		/// </summary>
		public void TextBoxCelnazChanged()
		{
			Model.celnaz = textBoxCelnaz.Text == ""
				? default(string)
				: textBoxCelnaz.Text;
			checkBox_textBoxCelnaz.Checked = (Model.celnaz != null);
			SetValidationResult(Model.ValidateCelnaz, labelCelnazError);
		}

		/// <summary>
		/// This has the same steps as TextBoxZkratkaChanged, for skupla1. KeyUp also calls it, so a
		/// single keystroke can run it twice with the same result.
		/// </summary>
		public void TextBoxSkupla1Changed()
		{
			Model.skupla1 = textBoxSkupla1.Text == ""
				? default(string)
				: textBoxSkupla1.Text;
			checkBox_textBoxSkupla1.Checked = (Model.skupla1 != null);
			SetValidationResult(Model.ValidateSkupla1, labelSkupla1Error);
		}

		/// <summary>
		/// This has the same steps as TextBoxZkratkaChanged, for skupla2.
		/// </summary>
		public void TextBoxSkupla2Changed()
		{
			Model.skupla2 = textBoxSkupla2.Text == ""
				? default(string)
				: textBoxSkupla2.Text;
			checkBox_textBoxSkupla2.Checked = (Model.skupla2 != null);
			SetValidationResult(Model.ValidateSkupla2, labelSkupla2Error);
		}

		/// <summary>
		/// This has the same steps as TextBoxZkratkaChanged, for skupla3.
		/// </summary>
		public void TextBoxSkupla3Changed()
		{
			Model.skupla3 = textBoxSkupla3.Text == ""
				? default(string)
				: textBoxSkupla3.Text;
			checkBox_textBoxSkupla3.Checked = (Model.skupla3 != null);
			SetValidationResult(Model.ValidateSkupla3, labelSkupla3Error);
		}

		/// <summary>
		/// This has the same steps as TextBoxZkratkaChanged, for skupla6.
		/// </summary>
		public void TextBoxSkupla6Changed()
		{
			Model.skupla6 = textBoxSkupla6.Text == ""
				? default(string)
				: textBoxSkupla6.Text;
			checkBox_textBoxSkupla6.Checked = (Model.skupla6 != null);
			SetValidationResult(Model.ValidateSkupla6, labelSkupla6Error);
		}

		/// <summary>
		/// This has the same steps as TextBoxZkratkaChanged, for skupla7.
		/// </summary>
		public void TextBoxSkupla7Changed()
		{
			Model.skupla7 = textBoxSkupla7.Text == ""
				? default(string)
				: textBoxSkupla7.Text;
			checkBox_textBoxSkupla7.Checked = (Model.skupla7 != null);
			SetValidationResult(Model.ValidateSkupla7, labelSkupla7Error);
		}

		/// <summary>
		/// This has the same steps as TextBoxZkratkaChanged, for skupla8.
		/// </summary>
		public void TextBoxSkupla8Changed()
		{
			Model.skupla8 = textBoxSkupla8.Text == ""
				? default(string)
				: textBoxSkupla8.Text;
			checkBox_textBoxSkupla8.Checked = (Model.skupla8 != null);
			SetValidationResult(Model.ValidateSkupla8, labelSkupla8Error);
		}

		/// <summary>
		/// This has the same steps as TextBoxZkratkaChanged, for skupla9.
		/// </summary>
		public void TextBoxSkupla9Changed()
		{
			Model.skupla9 = textBoxSkupla9.Text == ""
				? default(string)
				: textBoxSkupla9.Text;
			checkBox_textBoxSkupla9.Checked = (Model.skupla9 != null);
			SetValidationResult(Model.ValidateSkupla9, labelSkupla9Error);
		}

		/// <summary>
		/// The picker value is nullable. When it is cleared, the checkbox unticks and
		/// CheckedChanged hides the picker.
		/// </summary>
		public void NullableDatePickerPlati_odChanged()
		{
			// The model takes whatever the picker reports, null included. Clearing the picker
			// stores null before the checkbox reacts.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		/// <summary>
		/// This works the same way as plati_od, for the end date.
		/// </summary>
		public void NullableDatePickerPlati_doChanged()
		{
			// The order matches plati_od: store the value, sync the checkbox, then validate
			// against the stored value.
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}
		#endregion
		#region Designer
		public IContainer components;
		/// <summary>
		/// kod's caption is a plain Label, so it has no Checked state for the binding code to
		/// toggle.
		/// </summary>
		public Label label_textBoxKod;
		public TextBox textBoxKod;
		public Label labelKodError;
		/// <summary>
		/// Every optional row is a triple of checkbox caption, input and red error label. BindExact
		/// reaches each of them through these fields.
		/// </summary>
		public CheckBox checkBox_textBoxZkratka;
		public TextBox textBoxZkratka;
		public Label labelZkratkaError;
		public CheckBox checkBox_textBoxNaz;
		public TextBox textBoxNaz;
		public Label labelNazError;
		public CheckBox checkBox_textBoxCelnaz;
		public TextBox textBoxCelnaz;
		public Label labelCelnazError;
		public CheckBox checkBox_textBoxSkupla1;
		public TextBox textBoxSkupla1;
		public Label labelSkupla1Error;
		public CheckBox checkBox_textBoxSkupla2;
		public TextBox textBoxSkupla2;
		public Label labelSkupla2Error;
		public CheckBox checkBox_textBoxSkupla3;
		public TextBox textBoxSkupla3;
		public Label labelSkupla3Error;
		public CheckBox checkBox_textBoxSkupla6;
		public TextBox textBoxSkupla6;
		public Label labelSkupla6Error;
		public CheckBox checkBox_textBoxSkupla7;
		public TextBox textBoxSkupla7;
		public Label labelSkupla7Error;
		public CheckBox checkBox_textBoxSkupla8;
		public TextBox textBoxSkupla8;
		public Label labelSkupla8Error;
		public CheckBox checkBox_textBoxSkupla9;
		public TextBox textBoxSkupla9;
		public Label labelSkupla9Error;
		public CheckBox checkBox_nullableDatePickerPlati_od;
		/// <summary>
		/// NullableDatePicker's Value is nullable, which lets BindExact and the PropertyChanged
		/// handler assign a DateTime? straight to it.
		/// </summary>
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		/// <summary>
		/// The last row, plati_do, sits at y = 5 + 12 * 21 = 257. It ends at 278, and the 5 px
		/// bottom padding brings the client height to 283.
		/// </summary>
		public Label labelPlati_doError;
		/// <summary>
		/// Rows are 21 px apart, starting at y = 5. For example, the row for skupla9 (the eleventh
		/// row, index 10) is at 5 + 10 * 21 = 215. Columns start at x = 5 (caption, 150 wide), 156
		/// (input, 300 wide) and 457 (error, 150 wide). The client width of 610 covers 457 + 150
		/// plus the border.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxKod = new Label();
			this.textBoxKod = new TextBox();
			this.labelKodError = new Label();
			this.checkBox_textBoxZkratka = new CheckBox();
			this.textBoxZkratka = new TextBox();
			this.labelZkratkaError = new Label();
			this.checkBox_textBoxNaz = new CheckBox();
			this.textBoxNaz = new TextBox();
			this.labelNazError = new Label();
			this.checkBox_textBoxCelnaz = new CheckBox();
			this.textBoxCelnaz = new TextBox();
			this.labelCelnazError = new Label();
			this.checkBox_textBoxSkupla1 = new CheckBox();
			this.textBoxSkupla1 = new TextBox();
			this.labelSkupla1Error = new Label();
			this.checkBox_textBoxSkupla2 = new CheckBox();
			this.textBoxSkupla2 = new TextBox();
			this.labelSkupla2Error = new Label();
			this.checkBox_textBoxSkupla3 = new CheckBox();
			this.textBoxSkupla3 = new TextBox();
			this.labelSkupla3Error = new Label();
			this.checkBox_textBoxSkupla6 = new CheckBox();
			this.textBoxSkupla6 = new TextBox();
			this.labelSkupla6Error = new Label();
			this.checkBox_textBoxSkupla7 = new CheckBox();
			this.textBoxSkupla7 = new TextBox();
			this.labelSkupla7Error = new Label();
			this.checkBox_textBoxSkupla8 = new CheckBox();
			this.textBoxSkupla8 = new TextBox();
			this.labelSkupla8Error = new Label();
			this.checkBox_textBoxSkupla9 = new CheckBox();
			this.textBoxSkupla9 = new TextBox();
			this.labelSkupla9Error = new Label();
			this.checkBox_nullableDatePickerPlati_od = new CheckBox();
			this.nullableDatePickerPlati_od = new NullableDatePicker();
			this.labelPlati_odError = new Label();
			this.checkBox_nullableDatePickerPlati_do = new CheckBox();
			this.nullableDatePickerPlati_do = new NullableDatePicker();
			this.labelPlati_doError = new Label();

			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxKod);
			this.Controls.Add(this.textBoxKod);
			this.Controls.Add(this.labelKodError);
			this.Controls.Add(this.checkBox_textBoxZkratka);
			this.Controls.Add(this.textBoxZkratka);
			this.Controls.Add(this.labelZkratkaError);
			this.Controls.Add(this.checkBox_textBoxNaz);
			this.Controls.Add(this.textBoxNaz);
			this.Controls.Add(this.labelNazError);
			this.Controls.Add(this.checkBox_textBoxCelnaz);
			this.Controls.Add(this.textBoxCelnaz);
			this.Controls.Add(this.labelCelnazError);
			this.Controls.Add(this.checkBox_textBoxSkupla1);
			this.Controls.Add(this.textBoxSkupla1);
			this.Controls.Add(this.labelSkupla1Error);
			this.Controls.Add(this.checkBox_textBoxSkupla2);
			this.Controls.Add(this.textBoxSkupla2);
			this.Controls.Add(this.labelSkupla2Error);
			this.Controls.Add(this.checkBox_textBoxSkupla3);
			this.Controls.Add(this.textBoxSkupla3);
			this.Controls.Add(this.labelSkupla3Error);
			this.Controls.Add(this.checkBox_textBoxSkupla6);
			this.Controls.Add(this.textBoxSkupla6);
			this.Controls.Add(this.labelSkupla6Error);
			this.Controls.Add(this.checkBox_textBoxSkupla7);
			this.Controls.Add(this.textBoxSkupla7);
			this.Controls.Add(this.labelSkupla7Error);
			this.Controls.Add(this.checkBox_textBoxSkupla8);
			this.Controls.Add(this.textBoxSkupla8);
			this.Controls.Add(this.labelSkupla8Error);
			this.Controls.Add(this.checkBox_textBoxSkupla9);
			this.Controls.Add(this.textBoxSkupla9);
			this.Controls.Add(this.labelSkupla9Error);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);

			// label_textBoxKod
			// 
			this.label_textBoxKod.Name = nameof(label_textBoxKod);
			this.label_textBoxKod.Location = new Point(5, 5);
			this.label_textBoxKod.Size = new Size(150, 21);
			this.label_textBoxKod.Text = "kod";
			this.label_textBoxKod.AutoEllipsis = true;
			this.label_textBoxKod.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxKod.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxKod
			// 
			this.textBoxKod.Name = nameof(textBoxKod);
			this.textBoxKod.Location = new Point(156, 5);
			this.textBoxKod.Size = new Size(300, 21);
			this.textBoxKod.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKod.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKod.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelKodError
			// 
			this.labelKodError.Name = nameof(labelKodError);
			this.labelKodError.Location = new Point(457, 5);
			this.labelKodError.Size = new Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = Color.Red;
			this.labelKodError.Padding = new Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxZkratka
			// 
			this.checkBox_textBoxZkratka.Name = nameof(checkBox_textBoxZkratka);
			this.checkBox_textBoxZkratka.Location = new Point(5, 26);
			this.checkBox_textBoxZkratka.Size = new Size(150, 21);
			this.checkBox_textBoxZkratka.Text = "zkratka";
			this.checkBox_textBoxZkratka.AutoEllipsis = true;
			this.checkBox_textBoxZkratka.SetToolTip("NazevZkraceny");
			this.checkBox_textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxZkratka.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxZkratka
			// 
			this.textBoxZkratka.Name = nameof(textBoxZkratka);
			this.textBoxZkratka.Location = new Point(156, 26);
			this.textBoxZkratka.Size = new Size(300, 21);
			this.textBoxZkratka.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZkratka.SetToolTip("NazevZkraceny");
			this.textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
			this.textBoxZkratka.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelZkratkaError
			// 
			this.labelZkratkaError.Name = nameof(labelZkratkaError);
			this.labelZkratkaError.Location = new Point(457, 26);
			this.labelZkratkaError.Size = new Size(150, 21);
			this.labelZkratkaError.AutoEllipsis = true;
			this.labelZkratkaError.ForeColor = Color.Red;
			this.labelZkratkaError.Padding = new Padding(0, 0, 0, 0);
			this.labelZkratkaError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNaz
			// 
			this.checkBox_textBoxNaz.Name = nameof(checkBox_textBoxNaz);
			this.checkBox_textBoxNaz.Location = new Point(5, 47);
			this.checkBox_textBoxNaz.Size = new Size(150, 21);
			this.checkBox_textBoxNaz.Text = "naz";
			this.checkBox_textBoxNaz.AutoEllipsis = true;
			this.checkBox_textBoxNaz.SetToolTip("nazev");
			this.checkBox_textBoxNaz.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxNaz.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxNaz
			// 
			this.textBoxNaz.Name = nameof(textBoxNaz);
			this.textBoxNaz.Location = new Point(156, 47);
			this.textBoxNaz.Size = new Size(300, 21);
			this.textBoxNaz.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNaz.SetToolTip("nazev");
			this.textBoxNaz.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNaz.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNazError
			// 
			this.labelNazError.Name = nameof(labelNazError);
			this.labelNazError.Location = new Point(457, 47);
			this.labelNazError.Size = new Size(150, 21);
			this.labelNazError.AutoEllipsis = true;
			this.labelNazError.ForeColor = Color.Red;
			this.labelNazError.Padding = new Padding(0, 0, 0, 0);
			this.labelNazError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCelnaz
			// 
			this.checkBox_textBoxCelnaz.Name = nameof(checkBox_textBoxCelnaz);
			this.checkBox_textBoxCelnaz.Location = new Point(5, 68);
			this.checkBox_textBoxCelnaz.Size = new Size(150, 21);
			this.checkBox_textBoxCelnaz.Text = "celnaz";
			this.checkBox_textBoxCelnaz.AutoEllipsis = true;
			this.checkBox_textBoxCelnaz.SetToolTip("NazevPlny");
			this.checkBox_textBoxCelnaz.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxCelnaz.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxCelnaz
			// 
			this.textBoxCelnaz.Name = nameof(textBoxCelnaz);
			this.textBoxCelnaz.Location = new Point(156, 68);
			this.textBoxCelnaz.Size = new Size(300, 21);
			this.textBoxCelnaz.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCelnaz.SetToolTip("NazevPlny");
			this.textBoxCelnaz.Padding = new Padding(0, 0, 0, 0);
			this.textBoxCelnaz.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelCelnazError
			// 
			this.labelCelnazError.Name = nameof(labelCelnazError);
			this.labelCelnazError.Location = new Point(457, 68);
			this.labelCelnazError.Size = new Size(150, 21);
			this.labelCelnazError.AutoEllipsis = true;
			this.labelCelnazError.ForeColor = Color.Red;
			this.labelCelnazError.Padding = new Padding(0, 0, 0, 0);
			this.labelCelnazError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSkupla1
			// 
			this.checkBox_textBoxSkupla1.Name = nameof(checkBox_textBoxSkupla1);
			this.checkBox_textBoxSkupla1.Location = new Point(5, 89);
			this.checkBox_textBoxSkupla1.Size = new Size(150, 21);
			this.checkBox_textBoxSkupla1.Text = "skupla1";
			this.checkBox_textBoxSkupla1.AutoEllipsis = true;
			this.checkBox_textBoxSkupla1.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxSkupla1.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxSkupla1
			// 
			this.textBoxSkupla1.Name = nameof(textBoxSkupla1);
			this.textBoxSkupla1.Location = new Point(156, 89);
			this.textBoxSkupla1.Size = new Size(300, 21);
			this.textBoxSkupla1.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSkupla1.Padding = new Padding(0, 0, 0, 0);
			this.textBoxSkupla1.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelSkupla1Error
			// 
			this.labelSkupla1Error.Name = nameof(labelSkupla1Error);
			this.labelSkupla1Error.Location = new Point(457, 89);
			this.labelSkupla1Error.Size = new Size(150, 21);
			this.labelSkupla1Error.AutoEllipsis = true;
			this.labelSkupla1Error.ForeColor = Color.Red;
			this.labelSkupla1Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupla1Error.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSkupla2
			// 
			this.checkBox_textBoxSkupla2.Name = nameof(checkBox_textBoxSkupla2);
			this.checkBox_textBoxSkupla2.Location = new Point(5, 110);
			this.checkBox_textBoxSkupla2.Size = new Size(150, 21);
			this.checkBox_textBoxSkupla2.Text = "skupla2";
			this.checkBox_textBoxSkupla2.AutoEllipsis = true;
			this.checkBox_textBoxSkupla2.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxSkupla2.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxSkupla2
			// 
			this.textBoxSkupla2.Name = nameof(textBoxSkupla2);
			this.textBoxSkupla2.Location = new Point(156, 110);
			this.textBoxSkupla2.Size = new Size(300, 21);
			this.textBoxSkupla2.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSkupla2.Padding = new Padding(0, 0, 0, 0);
			this.textBoxSkupla2.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelSkupla2Error
			// 
			this.labelSkupla2Error.Name = nameof(labelSkupla2Error);
			this.labelSkupla2Error.Location = new Point(457, 110);
			this.labelSkupla2Error.Size = new Size(150, 21);
			this.labelSkupla2Error.AutoEllipsis = true;
			this.labelSkupla2Error.ForeColor = Color.Red;
			this.labelSkupla2Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupla2Error.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSkupla3
			// 
			this.checkBox_textBoxSkupla3.Name = nameof(checkBox_textBoxSkupla3);
			this.checkBox_textBoxSkupla3.Location = new Point(5, 131);
			this.checkBox_textBoxSkupla3.Size = new Size(150, 21);
			this.checkBox_textBoxSkupla3.Text = "skupla3";
			this.checkBox_textBoxSkupla3.AutoEllipsis = true;
			this.checkBox_textBoxSkupla3.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxSkupla3.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxSkupla3
			// 
			this.textBoxSkupla3.Name = nameof(textBoxSkupla3);
			this.textBoxSkupla3.Location = new Point(156, 131);
			this.textBoxSkupla3.Size = new Size(300, 21);
			this.textBoxSkupla3.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSkupla3.Padding = new Padding(0, 0, 0, 0);
			this.textBoxSkupla3.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelSkupla3Error
			// 
			this.labelSkupla3Error.Name = nameof(labelSkupla3Error);
			this.labelSkupla3Error.Location = new Point(457, 131);
			this.labelSkupla3Error.Size = new Size(150, 21);
			this.labelSkupla3Error.AutoEllipsis = true;
			this.labelSkupla3Error.ForeColor = Color.Red;
			this.labelSkupla3Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupla3Error.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSkupla6
			// 
			this.checkBox_textBoxSkupla6.Name = nameof(checkBox_textBoxSkupla6);
			this.checkBox_textBoxSkupla6.Location = new Point(5, 152);
			this.checkBox_textBoxSkupla6.Size = new Size(150, 21);
			this.checkBox_textBoxSkupla6.Text = "skupla6";
			this.checkBox_textBoxSkupla6.AutoEllipsis = true;
			this.checkBox_textBoxSkupla6.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxSkupla6.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxSkupla6
			// 
			this.textBoxSkupla6.Name = nameof(textBoxSkupla6);
			this.textBoxSkupla6.Location = new Point(156, 152);
			this.textBoxSkupla6.Size = new Size(300, 21);
			this.textBoxSkupla6.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSkupla6.Padding = new Padding(0, 0, 0, 0);
			this.textBoxSkupla6.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelSkupla6Error
			// 
			this.labelSkupla6Error.Name = nameof(labelSkupla6Error);
			this.labelSkupla6Error.Location = new Point(457, 152);
			this.labelSkupla6Error.Size = new Size(150, 21);
			this.labelSkupla6Error.AutoEllipsis = true;
			this.labelSkupla6Error.ForeColor = Color.Red;
			this.labelSkupla6Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupla6Error.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSkupla7
			// 
			this.checkBox_textBoxSkupla7.Name = nameof(checkBox_textBoxSkupla7);
			this.checkBox_textBoxSkupla7.Location = new Point(5, 173);
			this.checkBox_textBoxSkupla7.Size = new Size(150, 21);
			this.checkBox_textBoxSkupla7.Text = "skupla7";
			this.checkBox_textBoxSkupla7.AutoEllipsis = true;
			this.checkBox_textBoxSkupla7.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxSkupla7.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxSkupla7
			// 
			this.textBoxSkupla7.Name = nameof(textBoxSkupla7);
			this.textBoxSkupla7.Location = new Point(156, 173);
			this.textBoxSkupla7.Size = new Size(300, 21);
			this.textBoxSkupla7.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSkupla7.Padding = new Padding(0, 0, 0, 0);
			this.textBoxSkupla7.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelSkupla7Error
			// 
			this.labelSkupla7Error.Name = nameof(labelSkupla7Error);
			this.labelSkupla7Error.Location = new Point(457, 173);
			this.labelSkupla7Error.Size = new Size(150, 21);
			this.labelSkupla7Error.AutoEllipsis = true;
			this.labelSkupla7Error.ForeColor = Color.Red;
			this.labelSkupla7Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupla7Error.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSkupla8
			// 
			this.checkBox_textBoxSkupla8.Name = nameof(checkBox_textBoxSkupla8);
			this.checkBox_textBoxSkupla8.Location = new Point(5, 194);
			this.checkBox_textBoxSkupla8.Size = new Size(150, 21);
			this.checkBox_textBoxSkupla8.Text = "skupla8";
			this.checkBox_textBoxSkupla8.AutoEllipsis = true;
			this.checkBox_textBoxSkupla8.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxSkupla8.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxSkupla8
			// 
			this.textBoxSkupla8.Name = nameof(textBoxSkupla8);
			this.textBoxSkupla8.Location = new Point(156, 194);
			this.textBoxSkupla8.Size = new Size(300, 21);
			this.textBoxSkupla8.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSkupla8.Padding = new Padding(0, 0, 0, 0);
			this.textBoxSkupla8.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelSkupla8Error
			// 
			this.labelSkupla8Error.Name = nameof(labelSkupla8Error);
			this.labelSkupla8Error.Location = new Point(457, 194);
			this.labelSkupla8Error.Size = new Size(150, 21);
			this.labelSkupla8Error.AutoEllipsis = true;
			this.labelSkupla8Error.ForeColor = Color.Red;
			this.labelSkupla8Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupla8Error.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxSkupla9
			// 
			this.checkBox_textBoxSkupla9.Name = nameof(checkBox_textBoxSkupla9);
			this.checkBox_textBoxSkupla9.Location = new Point(5, 215);
			this.checkBox_textBoxSkupla9.Size = new Size(150, 21);
			this.checkBox_textBoxSkupla9.Text = "skupla9";
			this.checkBox_textBoxSkupla9.AutoEllipsis = true;
			this.checkBox_textBoxSkupla9.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxSkupla9.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxSkupla9
			// 
			this.textBoxSkupla9.Name = nameof(textBoxSkupla9);
			this.textBoxSkupla9.Location = new Point(156, 215);
			this.textBoxSkupla9.Size = new Size(300, 21);
			this.textBoxSkupla9.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxSkupla9.Padding = new Padding(0, 0, 0, 0);
			this.textBoxSkupla9.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelSkupla9Error
			// 
			this.labelSkupla9Error.Name = nameof(labelSkupla9Error);
			this.labelSkupla9Error.Location = new Point(457, 215);
			this.labelSkupla9Error.Size = new Size(150, 21);
			this.labelSkupla9Error.AutoEllipsis = true;
			this.labelSkupla9Error.ForeColor = Color.Red;
			this.labelSkupla9Error.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupla9Error.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			this.checkBox_nullableDatePickerPlati_od.Name = nameof(checkBox_nullableDatePickerPlati_od);
			this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 236);
			this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_od
			// 
			this.nullableDatePickerPlati_od.Name = nameof(nullableDatePickerPlati_od);
			this.nullableDatePickerPlati_od.Location = new Point(156, 236);
			this.nullableDatePickerPlati_od.Size = new Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPlati_odError
			// 
			this.labelPlati_odError.Name = nameof(labelPlati_odError);
			this.labelPlati_odError.Location = new Point(457, 236);
			this.labelPlati_odError.Size = new Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = Color.Red;
			this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			this.checkBox_nullableDatePickerPlati_do.Name = nameof(checkBox_nullableDatePickerPlati_do);
			this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 257);
			this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerPlati_do
			// 
			this.nullableDatePickerPlati_do.Name = nameof(nullableDatePickerPlati_do);
			this.nullableDatePickerPlati_do.Location = new Point(156, 257);
			this.nullableDatePickerPlati_do.Size = new Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPlati_doError
			// 
			this.labelPlati_doError.Name = nameof(labelPlati_doError);
			this.labelPlati_doError.Location = new Point(457, 257);
			this.labelPlati_doError.Size = new Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = Color.Red;
			this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			// 
			// UserControlciselnikOddeleniVetaType
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 283);
			this.Name = "userControlCiselnikOddeleniVetaType";
			this.Text = "userControlCiselnikOddeleniVetaType";
			this.ResumeLayout(false);
		}
		#endregion
		#region ToString
		/// <summary>
		/// string.Concat turns a null control into "". Such entries are dropped before joining, so
		/// unset members leave no empty slots between the commas.
		/// </summary>
		public override string ToString()
		{
			// Controls are listed in field order, each shown through its own ToString, with ", "
			// between entries.
			return LinqUtil.Join(new string[]{
				string.Concat(components),
				string.Concat(label_textBoxKod),
				string.Concat(textBoxKod),
				string.Concat(labelKodError),
				string.Concat(checkBox_textBoxZkratka),
				string.Concat(textBoxZkratka),
				string.Concat(labelZkratkaError),
				string.Concat(checkBox_textBoxNaz),
				string.Concat(textBoxNaz),
				string.Concat(labelNazError),
				string.Concat(checkBox_textBoxCelnaz),
				string.Concat(textBoxCelnaz),
				string.Concat(labelCelnazError),
				string.Concat(checkBox_textBoxSkupla1),
				string.Concat(textBoxSkupla1),
				string.Concat(labelSkupla1Error),
				string.Concat(checkBox_textBoxSkupla2),
				string.Concat(textBoxSkupla2),
				string.Concat(labelSkupla2Error),
				string.Concat(checkBox_textBoxSkupla3),
				string.Concat(textBoxSkupla3),
				string.Concat(labelSkupla3Error),
				string.Concat(checkBox_textBoxSkupla6),
				string.Concat(textBoxSkupla6),
				string.Concat(labelSkupla6Error),
				string.Concat(checkBox_textBoxSkupla7),
				string.Concat(textBoxSkupla7),
				string.Concat(labelSkupla7Error),
				string.Concat(checkBox_textBoxSkupla8),
				string.Concat(textBoxSkupla8),
				string.Concat(labelSkupla8Error),
				string.Concat(checkBox_textBoxSkupla9),
				string.Concat(textBoxSkupla9),
				string.Concat(labelSkupla9Error),
				string.Concat(checkBox_nullableDatePickerPlati_od),
				string.Concat(nullableDatePickerPlati_od),
				string.Concat(labelPlati_odError),
				string.Concat(checkBox_nullableDatePickerPlati_do),
				string.Concat(nullableDatePickerPlati_do),
				string.Concat(labelPlati_doError),
			}.Where(o => o != ""), ", ");
		}
		#endregion
	}
}
