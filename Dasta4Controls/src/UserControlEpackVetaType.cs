/*
 * Edits one epackVetaType model through eleven rows of WinForms controls. InitializeComponent
 * creates and places the controls, and BindExact must follow it. BindExact loads every model value
 * into its control, then attaches handlers that write edits back to Model and refresh the row's
 * error label through SetValidationResult. It also subscribes to the model's PropertyChanged so
 * that changes made elsewhere reach the controls. The only shared state is Model, which every
 * handler reads when it runs rather than holding its own copy. Only klic has no tick box; the
 * other ten rows can mark their value as absent (null).
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
/// <summary>
/// Editor for one epackVetaType record. Each row is a label or tick box, an input control and a red
/// error label; the tick box decides whether the optional value exists at all.
/// </summary>
public class UserControlEpackVetaType : UserControlBaseWithCtx<Ctx>
{
	public System.ComponentModel.IContainer components;
	/// <summary>
	/// klic's row uses a plain Label, so in this editor its value has no absent state other than an
	/// empty box.
	/// </summary>
	public System.Windows.Forms.Label label_textBoxKlic;
	public System.Windows.Forms.TextBox textBoxKlic;
	public System.Windows.Forms.Label labelKlicError;
	/// <summary>
	/// From here on each row is a tick box, an input and an error label, and the change handlers
	/// set Checked from whether the model value is non-null.
	/// </summary>
	public System.Windows.Forms.CheckBox checkBox_textBoxNazev;
	public System.Windows.Forms.TextBox textBoxNazev;
	public System.Windows.Forms.Label labelNazevError;
	public System.Windows.Forms.CheckBox checkBox_textBoxE_ccode;
	public System.Windows.Forms.TextBox textBoxE_ccode;
	public System.Windows.Forms.Label labelE_ccodeError;
	public System.Windows.Forms.CheckBox checkBox_textBoxE_desc;
	public System.Windows.Forms.TextBox textBoxE_desc;
	public System.Windows.Forms.Label labelE_descError;
	public System.Windows.Forms.CheckBox checkBox_textBoxE_csid;
	public System.Windows.Forms.TextBox textBoxE_csid;
	public System.Windows.Forms.Label labelE_csidError;
	public System.Windows.Forms.CheckBox checkBox_textBoxE_csver;
	public System.Windows.Forms.TextBox textBoxE_csver;
	public System.Windows.Forms.Label labelE_csverError;
	/// <summary>
	/// The two date rows use NullableDatePicker, whose Value can be null, and their tick boxes show
	/// and hide the picker instead of enabling it.
	/// </summary>
	public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
	public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
	public System.Windows.Forms.Label labelPlati_odError;
	public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
	public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
	public System.Windows.Forms.Label labelPlati_doError;
	public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
	public System.Windows.Forms.TextBox textBoxPoradi;
	public System.Windows.Forms.Label labelPoradiError;
	/// <summary>
	/// The two big-integer rows read and write the control's Value rather than its Text.
	/// </summary>
	public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
	public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
	public System.Windows.Forms.Label labelNe_epscisError;
	public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
	public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
	public System.Windows.Forms.Label labelNe_dastaError;


	/// <summary>
	/// Every handler reads and writes this through Model. It stays null until the first BindExact,
	/// and no handler is attached before then.
	/// </summary>
	private epackVetaType m_model;

	/// <summary>
	/// Setting Model here attaches nothing and loads no controls. If the same instance is later
	/// passed to BindExact, its equality check returns at once and the controls are never wired.
	/// </summary>
	public epackVetaType Model { get { return m_model; } set { m_model = value; } }

	/// <summary>
	/// Hands the bound model to the base class as its IValidatable, so the base class validates
	/// whatever Model holds.
	/// </summary>
	public override IValidatable Validatable { get { return Model; } }

	private ValidationProfile m_profile;

	public override ValidationProfile Profile { get { return m_profile; } set { m_profile = value; } }

	/// <summary>
	/// Only creates and places the controls. They show no model data and do not react to edits
	/// until Bind or BindExact runs.
	/// </summary>
	public UserControlEpackVetaType()
	{
		InitializeComponent();
	}

	/// <summary>
	/// A model of another type throws InvalidCastException here, while a null model passes the cast
	/// and reaches BindExact.
	/// </summary>
	public override void Bind(IValidatable model)
	{
		BindExact((epackVetaType)model);
	}

	/// <summary>
	/// Loads the model into the controls and then wires the events. Within each field, the control
	/// is filled before its handlers are attached, so loading does not write back into the model.
	/// model must not be null unless Model is already null.
	/// </summary>
	public void BindExact(epackVetaType model)
	{
		// Binding the same instance again returns here, so its handlers are not attached twice.
		if(Model == model) return;

		// Handlers from an earlier BindExact stay attached and read Model rather than a captured
		// instance, so after this assignment they act on the new model too.
		Model = model;

		// klic:
		SetValidationResult(Model.ValidateKlic, labelKlicError);
		// Setting TextBox.Text to null leaves the box empty, so a missing klic shows as "".
		textBoxKlic.Text = Model.klic;
		
		// TextChanged and KeyUp both call the same handler. Running it twice only writes the same
		// value and validation again.
		textBoxKlic.TextChanged += new EventHandler((o, e) => TextBoxKlicChanged());
		// KeyUp also fires for keys that change no text, such as the arrow keys, so validation
		// reruns on those as well.
		textBoxKlic.KeyUp += new KeyEventHandler((o, e) => TextBoxKlicChanged());

		
		// nazev:
		SetValidationResult(Model.ValidateNazev, labelNazevError);
		textBoxNazev.Text = Model.nazev;
		// Set before the CheckedChanged handler exists, so the initial state cannot run the
		// handler and overwrite the model.
		checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
		
		textBoxNazev.TextChanged += new EventHandler((o, e) => TextBoxNazevChanged());
		textBoxNazev.KeyUp += new KeyEventHandler((o, e) => TextBoxNazevChanged());
		checkBox_textBoxNazev.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   // Unticking hides the error label as well, because a field with no value is not
			   // shown as being in error.
			   labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
			   if(checkBox_textBoxNazev.Checked)
			   {
				   // Ticking stores the current text, which may be "". The field then holds an
				   // empty string rather than null until it is edited.
				   Model.nazev = textBoxNazev.Text;
				   // Moves focus into the box that was just enabled, so typing can start at once.
				   textBoxNazev.Select();
			   }
			   else Model.nazev = null;
		   };
		// Repeats the state set above now that the handler is attached. The value is the same, so
		// CheckedChanged does not fire here.
		checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;

		
		// e_ccode:
		SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
		// This row, like e_desc, e_csid, e_csver and poradi, repeats the nazev sequence: validate,
		// fill, set the tick box, attach handlers, then set the tick box again.
		textBoxE_ccode.Text = Model.e_ccode;
		checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;
		
		textBoxE_ccode.TextChanged += new EventHandler((o, e) => TextBoxE_ccodeChanged());
		textBoxE_ccode.KeyUp += new KeyEventHandler((o, e) => TextBoxE_ccodeChanged());
		// Enabled and the label's visibility change before the model is written, so the box is
		// already editable when Select runs.
		checkBox_textBoxE_ccode.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   labelE_ccodeError.Visible = textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked;
			   if(checkBox_textBoxE_ccode.Checked)
			   {
				   Model.e_ccode = textBoxE_ccode.Text;
				   textBoxE_ccode.Select();
			   }
			   else Model.e_ccode = null;
		   };
		checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;

		
		// e_desc:
		SetValidationResult(Model.ValidateE_desc, labelE_descError);
		textBoxE_desc.Text = Model.e_desc;
		checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;
		
		textBoxE_desc.TextChanged += new EventHandler((o, e) => TextBoxE_descChanged());
		textBoxE_desc.KeyUp += new KeyEventHandler((o, e) => TextBoxE_descChanged());
		checkBox_textBoxE_desc.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   labelE_descError.Visible = textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked;
			   if(checkBox_textBoxE_desc.Checked)
			   {
				   Model.e_desc = textBoxE_desc.Text;
				   textBoxE_desc.Select();
			   }
			   else Model.e_desc = null;
		   };
		checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;

		
		// e_csid:
		SetValidationResult(Model.ValidateE_csid, labelE_csidError);
		textBoxE_csid.Text = Model.e_csid;
		checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;
		
		textBoxE_csid.TextChanged += new EventHandler((o, e) => TextBoxE_csidChanged());
		textBoxE_csid.KeyUp += new KeyEventHandler((o, e) => TextBoxE_csidChanged());
		checkBox_textBoxE_csid.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   labelE_csidError.Visible = textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked;
			   if(checkBox_textBoxE_csid.Checked)
			   {
				   Model.e_csid = textBoxE_csid.Text;
				   textBoxE_csid.Select();
			   }
			   else Model.e_csid = null;
		   };
		checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;

		
		// e_csver:
		SetValidationResult(Model.ValidateE_csver, labelE_csverError);
		textBoxE_csver.Text = Model.e_csver;
		checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;
		
		textBoxE_csver.TextChanged += new EventHandler((o, e) => TextBoxE_csverChanged());
		textBoxE_csver.KeyUp += new KeyEventHandler((o, e) => TextBoxE_csverChanged());
		checkBox_textBoxE_csver.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   labelE_csverError.Visible = textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked;
			   if(checkBox_textBoxE_csver.Checked)
			   {
				   Model.e_csver = textBoxE_csver.Text;
				   textBoxE_csver.Select();
			   }
			   else Model.e_csver = null;
		   };
		checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;

		
		// plati_od:
		SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		// A null value clears the picker.
		nullableDatePickerPlati_od.Value = Model.plati_od;
		// Date rows toggle Visible instead of Enabled, so an unticked date is hidden rather than
		// greyed out.
		checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
		
		// Date rows have no KeyUp hook, so only ValueChanged carries a picked date into the model.
		nullableDatePickerPlati_od.ValueChanged += new EventHandler((o, e) => NullableDatePickerPlati_odChanged());
		checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   // Ticking copies the picker's current value into the model.
			   labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
			   if(checkBox_nullableDatePickerPlati_od.Checked)
			   {
				   // If the picker holds no value when the row is ticked, this stores null, and
				   // nothing in this handler unticks the box.
				   Model.plati_od = nullableDatePickerPlati_od.Value;
				   nullableDatePickerPlati_od.Select();
			   }
			   else Model.plati_od = null;
		   };
		checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;

		
		// plati_do:
		SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		nullableDatePickerPlati_do.Value = Model.plati_do;
		checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
		
		nullableDatePickerPlati_do.ValueChanged += new EventHandler((o, e) => NullableDatePickerPlati_doChanged());
		checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
			   if(checkBox_nullableDatePickerPlati_do.Checked)
			   {
				   Model.plati_do = nullableDatePickerPlati_do.Value;
				   nullableDatePickerPlati_do.Select();
			   }
			   else Model.plati_do = null;
		   };
		checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;

		
		// poradi:
		SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		// poradi is a plain TextBox, so any text is stored as typed. Only ValidatePoradi judges
		// it, and its result appears beside the box.
		textBoxPoradi.Text = Model.poradi;
		checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
		
		textBoxPoradi.TextChanged += new EventHandler((o, e) => TextBoxPoradiChanged());
		textBoxPoradi.KeyUp += new KeyEventHandler((o, e) => TextBoxPoradiChanged());
		checkBox_textBoxPoradi.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
			   if(checkBox_textBoxPoradi.Checked)
			   {
				   Model.poradi = textBoxPoradi.Text;
				   textBoxPoradi.Select();
			   }
			   else Model.poradi = null;
		   };
		checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;

		
		// ne_epscis:
		SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
		// Same rule as for the dates: a null value clears the box.
		nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
		// Big-integer rows toggle Enabled like the text rows, not Visible like the dates.
		checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis != null;
		
		// TextChanged and KeyUp both hand the control's current Value to the model, so every
		// keystroke updates it.
		nullableBigIntegerTextBoxNe_epscis.TextChanged += new EventHandler((o, e) => NullableBigIntegerTextBoxNe_epscisChanged());
		nullableBigIntegerTextBoxNe_epscis.KeyUp += new KeyEventHandler((o, e) => NullableBigIntegerTextBoxNe_epscisChanged());
		checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   labelNe_epscisError.Visible = nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
			   if(checkBox_nullableBigIntegerTextBoxNe_epscis.Checked)
			   {
				   // If Value is null at this moment, the model stays null although the box is
				   // ticked.
				   Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
				   nullableBigIntegerTextBoxNe_epscis.Select();
			   }
			   else Model.ne_epscis = null;
		   };
		checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis != null;

		
		// ne_dasta:
		SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
		nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
		checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta != null;
		
		nullableBigIntegerTextBoxNe_dasta.TextChanged += new EventHandler((o, e) => NullableBigIntegerTextBoxNe_dastaChanged());
		nullableBigIntegerTextBoxNe_dasta.KeyUp += new KeyEventHandler((o, e) => NullableBigIntegerTextBoxNe_dastaChanged());
		checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += delegate(object e, EventArgs o)
		   {
			   labelNe_dastaError.Visible = nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
			   if(checkBox_nullableBigIntegerTextBoxNe_dasta.Checked)
			   {
				   Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
				   nullableBigIntegerTextBoxNe_dasta.Select();
			   }
			   else Model.ne_dasta = null;
		   };
		checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta != null;


		// Pushes model changes made elsewhere back into the controls. Setting a control raises its
		// own change handler, which writes the same value to the model again and may change the
		// tick box to match.
		model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e)
		    {
		        // Matches plain property-name strings, so renaming a model property silently stops
		        // its row from refreshing.
		        if(e.PropertyName == "klic")
		        {
		            // Assigning text equal to what the box already shows raises no TextChanged, so
		            // nothing is written back. Otherwise TextBoxKlicChanged runs and stores the
		            // value once more.
		            textBoxKlic.Text = Model.klic;

		            // Validation runs again here because, when the text was unchanged, no handler
		            // ran to do it.
		            SetValidationResult(Model.ValidateKlic, labelKlicError);
		        }
		        else if(e.PropertyName == "nazev")
		        {
		            // Example: nazev goes from null to "x". The box text changes from "" to "x",
		            // TextBoxNazevChanged ticks the row, and CheckedChanged enables the box and
		            // writes "x" once more.
		            textBoxNazev.Text = Model.nazev;

		            SetValidationResult(Model.ValidateNazev, labelNazevError);
		        }
		        else if(e.PropertyName == "e_ccode")
		        {
		            textBoxE_ccode.Text = Model.e_ccode;

		            SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
		        }
		        else if(e.PropertyName == "e_desc")
		        {
		            textBoxE_desc.Text = Model.e_desc;

		            SetValidationResult(Model.ValidateE_desc, labelE_descError);
		        }
		        else if(e.PropertyName == "e_csid")
		        {
		            textBoxE_csid.Text = Model.e_csid;

		            SetValidationResult(Model.ValidateE_csid, labelE_csidError);
		        }
		        else if(e.PropertyName == "e_csver")
		        {
		            textBoxE_csver.Text = Model.e_csver;

		            SetValidationResult(Model.ValidateE_csver, labelE_csverError);
		        }
		        else if(e.PropertyName == "plati_od")
		        {
		            // A null plati_od clears the picker. The tick box follows only if the picker
		            // reports the change through ValueChanged.
		            nullableDatePickerPlati_od.Value = Model.plati_od;

		            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		        }
		        else if(e.PropertyName == "plati_do")
		        {
		            nullableDatePickerPlati_do.Value = Model.plati_do;

		            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		        }
		        else if(e.PropertyName == "poradi")
		        {
		            textBoxPoradi.Text = Model.poradi;

		            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		        }
		        else if(e.PropertyName == "ne_epscis")
		        {
		            nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;

		            SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
		        }
		        else if(e.PropertyName == "ne_dasta")
		        {
		            nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;

		            SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
		        }
		
		    };

		// Runs after all Visible flags are final, so hidden date rows are taken into account by
		// the layout.
		VerticalFlowLayout.DoLayout(this);
		// Called only after every field is filled and wired.
		OnBound();
	}

	// klic:
	public void TextBoxKlicChanged()
	{
		// klic has no tick box. Clearing the text still stores null, which its validation then
		// reports.
		Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;

		// Runs on every change, including the first key press, so the error label follows each
		// keystroke.
		SetValidationResult(Model.ValidateKlic, labelKlicError);
	}

	// nazev:
	public void TextBoxNazevChanged()
	{
		// Empty text means absent. Typing into an unticked box ticks it, and erasing everything
		// unticks it. The unticking runs the CheckedChanged handler, which disables the box and
		// hides the error label.
		Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
		// CheckedChanged fires only when Checked actually flips. Example: the box is empty and
		// unticked and its text becomes "a". The model gets "a", Checked turns true, and the
		// handler enables the box and writes "a" again.
		checkBox_textBoxNazev.Checked = Model.nazev != null;

		// Validation runs last, after the tick-box handler may have rewritten the model, so it
		// sees the settled value.
		SetValidationResult(Model.ValidateNazev, labelNazevError);
	}

	// e_ccode:
	public void TextBoxE_ccodeChanged()
	{
		// Same rule as nazev: an emptied box stores null and unticks the row.
		Model.e_ccode = textBoxE_ccode.Text == "" ? null : textBoxE_ccode.Text;
		checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;

		SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
	}

	// e_desc:
	public void TextBoxE_descChanged()
	{
		Model.e_desc = textBoxE_desc.Text == "" ? null : textBoxE_desc.Text;
		checkBox_textBoxE_desc.Checked = Model.e_desc != null;

		SetValidationResult(Model.ValidateE_desc, labelE_descError);
	}

	// e_csid:
	public void TextBoxE_csidChanged()
	{
		// Only an exactly empty string counts as absent, so any other text, even a single space,
		// is stored and ticks the row.
		Model.e_csid = textBoxE_csid.Text == "" ? null : textBoxE_csid.Text;
		checkBox_textBoxE_csid.Checked = Model.e_csid != null;

		SetValidationResult(Model.ValidateE_csid, labelE_csidError);
	}

	// e_csver:
	public void TextBoxE_csverChanged()
	{
		Model.e_csver = textBoxE_csver.Text == "" ? null : textBoxE_csver.Text;
		checkBox_textBoxE_csver.Checked = Model.e_csver != null;

		SetValidationResult(Model.ValidateE_csver, labelE_csverError);
	}

	// plati_od:
	public void NullableDatePickerPlati_odChanged()
	{
		// The picker's Value can be null, and a null value unticks the row.
		Model.plati_od = nullableDatePickerPlati_od.Value;
		// Example: clearing a set picker makes Value null. The model gets null, the row unticks,
		// and CheckedChanged hides both the picker and its error label.
		checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

		SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
	}

	// plati_do:
	public void NullableDatePickerPlati_doChanged()
	{
		Model.plati_do = nullableDatePickerPlati_do.Value;
		checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

		SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
	}

	// poradi:
	public void TextBoxPoradiChanged()
	{
		// poradi follows the same text rule, so even a number typed here is held in the model as a
		// string.
		Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
		checkBox_textBoxPoradi.Checked = Model.poradi != null;

		SetValidationResult(Model.ValidatePoradi, labelPoradiError);
	}

	// ne_epscis:
	public void NullableBigIntegerTextBoxNe_epscisChanged()
	{
		// The control's Value is taken as is. Text it cannot read as a number reaches the model as
		// whatever Value returns, and validation then decides on it.
		Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
		// When Value turns null, the row unticks and CheckedChanged disables the box, so it takes
		// no input until it is ticked again.
		checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;

		SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
	}

	// ne_dasta:
	public void NullableBigIntegerTextBoxNe_dastaChanged()
	{
		Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
		checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;

		SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
	}

	/// <summary>
	/// Rows are 21 px apart starting at y = 5, e.g. the eleventh row is at 5 + 10 × 21 = 215. The
	/// columns are at x = 5, 5 + 150 + 1 = 156 and 156 + 300 + 1 = 457. The client height is 215 +
	/// 21 + 5 = 241.
	/// </summary>
	public void InitializeComponent()
	{
		this.label_textBoxKlic = new System.Windows.Forms.Label();
		this.textBoxKlic = new System.Windows.Forms.TextBox();
		this.labelKlicError = new System.Windows.Forms.Label();
		this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
		this.textBoxNazev = new System.Windows.Forms.TextBox();
		this.labelNazevError = new System.Windows.Forms.Label();
		this.checkBox_textBoxE_ccode = new System.Windows.Forms.CheckBox();
		this.textBoxE_ccode = new System.Windows.Forms.TextBox();
		this.labelE_ccodeError = new System.Windows.Forms.Label();
		this.checkBox_textBoxE_desc = new System.Windows.Forms.CheckBox();
		this.textBoxE_desc = new System.Windows.Forms.TextBox();
		this.labelE_descError = new System.Windows.Forms.Label();
		this.checkBox_textBoxE_csid = new System.Windows.Forms.CheckBox();
		this.textBoxE_csid = new System.Windows.Forms.TextBox();
		this.labelE_csidError = new System.Windows.Forms.Label();
		this.checkBox_textBoxE_csver = new System.Windows.Forms.CheckBox();
		this.textBoxE_csver = new System.Windows.Forms.TextBox();
		this.labelE_csverError = new System.Windows.Forms.Label();
		this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
		this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
		this.labelPlati_odError = new System.Windows.Forms.Label();
		this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
		this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
		this.labelPlati_doError = new System.Windows.Forms.Label();
		this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
		this.textBoxPoradi = new System.Windows.Forms.TextBox();
		this.labelPoradiError = new System.Windows.Forms.Label();
		this.checkBox_nullableBigIntegerTextBoxNe_epscis = new System.Windows.Forms.CheckBox();
		this.nullableBigIntegerTextBoxNe_epscis = new obvaRel.Controls.NullableBigIntegerTextBox();
		this.labelNe_epscisError = new System.Windows.Forms.Label();
		this.checkBox_nullableBigIntegerTextBoxNe_dasta = new System.Windows.Forms.CheckBox();
		this.nullableBigIntegerTextBoxNe_dasta = new obvaRel.Controls.NullableBigIntegerTextBox();
		this.labelNe_dastaError = new System.Windows.Forms.Label();
		this.SuspendLayout();
		this.Controls.Add(this.label_textBoxKlic);
		this.Controls.Add(this.textBoxKlic);
		this.Controls.Add(this.labelKlicError);
		this.Controls.Add(this.checkBox_textBoxNazev);
		this.Controls.Add(this.textBoxNazev);
		this.Controls.Add(this.labelNazevError);
		this.Controls.Add(this.checkBox_textBoxE_ccode);
		this.Controls.Add(this.textBoxE_ccode);
		this.Controls.Add(this.labelE_ccodeError);
		this.Controls.Add(this.checkBox_textBoxE_desc);
		this.Controls.Add(this.textBoxE_desc);
		this.Controls.Add(this.labelE_descError);
		this.Controls.Add(this.checkBox_textBoxE_csid);
		this.Controls.Add(this.textBoxE_csid);
		this.Controls.Add(this.labelE_csidError);
		this.Controls.Add(this.checkBox_textBoxE_csver);
		this.Controls.Add(this.textBoxE_csver);
		this.Controls.Add(this.labelE_csverError);
		this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
		this.Controls.Add(this.nullableDatePickerPlati_od);
		this.Controls.Add(this.labelPlati_odError);
		this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
		this.Controls.Add(this.nullableDatePickerPlati_do);
		this.Controls.Add(this.labelPlati_doError);
		this.Controls.Add(this.checkBox_textBoxPoradi);
		this.Controls.Add(this.textBoxPoradi);
		this.Controls.Add(this.labelPoradiError);
		this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_epscis);
		this.Controls.Add(this.nullableBigIntegerTextBoxNe_epscis);
		this.Controls.Add(this.labelNe_epscisError);
		this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_dasta);
		this.Controls.Add(this.nullableBigIntegerTextBoxNe_dasta);
		this.Controls.Add(this.labelNe_dastaError);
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

		this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
		// checkBox_textBoxNazev
		// 
		this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";

		this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 26);
		this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);

		this.checkBox_textBoxNazev.Text = "nazev";
		this.checkBox_textBoxNazev.AutoEllipsis = true;
        this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxNazev
		// 
		this.textBoxNazev.Name = "textBoxNazev";

		this.textBoxNazev.Location = new System.Drawing.Point(156, 26);
		this.textBoxNazev.Size = new System.Drawing.Size(300, 21);

		this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelNazevError
		// 
		this.labelNazevError.Name = "labelNazevError";

		this.labelNazevError.Location = new System.Drawing.Point(457, 26);
		this.labelNazevError.Size = new System.Drawing.Size(150, 21);

		this.labelNazevError.AutoEllipsis = true;
		this.labelNazevError.ForeColor = System.Drawing.Color.Red;
        this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxE_ccode
		// 
		this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";

		this.checkBox_textBoxE_ccode.Location = new System.Drawing.Point(5, 47);
		this.checkBox_textBoxE_ccode.Size = new System.Drawing.Size(150, 21);

		this.checkBox_textBoxE_ccode.Text = "e_ccode";
		this.checkBox_textBoxE_ccode.AutoEllipsis = true;
        this.checkBox_textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxE_ccode
		// 
		this.textBoxE_ccode.Name = "textBoxE_ccode";

		this.textBoxE_ccode.Location = new System.Drawing.Point(156, 47);
		this.textBoxE_ccode.Size = new System.Drawing.Size(300, 21);

		this.textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelE_ccodeError
		// 
		this.labelE_ccodeError.Name = "labelE_ccodeError";

		this.labelE_ccodeError.Location = new System.Drawing.Point(457, 47);
		this.labelE_ccodeError.Size = new System.Drawing.Size(150, 21);

		this.labelE_ccodeError.AutoEllipsis = true;
		this.labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
        this.labelE_ccodeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelE_ccodeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxE_desc
		// 
		this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";

		this.checkBox_textBoxE_desc.Location = new System.Drawing.Point(5, 68);
		this.checkBox_textBoxE_desc.Size = new System.Drawing.Size(150, 21);

		this.checkBox_textBoxE_desc.Text = "e_desc";
		this.checkBox_textBoxE_desc.AutoEllipsis = true;
        this.checkBox_textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxE_desc
		// 
		this.textBoxE_desc.Name = "textBoxE_desc";

		this.textBoxE_desc.Location = new System.Drawing.Point(156, 68);
		this.textBoxE_desc.Size = new System.Drawing.Size(300, 21);

		this.textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelE_descError
		// 
		this.labelE_descError.Name = "labelE_descError";

		this.labelE_descError.Location = new System.Drawing.Point(457, 68);
		this.labelE_descError.Size = new System.Drawing.Size(150, 21);

		this.labelE_descError.AutoEllipsis = true;
		this.labelE_descError.ForeColor = System.Drawing.Color.Red;
        this.labelE_descError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelE_descError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxE_csid
		// 
		this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";

		this.checkBox_textBoxE_csid.Location = new System.Drawing.Point(5, 89);
		this.checkBox_textBoxE_csid.Size = new System.Drawing.Size(150, 21);

		this.checkBox_textBoxE_csid.Text = "e_csid";
		this.checkBox_textBoxE_csid.AutoEllipsis = true;
        this.checkBox_textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxE_csid
		// 
		this.textBoxE_csid.Name = "textBoxE_csid";

		this.textBoxE_csid.Location = new System.Drawing.Point(156, 89);
		this.textBoxE_csid.Size = new System.Drawing.Size(300, 21);

		this.textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelE_csidError
		// 
		this.labelE_csidError.Name = "labelE_csidError";

		this.labelE_csidError.Location = new System.Drawing.Point(457, 89);
		this.labelE_csidError.Size = new System.Drawing.Size(150, 21);

		this.labelE_csidError.AutoEllipsis = true;
		this.labelE_csidError.ForeColor = System.Drawing.Color.Red;
        this.labelE_csidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelE_csidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxE_csver
		// 
		this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";

		this.checkBox_textBoxE_csver.Location = new System.Drawing.Point(5, 110);
		this.checkBox_textBoxE_csver.Size = new System.Drawing.Size(150, 21);

		this.checkBox_textBoxE_csver.Text = "e_csver";
		this.checkBox_textBoxE_csver.AutoEllipsis = true;
        this.checkBox_textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxE_csver
		// 
		this.textBoxE_csver.Name = "textBoxE_csver";

		this.textBoxE_csver.Location = new System.Drawing.Point(156, 110);
		this.textBoxE_csver.Size = new System.Drawing.Size(300, 21);

		this.textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelE_csverError
		// 
		this.labelE_csverError.Name = "labelE_csverError";

		this.labelE_csverError.Location = new System.Drawing.Point(457, 110);
		this.labelE_csverError.Size = new System.Drawing.Size(150, 21);

		this.labelE_csverError.AutoEllipsis = true;
		this.labelE_csverError.ForeColor = System.Drawing.Color.Red;
        this.labelE_csverError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelE_csverError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableDatePickerPlati_od
		// 
		this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";

		this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
		this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);

		this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
		this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
        this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// nullableDatePickerPlati_od
		// 
		this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";

		this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
		this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);

        this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelPlati_odError
		// 
		this.labelPlati_odError.Name = "labelPlati_odError";

		this.labelPlati_odError.Location = new System.Drawing.Point(457, 131);
		this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);

		this.labelPlati_odError.AutoEllipsis = true;
		this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
        this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableDatePickerPlati_do
		// 
		this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";

		this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
		this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);

		this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
		this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
        this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// nullableDatePickerPlati_do
		// 
		this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";

		this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
		this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);

        this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelPlati_doError
		// 
		this.labelPlati_doError.Name = "labelPlati_doError";

		this.labelPlati_doError.Location = new System.Drawing.Point(457, 152);
		this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);

		this.labelPlati_doError.AutoEllipsis = true;
		this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
        this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxPoradi
		// 
		this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";

		this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 173);
		this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);

		this.checkBox_textBoxPoradi.Text = "poradi";
		this.checkBox_textBoxPoradi.AutoEllipsis = true;
        this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxPoradi
		// 
		this.textBoxPoradi.Name = "textBoxPoradi";

		this.textBoxPoradi.Location = new System.Drawing.Point(156, 173);
		this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);

		this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelPoradiError
		// 
		this.labelPoradiError.Name = "labelPoradiError";

		this.labelPoradiError.Location = new System.Drawing.Point(457, 173);
		this.labelPoradiError.Size = new System.Drawing.Size(150, 21);

		this.labelPoradiError.AutoEllipsis = true;
		this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
        this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableBigIntegerTextBoxNe_epscis
		// 
		this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";

		this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(5, 194);
		this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(150, 21);

		this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
		this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
        this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// nullableBigIntegerTextBoxNe_epscis
		// 
		this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";

		this.nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(156, 194);
		this.nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(300, 21);

		this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelNe_epscisError
		// 
		this.labelNe_epscisError.Name = "labelNe_epscisError";

		this.labelNe_epscisError.Location = new System.Drawing.Point(457, 194);
		this.labelNe_epscisError.Size = new System.Drawing.Size(150, 21);

		this.labelNe_epscisError.AutoEllipsis = true;
		this.labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
        this.labelNe_epscisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelNe_epscisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableBigIntegerTextBoxNe_dasta
		// 
		this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";

		this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(5, 215);
		this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(150, 21);

		this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
		this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
        this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// nullableBigIntegerTextBoxNe_dasta
		// 
		this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";

		this.nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(156, 215);
		this.nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(300, 21);

		this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelNe_dastaError
		// 
		this.labelNe_dastaError.Name = "labelNe_dastaError";

		this.labelNe_dastaError.Location = new System.Drawing.Point(457, 215);
		this.labelNe_dastaError.Size = new System.Drawing.Size(150, 21);

		this.labelNe_dastaError.AutoEllipsis = true;
		this.labelNe_dastaError.ForeColor = System.Drawing.Color.Red;
        this.labelNe_dastaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelNe_dastaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(610, 241);
		this.Name = "userControlEpackVetaType";
        this.Text = "userControlEpackVetaType";
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Null controls concatenate to "" and are dropped by the filter, so only existing controls are
	/// listed, separated by ", ".
	/// </summary>
	public override string ToString()
	{
	   // Entries follow the order the fields are declared in, so the output lists the rows from
	   // top to bottom.
	   var e = new string[] {
	       ""+components,
	       ""+label_textBoxKlic,
	       ""+textBoxKlic,
	       ""+labelKlicError,
	       ""+checkBox_textBoxNazev,
	       ""+textBoxNazev,
	       ""+labelNazevError,
	       ""+checkBox_textBoxE_ccode,
	       ""+textBoxE_ccode,
	       ""+labelE_ccodeError,
	       ""+checkBox_textBoxE_desc,
	       ""+textBoxE_desc,
	       ""+labelE_descError,
	       ""+checkBox_textBoxE_csid,
	       ""+textBoxE_csid,
	       ""+labelE_csidError,
	       ""+checkBox_textBoxE_csver,
	       ""+textBoxE_csver,
	       ""+labelE_csverError,
	       ""+checkBox_nullableDatePickerPlati_od,
	       ""+nullableDatePickerPlati_od,
	       ""+labelPlati_odError,
	       ""+checkBox_nullableDatePickerPlati_do,
	       ""+nullableDatePickerPlati_do,
	       ""+labelPlati_doError,
	       ""+checkBox_textBoxPoradi,
	       ""+textBoxPoradi,
	       ""+labelPoradiError,
	       ""+checkBox_nullableBigIntegerTextBoxNe_epscis,
	       ""+nullableBigIntegerTextBoxNe_epscis,
	       ""+labelNe_epscisError,
	       ""+checkBox_nullableBigIntegerTextBoxNe_dasta,
	       ""+nullableBigIntegerTextBoxNe_dasta,
	       ""+labelNe_dastaError
	   };
	   // A control whose own ToString text is empty is also dropped by this filter, not only a
	   // null one.
	   return e.Where(o => o != "").Join(", ");
	}
}
}
