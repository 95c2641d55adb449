/*
 * Edits one Nclp._nclpvznkType header in a Windows Forms control and keeps the controls and the
 * model in step in both directions. Bind casts its argument and passes it to BindExact, which
 * loads each field into its input, shows the first validation result, and then subscribes the
 * input, checkbox and model events. An edit in an input goes through the matching ...Changed
 * method, which writes the model and refreshes the error label through SetValidationResult, while
 * model PropertyChanged events carry outside changes back into the inputs. The VETA list is shown
 * in a grid bound to Model.VETA and edited in nested dialogs opened from the link label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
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
	/// Editor for one Nclp._nclpvznkType header. Each field pairs an input with a red error label,
	/// and the optional fields also get a checkbox that switches them between a value and null.
	/// </summary>
	public class UserControl_nclpvznkType : UserControlBaseWithCtx<Ctx>
	{
		public static Action<Nclp._nclpvznkType> VETAAdd { get; set; }
		public static Func<Nclp._nclpvznkType, Nclp.nclpvznkVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
		public Nclp._nclpvznkType Model { get; set; }
		public override IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// Validatable exposes the bound header itself. Profile is also handed to every nested VETA
		/// editor created below, so those entries are validated under the same profile as this
		/// header.
		/// </summary>
		public override ValidationProfile Profile { get; set; }

		/// <summary>
		/// Only builds the controls. Nothing is loaded or wired until Bind or BindExact is called.
		/// </summary>
		public UserControl_nclpvznkType()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException when the model is not a Nclp._nclpvznkType, so
		/// callers must pass a header of exactly that type.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			this.BindExact((Nclp._nclpvznkType)model);
		}

		/// <summary>
		/// Every field follows the same order: show the validation result, load the control,
		/// subscribe the change handlers, and then apply the checkbox state. The handlers are
		/// attached once for each new model and are never removed.
		/// </summary>
		public void BindExact(Nclp._nclpvznkType model)
		{
			// Rebinding the same instance returns early, so the handlers below are not subscribed
			// a second time for it.
			if (this.Model == model)
				return;

			// Model must be set before any handler runs, because every handler reads this.Model
			// rather than the argument.
			this.Model = model;

// Clicking the link moves the VETA grid into a dialog with add, edit and delete buttons.
linkLabelEx.Click += (o2, e2) =>
			{
				// The container stretches with the dialog on all four sides. It holds the grid
				// together with the add, edit and delete buttons.
				UserControlDataGridView ud =
					new UserControlDataGridView
					{
						Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
					};
				// Edits only the first selected row. The dialog edits the bound item itself, so
				// changes show in the grid without copying back.
				Action edit = () =>
				{
					// With no row selected, edit does nothing. With several rows selected, only
					// SelectedRows[0] is opened.
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						// DataBoundItem is the VETA entry itself because the grid's DataSource is
						// Model.VETA.
						Nclp.nclpvznkVetaType m = (Nclp.nclpvznkVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						UserControlNclpvznkVetaType p = new UserControlNclpvznkVetaType() { Profile = this.Profile , Ctx = Ctx };
						p.BindExact(m);
						FormDialog fd = new FormDialog(p) { Text = "VETA" };
						fd.ShowDialog();
					}
				};
				// The double-click handler is kept in a variable so it can be detached once the
				// dialog closes. The button handlers need no removal because a new container is
				// built on each click.
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				ud.ButtonEdit.Click += (o, e) => edit();
				ud.ButtonAdd.Click += (o, e) =>
				{
					UserControlNclpvznkVetaType p = new UserControlNclpvznkVetaType() { Profile = this.Profile , Ctx = Ctx };
					// The new entry gets __Parent before editing so its own editor sees the owning
					// header.
					p.BindExact(new Nclp.nclpvznkVetaType() { __Parent = this.Model });
					FormDialog fd = new FormDialog(p) { Text = "VETA" };
					// The entry joins Model.VETA only when the dialog returns OK. Cancelling
					// discards it.
					if (fd.ShowDialog() == DialogResult.OK)
						this.Model.VETA.Add(p.Model);
				};
				ud.ButtonDelete.Click += (o, e) =>
				{
					// The grid is bound to Model.VETA, so rows removed here are removed through
					// that data source, and ListChanged then updates the link text.
					foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
						dataGridViewExVETA.Rows.Remove(row);
				};
				dataGridViewExVETA.Dock = DockStyle.Fill;
				// Re-parenting removes the grid from this control's Controls and shows it inside
				// the dialog panel.
				ud.PanelDgv.Controls.Add(dataGridViewExVETA);
				// ShowDialog blocks until the dialog closes, so the detach on the next line runs
				// only afterwards. Each later click on the link attaches the handler again and
				// detaches it again.
				new FormDialog(ud) { Text = "VETA" }.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			// The grid is bound to the live Model.VETA list, so rows mirror that list.
			dataGridViewExVETA.DataSource = Model.VETA;

			// Shows the result for the loaded value at once, so an invalid stored date is flagged
			// before any edit.
			this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// The picker gets its value before ValueChanged is subscribed, so loading does not
			// write back into the model.
			if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			// The chained assignment sets Visible first and then Checked, both from HasValue.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
			// Every picker change goes through NullableDatePickerDat_genChanged, which also keeps
			// the checkbox in step.
			nullableDatePickerDat_gen.ValueChanged += (o, e) => this.NullableDatePickerDat_genChanged();
			// Checking the box copies the picker's current value into the model. Unchecking sets
			// the field to null and hides the picker and its error label.
			checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
			{
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked)
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else Model.dat_gen = null;
			};
			// Runs after the handler is attached. Assigning a value equal to the current one
			// raises no CheckedChanged.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;

			// cas_gen uses the same date pattern with a time picker: load, subscribe, then reapply
			// the checkbox after its handler is attached.
			this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
			nullableTimePickerCas_gen.ValueChanged += (o, e) => this.NullableTimePickerCas_genChanged();
			checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
			{
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else Model.cas_gen = null;
			};
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;

			// ver_nclp has no checkbox. The box is always shown, and clearing it stores null
			// through TextBoxVer_nclpChanged.
			this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// Text is set before TextChanged is subscribed, so loading does not write back or
			// revalidate.
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += (o, e) => this.TextBoxVer_nclpChanged();
			// KeyUp calls the same method as TextChanged, so validation refreshes on every
			// keystroke.
			textBoxVer_nclp.KeyUp += (o, e) => this.TextBoxVer_nclpChanged();

			// ver_ds follows the same pattern as ver_nclp.
			this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (o, e) => this.TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp += (o, e) => this.TextBoxVer_dsChanged();

			// For the optional text fields, unchecking disables the text box instead of hiding it,
			// but it still hides the error label.
			this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// A null field shows as unchecked with the box disabled. An empty string still counts
			// as present here.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = !(Model.uzivatel == null);
			textBoxUzivatel.TextChanged += (o, e) => this.TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp += (o, e) => this.TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
			{
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked)
				{
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else Model.uzivatel = null;
			};
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = !(Model.uzivatel == null);

			// cis_klic follows the same checkbox and text box pattern as uzivatel.
			this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = !(Model.cis_klic == null);
			textBoxCis_klic.TextChanged += (o, e) => this.TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp += (o, e) => this.TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
			{
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else Model.cis_klic = null;
			};
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = !(Model.cis_klic == null);

// Example: 3 entries give "VETA (3)" and an empty list gives "VETA". ListChanged keeps the label
// current after add or delete.
linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

			// Changes made to the model elsewhere are pushed back into the controls and
			// revalidated. Writing a text box raises TextChanged, which stores the same value
			// again.
			model.PropertyChanged += (o, e) =>
			{
				// Only these six property names are handled. Changes to any other property, VETA
				// included, are ignored here.
				if(e.PropertyName == nameof(Model.dat_gen))
				{
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if(e.PropertyName == nameof(Model.cas_gen))
				{
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if(e.PropertyName == nameof(Model.ver_nclp))
				{
					textBoxVer_nclp.Text = Model.ver_nclp;
					this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if(e.PropertyName == nameof(Model.ver_ds))
				{
					textBoxVer_ds.Text = Model.ver_ds;
					this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if(e.PropertyName == nameof(Model.uzivatel))
				{
					textBoxUzivatel.Text = Model.uzivatel;
					this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if(e.PropertyName == nameof(Model.cis_klic))
				{
					textBoxCis_klic.Text = Model.cis_klic;
					this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
			};
			// Runs only after every control is loaded and every handler is attached.
			this.DoLayout();
			this.OnBound();
		}

		/// <summary>
		/// Example: picking a date on an unchecked row stores it, sets Checked to true, and the
		/// checkbox handler then shows the picker and writes the same value again. CheckedChanged
		/// fires only when Checked actually changes.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			// A cleared picker yields null, which also unchecks the checkbox.
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		/// <summary>
		/// Same as the date handler, for cas_gen and its time picker.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		/// <summary>
		/// TextChanged and KeyUp can both call this method for one keystroke. The second call
		/// writes the same value again.
		/// </summary>
		public void TextBoxVer_nclpChanged()
		{
			// Empty text is stored as null, so a blank required field validates as missing, not as
			// an empty string.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		/// <summary>
		/// Empty text becomes null in the same way as ver_nclp.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		/// <summary>
		/// Example: typing "ab" stores "ab" and leaves the box checked, so its handler does not
		/// run.
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// Clearing the text unchecks the box. Its handler then sets the field to null and
			// disables the box, so the user must re-check it to type again.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		/// <summary>
		/// Same as the uzivatel handler, for cis_klic.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		/// <summary>
		/// Rows are 21 px high, starting at y=26 below the link at y=5: dat_gen 26, cas_gen 47,
		/// ver_nclp 68, ver_ds 89, uzivatel 110, cis_klic 131. Client height 157 is 131 + 21 + 5 px
		/// padding. Columns start at x=5 for the caption (150 wide), x=156 for the input (300 wide)
		/// and x=457 for the error label. The grid is placed at y=26 with zero height, so it stays
		/// hidden here until the link moves it into the dialog.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExVETA = new DataGridViewEx();
			this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerDat_gen = new NullableDatePicker();
			this.labelDat_genError = new System.Windows.Forms.Label();
			this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			this.nullableTimePickerCas_gen = new NullableTimePicker();
			this.labelCas_genError = new System.Windows.Forms.Label();
			this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
			this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
			this.labelVer_nclpError = new System.Windows.Forms.Label();
			this.label_textBoxVer_ds = new System.Windows.Forms.Label();
			this.textBoxVer_ds = new System.Windows.Forms.TextBox();
			this.labelVer_dsError = new System.Windows.Forms.Label();
			this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
			this.textBoxUzivatel = new System.Windows.Forms.TextBox();
			this.labelUzivatelError = new System.Windows.Forms.Label();
			this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
			this.textBoxCis_klic = new System.Windows.Forms.TextBox();
			this.labelCis_klicError = new System.Windows.Forms.Label();
this.SuspendLayout();
this.Controls.Add(this.linkLabelEx);
this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
this.Controls.Add(this.nullableDatePickerDat_gen);
this.Controls.Add(this.labelDat_genError);
this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
this.Controls.Add(this.nullableTimePickerCas_gen);
this.Controls.Add(this.labelCas_genError);
this.Controls.Add(this.label_textBoxVer_nclp);
this.Controls.Add(this.textBoxVer_nclp);
this.Controls.Add(this.labelVer_nclpError);
this.Controls.Add(this.label_textBoxVer_ds);
this.Controls.Add(this.textBoxVer_ds);
this.Controls.Add(this.labelVer_dsError);
this.Controls.Add(this.checkBox_textBoxUzivatel);
this.Controls.Add(this.textBoxUzivatel);
this.Controls.Add(this.labelUzivatelError);
this.Controls.Add(this.checkBox_textBoxCis_klic);
this.Controls.Add(this.textBoxCis_klic);
this.Controls.Add(this.labelCis_klicError);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKlic
            // 
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // 
            // dataGridViewTextBoxColumnN32
            // 
            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            // 
            // dataGridViewTextBoxColumnN55
            // 
            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size( 550, 0);

            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();

            this.dataGridViewExVETA.Columns.AddRange(
            new System.Windows.Forms.DataGridViewColumn[]
            {
			this.dataGridViewTextBoxColumnKlic,
			this.dataGridViewTextBoxColumnN32,
			this.dataGridViewTextBoxColumnN55,
			this.dataGridViewTextBoxColumnPoradi,
			this.dataGridViewTextBoxColumnPlati_od,
			this.dataGridViewTextBoxColumnPlati_do,});
			this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
			this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_nclp
			// 
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_ds
			// 
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxUzivatel
			// 
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCis_klic
			// 
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// userControl_nclpvznkType
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.ClientSize = new System.Drawing.Size(610, 157);
this.Name = "userControl_nclpvznkType";
this.Text = "userControl_nclpvznkType";
this.ResumeLayout(false);
		}

		/// <summary>
		/// Builds the control's string form from the default string form of every designer field,
		/// in declaration order.
		/// </summary>
		public override string ToString()
		{
			string[] names = { components + "", linkLabelEx + "", dataGridViewTextBoxColumnKlic + "", dataGridViewTextBoxColumnN32 + "", dataGridViewTextBoxColumnN55 + "", dataGridViewTextBoxColumnPoradi + "", dataGridViewTextBoxColumnPlati_od + "", dataGridViewTextBoxColumnPlati_do + "", dataGridViewExVETA + "", checkBox_nullableDatePickerDat_gen + "", nullableDatePickerDat_gen + "", labelDat_genError + "", checkBox_nullableTimePickerCas_gen + "", nullableTimePickerCas_gen + "", labelCas_genError + "", label_textBoxVer_nclp + "", textBoxVer_nclp + "", labelVer_nclpError + "", label_textBoxVer_ds + "", textBoxVer_ds + "", labelVer_dsError + "", checkBox_textBoxUzivatel + "", textBoxUzivatel + "", labelUzivatelError + "", checkBox_textBoxCis_klic + "", textBoxCis_klic + "", labelCis_klicError + "" };
			// Joins the text of all controls except empty ones with ", ". A null field also yields
			// "" here and is skipped.
			return names.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Its text carries the VETA entry count, and clicking it opens the VETA dialog.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		/// <summary>
		/// The six columns bind by DataPropertyName to the same-named properties of each VETA
		/// entry.
		/// </summary>
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		/// <summary>
		/// Bound to Model.VETA in BindExact. On the first link click it is re-parented into the
		/// dialog panel.
		/// </summary>
		public DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// For the two optional date and time fields, Checked mirrors HasValue and controls whether
		/// the picker is visible.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public Label labelDat_genError;
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public Label labelCas_genError;
		public Label label_textBoxVer_nclp;
		public TextBox textBoxVer_nclp;
		public Label labelVer_nclpError;
		public Label label_textBoxVer_ds;
		public TextBox textBoxVer_ds;
		public Label labelVer_dsError;
		/// <summary>
		/// For uzivatel and cis_klic, Checked means the value is non-null, and the text box is
		/// enabled only while the box is checked.
		/// </summary>
		public CheckBox checkBox_textBoxUzivatel;
		public TextBox textBoxUzivatel;
		public Label labelUzivatelError;
		public CheckBox checkBox_textBoxCis_klic;
		public TextBox textBoxCis_klic;
		public Label labelCis_klicError;
		public System.ComponentModel.IContainer components;
	}
}
