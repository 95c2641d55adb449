/*
 * Edits one kolize_vType record. BindExact fills the controls from the model, hooks control events
 * that write edits back into it, and subscribes Model_PropertyChanged so later model changes are
 * copied into the controls. Every field is revalidated after each change, and the result goes to
 * its red error label. Each of the three optional text fields pairs a text box with a check box:
 * unchecking stores null, and clearing the text also stores null. Bind must run before any input,
 * because every change handler dereferences Model.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dasta4;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	public partial class UserControlKolize_vType : UserControlBaseWithCtx<Ctx>
	{
		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.kolize_vType Model { get; set; }
		/// <summary>
		/// Validation runs against the bound record itself.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		ValidationProfile profile;
		public override ValidationProfile Profile { get => profile; set => profile = value; }

		//constructors, destructors, finalizers...
		public UserControlKolize_vType()
		{
			InitializeComponent();
		}

		//override methods
		public override void Bind(IValidatable model)
		{
			// The cast throws InvalidCastException for any other model type.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.kolize_vType) model);
		}

		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.kolize_vType model)
		{
			// Rebinding the same instance returns here, so no handlers are added twice for it.
			if (Model == model) return;
			Model = model;

			//model -> gui
			linkLabelErr_RefResolver.Click +=
				(o, e) =>
				{
					// The link does nothing while the err value resolves to no record.
					if (Model.err_RefResolver == null) return;
					var uc = new UserControlLkkolizeVetaType() { Profile = Profile ,Ctx = Ctx};
					uc.BindExact(Model.err_RefResolver);
					var ff = new FormDialog(uc) { Text = "typ chyby a její popis" };
					ff.ShowDialog();
				};
			SetValidationResult(Model.ValidateStav, labelStavError);
			comboBoxTypedStav.Value = Model.stav;
			comboBoxTypedStav.TextChanged += (o, e) => ComboBoxTypedStavChanged();
			comboBoxTypedStav.SelectedValueChanged += (o, e) => ComboBoxTypedStavChanged();
			SetValidationResult(Model.ValidateErr, labelErrError);
			// The err choices are built from the model's value set, with klic as the stored value,
			// so SetValue must come after the DataSource is assigned.
			comboBoxTypedErr.DataSource = Model.err_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
			comboBoxTypedErr.SetValue(Model.err);
			comboBoxTypedErr.TextChanged += (o, e) => ComboBoxTypedErrChanged();
			comboBoxTypedErr.SelectedValueChanged += (o, e) => ComboBoxTypedErrChanged();
			SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
			textBoxKlic_nclp.Text = Model.klic_nclp;
			// This runs before CheckedChanged is hooked, so the initial state does not write back
			// to the model.
			checkBox_textBoxKlic_nclp.Checked = textBoxKlic_nclp.Enabled = Model.klic_nclp != null;
			textBoxKlic_nclp.TextChanged += (o, e) => TextBoxKlic_nclpChanged();
			textBoxKlic_nclp.KeyUp += (o, e) => TextBoxKlic_nclpChanged();
			checkBox_textBoxKlic_nclp.CheckedChanged +=
				(e, o) =>
					{
						// Checking the box copies the current text into the model, which may be an
						// empty string. Unchecking disables the box and hides its error label.
						labelKlic_nclpError.Visible = textBoxKlic_nclp.Enabled = checkBox_textBoxKlic_nclp.Checked;
						if (checkBox_textBoxKlic_nclp.Checked)
						{
							Model.klic_nclp = textBoxKlic_nclp.Text;
							textBoxKlic_nclp.Select();
						}
						else
							Model.klic_nclp = null;
					};
			textBoxKlic_nclp.Enabled =
				checkBox_textBoxKlic_nclp.Checked = Model.klic_nclp != null;
			SetValidationResult(Model.ValidateKlic_nclp_novy, labelKlic_nclp_novyError);
			textBoxKlic_nclp_novy.Text = Model.klic_nclp_novy;
			checkBox_textBoxKlic_nclp_novy.Checked = textBoxKlic_nclp_novy.Enabled = Model.klic_nclp_novy != null;
			textBoxKlic_nclp_novy.TextChanged += (o, e) => TextBoxKlic_nclp_novyChanged();
			textBoxKlic_nclp_novy.KeyUp += (o, e) => TextBoxKlic_nclp_novyChanged();
			checkBox_textBoxKlic_nclp_novy.CheckedChanged +=
				(e, o) =>
					{
						labelKlic_nclp_novyError.Visible = textBoxKlic_nclp_novy.Enabled = checkBox_textBoxKlic_nclp_novy.Checked;
						if (checkBox_textBoxKlic_nclp_novy.Checked)
						{
							Model.klic_nclp_novy = textBoxKlic_nclp_novy.Text;
							textBoxKlic_nclp_novy.Select();
						}
						else
							Model.klic_nclp_novy = null;
					};
			textBoxKlic_nclp_novy.Enabled =
				checkBox_textBoxKlic_nclp_novy.Checked = Model.klic_nclp_novy != null;
			SetValidationResult(Model.ValidatePozn, labelPoznError);
			textBoxPozn.Text = Model.pozn;
			checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;
			textBoxPozn.TextChanged += (o, e) => TextBoxPoznChanged();
			textBoxPozn.KeyUp += (o, e) => TextBoxPoznChanged();
			checkBox_textBoxPozn.CheckedChanged +=
				(e, o) =>
					{
						labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
						if (checkBox_textBoxPozn.Checked)
						{
							Model.pozn = textBoxPozn.Text;
							textBoxPozn.Select();
						}
						else
							Model.pozn = null;
					};
			textBoxPozn.Enabled =
				checkBox_textBoxPozn.Checked = Model.pozn != null;
			SetValidationResult(Model.Validate_Value, labelValueError);
			textBoxValue.Text = Model.Value;
			textBoxValue.TextChanged += (o, e) => TextBoxValueChanged();
			textBoxValue.KeyUp += (o, e) => TextBoxValueChanged();
			((INotifyPropertyChanged)Model).PropertyChanged += Model_PropertyChanged;
			// Layout runs after every value is set, so rows are arranged for the bound state.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void ComboBoxTypedStavChanged()
		{
			// An empty selection, such as the blank first entry, is stored as null rather than as
			// an empty string.
			Model.stav = comboBoxTypedStav.Value == "" ? null : comboBoxTypedStav.Value;
			SetValidationResult(Model.ValidateStav, labelStavError);
		}
		public void ComboBoxTypedErrChanged()
		{
			Model.err = comboBoxTypedErr.Value == "" ? null : comboBoxTypedErr.Value;
			SetValidationResult(Model.ValidateErr, labelErrError);
		}
		public void TextBoxKlic_nclpChanged()
		{
			Model.klic_nclp = textBoxKlic_nclp.Text == "" ? null : textBoxKlic_nclp.Text;
			// Clearing the text unchecks the box. Its CheckedChanged handler then disables the
			// text box, hides the error label and sets the field to null again.
			checkBox_textBoxKlic_nclp.Checked = Model.klic_nclp != null;
			SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
		}
		public void TextBoxKlic_nclp_novyChanged()
		{
			Model.klic_nclp_novy = textBoxKlic_nclp_novy.Text == "" ? null : textBoxKlic_nclp_novy.Text;
			checkBox_textBoxKlic_nclp_novy.Checked = Model.klic_nclp_novy != null;
			SetValidationResult(Model.ValidateKlic_nclp_novy, labelKlic_nclp_novyError);
		}
		public void TextBoxPoznChanged()
		{
			Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
			checkBox_textBoxPozn.Checked = Model.pozn != null;
			SetValidationResult(Model.ValidatePozn, labelPoznError);
		}
		public void TextBoxValueChanged()
		{
			// Value has no check box, so an empty text is simply stored as null.
			Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
			SetValidationResult(Model.Validate_Value, labelValueError);
		}
	}
}
