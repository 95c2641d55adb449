/*
 * Edits one nkrprizType record in a Windows Forms user control. Each of fifteen optional scalar
 * fields gets a checkbox, an editor and a red error label, and four lists of code-list items are
 * edited in grids that open inside dialogs. The constructor builds the controls, and BindExact
 * must then be called to load the record, attach every handler, run layout and finally call
 * OnBound. Data moves both ways. Editor events go through the *Changed methods, which write the
 * model and revalidate, and checkboxes switch a field between a value and null. The model's
 * PropertyChanged pushes outside changes back into the editors, while the grids work directly on
 * the model's own lists and ListChanged keeps the link-label counts current.
 */
namespace Dasta4 {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using obvaRel.Controls;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.Numerics;
	using sx = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr;
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr;
	
	/// <summary>
	/// A form for one nkrprizType that validates through the record itself, reached via
	/// Validatable, and uses a VerticalFlowLayout pass to stack its rows after binding.
	/// </summary>
	public class UserControlNkrprizType : UserControlBaseWithCtx<Ctx> {
		
		
		/// <summary>
		/// Static, so a single assignment is shared by every instance of this control; the delegate
		/// receives the record.
		/// </summary>
		public static Action<nkrprizType> ledvinneAdd { get; set; }
		
		/// <summary>
		/// Static like the add hook; it receives the record and one code-list item and returns a
		/// Task&lt;bool&gt;.
		/// </summary>
		public static Func<nkrprizType, polozkaCiselnikaType, Task<bool>> ledvinneRemove { get; set; }
		
		
		/// <summary>
		/// Same shape and static sharing as ledvinneAdd.
		/// </summary>
		public static Action<nkrprizType> neurologickeAdd { get; set; }
		
		/// <summary>
		/// Same shape and static sharing as ledvinneRemove.
		/// </summary>
		public static Func<nkrprizType, polozkaCiselnikaType, Task<bool>> neurologickeRemove { get; set; }
		
		
		/// <summary>
		/// Same shape and static sharing as ledvinneAdd.
		/// </summary>
		public static Action<nkrprizType> pridruzenaAdd { get; set; }
		
		/// <summary>
		/// Same shape and static sharing as ledvinneRemove.
		/// </summary>
		public static Func<nkrprizType, polozkaCiselnikaType, Task<bool>> pridruzenaRemove { get; set; }
		
		
		/// <summary>
		/// Same shape and static sharing as ledvinneAdd.
		/// </summary>
		public static Action<nkrprizType> lecba_dm_kodAdd { get; set; }
		
		/// <summary>
		/// Same shape and static sharing as ledvinneRemove.
		/// </summary>
		public static Func<nkrprizType, polozkaCiselnikaType, Task<bool>> lecba_dm_kodRemove { get; set; }
		
		
		/// <summary>
		/// Every handler reads the record through this property at the moment the event fires
		/// rather than capturing the bound instance, so whatever Model holds then is the record
		/// that gets written.
		/// </summary>
		public nkrprizType Model { get; set; }

		/// <summary>
		/// The controls exist only after InitializeComponent, so BindExact can run only once
		/// construction has finished.
		/// </summary>
		public UserControlNkrprizType() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Gives the base class the bound record to validate; it is null until BindExact has stored
		/// a model.
		/// </summary>
		public override IValidatable Validatable => Model;
		
		/// <summary>
		/// Copied into every nested item editor that the list dialogs create, so nested editors
		/// validate under the same profile as this control.
		/// </summary>
		public override ValidationProfile Profile { get; set; }
		
		/// <summary>
		/// The cast throws InvalidCastException for any other model type. A null passes the cast,
		/// and on a fresh control, where Model is still null, the equality check in BindExact turns
		/// it into a no-op.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((nkrprizType)model);
		}
		
		/// <summary>
		/// The model must not be null unless it equals the current Model, because its four lists
		/// and its PropertyChanged event are used directly. Step order matters: handlers are
		/// attached, then values are loaded, then labels are set, then layout runs, then OnBound is
		/// called.
		/// </summary>
		public void BindExact(nkrprizType model) {
			// Binding the same model twice is a no-op; every other call attaches a fresh set of
			// handlers, so binding a second model to one control leaves the earlier closures still
			// attached to the shared controls and to the earlier model's events.
			if(Model == model) return;
			
			// Stored before any handler is attached, because every closure below reads Model when
			// it runs.
			Model = model;
	
			
			// Each click builds a new dialog and adds a DoubleClick handler to the shared grid,
			// which is removed again when the dialog closes.
			linkLabelEx.Click += (o2, e2) => {
				// Declared before assignment; neither the edit action nor the double-click handler
				// reads it, only the buttons that are wired after it is created.
				UserControlDataGridView dg;
				
				
				// Edit works on the first selected row only and changes the bound item in place;
				// the dialog result is ignored, so cancelling does not undo changes the editor has
				// already written.
				Action edit = () => {
					if(dataGridViewExLedvinne.SelectedRows.Count > 0) {
						var item = (polozkaCiselnikaType)dataGridViewExLedvinne.SelectedRows[0].DataBoundItem;
						// Each edit uses a fresh nested editor that shares this control's Profile
						// and Ctx.
						var ctl = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx};
						ctl.BindExact(item);
						// The dialog title is the list name, the same text the link label starts
						// with.
						var dgg = new FormDialog(ctl){Text = ("ledvinne")};
						dgg.ShowDialog();
					}
				};
				
				// The delegate is kept in a local so that exactly this instance can be
				// unsubscribed after the dialog; a new lambda written at the removal point would
				// not match it and would not be removed.
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExLedvinne.DoubleClick += gridDoubleClick;
				
				// Anchored on all four sides so the grid panel stretches with the dialog.
				dg = new UserControlDataGridView{ 
					Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom
				};
				// The Edit button and a double click on a row run the same edit action, so both
				// act on the first selected row.
				dg.ButtonEdit.Click += (o, e) => edit();
				dg.ButtonAdd.Click += (o, e) => {
					// A new editor and a new item are created on every Add click; cancelling
					// discards both.
					var ctll = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx};
					// The new item gets its parent set before it is edited so that its validation
					// can see the enclosing record; it is added to the list only when the dialog
					// returns OK.
					ctll.BindExact(new polozkaCiselnikaType{__Parent = Model});
					var dgd = new FormDialog(ctll){Text = ("ledvinne")};
					if(dgd.ShowDialog() == DialogResult.OK) Model.ledvinne.Add(ctll.Model);
				};
				// Deleting rows from a grid bound to a binding list removes the matching items
				// from the model list as well.
				dg.ButtonDelete.Click += (o, e) => {
					foreach(DataGridViewRow item in dataGridViewExLedvinne.SelectedRows) {
						dataGridViewExLedvinne.Rows.Remove(item);
					}
				};
				// The grid is moved out of this control into the dialog panel, so it stays
				// parented there after the dialog closes unless something puts it back.
				dataGridViewExLedvinne.Dock = DockStyle.Fill;
				dg.PanelDgv.Controls.Add(dataGridViewExLedvinne);
				// ShowDialog blocks, so the unsubscribe on the next lines runs only after the user
				// closes the list dialog.
				var dgg1 = new FormDialog(dg){Text = ("ledvinne")};
				dgg1.ShowDialog();
				// Without this removal, each further click on the link would add another handler,
				// and one double click would open several editors.
				dataGridViewExLedvinne.DoubleClick -= gridDoubleClick;
			};
			
			// Same flow as the ledvinne link, working on the neurologicke grid and list, with
			// every dialog titled neurologicke.
			linkLabelEx2.Click += (o2, e2) => {
				UserControlDataGridView dg;
				
				
				Action edit = () => {
					if(dataGridViewExNeurologicke.SelectedRows.Count > 0) {
						var item = (polozkaCiselnikaType)dataGridViewExNeurologicke.SelectedRows[0].DataBoundItem;
						var ctl = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx};
						ctl.BindExact(item);
						var dgg = new FormDialog(ctl){Text = ("neurologicke")};
						dgg.ShowDialog();
					}
				};
				
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExNeurologicke.DoubleClick += gridDoubleClick;
				
				dg = new UserControlDataGridView{ 
					Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom
				};
				dg.ButtonEdit.Click += (o, e) => edit();
				dg.ButtonAdd.Click += (o, e) => {
					var ctll = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx};
					ctll.BindExact(new polozkaCiselnikaType{__Parent = Model});
					var dgd = new FormDialog(ctll){Text = ("neurologicke")};
					if(dgd.ShowDialog() == DialogResult.OK) Model.neurologicke.Add(ctll.Model);
				};
				dg.ButtonDelete.Click += (o, e) => {
					foreach(DataGridViewRow item in dataGridViewExNeurologicke.SelectedRows) {
						dataGridViewExNeurologicke.Rows.Remove(item);
					}
				};
				dataGridViewExNeurologicke.Dock = DockStyle.Fill;
				dg.PanelDgv.Controls.Add(dataGridViewExNeurologicke);
				var dgg1 = new FormDialog(dg){Text = ("neurologicke")};
				dgg1.ShowDialog();
				dataGridViewExNeurologicke.DoubleClick -= gridDoubleClick;
			};
			
			// Same flow as the ledvinne link, working on the pridruzena grid and list, with every
			// dialog titled pridruzena.
			linkLabelEx3.Click += (o2, e2) => {
				UserControlDataGridView dg;
				
				
				Action edit = () => {
					if(dataGridViewExPridruzena.SelectedRows.Count > 0) {
						var item = (polozkaCiselnikaType)dataGridViewExPridruzena.SelectedRows[0].DataBoundItem;
						var ctl = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx};
						ctl.BindExact(item);
						var dgg = new FormDialog(ctl){Text = ("pridruzena")};
						dgg.ShowDialog();
					}
				};
				
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExPridruzena.DoubleClick += gridDoubleClick;
				
				dg = new UserControlDataGridView{ 
					Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom
				};
				dg.ButtonEdit.Click += (o, e) => edit();
				dg.ButtonAdd.Click += (o, e) => {
					var ctll = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx};
					ctll.BindExact(new polozkaCiselnikaType{__Parent = Model});
					var dgd = new FormDialog(ctll){Text = ("pridruzena")};
					if(dgd.ShowDialog() == DialogResult.OK) Model.pridruzena.Add(ctll.Model);
				};
				dg.ButtonDelete.Click += (o, e) => {
					foreach(DataGridViewRow item in dataGridViewExPridruzena.SelectedRows) {
						dataGridViewExPridruzena.Rows.Remove(item);
					}
				};
				dataGridViewExPridruzena.Dock = DockStyle.Fill;
				dg.PanelDgv.Controls.Add(dataGridViewExPridruzena);
				var dgg1 = new FormDialog(dg){Text = ("pridruzena")};
				dgg1.ShowDialog();
				dataGridViewExPridruzena.DoubleClick -= gridDoubleClick;
			};
			
			// Same flow as the ledvinne link, working on the lecba_dm_kod grid and list, with
			// every dialog titled lecba_dm_kod.
			linkLabelEx4.Click += (o2, e2) => {
				UserControlDataGridView dg;
				
				
				Action edit = () => {
					if(dataGridViewExLecba_dm_kod.SelectedRows.Count > 0) {
						var item = (polozkaCiselnikaType)dataGridViewExLecba_dm_kod.SelectedRows[0].DataBoundItem;
						var ctl = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx};
						ctl.BindExact(item);
						var dgg = new FormDialog(ctl){Text = ("lecba_dm_kod")};
						dgg.ShowDialog();
					}
				};
				
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExLecba_dm_kod.DoubleClick += gridDoubleClick;
				
				dg = new UserControlDataGridView{ 
					Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom
				};
				dg.ButtonEdit.Click += (o, e) => edit();
				dg.ButtonAdd.Click += (o, e) => {
					var ctll = new UserControlPolozkaCiselnikaType{Profile = Profile, Ctx = Ctx};
					ctll.BindExact(new polozkaCiselnikaType{__Parent = Model});
					var dgd = new FormDialog(ctll){Text = ("lecba_dm_kod")};
					if(dgd.ShowDialog() == DialogResult.OK) Model.lecba_dm_kod.Add(ctll.Model);
				};
				dg.ButtonDelete.Click += (o, e) => {
					foreach(DataGridViewRow item in dataGridViewExLecba_dm_kod.SelectedRows) {
						dataGridViewExLecba_dm_kod.Rows.Remove(item);
					}
				};
				dataGridViewExLecba_dm_kod.Dock = DockStyle.Fill;
				dg.PanelDgv.Controls.Add(dataGridViewExLecba_dm_kod);
				var dgg1 = new FormDialog(dg){Text = ("lecba_dm_kod")};
				dgg1.ShowDialog();
				dataGridViewExLecba_dm_kod.DoubleClick -= gridDoubleClick;
			};
			
			// The grids are bound to the model's own lists, so rows removed by the delete buttons
			// and items added by the add dialogs change the model directly, and the link label
			// counts follow through ListChanged.
			dataGridViewExLedvinne.DataSource = Model.ledvinne;
			
			dataGridViewExNeurologicke.DataSource = Model.neurologicke;
			
			dataGridViewExPridruzena.DataSource = Model.pridruzena;
			
			dataGridViewExLecba_dm_kod.DataSource = Model.lecba_dm_kod;
			
			
			
			// The validation label is filled before the value is loaded, so it shows the state of
			// the model as it arrived.
			SetValidationResult(Model.ValidateTabak, labelTabakError);
			
			// A null model value leaves whatever the box already holds; the checkbox below records
			// that the field is off.
			if(Model.tabak.HasValue) nullableBigIntegerTextBoxTabak.Value = Model.tabak.Value;
			// The checkbox and the enabled state both say whether the field is set, with null
			// meaning off.
			checkBox_nullableBigIntegerTextBoxTabak.Checked = nullableBigIntegerTextBoxTabak.Enabled = Model.tabak != null;
			// Both TextChanged and KeyUp push the box into the model, so a single keystroke can
			// write the value and revalidate twice.
			nullableBigIntegerTextBoxTabak.TextChanged += (o, e) => NullableBigIntegerTextBoxTabakChanged();
			// Attached only after the value is loaded, so loading does not echo back into the
			// model.
			nullableBigIntegerTextBoxTabak.KeyUp += (o, e) => NullableBigIntegerTextBoxTabakChanged();
			// Checking the box copies the current box value into the model and focuses it;
			// unchecking clears the model to null while the box keeps its text, so checking again
			// restores that value.
			checkBox_nullableBigIntegerTextBoxTabak.CheckedChanged += (e,o) => {
				// The chained assignment ties two states to the checkbox: an unchecked field has a
				// disabled editor and a hidden error label, so an unset field never shows an
				// error.
				labelTabakError.Visible =
				nullableBigIntegerTextBoxTabak.Enabled = checkBox_nullableBigIntegerTextBoxTabak.Checked;
				if(checkBox_nullableBigIntegerTextBoxTabak.Checked) {
					Model.tabak = nullableBigIntegerTextBoxTabak.Value;
					// Focus moves into the editor so the user can type straight after ticking the
					// box.
					nullableBigIntegerTextBoxTabak.Select();
				} else 
					Model.tabak = null;
			};
			// This repeats the state set above after the handler is attached; if the value is
			// unchanged CheckedChanged does not fire, so the model is not rewritten.
			checkBox_nullableBigIntegerTextBoxTabak.Checked = nullableBigIntegerTextBoxTabak.Enabled = 
				Model.tabak != null;
				
			// lecba_dm is a text field: null means off, and any other string, including an empty
			// one, is stored as it is.
			SetValidationResult(Model.ValidateLecba_dm, labelLecba_dmError);
			
			// Assigning Text raises TextChanged, but that handler is attached after this line, so
			// loading does not write back into the model.
			textBoxLecba_dm.Text = Model.lecba_dm;
			// For example, a model value of "" gives an empty box that is still checked and
			// enabled, because only null counts as off here.
			checkBox_textBoxLecba_dm.Checked = textBoxLecba_dm.Enabled = Model.lecba_dm != null;
			textBoxLecba_dm.TextChanged += (o, e) => TextBoxLecba_dmChanged();
			textBoxLecba_dm.KeyUp += (o, e) => TextBoxLecba_dmChanged();
			checkBox_textBoxLecba_dm.CheckedChanged += (e,o) => {
				labelLecba_dmError.Visible =
				textBoxLecba_dm.Enabled = checkBox_textBoxLecba_dm.Checked;
				if(checkBox_textBoxLecba_dm.Checked) {
					// Checking copies the box text unchanged, so ticking an empty box stores ""
					// rather than null, unlike the change handler, which maps "" to null.
					Model.lecba_dm = textBoxLecba_dm.Text;
					textBoxLecba_dm.Select();
				} else 
					Model.lecba_dm = null;
			};
			// As with tabak, this reapplies the loaded state with the handler attached; it fires
			// only if the state differs from the one set above.
			checkBox_textBoxLecba_dm.Checked = textBoxLecba_dm.Enabled = 
				Model.lecba_dm != null;
				
			// hypertenze follows the same whole-number pattern as tabak.
			SetValidationResult(Model.ValidateHypertenze, labelHypertenzeError);
			
			if(Model.hypertenze.HasValue) nullableBigIntegerTextBoxHypertenze.Value = Model.hypertenze.Value;
			// The checkbox starts ticked only when the model has a value; a null leaves both the
			// checkbox and the editor off.
			checkBox_nullableBigIntegerTextBoxHypertenze.Checked = nullableBigIntegerTextBoxHypertenze.Enabled = Model.hypertenze != null;
			nullableBigIntegerTextBoxHypertenze.TextChanged += (o, e) => NullableBigIntegerTextBoxHypertenzeChanged();
			// Rules for the other fields are the same as for tabak: null means off, and unchecking
			// clears the model while keeping what was typed.
			nullableBigIntegerTextBoxHypertenze.KeyUp += (o, e) => NullableBigIntegerTextBoxHypertenzeChanged();
			checkBox_nullableBigIntegerTextBoxHypertenze.CheckedChanged += (e,o) => {
				labelHypertenzeError.Visible =
				nullableBigIntegerTextBoxHypertenze.Enabled = checkBox_nullableBigIntegerTextBoxHypertenze.Checked;
				if(checkBox_nullableBigIntegerTextBoxHypertenze.Checked) {
					Model.hypertenze = nullableBigIntegerTextBoxHypertenze.Value;
					nullableBigIntegerTextBoxHypertenze.Select();
				} else 
					Model.hypertenze = null;
			};
			checkBox_nullableBigIntegerTextBoxHypertenze.Checked = nullableBigIntegerTextBoxHypertenze.Enabled = 
				Model.hypertenze != null;
				
			// dyslipidemie follows the same text pattern as lecba_dm.
			SetValidationResult(Model.ValidateDyslipidemie, labelDyslipidemieError);
			
			// A null model value becomes an empty box, because TextBox turns a null Text into "".
			textBoxDyslipidemie.Text = Model.dyslipidemie;
			checkBox_textBoxDyslipidemie.Checked = textBoxDyslipidemie.Enabled = Model.dyslipidemie != null;
			textBoxDyslipidemie.TextChanged += (o, e) => TextBoxDyslipidemieChanged();
			textBoxDyslipidemie.KeyUp += (o, e) => TextBoxDyslipidemieChanged();
			checkBox_textBoxDyslipidemie.CheckedChanged += (e,o) => {
				labelDyslipidemieError.Visible =
				textBoxDyslipidemie.Enabled = checkBox_textBoxDyslipidemie.Checked;
				if(checkBox_textBoxDyslipidemie.Checked) {
					Model.dyslipidemie = textBoxDyslipidemie.Text;
					textBoxDyslipidemie.Select();
				} else 
					Model.dyslipidemie = null;
			};
			checkBox_textBoxDyslipidemie.Checked = textBoxDyslipidemie.Enabled = 
				Model.dyslipidemie != null;
				
			// kreatinin uses a decimal editor but otherwise follows the tabak pattern.
			SetValidationResult(Model.ValidateKreatinin, labelKreatininError);
			
			// Only a present value is written, so a null leaves the editor's existing content in
			// place.
			if(Model.kreatinin.HasValue) nullableDecimalTextBoxKreatinin.Value = Model.kreatinin.Value;
			checkBox_nullableDecimalTextBoxKreatinin.Checked = nullableDecimalTextBoxKreatinin.Enabled = Model.kreatinin != null;
			nullableDecimalTextBoxKreatinin.TextChanged += (o, e) => NullableDecimalTextBoxKreatininChanged();
			nullableDecimalTextBoxKreatinin.KeyUp += (o, e) => NullableDecimalTextBoxKreatininChanged();
			checkBox_nullableDecimalTextBoxKreatinin.CheckedChanged += (e,o) => {
				labelKreatininError.Visible =
				nullableDecimalTextBoxKreatinin.Enabled = checkBox_nullableDecimalTextBoxKreatinin.Checked;
				if(checkBox_nullableDecimalTextBoxKreatinin.Checked) {
					// Ticking the box copies the decimal editor's current Value into the model.
					Model.kreatinin = nullableDecimalTextBoxKreatinin.Value;
					nullableDecimalTextBoxKreatinin.Select();
				} else 
					Model.kreatinin = null;
			};
			checkBox_nullableDecimalTextBoxKreatinin.Checked = nullableDecimalTextBoxKreatinin.Enabled = 
				Model.kreatinin != null;
				
			// plicni follows the whole-number pattern of tabak.
			SetValidationResult(Model.ValidatePlicni, labelPlicniError);
			
			if(Model.plicni.HasValue) nullableBigIntegerTextBoxPlicni.Value = Model.plicni.Value;
			checkBox_nullableBigIntegerTextBoxPlicni.Checked = nullableBigIntegerTextBoxPlicni.Enabled = Model.plicni != null;
			nullableBigIntegerTextBoxPlicni.TextChanged += (o, e) => NullableBigIntegerTextBoxPlicniChanged();
			nullableBigIntegerTextBoxPlicni.KeyUp += (o, e) => NullableBigIntegerTextBoxPlicniChanged();
			checkBox_nullableBigIntegerTextBoxPlicni.CheckedChanged += (e,o) => {
				labelPlicniError.Visible =
				nullableBigIntegerTextBoxPlicni.Enabled = checkBox_nullableBigIntegerTextBoxPlicni.Checked;
				if(checkBox_nullableBigIntegerTextBoxPlicni.Checked) {
					Model.plicni = nullableBigIntegerTextBoxPlicni.Value;
					nullableBigIntegerTextBoxPlicni.Select();
				} else 
					Model.plicni = null;
			};
			checkBox_nullableBigIntegerTextBoxPlicni.Checked = nullableBigIntegerTextBoxPlicni.Enabled = 
				Model.plicni != null;
				
			// neur_dysfunkce follows the text pattern of lecba_dm.
			SetValidationResult(Model.ValidateNeur_dysfunkce, labelNeur_dysfunkceError);
			
			textBoxNeur_dysfunkce.Text = Model.neur_dysfunkce;
			checkBox_textBoxNeur_dysfunkce.Checked = textBoxNeur_dysfunkce.Enabled = Model.neur_dysfunkce != null;
			textBoxNeur_dysfunkce.TextChanged += (o, e) => TextBoxNeur_dysfunkceChanged();
			textBoxNeur_dysfunkce.KeyUp += (o, e) => TextBoxNeur_dysfunkceChanged();
			checkBox_textBoxNeur_dysfunkce.CheckedChanged += (e,o) => {
				labelNeur_dysfunkceError.Visible =
				textBoxNeur_dysfunkce.Enabled = checkBox_textBoxNeur_dysfunkce.Checked;
				if(checkBox_textBoxNeur_dysfunkce.Checked) {
					Model.neur_dysfunkce = textBoxNeur_dysfunkce.Text;
					textBoxNeur_dysfunkce.Select();
				} else 
					Model.neur_dysfunkce = null;
			};
			checkBox_textBoxNeur_dysfunkce.Checked = textBoxNeur_dysfunkce.Enabled = 
				Model.neur_dysfunkce != null;
				
			// tepen_mozek follows the text pattern of lecba_dm.
			SetValidationResult(Model.ValidateTepen_mozek, labelTepen_mozekError);
			
			textBoxTepen_mozek.Text = Model.tepen_mozek;
			checkBox_textBoxTepen_mozek.Checked = textBoxTepen_mozek.Enabled = Model.tepen_mozek != null;
			textBoxTepen_mozek.TextChanged += (o, e) => TextBoxTepen_mozekChanged();
			textBoxTepen_mozek.KeyUp += (o, e) => TextBoxTepen_mozekChanged();
			checkBox_textBoxTepen_mozek.CheckedChanged += (e,o) => {
				labelTepen_mozekError.Visible =
				textBoxTepen_mozek.Enabled = checkBox_textBoxTepen_mozek.Checked;
				if(checkBox_textBoxTepen_mozek.Checked) {
					Model.tepen_mozek = textBoxTepen_mozek.Text;
					textBoxTepen_mozek.Select();
				} else 
					Model.tepen_mozek = null;
			};
			checkBox_textBoxTepen_mozek.Checked = textBoxTepen_mozek.Enabled = 
				Model.tepen_mozek != null;
				
			// perif_tepen follows the text pattern of lecba_dm.
			SetValidationResult(Model.ValidatePerif_tepen, labelPerif_tepenError);
			
			textBoxPerif_tepen.Text = Model.perif_tepen;
			checkBox_textBoxPerif_tepen.Checked = textBoxPerif_tepen.Enabled = Model.perif_tepen != null;
			textBoxPerif_tepen.TextChanged += (o, e) => TextBoxPerif_tepenChanged();
			textBoxPerif_tepen.KeyUp += (o, e) => TextBoxPerif_tepenChanged();
			checkBox_textBoxPerif_tepen.CheckedChanged += (e,o) => {
				labelPerif_tepenError.Visible =
				textBoxPerif_tepen.Enabled = checkBox_textBoxPerif_tepen.Checked;
				if(checkBox_textBoxPerif_tepen.Checked) {
					Model.perif_tepen = textBoxPerif_tepen.Text;
					textBoxPerif_tepen.Select();
				} else 
					Model.perif_tepen = null;
			};
			checkBox_textBoxPerif_tepen.Checked = textBoxPerif_tepen.Enabled = 
				Model.perif_tepen != null;
				
			// rytmus follows the whole-number pattern of tabak.
			SetValidationResult(Model.ValidateRytmus, labelRytmusError);
			
			if(Model.rytmus.HasValue) nullableBigIntegerTextBoxRytmus.Value = Model.rytmus.Value;
			checkBox_nullableBigIntegerTextBoxRytmus.Checked = nullableBigIntegerTextBoxRytmus.Enabled = Model.rytmus != null;
			nullableBigIntegerTextBoxRytmus.TextChanged += (o, e) => NullableBigIntegerTextBoxRytmusChanged();
			nullableBigIntegerTextBoxRytmus.KeyUp += (o, e) => NullableBigIntegerTextBoxRytmusChanged();
			checkBox_nullableBigIntegerTextBoxRytmus.CheckedChanged += (e,o) => {
				labelRytmusError.Visible =
				nullableBigIntegerTextBoxRytmus.Enabled = checkBox_nullableBigIntegerTextBoxRytmus.Checked;
				if(checkBox_nullableBigIntegerTextBoxRytmus.Checked) {
					Model.rytmus = nullableBigIntegerTextBoxRytmus.Value;
					nullableBigIntegerTextBoxRytmus.Select();
				} else 
					Model.rytmus = null;
			};
			checkBox_nullableBigIntegerTextBoxRytmus.Checked = nullableBigIntegerTextBoxRytmus.Enabled = 
				Model.rytmus != null;
				
			// fib_sini follows the whole-number pattern of tabak.
			SetValidationResult(Model.ValidateFib_sini, labelFib_siniError);
			
			if(Model.fib_sini.HasValue) nullableBigIntegerTextBoxFib_sini.Value = Model.fib_sini.Value;
			checkBox_nullableBigIntegerTextBoxFib_sini.Checked = nullableBigIntegerTextBoxFib_sini.Enabled = Model.fib_sini != null;
			nullableBigIntegerTextBoxFib_sini.TextChanged += (o, e) => NullableBigIntegerTextBoxFib_siniChanged();
			nullableBigIntegerTextBoxFib_sini.KeyUp += (o, e) => NullableBigIntegerTextBoxFib_siniChanged();
			checkBox_nullableBigIntegerTextBoxFib_sini.CheckedChanged += (e,o) => {
				labelFib_siniError.Visible =
				nullableBigIntegerTextBoxFib_sini.Enabled = checkBox_nullableBigIntegerTextBoxFib_sini.Checked;
				if(checkBox_nullableBigIntegerTextBoxFib_sini.Checked) {
					Model.fib_sini = nullableBigIntegerTextBoxFib_sini.Value;
					nullableBigIntegerTextBoxFib_sini.Select();
				} else 
					Model.fib_sini = null;
			};
			checkBox_nullableBigIntegerTextBoxFib_sini.Checked = nullableBigIntegerTextBoxFib_sini.Enabled = 
				Model.fib_sini != null;
				
			// datum_vzniku_fs uses a date picker; its checkbox drives Visible where the other
			// fields drive Enabled.
			SetValidationResult(Model.ValidateDatum_vzniku_fs, labelDatum_vzniku_fsError);
			
			// The date field toggles Visible instead of Enabled, so an unset date is hidden rather
			// than greyed out.
			if(Model.datum_vzniku_fs.HasValue) nullableDatePickerDatum_vzniku_fs.Value = Model.datum_vzniku_fs.Value;
			checkBox_nullableDatePickerDatum_vzniku_fs.Checked = nullableDatePickerDatum_vzniku_fs.Visible = Model.datum_vzniku_fs != null;
			// Only ValueChanged is watched here since the picker has no text to type into.
			nullableDatePickerDatum_vzniku_fs.ValueChanged += (o, e) => NullableDatePickerDatum_vzniku_fsChanged();
			// Unchecking hides both the picker and its error label; checking shows them and copies
			// the picker's current Value into the model.
			checkBox_nullableDatePickerDatum_vzniku_fs.CheckedChanged += (e,o) => {
				labelDatum_vzniku_fsError.Visible =
				nullableDatePickerDatum_vzniku_fs.Visible = checkBox_nullableDatePickerDatum_vzniku_fs.Checked;
				if(checkBox_nullableDatePickerDatum_vzniku_fs.Checked) {
					Model.datum_vzniku_fs = nullableDatePickerDatum_vzniku_fs.Value;
					nullableDatePickerDatum_vzniku_fs.Select();
				} else 
					Model.datum_vzniku_fs = null;
			};
			// Reapplies the loaded state with the handler attached, mirroring the other fields but
			// on Visible.
			checkBox_nullableDatePickerDatum_vzniku_fs.Checked = nullableDatePickerDatum_vzniku_fs.Visible = 
				Model.datum_vzniku_fs != null;
				
			// sinova_fibr follows the text pattern of lecba_dm.
			SetValidationResult(Model.ValidateSinova_fibr, labelSinova_fibrError);
			
			textBoxSinova_fibr.Text = Model.sinova_fibr;
			checkBox_textBoxSinova_fibr.Checked = textBoxSinova_fibr.Enabled = Model.sinova_fibr != null;
			textBoxSinova_fibr.TextChanged += (o, e) => TextBoxSinova_fibrChanged();
			textBoxSinova_fibr.KeyUp += (o, e) => TextBoxSinova_fibrChanged();
			checkBox_textBoxSinova_fibr.CheckedChanged += (e,o) => {
				labelSinova_fibrError.Visible =
				textBoxSinova_fibr.Enabled = checkBox_textBoxSinova_fibr.Checked;
				if(checkBox_textBoxSinova_fibr.Checked) {
					Model.sinova_fibr = textBoxSinova_fibr.Text;
					textBoxSinova_fibr.Select();
				} else 
					Model.sinova_fibr = null;
			};
			checkBox_textBoxSinova_fibr.Checked = textBoxSinova_fibr.Enabled = 
				Model.sinova_fibr != null;
				
			// flutter_sini follows the text pattern of lecba_dm.
			SetValidationResult(Model.ValidateFlutter_sini, labelFlutter_siniError);
			
			textBoxFlutter_sini.Text = Model.flutter_sini;
			checkBox_textBoxFlutter_sini.Checked = textBoxFlutter_sini.Enabled = Model.flutter_sini != null;
			textBoxFlutter_sini.TextChanged += (o, e) => TextBoxFlutter_siniChanged();
			textBoxFlutter_sini.KeyUp += (o, e) => TextBoxFlutter_siniChanged();
			checkBox_textBoxFlutter_sini.CheckedChanged += (e,o) => {
				labelFlutter_siniError.Visible =
				textBoxFlutter_sini.Enabled = checkBox_textBoxFlutter_sini.Checked;
				if(checkBox_textBoxFlutter_sini.Checked) {
					Model.flutter_sini = textBoxFlutter_sini.Text;
					textBoxFlutter_sini.Select();
				} else 
					Model.flutter_sini = null;
			};
			checkBox_textBoxFlutter_sini.Checked = textBoxFlutter_sini.Enabled = 
				Model.flutter_sini != null;
				
			// omez_pohyb follows the text pattern of lecba_dm.
			SetValidationResult(Model.ValidateOmez_pohyb, labelOmez_pohybError);
			
			textBoxOmez_pohyb.Text = Model.omez_pohyb;
			checkBox_textBoxOmez_pohyb.Checked = textBoxOmez_pohyb.Enabled = Model.omez_pohyb != null;
			textBoxOmez_pohyb.TextChanged += (o, e) => TextBoxOmez_pohybChanged();
			textBoxOmez_pohyb.KeyUp += (o, e) => TextBoxOmez_pohybChanged();
			checkBox_textBoxOmez_pohyb.CheckedChanged += (e,o) => {
				labelOmez_pohybError.Visible =
				textBoxOmez_pohyb.Enabled = checkBox_textBoxOmez_pohyb.Checked;
				if(checkBox_textBoxOmez_pohyb.Checked) {
					Model.omez_pohyb = textBoxOmez_pohyb.Text;
					textBoxOmez_pohyb.Select();
				} else 
					Model.omez_pohyb = null;
			};
			checkBox_textBoxOmez_pohyb.Checked = textBoxOmez_pohyb.Enabled = 
				Model.omez_pohyb != null;
				
			// The label shows the list name and, when it is not empty, the item count in brackets,
			// for example "ledvinne (3)"; an empty list shows just "ledvinne".
			linkLabelEx.Text ="ledvinne"+ (Model.ledvinne.Any() ? $" ({Model.ledvinne.Count})" : "");
			// The whole label text is rebuilt on every ListChanged, so any kind of list change
			// refreshes the count. For example, adding a fourth item to a three-item list changes
			// "ledvinne (3)" to "ledvinne (4)", and deleting the last item leaves "ledvinne".
			Model.ledvinne.ListChanged += (o, e) => linkLabelEx.Text ="ledvinne"+ (Model.ledvinne.Any() ? $" ({Model.ledvinne.Count})" : "");
			// Same label rule as ledvinne, for the neurologicke list.
			linkLabelEx2.Text ="neurologicke"+ (Model.neurologicke.Any() ? $" ({Model.neurologicke.Count})" : "");
			Model.neurologicke.ListChanged += (o, e) => linkLabelEx2.Text ="neurologicke"+ (Model.neurologicke.Any() ? $" ({Model.neurologicke.Count})" : "");
			// Same label rule as ledvinne, for the pridruzena list.
			linkLabelEx3.Text ="pridruzena"+ (Model.pridruzena.Any() ? $" ({Model.pridruzena.Count})" : "");
			Model.pridruzena.ListChanged += (o, e) => linkLabelEx3.Text ="pridruzena"+ (Model.pridruzena.Any() ? $" ({Model.pridruzena.Count})" : "");
			// Same label rule as ledvinne, for the lecba_dm_kod list.
			linkLabelEx4.Text ="lecba_dm_kod"+ (Model.lecba_dm_kod.Any() ? $" ({Model.lecba_dm_kod.Count})" : "");
			Model.lecba_dm_kod.ListChanged += (o, e) => linkLabelEx4.Text ="lecba_dm_kod"+ (Model.lecba_dm_kod.Any() ? $" ({Model.lecba_dm_kod.Count})" : "");
			
			// Changes to the model made elsewhere are pushed back into the boxes and revalidated;
			// property names must match the model's PropertyChanged names exactly or the field
			// stops refreshing.
			model.PropertyChanged += (o, e) => {
				// Only the fifteen scalar field names are handled; any other property name,
				// including the four list names, leaves the editors untouched.
				if(e.PropertyName == "tabak") {
					// Writing to the box raises its change handler, which writes the same value
					// back into the model; this ends only if the model does not raise
					// PropertyChanged again for an unchanged value.
					nullableBigIntegerTextBoxTabak.Value = Model.tabak;
					SetValidationResult(Model.ValidateTabak, labelTabakError);
				} else if(e.PropertyName == "lecba_dm") {
					// Setting Text raises TextChanged, which stores the box text back with ""
					// mapped to null. For example, if the model sets lecba_dm to "" while the box
					// shows "abc", the box empties, the handler stores null, and the field
					// unchecks.
					textBoxLecba_dm.Text = Model.lecba_dm;
					SetValidationResult(Model.ValidateLecba_dm, labelLecba_dmError);
				} else if(e.PropertyName == "hypertenze") {
					nullableBigIntegerTextBoxHypertenze.Value = Model.hypertenze;
					SetValidationResult(Model.ValidateHypertenze, labelHypertenzeError);
				} else if(e.PropertyName == "dyslipidemie") {
					textBoxDyslipidemie.Text = Model.dyslipidemie;
					SetValidationResult(Model.ValidateDyslipidemie, labelDyslipidemieError);
				} else if(e.PropertyName == "kreatinin") {
					// The decimal editor receives the nullable value directly, so a null clears
					// the editor, unlike the initial load, which skips nulls.
					nullableDecimalTextBoxKreatinin.Value = Model.kreatinin;
					SetValidationResult(Model.ValidateKreatinin, labelKreatininError);
				} else if(e.PropertyName == "plicni") {
					nullableBigIntegerTextBoxPlicni.Value = Model.plicni;
					SetValidationResult(Model.ValidatePlicni, labelPlicniError);
				} else if(e.PropertyName == "neur_dysfunkce") {
					textBoxNeur_dysfunkce.Text = Model.neur_dysfunkce;
					SetValidationResult(Model.ValidateNeur_dysfunkce, labelNeur_dysfunkceError);
				} else if(e.PropertyName == "tepen_mozek") {
					textBoxTepen_mozek.Text = Model.tepen_mozek;
					SetValidationResult(Model.ValidateTepen_mozek, labelTepen_mozekError);
				} else if(e.PropertyName == "perif_tepen") {
					textBoxPerif_tepen.Text = Model.perif_tepen;
					SetValidationResult(Model.ValidatePerif_tepen, labelPerif_tepenError);
				} else if(e.PropertyName == "rytmus") {
					nullableBigIntegerTextBoxRytmus.Value = Model.rytmus;
					SetValidationResult(Model.ValidateRytmus, labelRytmusError);
				} else if(e.PropertyName == "fib_sini") {
					nullableBigIntegerTextBoxFib_sini.Value = Model.fib_sini;
					SetValidationResult(Model.ValidateFib_sini, labelFib_siniError);
				} else if(e.PropertyName == "datum_vzniku_fs") {
					// Setting Value raises the picker's ValueChanged, which writes the model and
					// updates the checkbox, and through it the picker's visibility.
					nullableDatePickerDatum_vzniku_fs.Value = Model.datum_vzniku_fs;
					SetValidationResult(Model.ValidateDatum_vzniku_fs, labelDatum_vzniku_fsError);
				} else if(e.PropertyName == "sinova_fibr") {
					textBoxSinova_fibr.Text = Model.sinova_fibr;
					SetValidationResult(Model.ValidateSinova_fibr, labelSinova_fibrError);
				} else if(e.PropertyName == "flutter_sini") {
					textBoxFlutter_sini.Text = Model.flutter_sini;
					SetValidationResult(Model.ValidateFlutter_sini, labelFlutter_siniError);
				} else if(e.PropertyName == "omez_pohyb") {
					// Every branch writes its editor first and then revalidates, so the label
					// reflects the value the model now holds.
					textBoxOmez_pohyb.Text = Model.omez_pohyb;
					SetValidationResult(Model.ValidateOmez_pohyb, labelOmez_pohybError);
				}
			};
			
			// Layout runs after all values are loaded, so rows are laid out with their final
			// visibility.
			VerticalFlowLayout.DoLayout(this);
			// OnBound is called last, once handlers, values and layout are all in place.
			OnBound();
		}


		#region "Value changed"
		
		/// <summary>
		/// Typing into the box switches its checkbox on or off to match: an empty or unparsable box
		/// gives null and unchecks the field.
		/// </summary>
		public void NullableBigIntegerTextBoxTabakChanged() {
			// The model takes whatever Value the editor reports, null included.
			Model.tabak = nullableBigIntegerTextBoxTabak.Value;
			// Setting Checked here can fire CheckedChanged, which writes the same box value into
			// the model again.
			checkBox_nullableBigIntegerTextBoxTabak.Checked = Model.tabak != null;
			// Revalidation runs after the model is written, so the label matches the stored value.
			SetValidationResult(Model.ValidateTabak, labelTabakError);
		}
		
		/// <summary>
		/// An empty text box is stored as null instead of an empty string, so clearing the text
		/// unchecks the field and omits it from the model.
		/// </summary>
		public void TextBoxLecba_dmChanged() {
			Model.lecba_dm = textBoxLecba_dm.Text == "" ? null : textBoxLecba_dm.Text;
			// Clearing the box unchecks the field, and the checkbox handler then disables the box
			// and hides its error label. For example, deleting the last character leaves a
			// disabled, empty box with lecba_dm null, and the box stays disabled until it is
			// ticked again.
			checkBox_textBoxLecba_dm.Checked = Model.lecba_dm != null;
			SetValidationResult(Model.ValidateLecba_dm, labelLecba_dmError);
		}
		
		public void NullableBigIntegerTextBoxHypertenzeChanged() {
			// Same steps as the tabak handler: the editor value is written, the checkbox follows
			// null or not-null, and the field is revalidated.
			Model.hypertenze = nullableBigIntegerTextBoxHypertenze.Value;
			checkBox_nullableBigIntegerTextBoxHypertenze.Checked = Model.hypertenze != null;
			SetValidationResult(Model.ValidateHypertenze, labelHypertenzeError);
		}
		
		public void TextBoxDyslipidemieChanged() {
			// Same "" to null rule as lecba_dm, so emptying the box also disables it through the
			// checkbox handler.
			Model.dyslipidemie = textBoxDyslipidemie.Text == "" ? null : textBoxDyslipidemie.Text;
			checkBox_textBoxDyslipidemie.Checked = Model.dyslipidemie != null;
			SetValidationResult(Model.ValidateDyslipidemie, labelDyslipidemieError);
		}
		
		public void NullableDecimalTextBoxKreatininChanged() {
			// A null from the decimal editor unchecks the field, which disables the editor and
			// clears the model again through the checkbox handler.
			Model.kreatinin = nullableDecimalTextBoxKreatinin.Value;
			checkBox_nullableDecimalTextBoxKreatinin.Checked = Model.kreatinin != null;
			SetValidationResult(Model.ValidateKreatinin, labelKreatininError);
		}
		
		public void NullableBigIntegerTextBoxPlicniChanged() {
			// Same steps as the tabak handler.
			Model.plicni = nullableBigIntegerTextBoxPlicni.Value;
			checkBox_nullableBigIntegerTextBoxPlicni.Checked = Model.plicni != null;
			SetValidationResult(Model.ValidatePlicni, labelPlicniError);
		}
		
		public void TextBoxNeur_dysfunkceChanged() {
			// Same "" to null rule as lecba_dm.
			Model.neur_dysfunkce = textBoxNeur_dysfunkce.Text == "" ? null : textBoxNeur_dysfunkce.Text;
			checkBox_textBoxNeur_dysfunkce.Checked = Model.neur_dysfunkce != null;
			SetValidationResult(Model.ValidateNeur_dysfunkce, labelNeur_dysfunkceError);
		}
		
		public void TextBoxTepen_mozekChanged() {
			// Same "" to null rule as lecba_dm.
			Model.tepen_mozek = textBoxTepen_mozek.Text == "" ? null : textBoxTepen_mozek.Text;
			checkBox_textBoxTepen_mozek.Checked = Model.tepen_mozek != null;
			SetValidationResult(Model.ValidateTepen_mozek, labelTepen_mozekError);
		}
		
		public void TextBoxPerif_tepenChanged() {
			// Same "" to null rule as lecba_dm.
			Model.perif_tepen = textBoxPerif_tepen.Text == "" ? null : textBoxPerif_tepen.Text;
			checkBox_textBoxPerif_tepen.Checked = Model.perif_tepen != null;
			SetValidationResult(Model.ValidatePerif_tepen, labelPerif_tepenError);
		}
		
		public void NullableBigIntegerTextBoxRytmusChanged() {
			// Same steps as the tabak handler.
			Model.rytmus = nullableBigIntegerTextBoxRytmus.Value;
			checkBox_nullableBigIntegerTextBoxRytmus.Checked = Model.rytmus != null;
			SetValidationResult(Model.ValidateRytmus, labelRytmusError);
		}
		
		public void NullableBigIntegerTextBoxFib_siniChanged() {
			// Same steps as the tabak handler.
			Model.fib_sini = nullableBigIntegerTextBoxFib_sini.Value;
			checkBox_nullableBigIntegerTextBoxFib_sini.Checked = Model.fib_sini != null;
			SetValidationResult(Model.ValidateFib_sini, labelFib_siniError);
		}
		
		/// <summary>
		/// A cleared picker gives null, which unchecks the field and hides the picker through the
		/// checkbox handler.
		/// </summary>
		public void NullableDatePickerDatum_vzniku_fsChanged() {
			Model.datum_vzniku_fs = nullableDatePickerDatum_vzniku_fs.Value;
			checkBox_nullableDatePickerDatum_vzniku_fs.Checked = Model.datum_vzniku_fs != null;
			SetValidationResult(Model.ValidateDatum_vzniku_fs, labelDatum_vzniku_fsError);
		}
		
		public void TextBoxSinova_fibrChanged() {
			// Same "" to null rule as lecba_dm.
			Model.sinova_fibr = textBoxSinova_fibr.Text == "" ? null : textBoxSinova_fibr.Text;
			checkBox_textBoxSinova_fibr.Checked = Model.sinova_fibr != null;
			SetValidationResult(Model.ValidateSinova_fibr, labelSinova_fibrError);
		}
		
		public void TextBoxFlutter_siniChanged() {
			// Same "" to null rule as lecba_dm.
			Model.flutter_sini = textBoxFlutter_sini.Text == "" ? null : textBoxFlutter_sini.Text;
			checkBox_textBoxFlutter_sini.Checked = Model.flutter_sini != null;
			SetValidationResult(Model.ValidateFlutter_sini, labelFlutter_siniError);
		}
		
		public void TextBoxOmez_pohybChanged() {
			// Same "" to null rule as lecba_dm.
			Model.omez_pohyb = textBoxOmez_pohyb.Text == "" ? null : textBoxOmez_pohyb.Text;
			checkBox_textBoxOmez_pohyb.Checked = Model.omez_pohyb != null;
			SetValidationResult(Model.ValidateOmez_pohyb, labelOmez_pohybError);
		}
		

		
		#endregion

		/// <summary>
		/// Field rows are 21 px apart with three columns: a checkbox at x 5, 150 wide; an editor at
		/// x 156, 300 wide; and an error label at x 457, 150 wide. Each column starts one pixel
		/// after the previous one ends, for example 5 + 150 + 1 = 156 and 156 + 300 + 1 = 457. The
		/// four grids are sized 0 high and are not added to Controls, so they appear only when a
		/// link label moves one into its dialog.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExLedvinne = new obvaRel.Controls.DataGridViewEx();
			this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExNeurologicke = new obvaRel.Controls.DataGridViewEx();
			this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExPridruzena = new obvaRel.Controls.DataGridViewEx();
			this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExLecba_dm_kod = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_nullableBigIntegerTextBoxTabak = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxTabak = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelTabakError = new System.Windows.Forms.Label();
			this.checkBox_textBoxLecba_dm = new System.Windows.Forms.CheckBox();
			this.textBoxLecba_dm = new System.Windows.Forms.TextBox();
			this.labelLecba_dmError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxHypertenze = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxHypertenze = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelHypertenzeError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDyslipidemie = new System.Windows.Forms.CheckBox();
			this.textBoxDyslipidemie = new System.Windows.Forms.TextBox();
			this.labelDyslipidemieError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxKreatinin = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxKreatinin = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelKreatininError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPlicni = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPlicni = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPlicniError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNeur_dysfunkce = new System.Windows.Forms.CheckBox();
			this.textBoxNeur_dysfunkce = new System.Windows.Forms.TextBox();
			this.labelNeur_dysfunkceError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTepen_mozek = new System.Windows.Forms.CheckBox();
			this.textBoxTepen_mozek = new System.Windows.Forms.TextBox();
			this.labelTepen_mozekError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPerif_tepen = new System.Windows.Forms.CheckBox();
			this.textBoxPerif_tepen = new System.Windows.Forms.TextBox();
			this.labelPerif_tepenError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxRytmus = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxRytmus = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelRytmusError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxFib_sini = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxFib_sini = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelFib_siniError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerDatum_vzniku_fs = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerDatum_vzniku_fs = new obvaRel.Controls.NullableDatePicker();
			this.labelDatum_vzniku_fsError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSinova_fibr = new System.Windows.Forms.CheckBox();
			this.textBoxSinova_fibr = new System.Windows.Forms.TextBox();
			this.labelSinova_fibrError = new System.Windows.Forms.Label();
			this.checkBox_textBoxFlutter_sini = new System.Windows.Forms.CheckBox();
			this.textBoxFlutter_sini = new System.Windows.Forms.TextBox();
			this.labelFlutter_siniError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOmez_pohyb = new System.Windows.Forms.CheckBox();
			this.textBoxOmez_pohyb = new System.Windows.Forms.TextBox();
			this.labelOmez_pohybError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// linkLabelEx
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "ledvinne";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("Ledvinné onemocnění dle číselníku TypLedvinneOnemocneni (povinné pro uzavřený záznam)");
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// dataGridViewTextBoxColumnKod
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod.Width = 300;
			// dataGridViewExLedvinne
			this.dataGridViewExLedvinne.Name = "dataGridViewExLedvinne";
			this.dataGridViewExLedvinne.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExLedvinne.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExLedvinne.AllowUserToAddRows = false;
			this.dataGridViewExLedvinne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewExLedvinne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExLedvinne.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExLedvinne.InitDragDropSupport();
			this.dataGridViewExLedvinne.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod});
			this.dataGridViewExLedvinne.SetToolTip("Ledvinné onemocnění dle číselníku TypLedvinneOnemocneni (povinné pro uzavřený záznam)");
			this.dataGridViewExLedvinne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExLedvinne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelEx2
			this.linkLabelEx2.Name = "linkLabelEx2";
			this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
			this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx2.Text = "neurologicke";
			this.linkLabelEx2.AutoEllipsis = true;
			this.linkLabelEx2.SetToolTip("Anamnéza neurologického onemocnění dle číselníku NeurologickeOnemocneni");
			this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// dataGridViewTextBoxColumnKod2
			this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
			this.dataGridViewTextBoxColumnKod2.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod2.Width = 300;
			// dataGridViewExNeurologicke
			this.dataGridViewExNeurologicke.Name = "dataGridViewExNeurologicke";
			this.dataGridViewExNeurologicke.Location = new System.Drawing.Point(5, 47);
			this.dataGridViewExNeurologicke.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExNeurologicke.AllowUserToAddRows = false;
			this.dataGridViewExNeurologicke.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewExNeurologicke.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNeurologicke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNeurologicke.InitDragDropSupport();
			this.dataGridViewExNeurologicke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod2});
			this.dataGridViewExNeurologicke.SetToolTip("Anamnéza neurologického onemocnění dle číselníku NeurologickeOnemocneni");
			this.dataGridViewExNeurologicke.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExNeurologicke.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelEx3
			this.linkLabelEx3.Name = "linkLabelEx3";
			this.linkLabelEx3.Location = new System.Drawing.Point(5, 47);
			this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx3.Text = "pridruzena";
			this.linkLabelEx3.AutoEllipsis = true;
			this.linkLabelEx3.SetToolTip("Jiná přidružená onemocnění či komplikace dle číselníku PridruzenaOnemocneniAKompl" +
        "ikace");
			this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// dataGridViewTextBoxColumnKod3
			this.dataGridViewTextBoxColumnKod3.Name = "dataGridViewTextBoxColumnKod3";
			this.dataGridViewTextBoxColumnKod3.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod3.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod3.Width = 300;
			// dataGridViewExPridruzena
			this.dataGridViewExPridruzena.Name = "dataGridViewExPridruzena";
			this.dataGridViewExPridruzena.Location = new System.Drawing.Point(5, 68);
			this.dataGridViewExPridruzena.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExPridruzena.AllowUserToAddRows = false;
			this.dataGridViewExPridruzena.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewExPridruzena.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExPridruzena.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExPridruzena.InitDragDropSupport();
			this.dataGridViewExPridruzena.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod3});
			this.dataGridViewExPridruzena.SetToolTip("Jiná přidružená onemocnění či komplikace dle číselníku PridruzenaOnemocneniAKompl" +
        "ikace");
			this.dataGridViewExPridruzena.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExPridruzena.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// linkLabelEx4
			this.linkLabelEx4.Name = "linkLabelEx4";
			this.linkLabelEx4.Location = new System.Drawing.Point(5, 68);
			this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx4.Text = "lecba_dm_kod";
			this.linkLabelEx4.AutoEllipsis = true;
			this.linkLabelEx4.SetToolTip("Léčba diabetu mellitu dle číselníku LecbaDiabetuMellitu (povinné pro uzavřený zá" +
        "znam)");
			this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// dataGridViewTextBoxColumnKod4
			this.dataGridViewTextBoxColumnKod4.Name = "dataGridViewTextBoxColumnKod4";
			this.dataGridViewTextBoxColumnKod4.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod4.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod4.Width = 300;
			// dataGridViewExLecba_dm_kod
			this.dataGridViewExLecba_dm_kod.Name = "dataGridViewExLecba_dm_kod";
			this.dataGridViewExLecba_dm_kod.Location = new System.Drawing.Point(5, 89);
			this.dataGridViewExLecba_dm_kod.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExLecba_dm_kod.AllowUserToAddRows = false;
			this.dataGridViewExLecba_dm_kod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewExLecba_dm_kod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExLecba_dm_kod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExLecba_dm_kod.InitDragDropSupport();
			this.dataGridViewExLecba_dm_kod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKod4});
			this.dataGridViewExLecba_dm_kod.SetToolTip("Léčba diabetu mellitu dle číselníku LecbaDiabetuMellitu (povinné pro uzavřený zá" +
        "znam)");
			this.dataGridViewExLecba_dm_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExLecba_dm_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_nullableBigIntegerTextBoxTabak
			this.checkBox_nullableBigIntegerTextBoxTabak.Name = "checkBox_nullableBigIntegerTextBoxTabak";
			this.checkBox_nullableBigIntegerTextBoxTabak.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableBigIntegerTextBoxTabak.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxTabak.Text = "tabak";
			this.checkBox_nullableBigIntegerTextBoxTabak.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxTabak.SetToolTip("Abusus tabáku dle číselníku AbususTabaku (povinné pro uzavřený záznam)");
			this.checkBox_nullableBigIntegerTextBoxTabak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxTabak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// nullableBigIntegerTextBoxTabak
			this.nullableBigIntegerTextBoxTabak.Name = "nullableBigIntegerTextBoxTabak";
			this.nullableBigIntegerTextBoxTabak.Location = new System.Drawing.Point(156, 89);
			this.nullableBigIntegerTextBoxTabak.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxTabak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxTabak.SetToolTip("Abusus tabáku dle číselníku AbususTabaku (povinné pro uzavřený záznam)");
			this.nullableBigIntegerTextBoxTabak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxTabak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelTabakError
			this.labelTabakError.Name = "labelTabakError";
			this.labelTabakError.Location = new System.Drawing.Point(457, 89);
			this.labelTabakError.Size = new System.Drawing.Size(150, 21);
			this.labelTabakError.AutoEllipsis = true;
			this.labelTabakError.ForeColor = System.Drawing.Color.Red;
			this.labelTabakError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTabakError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxLecba_dm
			this.checkBox_textBoxLecba_dm.Name = "checkBox_textBoxLecba_dm";
			this.checkBox_textBoxLecba_dm.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxLecba_dm.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxLecba_dm.Text = "lecba_dm";
			this.checkBox_textBoxLecba_dm.AutoEllipsis = true;
			this.checkBox_textBoxLecba_dm.SetToolTip("Léčba diabetu mellitu (ano / ne)");
			this.checkBox_textBoxLecba_dm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxLecba_dm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxLecba_dm
			this.textBoxLecba_dm.Name = "textBoxLecba_dm";
			this.textBoxLecba_dm.Location = new System.Drawing.Point(156, 110);
			this.textBoxLecba_dm.Size = new System.Drawing.Size(300, 21);
			this.textBoxLecba_dm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLecba_dm.SetToolTip("Léčba diabetu mellitu (ano / ne)");
			this.textBoxLecba_dm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxLecba_dm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelLecba_dmError
			this.labelLecba_dmError.Name = "labelLecba_dmError";
			this.labelLecba_dmError.Location = new System.Drawing.Point(457, 110);
			this.labelLecba_dmError.Size = new System.Drawing.Size(150, 21);
			this.labelLecba_dmError.AutoEllipsis = true;
			this.labelLecba_dmError.ForeColor = System.Drawing.Color.Red;
			this.labelLecba_dmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLecba_dmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_nullableBigIntegerTextBoxHypertenze
			this.checkBox_nullableBigIntegerTextBoxHypertenze.Name = "checkBox_nullableBigIntegerTextBoxHypertenze";
			this.checkBox_nullableBigIntegerTextBoxHypertenze.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableBigIntegerTextBoxHypertenze.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxHypertenze.Text = "hypertenze";
			this.checkBox_nullableBigIntegerTextBoxHypertenze.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxHypertenze.SetToolTip("Anamnéza hypertenze dle číselníku AnamnezaHypertenzie (povinné pro uzavřený záz" +
        "nam)");
			this.checkBox_nullableBigIntegerTextBoxHypertenze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxHypertenze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// nullableBigIntegerTextBoxHypertenze
			this.nullableBigIntegerTextBoxHypertenze.Name = "nullableBigIntegerTextBoxHypertenze";
			this.nullableBigIntegerTextBoxHypertenze.Location = new System.Drawing.Point(156, 131);
			this.nullableBigIntegerTextBoxHypertenze.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxHypertenze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxHypertenze.SetToolTip("Anamnéza hypertenze dle číselníku AnamnezaHypertenzie (povinné pro uzavřený záz" +
        "nam)");
			this.nullableBigIntegerTextBoxHypertenze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxHypertenze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelHypertenzeError
			this.labelHypertenzeError.Name = "labelHypertenzeError";
			this.labelHypertenzeError.Location = new System.Drawing.Point(457, 131);
			this.labelHypertenzeError.Size = new System.Drawing.Size(150, 21);
			this.labelHypertenzeError.AutoEllipsis = true;
			this.labelHypertenzeError.ForeColor = System.Drawing.Color.Red;
			this.labelHypertenzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelHypertenzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxDyslipidemie
			this.checkBox_textBoxDyslipidemie.Name = "checkBox_textBoxDyslipidemie";
			this.checkBox_textBoxDyslipidemie.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxDyslipidemie.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDyslipidemie.Text = "dyslipidemie";
			this.checkBox_textBoxDyslipidemie.AutoEllipsis = true;
			this.checkBox_textBoxDyslipidemie.SetToolTip("Dyslipidemie (ano / ne) (povinné pro uzavřený záznam)");
			this.checkBox_textBoxDyslipidemie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDyslipidemie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxDyslipidemie
			this.textBoxDyslipidemie.Name = "textBoxDyslipidemie";
			this.textBoxDyslipidemie.Location = new System.Drawing.Point(156, 152);
			this.textBoxDyslipidemie.Size = new System.Drawing.Size(300, 21);
			this.textBoxDyslipidemie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDyslipidemie.SetToolTip("Dyslipidemie (ano / ne) (povinné pro uzavřený záznam)");
			this.textBoxDyslipidemie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDyslipidemie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelDyslipidemieError
			this.labelDyslipidemieError.Name = "labelDyslipidemieError";
			this.labelDyslipidemieError.Location = new System.Drawing.Point(457, 152);
			this.labelDyslipidemieError.Size = new System.Drawing.Size(150, 21);
			this.labelDyslipidemieError.AutoEllipsis = true;
			this.labelDyslipidemieError.ForeColor = System.Drawing.Color.Red;
			this.labelDyslipidemieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDyslipidemieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_nullableDecimalTextBoxKreatinin
			this.checkBox_nullableDecimalTextBoxKreatinin.Name = "checkBox_nullableDecimalTextBoxKreatinin";
			this.checkBox_nullableDecimalTextBoxKreatinin.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableDecimalTextBoxKreatinin.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxKreatinin.Text = "kreatinin";
			this.checkBox_nullableDecimalTextBoxKreatinin.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxKreatinin.SetToolTip("Poslední předoperační sérový kreatinin (povinné pro uzavřený záznam)");
			this.checkBox_nullableDecimalTextBoxKreatinin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxKreatinin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// nullableDecimalTextBoxKreatinin
			this.nullableDecimalTextBoxKreatinin.Name = "nullableDecimalTextBoxKreatinin";
			this.nullableDecimalTextBoxKreatinin.Location = new System.Drawing.Point(156, 173);
			this.nullableDecimalTextBoxKreatinin.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxKreatinin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxKreatinin.SetToolTip("Poslední předoperační sérový kreatinin (povinné pro uzavřený záznam)");
			this.nullableDecimalTextBoxKreatinin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxKreatinin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelKreatininError
			this.labelKreatininError.Name = "labelKreatininError";
			this.labelKreatininError.Location = new System.Drawing.Point(457, 173);
			this.labelKreatininError.Size = new System.Drawing.Size(150, 21);
			this.labelKreatininError.AutoEllipsis = true;
			this.labelKreatininError.ForeColor = System.Drawing.Color.Red;
			this.labelKreatininError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKreatininError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_nullableBigIntegerTextBoxPlicni
			this.checkBox_nullableBigIntegerTextBoxPlicni.Name = "checkBox_nullableBigIntegerTextBoxPlicni";
			this.checkBox_nullableBigIntegerTextBoxPlicni.Location = new System.Drawing.Point(5, 194);
			this.checkBox_nullableBigIntegerTextBoxPlicni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPlicni.Text = "plicni";
			this.checkBox_nullableBigIntegerTextBoxPlicni.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPlicni.SetToolTip("Anamnéza plicního onemocnění dle číselníku AnamnezaPlicnihoOnemocneni (povinné p" +
        "ro uzavřený záznam)");
			this.checkBox_nullableBigIntegerTextBoxPlicni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPlicni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// nullableBigIntegerTextBoxPlicni
			this.nullableBigIntegerTextBoxPlicni.Name = "nullableBigIntegerTextBoxPlicni";
			this.nullableBigIntegerTextBoxPlicni.Location = new System.Drawing.Point(156, 194);
			this.nullableBigIntegerTextBoxPlicni.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPlicni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPlicni.SetToolTip("Anamnéza plicního onemocnění dle číselníku AnamnezaPlicnihoOnemocneni (povinné p" +
        "ro uzavřený záznam)");
			this.nullableBigIntegerTextBoxPlicni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPlicni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelPlicniError
			this.labelPlicniError.Name = "labelPlicniError";
			this.labelPlicniError.Location = new System.Drawing.Point(457, 194);
			this.labelPlicniError.Size = new System.Drawing.Size(150, 21);
			this.labelPlicniError.AutoEllipsis = true;
			this.labelPlicniError.ForeColor = System.Drawing.Color.Red;
			this.labelPlicniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlicniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxNeur_dysfunkce
			this.checkBox_textBoxNeur_dysfunkce.Name = "checkBox_textBoxNeur_dysfunkce";
			this.checkBox_textBoxNeur_dysfunkce.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxNeur_dysfunkce.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNeur_dysfunkce.Text = "neur_dysfunkce";
			this.checkBox_textBoxNeur_dysfunkce.AutoEllipsis = true;
			this.checkBox_textBoxNeur_dysfunkce.SetToolTip("Anamnéza neurologické dysfunkce (ano / ne) (povinné pro uzavřený záznam)");
			this.checkBox_textBoxNeur_dysfunkce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNeur_dysfunkce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxNeur_dysfunkce
			this.textBoxNeur_dysfunkce.Name = "textBoxNeur_dysfunkce";
			this.textBoxNeur_dysfunkce.Location = new System.Drawing.Point(156, 215);
			this.textBoxNeur_dysfunkce.Size = new System.Drawing.Size(300, 21);
			this.textBoxNeur_dysfunkce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNeur_dysfunkce.SetToolTip("Anamnéza neurologické dysfunkce (ano / ne) (povinné pro uzavřený záznam)");
			this.textBoxNeur_dysfunkce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNeur_dysfunkce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelNeur_dysfunkceError
			this.labelNeur_dysfunkceError.Name = "labelNeur_dysfunkceError";
			this.labelNeur_dysfunkceError.Location = new System.Drawing.Point(457, 215);
			this.labelNeur_dysfunkceError.Size = new System.Drawing.Size(150, 21);
			this.labelNeur_dysfunkceError.AutoEllipsis = true;
			this.labelNeur_dysfunkceError.ForeColor = System.Drawing.Color.Red;
			this.labelNeur_dysfunkceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNeur_dysfunkceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxTepen_mozek
			this.checkBox_textBoxTepen_mozek.Name = "checkBox_textBoxTepen_mozek";
			this.checkBox_textBoxTepen_mozek.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxTepen_mozek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTepen_mozek.Text = "tepen_mozek";
			this.checkBox_textBoxTepen_mozek.AutoEllipsis = true;
			this.checkBox_textBoxTepen_mozek.SetToolTip("Významné postižení tepen zásobujících mozek (ano / ne) (povinné pro uzavřený zá" +
        "znam)");
			this.checkBox_textBoxTepen_mozek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTepen_mozek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxTepen_mozek
			this.textBoxTepen_mozek.Name = "textBoxTepen_mozek";
			this.textBoxTepen_mozek.Location = new System.Drawing.Point(156, 236);
			this.textBoxTepen_mozek.Size = new System.Drawing.Size(300, 21);
			this.textBoxTepen_mozek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTepen_mozek.SetToolTip("Významné postižení tepen zásobujících mozek (ano / ne) (povinné pro uzavřený zá" +
        "znam)");
			this.textBoxTepen_mozek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTepen_mozek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelTepen_mozekError
			this.labelTepen_mozekError.Name = "labelTepen_mozekError";
			this.labelTepen_mozekError.Location = new System.Drawing.Point(457, 236);
			this.labelTepen_mozekError.Size = new System.Drawing.Size(150, 21);
			this.labelTepen_mozekError.AutoEllipsis = true;
			this.labelTepen_mozekError.ForeColor = System.Drawing.Color.Red;
			this.labelTepen_mozekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTepen_mozekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxPerif_tepen
			this.checkBox_textBoxPerif_tepen.Name = "checkBox_textBoxPerif_tepen";
			this.checkBox_textBoxPerif_tepen.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxPerif_tepen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPerif_tepen.Text = "perif_tepen";
			this.checkBox_textBoxPerif_tepen.AutoEllipsis = true;
			this.checkBox_textBoxPerif_tepen.SetToolTip("Onemocnění (postižení) periferních tepen (ano / ne) (povinné pro uzavřený záznam" +
        ")");
			this.checkBox_textBoxPerif_tepen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPerif_tepen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxPerif_tepen
			this.textBoxPerif_tepen.Name = "textBoxPerif_tepen";
			this.textBoxPerif_tepen.Location = new System.Drawing.Point(156, 257);
			this.textBoxPerif_tepen.Size = new System.Drawing.Size(300, 21);
			this.textBoxPerif_tepen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPerif_tepen.SetToolTip("Onemocnění (postižení) periferních tepen (ano / ne) (povinné pro uzavřený záznam" +
        ")");
			this.textBoxPerif_tepen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPerif_tepen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelPerif_tepenError
			this.labelPerif_tepenError.Name = "labelPerif_tepenError";
			this.labelPerif_tepenError.Location = new System.Drawing.Point(457, 257);
			this.labelPerif_tepenError.Size = new System.Drawing.Size(150, 21);
			this.labelPerif_tepenError.AutoEllipsis = true;
			this.labelPerif_tepenError.ForeColor = System.Drawing.Color.Red;
			this.labelPerif_tepenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPerif_tepenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_nullableBigIntegerTextBoxRytmus
			this.checkBox_nullableBigIntegerTextBoxRytmus.Name = "checkBox_nullableBigIntegerTextBoxRytmus";
			this.checkBox_nullableBigIntegerTextBoxRytmus.Location = new System.Drawing.Point(5, 278);
			this.checkBox_nullableBigIntegerTextBoxRytmus.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxRytmus.Text = "rytmus";
			this.checkBox_nullableBigIntegerTextBoxRytmus.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxRytmus.SetToolTip("Předoperační srdeční rytmus dle číselníku PredoperacniSrdecniRytmus (povinné pro" +
        " uzavřený záznam)");
			this.checkBox_nullableBigIntegerTextBoxRytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxRytmus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// nullableBigIntegerTextBoxRytmus
			this.nullableBigIntegerTextBoxRytmus.Name = "nullableBigIntegerTextBoxRytmus";
			this.nullableBigIntegerTextBoxRytmus.Location = new System.Drawing.Point(156, 278);
			this.nullableBigIntegerTextBoxRytmus.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxRytmus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxRytmus.SetToolTip("Předoperační srdeční rytmus dle číselníku PredoperacniSrdecniRytmus (povinné pro" +
        " uzavřený záznam)");
			this.nullableBigIntegerTextBoxRytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxRytmus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelRytmusError
			this.labelRytmusError.Name = "labelRytmusError";
			this.labelRytmusError.Location = new System.Drawing.Point(457, 278);
			this.labelRytmusError.Size = new System.Drawing.Size(150, 21);
			this.labelRytmusError.AutoEllipsis = true;
			this.labelRytmusError.ForeColor = System.Drawing.Color.Red;
			this.labelRytmusError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRytmusError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_nullableBigIntegerTextBoxFib_sini
			this.checkBox_nullableBigIntegerTextBoxFib_sini.Name = "checkBox_nullableBigIntegerTextBoxFib_sini";
			this.checkBox_nullableBigIntegerTextBoxFib_sini.Location = new System.Drawing.Point(5, 299);
			this.checkBox_nullableBigIntegerTextBoxFib_sini.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxFib_sini.Text = "fib_sini";
			this.checkBox_nullableBigIntegerTextBoxFib_sini.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxFib_sini.SetToolTip("Typy fibrilace síní dle číselníku TypyFibrilaceSini");
			this.checkBox_nullableBigIntegerTextBoxFib_sini.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxFib_sini.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// nullableBigIntegerTextBoxFib_sini
			this.nullableBigIntegerTextBoxFib_sini.Name = "nullableBigIntegerTextBoxFib_sini";
			this.nullableBigIntegerTextBoxFib_sini.Location = new System.Drawing.Point(156, 299);
			this.nullableBigIntegerTextBoxFib_sini.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxFib_sini.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxFib_sini.SetToolTip("Typy fibrilace síní dle číselníku TypyFibrilaceSini");
			this.nullableBigIntegerTextBoxFib_sini.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxFib_sini.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelFib_siniError
			this.labelFib_siniError.Name = "labelFib_siniError";
			this.labelFib_siniError.Location = new System.Drawing.Point(457, 299);
			this.labelFib_siniError.Size = new System.Drawing.Size(150, 21);
			this.labelFib_siniError.AutoEllipsis = true;
			this.labelFib_siniError.ForeColor = System.Drawing.Color.Red;
			this.labelFib_siniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFib_siniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_nullableDatePickerDatum_vzniku_fs
			this.checkBox_nullableDatePickerDatum_vzniku_fs.Name = "checkBox_nullableDatePickerDatum_vzniku_fs";
			this.checkBox_nullableDatePickerDatum_vzniku_fs.Location = new System.Drawing.Point(5, 320);
			this.checkBox_nullableDatePickerDatum_vzniku_fs.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDatum_vzniku_fs.Text = "datum_vzniku_fs";
			this.checkBox_nullableDatePickerDatum_vzniku_fs.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDatum_vzniku_fs.SetToolTip("Datum vzniku (primozáchytu) FS");
			this.checkBox_nullableDatePickerDatum_vzniku_fs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDatum_vzniku_fs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// nullableDatePickerDatum_vzniku_fs
			this.nullableDatePickerDatum_vzniku_fs.Name = "nullableDatePickerDatum_vzniku_fs";
			this.nullableDatePickerDatum_vzniku_fs.Location = new System.Drawing.Point(156, 320);
			this.nullableDatePickerDatum_vzniku_fs.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerDatum_vzniku_fs.SetToolTip("Datum vzniku (primozáchytu) FS");
			this.nullableDatePickerDatum_vzniku_fs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDatum_vzniku_fs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelDatum_vzniku_fsError
			this.labelDatum_vzniku_fsError.Name = "labelDatum_vzniku_fsError";
			this.labelDatum_vzniku_fsError.Location = new System.Drawing.Point(457, 320);
			this.labelDatum_vzniku_fsError.Size = new System.Drawing.Size(150, 21);
			this.labelDatum_vzniku_fsError.AutoEllipsis = true;
			this.labelDatum_vzniku_fsError.ForeColor = System.Drawing.Color.Red;
			this.labelDatum_vzniku_fsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDatum_vzniku_fsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxSinova_fibr
			this.checkBox_textBoxSinova_fibr.Name = "checkBox_textBoxSinova_fibr";
			this.checkBox_textBoxSinova_fibr.Location = new System.Drawing.Point(5, 341);
			this.checkBox_textBoxSinova_fibr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSinova_fibr.Text = "sinova_fibr";
			this.checkBox_textBoxSinova_fibr.AutoEllipsis = true;
			this.checkBox_textBoxSinova_fibr.SetToolTip("Síňová fibrilace v anamnéze (ano / ne)");
			this.checkBox_textBoxSinova_fibr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSinova_fibr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxSinova_fibr
			this.textBoxSinova_fibr.Name = "textBoxSinova_fibr";
			this.textBoxSinova_fibr.Location = new System.Drawing.Point(156, 341);
			this.textBoxSinova_fibr.Size = new System.Drawing.Size(300, 21);
			this.textBoxSinova_fibr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSinova_fibr.SetToolTip("Síňová fibrilace v anamnéze (ano / ne)");
			this.textBoxSinova_fibr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSinova_fibr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelSinova_fibrError
			this.labelSinova_fibrError.Name = "labelSinova_fibrError";
			this.labelSinova_fibrError.Location = new System.Drawing.Point(457, 341);
			this.labelSinova_fibrError.Size = new System.Drawing.Size(150, 21);
			this.labelSinova_fibrError.AutoEllipsis = true;
			this.labelSinova_fibrError.ForeColor = System.Drawing.Color.Red;
			this.labelSinova_fibrError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSinova_fibrError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxFlutter_sini
			this.checkBox_textBoxFlutter_sini.Name = "checkBox_textBoxFlutter_sini";
			this.checkBox_textBoxFlutter_sini.Location = new System.Drawing.Point(5, 362);
			this.checkBox_textBoxFlutter_sini.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxFlutter_sini.Text = "flutter_sini";
			this.checkBox_textBoxFlutter_sini.AutoEllipsis = true;
			this.checkBox_textBoxFlutter_sini.SetToolTip("Flutter síní v anamnéze (ano / ne)");
			this.checkBox_textBoxFlutter_sini.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxFlutter_sini.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxFlutter_sini
			this.textBoxFlutter_sini.Name = "textBoxFlutter_sini";
			this.textBoxFlutter_sini.Location = new System.Drawing.Point(156, 362);
			this.textBoxFlutter_sini.Size = new System.Drawing.Size(300, 21);
			this.textBoxFlutter_sini.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFlutter_sini.SetToolTip("Flutter síní v anamnéze (ano / ne)");
			this.textBoxFlutter_sini.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxFlutter_sini.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelFlutter_siniError
			this.labelFlutter_siniError.Name = "labelFlutter_siniError";
			this.labelFlutter_siniError.Location = new System.Drawing.Point(457, 362);
			this.labelFlutter_siniError.Size = new System.Drawing.Size(150, 21);
			this.labelFlutter_siniError.AutoEllipsis = true;
			this.labelFlutter_siniError.ForeColor = System.Drawing.Color.Red;
			this.labelFlutter_siniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFlutter_siniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxOmez_pohyb
			this.checkBox_textBoxOmez_pohyb.Name = "checkBox_textBoxOmez_pohyb";
			this.checkBox_textBoxOmez_pohyb.Location = new System.Drawing.Point(5, 383);
			this.checkBox_textBoxOmez_pohyb.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxOmez_pohyb.Text = "omez_pohyb";
			this.checkBox_textBoxOmez_pohyb.AutoEllipsis = true;
			this.checkBox_textBoxOmez_pohyb.SetToolTip("Omezená pohyblivost či soběstačnost (ano / ne) (povinné pro uzavřený záznam)");
			this.checkBox_textBoxOmez_pohyb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxOmez_pohyb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxOmez_pohyb
			this.textBoxOmez_pohyb.Name = "textBoxOmez_pohyb";
			this.textBoxOmez_pohyb.Location = new System.Drawing.Point(156, 383);
			this.textBoxOmez_pohyb.Size = new System.Drawing.Size(300, 21);
			this.textBoxOmez_pohyb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOmez_pohyb.SetToolTip("Omezená pohyblivost či soběstačnost (ano / ne) (povinné pro uzavřený záznam)");
			this.textBoxOmez_pohyb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxOmez_pohyb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelOmez_pohybError
			this.labelOmez_pohybError.Name = "labelOmez_pohybError";
			this.labelOmez_pohybError.Location = new System.Drawing.Point(457, 383);
			this.labelOmez_pohybError.Size = new System.Drawing.Size(150, 21);
			this.labelOmez_pohybError.AutoEllipsis = true;
			this.labelOmez_pohybError.ForeColor = System.Drawing.Color.Red;
			this.labelOmez_pohybError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOmez_pohybError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// userControlNkrprizType
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.linkLabelEx2);
			this.Controls.Add(this.linkLabelEx3);
			this.Controls.Add(this.linkLabelEx4);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTabak);
			this.Controls.Add(this.nullableBigIntegerTextBoxTabak);
			this.Controls.Add(this.labelTabakError);
			this.Controls.Add(this.checkBox_textBoxLecba_dm);
			this.Controls.Add(this.textBoxLecba_dm);
			this.Controls.Add(this.labelLecba_dmError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxHypertenze);
			this.Controls.Add(this.nullableBigIntegerTextBoxHypertenze);
			this.Controls.Add(this.labelHypertenzeError);
			this.Controls.Add(this.checkBox_textBoxDyslipidemie);
			this.Controls.Add(this.textBoxDyslipidemie);
			this.Controls.Add(this.labelDyslipidemieError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxKreatinin);
			this.Controls.Add(this.nullableDecimalTextBoxKreatinin);
			this.Controls.Add(this.labelKreatininError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPlicni);
			this.Controls.Add(this.nullableBigIntegerTextBoxPlicni);
			this.Controls.Add(this.labelPlicniError);
			this.Controls.Add(this.checkBox_textBoxNeur_dysfunkce);
			this.Controls.Add(this.textBoxNeur_dysfunkce);
			this.Controls.Add(this.labelNeur_dysfunkceError);
			this.Controls.Add(this.checkBox_textBoxTepen_mozek);
			this.Controls.Add(this.textBoxTepen_mozek);
			this.Controls.Add(this.labelTepen_mozekError);
			this.Controls.Add(this.checkBox_textBoxPerif_tepen);
			this.Controls.Add(this.textBoxPerif_tepen);
			this.Controls.Add(this.labelPerif_tepenError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxRytmus);
			this.Controls.Add(this.nullableBigIntegerTextBoxRytmus);
			this.Controls.Add(this.labelRytmusError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxFib_sini);
			this.Controls.Add(this.nullableBigIntegerTextBoxFib_sini);
			this.Controls.Add(this.labelFib_siniError);
			this.Controls.Add(this.checkBox_nullableDatePickerDatum_vzniku_fs);
			this.Controls.Add(this.nullableDatePickerDatum_vzniku_fs);
			this.Controls.Add(this.labelDatum_vzniku_fsError);
			this.Controls.Add(this.checkBox_textBoxSinova_fibr);
			this.Controls.Add(this.textBoxSinova_fibr);
			this.Controls.Add(this.labelSinova_fibrError);
			this.Controls.Add(this.checkBox_textBoxFlutter_sini);
			this.Controls.Add(this.textBoxFlutter_sini);
			this.Controls.Add(this.labelFlutter_siniError);
			this.Controls.Add(this.checkBox_textBoxOmez_pohyb);
			this.Controls.Add(this.textBoxOmez_pohyb);
			this.Controls.Add(this.labelOmez_pohybError);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 409);
			this.Name = "userControlNkrprizType";
			this.Text = "userControlNkrprizType";
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// ToString includes this container only when it is non-null.
		/// </summary>
		public System.ComponentModel.IContainer components;
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		/// <summary>
		/// Bound to Model.ledvinne by BindExact and reparented into the list dialog on a link
		/// click; it is never part of this control's own Controls.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExLedvinne;
		public obvaRel.Controls.LinkLabelEx linkLabelEx2;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
		/// <summary>
		/// Bound to Model.neurologicke; shown only inside its list dialog.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExNeurologicke;
		public obvaRel.Controls.LinkLabelEx linkLabelEx3;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod3;
		/// <summary>
		/// Bound to Model.pridruzena; shown only inside its list dialog.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExPridruzena;
		public obvaRel.Controls.LinkLabelEx linkLabelEx4;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod4;
		/// <summary>
		/// Bound to Model.lecba_dm_kod; shown only inside its list dialog.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExLecba_dm_kod;
		/// <summary>
		/// This checkbox alone decides whether tabak holds a value or null.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxTabak;
		/// <summary>
		/// The change handlers read its Value, which may be null, and write it into Model.tabak.
		/// </summary>
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxTabak;
		/// <summary>
		/// Hidden whenever its field is unchecked, and filled by SetValidationResult after each
		/// change.
		/// </summary>
		public System.Windows.Forms.Label labelTabakError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLecba_dm;
		public System.Windows.Forms.TextBox textBoxLecba_dm;
		public System.Windows.Forms.Label labelLecba_dmError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxHypertenze;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxHypertenze;
		public System.Windows.Forms.Label labelHypertenzeError;
		public System.Windows.Forms.CheckBox checkBox_textBoxDyslipidemie;
		public System.Windows.Forms.TextBox textBoxDyslipidemie;
		public System.Windows.Forms.Label labelDyslipidemieError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxKreatinin;
		public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxKreatinin;
		public System.Windows.Forms.Label labelKreatininError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPlicni;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPlicni;
		public System.Windows.Forms.Label labelPlicniError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNeur_dysfunkce;
		public System.Windows.Forms.TextBox textBoxNeur_dysfunkce;
		public System.Windows.Forms.Label labelNeur_dysfunkceError;
		public System.Windows.Forms.CheckBox checkBox_textBoxTepen_mozek;
		public System.Windows.Forms.TextBox textBoxTepen_mozek;
		public System.Windows.Forms.Label labelTepen_mozekError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPerif_tepen;
		public System.Windows.Forms.TextBox textBoxPerif_tepen;
		public System.Windows.Forms.Label labelPerif_tepenError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxRytmus;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxRytmus;
		public System.Windows.Forms.Label labelRytmusError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxFib_sini;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxFib_sini;
		public System.Windows.Forms.Label labelFib_siniError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDatum_vzniku_fs;
		/// <summary>
		/// Toggled through Visible rather than Enabled, unlike the other editors.
		/// </summary>
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDatum_vzniku_fs;
		public System.Windows.Forms.Label labelDatum_vzniku_fsError;
		public System.Windows.Forms.CheckBox checkBox_textBoxSinova_fibr;
		public System.Windows.Forms.TextBox textBoxSinova_fibr;
		public System.Windows.Forms.Label labelSinova_fibrError;
		public System.Windows.Forms.CheckBox checkBox_textBoxFlutter_sini;
		public System.Windows.Forms.TextBox textBoxFlutter_sini;
		public System.Windows.Forms.Label labelFlutter_siniError;
		public System.Windows.Forms.CheckBox checkBox_textBoxOmez_pohyb;
		public System.Windows.Forms.TextBox textBoxOmez_pohyb;
		public System.Windows.Forms.Label labelOmez_pohybError;
		/// <summary>
		/// Lists the text of every created control, skipping nulls and empty results; the joined
		/// string carries no model values of its own.
		/// </summary>
		public override string ToString() {
			// Entries follow field declaration order: link labels, columns and grids first, then
			// each field's checkbox, editor and error label.
			var items = new[] {
		components == null ? "" : components.ToString(),
		linkLabelEx == null ? "" : linkLabelEx.ToString(),
		dataGridViewTextBoxColumnKod == null ? "" : dataGridViewTextBoxColumnKod.ToString(),
		dataGridViewExLedvinne == null ? "" : dataGridViewExLedvinne.ToString(),
		linkLabelEx2 == null ? "" : linkLabelEx2.ToString(),
		dataGridViewTextBoxColumnKod2 == null ? "" : dataGridViewTextBoxColumnKod2.ToString(),
		dataGridViewExNeurologicke == null ? "" : dataGridViewExNeurologicke.ToString(),
		linkLabelEx3 == null ? "" : linkLabelEx3.ToString(),
		dataGridViewTextBoxColumnKod3 == null ? "" : dataGridViewTextBoxColumnKod3.ToString(),
		dataGridViewExPridruzena == null ? "" : dataGridViewExPridruzena.ToString(),
		linkLabelEx4 == null ? "" : linkLabelEx4.ToString(),
		dataGridViewTextBoxColumnKod4 == null ? "" : dataGridViewTextBoxColumnKod4.ToString(),
		dataGridViewExLecba_dm_kod == null ? "" : dataGridViewExLecba_dm_kod.ToString(),
		checkBox_nullableBigIntegerTextBoxTabak == null ? "" : checkBox_nullableBigIntegerTextBoxTabak.ToString(),
		nullableBigIntegerTextBoxTabak == null ? "" : nullableBigIntegerTextBoxTabak.ToString(),
		labelTabakError == null ? "" : labelTabakError.ToString(),
		checkBox_textBoxLecba_dm == null ? "" : checkBox_textBoxLecba_dm.ToString(),
		textBoxLecba_dm == null ? "" : textBoxLecba_dm.ToString(),
		labelLecba_dmError == null ? "" : labelLecba_dmError.ToString(),
		checkBox_nullableBigIntegerTextBoxHypertenze == null ? "" : checkBox_nullableBigIntegerTextBoxHypertenze.ToString(),
		nullableBigIntegerTextBoxHypertenze == null ? "" : nullableBigIntegerTextBoxHypertenze.ToString(),
		labelHypertenzeError == null ? "" : labelHypertenzeError.ToString(),
		checkBox_textBoxDyslipidemie == null ? "" : checkBox_textBoxDyslipidemie.ToString(),
		textBoxDyslipidemie == null ? "" : textBoxDyslipidemie.ToString(),
		labelDyslipidemieError == null ? "" : labelDyslipidemieError.ToString(),
		checkBox_nullableDecimalTextBoxKreatinin == null ? "" : checkBox_nullableDecimalTextBoxKreatinin.ToString(),
		nullableDecimalTextBoxKreatinin == null ? "" : nullableDecimalTextBoxKreatinin.ToString(),
		labelKreatininError == null ? "" : labelKreatininError.ToString(),
		checkBox_nullableBigIntegerTextBoxPlicni == null ? "" : checkBox_nullableBigIntegerTextBoxPlicni.ToString(),
		nullableBigIntegerTextBoxPlicni == null ? "" : nullableBigIntegerTextBoxPlicni.ToString(),
		labelPlicniError == null ? "" : labelPlicniError.ToString(),
		checkBox_textBoxNeur_dysfunkce == null ? "" : checkBox_textBoxNeur_dysfunkce.ToString(),
		textBoxNeur_dysfunkce == null ? "" : textBoxNeur_dysfunkce.ToString(),
		labelNeur_dysfunkceError == null ? "" : labelNeur_dysfunkceError.ToString(),
		checkBox_textBoxTepen_mozek == null ? "" : checkBox_textBoxTepen_mozek.ToString(),
		textBoxTepen_mozek == null ? "" : textBoxTepen_mozek.ToString(),
		labelTepen_mozekError == null ? "" : labelTepen_mozekError.ToString(),
		checkBox_textBoxPerif_tepen == null ? "" : checkBox_textBoxPerif_tepen.ToString(),
		textBoxPerif_tepen == null ? "" : textBoxPerif_tepen.ToString(),
		labelPerif_tepenError == null ? "" : labelPerif_tepenError.ToString(),
		checkBox_nullableBigIntegerTextBoxRytmus == null ? "" : checkBox_nullableBigIntegerTextBoxRytmus.ToString(),
		nullableBigIntegerTextBoxRytmus == null ? "" : nullableBigIntegerTextBoxRytmus.ToString(),
		labelRytmusError == null ? "" : labelRytmusError.ToString(),
		checkBox_nullableBigIntegerTextBoxFib_sini == null ? "" : checkBox_nullableBigIntegerTextBoxFib_sini.ToString(),
		nullableBigIntegerTextBoxFib_sini == null ? "" : nullableBigIntegerTextBoxFib_sini.ToString(),
		labelFib_siniError == null ? "" : labelFib_siniError.ToString(),
		checkBox_nullableDatePickerDatum_vzniku_fs == null ? "" : checkBox_nullableDatePickerDatum_vzniku_fs.ToString(),
		nullableDatePickerDatum_vzniku_fs == null ? "" : nullableDatePickerDatum_vzniku_fs.ToString(),
		labelDatum_vzniku_fsError == null ? "" : labelDatum_vzniku_fsError.ToString(),
		checkBox_textBoxSinova_fibr == null ? "" : checkBox_textBoxSinova_fibr.ToString(),
		textBoxSinova_fibr == null ? "" : textBoxSinova_fibr.ToString(),
		labelSinova_fibrError == null ? "" : labelSinova_fibrError.ToString(),
		checkBox_textBoxFlutter_sini == null ? "" : checkBox_textBoxFlutter_sini.ToString(),
		textBoxFlutter_sini == null ? "" : textBoxFlutter_sini.ToString(),
		labelFlutter_siniError == null ? "" : labelFlutter_siniError.ToString(),
		checkBox_textBoxOmez_pohyb == null ? "" : checkBox_textBoxOmez_pohyb.ToString(),
		textBoxOmez_pohyb == null ? "" : textBoxOmez_pohyb.ToString(),
		labelOmez_pohybError == null ? "" : labelOmez_pohybError.ToString()};
			// Empty entries are dropped, so missing controls do not leave runs of separators.
			return string.Join(", ", items.Where(o => o != ""));
		}
	}
}
