/*
 * Edits one ku_z_soupis_uType record in a Windows Forms user control. BindExact copies each model
 * value into its editor and attaches handlers that write edits back and re-run that field's
 * validation into a red error label. It then subscribes to the model's PropertyChanged to copy
 * outside changes back into the editors. Optional fields pair with a checkbox: ticking creates or
 * restores a value, and unticking stores null. Nested objects open in modal FormDialog editors
 * built per click and given the same Profile and Ctx, and the dg_vys list is edited in a grid
 * moved into such a dialog.
 */
#pragma warning disable 612, 618, 1591
namespace Dasta4
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using obvaRel.Controls;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using urn_cz__mzcr_ns_dasta_ds4_ds_type;
	using urn_cz__mzcr_ns_dasta_ds4_ds_ip;

	/// <summary>
	/// The constructor leaves the control empty, and it becomes usable only after Bind or
	/// BindExact; Profile and Ctx are read when a child editor is opened and handed on unchanged to
	/// every nested editor it creates.
	/// </summary>
	public class UserControlKu_z_soupis_uType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// These static hooks are shared by all instances. Nothing in this control reads or sets
		/// them.
		/// </summary>
		public static Action<ku_z_soupis_uType> dg_vysAdd { get; set; }
		/// <summary>
		/// Being static, a value set here is seen by every instance of this control, unlike the
		/// per-instance handlers attached in BindExact.
		/// </summary>
		public static Func<ku_z_soupis_uType, dgzType, Task<bool>> dg_vysRemove { get; set; }
		/// <summary>
		/// Set only by BindExact. The public change methods such as TextBoxNazevChanged dereference
		/// it as well, so they need a bound model before they are called.
		/// </summary>
		public ku_z_soupis_uType Model { get; set; }
		/// <summary>
		/// Validation works on the bound model, so Validatable is null until Bind has run.
		/// </summary>
		public override IValidatable Validatable { get { return this.Model; } }
		/// <summary>
		/// Read at click time rather than bind time, so a Profile set after BindExact still reaches
		/// child editors opened later.
		/// </summary>
		public override ValidationProfile Profile { get; set; }

		public UserControlKu_z_soupis_uType()
		{
			// Builds every designer control except the real_od and real_do pickers, which stay
			// null until their Init methods run; no model values are shown until a bind.
			InitializeComponent();
		}

		/// <summary>
		/// Entry point used through the base type; it only forwards to BindExact, so the same-model
		/// check and all handler setup happen there.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			// The cast throws if the model is not a ku_z_soupis_uType.
			BindExact((ku_z_soupis_uType)model);
		}

		/// <summary>
		/// Order matters: Model is stored first, then the dialog links are wired, then each field
		/// gets its validation, value, checkbox state and handlers, then the PropertyChanged
		/// subscription, layout and OnBound.
		/// </summary>
		public void BindExact(ku_z_soupis_uType model)
		{
			// Binding the same model again returns early, so no handler is attached twice. Binding
			// a different model still adds a full second set of handlers, and the closures then
			// read the new Model.
			if (Model == model)
				return;
			Model = model;
			// This handler and the ones below read Model when they run, not when they are
			// attached, so they always follow the current binding.
			linkLabelExP_pracoviste.Click += (o, e) => {
				// pracoviste has no checkbox, so a null value makes the link do nothing instead of
				// opening an editor on nothing.
				if (Model.p_pracoviste == null)
					return;
				// The child editor is bound to the object the model holds, and the dialog result
				// is not checked, so nothing in this handler reverts what the child editor changed
				// once the dialog closes.
				var ctl = new UserControlPracovisteType() { Profile = Profile, Ctx=Ctx };
				ctl.BindExact(Model.p_pracoviste);
				var f = new FormDialog(ctl) { Text = "provádějící pracoviště (váže se k celé k. u.)" };
				// ShowDialog blocks until the editor closes; the dialog and its editor are not
				// kept, so each click starts from new ones.
				f.ShowDialog();
			};
			linkLabelExP_pracovnik.Click += (o, e) =>
			{
				// Unlike the checkbox handler below, this click never creates a pracovnikType; it
				// opens the editor only for one already attached.
				if (Model.p_pracovnik == null)
					return;
				var ctl = new UserControlPracovnikType() { Profile = Profile, Ctx=Ctx };
				ctl.BindExact(Model.p_pracovnik);
				var f = new FormDialog(ctl) { Text = "provádějící osoba (váže se k celé k. u.)" };
				f.ShowDialog();
			};
			// Each click builds a new grid dialog and attaches new button handlers; the shared
			// grid's DoubleClick handler is detached again when the dialog closes.
			linkLabelEx.Click += (o2, e2) =>
			{
				// mc supplies the Add, Edit and Delete buttons and the panel that will host the
				// grid; a new one is built on every click.
				var mc = new UserControlDataGridView() {
					Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right
				};
				// Shared by the grid double-click and the Edit button. It edits only the first
				// entry of SelectedRows and does nothing when no row is selected.
				var edit = new Action(() =>
				{
					if (dataGridViewExDg_vys.SelectedRows.Count > 0)
					{
						// The cast holds because the grid's DataSource is Model.dg_vys, so each
						// row's DataBoundItem is one of its dgzType entries and the editor works
						// on that entry itself.
						var m = (dgzType)dataGridViewExDg_vys.SelectedRows[0].DataBoundItem;
						var ctl = new UserControlDgzType() { Profile = Profile, Ctx = Ctx };
						ctl.BindExact(m);
						var f = new FormDialog(ctl) { Text = "blok diagnózy - z vyšetření" };
						f.ShowDialog();
					}
				});
				// Kept in a variable so the same delegate can be removed after the dialog closes,
				// which an inline lambda would not allow. The grid outlives each dialog, while mc
				// and its buttons do not.
				System.EventHandler gridDoubleClick = (o,e) => edit();
				dataGridViewExDg_vys.DoubleClick += gridDoubleClick;
				mc.ButtonEdit.Click += (o,e) => edit();
				mc.ButtonAdd.Click += (o,e) => {
					// Add builds its own editor instead of using edit, because the new entry is
					// not in the grid until OK is pressed.
					var ctl = new UserControlDgzType() { Profile = Profile, Ctx = Ctx };
					// __Parent is set before the editor sees the new diagnosis, so it already
					// knows its owner while it validates. It is added to dg_vys only when the
					// dialog returns OK; a cancelled dialog leaves the list unchanged.
					ctl.BindExact(new dgzType() { __Parent = Model });
					var f0 = new FormDialog(ctl) { Text = "blok diagnózy - z vyšetření" };
					// Example: with dg_vys holding 2 entries, OK appends a third, the grid shows
					// it through its binding, and the ListChanged handler below turns the caption
					// into "dg_vys (3)".
					if (f0.ShowDialog() == DialogResult.OK)
						Model.dg_vys.Add(ctl.Model);
				};
				// Nothing asks for confirmation, and an empty selection leaves the list untouched.
				mc.ButtonDelete.Click += (o,e) => {
					// The selection is copied with ToList first, because removing rows changes
					// SelectedRows while the loop runs.
					foreach (var row in dataGridViewExDg_vys.SelectedRows.Cast<DataGridViewRow>().ToList())
						dataGridViewExDg_vys.Rows.Remove(row);
				};
				// The designer gives the grid a height of 0 inside this control, so filling the
				// dialog's panel is what gives it room to show rows.
				dataGridViewExDg_vys.Dock = DockStyle.Fill;
				// The grid is moved out of this control into the dialog's panel, and adding it to
				// the new parent removes it from the old one.
				mc.PanelDgv.Controls.Add(dataGridViewExDg_vys);
				var f1 = new FormDialog(mc) { Text = "blok diagnózy - z vyšetření" };
				// The grid is not moved back when the dialog closes; it stays in mc's panel until
				// the next click adds it to a new one.
				f1.ShowDialog();
				// Detaching here leaves the grid with no double-click handler between dialogs, so
				// repeated clicks on the link do not stack editors on one double-click.
				dataGridViewExDg_vys.DoubleClick -= gridDoubleClick;
			};
			linkLabelExKuzAny.Click += (o, e) =>
			{
				// Like the pracoviste link, a missing kuzAny makes this click do nothing; creating
				// one is left to the checkbox.
				if (Model.kuzAny == null)
					return;
				var ctl = new UserControlAnyType() { Profile = Profile, Ctx=Ctx };
				ctl.BindExact(Model.kuzAny);
				var f = new FormDialog(ctl) { Text = "firemní blok" };
				f.ShowDialog();
			};
			// Validation runs on the loaded value first, so a record that is already invalid shows
			// its errors before any edit.
			SetValidationResult(Model.ValidateNazev, labelNazevError);
			// A null nazev shows as an empty box. The TextChanged and KeyUp handlers are attached
			// only below, so this load does not call TextBoxNazevChanged or write back to the
			// model.
			textBoxNazev.Text = Model.nazev;
			// Nullness decides the checkbox state: a null nazev starts unticked with a disabled
			// box, and an empty string counts as present.
			checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
			// TextChanged and KeyUp both call the same method, so a typed character runs it twice;
			// it recomputes everything from the current text, so the second run repeats the first.
			textBoxNazev.TextChanged += (o,e) => TextBoxNazevChanged();
			textBoxNazev.KeyUp += (o,e) => TextBoxNazevChanged();
			// Ticking the box copies the current text into the model, even when it is empty, so an
			// empty string can reach the model this way. Unticking stores null, however much text
			// is shown.
			checkBox_textBoxNazev.CheckedChanged += (o,e) => { labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked; if (checkBox_textBoxNazev.Checked) { Model.nazev = textBoxNazev.Text; textBoxNazev.Select(); } else Model.nazev = null; };
			// This repeats the state set above after the handlers are attached. Because the value
			// is the same, CheckedChanged does not fire and the model stays unchanged.
			textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;
			// dat_prov, like dat_vydani further down, has no checkbox and is bound as it is, null
			// or not.
			dateTimePickerWithPrecisionDat_prov.BindExact(Model.dat_prov);
			// With a null dat_real_od the picker is not created, and the checkbox keeps its
			// default unticked state.
			if (Model.dat_real_od != null)
			{
				// The real_od picker is not created by InitializeComponent, so it has to be built
				// here before it can be bound.
				if (dateTimePickerWithPrecisionDat_real_od == null)
					Init_dateTimePickerWithPrecisionDat_real_od();
				dateTimePickerWithPrecisionDat_real_od.BindExact(Model.dat_real_od);
				// This tick happens before the CheckedChanged handler below is attached, so it
				// does not run that handler's create-and-bind steps a second time.
				checkBox_dateTimePickerWithPrecisionDat_real_od.Checked = true;
			}
			checkBox_dateTimePickerWithPrecisionDat_real_od.CheckedChanged += (o,e) =>
			{
				if (checkBox_dateTimePickerWithPrecisionDat_real_od.Checked)
				{
					if (dateTimePickerWithPrecisionDat_real_od == null)
					{
						Init_dateTimePickerWithPrecisionDat_real_od();
					}
					dateTimePickerWithPrecisionDat_real_od.Visible = true;
					// A picker that was hidden keeps its model, so re-ticking the box restores the
					// value the user entered before. A new dat_xxType is used only when the picker
					// has never held a model.
					if (Model.dat_real_od == null)
						Model.dat_real_od = dateTimePickerWithPrecisionDat_real_od.Model ?? new dat_xxType();
					dateTimePickerWithPrecisionDat_real_od.BindExact(Model.dat_real_od);
				}
				else
				{
					// Unticking clears the model property but leaves the picker and its model in
					// place, so ticking again can bring the old value back.
					Model.dat_real_od = null;
					// The picker is not null here: the box starts unticked with no picker, and
					// ticking it creates one before it can be unticked again.
					dateTimePickerWithPrecisionDat_real_od.Visible = false;
				}
			};
			// Same sequence as real_od, using the real_do picker and checkbox.
			if (Model.dat_real_do != null)
			{
				// The real_do picker is not created by InitializeComponent either, so it is built
				// on demand here as well.
				if (dateTimePickerWithPrecisionDat_real_do == null)
					Init_dateTimePickerWithPrecisionDat_real_do();
				dateTimePickerWithPrecisionDat_real_do.BindExact(Model.dat_real_do);
				checkBox_dateTimePickerWithPrecisionDat_real_do.Checked = true;
			}
			checkBox_dateTimePickerWithPrecisionDat_real_do.CheckedChanged += (o,e) =>
			{
				if (checkBox_dateTimePickerWithPrecisionDat_real_do.Checked)
				{
					if (dateTimePickerWithPrecisionDat_real_do == null)
					{
						Init_dateTimePickerWithPrecisionDat_real_do();
					}
					dateTimePickerWithPrecisionDat_real_do.Visible = true;
					// Re-ticking restores the picker's earlier model when there is one, the same
					// as for real_od.
					if (Model.dat_real_do == null)
						Model.dat_real_do = dateTimePickerWithPrecisionDat_real_do.Model ?? new dat_xxType();
					dateTimePickerWithPrecisionDat_real_do.BindExact(Model.dat_real_do);
				}
				else
				{
					Model.dat_real_do = null;
					dateTimePickerWithPrecisionDat_real_do.Visible = false;
				}
			};
			dateTimePickerWithPrecisionDat_vydani.BindExact(Model.dat_vydani);
			// p_pracoviste is bound without a null check and its link stays visible; the click
			// handler above guards against null instead.
			linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
			if (Model.p_pracovnik != null)
			{
				// When p_pracovnik is null the link is not bound here, so the first tick below
				// creates a new pracovnikType unless the link reports a model.
				linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
			}
			// The link label is shown only while a person is attached; the checkbox drives both.
			linkLabelExP_pracovnik.Visible = checkBox_linkLabelExP_pracovnik.Checked = Model.p_pracovnik != null;
			checkBox_linkLabelExP_pracovnik.CheckedChanged += (o,e) =>
			{
				if (checkBox_linkLabelExP_pracovnik.Checked)
				{
					linkLabelExP_pracovnik.Visible = true;
					if (Model.p_pracovnik == null)
						Model.p_pracovnik = (pracovnikType)linkLabelExP_pracovnik.Model ?? new pracovnikType();
					linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
				}
				else
				{
					Model.p_pracovnik = null;
					linkLabelExP_pracovnik.Visible = false;
				}
			};
			// The grid is bound to the model's own list, so adding, removing and drag-and-drop
			// change dg_vys directly.
			dataGridViewExDg_vys.DataSource = Model.dg_vys;
			// The firm block link is bound only when a block exists; otherwise it is hidden by the
			// next line until the box is ticked.
			if (Model.kuzAny != null)
			{
				linkLabelExKuzAny.BindExact(Model.kuzAny);
			}
			// Same checkbox pattern as p_pracovnik, applied to kuzAny.
			linkLabelExKuzAny.Visible = checkBox_linkLabelExKuzAny.Checked = Model.kuzAny != null;
			checkBox_linkLabelExKuzAny.CheckedChanged += (o,e) =>
			{
				if (checkBox_linkLabelExKuzAny.Checked)
				{
					linkLabelExKuzAny.Visible = true;
					if (Model.kuzAny == null)
						Model.kuzAny = (AnyType)linkLabelExKuzAny.Model ?? new AnyType();
					linkLabelExKuzAny.BindExact(Model.kuzAny);
				}
				else
				{
					Model.kuzAny = null;
					linkLabelExKuzAny.Visible = false;
				}
			};
			SetValidationResult(Model.ValidateTypku, labelTypkuError);
			// typku is always editable because it has no checkbox; a null value shows as an empty
			// box.
			textBoxTypku.Text = Model.typku;
			// typku has no checkbox, so clearing the text only sets the model to null. Validation
			// then decides whether that is allowed.
			textBoxTypku.TextChanged += (o,e) => TextBoxTypkuChanged();
			textBoxTypku.KeyUp += (o,e) => TextBoxTypkuChanged();
			SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
			textBoxTypkuspeclok.Text = Model.typkuspeclok;
			// typkuspeclok follows the nazev pattern: unticked and disabled when null, handlers
			// attached after the first values, and the state set again once they are.
			checkBox_textBoxTypkuspeclok.Checked = textBoxTypkuspeclok.Enabled = Model.typkuspeclok != null;
			textBoxTypkuspeclok.TextChanged += (o,e) => TextBoxTypkuspeclokChanged();
			textBoxTypkuspeclok.KeyUp += (o,e) => TextBoxTypkuspeclokChanged();
			checkBox_textBoxTypkuspeclok.CheckedChanged += (o,e) => { labelTypkuspeclokError.Visible = textBoxTypkuspeclok.Enabled = checkBox_textBoxTypkuspeclok.Checked; if (checkBox_textBoxTypkuspeclok.Checked) { Model.typkuspeclok = textBoxTypkuspeclok.Text; textBoxTypkuspeclok.Select(); } else Model.typkuspeclok = null; };
			textBoxTypkuspeclok.Enabled = checkBox_textBoxTypkuspeclok.Checked = Model.typkuspeclok != null;
			SetValidationResult(Model.ValidateFazespec, labelFazespecError);
			// fazespec has no checkbox; its absence is the blank first list entry, whose Value is
			// null.
			comboBoxTypedFazespec.Value = Model.fazespec;
			// Both events feed the same method, so one selection change may run it twice; each run
			// reads only the current Value.
			comboBoxTypedFazespec.TextChanged += (o,e) => ComboBoxTypedFazespecChanged();
			comboBoxTypedFazespec.SelectedValueChanged += (o,e) => ComboBoxTypedFazespecChanged();
			// idku, idsub and idkulok repeat the nazev pattern field for field, so changing the
			// pattern means changing all of them.
			SetValidationResult(Model.ValidateIdku, labelIdkuError);
			textBoxIdku.Text = Model.idku;
			checkBox_textBoxIdku.Checked = textBoxIdku.Enabled = Model.idku != null;
			textBoxIdku.TextChanged += (o,e) => TextBoxIdkuChanged();
			textBoxIdku.KeyUp += (o,e) => TextBoxIdkuChanged();
			checkBox_textBoxIdku.CheckedChanged += (o,e) => { labelIdkuError.Visible = textBoxIdku.Enabled = checkBox_textBoxIdku.Checked; if (checkBox_textBoxIdku.Checked) { Model.idku = textBoxIdku.Text; textBoxIdku.Select(); } else Model.idku = null; };
			textBoxIdku.Enabled = checkBox_textBoxIdku.Checked = Model.idku != null;
			SetValidationResult(Model.ValidateIdsub, labelIdsubError);
			textBoxIdsub.Text = Model.idsub;
			checkBox_textBoxIdsub.Checked = textBoxIdsub.Enabled = Model.idsub != null;
			textBoxIdsub.TextChanged += (o,e) => TextBoxIdsubChanged();
			textBoxIdsub.KeyUp += (o,e) => TextBoxIdsubChanged();
			checkBox_textBoxIdsub.CheckedChanged += (o,e) => { labelIdsubError.Visible = textBoxIdsub.Enabled = checkBox_textBoxIdsub.Checked; if (checkBox_textBoxIdsub.Checked) { Model.idsub = textBoxIdsub.Text; textBoxIdsub.Select(); } else Model.idsub = null; };
			textBoxIdsub.Enabled = checkBox_textBoxIdsub.Checked = Model.idsub != null;
			SetValidationResult(Model.ValidateIdkulok, labelIdkulokError);
			textBoxIdkulok.Text = Model.idkulok;
			checkBox_textBoxIdkulok.Checked = textBoxIdkulok.Enabled = Model.idkulok != null;
			textBoxIdkulok.TextChanged += (o,e) => TextBoxIdkulokChanged();
			textBoxIdkulok.KeyUp += (o,e) => TextBoxIdkulokChanged();
			checkBox_textBoxIdkulok.CheckedChanged += (o,e) => { labelIdkulokError.Visible = textBoxIdkulok.Enabled = checkBox_textBoxIdkulok.Checked; if (checkBox_textBoxIdkulok.Checked) { Model.idkulok = textBoxIdkulok.Text; textBoxIdkulok.Select(); } else Model.idkulok = null; };
			textBoxIdkulok.Enabled = checkBox_textBoxIdkulok.Checked = Model.idkulok != null;
			SetValidationResult(Model.ValidateUrgentni, labelUrgentniError);
			// Value and visibility are set before the handlers are attached, so loading does not
			// go through ComboBoxTypedUrgentniChanged.
			comboBoxTypedUrgentni.Value = Model.urgentni;
			// Optional combo boxes are hidden rather than disabled while their value is null.
			comboBoxTypedUrgentni.Visible = checkBox_comboBoxTypedUrgentni.Checked = Model.urgentni != null;
			comboBoxTypedUrgentni.TextChanged += (o,e) => ComboBoxTypedUrgentniChanged();
			comboBoxTypedUrgentni.SelectedValueChanged += (o,e) => ComboBoxTypedUrgentniChanged();
			// Example: ticking while the blank entry is selected stores its null Value, so the box
			// stays ticked and the combo visible while the model is still null; picking a listed
			// code such as "S" then stores "S".
			checkBox_comboBoxTypedUrgentni.CheckedChanged += (o,e) => { labelUrgentniError.Visible = comboBoxTypedUrgentni.Visible = checkBox_comboBoxTypedUrgentni.Checked; if (checkBox_comboBoxTypedUrgentni.Checked) { Model.urgentni = comboBoxTypedUrgentni.Value; comboBoxTypedUrgentni.Select(); } else Model.urgentni = null; };
			comboBoxTypedUrgentni.Visible = checkBox_comboBoxTypedUrgentni.Checked = Model.urgentni != null;
			// duvernost and duverne repeat the urgentni pattern, each with its own list.
			SetValidationResult(Model.ValidateDuvernost, labelDuvernostError);
			comboBoxTypedDuvernost.Value = Model.duvernost;
			comboBoxTypedDuvernost.Visible = checkBox_comboBoxTypedDuvernost.Checked = Model.duvernost != null;
			comboBoxTypedDuvernost.TextChanged += (o,e) => ComboBoxTypedDuvernostChanged();
			comboBoxTypedDuvernost.SelectedValueChanged += (o,e) => ComboBoxTypedDuvernostChanged();
			checkBox_comboBoxTypedDuvernost.CheckedChanged += (o,e) => { labelDuvernostError.Visible = comboBoxTypedDuvernost.Visible = checkBox_comboBoxTypedDuvernost.Checked; if (checkBox_comboBoxTypedDuvernost.Checked) { Model.duvernost = comboBoxTypedDuvernost.Value; comboBoxTypedDuvernost.Select(); } else Model.duvernost = null; };
			comboBoxTypedDuvernost.Visible = checkBox_comboBoxTypedDuvernost.Checked = Model.duvernost != null;
			SetValidationResult(Model.ValidateDuverne, labelDuverneError);
			comboBoxTypedDuverne.Value = Model.duverne;
			comboBoxTypedDuverne.Visible = checkBox_comboBoxTypedDuverne.Checked = Model.duverne != null;
			comboBoxTypedDuverne.TextChanged += (o,e) => ComboBoxTypedDuverneChanged();
			comboBoxTypedDuverne.SelectedValueChanged += (o,e) => ComboBoxTypedDuverneChanged();
			checkBox_comboBoxTypedDuverne.CheckedChanged += (o,e) => { labelDuverneError.Visible = comboBoxTypedDuverne.Visible = checkBox_comboBoxTypedDuverne.Checked; if (checkBox_comboBoxTypedDuverne.Checked) { Model.duverne = comboBoxTypedDuverne.Value; comboBoxTypedDuverne.Select(); } else Model.duverne = null; };
			comboBoxTypedDuverne.Visible = checkBox_comboBoxTypedDuverne.Checked = Model.duverne != null;
			// Example: three diagnoses show as "dg_vys (3)"; an empty list shows just "dg_vys".
			// This replaces the designer caption.
			linkLabelEx.Text = "dg_vys" + (Model.dg_vys.Any() ? $" ({Model.dg_vys.Count()})" : "");
			// The caption is kept in step with the list, including rows removed from the grid.
			Model.dg_vys.ListChanged += (o,e) => linkLabelEx.Text = "dg_vys" + (Model.dg_vys.Any() ? $" ({Model.dg_vys.Count()})" : "");
			// This subscribes to the parameter, which equals Model at this point. Changes made
			// elsewhere are copied back into the controls and revalidated. Setting a text box here
			// raises TextChanged, which writes the same value back to the model.
			model.PropertyChanged += (o, e) =>
			{
				// Only the properties named in this chain are refreshed; outside changes to
				// dat_prov, dat_vydani, p_pracoviste or dg_vys are not copied back into the
				// editors by this handler.
				if (e.PropertyName == "nazev")
				{
					// A null value becomes an empty box, and the TextChanged echo maps that back
					// to null, so the model does not turn into an empty string.
					textBoxNazev.Text = Model.nazev;
					SetValidationResult(Model.ValidateNazev, labelNazevError);
				}
				else if (e.PropertyName == "dat_real_od")
				{
					// Setting Checked fires the checkbox handler, which creates or hides the
					// picker and rebinds it, so the bind that follows is harmless.
					checkBox_dateTimePickerWithPrecisionDat_real_od.Checked = Model.dat_real_od != null;
					if (Model.dat_real_od != null)
						dateTimePickerWithPrecisionDat_real_od.BindExact(Model.dat_real_od);
				}
				else if (e.PropertyName == "dat_real_do")
				{
					checkBox_dateTimePickerWithPrecisionDat_real_do.Checked = Model.dat_real_do != null;
					if (Model.dat_real_do != null)
						dateTimePickerWithPrecisionDat_real_do.BindExact(Model.dat_real_do);
				}
				else if (e.PropertyName == "p_pracovnik")
				{
					// This goes through the checkbox handler in the same way, so the link label's
					// visibility follows the model.
					checkBox_linkLabelExP_pracovnik.Checked = Model.p_pracovnik != null;
					if (Model.p_pracovnik != null)
						linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
				}
				else if (e.PropertyName == "kuzAny")
				{
					checkBox_linkLabelExKuzAny.Checked = Model.kuzAny != null;
					if (Model.kuzAny != null)
						linkLabelExKuzAny.BindExact(Model.kuzAny);
				}
				else if (e.PropertyName == "typku")
				{
					// typku has no checkbox, so only the text and its error label follow the
					// model.
					textBoxTypku.Text = Model.typku;
					SetValidationResult(Model.ValidateTypku, labelTypkuError);
				}
				else if (e.PropertyName == "typkuspeclok")
				{
					textBoxTypkuspeclok.Text = Model.typkuspeclok;
					SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
				}
				else if (e.PropertyName == "fazespec")
				{
					// Validation is re-run on the model value itself, not on what the combo can
					// display.
					comboBoxTypedFazespec.Value = Model.fazespec;
					SetValidationResult(Model.ValidateFazespec, labelFazespecError);
				}
				else if (e.PropertyName == "idku")
				{
					textBoxIdku.Text = Model.idku;
					SetValidationResult(Model.ValidateIdku, labelIdkuError);
				}
				else if (e.PropertyName == "idsub")
				{
					textBoxIdsub.Text = Model.idsub;
					SetValidationResult(Model.ValidateIdsub, labelIdsubError);
				}
				else if (e.PropertyName == "idkulok")
				{
					textBoxIdkulok.Text = Model.idkulok;
					SetValidationResult(Model.ValidateIdkulok, labelIdkulokError);
				}
				else if (e.PropertyName == "urgentni")
				{
					// Unlike the date and link branches, this branch does not set the checkbox; it
					// can change only through the combo's own change handlers, if setting Value
					// raises them.
					comboBoxTypedUrgentni.Value = Model.urgentni;
					SetValidationResult(Model.ValidateUrgentni, labelUrgentniError);
				}
				else if (e.PropertyName == "duvernost")
				{
					comboBoxTypedDuvernost.Value = Model.duvernost;
					SetValidationResult(Model.ValidateDuvernost, labelDuvernostError);
				}
				else if (e.PropertyName == "duverne")
				{
					comboBoxTypedDuverne.Value = Model.duverne;
					SetValidationResult(Model.ValidateDuverne, labelDuverneError);
				}
			};
			// Layout runs after every visibility flag is set, so hidden optional rows do not take
			// up space.
			VerticalFlowLayout.DoLayout(this);
			// OnBound is called last, after every value, handler and layout step above is in
			// place.
			OnBound();
		}
		
		/// <summary>
		/// Runs on every TextChanged and KeyUp of the nazev box and needs a bound Model. When the
		/// text is cleared, the untick it causes also disables the box through the checkbox
		/// handler, so typing resumes only after the box is ticked again.
		/// </summary>
		public void TextBoxNazevChanged()
		{
			// Every change handler maps an empty text to null, so the model never keeps "" from
			// typing. Example: deleting the last character stores null and unticks the box.
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			// Typing into a box re-ticks it: any non-empty text sets Checked to true, and that
			// handler copies the text again.
			checkBox_textBoxNazev.Checked = Model.nazev != null;
			// Validation comes after the model and checkbox have settled, so the label reflects
			// the final value.
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}
		public void TextBoxTypkuChanged()
		{
			// This field has no checkbox to keep in step; only the model and the error label
			// change.
			Model.typku = textBoxTypku.Text == "" ? null : textBoxTypku.Text;
			SetValidationResult(Model.ValidateTypku, labelTypkuError);
		}
		/// <summary>
		/// Same steps as TextBoxNazevChanged, applied to typkuspeclok.
		/// </summary>
		public void TextBoxTypkuspeclokChanged()
		{
			Model.typkuspeclok = textBoxTypkuspeclok.Text == "" ? null : textBoxTypkuspeclok.Text;
			// The model is written before the checkbox, so when this ticks the box, the
			// CheckedChanged handler copies the same text again instead of an older value.
			checkBox_textBoxTypkuspeclok.Checked = Model.typkuspeclok != null;
			SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
		}
		/// <summary>
		/// Needs a bound Model; unlike urgentni, fazespec has no checkbox to update.
		/// </summary>
		public void ComboBoxTypedFazespecChanged()
		{
			// For a DropDownList, the blank first entry gives a null Value. The test for "" also
			// catches an empty Value from the typed combo box.
			Model.fazespec = comboBoxTypedFazespec.Value == "" ? null : comboBoxTypedFazespec.Value;
			SetValidationResult(Model.ValidateFazespec, labelFazespecError);
		}
		/// <summary>
		/// The idku, idsub and idkulok methods match TextBoxTypkuspeclokChanged step for step.
		/// </summary>
		public void TextBoxIdkuChanged()
		{
			Model.idku = textBoxIdku.Text == "" ? null : textBoxIdku.Text;
			checkBox_textBoxIdku.Checked = Model.idku != null;
			SetValidationResult(Model.ValidateIdku, labelIdkuError);
		}
		public void TextBoxIdsubChanged()
		{
			Model.idsub = textBoxIdsub.Text == "" ? null : textBoxIdsub.Text;
			checkBox_textBoxIdsub.Checked = Model.idsub != null;
			SetValidationResult(Model.ValidateIdsub, labelIdsubError);
		}
		public void TextBoxIdkulokChanged()
		{
			Model.idkulok = textBoxIdkulok.Text == "" ? null : textBoxIdkulok.Text;
			checkBox_textBoxIdkulok.Checked = Model.idkulok != null;
			SetValidationResult(Model.ValidateIdkulok, labelIdkulokError);
		}
		public void ComboBoxTypedUrgentniChanged()
		{
			// Choosing the blank entry sets the model to null and unticks the box, which hides the
			// combo box again.
			Model.urgentni = comboBoxTypedUrgentni.Value == "" ? null : comboBoxTypedUrgentni.Value;
			// Writing the model first means an untick finds it already null, so the checkbox
			// handler's own null write changes nothing.
			checkBox_comboBoxTypedUrgentni.Checked = Model.urgentni != null;
			SetValidationResult(Model.ValidateUrgentni, labelUrgentniError);
		}
		/// <summary>
		/// Same steps as ComboBoxTypedUrgentniChanged, applied to duvernost;
		/// ComboBoxTypedDuverneChanged follows them too.
		/// </summary>
		public void ComboBoxTypedDuvernostChanged()
		{
			Model.duvernost = comboBoxTypedDuvernost.Value == "" ? null : comboBoxTypedDuvernost.Value;
			checkBox_comboBoxTypedDuvernost.Checked = Model.duvernost != null;
			SetValidationResult(Model.ValidateDuvernost, labelDuvernostError);
		}
		public void ComboBoxTypedDuverneChanged()
		{
			Model.duverne = comboBoxTypedDuverne.Value == "" ? null : comboBoxTypedDuverne.Value;
			checkBox_comboBoxTypedDuverne.Checked = Model.duverne != null;
			SetValidationResult(Model.ValidateDuverne, labelDuverneError);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		public System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each model field has a row of three controls: a label, or a checkbox for optional
		/// fields; the editor; and a red error label filled by SetValidationResult.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxNazev;
		public System.Windows.Forms.TextBox textBoxNazev;
		public System.Windows.Forms.Label labelNazevError;
		public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_prov;
		public DatXxPicker dateTimePickerWithPrecisionDat_prov;
		public System.Windows.Forms.Label labelDat_provError;
		public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_real_od;
		/// <summary>
		/// Declared here but created only by Init_dateTimePickerWithPrecisionDat_real_od, so it
		/// stays null until a loaded value or a tick needs it.
		/// </summary>
		public DatXxPicker dateTimePickerWithPrecisionDat_real_od;
		public System.Windows.Forms.Label labelDat_real_odError;
		public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_real_do;
		/// <summary>
		/// Like the real_od picker, created only on demand by its Init method.
		/// </summary>
		public DatXxPicker dateTimePickerWithPrecisionDat_real_do;
		public System.Windows.Forms.Label labelDat_real_doError;
		public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_vydani;
		public DatXxPicker dateTimePickerWithPrecisionDat_vydani;
		public System.Windows.Forms.Label labelDat_vydaniError;
		public System.Windows.Forms.Label label_linkLabelExP_pracoviste;
		public LinkLabelEx linkLabelExP_pracoviste;
		public System.Windows.Forms.Label labelP_pracovisteError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExP_pracovnik;
		public LinkLabelEx linkLabelExP_pracovnik;
		public System.Windows.Forms.Label labelP_pracovnikError;
		/// <summary>
		/// This link has no paired editor on this control; its click moves the dg_vys grid into a
		/// dialog, and BindExact rewrites its caption with the entry count.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDiag;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav_dg;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZavaz_dg;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_up;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_dg;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vb;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgzAny;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_dg;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvernost;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuverne;
		/// <summary>
		/// Bound to Model.dg_vys in BindExact. Its columns read dgzType properties by
		/// DataPropertyName, and AllowUserToAddRows is off, so new entries come only from the
		/// dialog's Add button.
		/// </summary>
		public DataGridViewEx dataGridViewExDg_vys;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExKuzAny;
		public LinkLabelEx linkLabelExKuzAny;
		public System.Windows.Forms.Label labelKuzAnyError;
		public System.Windows.Forms.Label label_textBoxTypku;
		public System.Windows.Forms.TextBox textBoxTypku;
		public System.Windows.Forms.Label labelTypkuError;
		public System.Windows.Forms.CheckBox checkBox_textBoxTypkuspeclok;
		public System.Windows.Forms.TextBox textBoxTypkuspeclok;
		public System.Windows.Forms.Label labelTypkuspeclokError;
		public System.Windows.Forms.Label label_comboBoxTypedFazespec;
		/// <summary>
		/// The typed combo boxes hold strings; their lists are TextValue pairs with a blank first
		/// entry whose Value is null.
		/// </summary>
		public ComboBoxTyped<string> comboBoxTypedFazespec;
		public System.Windows.Forms.Label labelFazespecError;
		public System.Windows.Forms.CheckBox checkBox_textBoxIdku;
		public System.Windows.Forms.TextBox textBoxIdku;
		public System.Windows.Forms.Label labelIdkuError;
		public System.Windows.Forms.CheckBox checkBox_textBoxIdsub;
		public System.Windows.Forms.TextBox textBoxIdsub;
		public System.Windows.Forms.Label labelIdsubError;
		public System.Windows.Forms.CheckBox checkBox_textBoxIdkulok;
		public System.Windows.Forms.TextBox textBoxIdkulok;
		public System.Windows.Forms.Label labelIdkulokError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedUrgentni;
		public ComboBoxTyped<string> comboBoxTypedUrgentni;
		public System.Windows.Forms.Label labelUrgentniError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedDuvernost;
		public ComboBoxTyped<string> comboBoxTypedDuvernost;
		public System.Windows.Forms.Label labelDuvernostError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedDuverne;
		public ComboBoxTyped<string> comboBoxTypedDuverne;
		public System.Windows.Forms.Label labelDuverneError;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
			this.textBoxNazev = new System.Windows.Forms.TextBox();
			this.labelNazevError = new System.Windows.Forms.Label();
			this.label_dateTimePickerWithPrecisionDat_prov = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_prov = new obvaRel.Controls.DatXxPicker();
			this.labelDat_provError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_real_od = new System.Windows.Forms.CheckBox();
			this.labelDat_real_odError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_real_do = new System.Windows.Forms.CheckBox();
			this.labelDat_real_doError = new System.Windows.Forms.Label();
			this.label_dateTimePickerWithPrecisionDat_vydani = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_vydani = new obvaRel.Controls.DatXxPicker();
			this.labelDat_vydaniError = new System.Windows.Forms.Label();
			this.label_linkLabelExP_pracoviste = new System.Windows.Forms.Label();
			this.linkLabelExP_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelP_pracovisteError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExP_pracovnik = new System.Windows.Forms.CheckBox();
			this.linkLabelExP_pracovnik = new obvaRel.Controls.LinkLabelEx();
			this.labelP_pracovnikError = new System.Windows.Forms.Label();
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnDiag = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnStav_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZavaz_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_du = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_up = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSpec_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_vb = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDgzAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnTyp_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDuvernost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDuverne = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExDg_vys = new DataGridViewEx();
			this.checkBox_linkLabelExKuzAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExKuzAny = new obvaRel.Controls.LinkLabelEx();
			this.labelKuzAnyError = new System.Windows.Forms.Label();
			this.label_textBoxTypku = new System.Windows.Forms.Label();
			this.textBoxTypku = new System.Windows.Forms.TextBox();
			this.labelTypkuError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTypkuspeclok = new System.Windows.Forms.CheckBox();
			this.textBoxTypkuspeclok = new System.Windows.Forms.TextBox();
			this.labelTypkuspeclokError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedFazespec = new System.Windows.Forms.Label();
			this.comboBoxTypedFazespec = new ComboBoxTyped<string>();
			this.labelFazespecError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIdku = new System.Windows.Forms.CheckBox();
			this.textBoxIdku = new System.Windows.Forms.TextBox();
			this.labelIdkuError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIdsub = new System.Windows.Forms.CheckBox();
			this.textBoxIdsub = new System.Windows.Forms.TextBox();
			this.labelIdsubError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIdkulok = new System.Windows.Forms.CheckBox();
			this.textBoxIdkulok = new System.Windows.Forms.TextBox();
			this.labelIdkulokError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedUrgentni = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedUrgentni = new ComboBoxTyped<string>();
			this.labelUrgentniError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedDuvernost = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedDuvernost = new ComboBoxTyped<string>();
			this.labelDuvernostError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedDuverne = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedDuverne = new ComboBoxTyped<string>();
			this.labelDuverneError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_textBoxNazev);
			this.Controls.Add(this.textBoxNazev);
			this.Controls.Add(this.labelNazevError);
			this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_prov);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_prov);
			this.Controls.Add(this.labelDat_provError);
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_real_od);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_real_od);
			this.Controls.Add(this.labelDat_real_odError);
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_real_do);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_real_do);
			this.Controls.Add(this.labelDat_real_doError);
			this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_vydani);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_vydani);
			this.Controls.Add(this.labelDat_vydaniError);
			this.Controls.Add(this.label_linkLabelExP_pracoviste);
			this.Controls.Add(this.linkLabelExP_pracoviste);
			this.Controls.Add(this.labelP_pracovisteError);
			this.Controls.Add(this.checkBox_linkLabelExP_pracovnik);
			this.Controls.Add(this.linkLabelExP_pracovnik);
			this.Controls.Add(this.labelP_pracovnikError);
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_linkLabelExKuzAny);
			this.Controls.Add(this.linkLabelExKuzAny);
			this.Controls.Add(this.labelKuzAnyError);
			this.Controls.Add(this.label_textBoxTypku);
			this.Controls.Add(this.textBoxTypku);
			this.Controls.Add(this.labelTypkuError);
			this.Controls.Add(this.checkBox_textBoxTypkuspeclok);
			this.Controls.Add(this.textBoxTypkuspeclok);
			this.Controls.Add(this.labelTypkuspeclokError);
			this.Controls.Add(this.label_comboBoxTypedFazespec);
			this.Controls.Add(this.comboBoxTypedFazespec);
			this.Controls.Add(this.labelFazespecError);
			this.Controls.Add(this.checkBox_textBoxIdku);
			this.Controls.Add(this.textBoxIdku);
			this.Controls.Add(this.labelIdkuError);
			this.Controls.Add(this.checkBox_textBoxIdsub);
			this.Controls.Add(this.textBoxIdsub);
			this.Controls.Add(this.labelIdsubError);
			this.Controls.Add(this.checkBox_textBoxIdkulok);
			this.Controls.Add(this.textBoxIdkulok);
			this.Controls.Add(this.labelIdkulokError);
			this.Controls.Add(this.checkBox_comboBoxTypedUrgentni);
			this.Controls.Add(this.comboBoxTypedUrgentni);
			this.Controls.Add(this.labelUrgentniError);
			this.Controls.Add(this.checkBox_comboBoxTypedDuvernost);
			this.Controls.Add(this.comboBoxTypedDuvernost);
			this.Controls.Add(this.labelDuvernostError);
			this.Controls.Add(this.checkBox_comboBoxTypedDuverne);
			this.Controls.Add(this.comboBoxTypedDuverne);
			this.Controls.Add(this.labelDuverneError);
			this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
			this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 5);
			this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNazev.Text = "název zprávy";
			this.checkBox_textBoxNazev.AutoEllipsis = true;
			this.checkBox_textBoxNazev.SetToolTip("pokyny: Název zprávy vytvořený nejčastěji autorem zprávy nebo generovaný systémem.");
			this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new System.Drawing.Point(156, 5);
			this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazev.SetToolTip("pokyny: Název zprávy vytvořený nejčastěji autorem zprávy nebo generovaný systémem.");
			this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new System.Drawing.Point(457, 5);
			this.labelNazevError.Size = new System.Drawing.Size(150, 21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = System.Drawing.Color.Red;
			this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_prov.Name = "label_dateTimePickerWithPrecisionDat_prov";
			this.label_dateTimePickerWithPrecisionDat_prov.Location = new System.Drawing.Point(5, 26);
			this.label_dateTimePickerWithPrecisionDat_prov.Size = new System.Drawing.Size(150, 21);
			this.label_dateTimePickerWithPrecisionDat_prov.Text = "datum a čas provedení (datum a čas události)";
			this.label_dateTimePickerWithPrecisionDat_prov.AutoEllipsis = true;
			this.label_dateTimePickerWithPrecisionDat_prov.SetToolTip("pokyny: jedná se o datum a čas události; viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>");
			this.label_dateTimePickerWithPrecisionDat_prov.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_prov.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_prov.Name = "dateTimePickerWithPrecisionDat_prov";
			this.dateTimePickerWithPrecisionDat_prov.Location = new System.Drawing.Point(156, 26);
			this.dateTimePickerWithPrecisionDat_prov.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_prov.SetToolTip("pokyny: jedná se o datum a čas události; viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>");
			this.dateTimePickerWithPrecisionDat_prov.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_prov.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_provError.Name = "labelDat_provError";
			this.labelDat_provError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_provError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_provError.AutoEllipsis = true;
			this.labelDat_provError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_provError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_provError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_real_od.Name = "checkBox_dateTimePickerWithPrecisionDat_real_od";
			this.checkBox_dateTimePickerWithPrecisionDat_real_od.Location = new System.Drawing.Point(5, 47);
			this.checkBox_dateTimePickerWithPrecisionDat_real_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_real_od.Text = "datum a čas realizace - od";
			this.checkBox_dateTimePickerWithPrecisionDat_real_od.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionDat_real_od.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>");
			this.checkBox_dateTimePickerWithPrecisionDat_real_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_real_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_real_odError.Name = "labelDat_real_odError";
			this.labelDat_real_odError.Location = new System.Drawing.Point(457, 47);
			this.labelDat_real_odError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_real_odError.AutoEllipsis = true;
			this.labelDat_real_odError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_real_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_real_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_real_do.Name = "checkBox_dateTimePickerWithPrecisionDat_real_do";
			this.checkBox_dateTimePickerWithPrecisionDat_real_do.Location = new System.Drawing.Point(5, 68);
			this.checkBox_dateTimePickerWithPrecisionDat_real_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_real_do.Text = "datum a čas realizace - do";
			this.checkBox_dateTimePickerWithPrecisionDat_real_do.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionDat_real_do.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>");
			this.checkBox_dateTimePickerWithPrecisionDat_real_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_real_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_real_doError.Name = "labelDat_real_doError";
			this.labelDat_real_doError.Location = new System.Drawing.Point(457, 68);
			this.labelDat_real_doError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_real_doError.AutoEllipsis = true;
			this.labelDat_real_doError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_real_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_real_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_vydani.Name = "label_dateTimePickerWithPrecisionDat_vydani";
			this.label_dateTimePickerWithPrecisionDat_vydani.Location = new System.Drawing.Point(5, 89);
			this.label_dateTimePickerWithPrecisionDat_vydani.Size = new System.Drawing.Size(150, 21);
			this.label_dateTimePickerWithPrecisionDat_vydani.Text = "datum a čas vydání zakázky";
			this.label_dateTimePickerWithPrecisionDat_vydani.AutoEllipsis = true;
			this.label_dateTimePickerWithPrecisionDat_vydani.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>");
			this.label_dateTimePickerWithPrecisionDat_vydani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_vydani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_vydani.Name = "dateTimePickerWithPrecisionDat_vydani";
			this.dateTimePickerWithPrecisionDat_vydani.Location = new System.Drawing.Point(156, 89);
			this.dateTimePickerWithPrecisionDat_vydani.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_vydani.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>");
			this.dateTimePickerWithPrecisionDat_vydani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_vydani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_vydaniError.Name = "labelDat_vydaniError";
			this.labelDat_vydaniError.Location = new System.Drawing.Point(457, 89);
			this.labelDat_vydaniError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_vydaniError.AutoEllipsis = true;
			this.labelDat_vydaniError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_vydaniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_vydaniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExP_pracoviste.Name = "label_linkLabelExP_pracoviste";
			this.label_linkLabelExP_pracoviste.Location = new System.Drawing.Point(5, 110);
			this.label_linkLabelExP_pracoviste.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelExP_pracoviste.Text = "provádějící pracoviště (váže se k celé k. u.)";
			this.label_linkLabelExP_pracoviste.AutoEllipsis = true;
			this.label_linkLabelExP_pracoviste.SetToolTip("poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>");
			this.label_linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExP_pracoviste.Name = "linkLabelExP_pracoviste";
			this.linkLabelExP_pracoviste.Location = new System.Drawing.Point(156, 110);
			this.linkLabelExP_pracoviste.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExP_pracoviste.Text = "Zobrazit";
			this.linkLabelExP_pracoviste.SetToolTip("poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>");
			this.linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelP_pracovisteError.Name = "labelP_pracovisteError";
			this.labelP_pracovisteError.Location = new System.Drawing.Point(457, 110);
			this.labelP_pracovisteError.Size = new System.Drawing.Size(150, 21);
			this.labelP_pracovisteError.AutoEllipsis = true;
			this.labelP_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelP_pracovisteError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelP_pracovisteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExP_pracovnik.Name = "checkBox_linkLabelExP_pracovnik";
			this.checkBox_linkLabelExP_pracovnik.Location = new System.Drawing.Point(5, 131);
			this.checkBox_linkLabelExP_pracovnik.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExP_pracovnik.Text = "provádějící osoba (váže se k celé k. u.)";
			this.checkBox_linkLabelExP_pracovnik.AutoEllipsis = true;
			this.checkBox_linkLabelExP_pracovnik.SetToolTip("poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...");
			this.checkBox_linkLabelExP_pracovnik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExP_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExP_pracovnik.Name = "linkLabelExP_pracovnik";
			this.linkLabelExP_pracovnik.Location = new System.Drawing.Point(156, 131);
			this.linkLabelExP_pracovnik.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExP_pracovnik.Text = "Zobrazit";
			this.linkLabelExP_pracovnik.SetToolTip("poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...");
			this.linkLabelExP_pracovnik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExP_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelP_pracovnikError.Name = "labelP_pracovnikError";
			this.labelP_pracovnikError.Location = new System.Drawing.Point(457, 131);
			this.labelP_pracovnikError.Size = new System.Drawing.Size(150, 21);
			this.labelP_pracovnikError.AutoEllipsis = true;
			this.labelP_pracovnikError.ForeColor = System.Drawing.Color.Red;
			this.labelP_pracovnikError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelP_pracovnikError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 152);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "blok diagnózy - z vyšetření";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("pokyny: 1. diagnózy, které vyplývají ze zprávy (vázané k tomuto vyšetření) poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>");
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewTextBoxColumnDiag.Name = "dataGridViewTextBoxColumnDiag";
			this.dataGridViewTextBoxColumnDiag.HeaderText = "kód diagnózy";
			this.dataGridViewTextBoxColumnDiag.DataPropertyName = "diag";
			this.dataGridViewTextBoxColumnStav_dg.Name = "dataGridViewTextBoxColumnStav_dg";
			this.dataGridViewTextBoxColumnStav_dg.HeaderText = "specifikace stavu diagnózy (klinický stav)";
			this.dataGridViewTextBoxColumnStav_dg.DataPropertyName = "stav_dg";
			this.dataGridViewTextBoxColumnZavaz_dg.Name = "dataGridViewTextBoxColumnZavaz_dg";
			this.dataGridViewTextBoxColumnZavaz_dg.HeaderText = "závažnost";
			this.dataGridViewTextBoxColumnZavaz_dg.DataPropertyName = "zavaz_dg";
			this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
			this.dataGridViewTextBoxColumnDat_du.HeaderText = "datum zjištění diagnózy";
			this.dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
			this.dataGridViewTextBoxColumnDat_up.Name = "dataGridViewTextBoxColumnDat_up";
			this.dataGridViewTextBoxColumnDat_up.HeaderText = "datum ukončení platnosti diagnózy";
			this.dataGridViewTextBoxColumnDat_up.DataPropertyName = "dat_up";
			this.dataGridViewTextBoxColumnSpec_dg.Name = "dataGridViewTextBoxColumnSpec_dg";
			this.dataGridViewTextBoxColumnSpec_dg.HeaderText = "specifikace diagnózy (upřesnění a další informace lékaře k diagnóze)";
			this.dataGridViewTextBoxColumnSpec_dg.DataPropertyName = "spec_dg";
			this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
			this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka k diagnóze (způsob získání, zdroj, aj.)";
			this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
			this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
			this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údajů o diagnóze";
			this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
			this.dataGridViewTextBoxColumnDat_vb.Name = "dataGridViewTextBoxColumnDat_vb";
			this.dataGridViewTextBoxColumnDat_vb.HeaderText = "datum a čas vytvoření záznamu (zprávy)";
			this.dataGridViewTextBoxColumnDat_vb.DataPropertyName = "dat_vb";
			this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
			this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
			this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
			this.dataGridViewTextBoxColumnDgzAny.Name = "dataGridViewTextBoxColumnDgzAny";
			this.dataGridViewTextBoxColumnDgzAny.HeaderText = "firemní blok";
			this.dataGridViewTextBoxColumnDgzAny.DataPropertyName = "dgzAny";
			this.dataGridViewTextBoxColumnTyp_dg.Name = "dataGridViewTextBoxColumnTyp_dg";
			this.dataGridViewTextBoxColumnTyp_dg.HeaderText = "typ diagnózy";
			this.dataGridViewTextBoxColumnTyp_dg.DataPropertyName = "typ_dg";
			this.dataGridViewTextBoxColumnDuvernost.Name = "dataGridViewTextBoxColumnDuvernost";
			this.dataGridViewTextBoxColumnDuvernost.HeaderText = "stupeň důvěrnosti diagnózy";
			this.dataGridViewTextBoxColumnDuvernost.DataPropertyName = "duvernost";
			this.dataGridViewTextBoxColumnDuverne.Name = "dataGridViewTextBoxColumnDuverne";
			this.dataGridViewTextBoxColumnDuverne.HeaderText = "důvěrná informace pro lékaře";
			this.dataGridViewTextBoxColumnDuverne.DataPropertyName = "duverne";
			this.dataGridViewExDg_vys.Name = "dataGridViewExDg_vys";
			this.dataGridViewExDg_vys.Location = new System.Drawing.Point(5, 173);
			this.dataGridViewExDg_vys.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExDg_vys.AllowUserToAddRows = false;
			this.dataGridViewExDg_vys.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExDg_vys.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExDg_vys.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExDg_vys.InitDragDropSupport();
			this.dataGridViewExDg_vys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnDiag, this.dataGridViewTextBoxColumnStav_dg, this.dataGridViewTextBoxColumnZavaz_dg, this.dataGridViewTextBoxColumnDat_du, this.dataGridViewTextBoxColumnDat_up, this.dataGridViewTextBoxColumnSpec_dg, this.dataGridViewTextBoxColumnPozn, this.dataGridViewTextBoxColumnAutor, this.dataGridViewTextBoxColumnDat_vb, this.dataGridViewTextBoxColumnIid, this.dataGridViewTextBoxColumnDgzAny, this.dataGridViewTextBoxColumnTyp_dg, this.dataGridViewTextBoxColumnDuvernost, this.dataGridViewTextBoxColumnDuverne });
			this.dataGridViewExDg_vys.SetToolTip("pokyny: 1. diagnózy, které vyplývají ze zprávy (vázané k tomuto vyšetření) poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>");
			this.dataGridViewExDg_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExDg_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExKuzAny.Name = "checkBox_linkLabelExKuzAny";
			this.checkBox_linkLabelExKuzAny.Location = new System.Drawing.Point(5, 173);
			this.checkBox_linkLabelExKuzAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExKuzAny.Text = "firemní blok";
			this.checkBox_linkLabelExKuzAny.AutoEllipsis = true;
			this.checkBox_linkLabelExKuzAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExKuzAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExKuzAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExKuzAny.Name = "linkLabelExKuzAny";
			this.linkLabelExKuzAny.Location = new System.Drawing.Point(156, 173);
			this.linkLabelExKuzAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExKuzAny.Text = "Zobrazit";
			this.linkLabelExKuzAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExKuzAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExKuzAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKuzAnyError.Name = "labelKuzAnyError";
			this.labelKuzAnyError.Location = new System.Drawing.Point(457, 173);
			this.labelKuzAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelKuzAnyError.AutoEllipsis = true;
			this.labelKuzAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelKuzAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKuzAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxTypku.Name = "label_textBoxTypku";
			this.label_textBoxTypku.Location = new System.Drawing.Point(5, 194);
			this.label_textBoxTypku.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxTypku.Text = "typku";
			this.label_textBoxTypku.AutoEllipsis = true;
			this.label_textBoxTypku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxTypku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTypku.Name = "textBoxTypku";
			this.textBoxTypku.Location = new System.Drawing.Point(156, 194);
			this.textBoxTypku.Size = new System.Drawing.Size(300, 21);
			this.textBoxTypku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTypku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTypku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypkuError.Name = "labelTypkuError";
			this.labelTypkuError.Location = new System.Drawing.Point(457, 194);
			this.labelTypkuError.Size = new System.Drawing.Size(150, 21);
			this.labelTypkuError.AutoEllipsis = true;
			this.labelTypkuError.ForeColor = System.Drawing.Color.Red;
			this.labelTypkuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypkuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTypkuspeclok.Name = "checkBox_textBoxTypkuspeclok";
			this.checkBox_textBoxTypkuspeclok.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxTypkuspeclok.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTypkuspeclok.Text = "specifikace k typu k.u. lokální";
			this.checkBox_textBoxTypkuspeclok.AutoEllipsis = true;
			this.checkBox_textBoxTypkuspeclok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a>");
			this.checkBox_textBoxTypkuspeclok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTypkuspeclok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTypkuspeclok.Name = "textBoxTypkuspeclok";
			this.textBoxTypkuspeclok.Location = new System.Drawing.Point(156, 215);
			this.textBoxTypkuspeclok.Size = new System.Drawing.Size(300, 21);
			this.textBoxTypkuspeclok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTypkuspeclok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a>");
			this.textBoxTypkuspeclok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTypkuspeclok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypkuspeclokError.Name = "labelTypkuspeclokError";
			this.labelTypkuspeclokError.Location = new System.Drawing.Point(457, 215);
			this.labelTypkuspeclokError.Size = new System.Drawing.Size(150, 21);
			this.labelTypkuspeclokError.AutoEllipsis = true;
			this.labelTypkuspeclokError.ForeColor = System.Drawing.Color.Red;
			this.labelTypkuspeclokError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypkuspeclokError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedFazespec.Name = "label_comboBoxTypedFazespec";
			this.label_comboBoxTypedFazespec.Location = new System.Drawing.Point(5, 236);
			this.label_comboBoxTypedFazespec.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedFazespec.Text = "specifikace fáze";
			this.label_comboBoxTypedFazespec.AutoEllipsis = true;
			this.label_comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedFazespec.Name = "comboBoxTypedFazespec";
			this.comboBoxTypedFazespec.Location = new System.Drawing.Point(156, 236);
			this.comboBoxTypedFazespec.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedFazespec.DataSource = new TextValue[] { new TextValue() { Value=null, Text="" }, new TextValue() { Value="ZP", Text="zpracovávání zakázky (průběžné sdělování dílčích výsledků nebo zpráv) - může se v čase opakovat, bude následovat ZF;" }, new TextValue() { Value="ZF", Text="zpracování zakázky finální (finální sdělení a ukončení zakázky) - sděluje se jen jednou, po ZF není možné další ZF nebo ZP" }, new TextValue() { Value="ZO", Text="oprava zpracované zakázky (na popud dodavatele) - vše původně zaslané bude zrušeno a nahrazeno zasílaným obsahem" }, new TextValue() { Value="ZK", Text="finálně zpracovaná zakázka je v\u00A0kopii zasílána jako součást objednávky nebo na vyžádání (výpis dat)" }, new TextValue() { Value="ZR", Text="rozpracovaná zakázka je předávána k\u00A0dalšímu zpracovávání" }, new TextValue() { Value="ZS", Text="storno zpracované zakázky (na popud dodavatele) - vše původně zaslané bude zrušeno (bez dodání nových dat)" } };
			this.comboBoxTypedFazespec.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedFazespec.DisplayMember = "Text";
			this.comboBoxTypedFazespec.ValueMember = "Value";
			this.comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFazespecError.Name = "labelFazespecError";
			this.labelFazespecError.Location = new System.Drawing.Point(457, 236);
			this.labelFazespecError.Size = new System.Drawing.Size(150, 21);
			this.labelFazespecError.AutoEllipsis = true;
			this.labelFazespecError.ForeColor = System.Drawing.Color.Red;
			this.labelFazespecError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFazespecError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIdku.Name = "checkBox_textBoxIdku";
			this.checkBox_textBoxIdku.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxIdku.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIdku.Text = "ID klinické události";
			this.checkBox_textBoxIdku.AutoEllipsis = true;
			this.checkBox_textBoxIdku.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idku_pok\">idku - pokyny</a>");
			this.checkBox_textBoxIdku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdku.Name = "textBoxIdku";
			this.textBoxIdku.Location = new System.Drawing.Point(156, 257);
			this.textBoxIdku.Size = new System.Drawing.Size(300, 21);
			this.textBoxIdku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIdku.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idku_pok\">idku - pokyny</a>");
			this.textBoxIdku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdkuError.Name = "labelIdkuError";
			this.labelIdkuError.Location = new System.Drawing.Point(457, 257);
			this.labelIdkuError.Size = new System.Drawing.Size(150, 21);
			this.labelIdkuError.AutoEllipsis = true;
			this.labelIdkuError.ForeColor = System.Drawing.Color.Red;
			this.labelIdkuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdkuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIdsub.Name = "checkBox_textBoxIdsub";
			this.checkBox_textBoxIdsub.Location = new System.Drawing.Point(5, 278);
			this.checkBox_textBoxIdsub.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIdsub.Text = "ID dílčího úkolu";
			this.checkBox_textBoxIdsub.AutoEllipsis = true;
			this.checkBox_textBoxIdsub.SetToolTip("pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idsub_pok\">idsub - pokyny</a>");
			this.checkBox_textBoxIdsub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIdsub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdsub.Name = "textBoxIdsub";
			this.textBoxIdsub.Location = new System.Drawing.Point(156, 278);
			this.textBoxIdsub.Size = new System.Drawing.Size(300, 21);
			this.textBoxIdsub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIdsub.SetToolTip("pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idsub_pok\">idsub - pokyny</a>");
			this.textBoxIdsub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdsub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdsubError.Name = "labelIdsubError";
			this.labelIdsubError.Location = new System.Drawing.Point(457, 278);
			this.labelIdsubError.Size = new System.Drawing.Size(150, 21);
			this.labelIdsubError.AutoEllipsis = true;
			this.labelIdsubError.ForeColor = System.Drawing.Color.Red;
			this.labelIdsubError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdsubError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIdkulok.Name = "checkBox_textBoxIdkulok";
			this.checkBox_textBoxIdkulok.Location = new System.Drawing.Point(5, 299);
			this.checkBox_textBoxIdkulok.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIdkulok.Text = "ID klinické události lokální";
			this.checkBox_textBoxIdkulok.AutoEllipsis = true;
			this.checkBox_textBoxIdkulok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idkulok_pok\">idkulok - pokyny</a>");
			this.checkBox_textBoxIdkulok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIdkulok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdkulok.Name = "textBoxIdkulok";
			this.textBoxIdkulok.Location = new System.Drawing.Point(156, 299);
			this.textBoxIdkulok.Size = new System.Drawing.Size(300, 21);
			this.textBoxIdkulok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIdkulok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#idkulok_pok\">idkulok - pokyny</a>");
			this.textBoxIdkulok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdkulok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdkulokError.Name = "labelIdkulokError";
			this.labelIdkulokError.Location = new System.Drawing.Point(457, 299);
			this.labelIdkulokError.Size = new System.Drawing.Size(150, 21);
			this.labelIdkulokError.AutoEllipsis = true;
			this.labelIdkulokError.ForeColor = System.Drawing.Color.Red;
			this.labelIdkulokError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdkulokError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedUrgentni.Name = "checkBox_comboBoxTypedUrgentni";
			this.checkBox_comboBoxTypedUrgentni.Location = new System.Drawing.Point(5, 320);
			this.checkBox_comboBoxTypedUrgentni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedUrgentni.Text = "urgentní zpráva";
			this.checkBox_comboBoxTypedUrgentni.AutoEllipsis = true;
			this.checkBox_comboBoxTypedUrgentni.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#urgentni_pok\">urgentni - pokyny</a>");
			this.checkBox_comboBoxTypedUrgentni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedUrgentni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedUrgentni.Name = "comboBoxTypedUrgentni";
			this.comboBoxTypedUrgentni.Location = new System.Drawing.Point(156, 320);
			this.comboBoxTypedUrgentni.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedUrgentni.DataSource = new TextValue[] { new TextValue() { Value=null, Text="" }, new TextValue() { Value="V", Text="jedná se o\u00A0 urgentní zprávu typu \"vitální indikace\"" }, new TextValue() { Value="S", Text="jedná se urgentní zprávu typu \"statim\"" }, new TextValue() { Value="N", Text="není urgentní (implicitní)" } };
			this.comboBoxTypedUrgentni.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedUrgentni.DisplayMember = "Text";
			this.comboBoxTypedUrgentni.ValueMember = "Value";
			this.comboBoxTypedUrgentni.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#urgentni_pok\">urgentni - pokyny</a>");
			this.comboBoxTypedUrgentni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedUrgentni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUrgentniError.Name = "labelUrgentniError";
			this.labelUrgentniError.Location = new System.Drawing.Point(457, 320);
			this.labelUrgentniError.Size = new System.Drawing.Size(150, 21);
			this.labelUrgentniError.AutoEllipsis = true;
			this.labelUrgentniError.ForeColor = System.Drawing.Color.Red;
			this.labelUrgentniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUrgentniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedDuvernost.Name = "checkBox_comboBoxTypedDuvernost";
			this.checkBox_comboBoxTypedDuvernost.Location = new System.Drawing.Point(5, 341);
			this.checkBox_comboBoxTypedDuvernost.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedDuvernost.Text = "stupeň důvěrnosti zprávy";
			this.checkBox_comboBoxTypedDuvernost.AutoEllipsis = true;
			this.checkBox_comboBoxTypedDuvernost.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#duvernost_pok\">duvernost - pokyny</a>");
			this.checkBox_comboBoxTypedDuvernost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedDuvernost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedDuvernost.Name = "comboBoxTypedDuvernost";
			this.comboBoxTypedDuvernost.Location = new System.Drawing.Point(156, 341);
			this.comboBoxTypedDuvernost.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedDuvernost.DataSource = new TextValue[] { new TextValue() { Value=null, Text="" }, new TextValue() { Value="1", Text="1" }, new TextValue() { Value="2", Text="2" }, new TextValue() { Value="3", Text="3" } };
			this.comboBoxTypedDuvernost.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedDuvernost.DisplayMember = "Text";
			this.comboBoxTypedDuvernost.ValueMember = "Value";
			this.comboBoxTypedDuvernost.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#duvernost_pok\">duvernost - pokyny</a>");
			this.comboBoxTypedDuvernost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedDuvernost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDuvernostError.Name = "labelDuvernostError";
			this.labelDuvernostError.Location = new System.Drawing.Point(457, 341);
			this.labelDuvernostError.Size = new System.Drawing.Size(150, 21);
			this.labelDuvernostError.AutoEllipsis = true;
			this.labelDuvernostError.ForeColor = System.Drawing.Color.Red;
			this.labelDuvernostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDuvernostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedDuverne.Name = "checkBox_comboBoxTypedDuverne";
			this.checkBox_comboBoxTypedDuverne.Location = new System.Drawing.Point(5, 362);
			this.checkBox_comboBoxTypedDuverne.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedDuverne.Text = "důvěrná informace pro lékaře";
			this.checkBox_comboBoxTypedDuverne.AutoEllipsis = true;
			this.checkBox_comboBoxTypedDuverne.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#duverne_pok\">duverne - pokyny</a>");
			this.checkBox_comboBoxTypedDuverne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedDuverne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedDuverne.Name = "comboBoxTypedDuverne";
			this.comboBoxTypedDuverne.Location = new System.Drawing.Point(156, 362);
			this.comboBoxTypedDuverne.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedDuverne.DataSource = new TextValue[] { new TextValue() { Value=null, Text="" }, new TextValue() { Value="A", Text="jedná se o důvěrné sdělení pouze lékaři = zpráva je určena jen pro lékaře, ne pro pacienta" }, new TextValue() { Value="N", Text="není důvěrné (implicitní)" } };
			this.comboBoxTypedDuverne.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedDuverne.DisplayMember = "Text";
			this.comboBoxTypedDuverne.ValueMember = "Value";
			this.comboBoxTypedDuverne.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#duverne_pok\">duverne - pokyny</a>");
			this.comboBoxTypedDuverne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedDuverne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDuverneError.Name = "labelDuverneError";
			this.labelDuverneError.Location = new System.Drawing.Point(457, 362);
			this.labelDuverneError.Size = new System.Drawing.Size(150, 21);
			this.labelDuverneError.AutoEllipsis = true;
			this.labelDuverneError.ForeColor = System.Drawing.Color.Red;
			this.labelDuverneError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDuverneError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 388);
			this.Name = "userControlKu_z_soupis_uType";
			this.Text = "userControlKu_z_soupis_uType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Builds the real_od picker on demand, at the same place and size as the other pickers in
		/// its row. Callers check the field for null first, because a second call would add another
		/// picker to Controls.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_real_od( )
		{
			// The picker is added to Controls as soon as it is created, so it is drawn inside this
			// control on the row of its checkbox.
			this.dateTimePickerWithPrecisionDat_real_od = new obvaRel.Controls.DatXxPicker();
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_real_od);
			this.dateTimePickerWithPrecisionDat_real_od.Name = "dateTimePickerWithPrecisionDat_real_od";
			this.dateTimePickerWithPrecisionDat_real_od.Location = new System.Drawing.Point(156, 47);
			this.dateTimePickerWithPrecisionDat_real_od.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_real_od.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>");
			this.dateTimePickerWithPrecisionDat_real_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_real_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		}
		/// <summary>
		/// Builds the real_do picker on demand, the same way as the real_od one. Callers check the
		/// field for null first, because a second call would add another picker to Controls.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_real_do( )
		{
			// Same construction as the real_od picker, placed on the real_do row.
			this.dateTimePickerWithPrecisionDat_real_do = new obvaRel.Controls.DatXxPicker();
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_real_do);
			this.dateTimePickerWithPrecisionDat_real_do.Name = "dateTimePickerWithPrecisionDat_real_do";
			this.dateTimePickerWithPrecisionDat_real_do.Location = new System.Drawing.Point(156, 68);
			this.dateTimePickerWithPrecisionDat_real_do.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_real_do.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXY.htm#dat_pok\">datumy a časy - pokyny</a>");
			this.dateTimePickerWithPrecisionDat_real_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_real_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		}
		#endregion

		/// <summary>
		/// Lists the controls, skipping any that format to an empty string. The real_od and real_do
		/// pickers stay null until they are created, so they drop out of the list until then.
		/// </summary>
		public override string ToString()
		{
			// Interpolating a null field yields an empty string, which the filter drops;
			// components is left null in this class, so its entry is dropped as well.
			return new string[] { 
				 $"{this.components}"
				,$"{this.checkBox_textBoxNazev}"
				,$"{this.textBoxNazev}"
				,$"{this.labelNazevError}"
				,$"{this.label_dateTimePickerWithPrecisionDat_prov}"
				,$"{this.dateTimePickerWithPrecisionDat_prov}"
				,$"{this.labelDat_provError}"
				,$"{this.checkBox_dateTimePickerWithPrecisionDat_real_od}"
				,$"{this.dateTimePickerWithPrecisionDat_real_od}"
				,$"{this.labelDat_real_odError}"
				,$"{this.checkBox_dateTimePickerWithPrecisionDat_real_do}"
				,$"{this.dateTimePickerWithPrecisionDat_real_do}"
				,$"{this.labelDat_real_doError}"
				,$"{this.label_dateTimePickerWithPrecisionDat_vydani}"
				,$"{this.dateTimePickerWithPrecisionDat_vydani}"
				,$"{this.labelDat_vydaniError}"
				,$"{this.label_linkLabelExP_pracoviste}"
				,$"{this.linkLabelExP_pracoviste}"
				,$"{this.labelP_pracovisteError}"
				,$"{this.checkBox_linkLabelExP_pracovnik}"
				,$"{this.linkLabelExP_pracovnik}"
				,$"{this.labelP_pracovnikError}"
				,$"{this.linkLabelEx}"
				,$"{this.dataGridViewTextBoxColumnDiag}"
				,$"{this.dataGridViewTextBoxColumnStav_dg}"
				,$"{this.dataGridViewTextBoxColumnZavaz_dg}"
				,$"{this.dataGridViewTextBoxColumnDat_du}"
				,$"{this.dataGridViewTextBoxColumnDat_up}"
				,$"{this.dataGridViewTextBoxColumnSpec_dg}"
				,$"{this.dataGridViewTextBoxColumnPozn}"
				,$"{this.dataGridViewTextBoxColumnAutor}"
				,$"{this.dataGridViewTextBoxColumnDat_vb}"
				,$"{this.dataGridViewTextBoxColumnIid}"
				,$"{this.dataGridViewTextBoxColumnDgzAny}"
				,$"{this.dataGridViewTextBoxColumnTyp_dg}"
				,$"{this.dataGridViewTextBoxColumnDuvernost}"
				,$"{this.dataGridViewTextBoxColumnDuverne}"
				,$"{this.dataGridViewExDg_vys}"
				,$"{this.checkBox_linkLabelExKuzAny}"
				,$"{this.linkLabelExKuzAny}"
				,$"{this.labelKuzAnyError}"
				,$"{this.label_textBoxTypku}"
				,$"{this.textBoxTypku}"
				,$"{this.labelTypkuError}"
				,$"{this.checkBox_textBoxTypkuspeclok}"
				,$"{this.textBoxTypkuspeclok}"
				,$"{this.labelTypkuspeclokError}"
				,$"{this.label_comboBoxTypedFazespec}"
				,$"{this.comboBoxTypedFazespec}"
				,$"{this.labelFazespecError}"
				,$"{this.checkBox_textBoxIdku}"
				,$"{this.textBoxIdku}"
				,$"{this.labelIdkuError}"
				,$"{this.checkBox_textBoxIdsub}"
				,$"{this.textBoxIdsub}"
				,$"{this.labelIdsubError}"
				,$"{this.checkBox_textBoxIdkulok}"
				,$"{this.textBoxIdkulok}"
				,$"{this.labelIdkulokError}"
				,$"{this.checkBox_comboBoxTypedUrgentni}"
				,$"{this.comboBoxTypedUrgentni}"
				,$"{this.labelUrgentniError}"
				,$"{this.checkBox_comboBoxTypedDuvernost}"
				,$"{this.comboBoxTypedDuvernost}"
				,$"{this.labelDuvernostError}"
				,$"{this.checkBox_comboBoxTypedDuverne}"
				,$"{this.comboBoxTypedDuverne}"
				,$"{this.labelDuverneError}"
			}.Where(o => o != "").Join(", ");
		}
	}
}
#pragma warning restore 612, 618, 1591
