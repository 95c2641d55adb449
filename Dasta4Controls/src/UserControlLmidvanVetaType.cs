/*
 * Edits one lmidvanVetaType record in a WinForms form: a klic text box with no check box, three
 * text fields (n32, n55, poradi) and two dates (plati_od, plati_do), each of these five switched
 * on or off by a check box. BindExact fills the controls from the model while the loading flag
 * mutes the change handlers. It attaches the control handlers on the first bind only, and
 * subscribes to the model's PropertyChanged so model changes flow back into the controls. User
 * edits go through the *Changed methods, which write the model and hand the field's validator and
 * red error label to SetValidationResult.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System.Linq;
using System.Windows.Forms;
namespace Dasta4
{
	///<summary xml:lang="cs">
	///Uživatelský prvek pro element zln-id-vet
	///</summary>
	public class UserControlLmidvanVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_textBoxKlic;
		public System.Windows.Forms.TextBox textBoxKlic;
		public System.Windows.Forms.Label labelKlicError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN32;
		public System.Windows.Forms.TextBox textBoxN32;
		public System.Windows.Forms.Label labelN32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55;
		public System.Windows.Forms.TextBox textBoxN55;
		public System.Windows.Forms.Label labelN55Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
		public System.Windows.Forms.TextBox textBoxPoradi;
		public System.Windows.Forms.Label labelPoradiError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;
		
		/// <summary>
		/// Backing field for Model; null until the first BindExact.
		/// </summary>
		private lmidvanVetaType boundModel;
		/// <summary>
		/// Set at the end of the first BindExact so the control handlers are attached once; they
		/// read the Model field when they run, so after a rebind they act on the new model.
		/// </summary>
		private bool handlersAttached;
		/// <summary>
		/// True while BindExact pushes model values into the controls; every control handler
		/// returns early on it, so filling a control does not write back into the model.
		/// </summary>
		private bool loading;
		///<summary>
		///Datová věta lmidvan-vet-typ
		///</summary>
		public lmidvanVetaType Model
		{
			get => boundModel;
			set => boundModel = value;
		}
		
		/// <summary>
		/// Exposes the bound model as the object to validate; null before the first bind.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		
		private obvaRel.Xsd.ValidationProfile validationProfile;
		///<summary>
		///Profil validace
		///</summary>
		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get => validationProfile;
			set => validationProfile = value;
		}
		
		public UserControlLmidvanVetaType()
		{
			InitializeComponent();
		}
		
		///<summary>
		///Provazání se zdrojovými daty
		///</summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((lmidvanVetaType)model);
		}
		
		///<summary>
		///Provazání se zdrojovými daty
		///</summary>
		public void BindExact(lmidvanVetaType model)
		{
			// Binding the model that is already bound returns at once, so no second
			// PropertyChanged subscription is added for it.
			if (Model == model) return;
			
			Model = model;
			loading = true;
			
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
			// KeyUp calls the same method as TextChanged, so one keystroke can run it twice with
			// the same text.
			if (!handlersAttached) textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			if (!handlersAttached) textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			
			SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
			if (!handlersAttached) textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			if (!handlersAttached) textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			// Ticking copies the text box's current text into n32 unchanged and focuses the box,
			// so an empty box stores an empty string here rather than null. Unticking stores null.
			// The error label's visibility follows the text box's enabled state.
			if (!handlersAttached) checkBox_textBoxN32.CheckedChanged += (e, o) =>
			{
				if (loading) return;
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				
				if (checkBox_textBoxN32.Checked)
				{
					Model.n32 = textBoxN32.Text;
					textBoxN32.Select();
				}
				else Model.n32 = null;
			};
			// Re-applied after the check box handler exists; with loading still true that handler
			// returns early, so a null n32 leaves the box unticked and disabled without touching
			// the model.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
			
			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
			if (!handlersAttached) textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			if (!handlersAttached) textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			if (!handlersAttached) checkBox_textBoxN55.CheckedChanged += (e, o) =>
			{
				if (loading) return;
				labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				
				if (checkBox_textBoxN55.Checked)
				{
					Model.n55 = textBoxN55.Text;
					textBoxN55.Select();
				}
				else Model.n55 = null;
			};
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
			
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
			if (!handlersAttached) textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			if (!handlersAttached) textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			if (!handlersAttached) checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
			{
				if (loading) return;
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				
				if (checkBox_textBoxPoradi.Checked)
				{
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				}
				else Model.poradi = null;
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
			
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker value is only set when the model has a date, so a null date leaves the
			// picker's earlier value in place; the picker is then hidden, where text fields are
			// disabled instead.
			if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
			if (!handlersAttached) nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			// Ticking copies the picker's current value into plati_od and focuses it; unticking
			// stores null and hides the picker and its error label.
			if (!handlersAttached) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
			{
				if (loading) return;
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				
				if (checkBox_nullableDatePickerPlati_od.Checked)
				{
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
			if (!handlersAttached) nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			if (!handlersAttached) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
			{
				if (loading) return;
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				
				if (checkBox_nullableDatePickerPlati_do.Checked)
				{
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				}
				else Model.plati_do = null;
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			
			// Made on each bind to the model passed in. Each case string matches a model property
			// name; the matching control is refreshed from the model and that field revalidated,
			// and any other property name is ignored.
			model.PropertyChanged += (o, e) =>
			{
				switch(e.PropertyName)
				{
					case "klic":
					textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
					break;
					
					case "n32":
					textBoxN32.Text = Model.n32;
					SetValidationResult(Model.ValidateN32, labelN32Error);
					break;
					
					case "n55":
					textBoxN55.Text = Model.n55;
					SetValidationResult(Model.ValidateN55, labelN55Error);
					break;
					
					case "poradi":
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
					break;
					
					case "plati_od":
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
					break;
					
					case "plati_do":
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
					break;
				}
			};
			
			// loading is cleared only after every control holds the model's values; layout and
			// OnBound run last, on the filled controls.
			loading = false;
			handlersAttached = true;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		
		///<summary>
		///Událost provedená po změně textBoxKlic
		///</summary>
		public void TextBoxKlicChanged()
		{
			if (loading) return;
			// An empty text box is stored as null, so typing never leaves an empty string in klic.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}
		
		///<summary>
		///Událost provedená po změně textBoxN32
		///</summary>
		public void TextBoxN32Changed()
		{
			if (loading) return;
			// Example: deleting the last character gives an empty string, so n32 becomes null and
			// the check box is unticked; its handler then disables the text box, hides the error
			// label and sets n32 to null again.
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}
		
		///<summary>
		///Událost provedená po změně textBoxN55
		///</summary>
		public void TextBoxN55Changed()
		{
			if (loading) return;
			// Same empty-to-null rule and check box sync as n32.
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}
		
		///<summary>
		///Událost provedená po změně textBoxPoradi
		///</summary>
		public void TextBoxPoradiChanged()
		{
			if (loading) return;
			// Same empty-to-null rule and check box sync as n32.
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}
		
		///<summary>
		///Událost provedená po změně nullableDatePickerPlati_od
		///</summary>
		public void NullableDatePickerPlati_odChanged()
		{
			if (loading) return;
			// Copies the picker's value as is; a null value unticks the check box, whose handler
			// hides the picker and its error label.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}
		
		///<summary>
		///Událost provedená po změně nullableDatePickerPlati_do
		///</summary>
		public void NullableDatePickerPlati_doChanged()
		{
			if (loading) return;
			// Same as plati_od: a null value unticks the check box and hides the picker.
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}
		
		/// <summary>
		/// Rows sit 21 px apart from y 5 in three columns: label or check box at x 5 (150 wide),
		/// editor at x 156 (300 wide), red error label at x 457 (150 wide). The last row starts at
		/// y 110 and ends at 131; adding the 5 px padding gives the 136 px client height, and 457 +
		/// 150 + 5 rounds out the 610 px width.
		/// </summary>
		public void InitializeComponent()
		{
			label_textBoxKlic = new System.Windows.Forms.Label();
			textBoxKlic = new System.Windows.Forms.TextBox();
			labelKlicError = new System.Windows.Forms.Label();
			checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
			textBoxN32 = new System.Windows.Forms.TextBox();
			labelN32Error = new System.Windows.Forms.Label();
			checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
			textBoxN55 = new System.Windows.Forms.TextBox();
			labelN55Error = new System.Windows.Forms.Label();
			checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			textBoxPoradi = new System.Windows.Forms.TextBox();
			labelPoradiError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			labelPlati_odError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			labelPlati_doError = new System.Windows.Forms.Label();
			SuspendLayout();
			Controls.Add(label_textBoxKlic);
			Controls.Add(textBoxKlic);
			Controls.Add(labelKlicError);
			Controls.Add(checkBox_textBoxN32);
			Controls.Add(textBoxN32);
			Controls.Add(labelN32Error);
			Controls.Add(checkBox_textBoxN55);
			Controls.Add(textBoxN55);
			Controls.Add(labelN55Error);
			Controls.Add(checkBox_textBoxPoradi);
			Controls.Add(textBoxPoradi);
			Controls.Add(labelPoradiError);
			Controls.Add(checkBox_nullableDatePickerPlati_od);
			Controls.Add(nullableDatePickerPlati_od);
			Controls.Add(labelPlati_odError);
			Controls.Add(checkBox_nullableDatePickerPlati_do);
			Controls.Add(nullableDatePickerPlati_do);
			Controls.Add(labelPlati_doError);
			label_textBoxKlic.Name = "label_textBoxKlic";
			label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			label_textBoxKlic.Text = "klic";
			label_textBoxKlic.AutoEllipsis = true;
			label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
			label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
			textBoxKlic.Name = "textBoxKlic";
			textBoxKlic.Location = new System.Drawing.Point(156, 5);
			textBoxKlic.Size = new System.Drawing.Size(300, 21);
			textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
			textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
			labelKlicError.Name = "labelKlicError";
			labelKlicError.Location = new System.Drawing.Point(457, 5);
			labelKlicError.Size = new System.Drawing.Size(150, 21);
			labelKlicError.AutoEllipsis = true;
			labelKlicError.ForeColor = System.Drawing.Color.Red;
			labelKlicError.Padding = new System.Windows.Forms.Padding(0);
			labelKlicError.Margin = new System.Windows.Forms.Padding(0);
			checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxN32.Text = "n32";
			checkBox_textBoxN32.AutoEllipsis = true;
			checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0);
			checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0);
			textBoxN32.Name = "textBoxN32";
			textBoxN32.Location = new System.Drawing.Point(156, 26);
			textBoxN32.Size = new System.Drawing.Size(300, 21);
			textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxN32.Padding = new System.Windows.Forms.Padding(0);
			textBoxN32.Margin = new System.Windows.Forms.Padding(0);
			labelN32Error.Name = "labelN32Error";
			labelN32Error.Location = new System.Drawing.Point(457, 26);
			labelN32Error.Size = new System.Drawing.Size(150, 21);
			labelN32Error.AutoEllipsis = true;
			labelN32Error.ForeColor = System.Drawing.Color.Red;
			labelN32Error.Padding = new System.Windows.Forms.Padding(0);
			labelN32Error.Margin = new System.Windows.Forms.Padding(0);
			checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxN55.Text = "n55";
			checkBox_textBoxN55.AutoEllipsis = true;
			checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0);
			checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0);
			textBoxN55.Name = "textBoxN55";
			textBoxN55.Location = new System.Drawing.Point(156, 47);
			textBoxN55.Size = new System.Drawing.Size(300, 21);
			textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxN55.Padding = new System.Windows.Forms.Padding(0);
			textBoxN55.Margin = new System.Windows.Forms.Padding(0);
			labelN55Error.Name = "labelN55Error";
			labelN55Error.Location = new System.Drawing.Point(457, 47);
			labelN55Error.Size = new System.Drawing.Size(150, 21);
			labelN55Error.AutoEllipsis = true;
			labelN55Error.ForeColor = System.Drawing.Color.Red;
			labelN55Error.Padding = new System.Windows.Forms.Padding(0);
			labelN55Error.Margin = new System.Windows.Forms.Padding(0);
			checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxPoradi.Text = "poradi";
			checkBox_textBoxPoradi.AutoEllipsis = true;
			checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
			checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
			textBoxPoradi.Name = "textBoxPoradi";
			textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
			textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new System.Drawing.Point(457, 68);
			labelPoradiError.Size = new System.Drawing.Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = System.Drawing.Color.Red;
			labelPoradiError.Padding = new System.Windows.Forms.Padding(0);
			labelPoradiError.Margin = new System.Windows.Forms.Padding(0);
			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
			checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
			checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
			nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
			nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new System.Drawing.Point(457, 89);
			labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			labelPlati_odError.Padding = new System.Windows.Forms.Padding(0);
			labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
			checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
			checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
			nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
			nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new System.Drawing.Point(457, 110);
			labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			labelPlati_doError.Padding = new System.Windows.Forms.Padding(0);
			labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new System.Windows.Forms.Padding(5);
			Margin = new System.Windows.Forms.Padding(0);
			ClientSize = new System.Drawing.Size(610, 136);
			Name = "userControlLmidvanVetaType";
			Text = "userControlLmidvanVetaType";
			ResumeLayout(false);
		}
		
		public override string ToString()
		{
			// Appending an empty string turns a null field into an empty string, so the filter
			// drops unset fields before the Join extension separates the rest with commas.
			string[] values = new string[] { components + "", label_textBoxKlic + "", textBoxKlic + "", labelKlicError + "", checkBox_textBoxN32 + "", textBoxN32 + "", labelN32Error + "", checkBox_textBoxN55 + "", textBoxN55 + "", labelN55Error + "", checkBox_textBoxPoradi + "", textBoxPoradi + "", labelPoradiError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + "" };
			return values.Where(o => o != "").Join(", ");
		}
	}
}
