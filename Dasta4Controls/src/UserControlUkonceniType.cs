/*
 * Edits a ukonceniType model through seven optional fields: the text stav, two dateTime objects
 * opened in a dialog from a link, one nullable date picker and three nullable big integers. Each
 * field is a row of checkbox, input and red error label, and the checkbox decides whether the
 * model property holds a value or null. BindExact copies model values into the controls, attaches
 * the control handlers once per control instance and subscribes to the model's PropertyChanged.
 * From then on, edits flow from the controls into the model, and outside model changes flow back
 * through model_PropertyChanged. After each write, the matching Validate method is passed to
 * SetValidationResult, which feeds that row's error label.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using obvaRel.Controls;
using obvaRel.Util;
using System;
using System.Linq;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Numerics;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System.Drawing;

namespace Dasta4
{
	/// <summary>
	/// The Ctx held by the base class is handed on, together with Profile, to every date dialog
	/// this control opens.
	/// </summary>
	public class UserControlUkonceniType : UserControlBaseWithCtx<Ctx>
    {
        #region Private Members

        /// <summary>
        /// Set by BindExact, which also moves the PropertyChanged subscription. Assigning through
        /// the Model setter skips that move, so the control keeps listening to the object it was
        /// bound to before.
        /// </summary>
        private ukonceniType model;
		/// <summary>
		/// Handed to each UserControlDateTime that a date link opens, so the dialog works with the
		/// same ValidationProfile as this control.
		/// </summary>
		private ValidationProfile profile;
		/// <summary>
		/// False until the end of the first BindExact and never reset, so one control instance
		/// attaches each of its handlers exactly once however often it is rebound.
		/// </summary>
		private bool handlersAttached;

        /// <summary>
        /// Not assigned in InitializeComponent, so it stays null unless set from outside.
        /// </summary>
        public IContainer components;
        /// <summary>
        /// The fields come in rows of three (checkbox, input, error label). A checked box means the
        /// matching model property is non-null, and the handlers below keep that rule.
        /// </summary>
        public CheckBox checkBox_textBoxStav;
        public TextBox textBoxStav;
        public Label labelStavError;
        public CheckBox checkBox_linkLabelExDatum_prop_jip;
        public LinkLabelEx linkLabelExDatum_prop_jip;
        public Label labelDatum_prop_jipError;
        public CheckBox checkBox_linkLabelExDatum_prop;
        public LinkLabelEx linkLabelExDatum_prop;
        public Label labelDatum_propError;
        public CheckBox checkBox_nullableBigIntegerTextBoxProp_kam;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxProp_kam;
        public Label labelProp_kamError;
        public CheckBox checkBox_nullableDatePickerDatum_exitu;
        public NullableDatePicker nullableDatePickerDatum_exitu;
        public Label labelDatum_exituError;
        public CheckBox checkBox_nullableBigIntegerTextBoxPrim_pricina;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPrim_pricina;
        public Label labelPrim_pricinaError;
        public CheckBox checkBox_nullableBigIntegerTextBoxDuvod_exitu;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxDuvod_exitu;
        public Label labelDuvod_exituError;
        #endregion

		public ukonceniType Model
	    {
	        get { return model; }
	        set { model = value; }
	    }

        /// <summary>
        /// The base class reaches the model through this. It is the same object as Model, so it is
        /// null before the first bind.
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


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlUkonceniType"/> class.
        /// </summary>
        public UserControlUkonceniType()
        {
            // Creates and places the controls only. No event handler exists until BindExact runs.
            this.InitializeComponent();
        }


        public override void Bind(IValidatable model)
        {
            // Any IValidatable that is not a ukonceniType makes this cast throw
            // InvalidCastException.
            this.BindExact((ukonceniType)model);
        }

		public void BindExact(ukonceniType model)
        {
            // Binding the same model twice is a no-op. The control handlers are attached on the
            // first bind only; they write through Model, so after a rebind they act on the new
            // object.
            if (Model == model)
                return;

            // The old subscription is removed before the swap, so events from a model that is no
            // longer shown cannot reach model_PropertyChanged.
            if (Model != null)
                Model.PropertyChanged -= model_PropertyChanged;
            // Every read below goes through Model, so the model passed in must not be null.
            Model = model;

            // The dialog edits the dateTime object held by the model, so changes made in it go
            // straight into Model.datum_prop_jip. Nothing opens while the field is switched off.
            if (!handlersAttached)
            linkLabelExDatum_prop_jip.Click += (o, e) =>
            {
                if (Model.datum_prop_jip == null)
                    return;

                // A new UserControlDateTime and FormDialog are built on each click. ShowDialog is
                // modal, so the click handler returns only after the dialog closes.
                UserControlDateTime ctrl = new UserControlDateTime() { Profile = this.Profile, Ctx = Ctx };
                ctrl.BindExact( Model.datum_prop_jip);
                FormDialog dlg = new FormDialog(ctrl) { Text = "datum_prop_jip" };
                dlg.ShowDialog();
            };

            // Same pattern as the datum_prop_jip link above, for datum_prop.
            if (!handlersAttached)
            linkLabelExDatum_prop.Click += (o, e) =>
            {
                if (Model.datum_prop == null)
                    return;

                UserControlDateTime ctrl = new UserControlDateTime() { Profile = this.Profile, Ctx = Ctx };
                ctrl.BindExact( Model.datum_prop);
                FormDialog dlg = new FormDialog(ctrl) { Text = "datum_prop" };
                dlg.ShowDialog();
            };
            
			// Validation runs before the text box is filled, so the label shows the result for the
			// value the model already holds.
			SetValidationResult( Model.ValidateStav, labelStavError );
	        // On a rebind the handlers are already attached, so this assignment raises TextChanged
	        // and runs TextBoxStavChanged. That writes the text back into stav and sets the
	        // checkbox to match. A null stav shows as an empty box.
	        textBoxStav.Text = Model.stav;
			// The state is set before any handler is attached, so loading the model does not write
			// back into it.
			textBoxStav.Enabled = checkBox_textBoxStav.Checked = Model.stav != null;
            // TextChanged and KeyUp both go to the same update. Every keystroke therefore writes
            // and validates twice, which is harmless because the update only copies the current
            // text.
            if (!handlersAttached)
            textBoxStav.TextChanged += (o, e) => TextBoxStavChanged();
            if (!handlersAttached)
            textBoxStav.KeyUp += (o, e) => TextBoxStavChanged();
	        // The parameter names are swapped (e is the sender, o the args). Neither is used.
	        if (!handlersAttached)
	        checkBox_textBoxStav.CheckedChanged += (e, o) =>
	        {
				// The error label is shown only while the field is on, so a field that is switched
				// off never shows a stale message.
				labelStavError.Visible = textBoxStav.Enabled = checkBox_textBoxStav.Checked;

				// Checking the box writes to the model before focusing, so validation triggered by
				// later typing sees a non-null value.
				if (checkBox_textBoxStav.Checked)
				{
					// Switching the field on copies whatever text the box still holds, which may
					// be an empty string rather than null.
					Model.stav = textBoxStav.Text;
					textBoxStav.Select();
				}
				else
					Model.stav = null;
	        };
			// This repeats the state set above. It runs after the handler is attached, so if
			// Checked changes here the handler writes the current text back into Model.stav.
			checkBox_textBoxStav.Checked = textBoxStav.Enabled = Model.stav != null;

			// When the date is absent the link is not bound, so it keeps whatever object it held
			// before. The checkbox handler below relies on that.
			if (Model.datum_prop_jip != null)
			{
				linkLabelExDatum_prop_jip.BindExact( Model.datum_prop_jip);
			}
			// The link is hidden, not disabled, while the date is absent, because clicking it with
			// a null date would open nothing.
			linkLabelExDatum_prop_jip.Visible = checkBox_linkLabelExDatum_prop_jip.Checked = Model.datum_prop_jip != null;
	        if (!handlersAttached)
	        checkBox_linkLabelExDatum_prop_jip.CheckedChanged += (o, e) =>
	        {
		        if (checkBox_linkLabelExDatum_prop_jip.Checked)
				{
					linkLabelExDatum_prop_jip.Visible = true;
					// The model's existing date is kept when one is present. Otherwise the object
					// the link was last bound to is reused, so switching off and on again restores
					// the previous date instead of an empty one. A fresh dateTime is created only
					// when the link has never been bound.
					if (Model.datum_prop_jip == null)
						Model.datum_prop_jip = (dateTime)linkLabelExDatum_prop_jip.Model ?? new dateTime();

					// Rebinding the link to the model's own object keeps link and model on the
					// same instance, so the dialog edits what the model holds.
					linkLabelExDatum_prop_jip.BindExact( Model.datum_prop_jip);
				}
				else
				{
					// Clearing the model does not unbind the link, so its Model still holds the
					// old object for the reuse above.
					Model.datum_prop_jip = null;
					linkLabelExDatum_prop_jip.Visible = false;
				}
			};

			// Same sequence as datum_prop_jip: bind when present, then set visibility and
			// checkbox, then attach the checkbox handler.
			if (Model.datum_prop != null)
			{
				linkLabelExDatum_prop.BindExact( Model.datum_prop);
			}
			// On a rebind this assignment can fire the handler below. If the new model has no
			// datum_prop, an unchecked box sets it to null again and hides the link.
			linkLabelExDatum_prop.Visible = checkBox_linkLabelExDatum_prop.Checked = Model.datum_prop != null;
	        if (!handlersAttached)
	        checkBox_linkLabelExDatum_prop.CheckedChanged += (o, e) =>
	        {
		        if (checkBox_linkLabelExDatum_prop.Checked)
				{
					linkLabelExDatum_prop.Visible = true;
					// The ?? falls back to a new empty dateTime only when the link was never
					// bound. An example is a fresh control whose first model had no datum_prop,
					// where the link's Model is still null.
					if (Model.datum_prop == null)
						Model.datum_prop = (dateTime)linkLabelExDatum_prop.Model ?? new dateTime();

					linkLabelExDatum_prop.BindExact( Model.datum_prop);
				}
				else
				{
					Model.datum_prop = null;
					linkLabelExDatum_prop.Visible = false;
				}
			};

			// Validation is shown before the box is filled, as for stav.
			SetValidationResult( Model.ValidateProp_kam, labelProp_kamError );
			// When the model has no value, the box is left as it is and not cleared. The box only
			// counts as empty when the checkbox is off.
			if (Model.prop_kam.HasValue) nullableBigIntegerTextBoxProp_kam.Value = Model.prop_kam.Value;
			// Worked case: the previous model had prop_kam 5 and the new one has none. The box
			// still shows 5, but the checkbox turns off and disables it. Ticking the checkbox
			// later copies that 5 into the new model.
			nullableBigIntegerTextBoxProp_kam.Enabled = checkBox_nullableBigIntegerTextBoxProp_kam.Checked = Model.prop_kam.HasValue;
            if (!handlersAttached)
            nullableBigIntegerTextBoxProp_kam.TextChanged += (o, e) => NullableBigIntegerTextBoxProp_kamChanged();
            if (!handlersAttached)
            nullableBigIntegerTextBoxProp_kam.KeyUp += (o, e) => NullableBigIntegerTextBoxProp_kamChanged();
	        if (!handlersAttached)
	        checkBox_nullableBigIntegerTextBoxProp_kam.CheckedChanged += (e, o) =>
	        {
				labelProp_kamError.Visible = nullableBigIntegerTextBoxProp_kam.Enabled = checkBox_nullableBigIntegerTextBoxProp_kam.Checked;

				if (checkBox_nullableBigIntegerTextBoxProp_kam.Checked)
				{
					// The box value may be null even with the checkbox on. The model then stays
					// empty until a number is typed.
					Model.prop_kam = nullableBigIntegerTextBoxProp_kam.Value;
					nullableBigIntegerTextBoxProp_kam.Select();
				}
				else
					Model.prop_kam = null;
	        };
			// Checked already holds this value from the assignment before the handlers, so
			// CheckedChanged does not fire here. The line only repeats the state.
			nullableBigIntegerTextBoxProp_kam.Enabled = checkBox_nullableBigIntegerTextBoxProp_kam.Checked = Model.prop_kam.HasValue;

			SetValidationResult( Model.ValidateDatum_exitu, labelDatum_exituError );
			// The picker is hidden rather than disabled while off, matching the two date links
			// above.
			if (Model.datum_exitu.HasValue) nullableDatePickerDatum_exitu.Value = Model.datum_exitu.Value;
			// The picker's Visible is tied to the checkbox, so an absent date hides the picker and
			// leaves only the checkbox.
			nullableDatePickerDatum_exitu.Visible = checkBox_nullableDatePickerDatum_exitu.Checked = Model.datum_exitu.HasValue;
            // The picker has no KeyUp hook. Only ValueChanged feeds the model.
            if (!handlersAttached)
            nullableDatePickerDatum_exitu.ValueChanged += (o, e) => NullableDatePickerDatum_exituChanged();
	        if (!handlersAttached)
	        checkBox_nullableDatePickerDatum_exitu.CheckedChanged += (e, o) =>
	        {
				labelDatum_exituError.Visible = nullableDatePickerDatum_exitu.Visible = checkBox_nullableDatePickerDatum_exitu.Checked;

				if (checkBox_nullableDatePickerDatum_exitu.Checked)
				{
					// The picker's Value is nullable. Checking the box can still leave datum_exitu
					// null until a date is picked.
					Model.datum_exitu = nullableDatePickerDatum_exitu.Value;
					nullableDatePickerDatum_exitu.Select();
				}
				else
					Model.datum_exitu = null;
	        };
			// This runs after the handler is attached. A change in Checked here writes the
			// picker's current value into Model.datum_exitu.
			nullableDatePickerDatum_exitu.Visible = checkBox_nullableDatePickerDatum_exitu.Checked = Model.datum_exitu.HasValue;

			SetValidationResult( Model.ValidatePrim_pricina, labelPrim_pricinaError );
			// The three integer rows from here on follow the prop_kam pattern exactly: the old
			// value stays when the model has none, and the checkbox and Enabled are set twice.
			if (Model.prim_pricina.HasValue) nullableBigIntegerTextBoxPrim_pricina.Value = Model.prim_pricina.Value;
			nullableBigIntegerTextBoxPrim_pricina.Enabled = checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked = Model.prim_pricina.HasValue;
            if (!handlersAttached)
            nullableBigIntegerTextBoxPrim_pricina.TextChanged += (o, e) => NullableBigIntegerTextBoxPrim_pricinaChanged();
            if (!handlersAttached)
            nullableBigIntegerTextBoxPrim_pricina.KeyUp += (o, e) => NullableBigIntegerTextBoxPrim_pricinaChanged();
	        if (!handlersAttached)
	        checkBox_nullableBigIntegerTextBoxPrim_pricina.CheckedChanged += (e, o) =>
	        {
				labelPrim_pricinaError.Visible = nullableBigIntegerTextBoxPrim_pricina.Enabled = checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked;

				if (checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked)
				{
					Model.prim_pricina = nullableBigIntegerTextBoxPrim_pricina.Value;
					nullableBigIntegerTextBoxPrim_pricina.Select();
				}
				else
					Model.prim_pricina = null;
	        };
			// Same repeat as for prop_kam. No event fires on the first bind because Checked is
			// unchanged.
			nullableBigIntegerTextBoxPrim_pricina.Enabled = checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked = Model.prim_pricina.HasValue;

			SetValidationResult( Model.ValidateDuvod_exitu, labelDuvod_exituError );
			if (Model.duvod_exitu.HasValue) nullableBigIntegerTextBoxDuvod_exitu.Value = Model.duvod_exitu.Value;
			nullableBigIntegerTextBoxDuvod_exitu.Enabled = checkBox_nullableBigIntegerTextBoxDuvod_exitu.Checked = Model.duvod_exitu.HasValue;
            if (!handlersAttached)
            nullableBigIntegerTextBoxDuvod_exitu.TextChanged += (o, e) => NullableBigIntegerTextBoxDuvod_exituChanged();
            if (!handlersAttached)
            nullableBigIntegerTextBoxDuvod_exitu.KeyUp += (o, e) => NullableBigIntegerTextBoxDuvod_exituChanged();
	        if (!handlersAttached)
	        checkBox_nullableBigIntegerTextBoxDuvod_exitu.CheckedChanged += (e, o) =>
	        {
				labelDuvod_exituError.Visible = nullableBigIntegerTextBoxDuvod_exitu.Enabled = checkBox_nullableBigIntegerTextBoxDuvod_exitu.Checked;

				if (checkBox_nullableBigIntegerTextBoxDuvod_exitu.Checked)
				{
					Model.duvod_exitu = nullableBigIntegerTextBoxDuvod_exitu.Value;
					nullableBigIntegerTextBoxDuvod_exitu.Select();
				}
				else
					Model.duvod_exitu = null;
	        };
			// Last of the per-field steps. Every row now reflects the new model before the model
			// subscription is added.
			nullableBigIntegerTextBoxDuvod_exitu.Enabled = checkBox_nullableBigIntegerTextBoxDuvod_exitu.Checked = Model.duvod_exitu.HasValue;

            // The previous model's PropertyChanged subscription is removed above, so this control
            // only receives events for the model it is bound to.
            model.PropertyChanged += model_PropertyChanged;
            // Set only after every += above has run, so a later bind skips all of them together
            // and no handler is ever attached twice.
            handlersAttached = true;

	        // The layout runs after all visibility flags are set, so hidden rows are laid out with
	        // their final visibility.
	        VerticalFlowLayout.DoLayout(this);

            // OnBound is called last, once the model, the controls and the handlers are all in
            // place.
            this.OnBound();

        }

        /// <summary>
        /// Called from both TextChanged and KeyUp. It writes to the model and then validates, so
        /// validation always sees the text just typed.
        /// </summary>
        public void TextBoxStavChanged()
        {
			// An empty box means the field is absent. Turning "" into null keeps the model and the
			// checkbox in step.
			Model.stav = textBoxStav.Text == "" ? null : textBoxStav.Text;
			// Emptying the box unchecks the box. That fires CheckedChanged, which disables the
			// text box and sets stav to null again.
			checkBox_textBoxStav.Checked = Model.stav != null;
            // Validation runs after the checkbox update. When the text was cleared, the
            // CheckedChanged handler has already set stav to null, and the label reflects that
            // null.
            SetValidationResult( Model.ValidateStav, labelStavError );
        }

        public void NullableBigIntegerTextBoxProp_kamChanged()
        {
			// The model takes the box value as it is, null included, so clearing the box also
			// unchecks the field.
			Model.prop_kam = nullableBigIntegerTextBoxProp_kam.Value;
			// A null Value unchecks the checkbox. Its handler then disables the box and hides the
			// error label, so after clearing the field the user must tick the checkbox again to
			// type.
			checkBox_nullableBigIntegerTextBoxProp_kam.Checked = Model.prop_kam.HasValue;
            SetValidationResult( Model.ValidateProp_kam, labelProp_kamError );
        }

        /// <summary>
        /// Same write, sync and validate steps as the text handlers, driven only by the picker's
        /// ValueChanged.
        /// </summary>
        public void NullableDatePickerDatum_exituChanged()
        {
			// Setting the model may raise PropertyChanged, whose handler writes the same value
			// back into the picker.
			Model.datum_exitu = nullableDatePickerDatum_exitu.Value;
			// A null date unchecks the box, which hides the picker through the checkbox handler.
			checkBox_nullableDatePickerDatum_exitu.Checked = Model.datum_exitu.HasValue;
            SetValidationResult( Model.ValidateDatum_exitu, labelDatum_exituError );
        }

        /// <summary>
        /// Same three steps as NullableBigIntegerTextBoxProp_kamChanged, for prim_pricina.
        /// </summary>
        public void NullableBigIntegerTextBoxPrim_pricinaChanged()
        {
			Model.prim_pricina = nullableBigIntegerTextBoxPrim_pricina.Value;
			checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked = Model.prim_pricina.HasValue;
            SetValidationResult( Model.ValidatePrim_pricina, labelPrim_pricinaError );
        }

        /// <summary>
        /// Same three steps again, for duvod_exitu.
        /// </summary>
        public void NullableBigIntegerTextBoxDuvod_exituChanged()
        {
			Model.duvod_exitu = nullableBigIntegerTextBoxDuvod_exitu.Value;
			checkBox_nullableBigIntegerTextBoxDuvod_exitu.Checked = Model.duvod_exitu.HasValue;
            SetValidationResult( Model.ValidateDuvod_exitu, labelDuvod_exituError );
        }

 
        #region Controls

        #region Windows Form Designer generated code

        /// <summary>
        /// Rows sit 21 pixels apart from y = 5 (5, 26, 47, 68, 89, 110, 131), with columns at x =
        /// 5, 156 and 457. The last row ends at 131 + 21 = 152, plus the 5 pixel padding gives the
        /// client height of 157. 457 + 150 + padding gives roughly the width of 610.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_textBoxStav = new System.Windows.Forms.CheckBox();
            this.textBoxStav = new System.Windows.Forms.TextBox();
            this.labelStavError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExDatum_prop_jip = new System.Windows.Forms.CheckBox();
            this.linkLabelExDatum_prop_jip = new obvaRel.Controls.LinkLabelEx();
            this.labelDatum_prop_jipError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExDatum_prop = new System.Windows.Forms.CheckBox();
            this.linkLabelExDatum_prop = new obvaRel.Controls.LinkLabelEx();
            this.labelDatum_propError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxProp_kam = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxProp_kam = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelProp_kamError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerDatum_exitu = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDatum_exitu = new obvaRel.Controls.NullableDatePicker();
            this.labelDatum_exituError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPrim_pricina = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPrim_pricina = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelPrim_pricinaError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxDuvod_exitu = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxDuvod_exitu = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelDuvod_exituError = new System.Windows.Forms.Label();
            this.SuspendLayout();
			
            this.Controls.Add(this.checkBox_textBoxStav);
            this.Controls.Add(this.textBoxStav);
            this.Controls.Add(this.labelStavError);
            this.Controls.Add(this.checkBox_linkLabelExDatum_prop_jip);
            this.Controls.Add(this.linkLabelExDatum_prop_jip);
            this.Controls.Add(this.labelDatum_prop_jipError);
            this.Controls.Add(this.checkBox_linkLabelExDatum_prop);
            this.Controls.Add(this.linkLabelExDatum_prop);
            this.Controls.Add(this.labelDatum_propError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxProp_kam);
            this.Controls.Add(this.nullableBigIntegerTextBoxProp_kam);
            this.Controls.Add(this.labelProp_kamError);
            this.Controls.Add(this.checkBox_nullableDatePickerDatum_exitu);
            this.Controls.Add(this.nullableDatePickerDatum_exitu);
            this.Controls.Add(this.labelDatum_exituError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPrim_pricina);
            this.Controls.Add(this.nullableBigIntegerTextBoxPrim_pricina);
            this.Controls.Add(this.labelPrim_pricinaError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDuvod_exitu);
            this.Controls.Add(this.nullableBigIntegerTextBoxDuvod_exitu);
            this.Controls.Add(this.labelDuvod_exituError);
            // 
            // checkBox_textBoxStav
            // 
            this.checkBox_textBoxStav.Name = "checkBox_textBoxStav";
            this.checkBox_textBoxStav.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxStav.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxStav.Text = "stav";
            this.checkBox_textBoxStav.AutoEllipsis = true;
            this.checkBox_textBoxStav.SetToolTip("Stav pacienta při propuštění ze zdravotnického zařízení (hodnoty 0 - živ, 2 - mrtev)");
            this.checkBox_textBoxStav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxStav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxStav
            // 
            this.textBoxStav.Name = "textBoxStav";
            this.textBoxStav.Location = new System.Drawing.Point(156, 5);
            this.textBoxStav.Size = new System.Drawing.Size(300, 21);
            this.textBoxStav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxStav.SetToolTip("Stav pacienta při propuštění ze zdravotnického zařízení (hodnoty 0 - živ, 2 - mrtev)");
            this.textBoxStav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxStav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelStavError
            // 
            this.labelStavError.Name = "labelStavError";
			this.labelStavError.Location = new System.Drawing.Point(457, 5);
			this.labelStavError.Size = new System.Drawing.Size(150, 21);
            this.labelStavError.AutoEllipsis = true;
            this.labelStavError.ForeColor = System.Drawing.Color.Red;
            this.labelStavError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelStavError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExDatum_prop_jip
            // 
            this.checkBox_linkLabelExDatum_prop_jip.Name = "checkBox_linkLabelExDatum_prop_jip";
            this.checkBox_linkLabelExDatum_prop_jip.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExDatum_prop_jip.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDatum_prop_jip.Text = "datum_prop_jip";
            this.checkBox_linkLabelExDatum_prop_jip.AutoEllipsis = true;
            this.checkBox_linkLabelExDatum_prop_jip.SetToolTip("Datum a čas propuštění z JIP (pouze pro typ vžkonu 4, 5 a 6)");
            this.checkBox_linkLabelExDatum_prop_jip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDatum_prop_jip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDatum_prop_jip
            // 
            this.linkLabelExDatum_prop_jip.Name = "linkLabelExDatum_prop_jip";
            this.linkLabelExDatum_prop_jip.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExDatum_prop_jip.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDatum_prop_jip.Text = "Zobrazit";
            this.linkLabelExDatum_prop_jip.SetToolTip("Datum a čas propuštění z JIP (pouze pro typ vžkonu 4, 5 a 6)");
            this.linkLabelExDatum_prop_jip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDatum_prop_jip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDatum_prop_jipError
            // 
            this.labelDatum_prop_jipError.Name = "labelDatum_prop_jipError";
			this.labelDatum_prop_jipError.Location = new System.Drawing.Point(457, 26);
			this.labelDatum_prop_jipError.Size = new System.Drawing.Size(150, 21);
            this.labelDatum_prop_jipError.AutoEllipsis = true;
            this.labelDatum_prop_jipError.ForeColor = System.Drawing.Color.Red;
            this.labelDatum_prop_jipError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDatum_prop_jipError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExDatum_prop
            // 
            this.checkBox_linkLabelExDatum_prop.Name = "checkBox_linkLabelExDatum_prop";
            this.checkBox_linkLabelExDatum_prop.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExDatum_prop.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDatum_prop.Text = "datum_prop";
            this.checkBox_linkLabelExDatum_prop.AutoEllipsis = true;
            this.checkBox_linkLabelExDatum_prop.SetToolTip("Datum a čas propuštění (exitu) ze zdravotnického zařízení (pouze pro typ výkonu 4, 5 a 6)");
            this.checkBox_linkLabelExDatum_prop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDatum_prop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDatum_prop
            // 
            this.linkLabelExDatum_prop.Name = "linkLabelExDatum_prop";
            this.linkLabelExDatum_prop.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExDatum_prop.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDatum_prop.Text = "Zobrazit";
            this.linkLabelExDatum_prop.SetToolTip("Datum a čas propuštění (exitu) ze zdravotnického zařízení (pouze pro typ výkonu 4, 5 a 6)");
            this.linkLabelExDatum_prop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDatum_prop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDatum_propError
            // 
            this.labelDatum_propError.Name = "labelDatum_propError";
			this.labelDatum_propError.Location = new System.Drawing.Point(457, 47);
			this.labelDatum_propError.Size = new System.Drawing.Size(150, 21);
            this.labelDatum_propError.AutoEllipsis = true;
            this.labelDatum_propError.ForeColor = System.Drawing.Color.Red;
            this.labelDatum_propError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDatum_propError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxProp_kam
            // 
            this.checkBox_nullableBigIntegerTextBoxProp_kam.Name = "checkBox_nullableBigIntegerTextBoxProp_kam";
            this.checkBox_nullableBigIntegerTextBoxProp_kam.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxProp_kam.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxProp_kam.Text = "prop_kam";
            this.checkBox_nullableBigIntegerTextBoxProp_kam.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxProp_kam.SetToolTip("Propuštěn kam, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxProp_kam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxProp_kam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxProp_kam
            // 
            this.nullableBigIntegerTextBoxProp_kam.Name = "nullableBigIntegerTextBoxProp_kam";
            this.nullableBigIntegerTextBoxProp_kam.Location = new System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxProp_kam.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxProp_kam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxProp_kam.SetToolTip("Propuštěn kam, dle číselníku");
            this.nullableBigIntegerTextBoxProp_kam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxProp_kam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelProp_kamError
            // 
            this.labelProp_kamError.Name = "labelProp_kamError";
			this.labelProp_kamError.Location = new System.Drawing.Point(457, 68);
			this.labelProp_kamError.Size = new System.Drawing.Size(150, 21);
            this.labelProp_kamError.AutoEllipsis = true;
            this.labelProp_kamError.ForeColor = System.Drawing.Color.Red;
            this.labelProp_kamError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelProp_kamError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDatum_exitu
            // 
            this.checkBox_nullableDatePickerDatum_exitu.Name = "checkBox_nullableDatePickerDatum_exitu";
            this.checkBox_nullableDatePickerDatum_exitu.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerDatum_exitu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDatum_exitu.Text = "datum_exitu";
            this.checkBox_nullableDatePickerDatum_exitu.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDatum_exitu.SetToolTip("Datum exitu (pouze pro typ výkonu 4, 5 a 6)");
            this.checkBox_nullableDatePickerDatum_exitu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDatum_exitu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDatum_exitu
            // 
            this.nullableDatePickerDatum_exitu.Name = "nullableDatePickerDatum_exitu";
            this.nullableDatePickerDatum_exitu.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerDatum_exitu.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDatum_exitu.SetToolTip("Datum exitu (pouze pro typ výkonu 4, 5 a 6)");
            this.nullableDatePickerDatum_exitu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDatum_exitu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDatum_exituError
            // 
            this.labelDatum_exituError.Name = "labelDatum_exituError";
			this.labelDatum_exituError.Location = new System.Drawing.Point(457, 89);
			this.labelDatum_exituError.Size = new System.Drawing.Size(150, 21);
            this.labelDatum_exituError.AutoEllipsis = true;
            this.labelDatum_exituError.ForeColor = System.Drawing.Color.Red;
            this.labelDatum_exituError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDatum_exituError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxPrim_pricina
            // 
            this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Name = "checkBox_nullableBigIntegerTextBoxPrim_pricina";
            this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Text = "prim_pricina";
            this.checkBox_nullableBigIntegerTextBoxPrim_pricina.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxPrim_pricina.SetToolTip("Primární příčina exitu, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxPrim_pricina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxPrim_pricina
            // 
            this.nullableBigIntegerTextBoxPrim_pricina.Name = "nullableBigIntegerTextBoxPrim_pricina";
            this.nullableBigIntegerTextBoxPrim_pricina.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxPrim_pricina.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxPrim_pricina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxPrim_pricina.SetToolTip("Primární příčina exitu, dle číselníku");
            this.nullableBigIntegerTextBoxPrim_pricina.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxPrim_pricina.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPrim_pricinaError
            // 
            this.labelPrim_pricinaError.Name = "labelPrim_pricinaError";
			this.labelPrim_pricinaError.Location = new System.Drawing.Point(457, 110);
			this.labelPrim_pricinaError.Size = new System.Drawing.Size(150, 21);
            this.labelPrim_pricinaError.AutoEllipsis = true;
            this.labelPrim_pricinaError.ForeColor = System.Drawing.Color.Red;
            this.labelPrim_pricinaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPrim_pricinaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxDuvod_exitu
            // 
            this.checkBox_nullableBigIntegerTextBoxDuvod_exitu.Name = "checkBox_nullableBigIntegerTextBoxDuvod_exitu";
            this.checkBox_nullableBigIntegerTextBoxDuvod_exitu.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxDuvod_exitu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxDuvod_exitu.Text = "duvod_exitu";
            this.checkBox_nullableBigIntegerTextBoxDuvod_exitu.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxDuvod_exitu.SetToolTip("Důvod úmrtí, dle číselníku");
            this.checkBox_nullableBigIntegerTextBoxDuvod_exitu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxDuvod_exitu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxDuvod_exitu
            // 
            this.nullableBigIntegerTextBoxDuvod_exitu.Name = "nullableBigIntegerTextBoxDuvod_exitu";
            this.nullableBigIntegerTextBoxDuvod_exitu.Location = new System.Drawing.Point(156, 131);
            this.nullableBigIntegerTextBoxDuvod_exitu.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxDuvod_exitu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxDuvod_exitu.SetToolTip("Důvod úmrtí, dle číselníku");
            this.nullableBigIntegerTextBoxDuvod_exitu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxDuvod_exitu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDuvod_exituError
            // 
            this.labelDuvod_exituError.Name = "labelDuvod_exituError";
			this.labelDuvod_exituError.Location = new System.Drawing.Point(457, 131);
			this.labelDuvod_exituError.Size = new System.Drawing.Size(150, 21);
            this.labelDuvod_exituError.AutoEllipsis = true;
            this.labelDuvod_exituError.ForeColor = System.Drawing.Color.Red;
            this.labelDuvod_exituError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDuvod_exituError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlUkonceniType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5,5, 5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControlUkonceniType";
            this.Text = "userControlUkonceniType";
            this.ResumeLayout(false);
        }

		#endregion
		#endregion

		#endregion

        /// <summary>
        /// Joins the string forms of all fields with ", ", leaving out empty ones. When components
        /// is null it gives "" and is dropped.
        /// </summary>
        public override string ToString()
        {
            // Each control contributes its own ToString. Concatenating with "" turns a null field
            // into "", and the Where filter then drops it.
            return LinqUtil.Join(
                new string[] {
                components + "",checkBox_textBoxStav + "",textBoxStav + "",labelStavError + "",checkBox_linkLabelExDatum_prop_jip + "",linkLabelExDatum_prop_jip + "",labelDatum_prop_jipError + "",checkBox_linkLabelExDatum_prop + "",linkLabelExDatum_prop + "",labelDatum_propError + "",checkBox_nullableBigIntegerTextBoxProp_kam + "",nullableBigIntegerTextBoxProp_kam + "",labelProp_kamError + "",checkBox_nullableDatePickerDatum_exitu + "",nullableDatePickerDatum_exitu + "",labelDatum_exituError + "",checkBox_nullableBigIntegerTextBoxPrim_pricina + "",nullableBigIntegerTextBoxPrim_pricina + "",labelPrim_pricinaError + "",checkBox_nullableBigIntegerTextBoxDuvod_exitu + "",nullableBigIntegerTextBoxDuvod_exitu + "",labelDuvod_exituError + ""}.Where(o => o != ""),
                ", ");
        }

        #region Handlers
        /// <summary>
        /// This handler and the ones below repeat the lambdas attached in BindExact. They do not
        /// attach anything themselves.
        /// </summary>
        private void linkLabelExDatum_prop_jip_Click(object o, EventArgs e)
        {
            // Same guard as the click lambda in BindExact: with no date in the model nothing
            // opens.
            if (Model.datum_prop_jip == null)
                return;

            UserControlDateTime ctrl = new UserControlDateTime() { Profile = this.Profile, Ctx = Ctx };
            ctrl.BindExact( Model.datum_prop_jip);
            FormDialog dlg = new FormDialog(ctrl) { Text = "datum_prop_jip" };
            dlg.ShowDialog();
        }
        private void linkLabelExDatum_prop_Click(object o, EventArgs e)
        {
            if (Model.datum_prop == null)
                return;

            UserControlDateTime ctrl = new UserControlDateTime() { Profile = this.Profile, Ctx = Ctx };
            ctrl.BindExact( Model.datum_prop);
            FormDialog dlg = new FormDialog(ctrl) { Text = "datum_prop" };
            dlg.ShowDialog();
        }
        /// <summary>
        /// Both the TextChanged and KeyUp wrappers route to TextBoxStavChanged, the same path the
        /// BindExact lambdas use.
        /// </summary>
        private void textBoxStav_TextChanged(object o, EventArgs e) => TextBoxStavChanged();
        private void textBoxStav_KeyUp(object o, KeyEventArgs e) => TextBoxStavChanged();
        /// <summary>
        /// As with the lambda in BindExact, the parameter names e and o are swapped and neither is
        /// used.
        /// </summary>
        private void checkBox_textBoxStav_CheckedChanged(object e, EventArgs o)
        {
            // The error label is shown and hidden with the checkbox, as in the lambda version.
            labelStavError.Visible = textBoxStav.Enabled = checkBox_textBoxStav.Checked;

            if (checkBox_textBoxStav.Checked)
            {
                Model.stav = textBoxStav.Text;
                textBoxStav.Select();
            }
            else
                Model.stav = null;
        }
        /// <summary>
        /// Same reuse order as the lambda: the model's date first, then the link's last object,
        /// then a new dateTime.
        /// </summary>
        private void checkBox_linkLabelExDatum_prop_jip_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExDatum_prop_jip.Checked)
            {
                linkLabelExDatum_prop_jip.Visible = true;
                if (Model.datum_prop_jip == null)
                    Model.datum_prop_jip = (dateTime)linkLabelExDatum_prop_jip.Model ?? new dateTime();

                linkLabelExDatum_prop_jip.BindExact( Model.datum_prop_jip);
            }
            else
            {
                Model.datum_prop_jip = null;
                linkLabelExDatum_prop_jip.Visible = false;
            }
        }
        private void checkBox_linkLabelExDatum_prop_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExDatum_prop.Checked)
            {
                linkLabelExDatum_prop.Visible = true;
                if (Model.datum_prop == null)
                    Model.datum_prop = (dateTime)linkLabelExDatum_prop.Model ?? new dateTime();

                linkLabelExDatum_prop.BindExact( Model.datum_prop);
            }
            else
            {
                Model.datum_prop = null;
                linkLabelExDatum_prop.Visible = false;
            }
        }
        /// <summary>
        /// Both wrappers go through NullableBigIntegerTextBoxProp_kamChanged, which writes, syncs
        /// the checkbox and validates.
        /// </summary>
        private void nullableBigIntegerTextBoxProp_kam_TextChanged(object o, EventArgs e) => NullableBigIntegerTextBoxProp_kamChanged();
        private void nullableBigIntegerTextBoxProp_kam_KeyUp(object o, KeyEventArgs e) => NullableBigIntegerTextBoxProp_kamChanged();
        private void checkBox_nullableBigIntegerTextBoxProp_kam_CheckedChanged(object e, EventArgs o)
        {
            labelProp_kamError.Visible = nullableBigIntegerTextBoxProp_kam.Enabled = checkBox_nullableBigIntegerTextBoxProp_kam.Checked;

            if (checkBox_nullableBigIntegerTextBoxProp_kam.Checked)
            {
                Model.prop_kam = nullableBigIntegerTextBoxProp_kam.Value;
                nullableBigIntegerTextBoxProp_kam.Select();
            }
            else
                Model.prop_kam = null;
        }
        /// <summary>
        /// Only ValueChanged is routed for the picker, matching BindExact.
        /// </summary>
        private void nullableDatePickerDatum_exitu_ValueChanged(object o, EventArgs e) => NullableDatePickerDatum_exituChanged();
        private void checkBox_nullableDatePickerDatum_exitu_CheckedChanged(object e, EventArgs o)
        {
            labelDatum_exituError.Visible = nullableDatePickerDatum_exitu.Visible = checkBox_nullableDatePickerDatum_exitu.Checked;

            if (checkBox_nullableDatePickerDatum_exitu.Checked)
            {
                Model.datum_exitu = nullableDatePickerDatum_exitu.Value;
                nullableDatePickerDatum_exitu.Select();
            }
            else
                Model.datum_exitu = null;
        }
        /// <summary>
        /// The prim_pricina wrappers follow the prop_kam pattern.
        /// </summary>
        private void nullableBigIntegerTextBoxPrim_pricina_TextChanged(object o, EventArgs e) => NullableBigIntegerTextBoxPrim_pricinaChanged();
        private void nullableBigIntegerTextBoxPrim_pricina_KeyUp(object o, KeyEventArgs e) => NullableBigIntegerTextBoxPrim_pricinaChanged();
        private void checkBox_nullableBigIntegerTextBoxPrim_pricina_CheckedChanged(object e, EventArgs o)
        {
            labelPrim_pricinaError.Visible = nullableBigIntegerTextBoxPrim_pricina.Enabled = checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked;

            if (checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked)
            {
                Model.prim_pricina = nullableBigIntegerTextBoxPrim_pricina.Value;
                nullableBigIntegerTextBoxPrim_pricina.Select();
            }
            else
                Model.prim_pricina = null;
        }
        /// <summary>
        /// The duvod_exitu wrappers follow the prop_kam pattern.
        /// </summary>
        private void nullableBigIntegerTextBoxDuvod_exitu_TextChanged(object o, EventArgs e) => NullableBigIntegerTextBoxDuvod_exituChanged();
        private void nullableBigIntegerTextBoxDuvod_exitu_KeyUp(object o, KeyEventArgs e) => NullableBigIntegerTextBoxDuvod_exituChanged();
        private void checkBox_nullableBigIntegerTextBoxDuvod_exitu_CheckedChanged(object e, EventArgs o)
        {
            labelDuvod_exituError.Visible = nullableBigIntegerTextBoxDuvod_exitu.Enabled = checkBox_nullableBigIntegerTextBoxDuvod_exitu.Checked;

            if (checkBox_nullableBigIntegerTextBoxDuvod_exitu.Checked)
            {
                Model.duvod_exitu = nullableBigIntegerTextBoxDuvod_exitu.Value;
                nullableBigIntegerTextBoxDuvod_exitu.Select();
            }
            else
                Model.duvod_exitu = null;
        }
        /// <summary>
        /// Brings the controls back in line when the model changes from outside. Setting a control
        /// here raises its own change handler, which writes the same value back into the model. The
        /// cycle is expected to end when the model raises no event for an unchanged value.
        /// </summary>
        private void model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Property names are matched as literal strings. A PropertyChanged for any other name
            // changes no control.
            if (e.PropertyName == "stav")
            {
                // A null stav shows as an empty box. The TextChanged handler that follows keeps
                // stav as null.
                textBoxStav.Text = Model.stav;
                // Validation runs after the text is set, so the label reflects the value that
                // TextChanged has just written back.
                SetValidationResult( Model.ValidateStav, labelStavError );
            }
            else if (e.PropertyName == "datum_prop_jip")
            {
                // Only the checkbox is set here. Its CheckedChanged handler shows or hides the
                // link and, when the box becomes checked, binds or creates the date.
                checkBox_linkLabelExDatum_prop_jip.Checked = Model.datum_prop_jip != null;
                // Binding here as well as in the checkbox handler covers a new object arriving
                // while the checkbox is already on. In that case Checked does not change and
                // CheckedChanged does not fire.
                if (Model.datum_prop_jip != null)
                    linkLabelExDatum_prop_jip.BindExact( Model.datum_prop_jip);
            }
            else if (e.PropertyName == "datum_prop")
            {
                // Same as datum_prop_jip: the checkbox first, then a direct bind for the case
                // where only the object changed.
                checkBox_linkLabelExDatum_prop.Checked = Model.datum_prop != null;
                if (Model.datum_prop != null)
                    linkLabelExDatum_prop.BindExact( Model.datum_prop);
            }
            else if (e.PropertyName == "prop_kam")
            {
                // The value itself is pushed into the box, null included, so the box clears when
                // the model is cleared from outside.
                nullableBigIntegerTextBoxProp_kam.Value = Model.prop_kam;
                SetValidationResult( Model.ValidateProp_kam, labelProp_kamError );
            }
            else if (e.PropertyName == "datum_exitu")
            {
                // A null date is pushed into the picker too. Its ValueChanged then runs
                // NullableDatePickerDatum_exituChanged, which unchecks the row and hides the
                // picker.
                nullableDatePickerDatum_exitu.Value = Model.datum_exitu;
                SetValidationResult( Model.ValidateDatum_exitu, labelDatum_exituError );
            }
            else if (e.PropertyName == "prim_pricina")
            {
                // Same as prop_kam: the value, null included, goes straight into the box and is
                // then validated.
                nullableBigIntegerTextBoxPrim_pricina.Value = Model.prim_pricina;
                SetValidationResult( Model.ValidatePrim_pricina, labelPrim_pricinaError );
            }
            else if (e.PropertyName == "duvod_exitu")
            {
                // Same as prop_kam, for duvod_exitu.
                nullableBigIntegerTextBoxDuvod_exitu.Value = Model.duvod_exitu;
                SetValidationResult( Model.ValidateDuvod_exitu, labelDuvod_exituError );
            }
        }
        #endregion
    }
}
