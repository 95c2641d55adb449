/*
 * Edits one Uzis._ciselnikDrogaType record in a WinForms panel, with one row per field: a caption,
 * an editor and a red error label, plus a link label that opens the record's VETA entry list.
 * BindExact copies each field into its control and attaches control events that call the matching
 * *Changed method, which writes the value back and revalidates. It also subscribes to the model's
 * PropertyChanged, so changes made elsewhere flow back to the controls. Optional fields have a
 * checkbox caption that mirrors whether the field is null. The VETA grid is bound to Model.VETA
 * and moved into a modal dialog with Add, Edit and Delete buttons. The expected order is:
 * construct, set Profile and Ctx, then Bind or BindExact before any handler or Validatable is
 * used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	public partial class UserControl_ciselnikDrogaType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// These hooks are static, so one assignment is shared by every instance of this panel.
		/// </summary>
		public static Action<Uzis._ciselnikDrogaType> VETAAdd { get; set; }

		/// <summary>
		/// Receives the parent record and one VETA entry and returns a Task&lt;bool&gt;. Like
		/// VETAAdd, it is static, so one assignment serves every panel instance.
		/// </summary>
		public static Func<Uzis._ciselnikDrogaType, Uzis.ciselnikDrogaVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
		
		/// <summary>
		/// Builds a fresh UserControlDataGridView for each click and moves this control's grid into
		/// it. It wires Edit, Add and Delete to that new instance, then shows it modally. The
		/// button handlers belong to the throwaway instance and go away with it. The double-click
		/// handler sits on the grid, which outlives the dialog, so it is detached once the dialog
		/// closes.
		/// </summary>
		private void VETA_linkLabelEx_Click(object o2, EventArgs e2)
		{
			// Shared by the Edit button and the grid double-click. It does nothing when no row is
			// selected. With several rows selected, only the first one in SelectedRows is edited.
			var edit = new Action(() =>{
				if(dataGridViewExVETA.SelectedRows.Count>0)
				{
					// The editor is bound directly to the selected list entry. Changes apply as
					// they are typed, whatever button closes the dialog.
					var bo = (Uzis.ciselnikDrogaVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
					// Profile and Ctx are passed on so the entry editor validates under the same
					// profile and context as this panel.
					var uc = new UserControlCiselnikDrogaVetaType(){Profile = Profile, Ctx=Ctx}; 
					// Binds the existing entry object itself, so the nested editor's change
					// handlers write straight into the item held by Model.VETA.
					uc.BindExact(bo);
					var dg = new FormDialog(uc){Text="VETA"};
					// The dialog result is ignored here, because the edits are already in the
					// entry by the time the dialog closes.
					dg.ShowDialog();
					
				}
			});
			
			// Double-clicking a row opens the same editor as the Edit button.
			EventHandler gridDoubleClick = (object o, EventArgs e)=>{edit();};
			// Attached only for the lifetime of this dialog. Without the removal after ShowDialog,
			// each further click would add another handler, and one double-click would then open
			// the editor once per earlier click.
			dataGridViewExVETA.DoubleClick += gridDoubleClick;
			
			// Anchored on all four sides so the grid panel stretches when the dialog is resized.
			var udgv = new UserControlDataGridView
			{
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};
			
			// The Edit button runs the same edit action as a double-click, so both paths edit the
			// same row.
			udgv.ButtonEdit.Click += (object o, EventArgs e)=>{edit();};
			
			// Add works on a new entry object rather than a selected row, so it works on an empty
			// list.
			udgv.ButtonAdd.Click += (object o, EventArgs e) =>
			{
				// The new editor gets the same Profile and Ctx as this panel, matching the Edit
				// path.
				var uc = new UserControlCiselnikDrogaVetaType(){Profile = Profile, Ctx=Ctx}; 
				// The new entry gets its parent set before binding, and it joins the list only
				// when the dialog returns OK. Cancelling discards it.
				uc.BindExact(new Uzis.ciselnikDrogaVetaType{__Parent=Model});
				var dg = new FormDialog(uc){Text="VETA"};
				// This handler is attached only inside BindExact, so Model is set by the time it
				// runs. Adding to Model.VETA raises ListChanged, which updates the link text, and
				// the bound grid shows the new row.
				if(dg.ShowDialog()==DialogResult.OK)Model.VETA.Add(uc.Model);
				
			};
			
			// No confirmation is asked. Every selected row is removed, and with nothing selected
			// the loop does nothing.
			udgv.ButtonDelete.Click += (object o, EventArgs e) =>
			{
				// The selected rows are copied by Cast into an enumeration first, then removed
				// from the grid one by one.
				foreach (var row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
				{
					// The grid's DataSource is Model.VETA, so this row belongs to the bound list
					// rather than being a free-standing grid row.
					dataGridViewExVETA.Rows.Remove(row);
				}
			};
			
			// Adding the grid to the dialog's panel reparents it, because a WinForms control has
			// only one parent. After the dialog closes, the grid stays in that panel rather than
			// returning to this control.
			dataGridViewExVETA.Dock = DockStyle.Fill;
			udgv.PanelDgv.Controls.Add(dataGridViewExVETA);
			
			// The dialog wraps the grid panel. Its title matches the link label's base text.
			var dlg=new FormDialog(udgv){Text="VETA"};
			// ShowDialog blocks until the user closes the dialog. The double-click cleanup on the
			// next line runs only after that.
			dlg.ShowDialog();
			dataGridViewExVETA.DoubleClick -= gridDoubleClick;
		}
		
		/// <summary>
		/// Only builds and positions the controls. No model is bound yet, so fields show nothing
		/// and Validatable stays null until Bind or BindExact runs.
		/// </summary>
		public UserControl_ciselnikDrogaType()
		{
			// The VETA grid is created and configured here but never added to this control's
			// Controls. It appears only when the link label moves it into the dialog.
			InitializeComponent();
		}
		
		/// <summary>
		/// Validation runs against the bound record, so this is null until Bind or BindExact has
		/// been called.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable {
			get {
				return Model;
			}
		}
		
		/// <summary>
		/// This is the base-class entry point. It forwards to BindExact, so the same-instance early
		/// return applies here as well.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			// The model must be this exact record type. Any other IValidatable makes the cast
			// throw.
			BindExact((Uzis._ciselnikDrogaType)model);
		}
		
		/// <summary>
		/// Backing field for Model. It is written directly, without raising any change event.
		/// </summary>
		Dasta4.Uzis._ciselnikDrogaType m;
		public Dasta4.Uzis._ciselnikDrogaType Model {
			get {
				return m;
			}
			// Setting Model here wires nothing. Only BindExact attaches handlers. Once Model
			// already holds an instance, BindExact with that same instance returns early, so
			// assigning Model first would leave the controls unbound.
			set {
				m = value;
			}
		}
		
		/// <summary>
		/// Backing field for Profile. The VETA dialog passes it to each nested entry editor.
		/// </summary>
		ValidationProfile p;
		public override ValidationProfile Profile {
			get {
				return p;
			}
			set {
				p = value;
			}
		}

		static Func<string,bool> matches_bool;

		/// <summary>
		/// The model must be non-null, because Model.VETA is read without a check. Each field
		/// follows the same steps. First the validation result is shown. Then the value is copied
		/// into its control and the checkbox is set from null-ness. The change handlers are
		/// attached last, so loading values does not write them back into the model.
		/// </summary>
		public void BindExact(Dasta4.Uzis._ciselnikDrogaType model)
		{
			// Rebinding the same instance returns here, so its event handlers are not attached a
			// second time. Every other call attaches a fresh set of handlers to the controls, the
			// link label and the new model.
			if(Model == model)
				return;

			Model = model;

			//VETA
			linkLabelEx.Click += VETA_linkLabelEx_Click;

			// The grid is bound to the model's own list, not a copy. Adding an entry through
			// Model.VETA shows up in the grid, and the count label below follows.
			this.dataGridViewExVETA.DataSource = this.Model.VETA;

			//dat_gen - xs:dateTime
			this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
				
			//nullable
			if(Model.dat_gen.HasValue)
				this.nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			// This runs before the CheckedChanged handler below is attached, so reflecting the
			// model's initial null or non-null state never writes back into the model.
			this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			//nullableEvent
			this.nullableDatePickerDat_gen.ValueChanged += (object o, EventArgs e)=>NullableDatePickerDat_genChanged();
			this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (object e, EventArgs o)=>
			{
				// Date and time fields hide the picker when unchecked, while text fields only
				// disable their box. In both cases the error label is hidden too, so a stale error
				// does not show for an omitted field.
				this.labelDat_genError.Visible= this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
				if(this.checkBox_nullableDatePickerDat_gen.Checked)
				{
					// Checking the box copies the picker's current value into the model at once,
					// so the field becomes non-null even if the user never touches the picker.
					Model.dat_gen = this.nullableDatePickerDat_gen.Value;
					// Focus moves to the picker so the user can adjust the value right after
					// ticking the box.
					this.nullableDatePickerDat_gen.Select();
				}else
				{
					// Unchecking clears the field. The picker and its error label are already
					// hidden by the assignment above.
					Model.dat_gen = null;
				}
			};
			//nullableManual
			this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			
			//cas_gen - xs:dateTime
			this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
				
			//nullable
			if(Model.cas_gen.HasValue)
				this.nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			// Follows the dat_gen pattern, using a time picker. Visible and Checked come from
			// null-ness before CheckedChanged is attached, so this initial state sets nothing in
			// the model.
			this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			//nullableEvent
			this.nullableTimePickerCas_gen.ValueChanged += (object o, EventArgs e)=>NullableTimePickerCas_genChanged();
			// This also fires when NullableTimePickerCas_genChanged unchecks the box after the
			// picker's value becomes null. It then writes null again and hides the picker.
			this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (object e, EventArgs o)=>
			{
				this.labelCas_genError.Visible= this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
				if(this.checkBox_nullableTimePickerCas_gen.Checked)
				{
					// If cas_gen was null at bind time, nothing set the picker's Value. Ticking
					// the box then stores whatever value the picker already holds.
					Model.cas_gen = this.nullableTimePickerCas_gen.Value;
					this.nullableTimePickerCas_gen.Select();
				}else
				{
					// If the model raises PropertyChanged for cas_gen, the handler below sets the
					// picker's Value to null and revalidates.
					Model.cas_gen = null;
				}
			};
			//nullableManual
			this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			
			//ver_nclp - xs:string
			this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
			// This required field has a plain label and no checkbox, so its text box is always
			// enabled. Empty text is stored as null by TextBoxVer_nclpChanged, so clearing the box
			// makes the field null, not an empty string.
			this.textBoxVer_nclp.Text = Model.ver_nclp;
			//event
			this.textBoxVer_nclp.TextChanged += (object o, EventArgs e) => TextBoxVer_nclpChanged();
			// Both TextChanged and KeyUp call the same handler, so one keystroke writes and
			// validates twice. Only the value after the last call matters.
			this.textBoxVer_nclp.KeyUp += (object o, KeyEventArgs e) => TextBoxVer_nclpChanged();
			
			//ver_ds - xs:string
			this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
			// Same required-text pattern as ver_nclp, with no checkbox.
			this.textBoxVer_ds.Text = Model.ver_ds;
			//event
			this.textBoxVer_ds.TextChanged += (object o, EventArgs e) => TextBoxVer_dsChanged();
			// KeyUp also fires for keys that leave the text unchanged, such as arrows or Shift.
			// The handler then rewrites the same value and revalidates.
			this.textBoxVer_ds.KeyUp += (object o, KeyEventArgs e) => TextBoxVer_dsChanged();
			
			//uzivatel - xs:string
			this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
			// An optional text field. A null value shows as an empty, disabled box with the
			// checkbox cleared.
			this.textBoxUzivatel.Text = Model.uzivatel;
			//wmanageable
			this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = Model.uzivatel!=null;
			//event
			this.textBoxUzivatel.TextChanged += (object o, EventArgs e) => TextBoxUzivatelChanged();
			// If typing empties the box, TextBoxUzivatelChanged stores null and unchecks the
			// checkbox. That disables the box in the same keystroke.
			this.textBoxUzivatel.KeyUp += (object o, KeyEventArgs e) => TextBoxUzivatelChanged();
			//event
			this.checkBox_textBoxUzivatel.CheckedChanged += (object e, EventArgs o)=>
			{
				// The error label is hidden along with the disabled box, and shown again on
				// checking, whatever its text was.
				this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if(this.checkBox_textBoxUzivatel.Checked)
				{
					// This path copies the text as it stands, so checking with an empty box stores
					// an empty string. The text-change handlers would store null for the same
					// empty text.
					Model.uzivatel = textBoxUzivatel.Text;
					// Focus moves into the newly enabled box so the user can type right away.
					this.textBoxUzivatel.Select();
				}
				else
				{
					// If the model raises PropertyChanged for uzivatel, the handler below sets the
					// box's Text to null, which shows as empty. Its TextChanged then stores null
					// again and leaves the checkbox unchecked, so no further CheckedChanged fires.
					Model.uzivatel = null;
				}
			};
			//manual
			this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			
			//cis_klic - xs:string
			this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
			// Same optional-text pattern as uzivatel: checkbox caption, the box enabled only while
			// the value is non-null.
			this.textBoxCis_klic.Text = Model.cis_klic;
			//wmanageable
			this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = Model.cis_klic!=null;
			//event
			this.textBoxCis_klic.TextChanged += (object o, EventArgs e) => TextBoxCis_klicChanged();
			// Like the other text fields, both TextChanged and KeyUp route to one handler. That
			// handler also keeps the checkbox in step with null-ness.
			this.textBoxCis_klic.KeyUp += (object o, KeyEventArgs e) => TextBoxCis_klicChanged();
			//event
			this.checkBox_textBoxCis_klic.CheckedChanged += (object e, EventArgs o)=>
			{
				this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				// Checking copies the box's current text, which may be an empty string. Unchecking
				// stores null.
				if(this.checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text;
					this.textBoxCis_klic.Select();
				}
				else
				{
					// Unchecking always writes null, even if the box still shows text.
					Model.cis_klic = null;
				}
			};
			//manual
			this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			
			//uzis_verze - xs:string
			this.SetValidationResult(Model.ValidateUzis_verze, this.labelUzis_verzeError);
			// A required text field whose caption and box carry the same tooltip. Empty text is
			// stored as null.
			this.textBoxUzis_verze.Text = Model.uzis_verze;
			//event
			this.textBoxUzis_verze.TextChanged += (object o, EventArgs e) => TextBoxUzis_verzeChanged();
			this.textBoxUzis_verze.KeyUp += (object o, KeyEventArgs e) => TextBoxUzis_verzeChanged();
			
			//zkratka - xs:string
			this.SetValidationResult(Model.ValidateZkratka, this.labelZkratkaError);
			// An optional text field with a tooltip on both the checkbox caption and the box.
			this.textBoxZkratka.Text = Model.zkratka;
			//wmanageable
			this.checkBox_textBoxZkratka.Checked = this.textBoxZkratka.Enabled = Model.zkratka!=null;
			//event
			this.textBoxZkratka.TextChanged += (object o, EventArgs e) => TextBoxZkratkaChanged();
			this.textBoxZkratka.KeyUp += (object o, KeyEventArgs e) => TextBoxZkratkaChanged();
			//event
			this.checkBox_textBoxZkratka.CheckedChanged += (object e, EventArgs o)=>
			{
				this.labelZkratkaError.Visible = this.textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
				if(this.checkBox_textBoxZkratka.Checked)
				{
					// As with uzivatel, this stores the raw text. Ticking with an empty box gives
					// an empty string until the next keystroke turns it into null.
					Model.zkratka = textBoxZkratka.Text;
					this.textBoxZkratka.Select();
				}
				else
				{
					Model.zkratka = null;
				}
			};
			//manual
			this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked = Model.zkratka != null;
			
			//u_plati_od - xs:dateTime
			this.SetValidationResult(Model.ValidateU_plati_od, this.labelU_plati_odError);
				
			//nullable
			if(Model.u_plati_od.HasValue)
				this.nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
			// An optional date: the picker is shown only while u_plati_od is non-null, and the
			// checkbox mirrors that state.
			this.checkBox_nullableDatePickerU_plati_od.Checked = this.nullableDatePickerU_plati_od.Visible = Model.u_plati_od != null;
			//nullableEvent
			this.nullableDatePickerU_plati_od.ValueChanged += (object o, EventArgs e)=>NullableDatePickerU_plati_odChanged();
			this.checkBox_nullableDatePickerU_plati_od.CheckedChanged += (object e, EventArgs o)=>
			{
				this.labelU_plati_odError.Visible= this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked;
				if(this.checkBox_nullableDatePickerU_plati_od.Checked)
				{
					// Ticking copies the picker's current value at once, so the field becomes
					// non-null even if the user never opens the picker.
					Model.u_plati_od = this.nullableDatePickerU_plati_od.Value;
					this.nullableDatePickerU_plati_od.Select();
				}else
				{
					// Unchecking sets the field to null. The picker and its error label were
					// hidden just above.
					Model.u_plati_od = null;
				}
			};
			//nullableManual
			this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
			
			//nazev - xs:string
			this.SetValidationResult(Model.ValidateNazev, this.labelNazevError);
			// A required text field with a plain label. Its tooltip is set in InitializeComponent.
			this.textBoxNazev.Text = Model.nazev;
			//event
			this.textBoxNazev.TextChanged += (object o, EventArgs e) => TextBoxNazevChanged();
			this.textBoxNazev.KeyUp += (object o, KeyEventArgs e) => TextBoxNazevChanged();
			
			//popis - xs:string
			this.SetValidationResult(Model.ValidatePopis, this.labelPopisError);
			// A required text field. Empty text is stored as null by TextBoxPopisChanged.
			this.textBoxPopis.Text = Model.popis;
			//event
			this.textBoxPopis.TextChanged += (object o, EventArgs e) => TextBoxPopisChanged();
			this.textBoxPopis.KeyUp += (object o, KeyEventArgs e) => TextBoxPopisChanged();
			
			//popis_eng - xs:string
			this.SetValidationResult(Model.ValidatePopis_eng, this.labelPopis_engError);
			// An optional text field: the checkbox and the box's Enabled state come from popis_eng
			// being non-null.
			this.textBoxPopis_eng.Text = Model.popis_eng;
			//wmanageable
			this.checkBox_textBoxPopis_eng.Checked = this.textBoxPopis_eng.Enabled = Model.popis_eng!=null;
			//event
			this.textBoxPopis_eng.TextChanged += (object o, EventArgs e) => TextBoxPopis_engChanged();
			// Clearing the box through typing stores null and unchecks the checkbox, which
			// disables the box.
			this.textBoxPopis_eng.KeyUp += (object o, KeyEventArgs e) => TextBoxPopis_engChanged();
			//event
			this.checkBox_textBoxPopis_eng.CheckedChanged += (object e, EventArgs o)=>
			{
				this.labelPopis_engError.Visible = this.textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
				if(this.checkBox_textBoxPopis_eng.Checked)
				{
					Model.popis_eng = textBoxPopis_eng.Text;
					// Focus moves into the re-enabled box after checking.
					this.textBoxPopis_eng.Select();
				}
				else
				{
					Model.popis_eng = null;
				}
			};
			//manual
			this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
			
			//spravce - xs:string
			this.SetValidationResult(Model.ValidateSpravce, this.labelSpravceError);
			// The last required text field. It follows the ver_nclp pattern, with no checkbox.
			this.textBoxSpravce.Text = Model.spravce;
			//event
			this.textBoxSpravce.TextChanged += (object o, EventArgs e) => TextBoxSpravceChanged();
			// Both events call TextBoxSpravceChanged, so one keystroke usually writes and
			// validates twice.
			this.textBoxSpravce.KeyUp += (object o, KeyEventArgs e) => TextBoxSpravceChanged();
			
			//linkLabelAdding
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " ("+Model.VETA.Count()+")" : "");
			// The link text tracks the list's entry count. For example, 3 entries show "VETA (3)"
			// and an empty list shows plain "VETA". It is refreshed on every ListChanged,
			// including changes made from the grid.
			Model.VETA.ListChanged += (object o, ListChangedEventArgs e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " ("+Model.VETA.Count()+")" : "");
			// This handler syncs the model back to the controls. Any change raised by the model
			// rewrites the matching control and reruns that field's validation, so values set in
			// code show up on screen. Setting a control here can trigger its own change handler
			// again, which writes the same value back.
			Model.PropertyChanged += (object o, PropertyChangedEventArgs e) =>
			{
				//dat_gen
				if(e.PropertyName == "dat_gen")
				{
					//notifyProperty
					this.nullableDatePickerDat_gen.Value = Model.dat_gen;
					//additional
					this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
				}
				//cas_gen
				if(e.PropertyName == "cas_gen")
				{
					//notifyProperty
					this.nullableTimePickerCas_gen.Value = Model.cas_gen;
					//additional
					this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
				}
				//ver_nclp
				if(e.PropertyName == "ver_nclp")
				{
					//notifyProperty
					this.textBoxVer_nclp.Text = Model.ver_nclp;
					//additional
					this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
				}
				//ver_ds
				if(e.PropertyName == "ver_ds")
				{
					//notifyProperty
					this.textBoxVer_ds.Text = Model.ver_ds;
					//additional
					this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
				}
				//uzivatel
				if(e.PropertyName == "uzivatel")
				{
					//notifyProperty
					this.textBoxUzivatel.Text = Model.uzivatel;
					//additional
					this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
				}
				//cis_klic
				if(e.PropertyName == "cis_klic")
				{
					//notifyProperty
					this.textBoxCis_klic.Text = Model.cis_klic;
					//additional
					this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
				}
				//uzis_verze
				if(e.PropertyName == "uzis_verze")
				{
					//notifyProperty
					this.textBoxUzis_verze.Text = Model.uzis_verze;
					//additional
					this.SetValidationResult(Model.ValidateUzis_verze, this.labelUzis_verzeError);
				}
				//zkratka
				if(e.PropertyName == "zkratka")
				{
					//notifyProperty
					this.textBoxZkratka.Text = Model.zkratka;
					//additional
					this.SetValidationResult(Model.ValidateZkratka, this.labelZkratkaError);
				}
				//u_plati_od
				if(e.PropertyName == "u_plati_od")
				{
					//notifyProperty
					this.nullableDatePickerU_plati_od.Value = Model.u_plati_od;
					//additional
					this.SetValidationResult(Model.ValidateU_plati_od, this.labelU_plati_odError);
				}
				//nazev
				if(e.PropertyName == "nazev")
				{
					//notifyProperty
					this.textBoxNazev.Text = Model.nazev;
					//additional
					this.SetValidationResult(Model.ValidateNazev, this.labelNazevError);
				}
				//popis
				if(e.PropertyName == "popis")
				{
					//notifyProperty
					this.textBoxPopis.Text = Model.popis;
					//additional
					this.SetValidationResult(Model.ValidatePopis, this.labelPopisError);
				}
				//popis_eng
				if(e.PropertyName == "popis_eng")
				{
					//notifyProperty
					this.textBoxPopis_eng.Text = Model.popis_eng;
					//additional
					this.SetValidationResult(Model.ValidatePopis_eng, this.labelPopis_engError);
				}
				//spravce
				if(e.PropertyName == "spravce")
				{
					//notifyProperty
					this.textBoxSpravce.Text = Model.spravce;
					//additional
					this.SetValidationResult(Model.ValidateSpravce, this.labelSpravceError);
				}
			};

			// Layout and the bound notification run last, once every control holds the model's
			// values and its validation result.
			this.DoLayout();
			// Called after DoLayout, so anything it triggers sees every control filled and every
			// handler attached.
			this.OnBound();
		}
		
		
		/// <summary>
		/// The change handlers all follow one rule: write the control's value to the model and then
		/// revalidate. Text handlers store empty text as null. Where a field has a checkbox, a null
		/// value also unchecks it, which fires CheckedChanged and hides or disables the editor. So
		/// clearing an optional text box turns that field off.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			//notifyOnValueChanged
			Model.dat_gen = this.nullableDatePickerDat_gen.Value;
			//manual
			this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			//additional
			this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
		}
		
		
		//cas_gen
		
		public void NullableTimePickerCas_genChanged()
		{
			//notifyOnValueChanged
			Model.cas_gen = this.nullableTimePickerCas_gen.Value;
			//manual
			this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			//additional
			this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
		}
		
		
		//ver_nclp
		
		public void TextBoxVer_nclpChanged()
		{
			//notifyOnValueChanged
			Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
			//additional
			this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
		}
		
		
		//ver_ds
		
		public void TextBoxVer_dsChanged()
		{
			//notifyOnValueChanged
			Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
			//additional
			this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
		}
		
		
		//uzivatel
		
		public void TextBoxUzivatelChanged()
		{
			//notifyOnValueChanged
			Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
			//manual
			this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			//additional
			this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
		}
		
		
		//cis_klic
		
		public void TextBoxCis_klicChanged()
		{
			//notifyOnValueChanged
			Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
			//manual
			this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			//additional
			this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
		}
		
		
		//uzis_verze
		
		public void TextBoxUzis_verzeChanged()
		{
			//notifyOnValueChanged
			Model.uzis_verze = this.textBoxUzis_verze.Text == "" ? null : this.textBoxUzis_verze.Text;
			//additional
			this.SetValidationResult(Model.ValidateUzis_verze, this.labelUzis_verzeError);
		}
		
		
		//zkratka
		
		public void TextBoxZkratkaChanged()
		{
			//notifyOnValueChanged
			Model.zkratka = this.textBoxZkratka.Text == "" ? null : this.textBoxZkratka.Text;
			//manual
			this.checkBox_textBoxZkratka.Checked = Model.zkratka != null;
			//additional
			this.SetValidationResult(Model.ValidateZkratka, this.labelZkratkaError);
		}
		
		
		//u_plati_od
		
		public void NullableDatePickerU_plati_odChanged()
		{
			//notifyOnValueChanged
			Model.u_plati_od = this.nullableDatePickerU_plati_od.Value;
			//manual
			this.checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
			//additional
			this.SetValidationResult(Model.ValidateU_plati_od, this.labelU_plati_odError);
		}
		
		
		//nazev
		
		public void TextBoxNazevChanged()
		{
			//notifyOnValueChanged
			Model.nazev = this.textBoxNazev.Text == "" ? null : this.textBoxNazev.Text;
			//additional
			this.SetValidationResult(Model.ValidateNazev, this.labelNazevError);
		}
		
		
		//popis
		
		public void TextBoxPopisChanged()
		{
			//notifyOnValueChanged
			Model.popis = this.textBoxPopis.Text == "" ? null : this.textBoxPopis.Text;
			//additional
			this.SetValidationResult(Model.ValidatePopis, this.labelPopisError);
		}
		
		
		//popis_eng
		
		public void TextBoxPopis_engChanged()
		{
			//notifyOnValueChanged
			Model.popis_eng = this.textBoxPopis_eng.Text == "" ? null : this.textBoxPopis_eng.Text;
			//manual
			this.checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
			//additional
			this.SetValidationResult(Model.ValidatePopis_eng, this.labelPopis_engError);
		}
		
		
		//spravce
		
		public void TextBoxSpravceChanged()
		{
			//notifyOnValueChanged
			Model.spravce = this.textBoxSpravce.Text == "" ? null : this.textBoxSpravce.Text;
			//additional
			this.SetValidationResult(Model.ValidateSpravce, this.labelSpravceError);
		}
		
		
		/// <summary>
		/// Rows are laid out 21 pixels apart, from y=26 for the first field row to y=278 for the
		/// last. The columns sit at x=5 for captions, x=156 for editors and x=457 for error labels.
		/// The last row ends at 278+21=299, and the 5-pixel padding makes the client height 304.
		/// The 610 width comes from 457+150 plus the padding. Optional fields use a checkbox as
		/// their caption, while required ones use a plain label.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDruh_drogy_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnMerna_jednotka = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.label_textBoxUzis_verze = new System.Windows.Forms.Label();
			this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
			this.labelUzis_verzeError = new System.Windows.Forms.Label();
			this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
			this.textBoxZkratka = new System.Windows.Forms.TextBox();
			this.labelZkratkaError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelU_plati_odError = new System.Windows.Forms.Label();
			this.label_textBoxNazev = new System.Windows.Forms.Label();
			this.textBoxNazev = new System.Windows.Forms.TextBox();
			this.labelNazevError = new System.Windows.Forms.Label();
			this.label_textBoxPopis = new System.Windows.Forms.Label();
			this.textBoxPopis = new System.Windows.Forms.TextBox();
			this.labelPopisError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
			this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
			this.labelPopis_engError = new System.Windows.Forms.Label();
			this.label_textBoxSpravce = new System.Windows.Forms.Label();
			this.textBoxSpravce = new System.Windows.Forms.TextBox();
			this.labelSpravceError = new System.Windows.Forms.Label();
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
			// dataGridViewTextBoxColumnKod
			// 
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			// 
			// dataGridViewTextBoxColumnPopis
			// 
			this.dataGridViewTextBoxColumnPopis.Name = "dataGridViewTextBoxColumnPopis";
			this.dataGridViewTextBoxColumnPopis.HeaderText = "popis";
			this.dataGridViewTextBoxColumnPopis.DataPropertyName = "popis";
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
			// dataGridViewTextBoxColumnPoradi
			// 
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			// 
			// dataGridViewTextBoxColumnDruh_drogy_kod
			// 
			this.dataGridViewTextBoxColumnDruh_drogy_kod.Name = "dataGridViewTextBoxColumnDruh_drogy_kod";
			this.dataGridViewTextBoxColumnDruh_drogy_kod.HeaderText = "druh_drogy_kod";
			this.dataGridViewTextBoxColumnDruh_drogy_kod.DataPropertyName = "druh_drogy_kod";
			// 
			// dataGridViewTextBoxColumnMerna_jednotka
			// 
			this.dataGridViewTextBoxColumnMerna_jednotka.Name = "dataGridViewTextBoxColumnMerna_jednotka";
			this.dataGridViewTextBoxColumnMerna_jednotka.HeaderText = "merna_jednotka";
			this.dataGridViewTextBoxColumnMerna_jednotka.DataPropertyName = "merna_jednotka";
			// 
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKod,
				this.dataGridViewTextBoxColumnPopis,
				this.dataGridViewTextBoxColumnPlati_od,
				this.dataGridViewTextBoxColumnPlati_do,
				this.dataGridViewTextBoxColumnPoradi,
				this.dataGridViewTextBoxColumnDruh_drogy_kod,
				this.dataGridViewTextBoxColumnMerna_jednotka
			});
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
			// label_textBoxUzis_verze
			// 
			this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
			this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
			this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxUzis_verze.Text = "uzis_verze";
			this.label_textBoxUzis_verze.AutoEllipsis = true;
			this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUzis_verze
			// 
			this.textBoxUzis_verze.Name = "textBoxUzis_verze";
			this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
			this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
			this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUzis_verzeError
			// 
			this.labelUzis_verzeError.Name = "labelUzis_verzeError";
			this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
			this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
			this.labelUzis_verzeError.AutoEllipsis = true;
			this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
			this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxZkratka
			// 
			this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
			this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZkratka.Text = "zkratka";
			this.checkBox_textBoxZkratka.AutoEllipsis = true;
			this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxZkratka
			// 
			this.textBoxZkratka.Name = "textBoxZkratka";
			this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
			this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
			this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZkratkaError
			// 
			this.labelZkratkaError.Name = "labelZkratkaError";
			this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
			this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
			this.labelZkratkaError.AutoEllipsis = true;
			this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
			this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerU_plati_od
			// 
			this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
			this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerU_plati_od
			// 
			this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
			this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
			this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelU_plati_odError
			// 
			this.labelU_plati_odError.Name = "labelU_plati_odError";
			this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
			this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelU_plati_odError.AutoEllipsis = true;
			this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxNazev
			// 
			this.label_textBoxNazev.Name = "label_textBoxNazev";
			this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
			this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNazev.Text = "nazev";
			this.label_textBoxNazev.AutoEllipsis = true;
			this.label_textBoxNazev.SetToolTip("Název číselníku v JTP");
			this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNazev
			// 
			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
			this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazev.SetToolTip("Název číselníku v JTP");
			this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNazevError
			// 
			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new System.Drawing.Point(457, 215);
			this.labelNazevError.Size = new System.Drawing.Size(150, 21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = System.Drawing.Color.Red;
			this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxPopis
			// 
			this.label_textBoxPopis.Name = "label_textBoxPopis";
			this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
			this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxPopis.Text = "popis";
			this.label_textBoxPopis.AutoEllipsis = true;
			this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPopis
			// 
			this.textBoxPopis.Name = "textBoxPopis";
			this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
			this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
			this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPopisError
			// 
			this.labelPopisError.Name = "labelPopisError";
			this.labelPopisError.Location = new System.Drawing.Point(457, 236);
			this.labelPopisError.Size = new System.Drawing.Size(150, 21);
			this.labelPopisError.AutoEllipsis = true;
			this.labelPopisError.ForeColor = System.Drawing.Color.Red;
			this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPopis_eng
			// 
			this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
			this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPopis_eng.Text = "popis_eng";
			this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
			this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPopis_eng
			// 
			this.textBoxPopis_eng.Name = "textBoxPopis_eng";
			this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
			this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
			this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPopis_engError
			// 
			this.labelPopis_engError.Name = "labelPopis_engError";
			this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
			this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
			this.labelPopis_engError.AutoEllipsis = true;
			this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
			this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxSpravce
			// 
			this.label_textBoxSpravce.Name = "label_textBoxSpravce";
			this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
			this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxSpravce.Text = "spravce";
			this.label_textBoxSpravce.AutoEllipsis = true;
			this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSpravce
			// 
			this.textBoxSpravce.Name = "textBoxSpravce";
			this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
			this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
			this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSpravceError
			//
			this.labelSpravceError.Name = "labelSpravceError";
			this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
			this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
			this.labelSpravceError.AutoEllipsis = true;
			this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
			this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControl_ciselnikDrogaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 304);
			this.Name = "userControl_ciselnikDrogaType";
			this.Text = "userControl_ciselnikDrogaType";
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
			this.Controls.Add(this.label_textBoxUzis_verze);
			this.Controls.Add(this.textBoxUzis_verze);
			this.Controls.Add(this.labelUzis_verzeError);
			this.Controls.Add(this.checkBox_textBoxZkratka);
			this.Controls.Add(this.textBoxZkratka);
			this.Controls.Add(this.labelZkratkaError);
			this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
			this.Controls.Add(this.nullableDatePickerU_plati_od);
			this.Controls.Add(this.labelU_plati_odError);
			this.Controls.Add(this.label_textBoxNazev);
			this.Controls.Add(this.textBoxNazev);
			this.Controls.Add(this.labelNazevError);
			this.Controls.Add(this.label_textBoxPopis);
			this.Controls.Add(this.textBoxPopis);
			this.Controls.Add(this.labelPopisError);
			this.Controls.Add(this.checkBox_textBoxPopis_eng);
			this.Controls.Add(this.textBoxPopis_eng);
			this.Controls.Add(this.labelPopis_engError);
			this.Controls.Add(this.label_textBoxSpravce);
			this.Controls.Add(this.textBoxSpravce);
			this.Controls.Add(this.labelSpravceError);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Each component is turned to text and empty results are dropped before joining with ", ".
		/// For example, a null components field gives "" and leaves no gap.
		/// </summary>
		public override string ToString()
		{
			// The parts follow the order the fields are listed here, and each part is that
			// control's own ToString text.
			return LinqUtil.Join(new []{components+"",linkLabelEx+"",dataGridViewTextBoxColumnKod+"",dataGridViewTextBoxColumnPopis+"",dataGridViewTextBoxColumnPlati_od+"",dataGridViewTextBoxColumnPlati_do+"",dataGridViewTextBoxColumnPoradi+"",dataGridViewTextBoxColumnDruh_drogy_kod+"",dataGridViewTextBoxColumnMerna_jednotka+"",dataGridViewExVETA+"",checkBox_nullableDatePickerDat_gen+"",nullableDatePickerDat_gen+"",labelDat_genError+"",checkBox_nullableTimePickerCas_gen+"",nullableTimePickerCas_gen+"",labelCas_genError+"",label_textBoxVer_nclp+"",textBoxVer_nclp+"",labelVer_nclpError+"",label_textBoxVer_ds+"",textBoxVer_ds+"",labelVer_dsError+"",checkBox_textBoxUzivatel+"",textBoxUzivatel+"",labelUzivatelError+"",checkBox_textBoxCis_klic+"",textBoxCis_klic+"",labelCis_klicError+"",label_textBoxUzis_verze+"",textBoxUzis_verze+"",labelUzis_verzeError+"",checkBox_textBoxZkratka+"",textBoxZkratka+"",labelZkratkaError+"",checkBox_nullableDatePickerU_plati_od+"",nullableDatePickerU_plati_od+"",labelU_plati_odError+"",label_textBoxNazev+"",textBoxNazev+"",labelNazevError+"",label_textBoxPopis+"",textBoxPopis+"",labelPopisError+"",checkBox_textBoxPopis_eng+"",textBoxPopis_eng+"",labelPopis_engError+"",label_textBoxSpravce+"",textBoxSpravce+"",labelSpravceError+""}.Where(o => o!=""), ", ");
		}
	}
}
