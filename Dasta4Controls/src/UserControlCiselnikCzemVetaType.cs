/*
 * Binds one Uzis.ciselnikCzemVetaType model to a WinForms editor with nine rows: kod as an
 * always-editable text box, six optional text fields and two optional dates. Each optional row has
 * a checkbox: it enables the text box, or shows the date picker, and writes null to the model when
 * cleared. BindExact loads the model into the controls and then wires both directions. Control
 * edits go through the *Changed methods into the model, and the model's PropertyChanged pushes
 * values back into the controls. Both paths refresh the row's red error label through
 * SetValidationResult, and InitializeComponent must have created the controls before BindExact
 * runs.
 */
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4 {
	public class UserControlCiselnikCzemVetaType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each row is a caption (a label for kod, a checkbox for the others), an input and a red
		/// error label at x = 5, 156 and 457.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxKod;
		public System.Windows.Forms.TextBox textBoxKod;
		public System.Windows.Forms.Label labelKodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxA2;
		public System.Windows.Forms.TextBox textBoxA2;
		public System.Windows.Forms.Label labelA2Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxA3;
		public System.Windows.Forms.TextBox textBoxA3;
		public System.Windows.Forms.Label labelA3Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxCnazevpl;
		public System.Windows.Forms.TextBox textBoxCnazevpl;
		public System.Windows.Forms.Label labelCnazevplError;
		public System.Windows.Forms.CheckBox checkBox_textBoxCnazevzk;
		public System.Windows.Forms.TextBox textBoxCnazevzk;
		public System.Windows.Forms.Label labelCnazevzkError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAnazevpl;
		public System.Windows.Forms.TextBox textBoxAnazevpl;
		public System.Windows.Forms.Label labelAnazevplError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAnazevzk;
		public System.Windows.Forms.TextBox textBoxAnazevzk;
		public System.Windows.Forms.Label labelAnazevzkError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;
		/// <summary>
		/// Normally set by BindExact; assigning it directly skips all the event wiring.
		/// </summary>
		public Uzis.ciselnikCzemVetaType Model { get; set; }
		/// <summary>
		/// The base class validates whatever model BindExact last stored; this is null until the
		/// first bind.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable => Model;
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
		public UserControlCiselnikCzemVetaType()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The cast throws InvalidCastException when given any other IValidatable type.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) {
			this.BindExact((Uzis.ciselnikCzemVetaType)model);
		}
		public void BindExact(Uzis.ciselnikCzemVetaType model) {
			// Binding the same instance again returns at once, so the handlers below are not
			// attached a second time.
			if(Model==model) return;
			Model = model;

			// The text is assigned before TextChanged is hooked, so loading the model does not run
			// TextBoxKodChanged and write back into the model.
			SetValidationResult(Model.ValidateKod, labelKodError);
			textBoxKod.Text = Model.kod;
			textBoxKod.TextChanged += (o,e) => TextBoxKodChanged();
			textBoxKod.KeyUp += (o,e) => TextBoxKodChanged();

			SetValidationResult(Model.ValidateA2, labelA2Error);
			textBoxA2.Text = Model.a2;
			// Checked is set while no CheckedChanged handler exists yet, so the initial state does
			// not touch Model.a2.
			checkBox_textBoxA2.Checked = textBoxA2.Enabled = Model.a2!=null;
			textBoxA2.TextChanged += (o,e) => TextBoxA2Changed();
			textBoxA2.KeyUp += (o,e) => TextBoxA2Changed();
			// Checking copies the box's current text into the model, even "" (typing alone would
			// store null instead), and focuses the box. Unchecking stores null and hides the error
			// label; the disabled box keeps its text, so re-checking restores it. For example,
			// "CZ" gives null on uncheck and "CZ" again on check.
			checkBox_textBoxA2.CheckedChanged += (e,o) => {
				labelA2Error.Visible = textBoxA2.Enabled = checkBox_textBoxA2.Checked;
				if(checkBox_textBoxA2.Checked) {
					Model.a2 = textBoxA2.Text;
					textBoxA2.Select();
				}
				else
					Model.a2 = null;
			};
			// Repeats the state after the handler is attached; the value equals the one set above,
			// so CheckedChanged is not raised.
			textBoxA2.Enabled = checkBox_textBoxA2.Checked = Model.a2!=null;

			SetValidationResult(Model.ValidateA3, labelA3Error);
			textBoxA3.Text = Model.a3;
			checkBox_textBoxA3.Checked = textBoxA3.Enabled = Model.a3!=null;
			textBoxA3.TextChanged += (o,e) => TextBoxA3Changed();
			textBoxA3.KeyUp += (o,e) => TextBoxA3Changed();
			checkBox_textBoxA3.CheckedChanged += (e,o) => {
				labelA3Error.Visible = textBoxA3.Enabled = checkBox_textBoxA3.Checked;
				if(checkBox_textBoxA3.Checked) {
					Model.a3 = textBoxA3.Text;
					textBoxA3.Select();
				}
				else
					Model.a3 = null;
			};
			textBoxA3.Enabled = checkBox_textBoxA3.Checked = Model.a3!=null;

			SetValidationResult(Model.ValidateCnazevpl, labelCnazevplError);
			textBoxCnazevpl.Text = Model.cnazevpl;
			checkBox_textBoxCnazevpl.Checked = textBoxCnazevpl.Enabled = Model.cnazevpl!=null;
			textBoxCnazevpl.TextChanged += (o,e) => TextBoxCnazevplChanged();
			textBoxCnazevpl.KeyUp += (o,e) => TextBoxCnazevplChanged();
			checkBox_textBoxCnazevpl.CheckedChanged += (e,o) => {
				labelCnazevplError.Visible = textBoxCnazevpl.Enabled = checkBox_textBoxCnazevpl.Checked;
				if(checkBox_textBoxCnazevpl.Checked) {
					Model.cnazevpl = textBoxCnazevpl.Text;
					textBoxCnazevpl.Select();
				}
				else
					Model.cnazevpl = null;
			};
			textBoxCnazevpl.Enabled = checkBox_textBoxCnazevpl.Checked = Model.cnazevpl!=null;

			SetValidationResult(Model.ValidateCnazevzk, labelCnazevzkError);
			textBoxCnazevzk.Text = Model.cnazevzk;
			checkBox_textBoxCnazevzk.Checked = textBoxCnazevzk.Enabled = Model.cnazevzk!=null;
			textBoxCnazevzk.TextChanged += (o,e) => TextBoxCnazevzkChanged();
			textBoxCnazevzk.KeyUp += (o,e) => TextBoxCnazevzkChanged();
			checkBox_textBoxCnazevzk.CheckedChanged += (e,o) => {
				labelCnazevzkError.Visible = textBoxCnazevzk.Enabled = checkBox_textBoxCnazevzk.Checked;
				if(checkBox_textBoxCnazevzk.Checked) {
					Model.cnazevzk = textBoxCnazevzk.Text;
					textBoxCnazevzk.Select();
				}
				else
					Model.cnazevzk = null;
			};
			textBoxCnazevzk.Enabled = checkBox_textBoxCnazevzk.Checked = Model.cnazevzk!=null;

			SetValidationResult(Model.ValidateAnazevpl, labelAnazevplError);
			textBoxAnazevpl.Text = Model.anazevpl;
			checkBox_textBoxAnazevpl.Checked = textBoxAnazevpl.Enabled = Model.anazevpl!=null;
			textBoxAnazevpl.TextChanged += (o,e) => TextBoxAnazevplChanged();
			textBoxAnazevpl.KeyUp += (o,e) => TextBoxAnazevplChanged();
			checkBox_textBoxAnazevpl.CheckedChanged += (e,o) => {
				labelAnazevplError.Visible = textBoxAnazevpl.Enabled = checkBox_textBoxAnazevpl.Checked;
				if(checkBox_textBoxAnazevpl.Checked) {
					Model.anazevpl = textBoxAnazevpl.Text;
					textBoxAnazevpl.Select();
				}
				else
					Model.anazevpl = null;
			};
			textBoxAnazevpl.Enabled = checkBox_textBoxAnazevpl.Checked = Model.anazevpl!=null;

			SetValidationResult(Model.ValidateAnazevzk, labelAnazevzkError);
			textBoxAnazevzk.Text = Model.anazevzk;
			checkBox_textBoxAnazevzk.Checked = textBoxAnazevzk.Enabled = Model.anazevzk!=null;
			textBoxAnazevzk.TextChanged += (o,e) => TextBoxAnazevzkChanged();
			textBoxAnazevzk.KeyUp += (o,e) => TextBoxAnazevzkChanged();
			checkBox_textBoxAnazevzk.CheckedChanged += (e,o) => {
				labelAnazevzkError.Visible = textBoxAnazevzk.Enabled = checkBox_textBoxAnazevzk.Checked;
				if(checkBox_textBoxAnazevzk.Checked) {
					Model.anazevzk = textBoxAnazevzk.Text;
					textBoxAnazevzk.Select();
				}
				else
					Model.anazevzk = null;
			};
			textBoxAnazevzk.Enabled = checkBox_textBoxAnazevzk.Checked = Model.anazevzk!=null;

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// When the model has no date, the picker keeps its own current value, and only its
			// visibility reflects the null.
			if(Model.plati_od.HasValue)
				nullableDatePickerPlati_od.Value = Model.plati_od;
			// Date rows hide the picker rather than disabling it, unlike the text rows.
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
			nullableDatePickerPlati_od.ValueChanged += (o,e) => NullableDatePickerPlati_odChanged();
			// Checking copies the picker's current Value into the model; unchecking stores null
			// and hides the picker and its error label.
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e,o) => {
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if(checkBox_nullableDatePickerPlati_od.Checked) {
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else
					Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if(Model.plati_do.HasValue)
				nullableDatePickerPlati_do.Value = Model.plati_do;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
			nullableDatePickerPlati_do.ValueChanged += (o,e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e,o) => {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if(checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				}
				else
					Model.plati_do = null;
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

			// Handles changes made to the model from outside this control. Each known property
			// name updates its control and re-runs that property's validation, and other names are
			// ignored. The handler is attached to the argument, which is the same object as Model
			// at this point.
			model.PropertyChanged += (o,e) => {
				switch(e.PropertyName) {
				case "kod": {
					textBoxKod.Text = Model.kod;
					SetValidationResult(Model.ValidateKod, labelKodError);
				}; break;
				case "a2": {
					textBoxA2.Text = Model.a2;
					SetValidationResult(Model.ValidateA2, labelA2Error);
				}; break;
				case "a3": {
					textBoxA3.Text = Model.a3;
					SetValidationResult(Model.ValidateA3, labelA3Error);
				}; break;
				case "cnazevpl": {
					textBoxCnazevpl.Text = Model.cnazevpl;
					SetValidationResult(Model.ValidateCnazevpl, labelCnazevplError);
				}; break;
				case "cnazevzk": {
					textBoxCnazevzk.Text = Model.cnazevzk;
					SetValidationResult(Model.ValidateCnazevzk, labelCnazevzkError);
				}; break;
				case "anazevpl": {
					textBoxAnazevpl.Text = Model.anazevpl;
					SetValidationResult(Model.ValidateAnazevpl, labelAnazevplError);
				}; break;
				case "anazevzk": {
					textBoxAnazevzk.Text = Model.anazevzk;
					SetValidationResult(Model.ValidateAnazevzk, labelAnazevzkError);
				}; break;
				case "plati_od": {
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}; break;
				case "plati_do": {
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}; break;
				} // switch
			};

			// Runs after every row's visibility is settled, because hidden date pickers affect the
			// vertical arrangement; OnBound then signals that binding is complete.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		} // BindExact

		public void TextBoxKodChanged() {
			// An empty box maps to null, so typing never leaves "" in kod. This row has no
			// checkbox to keep in step.
			Model.kod = textBoxKod.Text=="" ? null : textBoxKod.Text;
			SetValidationResult(Model.ValidateKod, labelKodError);
		}
		public void TextBoxA2Changed() {
			// Clearing the box stores null, and the next line unchecks the checkbox. That
			// unchecking runs the CheckedChanged handler, which disables the box and hides the
			// error label. For example, deleting the last character of "C" leaves Model.a2 null
			// and the row switched off until the user checks it again.
			Model.a2 = textBoxA2.Text=="" ? null : textBoxA2.Text;
			checkBox_textBoxA2.Checked = Model.a2!=null;
			SetValidationResult(Model.ValidateA2, labelA2Error);
		}
		public void TextBoxA3Changed() {
			// Same pattern as TextBoxA2Changed: "" becomes null and unchecks the row, which
			// disables the box.
			Model.a3 = textBoxA3.Text=="" ? null : textBoxA3.Text;
			checkBox_textBoxA3.Checked = Model.a3!=null;
			SetValidationResult(Model.ValidateA3, labelA3Error);
		}
		public void TextBoxCnazevplChanged() {
			// Same empty-to-null and checkbox rule, applied to cnazevpl.
			Model.cnazevpl = textBoxCnazevpl.Text=="" ? null : textBoxCnazevpl.Text;
			checkBox_textBoxCnazevpl.Checked = Model.cnazevpl!=null;
			SetValidationResult(Model.ValidateCnazevpl, labelCnazevplError);
		}
		public void TextBoxCnazevzkChanged() {
			// Same empty-to-null and checkbox rule, applied to cnazevzk.
			Model.cnazevzk = textBoxCnazevzk.Text=="" ? null : textBoxCnazevzk.Text;
			checkBox_textBoxCnazevzk.Checked = Model.cnazevzk!=null;
			SetValidationResult(Model.ValidateCnazevzk, labelCnazevzkError);
		}
		public void TextBoxAnazevplChanged() {
			// Same empty-to-null and checkbox rule, applied to anazevpl.
			Model.anazevpl = textBoxAnazevpl.Text=="" ? null : textBoxAnazevpl.Text;
			checkBox_textBoxAnazevpl.Checked = Model.anazevpl!=null;
			SetValidationResult(Model.ValidateAnazevpl, labelAnazevplError);
		}
		public void TextBoxAnazevzkChanged() {
			// Same empty-to-null and checkbox rule, applied to anazevzk.
			Model.anazevzk = textBoxAnazevzk.Text=="" ? null : textBoxAnazevzk.Text;
			checkBox_textBoxAnazevzk.Checked = Model.anazevzk!=null;
			SetValidationResult(Model.ValidateAnazevzk, labelAnazevzkError);
		}
		public void NullableDatePickerPlati_odChanged() {
			// The picker's Value is nullable. A null value unchecks the checkbox, whose handler
			// then hides the picker.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}
		public void NullableDatePickerPlati_doChanged() {
			// Same as plati_od: a null picker value unchecks the row and hides the picker.
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		/// <summary>
		/// Creates the 27 controls and positions them on a 21-pixel row grid starting at y = 5, so
		/// row n sits at y = 5 + 21n; plati_do, row 8, lands at 173. The client size follows from
		/// this: 457 + 150 = 607 wide, and 173 + 21 + 5 padding = 199 high. Tooltips carry a
		/// separate description per row, and the date rows have none.
		/// </summary>
		public void InitializeComponent() {
			this.label_textBoxKod = new System.Windows.Forms.Label();
			this.textBoxKod = new System.Windows.Forms.TextBox();
			this.labelKodError = new System.Windows.Forms.Label();
			this.checkBox_textBoxA2 = new System.Windows.Forms.CheckBox();
			this.textBoxA2 = new System.Windows.Forms.TextBox();
			this.labelA2Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxA3 = new System.Windows.Forms.CheckBox();
			this.textBoxA3 = new System.Windows.Forms.TextBox();
			this.labelA3Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxCnazevpl = new System.Windows.Forms.CheckBox();
			this.textBoxCnazevpl = new System.Windows.Forms.TextBox();
			this.labelCnazevplError = new System.Windows.Forms.Label();
			this.checkBox_textBoxCnazevzk = new System.Windows.Forms.CheckBox();
			this.textBoxCnazevzk = new System.Windows.Forms.TextBox();
			this.labelCnazevzkError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAnazevpl = new System.Windows.Forms.CheckBox();
			this.textBoxAnazevpl = new System.Windows.Forms.TextBox();
			this.labelAnazevplError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAnazevzk = new System.Windows.Forms.CheckBox();
			this.textBoxAnazevzk = new System.Windows.Forms.TextBox();
			this.labelAnazevzkError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Controls
			// 
			this.Controls.Add(this.label_textBoxKod);
			this.Controls.Add(this.textBoxKod);
			this.Controls.Add(this.labelKodError);
			this.Controls.Add(this.checkBox_textBoxA2);
			this.Controls.Add(this.textBoxA2);
			this.Controls.Add(this.labelA2Error);
			this.Controls.Add(this.checkBox_textBoxA3);
			this.Controls.Add(this.textBoxA3);
			this.Controls.Add(this.labelA3Error);
			this.Controls.Add(this.checkBox_textBoxCnazevpl);
			this.Controls.Add(this.textBoxCnazevpl);
			this.Controls.Add(this.labelCnazevplError);
			this.Controls.Add(this.checkBox_textBoxCnazevzk);
			this.Controls.Add(this.textBoxCnazevzk);
			this.Controls.Add(this.labelCnazevzkError);
			this.Controls.Add(this.checkBox_textBoxAnazevpl);
			this.Controls.Add(this.textBoxAnazevpl);
			this.Controls.Add(this.labelAnazevplError);
			this.Controls.Add(this.checkBox_textBoxAnazevzk);
			this.Controls.Add(this.textBoxAnazevzk);
			this.Controls.Add(this.labelAnazevzkError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			// 
			// label_textBoxKod
			//
			this.label_textBoxKod.Name = "label_textBoxKod";
			this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKod.Text = "kod";
			this.label_textBoxKod.AutoEllipsis = true;
			this.label_textBoxKod.SetToolTip("Id");
			this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxKod
			//
			this.textBoxKod.Name = "textBoxKod";
			this.textBoxKod.Location = new System.Drawing.Point(156, 5);
			this.textBoxKod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod.SetToolTip("Id");
			this.textBoxKod.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxKod.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelKodError
			//
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 5);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxA2
			//
			this.checkBox_textBoxA2.Name = "checkBox_textBoxA2";
			this.checkBox_textBoxA2.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxA2.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxA2.Text = "a2";
			this.checkBox_textBoxA2.AutoEllipsis = true;
			this.checkBox_textBoxA2.SetToolTip("Kod");
			this.checkBox_textBoxA2.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxA2.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxA2
			//
			this.textBoxA2.Name = "textBoxA2";
			this.textBoxA2.Location = new System.Drawing.Point(156, 26);
			this.textBoxA2.Size = new System.Drawing.Size(300, 21);
			this.textBoxA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxA2.SetToolTip("Kod");
			this.textBoxA2.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxA2.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelA2Error
			//
			this.labelA2Error.Name = "labelA2Error";
			this.labelA2Error.Location = new System.Drawing.Point(457, 26);
			this.labelA2Error.Size = new System.Drawing.Size(150, 21);
			this.labelA2Error.AutoEllipsis = true;
			this.labelA2Error.ForeColor = System.Drawing.Color.Red;
			this.labelA2Error.Padding = new System.Windows.Forms.Padding(0);
			this.labelA2Error.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxA3
			//
			this.checkBox_textBoxA3.Name = "checkBox_textBoxA3";
			this.checkBox_textBoxA3.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxA3.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxA3.Text = "a3";
			this.checkBox_textBoxA3.AutoEllipsis = true;
			this.checkBox_textBoxA3.SetToolTip("IsoKod");
			this.checkBox_textBoxA3.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxA3.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxA3
			//
			this.textBoxA3.Name = "textBoxA3";
			this.textBoxA3.Location = new System.Drawing.Point(156, 47);
			this.textBoxA3.Size = new System.Drawing.Size(300, 21);
			this.textBoxA3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxA3.SetToolTip("IsoKod");
			this.textBoxA3.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxA3.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelA3Error
			//
			this.labelA3Error.Name = "labelA3Error";
			this.labelA3Error.Location = new System.Drawing.Point(457, 47);
			this.labelA3Error.Size = new System.Drawing.Size(150, 21);
			this.labelA3Error.AutoEllipsis = true;
			this.labelA3Error.ForeColor = System.Drawing.Color.Red;
			this.labelA3Error.Padding = new System.Windows.Forms.Padding(0);
			this.labelA3Error.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxCnazevpl
			//
			this.checkBox_textBoxCnazevpl.Name = "checkBox_textBoxCnazevpl";
			this.checkBox_textBoxCnazevpl.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxCnazevpl.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCnazevpl.Text = "cnazevpl";
			this.checkBox_textBoxCnazevpl.AutoEllipsis = true;
			this.checkBox_textBoxCnazevpl.SetToolTip("NazevPlny");
			this.checkBox_textBoxCnazevpl.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxCnazevpl.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxCnazevpl
			//
			this.textBoxCnazevpl.Name = "textBoxCnazevpl";
			this.textBoxCnazevpl.Location = new System.Drawing.Point(156, 68);
			this.textBoxCnazevpl.Size = new System.Drawing.Size(300, 21);
			this.textBoxCnazevpl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCnazevpl.SetToolTip("NazevPlny");
			this.textBoxCnazevpl.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxCnazevpl.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelCnazevplError
			//
			this.labelCnazevplError.Name = "labelCnazevplError";
			this.labelCnazevplError.Location = new System.Drawing.Point(457, 68);
			this.labelCnazevplError.Size = new System.Drawing.Size(150, 21);
			this.labelCnazevplError.AutoEllipsis = true;
			this.labelCnazevplError.ForeColor = System.Drawing.Color.Red;
			this.labelCnazevplError.Padding = new System.Windows.Forms.Padding(0);
			this.labelCnazevplError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxCnazevzk
			//
			this.checkBox_textBoxCnazevzk.Name = "checkBox_textBoxCnazevzk";
			this.checkBox_textBoxCnazevzk.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxCnazevzk.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCnazevzk.Text = "cnazevzk";
			this.checkBox_textBoxCnazevzk.AutoEllipsis = true;
			this.checkBox_textBoxCnazevzk.SetToolTip("Nazev");
			this.checkBox_textBoxCnazevzk.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxCnazevzk.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxCnazevzk
			//
			this.textBoxCnazevzk.Name = "textBoxCnazevzk";
			this.textBoxCnazevzk.Location = new System.Drawing.Point(156, 89);
			this.textBoxCnazevzk.Size = new System.Drawing.Size(300, 21);
			this.textBoxCnazevzk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCnazevzk.SetToolTip("Nazev");
			this.textBoxCnazevzk.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxCnazevzk.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelCnazevzkError
			//
			this.labelCnazevzkError.Name = "labelCnazevzkError";
			this.labelCnazevzkError.Location = new System.Drawing.Point(457, 89);
			this.labelCnazevzkError.Size = new System.Drawing.Size(150, 21);
			this.labelCnazevzkError.AutoEllipsis = true;
			this.labelCnazevzkError.ForeColor = System.Drawing.Color.Red;
			this.labelCnazevzkError.Padding = new System.Windows.Forms.Padding(0);
			this.labelCnazevzkError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxAnazevpl
			//
			this.checkBox_textBoxAnazevpl.Name = "checkBox_textBoxAnazevpl";
			this.checkBox_textBoxAnazevpl.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxAnazevpl.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAnazevpl.Text = "anazevpl";
			this.checkBox_textBoxAnazevpl.AutoEllipsis = true;
			this.checkBox_textBoxAnazevpl.SetToolTip("AnglickyNazevPlny");
			this.checkBox_textBoxAnazevpl.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxAnazevpl.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxAnazevpl
			//
			this.textBoxAnazevpl.Name = "textBoxAnazevpl";
			this.textBoxAnazevpl.Location = new System.Drawing.Point(156, 110);
			this.textBoxAnazevpl.Size = new System.Drawing.Size(300, 21);
			this.textBoxAnazevpl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAnazevpl.SetToolTip("AnglickyNazevPlny");
			this.textBoxAnazevpl.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxAnazevpl.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelAnazevplError
			//
			this.labelAnazevplError.Name = "labelAnazevplError";
			this.labelAnazevplError.Location = new System.Drawing.Point(457, 110);
			this.labelAnazevplError.Size = new System.Drawing.Size(150, 21);
			this.labelAnazevplError.AutoEllipsis = true;
			this.labelAnazevplError.ForeColor = System.Drawing.Color.Red;
			this.labelAnazevplError.Padding = new System.Windows.Forms.Padding(0);
			this.labelAnazevplError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxAnazevzk
			//
			this.checkBox_textBoxAnazevzk.Name = "checkBox_textBoxAnazevzk";
			this.checkBox_textBoxAnazevzk.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxAnazevzk.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAnazevzk.Text = "anazevzk";
			this.checkBox_textBoxAnazevzk.AutoEllipsis = true;
			this.checkBox_textBoxAnazevzk.SetToolTip("AnglickyNazev");
			this.checkBox_textBoxAnazevzk.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxAnazevzk.Margin = new System.Windows.Forms.Padding(0);
			// 
			// textBoxAnazevzk
			//
			this.textBoxAnazevzk.Name = "textBoxAnazevzk";
			this.textBoxAnazevzk.Location = new System.Drawing.Point(156, 131);
			this.textBoxAnazevzk.Size = new System.Drawing.Size(300, 21);
			this.textBoxAnazevzk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAnazevzk.SetToolTip("AnglickyNazev");
			this.textBoxAnazevzk.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxAnazevzk.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelAnazevzkError
			//
			this.labelAnazevzkError.Name = "labelAnazevzkError";
			this.labelAnazevzkError.Location = new System.Drawing.Point(457, 131);
			this.labelAnazevzkError.Size = new System.Drawing.Size(150, 21);
			this.labelAnazevzkError.AutoEllipsis = true;
			this.labelAnazevzkError.ForeColor = System.Drawing.Color.Red;
			this.labelAnazevzkError.Padding = new System.Windows.Forms.Padding(0);
			this.labelAnazevzkError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDatePickerPlati_od
			//
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 152);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableDatePickerPlati_od
			//
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 152);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelPlati_odError
			//
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 152);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDatePickerPlati_do
			//
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
			// 
			// nullableDatePickerPlati_do
			//
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 173);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
			// 
			// labelPlati_doError
			//
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 173);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);
			// 
			// this
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.ClientSize = new System.Drawing.Size(610, 199);
			this.Name = "userControlCiselnikCzemVetaType";
			this.Text = "userControlCiselnikCzemVetaType";
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Lists each component field as text, in declaration order. Concatenating with "" turns a
		/// null field into an empty string instead of throwing.
		/// </summary>
		public override string ToString() {
			string[] bits = new []{
				this.components + "",
				this.label_textBoxKod + "",
				this.textBoxKod + "",
				this.labelKodError + "",
				this.checkBox_textBoxA2 + "",
				this.textBoxA2 + "",
				this.labelA2Error + "",
				this.checkBox_textBoxA3 + "",
				this.textBoxA3 + "",
				this.labelA3Error + "",
				this.checkBox_textBoxCnazevpl + "",
				this.textBoxCnazevpl + "",
				this.labelCnazevplError + "",
				this.checkBox_textBoxCnazevzk + "",
				this.textBoxCnazevzk + "",
				this.labelCnazevzkError + "",
				this.checkBox_textBoxAnazevpl + "",
				this.textBoxAnazevpl + "",
				this.labelAnazevplError + "",
				this.checkBox_textBoxAnazevzk + "",
				this.textBoxAnazevzk + "",
				this.labelAnazevzkError + "",
				this.checkBox_nullableDatePickerPlati_od + "",
				this.nullableDatePickerPlati_od + "",
				this.labelPlati_odError + "",
				this.checkBox_nullableDatePickerPlati_do + "",
				this.nullableDatePickerPlati_do + "",
				this.labelPlati_doError + "",
			};
			// Empty entries, such as null fields, are dropped before joining, so the result has no
			// doubled ", " separators.
			return bits.Where(o=>o!="").Join(", ");
		}
	}
}
