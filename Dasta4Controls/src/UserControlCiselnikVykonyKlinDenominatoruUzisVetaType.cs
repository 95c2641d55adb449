/*
 * Edits one record of type T through six rows, one per field (kod, popis, plati_od, plati_do,
 * poradi, odbornosti), each with a caption or checkbox, an input and a red error label. The
 * constructor builds the controls, then BindExact copies the model into the inputs and wires
 * change handlers that write edits back and revalidate. It also subscribes to the model's
 * PropertyChanged, so changes made elsewhere refresh the inputs. For plati_od, plati_do and
 * poradi, a checkbox switches between holding a value and holding null.
 */
#pragma warning disable 1591

namespace Dasta4
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Controls;

	using Dasta4.Uzis;
	using T=Dasta4.Uzis.ciselnikVykonyKlinDenominatoruUzisVetaType;

	public class UserControlCiselnikVykonyKlinDenominatoruUzisVetaType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public Label label_textBoxKod;
		public TextBox textBoxKod;
		public Label labelKodError;
		public Label label_textBoxPopis;
		public TextBox textBoxPopis;
		public Label labelPopisError;
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;
		public CheckBox checkBox_textBoxPoradi;
		public TextBox textBoxPoradi;
		public Label labelPoradiError;
		public Label label_textBoxOdbornosti;
		public TextBox textBoxOdbornosti;
		public Label labelOdbornostiError;

		T modelValue;
		/// <summary>
		/// The bound record; Validatable hands this same instance to the base class for validation.
		/// </summary>
		public T Model { get { return modelValue; } set { modelValue = value; } }
		public override IValidatable Validatable { get { return Model; } }

		ValidationProfile profile;
		public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

		public UserControlCiselnikVykonyKlinDenominatoruUzisVetaType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// The cast throws InvalidCastException when the model is not T.
			BindExact((T)model);
		}

		public void BindExact(T model)
		{
			// Rebinding the instance already shown returns early, so its event handlers are not
			// attached a second time.
			if (Model == model) return;
			Model = model;
			SetValidationResult(Model.ValidateKod, labelKodError);
			textBoxKod.Text = Model.kod;
			// TextChanged and KeyUp both run the same handler, so a single keystroke can run it
			// twice; that is harmless because it only copies the text and revalidates.
			textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
			textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
			SetValidationResult(Model.ValidatePopis, labelPopisError);
			textBoxPopis.Text = Model.popis;
			textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
			textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			if (null != Model.plati_od) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			// The checkbox and picker are set before CheckedChanged is subscribed, so this initial
			// state does not write anything to the model.
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = null != Model.plati_od;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (object e, EventArgs o) =>
			{
				// Unchecking hides the picker and its error label and stores null; checking copies
				// the picker's value back into the model and focuses the picker.
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked)
				{
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = null != Model.plati_od;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (null != Model.plati_do) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = null != Model.plati_do;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (object e, EventArgs o) =>
			{
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked)
				{
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				}
				else Model.plati_do = null;
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = null != Model.plati_do;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			// Unlike the date rows, poradi is disabled rather than hidden when its checkbox is
			// off.
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = null != Model.poradi;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (object e, EventArgs o) =>
			{
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if (checkBox_textBoxPoradi.Checked)
				{
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				}
				else Model.poradi = null;
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = null != Model.poradi;
			SetValidationResult(Model.ValidateOdbornosti, labelOdbornostiError);
			textBoxOdbornosti.Text = Model.odbornosti;
			textBoxOdbornosti.TextChanged += (o, e) => TextBoxOdbornostiChanged();
			textBoxOdbornosti.KeyUp += (o, e) => TextBoxOdbornostiChanged();
			// Keeps the inputs in step with the model when its properties change from outside;
			// each branch also refreshes that field's error label. Writing to an input runs its
			// change handler, which stores the same value again, so the round trip settles.
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "kod")
				{
					textBoxKod.Text = Model.kod;
					SetValidationResult(Model.ValidateKod, labelKodError);
				}
				else if (e.PropertyName == "popis")
				{
					textBoxPopis.Text = Model.popis;
					SetValidationResult(Model.ValidatePopis, labelPopisError);
				}
				else if (e.PropertyName == "plati_od")
				{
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
				else if (e.PropertyName == "odbornosti")
				{
					textBoxOdbornosti.Text = Model.odbornosti;
					SetValidationResult(Model.ValidateOdbornosti, labelOdbornostiError);
				}
			};
			// Lays out the rows only after binding, then lets the base class react through
			// OnBound.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxKodChanged()
		{
			// An empty box is stored as null, not as an empty string; clearing "ABC" sets kod to
			// null.
			Model.kod = ("" == textBoxKod.Text) ? null : textBoxKod.Text;
			SetValidationResult(Model.ValidateKod, labelKodError);
		}

		public void TextBoxPopisChanged()
		{
			Model.popis = ("" == textBoxPopis.Text) ? null : textBoxPopis.Text;
			SetValidationResult(Model.ValidatePopis, labelPopisError);
		}

		public void NullableDatePickerPlati_odChanged()
		{
			Model.plati_od = nullableDatePickerPlati_od.Value;
			// A picker change also syncs the checkbox; when this turns the checkbox on, its
			// CheckedChanged handler copies the picker value into the model again.
			checkBox_nullableDatePickerPlati_od.Checked = null != Model.plati_od;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged()
		{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = null != Model.plati_do;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		public void TextBoxPoradiChanged()
		{
			Model.poradi = ("" == textBoxPoradi.Text) ? null : textBoxPoradi.Text;
			// Clearing the text stores null and unchecks the box; its handler then disables the
			// textbox, hides the error label and keeps the model null.
			checkBox_textBoxPoradi.Checked = null != Model.poradi;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		public void TextBoxOdbornostiChanged()
		{
			Model.odbornosti = ("" == textBoxOdbornosti.Text) ? null : textBoxOdbornosti.Text;
			SetValidationResult(Model.ValidateOdbornosti, labelOdbornostiError);
		}

		/// <summary>
		/// Rows are 21 px tall and start at y=5, so the third row sits at y=5+2*21=47. Captions sit
		/// at x=5 with width 150, inputs at x=156 with width 300, and error labels at x=457, giving
		/// a client area of 610 by 136.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxKod = new Label();
			this.textBoxKod = new TextBox();
			this.labelKodError = new Label();
			this.label_textBoxPopis = new Label();
			this.textBoxPopis = new TextBox();
			this.labelPopisError = new Label();
			this.checkBox_nullableDatePickerPlati_od = new CheckBox();
			this.nullableDatePickerPlati_od = new NullableDatePicker();
			this.labelPlati_odError = new Label();
			this.checkBox_nullableDatePickerPlati_do = new CheckBox();
			this.nullableDatePickerPlati_do = new NullableDatePicker();
			this.labelPlati_doError = new Label();
			this.checkBox_textBoxPoradi = new CheckBox();
			this.textBoxPoradi = new TextBox();
			this.labelPoradiError = new Label();
			this.label_textBoxOdbornosti = new Label();
			this.textBoxOdbornosti = new TextBox();
			this.labelOdbornostiError = new Label();
			SuspendLayout();
			Controls.Add(this.label_textBoxKod);
			Controls.Add(this.textBoxKod);
			Controls.Add(this.labelKodError);
			Controls.Add(this.label_textBoxPopis);
			Controls.Add(this.textBoxPopis);
			Controls.Add(this.labelPopisError);
			Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			Controls.Add(this.nullableDatePickerPlati_od);
			Controls.Add(this.labelPlati_odError);
			Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			Controls.Add(this.nullableDatePickerPlati_do);
			Controls.Add(this.labelPlati_doError);
			Controls.Add(this.checkBox_textBoxPoradi);
			Controls.Add(this.textBoxPoradi);
			Controls.Add(this.labelPoradiError);
			Controls.Add(this.label_textBoxOdbornosti);
			Controls.Add(this.textBoxOdbornosti);
			Controls.Add(this.labelOdbornostiError);
			this.label_textBoxKod.Name = "label_textBoxKod";
			this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKod.Text = @"kod";
			this.label_textBoxKod.AutoEllipsis = true;
			this.label_textBoxKod.SetToolTip(@"Kód položky");
			this.label_textBoxKod.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxKod.Margin = new Padding(0, 0, 0, 0);
			this.textBoxKod.Name = "textBoxKod";
			this.textBoxKod.Location = new System.Drawing.Point(156, 5);
			this.textBoxKod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxKod.SetToolTip(@"Kód položky");
			this.textBoxKod.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKod.Margin = new Padding(0, 0, 0, 0);
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 5);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Name = "label_textBoxPopis";
			this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxPopis.Text = @"popis";
			this.label_textBoxPopis.AutoEllipsis = true;
			this.label_textBoxPopis.SetToolTip(@"Popis položky");
			this.label_textBoxPopis.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Margin = new Padding(0, 0, 0, 0);
			this.textBoxPopis.Name = "textBoxPopis";
			this.textBoxPopis.Location = new System.Drawing.Point(156, 26);
			this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
			this.textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip(@"Popis položky");
			this.textBoxPopis.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPopis.Margin = new Padding(0, 0, 0, 0);
			this.labelPopisError.Name = "labelPopisError";
			this.labelPopisError.Location = new System.Drawing.Point(457, 26);
			this.labelPopisError.Size = new System.Drawing.Size(150, 21);
			this.labelPopisError.AutoEllipsis = true;
			this.labelPopisError.ForeColor = System.Drawing.Color.Red;
			this.labelPopisError.Padding = new Padding(0, 0, 0, 0);
			this.labelPopisError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = @"plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.SetToolTip(@"Platnost od");
			this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.SetToolTip(@"Platnost od");
			this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 47);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = @"plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 68);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = @"poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.SetToolTip(@"Logické pořadí");
			this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 89);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPoradi.SetToolTip(@"Logické pořadí");
			this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 89);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
			this.label_textBoxOdbornosti.Name = "label_textBoxOdbornosti";
			this.label_textBoxOdbornosti.Location = new System.Drawing.Point(5, 110);
			this.label_textBoxOdbornosti.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxOdbornosti.Text = @"odbornosti";
			this.label_textBoxOdbornosti.AutoEllipsis = true;
			this.label_textBoxOdbornosti.SetToolTip(@"Odbornosti");
			this.label_textBoxOdbornosti.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxOdbornosti.Margin = new Padding(0, 0, 0, 0);
			this.textBoxOdbornosti.Name = "textBoxOdbornosti";
			this.textBoxOdbornosti.Location = new System.Drawing.Point(156, 110);
			this.textBoxOdbornosti.Size = new System.Drawing.Size(300, 21);
			this.textBoxOdbornosti.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOdbornosti.SetToolTip(@"Odbornosti");
			this.textBoxOdbornosti.Padding = new Padding(0, 0, 0, 0);
			this.textBoxOdbornosti.Margin = new Padding(0, 0, 0, 0);
			this.labelOdbornostiError.Name = "labelOdbornostiError";
			this.labelOdbornostiError.Location = new System.Drawing.Point(457, 110);
			this.labelOdbornostiError.Size = new System.Drawing.Size(150, 21);
			this.labelOdbornostiError.AutoEllipsis = true;
			this.labelOdbornostiError.ForeColor = System.Drawing.Color.Red;
			this.labelOdbornostiError.Padding = new Padding(0, 0, 0, 0);
			this.labelOdbornostiError.Margin = new Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = @"userControlCiselnikVykonyKlinDenominatoruUzisVetaType";
			this.Text = @"userControlCiselnikVykonyKlinDenominatoruUzisVetaType";
			ResumeLayout(false);
		}

		/// <summary>
		/// Joins the string forms of every field with commas. string.Concat turns a null field into
		/// an empty string, and the Where filter then drops it, so an unset components field leaves
		/// no gap.
		/// </summary>
		public override string ToString()
		{
			return string.Join(@", ", new string[] { 
				string.Concat(components), 
				string.Concat(label_textBoxKod), 
				string.Concat(textBoxKod), 
				string.Concat(labelKodError), 
				string.Concat(label_textBoxPopis), 
				string.Concat(textBoxPopis), 
				string.Concat(labelPopisError), 
				string.Concat(checkBox_nullableDatePickerPlati_od), 
				string.Concat(nullableDatePickerPlati_od), 
				string.Concat(labelPlati_odError), 
				string.Concat(checkBox_nullableDatePickerPlati_do), 
				string.Concat(nullableDatePickerPlati_do), 
				string.Concat(labelPlati_doError), 
				string.Concat(checkBox_textBoxPoradi), 
				string.Concat(textBoxPoradi), 
				string.Concat(labelPoradiError), 
				string.Concat(label_textBoxOdbornosti), 
				string.Concat(textBoxOdbornosti), 
				string.Concat(labelOdbornostiError)
				}.Where(o => "" != o));
		}
	}
}
