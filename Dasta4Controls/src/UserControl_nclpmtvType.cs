/*
 * Edits one nclpmtvType model in a WinForms control: a date picker, a time picker and four text
 * boxes, each with a red error label, plus a link that opens a popup grid of the model's VETA
 * items. The constructor builds the controls through InitializeComponent, and only after that can
 * BindExact run, since it reads and wires those controls. BindExact first copies model values into
 * the controls, then attaches handlers that write edits back through the *Changed methods, each of
 * which stores the value and re-runs that field's validator. A model PropertyChanged handler
 * carries changes the other way, and a checkbox beside each optional field turns a stored value
 * into null.
 */
using obvaRel;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4
{
	/// <summary>
	/// Generic-typed editor whose Model is shared by every handler attached in BindExact, so all UI
	/// edits and all model notifications meet on the same instance.
	/// </summary>
	public class UserControl_nclpmtvType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic16;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNplny;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsyn;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAn32;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAn55;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVaha;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlico;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodo;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32o;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55o;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNplnyo;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsyno;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAn32o;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAn55o;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradio;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodol;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32ol;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55ol;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAktual;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_odo;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_doo;
		/// <summary>
		/// This grid is never added to this control's Controls; it only appears when the link click
		/// moves it into a popup dialog's panel.
		/// </summary>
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
		public static Action<Dasta4.Nclp._nclpmtvType> VETAAdd { get; set; }
		public static Func<Dasta4.Nclp._nclpmtvType, Dasta4.Nclp.nclpmtvVetaType, Task<bool>> VETARemove { get; set; }
		public Dasta4.Nclp._nclpmtvType Model { get; set; }
		/// <summary>
		/// Base-class validation runs against whichever model was last bound, because it reads
		/// Model.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// Profile and Ctx are passed on to each child VETA editor created in the popup.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
		public UserControl_nclpmtvType()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Any model that is not an nclpmtvType throws InvalidCastException at the cast.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((Dasta4.Nclp._nclpmtvType)model);
		}
		public void BindExact(Dasta4.Nclp._nclpmtvType model)
		{
			// Binding the same instance again returns at once, so that instance never gets a
			// second set of handlers.
			if (Model == model) 
				return; 
			Model = model;
			// Each click builds a new host dialog and adds a DoubleClick handler to the shared
			// grid, which is removed again when the dialog closes.
			linkLabelEx.Click += (o2, e2) =>
			{
				var d = new obvaRel.Controls.UserControlDataGridView
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
				};
				// Opens the first selected row only, and only when something is selected; with
				// nothing selected a double-click or Edit does nothing.
				Action edit = () =>
				{
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						// The cast works because the grid's DataSource is Model.VETA, so each
						// row's DataBoundItem is one VETA item.
						var o = (Dasta4.Nclp.nclpmtvVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var u = new UserControlNclpmtvVetaType { Profile = Profile, Ctx = Ctx };
						u.BindExact(o);
						// The dialog result is not checked here.
						var f = new obvaRel.Controls.FormDialog(u) { Text = "VETA" };
						f.ShowDialog();
					}
				};
				// The handler is kept in a variable so that exactly this delegate can be
				// unsubscribed once the dialog closes.
				System.EventHandler gridDoubleClick = (o3, e3) => { edit(); };
				dataGridViewExVETA.DoubleClick += gridDoubleClick;  
				d.ButtonEdit.Click += (o3, e3) => { edit(); };
				d.ButtonAdd.Click += (o, e) =>
				{
					var u = new UserControlNclpmtvVetaType { Profile = Profile, Ctx = Ctx };
					// The new item gets __Parent set before binding, but it joins Model.VETA only
					// when the dialog returns OK; on Cancel it is dropped.
					u.BindExact(new Dasta4.Nclp.nclpmtvVetaType { __Parent = Model });
					var f = new obvaRel.Controls.FormDialog(u) { Text = "VETA" };
					if (f.ShowDialog() == DialogResult.OK)
						Model.VETA.Add(u.Model);
				};
				d.ButtonDelete.Click += (o, e) =>
				{
					// Every selected row is removed, so one click can delete several rows in
					// FullRowSelect mode.
					foreach (var r in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExVETA.Rows.Remove(r);
					}
				};
				dataGridViewExVETA.Dock = DockStyle.Fill; 
				// Adding the same grid instance to a new panel reparents it, so each click takes
				// the grid from the previous dialog's panel.
				d.PanelDgv.Controls.Add(dataGridViewExVETA); 
				// ShowDialog blocks until the popup closes, so the unsubscribe on the next line
				// runs only after that.
				new obvaRel.Controls.FormDialog(d) { Text = "VETA" }.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			dataGridViewExVETA.DataSource = Model.VETA;
			// The error label reflects the stored value before any control is touched.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// When dat_gen is null the picker keeps its own value, which the checkbox handler
			// later copies in if the user ticks the box.
			if (Model.dat_gen != null) 
				nullableDatePickerDat_gen.Value = Model.dat_gen;
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			// Handlers are attached only after values are loaded, so loading does not write values
			// back into the model.
			nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
			checkBox_nullableDatePickerDat_gen.CheckedChanged += (o, e) =>
			{ 
				// Ticking copies the picker's current value into the model, and unticking stores
				// null. The picker and its error label are shown or hidden together.
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked) 
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else Model.dat_gen = null;
			};
			// This sets the same state as above, so CheckedChanged, which fires only on a real
			// change, is not raised here.
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null) 
				nullableTimePickerCas_gen.Value = Model.cas_gen;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
			checkBox_nullableTimePickerCas_gen.CheckedChanged += (o, e) =>
			{ 
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked) 
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else Model.cas_gen = null;
			};
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += (o, e) => { TextBoxVer_nclpChanged(); };
			// Both TextChanged and KeyUp call the same update, so one keystroke can run it twice.
			textBoxVer_nclp.KeyUp += (o, e) => { TextBoxVer_nclpChanged(); };
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (o, e) => { TextBoxVer_dsChanged(); };
			textBoxVer_ds.KeyUp += (o, e) => { TextBoxVer_dsChanged(); };
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// For uzivatel and cis_klic the box is disabled rather than hidden when the field is
			// null.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += (o, e) => { TextBoxUzivatelChanged(); };
			textBoxUzivatel.KeyUp += (o, e) => { TextBoxUzivatelChanged(); };
			checkBox_textBoxUzivatel.CheckedChanged += (o, e) =>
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
			textBoxCis_klic.TextChanged += (o, e) => { TextBoxCis_klicChanged(); };
			textBoxCis_klic.KeyUp += (o, e) => { TextBoxCis_klicChanged(); };
			checkBox_textBoxCis_klic.CheckedChanged += (o, e) =>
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
			// With three VETA items the link reads "VETA (3)"; with none it reads just "VETA".
			linkLabelEx.Text = "VETA" + 
(Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// ListChanged keeps the count current after adds made through the popup.
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + 
(Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Property names are matched as literal strings, so each branch must match the model's
			// property name exactly.
			model.PropertyChanged += (o, e) =>
			{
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
			// Layout runs after every Visible and Enabled flag has been set, so hidden pickers are
			// taken into account.
			VerticalFlowLayout.DoLayout(this);
			OnBound(); 
		}
		/// <summary>
		/// Setting Checked here can raise CheckedChanged, which writes the picker value, or null,
		/// into dat_gen once more.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}
		public void TextBoxVer_nclpChanged()
		{
			// An empty box is stored as null, not as "", so the validator sees a missing ver_nclp.
			// ver_nclp and ver_ds have plain labels and no checkbox.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		/// <summary>
		/// When the user clears the box, uzivatel becomes null and the checkbox unticks. Its
		/// CheckedChanged handler then disables the box, hides the error label and stores null
		/// again.
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		public void TextBoxCis_klicChanged()
		{
			// This follows the same rules as uzivatel: empty text means null and an unticked,
			// disabled box.
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNplny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNsyn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAn55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVaha = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKlico = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32o = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55o = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNplnyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNsyno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAn32o = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAn55o = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnKodol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32ol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55ol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAktual = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_odo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_doo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.SuspendLayout();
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
			// dataGridViewTextBoxColumnKlic16
			// 
			this.dataGridViewTextBoxColumnKlic16.Name = "dataGridViewTextBoxColumnKlic16";
			this.dataGridViewTextBoxColumnKlic16.HeaderText = "klic16";
			this.dataGridViewTextBoxColumnKlic16.DataPropertyName = "klic16";
			// 
			// dataGridViewTextBoxColumnKlic
			// 
			this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
			this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
			this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
			// 
			// dataGridViewTextBoxColumnKod
			// 
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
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
			// dataGridViewTextBoxColumnNplny
			// 
			this.dataGridViewTextBoxColumnNplny.Name = "dataGridViewTextBoxColumnNplny";
			this.dataGridViewTextBoxColumnNplny.HeaderText = "nplny";
			this.dataGridViewTextBoxColumnNplny.DataPropertyName = "nplny";
			// 
			// dataGridViewTextBoxColumnNsyn
			// 
			this.dataGridViewTextBoxColumnNsyn.Name = "dataGridViewTextBoxColumnNsyn";
			this.dataGridViewTextBoxColumnNsyn.HeaderText = "nsyn";
			this.dataGridViewTextBoxColumnNsyn.DataPropertyName = "nsyn";
			// 
			// dataGridViewTextBoxColumnAn32
			// 
			this.dataGridViewTextBoxColumnAn32.Name = "dataGridViewTextBoxColumnAn32";
			this.dataGridViewTextBoxColumnAn32.HeaderText = "an32";
			this.dataGridViewTextBoxColumnAn32.DataPropertyName = "an32";
			// 
			// dataGridViewTextBoxColumnAn55
			// 
			this.dataGridViewTextBoxColumnAn55.Name = "dataGridViewTextBoxColumnAn55";
			this.dataGridViewTextBoxColumnAn55.HeaderText = "an55";
			this.dataGridViewTextBoxColumnAn55.DataPropertyName = "an55";
			// 
			// dataGridViewTextBoxColumnPoradi
			// 
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			// 
			// dataGridViewTextBoxColumnVaha
			// 
			this.dataGridViewTextBoxColumnVaha.Name = "dataGridViewTextBoxColumnVaha";
			this.dataGridViewTextBoxColumnVaha.HeaderText = "vaha";
			this.dataGridViewTextBoxColumnVaha.DataPropertyName = "vaha";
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
			// dataGridViewTextBoxColumnKlico
			// 
			this.dataGridViewTextBoxColumnKlico.Name = "dataGridViewTextBoxColumnKlico";
			this.dataGridViewTextBoxColumnKlico.HeaderText = "klico";
			this.dataGridViewTextBoxColumnKlico.DataPropertyName = "klico";
			// 
			// dataGridViewTextBoxColumnKodo
			// 
			this.dataGridViewTextBoxColumnKodo.Name = "dataGridViewTextBoxColumnKodo";
			this.dataGridViewTextBoxColumnKodo.HeaderText = "kodo";
			this.dataGridViewTextBoxColumnKodo.DataPropertyName = "kodo";
			// 
			// dataGridViewTextBoxColumnN32o
			// 
			this.dataGridViewTextBoxColumnN32o.Name = "dataGridViewTextBoxColumnN32o";
			this.dataGridViewTextBoxColumnN32o.HeaderText = "n32o";
			this.dataGridViewTextBoxColumnN32o.DataPropertyName = "n32o";
			// 
			// dataGridViewTextBoxColumnN55o
			// 
			this.dataGridViewTextBoxColumnN55o.Name = "dataGridViewTextBoxColumnN55o";
			this.dataGridViewTextBoxColumnN55o.HeaderText = "n55o";
			this.dataGridViewTextBoxColumnN55o.DataPropertyName = "n55o";
			// 
			// dataGridViewTextBoxColumnNplnyo
			// 
			this.dataGridViewTextBoxColumnNplnyo.Name = "dataGridViewTextBoxColumnNplnyo";
			this.dataGridViewTextBoxColumnNplnyo.HeaderText = "nplnyo";
			this.dataGridViewTextBoxColumnNplnyo.DataPropertyName = "nplnyo";
			// 
			// dataGridViewTextBoxColumnNsyno
			// 
			this.dataGridViewTextBoxColumnNsyno.Name = "dataGridViewTextBoxColumnNsyno";
			this.dataGridViewTextBoxColumnNsyno.HeaderText = "nsyno";
			this.dataGridViewTextBoxColumnNsyno.DataPropertyName = "nsyno";
			// 
			// dataGridViewTextBoxColumnAn32o
			// 
			this.dataGridViewTextBoxColumnAn32o.Name = "dataGridViewTextBoxColumnAn32o";
			this.dataGridViewTextBoxColumnAn32o.HeaderText = "an32o";
			this.dataGridViewTextBoxColumnAn32o.DataPropertyName = "an32o";
			// 
			// dataGridViewTextBoxColumnAn55o
			// 
			this.dataGridViewTextBoxColumnAn55o.Name = "dataGridViewTextBoxColumnAn55o";
			this.dataGridViewTextBoxColumnAn55o.HeaderText = "an55o";
			this.dataGridViewTextBoxColumnAn55o.DataPropertyName = "an55o";
			// 
			// dataGridViewTextBoxColumnPoradio
			// 
			this.dataGridViewTextBoxColumnPoradio.Name = "dataGridViewTextBoxColumnPoradio";
			this.dataGridViewTextBoxColumnPoradio.HeaderText = "poradio";
			this.dataGridViewTextBoxColumnPoradio.DataPropertyName = "poradio";
			// 
			// dataGridViewTextBoxColumnKodol
			// 
			this.dataGridViewTextBoxColumnKodol.Name = "dataGridViewTextBoxColumnKodol";
			this.dataGridViewTextBoxColumnKodol.HeaderText = "kodol";
			this.dataGridViewTextBoxColumnKodol.DataPropertyName = "kodol";
			// 
			// dataGridViewTextBoxColumnN32ol
			// 
			this.dataGridViewTextBoxColumnN32ol.Name = "dataGridViewTextBoxColumnN32ol";
			this.dataGridViewTextBoxColumnN32ol.HeaderText = "n32ol";
			this.dataGridViewTextBoxColumnN32ol.DataPropertyName = "n32ol";
			// 
			// dataGridViewTextBoxColumnN55ol
			// 
			this.dataGridViewTextBoxColumnN55ol.Name = "dataGridViewTextBoxColumnN55ol";
			this.dataGridViewTextBoxColumnN55ol.HeaderText = "n55ol";
			this.dataGridViewTextBoxColumnN55ol.DataPropertyName = "n55ol";
			// 
			// dataGridViewTextBoxColumnAktual
			// 
			this.dataGridViewTextBoxColumnAktual.Name = "dataGridViewTextBoxColumnAktual";
			this.dataGridViewTextBoxColumnAktual.HeaderText = "aktual";
			this.dataGridViewTextBoxColumnAktual.DataPropertyName = "aktual";
			// 
			// dataGridViewTextBoxColumnPlati_odo
			// 
			this.dataGridViewTextBoxColumnPlati_odo.Name = "dataGridViewTextBoxColumnPlati_odo";
			this.dataGridViewTextBoxColumnPlati_odo.HeaderText = "plati_odo";
			this.dataGridViewTextBoxColumnPlati_odo.DataPropertyName = "plati_odo";
			// 
			// dataGridViewTextBoxColumnPlati_doo
			// 
			this.dataGridViewTextBoxColumnPlati_doo.Name = "dataGridViewTextBoxColumnPlati_doo";
			this.dataGridViewTextBoxColumnPlati_doo.HeaderText = "plati_doo";
			this.dataGridViewTextBoxColumnPlati_doo.DataPropertyName = "plati_doo";
			// 
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = ((System.Windows.Forms.AnchorStyles) (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right))));
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
	dataGridViewTextBoxColumnKlic16,
	dataGridViewTextBoxColumnKlic,
	dataGridViewTextBoxColumnKod,
	dataGridViewTextBoxColumnN32,
	dataGridViewTextBoxColumnN55,
	dataGridViewTextBoxColumnNplny,
	dataGridViewTextBoxColumnNsyn,
	dataGridViewTextBoxColumnAn32,
	dataGridViewTextBoxColumnAn55,
	dataGridViewTextBoxColumnPoradi,
	dataGridViewTextBoxColumnVaha,
	dataGridViewTextBoxColumnPlati_od,
	dataGridViewTextBoxColumnPlati_do,
	dataGridViewTextBoxColumnKlico,
	dataGridViewTextBoxColumnKodo,
	dataGridViewTextBoxColumnN32o,
	dataGridViewTextBoxColumnN55o,
	dataGridViewTextBoxColumnNplnyo,
	dataGridViewTextBoxColumnNsyno,
	dataGridViewTextBoxColumnAn32o,
	dataGridViewTextBoxColumnAn55o,
	dataGridViewTextBoxColumnPoradio,
	dataGridViewTextBoxColumnKodol,
	dataGridViewTextBoxColumnN32ol,
	dataGridViewTextBoxColumnN55ol,
	dataGridViewTextBoxColumnAktual,
	dataGridViewTextBoxColumnPlati_odo,
	dataGridViewTextBoxColumnPlati_doo});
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
			// userControl_nclpmtvType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Name = "userControl_nclpmtvType";
			this.Text = "userControl_nclpmtvType";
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
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Each field's string form is joined with ", "; a null field becomes "" and the Where
		/// filter drops it.
		/// </summary>
		public override string ToString()
		{
			return new[]
			{
				components + "",
				linkLabelEx + "",
				dataGridViewTextBoxColumnKlic16 + "",
				dataGridViewTextBoxColumnKlic + "",
				dataGridViewTextBoxColumnKod + "",
				dataGridViewTextBoxColumnN32 + "",
				dataGridViewTextBoxColumnN55 + "",
				dataGridViewTextBoxColumnNplny + "",
				dataGridViewTextBoxColumnNsyn + "",
				dataGridViewTextBoxColumnAn32 + "",
				dataGridViewTextBoxColumnAn55 + "",
				dataGridViewTextBoxColumnPoradi + "",
				dataGridViewTextBoxColumnVaha + "",
				dataGridViewTextBoxColumnPlati_od + "",
				dataGridViewTextBoxColumnPlati_do + "",
				dataGridViewTextBoxColumnKlico + "",
				dataGridViewTextBoxColumnKodo + "",
				dataGridViewTextBoxColumnN32o + "",
				dataGridViewTextBoxColumnN55o + "",
				dataGridViewTextBoxColumnNplnyo + "",
				dataGridViewTextBoxColumnNsyno + "",
				dataGridViewTextBoxColumnAn32o + "",
				dataGridViewTextBoxColumnAn55o + "",
				dataGridViewTextBoxColumnPoradio + "",
				dataGridViewTextBoxColumnKodol + "",
				dataGridViewTextBoxColumnN32ol + "",
				dataGridViewTextBoxColumnN55ol + "",
				dataGridViewTextBoxColumnAktual + "",
				dataGridViewTextBoxColumnPlati_odo + "",
				dataGridViewTextBoxColumnPlati_doo + "",
				dataGridViewExVETA + "",
				checkBox_nullableDatePickerDat_gen + "",
				nullableDatePickerDat_gen + "",
				labelDat_genError + "",
				checkBox_nullableTimePickerCas_gen + "",
				nullableTimePickerCas_gen + "",
				labelCas_genError + "",
				label_textBoxVer_nclp + "",
				textBoxVer_nclp + "",
				labelVer_nclpError + "",
				label_textBoxVer_ds + "",
				textBoxVer_ds + "",
				labelVer_dsError + "",
				checkBox_textBoxUzivatel + "",
				textBoxUzivatel + "",
				labelUzivatelError + "",
				checkBox_textBoxCis_klic + "",
				textBoxCis_klic + "",
				labelCis_klicError + "",
			}.Where(o => o != "").Join(", ");
		}
	}
}
