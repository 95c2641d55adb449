/*
 * Edits one tab_kfVetaType model in a WinForms control: a required text field klic, three optional
 * text fields (n32, n55, poradi) and two optional dates (plati_od, plati_do). The constructor
 * builds the controls, and BindExact copies model values into them, wires edits back into the
 * model and shows each field's validation result in a red label beside it. Each optional field is
 * paired with a checkbox: unchecked means the model value is null. Changes raised by the model
 * through INotifyPropertyChanged are pushed back into the controls, so the model and the form stay
 * in step in both directions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4 {
	public class UserControlTab_kfVetaType : UserControlBaseWithCtx<Dasta4.Ctx> {

		#region fields
		public IContainer         components;
		public Label              label_textBoxKlic;
		public TextBox            textBoxKlic;
		public Label              labelKlicError;
		public CheckBox           checkBox_textBoxN32;
		public TextBox            textBoxN32;
		public Label              labelN32Error;
		public CheckBox           checkBox_textBoxN55;
		public TextBox            textBoxN55;
		public Label              labelN55Error;
		public CheckBox           checkBox_textBoxPoradi;
		public TextBox            textBoxPoradi;
		public Label              labelPoradiError;
		public CheckBox           checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label              labelPlati_odError;
		public CheckBox           checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label              labelPlati_doError;
		#endregion

		/// <summary>
		/// Backing store for Model; Validatable hands the same object to the base class for
		/// validation.
		/// </summary>
		tab_kfVetaType model;
		public  tab_kfVetaType Model           { get { return model;   } set { model = value;   } }
		public override obvaRel.Xsd.IValidatable Validatable   { get { return this.Model; } }
		obvaRel.Xsd.ValidationProfile profile;
		public override obvaRel.Xsd.ValidationProfile Profile { get { return this.profile;} set { this.profile = value; } }

		public UserControlTab_kfVetaType() {
			this.InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException when the model is not a tab_kfVetaType.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) { this.BindExact((tab_kfVetaType)model); }
		/// <summary>
		/// Rebinding the same instance returns at once, so its handlers are not attached a second
		/// time. The lambdas read Model when they fire, so they always act on the currently bound
		/// model.
		/// </summary>
		public void BindExact(tab_kfVetaType model) {
			/// <see cref="tab_kfVetaType"/>
			if(this.Model==model) return; this.Model = model;

			// Text is set before the TextChanged and KeyUp handlers are attached, so loading the
			// value does not write it back. KeyUp and TextChanged both call the same handler,
			// which only stores the text and revalidates.
			this.SetValidationResult(Model.ValidateKlic, this.labelKlicError);
			this.textBoxKlic.Text = Model.klic;
			this.textBoxKlic.TextChanged += (o,e)=>{ this.TextBoxKlicChanged(); };
			this.textBoxKlic.KeyUp += (o,e)=>{ this.TextBoxKlicChanged(); };

			this.SetValidationResult(Model.ValidateN32, this.labelN32Error);
			this.textBoxN32.Text = Model.n32;
			// The checkbox is set before its CheckedChanged handler exists, so this does not touch
			// the model.
			this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = Model.n32!=null;
			this.textBoxN32.TextChanged += (o,e)=>{ this.TextBoxN32Changed(); };
			this.textBoxN32.KeyUp += (o,e)=>{ this.TextBoxN32Changed(); };
			// Checking copies the current text into the model and focuses the box; if the box is
			// empty this stores "" rather than null. Unchecking stores null and hides the error
			// label together with disabling the box.
			this.checkBox_textBoxN32.CheckedChanged += (o,e)=>{
				this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
				if(this.checkBox_textBoxN32.Checked) {
					Model.n32 = this.textBoxN32.Text;
					this.textBoxN32.Select();
				} else {
					Model.n32 = null;
				}
			};
			// Checked already equals Model.n32!=null from the earlier assignment, so on this bind
			// CheckedChanged does not fire here.
			this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = Model.n32!=null;

			this.SetValidationResult(Model.ValidateN55, this.labelN55Error);
			this.textBoxN55.Text = Model.n55;
			this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = Model.n55!=null;
			this.textBoxN55.TextChanged += (o,e)=>{ this.TextBoxN55Changed(); };
			this.textBoxN55.KeyUp += (o,e)=>{ this.TextBoxN55Changed(); };
			this.checkBox_textBoxN55.CheckedChanged += (o,e)=>{
				this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
				if(this.checkBox_textBoxN55.Checked) {
					Model.n55 = this.textBoxN55.Text;
					this.textBoxN55.Select();
				} else {
					Model.n55 = null;
				}
			};
			this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = Model.n55!=null;

			this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
			this.textBoxPoradi.Text = Model.poradi;
			this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = Model.poradi!=null;
			this.textBoxPoradi.TextChanged += (o,e)=>{ this.TextBoxPoradiChanged(); };
			this.textBoxPoradi.KeyUp += (o,e)=>{ this.TextBoxPoradiChanged(); };
			this.checkBox_textBoxPoradi.CheckedChanged += (o,e)=>{
				this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
				if(this.checkBox_textBoxPoradi.Checked) {
					Model.poradi = this.textBoxPoradi.Text;
					this.textBoxPoradi.Select();
				} else {
					Model.poradi = null;
				}
			};
			this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = Model.poradi!=null;

			this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
			// The picker is only given a value when the model has one; otherwise it keeps its own
			// value and is hidden.
			if(Model.plati_od!=null) this.nullableDatePickerPlati_od.Value = Model.plati_od;
			this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od!=null;
			this.nullableDatePickerPlati_od.ValueChanged += (o,e)=>{ this.NullableDatePickerPlati_odChanged(); };
			this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (o,e)=>{
				// Dates hide the picker instead of disabling it, unlike the text fields.
				this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
				if(this.checkBox_nullableDatePickerPlati_od.Checked) {
					Model.plati_od = nullableDatePickerPlati_od.Value;
					this.nullableDatePickerPlati_od.Select();
				} else {
					Model.plati_od = null;
				}
			};
			this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od!=null);

			this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
			if(Model.plati_do!=null) this.nullableDatePickerPlati_do.Value = Model.plati_do;
			this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do!=null;
			this.nullableDatePickerPlati_do.ValueChanged += (o,e)=>{ this.NullableDatePickerPlati_doChanged(); };
			this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (o,e)=>{
				this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
				if(this.checkBox_nullableDatePickerPlati_do.Checked) {
					Model.plati_do = nullableDatePickerPlati_do.Value;
					this.nullableDatePickerPlati_do.Select();
				} else {
					Model.plati_do = null;
				}
			};
			this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do!=null);
			((INotifyPropertyChanged)model).PropertyChanged += this.ModelPropertyChanged;
			// Layout runs after visibility of every picker and error label has been decided, then
			// the base class OnBound hook runs.
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		#region processing
		public void TextBoxKlicChanged() {
			// An empty box is stored as null; klic has no checkbox, so its box stays editable
			// whatever the value.
			Model.klic = this.textBoxKlic.Text==""?null:this.textBoxKlic.Text;
			this.SetValidationResult(Model.ValidateKlic, this.labelKlicError);
		}
		public void TextBoxN32Changed() {
			// Example: the user deletes all text, n32 becomes null, the checkbox is unchecked, and
			// its handler disables the box, hides the error label and stores null again.
			Model.n32 = this.textBoxN32.Text==""?null:this.textBoxN32.Text;
			this.checkBox_textBoxN32.Checked = Model.n32!=null;
			this.SetValidationResult(Model.ValidateN32, this.labelN32Error);
		}
		public void TextBoxN55Changed() {
			Model.n55 = this.textBoxN55.Text==""?null:this.textBoxN55.Text;
			this.checkBox_textBoxN55.Checked = Model.n55!=null;
			this.SetValidationResult(Model.ValidateN55, this.labelN55Error);
		}
		public void TextBoxPoradiChanged() {
			Model.poradi = this.textBoxPoradi.Text==""?null:this.textBoxPoradi.Text;
			this.checkBox_textBoxPoradi.Checked = Model.poradi!=null;
			this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
		}
		public void NullableDatePickerPlati_odChanged() {
			// A null picker value clears the checkbox, which hides the picker through the
			// CheckedChanged handler.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od!=null;
			this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
		}
		public void NullableDatePickerPlati_doChanged() {
			Model.plati_do = nullableDatePickerPlati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do!=null;
			this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
		}
		/// <summary>
		/// Property names are matched as string literals; any other name is ignored, so a renamed
		/// model property would stop syncing. For text fields the checkbox follows through the
		/// TextChanged handler rather than being set here.
		/// </summary>
		void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
			if(e.PropertyName=="klic") {
				this.textBoxKlic.Text = Model.klic;
				this.SetValidationResult(Model.ValidateKlic, this.labelKlicError);
			} else if(e.PropertyName=="n32") {
				this.textBoxN32.Text = Model.n32;
				this.SetValidationResult(Model.ValidateN32, this.labelN32Error);
			} else if(e.PropertyName=="n55") {
				this.textBoxN55.Text = Model.n55;
				this.SetValidationResult(Model.ValidateN55, this.labelN55Error);
			} else if(e.PropertyName=="poradi") {
				this.textBoxPoradi.Text = Model.poradi;
				this.SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
			} else if(e.PropertyName=="plati_od") {
				this.nullableDatePickerPlati_od.Value = Model.plati_od;
				this.SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
			} else if(e.PropertyName=="plati_do") {
				this.nullableDatePickerPlati_do.Value = Model.plati_do;
				this.SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
			}
		}
		#endregion


		/// <summary>
		/// Each row has a caption or checkbox at x 5 (150 wide), the editor at x 156 (300 wide) and
		/// a red error label at x 457, rows 21 px apart starting at y 5. Example: plati_do is row
		/// 5, so y = 5 + 21*5 = 110; its bottom 131 plus the 5 px padding gives the client height
		/// 136, and 457 + 150 = 607 fits the width 610.
		/// </summary>
		public void InitializeComponent() {
			this.label_textBoxKlic = new Label();
			this.textBoxKlic = new TextBox();
			this.labelKlicError = new Label();
			this.checkBox_textBoxN32 = new CheckBox();
			this.textBoxN32 = new TextBox();
			this.labelN32Error = new Label();
			this.checkBox_textBoxN55 = new CheckBox();
			this.textBoxN55 = new TextBox();
			this.labelN55Error = new Label();
			this.checkBox_textBoxPoradi = new CheckBox();
			this.textBoxPoradi = new TextBox();
			this.labelPoradiError = new Label();
			this.checkBox_nullableDatePickerPlati_od = new CheckBox();
			this.nullableDatePickerPlati_od = new NullableDatePicker();
			this.labelPlati_odError = new Label();
			this.checkBox_nullableDatePickerPlati_do = new CheckBox();
			this.nullableDatePickerPlati_do = new NullableDatePicker();
			this.labelPlati_doError = new Label();
			SuspendLayout();
			this.Controls.Add(this.label_textBoxKlic);
			this.Controls.Add(this.textBoxKlic);
			this.Controls.Add(this.labelKlicError);
			this.Controls.Add(this.checkBox_textBoxN32);
			this.Controls.Add(this.textBoxN32);
			this.Controls.Add(this.labelN32Error);
			this.Controls.Add(this.checkBox_textBoxN55);
			this.Controls.Add(this.textBoxN55);
			this.Controls.Add(this.labelN55Error);
			this.Controls.Add(this.checkBox_textBoxPoradi);
			this.Controls.Add(this.textBoxPoradi);
			this.Controls.Add(this.labelPoradiError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);

			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5); //Just for design time
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);

			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5); //Just for design time
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21); //Just for design time
			this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);

			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new System.Drawing.Point(457, 5); //Just for design time
			this.labelKlicError.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new Padding(0, 0, 0, 0);

			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26); //Just for design time
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);

			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new System.Drawing.Point(156, 26); //Just for design time
			this.textBoxN32.Size = new System.Drawing.Size(300, 21); //Just for design time
			this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new Padding(0, 0, 0, 0);

			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new System.Drawing.Point(457, 26); //Just for design time
			this.labelN32Error.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new Padding(0, 0, 0, 0);

			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47); //Just for design time
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);

			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new System.Drawing.Point(156, 47); //Just for design time
			this.textBoxN55.Size = new System.Drawing.Size(300, 21); //Just for design time
			this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new Padding(0, 0, 0, 0);

			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new System.Drawing.Point(457, 47); //Just for design time
			this.labelN55Error.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new Padding(0, 0, 0, 0);

			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68); //Just for design time
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);

			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 68); //Just for design time
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21); //Just for design time
			this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);

			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 68); //Just for design time
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89); //Just for design time
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);

			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89); //Just for design time
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21); //Just for design time
			this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);

			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 89); //Just for design time
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110); //Just for design time
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);

			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110); //Just for design time
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21); //Just for design time
			this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);

			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 110); //Just for design time
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21); //Just for design time
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlTab_kfVetaType";
			this.Text = "userControlTab_kfVetaType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Calls ToString on every field, turns each null field into "", drops the empty strings
		/// and joins the rest with ", " through the Join extension from the imported utilities.
		/// </summary>
		public override string ToString() {
			return (new String[] {
				this.components==null?"":this.components.ToString(),
				this.label_textBoxKlic==null?"":this.label_textBoxKlic.ToString(),
				this.textBoxKlic==null?"":this.textBoxKlic.ToString(),
				this.labelKlicError==null?"":this.labelKlicError.ToString(),
				this.checkBox_textBoxN32==null?"":this.checkBox_textBoxN32.ToString(),
				this.textBoxN32==null?"":this.textBoxN32.ToString(),
				this.labelN32Error==null?"":this.labelN32Error.ToString(),
				this.checkBox_textBoxN55==null?"":this.checkBox_textBoxN55.ToString(),
				this.textBoxN55==null?"":this.textBoxN55.ToString(),
				this.labelN55Error==null?"":this.labelN55Error.ToString(),
				this.checkBox_textBoxPoradi==null?"":this.checkBox_textBoxPoradi.ToString(),
				this.textBoxPoradi==null?"":this.textBoxPoradi.ToString(),
				this.labelPoradiError==null?"":this.labelPoradiError.ToString(),
				this.checkBox_nullableDatePickerPlati_od==null?"":this.checkBox_nullableDatePickerPlati_od.ToString(),
				this.nullableDatePickerPlati_od==null?"":this.nullableDatePickerPlati_od.ToString(),
				this.labelPlati_odError==null?"":this.labelPlati_odError.ToString(),
				this.checkBox_nullableDatePickerPlati_do==null?"":this.checkBox_nullableDatePickerPlati_do.ToString(),
				this.nullableDatePickerPlati_do==null?"":this.nullableDatePickerPlati_do.ToString(),
				this.labelPlati_doError==null?"":this.labelPlati_doError.ToString(),
			}).Where(o => o!="").Join(", ");
		}
	} }
