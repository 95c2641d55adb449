/*
 * Edits one Uzis.ciselnikVetaType record through a fixed set of WinForms controls built by
 * InitializeComponent. The constructor only creates and places the controls. BindExact then pushes
 * each model value into its control, attaches the edit handlers and a PropertyChanged listener,
 * lays the panel out and calls OnBound. After that, user edits go through the per-field *Changed
 * methods, which write the model and refresh that field's error label. Changes raised by the model
 * flow back the other way. Optional values are switched on and off by a tick box beside the input,
 * and unticking stores null.
 */
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;


namespace Dasta4
{
	/// <summary>
	/// Editor panel for one Uzis.ciselnikVetaType. Each field has an input control and a red error
	/// label beside it. Edits are written to the model as they happen and revalidated at once.
	/// Changes the model raises itself are copied back into the controls.
	/// </summary>
	public class UserControlCiselnikVetaType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// The single shared state of the panel: every handler attached in BindExact reads and
		/// writes this instance through Model.
		/// </summary>
		private Uzis.ciselnikVetaType	model;

		/// <summary>
		/// Setting Model directly only stores the reference and wires no controls. BindExact
		/// compares against this property, so assigning an instance here first makes a later
		/// BindExact with that same instance return without loading or wiring anything.
		/// </summary>
		public Uzis.ciselnikVetaType	Model
		{
			get { return model; }
			set { model=value; }
		}

		/// <summary>
		/// Validation works on the bound model, so this stays null until Bind or BindExact has run.
		/// </summary>
		public override IValidatable	Validatable { get { return Model; } }

		private ValidationProfile	profile;
		public override ValidationProfile	Profile { get { return profile; } set { profile=value; } }

		/// <summary>
		/// Only builds and positions the controls. No change handlers exist until BindExact runs,
		/// so edits made before binding reach no model.
		/// </summary>
		public	UserControlCiselnikVetaType()
		{
			// Creates every control field, so all of them are non-null once the constructor
			// returns.
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws if the model passed in is not a Uzis.ciselnikVetaType.
		/// </summary>
		public override void	Bind(IValidatable model)
		{
			BindExact((Uzis.ciselnikVetaType)model);			
		}

		/// <summary>
		/// Returns early when the same instance is bound again. The steps below also attach
		/// handlers, and the early return keeps them from being attached a second time for that
		/// instance.
		/// </summary>
		public void	BindExact(Uzis.ciselnikVetaType model)
		{
			// Uses == on the model type. A different instance goes through the full load-and-wire
			// sequence below.
			if (Model==model)
				return;
			Model=model;

			// The initial text is set before its change handlers are attached, so loading the form
			// does not write the value back into the model.
			SetValidationResult(Model.ValidateKod, labelKodError);
			textBoxKod.Text=Model.kod;
			// TextChanged and KeyUp both call the same method, so one keystroke can run it twice.
			// The second run writes the same text again and repeats the validation.
			textBoxKod.TextChanged+=(o, e) => TextBoxKodChanged();
			textBoxKod.KeyUp+=(o, e) => TextBoxKodChanged();
	
			SetValidationResult(Model.ValidatePopis, labelPopisError);
			textBoxPopis.Text=Model.popis;
			textBoxPopis.TextChanged+=(o, e) => TextBoxPopisChanged();
			textBoxPopis.KeyUp+=(o, e) => TextBoxPopisChanged();
	
			// The picker's own null handling is not used while loading. Presence is expressed only
			// through the tick box and the picker's visibility.
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);

			// With no date, the picker keeps whatever value it already holds. If the user ticks
			// the box later, that value is what goes into the model.
			if (Model.plati_od.HasValue)
				nullableDatePickerPlati_od.Value=Model.plati_od.Value;
			// Ticking the box and showing the picker come from the same flag, so a missing date
			// means a hidden picker.
			checkBox_nullableDatePickerPlati_od.Checked=nullableDatePickerPlati_od.Visible=Model.plati_od.HasValue;

			// Attached after the picker was given its value, so the load above does not write the
			// date back into the model.
			nullableDatePickerPlati_od.ValueChanged+=(o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged+=delegate
			{
				// The error label is hidden along with the picker, so an unticked, absent date
				// shows no error.
				labelPlati_odError.Visible=nullableDatePickerPlati_od.Visible=checkBox_nullableDatePickerPlati_od.Checked;
				// Reads the current Checked value rather than a captured flag, so the same handler
				// serves both ticking and unticking.
				if (checkBox_nullableDatePickerPlati_od.Checked)
				{
					// Ticking takes the picker's current value. Unticking stores null, so the
					// model cannot hold a date while the box is unticked.
					Model.plati_od=nullableDatePickerPlati_od.Value;
					// Moves focus to the picker that has just become visible, so the user can
					// change the date at once.
					nullableDatePickerPlati_od.Select();
				}
				else
					Model.plati_od=null;
			};
			
			// The same state is applied again after the handler is attached. It matches the value
			// set above, so loading normally does not call the handler.
			checkBox_nullableDatePickerPlati_od.Checked=nullableDatePickerPlati_od.Visible=Model.plati_od.HasValue;
	
			// The plati_do row is built with the same sequence as plati_od: validate, load the
			// date, set the tick box and visibility, then attach handlers.
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);

			// Same pattern as plati_od: the tick box decides whether a date is present, and
			// unticking stores null.
			if (Model.plati_do.HasValue)
				nullableDatePickerPlati_do.Value=Model.plati_do.Value;
			// Example: plati_do is null. Checked becomes false and the picker is hidden, and the
			// picker keeps its previous value until the box is ticked.
			checkBox_nullableDatePickerPlati_do.Checked=nullableDatePickerPlati_do.Visible=Model.plati_do.HasValue;

			// Attached after loading, like the plati_od picker, so setting the initial value
			// writes nothing back.
			nullableDatePickerPlati_do.ValueChanged+=(o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged+=delegate
			{
				// The error label follows the tick box, so an unticked plati_do never shows a
				// message, even if validation reported one.
				labelPlati_doError.Visible=nullableDatePickerPlati_do.Visible=checkBox_nullableDatePickerPlati_do.Checked;
				// Ticking copies the picker's visible value into plati_do. Unticking clears
				// plati_do to null.
				if (checkBox_nullableDatePickerPlati_do.Checked)
				{
					Model.plati_do=nullableDatePickerPlati_do.Value;
					// Focus goes to the re-shown picker so the date can be typed straight away.
					nullableDatePickerPlati_do.Select();
				}
				else
					Model.plati_do=null;
			};
			
			// Same reapplication as for plati_od. The value already matches, so CheckedChanged
			// normally stays quiet here.
			checkBox_nullableDatePickerPlati_do.Checked=nullableDatePickerPlati_do.Visible=Model.plati_do.HasValue;
	
			// The poradi row differs from the dates: the text box stays visible and is only
			// disabled while absent.
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			// A null order value leaves the text box empty and disabled with its box unticked.
			textBoxPoradi.Text=Model.poradi;
			// Example: poradi "5" gives Checked true and Enabled true. poradi null gives an empty
			// box that is unticked and disabled.
			checkBox_textBoxPoradi.Checked=textBoxPoradi.Enabled=Model.poradi!=null;
			// Both events feed TextBoxPoradiChanged, which also keeps the tick box in step with
			// the text.
			textBoxPoradi.TextChanged+=(o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp+=(o, e) => TextBoxPoradiChanged();
			// Attached after the initial Checked value, so loading does not write poradi back.
			checkBox_textBoxPoradi.CheckedChanged+=delegate
			{
				// The error label is hidden together with the disabled input, as with the dates.
				labelPoradiError.Visible=textBoxPoradi.Enabled=checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked)
				{
					// Ticking copies the current text, even if it is empty, into poradi. Unticking
					// stores null.
					Model.poradi=textBoxPoradi.Text;
					// Puts the caret into the re-enabled text box.
					textBoxPoradi.Select();
				}
				else
					Model.poradi=null;
			};
			
			// Reapplies the same state after wiring. It equals what was set above, so no handler
			// runs during a normal load.
			checkBox_textBoxPoradi.Checked=textBoxPoradi.Enabled=Model.poradi!=null;
	
			// Each skupina_platnosti row has only a tri-state checkbox and an error label, with no
			// separate tick box.
			SetValidationResult(Model.ValidateSkupina_platnosti_01, labelSkupina_platnosti_01Error);

			// A null flag puts the checkbox in its null state. Nothing is written back while
			// loading because the handler is attached afterwards.
			if (Model.skupina_platnosti_01.HasValue)
				nullableCheckBoxExSkupina_platnosti_01.Checked=Model.skupina_platnosti_01.Value;
			else
				nullableCheckBoxExSkupina_platnosti_01.Checked=null;

			// Attached after the initial Checked value, so loading stores nothing back into
			// skupina_platnosti_01.
			nullableCheckBoxExSkupina_platnosti_01.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_01Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_02, labelSkupina_platnosti_02Error);

			// Only a present value is pushed into the control here. With no value, the checkbox
			// keeps the state it had before this call.
			if (Model.skupina_platnosti_02.HasValue)
				nullableCheckBoxExSkupina_platnosti_02.Checked=Model.skupina_platnosti_02.Value;

			// As for the first flag, the handler is attached only after the initial value is in
			// place.
			nullableCheckBoxExSkupina_platnosti_02.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_02Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_03, labelSkupina_platnosti_03Error);

			if (Model.skupina_platnosti_03.HasValue)
				nullableCheckBoxExSkupina_platnosti_03.Checked=Model.skupina_platnosti_03.Value;

			nullableCheckBoxExSkupina_platnosti_03.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_03Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_04, labelSkupina_platnosti_04Error);

			if (Model.skupina_platnosti_04.HasValue)
				nullableCheckBoxExSkupina_platnosti_04.Checked=Model.skupina_platnosti_04.Value;

			nullableCheckBoxExSkupina_platnosti_04.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_04Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_05, labelSkupina_platnosti_05Error);

			if (Model.skupina_platnosti_05.HasValue)
				nullableCheckBoxExSkupina_platnosti_05.Checked=Model.skupina_platnosti_05.Value;

			nullableCheckBoxExSkupina_platnosti_05.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_05Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_06, labelSkupina_platnosti_06Error);

			if (Model.skupina_platnosti_06.HasValue)
				nullableCheckBoxExSkupina_platnosti_06.Checked=Model.skupina_platnosti_06.Value;

			nullableCheckBoxExSkupina_platnosti_06.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_06Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_07, labelSkupina_platnosti_07Error);

			if (Model.skupina_platnosti_07.HasValue)
				nullableCheckBoxExSkupina_platnosti_07.Checked=Model.skupina_platnosti_07.Value;

			nullableCheckBoxExSkupina_platnosti_07.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_07Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_08, labelSkupina_platnosti_08Error);

			if (Model.skupina_platnosti_08.HasValue)
				nullableCheckBoxExSkupina_platnosti_08.Checked=Model.skupina_platnosti_08.Value;

			nullableCheckBoxExSkupina_platnosti_08.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_08Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_09, labelSkupina_platnosti_09Error);

			if (Model.skupina_platnosti_09.HasValue)
				nullableCheckBoxExSkupina_platnosti_09.Checked=Model.skupina_platnosti_09.Value;

			nullableCheckBoxExSkupina_platnosti_09.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_09Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_10, labelSkupina_platnosti_10Error);

			if (Model.skupina_platnosti_10.HasValue)
				nullableCheckBoxExSkupina_platnosti_10.Checked=Model.skupina_platnosti_10.Value;

			nullableCheckBoxExSkupina_platnosti_10.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_10Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_11, labelSkupina_platnosti_11Error);

			if (Model.skupina_platnosti_11.HasValue)
				nullableCheckBoxExSkupina_platnosti_11.Checked=Model.skupina_platnosti_11.Value;

			nullableCheckBoxExSkupina_platnosti_11.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_11Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_12, labelSkupina_platnosti_12Error);

			if (Model.skupina_platnosti_12.HasValue)
				nullableCheckBoxExSkupina_platnosti_12.Checked=Model.skupina_platnosti_12.Value;

			nullableCheckBoxExSkupina_platnosti_12.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_12Changed();
	
			SetValidationResult(Model.ValidateSkupina_platnosti_13, labelSkupina_platnosti_13Error);

			if (Model.skupina_platnosti_13.HasValue)
				nullableCheckBoxExSkupina_platnosti_13.Checked=Model.skupina_platnosti_13.Value;

			nullableCheckBoxExSkupina_platnosti_13.CheckedChanged+=(o, e) => NullableCheckBoxExSkupina_platnosti_13Changed();
		// Copies model-raised changes back into the matching control and revalidates it. Writing
		// to a control fires that control's change handler, which writes the same value back to
		// the model. Property names are compared as exact strings, so a renamed model property is
		// silently ignored here.
		model.PropertyChanged+=(o, e) =>
		{
			// The chain tests names in turn and handles at most one per event. Any other name,
			// including null or empty, matches nothing and leaves every control unchanged.
			if (e.PropertyName=="kod")
			{
				// If the text actually changes, TextBoxKodChanged runs and stores the text again.
				// Example: a model value of "" reaches the box as empty text and is written back
				// as null.
				textBoxKod.Text=Model.kod;
				// Revalidates after the control update, so the label reflects the value the model
				// now holds.
				SetValidationResult(Model.ValidateKod, labelKodError);
			}
			else
			if (e.PropertyName=="popis")
			{
				// Same round trip as kod: a change of text runs TextBoxPopisChanged, which maps
				// empty text to null.
				textBoxPopis.Text=Model.popis;
				SetValidationResult(Model.ValidatePopis, labelPopisError);
			}
			else
			if (e.PropertyName=="plati_od")
			{
				// The picker is given the nullable value directly, so an absent date here goes
				// through the picker's own null handling, not through the tick box.
				nullableDatePickerPlati_od.Value=Model.plati_od;
				// Only the picker value and the label are refreshed here. The tick box is updated
				// by NullableDatePickerPlati_odChanged if the picker raises ValueChanged.
				SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			}
			else
			if (e.PropertyName=="plati_do")
			{
				// The picker receives the nullable plati_do directly, and the tick box follows
				// through NullableDatePickerPlati_doChanged.
				nullableDatePickerPlati_do.Value=Model.plati_do;
				SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			}
			else
			if (e.PropertyName=="poradi")
			{
				// Example: the model sets poradi to null while the box shows "7". The text becomes
				// empty, TextBoxPoradiChanged stores null and unticks the box, and CheckedChanged
				// disables the input.
				textBoxPoradi.Text=Model.poradi;
				SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			}
			else
			if (e.PropertyName=="skupina_platnosti_01")
			{
				// The nullable value is passed through as it is, so a model null reaches the
				// control as null here.
				nullableCheckBoxExSkupina_platnosti_01.Checked=Model.skupina_platnosti_01;
				SetValidationResult(Model.ValidateSkupina_platnosti_01, labelSkupina_platnosti_01Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_02")
			{
				// Each remaining flag branch has the same two steps: copy the nullable value into
				// its checkbox, then revalidate that one field.
				nullableCheckBoxExSkupina_platnosti_02.Checked=Model.skupina_platnosti_02;
				SetValidationResult(Model.ValidateSkupina_platnosti_02, labelSkupina_platnosti_02Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_03")
			{
				nullableCheckBoxExSkupina_platnosti_03.Checked=Model.skupina_platnosti_03;
				SetValidationResult(Model.ValidateSkupina_platnosti_03, labelSkupina_platnosti_03Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_04")
			{
				nullableCheckBoxExSkupina_platnosti_04.Checked=Model.skupina_platnosti_04;
				SetValidationResult(Model.ValidateSkupina_platnosti_04, labelSkupina_platnosti_04Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_05")
			{
				nullableCheckBoxExSkupina_platnosti_05.Checked=Model.skupina_platnosti_05;
				SetValidationResult(Model.ValidateSkupina_platnosti_05, labelSkupina_platnosti_05Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_06")
			{
				nullableCheckBoxExSkupina_platnosti_06.Checked=Model.skupina_platnosti_06;
				SetValidationResult(Model.ValidateSkupina_platnosti_06, labelSkupina_platnosti_06Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_07")
			{
				nullableCheckBoxExSkupina_platnosti_07.Checked=Model.skupina_platnosti_07;
				SetValidationResult(Model.ValidateSkupina_platnosti_07, labelSkupina_platnosti_07Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_08")
			{
				nullableCheckBoxExSkupina_platnosti_08.Checked=Model.skupina_platnosti_08;
				SetValidationResult(Model.ValidateSkupina_platnosti_08, labelSkupina_platnosti_08Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_09")
			{
				nullableCheckBoxExSkupina_platnosti_09.Checked=Model.skupina_platnosti_09;
				SetValidationResult(Model.ValidateSkupina_platnosti_09, labelSkupina_platnosti_09Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_10")
			{
				nullableCheckBoxExSkupina_platnosti_10.Checked=Model.skupina_platnosti_10;
				SetValidationResult(Model.ValidateSkupina_platnosti_10, labelSkupina_platnosti_10Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_11")
			{
				nullableCheckBoxExSkupina_platnosti_11.Checked=Model.skupina_platnosti_11;
				SetValidationResult(Model.ValidateSkupina_platnosti_11, labelSkupina_platnosti_11Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_12")
			{
				nullableCheckBoxExSkupina_platnosti_12.Checked=Model.skupina_platnosti_12;
				SetValidationResult(Model.ValidateSkupina_platnosti_12, labelSkupina_platnosti_12Error);
			}
			else
			if (e.PropertyName=="skupina_platnosti_13")
			{
				nullableCheckBoxExSkupina_platnosti_13.Checked=Model.skupina_platnosti_13;
				SetValidationResult(Model.ValidateSkupina_platnosti_13, labelSkupina_platnosti_13Error);
			}
		};

			// Layout runs after all visibility has been set, so hidden pickers and error labels
			// are placed correctly.
			VerticalFlowLayout.DoLayout(this);
			// OnBound is called last, when every control reflects the model and all handlers are
			// attached.
			OnBound();
		}

		/// <summary>
		/// Public, so it can also be called to re-sync kod from the text box. It runs on every
		/// TextChanged and KeyUp of that box.
		/// </summary>
		public void TextBoxKodChanged()
		{
			// An empty text box is stored as null, not as an empty string, so the validator treats
			// the field as absent.
			Model.kod=textBoxKod.Text == "" ? null : textBoxKod.Text;
			// Runs after the write, so the validator sees the value just stored.
			SetValidationResult(Model.ValidateKod, labelKodError);
		}

		/// <summary>
		/// Same mapping as kod: empty text becomes null, and any other text, including whitespace,
		/// is stored unchanged.
		/// </summary>
		public void TextBoxPopisChanged()
		{
			Model.popis=textBoxPopis.Text == "" ? null : textBoxPopis.Text;
			// Refreshes only the popis label. Other fields keep their last result.
			SetValidationResult(Model.ValidatePopis, labelPopisError);
		}

		public void NullableDatePickerPlati_odChanged()
		{
			// The model is updated before the box is ticked. Ticking fires CheckedChanged, which
			// reads the picker again and writes the same value. A null from the picker unticks the
			// box and hides the picker.
			Model.plati_od=nullableDatePickerPlati_od.Value;
			// If the box is already in the wanted state, no CheckedChanged fires and only the
			// model write above takes effect.
			checkBox_nullableDatePickerPlati_od.Checked=Model.plati_od != null;
			// Validation follows both writes, so the label matches the final plati_od.
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		/// <summary>
		/// Mirrors the plati_od method for plati_do: model first, then tick box, then validation.
		/// </summary>
		public void NullableDatePickerPlati_doChanged()
		{
			Model.plati_do=nullableDatePickerPlati_do.Value;
			// A null from the picker unticks the box, and CheckedChanged then hides the picker and
			// its error label.
			checkBox_nullableDatePickerPlati_do.Checked=Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		public void TextBoxPoradiChanged()
		{
			// Clearing the text sets poradi to null and unticks the box, and the CheckedChanged
			// handler then disables the text box. Emptying the field therefore switches it off.
			Model.poradi=textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			// Example: after the text is cleared, ticking the box again stores "" from the empty
			// box. poradi stays "" rather than null until the user types, because the text has not
			// changed.
			checkBox_textBoxPoradi.Checked=Model.poradi != null;
			// Validates the value left after the tick-box handler may also have written poradi.
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		public void NullableCheckBoxExSkupina_platnosti_01Changed()
		{
			// The checkbox value is copied as it is. A tri-state null from the control clears the
			// flag in the model.
			Model.skupina_platnosti_01=nullableCheckBoxExSkupina_platnosti_01.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_01, labelSkupina_platnosti_01Error);
		}

		/// <summary>
		/// Same direct copy as flag 01: true, false or null goes into skupina_platnosti_02
		/// unchanged.
		/// </summary>
		public void NullableCheckBoxExSkupina_platnosti_02Changed()
		{
			Model.skupina_platnosti_02=nullableCheckBoxExSkupina_platnosti_02.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_02, labelSkupina_platnosti_02Error);
		}

		/// <summary>
		/// Flags 03 to 13 repeat this copy-then-validate step, each bound only to its own checkbox
		/// and label.
		/// </summary>
		public void NullableCheckBoxExSkupina_platnosti_03Changed()
		{
			Model.skupina_platnosti_03=nullableCheckBoxExSkupina_platnosti_03.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_03, labelSkupina_platnosti_03Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_04Changed()
		{
			Model.skupina_platnosti_04=nullableCheckBoxExSkupina_platnosti_04.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_04, labelSkupina_platnosti_04Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_05Changed()
		{
			Model.skupina_platnosti_05=nullableCheckBoxExSkupina_platnosti_05.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_05, labelSkupina_platnosti_05Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_06Changed()
		{
			Model.skupina_platnosti_06=nullableCheckBoxExSkupina_platnosti_06.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_06, labelSkupina_platnosti_06Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_07Changed()
		{
			Model.skupina_platnosti_07=nullableCheckBoxExSkupina_platnosti_07.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_07, labelSkupina_platnosti_07Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_08Changed()
		{
			Model.skupina_platnosti_08=nullableCheckBoxExSkupina_platnosti_08.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_08, labelSkupina_platnosti_08Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_09Changed()
		{
			Model.skupina_platnosti_09=nullableCheckBoxExSkupina_platnosti_09.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_09, labelSkupina_platnosti_09Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_10Changed()
		{
			Model.skupina_platnosti_10=nullableCheckBoxExSkupina_platnosti_10.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_10, labelSkupina_platnosti_10Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_11Changed()
		{
			Model.skupina_platnosti_11=nullableCheckBoxExSkupina_platnosti_11.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_11, labelSkupina_platnosti_11Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_12Changed()
		{
			Model.skupina_platnosti_12=nullableCheckBoxExSkupina_platnosti_12.Checked;
			SetValidationResult(Model.ValidateSkupina_platnosti_12, labelSkupina_platnosti_12Error);
		}

		public void NullableCheckBoxExSkupina_platnosti_13Changed()
		{
			Model.skupina_platnosti_13=nullableCheckBoxExSkupina_platnosti_13.Checked;
			// Only this flag's label is refreshed. The validator is called per field and never for
			// the whole record here.
			SetValidationResult(Model.ValidateSkupina_platnosti_13, labelSkupina_platnosti_13Error);
		}
		/// <summary>
		/// Required designer variable.
		/// </summary>
		public IContainer components;

		/// <summary>
		/// Controls are declared in row order: a caption or tick box, the input, then the red error
		/// label, with one row per field.
		/// </summary>
		public Label	label_textBoxKod;
		public TextBox	textBoxKod;
		public Label	labelKodError;
		public Label	label_textBoxPopis;
		public TextBox	textBoxPopis;
		public Label	labelPopisError;
		/// <summary>
		/// This tick box serves both as the caption of the plati_od row and as its switch between a
		/// date and null.
		/// </summary>
		public CheckBox	checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker	nullableDatePickerPlati_od;
		public Label	labelPlati_odError;
		public CheckBox	checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker	nullableDatePickerPlati_do;
		public Label	labelPlati_doError;
		/// <summary>
		/// Caption and presence switch for poradi. While it is unticked the text box is disabled
		/// and poradi is null.
		/// </summary>
		public CheckBox	checkBox_textBoxPoradi;
		public TextBox	textBoxPoradi;
		public Label	labelPoradiError;
		/// <summary>
		/// These checkboxes carry their own caption text and span the caption and input columns, so
		/// their rows have no separate label.
		/// </summary>
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_01;
		public Label	labelSkupina_platnosti_01Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_02;
		public Label	labelSkupina_platnosti_02Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_03;
		public Label	labelSkupina_platnosti_03Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_04;
		public Label	labelSkupina_platnosti_04Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_05;
		public Label	labelSkupina_platnosti_05Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_06;
		public Label	labelSkupina_platnosti_06Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_07;
		public Label	labelSkupina_platnosti_07Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_08;
		public Label	labelSkupina_platnosti_08Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_09;
		public Label	labelSkupina_platnosti_09Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_10;
		public Label	labelSkupina_platnosti_10Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_11;
		public Label	labelSkupina_platnosti_11Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_12;
		public Label	labelSkupina_platnosti_12Error;
		public NullableCheckBoxEx	nullableCheckBoxExSkupina_platnosti_13;
		public Label	labelSkupina_platnosti_13Error;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxKod	=new Label();
			this.textBoxKod	=new TextBox();
			this.labelKodError=new Label();
			this.label_textBoxPopis	=new Label();
			this.textBoxPopis	=new TextBox();
			this.labelPopisError=new Label();
			this.checkBox_nullableDatePickerPlati_od	=new CheckBox();
			this.nullableDatePickerPlati_od	=new NullableDatePicker();
			this.labelPlati_odError=new Label();
			this.checkBox_nullableDatePickerPlati_do	=new CheckBox();
			this.nullableDatePickerPlati_do	=new NullableDatePicker();
			this.labelPlati_doError=new Label();
			this.checkBox_textBoxPoradi	=new CheckBox();
			this.textBoxPoradi	=new TextBox();
			this.labelPoradiError=new Label();
			this.nullableCheckBoxExSkupina_platnosti_01	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_01Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_02	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_02Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_03	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_03Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_04	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_04Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_05	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_05Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_06	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_06Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_07	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_07Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_08	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_08Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_09	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_09Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_10	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_10Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_11	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_11Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_12	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_12Error=new Label();
			this.nullableCheckBoxExSkupina_platnosti_13	=new NullableCheckBoxEx();
			this.labelSkupina_platnosti_13Error=new Label();
			this.SuspendLayout();
			
			
			this.Controls.Add(this.label_textBoxKod);
			this.Controls.Add(this.textBoxKod);
			this.Controls.Add(this.labelKodError);
			this.Controls.Add(this.label_textBoxPopis);
			this.Controls.Add(this.textBoxPopis);
			this.Controls.Add(this.labelPopisError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			this.Controls.Add(this.checkBox_textBoxPoradi);
			this.Controls.Add(this.textBoxPoradi);
			this.Controls.Add(this.labelPoradiError);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_01);
			this.Controls.Add(this.labelSkupina_platnosti_01Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_02);
			this.Controls.Add(this.labelSkupina_platnosti_02Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_03);
			this.Controls.Add(this.labelSkupina_platnosti_03Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_04);
			this.Controls.Add(this.labelSkupina_platnosti_04Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_05);
			this.Controls.Add(this.labelSkupina_platnosti_05Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_06);
			this.Controls.Add(this.labelSkupina_platnosti_06Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_07);
			this.Controls.Add(this.labelSkupina_platnosti_07Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_08);
			this.Controls.Add(this.labelSkupina_platnosti_08Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_09);
			this.Controls.Add(this.labelSkupina_platnosti_09Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_10);
			this.Controls.Add(this.labelSkupina_platnosti_10Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_11);
			this.Controls.Add(this.labelSkupina_platnosti_11Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_12);
			this.Controls.Add(this.labelSkupina_platnosti_12Error);
			this.Controls.Add(this.nullableCheckBoxExSkupina_platnosti_13);
			this.Controls.Add(this.labelSkupina_platnosti_13Error);
			this.label_textBoxKod.Name="label_textBoxKod";
			this.label_textBoxKod.Location=new Point(5, 5);
			this.label_textBoxKod.Size=new Size(150, 21);
			this.label_textBoxKod.Text="kod";
			this.label_textBoxKod.AutoEllipsis=true;
			this.label_textBoxKod.SetToolTip("Kód položky");
			this.label_textBoxKod.Padding=new Padding(0, 0, 0, 0);
			this.label_textBoxKod.Margin=new Padding(0, 0, 0, 0);
			
			this.textBoxKod.Name="textBoxKod";
			this.textBoxKod.Location=new Point(156, 5);
			this.textBoxKod.Size=new Size(300, 21);
			this.textBoxKod.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxKod.SetToolTip("Kód položky");
			this.textBoxKod.Padding=new Padding(0, 0, 0, 0);
			this.textBoxKod.Margin=new Padding(0, 0, 0, 0);
			
			this.labelKodError.Name="labelKodError";
			this.labelKodError.Location=new Point(457, 5);
			this.labelKodError.Size=new Size(150, 21);
			this.labelKodError.AutoEllipsis=true;
			this.labelKodError.ForeColor=Color.Red;
			this.labelKodError.Padding=new Padding(0, 0, 0, 0);
			this.labelKodError.Margin=new Padding(0, 0, 0, 0);

			this.label_textBoxPopis.Name="label_textBoxPopis";
			this.label_textBoxPopis.Location=new Point(5, 26);
			this.label_textBoxPopis.Size=new Size(150, 21);
			this.label_textBoxPopis.Text="popis";
			this.label_textBoxPopis.AutoEllipsis=true;
			this.label_textBoxPopis.SetToolTip("Popis položky");
			this.label_textBoxPopis.Padding=new Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Margin=new Padding(0, 0, 0, 0);
			
			this.textBoxPopis.Name="textBoxPopis";
			this.textBoxPopis.Location=new Point(156, 26);
			this.textBoxPopis.Size=new Size(300, 21);
			this.textBoxPopis.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip("Popis položky");
			this.textBoxPopis.Padding=new Padding(0, 0, 0, 0);
			this.textBoxPopis.Margin=new Padding(0, 0, 0, 0);
			
			this.labelPopisError.Name="labelPopisError";
			this.labelPopisError.Location=new Point(457, 26);
			this.labelPopisError.Size=new Size(150, 21);
			this.labelPopisError.AutoEllipsis=true;
			this.labelPopisError.ForeColor=Color.Red;
			this.labelPopisError.Padding=new Padding(0, 0, 0, 0);
			this.labelPopisError.Margin=new Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_od.Name="checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location=new Point(5, 47);
			this.checkBox_nullableDatePickerPlati_od.Size=new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text="plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis=true;
			this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
			this.checkBox_nullableDatePickerPlati_od.Padding=new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin=new Padding(0, 0, 0, 0);
			
			this.nullableDatePickerPlati_od.Name="nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location=new Point(156, 47);
			this.nullableDatePickerPlati_od.Size=new Size(300, 21);
			this.nullableDatePickerPlati_od.SetToolTip("Platnost od");
			this.nullableDatePickerPlati_od.Padding=new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin=new Padding(0, 0, 0, 0);
			
			this.labelPlati_odError.Name="labelPlati_odError";
			this.labelPlati_odError.Location=new Point(457, 47);
			this.labelPlati_odError.Size=new Size(150, 21);
			this.labelPlati_odError.AutoEllipsis=true;
			this.labelPlati_odError.ForeColor=Color.Red;
			this.labelPlati_odError.Padding=new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin=new Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_do.Name="checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location=new Point(5, 68);
			this.checkBox_nullableDatePickerPlati_do.Size=new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text="plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis=true;
			this.checkBox_nullableDatePickerPlati_do.Padding=new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin=new Padding(0, 0, 0, 0);
			
			this.nullableDatePickerPlati_do.Name="nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location=new Point(156, 68);
			this.nullableDatePickerPlati_do.Size=new Size(300, 21);
			this.nullableDatePickerPlati_do.Padding=new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin=new Padding(0, 0, 0, 0);
			
			this.labelPlati_doError.Name="labelPlati_doError";
			this.labelPlati_doError.Location=new Point(457, 68);
			this.labelPlati_doError.Size=new Size(150, 21);
			this.labelPlati_doError.AutoEllipsis=true;
			this.labelPlati_doError.ForeColor=Color.Red;
			this.labelPlati_doError.Padding=new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin=new Padding(0, 0, 0, 0);

			this.checkBox_textBoxPoradi.Name="checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location=new Point(5, 89);
			this.checkBox_textBoxPoradi.Size=new Size(150, 21);
			this.checkBox_textBoxPoradi.Text="poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis=true;
			this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
			this.checkBox_textBoxPoradi.Padding=new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin=new Padding(0, 0, 0, 0);
			
			this.textBoxPoradi.Name="textBoxPoradi";
			this.textBoxPoradi.Location=new Point(156, 89);
			this.textBoxPoradi.Size=new Size(300, 21);
			this.textBoxPoradi.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxPoradi.SetToolTip("Logické pořadí");
			this.textBoxPoradi.Padding=new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin=new Padding(0, 0, 0, 0);
			
			this.labelPoradiError.Name="labelPoradiError";
			this.labelPoradiError.Location=new Point(457, 89);
			this.labelPoradiError.Size=new Size(150, 21);
			this.labelPoradiError.AutoEllipsis=true;
			this.labelPoradiError.ForeColor=Color.Red;
			this.labelPoradiError.Padding=new Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_01.Name="nullableCheckBoxExSkupina_platnosti_01";
			this.nullableCheckBoxExSkupina_platnosti_01.Location=new Point(5, 110);
			this.nullableCheckBoxExSkupina_platnosti_01.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_01.Text="skupina_platnosti_01";
			this.nullableCheckBoxExSkupina_platnosti_01.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_01.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_01Error.Name="labelSkupina_platnosti_01Error";
			this.labelSkupina_platnosti_01Error.Location=new Point(456, 110);
			this.labelSkupina_platnosti_01Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_01Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_01Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_01Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_01Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_02.Name="nullableCheckBoxExSkupina_platnosti_02";
			this.nullableCheckBoxExSkupina_platnosti_02.Location=new Point(5, 131);
			this.nullableCheckBoxExSkupina_platnosti_02.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_02.Text="skupina_platnosti_02";
			this.nullableCheckBoxExSkupina_platnosti_02.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_02.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_02Error.Name="labelSkupina_platnosti_02Error";
			this.labelSkupina_platnosti_02Error.Location=new Point(456, 131);
			this.labelSkupina_platnosti_02Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_02Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_02Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_02Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_02Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_03.Name="nullableCheckBoxExSkupina_platnosti_03";
			this.nullableCheckBoxExSkupina_platnosti_03.Location=new Point(5, 152);
			this.nullableCheckBoxExSkupina_platnosti_03.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_03.Text="skupina_platnosti_03";
			this.nullableCheckBoxExSkupina_platnosti_03.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_03.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_03Error.Name="labelSkupina_platnosti_03Error";
			this.labelSkupina_platnosti_03Error.Location=new Point(456, 152);
			this.labelSkupina_platnosti_03Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_03Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_03Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_03Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_03Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_04.Name="nullableCheckBoxExSkupina_platnosti_04";
			this.nullableCheckBoxExSkupina_platnosti_04.Location=new Point(5, 173);
			this.nullableCheckBoxExSkupina_platnosti_04.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_04.Text="skupina_platnosti_04";
			this.nullableCheckBoxExSkupina_platnosti_04.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_04.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_04Error.Name="labelSkupina_platnosti_04Error";
			this.labelSkupina_platnosti_04Error.Location=new Point(456, 173);
			this.labelSkupina_platnosti_04Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_04Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_04Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_04Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_04Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_05.Name="nullableCheckBoxExSkupina_platnosti_05";
			this.nullableCheckBoxExSkupina_platnosti_05.Location=new Point(5, 194);
			this.nullableCheckBoxExSkupina_platnosti_05.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_05.Text="skupina_platnosti_05";
			this.nullableCheckBoxExSkupina_platnosti_05.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_05.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_05Error.Name="labelSkupina_platnosti_05Error";
			this.labelSkupina_platnosti_05Error.Location=new Point(456, 194);
			this.labelSkupina_platnosti_05Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_05Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_05Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_05Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_05Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_06.Name="nullableCheckBoxExSkupina_platnosti_06";
			this.nullableCheckBoxExSkupina_platnosti_06.Location=new Point(5, 215);
			this.nullableCheckBoxExSkupina_platnosti_06.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_06.Text="skupina_platnosti_06";
			this.nullableCheckBoxExSkupina_platnosti_06.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_06.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_06Error.Name="labelSkupina_platnosti_06Error";
			this.labelSkupina_platnosti_06Error.Location=new Point(456, 215);
			this.labelSkupina_platnosti_06Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_06Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_06Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_06Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_06Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_07.Name="nullableCheckBoxExSkupina_platnosti_07";
			this.nullableCheckBoxExSkupina_platnosti_07.Location=new Point(5, 236);
			this.nullableCheckBoxExSkupina_platnosti_07.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_07.Text="skupina_platnosti_07";
			this.nullableCheckBoxExSkupina_platnosti_07.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_07.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_07Error.Name="labelSkupina_platnosti_07Error";
			this.labelSkupina_platnosti_07Error.Location=new Point(456, 236);
			this.labelSkupina_platnosti_07Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_07Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_07Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_07Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_07Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_08.Name="nullableCheckBoxExSkupina_platnosti_08";
			this.nullableCheckBoxExSkupina_platnosti_08.Location=new Point(5, 257);
			this.nullableCheckBoxExSkupina_platnosti_08.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_08.Text="skupina_platnosti_08";
			this.nullableCheckBoxExSkupina_platnosti_08.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_08.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_08Error.Name="labelSkupina_platnosti_08Error";
			this.labelSkupina_platnosti_08Error.Location=new Point(456, 257);
			this.labelSkupina_platnosti_08Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_08Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_08Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_08Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_08Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_09.Name="nullableCheckBoxExSkupina_platnosti_09";
			this.nullableCheckBoxExSkupina_platnosti_09.Location=new Point(5, 278);
			this.nullableCheckBoxExSkupina_platnosti_09.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_09.Text="skupina_platnosti_09";
			this.nullableCheckBoxExSkupina_platnosti_09.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_09.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_09Error.Name="labelSkupina_platnosti_09Error";
			this.labelSkupina_platnosti_09Error.Location=new Point(456, 278);
			this.labelSkupina_platnosti_09Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_09Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_09Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_09Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_09Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_10.Name="nullableCheckBoxExSkupina_platnosti_10";
			this.nullableCheckBoxExSkupina_platnosti_10.Location=new Point(5, 299);
			this.nullableCheckBoxExSkupina_platnosti_10.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_10.Text="skupina_platnosti_10";
			this.nullableCheckBoxExSkupina_platnosti_10.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_10.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_10Error.Name="labelSkupina_platnosti_10Error";
			this.labelSkupina_platnosti_10Error.Location=new Point(456, 299);
			this.labelSkupina_platnosti_10Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_10Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_10Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_10Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_10Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_11.Name="nullableCheckBoxExSkupina_platnosti_11";
			this.nullableCheckBoxExSkupina_platnosti_11.Location=new Point(5, 320);
			this.nullableCheckBoxExSkupina_platnosti_11.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_11.Text="skupina_platnosti_11";
			this.nullableCheckBoxExSkupina_platnosti_11.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_11.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_11Error.Name="labelSkupina_platnosti_11Error";
			this.labelSkupina_platnosti_11Error.Location=new Point(456, 320);
			this.labelSkupina_platnosti_11Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_11Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_11Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_11Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_11Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_12.Name="nullableCheckBoxExSkupina_platnosti_12";
			this.nullableCheckBoxExSkupina_platnosti_12.Location=new Point(5, 341);
			this.nullableCheckBoxExSkupina_platnosti_12.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_12.Text="skupina_platnosti_12";
			this.nullableCheckBoxExSkupina_platnosti_12.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_12.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_12Error.Name="labelSkupina_platnosti_12Error";
			this.labelSkupina_platnosti_12Error.Location=new Point(456, 341);
			this.labelSkupina_platnosti_12Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_12Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_12Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_12Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_12Error.Margin=new Padding(0, 0, 0, 0);

			this.nullableCheckBoxExSkupina_platnosti_13.Name="nullableCheckBoxExSkupina_platnosti_13";
			this.nullableCheckBoxExSkupina_platnosti_13.Location=new Point(5, 362);
			this.nullableCheckBoxExSkupina_platnosti_13.Size=new Size(450, 21);
			this.nullableCheckBoxExSkupina_platnosti_13.Text="skupina_platnosti_13";
			this.nullableCheckBoxExSkupina_platnosti_13.Padding=new Padding(0, 0, 0, 0);
			this.nullableCheckBoxExSkupina_platnosti_13.Margin=new Padding(0, 0, 0, 0);

			this.labelSkupina_platnosti_13Error.Name="labelSkupina_platnosti_13Error";
			this.labelSkupina_platnosti_13Error.Location=new Point(456, 362);
			this.labelSkupina_platnosti_13Error.Size=new Size(150, 21);
			this.labelSkupina_platnosti_13Error.AutoEllipsis=true;
			this.labelSkupina_platnosti_13Error.ForeColor=Color.Red;
			this.labelSkupina_platnosti_13Error.Padding=new Padding(0, 0, 0, 0);
			this.labelSkupina_platnosti_13Error.Margin=new Padding(0, 0, 0, 0);
			
			this.AutoScaleDimensions=new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.Padding=new Padding(5, 5, 5, 5);
			this.Margin=new Padding(0, 0, 0, 0);
			this.ClientSize=new System.Drawing.Size(610, 388);
			this.Name="userControlCiselnikVetaType";			
			this.Text="userControlCiselnikVetaType";
			this.ResumeLayout(false);
		}		

		/// <summary>
		/// Describes the panel's child controls, not the bound model's data.
		/// </summary>
		public override string	ToString()
		{
			// string.Concat turns a null control into an empty string. Those entries are dropped
			// on the next line, so controls not yet created do not leave empty items in the list.
			string[] parts=new string[] { string.Concat(components), string.Concat(label_textBoxKod), string.Concat(textBoxKod), string.Concat(labelKodError), string.Concat(label_textBoxPopis), string.Concat(textBoxPopis), string.Concat(labelPopisError), string.Concat(checkBox_nullableDatePickerPlati_od), string.Concat(nullableDatePickerPlati_od), string.Concat(labelPlati_odError), string.Concat(checkBox_nullableDatePickerPlati_do), string.Concat(nullableDatePickerPlati_do), string.Concat(labelPlati_doError), string.Concat(checkBox_textBoxPoradi), string.Concat(textBoxPoradi), string.Concat(labelPoradiError), string.Concat(nullableCheckBoxExSkupina_platnosti_01), string.Concat(labelSkupina_platnosti_01Error), string.Concat(nullableCheckBoxExSkupina_platnosti_02), string.Concat(labelSkupina_platnosti_02Error), string.Concat(nullableCheckBoxExSkupina_platnosti_03), string.Concat(labelSkupina_platnosti_03Error), string.Concat(nullableCheckBoxExSkupina_platnosti_04), string.Concat(labelSkupina_platnosti_04Error), string.Concat(nullableCheckBoxExSkupina_platnosti_05), string.Concat(labelSkupina_platnosti_05Error), string.Concat(nullableCheckBoxExSkupina_platnosti_06), string.Concat(labelSkupina_platnosti_06Error), string.Concat(nullableCheckBoxExSkupina_platnosti_07), string.Concat(labelSkupina_platnosti_07Error), string.Concat(nullableCheckBoxExSkupina_platnosti_08), string.Concat(labelSkupina_platnosti_08Error), string.Concat(nullableCheckBoxExSkupina_platnosti_09), string.Concat(labelSkupina_platnosti_09Error), string.Concat(nullableCheckBoxExSkupina_platnosti_10), string.Concat(labelSkupina_platnosti_10Error), string.Concat(nullableCheckBoxExSkupina_platnosti_11), string.Concat(labelSkupina_platnosti_11Error), string.Concat(nullableCheckBoxExSkupina_platnosti_12), string.Concat(labelSkupina_platnosti_12Error), string.Concat(nullableCheckBoxExSkupina_platnosti_13), string.Concat(labelSkupina_platnosti_13Error) };
			// The result is the non-empty control descriptions, joined in declaration order and
			// separated by ", ".
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
	}
}
