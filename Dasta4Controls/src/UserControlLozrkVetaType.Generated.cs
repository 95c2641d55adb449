/*
 * A WinForms editor for one lozrkVetaType record: a text box for klic, and a check box with an
 * editor for each of n32, n55, poradi, plati_od and plati_do, where the check box decides whether
 * that model value is null. InitializeComponent creates and places every control, and it must run
 * before BindExact, which reads and wires them. BindExact copies the model into the editors and
 * wires sync in both directions. Editor events write into the model and refresh the matching red
 * error label through SetValidationResult, while the model's PropertyChanged pushes changes back
 * into the editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	/// <summary>
	/// Each field takes one row of three controls: a caption (a label for klic, a check box for the
	/// others), an editor, and an error label.
	/// </summary>
	public class UserControlLozrkVetaType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;

		public Label        label_textBoxKlic;
		public TextBox      textBoxKlic;
		public Label        labelKlicError;

		public CheckBox     checkBox_textBoxN32;
		public TextBox      textBoxN32;
		public Label        labelN32Error;

		public CheckBox     checkBox_textBoxN55;
		public TextBox      textBoxN55;
		public Label        labelN55Error;

		public CheckBox     checkBox_textBoxPoradi;
		public TextBox      textBoxPoradi;
		public Label        labelPoradiError;

		public CheckBox     checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label        labelPlati_odError;

		public CheckBox     checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label        labelPlati_doError;

		lozrkVetaType   _Model;
		/// <summary>
		/// The setter only stores the reference and wires nothing; BindExact is the path that fills
		/// the editors and attaches handlers.
		/// </summary>
		public lozrkVetaType  Model
		{
			get { return _Model; }
			set { _Model = value; }
		}

		/// <summary>
		/// The base class validates against the bound record, so this is null until a model is
		/// bound.
		/// </summary>
		override public IValidatable Validatable { get { return Model; } }

		ValidationProfile _Profile;
		override public ValidationProfile Profile
		{
			get { return _Profile; }
			set { _Profile = value; }
		}

		public UserControlLozrkVetaType()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// A model of any other type fails the cast with InvalidCastException before BindExact
		/// runs.
		/// </summary>
		public override void Bind(IValidatable model) { BindExact((lozrkVetaType) model); }
		public void BindExact(lozrkVetaType model)
		{
			// Rebinding the same instance returns here, so its handlers are not attached a second
			// time.
			if(Model == model) return;
			Model = model;

			// klic has no check box, so its text box stays enabled whatever its value.
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			// KeyUp calls the same method as TextChanged, so that method must give the same result
			// when run twice.
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

			SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			// The check box is set before its CheckedChanged handler is attached, so this first
			// sync does not write back into the model.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			// Checking the box copies the current text into the model, even an empty one, and
			// moves focus to the editor. Unchecking stores null and hides the error label.
			checkBox_textBoxN32.CheckedChanged += (e, o) =>
			{
				labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
				if(checkBox_textBoxN32.Checked)
				{
					Model.n32 = textBoxN32.Text;
					textBoxN32.Select();
				}
				else
				{
					Model.n32 = null;
				}
			};
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e, o) =>
			{
				labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
				if(checkBox_textBoxN55.Checked)
				{
					Model.n55 = textBoxN55.Text;
					textBoxN55.Select();
				}
				else
				{
					Model.n55 = null;
				}
			};
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
			{
				labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
				if(checkBox_textBoxPoradi.Checked)
				{
					Model.poradi = textBoxPoradi.Text;
					textBoxPoradi.Select();
				}
				else
				{
					Model.poradi = null;
				}
			};
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker is given a value only when the model has one. Date fields hide the picker
			// when unchecked, where the text fields only disable theirs.
			if(Model.plati_od != null) nullableDatePickerPlati_od.Value = (Date) Model.plati_od;
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
			{
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if(checkBox_nullableDatePickerPlati_od.Checked)
				{
					Model.plati_od = nullableDatePickerPlati_od.Value;
					nullableDatePickerPlati_od.Select();
				}
				else
				{
					Model.plati_od = null;
				}
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if(Model.plati_do != null) nullableDatePickerPlati_do.Value = (Date) Model.plati_do;
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
			{
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if(checkBox_nullableDatePickerPlati_do.Checked)
				{
					Model.plati_do = nullableDatePickerPlati_do.Value;
					nullableDatePickerPlati_do.Select();
				}
				else
				{
					Model.plati_do = null;
				}
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

			// When the value differs, setting an editor here raises its change event, and the
			// matching ...Changed method then writes the value back into the model.
			model.PropertyChanged += (o, e) =>
			{
				if(e.PropertyName == nameof(Model.klic))
				{
					textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				}
				else if(e.PropertyName == nameof(Model.n32))
				{
					textBoxN32.Text = Model.n32;
					SetValidationResult(Model.ValidateN32, labelN32Error);
				}
				else if(e.PropertyName == nameof(Model.n55))
				{
					textBoxN55.Text = Model.n55;
					SetValidationResult(Model.ValidateN55, labelN55Error);
				}
				else if(e.PropertyName == nameof(Model.poradi))
				{
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				}
				else if(e.PropertyName == nameof(Model.plati_od))
				{
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if(e.PropertyName == nameof(Model.plati_do))
				{
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
			};

			// Layout runs after every editor has its value and visibility, and OnBound is called
			// last.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxKlicChanged()
		{
			// An empty box is stored as null, so the model never holds "" for klic from typing.
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		/// <summary>
		/// Example: deleting the last character leaves "", so n32 becomes null and the box is
		/// unchecked. CheckedChanged then disables the text box and hides labelN32Error.
		/// </summary>
		public void TextBoxN32Changed()
		{
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error);
		}

		public void TextBoxN55Changed()
		{
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error);
		}

		public void TextBoxPoradiChanged()
		{
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		public void NullableDatePickerPlati_odChanged()
		{
			// The picker's value goes into the model unchanged. A null value unchecks the box,
			// which hides the picker and sets plati_od to null again.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// The controls form three columns at x 5, 156 and 457, in rows 21 px high starting at y 5.
		/// The last row, at y 110, ends at 131, and with 5 px of padding that gives the client
		/// height of 136. The width is 457 + 150 plus a small margin, which gives 610.
		/// </summary>
		public void InitializeComponent()
		{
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

			this.SuspendLayout();
			this.Controls.Add((Control) this.label_textBoxKlic);
			this.Controls.Add((Control) this.textBoxKlic);
			this.Controls.Add((Control) this.labelKlicError);
			this.Controls.Add((Control) this.checkBox_textBoxN32);
			this.Controls.Add((Control) this.textBoxN32);
			this.Controls.Add((Control) this.labelN32Error);
			this.Controls.Add((Control) this.checkBox_textBoxN55);
			this.Controls.Add((Control) this.textBoxN55);
			this.Controls.Add((Control) this.labelN55Error);
			this.Controls.Add((Control) this.checkBox_textBoxPoradi);
			this.Controls.Add((Control) this.textBoxPoradi);
			this.Controls.Add((Control) this.labelPoradiError);
			this.Controls.Add((Control) this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add((Control) this.nullableDatePickerPlati_od);
			this.Controls.Add((Control) this.labelPlati_odError);
			this.Controls.Add((Control) this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add((Control) this.nullableDatePickerPlati_do);
			this.Controls.Add((Control) this.labelPlati_doError);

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

			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new Point(5, 26);
			this.checkBox_textBoxN32.Size = new Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new Point(156, 26);
			this.textBoxN32.Size = new Size(300, 21);
			this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new Point(457, 26);
			this.labelN32Error.Size = new Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = Color.Red;
			this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new Padding(0, 0, 0, 0);

			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new Point(5, 47);
			this.checkBox_textBoxN55.Size = new Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new Point(156, 47);
			this.textBoxN55.Size = new Size(300, 21);
			this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new Point(457, 47);
			this.labelN55Error.Size = new Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = Color.Red;
			this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new Padding(0, 0, 0, 0);

			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new Point(5, 68);
			this.checkBox_textBoxPoradi.Size = new Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new Point(156, 68);
			this.textBoxPoradi.Size = new Size(300, 21);
			this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new Point(457, 68);
			this.labelPoradiError.Size = new Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = Color.Red;
			this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
			this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new Point(156, 89);
			this.nullableDatePickerPlati_od.Size = new Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new Point(457, 89);
			this.labelPlati_odError.Size = new Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = Color.Red;
			this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);

			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
			this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new Point(156, 110);
			this.nullableDatePickerPlati_do.Size = new Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new Point(457, 110);
			this.labelPlati_doError.Size = new Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = Color.Red;
			this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 136);
			this.Name = "userControlLozrkVetaType";
			this.Text = "userControlLozrkVetaType";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Concatenating with "" turns a null field, such as the unassigned components, into "",
		/// which the Where then drops. LinqUtil.Join joins the remaining strings with ", ".
		/// </summary>
		public override String ToString()
		{
			var parts = new List<string>()
			{
				"" + this.components,
				"" + this.label_textBoxKlic,
				"" + this.textBoxKlic,
				"" + this.labelKlicError,
				"" + this.checkBox_textBoxN32,
				"" + this.textBoxN32,
				"" + this.labelN32Error,
				"" + this.checkBox_textBoxN55,
				"" + this.textBoxN55,
				"" + this.labelN55Error,
				"" + this.checkBox_textBoxPoradi,
				"" + this.textBoxPoradi,
				"" + this.labelPoradiError,
				"" + this.checkBox_nullableDatePickerPlati_od,
				"" + this.nullableDatePickerPlati_od,
				"" + this.labelPlati_odError,
				"" + this.checkBox_nullableDatePickerPlati_do,
				"" + this.nullableDatePickerPlati_do,
				"" + this.labelPlati_doError
			}
			.Where(o => o != "");
			return LinqUtil.Join(parts, ", ");
		}
	}
}
