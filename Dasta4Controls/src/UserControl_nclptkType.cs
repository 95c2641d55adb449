/*
 * A WinForms editor that binds one _nclptkType model to a fixed set of controls: date and time
 * pickers gated by checkboxes, two plain text boxes, two checkbox-gated text boxes, and a link
 * that opens a grid dialog for the VETA collection. The constructor must build the controls first,
 * because BindExact reads and writes every one of them. BindExact copies model values into the
 * controls. It then subscribes handlers, so edits flow back into the model and are validated
 * again. ModelPropertyChanged carries model-side changes back to the controls. Empty text is
 * stored in the model as null.
 */
namespace Dasta4
{
	using System;
	using System.Windows.Forms;
	using obvaRel.Controls;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Util;
	using System.ComponentModel;
	using System.Linq;
	using System.Drawing;
	using System.Threading.Tasks;
	using Dasta4.Nclp;
	
	/// <summary>Implementuje UI pro node /nclptkType</summary>
	public class UserControl_nclptkType: UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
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
		/// Static, so one delegate is shared by every instance of this control.
		/// </summary>
		private static Action<Dasta4.Nclp._nclptkType> vetaAdd;
		
		private static Func<Dasta4.Nclp._nclptkType, Dasta4.Nclp.nclptkVetaType, Task<bool>> vetaRemove;
		
		/// <summary>
		/// Stays null until BindExact assigns a model.
		/// </summary>
		private Dasta4.Nclp._nclptkType modelValue;
		
		/// <summary>
		/// Passed on to each VETA item editor opened from the grid dialog.
		/// </summary>
		private ValidationProfile profile;
		
		public static Action<Dasta4.Nclp._nclptkType> VETAAdd {
			get {
				return vetaAdd;
			}
			set {
				vetaAdd = value;
			}
		}
		
		public static Func<Dasta4.Nclp._nclptkType, Dasta4.Nclp.nclptkVetaType, Task<bool>> VETARemove {
			get {
				return vetaRemove;
			}
			set {
				vetaRemove = value;
			}
		}
		
		/// <summary>Typovaný Model</summary>
		public Dasta4.Nclp._nclptkType Model {
			get {
				return this.modelValue;
			}
			set {
				this.modelValue = value;
			}
		}
		
		/// <summary>Validovatelný model</summary>
		public override IValidatable Validatable {
			// Returns the typed model, so it is null until the control is bound.
			get {
				return this.Model;
			}
		}
		
		/// <summary>Validační profil</summary>
		public override ValidationProfile Profile {
			get {
				return this.profile;
			}
			set {
				this.profile = value;
			}
		}
		
		public UserControl_nclptkType()
		{
			// Creates every control that BindExact later fills and subscribes to.
			this.InitializeComponent();
		}
		
		/// <summary>Nabinduje control. Bindování není definitivní, nenabindovaný control lze stále používat jako samostatný.</summary>
		public override void Bind(IValidatable model)
		{
			// The cast throws InvalidCastException for a model of any other type.
			this.BindExact(((Dasta4.Nclp._nclptkType)(model)));
		}
		
		/// <summary>Nabinduje control. Bindování není definitivní, nenabindovaný control lze stále používat jako samostatný.
		/// Ke spárování vyžaduje control s model typů a overloadovanou metodu Bind().</summary>
		public void BindExact(Dasta4.Nclp._nclptkType model)
		{
			// Rebinding the same instance returns early, so its handlers are not subscribed a
			// second time.
			if ((this.Model == model))
			{
				return;
			}
			this.Model = model;
			// prepare handlers for controls editation of collections
			// handler for VETA control
			linkLabelEx.Click += delegate (object o2, EventArgs e2)
			{
				// A new grid host is built on each click, and its button handlers live only as
				// long as that dialog.
				obvaRel.Controls.UserControlDataGridView gridControl = new obvaRel.Controls.UserControlDataGridView();
				gridControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
								| System.Windows.Forms.AnchorStyles.Left) 
								| System.Windows.Forms.AnchorStyles.Right);
				// Edits the first selected row in place; the dialog result is ignored, because the
				// editor changes the bound item directly.
				Action edit = delegate
				{
					if ((this.dataGridViewExVETA.SelectedRows.Count > 0))
					{
						Dasta4.Nclp.nclptkVetaType item = ((Dasta4.Nclp.nclptkVetaType)(this.dataGridViewExVETA.SelectedRows[0].DataBoundItem));
						UserControlNclptkVetaType editor = new UserControlNclptkVetaType();
						editor.Profile = this.Profile;
						editor.Ctx = this.Ctx;
						editor.BindExact(item);
						FormDialog dialog = new FormDialog(editor);
						dialog.Text = "VETA";
						dialog.ShowDialog();
					}
				};
				// Kept in a variable so it can be unsubscribed after the dialog closes; otherwise
				// each opening would add another double-click handler.
				System.EventHandler gridDoubleClick = delegate (object o, EventArgs e)
				{ edit(); };
				this.dataGridViewExVETA.DoubleClick += gridDoubleClick;
				gridControl.ButtonEdit.Click += delegate (object o, EventArgs e)
				{ edit(); };
				gridControl.ButtonAdd.Click += delegate
				{
					UserControlNclptkVetaType editor = new UserControlNclptkVetaType();
					editor.Profile = this.Profile;
					editor.Ctx = this.Ctx;
					// The new item gets its parent before editing but joins VETA only when the
					// dialog returns OK; Cancel discards it.
					editor.BindExact(new Dasta4.Nclp.nclptkVetaType() { __Parent = Model });
					FormDialog dialog = new FormDialog(editor);
					dialog.Text = "VETA";
					DialogResult result = dialog.ShowDialog();
					if ((result == DialogResult.OK))
					{
						Model.VETA.Add(editor.Model);
					}
				};
				gridControl.ButtonDelete.Click += delegate
				{
					// Removes each selected row from the grid, whose data source is Model.VETA.
					foreach (DataGridViewRow sr in this.dataGridViewExVETA.SelectedRows)
					{
						this.dataGridViewExVETA.Rows.Remove(sr);
					}
				};
				// InitializeComponent never adds the grid to this control, so it is shown only
				// inside this dialog, docked into the panel.
				this.dataGridViewExVETA.Dock = DockStyle.Fill;
				gridControl.PanelDgv.Controls.Add(this.dataGridViewExVETA);

				FormDialog gridDialog = new FormDialog(gridControl);
				gridDialog.Text = "VETA";
				gridDialog.ShowDialog();
				// Runs after the modal dialog returns, removing the handler added for this
				// opening.
				this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			this.dataGridViewExVETA.DataSource = this.Model.VETA;
			// Shows the validation state of the loaded value at once, before any edit.
			this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// When dat_gen is null, the picker keeps its default value and is hidden.
			if (Model.dat_gen.HasValue)
			{
				this.nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			}
			// Set before CheckedChanged is subscribed, so loading does not write back to the
			// model.
			this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			this.nullableDatePickerDat_gen.ValueChanged += 
				delegate(object o, EventArgs e){ 
				NullableDatePickerDat_genChanged();
			};
			this.checkBox_nullableDatePickerDat_gen.CheckedChanged += 
							delegate(object e, EventArgs o) {
								// The checkbox shows or hides both the picker and its error label;
								// checking copies the picker's current value into the model, and
								// unchecking stores null.
								this.labelDat_genError.Visible = 
								this.nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
								if (checkBox_nullableDatePickerDat_gen.Checked) {
									Model.dat_gen = nullableDatePickerDat_gen.Value;
									nullableDatePickerDat_gen.Select();
								}
								else
									Model.dat_gen = null;
							};
			// Repeats the initial state after subscribing; the same Checked value does not raise
			// CheckedChanged again.
			this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen.HasValue)
			{
				this.nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			}
			// Same pattern as dat_gen: value loaded, visibility tied to null, handlers added
			// afterwards.
			this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			this.nullableTimePickerCas_gen.ValueChanged += 
				delegate(object o, EventArgs e){ 
				NullableTimePickerCas_genChanged();
			};
			this.checkBox_nullableTimePickerCas_gen.CheckedChanged += 
							delegate(object e, EventArgs o) {
								this.labelCas_genError.Visible = 
								this.nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
								if (checkBox_nullableTimePickerCas_gen.Checked) {
									Model.cas_gen = nullableTimePickerCas_gen.Value;
									nullableTimePickerCas_gen.Select();
								}
								else
									Model.cas_gen = null;
							};
			this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// Text is loaded before TextChanged is subscribed, so loading does not call
			// TextBoxVer_nclpChanged.
			this.textBoxVer_nclp.Text = Model.ver_nclp;
			this.textBoxVer_nclp.TextChanged += 
				delegate (object o, EventArgs e) {
				TextBoxVer_nclpChanged();
			};
			// KeyUp and TextChanged call the same handler; it only stores the current text and
			// revalidates, so a repeat call gives the same result.
			this.textBoxVer_nclp.KeyUp += 
				delegate (object o, KeyEventArgs e) {
				TextBoxVer_nclpChanged();
			};
			this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			this.textBoxVer_ds.Text = Model.ver_ds;
			this.textBoxVer_ds.TextChanged += 
				delegate (object o, EventArgs e) {
				TextBoxVer_dsChanged();
			};
			this.textBoxVer_ds.KeyUp += 
				delegate (object o, KeyEventArgs e) {
				TextBoxVer_dsChanged();
			};
			this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			this.textBoxUzivatel.Text = Model.uzivatel;
			// Unlike the pickers, an optional text box is disabled, not hidden, while its value is
			// null.
			this.checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			this.textBoxUzivatel.TextChanged += 
				delegate (object o, EventArgs e) {
				TextBoxUzivatelChanged();
			};
			this.textBoxUzivatel.KeyUp += 
				delegate (object o, KeyEventArgs e) {
				TextBoxUzivatelChanged();
			};
			this.checkBox_textBoxUzivatel.CheckedChanged += 
				delegate(object e, EventArgs o) {
					// Checking stores the current text as is, so checking with an empty box leaves
					// uzivatel as "" until the next text change maps it to null.
					this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
					if (checkBox_textBoxUzivatel.Checked) {
						Model.uzivatel = textBoxUzivatel.Text;
						textBoxUzivatel.Select();
					}
					else
						Model.uzivatel = null;
				};
			this.textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			this.textBoxCis_klic.Text = Model.cis_klic;
			this.checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			this.textBoxCis_klic.TextChanged += 
				delegate (object o, EventArgs e) {
				TextBoxCis_klicChanged();
			};
			this.textBoxCis_klic.KeyUp += 
				delegate (object o, KeyEventArgs e) {
				TextBoxCis_klicChanged();
			};
			this.checkBox_textBoxCis_klic.CheckedChanged += 
				delegate(object e, EventArgs o) {
					this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
					if (checkBox_textBoxCis_klic.Checked) {
						Model.cis_klic = textBoxCis_klic.Text;
						textBoxCis_klic.Select();
					}
					else
						Model.cis_klic = null;
				};
			this.textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			// initial set label for collection
			this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " ("+ Model.VETA.Count() + ")" : "" );
			// Keeps the count in the link text in step with additions and removals, including
			// those made in the grid dialog.
			Model.VETA.ListChanged += delegate (object o, ListChangedEventArgs e)
			{
				linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " ("+ Model.VETA.Count() + ")" : "" );
			};
			// Same instance as Model; this lets values changed elsewhere reach the controls.
			model.PropertyChanged += this.ModelPropertyChanged;
			// Layout runs after every value and visibility is set, then OnBound signals that
			// binding has finished.
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
		
		/// <summary>Handler pro NullableDatePickerDat_gen.ValueChanged</summary>
		public void NullableDatePickerDat_genChanged()
		{
			// Setting Checked can raise the CheckedChanged handler from BindExact, which writes
			// the same picker value into the model again.
			this.Model.dat_gen = nullableDatePickerDat_gen.Value;
			this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}
		
		/// <summary>Handler pro NullableTimePickerCas_gen.ValueChanged</summary>
		public void NullableTimePickerCas_genChanged()
		{
			this.Model.cas_gen = nullableTimePickerCas_gen.Value;
			this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}
		
		/// <summary>Handler pro Ver_nclp.TextChanged</summary>
		public void TextBoxVer_nclpChanged()
		{
			// An empty box and null are one state in the model; ver_nclp has no checkbox, so it is
			// never disabled.
			this.Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		
		/// <summary>Handler pro Ver_ds.TextChanged</summary>
		public void TextBoxVer_dsChanged()
		{
			this.Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		
		/// <summary>Handler pro Uzivatel.TextChanged</summary>
		public void TextBoxUzivatelChanged()
		{
			this.Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// Clearing the text, for example from "ab" to "", stores null and unchecks the box.
			// The CheckedChanged handler then disables the box and hides its error label.
			this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		
		/// <summary>Handler pro Cis_klic.TextChanged</summary>
		public void TextBoxCis_klicChanged()
		{
			// Typing into an empty cis_klic box makes the value non-null, so the box becomes
			// checked.
			this.Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
		
		/// <summary>
		/// Rows sit 21 pixels apart from y=5: a checkbox or label at x=5, the editor at x=156 and a
		/// red error label at x=457.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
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
			this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
			this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SuspendLayout();
			// Register controls collection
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
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = Color.Red;
			this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = Color.Red;
			this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = Color.Red;
			this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = Color.Red;
			this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = Color.Red;
			this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = Color.Red;
			this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right);
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {
							this.dataGridViewTextBoxColumnKlic,
							this.dataGridViewTextBoxColumnN32,
							this.dataGridViewTextBoxColumnN55,
							this.dataGridViewTextBoxColumnPoradi,
							this.dataGridViewTextBoxColumnPlati_od,
							this.dataGridViewTextBoxColumnPlati_do});
			this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
			this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
			this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
			this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
			this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
			this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
			this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
			this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
			this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
			this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
			this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
			//
			// UserControl_nclptkType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Name = "userControl_nclptkType";
			this.Text = "userControl_nclptkType";
			this.ResumeLayout(false);
		}
		
		public override string ToString()
		{
			// Concatenation turns null fields into empty strings, which the Where filter then
			// drops from the joined result.
			var parts = new[]{"" + this.components, "" + this.linkLabelEx, "" + this.dataGridViewTextBoxColumnKlic, "" + this.dataGridViewTextBoxColumnN32, "" + this.dataGridViewTextBoxColumnN55, "" + this.dataGridViewTextBoxColumnPoradi, "" + this.dataGridViewTextBoxColumnPlati_od, "" + this.dataGridViewTextBoxColumnPlati_do, "" + this.dataGridViewExVETA, "" + this.checkBox_nullableDatePickerDat_gen, "" + this.nullableDatePickerDat_gen, "" + this.labelDat_genError, "" + this.checkBox_nullableTimePickerCas_gen, "" + this.nullableTimePickerCas_gen, "" + this.labelCas_genError, "" + this.label_textBoxVer_nclp, "" + this.textBoxVer_nclp, "" + this.labelVer_nclpError, "" + this.label_textBoxVer_ds, "" + this.textBoxVer_ds, "" + this.labelVer_dsError, "" + this.checkBox_textBoxUzivatel, "" + this.textBoxUzivatel, "" + this.labelUzivatelError, "" + this.checkBox_textBoxCis_klic, "" + this.textBoxCis_klic, "" + this.labelCis_klicError}.Where(o=>o!="");
			return LinqUtil.Join(parts.ToArray(), ", ");
		}
		
		private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			// Writing to a control raises its change event, which stores the same value back into
			// the model. Property names not listed here, such as VETA, change no control.
			switch (e.PropertyName)
			{
				case "dat_gen":
					// Assigned without a HasValue check, unlike BindExact, so a null date is
					// passed straight to the picker.
					this.nullableDatePickerDat_gen.Value = Model.dat_gen;
					this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
					break;
				case "cas_gen":
					this.nullableTimePickerCas_gen.Value = Model.cas_gen;
					this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
					break;
				case "ver_nclp":
					// A null value yields an empty TextBox, which the text handler stores back as
					// null.
					this.textBoxVer_nclp.Text = Model.ver_nclp;
					this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
					break;
				case "ver_ds":
					this.textBoxVer_ds.Text = Model.ver_ds;
					this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
					break;
				case "uzivatel":
					this.textBoxUzivatel.Text = Model.uzivatel;
					this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
					break;
				case "cis_klic":
					this.textBoxCis_klic.Text = Model.cis_klic;
					this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
					break;
			}
		}

	}
}
