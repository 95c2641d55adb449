/*
 * Edits one _lmhpuvnType record in a WinForms panel. BindExact copies each model field into its
 * input, wires input events that write the value back into the model and rerun that field's
 * validation, and subscribes to the model's PropertyChanged so changes made elsewhere flow back
 * into the controls. Optional fields pair a check box with their input: unchecking stores null,
 * and an empty text box also becomes null. The VETA list is shown in a grid that the link label
 * moves into a modal dialog with add, edit and delete buttons, each child edited through
 * UserControlLmhpuvnVetaType. InitializeComponent must run before BindExact, since binding touches
 * every control it creates.
 */
using System;
using System.Threading.Tasks;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
	#region UserControl
	/// <summary>
	/// UserControl_lmhpuvnType
	/// </summary>
	public class UserControl_lmhpuvnType : UserControlBaseWithCtx<Ctx> {

		#region Controls
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Opens the VETA dialog; its text carries the row count, e.g. "VETA (3)" for three items
		/// or plain "VETA" for none.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		/// <summary>
		/// Columns bind by DataPropertyName to properties of the lmhpuvnVetaType items in
		/// Model.VETA.
		/// </summary>
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		/// <summary>
		/// Bound to Model.VETA; the link label handler reparents it into the dialog's panel with
		/// Dock set to Fill.
		/// </summary>
		public DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// For each optional value, the check box says whether the value is present; unchecked
		/// means the model holds null.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		/// <summary>
		/// Red error labels, filled by SetValidationResult with the outcome of the matching
		/// Validate method on the model.
		/// </summary>
		public Label labelDat_genError;
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public Label labelCas_genError;
		/// <summary>
		/// ver_nclp and ver_ds get plain labels instead of check boxes, so only emptying their text
		/// makes them null.
		/// </summary>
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
		public CheckBox checkBox_textBoxE_vsid;
		public TextBox textBoxE_vsid;
		public Label labelE_vsidError;
		public CheckBox checkBox_textBoxE_vsname;
		public TextBox textBoxE_vsname;
		public Label labelE_vsnameError;
		public CheckBox checkBox_textBoxE_vsverid;
		public TextBox textBoxE_vsverid;
		public Label labelE_vsveridError;
		#endregion Controls

		#region Delegates
		/// <summary>
		/// Static, so one assignment applies to every instance of this control.
		/// </summary>
		public static Action<_lmhpuvnType> VETAAdd { get; set; }
		public static Func<_lmhpuvnType, lmhpuvnVetaType, Task<bool>> VETARemove { get; set; }
		#endregion Delegates

		#region Fields
		/// <summary>
		/// Backing field for Model; BindExact compares against it by reference to skip rebinding
		/// the same instance.
		/// </summary>
		_lmhpuvnType model;
		ValidationProfile profile;
		/// <summary>
		/// Kept so the next BindExact can detach the previous click handler, so that one click does
		/// not open several dialogs.
		/// </summary>
		EventHandler linkLabelExClick;
		#endregion Fields

		#region Properties
		public _lmhpuvnType Model {
			get { return model; }
			set { model = value; }
		}

		/// <summary>
		/// The base class validates the bound model through this; it is null until BindExact has
		/// run.
		/// </summary>
		public override IValidatable Validatable {
			get { return Model; }
		}

		/// <summary>
		/// Passed on to every child VETA editor created from the dialog.
		/// </summary>
		public override ValidationProfile Profile {
			get { return profile; }
			set { profile = value; }
		}
		#endregion Properties

		#region Constructor
		/// <summary>
		/// UserControl_lmhpuvnType
		/// </summary>
		public UserControl_lmhpuvnType() {
			InitializeComponent();
		}
		#endregion Constructor

		#region Methods
		/// <summary>
		/// The cast throws if model is some other IValidatable; null passes the cast, and before
		/// any binding it returns at once because Model is already null.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((_lmhpuvnType)model);
		}
		/// <summary>
		/// Rebinding the same instance returns immediately. For each field the steps are: show
		/// current validation, load the value, attach handlers, then set the check box state again.
		/// </summary>
		public void BindExact(_lmhpuvnType model) {
			if (Model == model) return;
			Model = model;

			// VETA
			linkLabelEx.Click -= linkLabelExClick;
			// Builds a UserControlDataGridView host, moves the grid into its panel and shows it
			// modally; the double-click hook exists only while that dialog is open.
			linkLabelExClick = new EventHandler((o2, e2) => {
				var f = new UserControlDataGridView {
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				};
				// Edits only the first selected row, in place, so changes reach the list item
				// directly; the dialog result is ignored.
				Action edit = () => {
					if (dataGridViewExVETA.SelectedRows.Count > 0) {
						var cw = (lmhpuvnVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var uc = new UserControlLmhpuvnVetaType { Profile = Profile, Ctx = this.Ctx };
						uc.BindExact(cw);
						var dg = new FormDialog(uc) { Text = "VETA" };
						dg.ShowDialog();
					}
				};
				System.EventHandler gridDoubleClick = new EventHandler((o, e) => edit());
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				f.ButtonEdit.Click += new EventHandler((o, e) => edit());
				// The new item gets __Parent = Model and joins Model.VETA only if the dialog
				// returns OK; Cancel discards it.
				f.ButtonAdd.Click += new EventHandler((o, e) => {
					var ucw = new UserControlLmhpuvnVetaType { Profile = Profile, Ctx = this.Ctx };
					ucw.BindExact(new lmhpuvnVetaType { __Parent = Model });
					var dgw = new FormDialog(ucw) { Text = "VETA" };
					if (dgw.ShowDialog() == DialogResult.OK) Model.VETA.Add(ucw.Model);
				});
				// Removes every selected row from the grid.
				f.ButtonDelete.Click += new EventHandler((o, e) => {
					foreach (DataGridViewRow i in dataGridViewExVETA.SelectedRows)
						dataGridViewExVETA.Rows.Remove(i);
				});
				dataGridViewExVETA.Dock = DockStyle.Fill;
				f.PanelDgv.Controls.Add(dataGridViewExVETA);
				new FormDialog(f) { Text = "VETA" }.ShowDialog();
				// After the dialog closes, double-clicking the grid no longer opens the editor.
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			});
			linkLabelEx.Click += linkLabelExClick;
			// The grid binds straight to the list, so items added to Model.VETA appear as rows.
			dataGridViewExVETA.DataSource = Model.VETA;

			// dat_gen
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// The picker is loaded only when a value exists; otherwise it keeps its current date.
			if (Model.dat_gen.HasValue)
				nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			bool x;
			checkBox_nullableDatePickerDat_gen.Checked = x = Model.dat_gen.HasValue;
			nullableDatePickerDat_gen.Visible = x;
			nullableDatePickerDat_gen.ValueChanged += new EventHandler((o, e) => NullableDatePickerDat_genChanged());
			// Checking copies the picker's current value into the model, so a checked box always
			// means a value is set. Unchecking nulls the field and hides both picker and error
			// label.
			checkBox_nullableDatePickerDat_gen.CheckedChanged += new EventHandler((e, o) => {
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked) {
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				} else
					Model.dat_gen = null;
			});
			// Same state as set above, so CheckedChanged does not fire here and the model stays as
			// loaded.
			checkBox_nullableDatePickerDat_gen.Checked = x = Model.dat_gen.HasValue;
			nullableDatePickerDat_gen.Visible = x;

			// cas_gen
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen.HasValue)
				nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = x = Model.cas_gen.HasValue;
			nullableTimePickerCas_gen.Visible = x;
			nullableTimePickerCas_gen.ValueChanged += new EventHandler((o, e) => NullableTimePickerCas_genChanged());
			checkBox_nullableTimePickerCas_gen.CheckedChanged += new EventHandler((e, o) => {
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked) {
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				} else
					Model.cas_gen = null;
			});
			checkBox_nullableTimePickerCas_gen.Checked = x = Model.cas_gen.HasValue;
			nullableTimePickerCas_gen.Visible = x;

			// ver_nclp
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// No check box here; the field is null only when the text is empty.
			textBoxVer_nclp.Text = Model.ver_nclp;
			// TextChanged and KeyUp both call the same method, so one keystroke may run it twice;
			// with unchanged text the second run writes the same value again.
			textBoxVer_nclp.TextChanged += new EventHandler((o, e) => TextBoxVer_nclpChanged());
			textBoxVer_nclp.KeyUp += new KeyEventHandler((o, e) => TextBoxVer_nclpChanged());

			// ver_ds
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += new EventHandler((o, e) => TextBoxVer_dsChanged());
			textBoxVer_ds.KeyUp += new KeyEventHandler((o, e) => TextBoxVer_dsChanged());

			// uzivatel
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += new EventHandler((o, e) => TextBoxUzivatelChanged());
			textBoxUzivatel.KeyUp += new KeyEventHandler((o, e) => TextBoxUzivatelChanged());
			// Checking with an empty box stores an empty string, whereas typing maps empty text to
			// null.
			checkBox_textBoxUzivatel.CheckedChanged += new EventHandler((e, o) => {
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked) {
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				} else
					Model.uzivatel = null;
			});
			// Reasserts the loaded state after the handler is attached; no change means no
			// CheckedChanged.
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

			// cis_klic
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			textBoxCis_klic.TextChanged += new EventHandler((o, e) => TextBoxCis_klicChanged());
			textBoxCis_klic.KeyUp += new KeyEventHandler((o, e) => TextBoxCis_klicChanged());
			checkBox_textBoxCis_klic.CheckedChanged += new EventHandler((e, o) => {
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked) {
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				} else
					Model.cis_klic = null;
			});
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

			// e_vsid
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
			textBoxE_vsid.Text = Model.e_vsid;
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
			textBoxE_vsid.TextChanged += new EventHandler((o, e) => TextBoxE_vsidChanged());
			textBoxE_vsid.KeyUp += new KeyEventHandler((o, e) => TextBoxE_vsidChanged());
			checkBox_textBoxE_vsid.CheckedChanged += new EventHandler((e, o) => {
				labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
				if (checkBox_textBoxE_vsid.Checked) {
					Model.e_vsid = textBoxE_vsid.Text;
					textBoxE_vsid.Select();
				} else
					Model.e_vsid = null;
			});
			textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

			// e_vsname
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
			textBoxE_vsname.Text = Model.e_vsname;
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
			textBoxE_vsname.TextChanged += new EventHandler((o, e) => TextBoxE_vsnameChanged());
			textBoxE_vsname.KeyUp += new KeyEventHandler((o, e) => TextBoxE_vsnameChanged());
			checkBox_textBoxE_vsname.CheckedChanged += new EventHandler((e, o) => {
				labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
				if (checkBox_textBoxE_vsname.Checked) {
					Model.e_vsname = textBoxE_vsname.Text;
					textBoxE_vsname.Select();
				} else
					Model.e_vsname = null;
			});
			textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

			// e_vsverid
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
			textBoxE_vsverid.Text = Model.e_vsverid;
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
			textBoxE_vsverid.TextChanged += new EventHandler((o, e) => TextBoxE_vsveridChanged());
			textBoxE_vsverid.KeyUp += new KeyEventHandler((o, e) => TextBoxE_vsveridChanged());
			checkBox_textBoxE_vsverid.CheckedChanged += new EventHandler((e, o) => {
				labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
				if (checkBox_textBoxE_vsverid.Checked) {
					Model.e_vsverid = textBoxE_vsverid.Text;
					textBoxE_vsverid.Select();
				} else
					Model.e_vsverid = null;
			});
			textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;

			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Recounts on every ListChanged, e.g. adding a fourth item turns "VETA (3)" into "VETA
			// (4)".
			Model.VETA.ListChanged += new ListChangedEventHandler((o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""));
			// Pushes changes made outside this control back into the inputs and revalidates.
			// Setting a text box here raises TextChanged, which writes the same value back to the
			// model.
			model.PropertyChanged += new PropertyChangedEventHandler((o, e) => {
				if (e.PropertyName == "dat_gen") {
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				} else if (e.PropertyName == "cas_gen") {
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				} else if (e.PropertyName == "ver_nclp") {
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				} else if (e.PropertyName == "ver_ds") {
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				} else if (e.PropertyName == "uzivatel") {
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				} else if (e.PropertyName == "cis_klic") {
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				} else if (e.PropertyName == "e_vsid") {
					textBoxE_vsid.Text = Model.e_vsid;
					SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
				} else if (e.PropertyName == "e_vsname") {
					textBoxE_vsname.Text = Model.e_vsname;
					SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
				} else if (e.PropertyName == "e_vsverid") {
					textBoxE_vsverid.Text = Model.e_vsverid;
					SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
				}
			});
			// Positions from InitializeComponent are only initial; this lays the controls out
			// again after binding, and OnBound then notifies the base class.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// Clearing the picker unchecks the box, and that box's CheckedChanged handler then hides
		/// the picker and error label.
		/// </summary>
		public void NullableDatePickerDat_genChanged() {
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}
		public void NullableTimePickerCas_genChanged() {
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}
		/// <summary>
		/// Empty text becomes null: "" stores null, "a" stores "a"; no check box to keep in sync.
		/// </summary>
		public void TextBoxVer_nclpChanged() {
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		public void TextBoxVer_dsChanged() {
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		/// <summary>
		/// Erasing all text unchecks the box, which disables the text box through its
		/// CheckedChanged handler; the user must check it again to type.
		/// </summary>
		public void TextBoxUzivatelChanged() {
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		public void TextBoxCis_klicChanged() {
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
		public void TextBoxE_vsidChanged() {
			Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
		}
		public void TextBoxE_vsnameChanged() {
			Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
		}
		public void TextBoxE_vsveridChanged() {
			Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
		}
		/// <summary>
		/// Creates and places the controls on a grid: check box or label at x=5 (150 wide), input
		/// at x=156 (300 wide), error label at x=457 (150 wide). Rows step by 21 from y=26 to
		/// y=194. The VETA grid sits at y=26 with height 0, so it takes no space in the panel and
		/// is seen at full size only inside the VETA dialog.
		/// </summary>
		public void InitializeComponent() {
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
			this.dataGridViewExVETA = new DataGridViewEx();
			this.checkBox_nullableDatePickerDat_gen = new CheckBox();
			this.nullableDatePickerDat_gen = new NullableDatePicker();
			this.labelDat_genError = new Label();
			this.checkBox_nullableTimePickerCas_gen = new CheckBox();
			this.nullableTimePickerCas_gen = new NullableTimePicker();
			this.labelCas_genError = new Label();
			this.label_textBoxVer_nclp = new Label();
			this.textBoxVer_nclp = new TextBox();
			this.labelVer_nclpError = new Label();
			this.label_textBoxVer_ds = new Label();
			this.textBoxVer_ds = new TextBox();
			this.labelVer_dsError = new Label();
			this.checkBox_textBoxUzivatel = new CheckBox();
			this.textBoxUzivatel = new TextBox();
			this.labelUzivatelError = new Label();
			this.checkBox_textBoxCis_klic = new CheckBox();
			this.textBoxCis_klic = new TextBox();
			this.labelCis_klicError = new Label();
			this.checkBox_textBoxE_vsid = new CheckBox();
			this.textBoxE_vsid = new TextBox();
			this.labelE_vsidError = new Label();
			this.checkBox_textBoxE_vsname = new CheckBox();
			this.textBoxE_vsname = new TextBox();
			this.labelE_vsnameError = new Label();
			this.checkBox_textBoxE_vsverid = new CheckBox();
			this.textBoxE_vsverid = new TextBox();
			this.labelE_vsveridError = new Label();
			this.SuspendLayout();
			//
			// UserControl_lmhpuvnType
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
			this.Controls.Add(this.checkBox_textBoxE_vsid);
			this.Controls.Add(this.textBoxE_vsid);
			this.Controls.Add(this.labelE_vsidError);
			this.Controls.Add(this.checkBox_textBoxE_vsname);
			this.Controls.Add(this.textBoxE_vsname);
			this.Controls.Add(this.labelE_vsnameError);
			this.Controls.Add(this.checkBox_textBoxE_vsverid);
			this.Controls.Add(this.textBoxE_vsverid);
			this.Controls.Add(this.labelE_vsveridError);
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
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = (System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(dataGridViewTextBoxColumnKlic,
				dataGridViewTextBoxColumnN32,
				dataGridViewTextBoxColumnN55,
				dataGridViewTextBoxColumnPoradi,
				dataGridViewTextBoxColumnPlati_od,
				dataGridViewTextBoxColumnPlati_do);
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
			// checkBox_textBoxE_vsid
			//
			this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
			this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsid.Text = "e_vsid";
			this.checkBox_textBoxE_vsid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxE_vsid
			//
			this.textBoxE_vsid.Name = "textBoxE_vsid";
			this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
			this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelE_vsidError
			//
			this.labelE_vsidError.Name = "labelE_vsidError";
			this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
			this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
			this.labelE_vsidError.AutoEllipsis = true;
			this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxE_vsname
			//
			this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
			this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsname.Text = "e_vsname";
			this.checkBox_textBoxE_vsname.AutoEllipsis = true;
			this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxE_vsname
			//
			this.textBoxE_vsname.Name = "textBoxE_vsname";
			this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
			this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelE_vsnameError
			//
			this.labelE_vsnameError.Name = "labelE_vsnameError";
			this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
			this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
			this.labelE_vsnameError.AutoEllipsis = true;
			this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxE_vsverid
			//
			this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
			this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
			this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxE_vsverid
			//
			this.textBoxE_vsverid.Name = "textBoxE_vsverid";
			this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
			this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelE_vsveridError
			//
			this.labelE_vsveridError.Name = "labelE_vsveridError";
			this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
			this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
			this.labelE_vsveridError.AutoEllipsis = true;
			this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// UserControl_lmhpuvnType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 220);
			this.Name = "userControl_lmhpuvnType";
			this.Text = "userControl_lmhpuvnType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Lists every control field, including components, in declaration order.
		/// </summary>
		public override string ToString() {
			var t = new object[] {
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
				labelCis_klicError,
				checkBox_textBoxE_vsid,
				textBoxE_vsid,
				labelE_vsidError,
				checkBox_textBoxE_vsname,
				textBoxE_vsname,
				labelE_vsnameError,
				checkBox_textBoxE_vsverid,
				textBoxE_vsverid,
				labelE_vsveridError,
			};

			// string.Concat turns a null entry into "", so nulls and empty strings are dropped
			// before the rest are joined with ", ".
			return t.Select(o => string.Concat(o)).Where(o => o != "").Join(", ");
		}
		#endregion Methods
	}
	#endregion
}
