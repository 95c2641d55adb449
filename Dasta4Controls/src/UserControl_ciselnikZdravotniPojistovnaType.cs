/*
 * Edits one _ciselnikZdravotniPojistovnaType record in a WinForms panel and keeps each input and
 * the record in step in both directions. The constructor builds the controls. BindExact then loads
 * every field, hands its validator and its red error label to SetValidationResult, and only
 * afterwards attaches handlers, so loading writes nothing back. Input handlers copy values into
 * the model, turning empty text into null, and Model_PropertyChanged copies model changes back
 * into the inputs. Optional fields pair their input with a checkbox whose state means the value is
 * present or null. The VETA rows live in Model.VETA, which backs a grid that opens in a modal
 * dialog with add, edit and delete buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using obvaRel.Util;
using System.ComponentModel;
using IContainer = System.ComponentModel.IContainer;

namespace Dasta4
{
	/// <summary>
	/// Editor for one _ciselnikZdravotniPojistovnaType record. Each header field has an input, a
	/// red error label beside it and, for optional fields, a checkbox that says whether the value
	/// is present. The VETA rows are edited in a grid shown in a separate dialog.
	/// </summary>
	public class UserControl_ciselnikZdravotniPojistovnaType:UserControlBaseWithCtx<Ctx>
	{
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null unless something outside the
        /// class sets it.
        /// </summary>
        public IContainer components;

        /// <summary>
        /// Its caption shows the number of VETA rows. Clicking it opens the grid dialog that
        /// BindExact wires up.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each column's DataPropertyName picks the property of a ciselnikZdrpojVetaType row that
        /// it shows: kod, ico, naz, plati_od and plati_do.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIco;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNaz;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// In this panel the grid is placed with height 0, so it takes no room here. It becomes
        /// usable once the link moves it into the dialog.
        /// </summary>
        public DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// From here on, each field has a checkbox or caption label, an input and an error label on
        /// one row, declared in the order they are laid out.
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
        public Label label_textBoxUzis_verze;
        public TextBox textBoxUzis_verze;
        public Label labelUzis_verzeError;
        public CheckBox checkBox_textBoxZkratka;
        public TextBox textBoxZkratka;
        public Label labelZkratkaError;
        public CheckBox checkBox_nullableDatePickerU_plati_od;
        public NullableDatePicker nullableDatePickerU_plati_od;
        public Label labelU_plati_odError;
        public Label label_textBoxNazev;
        public TextBox textBoxNazev;
        public Label labelNazevError;
        public Label label_textBoxPopis;
        public TextBox textBoxPopis;
        public Label labelPopisError;
        public CheckBox checkBox_textBoxPopis_eng;
        public TextBox textBoxPopis_eng;
        public Label labelPopis_engError;
        public Label label_textBoxSpravce;
        public TextBox textBoxSpravce;
        public Label labelSpravceError;

        /// <summary>
        /// These are static, so one hook is shared by every instance of this control.
        /// </summary>
        public static Action<Dasta4.Uzis._ciselnikZdravotniPojistovnaType> VETAAdd { get; set; }
		public static Func<Dasta4.Uzis._ciselnikZdravotniPojistovnaType,Dasta4.Uzis.ciselnikZdrpojVetaType,System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

		Dasta4.Uzis._ciselnikZdravotniPojistovnaType _Model;
		/// <summary>
		/// Setting this only stores the reference. Only BindExact fills the controls and attaches
		/// handlers, and it compares against this value to skip rebinding the same instance.
		/// </summary>
		public Dasta4.Uzis._ciselnikZdravotniPojistovnaType Model
		{
			get
			{
				return _Model;
			}
			set
			{
				_Model=value;
			}
		}

		/// <summary>
		/// The base class validates whatever record is bound. Before the first bind this is null.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}

        /// <summary>
        /// BindExact passes this profile on to each VETA row editor it creates.
        /// </summary>
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// Only the controls are built here. Handlers that write to the model are attached later by
        /// BindExact, so editing before a bind never touches a record.
        /// </summary>
        public UserControl_ciselnikZdravotniPojistovnaType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The model must be a _ciselnikZdravotniPojistovnaType. Any other type makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((Dasta4.Uzis._ciselnikZdravotniPojistovnaType)model);
		}

		public void BindExact(Dasta4.Uzis._ciselnikZdravotniPojistovnaType model)
		{
			// Binding the same instance again returns at once, so the controls and handlers
			// already set up for it stay as they are.
			if(Model==model) return;
			// Model is set before anything else, because every later step and every handler reads
			// Model rather than the parameter.
			Model=model;
			// The grid is not shown inside this panel. Clicking the link moves dataGridViewExVETA
			// into a fresh UserControlDataGridView and shows that in a modal dialog. Because a
			// control has only one parent, the grid then belongs to that dialog's panel.
			linkLabelEx.Click+=(o2,e2)=>
			{
				// A new grid host is created on every click and anchored on all four sides, so it
				// grows with the dialog.
				var widescreenGrid = new UserControlDataGridView
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				};
				// Double-click and the Edit button share this action, so both open the same row
				// editor.
				Action edit = () =>
				{
					// Edit works only on the first selected row and does nothing when no row is
					// selected. The row's bound item is edited in place, so changes stay even if
					// the dialog is cancelled.
					if(dataGridViewExVETA.SelectedRows.Count > 0)
					{
						Dasta4.Uzis.ciselnikZdrpojVetaType ctrlModel = (Dasta4.Uzis.ciselnikZdrpojVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						// The row editor gets this control's Profile and Ctx, so it validates
						// under the same rules.
						var ctrl = new UserControlCiselnikZdrpojVetaType{ Profile=Profile, Ctx=Ctx };
						ctrl.BindExact(ctrlModel);
						FormDialog dg = new FormDialog(ctrl) { Text="VETA" };
						// The dialog result is not checked here. Whatever the row editor wrote
						// into the item remains.
						dg.ShowDialog();
					}
				};
				// The handler is kept in a variable so it can be detached after the dialog closes.
				// The button handlers need no removal because the host and its buttons are new on
				// every click.
				EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				widescreenGrid.ButtonEdit.Click += (o, e) => edit();
				widescreenGrid.ButtonAdd.Click += delegate
				{
					UserControlCiselnikZdrpojVetaType ctrl = new UserControlCiselnikZdrpojVetaType{ Profile=Profile, Ctx=Ctx };
					// The new row is linked to this record through __Parent before it is bound. It
					// joins Model.VETA only when its dialog returns OK, so cancelling drops it.
					ctrl.BindExact(new Dasta4.Uzis.ciselnikZdrpojVetaType { __Parent = this.Model });
					FormDialog dg = new FormDialog(ctrl) { Text="VETA" };
					// Adding to Model.VETA raises ListChanged, which adds the grid row and updates
					// the link caption.
					if(dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(ctrl.Model);
				};
				widescreenGrid.ButtonDelete.Click += delegate
				{
					// The selected rows are copied through Cast before the loop. Removing a row
					// from a bound grid removes the matching item from Model.VETA.
					foreach(DataGridViewRow dataGridViewRow in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExVETA.Rows.Remove(dataGridViewRow);
					}
				};

				// Dock fill makes the grid take the whole PanelDgv, in place of its zero-height
				// placement in this panel.
				dataGridViewExVETA.Dock = DockStyle.Fill;
				widescreenGrid.PanelDgv.Controls.Add(dataGridViewExVETA);
				// The dialog is modal, so this click handler does not return until the grid dialog
				// closes.
				new FormDialog(widescreenGrid) { Text="VETA" }.ShowDialog();
				// Without this removal, every later click would add another DoubleClick handler to
				// the same grid, and one double-click would open the row editor once for each
				// click so far.
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			// Model.VETA is the grid's data source. Adds and removes on the list show up in the
			// grid and in the link caption.
			dataGridViewExVETA.DataSource = Model.VETA;
			// Every field follows the same order: validate into its error label, load the stored
			// value, sync the checkbox, then attach handlers. Validation runs first, so the label
			// reflects the loaded value before any edit.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// The picker value is set before its ValueChanged handler is attached, so loading a
			// stored date does not write back to the model or re-run validation.
			if(Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			// The checkbox and the picker's visibility follow whether the model holds a date. This
			// is set before CheckedChanged is attached, so loading does not run the handler below.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			// After this point, every picker change goes through NullableDatePickerDat_genChanged,
			// which stores the value and re-validates.
			nullableDatePickerDat_gen.ValueChanged += (o, e)=>NullableDatePickerDat_genChanged();
			checkBox_nullableDatePickerDat_gen.CheckedChanged += (e,o)=>
			{
				// The error label is hidden along with the picker, so an absent field shows no
				// error text.
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible=checkBox_nullableDatePickerDat_gen.Checked;
				// Checking the box copies the picker's current value into the model. Unchecking
				// stores null, which marks the field as absent.
				if(checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen=nullableDatePickerDat_gen.Value;nullableDatePickerDat_gen.Select(); } else Model.dat_gen=null;
			};
			// This repeats the state set above. A CheckedChanged event fires only on a real
			// change, and none happens here.
			nullableDatePickerDat_gen.Visible=checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen!=null;
			// cas_gen uses the same scheme as dat_gen, with a time picker in place of the date
			// picker.
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if(Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			nullableTimePickerCas_gen.ValueChanged += (o, e)=>NullableTimePickerCas_genChanged();
			checkBox_nullableTimePickerCas_gen.CheckedChanged += (e,o)=>
			{
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible=checkBox_nullableTimePickerCas_gen.Checked;
				if(checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen=nullableTimePickerCas_gen.Value;nullableTimePickerCas_gen.Select(); } else Model.cas_gen=null;
			};
			nullableTimePickerCas_gen.Visible=checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen!=null;
			// Fields with a caption label and no checkbox have no absent state in the UI. The box
			// is always enabled, and only clearing the text makes the model value null.
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// Text is loaded before TextChanged is attached, so the initial fill does not push the
			// value back into the model.
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += (o, e)=>TextBoxVer_nclpChanged();
			// KeyUp calls the same handler as TextChanged. It runs twice per keystroke, and the
			// second run only stores the same text again.
			textBoxVer_nclp.KeyUp += (o, e)=>TextBoxVer_nclpChanged();
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (o, e)=>TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp += (o, e)=>TextBoxVer_dsChanged();
			// uzivatel, cis_klic, zkratka and popis_eng use the optional text scheme: a checkbox
			// that enables the box and, once checked, stores its text.
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// For optional text fields, a null model value leaves the box unchecked and the text
			// box disabled. An empty string counts as present.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel!=null;
			textBoxUzivatel.TextChanged += (o, e)=>TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp += (o, e)=>TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged += (e,o)=>
			{
				labelUzivatelError.Visible=textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked;
				// Checking the box stores the current text as it is, even when it is empty. Typing
				// into the field maps empty text to null instead.
				if(checkBox_textBoxUzivatel.Checked) { Model.uzivatel=textBoxUzivatel.Text; textBoxUzivatel.Select(); } else Model.uzivatel=null;
			};
			// As with the date fields, this repeats the load-time state. The assignment equals the
			// current value, so CheckedChanged does not fire.
			textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked=Model.uzivatel!=null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic!=null;
			textBoxCis_klic.TextChanged += (o, e)=>TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp += (o, e)=>TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged += (e,o)=>
			{
				labelCis_klicError.Visible=textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked;
				if(checkBox_textBoxCis_klic.Checked) { Model.cis_klic=textBoxCis_klic.Text; textBoxCis_klic.Select(); } else Model.cis_klic=null;
			};
			textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked=Model.cis_klic!=null;
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
			textBoxUzis_verze.Text = Model.uzis_verze;
			textBoxUzis_verze.TextChanged += (o, e)=>TextBoxUzis_verzeChanged();
			textBoxUzis_verze.KeyUp += (o, e)=>TextBoxUzis_verzeChanged();
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
			textBoxZkratka.Text = Model.zkratka;
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka!=null;
			textBoxZkratka.TextChanged += (o, e)=>TextBoxZkratkaChanged();
			textBoxZkratka.KeyUp += (o, e)=>TextBoxZkratkaChanged();
			checkBox_textBoxZkratka.CheckedChanged += (e,o)=>
			{
				labelZkratkaError.Visible=textBoxZkratka.Enabled=checkBox_textBoxZkratka.Checked;
				if(checkBox_textBoxZkratka.Checked) { Model.zkratka=textBoxZkratka.Text; textBoxZkratka.Select(); } else Model.zkratka=null;
			};
			textBoxZkratka.Enabled=checkBox_textBoxZkratka.Checked=Model.zkratka!=null;
			// u_plati_od uses the same picker and checkbox scheme as dat_gen.
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
			if(Model.u_plati_od != null) nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
			checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = Model.u_plati_od != null;
			nullableDatePickerU_plati_od.ValueChanged += (o, e)=>NullableDatePickerU_plati_odChanged();
			checkBox_nullableDatePickerU_plati_od.CheckedChanged += (e,o)=>
			{
				labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible=checkBox_nullableDatePickerU_plati_od.Checked;
				if(checkBox_nullableDatePickerU_plati_od.Checked) { Model.u_plati_od=nullableDatePickerU_plati_od.Value;nullableDatePickerU_plati_od.Select(); } else Model.u_plati_od=null;
			};
			nullableDatePickerU_plati_od.Visible=checkBox_nullableDatePickerU_plati_od.Checked=Model.u_plati_od!=null;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
			textBoxNazev.Text = Model.nazev;
			textBoxNazev.TextChanged += (o, e)=>TextBoxNazevChanged();
			textBoxNazev.KeyUp += (o, e)=>TextBoxNazevChanged();
			SetValidationResult(Model.ValidatePopis, labelPopisError);
			textBoxPopis.Text = Model.popis;
			textBoxPopis.TextChanged += (o, e)=>TextBoxPopisChanged();
			textBoxPopis.KeyUp += (o, e)=>TextBoxPopisChanged();
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
			textBoxPopis_eng.Text = Model.popis_eng;
			checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng!=null;
			textBoxPopis_eng.TextChanged += (o, e)=>TextBoxPopis_engChanged();
			textBoxPopis_eng.KeyUp += (o, e)=>TextBoxPopis_engChanged();
			checkBox_textBoxPopis_eng.CheckedChanged += (e,o)=>
			{
				labelPopis_engError.Visible=textBoxPopis_eng.Enabled=checkBox_textBoxPopis_eng.Checked;
				if(checkBox_textBoxPopis_eng.Checked) { Model.popis_eng=textBoxPopis_eng.Text; textBoxPopis_eng.Select(); } else Model.popis_eng=null;
			};
			textBoxPopis_eng.Enabled=checkBox_textBoxPopis_eng.Checked=Model.popis_eng!=null;
			// spravce is the last field and follows the plain text scheme, like ver_nclp.
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
			textBoxSpravce.Text = Model.spravce;
			textBoxSpravce.TextChanged += (o, e)=>TextBoxSpravceChanged();
			textBoxSpravce.KeyUp += (o, e)=>TextBoxSpravceChanged();
			// The caption shows the row count only when rows exist. For example, three rows give
			// "VETA (3)" and no rows give "VETA".
			linkLabelEx.Text = $"VETA{(Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "")}";
			// The caption is recomputed on every list change, including item edits that raise
			// ListChanged, so the count never goes stale while the record is bound.
			Model.VETA.ListChanged += (o,e) => linkLabelEx.Text = $"VETA{(Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "")}";
			((INotifyPropertyChanged)model).PropertyChanged += Model_PropertyChanged;
			this.DoLayout();
			// OnBound runs last, after every value is loaded and every handler is attached.
			OnBound();
		}

		/// <summary>
		/// Example: with the box unchecked, a date arriving in the picker makes Checked true.
		/// CheckedChanged then shows the picker, stores the same date again and selects the picker.
		/// Validation runs last, on the final value.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			// A cleared picker gives null and unchecks the box. Its CheckedChanged handler then
			// hides the picker and keeps the model at null.
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen!=null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		/// <summary>
		/// Same flow as the dat_gen handler, applied to cas_gen and its time picker.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen!=null;
			SetValidationResult(Model.ValidateCas_gen , labelCas_genError);
		}

		public void TextBoxVer_nclpChanged()
		{
			// Empty text is stored as null, so a cleared field counts as missing rather than as an
			// empty string.
			Model.ver_nclp=(textBoxVer_nclp.Text=="") ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		/// <summary>
		/// A plain text field: there is no checkbox to sync, only the empty-to-null mapping and
		/// re-validation.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds=(textBoxVer_ds.Text=="") ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		/// <summary>
		/// Example: the box holds "ab" and two backspaces leave "". The model becomes null, Checked
		/// becomes false, and CheckedChanged disables the box and stores null again. When the text
		/// stays non-empty while the box is checked, Checked does not change, so no event fires.
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel=(textBoxUzivatel.Text=="") ? null : textBoxUzivatel.Text;
			// Clearing the text unchecks the box. Through CheckedChanged, that disables the text
			// box and hides its error label.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel!=null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		/// <summary>
		/// cis_klic follows the same steps as uzivatel: empty text becomes null and the checkbox
		/// follows.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic=(textBoxCis_klic.Text=="") ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic!=null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		public void TextBoxUzis_verzeChanged()
		{
			Model.uzis_verze=(textBoxUzis_verze.Text=="") ? null : textBoxUzis_verze.Text;
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
		}

		/// <summary>
		/// zkratka follows the same steps as uzivatel.
		/// </summary>
		public void TextBoxZkratkaChanged()
		{
			Model.zkratka=(textBoxZkratka.Text=="") ? null : textBoxZkratka.Text;
			checkBox_textBoxZkratka.Checked = Model.zkratka!=null;
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
		}

		/// <summary>
		/// u_plati_od follows the same steps as the dat_gen handler.
		/// </summary>
		public void NullableDatePickerU_plati_odChanged()
		{
			Model.u_plati_od = nullableDatePickerU_plati_od.Value;
			checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od!=null;
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
		}

		public void TextBoxNazevChanged()
		{
			Model.nazev=(textBoxNazev.Text=="") ? null : textBoxNazev.Text;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}

		public void TextBoxPopisChanged()
		{
			Model.popis=(textBoxPopis.Text=="") ? null : textBoxPopis.Text;
			SetValidationResult(Model.ValidatePopis, labelPopisError);
		}

		/// <summary>
		/// popis_eng follows the same steps as uzivatel.
		/// </summary>
		public void TextBoxPopis_engChanged()
		{
			Model.popis_eng=(textBoxPopis_eng.Text=="") ? null : textBoxPopis_eng.Text;
			checkBox_textBoxPopis_eng.Checked = Model.popis_eng!=null;
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
		}

		public void TextBoxSpravceChanged()
		{
			Model.spravce=(textBoxSpravce.Text=="") ? null : textBoxSpravce.Text;
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
		}

		/// <summary>
		/// The property names compared here must match the model's property names exactly. An
		/// unknown name is ignored.
		/// </summary>
		private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the input is updated here, never the checkbox directly. Where the input's
			// change handler runs, that handler syncs the checkbox.
			if(e.PropertyName=="dat_gen")
			{
				// Setting the picker raises ValueChanged, which stores the same value in the model
				// again and re-validates.
				nullableDatePickerDat_gen.Value = Model.dat_gen;
				SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			}
			else if(e.PropertyName=="cas_gen")
			{
				nullableTimePickerCas_gen.Value = Model.cas_gen;
				SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			}
			else if(e.PropertyName=="ver_nclp")
			{
				// Assigning Text raises TextChanged when the text differs, and the handler writes
				// the value back. A null model value leaves the box empty, and the handler maps
				// that back to null.
				textBoxVer_nclp.Text = Model.ver_nclp;
				SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			}
			else if(e.PropertyName=="ver_ds")
			{
				textBoxVer_ds.Text = Model.ver_ds;
				SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			}
			else if(e.PropertyName=="uzivatel")
			{
				// For optional text fields, a model value coming back as null clears the box, and
				// the TextChanged handler then unchecks the checkbox.
				textBoxUzivatel.Text = Model.uzivatel;
				SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			}
			else if(e.PropertyName=="cis_klic")
			{
				textBoxCis_klic.Text = Model.cis_klic;
				SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			}
			else if(e.PropertyName=="uzis_verze")
			{
				textBoxUzis_verze.Text = Model.uzis_verze;
				SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
			}
			else if(e.PropertyName=="zkratka")
			{
				textBoxZkratka.Text = Model.zkratka;
				SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
			}
			else if(e.PropertyName=="u_plati_od")
			{
				nullableDatePickerU_plati_od.Value = Model.u_plati_od;
				SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
			}
			else if(e.PropertyName=="nazev")
			{
				textBoxNazev.Text = Model.nazev;
				SetValidationResult(Model.ValidateNazev, labelNazevError);
			}
			else if(e.PropertyName=="popis")
			{
				textBoxPopis.Text = Model.popis;
				SetValidationResult(Model.ValidatePopis, labelPopisError);
			}
			else if(e.PropertyName=="popis_eng")
			{
				textBoxPopis_eng.Text = Model.popis_eng;
				SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
			}
			else if(e.PropertyName=="spravce")
			{
				textBoxSpravce.Text = Model.spravce;
				SetValidationResult(Model.ValidateSpravce, labelSpravceError);
			}
		}

        /// <summary>
        /// Rows are placed 21 pixels apart starting at y 26. The caption or checkbox is at x 5 with
        /// width 150, the input at x 156 with width 300, and the error label at x 457 with width
        /// 150. Example: the last row starts at 278, so 278 + 21 + 5 padding gives the 304 client
        /// height. The error column ends at 457 + 150 = 607, within the width of 610.
        /// </summary>
        public void InitializeComponent()
        {
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKod = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIco = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNaz = new DataGridViewTextBoxColumn();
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
			this.label_textBoxUzis_verze = new Label();
			this.textBoxUzis_verze = new TextBox();
			this.labelUzis_verzeError = new Label();
			this.checkBox_textBoxZkratka = new CheckBox();
			this.textBoxZkratka = new TextBox();
			this.labelZkratkaError = new Label();
			this.checkBox_nullableDatePickerU_plati_od = new CheckBox();
			this.nullableDatePickerU_plati_od = new NullableDatePicker();
			this.labelU_plati_odError = new Label();
			this.label_textBoxNazev = new Label();
			this.textBoxNazev = new TextBox();
			this.labelNazevError = new Label();
			this.label_textBoxPopis = new Label();
			this.textBoxPopis = new TextBox();
			this.labelPopisError = new Label();
			this.checkBox_textBoxPopis_eng = new CheckBox();
			this.textBoxPopis_eng = new TextBox();
			this.labelPopis_engError = new Label();
			this.label_textBoxSpravce = new Label();
			this.textBoxSpravce = new TextBox();
			this.labelSpravceError = new Label();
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
			this.linkLabelEx.Size = new System.Drawing.Size(300,21);
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod
			// 
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			// 
			// dataGridViewTextBoxColumnIco
			// 
			this.dataGridViewTextBoxColumnIco.Name = "dataGridViewTextBoxColumnIco";
			this.dataGridViewTextBoxColumnIco.HeaderText = "ico";
			this.dataGridViewTextBoxColumnIco.DataPropertyName = "ico";
			// 
			// dataGridViewTextBoxColumnNaz
			// 
			this.dataGridViewTextBoxColumnNaz.Name = "dataGridViewTextBoxColumnNaz";
			this.dataGridViewTextBoxColumnNaz.HeaderText = "naz";
			this.dataGridViewTextBoxColumnNaz.DataPropertyName = "naz";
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
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550,0);
			this.dataGridViewExVETA.AllowUserToAddRows=false;
			this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKod,
				this.dataGridViewTextBoxColumnIco,
				this.dataGridViewTextBoxColumnNaz,
				this.dataGridViewTextBoxColumnPlati_od,
				this.dataGridViewTextBoxColumnPlati_do,
			});
			this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150,21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300,21);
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
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150,21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300,21);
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
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150,21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300,21);
			this.textBoxVer_nclp.BorderStyle=BorderStyle.FixedSingle;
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
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150,21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300,21);
			this.textBoxVer_ds.BorderStyle=BorderStyle.FixedSingle;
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
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150,21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300,21);
			this.textBoxUzivatel.BorderStyle=BorderStyle.FixedSingle;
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
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150,21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300,21);
			this.textBoxCis_klic.BorderStyle=BorderStyle.FixedSingle;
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
			// label_textBoxUzis_verze
			// 
			this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
			this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
			this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150,21);
			this.label_textBoxUzis_verze.Text = "uzis_verze";
			this.label_textBoxUzis_verze.AutoEllipsis = true;
			this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			this.label_textBoxUzis_verze.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxUzis_verze.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxUzis_verze
			// 
			this.textBoxUzis_verze.Name = "textBoxUzis_verze";
			this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
			this.textBoxUzis_verze.Size = new System.Drawing.Size(300,21);
			this.textBoxUzis_verze.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			this.textBoxUzis_verze.Padding = new Padding(0, 0, 0, 0);
			this.textBoxUzis_verze.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelUzis_verzeError
			// 
			this.labelUzis_verzeError.Name = "labelUzis_verzeError";
			this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
			this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
			this.labelUzis_verzeError.AutoEllipsis = true;
			this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
			this.labelUzis_verzeError.Padding = new Padding(0, 0, 0, 0);
			this.labelUzis_verzeError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxZkratka
			// 
			this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
			this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150,21);
			this.checkBox_textBoxZkratka.Text = "zkratka";
			this.checkBox_textBoxZkratka.AutoEllipsis = true;
			this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			this.checkBox_textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxZkratka.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxZkratka
			// 
			this.textBoxZkratka.Name = "textBoxZkratka";
			this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
			this.textBoxZkratka.Size = new System.Drawing.Size(300,21);
			this.textBoxZkratka.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			this.textBoxZkratka.Padding = new Padding(0, 0, 0, 0);
			this.textBoxZkratka.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelZkratkaError
			// 
			this.labelZkratkaError.Name = "labelZkratkaError";
			this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
			this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
			this.labelZkratkaError.AutoEllipsis = true;
			this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
			this.labelZkratkaError.Padding = new Padding(0, 0, 0, 0);
			this.labelZkratkaError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerU_plati_od
			// 
			this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
			this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150,21);
			this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			this.checkBox_nullableDatePickerU_plati_od.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerU_plati_od.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerU_plati_od
			// 
			this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
			this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
			this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300,21);
			this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			this.nullableDatePickerU_plati_od.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerU_plati_od.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelU_plati_odError
			// 
			this.labelU_plati_odError.Name = "labelU_plati_odError";
			this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
			this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelU_plati_odError.AutoEllipsis = true;
			this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelU_plati_odError.Padding = new Padding(0, 0, 0, 0);
			this.labelU_plati_odError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxNazev
			// 
			this.label_textBoxNazev.Name = "label_textBoxNazev";
			this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
			this.label_textBoxNazev.Size = new System.Drawing.Size(150,21);
			this.label_textBoxNazev.Text = "nazev";
			this.label_textBoxNazev.AutoEllipsis = true;
			this.label_textBoxNazev.SetToolTip("Název číselníku v JTP");
			this.label_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxNazev.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxNazev
			// 
			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
			this.textBoxNazev.Size = new System.Drawing.Size(300,21);
			this.textBoxNazev.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxNazev.SetToolTip("Název číselníku v JTP");
			this.textBoxNazev.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNazevError
			// 
			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new System.Drawing.Point(457, 215);
			this.labelNazevError.Size = new System.Drawing.Size(150, 21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = System.Drawing.Color.Red;
			this.labelNazevError.Padding = new Padding(0, 0, 0, 0);
			this.labelNazevError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxPopis
			// 
			this.label_textBoxPopis.Name = "label_textBoxPopis";
			this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
			this.label_textBoxPopis.Size = new System.Drawing.Size(150,21);
			this.label_textBoxPopis.Text = "popis";
			this.label_textBoxPopis.AutoEllipsis = true;
			this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.label_textBoxPopis.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxPopis
			// 
			this.textBoxPopis.Name = "textBoxPopis";
			this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
			this.textBoxPopis.Size = new System.Drawing.Size(300,21);
			this.textBoxPopis.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.textBoxPopis.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPopis.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPopisError
			// 
			this.labelPopisError.Name = "labelPopisError";
			this.labelPopisError.Location = new System.Drawing.Point(457, 236);
			this.labelPopisError.Size = new System.Drawing.Size(150, 21);
			this.labelPopisError.AutoEllipsis = true;
			this.labelPopisError.ForeColor = System.Drawing.Color.Red;
			this.labelPopisError.Padding = new Padding(0, 0, 0, 0);
			this.labelPopisError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPopis_eng
			// 
			this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
			this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150,21);
			this.checkBox_textBoxPopis_eng.Text = "popis_eng";
			this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
			this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			this.checkBox_textBoxPopis_eng.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxPopis_eng.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxPopis_eng
			// 
			this.textBoxPopis_eng.Name = "textBoxPopis_eng";
			this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
			this.textBoxPopis_eng.Size = new System.Drawing.Size(300,21);
			this.textBoxPopis_eng.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			this.textBoxPopis_eng.Padding = new Padding(0, 0, 0, 0);
			this.textBoxPopis_eng.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelPopis_engError
			// 
			this.labelPopis_engError.Name = "labelPopis_engError";
			this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
			this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
			this.labelPopis_engError.AutoEllipsis = true;
			this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
			this.labelPopis_engError.Padding = new Padding(0, 0, 0, 0);
			this.labelPopis_engError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxSpravce
			// 
			this.label_textBoxSpravce.Name = "label_textBoxSpravce";
			this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
			this.label_textBoxSpravce.Size = new System.Drawing.Size(150,21);
			this.label_textBoxSpravce.Text = "spravce";
			this.label_textBoxSpravce.AutoEllipsis = true;
			this.label_textBoxSpravce.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxSpravce.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxSpravce
			// 
			this.textBoxSpravce.Name = "textBoxSpravce";
			this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
			this.textBoxSpravce.Size = new System.Drawing.Size(300,21);
			this.textBoxSpravce.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxSpravce.Padding = new Padding(0, 0, 0, 0);
			this.textBoxSpravce.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelSpravceError
			// 
			this.labelSpravceError.Name = "labelSpravceError";
			this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
			this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
			this.labelSpravceError.AutoEllipsis = true;
			this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
			this.labelSpravceError.Padding = new Padding(0, 0, 0, 0);
			this.labelSpravceError.Margin = new Padding(0, 0, 0, 0);
			// 
			// UserControl_ciselnikZdravotniPojistovnaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new Padding(5,5,5,5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 304);
			this.Name = "userControl_ciselnikZdravotniPojistovnaType";
			this.Text = "userControl_ciselnikZdravotniPojistovnaType";
			this.ResumeLayout(false);
        }

        /// <summary>
        /// This joins the string forms of the fields, drops the empty ones (for example a null
        /// components field) and separates the rest with ", ".
        /// </summary>
        public override string ToString()
        {
            // Interpolation turns each control into its own ToString text. A null field becomes an
            // empty string, which the Where filter removes. The remaining entries keep the order
            // in which the fields are declared.
            return LinqUtil.Join(new[]
            {
				$"{components}", $"{linkLabelEx}", $"{dataGridViewTextBoxColumnKod}", $"{dataGridViewTextBoxColumnIco}", $"{dataGridViewTextBoxColumnNaz}", $"{dataGridViewTextBoxColumnPlati_od}", $"{dataGridViewTextBoxColumnPlati_do}", $"{dataGridViewExVETA}", $"{checkBox_nullableDatePickerDat_gen}", $"{nullableDatePickerDat_gen}", $"{labelDat_genError}", $"{checkBox_nullableTimePickerCas_gen}", $"{nullableTimePickerCas_gen}", $"{labelCas_genError}", $"{label_textBoxVer_nclp}", $"{textBoxVer_nclp}", $"{labelVer_nclpError}", $"{label_textBoxVer_ds}", $"{textBoxVer_ds}", $"{labelVer_dsError}", $"{checkBox_textBoxUzivatel}", $"{textBoxUzivatel}", $"{labelUzivatelError}", $"{checkBox_textBoxCis_klic}", $"{textBoxCis_klic}", $"{labelCis_klicError}", $"{label_textBoxUzis_verze}", $"{textBoxUzis_verze}", $"{labelUzis_verzeError}", $"{checkBox_textBoxZkratka}", $"{textBoxZkratka}", $"{labelZkratkaError}", $"{checkBox_nullableDatePickerU_plati_od}", $"{nullableDatePickerU_plati_od}", $"{labelU_plati_odError}", $"{label_textBoxNazev}", $"{textBoxNazev}", $"{labelNazevError}", $"{label_textBoxPopis}", $"{textBoxPopis}", $"{labelPopisError}", $"{checkBox_textBoxPopis_eng}", $"{textBoxPopis_eng}", $"{labelPopis_engError}", $"{label_textBoxSpravce}", $"{textBoxSpravce}", $"{labelSpravceError}", 
			}.Where(o => o != ""), ", ");
        }
	}
}
