/*
 * Edits a _nclpsystType model in a WinForms control, with one picker or text box per scalar field
 * (dat_gen, cas_gen, ver_nclp, ver_ds, uzivatel, cis_klic), a red error label beside each, and the
 * VETA collection reached through a link label. InitializeComponent must run first, because
 * BindExact wires events on the controls it creates. Data flows both ways: control events call the
 * *Changed methods, which write Model and rerun validation, while Model.PropertyChanged pushes
 * values back into the controls. Optional fields sit behind check boxes, and clearing one sets its
 * model field to null. The VETA grid is moved into a dialog on each link click, where rows are
 * added or edited through UserControlNclpsystVetaType dialogs that share this control's Profile
 * and Ctx.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Nclp;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System;
namespace Dasta4
{
	/// <summary>
	/// Profile and the Ctx from the base class are handed to every child VETA editor this control
	/// opens.
	/// </summary>
	public class UserControl_nclpsystType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN24;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMater;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndmat;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndmic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndsp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAktual;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodl;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32l;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55l;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMaterl;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAn32;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAn55;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpukod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpukv;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
		public System.Windows.Forms.Label labelCas_genError;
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
		/// Set after the first BindExact, so the link handler is added once per instance; the
		/// handler reads Model when clicked, so it acts on whichever model is bound at that time.
		/// </summary>
		private bool linkClickAttached;
		public static Action<_nclpsystType> VETAAdd { get; set; }
		
		public static Func<_nclpsystType, nclpsystVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
		
		public _nclpsystType Model { get; set; }

		/// <summary>
		/// Returns null until BindExact has run.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		
		public override ValidationProfile Profile { get; set; }
		
		public UserControl_nclpsystType()
		{
			InitializeComponent();
		}
		
		#region standard actions
		
		/// <summary>
		/// A model of any other type makes the cast throw.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((_nclpsystType)model);
		}
		
		public void BindExact(_nclpsystType model)
		{
			// Binding the same instance again returns before any handler is added, so events are
			// not wired twice for it.
			if (Model == model)
				return;
			Model = model;
			#region linkLabelEx
			
			// Only the click subscription is guarded; the handlers below it are added on every
			// bind of a new model.
			if (!linkClickAttached)
			linkLabelEx.Click += (o2, e2) =>
			{
				obvaRel.Controls.UserControlDataGridView dg;
				Action edit = null;
				dg = new obvaRel.Controls.UserControlDataGridView()
				{
					Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
				};
				// Opens an editor on the first selected row only and does nothing when no row is
				// selected; the dialog result is not checked, and the editor is bound to the row's
				// own item.
				edit = () =>
				{
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						nclpsystVetaType VETA = (nclpsystVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						UserControlNclpsystVetaType model2 = new UserControlNclpsystVetaType()
						{
							Profile = Profile,
							Ctx = Ctx,
						};
						model2.BindExact(VETA);
						obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(model2)
						{
							Text = "VETA",
						};
						dialog.ShowDialog();
					}
				};
				// The double-click handler is kept in a variable so it can be detached after the
				// dialog closes; without that, each link click would leave one more handler on the
				// grid.
				EventHandler editOnDoubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += editOnDoubleClick;
				dg.ButtonEdit.Click += (o, e) => edit();
				dg.ButtonAdd.Click += (o, e) =>
				{
					UserControlNclpsystVetaType model2 = new UserControlNclpsystVetaType()
					{
						Profile = Profile,
						Ctx = Ctx,
					};
					// The new item gets its __Parent set before editing, and it joins Model.VETA
					// only when the dialog returns OK, so Cancel discards it.
					model2.BindExact(new nclpsystVetaType() { __Parent = Model });
					obvaRel.Controls.FormDialog dialog = new obvaRel.Controls.FormDialog(model2)
					{
						Text = "VETA",
					};
					if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						Model.VETA.Add(model2.Model);
				};
				dg.ButtonDelete.Click += (o, e) =>
				{
					// Removes every selected row from the grid, which is bound to Model.VETA.
					foreach (System.Windows.Forms.DataGridViewRow item in dataGridViewExVETA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
					{
						dataGridViewExVETA.Rows.Remove(item);
					}
				};
				// The grid is never added to this control's Controls and has zero height, so it is
				// seen only inside the dialog's panel, filling it.
				dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
				dg.PanelDgv.Controls.Add(dataGridViewExVETA);
				obvaRel.Controls.FormDialog d = new obvaRel.Controls.FormDialog(dg)
				{
					Text = "VETA",
				};
				d.ShowDialog();
				dataGridViewExVETA.DoubleClick -= editOnDoubleClick;
			};
			linkClickAttached = true;
			// Points the grid at the current model's list on every bind of a new model.
			dataGridViewExVETA.DataSource = Model.VETA;
			#endregion
			
			#region nullableDatePickerDat_gen
			// Validation is shown for the incoming value before any control is filled.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			if (Model.dat_gen != null)
				nullableDatePickerDat_gen.Value = Model.dat_gen;
			// Picker visibility and the check box both follow whether dat_gen has a value; a null
			// dat_gen leaves the picker's previous value in place but hidden.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
			checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
			{
				// Unchecking hides the picker and its error label and sets dat_gen to null;
				// checking copies the picker's current value into the model and focuses the
				// picker.
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked)
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else Model.dat_gen = null;
			};
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			#endregion
			
			#region nullableTimePickerCas_gen
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null)
				nullableTimePickerCas_gen.Value = Model.cas_gen;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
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
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			#endregion
			
			#region textBoxVer_nclp
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text = Model.ver_nclp;
			// TextChanged and KeyUp both call the same method, so one keystroke can write the
			// model twice with the same text.
			textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
			textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
			#endregion
			
			#region textBoxVer_ds
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
			#endregion
			
			#region textBoxUzivatel
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// Unlike the date and time fields, the check box enables or disables the text box
			// instead of hiding it.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
			{
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked)
				{
					// Checking the box with an empty text box stores "" rather than null, because
					// this copies Text directly.
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else Model.uzivatel = null;
			};
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			#endregion
			
			#region textBoxCis_klic
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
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
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			#endregion
			
			// With three items the link reads "VETA (3)"; with none it reads just "VETA".
			// ListChanged keeps it current after adds and removes.
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Pushes model changes into the controls; setting a control here can raise its own
			// change event, which runs the matching *Changed method and writes the value back into
			// Model.
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "dat_gen")
				{
					nullableDatePickerDat_gen.Value = Model.dat_gen; SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if (e.PropertyName == "cas_gen")
				{
					nullableTimePickerCas_gen.Value = Model.cas_gen; SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if (e.PropertyName == "ver_nclp")
				{
					textBoxVer_nclp.Text = Model.ver_nclp; SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if (e.PropertyName == "ver_ds")
				{
					textBoxVer_ds.Text = Model.ver_ds; SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if (e.PropertyName == "uzivatel")
				{
					textBoxUzivatel.Text = Model.uzivatel; SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if (e.PropertyName == "cis_klic")
				{
					textBoxCis_klic.Text = Model.cis_klic; SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
			};
			// Runs after every visibility and enabled state is set, so the layout sees the final
			// state before OnBound.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		
		/// <summary>
		/// A null picker value unchecks the box, and the check box handler then hides the picker
		/// and error label.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}
		
		/// <summary>
		/// Same flow as the date picker: copy the value, sync the check box, revalidate.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}
		
		/// <summary>
		/// Empty text is stored as null, so "" becomes null while "1.0" stays "1.0"; this field has
		/// no check box.
		/// </summary>
		public void TextBoxVer_nclpChanged()
		{
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		
		/// <summary>
		/// Same normalisation as ver_nclp: empty text becomes null.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		
		/// <summary>
		/// Clearing the text sets uzivatel to null and unchecks the box, whose handler then
		/// disables the text box until it is checked again.
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		
		/// <summary>
		/// Mirrors the uzivatel handling: empty text gives null, the box unchecks, and the text box
		/// is disabled.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
		
		/// <summary>
		/// Builds 21 grid columns, each bound by DataPropertyName to the same-named property of a
		/// VETA item, then lays out the field rows 21 pixels apart from y=26 to y=131, in columns
		/// at x=5, 156 and 457, inside a 610 by 157 client area.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnKlic",
				HeaderText = "klic",
				DataPropertyName = "klic",
			};
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnKod",
				HeaderText = "kod",
				DataPropertyName = "kod",
			};
			this.dataGridViewTextBoxColumnN24 = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnN24",
				HeaderText = "n24",
				DataPropertyName = "n24",
			};
			this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnN32",
				HeaderText = "n32",
				DataPropertyName = "n32",
			};
			this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnN55",
				HeaderText = "n55",
				DataPropertyName = "n55",
			};
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnPoradi",
				HeaderText = "poradi",
				DataPropertyName = "poradi",
			};
			this.dataGridViewTextBoxColumnMater = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnMater",
				HeaderText = "mater",
				DataPropertyName = "mater",
			};
			this.dataGridViewTextBoxColumnIndmat = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnIndmat",
				HeaderText = "indmat",
				DataPropertyName = "indmat",
			};
			this.dataGridViewTextBoxColumnIndmic = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnIndmic",
				HeaderText = "indmic",
				DataPropertyName = "indmic",
			};
			this.dataGridViewTextBoxColumnIndsp = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnIndsp",
				HeaderText = "indsp",
				DataPropertyName = "indsp",
			};
			this.dataGridViewTextBoxColumnAktual = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnAktual",
				HeaderText = "aktual",
				DataPropertyName = "aktual",
			};
			this.dataGridViewTextBoxColumnKodl = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnKodl",
				HeaderText = "kodl",
				DataPropertyName = "kodl",
			};
			this.dataGridViewTextBoxColumnN32l = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnN32l",
				HeaderText = "n32l",
				DataPropertyName = "n32l",
			};
			this.dataGridViewTextBoxColumnN55l = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnN55l",
				HeaderText = "n55l",
				DataPropertyName = "n55l",
			};
			this.dataGridViewTextBoxColumnMaterl = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnMaterl",
				HeaderText = "materl",
				DataPropertyName = "materl",
			};
			this.dataGridViewTextBoxColumnAn32 = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnAn32",
				HeaderText = "an32",
				DataPropertyName = "an32",
			};
			this.dataGridViewTextBoxColumnAn55 = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnAn55",
				HeaderText = "an55",
				DataPropertyName = "an55",
			};
			this.dataGridViewTextBoxColumnNpukod = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnNpukod",
				HeaderText = "npukod",
				DataPropertyName = "npukod",
			};
			this.dataGridViewTextBoxColumnNpukv = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnNpukv",
				HeaderText = "npukv",
				DataPropertyName = "npukv",
			};
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnPlati_od",
				HeaderText = "plati_od",
				DataPropertyName = "plati_od",
			};
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn()
			{
				Name = "dataGridViewTextBoxColumnPlati_do",
				HeaderText = "plati_do",
				DataPropertyName = "plati_do",
			};
			this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx()
			{
				Name = "dataGridViewExVETA",
				AllowUserToAddRows = false,
				Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
				ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize,
				SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
			};
			dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.dataGridViewTextBoxColumnKlic,
				this.dataGridViewTextBoxColumnKod,
				this.dataGridViewTextBoxColumnN24,
				this.dataGridViewTextBoxColumnN32,
				this.dataGridViewTextBoxColumnN55,
				this.dataGridViewTextBoxColumnPoradi,
				this.dataGridViewTextBoxColumnMater,
				this.dataGridViewTextBoxColumnIndmat,
				this.dataGridViewTextBoxColumnIndmic,
				this.dataGridViewTextBoxColumnIndsp,
				this.dataGridViewTextBoxColumnAktual,
				this.dataGridViewTextBoxColumnKodl,
				this.dataGridViewTextBoxColumnN32l,
				this.dataGridViewTextBoxColumnN55l,
				this.dataGridViewTextBoxColumnMaterl,
				this.dataGridViewTextBoxColumnAn32,
				this.dataGridViewTextBoxColumnAn55,
				this.dataGridViewTextBoxColumnNpukod,
				this.dataGridViewTextBoxColumnNpukv,
				this.dataGridViewTextBoxColumnPlati_od,
				this.dataGridViewTextBoxColumnPlati_do,
			});
			this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox()
			{
				Name = "checkBox_nullableDatePickerDat_gen",
				Text = "dat_gen",
			};
			this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker()
			{
				Name = "nullableDatePickerDat_gen",
			};
			this.labelDat_genError = new System.Windows.Forms.Label()
			{
				Name = "labelDat_genError",
				AutoEllipsis = true,
				ForeColor = System.Drawing.Color.Red,
			};
			this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox()
			{
				Name = "checkBox_nullableTimePickerCas_gen",
				Text = "cas_gen",
			};
			this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker()
			{
				Name = "nullableTimePickerCas_gen",
			};
			this.labelCas_genError = new System.Windows.Forms.Label()
			{
				Name = "labelCas_genError",
				AutoEllipsis = true,
				ForeColor = System.Drawing.Color.Red,
			};
			this.label_textBoxVer_nclp = new System.Windows.Forms.Label()
			{
				Name = "label_textBoxVer_nclp",
				Text = "ver_nclp",
				AutoEllipsis = true,
			};
			this.textBoxVer_nclp = new System.Windows.Forms.TextBox()
			{
				Name = "textBoxVer_nclp",
				BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
			};
			this.labelVer_nclpError = new System.Windows.Forms.Label()
			{
				Name = "labelVer_nclpError",
				AutoEllipsis = true,
				ForeColor = System.Drawing.Color.Red,
			};
			this.label_textBoxVer_ds = new System.Windows.Forms.Label()
			{
				Name = "label_textBoxVer_ds",
				Text = "ver_ds",
				AutoEllipsis = true,
			};
			this.textBoxVer_ds = new System.Windows.Forms.TextBox()
			{
				Name = "textBoxVer_ds",
				BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
			};
			this.labelVer_dsError = new System.Windows.Forms.Label()
			{
				Name = "labelVer_dsError",
				AutoEllipsis = true,
				ForeColor = System.Drawing.Color.Red,
			};
			this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox()
			{
				Name = "checkBox_textBoxUzivatel",
				Text = "uzivatel",
			};
			this.textBoxUzivatel = new System.Windows.Forms.TextBox()
			{
				Name = "textBoxUzivatel",
				BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
			};
			this.labelUzivatelError = new System.Windows.Forms.Label()
			{
				Name = "labelUzivatelError",
				AutoEllipsis = true,
				ForeColor = System.Drawing.Color.Red,
			};
			this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox()
			{
				Name = "checkBox_textBoxCis_klic",
				Text = "cis_klic",
			};
			this.textBoxCis_klic = new System.Windows.Forms.TextBox()
			{
				Name = "textBoxCis_klic",
				BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
			};
			this.labelCis_klicError = new System.Windows.Forms.Label()
			{
				Name = "labelCis_klicError",
				AutoEllipsis = true,
				ForeColor = System.Drawing.Color.Red,
			};
			#region gui layout
			this.SuspendLayout();
			const int rowHeight = 21;
			
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, rowHeight);
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.linkLabelEx);
			
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, rowHeight);
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, rowHeight);
			this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableDatePickerDat_gen);
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size = new System.Drawing.Size(150, rowHeight);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelDat_genError);
			
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, rowHeight);
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, rowHeight);
			this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.nullableTimePickerCas_gen);
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size = new System.Drawing.Size(150, rowHeight);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
			this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelCas_genError);
			
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, rowHeight);
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.label_textBoxVer_nclp);
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, rowHeight);
			this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxVer_nclp);
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, rowHeight);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelVer_nclpError);
			
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, rowHeight);
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.label_textBoxVer_ds);
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, rowHeight);
			this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxVer_ds);
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size = new System.Drawing.Size(150, rowHeight);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelVer_dsError);
			
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, rowHeight);
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxUzivatel);
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, rowHeight);
			this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxUzivatel);
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size = new System.Drawing.Size(150, rowHeight);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelUzivatelError);
			
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, rowHeight);
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxCis_klic);
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, rowHeight);
			this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxCis_klic);
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size = new System.Drawing.Size(150, rowHeight);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelCis_klicError);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Name = "userControl_nclpsystType";
			this.Text = "userControl_nclpsystType";
			this.ResumeLayout(false);
			#endregion
		}
		
		/// <summary>
		/// string.Concat turns a null field into "", and the Where filter drops those entries, so
		/// unassigned fields such as components add nothing to the joined text.
		/// </summary>
		public override string ToString()
		{
			return string.Join(", ", new string[] {
				string.Concat(this.components),
				string.Concat(this.linkLabelEx),
				string.Concat(this.dataGridViewTextBoxColumnKlic),
				string.Concat(this.dataGridViewTextBoxColumnKod),
				string.Concat(this.dataGridViewTextBoxColumnN24),
				string.Concat(this.dataGridViewTextBoxColumnN32),
				string.Concat(this.dataGridViewTextBoxColumnN55),
				string.Concat(this.dataGridViewTextBoxColumnPoradi),
				string.Concat(this.dataGridViewTextBoxColumnMater),
				string.Concat(this.dataGridViewTextBoxColumnIndmat),
				string.Concat(this.dataGridViewTextBoxColumnIndmic),
				string.Concat(this.dataGridViewTextBoxColumnIndsp),
				string.Concat(this.dataGridViewTextBoxColumnAktual),
				string.Concat(this.dataGridViewTextBoxColumnKodl),
				string.Concat(this.dataGridViewTextBoxColumnN32l),
				string.Concat(this.dataGridViewTextBoxColumnN55l),
				string.Concat(this.dataGridViewTextBoxColumnMaterl),
				string.Concat(this.dataGridViewTextBoxColumnAn32),
				string.Concat(this.dataGridViewTextBoxColumnAn55),
				string.Concat(this.dataGridViewTextBoxColumnNpukod),
				string.Concat(this.dataGridViewTextBoxColumnNpukv),
				string.Concat(this.dataGridViewTextBoxColumnPlati_od),
				string.Concat(this.dataGridViewTextBoxColumnPlati_do),
				string.Concat(this.dataGridViewExVETA),
				string.Concat(this.checkBox_nullableDatePickerDat_gen),
				string.Concat(this.nullableDatePickerDat_gen),
				string.Concat(this.labelDat_genError),
				string.Concat(this.checkBox_nullableTimePickerCas_gen),
				string.Concat(this.nullableTimePickerCas_gen),
				string.Concat(this.labelCas_genError),
				string.Concat(this.label_textBoxVer_nclp),
				string.Concat(this.textBoxVer_nclp),
				string.Concat(this.labelVer_nclpError),
				string.Concat(this.label_textBoxVer_ds),
				string.Concat(this.textBoxVer_ds),
				string.Concat(this.labelVer_dsError),
				string.Concat(this.checkBox_textBoxUzivatel),
				string.Concat(this.textBoxUzivatel),
				string.Concat(this.labelUzivatelError),
				string.Concat(this.checkBox_textBoxCis_klic),
				string.Concat(this.textBoxCis_klic),
				string.Concat(this.labelCis_klicError),
			}.Where(o => o != ""));
		}
		#endregion
	}
}
