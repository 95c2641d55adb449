/*
 * Edits one tmvropType record in a Windows Forms panel by wiring its controls to the model in
 * BindExact. Four list properties appear as link labels with an item count; clicking one moves the
 * matching grid into a modal dialog with add, edit and delete buttons, and each item opens in its
 * own nested dialog. A checkbox switches the fluoroskopie sub-record on and off, and its link
 * opens the sub-record. Each scalar field has a checkbox, an input box and an error label kept in
 * step. Values flow into the controls while binding, back into the model through the per-field
 * Changed methods and checkbox handlers, and into the controls again through PropertyChanged.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Numerics;

using System.Windows.Forms;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;

namespace Dasta4
{
	/// <summary>
	/// UserControlTmvropType.
	/// </summary>
	public class UserControlTmvropType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		/// <summary>
		/// Link for the tmvr_pristup list. BindExact sets its text to the list name plus a count in
		/// parentheses, and a click opens the list dialog.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		/// <summary>
		/// Grid for tmvr_pristup. InitializeComponent never adds it to this control, so it has no
		/// parent until a click on linkLabelEx moves it into a dialog. Its designer column reads
		/// each item's kod property.
		/// </summary>
		public DataGridViewEx dataGridViewExTmvr_pristup;
		public LinkLabelEx linkLabelEx2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
		public DataGridViewEx dataGridViewExTmvr_pristup_s;
		/// <summary>
		/// Decides whether the fluoroskopie sub-record exists in the model. Ticking creates or
		/// restores it, and unticking sets it to null.
		/// </summary>
		public CheckBox checkBox_linkLabelExFluoroskopie;
		/// <summary>
		/// Opens the fluoroskopie editor and is visible only while the checkbox is ticked.
		/// BindExact also hands it the sub-record, and its Model is read back when the checkbox is
		/// ticked again.
		/// </summary>
		public LinkLabelEx linkLabelExFluoroskopie;
		public Label labelFluoroskopieError;
		public LinkLabelEx linkLabelEx3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_klip;
		/// <summary>
		/// Grid for klip_typ. Its items are polozkaKlipType rather than polozkaCiselnikuType, shown
		/// through a kod_klip column.
		/// </summary>
		public DataGridViewEx dataGridViewExKlip_typ;
		public LinkLabelEx linkLabelEx4;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod3;
		/// <summary>
		/// Grid for soubezne_mitr, wired like the two access-site grids.
		/// </summary>
		public DataGridViewEx dataGridViewExSoubezne_mitr;
		/// <summary>
		/// First of the checkbox, input and error-label trios, one trio per optional scalar field.
		/// A ticked checkbox means the value is present; unticking stores null and disables the
		/// input.
		/// </summary>
		public CheckBox checkBox_nullableBigIntegerTextBoxTyp_katetrizace;
		/// <summary>
		/// Numeric input for typ_katetrizace. Its nullable Value is written straight into the model
		/// and read back from it.
		/// </summary>
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxTyp_katetrizace;
		public Label labelTyp_katetrizaceError;
		public CheckBox checkBox_textBoxTmvr_implantat;
		/// <summary>
		/// Plain text input. Unlike the numeric boxes, its updater turns an empty text into null.
		/// </summary>
		public TextBox textBoxTmvr_implantat;
		public Label labelTmvr_implantatError;
		public CheckBox checkBox_nullableBigIntegerTextBoxTyp_nahrady;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxTyp_nahrady;
		public Label labelTyp_nahradyError;
		public CheckBox checkBox_nullableBigIntegerTextBoxTmvr_vel;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxTmvr_vel;
		public Label labelTmvr_velError;
		public CheckBox checkBox_textBoxTmvr_druha_chlop;
		public TextBox textBoxTmvr_druha_chlop;
		public Label labelTmvr_druha_chlopError;
		public CheckBox checkBox_textBoxTmvr_balon;
		public TextBox textBoxTmvr_balon;
		public Label labelTmvr_balonError;
		public CheckBox checkBox_nullableBigIntegerTextBoxTmvr_balon_vel;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxTmvr_balon_vel;
		public Label labelTmvr_balon_velError;
		public CheckBox checkBox_nullableBigIntegerTextBoxSystem;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxSystem;
		public Label labelSystemError;
		public CheckBox checkBox_nullableBigIntegerTextBoxKlip_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxKlip_pocet;
		public Label labelKlip_pocetError;
		public CheckBox checkBox_textBoxEmbolizace;
		public TextBox textBoxEmbolizace;
		public Label labelEmbolizaceError;
		public CheckBox checkBox_nullableBigIntegerTextBoxGradient_final_mi;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxGradient_final_mi;
		public Label labelGradient_final_miError;
		public CheckBox checkBox_nullableDecimalTextBoxMva_final;
		/// <summary>
		/// The only decimal-valued input. Every other numeric field here uses
		/// NullableBigIntegerTextBox.
		/// </summary>
		public NullableDecimalTextBox nullableDecimalTextBoxMva_final;
		public Label labelMva_finalError;
		public CheckBox checkBox_nullableBigIntegerTextBoxMva_final_metoda;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxMva_final_metoda;
		public Label labelMva_final_metodaError;
		public CheckBox checkBox_nullableBigIntegerTextBoxRegur_final_mi;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_final_mi;
		public Label labelRegur_final_miError;
		public CheckBox checkBox_nullableBigIntegerTextBoxUzaviraci_tech;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxUzaviraci_tech;
		public Label labelUzaviraci_techError;
		public CheckBox checkBox_nullableBigIntegerTextBoxUzavirani_mitr;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxUzavirani_mitr;
		public Label labelUzavirani_mitrError;

		/// <summary>
		/// tmvr_pristup Add.
		/// </summary>
		public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType> tmvr_pristupAdd { get; set; }

		/// <summary>
		/// tmvr_pristup Remove.
		/// </summary>
		public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType, polozkaCiselnikuType, System.Threading.Tasks.Task<bool>> tmvr_pristupRemove { get; set; }

		/// <summary>
		/// tmvr_pristup_s Add.
		/// </summary>
		public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType> tmvr_pristup_sAdd { get; set; }

		/// <summary>
		/// tmvr_pristup_s Remove.
		/// </summary>
		public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType, polozkaCiselnikuType, System.Threading.Tasks.Task<bool>> tmvr_pristup_sRemove { get; set; }

		/// <summary>
		/// klip_typ Add.
		/// </summary>
		public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType> klip_typAdd { get; set; }

		/// <summary>
		/// klip_typ Remove.
		/// </summary>
		public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType, polozkaKlipType, System.Threading.Tasks.Task<bool>> klip_typRemove { get; set; }

		/// <summary>
		/// soubezne_mitr Add.
		/// </summary>
		public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType> soubezne_mitrAdd { get; set; }

		/// <summary>
		/// soubezne_mitr Remove.
		/// </summary>
		public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType, polozkaCiselnikuType, System.Threading.Tasks.Task<bool>> soubezne_mitrRemove { get; set; }

		/// <summary>
		/// tmvropType.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType Model { get; set; }

		/// <summary>
		/// IValidatable Model.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		/// <summary>
		/// ValidationProfile.
		/// </summary>
		public override ValidationProfile Profile { get; set; }

		/// <summary>
		/// UserControlTmvropType constructor.
		/// </summary>
		public UserControlTmvropType()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		/// <summary>
		/// The model must be a tmvropType; any other IValidatable makes the cast throw.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			// A null model passes the cast and reaches BindExact as null.
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType)model);
		}

		/// <summary>
		/// Wires all controls to the given record in a fixed order: list dialogs, grid data
		/// sources, the fluoroskopie toggle, the scalar fields, link counts, the PropertyChanged
		/// listener, and finally layout. Each scalar field is loaded before its TextChanged, KeyUp
		/// and CheckedChanged handlers are attached.
		/// </summary>
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType model)
		{
			// Rebinding the same instance returns at once, so the handlers below are attached only
			// once for that model. Every later step assumes Model is non-null.
			if (Model == model) return;
			// Model starts out null, so a first call with a null model returns at the check above
			// and leaves the control unwired.
			Model = model;

			// The grid for this list is never placed on this control. Each click moves it into a
			// new dialog panel, because adding a control to a new parent removes it from its
			// previous one.
			linkLabelEx.Click += (o2, e2) =>
				{
					// A fresh dialog shell is built on each click. Its Add, Edit and Delete
					// handlers below therefore belong to this one dialog only and go away with it.
					var userControlDataGridView = new UserControlDataGridView()
						{
							Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
						};

					// The selection is read when edit runs, not when the dialog opens, so it
					// follows whichever row the user has picked by then.
					Action edit = () =>
					{
						// Only the first selected row is edited. With nothing selected, editing
						// does nothing.
						if (dataGridViewExTmvr_pristup.SelectedRows.Count > 0)
						{
							// DataBoundItem is the list item behind the row. It is available
							// because the grid's DataSource is set to Model.tmvr_pristup later in
							// BindExact.
							var polozkaCiselnikuType = (polozkaCiselnikuType) dataGridViewExTmvr_pristup.SelectedRows[0].DataBoundItem;

							// The item editor receives this control's Profile and Ctx, so it works
							// with the same validation profile and context.
							var uc = new UserControlPolozkaCiselnikuType() {Profile = Profile, Ctx = Ctx};
							// The dialog edits the bound list item in place. The dialog result is
							// not checked here.
							uc.BindExact(polozkaCiselnikuType);

							var dg = new FormDialog(uc) {Text = "tmvr_pristup"};
							dg.ShowDialog();
						}
					};

					// The handler is kept in a variable because the grid outlives each dialog. It
					// is detached once the dialog closes; otherwise every further click on the
					// link would add another handler, and one double-click would open several edit
					// dialogs.
					System.EventHandler gridDoubleClick = (o, e) => edit();
					dataGridViewExTmvr_pristup.DoubleClick += gridDoubleClick;
					userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

					userControlDataGridView.ButtonAdd.Click += (o, e) =>
						{
							var uc = new UserControlPolozkaCiselnikuType() {Profile = Profile, Ctx = Ctx};
		
							// The new item gets its parent before the dialog opens, so the editor
							// can refer to this record. It is added to the list only when the
							// dialog returns OK; on any other result it is discarded.
							uc.BindExact(new polozkaCiselnikuType()
								{
									__Parent = Model
								});

							var dg = new FormDialog(uc) {Text = "tmvr_pristup"};
							// ShowDialog blocks until the item dialog closes, and uc.Model is read
							// only after an OK result.
							if (dg.ShowDialog() == DialogResult.OK) 
								Model.tmvr_pristup.Add(uc.Model);
						};

					userControlDataGridView.ButtonDelete.Click += (o, e) =>
						{
							// The grid is bound to the model list, so removing a row removes the
							// item from that list. This in turn updates the counter on the link.
							foreach (DataGridViewRow dataGridViewRow in dataGridViewExTmvr_pristup.SelectedRows) 
								dataGridViewExTmvr_pristup.Rows.Remove(dataGridViewRow); 
						};

					// Docking fills the dialog panel, as the designer size gives the grid no
					// height of its own.
					dataGridViewExTmvr_pristup.Dock = DockStyle.Fill; 
					userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExTmvr_pristup); 

					// The list dialog is modal, so the detach below runs only after the user
					// closes it.
					var formDialog = new FormDialog(userControlDataGridView) {Text = "tmvr_pristup"};
					formDialog.ShowDialog();
					dataGridViewExTmvr_pristup.DoubleClick -= gridDoubleClick;
				};

			// Same flow as the tmvr_pristup link above, applied to the tmvr_pristup_s grid and
			// list.
			linkLabelEx2.Click += (o2, e2) =>
				{
					var userControlDataGridView = new UserControlDataGridView()
						{
							Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
						};

					Action edit = () =>
					{
						if (dataGridViewExTmvr_pristup_s.SelectedRows.Count > 0)
						{
							// Items in this list are polozkaCiselnikuType as well, and the same
							// item editor handles them.
							var polozkaCiselnikuType = (polozkaCiselnikuType) dataGridViewExTmvr_pristup_s.SelectedRows[0].DataBoundItem;

							var uc = new UserControlPolozkaCiselnikuType() {Profile = Profile, Ctx = Ctx};
							uc.BindExact(polozkaCiselnikuType);

							var dg = new FormDialog(uc) {Text = "tmvr_pristup_s"};
							dg.ShowDialog();
						}
					};

					System.EventHandler gridDoubleClick = (o, e) => edit();
					dataGridViewExTmvr_pristup_s.DoubleClick += gridDoubleClick;
					userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

					userControlDataGridView.ButtonAdd.Click += (o, e) =>
						{
							var uc = new UserControlPolozkaCiselnikuType() {Profile = Profile, Ctx = Ctx};
		
							uc.BindExact(new polozkaCiselnikuType()
								{
									__Parent = Model
								});

							var dg = new FormDialog(uc) {Text = "tmvr_pristup_s"};
							// As with the first list, a new item reaches Model.tmvr_pristup_s only
							// when the dialog returns OK.
							if (dg.ShowDialog() == DialogResult.OK) 
								Model.tmvr_pristup_s.Add(uc.Model);
						};

					userControlDataGridView.ButtonDelete.Click += (o, e) =>
						{
							foreach (DataGridViewRow dataGridViewRow in dataGridViewExTmvr_pristup_s.SelectedRows) 
								dataGridViewExTmvr_pristup_s.Rows.Remove(dataGridViewRow); 
						};

					dataGridViewExTmvr_pristup_s.Dock = DockStyle.Fill; 
					userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExTmvr_pristup_s); 

					var formDialog = new FormDialog(userControlDataGridView) {Text = "tmvr_pristup_s"};
					formDialog.ShowDialog();
					// Detached for the same reason as the first grid's handler: the grid survives
					// the dialog.
					dataGridViewExTmvr_pristup_s.DoubleClick -= gridDoubleClick;
				};

			linkLabelExFluoroskopie.Click += (o, e) =>
				{
					// With no sub-record, clicking the link does nothing. The link is also hidden
					// in that state.
					if (Model.fluoroskopie == null) return; 

					// The sub-record is edited in place in its own control, which receives the
					// same profile and context.
					var userControl = new UserControlFluoroskopieType() { Profile = Profile, Ctx = Ctx, }; 
					userControl.BindExact(Model.fluoroskopie); 

					// The dialog result is not checked, and nothing is copied back into the model
					// after the dialog closes.
					var formDialog = new FormDialog(userControl) { Text = "fluoroskopie", }; 
					formDialog.ShowDialog(); 
				};

			// Same pattern as the access-site links, but the items are polozkaKlipType and
			// UserControlPolozkaKlipType edits them.
			linkLabelEx3.Click += (o2, e2) =>
				{
					var userControlDataGridView = new UserControlDataGridView()
						{
							Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
						};

					Action edit = () =>
					{
						if (dataGridViewExKlip_typ.SelectedRows.Count > 0)
						{
							// The cast matches the item type of Model.klip_typ, which is this
							// grid's data source.
							var polozkaKlipType = (polozkaKlipType) dataGridViewExKlip_typ.SelectedRows[0].DataBoundItem;

							var uc = new UserControlPolozkaKlipType() {Profile = Profile, Ctx = Ctx};
							uc.BindExact(polozkaKlipType);

							var dg = new FormDialog(uc) {Text = "klip_typ"};
							dg.ShowDialog();
						}
					};

					System.EventHandler gridDoubleClick = (o, e) => edit();
					dataGridViewExKlip_typ.DoubleClick += gridDoubleClick;
					userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

					userControlDataGridView.ButtonAdd.Click += (o, e) =>
						{
							var uc = new UserControlPolozkaKlipType() {Profile = Profile, Ctx = Ctx};
		
							// The new clip item gets __Parent before its dialog opens, just as new
							// items in the other lists do.
							uc.BindExact(new polozkaKlipType()
								{
									__Parent = Model
								});

							var dg = new FormDialog(uc) {Text = "klip_typ"};
							if (dg.ShowDialog() == DialogResult.OK) 
								Model.klip_typ.Add(uc.Model);
						};

					userControlDataGridView.ButtonDelete.Click += (o, e) =>
						{
							foreach (DataGridViewRow dataGridViewRow in dataGridViewExKlip_typ.SelectedRows) 
								dataGridViewExKlip_typ.Rows.Remove(dataGridViewRow); 
						};

					dataGridViewExKlip_typ.Dock = DockStyle.Fill; 
					userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExKlip_typ); 

					var formDialog = new FormDialog(userControlDataGridView) {Text = "klip_typ"};
					formDialog.ShowDialog();
					dataGridViewExKlip_typ.DoubleClick -= gridDoubleClick;
				};

			// Same pattern as the first link, for soubezne_mitr, whose items are again
			// polozkaCiselnikuType.
			linkLabelEx4.Click += (o2, e2) =>
				{
					var userControlDataGridView = new UserControlDataGridView()
						{
							Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
						};

					Action edit = () =>
					{
						if (dataGridViewExSoubezne_mitr.SelectedRows.Count > 0)
						{
							var polozkaCiselnikuType = (polozkaCiselnikuType) dataGridViewExSoubezne_mitr.SelectedRows[0].DataBoundItem;

							var uc = new UserControlPolozkaCiselnikuType() {Profile = Profile, Ctx = Ctx};
							uc.BindExact(polozkaCiselnikuType);

							var dg = new FormDialog(uc) {Text = "soubezne_mitr"};
							dg.ShowDialog();
						}
					};

					System.EventHandler gridDoubleClick = (o, e) => edit();
					dataGridViewExSoubezne_mitr.DoubleClick += gridDoubleClick;
					userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

					userControlDataGridView.ButtonAdd.Click += (o, e) =>
						{
							var uc = new UserControlPolozkaCiselnikuType() {Profile = Profile, Ctx = Ctx};
		
							uc.BindExact(new polozkaCiselnikuType()
								{
									__Parent = Model
								});

							var dg = new FormDialog(uc) {Text = "soubezne_mitr"};
							// Only an OK result adds the new item to Model.soubezne_mitr.
							if (dg.ShowDialog() == DialogResult.OK) 
								Model.soubezne_mitr.Add(uc.Model);
						};

					userControlDataGridView.ButtonDelete.Click += (o, e) =>
						{
							foreach (DataGridViewRow dataGridViewRow in dataGridViewExSoubezne_mitr.SelectedRows) 
								dataGridViewExSoubezne_mitr.Rows.Remove(dataGridViewRow); 
						};

					dataGridViewExSoubezne_mitr.Dock = DockStyle.Fill; 
					userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExSoubezne_mitr); 

					var formDialog = new FormDialog(userControlDataGridView) {Text = "soubezne_mitr"};
					formDialog.ShowDialog();
					// Detaching here keeps repeated clicks on the link from stacking double-click
					// handlers on this grid.
					dataGridViewExSoubezne_mitr.DoubleClick -= gridDoubleClick;
				};

			// Binding grids to the model lists makes edits, additions and removals in the dialogs
			// go straight into the model.
			dataGridViewExTmvr_pristup.DataSource = Model.tmvr_pristup;
			// The data sources are set before any dialog can open, because the click handlers run
			// only after BindExact returns. So each grid already shows its list when it is first
			// moved into a dialog.
			dataGridViewExTmvr_pristup_s.DataSource = Model.tmvr_pristup_s;

			// With no sub-record the link stays unbound. A later tick then falls back to a new
			// fluoroskopieType unless the link has been bound in between.
			if (Model.fluoroskopie != null)
				{
					linkLabelExFluoroskopie.BindExact(Model.fluoroskopie);
				}

			// This initial state is set before CheckedChanged is subscribed, so loading the form
			// never writes into the model.
			checkBox_linkLabelExFluoroskopie.Checked = linkLabelExFluoroskopie.Visible = Model.fluoroskopie != null;
			// This handler runs only when Checked actually changes. That includes changes made by
			// the PropertyChanged listener below when the model's sub-record is replaced
			// elsewhere.
			checkBox_linkLabelExFluoroskopie.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExFluoroskopie.Checked)
				{
					linkLabelExFluoroskopie.Visible = true;
					// When the box is ticked again, the sub-record last bound to the link is
					// reused, so unticking and then re-ticking brings back the fluoroscopy data
					// entered earlier instead of starting from an empty record. A new record is
					// created only if the link has never been bound.
					if (Model.fluoroskopie == null) Model.fluoroskopie = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.fluoroskopieType)linkLabelExFluoroskopie.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.fluoroskopieType();
						// This call is outside the if above, which has no braces, so it runs on
						// every tick. It rebinds the link to whatever sub-record the model now
						// holds.
						linkLabelExFluoroskopie.BindExact(Model.fluoroskopie);
				}
				else
				{
					// Unticking removes the sub-record from the model. The link keeps its own
					// reference, so the data can still come back through the branch above.
					Model.fluoroskopie = null;
					linkLabelExFluoroskopie.Visible = false;
				}
			};
			
			// Bound like the access-site grids. The klip_typ grid shows polozkaKlipType items
			// through its kod_klip column.
			dataGridViewExKlip_typ.DataSource = Model.klip_typ;
			dataGridViewExSoubezne_mitr.DataSource = Model.soubezne_mitr;

			// Validation is shown before the value is loaded so that the error label matches the
			// stored model from the start.
			SetValidationResult(Model.ValidateTyp_katetrizace, labelTyp_katetrizaceError);
			// The box is filled only when the model has a value. Otherwise it keeps its designer
			// default, and since TextChanged is not yet subscribed, nothing is written back.
			if (Model.typ_katetrizace != null) nullableBigIntegerTextBoxTyp_katetrizace.Value = Model.typ_katetrizace.Value;
			// The chained assignment sets Enabled first and then Checked to the same result.
			// Example: a stored value of 7 gives a box showing 7 that is enabled and ticked; a
			// null value gives an unticked, disabled box with its designer text.
			checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Checked = nullableBigIntegerTextBoxTyp_katetrizace.Enabled = Model.typ_katetrizace != null;
			// Both TextChanged and KeyUp route to the same updater. Either one alone would store
			// the value; repeated calls only rewrite the same value and validate again.
			nullableBigIntegerTextBoxTyp_katetrizace.TextChanged += (o, e) => NullableBigIntegerTextBoxTyp_katetrizaceChanged();
			nullableBigIntegerTextBoxTyp_katetrizace.KeyUp += (o, e) => NullableBigIntegerTextBoxTyp_katetrizaceChanged();
			checkBox_nullableBigIntegerTextBoxTyp_katetrizace.CheckedChanged += (e, o) =>
			{
				// The checkbox decides whether the field is present at all. Unchecking disables
				// the box, hides its error and stores null. Checking stores whatever the box
				// currently holds, which may itself be null when the box is empty.
				labelTyp_katetrizaceError.Visible = nullableBigIntegerTextBoxTyp_katetrizace.Enabled = checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Checked;
				// Example: with the box showing 4, ticking stores 4 and moves focus into the box.
				// Unticking stores null, whatever the box shows.
				if (checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Checked)
				{
					Model.typ_katetrizace = nullableBigIntegerTextBoxTyp_katetrizace.Value;
					// Focusing the box right after ticking lets the user type at once.
					nullableBigIntegerTextBoxTyp_katetrizace.Select();
				}
				else Model.typ_katetrizace = null;
			};
			// This runs after the handler is subscribed, but the value matches the state set a few
			// lines above. Checked raises CheckedChanged only when the value actually changes, so
			// the model is left untouched.
			checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Checked = nullableBigIntegerTextBoxTyp_katetrizace.Enabled = Model.typ_katetrizace != null;

			// The text fields follow the same load-then-wire order as the numeric ones. They
			// differ only in how empty input is handled.
			SetValidationResult(Model.ValidateTmvr_implantat, labelTmvr_implantatError);
			// Assigning null to TextBox.Text leaves an empty box, so no null check is needed here,
			// unlike for the numeric boxes.
			textBoxTmvr_implantat.Text = Model.tmvr_implantat;
			checkBox_textBoxTmvr_implantat.Checked = textBoxTmvr_implantat.Enabled = Model.tmvr_implantat != null;
			textBoxTmvr_implantat.TextChanged += (o, e) => TextBoxTmvr_implantatChanged();
			textBoxTmvr_implantat.KeyUp += (o, e) => TextBoxTmvr_implantatChanged();
			checkBox_textBoxTmvr_implantat.CheckedChanged += (e, o) =>
			{
				labelTmvr_implantatError.Visible = textBoxTmvr_implantat.Enabled = checkBox_textBoxTmvr_implantat.Checked;
				if (checkBox_textBoxTmvr_implantat.Checked)
				{
					// Ticking stores the text as it is, so ticking an empty box stores an empty
					// string. The updater would store null for the same text.
					Model.tmvr_implantat = textBoxTmvr_implantat.Text;
					textBoxTmvr_implantat.Select();
				}
				else Model.tmvr_implantat = null;
			};
			checkBox_textBoxTmvr_implantat.Checked = textBoxTmvr_implantat.Enabled = Model.tmvr_implantat != null;

			// Same load-then-wire order as typ_katetrizace: validate, load if present, sync
			// checkbox and enabled state, then attach handlers.
			SetValidationResult(Model.ValidateTyp_nahrady, labelTyp_nahradyError);
			if (Model.typ_nahrady != null) nullableBigIntegerTextBoxTyp_nahrady.Value = Model.typ_nahrady.Value;
			checkBox_nullableBigIntegerTextBoxTyp_nahrady.Checked = nullableBigIntegerTextBoxTyp_nahrady.Enabled = Model.typ_nahrady != null;
			nullableBigIntegerTextBoxTyp_nahrady.TextChanged += (o, e) => NullableBigIntegerTextBoxTyp_nahradyChanged();
			nullableBigIntegerTextBoxTyp_nahrady.KeyUp += (o, e) => NullableBigIntegerTextBoxTyp_nahradyChanged();
			checkBox_nullableBigIntegerTextBoxTyp_nahrady.CheckedChanged += (e, o) =>
			{
				labelTyp_nahradyError.Visible = nullableBigIntegerTextBoxTyp_nahrady.Enabled = checkBox_nullableBigIntegerTextBoxTyp_nahrady.Checked;
				if (checkBox_nullableBigIntegerTextBoxTyp_nahrady.Checked)
				{
					Model.typ_nahrady = nullableBigIntegerTextBoxTyp_nahrady.Value;
					nullableBigIntegerTextBoxTyp_nahrady.Select();
				}
				else Model.typ_nahrady = null;
			};
			checkBox_nullableBigIntegerTextBoxTyp_nahrady.Checked = nullableBigIntegerTextBoxTyp_nahrady.Enabled = Model.typ_nahrady != null;

			// Example: a tmvr_vel of 29 loads as 29 with the box enabled and ticked. The designer
			// tooltip gives this field in millimetres.
			SetValidationResult(Model.ValidateTmvr_vel, labelTmvr_velError);
			if (Model.tmvr_vel != null) nullableBigIntegerTextBoxTmvr_vel.Value = Model.tmvr_vel.Value;
			checkBox_nullableBigIntegerTextBoxTmvr_vel.Checked = nullableBigIntegerTextBoxTmvr_vel.Enabled = Model.tmvr_vel != null;
			nullableBigIntegerTextBoxTmvr_vel.TextChanged += (o, e) => NullableBigIntegerTextBoxTmvr_velChanged();
			nullableBigIntegerTextBoxTmvr_vel.KeyUp += (o, e) => NullableBigIntegerTextBoxTmvr_velChanged();
			checkBox_nullableBigIntegerTextBoxTmvr_vel.CheckedChanged += (e, o) =>
			{
				labelTmvr_velError.Visible = nullableBigIntegerTextBoxTmvr_vel.Enabled = checkBox_nullableBigIntegerTextBoxTmvr_vel.Checked;
				if (checkBox_nullableBigIntegerTextBoxTmvr_vel.Checked)
				{
					Model.tmvr_vel = nullableBigIntegerTextBoxTmvr_vel.Value;
					nullableBigIntegerTextBoxTmvr_vel.Select();
				}
				else Model.tmvr_vel = null;
			};
			checkBox_nullableBigIntegerTextBoxTmvr_vel.Checked = nullableBigIntegerTextBoxTmvr_vel.Enabled = Model.tmvr_vel != null;

			// Text field. Its updater stores an empty box as null, which also unticks the
			// checkbox.
			SetValidationResult(Model.ValidateTmvr_druha_chlop, labelTmvr_druha_chlopError);
			textBoxTmvr_druha_chlop.Text = Model.tmvr_druha_chlop;
			checkBox_textBoxTmvr_druha_chlop.Checked = textBoxTmvr_druha_chlop.Enabled = Model.tmvr_druha_chlop != null;
			textBoxTmvr_druha_chlop.TextChanged += (o, e) => TextBoxTmvr_druha_chlopChanged();
			textBoxTmvr_druha_chlop.KeyUp += (o, e) => TextBoxTmvr_druha_chlopChanged();
			checkBox_textBoxTmvr_druha_chlop.CheckedChanged += (e, o) =>
			{
				labelTmvr_druha_chlopError.Visible = textBoxTmvr_druha_chlop.Enabled = checkBox_textBoxTmvr_druha_chlop.Checked;
				if (checkBox_textBoxTmvr_druha_chlop.Checked)
				{
					Model.tmvr_druha_chlop = textBoxTmvr_druha_chlop.Text;
					textBoxTmvr_druha_chlop.Select();
				}
				else Model.tmvr_druha_chlop = null;
			};
			checkBox_textBoxTmvr_druha_chlop.Checked = textBoxTmvr_druha_chlop.Enabled = Model.tmvr_druha_chlop != null;

			SetValidationResult(Model.ValidateTmvr_balon, labelTmvr_balonError);
			// Any text is stored as typed, with no conversion. Only the validation label reports
			// on it.
			textBoxTmvr_balon.Text = Model.tmvr_balon;
			checkBox_textBoxTmvr_balon.Checked = textBoxTmvr_balon.Enabled = Model.tmvr_balon != null;
			textBoxTmvr_balon.TextChanged += (o, e) => TextBoxTmvr_balonChanged();
			textBoxTmvr_balon.KeyUp += (o, e) => TextBoxTmvr_balonChanged();
			checkBox_textBoxTmvr_balon.CheckedChanged += (e, o) =>
			{
				labelTmvr_balonError.Visible = textBoxTmvr_balon.Enabled = checkBox_textBoxTmvr_balon.Checked;
				if (checkBox_textBoxTmvr_balon.Checked)
				{
					Model.tmvr_balon = textBoxTmvr_balon.Text;
					textBoxTmvr_balon.Select();
				}
				else Model.tmvr_balon = null;
			};
			checkBox_textBoxTmvr_balon.Checked = textBoxTmvr_balon.Enabled = Model.tmvr_balon != null;

			// Numeric field loaded only when present, like the other BigInteger boxes.
			SetValidationResult(Model.ValidateTmvr_balon_vel, labelTmvr_balon_velError);
			if (Model.tmvr_balon_vel != null) nullableBigIntegerTextBoxTmvr_balon_vel.Value = Model.tmvr_balon_vel.Value;
			checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Checked = nullableBigIntegerTextBoxTmvr_balon_vel.Enabled = Model.tmvr_balon_vel != null;
			nullableBigIntegerTextBoxTmvr_balon_vel.TextChanged += (o, e) => NullableBigIntegerTextBoxTmvr_balon_velChanged();
			nullableBigIntegerTextBoxTmvr_balon_vel.KeyUp += (o, e) => NullableBigIntegerTextBoxTmvr_balon_velChanged();
			checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.CheckedChanged += (e, o) =>
			{
				labelTmvr_balon_velError.Visible = nullableBigIntegerTextBoxTmvr_balon_vel.Enabled = checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Checked;
				if (checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Checked)
				{
					Model.tmvr_balon_vel = nullableBigIntegerTextBoxTmvr_balon_vel.Value;
					nullableBigIntegerTextBoxTmvr_balon_vel.Select();
				}
				else Model.tmvr_balon_vel = null;
			};
			checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Checked = nullableBigIntegerTextBoxTmvr_balon_vel.Enabled = Model.tmvr_balon_vel != null;

			// Same numeric pattern; Model.system is read and written only through this box and its
			// checkbox.
			SetValidationResult(Model.ValidateSystem, labelSystemError);
			if (Model.system != null) nullableBigIntegerTextBoxSystem.Value = Model.system.Value;
			checkBox_nullableBigIntegerTextBoxSystem.Checked = nullableBigIntegerTextBoxSystem.Enabled = Model.system != null;
			nullableBigIntegerTextBoxSystem.TextChanged += (o, e) => NullableBigIntegerTextBoxSystemChanged();
			nullableBigIntegerTextBoxSystem.KeyUp += (o, e) => NullableBigIntegerTextBoxSystemChanged();
			checkBox_nullableBigIntegerTextBoxSystem.CheckedChanged += (e, o) =>
			{
				labelSystemError.Visible = nullableBigIntegerTextBoxSystem.Enabled = checkBox_nullableBigIntegerTextBoxSystem.Checked;
				if (checkBox_nullableBigIntegerTextBoxSystem.Checked)
				{
					Model.system = nullableBigIntegerTextBoxSystem.Value;
					nullableBigIntegerTextBoxSystem.Select();
				}
				else Model.system = null;
			};
			checkBox_nullableBigIntegerTextBoxSystem.Checked = nullableBigIntegerTextBoxSystem.Enabled = Model.system != null;

			// The clip count is a separate scalar, not derived from the klip_typ list. Nothing
			// here ties it to that list's length.
			SetValidationResult(Model.ValidateKlip_pocet, labelKlip_pocetError);
			if (Model.klip_pocet != null) nullableBigIntegerTextBoxKlip_pocet.Value = Model.klip_pocet.Value;
			checkBox_nullableBigIntegerTextBoxKlip_pocet.Checked = nullableBigIntegerTextBoxKlip_pocet.Enabled = Model.klip_pocet != null;
			nullableBigIntegerTextBoxKlip_pocet.TextChanged += (o, e) => NullableBigIntegerTextBoxKlip_pocetChanged();
			nullableBigIntegerTextBoxKlip_pocet.KeyUp += (o, e) => NullableBigIntegerTextBoxKlip_pocetChanged();
			checkBox_nullableBigIntegerTextBoxKlip_pocet.CheckedChanged += (e, o) =>
			{
				labelKlip_pocetError.Visible = nullableBigIntegerTextBoxKlip_pocet.Enabled = checkBox_nullableBigIntegerTextBoxKlip_pocet.Checked;
				if (checkBox_nullableBigIntegerTextBoxKlip_pocet.Checked)
				{
					Model.klip_pocet = nullableBigIntegerTextBoxKlip_pocet.Value;
					nullableBigIntegerTextBoxKlip_pocet.Select();
				}
				else Model.klip_pocet = null;
			};
			checkBox_nullableBigIntegerTextBoxKlip_pocet.Checked = nullableBigIntegerTextBoxKlip_pocet.Enabled = Model.klip_pocet != null;

			SetValidationResult(Model.ValidateEmbolizace, labelEmbolizaceError);
			// Text field, loaded even when null because TextBox turns null into an empty box.
			textBoxEmbolizace.Text = Model.embolizace;
			checkBox_textBoxEmbolizace.Checked = textBoxEmbolizace.Enabled = Model.embolizace != null;
			textBoxEmbolizace.TextChanged += (o, e) => TextBoxEmbolizaceChanged();
			textBoxEmbolizace.KeyUp += (o, e) => TextBoxEmbolizaceChanged();
			checkBox_textBoxEmbolizace.CheckedChanged += (e, o) =>
			{
				labelEmbolizaceError.Visible = textBoxEmbolizace.Enabled = checkBox_textBoxEmbolizace.Checked;
				if (checkBox_textBoxEmbolizace.Checked)
				{
					Model.embolizace = textBoxEmbolizace.Text;
					textBoxEmbolizace.Select();
				}
				else Model.embolizace = null;
			};
			checkBox_textBoxEmbolizace.Checked = textBoxEmbolizace.Enabled = Model.embolizace != null;

			// Numeric field. The designer tooltip gives its unit as mmHg.
			SetValidationResult(Model.ValidateGradient_final_mi, labelGradient_final_miError);
			if (Model.gradient_final_mi != null) nullableBigIntegerTextBoxGradient_final_mi.Value = Model.gradient_final_mi.Value;
			checkBox_nullableBigIntegerTextBoxGradient_final_mi.Checked = nullableBigIntegerTextBoxGradient_final_mi.Enabled = Model.gradient_final_mi != null;
			nullableBigIntegerTextBoxGradient_final_mi.TextChanged += (o, e) => NullableBigIntegerTextBoxGradient_final_miChanged();
			nullableBigIntegerTextBoxGradient_final_mi.KeyUp += (o, e) => NullableBigIntegerTextBoxGradient_final_miChanged();
			checkBox_nullableBigIntegerTextBoxGradient_final_mi.CheckedChanged += (e, o) =>
			{
				labelGradient_final_miError.Visible = nullableBigIntegerTextBoxGradient_final_mi.Enabled = checkBox_nullableBigIntegerTextBoxGradient_final_mi.Checked;
				if (checkBox_nullableBigIntegerTextBoxGradient_final_mi.Checked)
				{
					Model.gradient_final_mi = nullableBigIntegerTextBoxGradient_final_mi.Value;
					nullableBigIntegerTextBoxGradient_final_mi.Select();
				}
				else Model.gradient_final_mi = null;
			};
			checkBox_nullableBigIntegerTextBoxGradient_final_mi.Checked = nullableBigIntegerTextBoxGradient_final_mi.Enabled = Model.gradient_final_mi != null;

			SetValidationResult(Model.ValidateMva_final, labelMva_finalError);
			// mva_final is the decimal field. Apart from the box type its wiring is identical,
			// e.g. a stored 1.5 loads as 1.5 with the box ticked.
			if (Model.mva_final != null) nullableDecimalTextBoxMva_final.Value = Model.mva_final.Value;
			checkBox_nullableDecimalTextBoxMva_final.Checked = nullableDecimalTextBoxMva_final.Enabled = Model.mva_final != null;
			nullableDecimalTextBoxMva_final.TextChanged += (o, e) => NullableDecimalTextBoxMva_finalChanged();
			nullableDecimalTextBoxMva_final.KeyUp += (o, e) => NullableDecimalTextBoxMva_finalChanged();
			checkBox_nullableDecimalTextBoxMva_final.CheckedChanged += (e, o) =>
			{
				labelMva_finalError.Visible = nullableDecimalTextBoxMva_final.Enabled = checkBox_nullableDecimalTextBoxMva_final.Checked;
				if (checkBox_nullableDecimalTextBoxMva_final.Checked)
				{
					Model.mva_final = nullableDecimalTextBoxMva_final.Value;
					nullableDecimalTextBoxMva_final.Select();
				}
				else Model.mva_final = null;
			};
			checkBox_nullableDecimalTextBoxMva_final.Checked = nullableDecimalTextBoxMva_final.Enabled = Model.mva_final != null;

			// Numeric field with the same validate, load, sync and wire order.
			SetValidationResult(Model.ValidateMva_final_metoda, labelMva_final_metodaError);
			if (Model.mva_final_metoda != null) nullableBigIntegerTextBoxMva_final_metoda.Value = Model.mva_final_metoda.Value;
			checkBox_nullableBigIntegerTextBoxMva_final_metoda.Checked = nullableBigIntegerTextBoxMva_final_metoda.Enabled = Model.mva_final_metoda != null;
			nullableBigIntegerTextBoxMva_final_metoda.TextChanged += (o, e) => NullableBigIntegerTextBoxMva_final_metodaChanged();
			nullableBigIntegerTextBoxMva_final_metoda.KeyUp += (o, e) => NullableBigIntegerTextBoxMva_final_metodaChanged();
			checkBox_nullableBigIntegerTextBoxMva_final_metoda.CheckedChanged += (e, o) =>
			{
				labelMva_final_metodaError.Visible = nullableBigIntegerTextBoxMva_final_metoda.Enabled = checkBox_nullableBigIntegerTextBoxMva_final_metoda.Checked;
				if (checkBox_nullableBigIntegerTextBoxMva_final_metoda.Checked)
				{
					Model.mva_final_metoda = nullableBigIntegerTextBoxMva_final_metoda.Value;
					nullableBigIntegerTextBoxMva_final_metoda.Select();
				}
				else Model.mva_final_metoda = null;
			};
			checkBox_nullableBigIntegerTextBoxMva_final_metoda.Checked = nullableBigIntegerTextBoxMva_final_metoda.Enabled = Model.mva_final_metoda != null;

			// Same numeric pattern, checked against ValidateRegur_final_mi.
			SetValidationResult(Model.ValidateRegur_final_mi, labelRegur_final_miError);
			if (Model.regur_final_mi != null) nullableBigIntegerTextBoxRegur_final_mi.Value = Model.regur_final_mi.Value;
			checkBox_nullableBigIntegerTextBoxRegur_final_mi.Checked = nullableBigIntegerTextBoxRegur_final_mi.Enabled = Model.regur_final_mi != null;
			nullableBigIntegerTextBoxRegur_final_mi.TextChanged += (o, e) => NullableBigIntegerTextBoxRegur_final_miChanged();
			nullableBigIntegerTextBoxRegur_final_mi.KeyUp += (o, e) => NullableBigIntegerTextBoxRegur_final_miChanged();
			checkBox_nullableBigIntegerTextBoxRegur_final_mi.CheckedChanged += (e, o) =>
			{
				labelRegur_final_miError.Visible = nullableBigIntegerTextBoxRegur_final_mi.Enabled = checkBox_nullableBigIntegerTextBoxRegur_final_mi.Checked;
				if (checkBox_nullableBigIntegerTextBoxRegur_final_mi.Checked)
				{
					Model.regur_final_mi = nullableBigIntegerTextBoxRegur_final_mi.Value;
					nullableBigIntegerTextBoxRegur_final_mi.Select();
				}
				else Model.regur_final_mi = null;
			};
			checkBox_nullableBigIntegerTextBoxRegur_final_mi.Checked = nullableBigIntegerTextBoxRegur_final_mi.Enabled = Model.regur_final_mi != null;

			// Same numeric pattern, checked against ValidateUzaviraci_tech.
			SetValidationResult(Model.ValidateUzaviraci_tech, labelUzaviraci_techError);
			if (Model.uzaviraci_tech != null) nullableBigIntegerTextBoxUzaviraci_tech.Value = Model.uzaviraci_tech.Value;
			checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Checked = nullableBigIntegerTextBoxUzaviraci_tech.Enabled = Model.uzaviraci_tech != null;
			nullableBigIntegerTextBoxUzaviraci_tech.TextChanged += (o, e) => NullableBigIntegerTextBoxUzaviraci_techChanged();
			nullableBigIntegerTextBoxUzaviraci_tech.KeyUp += (o, e) => NullableBigIntegerTextBoxUzaviraci_techChanged();
			checkBox_nullableBigIntegerTextBoxUzaviraci_tech.CheckedChanged += (e, o) =>
			{
				labelUzaviraci_techError.Visible = nullableBigIntegerTextBoxUzaviraci_tech.Enabled = checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Checked;
				if (checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Checked)
				{
					Model.uzaviraci_tech = nullableBigIntegerTextBoxUzaviraci_tech.Value;
					nullableBigIntegerTextBoxUzaviraci_tech.Select();
				}
				else Model.uzaviraci_tech = null;
			};
			checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Checked = nullableBigIntegerTextBoxUzaviraci_tech.Enabled = Model.uzaviraci_tech != null;

			// Last scalar field. Its wiring finishes before the link counts and the model listener
			// are set up.
			SetValidationResult(Model.ValidateUzavirani_mitr, labelUzavirani_mitrError);
			if (Model.uzavirani_mitr != null) nullableBigIntegerTextBoxUzavirani_mitr.Value = Model.uzavirani_mitr.Value;
			checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Checked = nullableBigIntegerTextBoxUzavirani_mitr.Enabled = Model.uzavirani_mitr != null;
			nullableBigIntegerTextBoxUzavirani_mitr.TextChanged += (o, e) => NullableBigIntegerTextBoxUzavirani_mitrChanged();
			nullableBigIntegerTextBoxUzavirani_mitr.KeyUp += (o, e) => NullableBigIntegerTextBoxUzavirani_mitrChanged();
			checkBox_nullableBigIntegerTextBoxUzavirani_mitr.CheckedChanged += (e, o) =>
			{
				labelUzavirani_mitrError.Visible = nullableBigIntegerTextBoxUzavirani_mitr.Enabled = checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Checked;
				if (checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Checked)
				{
					Model.uzavirani_mitr = nullableBigIntegerTextBoxUzavirani_mitr.Value;
					nullableBigIntegerTextBoxUzavirani_mitr.Select();
				}
				else Model.uzavirani_mitr = null;
			};
			checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Checked = nullableBigIntegerTextBoxUzavirani_mitr.Enabled = Model.uzavirani_mitr != null;

			// The link text shows the item count only when the list is non-empty. For example,
			// three items give "tmvr_pristup (3)", and none give just "tmvr_pristup".
			linkLabelEx.Text = "tmvr_pristup" + (Model.tmvr_pristup.Any() ? " (" + Model.tmvr_pristup.Count() + ")" : "");
			// The counter is recomputed on every list change, including removals made through the
			// grid.
			Model.tmvr_pristup.ListChanged += (o, e) => linkLabelEx.Text =
				"tmvr_pristup" + (Model.tmvr_pristup.Any() ? " (" + Model.tmvr_pristup.Count() + ")" : "");
			
			// The text is rebuilt from scratch on each ListChanged below, so the count keeps
			// matching the list. An empty list shows the bare name.
			linkLabelEx2.Text = "tmvr_pristup_s" + (Model.tmvr_pristup_s.Any() ? " (" + Model.tmvr_pristup_s.Count() + ")" : "");
			Model.tmvr_pristup_s.ListChanged += (o, e) => linkLabelEx2.Text =
				"tmvr_pristup_s" + (Model.tmvr_pristup_s.Any() ? " (" + Model.tmvr_pristup_s.Count() + ")" : "");
			
			// Example: one clip item gives "klip_typ (1)".
			linkLabelEx3.Text = "klip_typ" + (Model.klip_typ.Any() ? " (" + Model.klip_typ.Count() + ")" : "");
			Model.klip_typ.ListChanged += (o, e) => linkLabelEx3.Text =
				"klip_typ" + (Model.klip_typ.Any() ? " (" + Model.klip_typ.Count() + ")" : "");
			
			// Same count format for soubezne_mitr, e.g. four items give "soubezne_mitr (4)".
			linkLabelEx4.Text = "soubezne_mitr" + (Model.soubezne_mitr.Any() ? " (" + Model.soubezne_mitr.Count() + ")" : "");
			Model.soubezne_mitr.ListChanged += (o, e) => linkLabelEx4.Text =
				"soubezne_mitr" + (Model.soubezne_mitr.Any() ? " (" + Model.soubezne_mitr.Count() + ")" : "");

			// The model is watched so that changes made elsewhere, such as in a dialog or in code,
			// reach the controls. Writing a value back into a box raises TextChanged, which stores
			// the same value in the model again and re-runs validation. The loop ends because the
			// stored value no longer changes.
			model.PropertyChanged += (o, e) => 
			{
				// Only the names listed below are handled. A change to any other property,
				// including the four lists, leaves the controls alone here, since the grids and
				// ListChanged cover the lists.
				switch(e.PropertyName)
				{
					case "fluoroskopie":
						// Setting Checked raises the checkbox handler above, which shows or hides
						// the link. The link is rebound only when a sub-record exists.
						checkBox_linkLabelExFluoroskopie.Checked = Model.fluoroskopie != null; 
						// Rebinding keeps the link pointing at the current sub-record when the
						// model swaps in a different one.
						if (Model.fluoroskopie != null) linkLabelExFluoroskopie.BindExact(Model.fluoroskopie); 
						break;
					case "typ_katetrizace":
						// An absent value clears the box as well. The box's own TextChanged then
						// unticks the checkbox.
						nullableBigIntegerTextBoxTyp_katetrizace.Value = Model.typ_katetrizace;
						// Validation runs after the box is updated, so the label reflects the new
						// model value.
						SetValidationResult(Model.ValidateTyp_katetrizace, labelTyp_katetrizaceError);
						break;
					case "tmvr_implantat":
						// A null string becomes an empty box. The text updater then maps that back
						// to null, so the model value does not change.
						textBoxTmvr_implantat.Text = Model.tmvr_implantat;
						SetValidationResult(Model.ValidateTmvr_implantat, labelTmvr_implantatError);
						break;
					case "typ_nahrady":
						// Writing the same value back changes nothing, so the echo through the
						// box's TextChanged ends at once.
						nullableBigIntegerTextBoxTyp_nahrady.Value = Model.typ_nahrady;
						SetValidationResult(Model.ValidateTyp_nahrady, labelTyp_nahradyError);
						break;
					case "tmvr_vel":
						nullableBigIntegerTextBoxTmvr_vel.Value = Model.tmvr_vel;
						SetValidationResult(Model.ValidateTmvr_vel, labelTmvr_velError);
						break;
					case "tmvr_druha_chlop":
						textBoxTmvr_druha_chlop.Text = Model.tmvr_druha_chlop;
						SetValidationResult(Model.ValidateTmvr_druha_chlop, labelTmvr_druha_chlopError);
						break;
					case "tmvr_balon":
						// Same text handling as tmvr_implantat.
						textBoxTmvr_balon.Text = Model.tmvr_balon;
						SetValidationResult(Model.ValidateTmvr_balon, labelTmvr_balonError);
						break;
					case "tmvr_balon_vel":
						nullableBigIntegerTextBoxTmvr_balon_vel.Value = Model.tmvr_balon_vel;
						SetValidationResult(Model.ValidateTmvr_balon_vel, labelTmvr_balon_velError);
						break;
					case "system":
						// Numeric update followed by validation, as for the other BigInteger
						// fields.
						nullableBigIntegerTextBoxSystem.Value = Model.system;
						SetValidationResult(Model.ValidateSystem, labelSystemError);
						break;
					case "klip_pocet":
						nullableBigIntegerTextBoxKlip_pocet.Value = Model.klip_pocet;
						SetValidationResult(Model.ValidateKlip_pocet, labelKlip_pocetError);
						break;
					case "embolizace":
						textBoxEmbolizace.Text = Model.embolizace;
						SetValidationResult(Model.ValidateEmbolizace, labelEmbolizaceError);
						break;
					case "gradient_final_mi":
						nullableBigIntegerTextBoxGradient_final_mi.Value = Model.gradient_final_mi;
						SetValidationResult(Model.ValidateGradient_final_mi, labelGradient_final_miError);
						break;
					case "mva_final":
						// Decimal counterpart of the numeric cases. The box takes the nullable
						// decimal directly.
						nullableDecimalTextBoxMva_final.Value = Model.mva_final;
						SetValidationResult(Model.ValidateMva_final, labelMva_finalError);
						break;
					case "mva_final_metoda":
						nullableBigIntegerTextBoxMva_final_metoda.Value = Model.mva_final_metoda;
						SetValidationResult(Model.ValidateMva_final_metoda, labelMva_final_metodaError);
						break;
					case "regur_final_mi":
						nullableBigIntegerTextBoxRegur_final_mi.Value = Model.regur_final_mi;
						SetValidationResult(Model.ValidateRegur_final_mi, labelRegur_final_miError);
						break;
					case "uzaviraci_tech":
						nullableBigIntegerTextBoxUzaviraci_tech.Value = Model.uzaviraci_tech;
						SetValidationResult(Model.ValidateUzaviraci_tech, labelUzaviraci_techError);
						break;
					case "uzavirani_mitr":
						// Last handled name. Names not matched by any case fall through the switch
						// without effect.
						nullableBigIntegerTextBoxUzavirani_mitr.Value = Model.uzavirani_mitr;
						SetValidationResult(Model.ValidateUzavirani_mitr, labelUzavirani_mitrError);
						break;
				}
			};

			// Layout runs last, after every control's visibility and enabled state reflect the
			// model.
			VerticalFlowLayout.DoLayout(this);
			// Called after layout, as the last step, so anything it triggers sees a fully wired
			// and laid-out control.
			OnBound();
		}

		/// <summary>
		/// Runs store, checkbox sync and validation in that order. While the box is ticked, each
		/// keystroke stores the current number, e.g. 1 and then 12 while typing 12.
		/// </summary>
		public void NullableBigIntegerTextBoxTyp_katetrizaceChanged()
		{
			Model.typ_katetrizace = nullableBigIntegerTextBoxTyp_katetrizace.Value;
			// Typing ticks the checkbox and clearing the box unticks it. The resulting
			// CheckedChanged stores the same value once more, so the model and the checkbox never
			// disagree.
			checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Checked = Model.typ_katetrizace != null;
			// Validation runs after the checkbox handler may have stored the value again, so the
			// label matches the final model state.
			SetValidationResult(Model.ValidateTyp_katetrizace, labelTyp_katetrizaceError);
		}

		/// <summary>
		/// Only the exact empty string counts as absent. A single space is stored as " " and keeps
		/// the checkbox ticked.
		/// </summary>
		public void TextBoxTmvr_implantatChanged()
		{
			// An empty text box is stored as null, not as an empty string. This makes an empty
			// field count as absent and unticks its checkbox.
			Model.tmvr_implantat = textBoxTmvr_implantat.Text == "" ? null : textBoxTmvr_implantat.Text;
			// Setting Checked to false fires the checkbox handler, which disables the box. So
			// clearing the text leaves the box disabled until the user ticks it again.
			checkBox_textBoxTmvr_implantat.Checked = Model.tmvr_implantat != null;
			SetValidationResult(Model.ValidateTmvr_implantat, labelTmvr_implantatError);
		}

		/// <summary>
		/// Same three steps as the typ_katetrizace updater: store the box's Value, tick or untick
		/// the checkbox to match, then validate.
		/// </summary>
		public void NullableBigIntegerTextBoxTyp_nahradyChanged()
		{
			Model.typ_nahrady = nullableBigIntegerTextBoxTyp_nahrady.Value;
			checkBox_nullableBigIntegerTextBoxTyp_nahrady.Checked = Model.typ_nahrady != null;
			SetValidationResult(Model.ValidateTyp_nahrady, labelTyp_nahradyError);
		}

		/// <summary>
		/// If the box reports a null Value, the checkbox unticks and its handler disables the box.
		/// </summary>
		public void NullableBigIntegerTextBoxTmvr_velChanged()
		{
			Model.tmvr_vel = nullableBigIntegerTextBoxTmvr_vel.Value;
			checkBox_nullableBigIntegerTextBoxTmvr_vel.Checked = Model.tmvr_vel != null;
			SetValidationResult(Model.ValidateTmvr_vel, labelTmvr_velError);
		}

		/// <summary>
		/// Text updater. An empty box becomes null and unticks the checkbox, while any other text
		/// is stored verbatim.
		/// </summary>
		public void TextBoxTmvr_druha_chlopChanged()
		{
			Model.tmvr_druha_chlop = textBoxTmvr_druha_chlop.Text == "" ? null : textBoxTmvr_druha_chlop.Text;
			checkBox_textBoxTmvr_druha_chlop.Checked = Model.tmvr_druha_chlop != null;
			SetValidationResult(Model.ValidateTmvr_druha_chlop, labelTmvr_druha_chlopError);
		}

		/// <summary>
		/// Same empty-to-null rule as the other text updaters. The validation label shows the
		/// result for whatever text remains.
		/// </summary>
		public void TextBoxTmvr_balonChanged()
		{
			Model.tmvr_balon = textBoxTmvr_balon.Text == "" ? null : textBoxTmvr_balon.Text;
			checkBox_textBoxTmvr_balon.Checked = Model.tmvr_balon != null;
			SetValidationResult(Model.ValidateTmvr_balon, labelTmvr_balonError);
		}

		/// <summary>
		/// Numeric updater. The checkbox follows whether the stored value is null.
		/// </summary>
		public void NullableBigIntegerTextBoxTmvr_balon_velChanged()
		{
			Model.tmvr_balon_vel = nullableBigIntegerTextBoxTmvr_balon_vel.Value;
			checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Checked = Model.tmvr_balon_vel != null;
			SetValidationResult(Model.ValidateTmvr_balon_vel, labelTmvr_balon_velError);
		}

		/// <summary>
		/// Numeric updater for system. It stores, syncs the checkbox, then validates.
		/// </summary>
		public void NullableBigIntegerTextBoxSystemChanged()
		{
			Model.system = nullableBigIntegerTextBoxSystem.Value;
			checkBox_nullableBigIntegerTextBoxSystem.Checked = Model.system != null;
			SetValidationResult(Model.ValidateSystem, labelSystemError);
		}

		/// <summary>
		/// Numeric updater for klip_pocet, independent of the number of items in the klip_typ list.
		/// </summary>
		public void NullableBigIntegerTextBoxKlip_pocetChanged()
		{
			Model.klip_pocet = nullableBigIntegerTextBoxKlip_pocet.Value;
			checkBox_nullableBigIntegerTextBoxKlip_pocet.Checked = Model.klip_pocet != null;
			SetValidationResult(Model.ValidateKlip_pocet, labelKlip_pocetError);
		}

		/// <summary>
		/// Text updater for embolizace, with the same empty-to-null rule.
		/// </summary>
		public void TextBoxEmbolizaceChanged()
		{
			Model.embolizace = textBoxEmbolizace.Text == "" ? null : textBoxEmbolizace.Text;
			checkBox_textBoxEmbolizace.Checked = Model.embolizace != null;
			SetValidationResult(Model.ValidateEmbolizace, labelEmbolizaceError);
		}

		/// <summary>
		/// Numeric updater for gradient_final_mi, following the store, sync, validate order.
		/// </summary>
		public void NullableBigIntegerTextBoxGradient_final_miChanged()
		{
			Model.gradient_final_mi = nullableBigIntegerTextBoxGradient_final_mi.Value;
			checkBox_nullableBigIntegerTextBoxGradient_final_mi.Checked = Model.gradient_final_mi != null;
			SetValidationResult(Model.ValidateGradient_final_mi, labelGradient_final_miError);
		}

		/// <summary>
		/// Decimal updater. The only difference from the BigInteger ones is the box type.
		/// </summary>
		public void NullableDecimalTextBoxMva_finalChanged()
		{
			Model.mva_final = nullableDecimalTextBoxMva_final.Value;
			checkBox_nullableDecimalTextBoxMva_final.Checked = Model.mva_final != null;
			SetValidationResult(Model.ValidateMva_final, labelMva_finalError);
		}

		/// <summary>
		/// Numeric updater for mva_final_metoda, separate from the decimal mva_final value.
		/// </summary>
		public void NullableBigIntegerTextBoxMva_final_metodaChanged()
		{
			Model.mva_final_metoda = nullableBigIntegerTextBoxMva_final_metoda.Value;
			checkBox_nullableBigIntegerTextBoxMva_final_metoda.Checked = Model.mva_final_metoda != null;
			SetValidationResult(Model.ValidateMva_final_metoda, labelMva_final_metodaError);
		}

		/// <summary>
		/// Numeric updater for regur_final_mi. A null Value unticks and disables the box.
		/// </summary>
		public void NullableBigIntegerTextBoxRegur_final_miChanged()
		{
			Model.regur_final_mi = nullableBigIntegerTextBoxRegur_final_mi.Value;
			checkBox_nullableBigIntegerTextBoxRegur_final_mi.Checked = Model.regur_final_mi != null;
			SetValidationResult(Model.ValidateRegur_final_mi, labelRegur_final_miError);
		}

		/// <summary>
		/// Numeric updater for uzaviraci_tech, same three steps.
		/// </summary>
		public void NullableBigIntegerTextBoxUzaviraci_techChanged()
		{
			Model.uzaviraci_tech = nullableBigIntegerTextBoxUzaviraci_tech.Value;
			checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Checked = Model.uzaviraci_tech != null;
			SetValidationResult(Model.ValidateUzaviraci_tech, labelUzaviraci_techError);
		}

		/// <summary>
		/// Last updater, for uzavirani_mitr. It follows the same store, sync and validate order as
		/// every other numeric field here.
		/// </summary>
		public void NullableBigIntegerTextBoxUzavirani_mitrChanged()
		{
			Model.uzavirani_mitr = nullableBigIntegerTextBoxUzavirani_mitr.Value;
			checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Checked = Model.uzavirani_mitr != null;
			SetValidationResult(Model.ValidateUzavirani_mitr, labelUzavirani_mitrError);
		}

		#region Designer

		/// <summary>
		/// InitializeComponent.
		/// </summary>
		public void InitializeComponent()
		{
		    this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
		    this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dataGridViewExTmvr_pristup = new obvaRel.Controls.DataGridViewEx();
		    this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
		    this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dataGridViewExTmvr_pristup_s = new obvaRel.Controls.DataGridViewEx();
		    this.checkBox_linkLabelExFluoroskopie = new System.Windows.Forms.CheckBox();
		    this.linkLabelExFluoroskopie = new obvaRel.Controls.LinkLabelEx();
		    this.labelFluoroskopieError = new System.Windows.Forms.Label();
		    this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
		    this.dataGridViewTextBoxColumnKod_klip = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dataGridViewExKlip_typ = new obvaRel.Controls.DataGridViewEx();
		    this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
		    this.dataGridViewTextBoxColumnKod3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dataGridViewExSoubezne_mitr = new obvaRel.Controls.DataGridViewEx();
		    this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxTyp_katetrizace = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelTyp_katetrizaceError = new System.Windows.Forms.Label();
		    this.checkBox_textBoxTmvr_implantat = new System.Windows.Forms.CheckBox();
		    this.textBoxTmvr_implantat = new System.Windows.Forms.TextBox();
		    this.labelTmvr_implantatError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxTyp_nahrady = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxTyp_nahrady = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelTyp_nahradyError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxTmvr_vel = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxTmvr_vel = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelTmvr_velError = new System.Windows.Forms.Label();
		    this.checkBox_textBoxTmvr_druha_chlop = new System.Windows.Forms.CheckBox();
		    this.textBoxTmvr_druha_chlop = new System.Windows.Forms.TextBox();
		    this.labelTmvr_druha_chlopError = new System.Windows.Forms.Label();
		    this.checkBox_textBoxTmvr_balon = new System.Windows.Forms.CheckBox();
		    this.textBoxTmvr_balon = new System.Windows.Forms.TextBox();
		    this.labelTmvr_balonError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxTmvr_balon_vel = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelTmvr_balon_velError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxSystem = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxSystem = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelSystemError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxKlip_pocet = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxKlip_pocet = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelKlip_pocetError = new System.Windows.Forms.Label();
		    this.checkBox_textBoxEmbolizace = new System.Windows.Forms.CheckBox();
		    this.textBoxEmbolizace = new System.Windows.Forms.TextBox();
		    this.labelEmbolizaceError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxGradient_final_mi = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxGradient_final_mi = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelGradient_final_miError = new System.Windows.Forms.Label();
		    this.checkBox_nullableDecimalTextBoxMva_final = new System.Windows.Forms.CheckBox();
		    this.nullableDecimalTextBoxMva_final = new obvaRel.Controls.NullableDecimalTextBox();
		    this.labelMva_finalError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxMva_final_metoda = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxMva_final_metoda = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelMva_final_metodaError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxRegur_final_mi = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxRegur_final_mi = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelRegur_final_miError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxUzaviraci_tech = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelUzaviraci_techError = new System.Windows.Forms.Label();
		    this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr = new System.Windows.Forms.CheckBox();
		    this.nullableBigIntegerTextBoxUzavirani_mitr = new obvaRel.Controls.NullableBigIntegerTextBox();
		    this.labelUzavirani_mitrError = new System.Windows.Forms.Label();
		    this.SuspendLayout();
		    // 
		    // linkLabelEx
		    // 
		    this.Controls.Add(this.linkLabelEx);
		    this.linkLabelEx.Name = "linkLabelEx";
		    this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
		    this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
		    this.linkLabelEx.Text = "tmvr_pristup";
		    this.linkLabelEx.AutoEllipsis = true;
		    this.linkLabelEx.SetToolTip("Přístupové místo 1 (Mi), dle číselníku");
		    this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // dataGridViewTextBoxColumnKod
		    // 
		    this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
		    this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
		    this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
		    this.dataGridViewTextBoxColumnKod.Width = 300;
		    // 
		    // dataGridViewExTmvr_pristup
		    // 
		    this.dataGridViewExTmvr_pristup.Name = "dataGridViewExTmvr_pristup";
		    this.dataGridViewExTmvr_pristup.Location = new System.Drawing.Point(5, 26);
		    this.dataGridViewExTmvr_pristup.Size = new System.Drawing.Size(550, 0);
		    this.dataGridViewExTmvr_pristup.AllowUserToAddRows = false;
		    this.dataGridViewExTmvr_pristup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		    this.dataGridViewExTmvr_pristup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.dataGridViewExTmvr_pristup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		    this.dataGridViewExTmvr_pristup.InitDragDropSupport();
		    this.dataGridViewExTmvr_pristup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		        this.dataGridViewTextBoxColumnKod});
		    this.dataGridViewExTmvr_pristup.SetToolTip("Přístupové místo 1 (Mi), dle číselníku");
		    this.dataGridViewExTmvr_pristup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.dataGridViewExTmvr_pristup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // linkLabelEx2
		    // 
		    this.Controls.Add(this.linkLabelEx2);
		    this.linkLabelEx2.Name = "linkLabelEx2";
		    this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
		    this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
		    this.linkLabelEx2.Text = "tmvr_pristup_s";
		    this.linkLabelEx2.AutoEllipsis = true;
		    this.linkLabelEx2.SetToolTip("Přístupové místo 2 sekundární (Mi), dle číselníku");
		    this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // dataGridViewTextBoxColumnKod2
		    // 
		    this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
		    this.dataGridViewTextBoxColumnKod2.HeaderText = "kod";
		    this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
		    this.dataGridViewTextBoxColumnKod2.Width = 300;
		    // 
		    // dataGridViewExTmvr_pristup_s
		    // 
		    this.dataGridViewExTmvr_pristup_s.Name = "dataGridViewExTmvr_pristup_s";
		    this.dataGridViewExTmvr_pristup_s.Location = new System.Drawing.Point(5, 47);
		    this.dataGridViewExTmvr_pristup_s.Size = new System.Drawing.Size(550, 0);
		    this.dataGridViewExTmvr_pristup_s.AllowUserToAddRows = false;
		    this.dataGridViewExTmvr_pristup_s.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		    this.dataGridViewExTmvr_pristup_s.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.dataGridViewExTmvr_pristup_s.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		    this.dataGridViewExTmvr_pristup_s.InitDragDropSupport();
		    this.dataGridViewExTmvr_pristup_s.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		        this.dataGridViewTextBoxColumnKod2});
		    this.dataGridViewExTmvr_pristup_s.SetToolTip("Přístupové místo 2 sekundární (Mi), dle číselníku");
		    this.dataGridViewExTmvr_pristup_s.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.dataGridViewExTmvr_pristup_s.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_linkLabelExFluoroskopie
		    // 
		    this.Controls.Add(this.checkBox_linkLabelExFluoroskopie);
		    this.checkBox_linkLabelExFluoroskopie.Name = "checkBox_linkLabelExFluoroskopie";
		    this.checkBox_linkLabelExFluoroskopie.Location = new System.Drawing.Point(5, 47);
		    this.checkBox_linkLabelExFluoroskopie.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_linkLabelExFluoroskopie.Text = "fluoroskopie";
		    this.checkBox_linkLabelExFluoroskopie.AutoEllipsis = true;
		    this.checkBox_linkLabelExFluoroskopie.SetToolTip("Čas fluoroskopie a dávka záření (pro typ výkonu 4, 5 a 6)");
		    this.checkBox_linkLabelExFluoroskopie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_linkLabelExFluoroskopie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // linkLabelExFluoroskopie
		    // 
		    this.Controls.Add(this.linkLabelExFluoroskopie);
		    this.linkLabelExFluoroskopie.Name = "linkLabelExFluoroskopie";
		    this.linkLabelExFluoroskopie.Location = new System.Drawing.Point(156, 47);
		    this.linkLabelExFluoroskopie.Size = new System.Drawing.Size(300, 21);
		    this.linkLabelExFluoroskopie.Text = "Zobrazit";
		    this.linkLabelExFluoroskopie.SetToolTip("Čas fluoroskopie a dávka záření (pro typ výkonu 4, 5 a 6)");
		    this.linkLabelExFluoroskopie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.linkLabelExFluoroskopie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelFluoroskopieError
		    // 
		    this.Controls.Add(this.labelFluoroskopieError);
		    this.labelFluoroskopieError.Name = "labelFluoroskopieError";
		    this.labelFluoroskopieError.Location = new System.Drawing.Point(457, 47);
		    this.labelFluoroskopieError.Size = new System.Drawing.Size(150, 21);
		    this.labelFluoroskopieError.AutoEllipsis = true;
		    this.labelFluoroskopieError.ForeColor = System.Drawing.Color.Red;
		    this.labelFluoroskopieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelFluoroskopieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // linkLabelEx3
		    // 
		    this.Controls.Add(this.linkLabelEx3);
		    this.linkLabelEx3.Name = "linkLabelEx3";
		    this.linkLabelEx3.Location = new System.Drawing.Point(5, 68);
		    this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
		    this.linkLabelEx3.Text = "klip_typ";
		    this.linkLabelEx3.AutoEllipsis = true;
		    this.linkLabelEx3.SetToolTip("Typ klipů, dle číselníku");
		    this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // dataGridViewTextBoxColumnKod_klip
		    // 
		    this.dataGridViewTextBoxColumnKod_klip.Name = "dataGridViewTextBoxColumnKod_klip";
		    this.dataGridViewTextBoxColumnKod_klip.HeaderText = "kod_klip";
		    this.dataGridViewTextBoxColumnKod_klip.DataPropertyName = "kod_klip";
		    this.dataGridViewTextBoxColumnKod_klip.Width = 300;
		    // 
		    // dataGridViewExKlip_typ
		    // 
		    this.dataGridViewExKlip_typ.Name = "dataGridViewExKlip_typ";
		    this.dataGridViewExKlip_typ.Location = new System.Drawing.Point(5, 89);
		    this.dataGridViewExKlip_typ.Size = new System.Drawing.Size(550, 0);
		    this.dataGridViewExKlip_typ.AllowUserToAddRows = false;
		    this.dataGridViewExKlip_typ.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		    this.dataGridViewExKlip_typ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.dataGridViewExKlip_typ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		    this.dataGridViewExKlip_typ.InitDragDropSupport();
		    this.dataGridViewExKlip_typ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		        this.dataGridViewTextBoxColumnKod_klip});
		    this.dataGridViewExKlip_typ.SetToolTip("Typ klipů, dle číselníku");
		    this.dataGridViewExKlip_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.dataGridViewExKlip_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // linkLabelEx4
		    // 
		    this.Controls.Add(this.linkLabelEx4);
		    this.linkLabelEx4.Name = "linkLabelEx4";
		    this.linkLabelEx4.Location = new System.Drawing.Point(5, 89);
		    this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
		    this.linkLabelEx4.Text = "soubezne_mitr";
		    this.linkLabelEx4.AutoEllipsis = true;
		    this.linkLabelEx4.SetToolTip("Souběžné postupy TMVR , dle číselníku");
		    this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // dataGridViewTextBoxColumnKod3
		    // 
		    this.dataGridViewTextBoxColumnKod3.Name = "dataGridViewTextBoxColumnKod3";
		    this.dataGridViewTextBoxColumnKod3.HeaderText = "kod";
		    this.dataGridViewTextBoxColumnKod3.DataPropertyName = "kod";
		    this.dataGridViewTextBoxColumnKod3.Width = 300;
		    // 
		    // dataGridViewExSoubezne_mitr
		    // 
		    this.dataGridViewExSoubezne_mitr.Name = "dataGridViewExSoubezne_mitr";
		    this.dataGridViewExSoubezne_mitr.Location = new System.Drawing.Point(5, 110);
		    this.dataGridViewExSoubezne_mitr.Size = new System.Drawing.Size(550, 0);
		    this.dataGridViewExSoubezne_mitr.AllowUserToAddRows = false;
		    this.dataGridViewExSoubezne_mitr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		    this.dataGridViewExSoubezne_mitr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.dataGridViewExSoubezne_mitr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		    this.dataGridViewExSoubezne_mitr.InitDragDropSupport();
		    this.dataGridViewExSoubezne_mitr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		        this.dataGridViewTextBoxColumnKod3});
		    this.dataGridViewExSoubezne_mitr.SetToolTip("Souběžné postupy TMVR , dle číselníku");
		    this.dataGridViewExSoubezne_mitr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.dataGridViewExSoubezne_mitr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxTyp_katetrizace
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace);
		    this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Name = "checkBox_nullableBigIntegerTextBoxTyp_katetrizace";
		    this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Location = new System.Drawing.Point(5, 110);
		    this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Text = "typ_katetrizace";
		    this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.SetToolTip("Typ katetrizačního výkonu, dle číselníku");
		    this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxTyp_katetrizace
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxTyp_katetrizace);
		    this.nullableBigIntegerTextBoxTyp_katetrizace.Name = "nullableBigIntegerTextBoxTyp_katetrizace";
		    this.nullableBigIntegerTextBoxTyp_katetrizace.Location = new System.Drawing.Point(156, 110);
		    this.nullableBigIntegerTextBoxTyp_katetrizace.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxTyp_katetrizace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxTyp_katetrizace.SetToolTip("Typ katetrizačního výkonu, dle číselníku");
		    this.nullableBigIntegerTextBoxTyp_katetrizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxTyp_katetrizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelTyp_katetrizaceError
		    // 
		    this.Controls.Add(this.labelTyp_katetrizaceError);
		    this.labelTyp_katetrizaceError.Name = "labelTyp_katetrizaceError";
		    this.labelTyp_katetrizaceError.Location = new System.Drawing.Point(457, 110);
		    this.labelTyp_katetrizaceError.Size = new System.Drawing.Size(150, 21);
		    this.labelTyp_katetrizaceError.AutoEllipsis = true;
		    this.labelTyp_katetrizaceError.ForeColor = System.Drawing.Color.Red;
		    this.labelTyp_katetrizaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelTyp_katetrizaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_textBoxTmvr_implantat
		    // 
		    this.Controls.Add(this.checkBox_textBoxTmvr_implantat);
		    this.checkBox_textBoxTmvr_implantat.Name = "checkBox_textBoxTmvr_implantat";
		    this.checkBox_textBoxTmvr_implantat.Location = new System.Drawing.Point(5, 131);
		    this.checkBox_textBoxTmvr_implantat.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_textBoxTmvr_implantat.Text = "tmvr_implantat";
		    this.checkBox_textBoxTmvr_implantat.AutoEllipsis = true;
		    this.checkBox_textBoxTmvr_implantat.SetToolTip("Typ implantátu (protézy/prstence) Mi, dle číselníku");
		    this.checkBox_textBoxTmvr_implantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_textBoxTmvr_implantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // textBoxTmvr_implantat
		    // 
		    this.Controls.Add(this.textBoxTmvr_implantat);
		    this.textBoxTmvr_implantat.Name = "textBoxTmvr_implantat";
		    this.textBoxTmvr_implantat.Location = new System.Drawing.Point(156, 131);
		    this.textBoxTmvr_implantat.Size = new System.Drawing.Size(300, 21);
		    this.textBoxTmvr_implantat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.textBoxTmvr_implantat.SetToolTip("Typ implantátu (protézy/prstence) Mi, dle číselníku");
		    this.textBoxTmvr_implantat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.textBoxTmvr_implantat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelTmvr_implantatError
		    // 
		    this.Controls.Add(this.labelTmvr_implantatError);
		    this.labelTmvr_implantatError.Name = "labelTmvr_implantatError";
		    this.labelTmvr_implantatError.Location = new System.Drawing.Point(457, 131);
		    this.labelTmvr_implantatError.Size = new System.Drawing.Size(150, 21);
		    this.labelTmvr_implantatError.AutoEllipsis = true;
		    this.labelTmvr_implantatError.ForeColor = System.Drawing.Color.Red;
		    this.labelTmvr_implantatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelTmvr_implantatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxTyp_nahrady
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTyp_nahrady);
		    this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Name = "checkBox_nullableBigIntegerTextBoxTyp_nahrady";
		    this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Location = new System.Drawing.Point(5, 152);
		    this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Text = "typ_nahrady";
		    this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.SetToolTip("Typ použité náhrady Mi, Tr, dle číselníku");
		    this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxTyp_nahrady.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxTyp_nahrady
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxTyp_nahrady);
		    this.nullableBigIntegerTextBoxTyp_nahrady.Name = "nullableBigIntegerTextBoxTyp_nahrady";
		    this.nullableBigIntegerTextBoxTyp_nahrady.Location = new System.Drawing.Point(156, 152);
		    this.nullableBigIntegerTextBoxTyp_nahrady.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxTyp_nahrady.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxTyp_nahrady.SetToolTip("Typ použité náhrady Mi, Tr, dle číselníku");
		    this.nullableBigIntegerTextBoxTyp_nahrady.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxTyp_nahrady.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelTyp_nahradyError
		    // 
		    this.Controls.Add(this.labelTyp_nahradyError);
		    this.labelTyp_nahradyError.Name = "labelTyp_nahradyError";
		    this.labelTyp_nahradyError.Location = new System.Drawing.Point(457, 152);
		    this.labelTyp_nahradyError.Size = new System.Drawing.Size(150, 21);
		    this.labelTyp_nahradyError.AutoEllipsis = true;
		    this.labelTyp_nahradyError.ForeColor = System.Drawing.Color.Red;
		    this.labelTyp_nahradyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelTyp_nahradyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxTmvr_vel
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTmvr_vel);
		    this.checkBox_nullableBigIntegerTextBoxTmvr_vel.Name = "checkBox_nullableBigIntegerTextBoxTmvr_vel";
		    this.checkBox_nullableBigIntegerTextBoxTmvr_vel.Location = new System.Drawing.Point(5, 173);
		    this.checkBox_nullableBigIntegerTextBoxTmvr_vel.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxTmvr_vel.Text = "tmvr_vel";
		    this.checkBox_nullableBigIntegerTextBoxTmvr_vel.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxTmvr_vel.SetToolTip("Velikost použité mitrální náhrady [mm] (pouze pro typ výkonu 5)");
		    this.checkBox_nullableBigIntegerTextBoxTmvr_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxTmvr_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxTmvr_vel
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxTmvr_vel);
		    this.nullableBigIntegerTextBoxTmvr_vel.Name = "nullableBigIntegerTextBoxTmvr_vel";
		    this.nullableBigIntegerTextBoxTmvr_vel.Location = new System.Drawing.Point(156, 173);
		    this.nullableBigIntegerTextBoxTmvr_vel.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxTmvr_vel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxTmvr_vel.SetToolTip("Velikost použité mitrální náhrady [mm] (pouze pro typ výkonu 5)");
		    this.nullableBigIntegerTextBoxTmvr_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxTmvr_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelTmvr_velError
		    // 
		    this.Controls.Add(this.labelTmvr_velError);
		    this.labelTmvr_velError.Name = "labelTmvr_velError";
		    this.labelTmvr_velError.Location = new System.Drawing.Point(457, 173);
		    this.labelTmvr_velError.Size = new System.Drawing.Size(150, 21);
		    this.labelTmvr_velError.AutoEllipsis = true;
		    this.labelTmvr_velError.ForeColor = System.Drawing.Color.Red;
		    this.labelTmvr_velError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelTmvr_velError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_textBoxTmvr_druha_chlop
		    // 
		    this.Controls.Add(this.checkBox_textBoxTmvr_druha_chlop);
		    this.checkBox_textBoxTmvr_druha_chlop.Name = "checkBox_textBoxTmvr_druha_chlop";
		    this.checkBox_textBoxTmvr_druha_chlop.Location = new System.Drawing.Point(5, 194);
		    this.checkBox_textBoxTmvr_druha_chlop.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_textBoxTmvr_druha_chlop.Text = "tmvr_druha_chlop";
		    this.checkBox_textBoxTmvr_druha_chlop.AutoEllipsis = true;
		    this.checkBox_textBoxTmvr_druha_chlop.SetToolTip("Nutnost implantace 2. chlopně (pouze pro typ výkonu 5 a 6)");
		    this.checkBox_textBoxTmvr_druha_chlop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_textBoxTmvr_druha_chlop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // textBoxTmvr_druha_chlop
		    // 
		    this.Controls.Add(this.textBoxTmvr_druha_chlop);
		    this.textBoxTmvr_druha_chlop.Name = "textBoxTmvr_druha_chlop";
		    this.textBoxTmvr_druha_chlop.Location = new System.Drawing.Point(156, 194);
		    this.textBoxTmvr_druha_chlop.Size = new System.Drawing.Size(300, 21);
		    this.textBoxTmvr_druha_chlop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.textBoxTmvr_druha_chlop.SetToolTip("Nutnost implantace 2. chlopně (pouze pro typ výkonu 5 a 6)");
		    this.textBoxTmvr_druha_chlop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.textBoxTmvr_druha_chlop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelTmvr_druha_chlopError
		    // 
		    this.Controls.Add(this.labelTmvr_druha_chlopError);
		    this.labelTmvr_druha_chlopError.Name = "labelTmvr_druha_chlopError";
		    this.labelTmvr_druha_chlopError.Location = new System.Drawing.Point(457, 194);
		    this.labelTmvr_druha_chlopError.Size = new System.Drawing.Size(150, 21);
		    this.labelTmvr_druha_chlopError.AutoEllipsis = true;
		    this.labelTmvr_druha_chlopError.ForeColor = System.Drawing.Color.Red;
		    this.labelTmvr_druha_chlopError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelTmvr_druha_chlopError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_textBoxTmvr_balon
		    // 
		    this.Controls.Add(this.checkBox_textBoxTmvr_balon);
		    this.checkBox_textBoxTmvr_balon.Name = "checkBox_textBoxTmvr_balon";
		    this.checkBox_textBoxTmvr_balon.Location = new System.Drawing.Point(5, 215);
		    this.checkBox_textBoxTmvr_balon.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_textBoxTmvr_balon.Text = "tmvr_balon";
		    this.checkBox_textBoxTmvr_balon.AutoEllipsis = true;
		    this.checkBox_textBoxTmvr_balon.SetToolTip("Balonková dilatace mitrálního ústí, hodnoty: 1 - neprovedena, 2 - predilatace, 3 - postdilatace, (pouze pro typ výkonu 5)");
		    this.checkBox_textBoxTmvr_balon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_textBoxTmvr_balon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // textBoxTmvr_balon
		    // 
		    this.Controls.Add(this.textBoxTmvr_balon);
		    this.textBoxTmvr_balon.Name = "textBoxTmvr_balon";
		    this.textBoxTmvr_balon.Location = new System.Drawing.Point(156, 215);
		    this.textBoxTmvr_balon.Size = new System.Drawing.Size(300, 21);
		    this.textBoxTmvr_balon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.textBoxTmvr_balon.SetToolTip("Balonková dilatace mitrálního ústí, hodnoty: 1 - neprovedena, 2 - predilatace, 3 - postdilatace, (pouze pro typ výkonu 5)");
		    this.textBoxTmvr_balon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.textBoxTmvr_balon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelTmvr_balonError
		    // 
		    this.Controls.Add(this.labelTmvr_balonError);
		    this.labelTmvr_balonError.Name = "labelTmvr_balonError";
		    this.labelTmvr_balonError.Location = new System.Drawing.Point(457, 215);
		    this.labelTmvr_balonError.Size = new System.Drawing.Size(150, 21);
		    this.labelTmvr_balonError.AutoEllipsis = true;
		    this.labelTmvr_balonError.ForeColor = System.Drawing.Color.Red;
		    this.labelTmvr_balonError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelTmvr_balonError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxTmvr_balon_vel
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel);
		    this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Name = "checkBox_nullableBigIntegerTextBoxTmvr_balon_vel";
		    this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Location = new System.Drawing.Point(5, 236);
		    this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Text = "tmvr_balon_vel";
		    this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.SetToolTip("Průměr největšího balonku při balonkové dilataci Mi ústí [mm] (pouze pro typ výkonu 5)");
		    this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxTmvr_balon_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxTmvr_balon_vel
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxTmvr_balon_vel);
		    this.nullableBigIntegerTextBoxTmvr_balon_vel.Name = "nullableBigIntegerTextBoxTmvr_balon_vel";
		    this.nullableBigIntegerTextBoxTmvr_balon_vel.Location = new System.Drawing.Point(156, 236);
		    this.nullableBigIntegerTextBoxTmvr_balon_vel.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxTmvr_balon_vel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxTmvr_balon_vel.SetToolTip("Průměr největšího balonku při balonkové dilataci Mi ústí [mm] (pouze pro typ výkonu 5)");
		    this.nullableBigIntegerTextBoxTmvr_balon_vel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxTmvr_balon_vel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelTmvr_balon_velError
		    // 
		    this.Controls.Add(this.labelTmvr_balon_velError);
		    this.labelTmvr_balon_velError.Name = "labelTmvr_balon_velError";
		    this.labelTmvr_balon_velError.Location = new System.Drawing.Point(457, 236);
		    this.labelTmvr_balon_velError.Size = new System.Drawing.Size(150, 21);
		    this.labelTmvr_balon_velError.AutoEllipsis = true;
		    this.labelTmvr_balon_velError.ForeColor = System.Drawing.Color.Red;
		    this.labelTmvr_balon_velError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelTmvr_balon_velError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxSystem
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxSystem);
		    this.checkBox_nullableBigIntegerTextBoxSystem.Name = "checkBox_nullableBigIntegerTextBoxSystem";
		    this.checkBox_nullableBigIntegerTextBoxSystem.Location = new System.Drawing.Point(5, 257);
		    this.checkBox_nullableBigIntegerTextBoxSystem.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxSystem.Text = "system";
		    this.checkBox_nullableBigIntegerTextBoxSystem.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxSystem.SetToolTip("Použitý systém, dle číselníku");
		    this.checkBox_nullableBigIntegerTextBoxSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxSystem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxSystem
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxSystem);
		    this.nullableBigIntegerTextBoxSystem.Name = "nullableBigIntegerTextBoxSystem";
		    this.nullableBigIntegerTextBoxSystem.Location = new System.Drawing.Point(156, 257);
		    this.nullableBigIntegerTextBoxSystem.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxSystem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxSystem.SetToolTip("Použitý systém, dle číselníku");
		    this.nullableBigIntegerTextBoxSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxSystem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelSystemError
		    // 
		    this.Controls.Add(this.labelSystemError);
		    this.labelSystemError.Name = "labelSystemError";
		    this.labelSystemError.Location = new System.Drawing.Point(457, 257);
		    this.labelSystemError.Size = new System.Drawing.Size(150, 21);
		    this.labelSystemError.AutoEllipsis = true;
		    this.labelSystemError.ForeColor = System.Drawing.Color.Red;
		    this.labelSystemError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelSystemError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxKlip_pocet
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKlip_pocet);
		    this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Name = "checkBox_nullableBigIntegerTextBoxKlip_pocet";
		    this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Location = new System.Drawing.Point(5, 278);
		    this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Text = "klip_pocet";
		    this.checkBox_nullableBigIntegerTextBoxKlip_pocet.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxKlip_pocet.SetToolTip("Počet klipů (pouze pro typ výkonů 5 a 6)");
		    this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxKlip_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxKlip_pocet
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxKlip_pocet);
		    this.nullableBigIntegerTextBoxKlip_pocet.Name = "nullableBigIntegerTextBoxKlip_pocet";
		    this.nullableBigIntegerTextBoxKlip_pocet.Location = new System.Drawing.Point(156, 278);
		    this.nullableBigIntegerTextBoxKlip_pocet.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxKlip_pocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxKlip_pocet.SetToolTip("Počet klipů (pouze pro typ výkonů 5 a 6)");
		    this.nullableBigIntegerTextBoxKlip_pocet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxKlip_pocet.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelKlip_pocetError
		    // 
		    this.Controls.Add(this.labelKlip_pocetError);
		    this.labelKlip_pocetError.Name = "labelKlip_pocetError";
		    this.labelKlip_pocetError.Location = new System.Drawing.Point(457, 278);
		    this.labelKlip_pocetError.Size = new System.Drawing.Size(150, 21);
		    this.labelKlip_pocetError.AutoEllipsis = true;
		    this.labelKlip_pocetError.ForeColor = System.Drawing.Color.Red;
		    this.labelKlip_pocetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelKlip_pocetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_textBoxEmbolizace
		    // 
		    this.Controls.Add(this.checkBox_textBoxEmbolizace);
		    this.checkBox_textBoxEmbolizace.Name = "checkBox_textBoxEmbolizace";
		    this.checkBox_textBoxEmbolizace.Location = new System.Drawing.Point(5, 299);
		    this.checkBox_textBoxEmbolizace.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_textBoxEmbolizace.Text = "embolizace";
		    this.checkBox_textBoxEmbolizace.AutoEllipsis = true;
		    this.checkBox_textBoxEmbolizace.SetToolTip("Přístrojová embolizace (pouze pro typ výkonu 4, 5 a 6)");
		    this.checkBox_textBoxEmbolizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_textBoxEmbolizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // textBoxEmbolizace
		    // 
		    this.Controls.Add(this.textBoxEmbolizace);
		    this.textBoxEmbolizace.Name = "textBoxEmbolizace";
		    this.textBoxEmbolizace.Location = new System.Drawing.Point(156, 299);
		    this.textBoxEmbolizace.Size = new System.Drawing.Size(300, 21);
		    this.textBoxEmbolizace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.textBoxEmbolizace.SetToolTip("Přístrojová embolizace (pouze pro typ výkonu 4, 5 a 6)");
		    this.textBoxEmbolizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.textBoxEmbolizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelEmbolizaceError
		    // 
		    this.Controls.Add(this.labelEmbolizaceError);
		    this.labelEmbolizaceError.Name = "labelEmbolizaceError";
		    this.labelEmbolizaceError.Location = new System.Drawing.Point(457, 299);
		    this.labelEmbolizaceError.Size = new System.Drawing.Size(150, 21);
		    this.labelEmbolizaceError.AutoEllipsis = true;
		    this.labelEmbolizaceError.ForeColor = System.Drawing.Color.Red;
		    this.labelEmbolizaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelEmbolizaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxGradient_final_mi
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxGradient_final_mi);
		    this.checkBox_nullableBigIntegerTextBoxGradient_final_mi.Name = "checkBox_nullableBigIntegerTextBoxGradient_final_mi";
		    this.checkBox_nullableBigIntegerTextBoxGradient_final_mi.Location = new System.Drawing.Point(5, 320);
		    this.checkBox_nullableBigIntegerTextBoxGradient_final_mi.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxGradient_final_mi.Text = "gradient_final_mi";
		    this.checkBox_nullableBigIntegerTextBoxGradient_final_mi.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxGradient_final_mi.SetToolTip("Finální střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5)");
		    this.checkBox_nullableBigIntegerTextBoxGradient_final_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxGradient_final_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxGradient_final_mi
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxGradient_final_mi);
		    this.nullableBigIntegerTextBoxGradient_final_mi.Name = "nullableBigIntegerTextBoxGradient_final_mi";
		    this.nullableBigIntegerTextBoxGradient_final_mi.Location = new System.Drawing.Point(156, 320);
		    this.nullableBigIntegerTextBoxGradient_final_mi.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxGradient_final_mi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxGradient_final_mi.SetToolTip("Finální střední gradient na mitrální chlopni [mmHg] (pouze pro typ výkonu 5)");
		    this.nullableBigIntegerTextBoxGradient_final_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxGradient_final_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelGradient_final_miError
		    // 
		    this.Controls.Add(this.labelGradient_final_miError);
		    this.labelGradient_final_miError.Name = "labelGradient_final_miError";
		    this.labelGradient_final_miError.Location = new System.Drawing.Point(457, 320);
		    this.labelGradient_final_miError.Size = new System.Drawing.Size(150, 21);
		    this.labelGradient_final_miError.AutoEllipsis = true;
		    this.labelGradient_final_miError.ForeColor = System.Drawing.Color.Red;
		    this.labelGradient_final_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelGradient_final_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableDecimalTextBoxMva_final
		    // 
		    this.Controls.Add(this.checkBox_nullableDecimalTextBoxMva_final);
		    this.checkBox_nullableDecimalTextBoxMva_final.Name = "checkBox_nullableDecimalTextBoxMva_final";
		    this.checkBox_nullableDecimalTextBoxMva_final.Location = new System.Drawing.Point(5, 341);
		    this.checkBox_nullableDecimalTextBoxMva_final.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableDecimalTextBoxMva_final.Text = "mva_final";
		    this.checkBox_nullableDecimalTextBoxMva_final.AutoEllipsis = true;
		    this.checkBox_nullableDecimalTextBoxMva_final.SetToolTip("Výsledná plocha mitrálního ústí (MVA) [cm2] (pouze pro typ výkonu 5)");
		    this.checkBox_nullableDecimalTextBoxMva_final.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableDecimalTextBoxMva_final.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableDecimalTextBoxMva_final
		    // 
		    this.Controls.Add(this.nullableDecimalTextBoxMva_final);
		    this.nullableDecimalTextBoxMva_final.Name = "nullableDecimalTextBoxMva_final";
		    this.nullableDecimalTextBoxMva_final.Location = new System.Drawing.Point(156, 341);
		    this.nullableDecimalTextBoxMva_final.Size = new System.Drawing.Size(300, 21);
		    this.nullableDecimalTextBoxMva_final.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableDecimalTextBoxMva_final.SetToolTip("Výsledná plocha mitrálního ústí (MVA) [cm2] (pouze pro typ výkonu 5)");
		    this.nullableDecimalTextBoxMva_final.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableDecimalTextBoxMva_final.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelMva_finalError
		    // 
		    this.Controls.Add(this.labelMva_finalError);
		    this.labelMva_finalError.Name = "labelMva_finalError";
		    this.labelMva_finalError.Location = new System.Drawing.Point(457, 341);
		    this.labelMva_finalError.Size = new System.Drawing.Size(150, 21);
		    this.labelMva_finalError.AutoEllipsis = true;
		    this.labelMva_finalError.ForeColor = System.Drawing.Color.Red;
		    this.labelMva_finalError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelMva_finalError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxMva_final_metoda
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxMva_final_metoda);
		    this.checkBox_nullableBigIntegerTextBoxMva_final_metoda.Name = "checkBox_nullableBigIntegerTextBoxMva_final_metoda";
		    this.checkBox_nullableBigIntegerTextBoxMva_final_metoda.Location = new System.Drawing.Point(5, 362);
		    this.checkBox_nullableBigIntegerTextBoxMva_final_metoda.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxMva_final_metoda.Text = "mva_final_metoda";
		    this.checkBox_nullableBigIntegerTextBoxMva_final_metoda.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxMva_final_metoda.SetToolTip("Výsledná plocha Mi ústí (MVA)- Měřeno pomocí, dle číselníku");
		    this.checkBox_nullableBigIntegerTextBoxMva_final_metoda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxMva_final_metoda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxMva_final_metoda
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxMva_final_metoda);
		    this.nullableBigIntegerTextBoxMva_final_metoda.Name = "nullableBigIntegerTextBoxMva_final_metoda";
		    this.nullableBigIntegerTextBoxMva_final_metoda.Location = new System.Drawing.Point(156, 362);
		    this.nullableBigIntegerTextBoxMva_final_metoda.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxMva_final_metoda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxMva_final_metoda.SetToolTip("Výsledná plocha Mi ústí (MVA)- Měřeno pomocí, dle číselníku");
		    this.nullableBigIntegerTextBoxMva_final_metoda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxMva_final_metoda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelMva_final_metodaError
		    // 
		    this.Controls.Add(this.labelMva_final_metodaError);
		    this.labelMva_final_metodaError.Name = "labelMva_final_metodaError";
		    this.labelMva_final_metodaError.Location = new System.Drawing.Point(457, 362);
		    this.labelMva_final_metodaError.Size = new System.Drawing.Size(150, 21);
		    this.labelMva_final_metodaError.AutoEllipsis = true;
		    this.labelMva_final_metodaError.ForeColor = System.Drawing.Color.Red;
		    this.labelMva_final_metodaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelMva_final_metodaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxRegur_final_mi
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRegur_final_mi);
		    this.checkBox_nullableBigIntegerTextBoxRegur_final_mi.Name = "checkBox_nullableBigIntegerTextBoxRegur_final_mi";
		    this.checkBox_nullableBigIntegerTextBoxRegur_final_mi.Location = new System.Drawing.Point(5, 383);
		    this.checkBox_nullableBigIntegerTextBoxRegur_final_mi.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxRegur_final_mi.Text = "regur_final_mi";
		    this.checkBox_nullableBigIntegerTextBoxRegur_final_mi.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxRegur_final_mi.SetToolTip("Závažnost výsledné mitrální regurgitace, dle číselníku");
		    this.checkBox_nullableBigIntegerTextBoxRegur_final_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxRegur_final_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxRegur_final_mi
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxRegur_final_mi);
		    this.nullableBigIntegerTextBoxRegur_final_mi.Name = "nullableBigIntegerTextBoxRegur_final_mi";
		    this.nullableBigIntegerTextBoxRegur_final_mi.Location = new System.Drawing.Point(156, 383);
		    this.nullableBigIntegerTextBoxRegur_final_mi.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxRegur_final_mi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxRegur_final_mi.SetToolTip("Závažnost výsledné mitrální regurgitace, dle číselníku");
		    this.nullableBigIntegerTextBoxRegur_final_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxRegur_final_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelRegur_final_miError
		    // 
		    this.Controls.Add(this.labelRegur_final_miError);
		    this.labelRegur_final_miError.Name = "labelRegur_final_miError";
		    this.labelRegur_final_miError.Location = new System.Drawing.Point(457, 383);
		    this.labelRegur_final_miError.Size = new System.Drawing.Size(150, 21);
		    this.labelRegur_final_miError.AutoEllipsis = true;
		    this.labelRegur_final_miError.ForeColor = System.Drawing.Color.Red;
		    this.labelRegur_final_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelRegur_final_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxUzaviraci_tech
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech);
		    this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Name = "checkBox_nullableBigIntegerTextBoxUzaviraci_tech";
		    this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Location = new System.Drawing.Point(5, 404);
		    this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Text = "uzaviraci_tech";
		    this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.SetToolTip("Vaskulární uzavírací technika, dle číselníku");
		    this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxUzaviraci_tech.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxUzaviraci_tech
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxUzaviraci_tech);
		    this.nullableBigIntegerTextBoxUzaviraci_tech.Name = "nullableBigIntegerTextBoxUzaviraci_tech";
		    this.nullableBigIntegerTextBoxUzaviraci_tech.Location = new System.Drawing.Point(156, 404);
		    this.nullableBigIntegerTextBoxUzaviraci_tech.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxUzaviraci_tech.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxUzaviraci_tech.SetToolTip("Vaskulární uzavírací technika, dle číselníku");
		    this.nullableBigIntegerTextBoxUzaviraci_tech.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxUzaviraci_tech.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelUzaviraci_techError
		    // 
		    this.Controls.Add(this.labelUzaviraci_techError);
		    this.labelUzaviraci_techError.Name = "labelUzaviraci_techError";
		    this.labelUzaviraci_techError.Location = new System.Drawing.Point(457, 404);
		    this.labelUzaviraci_techError.Size = new System.Drawing.Size(150, 21);
		    this.labelUzaviraci_techError.AutoEllipsis = true;
		    this.labelUzaviraci_techError.ForeColor = System.Drawing.Color.Red;
		    this.labelUzaviraci_techError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelUzaviraci_techError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // checkBox_nullableBigIntegerTextBoxUzavirani_mitr
		    // 
		    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr);
		    this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Name = "checkBox_nullableBigIntegerTextBoxUzavirani_mitr";
		    this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Location = new System.Drawing.Point(5, 425);
		    this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Size = new System.Drawing.Size(150, 21);
		    this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Text = "uzavirani_mitr";
		    this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.AutoEllipsis = true;
		    this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.SetToolTip("Typ zařízení pro uzavírání cév, dle číselníku");
		    this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.checkBox_nullableBigIntegerTextBoxUzavirani_mitr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // nullableBigIntegerTextBoxUzavirani_mitr
		    // 
		    this.Controls.Add(this.nullableBigIntegerTextBoxUzavirani_mitr);
		    this.nullableBigIntegerTextBoxUzavirani_mitr.Name = "nullableBigIntegerTextBoxUzavirani_mitr";
		    this.nullableBigIntegerTextBoxUzavirani_mitr.Location = new System.Drawing.Point(156, 425);
		    this.nullableBigIntegerTextBoxUzavirani_mitr.Size = new System.Drawing.Size(300, 21);
		    this.nullableBigIntegerTextBoxUzavirani_mitr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.nullableBigIntegerTextBoxUzavirani_mitr.SetToolTip("Typ zařízení pro uzavírání cév, dle číselníku");
		    this.nullableBigIntegerTextBoxUzavirani_mitr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.nullableBigIntegerTextBoxUzavirani_mitr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // labelUzavirani_mitrError
		    // 
		    this.Controls.Add(this.labelUzavirani_mitrError);
		    this.labelUzavirani_mitrError.Name = "labelUzavirani_mitrError";
		    this.labelUzavirani_mitrError.Location = new System.Drawing.Point(457, 425);
		    this.labelUzavirani_mitrError.Size = new System.Drawing.Size(150, 21);
		    this.labelUzavirani_mitrError.AutoEllipsis = true;
		    this.labelUzavirani_mitrError.ForeColor = System.Drawing.Color.Red;
		    this.labelUzavirani_mitrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.labelUzavirani_mitrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    // 
		    // UserControlTmvropType
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		    this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		    this.ClientSize = new System.Drawing.Size(610, 451);
		    this.Name = "userControlTmvropType";
		    this.Text = "userControlTmvropType";
		    this.ResumeLayout(false);
		}

		/// <summary>
		/// ToString.
		/// </summary>
		public override string ToString()
		{
			// string.Concat turns null into an empty string, so null members such as an unset
			// components field drop out of the list instead of failing.
			return new object[] { components, linkLabelEx, dataGridViewTextBoxColumnKod, dataGridViewExTmvr_pristup, linkLabelEx2, dataGridViewTextBoxColumnKod2, dataGridViewExTmvr_pristup_s, checkBox_linkLabelExFluoroskopie, linkLabelExFluoroskopie, labelFluoroskopieError, linkLabelEx3, dataGridViewTextBoxColumnKod_klip, dataGridViewExKlip_typ, linkLabelEx4, dataGridViewTextBoxColumnKod3, dataGridViewExSoubezne_mitr, checkBox_nullableBigIntegerTextBoxTyp_katetrizace, nullableBigIntegerTextBoxTyp_katetrizace, labelTyp_katetrizaceError, checkBox_textBoxTmvr_implantat, textBoxTmvr_implantat, labelTmvr_implantatError, checkBox_nullableBigIntegerTextBoxTyp_nahrady, nullableBigIntegerTextBoxTyp_nahrady, labelTyp_nahradyError, checkBox_nullableBigIntegerTextBoxTmvr_vel, nullableBigIntegerTextBoxTmvr_vel, labelTmvr_velError, checkBox_textBoxTmvr_druha_chlop, textBoxTmvr_druha_chlop, labelTmvr_druha_chlopError, checkBox_textBoxTmvr_balon, textBoxTmvr_balon, labelTmvr_balonError, checkBox_nullableBigIntegerTextBoxTmvr_balon_vel, nullableBigIntegerTextBoxTmvr_balon_vel, labelTmvr_balon_velError, checkBox_nullableBigIntegerTextBoxSystem, nullableBigIntegerTextBoxSystem, labelSystemError, checkBox_nullableBigIntegerTextBoxKlip_pocet, nullableBigIntegerTextBoxKlip_pocet, labelKlip_pocetError, checkBox_textBoxEmbolizace, textBoxEmbolizace, labelEmbolizaceError, checkBox_nullableBigIntegerTextBoxGradient_final_mi, nullableBigIntegerTextBoxGradient_final_mi, labelGradient_final_miError, checkBox_nullableDecimalTextBoxMva_final, nullableDecimalTextBoxMva_final, labelMva_finalError, checkBox_nullableBigIntegerTextBoxMva_final_metoda, nullableBigIntegerTextBoxMva_final_metoda, labelMva_final_metodaError, checkBox_nullableBigIntegerTextBoxRegur_final_mi, nullableBigIntegerTextBoxRegur_final_mi, labelRegur_final_miError, checkBox_nullableBigIntegerTextBoxUzaviraci_tech, nullableBigIntegerTextBoxUzaviraci_tech, labelUzaviraci_techError, checkBox_nullableBigIntegerTextBoxUzavirani_mitr, nullableBigIntegerTextBoxUzavirani_mitr, labelUzavirani_mitrError }.Select(o => string.Concat(o)).Where(o => o != "").Join(", ");
		}

		#endregion
	}
}
