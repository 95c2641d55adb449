/*
 * Shows one model of type Nclp.nclpktvVetaType as rows of inputs and keeps both sides in sync.
 * Bind or BindExact stores the model, copies each field into its control, attaches change handlers
 * and then lays out the control. Edits in a text box or date picker write the field back to Model
 * and refresh that field's error label through SetValidationResult. The model's PropertyChanged
 * pushes values the other way. Each optional field has a checkbox that enables or shows its editor
 * and sets the field to null when cleared.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Windows.Forms;

namespace Dasta4 {
    public partial class UserControlNclpktvVetaType: UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Assigning Model only stores the reference; controls are filled and events are wired only
        /// by BindExact.
        /// </summary>
        public Nclp.nclpktvVetaType Model {
            get { return bModel; }
            set { bModel = value; }
        }
    	Nclp.nclpktvVetaType bModel;
    	/// <summary>
    	/// Hands the bound model itself to the base class, so validation there sees the same object
    	/// the controls edit.
    	/// </summary>
    	public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
    	ValidationProfile bProfile;
        public override obvaRel.Xsd.ValidationProfile Profile { get { return bProfile; } set { bProfile = value; } }
    
    	public UserControlNclpktvVetaType() {
            InitializeComponent();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any other model type; null passes through to
        /// BindExact.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) {
            BindExact((Nclp.nclpktvVetaType)model);
        }
        public void BindExact(Nclp.nclpktvVetaType model) {
			// Rebinding the same instance returns here, so its handlers are not attached a second
			// time. Because bModel starts null, a first call with null also returns here and binds
			// nothing.
			if (ReferenceEquals(Model, model)) return; // Model already bound.
		
			Model = model;
			
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

			SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
				// The checkbox and enabled state follow whether the field is present, so a null
				// n32 starts unchecked with a disabled box.
				checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			// Checking stores the box's current text as is, so an empty box gives an empty string,
			// not null. Unchecking sets n32 to null and hides the error label.
			checkBox_textBoxN32.CheckedChanged += (e, o) => {
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				if (checkBox_textBoxN32.Checked) {
					Model.n32 = textBoxN32.Text;
					textBoxN32.Select();
				} else Model.n32 = null;
			};
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
				checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e, o) => {
				labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				if (checkBox_textBoxN55.Checked) {
					Model.n55 = textBoxN55.Text;
					textBoxN55.Select();
				} else Model.n55 = null;
			};
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
				checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked) {
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				} else Model.poradi = null;
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// With no date in the model, the picker keeps whatever value it already had and is
			// only hidden.
			if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
				checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked) {
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				} else Model.plati_od = null;
			};
			// For dates, the checkbox drives Visible rather than Enabled, so an unchecked date is
			// not shown at all.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
				checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				} else Model.plati_do = null;
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

			// Keeps the controls current when the model changes elsewhere. Only the six listed
			// property names are handled; any other name is ignored.
			model.PropertyChanged += (o, e) => {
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
    				// The picker takes the nullable value directly, so a null plati_od is passed
    				// on as null.
    				nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				} else if (e.PropertyName == "plati_do") {
    				nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};
			// Runs after all values and visibilities are set, so the layout reflects which editors
			// are shown.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
        }
        
        public void TextBoxKlicChanged() {
        	// An empty box is stored as null, so klic is never kept as an empty string from
        	// typing.
        	Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
        }        
        /// <summary>
        /// Trace for clearing the n32 box: the text "" gives n32 = null, which unchecks the
        /// checkbox. Its CheckedChanged handler then disables the box, hides the error label and
        /// sets n32 to null again.
        /// </summary>
        public void TextBoxN32Changed() {
        	Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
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
        /// <summary>
        /// The picker's Value is copied unchanged, so a picker without a value leaves plati_od null
        /// and unchecks its checkbox.
        /// </summary>
        public void NullableDatePickerPlati_odChanged() {
        	Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }        
        public void NullableDatePickerPlati_doChanged() {
        	Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }        
    }
}
