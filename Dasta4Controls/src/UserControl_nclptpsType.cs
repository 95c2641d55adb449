/*
 * A Windows Forms control that edits one _nclptpsType model. It covers two optional values (a date
 * and a time), four text values and a VETA list that is shown in a grid inside a dialog opened
 * from a link label. BindExact must run once a model exists. It stores the model, fills each
 * control, and attaches handlers that write edits into the model and rerun that field's validation
 * into a red error label. A PropertyChanged handler on the model then copies model changes back
 * into the controls. Two static delegate hooks are kept in static fields shared by every instance.
 */
namespace Dasta4
{
	using Dasta4.Nclp;
	using obvaRel.Util;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd;
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Threading.Tasks;

	public class UserControl_nclptpsType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Reads and writes the static AddElement field, so an assignment here applies to every
		/// instance of this control.
		/// </summary>
		public static Action<_nclptpsType> VETAAdd
		{
			get { return AddElement; }
			set { AddElement = value; }
		}
		public static Func<_nclptpsType, nclptpsVetaType, Task<bool>> VETARemove
		{
			get { return RemoveElement; }
			set { RemoveElement = value; }
		}

		/// <summary>
		/// Wraps EditableModel; BindExact compares against it to decide whether binding is needed.
		/// </summary>
		public _nclptpsType Model
		{
			get { return EditableModel; }
			set { EditableModel = value; }
		}
		/// <summary>
		/// Validation by the base class runs against whatever model BindExact last stored, and this
		/// returns null before the first bind.
		/// </summary>
		public override IValidatable Validatable
		{
			get { return Model; }
		}
		public override ValidationProfile Profile
		{
			get { return userControlProfile; }
			set { userControlProfile = value;  }
		}

		#region BIND
		public UserControl_nclptpsType()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The cast throws InvalidCastException for a model of any other type.
		/// </summary>
		public override void Bind(IValidatable model)
		{   BindExact((_nclptpsType)model);
		}
		public void BindExact(_nclptpsType model)
		{
			// Rebinding the same instance is a no-op, which keeps a second set of handlers from
			// being attached to the same controls.
			if (Model == model) return;
			Model = model;

			// Each click builds a new grid host and moves dataGridViewExVETA into its panel,
			// because InitializeComponent never adds the grid to this control.
			linkLabelEx.Click += (object o2, EventArgs e2 ) => {
				var dgc = new obvaRel.Controls.UserControlDataGridView { Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right) };
				Action edit = () => {
					// Only the first selected row is edited, and nothing happens with no
					// selection. The dialog result is ignored, so edits land directly in the bound
					// item.
					if (dataGridViewExVETA.SelectedRows.Count > 0) {
						var item = (nclptpsVetaType)(dataGridViewExVETA.SelectedRows[0].DataBoundItem);
						var uc = new UserControlNclptpsVetaType() { Profile = Profile, Ctx = Ctx };
						uc.BindExact(item);
						var dg = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
						dg.ShowDialog();
						
					}
				};
				
				// Kept in a variable so that the line after ShowDialog can detach it; otherwise
				// every opening of the dialog would stack another double-click handler on the
				// shared grid.
				EventHandler doubleClick = (object o, EventArgs e) => edit();
				dataGridViewExVETA.DoubleClick += doubleClick;	// Editace dvojitým kliknutím
				dgc.ButtonEdit.Click += (object o, EventArgs e) => edit();		// Editace
				dgc.ButtonAdd.Click += delegate
				{
					var uc = new UserControlNclptpsVetaType() { Profile = Profile, Ctx = Ctx };
					// The new item gets its __Parent before binding. It joins Model.VETA only when
					// the dialog returns OK, so a cancelled item is discarded.
					var item = new nclptpsVetaType() { __Parent = Model };
					uc.BindExact(item);
					var dg = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
					if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.VETA.Add(uc.Model);
				};														// Přidání
				// Removes every selected row through the grid, which is bound to Model.VETA.
				dgc.ButtonDelete.Click += delegate {
					foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows)
					{
						dataGridViewExVETA.Rows.Remove(row);
					}
				};	// Smazání


				dataGridViewExVETA.Dock = DockStyle.Fill;
				dgc.PanelDgv.Controls.Add(dataGridViewExVETA);
				var fm = new obvaRel.Controls.FormDialog(dgc) { Text = "VETA" };
				fm.ShowDialog();
				dataGridViewExVETA.DoubleClick -= doubleClick;
			};

			// Binding the grid here fills it before the dialog is ever opened.
			dataGridViewExVETA.DataSource = Model.VETA;

			// Shows the validation state of the unedited value straight away.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// A null dat_gen leaves the picker at its own value, hidden behind the unticked
			// checkbox.
			if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
			// Set before the CheckedChanged handler exists, so this initial state does not write
			// into the model.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			nullableDatePickerDat_gen.ValueChanged += (object o, EventArgs e) => NullableDatePickerDat_genChanged();
			// Ticking copies the picker's current value into the model. Unticking hides the picker
			// and error label and sets dat_gen to null.
			checkBox_nullableDatePickerDat_gen.CheckedChanged += (object e, EventArgs o) =>
			{
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked)
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else Model.dat_gen = null;
			};
			// The value matches the one already set, so CheckBox raises no CheckedChanged and the
			// model stays untouched.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;

			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			nullableTimePickerCas_gen.ValueChanged += (object o, EventArgs e) => NullableTimePickerCas_genChanged();
			checkBox_nullableTimePickerCas_gen.CheckedChanged += (object e, EventArgs o) =>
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

			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text = Model.ver_nclp;
			// TextChanged and KeyUp both call the same method, so a typed key writes the same
			// value twice; the second write changes nothing.
			textBoxVer_nclp.TextChanged += (object o, EventArgs e) => TextBoxVer_nclpChanged();
			textBoxVer_nclp.KeyUp += (object o, KeyEventArgs e) => TextBoxVer_nclpChanged();

			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (object o, EventArgs e) => TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp += (object o, KeyEventArgs e) => TextBoxVer_dsChanged();

			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// This optional text field is enabled or disabled, unlike the date and time pickers,
			// which are shown or hidden.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += (object o, EventArgs e) => TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp += (object o, KeyEventArgs e) => TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged += (object e, EventArgs o) =>
			{
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked)
				{
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else Model.uzivatel = null;
			};
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			textBoxCis_klic.TextChanged += (object o, EventArgs e) => TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp += (object o, KeyEventArgs e) => TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged += (object e, EventArgs o) =>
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

			// For example, three items give "VETA (3)" and an empty list gives plain "VETA"; the
			// ListChanged handler keeps this count current.
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			Model.VETA.ListChanged += (object o, ListChangedEventArgs e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Setting a control from the model raises that control's change event, which writes
			// the same value back into the model and revalidates.
			model.PropertyChanged += (object o, PropertyChangedEventArgs e) => {
				if(e.PropertyName == "dat_gen") {
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				} else
				if(e.PropertyName == "cas_gen") {
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				} else
				if(e.PropertyName == "ver_nclp") {
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				} else
				if(e.PropertyName == "ver_ds") {
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				} else
				if(e.PropertyName == "uzivatel") {
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				} else
				if(e.PropertyName == "cis_klic") {
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
			};

			// Runs after every value and visibility is set, so hidden pickers are taken into
			// account by the layout.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// Ticks or unticks the checkbox to match the picker. Unticking fires the CheckedChanged
		/// handler, which hides the picker and sets dat_gen to null again.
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
		/// <summary>
		/// An empty box is stored as null, so "" becomes null while "1.0" is kept as typed.
		/// </summary>
		public void TextBoxVer_nclpChanged()
		{
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;

		    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;

		    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		public void TextBoxUzivatelChanged()
		{
			// Clearing the text stores null and unticks the checkbox, whose handler disables the
			// box and sets uzivatel to null again.
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;

			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
		    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;

			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
		    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
		#endregion BIND

		#region Windows Form Designer generated code

		/// <summary>
		/// Rows sit 21 pixels apart starting at y 26, with the checkbox or label at x 5, the editor
		/// at x 156 and the error label at x 457. The VETA grid and its six columns are created
		/// here but shown only in the dialog.
		/// </summary>
		public void InitializeComponent()
		{
			linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
			dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
			checkBox_nullableDatePickerDat_gen = new CheckBox();
			nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
			labelDat_genError = new Label();
			checkBox_nullableTimePickerCas_gen = new CheckBox();
			nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
			labelCas_genError = new Label();
			label_textBoxVer_nclp = new Label();
			textBoxVer_nclp = new TextBox();
			labelVer_nclpError = new Label();
			label_textBoxVer_ds = new Label();
			textBoxVer_ds = new TextBox();
			labelVer_dsError = new Label();
			checkBox_textBoxUzivatel = new CheckBox();
			textBoxUzivatel = new TextBox();
			labelUzivatelError = new Label();
			checkBox_textBoxCis_klic = new CheckBox();
			textBoxCis_klic = new TextBox();
			labelCis_klicError = new Label();
			this.SuspendLayout();
			// 
			// userControl_nclptpsType
			// 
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
			this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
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
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKlic,
				this.dataGridViewTextBoxColumnN32,
				this.dataGridViewTextBoxColumnN55,
				this.dataGridViewTextBoxColumnPoradi,
				this.dataGridViewTextBoxColumnPlati_od,
				this.dataGridViewTextBoxColumnPlati_do});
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
			// UserControl_nclptpsType
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Name = "userControl_nclptpsType";
			this.Text = "userControl_nclptpsType";
			this.ResumeLayout(false);

		}
		/// <summary>
		/// string.Concat turns a null entry into "", so null fields such as an unset components are
		/// dropped before the entries are joined with ", ".
		/// </summary>
		public override string ToString()
		{
			return
				new object[] {
					components,
					linkLabelEx,
					dataGridViewTextBoxColumnKlic,
					dataGridViewTextBoxColumnN32,
					dataGridViewTextBoxColumnN55,
					dataGridViewTextBoxColumnPoradi,
					dataGridViewTextBoxColumnPlati_od,
					dataGridViewTextBoxColumnPlati_do,
					dataGridViewExVETA,
					checkBox_nullableDatePickerDat_gen,
					nullableDatePickerDat_gen,
					labelDat_genError,
					checkBox_nullableTimePickerCas_gen,
					nullableTimePickerCas_gen,
					labelCas_genError,
					label_textBoxVer_nclp,
					textBoxVer_nclp,
					labelVer_nclpError,
					label_textBoxVer_ds,
					textBoxVer_ds,
					labelVer_dsError,
					checkBox_textBoxUzivatel,
					textBoxUzivatel,
					labelUzivatelError,
					checkBox_textBoxCis_klic,
					textBoxCis_klic,
					labelCis_klicError }.Select(o => string.Concat(o)).Where(o => o != "").Join(", ");
		}
		#endregion Windows Form Designer generated code
		public System.ComponentModel.IContainer components;

		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		public Label labelDat_genError;
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
		public Label labelCas_genError;
		public Label label_textBoxVer_nclp;
		public TextBox textBoxVer_nclp;
		public Label labelVer_nclpError;
		public Label label_textBoxVer_ds;
		public TextBox textBoxVer_ds;
		public Label labelVer_dsError;
		public CheckBox checkBox_textBoxUzivatel;
		public TextBox textBoxUzivatel;
		public Label labelUzivatelError;
		public CheckBox checkBox_textBoxCis_klic;
		public TextBox textBoxCis_klic;
		public Label labelCis_klicError;

		#region FORMVALIDATION

		/// <summary>
		/// Static, so one delegate pair is shared by all instances and is set through VETAAdd and
		/// VETARemove.
		/// </summary>
		static Action<_nclptpsType> AddElement;
		static Func<_nclptpsType,nclptpsVetaType,Task<bool>> RemoveElement;
		/// <summary>
		/// Backing store for Model; it is null until BindExact runs.
		/// </summary>
		_nclptpsType EditableModel;
		ValidationProfile userControlProfile;

		#endregion FORMVALIDATION
	}
}
