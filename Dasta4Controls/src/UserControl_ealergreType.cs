/*
 * Shows and edits one _ealergreType model in a WinForms control: a list of VETA entries, a date, a
 * time and seven text fields, each beside a red error label. The constructor builds the controls.
 * BindExact then copies the model's values into them, subscribes the input handlers once, and
 * subscribes to the model's PropertyChanged and to the VETA list's ListChanged. User input flows
 * back through the *Changed methods, which write the model, keep the field's checkbox in step and
 * rerun that field's validation, while PropertyChanged pushes changes made elsewhere back into the
 * controls. The VETA grid is not among this control's children: a click on the link label moves it
 * into a modal dialog with add, edit and delete buttons. Bind must run before any input, because
 * every handler reads Model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
/// <summary>
/// Works through the base class's Bind, Validatable and Profile members. The Ctx type argument
/// supplies this.Ctx, which is handed on to each VETA entry editor.
/// </summary>
public class UserControl_ealergreType : UserControlBaseWithCtx<Ctx>
{

public IContainer components; 
/// <summary>
/// Its text shows the VETA count and its Click opens the grid dialog. Both are wired in BindExact.
/// </summary>
public LinkLabelEx linkLabelEx;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_ccode;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_desc;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csid;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csver;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_epscis;
public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_dasta;
/// <summary>
/// Never added to this control's Controls, so it is seen only after the link click moves it into
/// the dialog's panel.
/// </summary>
public DataGridViewEx dataGridViewExVETA;
/// <summary>
/// Each field has three controls on one row: a checkbox or plain label, the editor, and a red error
/// label that SetValidationResult fills. A checkbox marks the field as optional, and unticked means
/// the model holds null.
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

/// <summary>
/// VETAAdd and VETARemove are static, so any value assigned is shared by every instance. Neither
/// one is called in this control.
/// </summary>
public static Action<_ealergreType> VETAAdd { get; set; }

public static Func<_ealergreType, ealergreVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

	// Strongly typed Model object.
	private _ealergreType _Model;
	/// <summary>
	/// Guards every subscription on this control's own widgets, so binding a second model does not
	/// stack handlers. Those handlers read Model when they run, so they act on whichever model was
	/// bound last.
	/// </summary>
	private bool _handlersAttached;
	/// <summary>
	/// Assigning Model directly fills no controls and attaches nothing. A later BindExact with that
	/// same instance then returns early at the reference check.
	/// </summary>
	public _ealergreType Model
	{
		get { return _Model; } 
		set { _Model = value; }
	}
	
	/// <summary>
	/// Validation runs on the bound model itself, so this is null until the first bind.
	/// </summary>
	public override IValidatable Validatable { get { return Model; } }

	ValidationProfile _Profile;
	/// <summary>
	/// Copied into every VETA entry editor this control creates, so the child validates with the
	/// same profile.
	/// </summary>
	public override ValidationProfile Profile { get => _Profile; set => _Profile = value; }
	
	/// <summary>
	/// Only builds the controls. Nothing shows model data until Bind or BindExact is called.
	/// </summary>
	public UserControl_ealergreType()
	{
		InitializeComponent();
	}

	/// <summary>
	/// If the same model is already bound, nothing happens.
	/// Otherwise, the new model is bound and validated.
	/// </summary>
	public override void Bind(IValidatable model)
    {
		// The cast throws InvalidCastException if the model is not an _ealergreType. A null model
		// passes the cast and then fails at Model.VETA.
		BindExact((_ealergreType) model);
	}

	/// <summary>
	/// For each field the order is: show its validation, copy the value in, set the checkbox state,
	/// attach handlers on the first bind only, then set the state again. A rebind reruns all of
	/// this for the new model but attaches no new widget handlers.
	/// </summary>
	public void BindExact(_ealergreType model)
	{
		// The check is by reference: binding the same instance again does nothing, and nothing is
		// rebound or revalidated.
		if (Model == model) return;

		// Set first because every handler and SetValidationResult call below reads Model rather
		// than the parameter.
		Model = model;
		
		// Bind triggers.		
		if (!_handlersAttached) this.linkLabelEx.Click += (o2, e2) =>
			{
			// A new dialog content control is built on each click, and its buttons are wired below
			// to act on the shared grid.
			UserControlDataGridView userControlDataGridView = new UserControlDataGridView
				{
					Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom,
				};

			// Shared by the grid's double-click and the Edit button, so both open the same editor.
			Action edit = () =>
				{
					// With no selected row, edit does nothing. Only the first selected row is
					// edited, even when several are selected.
					if (this.dataGridViewExVETA.SelectedRows.Count > 0)
					{
						// DataBoundItem is the list entry behind the row, so the cast holds while
						// the grid is bound to Model.VETA.
						var sel = (ealergreVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						// A fresh editor for each edit, given this control's Profile and Ctx.
						var control = new UserControlEalergreVetaType(){ Profile = Profile, Ctx = this.Ctx };
						control.BindExact(sel);

						FormDialog dg = new FormDialog(control) {Text = "VETA"};
						// Edits act on the selected row's object itself, so changes stay even if
						// the dialog is cancelled. The result of ShowDialog is ignored here.
						dg.ShowDialog();
					}
				};
			
			// The DoubleClick handler stays on the grid while the dialog is open, so one
			// double-click opens the edit dialog once.
			System.EventHandler gridDoubleClick = (o, e) => edit();
			this.dataGridViewExVETA.DoubleClick += gridDoubleClick;

			userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

			userControlDataGridView.ButtonAdd.Click += (o, e) =>
				{
					var control = new UserControlEalergreVetaType(){ Profile = Profile, Ctx = this.Ctx };
					// __Parent is set before binding so the child editor can reach the owning
					// allergy section while the entry is not yet in VETA.
					control.BindExact(new ealergreVetaType{__Parent = Model});
					FormDialog dg = new FormDialog(control) {Text = "VETA"};
					// The entry is added to Model.VETA only when the dialog returns OK. Any other
					// result drops the new entry, even though __Parent was already set to Model.
					if (dg.ShowDialog() == DialogResult.OK)
						Model.VETA.Add(control.Model);
				} ;
				
			// Removing a row from a grid bound to Model.VETA may be unsupported or may not remove
			// the entry from the list. No VETARemove callback is called here, and no confirmation
			// is asked before the loop runs.
			userControlDataGridView.ButtonDelete.Click += (o, e) => { foreach (DataGridViewRow row in this.dataGridViewExVETA.SelectedRows) { this.dataGridViewExVETA.Rows.Remove(row); } } ;

			// Fill makes the grid take the whole panel. The grid keeps this Dock setting
			// afterwards.
			this.dataGridViewExVETA.Dock = DockStyle.Fill;
			// The grid is reparented into the dialog panel and is not put back when the dialog
			// closes. After the first click it is no longer a child of this control.
			userControlDataGridView.PanelDgv.Controls.Add(this.dataGridViewExVETA);
			
			// ShowDialog blocks until the dialog closes, so the unhook below runs only after that.
			FormDialog dialog = new FormDialog(userControlDataGridView) {Text = "VETA"};

			dialog.ShowDialog();
			// Each link click adds a new DoubleClick handler. Without this removal, a second click
			// would leave two handlers, and one double-click would then open two editors.
			this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
		} ;
		
		// Rows come from the bound list. The grid's eleven columns pick entry properties by
		// DataPropertyName, so renaming a property of ealergreVetaType leaves its column empty.
		this.dataGridViewExVETA.DataSource = Model.VETA;

		// The label is set before the value is copied in, so it reflects the model as given,
		// including a missing value.
		SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
		if (Model.dat_gen.HasValue)
			this.nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
		// The checkbox and the picker's visibility follow whether dat_gen has a value. Line 162
		// repeats this after the handlers are attached.
		checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
		
		// Picker edits go through NullableDatePickerDat_genChanged, which writes the model and
		// keeps the checkbox in step.
		if (!_handlersAttached) this.nullableDatePickerDat_gen.ValueChanged += delegate{ NullableDatePickerDat_genChanged(); };
		if (!_handlersAttached) this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
			// Unticking hides both the picker and the error label, so an error shown for a value
			// that has been removed disappears.
			labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
			if (checkBox_nullableDatePickerDat_gen.Checked)
			{
				// Re-ticking takes whatever value the picker still shows. That is the last value,
				// or the picker's default if dat_gen was never set.
				Model.dat_gen = nullableDatePickerDat_gen.Value;
				// Focus moves to the picker so the restored value can be changed at once.
				this.nullableDatePickerDat_gen.Select();
			}
			else
				Model.dat_gen = null;
		};
		this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

		// cas_gen follows the same pattern as dat_gen, using the time picker.
		SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
		if (Model.cas_gen.HasValue)
			this.nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
		this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
		
		if (!_handlersAttached) this.nullableTimePickerCas_gen.ValueChanged += delegate{ NullableTimePickerCas_genChanged(); };
		if (!_handlersAttached) this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
			labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
			if (checkBox_nullableTimePickerCas_gen.Checked)
			{
				Model.cas_gen = nullableTimePickerCas_gen.Value;
				this.nullableTimePickerCas_gen.Select();
			}
			else
				Model.cas_gen = null;
		};
		this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

		// ver_nclp and ver_ds have plain labels instead of checkboxes, so they have no on/off
		// state and are only written from the text box.
		SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
		// On a later bind the handlers are already attached. If the text changes, this assignment
		// runs TextBoxVer_nclpChanged, which writes the value back to the new model and turns ""
		// into null.
		this.textBoxVer_nclp.Text = Model.ver_nclp;
		
		// TextChanged and KeyUp both call the same handler, so most keystrokes run it twice. The
		// handler only rewrites the same value, so the result is the same.
		if (!_handlersAttached) this.textBoxVer_nclp.TextChanged += delegate{ TextBoxVer_nclpChanged(); };
		if (!_handlersAttached) this.textBoxVer_nclp.KeyUp += delegate{ TextBoxVer_nclpChanged(); };

		SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
		this.textBoxVer_ds.Text = Model.ver_ds;
		
		if (!_handlersAttached) this.textBoxVer_ds.TextChanged += delegate{ TextBoxVer_dsChanged(); };
		if (!_handlersAttached) this.textBoxVer_ds.KeyUp += delegate{ TextBoxVer_dsChanged(); };

		SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
		// On a rebind this can also run TextBoxUzivatelChanged and tick or untick the checkbox
		// before the next line sets it.
		this.textBoxUzivatel.Text = Model.uzivatel;
		// Optional text fields use Enabled rather than Visible, so the text stays readable while
		// the field is off.
		this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked  = (Model.uzivatel != null);
		
		if (!_handlersAttached) this.textBoxUzivatel.TextChanged += delegate{ TextBoxUzivatelChanged(); };
		if (!_handlersAttached) this.textBoxUzivatel.KeyUp += delegate{ TextBoxUzivatelChanged(); };
		if (!_handlersAttached) this.checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
			labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
			if (checkBox_textBoxUzivatel.Checked)
			{
				// Ticking with an empty box stores "" rather than null, unlike
				// TextBoxUzivatelChanged. For example, ticking with no text leaves uzivatel as ""
				// until the user types.
				Model.uzivatel = textBoxUzivatel.Text;
				this.textBoxUzivatel.Select();
			}
			else
				Model.uzivatel = null;
		};
		// Set again after the handlers exist. If the value matches the earlier assignment, no
		// CheckedChanged is raised.
		this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = (Model.uzivatel != null);

		// cis_klic, e_vsid, e_vsname and e_vsverid below follow the uzivatel pattern exactly.
		SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
		this.textBoxCis_klic.Text = Model.cis_klic;
		this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked  = (Model.cis_klic != null);
		
		if (!_handlersAttached) this.textBoxCis_klic.TextChanged += delegate{ TextBoxCis_klicChanged(); };
		if (!_handlersAttached) this.textBoxCis_klic.KeyUp += delegate{ TextBoxCis_klicChanged(); };
		if (!_handlersAttached) this.checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
			labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
			if (checkBox_textBoxCis_klic.Checked)
			{
				Model.cis_klic = textBoxCis_klic.Text;
				this.textBoxCis_klic.Select();
			}
			else
				Model.cis_klic = null;
		};
		this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = (Model.cis_klic != null);

		SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
		this.textBoxE_vsid.Text = Model.e_vsid;
		this.textBoxE_vsid.Enabled = this.checkBox_textBoxE_vsid.Checked  = (Model.e_vsid != null);
		
		if (!_handlersAttached) this.textBoxE_vsid.TextChanged += delegate{ TextBoxE_vsidChanged(); };
		if (!_handlersAttached) this.textBoxE_vsid.KeyUp += delegate{ TextBoxE_vsidChanged(); };
		if (!_handlersAttached) this.checkBox_textBoxE_vsid.CheckedChanged += (e, o) => {
			labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
			if (checkBox_textBoxE_vsid.Checked)
			{
				Model.e_vsid = textBoxE_vsid.Text;
				this.textBoxE_vsid.Select();
			}
			else
				Model.e_vsid = null;
		};
		this.textBoxE_vsid.Enabled = this.checkBox_textBoxE_vsid.Checked = (Model.e_vsid != null);

		SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
		this.textBoxE_vsname.Text = Model.e_vsname;
		this.textBoxE_vsname.Enabled = this.checkBox_textBoxE_vsname.Checked  = (Model.e_vsname != null);
		
		if (!_handlersAttached) this.textBoxE_vsname.TextChanged += delegate{ TextBoxE_vsnameChanged(); };
		if (!_handlersAttached) this.textBoxE_vsname.KeyUp += delegate{ TextBoxE_vsnameChanged(); };
		if (!_handlersAttached) this.checkBox_textBoxE_vsname.CheckedChanged += (e, o) => {
			labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
			if (checkBox_textBoxE_vsname.Checked)
			{
				Model.e_vsname = textBoxE_vsname.Text;
				this.textBoxE_vsname.Select();
			}
			else
				Model.e_vsname = null;
		};
		this.textBoxE_vsname.Enabled = this.checkBox_textBoxE_vsname.Checked = (Model.e_vsname != null);

		SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
		this.textBoxE_vsverid.Text = Model.e_vsverid;
		this.textBoxE_vsverid.Enabled = this.checkBox_textBoxE_vsverid.Checked  = (Model.e_vsverid != null);
		
		if (!_handlersAttached) this.textBoxE_vsverid.TextChanged += delegate{ TextBoxE_vsveridChanged(); };
		if (!_handlersAttached) this.textBoxE_vsverid.KeyUp += delegate{ TextBoxE_vsveridChanged(); };
		if (!_handlersAttached) this.checkBox_textBoxE_vsverid.CheckedChanged += (e, o) => {
			labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
			if (checkBox_textBoxE_vsverid.Checked)
			{
				Model.e_vsverid = textBoxE_vsverid.Text;
				this.textBoxE_vsverid.Select();
			}
			else
				Model.e_vsverid = null;
		};
		this.textBoxE_vsverid.Enabled = this.checkBox_textBoxE_vsverid.Checked = (Model.e_vsverid != null);

		// Set only after every guarded subscription above has been attached.
		_handlersAttached = true;

		// The caption reads "VETA" with no entries and "VETA (3)" with three entries. It is
		// refreshed on every ListChanged of the bound list.
		this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ?  " (" + Model.VETA.Count() + ")" : "");
		// Subscribed on every bind, to the list of the model being bound. Adding an entry through
		// ButtonAdd raises this event and updates the count.
		Model.VETA.ListChanged += (o, e) => { this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ?  " (" + Model.VETA.Count() + ")" : ""); };
		
		// Bind validation & modification support for future changes.
		model.PropertyChanged += 
			delegate(object o, PropertyChangedEventArgs e)
			{
				// Property names are compared as strings, so a renamed model property would stop
				// refreshing its control. Each branch copies the value into the control and reruns
				// that field's validation.
				if (e.PropertyName == "dat_gen")
				{
					// Writing to the picker raises ValueChanged, which writes the value back to
					// the model. Re-entry ends only if the model raises no event when the value it
					// is given is unchanged.
					this.nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
				}
				if (e.PropertyName == "cas_gen")
				{
					// Loops back the same way as dat_gen, through
					// NullableTimePickerCas_genChanged.
					this.nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
				}
				if (e.PropertyName == "ver_nclp")
				{
					// Setting Text to the same string raises no TextChanged. A different value
					// goes back through TextBoxVer_nclpChanged, which turns "" into null.
					this.textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
				}
				if (e.PropertyName == "ver_ds")
				{
					this.textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
				}
				if (e.PropertyName == "uzivatel")
				{
					// Writing the text can also tick or untick the checkbox via
					// TextBoxUzivatelChanged, so the checkbox follows values set in code.
					this.textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
				}
				if (e.PropertyName == "cis_klic")
				{
					this.textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
				}
				if (e.PropertyName == "e_vsid")
				{
					this.textBoxE_vsid.Text = Model.e_vsid;
					SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
				}
				if (e.PropertyName == "e_vsname")
				{
					this.textBoxE_vsname.Text = Model.e_vsname;
					SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
				}
				if (e.PropertyName == "e_vsverid")
				{
					this.textBoxE_vsverid.Text = Model.e_vsverid;
					SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
				}
			};

		// Smart layout with calculation of real control size.
		VerticalFlowLayout.DoLayout(this);
		
		// OnBound runs only after the values, handlers and layout are in place. An early return
		// for the same model skips it.
		OnBound();
	}

	/// <summary>
	/// Runs on every picker ValueChanged. It stores the picker value, including null, then syncs
	/// the checkbox and reruns validation, so the validator sees the new value.
	/// </summary>
	public void NullableDatePickerDat_genChanged()
	{
		Model.dat_gen = nullableDatePickerDat_gen.Value;
		// Clearing the picker unticks the checkbox. Its CheckedChanged handler then hides the
		// picker and the error label and sets dat_gen to null again.
		this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

		SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
	}

	/// <summary>
	/// Time-picker twin of NullableDatePickerDat_genChanged, with the same order and checkbox sync.
	/// </summary>
	public void NullableTimePickerCas_genChanged()
	{
		Model.cas_gen = nullableTimePickerCas_gen.Value;
		this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

		SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
	}

	public void TextBoxVer_nclpChanged()
	{
		// An empty box is stored as null, never as "", so an empty optional field and an absent
		// field look the same to validation.
		Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;

		// Validation runs after the write, so the label reflects the stored value, with "" already
		// turned into null.
		SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
	}

	/// <summary>
	/// Same as TextBoxVer_nclpChanged. There is no checkbox to sync, since ver_ds has a plain
	/// label.
	/// </summary>
	public void TextBoxVer_dsChanged()
	{
		Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;

		SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
	}

	/// <summary>
	/// Also raised by KeyUp, so the write and the checkbox sync run after each key even when the
	/// text is unchanged.
	/// </summary>
	public void TextBoxUzivatelChanged()
	{
		Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
		// Typing into an empty box ticks the checkbox, and clearing the box unticks it. That
		// raises CheckedChanged, which writes Text or null back to the model.
		this.checkBox_textBoxUzivatel.Checked = (Model.uzivatel != null);

		SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
	}

	public void TextBoxCis_klicChanged()
	{
		Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
		// For example, deleting the last character sets cis_klic to null and unticks the box.
		// CheckedChanged then disables the text box, so the box must be ticked again before
		// typing.
		this.checkBox_textBoxCis_klic.Checked = (Model.cis_klic != null);

		SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
	}

	public void TextBoxE_vsidChanged()
	{
		Model.e_vsid = this.textBoxE_vsid.Text == "" ? null : this.textBoxE_vsid.Text;
		this.checkBox_textBoxE_vsid.Checked = (Model.e_vsid != null);

		SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
	}

	public void TextBoxE_vsnameChanged()
	{
		Model.e_vsname = this.textBoxE_vsname.Text == "" ? null : this.textBoxE_vsname.Text;
		this.checkBox_textBoxE_vsname.Checked = (Model.e_vsname != null);

		SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
	}

	public void TextBoxE_vsveridChanged()
	{
		Model.e_vsverid = this.textBoxE_vsverid.Text == "" ? null : this.textBoxE_vsverid.Text;
		this.checkBox_textBoxE_vsverid.Checked = (Model.e_vsverid != null);

		SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
	}

	/// <summary>
	/// Creates every widget and adds all of them except the grid to this control. It then sets
	/// starting positions in 21-pixel rows: label or checkbox at x 5 (150 wide), editor at x 156
	/// (300 wide), error label at x 457 (150 wide). Rows run from the link at y 5 to e_vsverid at y
	/// 194, so 194 + 21 + 5 padding gives the 220 client height. The grid gets eleven bound
	/// columns, zero height, no user-added rows and drag-drop support.
	/// </summary>
	public void InitializeComponent()
	{
		this.linkLabelEx = new LinkLabelEx();
		this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnNazev = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnE_ccode = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnE_desc = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnE_csid = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnE_csver = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnNe_epscis = new DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnNe_dasta = new DataGridViewTextBoxColumn();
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

		// linkLabelEx
		this.linkLabelEx.Name = "linkLabelEx";
		this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
		this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
		this.linkLabelEx.Text = "VETA";
		this.linkLabelEx.AutoEllipsis = true;
		this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
		this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);

		// dataGridViewTextBoxColumnKlic
		this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
		this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
		this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";

		// dataGridViewTextBoxColumnNazev
		this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
		this.dataGridViewTextBoxColumnNazev.HeaderText = "nazev";
		this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";

		// dataGridViewTextBoxColumnE_ccode
		this.dataGridViewTextBoxColumnE_ccode.Name = "dataGridViewTextBoxColumnE_ccode";
		this.dataGridViewTextBoxColumnE_ccode.HeaderText = "e_ccode";
		this.dataGridViewTextBoxColumnE_ccode.DataPropertyName = "e_ccode";

		// dataGridViewTextBoxColumnE_desc
		this.dataGridViewTextBoxColumnE_desc.Name = "dataGridViewTextBoxColumnE_desc";
		this.dataGridViewTextBoxColumnE_desc.HeaderText = "e_desc";
		this.dataGridViewTextBoxColumnE_desc.DataPropertyName = "e_desc";

		// dataGridViewTextBoxColumnE_csid
		this.dataGridViewTextBoxColumnE_csid.Name = "dataGridViewTextBoxColumnE_csid";
		this.dataGridViewTextBoxColumnE_csid.HeaderText = "e_csid";
		this.dataGridViewTextBoxColumnE_csid.DataPropertyName = "e_csid";

		// dataGridViewTextBoxColumnE_csver
		this.dataGridViewTextBoxColumnE_csver.Name = "dataGridViewTextBoxColumnE_csver";
		this.dataGridViewTextBoxColumnE_csver.HeaderText = "e_csver";
		this.dataGridViewTextBoxColumnE_csver.DataPropertyName = "e_csver";

		// dataGridViewTextBoxColumnPlati_od
		this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
		this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
		this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";

		// dataGridViewTextBoxColumnPlati_do
		this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
		this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
		this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";

		// dataGridViewTextBoxColumnPoradi
		this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
		this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
		this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";

		// dataGridViewTextBoxColumnNe_epscis
		this.dataGridViewTextBoxColumnNe_epscis.Name = "dataGridViewTextBoxColumnNe_epscis";
		this.dataGridViewTextBoxColumnNe_epscis.HeaderText = "ne_epscis";
		this.dataGridViewTextBoxColumnNe_epscis.DataPropertyName = "ne_epscis";

		// dataGridViewTextBoxColumnNe_dasta
		this.dataGridViewTextBoxColumnNe_dasta.Name = "dataGridViewTextBoxColumnNe_dasta";
		this.dataGridViewTextBoxColumnNe_dasta.HeaderText = "ne_dasta";
		this.dataGridViewTextBoxColumnNe_dasta.DataPropertyName = "ne_dasta";

		// dataGridViewExVETA
		this.dataGridViewExVETA.Name = "dataGridViewExVETA";
		this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
		this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
		this.dataGridViewExVETA.AllowUserToAddRows = false;
		this.dataGridViewExVETA.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
		this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

		this.dataGridViewExVETA.InitDragDropSupport();

		this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[]{
			this.dataGridViewTextBoxColumnKlic, 
			this.dataGridViewTextBoxColumnNazev, 
			this.dataGridViewTextBoxColumnE_ccode, 
			this.dataGridViewTextBoxColumnE_desc, 
			this.dataGridViewTextBoxColumnE_csid, 
			this.dataGridViewTextBoxColumnE_csver, 
			this.dataGridViewTextBoxColumnPlati_od, 
			this.dataGridViewTextBoxColumnPlati_do, 
			this.dataGridViewTextBoxColumnPoradi, 
			this.dataGridViewTextBoxColumnNe_epscis, 
			this.dataGridViewTextBoxColumnNe_dasta});
		this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
		this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);

		// checkBox_nullableDatePickerDat_gen
		this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
		this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
		this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
		this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
		this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
		this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);

		// nullableDatePickerDat_gen
		this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
		this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
		this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
		this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
		this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);

		// labelDat_genError
		this.labelDat_genError.Name = "labelDat_genError";
		this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
		this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
		this.labelDat_genError.AutoEllipsis = true;
		this.labelDat_genError.ForeColor = Color.Red;
		this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
		this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);

		// checkBox_nullableTimePickerCas_gen
		this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
		this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
		this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
		this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
		this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
		this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);

		// nullableTimePickerCas_gen
		this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
		this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
		this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
		this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
		this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);

		// labelCas_genError
		this.labelCas_genError.Name = "labelCas_genError";
		this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
		this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
		this.labelCas_genError.AutoEllipsis = true;
		this.labelCas_genError.ForeColor = Color.Red;
		this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
		this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);

		// label_textBoxVer_nclp
		this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
		this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
		this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxVer_nclp.Text = "ver_nclp";
		this.label_textBoxVer_nclp.AutoEllipsis = true;
		this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
		this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);

		// textBoxVer_nclp
		this.textBoxVer_nclp.Name = "textBoxVer_nclp";
		this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
		this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
		this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
		this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);

		// labelVer_nclpError
		this.labelVer_nclpError.Name = "labelVer_nclpError";
		this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
		this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
		this.labelVer_nclpError.AutoEllipsis = true;
		this.labelVer_nclpError.ForeColor = Color.Red;
		this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
		this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);

		// label_textBoxVer_ds
		this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
		this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
		this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxVer_ds.Text = "ver_ds";
		this.label_textBoxVer_ds.AutoEllipsis = true;
		this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
		this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);

		// textBoxVer_ds
		this.textBoxVer_ds.Name = "textBoxVer_ds";
		this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
		this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
		this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
		this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);

		// labelVer_dsError
		this.labelVer_dsError.Name = "labelVer_dsError";
		this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
		this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
		this.labelVer_dsError.AutoEllipsis = true;
		this.labelVer_dsError.ForeColor = Color.Red;
		this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
		this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);

		// checkBox_textBoxUzivatel
		this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
		this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
		this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxUzivatel.Text = "uzivatel";
		this.checkBox_textBoxUzivatel.AutoEllipsis = true;
		this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);

		// textBoxUzivatel
		this.textBoxUzivatel.Name = "textBoxUzivatel";
		this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
		this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
		this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
		this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);

		// labelUzivatelError
		this.labelUzivatelError.Name = "labelUzivatelError";
		this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
		this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
		this.labelUzivatelError.AutoEllipsis = true;
		this.labelUzivatelError.ForeColor = Color.Red;
		this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
		this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);

		// checkBox_textBoxCis_klic
		this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
		this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
		this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxCis_klic.Text = "cis_klic";
		this.checkBox_textBoxCis_klic.AutoEllipsis = true;
		this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);

		// textBoxCis_klic
		this.textBoxCis_klic.Name = "textBoxCis_klic";
		this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
		this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
		this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
		this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);

		// labelCis_klicError
		this.labelCis_klicError.Name = "labelCis_klicError";
		this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
		this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
		this.labelCis_klicError.AutoEllipsis = true;
		this.labelCis_klicError.ForeColor = Color.Red;
		this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
		this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);

		// checkBox_textBoxE_vsid
		this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
		this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
		this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxE_vsid.Text = "e_vsid";
		this.checkBox_textBoxE_vsid.AutoEllipsis = true;
		this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);

		// textBoxE_vsid
		this.textBoxE_vsid.Name = "textBoxE_vsid";
		this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
		this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
		this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
		this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);

		// labelE_vsidError
		this.labelE_vsidError.Name = "labelE_vsidError";
		this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
		this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
		this.labelE_vsidError.AutoEllipsis = true;
		this.labelE_vsidError.ForeColor = Color.Red;
		this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
		this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);

		// checkBox_textBoxE_vsname
		this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
		this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
		this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxE_vsname.Text = "e_vsname";
		this.checkBox_textBoxE_vsname.AutoEllipsis = true;
		this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);

		// textBoxE_vsname
		this.textBoxE_vsname.Name = "textBoxE_vsname";
		this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
		this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
		this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
		this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);

		// labelE_vsnameError
		this.labelE_vsnameError.Name = "labelE_vsnameError";
		this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
		this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
		this.labelE_vsnameError.AutoEllipsis = true;
		this.labelE_vsnameError.ForeColor = Color.Red;
		this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
		this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);

		// checkBox_textBoxE_vsverid
		this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
		this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
		this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
		this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
		this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
		this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);

		// textBoxE_vsverid
		this.textBoxE_vsverid.Name = "textBoxE_vsverid";
		this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
		this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
		this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
		this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);

		// labelE_vsveridError
		this.labelE_vsveridError.Name = "labelE_vsveridError";
		this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
		this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
		this.labelE_vsveridError.AutoEllipsis = true;
		this.labelE_vsveridError.ForeColor = Color.Red;
		this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
		this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);

		// userControl_ealergreType
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new Padding(5, 5, 5, 5);
		this.Margin = new Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(610, 220);
		this.Name = "userControl_ealergreType";
		this.Text = "userControl_ealergreType";
		this.ResumeLayout(false);
	}
	
	/// <summary>
	/// Each field becomes text through + "", which gives "" for a null field instead of throwing.
	/// </summary>
	public override string ToString()
	{
		// Controls that are null or turn into "" are left out, so the list only holds non-empty
		// entries joined by ", ".
		return LinqUtil.Join((new[]{ 
			components + "", 
			linkLabelEx + "", 
			dataGridViewTextBoxColumnKlic + "", 
			dataGridViewTextBoxColumnNazev + "", 
			dataGridViewTextBoxColumnE_ccode + "", 
			dataGridViewTextBoxColumnE_desc + "", 
			dataGridViewTextBoxColumnE_csid + "", 
			dataGridViewTextBoxColumnE_csver + "", 
			dataGridViewTextBoxColumnPlati_od + "", 
			dataGridViewTextBoxColumnPlati_do + "", 
			dataGridViewTextBoxColumnPoradi + "", 
			dataGridViewTextBoxColumnNe_epscis + "", 
			dataGridViewTextBoxColumnNe_dasta + "", 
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
			checkBox_textBoxE_vsid + "", 
			textBoxE_vsid + "", 
			labelE_vsidError + "", 
			checkBox_textBoxE_vsname + "", 
			textBoxE_vsname + "", 
			labelE_vsnameError + "", 
			checkBox_textBoxE_vsverid + "", 
			textBoxE_vsverid + "", 
			labelE_vsveridError + "" }).Where(o => o != ""), ", ");
	}
}
}
