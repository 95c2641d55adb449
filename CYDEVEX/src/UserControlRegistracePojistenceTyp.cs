/*
 * Edits a registracePojistenceTyp model through a WinForms control that pairs each field with an
 * input and a red error label. BindExact copies the model into the controls. It then attaches
 * handlers that write edits straight back into the same model object and refresh that field's
 * error label after each change. Optional fields carry a checkbox whose state mirrors whether the
 * model value is null, and clearing a text box to empty nulls the value and unticks its box. The
 * nested seznamOdbornosti editor is built lazily inside a group box, and VerticalFlowLayout lays
 * the control out again whenever the group box is shown or hidden.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;

namespace CYDEVEX {
	public class UserControlRegistracePojistenceTyp : UserControlBaseWithCtx<Ctx> {
		///<summary>glob namespace</summary>
		public System.ComponentModel.IContainer components;

		/// <summary>checkBox textBoxIdZpravy global namespace</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxIdZpravy;

		/// <summary>textBox textBoxIdZpravy global namespace</summary>
		public System.Windows.Forms.TextBox textBoxIdZpravy;

		/// <summary>labelError textBoxIdZpravy global namespace</summary>
		public System.Windows.Forms.Label labelIdZpravyError;

		/// <summary>checkBox textBoxSubjektKonzumenta global namespace</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxSubjektKonzumenta;

		/// <summary>textBox textBoxSubjektKonzumenta global namespace</summary>
		public System.Windows.Forms.TextBox textBoxSubjektKonzumenta;

		/// <summary>labelError textBoxSubjektKonzumenta global namespace</summary>
		public System.Windows.Forms.Label labelSubjektKonzumentaError;

		/// <summary>checkBox textBoxDuvodVolani global namespace</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxDuvodVolani;

		/// <summary>textBox textBoxDuvodVolani global namespace</summary>
		public System.Windows.Forms.TextBox textBoxDuvodVolani;

		/// <summary>labelError textBoxDuvodVolani global namespace</summary>
		public System.Windows.Forms.Label labelDuvodVolaniError;

		/// <summary>labelName textBoxCisloPojistence namespace</summary>
		public System.Windows.Forms.Label label_textBoxCisloPojistence;

		/// <summary>textBox textBoxCisloPojistence global namespace</summary>
		public System.Windows.Forms.TextBox textBoxCisloPojistence;

		/// <summary>labelError textBoxCisloPojistence global namespace</summary>
		public System.Windows.Forms.Label labelCisloPojistenceError;

		/// <summary>checkBox nullableDatePickerKDatu global namespace</summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerKDatu;

		/// <summary>nullableDatePicker nullableDatePickerKDatu global namespace</summary>
		public obvaRel.Controls.NullableDatePicker nullableDatePickerKDatu;

		/// <summary>labelError nullableDatePickerKDatu global namespace</summary>
		public System.Windows.Forms.Label labelKDatuError;

		/// <summary>checkBox userControlSeznamOdbornosti global namespace</summary>
		public System.Windows.Forms.CheckBox checkBox_userControlSeznamOdbornosti;

		/// <summary>group userControlSeznamOdbornosti global namespace</summary>
		public System.Windows.Forms.GroupBox groupBoxSeznamOdbornosti;


		/// <summary>userControl userControlSeznamOdbornosti</summary>
		public UserControl_seznamOdbornostiType userControlSeznamOdbornosti;

		/// <summary>getter setter Model</summary>
		public CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp Model { get; set; }

		/// <summary>interface implementation</summary>
		public override obvaRel.Xsd.IValidatable Validatable {
			get {
				return this.Model;
			}
		}

		/// <summary>getter setter Profile</summary>
		private obvaRel.Xsd.ValidationProfile Profile_ = null;

		/// <summary>
		/// Profile_ is only stored here; Init_userControlSeznamOdbornosti copies it into the child
		/// when the child is created, so a profile set afterwards does not reach an existing child.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile {
			get {
				return Profile_;
			}
			set {
				Profile_ = value;
			}
		}

		public UserControlRegistracePojistenceTyp()
			: base() {
			InitializeComponent();
		}

		///<summary>interface implementation</summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) {
			// The cast throws InvalidCastException for any other IValidatable type, so callers
			// must pass a registracePojistenceTyp.
			BindExact((CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp) model);
		}
		

		public void BindExact(CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1.registracePojistenceTyp model) {
			// Rebinding the same instance returns at once, leaving the controls and handlers as
			// they are.
			if(Model == model)
				return;

			Model = model;
			this.SetValidationResult(Model.ValidateIdZpravy, labelIdZpravyError);

			// Text is assigned before TextChanged is subscribed below, so loading the model does
			// not run TextBoxIdZpravyChanged and write the value back.
			textBoxIdZpravy.Text = Model.idZpravy;
			bool lEnabled;
			// A null value gives an unticked box and a disabled text box; any non-null value, even
			// an empty string, ticks it.
			checkBox_textBoxIdZpravy.Checked = textBoxIdZpravy.Enabled = lEnabled = Model.idZpravy != null;

			// TextChanged and KeyUp both call the same handler, so one keystroke runs it twice;
			// the handler sets state only from the current text, so the second run changes
			// nothing.
			textBoxIdZpravy.TextChanged += (o, e) => TextBoxIdZpravyChanged();
			textBoxIdZpravy.KeyUp += (o, e) => TextBoxIdZpravyChanged();
			// Ticking copies the current text into the model and unticking nulls the value, while
			// the error label and the text box follow the tick. Example: unticking with "ABC" in
			// the box sets Model.idZpravy to null but leaves "ABC" shown, and ticking again
			// restores "ABC".
			checkBox_textBoxIdZpravy.CheckedChanged += (e, o) => {
				if(checkBox_textBoxIdZpravy.Checked)
					Model.idZpravy = textBoxIdZpravy.Text;
				else
					Model.idZpravy = null;
				labelIdZpravyError.Visible = textBoxIdZpravy.Enabled =
				checkBox_textBoxIdZpravy.Checked;
			};

			// Checked already holds this value from the earlier assignment, and a CheckBox raises
			// CheckedChanged only when the value changes, so the handler just attached does not
			// run here.
			checkBox_textBoxIdZpravy.Checked = textBoxIdZpravy.Enabled = lEnabled = Model.idZpravy != null;
			this.SetValidationResult(Model.ValidateSubjektKonzumenta, labelSubjektKonzumentaError);

			textBoxSubjektKonzumenta.Text = Model.subjektKonzumenta;
			checkBox_textBoxSubjektKonzumenta.Checked = textBoxSubjektKonzumenta.Enabled = lEnabled = Model.subjektKonzumenta != null;

			textBoxSubjektKonzumenta.TextChanged += (o, e) => TextBoxSubjektKonzumentaChanged();
			textBoxSubjektKonzumenta.KeyUp += (o, e) => TextBoxSubjektKonzumentaChanged();
			checkBox_textBoxSubjektKonzumenta.CheckedChanged += (e, o) => {
				if(checkBox_textBoxSubjektKonzumenta.Checked)
					Model.subjektKonzumenta = textBoxSubjektKonzumenta.Text;
				else
					Model.subjektKonzumenta = null;
				labelSubjektKonzumentaError.Visible = textBoxSubjektKonzumenta.Enabled =
				checkBox_textBoxSubjektKonzumenta.Checked;
			};

			checkBox_textBoxSubjektKonzumenta.Checked = textBoxSubjektKonzumenta.Enabled = lEnabled = Model.subjektKonzumenta != null;
			this.SetValidationResult(Model.ValidateDuvodVolani, labelDuvodVolaniError);

			textBoxDuvodVolani.Text = Model.duvodVolani;
			checkBox_textBoxDuvodVolani.Checked = textBoxDuvodVolani.Enabled = lEnabled = Model.duvodVolani != null;

			textBoxDuvodVolani.TextChanged += (o, e) => TextBoxDuvodVolaniChanged();
			textBoxDuvodVolani.KeyUp += (o, e) => TextBoxDuvodVolaniChanged();
			checkBox_textBoxDuvodVolani.CheckedChanged += (e, o) => {
				if(checkBox_textBoxDuvodVolani.Checked)
					Model.duvodVolani = textBoxDuvodVolani.Text;
				else
					Model.duvodVolani = null;
				labelDuvodVolaniError.Visible = textBoxDuvodVolani.Enabled =
				checkBox_textBoxDuvodVolani.Checked;
			};

			checkBox_textBoxDuvodVolani.Checked = textBoxDuvodVolani.Enabled = lEnabled = Model.duvodVolani != null;
			this.SetValidationResult(Model.ValidateCisloPojistence, labelCisloPojistenceError);

			// cisloPojistence has a plain label instead of a checkbox, so its text box stays
			// enabled and only the empty-to-null mapping in TextBoxCisloPojistenceChanged applies.
			textBoxCisloPojistence.Text = Model.cisloPojistence;
			textBoxCisloPojistence.TextChanged += (o, e) => TextBoxCisloPojistenceChanged();
			textBoxCisloPojistence.KeyUp += (o, e) => TextBoxCisloPojistenceChanged();
			this.SetValidationResult(Model.ValidateKDatu, labelKDatuError);

			// When kDatu is null the picker keeps its own value; this row hides the picker rather
			// than disabling it.
			if(Model.kDatu != null)
				nullableDatePickerKDatu.Value = Model.kDatu.Value;
			checkBox_nullableDatePickerKDatu.Checked = nullableDatePickerKDatu.Visible = lEnabled = Model.kDatu != null;

			nullableDatePickerKDatu.ValueChanged += (o, e) => NullableDatePickerKDatuChanged();
			// Ticking takes whatever value the picker currently holds, including one left from an
			// earlier edit.
			checkBox_nullableDatePickerKDatu.CheckedChanged += (e, o) => {
				if(checkBox_nullableDatePickerKDatu.Checked)
					Model.kDatu = nullableDatePickerKDatu.Value;
				else
					Model.kDatu = null;
				labelKDatuError.Visible = nullableDatePickerKDatu.Visible =
				checkBox_nullableDatePickerKDatu.Checked;
			};

			checkBox_nullableDatePickerKDatu.Checked = nullableDatePickerKDatu.Visible = lEnabled = Model.kDatu != null;

			// If the model already has a list, the child editor is created and bound now;
			// otherwise creation waits until the box is ticked.
			if(Model.seznamOdbornosti != null) {
				if(userControlSeznamOdbornosti == null) Init_userControlSeznamOdbornosti();
				userControlSeznamOdbornosti.BindExact(Model.seznamOdbornosti);
			}
			// Checked is set before the handler below is attached, so the initial state never
			// calls the Ctx setter.
			groupBoxSeznamOdbornosti.Visible = (checkBox_userControlSeznamOdbornosti.Checked = !(Model.seznamOdbornosti == null));
			
			checkBox_userControlSeznamOdbornosti.CheckedChanged += (o, e) => {
				if(checkBox_userControlSeznamOdbornosti.Checked) {
					groupBoxSeznamOdbornosti.Visible = true;

					if(userControlSeznamOdbornosti == null) {
						Init_userControlSeznamOdbornosti();
					}
					// The Ctx setter is called with this model and the child's current Model only
					// when the model has no list; the rebinding below then binds whatever
					// Model.seznamOdbornosti holds after that call.
					if(Model.seznamOdbornosti == null)
						Ctx.registracePojistenceTyp_seznamOdbornosti_Set(
							this.Model,
							this.userControlSeznamOdbornosti.Model
						);
					userControlSeznamOdbornosti.BindExact(Model.seznamOdbornosti);
				} else {
					// Unticking drops the list from the model but keeps the child control, so a
					// later tick reuses it through the null check above.
					Model.seznamOdbornosti = null;
					groupBoxSeznamOdbornosti.Visible = false;
				}

				VerticalFlowLayout.DoLayout(this);
			};

			VerticalFlowLayout.DoLayout(this);
			// OnBound runs last, after every handler is attached and the layout has been done.
			OnBound();
		}

		public void TextBoxIdZpravyChanged() {
			// Empty text is stored as null. Example: deleting the last character gives "", so
			// Model.idZpravy becomes null and the box is unticked. That runs its CheckedChanged
			// handler, which disables the text box and hides the error label; ticking again then
			// stores "" rather than null.
			Model.idZpravy = textBoxIdZpravy.Text == "" ? null : textBoxIdZpravy.Text;
			checkBox_textBoxIdZpravy.Checked = Model.idZpravy != null;
			this.SetValidationResult(Model.ValidateIdZpravy, labelIdZpravyError);
		}

		public void TextBoxSubjektKonzumentaChanged() {
			Model.subjektKonzumenta = textBoxSubjektKonzumenta.Text == "" ? null : textBoxSubjektKonzumenta.Text;
			checkBox_textBoxSubjektKonzumenta.Checked = Model.subjektKonzumenta != null;
			this.SetValidationResult(Model.ValidateSubjektKonzumenta, labelSubjektKonzumentaError);
		}

		public void TextBoxDuvodVolaniChanged() {
			Model.duvodVolani = textBoxDuvodVolani.Text == "" ? null : textBoxDuvodVolani.Text;
			checkBox_textBoxDuvodVolani.Checked = Model.duvodVolani != null;
			this.SetValidationResult(Model.ValidateDuvodVolani, labelDuvodVolaniError);
		}

		public void TextBoxCisloPojistenceChanged() {
			Model.cisloPojistence = textBoxCisloPojistence.Text == "" ? null : textBoxCisloPojistence.Text;
			this.SetValidationResult(Model.ValidateCisloPojistence, labelCisloPojistenceError);
		}

		public void NullableDatePickerKDatuChanged() {
			// The picker value goes straight into the model. A non-null value ticks the box, and
			// if it was unticked, its CheckedChanged handler then makes the picker and error label
			// visible.
			Model.kDatu = nullableDatePickerKDatu.Value;
			checkBox_nullableDatePickerKDatu.Checked = Model.kDatu != null;
			this.SetValidationResult(Model.ValidateKDatu, labelKDatuError);
		}


		/// <summary>
		/// Rows sit 21 pixels apart from y = 5, so they fall at 5, 26, 47, 68, 89 and 110, with the
		/// group box at 131. Columns are the checkbox or label at x = 5 (150 wide), the input at x
		/// = 155 (300 wide) and the error label at x = 455 (150 wide). The client size of 610 by
		/// 136 is 455 + 150 + 5 padding wide and 131 + 5 high, which leaves out the group box.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_textBoxIdZpravy = new System.Windows.Forms.CheckBox();
			this.textBoxIdZpravy = new System.Windows.Forms.TextBox();
			this.labelIdZpravyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSubjektKonzumenta = new System.Windows.Forms.CheckBox();
			this.textBoxSubjektKonzumenta = new System.Windows.Forms.TextBox();
			this.labelSubjektKonzumentaError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDuvodVolani = new System.Windows.Forms.CheckBox();
			this.textBoxDuvodVolani = new System.Windows.Forms.TextBox();
			this.labelDuvodVolaniError = new System.Windows.Forms.Label();
			this.label_textBoxCisloPojistence = new System.Windows.Forms.Label();
			this.textBoxCisloPojistence = new System.Windows.Forms.TextBox();
			this.labelCisloPojistenceError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerKDatu = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerKDatu = new obvaRel.Controls.NullableDatePicker();
			this.labelKDatuError = new System.Windows.Forms.Label();
			this.checkBox_userControlSeznamOdbornosti = new System.Windows.Forms.CheckBox();
			this.groupBoxSeznamOdbornosti = new System.Windows.Forms.GroupBox();
			this.SuspendLayout();

			//
			// checkBox_textBoxIdZpravy
			//
			this.checkBox_textBoxIdZpravy.Name = "checkBox_textBoxIdZpravy";
			checkBox_textBoxIdZpravy.Location = new System.Drawing.Point(5, 5);
			checkBox_textBoxIdZpravy.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxIdZpravy.Text = "idZpravy";
			checkBox_textBoxIdZpravy.AutoEllipsis = true;
			checkBox_textBoxIdZpravy.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxIdZpravy.Margin = new Padding(0, 0, 0, 0);

			//
			// textBoxIdZpravy
			//
			this.textBoxIdZpravy.Name = "textBoxIdZpravy";
			textBoxIdZpravy.Location = new System.Drawing.Point(155, 5);
			textBoxIdZpravy.Size = new System.Drawing.Size(300, 21);
			textBoxIdZpravy.Padding = new Padding(0, 0, 0, 0);
			textBoxIdZpravy.Margin = new Padding(0, 0, 0, 0);

			//
			// labelIdZpravyError
			//
			labelIdZpravyError.Name = "labelIdZpravyError";
			labelIdZpravyError.Location = new System.Drawing.Point(455, 5);
			labelIdZpravyError.Size = new System.Drawing.Size(150, 21);
			labelIdZpravyError.AutoEllipsis = true;
			labelIdZpravyError.ForeColor = System.Drawing.Color.Red;
			labelIdZpravyError.Padding = new Padding(0, 0, 0, 0);
			labelIdZpravyError.Margin = new Padding(0, 0, 0, 0);

			//
			// checkBox_textBoxSubjektKonzumenta
			//
			this.checkBox_textBoxSubjektKonzumenta.Name = "checkBox_textBoxSubjektKonzumenta";
			checkBox_textBoxSubjektKonzumenta.Location = new System.Drawing.Point(5, 26);
			checkBox_textBoxSubjektKonzumenta.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxSubjektKonzumenta.Text = "subjektKonzumenta";
			checkBox_textBoxSubjektKonzumenta.AutoEllipsis = true;
			checkBox_textBoxSubjektKonzumenta.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxSubjektKonzumenta.Margin = new Padding(0, 0, 0, 0);

			//
			// textBoxSubjektKonzumenta
			//
			this.textBoxSubjektKonzumenta.Name = "textBoxSubjektKonzumenta";
			textBoxSubjektKonzumenta.Location = new System.Drawing.Point(155, 26);
			textBoxSubjektKonzumenta.Size = new System.Drawing.Size(300, 21);
			textBoxSubjektKonzumenta.Padding = new Padding(0, 0, 0, 0);
			textBoxSubjektKonzumenta.Margin = new Padding(0, 0, 0, 0);

			//
			// labelSubjektKonzumentaError
			//
			labelSubjektKonzumentaError.Name = "labelSubjektKonzumentaError";
			labelSubjektKonzumentaError.Location = new System.Drawing.Point(455, 26);
			labelSubjektKonzumentaError.Size = new System.Drawing.Size(150, 21);
			labelSubjektKonzumentaError.AutoEllipsis = true;
			labelSubjektKonzumentaError.ForeColor = System.Drawing.Color.Red;
			labelSubjektKonzumentaError.Padding = new Padding(0, 0, 0, 0);
			labelSubjektKonzumentaError.Margin = new Padding(0, 0, 0, 0);

			//
			// checkBox_textBoxDuvodVolani
			//
			this.checkBox_textBoxDuvodVolani.Name = "checkBox_textBoxDuvodVolani";
			checkBox_textBoxDuvodVolani.Location = new System.Drawing.Point(5, 47);
			checkBox_textBoxDuvodVolani.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxDuvodVolani.Text = "duvodVolani";
			checkBox_textBoxDuvodVolani.AutoEllipsis = true;
			checkBox_textBoxDuvodVolani.Padding = new Padding(0, 0, 0, 0);
			checkBox_textBoxDuvodVolani.Margin = new Padding(0, 0, 0, 0);

			//
			// textBoxDuvodVolani
			//
			this.textBoxDuvodVolani.Name = "textBoxDuvodVolani";
			textBoxDuvodVolani.Location = new System.Drawing.Point(155, 47);
			textBoxDuvodVolani.Size = new System.Drawing.Size(300, 21);
			textBoxDuvodVolani.Padding = new Padding(0, 0, 0, 0);
			textBoxDuvodVolani.Margin = new Padding(0, 0, 0, 0);

			//
			// labelDuvodVolaniError
			//
			labelDuvodVolaniError.Name = "labelDuvodVolaniError";
			labelDuvodVolaniError.Location = new System.Drawing.Point(455, 47);
			labelDuvodVolaniError.Size = new System.Drawing.Size(150, 21);
			labelDuvodVolaniError.AutoEllipsis = true;
			labelDuvodVolaniError.ForeColor = System.Drawing.Color.Red;
			labelDuvodVolaniError.Padding = new Padding(0, 0, 0, 0);
			labelDuvodVolaniError.Margin = new Padding(0, 0, 0, 0);

			//
			// label_textBoxCisloPojistence
			//
			this.label_textBoxCisloPojistence.Name = "label_textBoxCisloPojistence";
			label_textBoxCisloPojistence.Location = new System.Drawing.Point(5, 68);
			label_textBoxCisloPojistence.Size = new System.Drawing.Size(150, 21);
			label_textBoxCisloPojistence.Text = "cisloPojistence";
			label_textBoxCisloPojistence.AutoEllipsis = true;
			label_textBoxCisloPojistence.Padding = new Padding(0, 0, 0, 0);
			label_textBoxCisloPojistence.Margin = new Padding(0, 0, 0, 0);

			//
			// textBoxCisloPojistence
			//
			this.textBoxCisloPojistence.Name = "textBoxCisloPojistence";
			textBoxCisloPojistence.Location = new System.Drawing.Point(155, 68);
			textBoxCisloPojistence.Size = new System.Drawing.Size(300, 21);
			textBoxCisloPojistence.Padding = new Padding(0, 0, 0, 0);
			textBoxCisloPojistence.Margin = new Padding(0, 0, 0, 0);

			//
			// labelCisloPojistenceError
			//
			labelCisloPojistenceError.Name = "labelCisloPojistenceError";
			labelCisloPojistenceError.Location = new System.Drawing.Point(455, 68);
			labelCisloPojistenceError.Size = new System.Drawing.Size(150, 21);
			labelCisloPojistenceError.AutoEllipsis = true;
			labelCisloPojistenceError.ForeColor = System.Drawing.Color.Red;
			labelCisloPojistenceError.Padding = new Padding(0, 0, 0, 0);
			labelCisloPojistenceError.Margin = new Padding(0, 0, 0, 0);

			//
			// checkBox_nullableDatePickerKDatu
			//
			this.checkBox_nullableDatePickerKDatu.Name = "checkBox_nullableDatePickerKDatu";
			checkBox_nullableDatePickerKDatu.Location = new System.Drawing.Point(5, 89);
			checkBox_nullableDatePickerKDatu.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerKDatu.Text = "kDatu";
			checkBox_nullableDatePickerKDatu.AutoEllipsis = true;
			checkBox_nullableDatePickerKDatu.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerKDatu.Margin = new Padding(0, 0, 0, 0);

			//
			// nullableDatePickerKDatu
			//
			this.nullableDatePickerKDatu.Name = "nullableDatePickerKDatu";
			nullableDatePickerKDatu.Location = new System.Drawing.Point(155, 89);
			nullableDatePickerKDatu.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerKDatu.Padding = new Padding(0, 0, 0, 0);
			nullableDatePickerKDatu.Margin = new Padding(0, 0, 0, 0);

			//
			// labelKDatuError
			//
			labelKDatuError.Name = "labelKDatuError";
			labelKDatuError.Location = new System.Drawing.Point(455, 89);
			labelKDatuError.Size = new System.Drawing.Size(150, 21);
			labelKDatuError.AutoEllipsis = true;
			labelKDatuError.ForeColor = System.Drawing.Color.Red;
			labelKDatuError.Padding = new Padding(0, 0, 0, 0);
			labelKDatuError.Margin = new Padding(0, 0, 0, 0);

			//
			// checkBox_userControlSeznamOdbornosti
			//
			this.checkBox_userControlSeznamOdbornosti.Name = "checkBox_userControlSeznamOdbornosti";
			checkBox_userControlSeznamOdbornosti.Location = new System.Drawing.Point(5, 110);
			checkBox_userControlSeznamOdbornosti.Size = new System.Drawing.Size(300, 21);
			checkBox_userControlSeznamOdbornosti.Text = "seznamOdbornosti";
			checkBox_userControlSeznamOdbornosti.AutoEllipsis = true;
			checkBox_userControlSeznamOdbornosti.Padding = new Padding(0, 0, 0, 0);
			checkBox_userControlSeznamOdbornosti.Margin = new Padding(0, 0, 0, 0);

			//
			// groupBoxSeznamOdbornosti
			//
			this.groupBoxSeznamOdbornosti.Name = "groupBoxSeznamOdbornosti";
			groupBoxSeznamOdbornosti.Location = new System.Drawing.Point(5, 131);
			groupBoxSeznamOdbornosti.Size = new System.Drawing.Size(668, 178);
			groupBoxSeznamOdbornosti.Padding = new Padding(2, 2, 2, 2);
			groupBoxSeznamOdbornosti.Margin = new Padding(0, 0, 0, 0);

			//
			// userControlRegistracePojistenceTyp
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(checkBox_textBoxIdZpravy);
			this.Controls.Add(textBoxIdZpravy);
			this.Controls.Add(labelIdZpravyError);
			this.Controls.Add(checkBox_textBoxSubjektKonzumenta);
			this.Controls.Add(textBoxSubjektKonzumenta);
			this.Controls.Add(labelSubjektKonzumentaError);
			this.Controls.Add(checkBox_textBoxDuvodVolani);
			this.Controls.Add(textBoxDuvodVolani);
			this.Controls.Add(labelDuvodVolaniError);
			this.Controls.Add(label_textBoxCisloPojistence);
			this.Controls.Add(textBoxCisloPojistence);
			this.Controls.Add(labelCisloPojistenceError);
			this.Controls.Add(checkBox_nullableDatePickerKDatu);
			this.Controls.Add(nullableDatePickerKDatu);
			this.Controls.Add(labelKDatuError);
			this.Controls.Add(checkBox_userControlSeznamOdbornosti);
			this.Controls.Add(groupBoxSeznamOdbornosti);
			this.Name = "userControlRegistracePojistenceTyp";
			this.Text = "userControlRegistracePojistenceTyp";
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Profile and Ctx are copied from this control at creation, so both must be set before the
		/// first tick or before binding a model that has a list. The child fills the group box: 2 +
		/// 664 + 2 = 668 wide matches the group's padding of 2 on each side, and 7 + 169 + 2 = 178
		/// is its height.
		/// </summary>
		public void Init_userControlSeznamOdbornosti() {
			this.userControlSeznamOdbornosti = new UserControl_seznamOdbornostiType() {
				Profile = this.Profile,
				Ctx = this.Ctx
			};
			groupBoxSeznamOdbornosti.Controls.Add(userControlSeznamOdbornosti);
			userControlSeznamOdbornosti.Name = "userControlSeznamOdbornosti";
			userControlSeznamOdbornosti.Location = new System.Drawing.Point(2, 7);
			userControlSeznamOdbornosti.Size = new System.Drawing.Size(664, 169);
		}


		public override string ToString() {
			// Joins the fields' string forms with ", "; "" + null gives "", which the filter
			// drops, so the child editor appears only once it has been created.
			return string.Join(", ", (
				new string[] {
					"" + this.components,
					"" + this.checkBox_textBoxIdZpravy,
					"" + this.textBoxIdZpravy,
					"" + this.labelIdZpravyError,
					"" + this.checkBox_textBoxSubjektKonzumenta,
					"" + this.textBoxSubjektKonzumenta,
					"" + this.labelSubjektKonzumentaError,
					"" + this.checkBox_textBoxDuvodVolani,
					"" + this.textBoxDuvodVolani,
					"" + this.labelDuvodVolaniError,
					"" + this.label_textBoxCisloPojistence,
					"" + this.textBoxCisloPojistence,
					"" + this.labelCisloPojistenceError,
					"" + this.checkBox_nullableDatePickerKDatu,
					"" + this.nullableDatePickerKDatu,
					"" + this.labelKDatuError,
					"" + this.checkBox_userControlSeznamOdbornosti,
					"" + this.groupBoxSeznamOdbornosti,
					"" + this.userControlSeznamOdbornosti
				}
			).Where((o) => o != ""));
		}
	}
}
