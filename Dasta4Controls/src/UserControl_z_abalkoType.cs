/*
 * Edits one _z_abalkoType model in a WinForms form. Each of nine scalar fields gets a caption or
 * an opt-in check box, an editor and a red error label, and the VETA list of z_abalkoVetaType rows
 * is edited in a separate dialog opened from a link label. InitializeComponent builds and places
 * the controls. BindExact then copies model values into them, wires control events once, and
 * subscribes to the model so changes flow both ways. Each per-field Changed method writes the
 * control value into Model and refreshes that field's error label through SetValidationResult.
 * Handlers exist only after the first BindExact, so until then the controls are connected to no
 * model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	/// <summary>
	/// Control for a single _z_abalkoType; its Profile and Ctx are handed on to every nested VETA
	/// row editor it opens.
	/// </summary>
	public class UserControl_z_abalkoType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;

		/// <summary>
		/// Opens the VETA list dialog on click; once a model is bound, its text also shows the row
		/// count.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		/// <summary>
		/// Sits on this control with zero height until the link is clicked, when it is moved into
		/// the dialog's panel and docked to fill it.
		/// </summary>
		public DataGridViewEx dataGridViewExVETA;

		/// <summary>
		/// For optional fields a check box stands for presence: checked means the model value is
		/// non-null, and the editor is shown or enabled only while it is checked.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public Label 	labelDat_genError;

		public CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public Label 	labelCas_genError;

		/// <summary>
		/// ver_nclp and ver_ds have a plain caption instead, so they have no presence toggle and an
		/// empty box simply maps to null.
		/// </summary>
		public Label label_textBoxVer_nclp;
		public TextBox textBoxVer_nclp;
		public Label 	labelVer_nclpError;

		public Label label_textBoxVer_ds;
		public TextBox textBoxVer_ds;
		public Label 	labelVer_dsError;

		public CheckBox checkBox_textBoxUzivatel;
		public TextBox textBoxUzivatel;
		public Label 	labelUzivatelError;

		public CheckBox checkBox_textBoxCis_klic;
		public TextBox textBoxCis_klic;
		public Label 	labelCis_klicError;

		public CheckBox checkBox_textBoxE_vsid;
		public TextBox textBoxE_vsid;
		public Label 	labelE_vsidError;

		public CheckBox checkBox_textBoxE_vsname;
		public TextBox textBoxE_vsname;
		public Label 	labelE_vsnameError;

		public CheckBox checkBox_textBoxE_vsverid;
		public TextBox textBoxE_vsverid;
		public Label 	labelE_vsveridError;
	
		public static Action<_z_abalkoType> VETAAdd { get; set; }
		public static Func<_z_abalkoType, z_abalkoVetaType, Task<bool>> VETARemove { get; set; }

		_z_abalkoType _model;
		ValidationProfile _profile;
		// Control handlers read Model, so they are attached on the first bind only.
		bool _controlHandlersAttached;

		public _z_abalkoType Model
		{ get { return _model; } set { _model = value; } }

		/// <summary>
		/// Exposes the bound model to the base class for validation; it is null before the first
		/// bind.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}

		public override ValidationProfile Profile
		{ get { return _profile; } set { _profile = value; } }

		public UserControl_z_abalkoType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A model that is not a _z_abalkoType throws InvalidCastException here; null while nothing
		/// is bound returns at once, because Model is also null.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((_z_abalkoType)model);
		}

		public void BindExact(_z_abalkoType model)
		{
			// Rebinding the same instance does nothing, so the model-level subscriptions further
			// down are not added twice for it.
			if (Model == model) return;

			Model = model;
			// On later binds only the value assignments run. Because the handlers are then
			// attached, setting a check box's Checked to a different value fires its
			// CheckedChanged handler, which writes back into the new Model.
			bool attach = !_controlHandlersAttached;
			_controlHandlersAttached = true;

			#region VETA
			// Each click builds a fresh list dialog with its own Edit, Add and Delete handlers, so
			// those do not accumulate across clicks.
			if (attach) linkLabelEx.Click += (o2, e2) =>
			{
				UserControlDataGridView ucdgv = new UserControlDataGridView
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
				};

				Action edit = () =>
				{
					// With several rows selected only the first in SelectedRows is edited; with
					// none, no editor opens.
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						z_abalkoVetaType row = (z_abalkoVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;

						UserControlZ_abalkoVetaType ucz_abalkoVetaType = new UserControlZ_abalkoVetaType
						{
							Profile = Profile, Ctx = Ctx
						};
						// The editor is bound to the row object taken from the list itself, and
						// the dialog result is not checked here.
						ucz_abalkoVetaType.BindExact(row);
						FormDialog fd = new FormDialog(ucz_abalkoVetaType) { Text = "VETA" };
						fd.ShowDialog();
					}
				};

				EventHandler doubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += doubleClick;
				ucdgv.ButtonEdit.Click += (o, e) => edit();

				ucdgv.ButtonAdd.Click += (o, e) =>
				{
					UserControlZ_abalkoVetaType ucz_abalkoVetaType = new UserControlZ_abalkoVetaType { Profile = Profile, Ctx = Ctx };
					// __Parent is set before binding so the new row is linked to this model. The
					// row joins Model.VETA only when the dialog returns OK, so a cancelled add
					// leaves the list unchanged.
					ucz_abalkoVetaType.BindExact(new z_abalkoVetaType() { __Parent = Model });
					FormDialog fd = new FormDialog(ucz_abalkoVetaType) { Text = "VETA" };
					if (fd.ShowDialog() == DialogResult.OK)
						Model.VETA.Add(ucz_abalkoVetaType.Model);
				};

				ucdgv.ButtonDelete.Click += (o, e) =>
				{
					// Each selected row is removed through the grid, whose data source is
					// Model.VETA.
					foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExVETA.Rows.Remove(row);
					}
				};

				dataGridViewExVETA.Dock = DockStyle.Fill;
				ucdgv.PanelDgv.Controls.Add(dataGridViewExVETA);

				FormDialog fdlg = new FormDialog(ucdgv) { Text = "VETA" };
				fdlg.ShowDialog();
				// Detaching after the dialog closes keeps each later opening from adding one more
				// double-click edit handler.
				dataGridViewExVETA.DoubleClick -= doubleClick;
			};

			dataGridViewExVETA.DataSource = Model.VETA;

			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			if (Model.dat_gen != null)
				nullableDatePickerDat_gen.Value = (Date)Model.dat_gen;

			// Presence comes from the model: a null dat_gen leaves the picker's previous value in
			// place but hidden and unchecked.
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			if (attach) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
			if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
			{
				// Checking writes the picker's current value into the model and unchecking clears
				// it; the error label is hidden together with the picker.
				labelDat_genError.Visible =
				nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;

				if (checkBox_nullableDatePickerDat_gen.Checked)
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else
					Model.dat_gen = null;
			};
			// Repeated once the handlers are attached; on the first bind Checked already matches
			// the model, so CheckedChanged does not fire here.
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;

			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null)
				nullableTimePickerCas_gen.Value = (Time)Model.cas_gen;

			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			if (attach) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
			if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
			{
				labelCas_genError.Visible =
				nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;

				if (checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else
					Model.cas_gen = null;
			};
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;

			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text = Model.ver_nclp;
			if (attach) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
			// KeyUp calls the same update as TextChanged, so every key release revalidates even
			// when the text did not change.
			if (attach) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			if (attach) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
			if (attach) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = (Model.uzivatel != null);
			if (attach) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
			if (attach) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			if (attach) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
			{
				labelUzivatelError.Visible =
				textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;

				if (checkBox_textBoxUzivatel.Checked)
				{
					// Checking with an empty box stores an empty string, not null, whereas
					// TextBoxUzivatelChanged maps empty text to null.
					Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select();
				}
				else
					Model.uzivatel = null;
			};
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = (Model.uzivatel != null);

			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = (Model.cis_klic != null);
			if (attach) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
			if (attach) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
			if (attach) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
			{
				labelCis_klicError.Visible =
				textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;

				if (checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select();
				}
				else
					Model.cis_klic = null;
			};
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = (Model.cis_klic != null);

			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
			textBoxE_vsid.Text = Model.e_vsid;
			textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = (Model.e_vsid != null);
			if (attach) textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
			if (attach) textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
			if (attach) checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
			{
				labelE_vsidError.Visible =
				textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;

				if (checkBox_textBoxE_vsid.Checked)
				{
					Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select();
				}
				else
					Model.e_vsid = null;
			};
			textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = (Model.e_vsid != null);

			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
			textBoxE_vsname.Text = Model.e_vsname;
			textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = (Model.e_vsname != null);
			if (attach) textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
			if (attach) textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
			if (attach) checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
			{
				labelE_vsnameError.Visible =
				textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;

				if (checkBox_textBoxE_vsname.Checked)
				{
					Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select();
				}
				else
					Model.e_vsname = null;
			};
			textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = (Model.e_vsname != null);

			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
			textBoxE_vsverid.Text = Model.e_vsverid;
			textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = (Model.e_vsverid != null);
			if (attach) textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
			if (attach) textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
			if (attach) checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
			{
				labelE_vsveridError.Visible =
				textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;

				if (checkBox_textBoxE_vsverid.Checked)
				{
					Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select();
				}
				else
					Model.e_vsverid = null;
			};
			textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = (Model.e_vsverid != null);
			#endregion

			// For example, three rows give "VETA (3)" and an empty list gives "VETA".
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
			// Subscribed on each bind to that model's list, so the count follows adds and removals
			// made in the dialog.
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");

			// Pushes model changes made elsewhere back into the matching control and refreshes its
			// error label; other property names are ignored.
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == nameof(Model.dat_gen))
				{
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if (e.PropertyName == nameof(Model.cas_gen))
				{
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if (e.PropertyName == nameof(Model.ver_nclp))
				{
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if (e.PropertyName == nameof(Model.ver_ds))
				{
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if (e.PropertyName == nameof(Model.uzivatel))
				{
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if (e.PropertyName == nameof(Model.cis_klic))
				{
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
				else if (e.PropertyName == nameof(Model.e_vsid))
				{
					textBoxE_vsid.Text = Model.e_vsid;
					SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
				}
				else if (e.PropertyName == nameof(Model.e_vsname))
				{
					textBoxE_vsname.Text = Model.e_vsname;
					SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
				}
				else if (e.PropertyName == nameof(Model.e_vsverid))
				{
					textBoxE_vsverid.Text = Model.e_vsverid;
					SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
				}
			};

			VerticalFlowLayout.DoLayout(this);

			// Called last, after every control holds the new model's values.
			OnBound();
		}

		/// <summary>
		/// Keeps the check box in step with the picker: a null value unchecks it, and its
		/// CheckedChanged handler then hides the picker and sets dat_gen to null again.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		public void TextBoxVer_nclpChanged()
		{
			// Empty text is stored as null, so an emptied box and an absent value look the same to
			// validation.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// Clearing the box unchecks the check box, whose handler disables the box and hides
			// its error label.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		public void TextBoxE_vsidChanged()
		{
			Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
		}

		public void TextBoxE_vsnameChanged()
		{
			Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
		}

		public void TextBoxE_vsveridChanged()
		{
			Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
		}

		/// <summary>
		/// Rows are 21 pixels apart starting at y = 26, with the caption or check box at x = 5 (150
		/// wide), the editor at x = 156 (300 wide) and the error label at x = 457 (150 wide). The
		/// last row ends at 194 + 21 = 215, which with the 5-pixel padding gives the 220-pixel
		/// client height.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32= new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55= new DataGridViewTextBoxColumn();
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
			this.linkLabelEx.Location = new Point(5, 5);
			this.linkLabelEx.Size = new Size(300, 21);
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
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
			this.dataGridViewExVETA.Location= new Point(5, 26);
			this.dataGridViewExVETA.Size = new Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(
									this.dataGridViewTextBoxColumnKlic,
									this.dataGridViewTextBoxColumnN32,
									this.dataGridViewTextBoxColumnN55,
									this.dataGridViewTextBoxColumnPoradi,
									this.dataGridViewTextBoxColumnPlati_od,
									this.dataGridViewTextBoxColumnPlati_do);
			this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);

			//
			// checkBox_nullableDatePickerDat_gen
			//
			this.checkBox_nullableDatePickerDat_gen.Name	= "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location= new Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text	= "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			//
			// nullableDatePickerDat_gen
			//
			this.nullableDatePickerDat_gen.Name	= "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location= new Point(156, 26);
			this.nullableDatePickerDat_gen.Size	= new Size(300, 21);
			this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			//
			// labelDat_genError
			//
			this.labelDat_genError.Name	= "labelDat_genError";
			this.labelDat_genError.Location= new Point(457, 26);
			this.labelDat_genError.Size	= new Size(150, 21);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor= Color.Red;
			this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
			//
			// checkBox_nullableTimePickerCas_gen
			//
			this.checkBox_nullableTimePickerCas_gen.Name	= "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location= new Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text	= "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			//
			// nullableTimePickerCas_gen
			//
			this.nullableTimePickerCas_gen.Name	= "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location= new Point(156, 47);
			this.nullableTimePickerCas_gen.Size	= new Size(300, 21);
			this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			//
			// labelCas_genError
			//
			this.labelCas_genError.Name	= "labelCas_genError";
			this.labelCas_genError.Location= new Point(457, 47);
			this.labelCas_genError.Size	= new Size(150, 21);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor= Color.Red;
			this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
			//
			// label_textBoxVer_nclp
			//
			this.label_textBoxVer_nclp.Name	= "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location= new Point(5, 68);
			this.label_textBoxVer_nclp.Size	= new Size(150, 21);
			this.label_textBoxVer_nclp.Text	= "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			//
			// textBoxVer_nclp
			//
			this.textBoxVer_nclp.Name	= "textBoxVer_nclp";
			this.textBoxVer_nclp.Location= new Point(156, 68);
			this.textBoxVer_nclp.Size	= new Size(300, 21);
			this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			//
			// labelVer_nclpError
			//
			this.labelVer_nclpError.Name	= "labelVer_nclpError";
			this.labelVer_nclpError.Location= new Point(457, 68);
			this.labelVer_nclpError.Size	= new Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor= Color.Red;
			this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
			//
			// label_textBoxVer_ds
			//
			this.label_textBoxVer_ds.Name	= "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location= new Point(5, 89);
			this.label_textBoxVer_ds.Size	= new Size(150, 21);
			this.label_textBoxVer_ds.Text	= "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			//
			// textBoxVer_ds
			//
			this.textBoxVer_ds.Name	= "textBoxVer_ds";
			this.textBoxVer_ds.Location= new Point(156, 89);
			this.textBoxVer_ds.Size	= new Size(300, 21);
			this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			//
			// labelVer_dsError
			//
			this.labelVer_dsError.Name	= "labelVer_dsError";
			this.labelVer_dsError.Location= new Point(457, 89);
			this.labelVer_dsError.Size	= new Size(150, 21);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor= Color.Red;
			this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxUzivatel
			//
			this.checkBox_textBoxUzivatel.Name	= "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location= new Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new Size(150, 21);
			this.checkBox_textBoxUzivatel.Text	= "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			//
			// textBoxUzivatel
			//
			this.textBoxUzivatel.Name	= "textBoxUzivatel";
			this.textBoxUzivatel.Location= new Point(156, 110);
			this.textBoxUzivatel.Size	= new Size(300, 21);
			this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			//
			// labelUzivatelError
			//
			this.labelUzivatelError.Name	= "labelUzivatelError";
			this.labelUzivatelError.Location= new Point(457, 110);
			this.labelUzivatelError.Size	= new Size(150, 21);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor= Color.Red;
			this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxCis_klic
			//
			this.checkBox_textBoxCis_klic.Name	= "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location= new Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new Size(150, 21);
			this.checkBox_textBoxCis_klic.Text	= "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			//
			// textBoxCis_klic
			//
			this.textBoxCis_klic.Name	= "textBoxCis_klic";
			this.textBoxCis_klic.Location= new Point(156, 131);
			this.textBoxCis_klic.Size	= new Size(300, 21);
			this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			//
			// labelCis_klicError
			//
			this.labelCis_klicError.Name	= "labelCis_klicError";
			this.labelCis_klicError.Location= new Point(457, 131);
			this.labelCis_klicError.Size	= new Size(150, 21);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor= Color.Red;
			this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxE_vsid
			//
			this.checkBox_textBoxE_vsid.Name	= "checkBox_textBoxE_vsid";
			this.checkBox_textBoxE_vsid.Location= new Point(5, 152);
			this.checkBox_textBoxE_vsid.Size = new Size(150, 21);
			this.checkBox_textBoxE_vsid.Text	= "e_vsid";
			this.checkBox_textBoxE_vsid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
			//
			// textBoxE_vsid
			//
			this.textBoxE_vsid.Name	= "textBoxE_vsid";
			this.textBoxE_vsid.Location= new Point(156, 152);
			this.textBoxE_vsid.Size	= new Size(300, 21);
			this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
			this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
			//
			// labelE_vsidError
			//
			this.labelE_vsidError.Name	= "labelE_vsidError";
			this.labelE_vsidError.Location= new Point(457, 152);
			this.labelE_vsidError.Size	= new Size(150, 21);
			this.labelE_vsidError.AutoEllipsis = true;
			this.labelE_vsidError.ForeColor= Color.Red;
			this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
			this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxE_vsname
			//
			this.checkBox_textBoxE_vsname.Name	= "checkBox_textBoxE_vsname";
			this.checkBox_textBoxE_vsname.Location= new Point(5, 173);
			this.checkBox_textBoxE_vsname.Size = new Size(150, 21);
			this.checkBox_textBoxE_vsname.Text	= "e_vsname";
			this.checkBox_textBoxE_vsname.AutoEllipsis = true;
			this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
			//
			// textBoxE_vsname
			//
			this.textBoxE_vsname.Name	= "textBoxE_vsname";
			this.textBoxE_vsname.Location= new Point(156, 173);
			this.textBoxE_vsname.Size	= new Size(300, 21);
			this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
			this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
			//
			// labelE_vsnameError
			//
			this.labelE_vsnameError.Name	= "labelE_vsnameError";
			this.labelE_vsnameError.Location= new Point(457, 173);
			this.labelE_vsnameError.Size	= new Size(150, 21);
			this.labelE_vsnameError.AutoEllipsis = true;
			this.labelE_vsnameError.ForeColor= Color.Red;
			this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
			this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxE_vsverid
			//
			this.checkBox_textBoxE_vsverid.Name	= "checkBox_textBoxE_vsverid";
			this.checkBox_textBoxE_vsverid.Location= new Point(5, 194);
			this.checkBox_textBoxE_vsverid.Size = new Size(150, 21);
			this.checkBox_textBoxE_vsverid.Text	= "e_vsverid";
			this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
			//
			// textBoxE_vsverid
			//
			this.textBoxE_vsverid.Name	= "textBoxE_vsverid";
			this.textBoxE_vsverid.Location= new Point(156, 194);
			this.textBoxE_vsverid.Size	= new Size(300, 21);
			this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
			this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
			//
			// labelE_vsveridError
			//
			this.labelE_vsveridError.Name	= "labelE_vsveridError";
			this.labelE_vsveridError.Location= new Point(457, 194);
			this.labelE_vsveridError.Size	= new Size(150, 21);
			this.labelE_vsveridError.AutoEllipsis = true;
			this.labelE_vsveridError.ForeColor= Color.Red;
			this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
			this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 220);
			this.Name = "userControl_z_abalkoType";
			this.Text = "userControl_z_abalkoType";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			// A null field interpolates to an empty string and is dropped by the filter below
			// before joining with commas, so only created members appear.
			string[] strs =
			{
			$"{components}",
			$"{linkLabelEx}",
			$"{dataGridViewTextBoxColumnKlic}",
			$"{dataGridViewTextBoxColumnN32}",
			$"{dataGridViewTextBoxColumnN55}",
			$"{dataGridViewTextBoxColumnPoradi}",
			$"{dataGridViewTextBoxColumnPlati_od}",
			$"{dataGridViewTextBoxColumnPlati_do}",
			$"{dataGridViewExVETA}",
			$"{checkBox_nullableDatePickerDat_gen}",
			$"{nullableDatePickerDat_gen}",
			$"{labelDat_genError}",
			$"{checkBox_nullableTimePickerCas_gen}",
			$"{nullableTimePickerCas_gen}",
			$"{labelCas_genError}",
			$"{label_textBoxVer_nclp}",
			$"{textBoxVer_nclp}",
			$"{labelVer_nclpError}",
			$"{label_textBoxVer_ds}",
			$"{textBoxVer_ds}",
			$"{labelVer_dsError}",
			$"{checkBox_textBoxUzivatel}",
			$"{textBoxUzivatel}",
			$"{labelUzivatelError}",
			$"{checkBox_textBoxCis_klic}",
			$"{textBoxCis_klic}",
			$"{labelCis_klicError}",
			$"{checkBox_textBoxE_vsid}",
			$"{textBoxE_vsid}",
			$"{labelE_vsidError}",
			$"{checkBox_textBoxE_vsname}",
			$"{textBoxE_vsname}",
			$"{labelE_vsnameError}",
			$"{checkBox_textBoxE_vsverid}",
			$"{textBoxE_vsverid}",
			$"{labelE_vsveridError}",
		};
			return strs.Where(o => o != "").Join(", ");
		}
	}
}
