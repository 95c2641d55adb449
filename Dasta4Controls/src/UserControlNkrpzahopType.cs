/*
 * Edits one nkrpzahopType record in a Windows Forms panel: a list of code items, an optional date,
 * an optional text field and two optional big-integer fields. The constructor builds the controls,
 * and BindExact must follow to attach a model. BindExact fills each control, then attaches
 * handlers that copy edits into the model and rerun the model's validation for that field. Each
 * optional field pairs with a checkbox that enables or shows its editor and writes null to the
 * model when cleared. A PropertyChanged handler on the model copies outside changes back into the
 * controls, while the list is edited only through modal dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4 { 
public class UserControlNkrpzahopType : UserControlBaseWithCtx<Ctx> {
	/// <summary>
	/// Static, so one handler is shared by every instance of this control.
	/// </summary>
	static Action<nkrpzahopType> __oper_pristupAdd;
	public static Action<nkrpzahopType> oper_pristupAdd {
		get => __oper_pristupAdd;
		set => __oper_pristupAdd = value;
	}
	static Func<nkrpzahopType, polozkaCiselnikaType, Task<bool>> __oper_pristupRemove;
	public static Func<nkrpzahopType, polozkaCiselnikaType, Task<bool>> oper_pristupRemove {
		get => __oper_pristupRemove;
		set => __oper_pristupRemove = value;
	}
	public System.ComponentModel.IContainer components;
	public LinkLabelEx linkLabelEx;
	public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
	public DataGridViewEx dataGridViewExOper_pristup;
	public CheckBox checkBox_linkLabelExDatum_op;
	public LinkLabelEx linkLabelExDatum_op;
	public Label labelDatum_opError;
	public CheckBox checkBox_textBoxOperater;
	public TextBox textBoxOperater;
	public Label labelOperaterError;
	public CheckBox checkBox_nullableBigIntegerTextBoxTyp_op;
	public NullableBigIntegerTextBox nullableBigIntegerTextBoxTyp_op;
	public Label labelTyp_opError;
	public CheckBox checkBox_nullableBigIntegerTextBoxHlavni_duvod;
	public NullableBigIntegerTextBox nullableBigIntegerTextBoxHlavni_duvod;
	public Label labelHlavni_duvodError;

	/// <summary>
	/// Keeps the list-opening handler so a later bind can detach it before attaching a new one;
	/// without it a click would open the dialog once per earlier bind.
	/// </summary>
	EventHandler __linkLabelExClick;

	nkrpzahopType __Model;
	/// <summary>
	/// Assigning Model directly attaches none of the handlers BindExact sets up, and a later
	/// BindExact with the same object then returns early, so binding should go through BindExact.
	/// </summary>
	public nkrpzahopType Model {
		get => __Model;
		set => __Model = value;
	}

	/// <summary>
	/// Validation for this section runs against the bound model.
	/// </summary>
	public override IValidatable Validatable {
		get {
			return Model;
		}
	}

	ValidationProfile __Profile;
	/// <summary>
	/// The profile is handed on to every child editor this control opens in a dialog.
	/// </summary>
	public override ValidationProfile Profile {
		get => __Profile;
		set => __Profile = value;
	} 

	/// <summary>
	/// InitializeComponent must run before any bind, since BindExact reads every control field it
	/// creates.
	/// </summary>
	public UserControlNkrpzahopType() {
		InitializeComponent();
	}

	/// <summary>
	/// The cast throws InvalidCastException when the model is not an nkrpzahopType.
	/// </summary>
	public override void Bind(IValidatable model) {
		BindExact((nkrpzahopType) model);
	}

	public void BindExact(nkrpzahopType model) {
		// Binding the same model again returns early, so the event handlers attached below are not
		// added a second time for it.
		if (Model == model) return;
		// Model is set before the handlers are attached because they read Model when they run, not
		// when they are created.
		Model = model;

		// Opening the list moves the shared grid into the dialog's panel and docks it there, so
		// edits in the dialog act on the same grid and data source as this control.
		linkLabelEx.Click -= __linkLabelExClick;
		__linkLabelExClick = (o2, e2) => {
			DataGridViewEx dgv = dataGridViewExOper_pristup;
			// Edits only the first selected row, and the dialog is bound to the list item itself,
			// so changes made in the dialog go straight into that item.
			Action edit = () => {
				if (dgv.SelectedRows.Count > 0) {
					polozkaCiselnikaType a = (polozkaCiselnikaType)dgv.SelectedRows[0].DataBoundItem;
					UserControlPolozkaCiselnikaType u = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx}; u.BindExact(a);
					FormDialog fd = new FormDialog(u){Text = nameof(Model.oper_pristup)}; fd.ShowDialog();
				}
			};
			// The double-click handler is kept in a variable so it can be removed after the list
			// dialog closes; without that, each opening would add another handler and one
			// double-click would open several edit dialogs.
			EventHandler dblClick = (object o, EventArgs e) => edit();
			dgv.DoubleClick += dblClick;
			UserControlDataGridView udgv = new UserControlDataGridView{Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
			udgv.ButtonEdit.Click += (o, e) => edit();
			udgv.ButtonAdd.Click += (o, e) => {
				// The new item gets this model as its parent before editing, but it joins the list
				// only if the dialog closes with OK; a cancelled dialog leaves the list unchanged.
				polozkaCiselnikaType a = new polozkaCiselnikaType(){__Parent = Model};
				UserControlPolozkaCiselnikaType u = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx}; u.BindExact(a);
				FormDialog fd = new FormDialog(u){Text = nameof(Model.oper_pristup)};
				if (fd.ShowDialog() == DialogResult.OK) Model.oper_pristup.Add(u.Model);
			};
			// Removes every selected row, not only the first, from the grid whose data source is
			// the model's list.
			udgv.ButtonDelete.Click += (o, e) => {
				foreach (DataGridViewRow dgvr in dgv.SelectedRows.Cast<DataGridViewRow>()) {
					dgv.Rows.Remove(dgvr);
				}
			};
			dgv.Dock = DockStyle.Fill;
			udgv.PanelDgv.Controls.Add(dgv);
			// ShowDialog blocks until the list dialog closes, so the double-click handler is
			// removed only afterwards.
			FormDialog f = new FormDialog(udgv){Text = nameof(Model.oper_pristup)}; f.ShowDialog();
			dgv.DoubleClick -= dblClick;
		};
		linkLabelEx.Click += __linkLabelExClick;

		linkLabelExDatum_op.Click += (o, e) => {
			// With no date set there is nothing to show, so the click does nothing.
			if (Model.datum_op == null) return;
			UserControlDateTime u = new UserControlDateTime{Profile = Profile, Ctx = Ctx}; u.BindExact(Model.datum_op);
			FormDialog f = new FormDialog(u){Text = nameof(Model.datum_op)}; f.ShowDialog();
		};
		dataGridViewExOper_pristup.DataSource = Model.oper_pristup;
		if (Model.datum_op != null) {
			linkLabelExDatum_op.BindExact(Model.datum_op);
		}
		// The checkbox is set before its CheckedChanged handler is attached below, so loading the
		// model does not run that handler.
		linkLabelExDatum_op.Visible = checkBox_linkLabelExDatum_op.Checked = Model.datum_op != null;

		checkBox_linkLabelExDatum_op.CheckedChanged += (o, e) => {
			if (checkBox_linkLabelExDatum_op.Checked) {
				linkLabelExDatum_op.Visible = true;
				// Rechecking reuses the date the link label was last bound to, so unchecking and
				// then rechecking brings back the earlier value; a new dateTime is created only
				// when the label has none.
				if (Model.datum_op == null) Model.datum_op = (dateTime)linkLabelExDatum_op.Model ?? new dateTime();
				linkLabelExDatum_op.BindExact(Model.datum_op);
			} else {
				// Unchecking removes the date from the model, not just from view.
				Model.datum_op = null;
				linkLabelExDatum_op.Visible = false;
			}
		};

		SetValidationResult(Model.ValidateOperater, labelOperaterError);

		// The text is filled in before the change handlers are attached, so loading the model does
		// not run TextBoxOperaterChanged.
		textBoxOperater.Text = Model.operater;

		textBoxOperater.Enabled = checkBox_textBoxOperater.Checked = Model.operater != null;

		// Both events call the same method; running it twice for one keystroke leaves the model in
		// the same state, since it only copies the current text.
		textBoxOperater.TextChanged += (o, e) => TextBoxOperaterChanged();
		textBoxOperater.KeyUp += (o, e) => TextBoxOperaterChanged();
		checkBox_textBoxOperater.CheckedChanged += (e, o) => {
			// The error label is shown only while the field is switched on.
			labelOperaterError.Visible = textBoxOperater.Enabled = checkBox_textBoxOperater.Checked;
			if (checkBox_textBoxOperater.Checked) {
				// Checking the box copies the text as it stands, so an empty box stores "" here
				// rather than the null that TextBoxOperaterChanged would store.
				Model.operater = textBoxOperater.Text;
				textBoxOperater.Select();
			}
			else Model.operater = null;
		};

		// Reapplies the same value after the handlers are attached; since Checked does not change,
		// no CheckedChanged handler runs.
		textBoxOperater.Enabled = checkBox_textBoxOperater.Checked = Model.operater != null;

		SetValidationResult(Model.ValidateTyp_op, labelTyp_opError);

		// Without a value the box keeps its current content; the checkbox below still reports the
		// field as off.
		if (Model.typ_op.HasValue) nullableBigIntegerTextBoxTyp_op.Value = Model.typ_op.Value;
		nullableBigIntegerTextBoxTyp_op.Enabled = checkBox_nullableBigIntegerTextBoxTyp_op.Checked = Model.typ_op.HasValue;

		nullableBigIntegerTextBoxTyp_op.TextChanged += (o, e) => NullableBigIntegerTextBoxTyp_opChanged();
		nullableBigIntegerTextBoxTyp_op.KeyUp += (o, e) => NullableBigIntegerTextBoxTyp_opChanged();
		checkBox_nullableBigIntegerTextBoxTyp_op.CheckedChanged += (e, o) => {
			labelTyp_opError.Visible = nullableBigIntegerTextBoxTyp_op.Enabled = checkBox_nullableBigIntegerTextBoxTyp_op.Checked;
			if (checkBox_nullableBigIntegerTextBoxTyp_op.Checked) {
				// The box's Value is copied even when it is null, so checking the box over an
				// empty editor leaves typ_op null while the box shows as checked.
				Model.typ_op = nullableBigIntegerTextBoxTyp_op.Value;
				nullableBigIntegerTextBoxTyp_op.Select();
			}
			else Model.typ_op = null;
		};

		nullableBigIntegerTextBoxTyp_op.Enabled = checkBox_nullableBigIntegerTextBoxTyp_op.Checked = Model.typ_op.HasValue;

		SetValidationResult(Model.ValidateHlavni_duvod, labelHlavni_duvodError);

		if (Model.hlavni_duvod.HasValue) nullableBigIntegerTextBoxHlavni_duvod.Value = Model.hlavni_duvod.Value;
		nullableBigIntegerTextBoxHlavni_duvod.Enabled = checkBox_nullableBigIntegerTextBoxHlavni_duvod.Checked = Model.hlavni_duvod.HasValue;

		nullableBigIntegerTextBoxHlavni_duvod.TextChanged += (o, e) => NullableBigIntegerTextBoxHlavni_duvodChanged();
		nullableBigIntegerTextBoxHlavni_duvod.KeyUp += (o, e) => NullableBigIntegerTextBoxHlavni_duvodChanged();
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.CheckedChanged += (e, o) => {
			labelHlavni_duvodError.Visible = nullableBigIntegerTextBoxHlavni_duvod.Enabled = checkBox_nullableBigIntegerTextBoxHlavni_duvod.Checked;
			if (checkBox_nullableBigIntegerTextBoxHlavni_duvod.Checked) {
				Model.hlavni_duvod = nullableBigIntegerTextBoxHlavni_duvod.Value;
				nullableBigIntegerTextBoxHlavni_duvod.Select();
			}
			else Model.hlavni_duvod = null;
		};

		nullableBigIntegerTextBoxHlavni_duvod.Enabled = checkBox_nullableBigIntegerTextBoxHlavni_duvod.Checked = Model.hlavni_duvod.HasValue;

		// The caption shows the item count, e.g. three codes give "oper_pristup (3)"; an empty
		// list shows just "oper_pristup".
		linkLabelEx.Text = "oper_pristup" + (Model.oper_pristup.Any() ? $" ({Model.oper_pristup.Count()})" : "");
		// Keeps the count in the caption current when items are added or removed through the grid
		// or the dialog.
		Model.oper_pristup.ListChanged += (o, e) => linkLabelEx.Text = "oper_pristup" + (Model.oper_pristup.Any() ? $" ({Model.oper_pristup.Count()})" : "");

		((INotifyPropertyChanged) model).PropertyChanged += (o, e) => {
			// Changes made to the model from elsewhere are copied back into the controls, and
			// validation runs again, so the form matches the model.
			if (e.PropertyName == nameof(Model.datum_op)) {
				// Setting Checked runs the checkbox handler when the state flips: unchecking hides
				// the date label, and checking binds the label to the new date.
				checkBox_linkLabelExDatum_op.Checked = Model.datum_op != null;
				if (Model.datum_op != null) linkLabelExDatum_op.BindExact(Model.datum_op);
			}
			else if (e.PropertyName == nameof(Model.operater)) {
				// Assigning a different text raises TextChanged, so TextBoxOperaterChanged runs
				// and also updates the checkbox from the new value.
				textBoxOperater.Text = Model.operater;
				SetValidationResult(Model.ValidateOperater, labelOperaterError);
			}
			else if (e.PropertyName == nameof(Model.typ_op)) {
				// Unlike the initial load, a null from the model is passed to the box as well.
				nullableBigIntegerTextBoxTyp_op.Value = Model.typ_op;
				SetValidationResult(Model.ValidateTyp_op, labelTyp_opError);
			}
			else if (e.PropertyName == nameof(Model.hlavni_duvod)) {
				nullableBigIntegerTextBoxHlavni_duvod.Value = Model.hlavni_duvod;
				SetValidationResult(Model.ValidateHlavni_duvod, labelHlavni_duvodError);
			}
		};

		// Layout runs after all values are set, so it can place controls using their final
		// visibility.
		VerticalFlowLayout.DoLayout(this);
		OnBound();
	}

	/// <summary>
	/// Example: clearing "ABC" sets operater to null, and unchecking the box then runs its
	/// CheckedChanged handler. That handler disables the text box, hides the error label and writes
	/// null again, and validation runs last, on the final state.
	/// </summary>
	public void TextBoxOperaterChanged() {
		// An empty text box is stored as null, so clearing the text also unchecks the field.
		Model.operater = textBoxOperater.Text == ""? null : textBoxOperater.Text;
		checkBox_textBoxOperater.Checked = Model.operater != null;
		SetValidationResult(Model.ValidateOperater, labelOperaterError);
	}

	/// <summary>
	/// The model is written before the checkbox, so when the checkbox flips off its handler writes
	/// the same null again, disables the box and hides the error label.
	/// </summary>
	public void NullableBigIntegerTextBoxTyp_opChanged() {
		Model.typ_op = nullableBigIntegerTextBoxTyp_op.Value;
		// Typing a value switches the field on, and a box that yields no value switches it off.
		checkBox_nullableBigIntegerTextBoxTyp_op.Checked = Model.typ_op.HasValue;
		SetValidationResult(Model.ValidateTyp_op, labelTyp_opError);
	}

	/// <summary>
	/// Mirrors the typ_op method for hlavni_duvod: the model first, then the checkbox, then
	/// validation against the stored value.
	/// </summary>
	public void NullableBigIntegerTextBoxHlavni_duvodChanged() {
		Model.hlavni_duvod = nullableBigIntegerTextBoxHlavni_duvod.Value;
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.Checked = Model.hlavni_duvod.HasValue;
		SetValidationResult(Model.ValidateHlavni_duvod, labelHlavni_duvodError);
	}

	/// <summary>
	/// Builds the controls in rows 21 pixels apart, with checkboxes at x 5, editors at x 156 and
	/// error labels at x 457. The grid is created but not added to this control's Controls, and its
	/// height is 0, so it appears only once the list dialog docks it. Layout is suspended while the
	/// controls are added and set up.
	/// </summary>
	public void InitializeComponent() {
		this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
		this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewExOper_pristup = new obvaRel.Controls.DataGridViewEx();
		this.checkBox_linkLabelExDatum_op = new System.Windows.Forms.CheckBox();
		this.linkLabelExDatum_op = new obvaRel.Controls.LinkLabelEx();
		this.labelDatum_opError = new System.Windows.Forms.Label();
		this.checkBox_textBoxOperater = new System.Windows.Forms.CheckBox();
		this.textBoxOperater = new System.Windows.Forms.TextBox();
		this.labelOperaterError = new System.Windows.Forms.Label();
		this.checkBox_nullableBigIntegerTextBoxTyp_op = new System.Windows.Forms.CheckBox();
		this.nullableBigIntegerTextBoxTyp_op = new NullableBigIntegerTextBox();
		this.labelTyp_opError = new System.Windows.Forms.Label();
		this.checkBox_nullableBigIntegerTextBoxHlavni_duvod = new System.Windows.Forms.CheckBox();
		this.nullableBigIntegerTextBoxHlavni_duvod = new NullableBigIntegerTextBox();
		this.labelHlavni_duvodError = new System.Windows.Forms.Label();
		SuspendLayout();
		Controls.Add(linkLabelEx);
		Controls.Add(checkBox_linkLabelExDatum_op);
		Controls.Add(linkLabelExDatum_op);
		Controls.Add(labelDatum_opError);
		Controls.Add(checkBox_textBoxOperater);
		Controls.Add(textBoxOperater);
		Controls.Add(labelOperaterError);
		Controls.Add(checkBox_nullableBigIntegerTextBoxTyp_op);
		Controls.Add(nullableBigIntegerTextBoxTyp_op);
		Controls.Add(labelTyp_opError);
		Controls.Add(checkBox_nullableBigIntegerTextBoxHlavni_duvod);
		Controls.Add(nullableBigIntegerTextBoxHlavni_duvod);
		Controls.Add(labelHlavni_duvodError);
		// 
		// linkLabelEx
		// 
		linkLabelEx.Name = "linkLabelEx";
		linkLabelEx.Location = new System.Drawing.Point(5, 5);
		linkLabelEx.Size = new System.Drawing.Size(300, 21);
		linkLabelEx.Text = "oper_pristup";
		linkLabelEx.AutoEllipsis = true;
		linkLabelEx.SetToolTip("Operační přístup dle číselníku TypOperacniPristup");
		linkLabelEx.Padding = new Padding(0, 0, 0, 0);
		linkLabelEx.Margin = new Padding(0, 0, 0, 0);
		// 
		// dataGridViewTextBoxColumnKod
		// 
		dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
		dataGridViewTextBoxColumnKod.HeaderText = "kod";
		dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
		dataGridViewTextBoxColumnKod.Width = 300;
		// 
		// dataGridViewExOper_pristup
		// 
		dataGridViewExOper_pristup.Name = "dataGridViewExOper_pristup";
		dataGridViewExOper_pristup.Location = new System.Drawing.Point(5, 26);
		dataGridViewExOper_pristup.Size = new System.Drawing.Size(550, 0);
		dataGridViewExOper_pristup.AllowUserToAddRows = false;
		dataGridViewExOper_pristup.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
		dataGridViewExOper_pristup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dataGridViewExOper_pristup.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		dataGridViewExOper_pristup.InitDragDropSupport();
		dataGridViewExOper_pristup.Columns.AddRange(new DataGridViewColumn[] {dataGridViewTextBoxColumnKod});
		dataGridViewExOper_pristup.SetToolTip("Operační přístup dle číselníku TypOperacniPristup");
		dataGridViewExOper_pristup.Padding = new Padding(0, 0, 0, 0);
		dataGridViewExOper_pristup.Margin = new Padding(0, 0, 0, 0);
		// 
		// checkBox_linkLabelExDatum_op
		// 
		checkBox_linkLabelExDatum_op.Name = "checkBox_linkLabelExDatum_op";
		checkBox_linkLabelExDatum_op.Location = new System.Drawing.Point(5, 26);
		checkBox_linkLabelExDatum_op.Size = new System.Drawing.Size(150, 21);
		checkBox_linkLabelExDatum_op.Text = "datum_op";
		checkBox_linkLabelExDatum_op.AutoEllipsis = true;
		checkBox_linkLabelExDatum_op.SetToolTip("Datum a čas zahájení operace (povinné pro uzavřený záznam)");
		checkBox_linkLabelExDatum_op.Padding = new Padding(0, 0, 0, 0);
		checkBox_linkLabelExDatum_op.Margin = new Padding(0, 0, 0, 0);
		// 
		// linkLabelExDatum_op
		// 
		linkLabelExDatum_op.Name = "linkLabelExDatum_op";
		linkLabelExDatum_op.Location = new System.Drawing.Point(156, 26);
		linkLabelExDatum_op.Size = new System.Drawing.Size(300, 21);
		linkLabelExDatum_op.Text = "Zobrazit";
		linkLabelExDatum_op.SetToolTip("Datum a čas zahájení operace (povinné pro uzavřený záznam)");
		linkLabelExDatum_op.Padding = new Padding(0, 0, 0, 0);
		linkLabelExDatum_op.Margin = new Padding(0, 0, 0, 0);
		// 
		// labelDatum_opError
		// 
		labelDatum_opError.Name = "labelDatum_opError";
		labelDatum_opError.Location = new System.Drawing.Point(457, 26);
		labelDatum_opError.Size = new System.Drawing.Size(150, 21);
		labelDatum_opError.AutoEllipsis = true;
		labelDatum_opError.ForeColor = Color.Red;
		labelDatum_opError.Padding = new Padding(0, 0, 0, 0);
		labelDatum_opError.Margin = new Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxOperater
		// 
		checkBox_textBoxOperater.Name = "checkBox_textBoxOperater";
		checkBox_textBoxOperater.Location = new System.Drawing.Point(5, 47);
		checkBox_textBoxOperater.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxOperater.Text = "operater";
		checkBox_textBoxOperater.AutoEllipsis = true;
		checkBox_textBoxOperater.SetToolTip("Operatér (povinné pro uzavřený záznam)");
		checkBox_textBoxOperater.Padding = new Padding(0, 0, 0, 0);
		checkBox_textBoxOperater.Margin = new Padding(0, 0, 0, 0);
		// 
		// textBoxOperater
		// 
		textBoxOperater.Name = "textBoxOperater";
		textBoxOperater.Location = new System.Drawing.Point(156, 47);
		textBoxOperater.Size = new System.Drawing.Size(300, 21);
		textBoxOperater.BorderStyle = BorderStyle.FixedSingle;
		textBoxOperater.SetToolTip("Operatér (povinné pro uzavřený záznam)");
		textBoxOperater.Padding = new Padding(0, 0, 0, 0);
		textBoxOperater.Margin = new Padding(0, 0, 0, 0);
		// 
		// labelOperaterError
		// 
		labelOperaterError.Name = "labelOperaterError";
		labelOperaterError.Location = new System.Drawing.Point(457, 47);
		labelOperaterError.Size = new System.Drawing.Size(150, 21);
		labelOperaterError.AutoEllipsis = true;
		labelOperaterError.ForeColor = Color.Red;
		labelOperaterError.Padding = new Padding(0, 0, 0, 0);
		labelOperaterError.Margin = new Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableBigIntegerTextBoxTyp_op
		// 
		checkBox_nullableBigIntegerTextBoxTyp_op.Name = "checkBox_nullableBigIntegerTextBoxTyp_op";
		checkBox_nullableBigIntegerTextBoxTyp_op.Location = new System.Drawing.Point(5, 68);
		checkBox_nullableBigIntegerTextBoxTyp_op.Size = new System.Drawing.Size(150, 21);
		checkBox_nullableBigIntegerTextBoxTyp_op.Text = "typ_op";
		checkBox_nullableBigIntegerTextBoxTyp_op.AutoEllipsis = true;
		checkBox_nullableBigIntegerTextBoxTyp_op.SetToolTip("Typ operace dle číselníku TypOperace (povinné pro uzavřený záznam)");
		checkBox_nullableBigIntegerTextBoxTyp_op.Padding = new Padding(0, 0, 0, 0);
		checkBox_nullableBigIntegerTextBoxTyp_op.Margin = new Padding(0, 0, 0, 0);
		// 
		// nullableBigIntegerTextBoxTyp_op
		// 
		nullableBigIntegerTextBoxTyp_op.Name = "nullableBigIntegerTextBoxTyp_op";
		nullableBigIntegerTextBoxTyp_op.Location = new System.Drawing.Point(156, 68);
		nullableBigIntegerTextBoxTyp_op.Size = new System.Drawing.Size(300, 21);
		nullableBigIntegerTextBoxTyp_op.BorderStyle = BorderStyle.FixedSingle;
		nullableBigIntegerTextBoxTyp_op.SetToolTip("Typ operace dle číselníku TypOperace (povinné pro uzavřený záznam)");
		nullableBigIntegerTextBoxTyp_op.Padding = new Padding(0, 0, 0, 0);
		nullableBigIntegerTextBoxTyp_op.Margin = new Padding(0, 0, 0, 0);
		// 
		// labelTyp_opError
		// 
		labelTyp_opError.Name = "labelTyp_opError";
		labelTyp_opError.Location = new System.Drawing.Point(457, 68);
		labelTyp_opError.Size = new System.Drawing.Size(150, 21);
		labelTyp_opError.AutoEllipsis = true;
		labelTyp_opError.ForeColor = Color.Red;
		labelTyp_opError.Padding = new Padding(0, 0, 0, 0);
		labelTyp_opError.Margin = new Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableBigIntegerTextBoxHlavni_duvod
		// 
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.Name = "checkBox_nullableBigIntegerTextBoxHlavni_duvod";
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.Location = new System.Drawing.Point(5, 89);
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.Size = new System.Drawing.Size(150, 21);
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.Text = "hlavni_duvod";
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.AutoEllipsis = true;
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.SetToolTip("Hlavní důvod pro urgentní operaci dle číselníku HlavniDuvodProUrgentniOperaci");
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.Padding = new Padding(0, 0, 0, 0);
		checkBox_nullableBigIntegerTextBoxHlavni_duvod.Margin = new Padding(0, 0, 0, 0);
		// 
		// nullableBigIntegerTextBoxHlavni_duvod
		// 
		nullableBigIntegerTextBoxHlavni_duvod.Name = "nullableBigIntegerTextBoxHlavni_duvod";
		nullableBigIntegerTextBoxHlavni_duvod.Location = new System.Drawing.Point(156, 89);
		nullableBigIntegerTextBoxHlavni_duvod.Size = new System.Drawing.Size(300, 21);
		nullableBigIntegerTextBoxHlavni_duvod.BorderStyle = BorderStyle.FixedSingle;
		nullableBigIntegerTextBoxHlavni_duvod.SetToolTip("Hlavní důvod pro urgentní operaci dle číselníku HlavniDuvodProUrgentniOperaci");
		nullableBigIntegerTextBoxHlavni_duvod.Padding = new Padding(0, 0, 0, 0);
		nullableBigIntegerTextBoxHlavni_duvod.Margin = new Padding(0, 0, 0, 0);
		// 
		// labelHlavni_duvodError
		// 
		labelHlavni_duvodError.Name = "labelHlavni_duvodError";
		labelHlavni_duvodError.Location = new System.Drawing.Point(457, 89);
		labelHlavni_duvodError.Size = new System.Drawing.Size(150, 21);
		labelHlavni_duvodError.AutoEllipsis = true;
		labelHlavni_duvodError.ForeColor = Color.Red;
		labelHlavni_duvodError.Padding = new Padding(0, 0, 0, 0);
		labelHlavni_duvodError.Margin = new Padding(0, 0, 0, 0);
		// 
		// UserControlNkrpzahopType
		// 
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Padding = new Padding(5, 5, 5, 5);
		Margin = new Padding(0, 0, 0, 0);
		ClientSize = new System.Drawing.Size(610, 115);
		Name = "userControlNkrpzahopType";
		Text = "userControlNkrpzahopType";
		ResumeLayout(false);
	}

	/// <summary>
	/// Lists the text of each field in declaration order, comma separated, starting with
	/// components.
	/// </summary>
	public override string ToString() {
		// Empty strings are dropped, so a null control adds no blank entry to the list.
		string[] a = new string[]{components+"", linkLabelEx+"", dataGridViewTextBoxColumnKod+"", dataGridViewExOper_pristup+"", checkBox_linkLabelExDatum_op+"", linkLabelExDatum_op+"", labelDatum_opError+"", checkBox_textBoxOperater+"", textBoxOperater+"", labelOperaterError+"", checkBox_nullableBigIntegerTextBoxTyp_op+"", nullableBigIntegerTextBoxTyp_op+"", labelTyp_opError+"", checkBox_nullableBigIntegerTextBoxHlavni_duvod+"", nullableBigIntegerTextBoxHlavni_duvod+"", labelHlavni_duvodError+""}.Where(o => o != "").ToArray();
		return $"{a.Join(", ")}";
	}
} }
