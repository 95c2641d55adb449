/*
 * Binds one nrarType instance to the editing surface of this control. Each scalar property is
 * copied into a text box, big-integer box or date picker. Optional properties also get a checkbox
 * whose state decides whether the property holds the control's value or null, and later edits
 * reach the model through one change method per field. Three child collections are bound to grids
 * that a link label opens in a modal dialog with edit, add and delete buttons, and each item is
 * edited by a nested user control given this control's Profile and Ctx. The method ends by keeping
 * item counts on the link labels, subscribing to the model's property changes, laying out and
 * calling OnBound.
 */
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
	public partial class UserControlNrarType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Precondition: model must not be null unless Model is already null. Otherwise the grid
		/// DataSource assignments further down dereference this.Model and throw
		/// NullReferenceException. The work runs in a fixed order: collection dialog handlers, grid
		/// bindings, one block per scalar property, link label counters, then model change
		/// notification, layout and OnBound.
		/// </summary>
		public void BindExact(nrarType model)
		{
			// Unless nrarType overloads ==, this compares references. Binding the same instance
			// again returns at once, so no second copy of the handlers below is attached and each
			// keystroke still runs its change method only once.
			if (this.Model == model) return;
			this.Model = model;

			// This body runs at click time, not at bind time, so this.Model inside it reads
			// whatever model is current when the user clicks. Every click builds a fresh host
			// control, moves the designer-created kod_vykonu_zp grid into it and shows it modally.
			linkLabelEx.Click += (row_o, row_e) =>
			{
				// Anchoring on all four sides lets the host stretch with the dialog that wraps it.
				var udgv = new UserControlDataGridView
				{
					Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom
				};

				// The grid's double-click and the host's Edit button share this action. It uses
				// only the first selected row and does nothing when no row is selected.
				// DataBoundItem is the list element itself, so the nested control edits the object
				// already in Model.kod_vykonu_zp. The dialog's result is not read, and the row is
				// neither re-added nor replaced.
				Action edit = () =>
				{
					if (this.dataGridViewExKod_vykonu_zp.SelectedRows.Count > 0)
					{
						var value = (kodVykonuType)this.dataGridViewExKod_vykonu_zp.SelectedRows[0].DataBoundItem;
						// Profile and Ctx are passed on so the nested editor works with the same
						// profile and context objects as this control.
						var uc = new UserControlKodVykonuType { Profile = this.Profile, Ctx = this.Ctx };
						uc.BindExact(value);
						new FormDialog(uc) { Text = "kod_vykonu_zp" }.ShowDialog();
					}
				};
				// The handler is kept in a local so the same delegate instance can be removed once
				// the dialog closes. A -= with a freshly written lambda would be a different
				// instance and would leave this one attached.
				System.EventHandler gridDoubleClick = (o, e) => edit();
				this.dataGridViewExKod_vykonu_zp.DoubleClick += gridDoubleClick;
				// ButtonEdit, ButtonAdd and ButtonDelete belong to this click's host, which is
				// dropped with its dialog, so these handlers are never removed explicitly.
				udgv.ButtonEdit.Click += (o, e) => edit();
				udgv.ButtonAdd.Click += (o, e) =>
				{
					var uc = new UserControlKodVykonuType { Profile = this.Profile, Ctx = this.Ctx };
					// __Parent is set to the current model before the element is bound to the
					// editor, that is, before the element is in the list at all.
					uc.BindExact(new kodVykonuType { __Parent = this.Model });
					var form = new FormDialog(uc) { Text = "kod_vykonu_zp" };
					// Only an OK result appends; any other result discards the new element.
					// uc.Model is cast back to kodVykonuType for Add. The append raises the list's
					// ListChanged, which refreshes the count on linkLabelEx.
					if (form.ShowDialog() == DialogResult.OK) this.Model.kod_vykonu_zp.Add((kodVykonuType)uc.Model);
				};
				udgv.ButtonDelete.Click += (o, e) =>
				{
					// Removing rows from a grid bound to a list removes the underlying items, so
					// Model.kod_vykonu_zp shrinks and its ListChanged updates the label count.
					// With nothing selected the loop body never runs.
					foreach (DataGridViewRow row in this.dataGridViewExKod_vykonu_zp.SelectedRows.Cast<DataGridViewRow>()) this.dataGridViewExKod_vykonu_zp.Rows.Remove(row);
				};

				// Dock Fill makes the grid take the whole panel it is about to join, whatever size
				// it had in its designer position.
				this.dataGridViewExKod_vykonu_zp.Dock = DockStyle.Fill;
				// Adding the grid to PanelDgv.Controls takes it out of its previous parent,
				// because a WinForms control belongs to one parent at a time.
				udgv.PanelDgv.Controls.Add(this.dataGridViewExKod_vykonu_zp);
				var form2 = new FormDialog(udgv) { Text = "kod_vykonu_zp" };
				// ShowDialog blocks until the dialog closes, so the unsubscribe below runs only
				// after the user has finished with the list.
				form2.ShowDialog();
				// Without this, each opening would add one more double-click handler. After three
				// openings, a single double-click would open three edit dialogs one after another.
				this.dataGridViewExKod_vykonu_zp.DoubleClick -= gridDoubleClick;
			};

			// This is the same flow for zdroj_cyklu, with linkLabelEx2, dataGridViewExZdroj_cyklu
			// and UserControlZdroj_cykluType in place of the kod_vykonu_zp parts.
			linkLabelEx2.Click += (row_o, row_e) =>
			{
				var udgv = new UserControlDataGridView
				{
					Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom
				};

				Action edit = () =>
				{
					if (this.dataGridViewExZdroj_cyklu.SelectedRows.Count > 0)
					{
						// The cast matches the element type of Model.zdroj_cyklu, the list this
						// grid is bound to, so every bound row yields a zdroj_cykluType.
						var value = (zdroj_cykluType)this.dataGridViewExZdroj_cyklu.SelectedRows[0].DataBoundItem;
						var uc = new UserControlZdroj_cykluType { Profile = this.Profile, Ctx = this.Ctx };
						uc.BindExact(value);
						new FormDialog(uc) { Text = "zdroj_cyklu" }.ShowDialog();
					}
				};
				System.EventHandler gridDoubleClick = (o, e) => edit();
				// This is attached for the lifetime of one dialog and detached after ShowDialog
				// returns.
				this.dataGridViewExZdroj_cyklu.DoubleClick += gridDoubleClick;
				udgv.ButtonEdit.Click += (o, e) => edit();
				udgv.ButtonAdd.Click += (o, e) =>
				{
					var uc = new UserControlZdroj_cykluType { Profile = this.Profile, Ctx = this.Ctx };
					uc.BindExact(new zdroj_cykluType { __Parent = this.Model });
					var form = new FormDialog(uc) { Text = "zdroj_cyklu" };
					// No cast is written here, so uc.Model must already be assignable to the
					// element type of Model.zdroj_cyklu for Add to compile.
					if (form.ShowDialog() == DialogResult.OK) this.Model.zdroj_cyklu.Add(uc.Model);
				};
				udgv.ButtonDelete.Click += (o, e) =>
				{
					// Deleting goes through the bound grid, as for kod_vykonu_zp, and its
					// ListChanged refreshes the count on linkLabelEx2.
					foreach (DataGridViewRow row in this.dataGridViewExZdroj_cyklu.SelectedRows.Cast<DataGridViewRow>()) this.dataGridViewExZdroj_cyklu.Rows.Remove(row);
				};

				this.dataGridViewExZdroj_cyklu.Dock = DockStyle.Fill;
				udgv.PanelDgv.Controls.Add(this.dataGridViewExZdroj_cyklu);
				var form2 = new FormDialog(udgv) { Text = "zdroj_cyklu" };
				form2.ShowDialog();
				this.dataGridViewExZdroj_cyklu.DoubleClick -= gridDoubleClick;
			};

			// This is the third copy of the pattern, for pgt_cil with linkLabelEx3,
			// dataGridViewExPgt_cil and UserControlPgt_cilType. The dialog titles reuse the
			// collection's own name.
			linkLabelEx3.Click += (row_o, row_e) =>
			{
				var udgv = new UserControlDataGridView
				{
					Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom
				};

				Action edit = () =>
				{
					if (this.dataGridViewExPgt_cil.SelectedRows.Count > 0)
					{
						// Only the first selected row is edited, and the editor works on that very
						// pgt_cilType object.
						var value = (pgt_cilType)this.dataGridViewExPgt_cil.SelectedRows[0].DataBoundItem;
						var uc = new UserControlPgt_cilType { Profile = this.Profile, Ctx = this.Ctx };
						uc.BindExact(value);
						new FormDialog(uc) { Text = "pgt_cil" }.ShowDialog();
					}
				};
				System.EventHandler gridDoubleClick = (o, e) => edit();
				this.dataGridViewExPgt_cil.DoubleClick += gridDoubleClick;
				udgv.ButtonEdit.Click += (o, e) => edit();
				udgv.ButtonAdd.Click += (o, e) =>
				{
					var uc = new UserControlPgt_cilType { Profile = this.Profile, Ctx = this.Ctx };
					uc.BindExact(new pgt_cilType { __Parent = this.Model });
					var form = new FormDialog(uc) { Text = "pgt_cil" };
					// The new pgt_cilType reaches Model.pgt_cil only on OK, and only then does
					// linkLabelEx3 change its count.
					if (form.ShowDialog() == DialogResult.OK) this.Model.pgt_cil.Add(uc.Model);
				};
				udgv.ButtonDelete.Click += (o, e) =>
				{
					foreach (DataGridViewRow row in this.dataGridViewExPgt_cil.SelectedRows.Cast<DataGridViewRow>()) this.dataGridViewExPgt_cil.Rows.Remove(row);
				};

				this.dataGridViewExPgt_cil.Dock = DockStyle.Fill;
				udgv.PanelDgv.Controls.Add(this.dataGridViewExPgt_cil);
				var form2 = new FormDialog(udgv) { Text = "pgt_cil" };
				form2.ShowDialog();
				// Removing this handler keeps later openings of the pgt_cil dialog from running
				// edit more than once per double-click.
				this.dataGridViewExPgt_cil.DoubleClick -= gridDoubleClick;
			};

			// DataSource is the model's own list, not a copy. Rows shown in the dialogs and items
			// in the model are therefore the same objects, and adding or deleting through the grid
			// changes the model.
			this.dataGridViewExKod_vykonu_zp.DataSource = this.Model.kod_vykonu_zp;
			this.dataGridViewExZdroj_cyklu.DataSource = this.Model.zdroj_cyklu;
			this.dataGridViewExPgt_cil.DataSource = this.Model.pgt_cil;

			// cy_vnitrni_cislo_zz
			SetValidationResult(Model.ValidateCy_vnitrni_cislo_zz, this.labelCy_vnitrni_cislo_zzError);
			// The box is loaded only when the model has a value. For null it keeps whatever Value
			// it already had, and that leftover value is what the checkbox handler copies into the
			// model if the user ticks the box later.
			if (Model.cy_vnitrni_cislo_zz != null) nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Value = Model.cy_vnitrni_cislo_zz.Value;
			// Chained assignment runs right to left: Enabled gets the null test and the same bool
			// becomes Checked. A stored value gives a ticked checkbox and an editable box; null
			// gives an unticked checkbox and a disabled box. This runs before the CheckedChanged
			// handler exists, so setting the initial state writes nothing back into the model.
			this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Checked = this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Enabled = Model.cy_vnitrni_cislo_zz != null;
			// TextChanged and KeyUp both call the one change method, and they are attached only
			// after the box was loaded, so loading never calls it. A typed digit raises both
			// events and calls the method twice; an arrow key changes no text and raises only
			// KeyUp.
			this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.TextChanged += (o, e) => this.NullableBigIntegerTextBoxCy_vnitrni_cislo_zzChanged();
			this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.KeyUp += (o, e) => this.NullableBigIntegerTextBoxCy_vnitrni_cislo_zzChanged();
			// Ticking enables the box, shows the error label again, stores the box's current Value
			// in the model and moves focus into the box. Unticking disables the box, hides the
			// label and sets the property to null. For example, with the box holding 7, ticking
			// makes cy_vnitrni_cislo_zz hold that value before any key is pressed.
			this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.CheckedChanged += (e, o) =>
			{
				this.labelCy_vnitrni_cislo_zzError.Visible = this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Enabled = this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Checked)
				{
					Model.cy_vnitrni_cislo_zz = this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Value;
					this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Select();
				}
				else Model.cy_vnitrni_cislo_zz = null;
			};

			// This repeats the state set above. Checked already holds this value, and WinForms
			// raises CheckedChanged only when the value actually changes, so the handler does not
			// run here and the model is not touched.
			this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Enabled = this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Checked = Model.cy_vnitrni_cislo_zz != null;
			// end cy_vnitrni_cislo_zz


			// cy_kontrolni_koncovka
			SetValidationResult(Model.ValidateCy_kontrolni_koncovka, this.labelCy_kontrolni_koncovkaError);
			// This field has no checkbox, so the box is always enabled and the UI has no way to
			// make the property null. A null value shows as empty text, because TextBox turns a
			// null Text into an empty string.
			this.textBoxCy_kontrolni_koncovka.Text = Model.cy_kontrolni_koncovka;
			// The change handlers are attached after Text is set, so loading the model value does
			// not count as an edit.
			this.textBoxCy_kontrolni_koncovka.TextChanged += (o, e) => this.TextBoxCy_kontrolni_koncovkaChanged();
			this.textBoxCy_kontrolni_koncovka.KeyUp += (o, e) => this.TextBoxCy_kontrolni_koncovkaChanged();

			// end cy_kontrolni_koncovka



			// cy_poznamka
			SetValidationResult(Model.ValidateCy_poznamka, this.labelCy_poznamkaError);
			// Text is set before the null test. A null cy_poznamka and an empty one both show
			// empty text, but only the empty one ticks the checkbox, so the checkbox, not the
			// text, tells null from empty.
			this.textBoxCy_poznamka.Text = Model.cy_poznamka;
			this.checkBox_textBoxCy_poznamka.Checked = this.textBoxCy_poznamka.Enabled = Model.cy_poznamka != null;
			this.textBoxCy_poznamka.TextChanged += (o, e) => this.TextBoxCy_poznamkaChanged();
			this.textBoxCy_poznamka.KeyUp += (o, e) => this.TextBoxCy_poznamkaChanged();
			this.checkBox_textBoxCy_poznamka.CheckedChanged += (e, o) =>
			{
				// Unticking hides the field's error label along with disabling the box; ticking
				// shows it again.
				this.labelCy_poznamkaError.Visible = this.textBoxCy_poznamka.Enabled = this.checkBox_textBoxCy_poznamka.Checked;
				if (this.checkBox_textBoxCy_poznamka.Checked)
				{
					// Ticking copies the current Text as it is, so ticking with nothing typed
					// stores an empty string rather than null.
					Model.cy_poznamka = this.textBoxCy_poznamka.Text;
					this.textBoxCy_poznamka.Select();
				}
				else Model.cy_poznamka = null;
			};

			this.textBoxCy_poznamka.Enabled = this.checkBox_textBoxCy_poznamka.Checked = Model.cy_poznamka != null;
			// end cy_poznamka



			// zena_rodne_cislo
			SetValidationResult(Model.ValidateZena_rodne_cislo, this.labelZena_rodne_cisloError);
			// This uses the same optional-text pattern. Trace: a stored value shows ticked and
			// editable. Unticking sets zena_rodne_cislo to null but leaves the text in the now
			// disabled box, so ticking again puts that same text back into the model.
			this.textBoxZena_rodne_cislo.Text = Model.zena_rodne_cislo;
			this.checkBox_textBoxZena_rodne_cislo.Checked = this.textBoxZena_rodne_cislo.Enabled = Model.zena_rodne_cislo != null;
			this.textBoxZena_rodne_cislo.TextChanged += (o, e) => this.TextBoxZena_rodne_cisloChanged();
			this.textBoxZena_rodne_cislo.KeyUp += (o, e) => this.TextBoxZena_rodne_cisloChanged();
			this.checkBox_textBoxZena_rodne_cislo.CheckedChanged += (e, o) =>
			{
				this.labelZena_rodne_cisloError.Visible = this.textBoxZena_rodne_cislo.Enabled = this.checkBox_textBoxZena_rodne_cislo.Checked;
				if (this.checkBox_textBoxZena_rodne_cislo.Checked)
				{
					Model.zena_rodne_cislo = this.textBoxZena_rodne_cislo.Text;
					this.textBoxZena_rodne_cislo.Select();
				}
				else Model.zena_rodne_cislo = null;
			};

			// Checked already equals the null test, so this line raises no event and writes
			// nothing.
			this.textBoxZena_rodne_cislo.Enabled = this.checkBox_textBoxZena_rodne_cislo.Checked = Model.zena_rodne_cislo != null;
			// end zena_rodne_cislo


			// zena_datum_narozeni
			SetValidationResult(Model.ValidateZena_datum_narozeni, this.labelZena_datum_narozeniError);
			// Date pickers are loaded the same way as the number boxes. For a null
			// zena_datum_narozeni the picker keeps its own current date, and that date is not
			// written to the model.
			if (Model.zena_datum_narozeni != null) nullableDatePickerZena_datum_narozeni.Value = Model.zena_datum_narozeni.Value;
			// Date pickers toggle Visible instead of Enabled. With no date in the model the picker
			// is hidden entirely, and the checkbox alone stays on screen as the way to add one.
			this.checkBox_nullableDatePickerZena_datum_narozeni.Checked = this.nullableDatePickerZena_datum_narozeni.Visible = Model.zena_datum_narozeni != null;
			// Pickers hook only ValueChanged. There is no KeyUp route as there is for the text
			// boxes.
			this.nullableDatePickerZena_datum_narozeni.ValueChanged += (o, e) => this.NullableDatePickerZena_datum_narozeniChanged();
			this.checkBox_nullableDatePickerZena_datum_narozeni.CheckedChanged += (e, o) =>
			{
				this.labelZena_datum_narozeniError.Visible = this.nullableDatePickerZena_datum_narozeni.Visible = this.checkBox_nullableDatePickerZena_datum_narozeni.Checked;
				if (this.checkBox_nullableDatePickerZena_datum_narozeni.Checked)
				{
					// This stores whatever date the picker holds. After a load with no model date,
					// that is the picker's own initial value, not one taken from the model.
					Model.zena_datum_narozeni = this.nullableDatePickerZena_datum_narozeni.Value;
					this.nullableDatePickerZena_datum_narozeni.Select();
				}
				else Model.zena_datum_narozeni = null;
			};

			// This re-sync uses Visible, matching the picker's load and toggle lines above; using
			// Enabled here would leave a hidden picker shown but greyed.
			this.nullableDatePickerZena_datum_narozeni.Visible = this.checkBox_nullableDatePickerZena_datum_narozeni.Checked = Model.zena_datum_narozeni != null;
			// end zena_datum_narozeni
			// zena_datum_narozeni_rok
			SetValidationResult(Model.ValidateZena_datum_narozeni_rok, this.labelZena_datum_narozeni_rokError);
			// zena_datum_narozeni_rok is edited in a big-integer box, not a date picker, so it
			// follows the Enabled-based number pattern.
			if (Model.zena_datum_narozeni_rok != null) nullableBigIntegerTextBoxZena_datum_narozeni_rok.Value = Model.zena_datum_narozeni_rok.Value;
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Checked = this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Enabled = Model.zena_datum_narozeni_rok != null;
			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.TextChanged += (o, e) => this.NullableBigIntegerTextBoxZena_datum_narozeni_rokChanged();
			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.KeyUp += (o, e) => this.NullableBigIntegerTextBoxZena_datum_narozeni_rokChanged();
			this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.CheckedChanged += (e, o) =>
			{
				this.labelZena_datum_narozeni_rokError.Visible = this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Enabled = this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Checked)
				{
					// For example, if the box still shows a year left from before and the user
					// ticks the checkbox, that number becomes zena_datum_narozeni_rok immediately.
					Model.zena_datum_narozeni_rok = this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Value;
					this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Select();
				}
				else Model.zena_datum_narozeni_rok = null;
			};

			this.nullableBigIntegerTextBoxZena_datum_narozeni_rok.Enabled = this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok.Checked = Model.zena_datum_narozeni_rok != null;
			// end zena_datum_narozeni_rok


			// zena_stat_obc
			SetValidationResult(Model.ValidateZena_stat_obc, this.labelZena_stat_obcError);
			// zena_stat_obc has no checkbox. Like cy_kontrolni_koncovka, it is always editable and
			// never set to null by this control.
			this.textBoxZena_stat_obc.Text = Model.zena_stat_obc;
			// TextChanged also fires when code assigns Text, so any later programmatic assignment
			// to this box reaches the change method as well.
			this.textBoxZena_stat_obc.TextChanged += (o, e) => this.TextBoxZena_stat_obcChanged();
			this.textBoxZena_stat_obc.KeyUp += (o, e) => this.TextBoxZena_stat_obcChanged();

			// end zena_stat_obc


			// zena_pobyt_cr
			SetValidationResult(Model.ValidateZena_pobyt_cr, this.labelZena_pobyt_crError);
			this.textBoxZena_pobyt_cr.Text = Model.zena_pobyt_cr;
			// The box is enabled only when zena_pobyt_cr is non-null, so typing cannot start until
			// the checkbox is ticked.
			this.checkBox_textBoxZena_pobyt_cr.Checked = this.textBoxZena_pobyt_cr.Enabled = Model.zena_pobyt_cr != null;
			this.textBoxZena_pobyt_cr.TextChanged += (o, e) => this.TextBoxZena_pobyt_crChanged();
			this.textBoxZena_pobyt_cr.KeyUp += (o, e) => this.TextBoxZena_pobyt_crChanged();
			this.checkBox_textBoxZena_pobyt_cr.CheckedChanged += (e, o) =>
			{
				this.labelZena_pobyt_crError.Visible = this.textBoxZena_pobyt_cr.Enabled = this.checkBox_textBoxZena_pobyt_cr.Checked;
				if (this.checkBox_textBoxZena_pobyt_cr.Checked)
				{
					Model.zena_pobyt_cr = this.textBoxZena_pobyt_cr.Text;
					// Select moves keyboard focus into the box that was just enabled, so the user
					// can type at once. Only the ticking path calls it.
					this.textBoxZena_pobyt_cr.Select();
				}
				else Model.zena_pobyt_cr = null;
			};

			this.textBoxZena_pobyt_cr.Enabled = this.checkBox_textBoxZena_pobyt_cr.Checked = Model.zena_pobyt_cr != null;
			// end zena_pobyt_cr


			// zena_zeme_pobyt
			SetValidationResult(Model.ValidateZena_zeme_pobyt, this.labelZena_zeme_pobytError);
			this.textBoxZena_zeme_pobyt.Text = Model.zena_zeme_pobyt;
			// A null zena_zeme_pobyt loads as empty text in a disabled box with an unticked
			// checkbox.
			this.checkBox_textBoxZena_zeme_pobyt.Checked = this.textBoxZena_zeme_pobyt.Enabled = Model.zena_zeme_pobyt != null;
			this.textBoxZena_zeme_pobyt.TextChanged += (o, e) => this.TextBoxZena_zeme_pobytChanged();
			this.textBoxZena_zeme_pobyt.KeyUp += (o, e) => this.TextBoxZena_zeme_pobytChanged();
			this.checkBox_textBoxZena_zeme_pobyt.CheckedChanged += (e, o) =>
			{
				// Enabled is assigned before Select is called further down. A disabled control
				// cannot take focus, so doing these in the other order would leave focus where it
				// was.
				this.labelZena_zeme_pobytError.Visible = this.textBoxZena_zeme_pobyt.Enabled = this.checkBox_textBoxZena_zeme_pobyt.Checked;
				if (this.checkBox_textBoxZena_zeme_pobyt.Checked)
				{
					Model.zena_zeme_pobyt = this.textBoxZena_zeme_pobyt.Text;
					this.textBoxZena_zeme_pobyt.Select();
				}
				else Model.zena_zeme_pobyt = null;
			};

			this.textBoxZena_zeme_pobyt.Enabled = this.checkBox_textBoxZena_zeme_pobyt.Checked = Model.zena_zeme_pobyt != null;
			// end zena_zeme_pobyt


			// zena_duvod_vek
			SetValidationResult(Model.ValidateZena_duvod_vek, this.labelZena_duvod_vekError);
			this.textBoxZena_duvod_vek.Text = Model.zena_duvod_vek;
			// For zena_duvod_vek, a value that is an empty string still counts as present: the
			// checkbox is ticked and the box is editable.
			this.checkBox_textBoxZena_duvod_vek.Checked = this.textBoxZena_duvod_vek.Enabled = Model.zena_duvod_vek != null;
			this.textBoxZena_duvod_vek.TextChanged += (o, e) => this.TextBoxZena_duvod_vekChanged();
			this.textBoxZena_duvod_vek.KeyUp += (o, e) => this.TextBoxZena_duvod_vekChanged();
			// The handler ignores its event arguments and reads the checkbox's Checked property,
			// so it acts on the state after the click.
			this.checkBox_textBoxZena_duvod_vek.CheckedChanged += (e, o) =>
			{
				this.labelZena_duvod_vekError.Visible = this.textBoxZena_duvod_vek.Enabled = this.checkBox_textBoxZena_duvod_vek.Checked;
				if (this.checkBox_textBoxZena_duvod_vek.Checked)
				{
					Model.zena_duvod_vek = this.textBoxZena_duvod_vek.Text;
					this.textBoxZena_duvod_vek.Select();
				}
				else Model.zena_duvod_vek = null;
			};

			this.textBoxZena_duvod_vek.Enabled = this.checkBox_textBoxZena_duvod_vek.Checked = Model.zena_duvod_vek != null;
			// end zena_duvod_vek


			// zena_byla_jiz_teh
			SetValidationResult(Model.ValidateZena_byla_jiz_teh, this.labelZena_byla_jiz_tehError);
			this.textBoxZena_byla_jiz_teh.Text = Model.zena_byla_jiz_teh;
			// Trace: zena_byla_jiz_teh holds "A", so the box shows "A", ticked and enabled.
			// Unticking sets the property to null, and re-ticking writes "A" back.
			this.checkBox_textBoxZena_byla_jiz_teh.Checked = this.textBoxZena_byla_jiz_teh.Enabled = Model.zena_byla_jiz_teh != null;
			this.textBoxZena_byla_jiz_teh.TextChanged += (o, e) => this.TextBoxZena_byla_jiz_tehChanged();
			this.textBoxZena_byla_jiz_teh.KeyUp += (o, e) => this.TextBoxZena_byla_jiz_tehChanged();
			this.checkBox_textBoxZena_byla_jiz_teh.CheckedChanged += (e, o) =>
			{
				this.labelZena_byla_jiz_tehError.Visible = this.textBoxZena_byla_jiz_teh.Enabled = this.checkBox_textBoxZena_byla_jiz_teh.Checked;
				if (this.checkBox_textBoxZena_byla_jiz_teh.Checked)
				{
					Model.zena_byla_jiz_teh = this.textBoxZena_byla_jiz_teh.Text;
					this.textBoxZena_byla_jiz_teh.Select();
				}
				else Model.zena_byla_jiz_teh = null;
			};

			this.textBoxZena_byla_jiz_teh.Enabled = this.checkBox_textBoxZena_byla_jiz_teh.Checked = Model.zena_byla_jiz_teh != null;
			// end zena_byla_jiz_teh


			// zena_indik_hlavni
			SetValidationResult(Model.ValidateZena_indik_hlavni, this.labelZena_indik_hlavniError);
			this.textBoxZena_indik_hlavni.Text = Model.zena_indik_hlavni;
			// zena_indik_hlavni follows the optional-text pattern: the checkbox controls both the
			// model's null state and whether the box accepts input.
			this.checkBox_textBoxZena_indik_hlavni.Checked = this.textBoxZena_indik_hlavni.Enabled = Model.zena_indik_hlavni != null;
			this.textBoxZena_indik_hlavni.TextChanged += (o, e) => this.TextBoxZena_indik_hlavniChanged();
			this.textBoxZena_indik_hlavni.KeyUp += (o, e) => this.TextBoxZena_indik_hlavniChanged();
			this.checkBox_textBoxZena_indik_hlavni.CheckedChanged += (e, o) =>
			{
				this.labelZena_indik_hlavniError.Visible = this.textBoxZena_indik_hlavni.Enabled = this.checkBox_textBoxZena_indik_hlavni.Checked;
				if (this.checkBox_textBoxZena_indik_hlavni.Checked)
				{
					// The model takes the full box text at tick time; later edits arrive through
					// the change method wired to TextChanged and KeyUp.
					Model.zena_indik_hlavni = this.textBoxZena_indik_hlavni.Text;
					this.textBoxZena_indik_hlavni.Select();
				}
				else Model.zena_indik_hlavni = null;
			};

			this.textBoxZena_indik_hlavni.Enabled = this.checkBox_textBoxZena_indik_hlavni.Checked = Model.zena_indik_hlavni != null;
			// end zena_indik_hlavni


			// zena_indik_jina_poznamka
			SetValidationResult(Model.ValidateZena_indik_jina_poznamka, this.labelZena_indik_jina_poznamkaError);
			this.textBoxZena_indik_jina_poznamka.Text = Model.zena_indik_jina_poznamka;
			// zena_indik_jina_poznamka starts enabled and ticked only when the model already holds
			// a string for it.
			this.checkBox_textBoxZena_indik_jina_poznamka.Checked = this.textBoxZena_indik_jina_poznamka.Enabled = Model.zena_indik_jina_poznamka != null;
			this.textBoxZena_indik_jina_poznamka.TextChanged += (o, e) => this.TextBoxZena_indik_jina_poznamkaChanged();
			this.textBoxZena_indik_jina_poznamka.KeyUp += (o, e) => this.TextBoxZena_indik_jina_poznamkaChanged();
			this.checkBox_textBoxZena_indik_jina_poznamka.CheckedChanged += (e, o) =>
			{
				this.labelZena_indik_jina_poznamkaError.Visible = this.textBoxZena_indik_jina_poznamka.Enabled = this.checkBox_textBoxZena_indik_jina_poznamka.Checked;
				if (this.checkBox_textBoxZena_indik_jina_poznamka.Checked)
				{
					Model.zena_indik_jina_poznamka = this.textBoxZena_indik_jina_poznamka.Text;
					this.textBoxZena_indik_jina_poznamka.Select();
				}
				else Model.zena_indik_jina_poznamka = null;
			};

			this.textBoxZena_indik_jina_poznamka.Enabled = this.checkBox_textBoxZena_indik_jina_poznamka.Checked = Model.zena_indik_jina_poznamka != null;
			// end zena_indik_jina_poznamka


			// zena_indik_vedlej
			SetValidationResult(Model.ValidateZena_indik_vedlej, this.labelZena_indik_vedlejError);
			this.textBoxZena_indik_vedlej.Text = Model.zena_indik_vedlej;
			// Each optional field has its own checkbox and handler, so toggling zena_indik_vedlej
			// changes only this property and its own error label.
			this.checkBox_textBoxZena_indik_vedlej.Checked = this.textBoxZena_indik_vedlej.Enabled = Model.zena_indik_vedlej != null;
			this.textBoxZena_indik_vedlej.TextChanged += (o, e) => this.TextBoxZena_indik_vedlejChanged();
			this.textBoxZena_indik_vedlej.KeyUp += (o, e) => this.TextBoxZena_indik_vedlejChanged();
			this.checkBox_textBoxZena_indik_vedlej.CheckedChanged += (e, o) =>
			{
				this.labelZena_indik_vedlejError.Visible = this.textBoxZena_indik_vedlej.Enabled = this.checkBox_textBoxZena_indik_vedlej.Checked;
				if (this.checkBox_textBoxZena_indik_vedlej.Checked)
				{
					Model.zena_indik_vedlej = this.textBoxZena_indik_vedlej.Text;
					this.textBoxZena_indik_vedlej.Select();
				}
				else Model.zena_indik_vedlej = null;
			};

			this.textBoxZena_indik_vedlej.Enabled = this.checkBox_textBoxZena_indik_vedlej.Checked = Model.zena_indik_vedlej != null;
			// end zena_indik_vedlej


			// muz_indik
			SetValidationResult(Model.ValidateMuz_indik, this.labelMuz_indikError);
			this.textBoxMuz_indik.Text = Model.muz_indik;
			// muz_indik is loaded, toggled and re-synced exactly as the zena_ text fields are.
			this.checkBox_textBoxMuz_indik.Checked = this.textBoxMuz_indik.Enabled = Model.muz_indik != null;
			this.textBoxMuz_indik.TextChanged += (o, e) => this.TextBoxMuz_indikChanged();
			this.textBoxMuz_indik.KeyUp += (o, e) => this.TextBoxMuz_indikChanged();
			this.checkBox_textBoxMuz_indik.CheckedChanged += (e, o) =>
			{
				this.labelMuz_indikError.Visible = this.textBoxMuz_indik.Enabled = this.checkBox_textBoxMuz_indik.Checked;
				if (this.checkBox_textBoxMuz_indik.Checked)
				{
					Model.muz_indik = this.textBoxMuz_indik.Text;
					this.textBoxMuz_indik.Select();
				}
				else Model.muz_indik = null;
			};

			this.textBoxMuz_indik.Enabled = this.checkBox_textBoxMuz_indik.Checked = Model.muz_indik != null;
			// end muz_indik


			// akt_lec_neplod
			SetValidationResult(Model.ValidateAkt_lec_neplod, this.labelAkt_lec_neplodError);
			this.textBoxAkt_lec_neplod.Text = Model.akt_lec_neplod;
			// For akt_lec_neplod, an unticked checkbox on load means the property was null in the
			// model; nothing is written to it until the user ticks or types.
			this.checkBox_textBoxAkt_lec_neplod.Checked = this.textBoxAkt_lec_neplod.Enabled = Model.akt_lec_neplod != null;
			this.textBoxAkt_lec_neplod.TextChanged += (o, e) => this.TextBoxAkt_lec_neplodChanged();
			this.textBoxAkt_lec_neplod.KeyUp += (o, e) => this.TextBoxAkt_lec_neplodChanged();
			this.checkBox_textBoxAkt_lec_neplod.CheckedChanged += (e, o) =>
			{
				this.labelAkt_lec_neplodError.Visible = this.textBoxAkt_lec_neplod.Enabled = this.checkBox_textBoxAkt_lec_neplod.Checked;
				if (this.checkBox_textBoxAkt_lec_neplod.Checked)
				{
					Model.akt_lec_neplod = this.textBoxAkt_lec_neplod.Text;
					this.textBoxAkt_lec_neplod.Select();
				}
				else Model.akt_lec_neplod = null;
			};

			this.textBoxAkt_lec_neplod.Enabled = this.checkBox_textBoxAkt_lec_neplod.Checked = Model.akt_lec_neplod != null;
			// end akt_lec_neplod


			// cy_datum_zahaj
			SetValidationResult(Model.ValidateCy_datum_zahaj, this.labelCy_datum_zahajError);
			if (Model.cy_datum_zahaj != null) nullableDatePickerCy_datum_zahaj.Value = Model.cy_datum_zahaj.Value;
			// A null cy_datum_zahaj hides the picker, and the checkbox is the only control left
			// showing for this field.
			this.checkBox_nullableDatePickerCy_datum_zahaj.Checked = this.nullableDatePickerCy_datum_zahaj.Visible = Model.cy_datum_zahaj != null;
			this.nullableDatePickerCy_datum_zahaj.ValueChanged += (o, e) => this.NullableDatePickerCy_datum_zahajChanged();
			this.checkBox_nullableDatePickerCy_datum_zahaj.CheckedChanged += (e, o) =>
			{
				this.labelCy_datum_zahajError.Visible = this.nullableDatePickerCy_datum_zahaj.Visible = this.checkBox_nullableDatePickerCy_datum_zahaj.Checked;
				if (this.checkBox_nullableDatePickerCy_datum_zahaj.Checked)
				{
					// Ticking writes the picker's date into cy_datum_zahaj at once. Changing the
					// date later goes through the ValueChanged hook instead.
					Model.cy_datum_zahaj = this.nullableDatePickerCy_datum_zahaj.Value;
					this.nullableDatePickerCy_datum_zahaj.Select();
				}
				else Model.cy_datum_zahaj = null;
			};

			this.nullableDatePickerCy_datum_zahaj.Visible = this.checkBox_nullableDatePickerCy_datum_zahaj.Checked = Model.cy_datum_zahaj != null;
			// end cy_datum_zahaj


			// cy_cil
			SetValidationResult(Model.ValidateCy_cil, this.labelCy_cilError);
			// cy_cil has no checkbox, so it is always shown and editable; clearing the text leaves
			// an empty string, never null.
			this.textBoxCy_cil.Text = Model.cy_cil;
			this.textBoxCy_cil.TextChanged += (o, e) => this.TextBoxCy_cilChanged();
			this.textBoxCy_cil.KeyUp += (o, e) => this.TextBoxCy_cilChanged();

			// end cy_cil


			// cil_cy_jina_poznamka
			SetValidationResult(Model.ValidateCil_cy_jina_poznamka, this.labelCil_cy_jina_poznamkaError);
			this.textBoxCil_cy_jina_poznamka.Text = Model.cil_cy_jina_poznamka;
			// cil_cy_jina_poznamka is optional text: checkbox and box state both follow whether
			// the model value is null.
			this.checkBox_textBoxCil_cy_jina_poznamka.Checked = this.textBoxCil_cy_jina_poznamka.Enabled = Model.cil_cy_jina_poznamka != null;
			this.textBoxCil_cy_jina_poznamka.TextChanged += (o, e) => this.TextBoxCil_cy_jina_poznamkaChanged();
			this.textBoxCil_cy_jina_poznamka.KeyUp += (o, e) => this.TextBoxCil_cy_jina_poznamkaChanged();
			this.checkBox_textBoxCil_cy_jina_poznamka.CheckedChanged += (e, o) =>
			{
				this.labelCil_cy_jina_poznamkaError.Visible = this.textBoxCil_cy_jina_poznamka.Enabled = this.checkBox_textBoxCil_cy_jina_poznamka.Checked;
				if (this.checkBox_textBoxCil_cy_jina_poznamka.Checked)
				{
					Model.cil_cy_jina_poznamka = this.textBoxCil_cy_jina_poznamka.Text;
					this.textBoxCil_cy_jina_poznamka.Select();
				}
				else Model.cil_cy_jina_poznamka = null;
			};

			this.textBoxCil_cy_jina_poznamka.Enabled = this.checkBox_textBoxCil_cy_jina_poznamka.Checked = Model.cil_cy_jina_poznamka != null;
			// end cil_cy_jina_poznamka


			// zamysl_pocet_emb_pro_et
			SetValidationResult(Model.ValidateZamysl_pocet_emb_pro_et, this.labelZamysl_pocet_emb_pro_etError);
			// zamysl_pocet_emb_pro_et is a number field. The box's Value is set only when the
			// model holds one, so the .Value read on the model is never reached for null.
			if (Model.zamysl_pocet_emb_pro_et != null) nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Value = Model.zamysl_pocet_emb_pro_et.Value;
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Checked = this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Enabled = Model.zamysl_pocet_emb_pro_et != null;
			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.TextChanged += (o, e) => this.NullableBigIntegerTextBoxZamysl_pocet_emb_pro_etChanged();
			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.KeyUp += (o, e) => this.NullableBigIntegerTextBoxZamysl_pocet_emb_pro_etChanged();
			this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.CheckedChanged += (e, o) =>
			{
				this.labelZamysl_pocet_emb_pro_etError.Visible = this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Enabled = this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Checked)
				{
					// Trace: with the box showing 2 and the checkbox unticked, ticking writes that
					// value into zamysl_pocet_emb_pro_et. Unticking afterwards resets it to null,
					// while the box keeps showing 2.
					Model.zamysl_pocet_emb_pro_et = this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Value;
					this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Select();
				}
				else Model.zamysl_pocet_emb_pro_et = null;
			};

			this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Enabled = this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Checked = Model.zamysl_pocet_emb_pro_et != null;
			// end zamysl_pocet_emb_pro_et


			// stimul_ovar_nebo_endom
			SetValidationResult(Model.ValidateStimul_ovar_nebo_endom, this.labelStimul_ovar_nebo_endomError);
			this.textBoxStimul_ovar_nebo_endom.Text = Model.stimul_ovar_nebo_endom;
			// stimul_ovar_nebo_endom is optional text, with the same tick-to-store and
			// untick-to-null handling.
			this.checkBox_textBoxStimul_ovar_nebo_endom.Checked = this.textBoxStimul_ovar_nebo_endom.Enabled = Model.stimul_ovar_nebo_endom != null;
			this.textBoxStimul_ovar_nebo_endom.TextChanged += (o, e) => this.TextBoxStimul_ovar_nebo_endomChanged();
			this.textBoxStimul_ovar_nebo_endom.KeyUp += (o, e) => this.TextBoxStimul_ovar_nebo_endomChanged();
			this.checkBox_textBoxStimul_ovar_nebo_endom.CheckedChanged += (e, o) =>
			{
				this.labelStimul_ovar_nebo_endomError.Visible = this.textBoxStimul_ovar_nebo_endom.Enabled = this.checkBox_textBoxStimul_ovar_nebo_endom.Checked;
				if (this.checkBox_textBoxStimul_ovar_nebo_endom.Checked)
				{
					Model.stimul_ovar_nebo_endom = this.textBoxStimul_ovar_nebo_endom.Text;
					this.textBoxStimul_ovar_nebo_endom.Select();
				}
				else Model.stimul_ovar_nebo_endom = null;
			};

			this.textBoxStimul_ovar_nebo_endom.Enabled = this.checkBox_textBoxStimul_ovar_nebo_endom.Checked = Model.stimul_ovar_nebo_endom != null;
			// end stimul_ovar_nebo_endom


			// icsi_zamysleno
			SetValidationResult(Model.ValidateIcsi_zamysleno, this.labelIcsi_zamyslenoError);
			this.textBoxIcsi_zamysleno.Text = Model.icsi_zamysleno;
			// icsi_zamysleno is enabled only when ticked, so with a null value no TextChanged can
			// come from typing until the checkbox is ticked.
			this.checkBox_textBoxIcsi_zamysleno.Checked = this.textBoxIcsi_zamysleno.Enabled = Model.icsi_zamysleno != null;
			this.textBoxIcsi_zamysleno.TextChanged += (o, e) => this.TextBoxIcsi_zamyslenoChanged();
			this.textBoxIcsi_zamysleno.KeyUp += (o, e) => this.TextBoxIcsi_zamyslenoChanged();
			this.checkBox_textBoxIcsi_zamysleno.CheckedChanged += (e, o) =>
			{
				this.labelIcsi_zamyslenoError.Visible = this.textBoxIcsi_zamysleno.Enabled = this.checkBox_textBoxIcsi_zamysleno.Checked;
				if (this.checkBox_textBoxIcsi_zamysleno.Checked)
				{
					Model.icsi_zamysleno = this.textBoxIcsi_zamysleno.Text;
					this.textBoxIcsi_zamysleno.Select();
				}
				else Model.icsi_zamysleno = null;
			};

			this.textBoxIcsi_zamysleno.Enabled = this.checkBox_textBoxIcsi_zamysleno.Checked = Model.icsi_zamysleno != null;
			// end icsi_zamysleno


			// cy_co_skut_provedeno
			SetValidationResult(Model.ValidateCy_co_skut_provedeno, this.labelCy_co_skut_provedenoError);
			this.textBoxCy_co_skut_provedeno.Text = Model.cy_co_skut_provedeno;
			// cy_co_skut_provedeno follows the same pattern; its companion
			// cy_co_skut_provedeno_pozn has a separate checkbox and is set independently.
			this.checkBox_textBoxCy_co_skut_provedeno.Checked = this.textBoxCy_co_skut_provedeno.Enabled = Model.cy_co_skut_provedeno != null;
			this.textBoxCy_co_skut_provedeno.TextChanged += (o, e) => this.TextBoxCy_co_skut_provedenoChanged();
			this.textBoxCy_co_skut_provedeno.KeyUp += (o, e) => this.TextBoxCy_co_skut_provedenoChanged();
			this.checkBox_textBoxCy_co_skut_provedeno.CheckedChanged += (e, o) =>
			{
				this.labelCy_co_skut_provedenoError.Visible = this.textBoxCy_co_skut_provedeno.Enabled = this.checkBox_textBoxCy_co_skut_provedeno.Checked;
				if (this.checkBox_textBoxCy_co_skut_provedeno.Checked)
				{
					Model.cy_co_skut_provedeno = this.textBoxCy_co_skut_provedeno.Text;
					this.textBoxCy_co_skut_provedeno.Select();
				}
				else Model.cy_co_skut_provedeno = null;
			};

			this.textBoxCy_co_skut_provedeno.Enabled = this.checkBox_textBoxCy_co_skut_provedeno.Checked = Model.cy_co_skut_provedeno != null;
			// end cy_co_skut_provedeno


			// ohss_tretiho_stup
			SetValidationResult(Model.ValidateOhss_tretiho_stup, this.labelOhss_tretiho_stupError);
			// ohss_tretiho_stup has no checkbox and is always editable. A null value shows as
			// empty text.
			this.textBoxOhss_tretiho_stup.Text = Model.ohss_tretiho_stup;
			this.textBoxOhss_tretiho_stup.TextChanged += (o, e) => this.TextBoxOhss_tretiho_stupChanged();
			this.textBoxOhss_tretiho_stup.KeyUp += (o, e) => this.TextBoxOhss_tretiho_stupChanged();

			// end ohss_tretiho_stup


			// krvac_po_odb_oo
			SetValidationResult(Model.ValidateKrvac_po_odb_oo, this.labelKrvac_po_odb_ooError);
			// krvac_po_odb_oo is another always-editable text field with no null toggle.
			this.textBoxKrvac_po_odb_oo.Text = Model.krvac_po_odb_oo;
			this.textBoxKrvac_po_odb_oo.TextChanged += (o, e) => this.TextBoxKrvac_po_odb_ooChanged();
			this.textBoxKrvac_po_odb_oo.KeyUp += (o, e) => this.TextBoxKrvac_po_odb_ooChanged();

			// end krvac_po_odb_oo
			// infek_po_odb_oo
			SetValidationResult(Model.ValidateInfek_po_odb_oo, this.labelInfek_po_odb_ooError);
			// infek_po_odb_oo has no checkbox either; its change method is the only route from the
			// box to the model.
			this.textBoxInfek_po_odb_oo.Text = Model.infek_po_odb_oo;
			this.textBoxInfek_po_odb_oo.TextChanged += (o, e) => this.TextBoxInfek_po_odb_ooChanged();
			this.textBoxInfek_po_odb_oo.KeyUp += (o, e) => this.TextBoxInfek_po_odb_ooChanged();

			// end infek_po_odb_oo
			// zamysl_pgt
			SetValidationResult(Model.ValidateZamysl_pgt, this.labelZamysl_pgtError);
			// zamysl_pgt is always-editable text without a checkbox, so it keeps a string once
			// edited.
			this.textBoxZamysl_pgt.Text = Model.zamysl_pgt;
			this.textBoxZamysl_pgt.TextChanged += (o, e) => this.TextBoxZamysl_pgtChanged();
			this.textBoxZamysl_pgt.KeyUp += (o, e) => this.TextBoxZamysl_pgtChanged();

			// end zamysl_pgt
			// cy_co_skut_provedeno_pozn
			SetValidationResult(Model.ValidateCy_co_skut_provedeno_pozn, this.labelCy_co_skut_provedeno_poznError);
			this.textBoxCy_co_skut_provedeno_pozn.Text = Model.cy_co_skut_provedeno_pozn;
			// cy_co_skut_provedeno_pozn is optional. Its checkbox is independent of the one for
			// cy_co_skut_provedeno, so either can be null while the other holds text.
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.Checked = this.textBoxCy_co_skut_provedeno_pozn.Enabled = Model.cy_co_skut_provedeno_pozn != null;
			this.textBoxCy_co_skut_provedeno_pozn.TextChanged += (o, e) => this.TextBoxCy_co_skut_provedeno_poznChanged();
			this.textBoxCy_co_skut_provedeno_pozn.KeyUp += (o, e) => this.TextBoxCy_co_skut_provedeno_poznChanged();
			this.checkBox_textBoxCy_co_skut_provedeno_pozn.CheckedChanged += (e, o) =>
			{
				this.labelCy_co_skut_provedeno_poznError.Visible = this.textBoxCy_co_skut_provedeno_pozn.Enabled = this.checkBox_textBoxCy_co_skut_provedeno_pozn.Checked;
				if (this.checkBox_textBoxCy_co_skut_provedeno_pozn.Checked)
				{
					Model.cy_co_skut_provedeno_pozn = this.textBoxCy_co_skut_provedeno_pozn.Text;
					this.textBoxCy_co_skut_provedeno_pozn.Select();
				}
				else Model.cy_co_skut_provedeno_pozn = null;
			};

			this.textBoxCy_co_skut_provedeno_pozn.Enabled = this.checkBox_textBoxCy_co_skut_provedeno_pozn.Checked = Model.cy_co_skut_provedeno_pozn != null;
			// end cy_co_skut_provedeno_pozn


			// cy_hradi
			SetValidationResult(Model.ValidateCy_hradi, this.labelCy_hradiError);
			// cy_hradi is a number field. A null model value leaves the box's previous Value in
			// place, disabled and unticked.
			if (Model.cy_hradi != null) nullableBigIntegerTextBoxCy_hradi.Value = Model.cy_hradi.Value;
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.Checked = this.nullableBigIntegerTextBoxCy_hradi.Enabled = Model.cy_hradi != null;
			this.nullableBigIntegerTextBoxCy_hradi.TextChanged += (o, e) => this.NullableBigIntegerTextBoxCy_hradiChanged();
			this.nullableBigIntegerTextBoxCy_hradi.KeyUp += (o, e) => this.NullableBigIntegerTextBoxCy_hradiChanged();
			this.checkBox_nullableBigIntegerTextBoxCy_hradi.CheckedChanged += (e, o) =>
			{
				this.labelCy_hradiError.Visible = this.nullableBigIntegerTextBoxCy_hradi.Enabled = this.checkBox_nullableBigIntegerTextBoxCy_hradi.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxCy_hradi.Checked)
				{
					// Ticking stores the box's current Value in cy_hradi and focuses the box so
					// the number can be edited straight away.
					Model.cy_hradi = this.nullableBigIntegerTextBoxCy_hradi.Value;
					this.nullableBigIntegerTextBoxCy_hradi.Select();
				}
				else Model.cy_hradi = null;
			};

			this.nullableBigIntegerTextBoxCy_hradi.Enabled = this.checkBox_nullableBigIntegerTextBoxCy_hradi.Checked = Model.cy_hradi != null;
			// end cy_hradi


			// vykaz_cy_zp_datum
			SetValidationResult(Model.ValidateVykaz_cy_zp_datum, this.labelVykaz_cy_zp_datumError);
			if (Model.vykaz_cy_zp_datum != null) nullableDatePickerVykaz_cy_zp_datum.Value = Model.vykaz_cy_zp_datum.Value;
			// A missing vykaz_cy_zp_datum hides the picker; a stored date shows it with the
			// checkbox ticked.
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Checked = this.nullableDatePickerVykaz_cy_zp_datum.Visible = Model.vykaz_cy_zp_datum != null;
			this.nullableDatePickerVykaz_cy_zp_datum.ValueChanged += (o, e) => this.NullableDatePickerVykaz_cy_zp_datumChanged();
			this.checkBox_nullableDatePickerVykaz_cy_zp_datum.CheckedChanged += (e, o) =>
			{
				this.labelVykaz_cy_zp_datumError.Visible = this.nullableDatePickerVykaz_cy_zp_datum.Visible = this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Checked;
				if (this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Checked)
				{
					Model.vykaz_cy_zp_datum = this.nullableDatePickerVykaz_cy_zp_datum.Value;
					this.nullableDatePickerVykaz_cy_zp_datum.Select();
				}
				else Model.vykaz_cy_zp_datum = null;
			};

			this.nullableDatePickerVykaz_cy_zp_datum.Visible = this.checkBox_nullableDatePickerVykaz_cy_zp_datum.Checked = Model.vykaz_cy_zp_datum != null;
			// end vykaz_cy_zp_datum


			// ukonceni_cy_datum
			SetValidationResult(Model.ValidateUkonceni_cy_datum, this.labelUkonceni_cy_datumError);
			if (Model.ukonceni_cy_datum != null) nullableDatePickerUkonceni_cy_datum.Value = Model.ukonceni_cy_datum.Value;
			// ukonceni_cy_datum uses the same Visible-based handling as the other dates.
			this.checkBox_nullableDatePickerUkonceni_cy_datum.Checked = this.nullableDatePickerUkonceni_cy_datum.Visible = Model.ukonceni_cy_datum != null;
			this.nullableDatePickerUkonceni_cy_datum.ValueChanged += (o, e) => this.NullableDatePickerUkonceni_cy_datumChanged();
			this.checkBox_nullableDatePickerUkonceni_cy_datum.CheckedChanged += (e, o) =>
			{
				this.labelUkonceni_cy_datumError.Visible = this.nullableDatePickerUkonceni_cy_datum.Visible = this.checkBox_nullableDatePickerUkonceni_cy_datum.Checked;
				if (this.checkBox_nullableDatePickerUkonceni_cy_datum.Checked)
				{
					// Unticking sets ukonceni_cy_datum to null and hides the picker, but the
					// picker keeps its date for a later re-tick.
					Model.ukonceni_cy_datum = this.nullableDatePickerUkonceni_cy_datum.Value;
					this.nullableDatePickerUkonceni_cy_datum.Select();
				}
				else Model.ukonceni_cy_datum = null;
			};

			this.nullableDatePickerUkonceni_cy_datum.Visible = this.checkBox_nullableDatePickerUkonceni_cy_datum.Checked = Model.ukonceni_cy_datum != null;
			// end ukonceni_cy_datum


			// odber_oo_datum
			SetValidationResult(Model.ValidateOdber_oo_datum, this.labelOdber_oo_datumError);
			if (Model.odber_oo_datum != null) nullableDatePickerOdber_oo_datum.Value = Model.odber_oo_datum.Value;
			// odber_oo_datum: picker visibility and the checkbox both mirror whether a date is
			// stored.
			this.checkBox_nullableDatePickerOdber_oo_datum.Checked = this.nullableDatePickerOdber_oo_datum.Visible = Model.odber_oo_datum != null;
			this.nullableDatePickerOdber_oo_datum.ValueChanged += (o, e) => this.NullableDatePickerOdber_oo_datumChanged();
			this.checkBox_nullableDatePickerOdber_oo_datum.CheckedChanged += (e, o) =>
			{
				this.labelOdber_oo_datumError.Visible = this.nullableDatePickerOdber_oo_datum.Visible = this.checkBox_nullableDatePickerOdber_oo_datum.Checked;
				if (this.checkBox_nullableDatePickerOdber_oo_datum.Checked)
				{
					Model.odber_oo_datum = this.nullableDatePickerOdber_oo_datum.Value;
					this.nullableDatePickerOdber_oo_datum.Select();
				}
				else Model.odber_oo_datum = null;
			};

			this.nullableDatePickerOdber_oo_datum.Visible = this.checkBox_nullableDatePickerOdber_oo_datum.Checked = Model.odber_oo_datum != null;
			// end odber_oo_datum


			// odber_oo_pocet
			SetValidationResult(Model.ValidateOdber_oo_pocet, this.labelOdber_oo_pocetError);
			// odber_oo_pocet is a number field using Enabled, unlike the date above it, which uses
			// Visible.
			if (Model.odber_oo_pocet != null) nullableBigIntegerTextBoxOdber_oo_pocet.Value = Model.odber_oo_pocet.Value;
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Checked = this.nullableBigIntegerTextBoxOdber_oo_pocet.Enabled = Model.odber_oo_pocet != null;
			this.nullableBigIntegerTextBoxOdber_oo_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxOdber_oo_pocetChanged();
			this.nullableBigIntegerTextBoxOdber_oo_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxOdber_oo_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.CheckedChanged += (e, o) =>
			{
				this.labelOdber_oo_pocetError.Visible = this.nullableBigIntegerTextBoxOdber_oo_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Checked)
				{
					Model.odber_oo_pocet = this.nullableBigIntegerTextBoxOdber_oo_pocet.Value;
					this.nullableBigIntegerTextBoxOdber_oo_pocet.Select();
				}
				else Model.odber_oo_pocet = null;
			};

			this.nullableBigIntegerTextBoxOdber_oo_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet.Checked = Model.odber_oo_pocet != null;
			// end odber_oo_pocet


			// zmrazenych_oo_pocet
			SetValidationResult(Model.ValidateZmrazenych_oo_pocet, this.labelZmrazenych_oo_pocetError);
			// zmrazenych_oo_pocet: the box is filled only from a non-null model value.
			if (Model.zmrazenych_oo_pocet != null) nullableBigIntegerTextBoxZmrazenych_oo_pocet.Value = Model.zmrazenych_oo_pocet.Value;
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Checked = this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Enabled = Model.zmrazenych_oo_pocet != null;
			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxZmrazenych_oo_pocetChanged();
			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxZmrazenych_oo_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.CheckedChanged += (e, o) =>
			{
				this.labelZmrazenych_oo_pocetError.Visible = this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Checked)
				{
					Model.zmrazenych_oo_pocet = this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Value;
					this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Select();
				}
				else Model.zmrazenych_oo_pocet = null;
			};

			this.nullableBigIntegerTextBoxZmrazenych_oo_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet.Checked = Model.zmrazenych_oo_pocet != null;
			// end zmrazenych_oo_pocet


			// darovala_cerstvych_oo_pocet
			SetValidationResult(Model.ValidateDarovala_cerstvych_oo_pocet, this.labelDarovala_cerstvych_oo_pocetError);
			if (Model.darovala_cerstvych_oo_pocet != null) nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Value = Model.darovala_cerstvych_oo_pocet.Value;
			// darovala_cerstvych_oo_pocet starts ticked and editable only when it holds a number.
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Checked = this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Enabled = Model.darovala_cerstvych_oo_pocet != null;
			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxDarovala_cerstvych_oo_pocetChanged();
			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxDarovala_cerstvych_oo_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.CheckedChanged += (e, o) =>
			{
				this.labelDarovala_cerstvych_oo_pocetError.Visible = this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Checked)
				{
					Model.darovala_cerstvych_oo_pocet = this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Value;
					this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Select();
				}
				else Model.darovala_cerstvych_oo_pocet = null;
			};

			this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Checked = Model.darovala_cerstvych_oo_pocet != null;
			// end darovala_cerstvych_oo_pocet


			// darovala_ke_zmraz_pocet
			SetValidationResult(Model.ValidateDarovala_ke_zmraz_pocet, this.labelDarovala_ke_zmraz_pocetError);
			// darovala_ke_zmraz_pocet is loaded, toggled and re-synced like every other number
			// field here.
			if (Model.darovala_ke_zmraz_pocet != null) nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Value = Model.darovala_ke_zmraz_pocet.Value;
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Checked = this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Enabled = Model.darovala_ke_zmraz_pocet != null;
			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxDarovala_ke_zmraz_pocetChanged();
			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxDarovala_ke_zmraz_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.CheckedChanged += (e, o) =>
			{
				this.labelDarovala_ke_zmraz_pocetError.Visible = this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Checked)
				{
					Model.darovala_ke_zmraz_pocet = this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Value;
					this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Select();
				}
				else Model.darovala_ke_zmraz_pocet = null;
			};

			this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Checked = Model.darovala_ke_zmraz_pocet != null;
			// end darovala_ke_zmraz_pocet


			// vlast_oo_emb_rozmraz_pocet
			SetValidationResult(Model.ValidateVlast_oo_emb_rozmraz_pocet, this.labelVlast_oo_emb_rozmraz_pocetError);
			if (Model.vlast_oo_emb_rozmraz_pocet != null) nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Value = Model.vlast_oo_emb_rozmraz_pocet.Value;
			// vlast_oo_emb_rozmraz_pocet: the checkbox handler is attached after the initial state
			// is set, so loading does not store the box's value.
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Checked = this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Enabled = Model.vlast_oo_emb_rozmraz_pocet != null;
			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocetChanged();
			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.CheckedChanged += (e, o) =>
			{
				this.labelVlast_oo_emb_rozmraz_pocetError.Visible = this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Checked)
				{
					Model.vlast_oo_emb_rozmraz_pocet = this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Value;
					this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Select();
				}
				else Model.vlast_oo_emb_rozmraz_pocet = null;
			};

			this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Checked = Model.vlast_oo_emb_rozmraz_pocet != null;
			// end vlast_oo_emb_rozmraz_pocet


			// prijate_oo_od_dar_pocet
			SetValidationResult(Model.ValidatePrijate_oo_od_dar_pocet, this.labelPrijate_oo_od_dar_pocetError);
			// prijate_oo_od_dar_pocet: a number typed while the box is enabled reaches the model
			// through the change method, not through the checkbox handler.
			if (Model.prijate_oo_od_dar_pocet != null) nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Value = Model.prijate_oo_od_dar_pocet.Value;
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Checked = this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Enabled = Model.prijate_oo_od_dar_pocet != null;
			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxPrijate_oo_od_dar_pocetChanged();
			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxPrijate_oo_od_dar_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.CheckedChanged += (e, o) =>
			{
				this.labelPrijate_oo_od_dar_pocetError.Visible = this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Checked)
				{
					Model.prijate_oo_od_dar_pocet = this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Value;
					this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Select();
				}
				else Model.prijate_oo_od_dar_pocet = null;
			};

			this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Checked = Model.prijate_oo_od_dar_pocet != null;
			// end prijate_oo_od_dar_pocet


			// prijata_oo_emb_od_dar_pocet
			SetValidationResult(Model.ValidatePrijata_oo_emb_od_dar_pocet, this.labelPrijata_oo_emb_od_dar_pocetError);
			// prijata_oo_emb_od_dar_pocet uses the number pattern; unticking clears it to null.
			if (Model.prijata_oo_emb_od_dar_pocet != null) nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Value = Model.prijata_oo_emb_od_dar_pocet.Value;
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Checked = this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Enabled = Model.prijata_oo_emb_od_dar_pocet != null;
			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocetChanged();
			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.CheckedChanged += (e, o) =>
			{
				this.labelPrijata_oo_emb_od_dar_pocetError.Visible = this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Checked)
				{
					Model.prijata_oo_emb_od_dar_pocet = this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Value;
					this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Select();
				}
				else Model.prijata_oo_emb_od_dar_pocet = null;
			};

			this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Checked = Model.prijata_oo_emb_od_dar_pocet != null;
			// end prijata_oo_emb_od_dar_pocet


			// oploz_datum
			SetValidationResult(Model.ValidateOploz_datum, this.labelOploz_datumError);
			// oploz_datum: for a stored date the picker is loaded before being made visible, so it
			// never shows a stale date when it first appears.
			if (Model.oploz_datum != null) nullableDatePickerOploz_datum.Value = Model.oploz_datum.Value;
			this.checkBox_nullableDatePickerOploz_datum.Checked = this.nullableDatePickerOploz_datum.Visible = Model.oploz_datum != null;
			this.nullableDatePickerOploz_datum.ValueChanged += (o, e) => this.NullableDatePickerOploz_datumChanged();
			this.checkBox_nullableDatePickerOploz_datum.CheckedChanged += (e, o) =>
			{
				this.labelOploz_datumError.Visible = this.nullableDatePickerOploz_datum.Visible = this.checkBox_nullableDatePickerOploz_datum.Checked;
				if (this.checkBox_nullableDatePickerOploz_datum.Checked)
				{
					Model.oploz_datum = this.nullableDatePickerOploz_datum.Value;
					this.nullableDatePickerOploz_datum.Select();
				}
				else Model.oploz_datum = null;
			};

			this.nullableDatePickerOploz_datum.Visible = this.checkBox_nullableDatePickerOploz_datum.Checked = Model.oploz_datum != null;
			// end oploz_datum


			// oplozovano_oo_ivf
			SetValidationResult(Model.ValidateOplozovano_oo_ivf, this.labelOplozovano_oo_ivfError);
			// oplozovano_oo_ivf and oplozovano_oo_icsi below are separate number fields, each with
			// its own checkbox.
			if (Model.oplozovano_oo_ivf != null) nullableBigIntegerTextBoxOplozovano_oo_ivf.Value = Model.oplozovano_oo_ivf.Value;
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Checked = this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Enabled = Model.oplozovano_oo_ivf != null;
			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.TextChanged += (o, e) => this.NullableBigIntegerTextBoxOplozovano_oo_ivfChanged();
			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.KeyUp += (o, e) => this.NullableBigIntegerTextBoxOplozovano_oo_ivfChanged();
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.CheckedChanged += (e, o) =>
			{
				this.labelOplozovano_oo_ivfError.Visible = this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Enabled = this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Checked)
				{
					Model.oplozovano_oo_ivf = this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Value;
					this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Select();
				}
				else Model.oplozovano_oo_ivf = null;
			};

			this.nullableBigIntegerTextBoxOplozovano_oo_ivf.Enabled = this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf.Checked = Model.oplozovano_oo_ivf != null;
			// end oplozovano_oo_ivf


			// oplozovano_oo_icsi
			SetValidationResult(Model.ValidateOplozovano_oo_icsi, this.labelOplozovano_oo_icsiError);
			// oplozovano_oo_icsi is null-toggled independently of oplozovano_oo_ivf.
			if (Model.oplozovano_oo_icsi != null) nullableBigIntegerTextBoxOplozovano_oo_icsi.Value = Model.oplozovano_oo_icsi.Value;
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Checked = this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Enabled = Model.oplozovano_oo_icsi != null;
			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.TextChanged += (o, e) => this.NullableBigIntegerTextBoxOplozovano_oo_icsiChanged();
			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.KeyUp += (o, e) => this.NullableBigIntegerTextBoxOplozovano_oo_icsiChanged();
			this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.CheckedChanged += (e, o) =>
			{
				this.labelOplozovano_oo_icsiError.Visible = this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Enabled = this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Checked)
				{
					Model.oplozovano_oo_icsi = this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Value;
					this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Select();
				}
				else Model.oplozovano_oo_icsi = null;
			};

			this.nullableBigIntegerTextBoxOplozovano_oo_icsi.Enabled = this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi.Checked = Model.oplozovano_oo_icsi != null;
			// end oplozovano_oo_icsi


			// dipl_zygot_pocet
			SetValidationResult(Model.ValidateDipl_zygot_pocet, this.labelDipl_zygot_pocetError);
			// dipl_zygot_pocet follows the number pattern: Enabled and Checked both come from the
			// null test.
			if (Model.dipl_zygot_pocet != null) nullableBigIntegerTextBoxDipl_zygot_pocet.Value = Model.dipl_zygot_pocet.Value;
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Checked = this.nullableBigIntegerTextBoxDipl_zygot_pocet.Enabled = Model.dipl_zygot_pocet != null;
			this.nullableBigIntegerTextBoxDipl_zygot_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxDipl_zygot_pocetChanged();
			this.nullableBigIntegerTextBoxDipl_zygot_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxDipl_zygot_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.CheckedChanged += (e, o) =>
			{
				this.labelDipl_zygot_pocetError.Visible = this.nullableBigIntegerTextBoxDipl_zygot_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Checked)
				{
					Model.dipl_zygot_pocet = this.nullableBigIntegerTextBoxDipl_zygot_pocet.Value;
					this.nullableBigIntegerTextBoxDipl_zygot_pocet.Select();
				}
				else Model.dipl_zygot_pocet = null;
			};

			this.nullableBigIntegerTextBoxDipl_zygot_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet.Checked = Model.dipl_zygot_pocet != null;
			// end dipl_zygot_pocet


			// pgt_provedeno
			SetValidationResult(Model.ValidatePgt_provedeno, this.labelPgt_provedenoError);
			// pgt_provedeno is optional text, unlike the pgt_ counts that follow, which use
			// big-integer boxes.
			this.textBoxPgt_provedeno.Text = Model.pgt_provedeno;
			this.checkBox_textBoxPgt_provedeno.Checked = this.textBoxPgt_provedeno.Enabled = Model.pgt_provedeno != null;
			this.textBoxPgt_provedeno.TextChanged += (o, e) => this.TextBoxPgt_provedenoChanged();
			this.textBoxPgt_provedeno.KeyUp += (o, e) => this.TextBoxPgt_provedenoChanged();
			this.checkBox_textBoxPgt_provedeno.CheckedChanged += (e, o) =>
			{
				this.labelPgt_provedenoError.Visible = this.textBoxPgt_provedeno.Enabled = this.checkBox_textBoxPgt_provedeno.Checked;
				if (this.checkBox_textBoxPgt_provedeno.Checked)
				{
					Model.pgt_provedeno = this.textBoxPgt_provedeno.Text;
					this.textBoxPgt_provedeno.Select();
				}
				else Model.pgt_provedeno = null;
			};

			this.textBoxPgt_provedeno.Enabled = this.checkBox_textBoxPgt_provedeno.Checked = Model.pgt_provedeno != null;
			// end pgt_provedeno


			// pgt_pocet_emb_ci_oo
			SetValidationResult(Model.ValidatePgt_pocet_emb_ci_oo, this.labelPgt_pocet_emb_ci_ooError);
			// pgt_pocet_emb_ci_oo: the number box is loaded only from a non-null value.
			if (Model.pgt_pocet_emb_ci_oo != null) nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Value = Model.pgt_pocet_emb_ci_oo.Value;
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Checked = this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Enabled = Model.pgt_pocet_emb_ci_oo != null;
			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.TextChanged += (o, e) => this.NullableBigIntegerTextBoxPgt_pocet_emb_ci_ooChanged();
			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.KeyUp += (o, e) => this.NullableBigIntegerTextBoxPgt_pocet_emb_ci_ooChanged();
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.CheckedChanged += (e, o) =>
			{
				this.labelPgt_pocet_emb_ci_ooError.Visible = this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Enabled = this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Checked)
				{
					Model.pgt_pocet_emb_ci_oo = this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Value;
					this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Select();
				}
				else Model.pgt_pocet_emb_ci_oo = null;
			};

			this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Enabled = this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Checked = Model.pgt_pocet_emb_ci_oo != null;
			// end pgt_pocet_emb_ci_oo


			// pgt_pocet_oo_ci_emb_s_vysl
			SetValidationResult(Model.ValidatePgt_pocet_oo_ci_emb_s_vysl, this.labelPgt_pocet_oo_ci_emb_s_vyslError);
			if (Model.pgt_pocet_oo_ci_emb_s_vysl != null) nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Value = Model.pgt_pocet_oo_ci_emb_s_vysl.Value;
			// pgt_pocet_oo_ci_emb_s_vysl starts disabled and unticked when the model has no value.
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Checked = this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Enabled = Model.pgt_pocet_oo_ci_emb_s_vysl != null;
			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.TextChanged += (o, e) => this.NullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vyslChanged();
			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.KeyUp += (o, e) => this.NullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vyslChanged();
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.CheckedChanged += (e, o) =>
			{
				this.labelPgt_pocet_oo_ci_emb_s_vyslError.Visible = this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Enabled = this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Checked)
				{
					Model.pgt_pocet_oo_ci_emb_s_vysl = this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Value;
					this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Select();
				}
				else Model.pgt_pocet_oo_ci_emb_s_vysl = null;
			};

			this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Enabled = this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Checked = Model.pgt_pocet_oo_ci_emb_s_vysl != null;
			// end pgt_pocet_oo_ci_emb_s_vysl


			// pgt_pocet_bpm
			SetValidationResult(Model.ValidatePgt_pocet_bpm, this.labelPgt_pocet_bpmError);
			// pgt_pocet_bpm uses the same number handling.
			if (Model.pgt_pocet_bpm != null) nullableBigIntegerTextBoxPgt_pocet_bpm.Value = Model.pgt_pocet_bpm.Value;
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Checked = this.nullableBigIntegerTextBoxPgt_pocet_bpm.Enabled = Model.pgt_pocet_bpm != null;
			this.nullableBigIntegerTextBoxPgt_pocet_bpm.TextChanged += (o, e) => this.NullableBigIntegerTextBoxPgt_pocet_bpmChanged();
			this.nullableBigIntegerTextBoxPgt_pocet_bpm.KeyUp += (o, e) => this.NullableBigIntegerTextBoxPgt_pocet_bpmChanged();
			this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.CheckedChanged += (e, o) =>
			{
				this.labelPgt_pocet_bpmError.Visible = this.nullableBigIntegerTextBoxPgt_pocet_bpm.Enabled = this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Checked)
				{
					Model.pgt_pocet_bpm = this.nullableBigIntegerTextBoxPgt_pocet_bpm.Value;
					this.nullableBigIntegerTextBoxPgt_pocet_bpm.Select();
				}
				else Model.pgt_pocet_bpm = null;
			};

			this.nullableBigIntegerTextBoxPgt_pocet_bpm.Enabled = this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm.Checked = Model.pgt_pocet_bpm != null;
			// end pgt_pocet_bpm


			// zmrazeno_bez_pgd
			SetValidationResult(Model.ValidateZmrazeno_bez_pgd, this.labelZmrazeno_bez_pgdError);
			// zmrazeno_bez_pgd and zmrazeno_s_pgd below are independent number fields, each with
			// its own checkbox.
			if (Model.zmrazeno_bez_pgd != null) nullableBigIntegerTextBoxZmrazeno_bez_pgd.Value = Model.zmrazeno_bez_pgd.Value;
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Checked = this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Enabled = Model.zmrazeno_bez_pgd != null;
			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.TextChanged += (o, e) => this.NullableBigIntegerTextBoxZmrazeno_bez_pgdChanged();
			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.KeyUp += (o, e) => this.NullableBigIntegerTextBoxZmrazeno_bez_pgdChanged();
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.CheckedChanged += (e, o) =>
			{
				this.labelZmrazeno_bez_pgdError.Visible = this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Enabled = this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Checked)
				{
					Model.zmrazeno_bez_pgd = this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Value;
					this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Select();
				}
				else Model.zmrazeno_bez_pgd = null;
			};

			this.nullableBigIntegerTextBoxZmrazeno_bez_pgd.Enabled = this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd.Checked = Model.zmrazeno_bez_pgd != null;
			// end zmrazeno_bez_pgd


			// zmrazeno_s_pgd
			SetValidationResult(Model.ValidateZmrazeno_s_pgd, this.labelZmrazeno_s_pgdError);
			// zmrazeno_s_pgd: ticking stores the box's current number, and unticking stores null.
			if (Model.zmrazeno_s_pgd != null) nullableBigIntegerTextBoxZmrazeno_s_pgd.Value = Model.zmrazeno_s_pgd.Value;
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Checked = this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Enabled = Model.zmrazeno_s_pgd != null;
			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.TextChanged += (o, e) => this.NullableBigIntegerTextBoxZmrazeno_s_pgdChanged();
			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.KeyUp += (o, e) => this.NullableBigIntegerTextBoxZmrazeno_s_pgdChanged();
			this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.CheckedChanged += (e, o) =>
			{
				this.labelZmrazeno_s_pgdError.Visible = this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Enabled = this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Checked)
				{
					Model.zmrazeno_s_pgd = this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Value;
					this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Select();
				}
				else Model.zmrazeno_s_pgd = null;
			};

			this.nullableBigIntegerTextBoxZmrazeno_s_pgd.Enabled = this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd.Checked = Model.zmrazeno_s_pgd != null;
			// end zmrazeno_s_pgd


			// et_datum
			SetValidationResult(Model.ValidateEt_datum, this.labelEt_datumError);
			if (Model.et_datum != null) nullableDatePickerEt_datum.Value = Model.et_datum.Value;
			// et_datum: the picker is hidden while no date is stored.
			this.checkBox_nullableDatePickerEt_datum.Checked = this.nullableDatePickerEt_datum.Visible = Model.et_datum != null;
			this.nullableDatePickerEt_datum.ValueChanged += (o, e) => this.NullableDatePickerEt_datumChanged();
			this.checkBox_nullableDatePickerEt_datum.CheckedChanged += (e, o) =>
			{
				this.labelEt_datumError.Visible = this.nullableDatePickerEt_datum.Visible = this.checkBox_nullableDatePickerEt_datum.Checked;
				if (this.checkBox_nullableDatePickerEt_datum.Checked)
				{
					Model.et_datum = this.nullableDatePickerEt_datum.Value;
					this.nullableDatePickerEt_datum.Select();
				}
				else Model.et_datum = null;
			};

			this.nullableDatePickerEt_datum.Visible = this.checkBox_nullableDatePickerEt_datum.Checked = Model.et_datum != null;
			// end et_datum


			// et_pocet
			SetValidationResult(Model.ValidateEt_pocet, this.labelEt_pocetError);
			if (Model.et_pocet != null) nullableBigIntegerTextBoxEt_pocet.Value = Model.et_pocet.Value;
			// et_pocet is a number field.
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.Checked = this.nullableBigIntegerTextBoxEt_pocet.Enabled = Model.et_pocet != null;
			this.nullableBigIntegerTextBoxEt_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxEt_pocetChanged();
			this.nullableBigIntegerTextBoxEt_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxEt_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxEt_pocet.CheckedChanged += (e, o) =>
			{
				this.labelEt_pocetError.Visible = this.nullableBigIntegerTextBoxEt_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxEt_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxEt_pocet.Checked)
				{
					Model.et_pocet = this.nullableBigIntegerTextBoxEt_pocet.Value;
					this.nullableBigIntegerTextBoxEt_pocet.Select();
				}
				else Model.et_pocet = null;
			};

			this.nullableBigIntegerTextBoxEt_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxEt_pocet.Checked = Model.et_pocet != null;
			// end et_pocet


			// et_pocet_pgt_emb
			SetValidationResult(Model.ValidateEt_pocet_pgt_emb, this.labelEt_pocet_pgt_embError);
			if (Model.et_pocet_pgt_emb != null) nullableBigIntegerTextBoxEt_pocet_pgt_emb.Value = Model.et_pocet_pgt_emb.Value;
			// et_pocet_pgt_emb: its value is set on tick and cleared on untick, independently of
			// et_pocet.
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Checked = this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Enabled = Model.et_pocet_pgt_emb != null;
			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.TextChanged += (o, e) => this.NullableBigIntegerTextBoxEt_pocet_pgt_embChanged();
			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.KeyUp += (o, e) => this.NullableBigIntegerTextBoxEt_pocet_pgt_embChanged();
			this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.CheckedChanged += (e, o) =>
			{
				this.labelEt_pocet_pgt_embError.Visible = this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Enabled = this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Checked)
				{
					Model.et_pocet_pgt_emb = this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Value;
					this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Select();
				}
				else Model.et_pocet_pgt_emb = null;
			};

			this.nullableBigIntegerTextBoxEt_pocet_pgt_emb.Enabled = this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb.Checked = Model.et_pocet_pgt_emb != null;
			// end et_pocet_pgt_emb


			// et_emb_stari
			SetValidationResult(Model.ValidateEt_emb_stari, this.labelEt_emb_stariError);
			if (Model.et_emb_stari != null) nullableBigIntegerTextBoxEt_emb_stari.Value = Model.et_emb_stari.Value;
			// et_emb_stari is a number field using Enabled.
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Checked = this.nullableBigIntegerTextBoxEt_emb_stari.Enabled = Model.et_emb_stari != null;
			this.nullableBigIntegerTextBoxEt_emb_stari.TextChanged += (o, e) => this.NullableBigIntegerTextBoxEt_emb_stariChanged();
			this.nullableBigIntegerTextBoxEt_emb_stari.KeyUp += (o, e) => this.NullableBigIntegerTextBoxEt_emb_stariChanged();
			this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.CheckedChanged += (e, o) =>
			{
				this.labelEt_emb_stariError.Visible = this.nullableBigIntegerTextBoxEt_emb_stari.Enabled = this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Checked)
				{
					Model.et_emb_stari = this.nullableBigIntegerTextBoxEt_emb_stari.Value;
					this.nullableBigIntegerTextBoxEt_emb_stari.Select();
				}
				else Model.et_emb_stari = null;
			};

			this.nullableBigIntegerTextBoxEt_emb_stari.Enabled = this.checkBox_nullableBigIntegerTextBoxEt_emb_stari.Checked = Model.et_emb_stari != null;
			// end et_emb_stari


			// uz_datum
			SetValidationResult(Model.ValidateUz_datum, this.labelUz_datumError);
			if (Model.uz_datum != null) nullableDatePickerUz_datum.Value = Model.uz_datum.Value;
			// uz_datum: a hidden picker still keeps a date, which ticking stores in the model.
			this.checkBox_nullableDatePickerUz_datum.Checked = this.nullableDatePickerUz_datum.Visible = Model.uz_datum != null;
			this.nullableDatePickerUz_datum.ValueChanged += (o, e) => this.NullableDatePickerUz_datumChanged();
			this.checkBox_nullableDatePickerUz_datum.CheckedChanged += (e, o) =>
			{
				this.labelUz_datumError.Visible = this.nullableDatePickerUz_datum.Visible = this.checkBox_nullableDatePickerUz_datum.Checked;
				if (this.checkBox_nullableDatePickerUz_datum.Checked)
				{
					Model.uz_datum = this.nullableDatePickerUz_datum.Value;
					this.nullableDatePickerUz_datum.Select();
				}
				else Model.uz_datum = null;
			};

			this.nullableDatePickerUz_datum.Visible = this.checkBox_nullableDatePickerUz_datum.Checked = Model.uz_datum != null;
			// end uz_datum


			// uz_gest_sac_pocet
			SetValidationResult(Model.ValidateUz_gest_sac_pocet, this.labelUz_gest_sac_pocetError);
			if (Model.uz_gest_sac_pocet != null) nullableBigIntegerTextBoxUz_gest_sac_pocet.Value = Model.uz_gest_sac_pocet.Value;
			// uz_gest_sac_pocet follows the number pattern.
			this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Checked = this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Enabled = Model.uz_gest_sac_pocet != null;
			this.nullableBigIntegerTextBoxUz_gest_sac_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxUz_gest_sac_pocetChanged();
			this.nullableBigIntegerTextBoxUz_gest_sac_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxUz_gest_sac_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.CheckedChanged += (e, o) =>
			{
				this.labelUz_gest_sac_pocetError.Visible = this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Checked)
				{
					Model.uz_gest_sac_pocet = this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Value;
					this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Select();
				}
				else Model.uz_gest_sac_pocet = null;
			};

			this.nullableBigIntegerTextBoxUz_gest_sac_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet.Checked = Model.uz_gest_sac_pocet != null;
			// end uz_gest_sac_pocet


			// plodu_s_akci_pocet
			SetValidationResult(Model.ValidatePlodu_s_akci_pocet, this.labelPlodu_s_akci_pocetError);
			// plodu_s_akci_pocet: the box is enabled only when a number is stored.
			if (Model.plodu_s_akci_pocet != null) nullableBigIntegerTextBoxPlodu_s_akci_pocet.Value = Model.plodu_s_akci_pocet.Value;
			this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Checked = this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Enabled = Model.plodu_s_akci_pocet != null;
			this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxPlodu_s_akci_pocetChanged();
			this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxPlodu_s_akci_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.CheckedChanged += (e, o) =>
			{
				this.labelPlodu_s_akci_pocetError.Visible = this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Checked)
				{
					Model.plodu_s_akci_pocet = this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Value;
					this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Select();
				}
				else Model.plodu_s_akci_pocet = null;
			};

			this.nullableBigIntegerTextBoxPlodu_s_akci_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet.Checked = Model.plodu_s_akci_pocet != null;
			// end plodu_s_akci_pocet


			// mimodel_pocet
			SetValidationResult(Model.ValidateMimodel_pocet, this.labelMimodel_pocetError);
			if (Model.mimodel_pocet != null) nullableBigIntegerTextBoxMimodel_pocet.Value = Model.mimodel_pocet.Value;
			// mimodel_pocet is a number field; null disables the box.
			this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Checked = this.nullableBigIntegerTextBoxMimodel_pocet.Enabled = Model.mimodel_pocet != null;
			this.nullableBigIntegerTextBoxMimodel_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxMimodel_pocetChanged();
			this.nullableBigIntegerTextBoxMimodel_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxMimodel_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.CheckedChanged += (e, o) =>
			{
				this.labelMimodel_pocetError.Visible = this.nullableBigIntegerTextBoxMimodel_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Checked)
				{
					Model.mimodel_pocet = this.nullableBigIntegerTextBoxMimodel_pocet.Value;
					this.nullableBigIntegerTextBoxMimodel_pocet.Select();
				}
				else Model.mimodel_pocet = null;
			};

			this.nullableBigIntegerTextBoxMimodel_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxMimodel_pocet.Checked = Model.mimodel_pocet != null;
			// end mimodel_pocet


			// grav_klinicka_zda_vznikla
			SetValidationResult(Model.ValidateGrav_klinicka_zda_vznikla, this.labelGrav_klinicka_zda_vzniklaError);
			// grav_klinicka_zda_vznikla is optional text.
			this.textBoxGrav_klinicka_zda_vznikla.Text = Model.grav_klinicka_zda_vznikla;
			this.checkBox_textBoxGrav_klinicka_zda_vznikla.Checked = this.textBoxGrav_klinicka_zda_vznikla.Enabled = Model.grav_klinicka_zda_vznikla != null;
			this.textBoxGrav_klinicka_zda_vznikla.TextChanged += (o, e) => this.TextBoxGrav_klinicka_zda_vzniklaChanged();
			this.textBoxGrav_klinicka_zda_vznikla.KeyUp += (o, e) => this.TextBoxGrav_klinicka_zda_vzniklaChanged();
			this.checkBox_textBoxGrav_klinicka_zda_vznikla.CheckedChanged += (e, o) =>
			{
				this.labelGrav_klinicka_zda_vzniklaError.Visible = this.textBoxGrav_klinicka_zda_vznikla.Enabled = this.checkBox_textBoxGrav_klinicka_zda_vznikla.Checked;
				if (this.checkBox_textBoxGrav_klinicka_zda_vznikla.Checked)
				{
					Model.grav_klinicka_zda_vznikla = this.textBoxGrav_klinicka_zda_vznikla.Text;
					this.textBoxGrav_klinicka_zda_vznikla.Select();
				}
				else Model.grav_klinicka_zda_vznikla = null;
			};

			this.textBoxGrav_klinicka_zda_vznikla.Enabled = this.checkBox_textBoxGrav_klinicka_zda_vznikla.Checked = Model.grav_klinicka_zda_vznikla != null;
			// end grav_klinicka_zda_vznikla


			// artef_redukce_datum
			SetValidationResult(Model.ValidateArtef_redukce_datum, this.labelArtef_redukce_datumError);
			if (Model.artef_redukce_datum != null) nullableDatePickerArtef_redukce_datum.Value = Model.artef_redukce_datum.Value;
			// artef_redukce_datum: the picker is visible only with a stored date.
			this.checkBox_nullableDatePickerArtef_redukce_datum.Checked = this.nullableDatePickerArtef_redukce_datum.Visible = Model.artef_redukce_datum != null;
			this.nullableDatePickerArtef_redukce_datum.ValueChanged += (o, e) => this.NullableDatePickerArtef_redukce_datumChanged();
			this.checkBox_nullableDatePickerArtef_redukce_datum.CheckedChanged += (e, o) =>
			{
				this.labelArtef_redukce_datumError.Visible = this.nullableDatePickerArtef_redukce_datum.Visible = this.checkBox_nullableDatePickerArtef_redukce_datum.Checked;
				if (this.checkBox_nullableDatePickerArtef_redukce_datum.Checked)
				{
					Model.artef_redukce_datum = this.nullableDatePickerArtef_redukce_datum.Value;
					this.nullableDatePickerArtef_redukce_datum.Select();
				}
				else Model.artef_redukce_datum = null;
			};

			this.nullableDatePickerArtef_redukce_datum.Visible = this.checkBox_nullableDatePickerArtef_redukce_datum.Checked = Model.artef_redukce_datum != null;
			// end artef_redukce_datum


			// artef_redukce_o_kolik
			SetValidationResult(Model.ValidateArtef_redukce_o_kolik, this.labelArtef_redukce_o_kolikError);
			// artef_redukce_o_kolik is a number field paired with the date above, but each has its
			// own checkbox.
			if (Model.artef_redukce_o_kolik != null) nullableBigIntegerTextBoxArtef_redukce_o_kolik.Value = Model.artef_redukce_o_kolik.Value;
			this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Checked = this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Enabled = Model.artef_redukce_o_kolik != null;
			this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.TextChanged += (o, e) => this.NullableBigIntegerTextBoxArtef_redukce_o_kolikChanged();
			this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.KeyUp += (o, e) => this.NullableBigIntegerTextBoxArtef_redukce_o_kolikChanged();
			this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.CheckedChanged += (e, o) =>
			{
				this.labelArtef_redukce_o_kolikError.Visible = this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Enabled = this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Checked)
				{
					Model.artef_redukce_o_kolik = this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Value;
					this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Select();
				}
				else Model.artef_redukce_o_kolik = null;
			};

			this.nullableBigIntegerTextBoxArtef_redukce_o_kolik.Enabled = this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik.Checked = Model.artef_redukce_o_kolik != null;
			// end artef_redukce_o_kolik


			// grav_vysledek
			SetValidationResult(Model.ValidateGrav_vysledek, this.labelGrav_vysledekError);
			this.textBoxGrav_vysledek.Text = Model.grav_vysledek;
			// grav_vysledek is optional text with the usual tick and untick handling.
			this.checkBox_textBoxGrav_vysledek.Checked = this.textBoxGrav_vysledek.Enabled = Model.grav_vysledek != null;
			this.textBoxGrav_vysledek.TextChanged += (o, e) => this.TextBoxGrav_vysledekChanged();
			this.textBoxGrav_vysledek.KeyUp += (o, e) => this.TextBoxGrav_vysledekChanged();
			this.checkBox_textBoxGrav_vysledek.CheckedChanged += (e, o) =>
			{
				this.labelGrav_vysledekError.Visible = this.textBoxGrav_vysledek.Enabled = this.checkBox_textBoxGrav_vysledek.Checked;
				if (this.checkBox_textBoxGrav_vysledek.Checked)
				{
					Model.grav_vysledek = this.textBoxGrav_vysledek.Text;
					this.textBoxGrav_vysledek.Select();
				}
				else Model.grav_vysledek = null;
			};

			this.textBoxGrav_vysledek.Enabled = this.checkBox_textBoxGrav_vysledek.Checked = Model.grav_vysledek != null;
			// end grav_vysledek


			// grav_datum_ukonc
			SetValidationResult(Model.ValidateGrav_datum_ukonc, this.labelGrav_datum_ukoncError);
			if (Model.grav_datum_ukonc != null) nullableDatePickerGrav_datum_ukonc.Value = Model.grav_datum_ukonc.Value;
			// grav_datum_ukonc is a date; unticking hides the picker and sets the property to
			// null.
			this.checkBox_nullableDatePickerGrav_datum_ukonc.Checked = this.nullableDatePickerGrav_datum_ukonc.Visible = Model.grav_datum_ukonc != null;
			this.nullableDatePickerGrav_datum_ukonc.ValueChanged += (o, e) => this.NullableDatePickerGrav_datum_ukoncChanged();
			this.checkBox_nullableDatePickerGrav_datum_ukonc.CheckedChanged += (e, o) =>
			{
				this.labelGrav_datum_ukoncError.Visible = this.nullableDatePickerGrav_datum_ukonc.Visible = this.checkBox_nullableDatePickerGrav_datum_ukonc.Checked;
				if (this.checkBox_nullableDatePickerGrav_datum_ukonc.Checked)
				{
					Model.grav_datum_ukonc = this.nullableDatePickerGrav_datum_ukonc.Value;
					this.nullableDatePickerGrav_datum_ukonc.Select();
				}
				else Model.grav_datum_ukonc = null;
			};

			this.nullableDatePickerGrav_datum_ukonc.Visible = this.checkBox_nullableDatePickerGrav_datum_ukonc.Checked = Model.grav_datum_ukonc != null;
			// end grav_datum_ukonc


			// grav_pocet_poroz_plodu
			SetValidationResult(Model.ValidateGrav_pocet_poroz_plodu, this.labelGrav_pocet_poroz_ploduError);
			// grav_pocet_poroz_plodu is handled as text: Text is copied as a string, unlike the
			// big-integer count fields around it.
			this.textBoxGrav_pocet_poroz_plodu.Text = Model.grav_pocet_poroz_plodu;
			this.checkBox_textBoxGrav_pocet_poroz_plodu.Checked = this.textBoxGrav_pocet_poroz_plodu.Enabled = Model.grav_pocet_poroz_plodu != null;
			this.textBoxGrav_pocet_poroz_plodu.TextChanged += (o, e) => this.TextBoxGrav_pocet_poroz_ploduChanged();
			this.textBoxGrav_pocet_poroz_plodu.KeyUp += (o, e) => this.TextBoxGrav_pocet_poroz_ploduChanged();
			this.checkBox_textBoxGrav_pocet_poroz_plodu.CheckedChanged += (e, o) =>
			{
				this.labelGrav_pocet_poroz_ploduError.Visible = this.textBoxGrav_pocet_poroz_plodu.Enabled = this.checkBox_textBoxGrav_pocet_poroz_plodu.Checked;
				if (this.checkBox_textBoxGrav_pocet_poroz_plodu.Checked)
				{
					Model.grav_pocet_poroz_plodu = this.textBoxGrav_pocet_poroz_plodu.Text;
					this.textBoxGrav_pocet_poroz_plodu.Select();
				}
				else Model.grav_pocet_poroz_plodu = null;
			};

			this.textBoxGrav_pocet_poroz_plodu.Enabled = this.checkBox_textBoxGrav_pocet_poroz_plodu.Checked = Model.grav_pocet_poroz_plodu != null;
			// end grav_pocet_poroz_plodu


			// ukonceno_sklad_emb
			SetValidationResult(Model.ValidateUkonceno_sklad_emb, this.labelUkonceno_sklad_embError);
			if (Model.ukonceno_sklad_emb != null) nullableDatePickerUkonceno_sklad_emb.Value = Model.ukonceno_sklad_emb.Value;
			// ukonceno_sklad_emb is bound to a date picker.
			this.checkBox_nullableDatePickerUkonceno_sklad_emb.Checked = this.nullableDatePickerUkonceno_sklad_emb.Visible = Model.ukonceno_sklad_emb != null;
			this.nullableDatePickerUkonceno_sklad_emb.ValueChanged += (o, e) => this.NullableDatePickerUkonceno_sklad_embChanged();
			this.checkBox_nullableDatePickerUkonceno_sklad_emb.CheckedChanged += (e, o) =>
			{
				this.labelUkonceno_sklad_embError.Visible = this.nullableDatePickerUkonceno_sklad_emb.Visible = this.checkBox_nullableDatePickerUkonceno_sklad_emb.Checked;
				if (this.checkBox_nullableDatePickerUkonceno_sklad_emb.Checked)
				{
					Model.ukonceno_sklad_emb = this.nullableDatePickerUkonceno_sklad_emb.Value;
					this.nullableDatePickerUkonceno_sklad_emb.Select();
				}
				else Model.ukonceno_sklad_emb = null;
			};

			this.nullableDatePickerUkonceno_sklad_emb.Visible = this.checkBox_nullableDatePickerUkonceno_sklad_emb.Checked = Model.ukonceno_sklad_emb != null;
			// end ukonceno_sklad_emb


			// darovano_emb_pocet
			SetValidationResult(Model.ValidateDarovano_emb_pocet, this.labelDarovano_emb_pocetError);
			if (Model.darovano_emb_pocet != null) nullableBigIntegerTextBoxDarovano_emb_pocet.Value = Model.darovano_emb_pocet.Value;
			// darovano_emb_pocet is a number field.
			this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Checked = this.nullableBigIntegerTextBoxDarovano_emb_pocet.Enabled = Model.darovano_emb_pocet != null;
			this.nullableBigIntegerTextBoxDarovano_emb_pocet.TextChanged += (o, e) => this.NullableBigIntegerTextBoxDarovano_emb_pocetChanged();
			this.nullableBigIntegerTextBoxDarovano_emb_pocet.KeyUp += (o, e) => this.NullableBigIntegerTextBoxDarovano_emb_pocetChanged();
			this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.CheckedChanged += (e, o) =>
			{
				this.labelDarovano_emb_pocetError.Visible = this.nullableBigIntegerTextBoxDarovano_emb_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Checked)
				{
					Model.darovano_emb_pocet = this.nullableBigIntegerTextBoxDarovano_emb_pocet.Value;
					this.nullableBigIntegerTextBoxDarovano_emb_pocet.Select();
				}
				else Model.darovano_emb_pocet = null;
			};

			this.nullableBigIntegerTextBoxDarovano_emb_pocet.Enabled = this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet.Checked = Model.darovano_emb_pocet != null;
			// end darovano_emb_pocet


			// ukonceno_sklad_emb_bez_darovani
			SetValidationResult(Model.ValidateUkonceno_sklad_emb_bez_darovani, this.labelUkonceno_sklad_emb_bez_darovaniError);
			// ukonceno_sklad_emb_bez_darovani is bound to a big-integer box, unlike
			// ukonceno_sklad_emb, which uses a date picker.
			if (Model.ukonceno_sklad_emb_bez_darovani != null) nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Value = Model.ukonceno_sklad_emb_bez_darovani.Value;
			this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Checked = this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Enabled = Model.ukonceno_sklad_emb_bez_darovani != null;
			this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.TextChanged += (o, e) => this.NullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovaniChanged();
			this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.KeyUp += (o, e) => this.NullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovaniChanged();
			this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.CheckedChanged += (e, o) =>
			{
				this.labelUkonceno_sklad_emb_bez_darovaniError.Visible = this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Enabled = this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Checked)
				{
					Model.ukonceno_sklad_emb_bez_darovani = this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Value;
					this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Select();
				}
				else Model.ukonceno_sklad_emb_bez_darovani = null;
			};

			this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Enabled = this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Checked = Model.ukonceno_sklad_emb_bez_darovani != null;
			// end ukonceno_sklad_emb_bez_darovani


			// metoda_zisk_sp1
			SetValidationResult(Model.ValidateMetoda_zisk_sp1, this.labelMetoda_zisk_sp1Error);
			this.textBoxMetoda_zisk_sp1.Text = Model.metoda_zisk_sp1;
			// metoda_zisk_sp1 and metoda_zisk_sp2 are separate optional text fields.
			this.checkBox_textBoxMetoda_zisk_sp1.Checked = this.textBoxMetoda_zisk_sp1.Enabled = Model.metoda_zisk_sp1 != null;
			this.textBoxMetoda_zisk_sp1.TextChanged += (o, e) => this.TextBoxMetoda_zisk_sp1Changed();
			this.textBoxMetoda_zisk_sp1.KeyUp += (o, e) => this.TextBoxMetoda_zisk_sp1Changed();
			this.checkBox_textBoxMetoda_zisk_sp1.CheckedChanged += (e, o) =>
			{
				this.labelMetoda_zisk_sp1Error.Visible = this.textBoxMetoda_zisk_sp1.Enabled = this.checkBox_textBoxMetoda_zisk_sp1.Checked;
				if (this.checkBox_textBoxMetoda_zisk_sp1.Checked)
				{
					Model.metoda_zisk_sp1 = this.textBoxMetoda_zisk_sp1.Text;
					this.textBoxMetoda_zisk_sp1.Select();
				}
				else Model.metoda_zisk_sp1 = null;
			};

			this.textBoxMetoda_zisk_sp1.Enabled = this.checkBox_textBoxMetoda_zisk_sp1.Checked = Model.metoda_zisk_sp1 != null;
			// end metoda_zisk_sp1


			// metoda_zisk_sp2
			SetValidationResult(Model.ValidateMetoda_zisk_sp2, this.labelMetoda_zisk_sp2Error);
			this.textBoxMetoda_zisk_sp2.Text = Model.metoda_zisk_sp2;
			// metoda_zisk_sp2 can be null while metoda_zisk_sp1 holds text, and the reverse.
			this.checkBox_textBoxMetoda_zisk_sp2.Checked = this.textBoxMetoda_zisk_sp2.Enabled = Model.metoda_zisk_sp2 != null;
			this.textBoxMetoda_zisk_sp2.TextChanged += (o, e) => this.TextBoxMetoda_zisk_sp2Changed();
			this.textBoxMetoda_zisk_sp2.KeyUp += (o, e) => this.TextBoxMetoda_zisk_sp2Changed();
			this.checkBox_textBoxMetoda_zisk_sp2.CheckedChanged += (e, o) =>
			{
				this.labelMetoda_zisk_sp2Error.Visible = this.textBoxMetoda_zisk_sp2.Enabled = this.checkBox_textBoxMetoda_zisk_sp2.Checked;
				if (this.checkBox_textBoxMetoda_zisk_sp2.Checked)
				{
					Model.metoda_zisk_sp2 = this.textBoxMetoda_zisk_sp2.Text;
					this.textBoxMetoda_zisk_sp2.Select();
				}
				else Model.metoda_zisk_sp2 = null;
			};

			this.textBoxMetoda_zisk_sp2.Enabled = this.checkBox_textBoxMetoda_zisk_sp2.Checked = Model.metoda_zisk_sp2 != null;
			// end metoda_zisk_sp2


			// jmeno
			SetValidationResult(Model.ValidateJmeno, this.labelJmenoError);
			this.textBoxJmeno.Text = Model.jmeno;
			// jmeno is optional text; an unticked checkbox keeps it null.
			this.checkBox_textBoxJmeno.Checked = this.textBoxJmeno.Enabled = Model.jmeno != null;
			this.textBoxJmeno.TextChanged += (o, e) => this.TextBoxJmenoChanged();
			this.textBoxJmeno.KeyUp += (o, e) => this.TextBoxJmenoChanged();
			this.checkBox_textBoxJmeno.CheckedChanged += (e, o) =>
			{
				this.labelJmenoError.Visible = this.textBoxJmeno.Enabled = this.checkBox_textBoxJmeno.Checked;
				if (this.checkBox_textBoxJmeno.Checked)
				{
					Model.jmeno = this.textBoxJmeno.Text;
					this.textBoxJmeno.Select();
				}
				else Model.jmeno = null;
			};

			this.textBoxJmeno.Enabled = this.checkBox_textBoxJmeno.Checked = Model.jmeno != null;
			// end jmeno


			// prijmeni
			SetValidationResult(Model.ValidatePrijmeni, this.labelPrijmeniError);
			this.textBoxPrijmeni.Text = Model.prijmeni;
			// prijmeni follows the same optional-text handling as jmeno.
			this.checkBox_textBoxPrijmeni.Checked = this.textBoxPrijmeni.Enabled = Model.prijmeni != null;
			this.textBoxPrijmeni.TextChanged += (o, e) => this.TextBoxPrijmeniChanged();
			this.textBoxPrijmeni.KeyUp += (o, e) => this.TextBoxPrijmeniChanged();
			this.checkBox_textBoxPrijmeni.CheckedChanged += (e, o) =>
			{
				this.labelPrijmeniError.Visible = this.textBoxPrijmeni.Enabled = this.checkBox_textBoxPrijmeni.Checked;
				if (this.checkBox_textBoxPrijmeni.Checked)
				{
					Model.prijmeni = this.textBoxPrijmeni.Text;
					this.textBoxPrijmeni.Select();
				}
				else Model.prijmeni = null;
			};

			this.textBoxPrijmeni.Enabled = this.checkBox_textBoxPrijmeni.Checked = Model.prijmeni != null;
			// end prijmeni


			// dataGridViewExKod_vykonu_zp
			this.linkLabelEx.Text = "kod_vykonu_zp" + (!this.Model.kod_vykonu_zp.Any() ? "" : $" ({this.Model.kod_vykonu_zp.Count()})");
			// Any ListChanged rebuilds the whole label text, so it stays correct whatever kind of
			// change raised the event. Trace: an empty list shows "kod_vykonu_zp"; after two adds
			// it shows "kod_vykonu_zp (2)"; after both are deleted it shows the bare name again.
			this.Model.kod_vykonu_zp.ListChanged += (o, e) => this.linkLabelEx.Text = "kod_vykonu_zp" + (!this.Model.kod_vykonu_zp.Any() ? "" : $" ({this.Model.kod_vykonu_zp.Count()})");

			// end dataGridViewExKod_vykonu_zp
			// dataGridViewExZdroj_cyklu
			this.linkLabelEx2.Text = "zdroj_cyklu" + (!this.Model.zdroj_cyklu.Any() ? "" : $" ({this.Model.zdroj_cyklu.Count()})");
			// This keeps linkLabelEx2 in step with Model.zdroj_cyklu using the same empty-or-count
			// rule.
			this.Model.zdroj_cyklu.ListChanged += (o, e) => this.linkLabelEx2.Text = "zdroj_cyklu" + (!this.Model.zdroj_cyklu.Any() ? "" : $" ({this.Model.zdroj_cyklu.Count()})");

			// end dataGridViewExZdroj_cyklu
			// dataGridViewExPgt_cil
			this.linkLabelEx3.Text = "pgt_cil" + (!this.Model.pgt_cil.Any() ? "" : $" ({this.Model.pgt_cil.Count()})");
			// This keeps linkLabelEx3 in step with Model.pgt_cil. An empty list shows only the
			// name, with no " (0)".
			this.Model.pgt_cil.ListChanged += (o, e) => this.linkLabelEx3.Text = "pgt_cil" + (!this.Model.pgt_cil.Any() ? "" : $" ({this.Model.pgt_cil.Count()})");

			// end dataGridViewExPgt_cil
			((INotifyPropertyChanged)this.Model).PropertyChanged += this.OnPropertyChanged;
			// Layout runs after every Visible and Enabled flag above has been set, including the
			// hidden date pickers.
			VerticalFlowLayout.DoLayout(this);
			// OnBound is called last, once the model, every control and every handler are in
			// place.
			this.OnBound();
		}
	}
}
