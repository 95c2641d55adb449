/*
 * Binds an rdg_lokalType model to four rows of editors: a company block opened in a dialog, two
 * text boxes and a laterality combo box. Each row's checkbox marks whether the model value is
 * present; unchecking writes null, checking copies the editor's current value. Edits go from
 * control to model through the three *Changed methods, and the model's PropertyChanged events push
 * values back to the controls. Control handlers read Model when they fire, so after a rebind they
 * act on the new model.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using obvaRel.Controls;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;

namespace Dasta4
{
	public partial class UserControlRdg_lokalType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Hides the inherited Model member with the typed model.
		/// </summary>
		new public rdg_lokalType Model { get; set; }
		/// <summary>
		/// Set on the first BindExact so control events are wired only once across rebinds.
		/// </summary>
		private bool handlersAttached;
		/// <summary>
		/// Kept so the listener can be removed from the previous model before another model is
		/// bound.
		/// </summary>
		private PropertyChangedEventHandler modelChangedHandler;
		public override IValidatable Validatable => Model;
		public override ValidationProfile Profile { get; set; }

		public UserControlRdg_lokalType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// The cast throws InvalidCastException for any other model type.
			BindExact((rdg_lokalType)model);
		}

		public void BindExact(rdg_lokalType model)
		{

			// Control event handlers are attached only on the first bind, and returning early for
			// the same model keeps the model listener from being attached twice.
			if (Model == model) return;

			if (Model != null && modelChangedHandler != null)
				Model.PropertyChanged -= modelChangedHandler;

			Model = model;

			bool attach = !handlersAttached;
			handlersAttached = true;

			// The dialog gets its own control bound to the block, and it opens only when a block
			// exists.
			if (attach) linkLabelExRdglokalAny.Click += delegate(object o, EventArgs e)
			{
				if (Model.rdglokalAny == null) return;
				var y = new UserControlAnyType{ Profile = Profile, Ctx = Ctx };
				y.BindExact(Model.rdglokalAny);
				new FormDialog(y){ Text="firemní blok" }.ShowDialog();
			};

			if (Model.rdglokalAny != null)
			{
				linkLabelExRdglokalAny.BindExact(Model.rdglokalAny);
			}

			// On later binds the CheckedChanged handler below is already attached, so changing
			// Checked here also runs it.
			linkLabelExRdglokalAny.Visible =
			checkBox_linkLabelExRdglokalAny.Checked = Model.rdglokalAny != null;

			if (attach) checkBox_linkLabelExRdglokalAny.CheckedChanged += delegate
			{
				if (checkBox_linkLabelExRdglokalAny.Checked)
				{
					linkLabelExRdglokalAny.Visible = true;

					// Reuses the block last bound to the link label, so unchecking and then
					// rechecking restores the earlier block instead of an empty one.
					if (Model.rdglokalAny == null)
						Model.rdglokalAny =
							(AnyType)linkLabelExRdglokalAny.Model
							??
							new AnyType();

					linkLabelExRdglokalAny.BindExact(Model.rdglokalAny);
				}
				else
				{
					Model.rdglokalAny = null;
					linkLabelExRdglokalAny.Visible = false;
				}
			};

			SetValidationResult(Model.ValidateLokalita, labelLokalitaError);

			// On later binds TextChanged is already wired, so this assignment also runs
			// TextBoxLokalitaChanged and writes the text back to the model.
			textBoxLokalita.Text = Model.lokalita;
			checkBox_textBoxLokalita.Checked =
				textBoxLokalita.Enabled = Model.lokalita != null;

			if (attach) textBoxLokalita.TextChanged += delegate {TextBoxLokalitaChanged();};
			if (attach) textBoxLokalita.KeyUp+= delegate {TextBoxLokalitaChanged();};

			if (attach) checkBox_textBoxLokalita.CheckedChanged += delegate(object e, EventArgs o)
			{
				labelLokalitaError.Visible =
				textBoxLokalita.Enabled = checkBox_textBoxLokalita.Checked;

				if (checkBox_textBoxLokalita.Checked)
				{
					Model.lokalita = textBoxLokalita.Text;
					textBoxLokalita.Select();
				}
				else
					Model.lokalita = null;
			};

			textBoxLokalita.Enabled =
				checkBox_textBoxLokalita.Checked = Model.lokalita != null;

			SetValidationResult(Model.ValidateLateralita, labelLateralitaError);

			comboBoxTypedLateralita.Value = Model.lateralita;
			checkBox_comboBoxTypedLateralita.Checked =
				comboBoxTypedLateralita.Visible = Model.lateralita != null;

			if (attach) comboBoxTypedLateralita.TextChanged += delegate {ComboBoxTypedLateralitaChanged();};
			if (attach) comboBoxTypedLateralita.SelectedValueChanged+= delegate {ComboBoxTypedLateralitaChanged();};

			if (attach) checkBox_comboBoxTypedLateralita.CheckedChanged += delegate(object e, EventArgs o)
			{
				labelLateralitaError.Visible =
				comboBoxTypedLateralita.Visible = checkBox_comboBoxTypedLateralita.Checked;

				if (checkBox_comboBoxTypedLateralita.Checked)
				{
					Model.lateralita = comboBoxTypedLateralita.Value;
					comboBoxTypedLateralita.Select();
				}
				else
					Model.lateralita = null;
			};

			comboBoxTypedLateralita.Visible =
				checkBox_comboBoxTypedLateralita.Checked = Model.lateralita != null;

			SetValidationResult(Model.ValidateLokalita_popis, labelLokalita_popisError);

			textBoxLokalita_popis.Text = Model.lokalita_popis;
			checkBox_textBoxLokalita_popis.Checked =
				textBoxLokalita_popis.Enabled = Model.lokalita_popis != null;

			if (attach) textBoxLokalita_popis.TextChanged += delegate {TextBoxLokalita_popisChanged();};
			if (attach) textBoxLokalita_popis.KeyUp+= delegate {TextBoxLokalita_popisChanged();};

			if (attach) checkBox_textBoxLokalita_popis.CheckedChanged += delegate(object e, EventArgs o)
			{
				labelLokalita_popisError.Visible =
				textBoxLokalita_popis.Enabled = checkBox_textBoxLokalita_popis.Checked;

				if (checkBox_textBoxLokalita_popis.Checked)
				{
					Model.lokalita_popis = textBoxLokalita_popis.Text;
					textBoxLokalita_popis.Select();
				}
				else
					Model.lokalita_popis = null;
			};

			textBoxLokalita_popis.Enabled =
				checkBox_textBoxLokalita_popis.Checked = Model.lokalita_popis != null;

			// Setting a control here raises its change event, which routes through the matching
			// *Changed method back into the model. For rdglokalAny, visibility follows from the
			// checkbox's CheckedChanged handler.
			model.PropertyChanged += modelChangedHandler = delegate(object o, PropertyChangedEventArgs e)
			{
				if (e.PropertyName == nameof(Model.rdglokalAny))
				{
					checkBox_linkLabelExRdglokalAny.Checked = Model.rdglokalAny != null;
					if (Model.rdglokalAny != null)
						linkLabelExRdglokalAny.BindExact(Model.rdglokalAny);
				}
				else
				if (e.PropertyName == nameof(Model.lokalita))
				{
					textBoxLokalita.Text = Model.lokalita;
					SetValidationResult(Model.ValidateLokalita, labelLokalitaError);
				}
				else
				if (e.PropertyName == nameof(Model.lateralita))
				{
					comboBoxTypedLateralita.Value = Model.lateralita;
					SetValidationResult(Model.ValidateLateralita, labelLateralitaError);
				}
				else
				if (e.PropertyName == nameof(Model.lokalita_popis))
				{
					textBoxLokalita_popis.Text = Model.lokalita_popis;
					SetValidationResult(Model.ValidateLokalita_popis, labelLokalita_popisError);
				}
			};

			// Layout runs after binding because rows may have been shown or hidden.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}	//	end of void BindExact(rdg_lokalType model)

		/// <summary>
		/// An empty box counts as no value. Typing "a" stores "a" and checks the row; deleting it
		/// stores null and unchecks the row, whose handler then disables the box and hides its
		/// error label.
		/// </summary>
		public void TextBoxLokalitaChanged()
		{
			Model.lokalita = textBoxLokalita.Text == "" ? null : textBoxLokalita.Text;
			checkBox_textBoxLokalita.Checked = Model.lokalita != null;
			SetValidationResult(Model.ValidateLokalita, labelLokalitaError);
		}
		public void ComboBoxTypedLateralitaChanged()
		{
			// The combo box's first entry has a null Value, so choosing it or an empty value
			// clears lateralita and unchecks the row.
			Model.lateralita = comboBoxTypedLateralita.Value == "" ? null : comboBoxTypedLateralita.Value;
			checkBox_comboBoxTypedLateralita.Checked = Model.lateralita != null;
			SetValidationResult(Model.ValidateLateralita, labelLateralitaError);
		}
		public void TextBoxLokalita_popisChanged()
		{
			// Uses the same empty-to-null rule as lokalita, so a blank description is stored as
			// absent.
			Model.lokalita_popis = textBoxLokalita_popis.Text == "" ? null : textBoxLokalita_popis.Text;
			checkBox_textBoxLokalita_popis.Checked = Model.lokalita_popis != null;
			SetValidationResult(Model.ValidateLokalita_popis, labelLokalita_popisError);
		}
	}
}
