/*
 * Edits the two optional decimal fields of a fluoroskopieType model. Each field gets a row made of
 * a checkbox, a textbox and a red error label. BindExact copies the model values into the controls
 * and wires control events that write edits back into the model. It also subscribes to the model's
 * PropertyChanged so outside changes refresh the textboxes and the validation text. The checkbox
 * decides whether the field holds a value or is null. The constructor's InitializeComponent call
 * must run first, because BindExact uses the controls it creates.
 */
using obvaRel.Controls;
using obvaRel.Xsd;

using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.ComponentModel;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

namespace Dasta4
{
	public class UserControlFluoroskopieType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxCas_fluroskopie;
		public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxCas_fluroskopie;
		public System.Windows.Forms.Label labelCas_fluroskopieError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxDavka_zareni;
		public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxDavka_zareni;
		public System.Windows.Forms.Label labelDavka_zareniError;

		private fluoroskopieType fluoroskopie;
		public fluoroskopieType Model { get => fluoroskopie; set => fluoroskopie = value; }
		public override IValidatable Validatable { get { return Model; } }

		private ValidationProfile profile;
		public override ValidationProfile Profile { get => profile; set => profile = value; }

		public UserControlFluoroskopieType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			BindExact((fluoroskopieType)model);
		}
		public void BindExact(fluoroskopieType model)
		{
			// Rebinding the same instance returns here, so its event handlers are not subscribed a
			// second time.
			if (Model == model) return;
			Model = model;

			SetValidationResult(Model.ValidateCas_fluroskopie, labelCas_fluroskopieError);
			// The textbox is written only when the model has a value, so for a null field it keeps
			// its current text.
			if (Model.cas_fluroskopie.HasValue) nullableDecimalTextBoxCas_fluroskopie.Value = Model.cas_fluroskopie.Value;
			// This runs before the CheckedChanged handler is attached, so setting Checked here
			// does not write back into the model.
			checkBox_nullableDecimalTextBoxCas_fluroskopie.Checked = nullableDecimalTextBoxCas_fluroskopie.Enabled = Model.cas_fluroskopie.HasValue;
			nullableDecimalTextBoxCas_fluroskopie.TextChanged += (o, e) => NullableDecimalTextBoxCas_fluroskopieChanged();
			nullableDecimalTextBoxCas_fluroskopie.KeyUp += (o, e) => NullableDecimalTextBoxCas_fluroskopieChanged();
			// Checking the box copies the textbox value into the model and focuses the textbox.
			// Unchecking sets the field to null, and the first line hides the error label and
			// disables the textbox.
			checkBox_nullableDecimalTextBoxCas_fluroskopie.CheckedChanged += (e, o) =>
			{
				labelCas_fluroskopieError.Visible = nullableDecimalTextBoxCas_fluroskopie.Enabled = checkBox_nullableDecimalTextBoxCas_fluroskopie.Checked;
				if (checkBox_nullableDecimalTextBoxCas_fluroskopie.Checked)
				{
					Model.cas_fluroskopie = nullableDecimalTextBoxCas_fluroskopie.Value;
					nullableDecimalTextBoxCas_fluroskopie.Select();
				}
				else Model.cas_fluroskopie = null;
			};
			// Checked already holds this value from the earlier assignment, so WinForms raises no
			// CheckedChanged here.
			checkBox_nullableDecimalTextBoxCas_fluroskopie.Checked = nullableDecimalTextBoxCas_fluroskopie.Enabled = Model.cas_fluroskopie.HasValue;

			SetValidationResult(Model.ValidateDavka_zareni, labelDavka_zareniError);
			if (Model.davka_zareni.HasValue) nullableDecimalTextBoxDavka_zareni.Value = Model.davka_zareni.Value;
			checkBox_nullableDecimalTextBoxDavka_zareni.Checked = nullableDecimalTextBoxDavka_zareni.Enabled = Model.davka_zareni.HasValue;
			nullableDecimalTextBoxDavka_zareni.TextChanged += (o, e) => NullableDecimalTextBoxDavka_zareniChanged();
			nullableDecimalTextBoxDavka_zareni.KeyUp += (o, e) => NullableDecimalTextBoxDavka_zareniChanged();
			checkBox_nullableDecimalTextBoxDavka_zareni.CheckedChanged += (e, o) =>
			{
				labelDavka_zareniError.Visible = nullableDecimalTextBoxDavka_zareni.Enabled = checkBox_nullableDecimalTextBoxDavka_zareni.Checked;
				if (checkBox_nullableDecimalTextBoxDavka_zareni.Checked)
				{
					Model.davka_zareni = nullableDecimalTextBoxDavka_zareni.Value;
					nullableDecimalTextBoxDavka_zareni.Select();
				}
				else Model.davka_zareni = null;
			};
			checkBox_nullableDecimalTextBoxDavka_zareni.Checked = nullableDecimalTextBoxDavka_zareni.Enabled = Model.davka_zareni.HasValue;


			// These property names must match the names the model raises, or outside changes never
			// reach the textboxes.
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "cas_fluroskopie")
				{
					nullableDecimalTextBoxCas_fluroskopie.Value = Model.cas_fluroskopie;
					SetValidationResult(Model.ValidateCas_fluroskopie, labelCas_fluroskopieError);
				}
				else if (e.PropertyName == "davka_zareni")
				{
					nullableDecimalTextBoxDavka_zareni.Value = Model.davka_zareni;
					SetValidationResult(Model.ValidateDavka_zareni, labelDavka_zareniError);
				}
			};

			// Children are arranged vertically, and only then does OnBound tell the base class
			// that binding is finished.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// Once TextChanged and KeyUp are subscribed in BindExact, they route here. A null textbox
		/// value clears the checkbox, and its handler then disables the textbox and hides the error
		/// label.
		/// </summary>
		public void NullableDecimalTextBoxCas_fluroskopieChanged()
		{
			Model.cas_fluroskopie = nullableDecimalTextBoxCas_fluroskopie.Value;
			checkBox_nullableDecimalTextBoxCas_fluroskopie.Checked = Model.cas_fluroskopie.HasValue;
			SetValidationResult(Model.ValidateCas_fluroskopie, labelCas_fluroskopieError);
		}
		public void NullableDecimalTextBoxDavka_zareniChanged()
		{
			Model.davka_zareni = nullableDecimalTextBoxDavka_zareni.Value;
			checkBox_nullableDecimalTextBoxDavka_zareni.Checked = Model.davka_zareni.HasValue;
			SetValidationResult(Model.ValidateDavka_zareni, labelDavka_zareniError);
		}

        /// <summary>
        /// Lays out two rows, at y 5 and y 26, each 21 px high. The checkbox sits at x 5 (150
        /// wide), the textbox at 156 (300 wide) and the label at 457, giving 607 px inside a 610 by
        /// 52 client area.
        /// </summary>
        public void InitializeComponent()
        {
			checkBox_nullableDecimalTextBoxCas_fluroskopie = new CheckBox();
			nullableDecimalTextBoxCas_fluroskopie = new NullableDecimalTextBox();
			labelCas_fluroskopieError = new Label();
			checkBox_nullableDecimalTextBoxDavka_zareni = new CheckBox();
			nullableDecimalTextBoxDavka_zareni = new NullableDecimalTextBox();
			labelDavka_zareniError = new Label();
			SuspendLayout();

			Controls.Add(checkBox_nullableDecimalTextBoxCas_fluroskopie);
			Controls.Add(nullableDecimalTextBoxCas_fluroskopie);
			Controls.Add(labelCas_fluroskopieError);
			Controls.Add(checkBox_nullableDecimalTextBoxDavka_zareni);
			Controls.Add(nullableDecimalTextBoxDavka_zareni);
			Controls.Add(labelDavka_zareniError);

			checkBox_nullableDecimalTextBoxCas_fluroskopie.Name = "checkBox_nullableDecimalTextBoxCas_fluroskopie";
			checkBox_nullableDecimalTextBoxCas_fluroskopie.Location = new Point(5, 5);
			checkBox_nullableDecimalTextBoxCas_fluroskopie.Size = new Size(150, 21);
			checkBox_nullableDecimalTextBoxCas_fluroskopie.Text = "cas_fluroskopie";
			checkBox_nullableDecimalTextBoxCas_fluroskopie.AutoEllipsis = true;
			checkBox_nullableDecimalTextBoxCas_fluroskopie.SetToolTip( "Čas fluoroskopie [min] (pouze pro výkon 4, 5 a 6)" );
			checkBox_nullableDecimalTextBoxCas_fluroskopie.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDecimalTextBoxCas_fluroskopie.Margin = new Padding(0, 0, 0, 0);

			nullableDecimalTextBoxCas_fluroskopie.Name = "nullableDecimalTextBoxCas_fluroskopie";
			nullableDecimalTextBoxCas_fluroskopie.Location = new Point(156, 5);
			nullableDecimalTextBoxCas_fluroskopie.Size = new Size(300, 21);
			nullableDecimalTextBoxCas_fluroskopie.BorderStyle = BorderStyle.FixedSingle;
			nullableDecimalTextBoxCas_fluroskopie.SetToolTip( "Čas fluoroskopie [min] (pouze pro výkon 4, 5 a 6)" );
			nullableDecimalTextBoxCas_fluroskopie.Padding = new Padding(0, 0, 0, 0);
			nullableDecimalTextBoxCas_fluroskopie.Margin = new Padding(0, 0, 0, 0);

			labelCas_fluroskopieError.Name = "labelCas_fluroskopieError";
			labelCas_fluroskopieError.Location = new Point(457, 5);
			labelCas_fluroskopieError.Size = new Size(150, 21);
			labelCas_fluroskopieError.AutoEllipsis = true;
			labelCas_fluroskopieError.ForeColor = Color.Red;
			labelCas_fluroskopieError.Padding = new Padding(0, 0, 0, 0);
			labelCas_fluroskopieError.Margin = new Padding(0, 0, 0, 0);

			checkBox_nullableDecimalTextBoxDavka_zareni.Name = "checkBox_nullableDecimalTextBoxDavka_zareni";
			checkBox_nullableDecimalTextBoxDavka_zareni.Location = new Point(5, 26);
			checkBox_nullableDecimalTextBoxDavka_zareni.Size = new Size(150, 21);
			checkBox_nullableDecimalTextBoxDavka_zareni.Text = "davka_zareni";
			checkBox_nullableDecimalTextBoxDavka_zareni.AutoEllipsis = true;
			checkBox_nullableDecimalTextBoxDavka_zareni.SetToolTip( "Dávka záření [cGy.cm2] (pouze pro výkon 4, 5 a 6)" );
			checkBox_nullableDecimalTextBoxDavka_zareni.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableDecimalTextBoxDavka_zareni.Margin = new Padding(0, 0, 0, 0);

			nullableDecimalTextBoxDavka_zareni.Name = "nullableDecimalTextBoxDavka_zareni";
			nullableDecimalTextBoxDavka_zareni.Location = new Point(156, 26);
			nullableDecimalTextBoxDavka_zareni.Size = new Size(300, 21);
			nullableDecimalTextBoxDavka_zareni.BorderStyle = BorderStyle.FixedSingle;
			nullableDecimalTextBoxDavka_zareni.SetToolTip( "Dávka záření [cGy.cm2] (pouze pro výkon 4, 5 a 6)" );
			nullableDecimalTextBoxDavka_zareni.Padding = new Padding(0, 0, 0, 0);
			nullableDecimalTextBoxDavka_zareni.Margin = new Padding(0, 0, 0, 0);

			labelDavka_zareniError.Name = "labelDavka_zareniError";
			labelDavka_zareniError.Location = new Point(457, 26);
			labelDavka_zareniError.Size = new Size(150, 21);
			labelDavka_zareniError.AutoEllipsis = true;
			labelDavka_zareniError.ForeColor = Color.Red;
			labelDavka_zareniError.Padding = new Padding(0, 0, 0, 0);
			labelDavka_zareniError.Margin = new Padding(0, 0, 0, 0);

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(610, 52);
			Name = "userControlFluoroskopieType";
			Text = "userControlFluoroskopieType";
            ResumeLayout(false);

        }

		/// <summary>
		/// Joins the string forms of the fields with ", " and drops empty entries. A null
		/// components field becomes "" through concatenation and is skipped.
		/// </summary>
		public override string ToString()
		{
			var elements = new string[]
			{
			   components + "", checkBox_nullableDecimalTextBoxCas_fluroskopie + "", nullableDecimalTextBoxCas_fluroskopie + "", labelCas_fluroskopieError + "", checkBox_nullableDecimalTextBoxDavka_zareni + "", nullableDecimalTextBoxDavka_zareni + "", labelDavka_zareniError + ""
			};

			return obvaRel.Util.LinqUtil.Join(elements.Where(o => o != ""), ", ");
		}
	}
}
