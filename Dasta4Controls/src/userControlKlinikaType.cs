/*
 * Edits one klinikaType model through twenty rows, each made of a check box, an input and an error
 * label. BindExact copies the model's values into the inputs and then attaches handlers. Those
 * handlers write every edit back into the model and rerun that field's validator into the row's
 * label. A check box marks whether its field is present: unchecking it nulls the field, and
 * emptying an input unchecks the row. ModelPropertyChanged carries changes made to the model
 * elsewhere back into the inputs. InitializeComponent must run before BindExact, and every handler
 * reads the current Model when it runs, not the instance that was passed at bind time.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using DastaIduNrki = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

namespace Dasta4
{
	/// <summary>
	/// Editor panel for one klinikaType record. Every model field has a row of three controls: a
	/// check box that says whether the field is present, an input box for its value, and a red
	/// label for the field's validation message. Text and code-list fields use a TextBox, numeric
	/// fields use a NullableBigIntegerTextBox, and the single date field uses a NullableDatePicker.
	/// </summary>
	public class UserControlKlinikaType : obvaRel.Controls.UserControlBaseWithCtx<Dasta4.Ctx>
	{
		#region Model.
		/// <summary>
		/// Backing store for Model. It is null from construction until the first BindExact, and
		/// BindExact compares against it by reference to decide whether to rewire the panel.
		/// </summary>
		private DastaIduNrki.klinikaType klinikaModel;

		/// <summary>
		/// Hides the base Model with the concrete klinikaType, so this panel can reach the
		/// per-field Validate members without casting. Setting it directly does not rebind the
		/// controls. Only BindExact does that.
		/// </summary>
		public new DastaIduNrki.klinikaType Model
		{
			// Returns the last instance given to BindExact or to the setter, or null before either
			// has run.
			get { return klinikaModel; }
			// Stores the reference only. The boxes keep showing the old values, but every handler
			// from then on writes into the new instance, because each one reads this.Model at the
			// moment it runs.
			set { klinikaModel = value; }
		}
		#endregion.

		#region Validate.
		/// <summary>
		/// Validation runs against the bound model itself, so the result always reflects what the
		/// handlers below last wrote into it.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable
		{
			// Before any bind this returns null, because Model is still unset.
			get
			{
				return
					Model;
			}
		}
		#endregion.

		#region Profile.
		/// <summary>
		/// Backing store for Profile. It stays null until something assigns it.
		/// </summary>
		private obvaRel.Xsd.ValidationProfile validationProfile;

		/// <summary>
		/// Plain storage with no checks. A null profile is accepted and returned as it was given.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get { return validationProfile; }
			set { validationProfile = value; }
		}
		#endregion.

		#region Constructor.
		/// <summary>
		/// Builds the controls but binds nothing. Until BindExact runs there is no model and no
		/// input handler is attached, so typing into the panel changes nothing.
		/// </summary>
		public UserControlKlinikaType()
		{
			// Must come first, because BindExact, ModelPropertyChanged and ToString all use the
			// control fields that are created here.
			InitializeComponent();
		}
		#endregion.

		#region Bind method.
		/// <summary>
		/// The cast throws InvalidCastException for any model that is not a klinikaType. A null
		/// model passes the cast and reaches BindExact.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// On the very first bind Model is still null, so a null argument matches it by
			// reference and BindExact returns without touching any control.
			this.BindExact((DastaIduNrki.klinikaType)model);
		}

		/// <summary>
		/// Loads the model into the controls and wires each row. Within a row the order matters:
		/// show the validation result, copy the value into the box, set the check box, attach the
		/// handlers, then set the check box again. Values copied before the handlers are attached
		/// do not echo back into the model.
		/// </summary>
		public void BindExact(DastaIduNrki.klinikaType model)
		{
			// Binding the same instance again returns at once, so its handlers and its
			// PropertyChanged subscription are not attached a second time. A different instance
			// always goes through the full wiring below.
			if (object.ReferenceEquals(this.Model, model)) return;
			// Assigned before any row is wired, so the row code and all the handlers read this
			// instance. If a null model gets past the check above, which happens once another
			// model has been bound, Model becomes null and the first row throws as soon as it
			// reads a field from it.
			this.Model = model;

			// diab_mellitus.
			{
				// The label shows the state of the model as it was passed in, before any control
				// has touched it.
				this.SetValidationResult(this.Model.ValidateDiab_mellitus, labelDiab_mellitusError);
				// WinForms turns a null Text into an empty string, so an absent field shows as an
				// empty box. The TextChanged handler is not attached yet, so this assignment does
				// not write back into the model.
				textBoxDiab_mellitus.Text = Model.diab_mellitus;
				// Presence is decided by null alone. An empty string counts as present and leaves
				// the row checked.
				checkBox_textBoxDiab_mellitus.Checked = textBoxDiab_mellitus.Enabled = Model.diab_mellitus != null;
				// TextChanged and KeyUp both feed the same handler, so the model is also rewritten
				// on keys that leave the text unchanged.
				textBoxDiab_mellitus.TextChanged += (o, e) => this.TextBoxDiab_mellitusChanged();
				// Trace: with "abc" in the box, pressing Home raises only KeyUp. The handler
				// stores "abc" again, sets Checked to true, which it already is, so nothing fires,
				// and refreshes the label.
				textBoxDiab_mellitus.KeyUp += (o, e) => this.TextBoxDiab_mellitusChanged();
				// Toggling the check box is the only way to switch a field on or off by hand.
				// Because the input box is disabled while the box is unchecked, the user cannot
				// type into an absent field.
				this.checkBox_textBoxDiab_mellitus.CheckedChanged += (e, o) =>
				{
					// One assignment keeps three things together: the error label is visible, the
					// input is enabled, and the check box is checked.
					this.labelDiab_mellitusError.Visible = this.textBoxDiab_mellitus.Enabled = this.checkBox_textBoxDiab_mellitus.Checked;
					// Checked is read again after the assignment above, so this branch follows the
					// new state: checked restores the box text, and unchecked drops the field.
					if (this.checkBox_textBoxDiab_mellitus.Checked)
					{
						// When the field is switched back on, the text left in the box is
						// restored. If that text is empty, the model receives an empty string
						// rather than null, which is not what typing produces.
						this.Model.diab_mellitus = this.textBoxDiab_mellitus.Text;
						// Focus moves into the box that was just enabled, so the user can type at
						// once. Unchecking moves no focus.
						this.textBoxDiab_mellitus.Select();
					}
					else this.Model.diab_mellitus = null;
				};
				// This repeats the state from above after the CheckedChanged handler is attached.
				// The value is unchanged, so CheckedChanged does not fire and the model is not
				// rewritten during binding.
				textBoxDiab_mellitus.Enabled = checkBox_textBoxDiab_mellitus.Checked = (Model.diab_mellitus != null);
			}

			// druh_lecby.
			{
				// Each row starts with its own validator and label pair. Keeping that pair matched
				// is what places each message beside its own field.
				this.SetValidationResult(this.Model.ValidateDruh_lecby, labelDruh_lecbyError);
				// The numeric box always receives the nullable value, so an absent field clears
				// the box's current content.
				nullableBigIntegerTextBoxDruh_lecby.Value = Model.druh_lecby;
				// Presence follows the nullable number alone. Any non-null value, zero included,
				// checks the row, and only null leaves it unchecked with the box disabled.
				checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked = this.nullableBigIntegerTextBoxDruh_lecby.Enabled = Model.druh_lecby != null;
				// Both events call one handler, which stores the box's Value unchanged. Whatever
				// the numeric box makes of the typed text is exactly what the model receives.
				nullableBigIntegerTextBoxDruh_lecby.TextChanged += (o, e) => this.NullableBigIntegerTextBoxDruh_lecbyChanged();
				nullableBigIntegerTextBoxDruh_lecby.KeyUp += (o, e) => this.NullableBigIntegerTextBoxDruh_lecbyChanged();
				// Same contract as the text rows, except that re-checking stores the box's Value
				// instead of its text.
				this.checkBox_nullableBigIntegerTextBoxDruh_lecby.CheckedChanged += (e, o) =>
				{
					this.labelDruh_lecbyError.Visible = this.nullableBigIntegerTextBoxDruh_lecby.Enabled = this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked;
					if (this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked)
					{
						// Value is null when the box holds no number. In that case the field stays
						// null even though the row is checked.
						this.Model.druh_lecby = this.nullableBigIntegerTextBoxDruh_lecby.Value;
						// Focus goes to the numeric box only when the row is switched on.
						this.nullableBigIntegerTextBoxDruh_lecby.Select();
					}
					else this.Model.druh_lecby = null;
				};
				// Enabled and Checked are set together again, so the state the handler drives
				// agrees with the model once binding ends.
				nullableBigIntegerTextBoxDruh_lecby.Enabled = checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked = (Model.druh_lecby != null);
			}

			// renalni_selh.
			{
				// Text row, built in the same steps and order as diab_mellitus.
				this.SetValidationResult(this.Model.ValidateRenalni_selh, labelRenalni_selhError);
				textBoxRenalni_selh.Text = Model.renalni_selh;
				// Example: a model holding "" loads as a checked, enabled, empty box. Typing "a"
				// stores "a", and deleting it stores null and unchecks the row, so typing can
				// never get back to the empty string.
				checkBox_textBoxRenalni_selh.Checked = textBoxRenalni_selh.Enabled = Model.renalni_selh != null;
				textBoxRenalni_selh.TextChanged += (o, e) => this.TextBoxRenalni_selhChanged();
				textBoxRenalni_selh.KeyUp += (o, e) => this.TextBoxRenalni_selhChanged();
				// Unchecking disables the box but keeps its text, so a later re-check writes that
				// same text back into renalni_selh.
				this.checkBox_textBoxRenalni_selh.CheckedChanged += (e, o) =>
				{
					this.labelRenalni_selhError.Visible = this.textBoxRenalni_selh.Enabled = this.checkBox_textBoxRenalni_selh.Checked;
					if (this.checkBox_textBoxRenalni_selh.Checked)
					{
						this.Model.renalni_selh = this.textBoxRenalni_selh.Text;
						this.textBoxRenalni_selh.Select();
					}
					else this.Model.renalni_selh = null;
				};
				// After this line the check box, the box's Enabled state and the null test on
				// renalni_selh all agree.
				textBoxRenalni_selh.Enabled = checkBox_textBoxRenalni_selh.Checked = (Model.renalni_selh != null);
			}

			// dialyza.
			{
				// Text row for dialyza, following the same order as the rows above.
				this.SetValidationResult(this.Model.ValidateDialyza, labelDialyzaError);
				textBoxDialyza.Text = Model.dialyza;
				checkBox_textBoxDialyza.Checked = textBoxDialyza.Enabled = Model.dialyza != null;
				textBoxDialyza.TextChanged += (o, e) => this.TextBoxDialyzaChanged();
				textBoxDialyza.KeyUp += (o, e) => this.TextBoxDialyzaChanged();
				// Trace: with "x" in the box, unchecking sets dialyza to null, hides the label and
				// disables the box. Checking again sets dialyza back to "x" and focuses the box.
				this.checkBox_textBoxDialyza.CheckedChanged += (e, o) =>
				{
					this.labelDialyzaError.Visible = this.textBoxDialyza.Enabled = this.checkBox_textBoxDialyza.Checked;
					if (this.checkBox_textBoxDialyza.Checked)
					{
						// The box text is copied exactly as it stands, with no empty-string test.
						// That test exists only in TextBoxDialyzaChanged.
						this.Model.dialyza = this.textBoxDialyza.Text;
						this.textBoxDialyza.Select();
					}
					else this.Model.dialyza = null;
				};
				textBoxDialyza.Enabled = checkBox_textBoxDialyza.Checked = (Model.dialyza != null);
			}

			// nyha.
			{
				// Numeric row for nyha, set up like druh_lecby.
				this.SetValidationResult(this.Model.ValidateNyha, labelNyhaError);
				nullableBigIntegerTextBoxNyha.Value = Model.nyha;
				checkBox_nullableBigIntegerTextBoxNyha.Checked = this.nullableBigIntegerTextBoxNyha.Enabled = Model.nyha != null;
				nullableBigIntegerTextBoxNyha.TextChanged += (o, e) => this.NullableBigIntegerTextBoxNyhaChanged();
				nullableBigIntegerTextBoxNyha.KeyUp += (o, e) => this.NullableBigIntegerTextBoxNyhaChanged();
				this.checkBox_nullableBigIntegerTextBoxNyha.CheckedChanged += (e, o) =>
				{
					this.labelNyhaError.Visible = this.nullableBigIntegerTextBoxNyha.Enabled = this.checkBox_nullableBigIntegerTextBoxNyha.Checked;
					if (this.checkBox_nullableBigIntegerTextBoxNyha.Checked)
					{
						// When this stores null with the row checked, the next key released in the
						// box runs the handler, which reads the same null and unchecks the row
						// again, disabling the box.
						this.Model.nyha = this.nullableBigIntegerTextBoxNyha.Value;
						this.nullableBigIntegerTextBoxNyha.Select();
					}
					else this.Model.nyha = null;
				};
				nullableBigIntegerTextBoxNyha.Enabled = checkBox_nullableBigIntegerTextBoxNyha.Checked = (Model.nyha != null);
			}

			// neuro_anam.
			{
				// Text row for neuro_anam.
				this.SetValidationResult(this.Model.ValidateNeuro_anam, labelNeuro_anamError);
				textBoxNeuro_anam.Text = Model.neuro_anam;
				checkBox_textBoxNeuro_anam.Checked = textBoxNeuro_anam.Enabled = Model.neuro_anam != null;
				// The order matters here: attaching this before the Text assignment above would
				// make binding itself write the text back into the model and rerun validation.
				textBoxNeuro_anam.TextChanged += (o, e) => this.TextBoxNeuro_anamChanged();
				textBoxNeuro_anam.KeyUp += (o, e) => this.TextBoxNeuro_anamChanged();
				this.checkBox_textBoxNeuro_anam.CheckedChanged += (e, o) =>
				{
					this.labelNeuro_anamError.Visible = this.textBoxNeuro_anam.Enabled = this.checkBox_textBoxNeuro_anam.Checked;
					if (this.checkBox_textBoxNeuro_anam.Checked)
					{
						this.Model.neuro_anam = this.textBoxNeuro_anam.Text;
						this.textBoxNeuro_anam.Select();
					}
					else this.Model.neuro_anam = null;
				};
				textBoxNeuro_anam.Enabled = checkBox_textBoxNeuro_anam.Checked = (Model.neuro_anam != null);
			}

			// hypertenze.
			{
				// Text row for hypertenze.
				this.SetValidationResult(this.Model.ValidateHypertenze, labelHypertenzeError);
				textBoxHypertenze.Text = Model.hypertenze;
				// Checked is assigned before any CheckedChanged handler exists, so this first
				// toggle changes neither the model nor the error label's visibility.
				checkBox_textBoxHypertenze.Checked = textBoxHypertenze.Enabled = Model.hypertenze != null;
				textBoxHypertenze.TextChanged += (o, e) => this.TextBoxHypertenzeChanged();
				textBoxHypertenze.KeyUp += (o, e) => this.TextBoxHypertenzeChanged();
				this.checkBox_textBoxHypertenze.CheckedChanged += (e, o) =>
				{
					this.labelHypertenzeError.Visible = this.textBoxHypertenze.Enabled = this.checkBox_textBoxHypertenze.Checked;
					if (this.checkBox_textBoxHypertenze.Checked)
					{
						this.Model.hypertenze = this.textBoxHypertenze.Text;
						this.textBoxHypertenze.Select();
					}
					else this.Model.hypertenze = null;
				};
				textBoxHypertenze.Enabled = checkBox_textBoxHypertenze.Checked = (Model.hypertenze != null);
			}
			
			// tabak.
			{
				// Numeric row for tabak.
				this.SetValidationResult(this.Model.ValidateTabak, labelTabakError);
				// The Value assignment comes before the handlers are attached, so any event the
				// numeric box raises for it reaches no handler of this panel.
				nullableBigIntegerTextBoxTabak.Value = Model.tabak;
				checkBox_nullableBigIntegerTextBoxTabak.Checked = this.nullableBigIntegerTextBoxTabak.Enabled = Model.tabak != null;
				nullableBigIntegerTextBoxTabak.TextChanged += (o, e) => this.NullableBigIntegerTextBoxTabakChanged();
				nullableBigIntegerTextBoxTabak.KeyUp += (o, e) => this.NullableBigIntegerTextBoxTabakChanged();
				this.checkBox_nullableBigIntegerTextBoxTabak.CheckedChanged += (e, o) =>
				{
					this.labelTabakError.Visible = this.nullableBigIntegerTextBoxTabak.Enabled = this.checkBox_nullableBigIntegerTextBoxTabak.Checked;
					if (this.checkBox_nullableBigIntegerTextBoxTabak.Checked)
					{
						this.Model.tabak = this.nullableBigIntegerTextBoxTabak.Value;
						this.nullableBigIntegerTextBoxTabak.Select();
					}
					else this.Model.tabak = null;
				};
				nullableBigIntegerTextBoxTabak.Enabled = checkBox_nullableBigIntegerTextBoxTabak.Checked = (Model.tabak != null);
			}

			// plicni_anam.
			{
				// Text row for plicni_anam.
				this.SetValidationResult(this.Model.ValidatePlicni_anam, labelPlicni_anamError);
				textBoxPlicni_anam.Text = Model.plicni_anam;
				checkBox_textBoxPlicni_anam.Checked = textBoxPlicni_anam.Enabled = Model.plicni_anam != null;
				textBoxPlicni_anam.TextChanged += (o, e) => this.TextBoxPlicni_anamChanged();
				textBoxPlicni_anam.KeyUp += (o, e) => this.TextBoxPlicni_anamChanged();
				this.checkBox_textBoxPlicni_anam.CheckedChanged += (e, o) =>
				{
					// Label visibility moves with Checked, so an unchecked row shows no message
					// for its absent field.
					this.labelPlicni_anamError.Visible = this.textBoxPlicni_anam.Enabled = this.checkBox_textBoxPlicni_anam.Checked;
					if (this.checkBox_textBoxPlicni_anam.Checked)
					{
						this.Model.plicni_anam = this.textBoxPlicni_anam.Text;
						this.textBoxPlicni_anam.Select();
					}
					else this.Model.plicni_anam = null;
				};
				textBoxPlicni_anam.Enabled = checkBox_textBoxPlicni_anam.Checked = (Model.plicni_anam != null);
			}

			// s_kreatinin.
			{
				// Numeric row for s_kreatinin.
				this.SetValidationResult(this.Model.ValidateS_kreatinin, labelS_kreatininError);
				nullableBigIntegerTextBoxS_kreatinin.Value = Model.s_kreatinin;
				checkBox_nullableBigIntegerTextBoxS_kreatinin.Checked = this.nullableBigIntegerTextBoxS_kreatinin.Enabled = Model.s_kreatinin != null;
				nullableBigIntegerTextBoxS_kreatinin.TextChanged += (o, e) => this.NullableBigIntegerTextBoxS_kreatininChanged();
				nullableBigIntegerTextBoxS_kreatinin.KeyUp += (o, e) => this.NullableBigIntegerTextBoxS_kreatininChanged();
				this.checkBox_nullableBigIntegerTextBoxS_kreatinin.CheckedChanged += (e, o) =>
				{
					this.labelS_kreatininError.Visible = this.nullableBigIntegerTextBoxS_kreatinin.Enabled = this.checkBox_nullableBigIntegerTextBoxS_kreatinin.Checked;
					if (this.checkBox_nullableBigIntegerTextBoxS_kreatinin.Checked)
					{
						// Re-checking stores the number the box still shows. For example,
						// unchecking with 85 in the box and then checking again restores
						// s_kreatinin to 85 instead of leaving it null.
						this.Model.s_kreatinin = this.nullableBigIntegerTextBoxS_kreatinin.Value;
						this.nullableBigIntegerTextBoxS_kreatinin.Select();
					}
					else this.Model.s_kreatinin = null;
				};
				nullableBigIntegerTextBoxS_kreatinin.Enabled = checkBox_nullableBigIntegerTextBoxS_kreatinin.Checked = (Model.s_kreatinin != null);
			}

			// perif_tepen.
			{
				// Text row for perif_tepen.
				this.SetValidationResult(this.Model.ValidatePerif_tepen, labelPerif_tepenError);
				// Text rows compare only against the empty string. A model value of " " therefore
				// loads as a box holding one space, stays checked, and any typed spaces stay part
				// of the stored value.
				textBoxPerif_tepen.Text = Model.perif_tepen;
				checkBox_textBoxPerif_tepen.Checked = textBoxPerif_tepen.Enabled = Model.perif_tepen != null;
				textBoxPerif_tepen.TextChanged += (o, e) => this.TextBoxPerif_tepenChanged();
				textBoxPerif_tepen.KeyUp += (o, e) => this.TextBoxPerif_tepenChanged();
				this.checkBox_textBoxPerif_tepen.CheckedChanged += (e, o) =>
				{
					this.labelPerif_tepenError.Visible = this.textBoxPerif_tepen.Enabled = this.checkBox_textBoxPerif_tepen.Checked;
					if (this.checkBox_textBoxPerif_tepen.Checked)
					{
						this.Model.perif_tepen = this.textBoxPerif_tepen.Text;
						this.textBoxPerif_tepen.Select();
					}
					else this.Model.perif_tepen = null;
				};
				textBoxPerif_tepen.Enabled = checkBox_textBoxPerif_tepen.Checked = (Model.perif_tepen != null);
			}

			// tepen_mozek.
			{
				// Text row for tepen_mozek.
				this.SetValidationResult(this.Model.ValidateTepen_mozek, labelTepen_mozekError);
				textBoxTepen_mozek.Text = Model.tepen_mozek;
				checkBox_textBoxTepen_mozek.Checked = textBoxTepen_mozek.Enabled = Model.tepen_mozek != null;
				textBoxTepen_mozek.TextChanged += (o, e) => this.TextBoxTepen_mozekChanged();
				textBoxTepen_mozek.KeyUp += (o, e) => this.TextBoxTepen_mozekChanged();
				this.checkBox_textBoxTepen_mozek.CheckedChanged += (e, o) =>
				{
					this.labelTepen_mozekError.Visible = this.textBoxTepen_mozek.Enabled = this.checkBox_textBoxTepen_mozek.Checked;
					if (this.checkBox_textBoxTepen_mozek.Checked)
					{
						this.Model.tepen_mozek = this.textBoxTepen_mozek.Text;
						this.textBoxTepen_mozek.Select();
					}
					else this.Model.tepen_mozek = null;
				};
				// Like every row, this ends on the same presence rule it started with, so running
				// the wiring steps leaves the row state unchanged.
				textBoxTepen_mozek.Enabled = checkBox_textBoxTepen_mozek.Checked = (Model.tepen_mozek != null);
			}

			// predch_im.
			{
				// Text row for predch_im.
				this.SetValidationResult(this.Model.ValidatePredch_im, labelPredch_imError);
				textBoxPredch_im.Text = Model.predch_im;
				checkBox_textBoxPredch_im.Checked = textBoxPredch_im.Enabled = Model.predch_im != null;
				textBoxPredch_im.TextChanged += (o, e) => this.TextBoxPredch_imChanged();
				textBoxPredch_im.KeyUp += (o, e) => this.TextBoxPredch_imChanged();
				this.checkBox_textBoxPredch_im.CheckedChanged += (e, o) =>
				{
					// Unchecking hides the label, so a validation message for predch_im disappears
					// together with the field.
					this.labelPredch_imError.Visible = this.textBoxPredch_im.Enabled = this.checkBox_textBoxPredch_im.Checked;
					if (this.checkBox_textBoxPredch_im.Checked)
					{
						this.Model.predch_im = this.textBoxPredch_im.Text;
						this.textBoxPredch_im.Select();
					}
					else this.Model.predch_im = null;
				};
				textBoxPredch_im.Enabled = checkBox_textBoxPredch_im.Checked = (Model.predch_im != null);
			}

			// sinova_fibr.
			{
				// Text row for sinova_fibr.
				this.SetValidationResult(this.Model.ValidateSinova_fibr, labelSinova_fibrError);
				textBoxSinova_fibr.Text = Model.sinova_fibr;
				checkBox_textBoxSinova_fibr.Checked = textBoxSinova_fibr.Enabled = Model.sinova_fibr != null;
				textBoxSinova_fibr.TextChanged += (o, e) => this.TextBoxSinova_fibrChanged();
				textBoxSinova_fibr.KeyUp += (o, e) => this.TextBoxSinova_fibrChanged();
				this.checkBox_textBoxSinova_fibr.CheckedChanged += (e, o) =>
				{
					this.labelSinova_fibrError.Visible = this.textBoxSinova_fibr.Enabled = this.checkBox_textBoxSinova_fibr.Checked;
					if (this.checkBox_textBoxSinova_fibr.Checked)
					{
						// The restored text may be "", which typing could not store. Checking the
						// row with an empty box is the one way sinova_fibr becomes an empty string
						// here.
						this.Model.sinova_fibr = this.textBoxSinova_fibr.Text;
						this.textBoxSinova_fibr.Select();
					}
					else this.Model.sinova_fibr = null;
				};
				textBoxSinova_fibr.Enabled = checkBox_textBoxSinova_fibr.Checked = (Model.sinova_fibr != null);
			}

			// ccs.
			{
				// Numeric row for ccs.
				this.SetValidationResult(this.Model.ValidateCcs, labelCcsError);
				nullableBigIntegerTextBoxCcs.Value = Model.ccs;
				checkBox_nullableBigIntegerTextBoxCcs.Checked = this.nullableBigIntegerTextBoxCcs.Enabled = Model.ccs != null;
				nullableBigIntegerTextBoxCcs.TextChanged += (o, e) => this.NullableBigIntegerTextBoxCcsChanged();
				nullableBigIntegerTextBoxCcs.KeyUp += (o, e) => this.NullableBigIntegerTextBoxCcsChanged();
				// While unchecked, the ccs box is disabled, so its Value can change only through
				// code or ModelPropertyChanged.
				this.checkBox_nullableBigIntegerTextBoxCcs.CheckedChanged += (e, o) =>
				{
					this.labelCcsError.Visible = this.nullableBigIntegerTextBoxCcs.Enabled = this.checkBox_nullableBigIntegerTextBoxCcs.Checked;
					if (this.checkBox_nullableBigIntegerTextBoxCcs.Checked)
					{
						this.Model.ccs = this.nullableBigIntegerTextBoxCcs.Value;
						this.nullableBigIntegerTextBoxCcs.Select();
					}
					else this.Model.ccs = null;
				};
				nullableBigIntegerTextBoxCcs.Enabled = checkBox_nullableBigIntegerTextBoxCcs.Checked = (Model.ccs != null);
			}

			// synkopy_anam.
			{
				// Text row for synkopy_anam. The panel stores exactly what is typed and does no
				// range check of its own. Only the message the validator puts in the label can
				// flag an unexpected value.
				this.SetValidationResult(this.Model.ValidateSynkopy_anam, labelSynkopy_anamError);
				textBoxSynkopy_anam.Text = Model.synkopy_anam;
				checkBox_textBoxSynkopy_anam.Checked = textBoxSynkopy_anam.Enabled = Model.synkopy_anam != null;
				textBoxSynkopy_anam.TextChanged += (o, e) => this.TextBoxSynkopy_anamChanged();
				textBoxSynkopy_anam.KeyUp += (o, e) => this.TextBoxSynkopy_anamChanged();
				this.checkBox_textBoxSynkopy_anam.CheckedChanged += (e, o) =>
				{
					this.labelSynkopy_anamError.Visible = this.textBoxSynkopy_anam.Enabled = this.checkBox_textBoxSynkopy_anam.Checked;
					if (this.checkBox_textBoxSynkopy_anam.Checked)
					{
						this.Model.synkopy_anam = this.textBoxSynkopy_anam.Text;
						this.textBoxSynkopy_anam.Select();
					}
					else this.Model.synkopy_anam = null;
				};
				textBoxSynkopy_anam.Enabled = checkBox_textBoxSynkopy_anam.Checked = (Model.synkopy_anam != null);
			}

			// rytmus.
			{
				// Numeric row for rytmus.
				this.SetValidationResult(this.Model.ValidateRytmus, labelRytmusError);
				nullableBigIntegerTextBoxRytmus.Value = Model.rytmus;
				checkBox_nullableBigIntegerTextBoxRytmus.Checked = this.nullableBigIntegerTextBoxRytmus.Enabled = Model.rytmus != null;
				nullableBigIntegerTextBoxRytmus.TextChanged += (o, e) => this.NullableBigIntegerTextBoxRytmusChanged();
				nullableBigIntegerTextBoxRytmus.KeyUp += (o, e) => this.NullableBigIntegerTextBoxRytmusChanged();
				this.checkBox_nullableBigIntegerTextBoxRytmus.CheckedChanged += (e, o) =>
				{
					this.labelRytmusError.Visible = this.nullableBigIntegerTextBoxRytmus.Enabled = this.checkBox_nullableBigIntegerTextBoxRytmus.Checked;
					if (this.checkBox_nullableBigIntegerTextBoxRytmus.Checked)
					{
						// Rytmus receives the box's Value at the moment of checking. If the box is
						// empty, rytmus stays null.
						this.Model.rytmus = this.nullableBigIntegerTextBoxRytmus.Value;
						this.nullableBigIntegerTextBoxRytmus.Select();
					}
					else this.Model.rytmus = null;
				};
				nullableBigIntegerTextBoxRytmus.Enabled = checkBox_nullableBigIntegerTextBoxRytmus.Checked = (Model.rytmus != null);
			}

			// pacemaker.
			{
				// Text row for pacemaker, which sits directly above its date row pacemaker_d. The
				// two rows are wired independently and never read each other.
				this.SetValidationResult(this.Model.ValidatePacemaker, labelPacemakerError);
				textBoxPacemaker.Text = Model.pacemaker;
				checkBox_textBoxPacemaker.Checked = textBoxPacemaker.Enabled = Model.pacemaker != null;
				textBoxPacemaker.TextChanged += (o, e) => this.TextBoxPacemakerChanged();
				textBoxPacemaker.KeyUp += (o, e) => this.TextBoxPacemakerChanged();
				this.checkBox_textBoxPacemaker.CheckedChanged += (e, o) =>
				{
					this.labelPacemakerError.Visible = this.textBoxPacemaker.Enabled = this.checkBox_textBoxPacemaker.Checked;
					if (this.checkBox_textBoxPacemaker.Checked)
					{
						this.Model.pacemaker = this.textBoxPacemaker.Text;
						this.textBoxPacemaker.Select();
					}
					else this.Model.pacemaker = null;
				};
				textBoxPacemaker.Enabled = checkBox_textBoxPacemaker.Checked = (Model.pacemaker != null);
			}

			// pacemaker_d.
			{
				this.SetValidationResult(this.Model.ValidatePacemaker_d, labelPacemaker_dError);
				// Assigned before ValueChanged is wired, so loading the date does not write it
				// back into the model.
				nullableDatePickerPacemaker_d.Value = Model.pacemaker_d;
				// Unlike the other rows, the date row shows and hides the picker through Visible
				// instead of Enabled, so an absent date takes no room on screen.
				checkBox_nullableDatePickerPacemaker_d.Checked = this.nullableDatePickerPacemaker_d.Visible = Model.pacemaker_d != null;
				// A picker has no KeyUp wiring. Only ValueChanged updates the model.
				nullableDatePickerPacemaker_d.ValueChanged += (o, e) => this.NullableDatePickerPacemaker_dChanged();
				// Unchecking keeps the date in the hidden picker while pacemaker_d becomes null.
				// Checking again writes that date back into the model.
				this.checkBox_nullableDatePickerPacemaker_d.CheckedChanged += (e, o) =>
				{
					// Unchecking hides both the picker and its error label.
					this.labelPacemaker_dError.Visible = this.nullableDatePickerPacemaker_d.Visible = this.checkBox_nullableDatePickerPacemaker_d.Checked;
					if (this.checkBox_nullableDatePickerPacemaker_d.Checked)
					{
						// Rechecking puts the picker's current value back into the model.
						this.Model.pacemaker_d = this.nullableDatePickerPacemaker_d.Value;
						this.nullableDatePickerPacemaker_d.Select();
					}
					else this.Model.pacemaker_d = null;
				};
				// Visible, not Enabled, is set here, to match the rule on the row's first
				// check-box line.
				nullableDatePickerPacemaker_d.Visible = checkBox_nullableDatePickerPacemaker_d.Checked = (Model.pacemaker_d != null);
			}

			// qrs_komplex.
			{
				// Numeric row for qrs_komplex, the last row that BindExact wires.
				this.SetValidationResult(this.Model.ValidateQrs_komplex, labelQrs_komplexError);
				nullableBigIntegerTextBoxQrs_komplex.Value = Model.qrs_komplex;
				checkBox_nullableBigIntegerTextBoxQrs_komplex.Checked = this.nullableBigIntegerTextBoxQrs_komplex.Enabled = Model.qrs_komplex != null;
				nullableBigIntegerTextBoxQrs_komplex.TextChanged += (o, e) => this.NullableBigIntegerTextBoxQrs_komplexChanged();
				nullableBigIntegerTextBoxQrs_komplex.KeyUp += (o, e) => this.NullableBigIntegerTextBoxQrs_komplexChanged();
				this.checkBox_nullableBigIntegerTextBoxQrs_komplex.CheckedChanged += (e, o) =>
				{
					this.labelQrs_komplexError.Visible = this.nullableBigIntegerTextBoxQrs_komplex.Enabled = this.checkBox_nullableBigIntegerTextBoxQrs_komplex.Checked;
					if (this.checkBox_nullableBigIntegerTextBoxQrs_komplex.Checked)
					{
						// The same restore rule as the other numeric rows: the current Value is
						// written back, and null is possible.
						this.Model.qrs_komplex = this.nullableBigIntegerTextBoxQrs_komplex.Value;
						this.nullableBigIntegerTextBoxQrs_komplex.Select();
					}
					else this.Model.qrs_komplex = null;
				};
				nullableBigIntegerTextBoxQrs_komplex.Enabled = checkBox_nullableBigIntegerTextBoxQrs_komplex.Checked = (Model.qrs_komplex != null);
			}

			// The model is subscribed only after every control handler is in place, so changes
			// made to the model elsewhere reach fully wired controls.
			model.PropertyChanged += this.ModelPropertyChanged;
			
			// Controls are stacked vertically once all values are set, so rows whose content
			// changed during binding are laid out correctly.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// OnBound is raised last, so its listeners see a model and controls that are fully
			// loaded.
			this.OnBound();
		}
		#endregion.


		#region Events.
		/// <summary>
		/// Clearing the box removes the field. An empty string is never stored from typing, and the
		/// check box follows the result.
		/// </summary>
		public void TextBoxDiab_mellitusChanged()
		{
			// Worked cases: "abc" stores "abc" and leaves the row checked. "" stores null, which
			// unchecks the row; CheckedChanged then disables the box and hides its label, so the
			// user must tick the row again before typing.
			this.Model.diab_mellitus = (this.textBoxDiab_mellitus.Text == "") ? null :
				this.textBoxDiab_mellitus.Text;
			// Setting Checked to true when it is already true raises no event. Going to false
			// raises CheckedChanged, whose else branch sets the field to null again, which keeps
			// the model consistent.
			this.checkBox_textBoxDiab_mellitus.Checked = this.Model.diab_mellitus != null;
			// Validation runs last, after any null reset made by CheckedChanged, so the label
			// reflects the final value of the field.
			this.SetValidationResult(this.Model.ValidateDiab_mellitus, labelDiab_mellitusError);
		}

		/// <summary>
		/// For numeric fields the box itself returns null on empty or unparsable input, so no
		/// empty-string test is needed here.
		/// </summary>
		public void NullableBigIntegerTextBoxDruh_lecbyChanged()
		{
			// When the box is blank, the check box is cleared too, and the field is dropped from
			// the model.
			this.Model.druh_lecby = this.nullableBigIntegerTextBoxDruh_lecby.Value;
			// A false Checked here also disables the box through CheckedChanged, so emptying a
			// numeric box locks it until the row is ticked again.
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked = this.Model.druh_lecby != null;
			// The label is refreshed after the check box has settled, so it reads druh_lecby after
			// any reset.
			this.SetValidationResult(this.Model.ValidateDruh_lecby, labelDruh_lecbyError);
		}

		/// <summary>
		/// The renalni_selh handler keeps the same order as the diab_mellitus one: store the value,
		/// update the check box, then validate.
		/// </summary>
		public void TextBoxRenalni_selhChanged()
		{
			this.Model.renalni_selh = (this.textBoxRenalni_selh.Text == "") ? null :
				this.textBoxRenalni_selh.Text;
			this.checkBox_textBoxRenalni_selh.Checked = this.Model.renalni_selh != null;
			this.SetValidationResult(this.Model.ValidateRenalni_selh, labelRenalni_selhError);
		}

		/// <summary>
		/// Public, so other code can push the current box text into dialyza. It needs a bound
		/// Model, because it reads this.Model at once.
		/// </summary>
		public void TextBoxDialyzaChanged()
		{
			this.Model.dialyza = (this.textBoxDialyza.Text == "") ? null :
				this.textBoxDialyza.Text;
			this.checkBox_textBoxDialyza.Checked = this.Model.dialyza != null;
			this.SetValidationResult(this.Model.ValidateDialyza, labelDialyzaError);
		}

		/// <summary>
		/// Stores Value even when it equals the current nyha, so every key release reruns
		/// ValidateNyha.
		/// </summary>
		public void NullableBigIntegerTextBoxNyhaChanged()
		{
			this.Model.nyha = this.nullableBigIntegerTextBoxNyha.Value;
			this.checkBox_nullableBigIntegerTextBoxNyha.Checked = this.Model.nyha != null;
			this.SetValidationResult(this.Model.ValidateNyha, labelNyhaError);
		}

		/// <summary>
		/// " " is not the empty string, so it is stored as it is and keeps the neuro_anam row
		/// checked.
		/// </summary>
		public void TextBoxNeuro_anamChanged()
		{
			this.Model.neuro_anam = (this.textBoxNeuro_anam.Text == "") ? null :
				this.textBoxNeuro_anam.Text;
			this.checkBox_textBoxNeuro_anam.Checked = this.Model.neuro_anam != null;
			this.SetValidationResult(this.Model.ValidateNeuro_anam, labelNeuro_anamError);
		}

		/// <summary>
		/// For hypertenze, clearing the box unchecks and disables the row in the same call.
		/// </summary>
		public void TextBoxHypertenzeChanged()
		{
			this.Model.hypertenze = (this.textBoxHypertenze.Text == "") ? null :
				this.textBoxHypertenze.Text;
			this.checkBox_textBoxHypertenze.Checked = this.Model.hypertenze != null;
			this.SetValidationResult(this.Model.ValidateHypertenze, labelHypertenzeError);
		}
		
		/// <summary>
		/// A null Value from the tabak box drops the field and unchecks the row. Any other value
		/// checks it.
		/// </summary>
		public void NullableBigIntegerTextBoxTabakChanged()
		{
			this.Model.tabak = this.nullableBigIntegerTextBoxTabak.Value;
			this.checkBox_nullableBigIntegerTextBoxTabak.Checked = this.Model.tabak != null;
			this.SetValidationResult(this.Model.ValidateTabak, labelTabakError);
		}

		/// <summary>
		/// Plicni_anam handler. Because Checked is set on every call, a row can only be unchecked
		/// here by an empty box.
		/// </summary>
		public void TextBoxPlicni_anamChanged()
		{
			this.Model.plicni_anam = (this.textBoxPlicni_anam.Text == "") ? null :
				this.textBoxPlicni_anam.Text;
			this.checkBox_textBoxPlicni_anam.Checked = this.Model.plicni_anam != null;
			this.SetValidationResult(this.Model.ValidatePlicni_anam, labelPlicni_anamError);
		}

		/// <summary>
		/// S_kreatinin receives whatever number the box yields, with no bounds applied in this
		/// panel.
		/// </summary>
		public void NullableBigIntegerTextBoxS_kreatininChanged()
		{
			this.Model.s_kreatinin = this.nullableBigIntegerTextBoxS_kreatinin.Value;
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin.Checked = this.Model.s_kreatinin != null;
			this.SetValidationResult(this.Model.ValidateS_kreatinin, labelS_kreatininError);
		}

		/// <summary>
		/// Perif_tepen handler. Its validation follows the model value after the check-box update.
		/// </summary>
		public void TextBoxPerif_tepenChanged()
		{
			this.Model.perif_tepen = (this.textBoxPerif_tepen.Text == "") ? null :
				this.textBoxPerif_tepen.Text;
			this.checkBox_textBoxPerif_tepen.Checked = this.Model.perif_tepen != null;
			this.SetValidationResult(this.Model.ValidatePerif_tepen, labelPerif_tepenError);
		}

		/// <summary>
		/// Tepen_mozek handler, run on both TextChanged and KeyUp.
		/// </summary>
		public void TextBoxTepen_mozekChanged()
		{
			this.Model.tepen_mozek = (this.textBoxTepen_mozek.Text == "") ? null :
				this.textBoxTepen_mozek.Text;
			this.checkBox_textBoxTepen_mozek.Checked = this.Model.tepen_mozek != null;
			this.SetValidationResult(this.Model.ValidateTepen_mozek, labelTepen_mozekError);
		}

		/// <summary>
		/// Predch_im handler. An empty box ends with predch_im null and the row disabled.
		/// </summary>
		public void TextBoxPredch_imChanged()
		{
			this.Model.predch_im = (this.textBoxPredch_im.Text == "") ? null :
				this.textBoxPredch_im.Text;
			this.checkBox_textBoxPredch_im.Checked = this.Model.predch_im != null;
			this.SetValidationResult(this.Model.ValidatePredch_im, labelPredch_imError);
		}

		/// <summary>
		/// Sinova_fibr handler. The text is stored exactly as typed, without trimming.
		/// </summary>
		public void TextBoxSinova_fibrChanged()
		{
			this.Model.sinova_fibr = (this.textBoxSinova_fibr.Text == "") ? null :
				this.textBoxSinova_fibr.Text;
			this.checkBox_textBoxSinova_fibr.Checked = this.Model.sinova_fibr != null;
			this.SetValidationResult(this.Model.ValidateSinova_fibr, labelSinova_fibrError);
		}

		/// <summary>
		/// Ccs handler. Null unchecks the row, and any number keeps it checked.
		/// </summary>
		public void NullableBigIntegerTextBoxCcsChanged()
		{
			this.Model.ccs = this.nullableBigIntegerTextBoxCcs.Value;
			this.checkBox_nullableBigIntegerTextBoxCcs.Checked = this.Model.ccs != null;
			this.SetValidationResult(this.Model.ValidateCcs, labelCcsError);
		}

		/// <summary>
		/// Synkopy_anam handler. Typed text such as "9" is stored as the string "9".
		/// </summary>
		public void TextBoxSynkopy_anamChanged()
		{
			this.Model.synkopy_anam = (this.textBoxSynkopy_anam.Text == "") ? null :
				this.textBoxSynkopy_anam.Text;
			this.checkBox_textBoxSynkopy_anam.Checked = this.Model.synkopy_anam != null;
			this.SetValidationResult(this.Model.ValidateSynkopy_anam, labelSynkopy_anamError);
		}

		/// <summary>
		/// Rytmus handler, with the same store, check and validate order as the other numeric rows.
		/// </summary>
		public void NullableBigIntegerTextBoxRytmusChanged()
		{
			this.Model.rytmus = this.nullableBigIntegerTextBoxRytmus.Value;
			this.checkBox_nullableBigIntegerTextBoxRytmus.Checked = this.Model.rytmus != null;
			this.SetValidationResult(this.Model.ValidateRytmus, labelRytmusError);
		}

		/// <summary>
		/// Pacemaker handler. It does not touch the pacemaker_d row, even when pacemaker is
		/// cleared.
		/// </summary>
		public void TextBoxPacemakerChanged()
		{
			this.Model.pacemaker = (this.textBoxPacemaker.Text == "") ? null :
				this.textBoxPacemaker.Text;
			this.checkBox_textBoxPacemaker.Checked = this.Model.pacemaker != null;
			this.SetValidationResult(this.Model.ValidatePacemaker, labelPacemakerError);
		}

		/// <summary>
		/// Same pattern for the date. A null picker value clears the check box.
		/// </summary>
		public void NullableDatePickerPacemaker_dChanged()
		{
			// Called only from ValueChanged. A null date unchecks the row, and its CheckedChanged
			// handler then hides the picker, so clearing the date removes the picker from view.
			this.Model.pacemaker_d = this.nullableDatePickerPacemaker_d.Value;
			this.checkBox_nullableDatePickerPacemaker_d.Checked = this.Model.pacemaker_d != null;
			this.SetValidationResult(this.Model.ValidatePacemaker_d, labelPacemaker_dError);
		}

		/// <summary>
		/// Qrs_komplex handler, the last of the per-field handlers that BindExact attaches.
		/// </summary>
		public void NullableBigIntegerTextBoxQrs_komplexChanged()
		{
			this.Model.qrs_komplex = this.nullableBigIntegerTextBoxQrs_komplex.Value;
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex.Checked = this.Model.qrs_komplex != null;
			this.SetValidationResult(this.Model.ValidateQrs_komplex, labelQrs_komplexError);
		}
		#endregion.

		#region Designer method.
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		public System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Sixty controls follow, three for each of the twenty rows in the order check box, input,
		/// error label. They are public, so code outside this class can read or change them
		/// directly.
		/// </summary>
		public CheckBox checkBox_textBoxDiab_mellitus;
		public TextBox textBoxDiab_mellitus;
		public Label labelDiab_mellitusError;
		public CheckBox checkBox_nullableBigIntegerTextBoxDruh_lecby;
		/// <summary>
		/// Numeric input. Its nullable Value is what numeric model fields receive and show.
		/// </summary>
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxDruh_lecby;
		public Label labelDruh_lecbyError;
		public CheckBox checkBox_textBoxRenalni_selh;
		public TextBox textBoxRenalni_selh;
		public Label labelRenalni_selhError;
		public CheckBox checkBox_textBoxDialyza;
		public TextBox textBoxDialyza;
		public Label labelDialyzaError;
		public CheckBox checkBox_nullableBigIntegerTextBoxNyha;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxNyha;
		public Label labelNyhaError;
		public CheckBox checkBox_textBoxNeuro_anam;
		public TextBox textBoxNeuro_anam;
		public Label labelNeuro_anamError;
		public CheckBox checkBox_textBoxHypertenze;
		public TextBox textBoxHypertenze;
		public Label labelHypertenzeError;
		public CheckBox checkBox_nullableBigIntegerTextBoxTabak;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxTabak;
		public Label labelTabakError;
		public CheckBox checkBox_textBoxPlicni_anam;
		public TextBox textBoxPlicni_anam;
		public Label labelPlicni_anamError;
		public CheckBox checkBox_nullableBigIntegerTextBoxS_kreatinin;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxS_kreatinin;
		public Label labelS_kreatininError;
		public CheckBox checkBox_textBoxPerif_tepen;
		public TextBox textBoxPerif_tepen;
		public Label labelPerif_tepenError;
		public CheckBox checkBox_textBoxTepen_mozek;
		public TextBox textBoxTepen_mozek;
		public Label labelTepen_mozekError;
		public CheckBox checkBox_textBoxPredch_im;
		public TextBox textBoxPredch_im;
		public Label labelPredch_imError;
		public CheckBox checkBox_textBoxSinova_fibr;
		public TextBox textBoxSinova_fibr;
		public Label labelSinova_fibrError;
		public CheckBox checkBox_nullableBigIntegerTextBoxCcs;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxCcs;
		public Label labelCcsError;
		public CheckBox checkBox_textBoxSynkopy_anam;
		public TextBox textBoxSynkopy_anam;
		public Label labelSynkopy_anamError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRytmus;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRytmus;
		public Label labelRytmusError;
		public CheckBox checkBox_textBoxPacemaker;
		public TextBox textBoxPacemaker;
		public Label labelPacemakerError;
		public CheckBox checkBox_nullableDatePickerPacemaker_d;
		/// <summary>
		/// The only date input. Its row hides it through Visible instead of disabling it.
		/// </summary>
		public NullableDatePicker nullableDatePickerPacemaker_d;
		public Label labelPacemaker_dError;
		public CheckBox checkBox_nullableBigIntegerTextBoxQrs_komplex;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxQrs_komplex;
		public Label labelQrs_komplexError;

		/// <summary>
		/// Rows are placed 21 px apart starting at y = 5. Row n sits at 5 + 21·n, so the twentieth
		/// row (n = 19) is at 404. Columns start at x = 5 for the check box (width 150), x = 156
		/// for the input (width 300) and x = 457 for the error label (width 150). That leaves 1 px
		/// between columns and gives a client width of 610. DoLayout rearranges the rows at bind
		/// time.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_textBoxDiab_mellitus = new System.Windows.Forms.CheckBox();
			this.textBoxDiab_mellitus = new System.Windows.Forms.TextBox();
			this.labelDiab_mellitusError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxDruh_lecby = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelDruh_lecbyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxRenalni_selh = new System.Windows.Forms.CheckBox();
			this.textBoxRenalni_selh = new System.Windows.Forms.TextBox();
			this.labelRenalni_selhError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDialyza = new System.Windows.Forms.CheckBox();
			this.textBoxDialyza = new System.Windows.Forms.TextBox();
			this.labelDialyzaError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxNyha = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxNyha = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelNyhaError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNeuro_anam = new System.Windows.Forms.CheckBox();
			this.textBoxNeuro_anam = new System.Windows.Forms.TextBox();
			this.labelNeuro_anamError = new System.Windows.Forms.Label();
			this.checkBox_textBoxHypertenze = new System.Windows.Forms.CheckBox();
			this.textBoxHypertenze = new System.Windows.Forms.TextBox();
			this.labelHypertenzeError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxTabak = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxTabak = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelTabakError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPlicni_anam = new System.Windows.Forms.CheckBox();
			this.textBoxPlicni_anam = new System.Windows.Forms.TextBox();
			this.labelPlicni_anamError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxS_kreatinin = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelS_kreatininError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPerif_tepen = new System.Windows.Forms.CheckBox();
			this.textBoxPerif_tepen = new System.Windows.Forms.TextBox();
			this.labelPerif_tepenError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTepen_mozek = new System.Windows.Forms.CheckBox();
			this.textBoxTepen_mozek = new System.Windows.Forms.TextBox();
			this.labelTepen_mozekError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPredch_im = new System.Windows.Forms.CheckBox();
			this.textBoxPredch_im = new System.Windows.Forms.TextBox();
			this.labelPredch_imError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSinova_fibr = new System.Windows.Forms.CheckBox();
			this.textBoxSinova_fibr = new System.Windows.Forms.TextBox();
			this.labelSinova_fibrError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxCcs = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxCcs = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelCcsError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSynkopy_anam = new System.Windows.Forms.CheckBox();
			this.textBoxSynkopy_anam = new System.Windows.Forms.TextBox();
			this.labelSynkopy_anamError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxRytmus = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxRytmus = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelRytmusError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPacemaker = new System.Windows.Forms.CheckBox();
			this.textBoxPacemaker = new System.Windows.Forms.TextBox();
			this.labelPacemakerError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPacemaker_d = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPacemaker_d = new obvaRel.Controls.NullableDatePicker();
			this.labelPacemaker_dError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxQrs_komplex = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelQrs_komplexError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_textBoxDiab_mellitus
			// 
			this.checkBox_textBoxDiab_mellitus.Name = "checkBox_textBoxDiab_mellitus";
			this.checkBox_textBoxDiab_mellitus.Location = new System.Drawing.Point(5, 5);
			this.checkBox_textBoxDiab_mellitus.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDiab_mellitus.Text = "diab_mellitus";
			this.checkBox_textBoxDiab_mellitus.AutoEllipsis = true;
			this.checkBox_textBoxDiab_mellitus.SetToolTip("Diabetes mellitus (ano/ne)");
			this.checkBox_textBoxDiab_mellitus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDiab_mellitus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxDiab_mellitus);
			// 
			// textBoxDiab_mellitus
			//      
			this.textBoxDiab_mellitus.Name = "textBoxDiab_mellitus";
			this.textBoxDiab_mellitus.Location = new System.Drawing.Point(156, 5);
			this.textBoxDiab_mellitus.Size = new System.Drawing.Size(300, 21);
			this.textBoxDiab_mellitus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDiab_mellitus.SetToolTip("Diabetes mellitus (ano/ne)");
			this.textBoxDiab_mellitus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDiab_mellitus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxDiab_mellitus);
			// 
			// labelDiab_mellitusError
			// 
			this.labelDiab_mellitusError.Name = "labelDiab_mellitusError";
			this.labelDiab_mellitusError.Location = new System.Drawing.Point(457, 5);
			this.labelDiab_mellitusError.Size = new System.Drawing.Size(150, 21);
			this.labelDiab_mellitusError.AutoEllipsis = true;
			this.labelDiab_mellitusError.ForeColor = System.Drawing.Color.Red;
			this.labelDiab_mellitusError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDiab_mellitusError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDiab_mellitusError);
			// 
			// checkBox_nullableBigIntegerTextBoxDruh_lecby
			// 
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Name = "checkBox_nullableBigIntegerTextBoxDruh_lecby";
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Text = "druh_lecby";
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.SetToolTip("Druh léčby, dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDruh_lecby);
			// 
			// nullableBigIntegerTextBoxDruh_lecby
			//      
			this.nullableBigIntegerTextBoxDruh_lecby.Name = "nullableBigIntegerTextBoxDruh_lecby";
			this.nullableBigIntegerTextBoxDruh_lecby.Location = new System.Drawing.Point(156, 26);
			this.nullableBigIntegerTextBoxDruh_lecby.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDruh_lecby.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDruh_lecby.SetToolTip("Druh léčby, dle číselníku");
			this.nullableBigIntegerTextBoxDruh_lecby.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDruh_lecby.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableBigIntegerTextBoxDruh_lecby);
			// 
			// labelDruh_lecbyError
			// 
			this.labelDruh_lecbyError.Name = "labelDruh_lecbyError";
			this.labelDruh_lecbyError.Location = new System.Drawing.Point(457, 26);
			this.labelDruh_lecbyError.Size = new System.Drawing.Size(150, 21);
			this.labelDruh_lecbyError.AutoEllipsis = true;
			this.labelDruh_lecbyError.ForeColor = System.Drawing.Color.Red;
			this.labelDruh_lecbyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDruh_lecbyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDruh_lecbyError);
			// 
			// checkBox_textBoxRenalni_selh
			// 
			this.checkBox_textBoxRenalni_selh.Name = "checkBox_textBoxRenalni_selh";
			this.checkBox_textBoxRenalni_selh.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxRenalni_selh.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxRenalni_selh.Text = "renalni_selh";
			this.checkBox_textBoxRenalni_selh.AutoEllipsis = true;
			this.checkBox_textBoxRenalni_selh.SetToolTip("Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)");
			this.checkBox_textBoxRenalni_selh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRenalni_selh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxRenalni_selh);
			// 
			// textBoxRenalni_selh
			//      
			this.textBoxRenalni_selh.Name = "textBoxRenalni_selh";
			this.textBoxRenalni_selh.Location = new System.Drawing.Point(156, 47);
			this.textBoxRenalni_selh.Size = new System.Drawing.Size(300, 21);
			this.textBoxRenalni_selh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRenalni_selh.SetToolTip("Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)");
			this.textBoxRenalni_selh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRenalni_selh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxRenalni_selh);
			// 
			// labelRenalni_selhError
			// 
			this.labelRenalni_selhError.Name = "labelRenalni_selhError";
			this.labelRenalni_selhError.Location = new System.Drawing.Point(457, 47);
			this.labelRenalni_selhError.Size = new System.Drawing.Size(150, 21);
			this.labelRenalni_selhError.AutoEllipsis = true;
			this.labelRenalni_selhError.ForeColor = System.Drawing.Color.Red;
			this.labelRenalni_selhError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRenalni_selhError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelRenalni_selhError);
			// 
			// checkBox_textBoxDialyza
			// 
			this.checkBox_textBoxDialyza.Name = "checkBox_textBoxDialyza";
			this.checkBox_textBoxDialyza.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxDialyza.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDialyza.Text = "dialyza";
			this.checkBox_textBoxDialyza.AutoEllipsis = true;
			this.checkBox_textBoxDialyza.SetToolTip("Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min)");
			this.checkBox_textBoxDialyza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDialyza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxDialyza);
			// 
			// textBoxDialyza
			//      
			this.textBoxDialyza.Name = "textBoxDialyza";
			this.textBoxDialyza.Location = new System.Drawing.Point(156, 68);
			this.textBoxDialyza.Size = new System.Drawing.Size(300, 21);
			this.textBoxDialyza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDialyza.SetToolTip("Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min)");
			this.textBoxDialyza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDialyza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxDialyza);
			// 
			// labelDialyzaError
			// 
			this.labelDialyzaError.Name = "labelDialyzaError";
			this.labelDialyzaError.Location = new System.Drawing.Point(457, 68);
			this.labelDialyzaError.Size = new System.Drawing.Size(150, 21);
			this.labelDialyzaError.AutoEllipsis = true;
			this.labelDialyzaError.ForeColor = System.Drawing.Color.Red;
			this.labelDialyzaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDialyzaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDialyzaError);
			// 
			// checkBox_nullableBigIntegerTextBoxNyha
			// 
			this.checkBox_nullableBigIntegerTextBoxNyha.Name = "checkBox_nullableBigIntegerTextBoxNyha";
			this.checkBox_nullableBigIntegerTextBoxNyha.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableBigIntegerTextBoxNyha.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNyha.Text = "nyha";
			this.checkBox_nullableBigIntegerTextBoxNyha.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNyha.SetToolTip("Dušnost před operací (NYHA klasifikace) dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxNyha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNyha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNyha);
			// 
			// nullableBigIntegerTextBoxNyha
			//      
			this.nullableBigIntegerTextBoxNyha.Name = "nullableBigIntegerTextBoxNyha";
			this.nullableBigIntegerTextBoxNyha.Location = new System.Drawing.Point(156, 89);
			this.nullableBigIntegerTextBoxNyha.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxNyha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNyha.SetToolTip("Dušnost před operací (NYHA klasifikace) dle číselníku");
			this.nullableBigIntegerTextBoxNyha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNyha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableBigIntegerTextBoxNyha);
			// 
			// labelNyhaError
			// 
			this.labelNyhaError.Name = "labelNyhaError";
			this.labelNyhaError.Location = new System.Drawing.Point(457, 89);
			this.labelNyhaError.Size = new System.Drawing.Size(150, 21);
			this.labelNyhaError.AutoEllipsis = true;
			this.labelNyhaError.ForeColor = System.Drawing.Color.Red;
			this.labelNyhaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNyhaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelNyhaError);
			// 
			// checkBox_textBoxNeuro_anam
			// 
			this.checkBox_textBoxNeuro_anam.Name = "checkBox_textBoxNeuro_anam";
			this.checkBox_textBoxNeuro_anam.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxNeuro_anam.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNeuro_anam.Text = "neuro_anam";
			this.checkBox_textBoxNeuro_anam.AutoEllipsis = true;
			this.checkBox_textBoxNeuro_anam.SetToolTip("Neurologického onemocnění (CMP/TIA) (pouze pro typ 4, 5, 6 a 8)");
			this.checkBox_textBoxNeuro_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNeuro_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxNeuro_anam);
			// 
			// textBoxNeuro_anam
			//      
			this.textBoxNeuro_anam.Name = "textBoxNeuro_anam";
			this.textBoxNeuro_anam.Location = new System.Drawing.Point(156, 110);
			this.textBoxNeuro_anam.Size = new System.Drawing.Size(300, 21);
			this.textBoxNeuro_anam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNeuro_anam.SetToolTip("Neurologického onemocnění (CMP/TIA) (pouze pro typ 4, 5, 6 a 8)");
			this.textBoxNeuro_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNeuro_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxNeuro_anam);
			// 
			// labelNeuro_anamError
			// 
			this.labelNeuro_anamError.Name = "labelNeuro_anamError";
			this.labelNeuro_anamError.Location = new System.Drawing.Point(457, 110);
			this.labelNeuro_anamError.Size = new System.Drawing.Size(150, 21);
			this.labelNeuro_anamError.AutoEllipsis = true;
			this.labelNeuro_anamError.ForeColor = System.Drawing.Color.Red;
			this.labelNeuro_anamError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNeuro_anamError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelNeuro_anamError);
			// 
			// checkBox_textBoxHypertenze
			// 
			this.checkBox_textBoxHypertenze.Name = "checkBox_textBoxHypertenze";
			this.checkBox_textBoxHypertenze.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxHypertenze.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxHypertenze.Text = "hypertenze";
			this.checkBox_textBoxHypertenze.AutoEllipsis = true;
			this.checkBox_textBoxHypertenze.SetToolTip("Hypertenze (povinné pro typ 4, 5, 6 a 8)");
			this.checkBox_textBoxHypertenze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxHypertenze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxHypertenze);
			// 
			// textBoxHypertenze
			//      
			this.textBoxHypertenze.Name = "textBoxHypertenze";
			this.textBoxHypertenze.Location = new System.Drawing.Point(156, 131);
			this.textBoxHypertenze.Size = new System.Drawing.Size(300, 21);
			this.textBoxHypertenze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxHypertenze.SetToolTip("Hypertenze (povinné pro typ 4, 5, 6 a 8)");
			this.textBoxHypertenze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxHypertenze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxHypertenze);
			// 
			// labelHypertenzeError
			// 
			this.labelHypertenzeError.Name = "labelHypertenzeError";
			this.labelHypertenzeError.Location = new System.Drawing.Point(457, 131);
			this.labelHypertenzeError.Size = new System.Drawing.Size(150, 21);
			this.labelHypertenzeError.AutoEllipsis = true;
			this.labelHypertenzeError.ForeColor = System.Drawing.Color.Red;
			this.labelHypertenzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelHypertenzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelHypertenzeError);
			// 
			// checkBox_nullableBigIntegerTextBoxTabak
			// 
			this.checkBox_nullableBigIntegerTextBoxTabak.Name = "checkBox_nullableBigIntegerTextBoxTabak";
			this.checkBox_nullableBigIntegerTextBoxTabak.Location = new System.Drawing.Point(5, 152);
			this.checkBox_nullableBigIntegerTextBoxTabak.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxTabak.Text = "tabak";
			this.checkBox_nullableBigIntegerTextBoxTabak.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxTabak.SetToolTip("Abusus tabáku dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxTabak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxTabak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTabak);
			// 
			// nullableBigIntegerTextBoxTabak
			//      
			this.nullableBigIntegerTextBoxTabak.Name = "nullableBigIntegerTextBoxTabak";
			this.nullableBigIntegerTextBoxTabak.Location = new System.Drawing.Point(156, 152);
			this.nullableBigIntegerTextBoxTabak.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxTabak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxTabak.SetToolTip("Abusus tabáku dle číselníku");
			this.nullableBigIntegerTextBoxTabak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxTabak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableBigIntegerTextBoxTabak);
			// 
			// labelTabakError
			// 
			this.labelTabakError.Name = "labelTabakError";
			this.labelTabakError.Location = new System.Drawing.Point(457, 152);
			this.labelTabakError.Size = new System.Drawing.Size(150, 21);
			this.labelTabakError.AutoEllipsis = true;
			this.labelTabakError.ForeColor = System.Drawing.Color.Red;
			this.labelTabakError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTabakError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelTabakError);
			// 
			// checkBox_textBoxPlicni_anam
			// 
			this.checkBox_textBoxPlicni_anam.Name = "checkBox_textBoxPlicni_anam";
			this.checkBox_textBoxPlicni_anam.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxPlicni_anam.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPlicni_anam.Text = "plicni_anam";
			this.checkBox_textBoxPlicni_anam.AutoEllipsis = true;
			this.checkBox_textBoxPlicni_anam.SetToolTip("Chronické plicní onemocnění (COPD/CHOPN) (pouze pro typ 4, 5 a 6)");
			this.checkBox_textBoxPlicni_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPlicni_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxPlicni_anam);
			// 
			// textBoxPlicni_anam
			//      
			this.textBoxPlicni_anam.Name = "textBoxPlicni_anam";
			this.textBoxPlicni_anam.Location = new System.Drawing.Point(156, 173);
			this.textBoxPlicni_anam.Size = new System.Drawing.Size(300, 21);
			this.textBoxPlicni_anam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPlicni_anam.SetToolTip("Chronické plicní onemocnění (COPD/CHOPN) (pouze pro typ 4, 5 a 6)");
			this.textBoxPlicni_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPlicni_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxPlicni_anam);
			// 
			// labelPlicni_anamError
			// 
			this.labelPlicni_anamError.Name = "labelPlicni_anamError";
			this.labelPlicni_anamError.Location = new System.Drawing.Point(457, 173);
			this.labelPlicni_anamError.Size = new System.Drawing.Size(150, 21);
			this.labelPlicni_anamError.AutoEllipsis = true;
			this.labelPlicni_anamError.ForeColor = System.Drawing.Color.Red;
			this.labelPlicni_anamError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlicni_anamError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelPlicni_anamError);
			// 
			// checkBox_nullableBigIntegerTextBoxS_kreatinin
			// 
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin.Name = "checkBox_nullableBigIntegerTextBoxS_kreatinin";
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin.Location = new System.Drawing.Point(5, 194);
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin.Text = "s_kreatinin";
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin.SetToolTip("Poslední předoperační sérový kreatinin (pouze pro typ 4, 5 a 6)");
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxS_kreatinin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxS_kreatinin);
			// 
			// nullableBigIntegerTextBoxS_kreatinin
			//      
			this.nullableBigIntegerTextBoxS_kreatinin.Name = "nullableBigIntegerTextBoxS_kreatinin";
			this.nullableBigIntegerTextBoxS_kreatinin.Location = new System.Drawing.Point(156, 194);
			this.nullableBigIntegerTextBoxS_kreatinin.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxS_kreatinin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxS_kreatinin.SetToolTip("Poslední předoperační sérový kreatinin (pouze pro typ 4, 5 a 6)");
			this.nullableBigIntegerTextBoxS_kreatinin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxS_kreatinin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableBigIntegerTextBoxS_kreatinin);
			// 
			// labelS_kreatininError
			// 
			this.labelS_kreatininError.Name = "labelS_kreatininError";
			this.labelS_kreatininError.Location = new System.Drawing.Point(457, 194);
			this.labelS_kreatininError.Size = new System.Drawing.Size(150, 21);
			this.labelS_kreatininError.AutoEllipsis = true;
			this.labelS_kreatininError.ForeColor = System.Drawing.Color.Red;
			this.labelS_kreatininError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelS_kreatininError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelS_kreatininError);
			// 
			// checkBox_textBoxPerif_tepen
			// 
			this.checkBox_textBoxPerif_tepen.Name = "checkBox_textBoxPerif_tepen";
			this.checkBox_textBoxPerif_tepen.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxPerif_tepen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPerif_tepen.Text = "perif_tepen";
			this.checkBox_textBoxPerif_tepen.AutoEllipsis = true;
			this.checkBox_textBoxPerif_tepen.SetToolTip("Onemocnění (postižení) periferních tepen (ano / ne) (pouze pro typ 4, 5 a 6)");
			this.checkBox_textBoxPerif_tepen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPerif_tepen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxPerif_tepen);
			// 
			// textBoxPerif_tepen
			//      
			this.textBoxPerif_tepen.Name = "textBoxPerif_tepen";
			this.textBoxPerif_tepen.Location = new System.Drawing.Point(156, 215);
			this.textBoxPerif_tepen.Size = new System.Drawing.Size(300, 21);
			this.textBoxPerif_tepen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPerif_tepen.SetToolTip("Onemocnění (postižení) periferních tepen (ano / ne) (pouze pro typ 4, 5 a 6)");
			this.textBoxPerif_tepen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPerif_tepen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxPerif_tepen);
			// 
			// labelPerif_tepenError
			// 
			this.labelPerif_tepenError.Name = "labelPerif_tepenError";
			this.labelPerif_tepenError.Location = new System.Drawing.Point(457, 215);
			this.labelPerif_tepenError.Size = new System.Drawing.Size(150, 21);
			this.labelPerif_tepenError.AutoEllipsis = true;
			this.labelPerif_tepenError.ForeColor = System.Drawing.Color.Red;
			this.labelPerif_tepenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPerif_tepenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelPerif_tepenError);
			// 
			// checkBox_textBoxTepen_mozek
			// 
			this.checkBox_textBoxTepen_mozek.Name = "checkBox_textBoxTepen_mozek";
			this.checkBox_textBoxTepen_mozek.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxTepen_mozek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTepen_mozek.Text = "tepen_mozek";
			this.checkBox_textBoxTepen_mozek.AutoEllipsis = true;
			this.checkBox_textBoxTepen_mozek.SetToolTip("Významné postižení tepen zásobujících mozek (ano / ne)");
			this.checkBox_textBoxTepen_mozek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTepen_mozek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxTepen_mozek);
			// 
			// textBoxTepen_mozek
			//      
			this.textBoxTepen_mozek.Name = "textBoxTepen_mozek";
			this.textBoxTepen_mozek.Location = new System.Drawing.Point(156, 236);
			this.textBoxTepen_mozek.Size = new System.Drawing.Size(300, 21);
			this.textBoxTepen_mozek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTepen_mozek.SetToolTip("Významné postižení tepen zásobujících mozek (ano / ne)");
			this.textBoxTepen_mozek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTepen_mozek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxTepen_mozek);
			// 
			// labelTepen_mozekError
			// 
			this.labelTepen_mozekError.Name = "labelTepen_mozekError";
			this.labelTepen_mozekError.Location = new System.Drawing.Point(457, 236);
			this.labelTepen_mozekError.Size = new System.Drawing.Size(150, 21);
			this.labelTepen_mozekError.AutoEllipsis = true;
			this.labelTepen_mozekError.ForeColor = System.Drawing.Color.Red;
			this.labelTepen_mozekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTepen_mozekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelTepen_mozekError);
			// 
			// checkBox_textBoxPredch_im
			// 
			this.checkBox_textBoxPredch_im.Name = "checkBox_textBoxPredch_im";
			this.checkBox_textBoxPredch_im.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxPredch_im.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPredch_im.Text = "predch_im";
			this.checkBox_textBoxPredch_im.AutoEllipsis = true;
			this.checkBox_textBoxPredch_im.SetToolTip("IM v předchozích 90 dnech (pouze pro typ 4, 5 a 6)");
			this.checkBox_textBoxPredch_im.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPredch_im.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxPredch_im);
			// 
			// textBoxPredch_im
			//      
			this.textBoxPredch_im.Name = "textBoxPredch_im";
			this.textBoxPredch_im.Location = new System.Drawing.Point(156, 257);
			this.textBoxPredch_im.Size = new System.Drawing.Size(300, 21);
			this.textBoxPredch_im.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPredch_im.SetToolTip("IM v předchozích 90 dnech (pouze pro typ 4, 5 a 6)");
			this.textBoxPredch_im.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPredch_im.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxPredch_im);
			// 
			// labelPredch_imError
			// 
			this.labelPredch_imError.Name = "labelPredch_imError";
			this.labelPredch_imError.Location = new System.Drawing.Point(457, 257);
			this.labelPredch_imError.Size = new System.Drawing.Size(150, 21);
			this.labelPredch_imError.AutoEllipsis = true;
			this.labelPredch_imError.ForeColor = System.Drawing.Color.Red;
			this.labelPredch_imError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPredch_imError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelPredch_imError);
			// 
			// checkBox_textBoxSinova_fibr
			// 
			this.checkBox_textBoxSinova_fibr.Name = "checkBox_textBoxSinova_fibr";
			this.checkBox_textBoxSinova_fibr.Location = new System.Drawing.Point(5, 278);
			this.checkBox_textBoxSinova_fibr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSinova_fibr.Text = "sinova_fibr";
			this.checkBox_textBoxSinova_fibr.AutoEllipsis = true;
			this.checkBox_textBoxSinova_fibr.SetToolTip("Síňová fibrilace v anamnéze (ano / ne) (pouze pro typ 4, 5 a 6)");
			this.checkBox_textBoxSinova_fibr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSinova_fibr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxSinova_fibr);
			// 
			// textBoxSinova_fibr
			//      
			this.textBoxSinova_fibr.Name = "textBoxSinova_fibr";
			this.textBoxSinova_fibr.Location = new System.Drawing.Point(156, 278);
			this.textBoxSinova_fibr.Size = new System.Drawing.Size(300, 21);
			this.textBoxSinova_fibr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSinova_fibr.SetToolTip("Síňová fibrilace v anamnéze (ano / ne) (pouze pro typ 4, 5 a 6)");
			this.textBoxSinova_fibr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSinova_fibr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxSinova_fibr);
			// 
			// labelSinova_fibrError
			// 
			this.labelSinova_fibrError.Name = "labelSinova_fibrError";
			this.labelSinova_fibrError.Location = new System.Drawing.Point(457, 278);
			this.labelSinova_fibrError.Size = new System.Drawing.Size(150, 21);
			this.labelSinova_fibrError.AutoEllipsis = true;
			this.labelSinova_fibrError.ForeColor = System.Drawing.Color.Red;
			this.labelSinova_fibrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSinova_fibrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelSinova_fibrError);
			// 
			// checkBox_nullableBigIntegerTextBoxCcs
			// 
			this.checkBox_nullableBigIntegerTextBoxCcs.Name = "checkBox_nullableBigIntegerTextBoxCcs";
			this.checkBox_nullableBigIntegerTextBoxCcs.Location = new System.Drawing.Point(5, 299);
			this.checkBox_nullableBigIntegerTextBoxCcs.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxCcs.Text = "ccs";
			this.checkBox_nullableBigIntegerTextBoxCcs.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxCcs.SetToolTip("Angina pectoris před operací (CCS klasifikace) dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxCcs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxCcs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxCcs);
			// 
			// nullableBigIntegerTextBoxCcs
			//      
			this.nullableBigIntegerTextBoxCcs.Name = "nullableBigIntegerTextBoxCcs";
			this.nullableBigIntegerTextBoxCcs.Location = new System.Drawing.Point(156, 299);
			this.nullableBigIntegerTextBoxCcs.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxCcs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxCcs.SetToolTip("Angina pectoris před operací (CCS klasifikace) dle číselníku");
			this.nullableBigIntegerTextBoxCcs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxCcs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableBigIntegerTextBoxCcs);
			// 
			// labelCcsError
			// 
			this.labelCcsError.Name = "labelCcsError";
			this.labelCcsError.Location = new System.Drawing.Point(457, 299);
			this.labelCcsError.Size = new System.Drawing.Size(150, 21);
			this.labelCcsError.AutoEllipsis = true;
			this.labelCcsError.ForeColor = System.Drawing.Color.Red;
			this.labelCcsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCcsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelCcsError);
			// 
			// checkBox_textBoxSynkopy_anam
			// 
			this.checkBox_textBoxSynkopy_anam.Name = "checkBox_textBoxSynkopy_anam";
			this.checkBox_textBoxSynkopy_anam.Location = new System.Drawing.Point(5, 320);
			this.checkBox_textBoxSynkopy_anam.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSynkopy_anam.Text = "synkopy_anam";
			this.checkBox_textBoxSynkopy_anam.AutoEllipsis = true;
			this.checkBox_textBoxSynkopy_anam.SetToolTip("Presynkopy/synkopy v anamnéze, hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ 4)");
			this.checkBox_textBoxSynkopy_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSynkopy_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxSynkopy_anam);
			// 
			// textBoxSynkopy_anam
			//      
			this.textBoxSynkopy_anam.Name = "textBoxSynkopy_anam";
			this.textBoxSynkopy_anam.Location = new System.Drawing.Point(156, 320);
			this.textBoxSynkopy_anam.Size = new System.Drawing.Size(300, 21);
			this.textBoxSynkopy_anam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSynkopy_anam.SetToolTip("Presynkopy/synkopy v anamnéze, hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ 4)");
			this.textBoxSynkopy_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSynkopy_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxSynkopy_anam);
			// 
			// labelSynkopy_anamError
			// 
			this.labelSynkopy_anamError.Name = "labelSynkopy_anamError";
			this.labelSynkopy_anamError.Location = new System.Drawing.Point(457, 320);
			this.labelSynkopy_anamError.Size = new System.Drawing.Size(150, 21);
			this.labelSynkopy_anamError.AutoEllipsis = true;
			this.labelSynkopy_anamError.ForeColor = System.Drawing.Color.Red;
			this.labelSynkopy_anamError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSynkopy_anamError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelSynkopy_anamError);
			// 
			// checkBox_nullableBigIntegerTextBoxRytmus
			// 
			this.checkBox_nullableBigIntegerTextBoxRytmus.Name = "checkBox_nullableBigIntegerTextBoxRytmus";
			this.checkBox_nullableBigIntegerTextBoxRytmus.Location = new System.Drawing.Point(5, 341);
			this.checkBox_nullableBigIntegerTextBoxRytmus.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxRytmus.Text = "rytmus";
			this.checkBox_nullableBigIntegerTextBoxRytmus.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxRytmus.SetToolTip("Předoperační srdeční rytmus dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxRytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxRytmus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRytmus);
			// 
			// nullableBigIntegerTextBoxRytmus
			//      
			this.nullableBigIntegerTextBoxRytmus.Name = "nullableBigIntegerTextBoxRytmus";
			this.nullableBigIntegerTextBoxRytmus.Location = new System.Drawing.Point(156, 341);
			this.nullableBigIntegerTextBoxRytmus.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxRytmus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxRytmus.SetToolTip("Předoperační srdeční rytmus dle číselníku");
			this.nullableBigIntegerTextBoxRytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxRytmus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableBigIntegerTextBoxRytmus);
			// 
			// labelRytmusError
			// 
			this.labelRytmusError.Name = "labelRytmusError";
			this.labelRytmusError.Location = new System.Drawing.Point(457, 341);
			this.labelRytmusError.Size = new System.Drawing.Size(150, 21);
			this.labelRytmusError.AutoEllipsis = true;
			this.labelRytmusError.ForeColor = System.Drawing.Color.Red;
			this.labelRytmusError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRytmusError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelRytmusError);
			// 
			// checkBox_textBoxPacemaker
			// 
			this.checkBox_textBoxPacemaker.Name = "checkBox_textBoxPacemaker";
			this.checkBox_textBoxPacemaker.Location = new System.Drawing.Point(5, 362);
			this.checkBox_textBoxPacemaker.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPacemaker.Text = "pacemaker";
			this.checkBox_textBoxPacemaker.AutoEllipsis = true;
			this.checkBox_textBoxPacemaker.SetToolTip("Implantován pacemaker? (pouze pro typ 4, 5 a 6)");
			this.checkBox_textBoxPacemaker.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPacemaker.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxPacemaker);
			// 
			// textBoxPacemaker
			//      
			this.textBoxPacemaker.Name = "textBoxPacemaker";
			this.textBoxPacemaker.Location = new System.Drawing.Point(156, 362);
			this.textBoxPacemaker.Size = new System.Drawing.Size(300, 21);
			this.textBoxPacemaker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPacemaker.SetToolTip("Implantován pacemaker? (pouze pro typ 4, 5 a 6)");
			this.textBoxPacemaker.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPacemaker.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxPacemaker);
			// 
			// labelPacemakerError
			// 
			this.labelPacemakerError.Name = "labelPacemakerError";
			this.labelPacemakerError.Location = new System.Drawing.Point(457, 362);
			this.labelPacemakerError.Size = new System.Drawing.Size(150, 21);
			this.labelPacemakerError.AutoEllipsis = true;
			this.labelPacemakerError.ForeColor = System.Drawing.Color.Red;
			this.labelPacemakerError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPacemakerError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelPacemakerError);
			// 
			// checkBox_nullableDatePickerPacemaker_d
			// 
			this.checkBox_nullableDatePickerPacemaker_d.Name = "checkBox_nullableDatePickerPacemaker_d";
			this.checkBox_nullableDatePickerPacemaker_d.Location = new System.Drawing.Point(5, 383);
			this.checkBox_nullableDatePickerPacemaker_d.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPacemaker_d.Text = "pacemaker_d";
			this.checkBox_nullableDatePickerPacemaker_d.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPacemaker_d.SetToolTip("Datum implantace (pouze pro typ 4, 5 a 6)");
			this.checkBox_nullableDatePickerPacemaker_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPacemaker_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableDatePickerPacemaker_d);
			// 
			// nullableDatePickerPacemaker_d
			//      
			this.nullableDatePickerPacemaker_d.Name = "nullableDatePickerPacemaker_d";
			this.nullableDatePickerPacemaker_d.Location = new System.Drawing.Point(156, 383);
			this.nullableDatePickerPacemaker_d.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPacemaker_d.SetToolTip("Datum implantace (pouze pro typ 4, 5 a 6)");
			this.nullableDatePickerPacemaker_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPacemaker_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableDatePickerPacemaker_d);
			// 
			// labelPacemaker_dError
			// 
			this.labelPacemaker_dError.Name = "labelPacemaker_dError";
			this.labelPacemaker_dError.Location = new System.Drawing.Point(457, 383);
			this.labelPacemaker_dError.Size = new System.Drawing.Size(150, 21);
			this.labelPacemaker_dError.AutoEllipsis = true;
			this.labelPacemaker_dError.ForeColor = System.Drawing.Color.Red;
			this.labelPacemaker_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPacemaker_dError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelPacemaker_dError);
			// 
			// checkBox_nullableBigIntegerTextBoxQrs_komplex
			// 
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex.Name = "checkBox_nullableBigIntegerTextBoxQrs_komplex";
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex.Location = new System.Drawing.Point(5, 404);
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex.Text = "qrs_komplex";
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex.SetToolTip("QRS komplex dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxQrs_komplex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxQrs_komplex);
			// 
			// nullableBigIntegerTextBoxQrs_komplex
			//      
			this.nullableBigIntegerTextBoxQrs_komplex.Name = "nullableBigIntegerTextBoxQrs_komplex";
			this.nullableBigIntegerTextBoxQrs_komplex.Location = new System.Drawing.Point(156, 404);
			this.nullableBigIntegerTextBoxQrs_komplex.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxQrs_komplex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxQrs_komplex.SetToolTip("QRS komplex dle číselníku");
			this.nullableBigIntegerTextBoxQrs_komplex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxQrs_komplex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableBigIntegerTextBoxQrs_komplex);
			// 
			// labelQrs_komplexError
			// 
			this.labelQrs_komplexError.Name = "labelQrs_komplexError";
			this.labelQrs_komplexError.Location = new System.Drawing.Point(457, 404);
			this.labelQrs_komplexError.Size = new System.Drawing.Size(150, 21);
			this.labelQrs_komplexError.AutoEllipsis = true;
			this.labelQrs_komplexError.ForeColor = System.Drawing.Color.Red;
			this.labelQrs_komplexError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelQrs_komplexError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelQrs_komplexError);
			// 
			// UserControlKlinikaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 430);
			this.Name = "userControlKlinikaType";
			this.Text = "userControlKlinikaType";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Lists the panel's controls as one comma-separated string.
		/// </summary>
		public override string ToString()
		{
			// string.Concat of a single null object yields an empty string, so unset members,
			// including components, which the designer leaves null, turn into empty entries
			// instead of throwing.
			string[] parts = new string[]
			{
				string.Concat(this.components),
				string.Concat(this.checkBox_textBoxDiab_mellitus),
				string.Concat(this.textBoxDiab_mellitus),
				string.Concat(this.labelDiab_mellitusError),
				string.Concat(this.checkBox_nullableBigIntegerTextBoxDruh_lecby),
				string.Concat(this.nullableBigIntegerTextBoxDruh_lecby),
				string.Concat(this.labelDruh_lecbyError),
				string.Concat(this.checkBox_textBoxRenalni_selh),
				string.Concat(this.textBoxRenalni_selh),
				string.Concat(this.labelRenalni_selhError),
				string.Concat(this.checkBox_textBoxDialyza),
				string.Concat(this.textBoxDialyza),
				string.Concat(this.labelDialyzaError),
				string.Concat(this.checkBox_nullableBigIntegerTextBoxNyha),
				string.Concat(this.nullableBigIntegerTextBoxNyha),
				string.Concat(this.labelNyhaError),
				string.Concat(this.checkBox_textBoxNeuro_anam),
				string.Concat(this.textBoxNeuro_anam),
				string.Concat(this.labelNeuro_anamError),
				string.Concat(this.checkBox_textBoxHypertenze),
				string.Concat(this.textBoxHypertenze),
				string.Concat(this.labelHypertenzeError),
				string.Concat(this.checkBox_nullableBigIntegerTextBoxTabak),
				string.Concat(this.nullableBigIntegerTextBoxTabak),
				string.Concat(this.labelTabakError),
				string.Concat(this.checkBox_textBoxPlicni_anam),
				string.Concat(this.textBoxPlicni_anam),
				string.Concat(this.labelPlicni_anamError),
				string.Concat(this.checkBox_nullableBigIntegerTextBoxS_kreatinin),
				string.Concat(this.nullableBigIntegerTextBoxS_kreatinin),
				string.Concat(this.labelS_kreatininError),
				string.Concat(this.checkBox_textBoxPerif_tepen),
				string.Concat(this.textBoxPerif_tepen),
				string.Concat(this.labelPerif_tepenError),
				string.Concat(this.checkBox_textBoxTepen_mozek),
				string.Concat(this.textBoxTepen_mozek),
				string.Concat(this.labelTepen_mozekError),
				string.Concat(this.checkBox_textBoxPredch_im),
				string.Concat(this.textBoxPredch_im),
				string.Concat(this.labelPredch_imError),
				string.Concat(this.checkBox_textBoxSinova_fibr),
				string.Concat(this.textBoxSinova_fibr),
				string.Concat(this.labelSinova_fibrError),
				string.Concat(this.checkBox_nullableBigIntegerTextBoxCcs),
				string.Concat(this.nullableBigIntegerTextBoxCcs),
				string.Concat(this.labelCcsError),
				string.Concat(this.checkBox_textBoxSynkopy_anam),
				string.Concat(this.textBoxSynkopy_anam),
				string.Concat(this.labelSynkopy_anamError),
				string.Concat(this.checkBox_nullableBigIntegerTextBoxRytmus),
				string.Concat(this.nullableBigIntegerTextBoxRytmus),
				string.Concat(this.labelRytmusError),
				string.Concat(this.checkBox_textBoxPacemaker),
				string.Concat(this.textBoxPacemaker),
				string.Concat(this.labelPacemakerError),
				string.Concat(this.checkBox_nullableDatePickerPacemaker_d),
				string.Concat(this.nullableDatePickerPacemaker_d),
				string.Concat(this.labelPacemaker_dError),
				string.Concat(this.checkBox_nullableBigIntegerTextBoxQrs_komplex),
				string.Concat(this.nullableBigIntegerTextBoxQrs_komplex),
				string.Concat(this.labelQrs_komplexError)
			};
			// Empty entries are filtered out, so null members leave no stray separators. For
			// example, three parts "A", "" and "B" give "A, B".
			return LinqUtil.Join(parts.Where(part => part != ""), ", ");
		}
		#endregion.

		#region Properties eventual.

		/// <summary>
		/// Pushes changes made to the model from outside back into the controls. PropertyName must
		/// match the field name exactly, case included. Any other name is ignored.
		/// </summary>
		private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The tests run in order and stop at the first match. A null or empty PropertyName
			// matches none of them, so nothing is refreshed.
			if (e.PropertyName == "diab_mellitus")
			{
				// Assigning Text raises TextChanged, which runs TextBoxDiab_mellitusChanged and
				// writes the text back into the model. A null value arrives as an empty box and is
				// stored as null again.
				this.textBoxDiab_mellitus.Text = this.Model.diab_mellitus;
				// Validation is refreshed here, not only on typing, so a value set in code shows
				// its error next to the field straight away.
				this.SetValidationResult(
					this.Model.ValidateDiab_mellitus,
					this.labelDiab_mellitusError);
			}
			else if (e.PropertyName == "druh_lecby")
			{
				// Numeric fields pass the nullable value straight through, so null clears the box.
				this.nullableBigIntegerTextBoxDruh_lecby.Value = this.Model.druh_lecby;
				// Validation follows the Value assignment, so it reads druh_lecby after any
				// handler triggered by that assignment has run.
				this.SetValidationResult(
					this.Model.ValidateDruh_lecby,
					this.labelDruh_lecbyError);
			}
			else if (e.PropertyName == "renalni_selh")
			{
				// Trace for a change made in code while the row is unchecked: the new text raises
				// TextChanged, and the handler stores it and sets Checked. CheckedChanged then
				// enables the box, shows the label, writes the text again and moves focus to this
				// box.
				this.textBoxRenalni_selh.Text = this.Model.renalni_selh;
				this.SetValidationResult(
					this.Model.ValidateRenalni_selh,
					this.labelRenalni_selhError);
			}
			else if (e.PropertyName == "dialyza")
			{
				// When the box held text, a null dialyza empties it. The TextChanged handler then
				// stores null and unchecks the row.
				this.textBoxDialyza.Text = this.Model.dialyza;
				this.SetValidationResult(
					this.Model.ValidateDialyza,
					this.labelDialyzaError);
			}
			else if (e.PropertyName == "nyha")
			{
				// The validator reads nyha from the model, not from the box, so it sees the value
				// that was pushed in from outside.
				this.nullableBigIntegerTextBoxNyha.Value = this.Model.nyha;
				this.SetValidationResult(
					this.Model.ValidateNyha,
					this.labelNyhaError);
			}
			else if (e.PropertyName == "neuro_anam")
			{
				// A new neuro_anam text reaches the model again through TextBoxNeuro_anamChanged
				// before the validation below runs.
				this.textBoxNeuro_anam.Text = this.Model.neuro_anam;
				this.SetValidationResult(
					this.Model.ValidateNeuro_anam,
					this.labelNeuro_anamError);
			}
			else if (e.PropertyName == "hypertenze")
			{
				// Same text path as the other text fields. An empty hypertenze coming from outside
				// still ends up as null.
				this.textBoxHypertenze.Text = this.Model.hypertenze;
				this.SetValidationResult(
					this.Model.ValidateHypertenze,
					this.labelHypertenzeError);
			}
			else if (e.PropertyName == "tabak")
			{
				// The box is refreshed directly from tabak, and the label follows from the model.
				this.nullableBigIntegerTextBoxTabak.Value = this.Model.tabak;
				this.SetValidationResult(
					this.Model.ValidateTabak,
					this.labelTabakError);
			}
			else if (e.PropertyName == "plicni_anam")
			{
				// Plicni_anam follows the text path, so a non-empty value can re-check a row that
				// had been switched off.
				this.textBoxPlicni_anam.Text = this.Model.plicni_anam;
				this.SetValidationResult(
					this.Model.ValidatePlicni_anam,
					this.labelPlicni_anamError);
			}
			else if (e.PropertyName == "s_kreatinin")
			{
				// S_kreatinin is shown as the nullable number, and null clears the box.
				this.nullableBigIntegerTextBoxS_kreatinin.Value = this.Model.s_kreatinin;
				this.SetValidationResult(
					this.Model.ValidateS_kreatinin,
					this.labelS_kreatininError);
			}
			else if (e.PropertyName == "perif_tepen")
			{
				// Perif_tepen is pushed into the text box, and validation then reflects any
				// write-back.
				this.textBoxPerif_tepen.Text = this.Model.perif_tepen;
				this.SetValidationResult(
					this.Model.ValidatePerif_tepen,
					this.labelPerif_tepenError);
			}
			else if (e.PropertyName == "tepen_mozek")
			{
				// Tepen_mozek follows the same text path as the other text fields.
				this.textBoxTepen_mozek.Text = this.Model.tepen_mozek;
				this.SetValidationResult(
					this.Model.ValidateTepen_mozek,
					this.labelTepen_mozekError);
			}
			else if (e.PropertyName == "predch_im")
			{
				// Predch_im follows the same text path, and validation comes after any write-back.
				this.textBoxPredch_im.Text = this.Model.predch_im;
				this.SetValidationResult(
					this.Model.ValidatePredch_im,
					this.labelPredch_imError);
			}
			else if (e.PropertyName == "sinova_fibr")
			{
				// Sinova_fibr follows the same text path as the other text fields.
				this.textBoxSinova_fibr.Text = this.Model.sinova_fibr;
				this.SetValidationResult(
					this.Model.ValidateSinova_fibr,
					this.labelSinova_fibrError);
			}
			else if (e.PropertyName == "ccs")
			{
				// Ccs is pushed into its numeric box, and validation then reads the model.
				this.nullableBigIntegerTextBoxCcs.Value = this.Model.ccs;
				this.SetValidationResult(
					this.Model.ValidateCcs,
					this.labelCcsError);
			}
			else if (e.PropertyName == "synkopy_anam")
			{
				// Synkopy_anam follows the same text path as the other text fields.
				this.textBoxSynkopy_anam.Text = this.Model.synkopy_anam;
				this.SetValidationResult(
					this.Model.ValidateSynkopy_anam,
					this.labelSynkopy_anamError);
			}
			else if (e.PropertyName == "rytmus")
			{
				// Rytmus is pushed into its numeric box, and validation then reads the model.
				this.nullableBigIntegerTextBoxRytmus.Value = this.Model.rytmus;
				this.SetValidationResult(
					this.Model.ValidateRytmus,
					this.labelRytmusError);
			}
			else if (e.PropertyName == "pacemaker")
			{
				// Pacemaker is refreshed without any effect on the pacemaker_d row.
				this.textBoxPacemaker.Text = this.Model.pacemaker;
				this.SetValidationResult(
					this.Model.ValidatePacemaker,
					this.labelPacemakerError);
			}
			else if (e.PropertyName == "pacemaker_d")
			{
				// The date picker takes the nullable value directly. Its ValueChanged handler then
				// keeps the model and the check box in step.
				this.nullableDatePickerPacemaker_d.Value = this.Model.pacemaker_d;
				// Validation runs after the picker and its handler have settled, so the label
				// reads pacemaker_d as it ends up.
				this.SetValidationResult(
					this.Model.ValidatePacemaker_d,
					this.labelPacemaker_dError);
			}
			else if (e.PropertyName == "qrs_komplex")
			{
				// Qrs_komplex is the last name handled. Any later name falls through and is
				// ignored.
				this.nullableBigIntegerTextBoxQrs_komplex.Value = this.Model.qrs_komplex;
				this.SetValidationResult(
					this.Model.ValidateQrs_komplex,
					this.labelQrs_komplexError);
			}
		}
		#endregion.
	}
}
