/*
 * Edits one _druh_kuType model: a VETA list shown in a grid, two optional date and time pickers,
 * two plain text fields and five optional text fields, each with a red label for its validation
 * message. BindExact copies the model's values into the controls and attaches handlers in both
 * directions. Control events go through the *Changed methods, which write into the model and
 * revalidate. The model's PropertyChanged event writes back into the controls. The handlers read
 * Model when they run, so they act on whatever model is bound at that moment. The constructor must
 * have built the controls before any Bind call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Util;
using System.Collections.Generic;
using System.Linq.Expressions;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	public partial class UserControl_druh_kuType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Static, so one delegate is shared by every instance of this control.
		/// </summary>
		public static Action<_druh_kuType> VETAAdd { get; set; }

		public static Func<_druh_kuType, druh_kuVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

		public IContainer components;
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public DataGridViewEx dataGridViewExVETA;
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
		/// Kept in a field so the next BindExact can detach this exact delegate before it attaches
		/// a new one.
		/// </summary>
		EventHandler linkLabelExClick;

		_druh_kuType model;
		/// <summary>
		/// The setter only stores the value; use Bind or BindExact to show a model and wire its
		/// events.
		/// </summary>
		public _druh_kuType Model
		{
			get { return model; }
			set { model = value; }
		}

		/// <summary>
		/// Returns the bound model, so validation in the base class runs on the same object this
		/// control edits; before any bind it is null.
		/// </summary>
		public override IValidatable Validatable
		{
			get { return Model; }
		}

		ValidationProfile profile;
		public override ValidationProfile Profile
		{
			get { return profile; }
			set { profile = value; }
		}

		/// <summary>
		/// Creates and places every control, so it must run before Bind, whose handlers use these
		/// fields.
		/// </summary>
		public UserControl_druh_kuType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A model of another type fails the cast and throws InvalidCastException. Null passes the
		/// cast, and on a control never bound it returns at once in BindExact, because Model is
		/// still null.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((_druh_kuType)model);
		}

		public void BindExact(_druh_kuType model)
		{

			// Binding the same model again returns here, so the handlers attached below are never
			// attached twice for one model. Binding a different model attaches a second set, and
			// the earlier handlers stay on the controls, except the link click handler, which is replaced.
			if (Model == model)
				return;

			Model = model;

			// Each click builds a new list dialog and adds a DoubleClick handler to the grid,
			// which is removed again when the dialog closes.
			linkLabelEx.Click -= linkLabelExClick;
			linkLabelExClick = (o2, e2) =>
			{
				var ucDSS = new UserControlDataGridView();
				ucDSS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				// Shared by the grid's double-click and the list dialog's Edit button.
				Action edit =
		          () =>
				{
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						// Only the first selected row is edited. The dialog edits a copy of the
						// item, which is copied back into the model only when the dialog returns OK.
						var item = (druh_kuVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var copy = (druh_kuVetaType)item.Clone();
						// The copy gets the same parent as the item, as a new item does in the Add
						// path.
						copy.__Parent = Model;
						var frm =
				 new UserControlDruh_kuVetaType()
						{
							Profile = Profile,
							Ctx = Ctx
						};
						frm.BindExact(copy);
						var dlg = new FormDialog(frm)
						{
							Text = "VETA"
						};
						if (dlg.ShowDialog() == DialogResult.OK) copy.CopyTo(item, new MappingContext());
					}
				};

				// Kept in a local so the same delegate can be detached once the list dialog
				// closes. The button handlers need no removal because each click makes a new
				// UserControlDataGridView.
				EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				ucDSS.ButtonEdit.Click += (o, e) => edit();
				ucDSS.ButtonAdd.Click += (o, e) =>
				{
					var frm =
				 new UserControlDruh_kuVetaType()
					{
						Profile = Profile,
						Ctx = Ctx
					};
					frm.BindExact(new druh_kuVetaType()
					{
						__Parent = Model
					});
					var dlg = new FormDialog(frm)
					{
						Text = "VETA"
					};
					// Only OK appends the new item to Model.VETA; Cancel drops it.
					if (dlg.ShowDialog() == DialogResult.OK)
						Model.VETA.Add(frm.Model);
				};
				ucDSS.ButtonDelete.Click += (o, e) =>
				{
					// Removes every selected row, unlike edit, which takes only the first.
					foreach (DataGridViewRow item in dataGridViewExVETA.SelectedRows)
					{
						dataGridViewExVETA.Rows.Remove(item);
					}
				};
				// Adding the grid to the dialog's panel takes it out of this control, because a
				// control has one parent; Dock Fill makes it fill that panel.
				dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
				ucDSS.PanelDgv.Controls.Add(dataGridViewExVETA);
				// ShowDialog blocks until the list dialog closes, so the DoubleClick handler is
				// detached only after the user has finished.
				new FormDialog(ucDSS)
				{
					Text = "VETA"
				}.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			linkLabelEx.Click += linkLabelExClick;
			// The grid columns pick their values from the VETA items through the DataPropertyName
			// set on each column.
			dataGridViewExVETA.DataSource = Model.VETA;

			// Each field below follows the same order: show its current validation message, copy
			// the model value into the control, set the checkbox, then attach handlers.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// When dat_gen is null the picker keeps whatever value it already had; that value
			// matters later if the box is checked.
			if (Model.dat_gen != null)
				nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			// Set before the CheckedChanged handler is attached, so the initial state does not
			// write back into the model.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
			// Unchecking hides the picker and its error label and sets dat_gen to null. Checking
			// shows them and writes the picker's current value into the model. For example, with
			// dat_gen null and the picker showing a date, checking the box makes dat_gen that
			// date.
			checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
				   {
					   labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
					   if (checkBox_nullableDatePickerDat_gen.Checked)
					   {
						   Model.dat_gen = nullableDatePickerDat_gen.Value;
						   nullableDatePickerDat_gen.Select();
					   }
					   else
						   Model.dat_gen = null;
				   };
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null)
				nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
			// Same rules as the dat_gen checkbox, applied to cas_gen and its time picker.
			checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
				   {
					   labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
					   if (checkBox_nullableTimePickerCas_gen.Checked)
					   {
						   Model.cas_gen = nullableTimePickerCas_gen.Value;
						   nullableTimePickerCas_gen.Select();
					   }
					   else
						   Model.cas_gen = null;
				   };
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// ver_nclp and ver_ds have a plain label and no checkbox; they become null only when
			// their text is emptied.
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
			// TextChanged and KeyUp both call the same method, so one keystroke can run it twice
			// with the same text.
			textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// Optional text fields use Enabled, not Visible: an unchecked field stays on screen
			// but cannot be edited.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
				   {
					   // Unchecking sets uzivatel to null but leaves the text in the box, so
					   // checking again writes that old text back.
					   labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
					   if (checkBox_textBoxUzivatel.Checked)
					   {
						   Model.uzivatel = textBoxUzivatel.Text;
						   textBoxUzivatel.Select();
					   }
					   else
						   Model.uzivatel = null;
				   };
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
				   {
					   labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
					   if (checkBox_textBoxCis_klic.Checked)
					   {
						   Model.cis_klic = textBoxCis_klic.Text;
						   textBoxCis_klic.Select();
					   }
					   else
						   Model.cis_klic = null;
				   };
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
			textBoxE_vsid.Text = Model.e_vsid;
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
			textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
			textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
			checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
				   {
					   labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
					   if (checkBox_textBoxE_vsid.Checked)
					   {
						   Model.e_vsid = textBoxE_vsid.Text;
						   textBoxE_vsid.Select();
					   }
					   else
						   Model.e_vsid = null;
				   };
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
			textBoxE_vsname.Text = Model.e_vsname;
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
			textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
			textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
			checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
				   {
					   labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
					   if (checkBox_textBoxE_vsname.Checked)
					   {
						   Model.e_vsname = textBoxE_vsname.Text;
						   textBoxE_vsname.Select();
					   }
					   else
						   Model.e_vsname = null;
				   };
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
			textBoxE_vsverid.Text = Model.e_vsverid;
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
			textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
			textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
			checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
				   {
					   labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
					   if (checkBox_textBoxE_vsverid.Checked)
					   {
						   Model.e_vsverid = textBoxE_vsverid.Text;
						   textBoxE_vsverid.Select();
					   }
					   else
						   Model.e_vsverid = null;
				   };
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
			// The link shows the item count, for example "VETA (3)" for three items, or just
			// "VETA" when the list is empty.
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Keeps the count in the link text current while items are added or removed.
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

			((INotifyPropertyChanged)Model).PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "dat_gen")
				{
					// Unlike the initial bind, this passes a null dat_gen straight to the picker.
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if (e.PropertyName == "cas_gen")
				{
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if (e.PropertyName == "ver_nclp")
				{
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if (e.PropertyName == "ver_ds")
				{
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if (e.PropertyName == "uzivatel")
				{
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if (e.PropertyName == "cis_klic")
				{
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
				else if (e.PropertyName == "e_vsid")
				{
					textBoxE_vsid.Text = Model.e_vsid;
					SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
				}
				else if (e.PropertyName == "e_vsname")
				{
					textBoxE_vsname.Text = Model.e_vsname;
					SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
				}
				else if (e.PropertyName == "e_vsverid")
				{
					textBoxE_vsverid.Text = Model.e_vsverid;
					SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
				}
			};

			// Runs after every control's initial visibility and text are set. OnBound comes last,
			// once the model is fully wired.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// The checkbox follows the picker: a non-null value checks it. Checking it raises
		/// CheckedChanged, which writes the same picker value into the model again.
		/// </summary>
		public void    NullableDatePickerDat_genChanged()
		{
			       Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			       SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		public void    NullableTimePickerCas_genChanged()
		{
			       Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			       SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		/// <summary>
		/// An empty box is stored as null, for example "" becomes null, while text of only spaces
		/// is stored as it is.
		/// </summary>
		public void    TextBoxVer_nclpChanged()
		{
			       Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			       SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		public void    TextBoxVer_dsChanged()
		{
			       Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			       SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		/// <summary>
		/// Emptying the box sets uzivatel to null and unchecks the checkbox. Its CheckedChanged
		/// handler then disables the box and hides the error label. So deleting the last character
		/// turns the field off until the checkbox is checked again.
		/// </summary>
		public void    TextBoxUzivatelChanged()
		{
			       Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			       SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		/// <summary>
		/// Same null and checkbox rules as uzivatel, for cis_klic.
		/// </summary>
		public void    TextBoxCis_klicChanged()
		{
			       Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			       SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		public void    TextBoxE_vsidChanged()
		{
			       Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			       SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
		}

		public void    TextBoxE_vsnameChanged()
		{
			       Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			       SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
		}

		/// <summary>
		/// Same null and checkbox rules as uzivatel, for e_vsverid.
		/// </summary>
		public void    TextBoxE_vsveridChanged()
		{
			       Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			       SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
		}

	}
}
