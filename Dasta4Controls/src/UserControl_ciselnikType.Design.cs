/*
 * Edits the header fields of one _ciselnikType and its list of VETA items in a Windows Forms
 * control. The constructor builds the controls through InitializeComponent. BindExact then copies
 * each field into its control and shows its validation result in a red error label. It also hooks
 * control events that write edits back to the model, and model PropertyChanged events that push
 * model changes back to the controls. Optional fields pair their editor with a check box, so
 * unchecking stores null and clearing the editor unchecks it. The VETA link shows the item count
 * and opens a dialog that hosts the grid bound to Model.VETA, with add, edit and delete buttons.
 */
using Dasta4.Uzis;
using System.Linq;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;


namespace Dasta4
{
	/// <summary>
	/// Edit form for one _ciselnikType: each header field is bound to one control and validated as
	/// it changes, and a link opens a grid of its VETA items.
	/// </summary>
	public class UserControl_ciselnikType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		#region Static properties, fields, methods

		/// <summary>
		/// Static, so one assigned value is shared by every instance of this control.
		/// </summary>
		public static Action<_ciselnikType> VETAAdd { get; set; }
		/// <summary>
		/// Takes the owning model and one item and answers asynchronously with a bool. Like
		/// VETAAdd, it is one value shared by all instances.
		/// </summary>
		public static Func<_ciselnikType, ciselnikVetaType, Task<bool>> VETARemove { get; set; }

		#endregion

		#region Private properties, fields, methods

		/// <summary>
		/// Backing field for Model. BindExact assigns it, and every handler attached there reads
		/// the model through Model at the moment it runs.
		/// </summary>
		_ciselnikType model;
		/// <summary>
		/// Backing field for Profile. It is passed on unchanged to each item editor that the VETA
		/// dialog creates.
		/// </summary>
		obvaRel.Xsd.ValidationProfile profile;

		#endregion

		#region Public properties, fields, methods

		/// <summary>
		/// Setting Model directly only stores the reference: no control is filled and no handler is
		/// attached. A later BindExact with that same instance then returns at once.
		/// </summary>
		public _ciselnikType Model { get { return model; } set { model = value; } }
		/// <summary>
		/// Reports the bound model as the object to validate. Before any binding it is null.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		public override obvaRel.Xsd.ValidationProfile Profile { get { return profile; } set { profile = value; } }

		#endregion Public properties, fields, methods

		/// <summary>
		/// The controls must exist before BindExact runs, because binding writes into them and
		/// hooks their events.
		/// </summary>
		public UserControl_ciselnikType() { InitializeComponent(); }

		/// <summary>
		/// The model must be a _ciselnikType; anything else fails the cast.
		/// </summary>
		public override void Bind( obvaRel.Xsd.IValidatable model
		) { BindExact((_ciselnikType)model); }
		/// <summary>
		/// Fills the controls from model, validates each field once, hooks control and model
		/// events, then lays the form out. Passing null while nothing is bound returns at once,
		/// because null equals the unset Model. In every other case the model must be non-null,
		/// since its fields and VETA list are read straight away.
		/// </summary>
		public void BindExact( _ciselnikType model
		)
		{
			// Binding the instance that is already bound returns at once, so handlers for that
			// model are not attached a second time.
			if( this.Model == model ) return;
			// Model is set before anything else because every step below, and every handler,
			// reaches the model through Model rather than through the parameter.
			this.Model = model;

			// The item dialog is built anew on every click of the link, from the grid that already
			// lives in this control.
			linkLabelEx.Click += delegate(object o2, EventArgs e2) 
			{
				// Declared first and assigned below, so that the grid's double-click and the
				// panel's Edit button share one routine.
				Action edit;
				// A new panel on each click means its button handlers belong to that panel alone
				// and do not pile up across clicks.
				UserControlDataGridView panel = new UserControlDataGridView();

				// Anchoring on all four sides lets the panel grow and shrink with the dialog that
				// hosts it.
				panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

				#region Edit

				edit = delegate()
				{
					// With no row selected, a double-click or an Edit press does nothing. With
					// several rows selected, only the row at index 0 of SelectedRows is edited.
					if( dataGridViewExVETA.SelectedRows.Count > 0 )
					{
						// The grid is bound to Model.VETA, so each row's DataBoundItem is one of
						// its ciselnikVetaType items. The dialog edits that item in place, so
						// changes are kept even when the dialog is cancelled.
						ciselnikVetaType veta = (ciselnikVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						// Profile and Ctx are passed on so the item editor validates against the
						// same profile and works in the same context as this form.
						UserControlCiselnikVetaType uc = new UserControlCiselnikVetaType{ Profile = this.Profile, Ctx = this.Ctx };
						uc.BindExact( veta );
						obvaRel.Controls.FormDialog fd = new obvaRel.Controls.FormDialog(uc); fd.Text = "VETA";
						fd.ShowDialog();
					}
				};
				// This handler is kept in a variable so it can be detached once the dialog closes.
				// The other handlers sit on the new panel's buttons, so they need no removal.
				System.EventHandler gridDoubleClick = delegate( object o, EventArgs e ) { edit(); };
				// The grid outlives the dialog, so a handler attached to it stays live until it is
				// explicitly removed.
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				panel.ButtonEdit.Click += delegate( object o, EventArgs e ) { edit(); };
				#endregion

				#region Add
				// Add builds an empty item rather than taking one from the grid, so it works even
				// when the list is empty.
				panel.ButtonAdd.Click += delegate( object o, EventArgs e )
				{
					// The editor gets the same Profile and Ctx as the one used for editing an
					// existing item.
					UserControlCiselnikVetaType uc = new UserControlCiselnikVetaType{ Profile = this.Profile, Ctx = this.Ctx };
					// The new item gets its __Parent before the editor sees it. It joins
					// Model.VETA only when the dialog returns OK; on cancel it is dropped.
					uc.BindExact( new ciselnikVetaType{ __Parent = Model } );
					obvaRel.Controls.FormDialog fd = new obvaRel.Controls.FormDialog(uc); fd.Text = "VETA";
					// Adding to Model.VETA raises the ListChanged handler hooked further down.
					// With two items before the add, the caption goes from "VETA (2)" to "VETA
					// (3)".
					if( fd.ShowDialog() == DialogResult.OK )
						Model.VETA.Add( uc.Model );
				};
				#endregion

				#region Remove
				// Delete acts on the grid's selection at the moment of the press. No confirmation
				// is asked for.
				panel.ButtonDelete.Click += delegate( object o, EventArgs e )
				{
					// Only selected rows are removed; with none selected the loop does nothing.
					// Because the grid is bound, each row goes together with its item in
					// Model.VETA.
					foreach( DataGridViewRow dr in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>() )
					{
						dataGridViewExVETA.Rows.Remove( dr );
					}
				};
				#endregion

				// In the designer the grid has height 0. Docked in the panel, it fills all the
				// space the panel gives it.
				dataGridViewExVETA.Dock = DockStyle.Fill;

				// A control has only one parent, so adding the grid to the dialog panel takes it
				// out of this control; from then on it lives in the panel.
				panel.PanelDgv.Controls.Add(dataGridViewExVETA);

				// ShowDialog is modal: it returns only when the dialog closes, so the detach that
				// follows runs after all editing is done.
				obvaRel.Controls.FormDialog fd2 = new obvaRel.Controls.FormDialog(panel);
				fd2.Text = "VETA";
				fd2.ShowDialog();
				// Each click attaches a new double-click handler. Detaching it here keeps only the
				// handler for the open dialog live, so one double-click never opens two editors.
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;

			};
			// Binding the list lets the ListChanged handler below keep the link caption in step
			// with adds and removes.
			dataGridViewExVETA.DataSource = Model.VETA;
			
			#region Validate, Bind and Register

			#region dat_gen
			// Each field is validated once at bind time, so its error label is correct before the
			// user touches anything.
			SetValidationResult( Model.ValidateDat_gen, labelDat_genError );
			// With no date, the picker keeps whatever value it already holds. That is the value
			// the check box copies into the model when the field is switched on.
			if(Model.dat_gen.HasValue)
				this.nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			// The check box and picker are set before CheckedChanged is hooked, so filling the
			// form writes nothing back to the model.
			this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
			// Every picker change, whether made by the user or by the PropertyChanged handler
			// below, goes through NullableDatePickerDat_genChanged, which also brings the check
			// box in line.
			this.nullableDatePickerDat_gen.ValueChanged += delegate(object o, EventArgs e) { this.NullableDatePickerDat_genChanged(); };
			checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate(object e, EventArgs o) 
			{
				// While the field is switched off, its error label is hidden along with the
				// picker, so a missing optional value shows no error.
				labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				//položka vyžaduje vyplnění
				if(checkBox_nullableDatePickerDat_gen.Checked) 
				{
					// Switching the field on copies the picker's current value into the model at
					// once; switching it off stores null, which drops the field.
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					// Focus moves to the picker so the user can enter the date right after
					// switching the field on.
					nullableDatePickerDat_gen.Select();
				}
				else
					Model.dat_gen = null;

			};
			// This repeats the state set above with the same value. CheckedChanged fires only on a
			// real change, so nothing is written here.
			this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
			#endregion

			#region cas_gen
			// cas_gen uses the same pattern as dat_gen, with a time picker in place of the date
			// picker.
			SetValidationResult( Model.ValidateCas_gen, labelCas_genError );
			if(Model.cas_gen.HasValue)
				this.nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
			this.nullableTimePickerCas_gen.ValueChanged += delegate(object o, EventArgs e) { this.NullableTimePickerCas_genChanged(); };
			checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate(object e, EventArgs o) 
			{
				// Hiding the picker and the error label together keeps an unset optional time from
				// showing an error.
				labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				//položka vyžaduje vyplnění
				if(checkBox_nullableTimePickerCas_gen.Checked) 
				{
					// Switching the field on stores the picker's current time at once, even if the
					// user never touches the picker.
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else
					Model.cas_gen = null;

			};
			this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
			#endregion

			#region ver_nclp
			// ver_nclp has no check box. Its box is always enabled, and only an empty box makes
			// the value null.
			SetValidationResult( Model.ValidateVer_nclp, labelVer_nclpError );
			// A null value gives an empty box, because TextBox shows null Text as an empty string.
			this.textBoxVer_nclp.Text = Model.ver_nclp;
			this.textBoxVer_nclp.TextChanged += delegate(object o, EventArgs e) { this.TextBoxVer_nclpChanged(); };
			// KeyUp calls the same handler as TextChanged, so the model and the error label
			// refresh on every key, including keys that leave the text unchanged.
			this.textBoxVer_nclp.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxVer_nclpChanged(); };
			#endregion

			#region ver_ds
			// ver_ds is handled like ver_nclp: always editable, with an empty box meaning null.
			SetValidationResult( Model.ValidateVer_ds, labelVer_dsError );
			this.textBoxVer_ds.Text = Model.ver_ds;
			this.textBoxVer_ds.TextChanged += delegate(object o, EventArgs e) { this.TextBoxVer_dsChanged(); };
			this.textBoxVer_ds.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxVer_dsChanged(); };
			#endregion

			#region uzivatel
			// uzivatel is an optional text field. Its check box both enables the box and decides
			// between a value and null.
			SetValidationResult( Model.ValidateUzivatel, labelUzivatelError );
			this.textBoxUzivatel.Text = Model.uzivatel;
			// For an optional text field, the check box and the enabled state follow whether the
			// model holds a value. An empty string still counts as present.
			this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			// Typing the box empty makes the handler uncheck the field, and the CheckedChanged
			// handler below then disables the box.
			this.textBoxUzivatel.TextChanged += delegate(object o, EventArgs e) { this.TextBoxUzivatelChanged(); };
			this.textBoxUzivatel.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxUzivatelChanged(); };
			checkBox_textBoxUzivatel.CheckedChanged += delegate(object e, EventArgs o) 
			{
				// A disabled text box cannot be typed into, so unchecking also locks the box until
				// the user checks it again.
				labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				//položka vyžaduje vyplnění
				if(checkBox_textBoxUzivatel.Checked) 
				{
					// Checking with an empty box stores "" rather than null. For example, on an
					// unset field, checking gives uzivatel "" and an enabled box; typing "a"
					// stores "a"; deleting it stores null and unchecks the field again.
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else
					Model.uzivatel = null;

			};
			this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			#endregion

			#region cis_klic
			// cis_klic follows the same optional-text pattern as uzivatel.
			SetValidationResult( Model.ValidateCis_klic, labelCis_klicError );
			this.textBoxCis_klic.Text = Model.cis_klic;
			this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			this.textBoxCis_klic.TextChanged += delegate(object o, EventArgs e) { this.TextBoxCis_klicChanged(); };
			this.textBoxCis_klic.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxCis_klicChanged(); };
			checkBox_textBoxCis_klic.CheckedChanged += delegate(object e, EventArgs o) 
			{
				labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				//položka vyžaduje vyplnění
				if(checkBox_textBoxCis_klic.Checked) 
				{
					// As with uzivatel, checking with an empty box stores "" until the text next
					// changes.
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else
					Model.cis_klic = null;

			};
			this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			#endregion

			#region uzis_verze
			// uzis_verze is always editable, like ver_nclp, and an empty box means null.
			SetValidationResult( Model.ValidateUzis_verze, labelUzis_verzeError );
			this.textBoxUzis_verze.Text = Model.uzis_verze;
			this.textBoxUzis_verze.TextChanged += delegate(object o, EventArgs e) { this.TextBoxUzis_verzeChanged(); };
			this.textBoxUzis_verze.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxUzis_verzeChanged(); };
			#endregion

			#region zkratka
			// zkratka follows the optional-text pattern: check box, enabled state, and null when
			// unchecked.
			SetValidationResult( Model.ValidateZkratka, labelZkratkaError );
			this.textBoxZkratka.Text = Model.zkratka;
			this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked = Model.zkratka != null;
			this.textBoxZkratka.TextChanged += delegate(object o, EventArgs e) { this.TextBoxZkratkaChanged(); };
			this.textBoxZkratka.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxZkratkaChanged(); };
			checkBox_textBoxZkratka.CheckedChanged += delegate(object e, EventArgs o) 
			{
				labelZkratkaError.Visible = this.textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
				//položka vyžaduje vyplnění
				if(checkBox_textBoxZkratka.Checked) 
				{
					// Checking copies the box text as it stands, so previously typed text comes
					// back into the model.
					Model.zkratka = textBoxZkratka.Text;
					textBoxZkratka.Select();
				}
				else
					Model.zkratka = null;

			};
			this.textBoxZkratka.Enabled = this.checkBox_textBoxZkratka.Checked = Model.zkratka != null;
			#endregion

			#region u_plati_od
			// u_plati_od follows the same pattern as dat_gen: the picker is loaded only when a
			// date is present, and its visibility follows the check box.
			SetValidationResult( Model.ValidateU_plati_od, labelU_plati_odError );
			if(Model.u_plati_od.HasValue)
				this.nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
			this.checkBox_nullableDatePickerU_plati_od.Checked = this.nullableDatePickerU_plati_od.Visible = Model.u_plati_od.HasValue;
			this.nullableDatePickerU_plati_od.ValueChanged += delegate(object o, EventArgs e) { this.NullableDatePickerU_plati_odChanged(); };
			checkBox_nullableDatePickerU_plati_od.CheckedChanged += delegate(object e, EventArgs o) 
			{
				labelU_plati_odError.Visible = this.nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
				//položka vyžaduje vyplnění
				if(checkBox_nullableDatePickerU_plati_od.Checked) 
				{
					// Switching the field on stores the picker's current date at once.
					Model.u_plati_od = nullableDatePickerU_plati_od.Value;
					nullableDatePickerU_plati_od.Select();
				}
				else
					Model.u_plati_od = null;

			};
			this.nullableDatePickerU_plati_od.Visible = this.checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od.HasValue;
			#endregion

			#region nazev
			// nazev has no check box. Its box is always enabled, and an empty box means null.
			SetValidationResult( Model.ValidateNazev, labelNazevError );
			this.textBoxNazev.Text = Model.nazev;
			this.textBoxNazev.TextChanged += delegate(object o, EventArgs e) { this.TextBoxNazevChanged(); };
			this.textBoxNazev.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxNazevChanged(); };
			#endregion

			#region popis
			// popis is handled like nazev.
			SetValidationResult( Model.ValidatePopis, labelPopisError );
			this.textBoxPopis.Text = Model.popis;
			this.textBoxPopis.TextChanged += delegate(object o, EventArgs e) { this.TextBoxPopisChanged(); };
			this.textBoxPopis.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxPopisChanged(); };
			#endregion

			#region popis_eng
			// popis_eng follows the optional-text pattern, like uzivatel.
			SetValidationResult( Model.ValidatePopis_eng, labelPopis_engError );
			this.textBoxPopis_eng.Text = Model.popis_eng;
			this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
			this.textBoxPopis_eng.TextChanged += delegate(object o, EventArgs e) { this.TextBoxPopis_engChanged(); };
			this.textBoxPopis_eng.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxPopis_engChanged(); };
			checkBox_textBoxPopis_eng.CheckedChanged += delegate(object e, EventArgs o) 
			{
				labelPopis_engError.Visible = this.textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
				//položka vyžaduje vyplnění
				if(checkBox_textBoxPopis_eng.Checked) 
				{
					// Checking with an empty box stores "", not null.
					Model.popis_eng = textBoxPopis_eng.Text;
					textBoxPopis_eng.Select();
				}
				else
					Model.popis_eng = null;

			};
			this.textBoxPopis_eng.Enabled = this.checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
			#endregion

			#region spravce
			// spravce has no check box. Clearing the box stores null.
			SetValidationResult( Model.ValidateSpravce, labelSpravceError );
			this.textBoxSpravce.Text = Model.spravce;
			this.textBoxSpravce.TextChanged += delegate(object o, EventArgs e) { this.TextBoxSpravceChanged(); };
			this.textBoxSpravce.KeyUp += delegate(object o, KeyEventArgs e) { this.TextBoxSpravceChanged(); };
			#endregion
			#region VETA
			// The caption shows the item count only when there are items: three items give "VETA
			// (3)", an empty list gives just "VETA".
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// The caption is rebuilt on every list change, whether it comes from the dialog's
			// buttons or from code outside this control.
			Model.VETA.ListChanged += delegate(object o, System.ComponentModel.ListChangedEventArgs e)
			{
				linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			};
			#endregion

			// Changes made to the model from outside are pushed back into the controls and
			// revalidated. Setting a control to the value it already shows raises no change event,
			// which ends the round trip started by the control handlers.
			model.PropertyChanged += delegate(object o, System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Each branch refreshes one control and its error label. Property names not listed
				// here, such as VETA, are ignored.
				if(e.PropertyName == "dat_gen")
				{
					// A null date clears the picker, and the picker's change handler then unchecks
					// the field.
					this.nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult( Model.ValidateDat_gen, labelDat_genError );
				}
				else if(e.PropertyName == "cas_gen")
				{
					// A null time clears the time picker, and the picker's change handler then
					// unchecks the field.
					this.nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult( Model.ValidateCas_gen, labelCas_genError );
				}
				else if(e.PropertyName == "ver_nclp")
				{
					// Fields without a check box only take the new text and revalidate.
					this.textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult( Model.ValidateVer_nclp, labelVer_nclpError );
				}
				else if(e.PropertyName == "ver_ds")
				{
					this.textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult( Model.ValidateVer_ds, labelVer_dsError );
				}
				else if(e.PropertyName == "uzivatel")
				{
					// For an optional text field, a null value empties the box, and the box's
					// TextChanged handler then unchecks the field and disables the box.
					this.textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult( Model.ValidateUzivatel, labelUzivatelError );
				}
				else if(e.PropertyName == "cis_klic")
				{
					this.textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult( Model.ValidateCis_klic, labelCis_klicError );
				}
				else if(e.PropertyName == "uzis_verze")
				{
					this.textBoxUzis_verze.Text = Model.uzis_verze;
					SetValidationResult( Model.ValidateUzis_verze, labelUzis_verzeError );
				}
				else if(e.PropertyName == "zkratka")
				{
					this.textBoxZkratka.Text = Model.zkratka;
					SetValidationResult( Model.ValidateZkratka, labelZkratkaError );
				}
				else if(e.PropertyName == "u_plati_od")
				{
					// As with dat_gen, a null date clears the picker, and its change handler then
					// switches the field off.
					this.nullableDatePickerU_plati_od.Value = Model.u_plati_od;
					SetValidationResult( Model.ValidateU_plati_od, labelU_plati_odError );
				}
				else if(e.PropertyName == "nazev")
				{
					this.textBoxNazev.Text = Model.nazev;
					SetValidationResult( Model.ValidateNazev, labelNazevError );
				}
				else if(e.PropertyName == "popis")
				{
					this.textBoxPopis.Text = Model.popis;
					SetValidationResult( Model.ValidatePopis, labelPopisError );
				}
				else if(e.PropertyName == "popis_eng")
				{
					// A null value empties the box, and the TextChanged handler then unchecks
					// popis_eng.
					this.textBoxPopis_eng.Text = Model.popis_eng;
					SetValidationResult( Model.ValidatePopis_eng, labelPopis_engError );
				}
				else if(e.PropertyName == "spravce")
				{
					this.textBoxSpravce.Text = Model.spravce;
					SetValidationResult( Model.ValidateSpravce, labelSpravceError );
				}
			};

			#endregion

			// Layout runs after every value is filled in and the visibility of each control is
			// set, so hidden pickers take no space.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);

			// OnBound is called last, once the controls, the model and the handlers are all in
			// place.
			OnBound();
		}

		#region Event Handlers

		/// <summary>
		/// The picker's value is copied into the model. A null value unchecks the field, and a real
		/// value checks it again.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			// A null picker value stores null, and the check box line below then switches the
			// field off.
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			// Checked raises CheckedChanged only when it actually changes. If it turns on here,
			// that handler copies the same picker value again and moves focus to the picker.
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			// Validation runs after both the model and the check box are updated, so the label
			// reflects the final state.
			SetValidationResult( Model.ValidateDat_gen, labelDat_genError );
		}

		/// <summary>
		/// Mirrors the dat_gen handler for the time field cas_gen.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			// A null time from the picker stores null in cas_gen.
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			// Turning the box off here triggers CheckedChanged, which hides the picker and its
			// error label.
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult( Model.ValidateCas_gen, labelCas_genError );
		}

		public void TextBoxVer_nclpChanged()
		{
			// An empty box is stored as null, never as "", so clearing a field removes it from the
			// model rather than keeping an empty value.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			// Because KeyUp also calls this method, validation runs on every key press as well as
			// on every text change.
			SetValidationResult( Model.ValidateVer_nclp, labelVer_nclpError );
		}

		/// <summary>
		/// Same rule as ver_nclp: an empty box becomes null.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult( Model.ValidateVer_ds, labelVer_dsError );
		}

		/// <summary>
		/// Clearing the text stores null and unchecks the box. The CheckedChanged handler then sets
		/// null again and disables the box.
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// A non-empty text always leaves the field checked, so typing into a box that was
			// emptied turns the field back on.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult( Model.ValidateUzivatel, labelUzivatelError );
		}

		/// <summary>
		/// Same steps as the uzivatel handler, for cis_klic.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			// Emptying the box unchecks the field, which in turn disables the box.
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult( Model.ValidateCis_klic, labelCis_klicError );
		}

		/// <summary>
		/// uzis_verze has no check box, so only the model and the label are updated.
		/// </summary>
		public void TextBoxUzis_verzeChanged()
		{
			Model.uzis_verze = textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text;
			SetValidationResult( Model.ValidateUzis_verze, labelUzis_verzeError );
		}

		/// <summary>
		/// Same steps as the uzivatel handler, for zkratka.
		/// </summary>
		public void TextBoxZkratkaChanged()
		{
			Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
			// Setting Checked to the value it already has raises no event, so while typing
			// non-empty text nothing further runs.
			checkBox_textBoxZkratka.Checked = Model.zkratka != null;
			SetValidationResult( Model.ValidateZkratka, labelZkratkaError );
		}

		/// <summary>
		/// Like the other date field, a null value from the picker turns the field off through its
		/// check box.
		/// </summary>
		public void NullableDatePickerU_plati_odChanged()
		{
			// A cleared picker stores null in u_plati_od.
			Model.u_plati_od = nullableDatePickerU_plati_od.Value;
			// An unset u_plati_od unchecks the box, and CheckedChanged then hides the picker.
			checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
			SetValidationResult( Model.ValidateU_plati_od, labelU_plati_odError );
		}

		/// <summary>
		/// An empty nazev box is stored as null.
		/// </summary>
		public void TextBoxNazevChanged()
		{
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			SetValidationResult( Model.ValidateNazev, labelNazevError );
		}

		/// <summary>
		/// An empty popis box is stored as null.
		/// </summary>
		public void TextBoxPopisChanged()
		{
			Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
			SetValidationResult( Model.ValidatePopis, labelPopisError );
		}

		/// <summary>
		/// Same steps as the uzivatel handler, for popis_eng.
		/// </summary>
		public void TextBoxPopis_engChanged()
		{
			Model.popis_eng = textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text;
			// Emptying the box unchecks popis_eng and disables the box.
			checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
			SetValidationResult( Model.ValidatePopis_eng, labelPopis_engError );
		}

		/// <summary>
		/// An empty spravce box is stored as null.
		/// </summary>
		public void TextBoxSpravceChanged()
		{
			Model.spravce = textBoxSpravce.Text == "" ? null : textBoxSpravce.Text;
			SetValidationResult( Model.ValidateSpravce, labelSpravceError );
		}


		#endregion

		#region Designer

		public System.ComponentModel.IContainer components;
		/// <summary>
		/// BindExact rewrites its designer caption with the item count and hooks the click that
		/// opens the VETA dialog.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		/// <summary>
		/// Each grid column binds by DataPropertyName to the property of the same name on the
		/// ciselnikVetaType items.
		/// </summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		/// <summary>
		/// Thirteen check box columns, skupina_platnosti_01 to skupina_platnosti_13, each bound to
		/// the item property of the same name.
		/// </summary>
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_01;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_02;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_03;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_04;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_05;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_06;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_07;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_08;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_09;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_10;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_11;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_12;
		public System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnSkupina_platnosti_13;
		/// <summary>
		/// Bound to Model.VETA in BindExact. It is shown inside the VETA dialog's panel.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// For optional fields the check box doubles as the field's caption, so no separate caption
		/// label is created.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		/// <summary>
		/// Red label beside the picker. SetValidationResult fills it, and the check box hides it
		/// when the field is off.
		/// </summary>
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
		public System.Windows.Forms.Label labelCas_genError;
		/// <summary>
		/// Fields without a check box get a plain caption label instead.
		/// </summary>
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
		public System.Windows.Forms.Label label_textBoxUzis_verze;
		public System.Windows.Forms.TextBox textBoxUzis_verze;
		public System.Windows.Forms.Label labelUzis_verzeError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
		public System.Windows.Forms.TextBox textBoxZkratka;
		public System.Windows.Forms.Label labelZkratkaError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerU_plati_od;
		public System.Windows.Forms.Label labelU_plati_odError;
		public System.Windows.Forms.Label label_textBoxNazev;
		public System.Windows.Forms.TextBox textBoxNazev;
		public System.Windows.Forms.Label labelNazevError;
		public System.Windows.Forms.Label label_textBoxPopis;
		public System.Windows.Forms.TextBox textBoxPopis;
		public System.Windows.Forms.Label labelPopisError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng;
		public System.Windows.Forms.TextBox textBoxPopis_eng;
		public System.Windows.Forms.Label labelPopis_engError;
		public System.Windows.Forms.Label label_textBoxSpravce;
		public System.Windows.Forms.TextBox textBoxSpravce;
		public System.Windows.Forms.Label labelSpravceError;

		/// <summary>
		/// Creates every control, adds the field rows to this control, and places them on a fixed
		/// grid. The columns sit at x 5, 156 and 457 with widths 150, 300 and 150, and the 13 field
		/// rows sit at y = 26 + 21·k. So spravce, at k = 12, lands at 278, and 278 + 21 + 5 padding
		/// gives the 304 client height. The grid receives its columns here but is not among the
		/// controls added to this control. ResumeLayout(false) does not force an immediate layout,
		/// and BindExact runs the layout later.
		/// </summary>
		public void InitializeComponent() {
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_01 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_02 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_03 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_04 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_05 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_06 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_07 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_08 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_09 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_12 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumnSkupina_platnosti_13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
			// UserControl_ciselnikType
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
			// dataGridViewCheckBoxColumnSkupina_platnosti_01
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_01.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_01";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_01.HeaderText = "skupina_platnosti_01";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_01.DataPropertyName = "skupina_platnosti_01";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_02
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_02.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_02";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_02.HeaderText = "skupina_platnosti_02";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_02.DataPropertyName = "skupina_platnosti_02";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_03
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_03.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_03";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_03.HeaderText = "skupina_platnosti_03";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_03.DataPropertyName = "skupina_platnosti_03";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_04
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_04.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_04";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_04.HeaderText = "skupina_platnosti_04";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_04.DataPropertyName = "skupina_platnosti_04";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_05
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_05.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_05";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_05.HeaderText = "skupina_platnosti_05";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_05.DataPropertyName = "skupina_platnosti_05";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_06
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_06.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_06";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_06.HeaderText = "skupina_platnosti_06";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_06.DataPropertyName = "skupina_platnosti_06";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_07
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_07.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_07";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_07.HeaderText = "skupina_platnosti_07";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_07.DataPropertyName = "skupina_platnosti_07";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_08
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_08.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_08";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_08.HeaderText = "skupina_platnosti_08";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_08.DataPropertyName = "skupina_platnosti_08";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_09
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_09.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_09";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_09.HeaderText = "skupina_platnosti_09";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_09.DataPropertyName = "skupina_platnosti_09";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_10
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_10.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_10";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_10.HeaderText = "skupina_platnosti_10";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_10.DataPropertyName = "skupina_platnosti_10";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_11
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_11.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_11";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_11.HeaderText = "skupina_platnosti_11";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_11.DataPropertyName = "skupina_platnosti_11";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_12
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_12.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_12";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_12.HeaderText = "skupina_platnosti_12";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_12.DataPropertyName = "skupina_platnosti_12";
			// 
			// dataGridViewCheckBoxColumnSkupina_platnosti_13
			// 
			this.dataGridViewCheckBoxColumnSkupina_platnosti_13.Name = "dataGridViewCheckBoxColumnSkupina_platnosti_13";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_13.HeaderText = "skupina_platnosti_13";
			this.dataGridViewCheckBoxColumnSkupina_platnosti_13.DataPropertyName = "skupina_platnosti_13";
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
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumnKod, dataGridViewTextBoxColumnPopis, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewTextBoxColumnPoradi, dataGridViewCheckBoxColumnSkupina_platnosti_01, dataGridViewCheckBoxColumnSkupina_platnosti_02, dataGridViewCheckBoxColumnSkupina_platnosti_03, dataGridViewCheckBoxColumnSkupina_platnosti_04, dataGridViewCheckBoxColumnSkupina_platnosti_05, dataGridViewCheckBoxColumnSkupina_platnosti_06, dataGridViewCheckBoxColumnSkupina_platnosti_07, dataGridViewCheckBoxColumnSkupina_platnosti_08, dataGridViewCheckBoxColumnSkupina_platnosti_09, dataGridViewCheckBoxColumnSkupina_platnosti_10, dataGridViewCheckBoxColumnSkupina_platnosti_11, dataGridViewCheckBoxColumnSkupina_platnosti_12, dataGridViewCheckBoxColumnSkupina_platnosti_13 });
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
			// UserControl_ciselnikType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 304);
			this.Name = "userControl_ciselnikType";
			this.Text = "userControl_ciselnikType";
			this.ResumeLayout(false);
		}


		/// <summary>
		/// Joins the text of every designer control with ", ", skipping entries that come out as
		/// empty strings. A null components field gives "" through Convert.ToString and is left
		/// out.
		/// </summary>
		public override string ToString() {
			// Entries keep the order of the designer fields, so the joined text lists the link,
			// the grid columns, the grid, and then each field row in order.
			return obvaRel.Util.LinqUtil.Join( new string[] { Convert.ToString(components), linkLabelEx.ToString(), dataGridViewTextBoxColumnKod.ToString(), dataGridViewTextBoxColumnPopis.ToString(), dataGridViewTextBoxColumnPlati_od.ToString(), dataGridViewTextBoxColumnPlati_do.ToString(), dataGridViewTextBoxColumnPoradi.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_01.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_02.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_03.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_04.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_05.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_06.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_07.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_08.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_09.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_10.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_11.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_12.ToString(), dataGridViewCheckBoxColumnSkupina_platnosti_13.ToString(), dataGridViewExVETA.ToString(), checkBox_nullableDatePickerDat_gen.ToString(), nullableDatePickerDat_gen.ToString(), labelDat_genError.ToString(), checkBox_nullableTimePickerCas_gen.ToString(), nullableTimePickerCas_gen.ToString(), labelCas_genError.ToString(), label_textBoxVer_nclp.ToString(), textBoxVer_nclp.ToString(), labelVer_nclpError.ToString(), label_textBoxVer_ds.ToString(), textBoxVer_ds.ToString(), labelVer_dsError.ToString(), checkBox_textBoxUzivatel.ToString(), textBoxUzivatel.ToString(), labelUzivatelError.ToString(), checkBox_textBoxCis_klic.ToString(), textBoxCis_klic.ToString(), labelCis_klicError.ToString(), label_textBoxUzis_verze.ToString(), textBoxUzis_verze.ToString(), labelUzis_verzeError.ToString(), checkBox_textBoxZkratka.ToString(), textBoxZkratka.ToString(), labelZkratkaError.ToString(), checkBox_nullableDatePickerU_plati_od.ToString(), nullableDatePickerU_plati_od.ToString(), labelU_plati_odError.ToString(), label_textBoxNazev.ToString(), textBoxNazev.ToString(), labelNazevError.ToString(), label_textBoxPopis.ToString(), textBoxPopis.ToString(), labelPopisError.ToString(), checkBox_textBoxPopis_eng.ToString(), textBoxPopis_eng.ToString(), labelPopis_engError.ToString(), label_textBoxSpravce.ToString(), textBoxSpravce.ToString(), labelSpravceError.ToString() }.Where( o => o != "" ), ", " );
		}

		#endregion
	}
}
