/*
 * Edits one __nclpverType model in a Windows Forms panel: a link that opens a dialog with the VETA
 * grid, optional date and time values behind checkboxes, two text fields that are always shown,
 * and two optional text fields behind checkboxes, each field next to a red error label. Nothing is
 * wired until BindExact runs. BindExact stores the model and fills every control from it. On the
 * first call only, it also attaches the control event handlers, which read the Model property at
 * run time. An edit flows from a control through its ...Changed method into the model, which is
 * then validated and the result shown in that field's error label. Changes raised by the model
 * flow back into the controls through PropertyChanged. VETA entries are added and edited in child
 * dialogs built around UserControl_nclpverVetaType.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
namespace Dasta4
{
	/// <summary>
	/// Ctx comes from the generic base class and is handed, with Profile, to each child editor
	/// opened for a VETA entry.
	/// </summary>
	public class UserControl__nclpverType : UserControlBaseWithCtx<global::Dasta4.Ctx>
	{
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Clicking the link opens the VETA dialog; its text shows the entry count, kept current by
		/// the ListChanged subscription made in BindExact.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJm_prog;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnLic_c;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVer_prog;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVer_nclp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_gen;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCas_gen;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_ces;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnXsd;
		/// <summary>
		/// The grid is built in InitializeComponent with a height of 0 and is never added to this
		/// control's own Controls, so it only becomes visible inside the dialog opened from the
		/// link.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// Optional fields pair a checkbox with their input: checked means the model holds a value,
		/// unchecked means null.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
		public System.Windows.Forms.Label labelCas_genError;
		/// <summary>
		/// ver_nclp and ver_ds have a plain label instead of a checkbox, so their text boxes stay
		/// enabled and the value becomes null only when the text is emptied.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxVer_nclp;
		public System.Windows.Forms.TextBox textBoxVer_nclp;
		public System.Windows.Forms.Label labelVer_nclpError;
		public System.Windows.Forms.Label label_textBoxVer_ds;
		public System.Windows.Forms.TextBox textBoxVer_ds;
		public System.Windows.Forms.Label labelVer_dsError;
		public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
		public System.Windows.Forms.TextBox textBoxUzivatel;
		public System.Windows.Forms.Label labelUzivatelError;
		public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
		public System.Windows.Forms.TextBox textBoxCis_klic;
		public System.Windows.Forms.Label labelCis_klicError;

		/// <summary>
		/// Only the controls are built here; no model is bound and no event handlers are attached
		/// until BindExact runs.
		/// </summary>
		public UserControl__nclpverType()
		{
			InitializeComponent();
		}

		public static Action<global::Dasta4.Nclp.__nclpverType> VETAAdd { get; set; }
		public static Func<global::Dasta4.Nclp.__nclpverType, global::Dasta4.Nclp._nclpverVetaType, Task<bool>> VETARemove { get; set; }
		/// <summary>
		/// Assigning Model directly skips BindExact, so the controls are neither refilled nor
		/// subscribed to the new model.
		/// </summary>
		public global::Dasta4.Nclp.__nclpverType Model { get; set; }

		/// <summary>
		/// Returns whatever BindExact last stored, which is null before the first binding.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		/// <summary>
		/// Handed to every child VETA editor created from this control.
		/// </summary>
		ValidationProfile profile;
		/// <summary>
		/// Set at the end of the first BindExact so later bindings skip the control event
		/// subscriptions. The subscriptions to the model's PropertyChanged and VETA.ListChanged are
		/// not guarded by it and are added for each model bound.
		/// </summary>
		bool controlHandlersAttached;

		public override ValidationProfile Profile
		{
			get => profile;
			set => profile = value;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the model is some other IValidatable type.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((global::Dasta4.Nclp.__nclpverType)model);
		}

		public void BindExact(global::Dasta4.Nclp.__nclpverType model)
		{
			// Binding the same instance again returns early, so its handlers are not attached a
			// second time; the control handlers are attached on the first binding only and work
			// on whichever model is bound at the time.
			if (Model == model) return;
			Model = model;

			// VETA
			if (!controlHandlersAttached) linkLabelEx.Click += (o2, e2) =>
			{
				// A fresh host and dialog are built on every click, so the add, edit and delete
				// buttons are wired anew each time.
				var dgv = new obvaRel.Controls.UserControlDataGridView()
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				};
				// Kept in a local so the very same delegate can be removed from the grid's
				// DoubleClick once the dialog closes.
				EventHandler edit = (o, e) => dataGridViewExVETA_DoubleClick();
				dataGridViewExVETA.DoubleClick += edit;
				dgv.ButtonEdit.Click += edit;
				dgv.ButtonAdd.Click += (o, e) => {
					var uc = new UserControl_nclpverVetaType { Profile = Profile, Ctx = this.Ctx };
					// The new entry gets its parent set to this model before it is bound, so its
					// editor sees that link while the dialog is open.
					uc.BindExact(new global::Dasta4.Nclp._nclpverVetaType { __Parent = Model });
					var form = new obvaRel.Controls.FormDialog(uc) { Text = nameof(global::Dasta4.Nclp.__nclpverType.VETA) };
					// The new entry is added to the list only when the dialog is confirmed with
					// OK; a cancelled dialog leaves the list unchanged.
					if (form.ShowDialog() == DialogResult.OK) Model.VETA.Add(uc.Model);
				};
				// The grid is bound to Model.VETA, so removing its rows removes the items from
				// that list, whose ListChanged then updates the link text.
				dgv.ButtonDelete.Click += (o, e) => {
						foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows) dataGridViewExVETA.Rows.Remove(row);
				};
				dataGridViewExVETA.Dock = DockStyle.Fill;
				// The grid is moved out of this panel into the dialog's panel and is not moved
				// back after the dialog closes.
				dgv.PanelDgv.Controls.Add(dataGridViewExVETA);
				// ShowDialog blocks until the dialog is closed, so the DoubleClick detach below
				// runs only after the user is done.
				new obvaRel.Controls.FormDialog(dgv) { Text = nameof(global::Dasta4.Nclp.__nclpverType.VETA) }.ShowDialog();
				// The double-click handler is detached once the dialog closes, so each opening of
				// the dialog adds exactly one; the edit button belongs to a dialog built fresh for
				// that opening.
				dataGridViewExVETA.DoubleClick -= edit;
			};
			// The grid is bound to the model's list itself, so adding or removing entries shows up
			// in the grid, and the link text is updated through ListChanged.
			dataGridViewExVETA.DataSource = Model.VETA;
			{
				// dat_gen
				SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
				// The checkbox mirrors whether a date is set; the picker keeps its old value when
				// the model has none, so checking the box again restores the last value shown.
				nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
				// ValueChanged is routed through NullableDatePickerDat_genChanged, which writes
				// the value to the model and keeps the checkbox in step.
				if (!controlHandlersAttached) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
				if (!controlHandlersAttached) checkBox_nullableDatePickerDat_gen.CheckedChanged += (o, e) =>
				{
					// Unchecking hides the error label together with the picker, and clearing the
					// value to null records that the optional field is absent.
					labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
					// Checking the box writes the picker's current value into the model and moves
					// focus to the picker.
					if ((checkBox_nullableDatePickerDat_gen.Checked))
					{ Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); }
					else
						Model.dat_gen = null;
				};
				// This assignment repeats the one above after the CheckedChanged handler is
				// attached, so on the first binding the handler does not run while the control is
				// being filled.
				nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
			}
			{
				// cas_gen
				SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				// cas_gen follows the same checkbox and picker scheme as dat_gen, using a time
				// picker.
				if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
				nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
				if (!controlHandlersAttached) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
				if (!controlHandlersAttached) checkBox_nullableTimePickerCas_gen.CheckedChanged += (o, e) =>
				{
					labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
					if ((checkBox_nullableTimePickerCas_gen.Checked))
					{ Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); }
					else
						Model.cas_gen = null;
				};
				nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
			}
			{
				// ver_nclp
				SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				// On the first binding TextChanged is not attached yet, so this line only fills
				// the box. On later bindings, text that differs goes through
				// TextBoxVer_nclpChanged and is written back to the new model, with an empty
				// string becoming null.
				textBoxVer_nclp.Text = Model.ver_nclp;
				if (!controlHandlersAttached) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
				// KeyUp calls the same handler as TextChanged, so each keystroke may validate
				// twice; the handler writes the same value both times, so running it again changes
				// nothing.
				if (!controlHandlersAttached) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
			}
			{
				// ver_ds
				SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				// Same text box handling as ver_nclp.
				textBoxVer_ds.Text = Model.ver_ds;
				if (!controlHandlersAttached) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
				if (!controlHandlersAttached) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
			}
			{
				// uzivatel
				SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				textBoxUzivatel.Text = Model.uzivatel;
				// A null user value leaves the box unchecked and the text box disabled; an empty
				// string is never stored, because the text handler turns empty text into null.
				textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
				// As with ver_nclp, TextChanged and KeyUp both call the same handler.
				if (!controlHandlersAttached) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
				if (!controlHandlersAttached) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
				if (!controlHandlersAttached) checkBox_textBoxUzivatel.CheckedChanged += (o, e) =>
				{
					// The error label is shown or hidden together with enabling the text box.
					labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
					if ((checkBox_textBoxUzivatel.Checked))
					{ Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); }
					else Model.uzivatel = null;
				};
				textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			}
			{
				// cis_klic
				SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				// cis_klic follows the same checkbox and text box scheme as uzivatel.
				textBoxCis_klic.Text = Model.cis_klic;
				textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
				if (!controlHandlersAttached) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
				if (!controlHandlersAttached) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
				if (!controlHandlersAttached) checkBox_textBoxCis_klic.CheckedChanged += (o, e) =>
				{
					labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
					if ((checkBox_textBoxCis_klic.Checked))
					{ Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); }
					else Model.cis_klic = null;
				};
				textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			}
			// VETA
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// This subscription is made for every model bound and rebuilds the text on each list
			// change.
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Changes made to the model elsewhere are copied back into the matching control and
			// checked again. Writing to a control raises its own change handler, which writes the
			// same value back to the model.
			model.PropertyChanged += (o, e) =>
			 {
				 // Property names are compared as strings against the field names; any other name,
				 // including VETA, is ignored here.
				 if (e.PropertyName == "dat_gen")
				 {
					 nullableDatePickerDat_gen.Value = Model.dat_gen;
					 SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				 }
				 else if (e.PropertyName == "cas_gen")
				 {
					 nullableTimePickerCas_gen.Value = Model.cas_gen;
					 SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				 }
				 else if (e.PropertyName == "ver_nclp")
				 {
					 textBoxVer_nclp.Text = Model.ver_nclp;
					 SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				 }
				 else if (e.PropertyName == "ver_ds")
				 {
					 textBoxVer_ds.Text = Model.ver_ds;
					 SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				 }
				 else if (e.PropertyName == "uzivatel")
				 {
					 textBoxUzivatel.Text = Model.uzivatel;
					 SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				 }
				 else if (e.PropertyName == "cis_klic")
				 {
					 textBoxCis_klic.Text = Model.cis_klic;
					 SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				 }
			 };
			// The flag is set only after all guarded subscriptions, so the first binding attaches
			// each control handler exactly once.
			controlHandlersAttached = true;
			// Called after every text, check state and visibility for this model has been set.
			VerticalFlowLayout.DoLayout(this);
			// Runs last, once Model and all controls reflect the bound model.
			OnBound();

			// VETA
			void dataGridViewExVETA_DoubleClick()
			{
				// Only the first selected row is edited. The editor works on the bound item
				// itself, so its changes stay in place whatever the dialog returns.
				if (this.dataGridViewExVETA.SelectedRows.Count > 0)
				{
					// The cast assumes every row is bound to a _nclpverVetaType, which holds while
					// the data source is Model.VETA.
					var item = (global::Dasta4.Nclp._nclpverVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;
					// The editor gets the same Profile and Ctx as this control.
					var uc = new UserControl_nclpverVetaType { Profile = Profile, Ctx = this.Ctx };
					uc.BindExact(item);
					var form = new obvaRel.Controls.FormDialog(uc) { Text = nameof(global::Dasta4.Nclp.__nclpverType.VETA) };
					form.ShowDialog();
				}
			}
		}
		/// <summary>
		/// Example: with the box unchecked, a date chosen in the picker is stored and the box
		/// becomes checked. The box's CheckedChanged handler then shows the picker and writes the
		/// same date again before validation runs here.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			// A picker that returns null clears the checkbox, so the checkbox and the model stay
			// in step in both directions.
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}
		/// <summary>
		/// Mirrors the dat_gen method for the time picker.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}
		public void TextBoxVer_nclpChanged()
		{
			// Empty text is stored as null, so an empty box and a field that was never set look
			// the same to the model and to validation.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		/// <summary>
		/// As with ver_nclp, empty text is stored as null and the field is validated at once.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// Clearing the text unchecks the box, and the CheckedChanged handler then disables the
			// text box and sets the value to null again.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		/// <summary>
		/// As with the uzivatel method, empty text stores null and unchecks the box.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		/// <summary>
		/// Lays the controls out in rows 21 pixels apart, from y = 26 to y = 131. Each row has a
		/// label or checkbox at x = 5, the input at x = 156 and a red error label at x = 457, and
		/// the client area is 610 by 157. The components field is not assigned here, and the VETA
		/// grid is not added to Controls.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
			this.dataGridViewTextBoxColumnJm_prog = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnLic_c = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVer_prog = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVer_nclp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_gen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnCas_gen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKod_ces = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnXsd = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.SuspendLayout();

			// linkLabelEx
			// 
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.AutoEllipsis = true;
			// 
			// dataGridViewTextBoxColumnJm_prog
			// 
			this.dataGridViewTextBoxColumnJm_prog.DataPropertyName = "jm_prog";
			this.dataGridViewTextBoxColumnJm_prog.HeaderText = "jm_prog";
			this.dataGridViewTextBoxColumnJm_prog.Name = "dataGridViewTextBoxColumnJm_prog";
			// 
			// dataGridViewTextBoxColumnLic_c
			// 
			this.dataGridViewTextBoxColumnLic_c.DataPropertyName = "lic_c";
			this.dataGridViewTextBoxColumnLic_c.HeaderText = "lic_c";
			this.dataGridViewTextBoxColumnLic_c.Name = "dataGridViewTextBoxColumnLic_c";
			// 
			// dataGridViewTextBoxColumnVer_prog
			// 
			this.dataGridViewTextBoxColumnVer_prog.DataPropertyName = "ver_prog";
			this.dataGridViewTextBoxColumnVer_prog.HeaderText = "ver_prog";
			this.dataGridViewTextBoxColumnVer_prog.Name = "dataGridViewTextBoxColumnVer_prog";
			// 
			// dataGridViewTextBoxColumnVer_nclp
			// 
			this.dataGridViewTextBoxColumnVer_nclp.DataPropertyName = "ver_nclp";
			this.dataGridViewTextBoxColumnVer_nclp.HeaderText = "ver_nclp";
			this.dataGridViewTextBoxColumnVer_nclp.Name = "dataGridViewTextBoxColumnVer_nclp";
			// 
			// dataGridViewTextBoxColumnDat_gen
			// 
			this.dataGridViewTextBoxColumnDat_gen.DataPropertyName = "dat_gen";
			this.dataGridViewTextBoxColumnDat_gen.HeaderText = "dat_gen";
			this.dataGridViewTextBoxColumnDat_gen.Name = "dataGridViewTextBoxColumnDat_gen";
			// 
			// dataGridViewTextBoxColumnCas_gen
			// 
			this.dataGridViewTextBoxColumnCas_gen.DataPropertyName = "cas_gen";
			this.dataGridViewTextBoxColumnCas_gen.HeaderText = "cas_gen";
			this.dataGridViewTextBoxColumnCas_gen.Name = "dataGridViewTextBoxColumnCas_gen";
			// 
			// dataGridViewTextBoxColumnKod_ces
			// 
			this.dataGridViewTextBoxColumnKod_ces.DataPropertyName = "kod_ces";
			this.dataGridViewTextBoxColumnKod_ces.HeaderText = "kod_ces";
			this.dataGridViewTextBoxColumnKod_ces.Name = "dataGridViewTextBoxColumnKod_ces";
			// 
			// dataGridViewTextBoxColumnXsd
			// 
			this.dataGridViewTextBoxColumnXsd.DataPropertyName = "xsd";
			this.dataGridViewTextBoxColumnXsd.HeaderText = "xsd";
			this.dataGridViewTextBoxColumnXsd.Name = "dataGridViewTextBoxColumnXsd";
			// 
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																this.dataGridViewTextBoxColumnJm_prog,
																this.dataGridViewTextBoxColumnLic_c,
																this.dataGridViewTextBoxColumnVer_prog,
																this.dataGridViewTextBoxColumnVer_nclp,
																this.dataGridViewTextBoxColumnDat_gen,
																this.dataGridViewTextBoxColumnCas_gen,
																this.dataGridViewTextBoxColumnKod_ces,
																this.dataGridViewTextBoxColumnXsd});
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.AutoEllipsis = true;
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
			this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.AutoEllipsis = true;
			// 
			// label_textBoxVer_nclp
			// 
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.AutoEllipsis = true;
			// 
			// label_textBoxVer_ds
			// 
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.AutoEllipsis = true;
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.AutoEllipsis = true;
			// 
			// checkBox_textBoxUzivatel
			// 
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.AutoEllipsis = true;
			// 
			// checkBox_textBoxCis_klic
			// 
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.AutoEllipsis = true;
			// 
			// userControl__nclpverType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.linkLabelEx);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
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
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Name = "userControl__nclpverType";
			this.Text = "userControl__nclpverType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// While the components field is null, string.Concat turns it into an empty string, so that
		/// entry is dropped.
		/// </summary>
		public override string ToString()
		{
			// Each control is turned into text, entries that come out empty are dropped, and the
			// rest are joined with ", ".
			return LinqUtil.Join(
				new object[] {
			 components
			,linkLabelEx
			,dataGridViewTextBoxColumnJm_prog
			,dataGridViewTextBoxColumnLic_c
			,dataGridViewTextBoxColumnVer_prog
			,dataGridViewTextBoxColumnVer_nclp
			,dataGridViewTextBoxColumnDat_gen
			,dataGridViewTextBoxColumnCas_gen
			,dataGridViewTextBoxColumnKod_ces
			,dataGridViewTextBoxColumnXsd
			,dataGridViewExVETA
			,checkBox_nullableDatePickerDat_gen
			,nullableDatePickerDat_gen
			,labelDat_genError
			,checkBox_nullableTimePickerCas_gen
			,nullableTimePickerCas_gen
			,labelCas_genError
			,label_textBoxVer_nclp
			,textBoxVer_nclp
			,labelVer_nclpError
			,label_textBoxVer_ds
			,textBoxVer_ds
			,labelVer_dsError
			,checkBox_textBoxUzivatel
			,textBoxUzivatel
			,labelUzivatelError
			,checkBox_textBoxCis_klic
			,textBoxCis_klic
			,labelCis_klicError
				}
				.Select(o => string.Concat(o)).Where(o => o != ""), ", ");
		}
	}
}
