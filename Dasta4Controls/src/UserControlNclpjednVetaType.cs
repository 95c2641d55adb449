/*
 * A WinForms editor that shows one nclpjednVetaType record and keeps it in step with the model in
 * both directions. It has one required text field (klic), four optional text fields and two
 * optional dates. Bind or BindExact must be called after construction: it loads the model values
 * into the controls, wires edit handlers that write back to the model, and subscribes to the
 * model's PropertyChanged so outside changes refresh the controls. Each optional field pairs a
 * checkbox with its editor, and the checkbox mirrors whether the model value is non-null. Every
 * write reruns that field's validator into a red label beside it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.Nclp;


	namespace Dasta4
{
	public class UserControlNclpjednVetaType: UserControlBaseWithCtx<Ctx>
	{
		nclpjednVetaType model;
		
		public nclpjednVetaType Model { get => model; set => model = value; }
		/// <summary>
		/// Returns the bound model so base-class code can validate it through IValidatable; it is
		/// null until the first Bind.
		/// </summary>
		public override IValidatable Validatable { get => Model ; }
		
		public override ValidationProfile Profile { get; set; }
		
		public UserControlNclpjednVetaType()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the model is any other IValidatable type.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((nclpjednVetaType) model);
		}
		
		public void BindExact(nclpjednVetaType model)
		{
			// Rebinding the same instance returns early, so the handlers below are not attached a
			// second time to the same controls.
			if (Model == model)
				return;
			Model = model;
			SetValidationResult(Model.ValidateKlic, this.labelKlicError);
			// Text is loaded before the TextChanged handler is attached, so the initial load does
			// not write back or turn "" into null.
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o,e) => TextBoxKlicChanged();
			// KeyUp runs the same update, so the model write and validation also rerun on every
			// key release, even when the text did not change.
			textBoxKlic.KeyUp += (o,e) => TextBoxKlicChanged();
			SetValidationResult(Model.ValidateN20, this.labelN20Error);
			textBoxN20.Text = Model.n20;
			// The checkbox state is set before its CheckedChanged handler exists, so this initial
			// sync does not modify the model.
			checkBox_textBoxN20.Checked = textBoxN20.Enabled = Model.n20 != null;
			textBoxN20.TextChanged += (o,e) => TextBoxN20Changed();
			textBoxN20.KeyUp += (o,e) => TextBoxN20Changed();
			// Checking the box copies the current text into the model, even "". For example,
			// checking an empty box stores "" until the next edit, which turns it into null and
			// unchecks the box again.
			checkBox_textBoxN20.CheckedChanged += delegate(object e, EventArgs o) {
				labelN20Error.Visible = textBoxN20.Enabled = checkBox_textBoxN20.Checked;
				if ( checkBox_textBoxN20.Checked )
				{
					Model.n20 = textBoxN20.Text;
					textBoxN20.Select();
				}
				else
					Model.n20 = null;
			};
			checkBox_textBoxN20.Checked = textBoxN20.Enabled = Model.n20 != null;
			SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
			textBoxPoradi.TextChanged += (o,e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o,e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += delegate(object e, EventArgs o) {
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if ( checkBox_textBoxPoradi.Checked )
				{
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				}
				else
					Model.poradi = null;
			};
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
			SetValidationResult(Model.ValidateN20l, this.labelN20lError);
			textBoxN20l.Text = Model.n20l;
			checkBox_textBoxN20l.Checked = textBoxN20l.Enabled = Model.n20l != null;
			textBoxN20l.TextChanged += (o,e) => TextBoxN20lChanged();
			textBoxN20l.KeyUp += (o,e) => TextBoxN20lChanged();
			checkBox_textBoxN20l.CheckedChanged += delegate(object e, EventArgs o) {
				labelN20lError.Visible = textBoxN20l.Enabled = checkBox_textBoxN20l.Checked;
				if ( checkBox_textBoxN20l.Checked )
				{
					Model.n20l = textBoxN20l.Text;
					textBoxN20l.Select();
				}
				else
					Model.n20l = null;
			};
			checkBox_textBoxN20l.Checked = textBoxN20l.Enabled = Model.n20l != null;
			SetValidationResult(Model.ValidateAn20, this.labelAn20Error);
			textBoxAn20.Text = Model.an20;
			checkBox_textBoxAn20.Checked = textBoxAn20.Enabled = Model.an20 != null;
			textBoxAn20.TextChanged += (o,e) => TextBoxAn20Changed();
			textBoxAn20.KeyUp += (o,e) => TextBoxAn20Changed();
			checkBox_textBoxAn20.CheckedChanged += delegate(object e, EventArgs o) {
				labelAn20Error.Visible = textBoxAn20.Enabled = checkBox_textBoxAn20.Checked;
				if ( checkBox_textBoxAn20.Checked )
				{
					Model.an20 = textBoxAn20.Text;
					textBoxAn20.Select();
				}
				else
					Model.an20 = null;
			};
			checkBox_textBoxAn20.Checked = textBoxAn20.Enabled = Model.an20 != null;
			SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
			// A null date leaves the picker's own value untouched. Optional dates hide the picker
			// rather than disabling it.
			if ( Model.plati_od.HasValue )
				nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
			nullableDatePickerPlati_od.ValueChanged += (o,e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate(object e, EventArgs o) {
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if ( checkBox_nullableDatePickerPlati_od.Checked )
				{
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else
					Model.plati_od = null;
			};
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
			SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
			if ( Model.plati_do.HasValue )
				nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
			nullableDatePickerPlati_do.ValueChanged += (o,e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate(object e, EventArgs o) {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if ( checkBox_nullableDatePickerPlati_do.Checked )
				{
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				}
				else
					Model.plati_do = null;
			};
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
						
			model.PropertyChanged += propertychangedhandler_0;
// Dispatches on property-name strings, which must match the model's names exactly; any other name
// is ignored. Assigning Text here can fire TextChanged, which writes the value back through the
// matching Changed method.
void propertychangedhandler_0(object o, PropertyChangedEventArgs e)
{
	if (e.PropertyName == "klic" )
	{
		textBoxKlic.Text = Model.klic;
		SetValidationResult(Model.ValidateKlic, this.labelKlicError);
	}
	else if ( e.PropertyName == "n20" )
	{
		textBoxN20.Text = Model.n20;
		SetValidationResult(Model.ValidateN20, this.labelN20Error);
	}
	else if ( e.PropertyName == "poradi" )
	{
		textBoxPoradi.Text = Model.poradi;
		SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
	}
	else if ( e.PropertyName == "n20l" )
	{
		textBoxN20l.Text = Model.n20l;
		SetValidationResult(Model.ValidateN20l, this.labelN20lError);
	}
	else if ( e.PropertyName == "an20" )
	{
		textBoxAn20.Text = Model.an20;
		SetValidationResult(Model.ValidateAn20, this.labelAn20Error);
	}
	else if ( e.PropertyName == "plati_od" )
	{
		// The nullable date is passed straight through, so a null model value reaches the picker
		// as null.
		nullableDatePickerPlati_od.Value = Model.plati_od;
		SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
	}
	else if ( e.PropertyName == "plati_do" )
	{
		nullableDatePickerPlati_do.Value = Model.plati_do;
		SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
	}
}
;
			// Layout and OnBound run only after every field is filled and wired.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
	public void TextBoxKlicChanged()
	{
		// An empty box is stored as null rather than "", so clearing klic makes the field absent
		// before it is validated.
		Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
		SetValidationResult(Model.ValidateKlic, this.labelKlicError);
	}
	public void TextBoxN20Changed()
	{
		Model.n20 = textBoxN20.Text == "" ? null : textBoxN20.Text;
		// Clearing the text gives null and unchecks the box. The box's CheckedChanged then
		// disables the textbox, hides its error label and sets n20 to null again.
		checkBox_textBoxN20.Checked = Model.n20 != null;
		SetValidationResult(Model.ValidateN20, this.labelN20Error);
	}
	public void TextBoxPoradiChanged()
	{
		Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
		checkBox_textBoxPoradi.Checked = Model.poradi != null;
		SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
	}
	public void TextBoxN20lChanged()
	{
		Model.n20l = textBoxN20l.Text == "" ? null : textBoxN20l.Text;
		checkBox_textBoxN20l.Checked = Model.n20l != null;
		SetValidationResult(Model.ValidateN20l, this.labelN20lError);
	}
	public void TextBoxAn20Changed()
	{
		Model.an20 = textBoxAn20.Text == "" ? null : textBoxAn20.Text;
		checkBox_textBoxAn20.Checked = Model.an20 != null;
		SetValidationResult(Model.ValidateAn20, this.labelAn20Error);
	}
	public void NullableDatePickerPlati_odChanged()
	{
		// The picker's nullable value is written straight through; a null value unchecks the box,
		// which then hides the picker.
		Model.plati_od = nullableDatePickerPlati_od.Value;
		checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
		SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
	}
	public void NullableDatePickerPlati_doChanged()
	{
		Model.plati_do = nullableDatePickerPlati_do.Value;
		checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
		SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
	}
		
		/// <summary>
		/// Not assigned anywhere here; at 446, String.Concat turns a null value into "", and that
		/// entry is then filtered out.
		/// </summary>
		public IContainer components;
		public Label label_textBoxKlic;
		public TextBox textBoxKlic;
		public Label labelKlicError;
		public CheckBox checkBox_textBoxN20;
		public TextBox textBoxN20;
		public Label labelN20Error;
		public CheckBox checkBox_textBoxPoradi;
		public TextBox textBoxPoradi;
		public Label labelPoradiError;
		public CheckBox checkBox_textBoxN20l;
		public TextBox textBoxN20l;
		public Label labelN20lError;
		public CheckBox checkBox_textBoxAn20;
		public TextBox textBoxAn20;
		public Label labelAn20Error;
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;
		
		
		/// <summary>
		/// Builds a fixed three-column grid: caption at x=5 (150 wide), editor at x=156 (300 wide),
		/// error label at x=457. Rows start at y=5 and step by 21 down to y=131, which with
		/// 21-pixel rows and 5-pixel padding gives the 157-pixel client height. Only klic has a
		/// plain caption label, because it is required; every optional field uses a checkbox as its
		/// caption.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxKlic = new Label();
			this.textBoxKlic = new TextBox();
			this.labelKlicError = new Label();
			this.checkBox_textBoxN20 = new CheckBox();
			this.textBoxN20 = new TextBox();
			this.labelN20Error = new Label();
			this.checkBox_textBoxPoradi = new CheckBox();
			this.textBoxPoradi = new TextBox();
			this.labelPoradiError = new Label();
			this.checkBox_textBoxN20l = new CheckBox();
			this.textBoxN20l = new TextBox();
			this.labelN20lError = new Label();
			this.checkBox_textBoxAn20 = new CheckBox();
			this.textBoxAn20 = new TextBox();
			this.labelAn20Error = new Label();
			this.checkBox_nullableDatePickerPlati_od = new CheckBox();
			this.nullableDatePickerPlati_od = new NullableDatePicker();
			this.labelPlati_odError = new Label();
			this.checkBox_nullableDatePickerPlati_do = new CheckBox();
			this.nullableDatePickerPlati_do = new NullableDatePicker();
			this.labelPlati_doError = new Label();
			SuspendLayout();
			Controls.Add(this.label_textBoxKlic);
			Controls.Add(this.textBoxKlic);
			Controls.Add(this.labelKlicError);
			Controls.Add(this.checkBox_textBoxN20);
			Controls.Add(this.textBoxN20);
			Controls.Add(this.labelN20Error);
			Controls.Add(this.checkBox_textBoxPoradi);
			Controls.Add(this.textBoxPoradi);
			Controls.Add(this.labelPoradiError);
			Controls.Add(this.checkBox_textBoxN20l);
			Controls.Add(this.textBoxN20l);
			Controls.Add(this.labelN20lError);
			Controls.Add(this.checkBox_textBoxAn20);
			Controls.Add(this.textBoxAn20);
			Controls.Add(this.labelAn20Error);
			Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			Controls.Add(this.nullableDatePickerPlati_od);
			Controls.Add(this.labelPlati_odError);
			Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			Controls.Add(this.nullableDatePickerPlati_do);
			Controls.Add(this.labelPlati_doError);
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new Point(5, 5);
			this.label_textBoxKlic.Size = new Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new Point(156, 5);
			this.textBoxKlic.Size = new Size(300, 21);
			this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new Point(457, 5);
			this.labelKlicError.Size = new Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = Color.Red;
			this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN20.Name = "checkBox_textBoxN20";
			this.checkBox_textBoxN20.Location = new Point(5, 26);
			this.checkBox_textBoxN20.Size = new Size(150, 21);
			this.checkBox_textBoxN20.Text = "n20";
			this.checkBox_textBoxN20.AutoEllipsis = true;
			this.checkBox_textBoxN20.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN20.Margin = new Padding(0, 0, 0, 0);
			this.textBoxN20.Name = "textBoxN20";
			this.textBoxN20.Location = new Point(156, 26);
			this.textBoxN20.Size = new Size(300, 21);
			this.textBoxN20.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN20.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN20.Margin = new Padding(0, 0, 0, 0);
			this.labelN20Error.Name = "labelN20Error";
			this.labelN20Error.Location = new Point(457, 26);
			this.labelN20Error.Size = new Size(150, 21);
			this.labelN20Error.AutoEllipsis = true;
			this.labelN20Error.ForeColor = Color.Red;
			this.labelN20Error.Padding = new Padding(0, 0, 0, 0);
			this.labelN20Error.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new Point(5, 47);
			this.checkBox_textBoxPoradi.Size = new Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new Point(156, 47);
			this.textBoxPoradi.Size = new Size(300, 21);
			this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new Point(457, 47);
			this.labelPoradiError.Size = new Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = Color.Red;
			this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN20l.Name = "checkBox_textBoxN20l";
			this.checkBox_textBoxN20l.Location = new Point(5, 68);
			this.checkBox_textBoxN20l.Size = new Size(150, 21);
			this.checkBox_textBoxN20l.Text = "n20l";
			this.checkBox_textBoxN20l.AutoEllipsis = true;
			this.checkBox_textBoxN20l.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN20l.Margin = new Padding(0, 0, 0, 0);
			this.textBoxN20l.Name = "textBoxN20l";
			this.textBoxN20l.Location = new Point(156, 68);
			this.textBoxN20l.Size = new Size(300, 21);
			this.textBoxN20l.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN20l.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN20l.Margin = new Padding(0, 0, 0, 0);
			this.labelN20lError.Name = "labelN20lError";
			this.labelN20lError.Location = new Point(457, 68);
			this.labelN20lError.Size = new Size(150, 21);
			this.labelN20lError.AutoEllipsis = true;
			this.labelN20lError.ForeColor = Color.Red;
			this.labelN20lError.Padding = new Padding(0, 0, 0, 0);
			this.labelN20lError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn20.Name = "checkBox_textBoxAn20";
			this.checkBox_textBoxAn20.Location = new Point(5, 89);
			this.checkBox_textBoxAn20.Size = new Size(150, 21);
			this.checkBox_textBoxAn20.Text = "an20";
			this.checkBox_textBoxAn20.AutoEllipsis = true;
			this.checkBox_textBoxAn20.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn20.Margin = new Padding(0, 0, 0, 0);
			this.textBoxAn20.Name = "textBoxAn20";
			this.textBoxAn20.Location = new Point(156, 89);
			this.textBoxAn20.Size = new Size(300, 21);
			this.textBoxAn20.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxAn20.Padding = new Padding(0, 0, 0, 0);
			this.textBoxAn20.Margin = new Padding(0, 0, 0, 0);
			this.labelAn20Error.Name = "labelAn20Error";
			this.labelAn20Error.Location = new Point(457, 89);
			this.labelAn20Error.Size = new Size(150, 21);
			this.labelAn20Error.AutoEllipsis = true;
			this.labelAn20Error.ForeColor = Color.Red;
			this.labelAn20Error.Padding = new Padding(0, 0, 0, 0);
			this.labelAn20Error.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 110);
			this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new Point(156, 110);
			this.nullableDatePickerPlati_od.Size = new Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new Point(457, 110);
			this.labelPlati_odError.Size = new Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = Color.Red;
			this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 131);
			this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new Point(156, 131);
			this.nullableDatePickerPlati_do.Size = new Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new Point(457, 131);
			this.labelPlati_doError.Size = new Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = Color.Red;
			this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(610, 157);
			this.Name = "userControlNclpjednVetaType";
			this.Text = "userControlNclpjednVetaType";
			ResumeLayout(false);
		}
	
		/// <summary>
		/// Lists each child control's string form, drops empty entries and joins the rest with ",
		/// ".
		/// </summary>
		public override String ToString()
		{
			return new String[] { String.Concat(components), label_textBoxKlic.ToString(), textBoxKlic.ToString(), labelKlicError.ToString(), checkBox_textBoxN20.ToString(), textBoxN20.ToString(), labelN20Error.ToString(), checkBox_textBoxPoradi.ToString(), textBoxPoradi.ToString(), labelPoradiError.ToString(), checkBox_textBoxN20l.ToString(), textBoxN20l.ToString(), labelN20lError.ToString(), checkBox_textBoxAn20.ToString(), textBoxAn20.ToString(), labelAn20Error.ToString(), checkBox_nullableDatePickerPlati_od.ToString(), nullableDatePickerPlati_od.ToString(), labelPlati_odError.ToString(), checkBox_nullableDatePickerPlati_do.ToString(), nullableDatePickerPlati_do.ToString(), labelPlati_doError.ToString() }.Where(o => o != "").Join(", ");
		}
	}
}
