/*
 * Edits one eldVetaType model through the rows built by InitializeComponent: a caption, an input
 * and a red error label per field. BindExact copies each model value into its input and ticks the
 * row's checkbox when the value is non-null. It then wires events so that editing an input writes
 * back to the model and re-runs that field's validator. Toggling a checkbox enables or shows the
 * input and either copies its value into the model or clears the field. The model's
 * PropertyChanged pushes outside changes back into the inputs, so data flows both ways through the
 * same Model reference.
 */
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using System.Windows.Forms;
using System.Linq;
using obvaRel.Util;
using System.Numerics;
namespace Dasta4
{
    public partial class UserControlEldVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Backing field for Model; every handler wired in BindExact reads Model when it runs, not
        /// the model it was bound to, so reassigning Model redirects all of them.
        /// </summary>
        eldVetaType boundModel;
        public eldVetaType Model { get => boundModel; set => boundModel = value; }

		/// <summary>
		/// Exposes the bound model itself as the object to validate, so it is null until the first
		/// bind.
		/// </summary>
		public override IValidatable Validatable => Model;
		obvaRel.Xsd.ValidationProfile profile;
		public override ValidationProfile Profile { get => profile; set => profile = value; }

		/// <summary>
		/// InitializeComponent must run before any bind, because BindExact reads and subscribes to
		/// the designer-created controls.
		/// </summary>
		public UserControlEldVetaType()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The cast throws InvalidCastException for any other IValidatable type; a null model
		/// passes the cast and goes on to BindExact.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((eldVetaType)model);
		}
		public void BindExact(eldVetaType model)
		{
			// Rebinding the same instance is a no-op, so handlers are not attached twice for it;
			// model must be non-null, since every later step dereferences Model.
			if (Model == model) return;

			Model = model;

			SetValidationResult(Model.ValidateKlic, labelKlicError);
			// The text is assigned before TextChanged is subscribed, so loading the value does not
			// call TextBoxKlicChanged and write it back; klic has a plain label rather than a
			// checkbox and stays editable.
			textBoxKlic.Text = Model.klic;
			// TextChanged and KeyUp both call the same handler, which only copies text into the
			// model and revalidates, so running it twice per keystroke gives the same result.
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

			SetValidationResult(Model.ValidateNazev, labelNazevError);
			textBoxNazev.Text = Model.nazev;
			// Loads the initial state: a null nazev leaves the box disabled and the checkbox
			// unticked.
			textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;
			textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
			textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
			// Ticking copies whatever the box holds into the model, so an empty box yields ""
			// rather than null; unticking disables the box, hides the error label and sets nazev
			// to null.
			checkBox_textBoxNazev.CheckedChanged += (e, o) =>
			{
				labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
				if (checkBox_textBoxNazev.Checked)
				{
					Model.nazev = textBoxNazev.Text;
					textBoxNazev.Select();
				}
				else
					Model.nazev = null;
			};
			// The checkbox already holds this value from the earlier assignment, and CheckBox
			// raises CheckedChanged only when Checked actually changes, so the new handler does
			// not fire here.
			textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;

			SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
			textBoxE_ccode.Text = Model.e_ccode;
			textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
			textBoxE_ccode.TextChanged += (o, e) => TextBoxE_ccodeChanged();
			textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
			checkBox_textBoxE_ccode.CheckedChanged += (e, o) =>
			{
				labelE_ccodeError.Visible = textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked;
				if (checkBox_textBoxE_ccode.Checked)
				{
					Model.e_ccode = textBoxE_ccode.Text;
					textBoxE_ccode.Select();
				}
				else
					Model.e_ccode = null;
			};
			textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;

			SetValidationResult(Model.ValidateE_desc, labelE_descError);
			textBoxE_desc.Text = Model.e_desc;
			textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked = Model.e_desc != null;
			textBoxE_desc.TextChanged += (o, e) => TextBoxE_descChanged();
			textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
			checkBox_textBoxE_desc.CheckedChanged += (e, o) =>
			{
				labelE_descError.Visible = textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked;
				if (checkBox_textBoxE_desc.Checked)
				{
					Model.e_desc = textBoxE_desc.Text;
					textBoxE_desc.Select();
				}
				else
					Model.e_desc = null;
			};
			textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked = Model.e_desc != null;

			SetValidationResult(Model.ValidateE_csid, labelE_csidError);
			textBoxE_csid.Text = Model.e_csid;
			textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked = Model.e_csid != null;
			textBoxE_csid.TextChanged += (o, e) => TextBoxE_csidChanged();
			textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
			checkBox_textBoxE_csid.CheckedChanged += (e, o) =>
			{
				labelE_csidError.Visible = textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked;
				if (checkBox_textBoxE_csid.Checked)
				{
					Model.e_csid = textBoxE_csid.Text;
					textBoxE_csid.Select();
				}
				else
					Model.e_csid = null;
			};
			textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked = Model.e_csid != null;

			SetValidationResult(Model.ValidateE_csver, labelE_csverError);
			textBoxE_csver.Text = Model.e_csver;
			textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked = Model.e_csver != null;
			textBoxE_csver.TextChanged += (o, e) => TextBoxE_csverChanged();
			textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
			checkBox_textBoxE_csver.CheckedChanged += (e, o) =>
			{
				labelE_csverError.Visible = textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked;
				if (checkBox_textBoxE_csver.Checked)
				{
					Model.e_csver = textBoxE_csver.Text;
					textBoxE_csver.Select();
				}
				else
					Model.e_csver = null;
			};
			textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked = Model.e_csver != null;

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// Value is assigned only for a non-null date, so a null plati_od leaves the picker's
			// existing value in place.
			if (Model.plati_od != null)
				nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			// Unlike the text rows, the date rows hide the picker instead of disabling it when the
			// value is null.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
			{
				// Ticking copies the picker's current Value into plati_od; unticking hides both
				// the picker and its error label and clears the field.
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked)
				{
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else
					Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do != null)
				nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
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
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
			{
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked)
				{
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				}
				else
					Model.poradi = null;
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

			SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
			// The big-integer box receives a value only when ne_epscis is set; the row then
			// follows the same enable-and-checkbox rules as the text rows.
			if (Model.ne_epscis != null)
				nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis.Value;
			nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
			nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
			nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
			checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) =>
			{
				labelNe_epscisError.Visible = nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
				if (checkBox_nullableBigIntegerTextBoxNe_epscis.Checked)
				{
					Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
					nullableBigIntegerTextBoxNe_epscis.Select();
				}
				else
					Model.ne_epscis = null;
			};
			nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;

			SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
			if (Model.ne_dasta != null)
				nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta.Value;
			nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
			nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
			nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
			checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) =>
			{
				labelNe_dastaError.Visible = nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
				if (checkBox_nullableBigIntegerTextBoxNe_dasta.Checked)
				{
					Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
					nullableBigIntegerTextBoxNe_dasta.Select();
				}
				else
					Model.ne_dasta = null;
			};
			nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;

			// Pushes a model change made outside this control into the matching input and re-runs
			// that field's validator; names that match no field are ignored.
			Model.PropertyChanged += (o, e) => 
			{
				if (e.PropertyName == "klic")
				{
					textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				}
				else if (e.PropertyName == "nazev")
				{
					textBoxNazev.Text = Model.nazev;
					SetValidationResult(Model.ValidateNazev, labelNazevError);
				}
				else if (e.PropertyName == "e_ccode")
				{
					textBoxE_ccode.Text = Model.e_ccode;
					SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
				}
				else if (e.PropertyName == "e_desc")
				{
					textBoxE_desc.Text = Model.e_desc;
					SetValidationResult(Model.ValidateE_desc, labelE_descError);
				}
				else if (e.PropertyName == "e_csid")
				{
					textBoxE_csid.Text = Model.e_csid;
					SetValidationResult(Model.ValidateE_csid, labelE_csidError);
				}
				else if (e.PropertyName == "e_csver")
				{
					textBoxE_csver.Text = Model.e_csver;
					SetValidationResult(Model.ValidateE_csver, labelE_csverError);
				}
				else if (e.PropertyName == "plati_od")
				{
					// The date pickers and big-integer boxes receive the nullable value directly,
					// so a null from the model is passed to the control as well.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if (e.PropertyName == "plati_do")
				{
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
				else if (e.PropertyName == "poradi")
				{
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				}
				else if (e.PropertyName == "ne_epscis")
				{
					nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
					SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
				}
				else if (e.PropertyName == "ne_dasta")
				{
					nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
					SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
				}
			};

			// Layout runs after every row's Visible and Enabled state is final, and OnBound is
			// called only after that.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// Empty text is stored as null, so clearing the box gives klic the same null as a model
		/// that never had the value.
		/// </summary>
		public void TextBoxKlicChanged()
		{
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		public void TextBoxNazevChanged()
		{
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			// Keeps the checkbox in step with the text: deleting the last character gives "", so
			// nazev becomes null and the checkbox unticks. Its CheckedChanged handler then
			// disables the box and hides the error label. Typing into a box that is already ticked
			// leaves Checked unchanged, so no event is raised.
			checkBox_textBoxNazev.Checked = Model.nazev != null;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}

		public void TextBoxE_ccodeChanged()
		{
			Model.e_ccode = textBoxE_ccode.Text == "" ? null : textBoxE_ccode.Text;
			checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
			SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
		}

		public void TextBoxE_descChanged()
		{
			Model.e_desc = textBoxE_desc.Text == "" ? null : textBoxE_desc.Text;
			checkBox_textBoxE_desc.Checked = Model.e_desc != null;
			SetValidationResult(Model.ValidateE_desc, labelE_descError);
		}

		public void TextBoxE_csidChanged()
		{
			Model.e_csid = textBoxE_csid.Text == "" ? null : textBoxE_csid.Text;
			checkBox_textBoxE_csid.Checked = Model.e_csid != null;
			SetValidationResult(Model.ValidateE_csid, labelE_csidError);
		}

		public void TextBoxE_csverChanged()
		{
			Model.e_csver = textBoxE_csver.Text == "" ? null : textBoxE_csver.Text;
			checkBox_textBoxE_csver.Checked = Model.e_csver != null;
			SetValidationResult(Model.ValidateE_csver, labelE_csverError);
		}

		public void NullableDatePickerPlati_odChanged()
		{
			// The picker's Value is stored as is, with no empty-text mapping; a null Value unticks
			// the checkbox, and its handler then hides the picker.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged()
		{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		public void TextBoxPoradiChanged()
		{
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		public void NullableBigIntegerTextBoxNe_epscisChanged()
		{
			// Copies the box's parsed Value, so the model receives whatever the control reports; a
			// null Value unticks the checkbox and disables the box.
			Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
			checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
			SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
		}

		public void NullableBigIntegerTextBoxNe_dastaChanged()
		{
			Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
			checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
			SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
		}

		/// <summary>
		/// Builds a description from every designer field, in field order.
		/// </summary>
		public override string ToString()
		{
			// Appending "" turns a null field into "", so controls that were never created drop
			// out at the Where filter; components is never assigned in this class and so stays
			// null.
			var descs = new[] { 
				components + "", 
				label_textBoxKlic + "", 
				textBoxKlic + "", 
				labelKlicError + "", 
				checkBox_textBoxNazev + "", 
				textBoxNazev + "", 
				labelNazevError + "", 
				checkBox_textBoxE_ccode + "", 
				textBoxE_ccode + "", 
				labelE_ccodeError + "", 
				checkBox_textBoxE_desc + "", 
				textBoxE_desc + "", 
				labelE_descError + "", 
				checkBox_textBoxE_csid + "", 
				textBoxE_csid + "", 
				labelE_csidError + "", 
				checkBox_textBoxE_csver + "", 
				textBoxE_csver + "", 
				labelE_csverError + "", 
				checkBox_nullableDatePickerPlati_od + "", 
				nullableDatePickerPlati_od + "", 
				labelPlati_odError + "", 
				checkBox_nullableDatePickerPlati_do + "", 
				nullableDatePickerPlati_do + "", 
				labelPlati_doError + "", 
				checkBox_textBoxPoradi + "", 
				textBoxPoradi + "", 
				labelPoradiError + "", 
				checkBox_nullableBigIntegerTextBoxNe_epscis + "", 
				nullableBigIntegerTextBoxNe_epscis + "", 
				labelNe_epscisError + "", 
				checkBox_nullableBigIntegerTextBoxNe_dasta + "", 
				nullableBigIntegerTextBoxNe_dasta + "", 
				labelNe_dastaError + "", 
			};
			// Only non-empty descriptions reach Join, which receives ", " as its separator; for
			// example three non-empty strings a, b and c become "a, b, c".
			return descs.Where(o => o != "").Join(", ");
		}
	}
}
