/*
 * Edits one __dsverType model in a WinForms form: two plain text fields, a date, a time and four
 * optional strings gated by checkboxes, plus a grid of VETA child rows that opens in a dialog from
 * the link label. BindExact copies model values into the controls, subscribes control events once
 * (guarded by handlersAttached), and subscribes to the model's PropertyChanged and its VETA
 * ListChanged. Control edits go through the *Changed methods, which write the model, keep the
 * gating checkbox in step and rerun SetValidationResult. Model changes flow back through
 * PropertyChanged, which refreshes the control and its red error label.
 */
using System;

using System.Linq;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;

using obvaRel.Controls;

using obvaRel.Util;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

using Dasta4;

namespace Dasta4
{
	public partial class UserControl__dsverType : UserControlBaseWithCtx<Ctx>
	{
		public static Action<__dsverType> VETAAdd { get; set; }
		public static Func<__dsverType, _dsverVetaType, Task<bool>> VETARemove { get; set; }

		/// <summary>
		/// Every handler reads this property when it fires, not when it was subscribed, so after a
		/// rebind all control events act on the newly bound model.
		/// </summary>
		public __dsverType Model { get; set; }

		/// <summary>
		/// Hands the bound model to the base class, so validation runs on whatever BindExact last
		/// stored.
		/// </summary>
		public override IValidatable Validatable {
			get { return Model; }
		}

		public override ValidationProfile Profile { get; set; }

		/// <summary>
		/// Becomes true at the end of the first BindExact; until then it gates every control-event
		/// subscription, so binding a second model does not stack duplicate control handlers.
		/// </summary>
		private bool handlersAttached;

		public UserControl__dsverType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the model is not a __dsverType.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((__dsverType)model);
		}

		public void BindExact(__dsverType model)
		{
			// Binding the same instance again returns here, so the model handlers below are
			// attached only once per model. Control handlers are attached on the first bind only.
			if (Model == model)
				return;

			// Stored before any subscription or data-source assignment, because everything below
			// reads Model rather than the parameter.
			this.Model = model;

			// The VETA grid is never added to this control's Controls in InitializeComponent; it
			// is only shown when this click moves it into the panel of a fresh grid dialog.
			if (!handlersAttached) linkLabelEx.Click += (o2, e2) =>
			{
				UserControlDataGridView userControlDataGridView = new UserControlDataGridView();
				userControlDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

				Action edit = () =>
				{
					// Only the first selected row is edited, and nothing happens when no row is
					// selected; the dialog edits that row object in place, so its result is not
					// checked.
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						var veta = (_dsverVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						UserControl_dsverVetaType userControl = new UserControl_dsverVetaType()
						{
							Profile = Profile,
							Ctx = Ctx
						};
						userControl.BindExact(veta);

						var dialog = new FormDialog(userControl) { Text = "VETA" };
						dialog.ShowDialog();
					}
				};

				EventHandler doubleClick = (o, e) => edit();
				// Subscribed per dialog and removed after ShowDialog returns, so opening the
				// dialog three times still leaves a single double-click handler at most while it
				// is open.
				dataGridViewExVETA.DoubleClick += doubleClick;
				userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
				userControlDataGridView.ButtonAdd.Click += (o, e) =>
				{
					UserControl_dsverVetaType userControl = new UserControl_dsverVetaType()
					{
						Profile = Profile,
						Ctx = Ctx
					};
					// The new row is linked to this model through __Parent, but it is added to
					// Model.VETA only if the dialog closes with OK; on cancel it is discarded.
					userControl.BindExact(new _dsverVetaType()
					{
						__Parent = Model
					});

					var dialog = new FormDialog(userControl) { Text = "VETA" };
					if (dialog.ShowDialog() == DialogResult.OK)
						Model.VETA.Add(userControl.Model);
				};
				userControlDataGridView.ButtonDelete.Click += (o, e) =>
				{
					// Removes each selected row from the grid, which is bound to Model.VETA.
					foreach (DataGridViewRow dataGridViewRow in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExVETA.Rows.Remove(dataGridViewRow);
					}
				};

				dataGridViewExVETA.Dock = DockStyle.Fill;
				userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);

				var form = new FormDialog(userControlDataGridView) { Text = "VETA" };
				form.ShowDialog();
				dataGridViewExVETA.DoubleClick -= doubleClick;
			};

			// Reassigned on every bind so the grid always shows the current model's list.
			dataGridViewExVETA.DataSource = Model.VETA;

			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// With no date the picker keeps its previous value: after rebinding from a model with
			// a date to one without, the old date stays hidden in the picker and checking the box
			// copies it into the model.
			if (Model.dat_gen.HasValue)
				nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			// On the first bind this runs before the CheckedChanged handler is attached, so the
			// initial state does not write back to the model.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
			if (!handlersAttached) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
			if (!handlersAttached) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
			{
				// Checking copies the picker's current value into the model; unchecking hides both
				// the picker and its error label and clears the model value.
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked)
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else Model.dat_gen = null;
			};
			// On a rebind the earlier Checked assignment can fire the handler above, but it only
			// writes back the value just loaded, or null when already null, so the model stays
			// unchanged.
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen.HasValue)
				nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
			if (!handlersAttached) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
			if (!handlersAttached) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
			{
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else Model.cas_gen = null;
			};
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

			// This field has no checkbox; an empty text box is stored as null by
			// TextBoxVer_nclpChanged.
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text = Model.ver_nclp;
			// TextChanged and KeyUp both call the same method, so one keystroke writes the same
			// value twice and validates twice.
			if (!handlersAttached) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
			if (!handlersAttached) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			if (!handlersAttached) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
			if (!handlersAttached) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// Any non-null value, including an empty string, counts as present and enables the
			// box.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			if (!handlersAttached) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
			if (!handlersAttached) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			// Unchecking disables the text box and stores null while keeping its text; checking
			// again stores that kept text.
			if (!handlersAttached) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
			{
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked)
				{
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else Model.uzivatel = null;
			};
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			if (!handlersAttached) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
			if (!handlersAttached) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
			if (!handlersAttached) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
			{
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else Model.cis_klic = null;
			};
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
			textBoxE_vsid.Text = Model.e_vsid;
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
			if (!handlersAttached) textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
			if (!handlersAttached) textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
			if (!handlersAttached) checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
			{
				labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
				if (checkBox_textBoxE_vsid.Checked)
				{
					Model.e_vsid = textBoxE_vsid.Text;
					textBoxE_vsid.Select();
				}
				else Model.e_vsid = null;
			};
			textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
			textBoxE_vsname.Text = Model.e_vsname;
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
			if (!handlersAttached) textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
			if (!handlersAttached) textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
			if (!handlersAttached) checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
			{
				labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
				if (checkBox_textBoxE_vsname.Checked)
				{
					Model.e_vsname = textBoxE_vsname.Text;
					textBoxE_vsname.Select();
				}
				else Model.e_vsname = null;
			};
			textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
			textBoxE_vsverid.Text = Model.e_vsverid;
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
			if (!handlersAttached) textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
			if (!handlersAttached) textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
			if (!handlersAttached) checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
			{
				labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
				if (checkBox_textBoxE_vsverid.Checked)
				{
					Model.e_vsverid = textBoxE_vsverid.Text;
					textBoxE_vsverid.Select();
				}
				else Model.e_vsverid = null;
			};
			textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			// Set only after every guarded subscription above, so the next bind skips all of them.
			handlersAttached = true;


			// AFTER INIT -->
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Not guarded by handlersAttached, so each bound model's list gets its own handler.
			// With three rows the link reads "VETA (3)", and with none it reads just "VETA".
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Pushes each changed model property back into its control and refreshes its error
			// label; property names not listed here are ignored.
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == nameof(Model.dat_gen))
				{
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if (e.PropertyName == nameof(Model.cas_gen))
				{
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if (e.PropertyName == nameof(Model.ver_nclp))
				{
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if (e.PropertyName == nameof(Model.ver_ds))
				{
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if (e.PropertyName == nameof(Model.uzivatel))
				{
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if (e.PropertyName == nameof(Model.cis_klic))
				{
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
				else if (e.PropertyName == nameof(Model.e_vsid))
				{
					textBoxE_vsid.Text = Model.e_vsid;
					SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
				}
				else if (e.PropertyName == nameof(Model.e_vsname))
				{
					textBoxE_vsname.Text = Model.e_vsname;
					SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
				}
				else if (e.PropertyName == nameof(Model.e_vsverid))
				{
					textBoxE_vsverid.Text = Model.e_vsverid;
					SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
				}
			};

			// Runs after all values and visibility flags are set, so layout reflects the bound
			// model.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// A non-null picker value ticks the checkbox; if that changes Checked, its handler writes
		/// the same value again and focuses the picker.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		/// <summary>
		/// Mirrors NullableDatePickerDat_genChanged for the time picker and cas_gen.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		public void TextBoxVer_nclpChanged()
		{
			// Empty text becomes null and any other text is stored as typed, so "abc" is stored
			// and "" is stored as null.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		public void TextBoxVer_dsChanged()
		{
			// Same empty-to-null rule as ver_nclp, with no checkbox to update.
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		/// <summary>
		/// Deleting the last character stores null and unticks the checkbox, whose handler then
		/// disables the text box, so clearing the field also locks it until the box is checked
		/// again.
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		/// <summary>
		/// Same empty-to-null and checkbox rule as TextBoxUzivatelChanged, applied to cis_klic.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		/// <summary>
		/// Same empty-to-null and checkbox rule, applied to e_vsid.
		/// </summary>
		public void TextBoxE_vsidChanged()
		{
			Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
		}

		/// <summary>
		/// Same empty-to-null and checkbox rule, applied to e_vsname.
		/// </summary>
		public void TextBoxE_vsnameChanged()
		{
			Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
		}

		/// <summary>
		/// Same empty-to-null and checkbox rule, applied to e_vsverid.
		/// </summary>
		public void TextBoxE_vsveridChanged()
		{
			Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
		}

		/// <summary>
		/// Creates every control and places each field on its own row, 21 pixels apart, with the
		/// caption at x 5, the editor at x 156 and the red error label at x 457; the VETA grid
		/// starts with zero height and gets its columns here.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnJm_prog = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnLic_c = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVer_prog = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVer_nclp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_gen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnCas_gen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKod_ces = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnXsd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
			this.labelDat_genError = new System.Windows.Forms.Label();
			this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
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
			this.checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
			this.textBoxE_vsid = new System.Windows.Forms.TextBox();
			this.labelE_vsidError = new System.Windows.Forms.Label();
			this.checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
			this.textBoxE_vsname = new System.Windows.Forms.TextBox();
			this.labelE_vsnameError = new System.Windows.Forms.Label();
			this.checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
			this.textBoxE_vsverid = new System.Windows.Forms.TextBox();
			this.labelE_vsveridError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnJm_prog
			// 
			this.dataGridViewTextBoxColumnJm_prog.Name = "dataGridViewTextBoxColumnJm_prog";
			this.dataGridViewTextBoxColumnJm_prog.HeaderText = "jm_prog";
			this.dataGridViewTextBoxColumnJm_prog.DataPropertyName = "jm_prog";
			// 
			// dataGridViewTextBoxColumnLic_c
			// 
			this.dataGridViewTextBoxColumnLic_c.Name = "dataGridViewTextBoxColumnLic_c";
			this.dataGridViewTextBoxColumnLic_c.HeaderText = "lic_c";
			this.dataGridViewTextBoxColumnLic_c.DataPropertyName = "lic_c";
			// 
			// dataGridViewTextBoxColumnVer_prog
			// 
			this.dataGridViewTextBoxColumnVer_prog.Name = "dataGridViewTextBoxColumnVer_prog";
			this.dataGridViewTextBoxColumnVer_prog.HeaderText = "ver_prog";
			this.dataGridViewTextBoxColumnVer_prog.DataPropertyName = "ver_prog";
			// 
			// dataGridViewTextBoxColumnVer_nclp
			// 
			this.dataGridViewTextBoxColumnVer_nclp.Name = "dataGridViewTextBoxColumnVer_nclp";
			this.dataGridViewTextBoxColumnVer_nclp.HeaderText = "ver_nclp";
			this.dataGridViewTextBoxColumnVer_nclp.DataPropertyName = "ver_nclp";
			// 
			// dataGridViewTextBoxColumnDat_gen
			// 
			this.dataGridViewTextBoxColumnDat_gen.Name = "dataGridViewTextBoxColumnDat_gen";
			this.dataGridViewTextBoxColumnDat_gen.HeaderText = "dat_gen";
			this.dataGridViewTextBoxColumnDat_gen.DataPropertyName = "dat_gen";
			// 
			// dataGridViewTextBoxColumnCas_gen
			// 
			this.dataGridViewTextBoxColumnCas_gen.Name = "dataGridViewTextBoxColumnCas_gen";
			this.dataGridViewTextBoxColumnCas_gen.HeaderText = "cas_gen";
			this.dataGridViewTextBoxColumnCas_gen.DataPropertyName = "cas_gen";
			// 
			// dataGridViewTextBoxColumnKod_ces
			// 
			this.dataGridViewTextBoxColumnKod_ces.Name = "dataGridViewTextBoxColumnKod_ces";
			this.dataGridViewTextBoxColumnKod_ces.HeaderText = "kod_ces";
			this.dataGridViewTextBoxColumnKod_ces.DataPropertyName = "kod_ces";
			// 
			// dataGridViewTextBoxColumnXsd
			// 
			this.dataGridViewTextBoxColumnXsd.Name = "dataGridViewTextBoxColumnXsd";
			this.dataGridViewTextBoxColumnXsd.HeaderText = "xsd";
			this.dataGridViewTextBoxColumnXsd.DataPropertyName = "xsd";
			// 
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnJm_prog,
            this.dataGridViewTextBoxColumnLic_c,
            this.dataGridViewTextBoxColumnVer_prog,
            this.dataGridViewTextBoxColumnVer_nclp,
            this.dataGridViewTextBoxColumnDat_gen,
            this.dataGridViewTextBoxColumnCas_gen,
            this.dataGridViewTextBoxColumnKod_ces,
            this.dataGridViewTextBoxColumnXsd});
			this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
			this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_nclp
			// 
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_ds
			// 
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxUzivatel
			// 
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCis_klic
			// 
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxE_vsid
			// 
			this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
			this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsid.Text = "e_vsid";
			this.checkBox_textBoxE_vsid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsid
			// 
			this.textBoxE_vsid.Name = "textBoxE_vsid";
			this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
			this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
			this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelE_vsidError
			// 
			this.labelE_vsidError.Name = "labelE_vsidError";
			this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
			this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
			this.labelE_vsidError.AutoEllipsis = true;
			this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
			this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxE_vsname
			// 
			this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
			this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsname.Text = "e_vsname";
			this.checkBox_textBoxE_vsname.AutoEllipsis = true;
			this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsname
			// 
			this.textBoxE_vsname.Name = "textBoxE_vsname";
			this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
			this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
			this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelE_vsnameError
			// 
			this.labelE_vsnameError.Name = "labelE_vsnameError";
			this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
			this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
			this.labelE_vsnameError.AutoEllipsis = true;
			this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
			this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxE_vsverid
			// 
			this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
			this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
			this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsverid
			// 
			this.textBoxE_vsverid.Name = "textBoxE_vsverid";
			this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
			this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
			this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelE_vsveridError
			// 
			this.labelE_vsveridError.Name = "labelE_vsveridError";
			this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
			this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
			this.labelE_vsveridError.AutoEllipsis = true;
			this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
			this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
			// 
			// UserControl__dsverType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 220);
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
			this.Controls.Add(this.checkBox_textBoxE_vsid);
			this.Controls.Add(this.textBoxE_vsid);
			this.Controls.Add(this.labelE_vsidError);
			this.Controls.Add(this.checkBox_textBoxE_vsname);
			this.Controls.Add(this.textBoxE_vsname);
			this.Controls.Add(this.labelE_vsnameError);
			this.Controls.Add(this.checkBox_textBoxE_vsverid);
			this.Controls.Add(this.textBoxE_vsverid);
			this.Controls.Add(this.labelE_vsveridError);
			this.Name = "userControl__dsverType";
			this.Text = "userControl__dsverType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Joins the text of components and every control with ", ", dropping empty strings; when
		/// components is null, string.Concat yields an empty string that the filter removes.
		/// </summary>
		public override string ToString()
		{
			return
				new[]
				{
					string.Concat(components),
					linkLabelEx.ToString(),
					dataGridViewTextBoxColumnJm_prog.ToString(),
					dataGridViewTextBoxColumnLic_c.ToString(),
					dataGridViewTextBoxColumnVer_prog.ToString(),
					dataGridViewTextBoxColumnVer_nclp.ToString(),
					dataGridViewTextBoxColumnDat_gen.ToString(),
					dataGridViewTextBoxColumnCas_gen.ToString(),
					dataGridViewTextBoxColumnKod_ces.ToString(),
					dataGridViewTextBoxColumnXsd.ToString(),
					dataGridViewExVETA.ToString(),
					checkBox_nullableDatePickerDat_gen.ToString(),
					nullableDatePickerDat_gen.ToString(),
					labelDat_genError.ToString(),
					checkBox_nullableTimePickerCas_gen.ToString(),
					nullableTimePickerCas_gen.ToString(),
					labelCas_genError.ToString(),
					label_textBoxVer_nclp.ToString(),
					textBoxVer_nclp.ToString(),
					labelVer_nclpError.ToString(),
					label_textBoxVer_ds.ToString(),
					textBoxVer_ds.ToString(),
					labelVer_dsError.ToString(),
					checkBox_textBoxUzivatel.ToString(),
					textBoxUzivatel.ToString(),
					labelUzivatelError.ToString(),
					checkBox_textBoxCis_klic.ToString(),
					textBoxCis_klic.ToString(),
					labelCis_klicError.ToString(),
					checkBox_textBoxE_vsid.ToString(),
					textBoxE_vsid.ToString(),
					labelE_vsidError.ToString(),
					checkBox_textBoxE_vsname.ToString(),
					textBoxE_vsname.ToString(),
					labelE_vsnameError.ToString(),
					checkBox_textBoxE_vsverid.ToString(),
					textBoxE_vsverid.ToString(),
					labelE_vsveridError.ToString()
				}.Where(o => o != "").Join(", ");
		}
	}
}
