/*
 * Edits one _nclpexkvType model and its list of VETA records in a WinForms control. BindExact
 * copies the model's values into the controls while the loading flag is set, wires the control
 * events once, and listens to the model's PropertyChanged so that changes made elsewhere reach the
 * screen. Each *Changed method writes one control back into the model, turns empty text into null,
 * resyncs the field's checkbox where it has one, and reruns that field's validator into its red
 * label. VETA records appear in a grid bound to the model's list. The link opens a dialog that
 * hosts this grid with add, edit and delete buttons, and each record opens in its own nested
 * editor dialog. InitializeComponent must run before any bind, since BindExact reads every control
 * it creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using Dasta4.Nclp;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;

namespace Dasta4
{
	/// <summary>
	/// An editor for the export header. It binds each model field to a control with an error label,
	/// and optional fields get a checkbox that decides whether the value is present or null.
	/// </summary>
	public class UserControl_nclpexkvType: UserControlBaseWithCtx<Ctx>
	{
		public IContainer components = null;
		public LinkLabelEx linkLabelEx;
		/// <summary>
		/// Each column reads the VETA record property named in its DataPropertyName, from klic
		/// through plati_do.
		/// </summary>
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		/// <summary>
		/// The grid is never added to this control's Controls, so it shows only inside the list
		/// dialog that the link opens. Every bind sets its DataSource to the current Model.VETA.
		/// </summary>
		public DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// Dat_gen and cas_gen hide their picker when their box is unticked. Uzivatel and cis_klic
		/// keep their text box visible but disabled.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public Label labelDat_genError;
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public Label labelCas_genError;
		/// <summary>
		/// Ver_nclp and ver_ds have a plain caption instead of a checkbox, so their boxes are
		/// always editable, and only clearing the text makes the value null.
		/// </summary>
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
		#region VETA add/remove
		/// <summary>
		/// These static hooks are shared by every instance of this control.
		/// </summary>
		public static Action<_nclpexkvType> VETAAdd { get; set; }

		public static Func<_nclpexkvType, nclpexkvVetaType, Task<bool>> VETARemove { get; set; }
		#endregion
		/// <summary>
		/// Model is null until the first BindExact, and that null test decides whether the control
		/// handlers get attached.
		/// </summary>
		public _nclpexkvType Model { get; set; }

		/// <summary>
		/// The base class validates through this property, so it reports on whichever model is
		/// currently bound.
		/// </summary>
		public override IValidatable Validatable => Model;
		public override ValidationProfile Profile { get; set; }
		public UserControl_nclpexkvType(): base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The model must be a _nclpexkvType; any other type throws InvalidCastException at the
		/// cast.
		/// </summary>
		public override void Bind(IValidatable model) => BindExact((_nclpexkvType)model);

		/// <summary>
		/// The delegate is kept so that a later bind can detach exactly this handler from the
		/// previous model. A new lambda would not match the stored one, and the old subscription
		/// would stay.
		/// </summary>
		System.ComponentModel.PropertyChangedEventHandler modelChanged;
		/// <summary>
		/// Loading is true while BindExact fills the controls. The TextChanged, ValueChanged and
		/// CheckedChanged handlers check it, but the KeyUp handlers do not, since no key is pressed
		/// during a bind.
		/// </summary>
		bool loading;
		public void BindExact(_nclpexkvType model)
		{
			// Binding the same model again returns at once. Any other model is loaded below.
			if(Model == model)
				return;
			// Handlers are attached at the first bind only and read Model when they run; while a
			// bind loads the values they write nothing back, and a later bind moves the model
			// listener from the model shown before to this one.
			bool attach = Model == null;
			// Once this handler is detached, the model shown before no longer pushes its property
			// changes into these controls.
			if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= modelChanged;
			loading = true;
			Model = model;
			#region linkLabelEx.Click
			if (attach) linkLabelEx.Click += (o2, e2) =>
			{
				var userControl_nclpexkvVetaTypeCollection = new UserControlDataGridView()
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
				};

				// Only the first selected row is edited, and with no selection the action does
				// nothing.
				var edit = (Action)(() =>
				{
					if(dataGridViewExVETA.SelectedRows.Count > 0)
					{
						// The dialog edits the bound record in place, so its changes stay on the
						// record whatever button closes the dialog.
						var _nclpexkvVetaType = (nclpexkvVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						// The nested editor gets this control's Profile and Ctx, so records are
						// validated under the same profile as the header.
						var userControl_nclpexkvVetaType = new UserControlNclpexkvVetaType() { Profile = Profile, Ctx = Ctx };
						userControl_nclpexkvVetaType.BindExact(_nclpexkvVetaType);
						var formDialog = new FormDialog(userControl_nclpexkvVetaType) { Text = "VETA" };
						formDialog.ShowDialog();
					}
				});
				// The handler is held in a variable so it can be removed once the dialog closes.
				// Without that, each opening of the list would add another handler, and one double
				// click would open several edit dialogs. The button handlers need no removal
				// because each opening creates a new collection control.
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				userControl_nclpexkvVetaTypeCollection.ButtonEdit.Click += (o, e) => edit();
				userControl_nclpexkvVetaTypeCollection.ButtonAdd.Click += (o, e) =>
				{
					var userControl_nclpexkvVetaType = new UserControlNclpexkvVetaType() { Profile = Profile, Ctx = Ctx };
					// The new record gets its parent before the dialog opens, so its validation
					// can see the export. It joins VETA only when the dialog returns OK, so Cancel
					// leaves the list unchanged.
					userControl_nclpexkvVetaType.BindExact(new nclpexkvVetaType() { __Parent = Model });
					var formDialog = new FormDialog(userControl_nclpexkvVetaType) { Text = "VETA" };
					if(formDialog.ShowDialog() == DialogResult.OK)
						Model.VETA.Add(userControl_nclpexkvVetaType.Model);
				};
				// Every selected row is removed at once, with no prompt, and an empty selection
				// removes nothing.
				userControl_nclpexkvVetaTypeCollection.ButtonDelete.Click += (o, e) =>
				{
					foreach(DataGridViewRow rw in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExVETA.Rows.Remove(rw);
					}
				};
				dataGridViewExVETA.Dock = DockStyle.Fill;
				// The grid is moved into the dialog's panel and fills it while the list dialog is
				// open.
				userControl_nclpexkvVetaTypeCollection.PanelDgv.Controls.Add(dataGridViewExVETA);
				// ShowDialog blocks until the list dialog closes, and only then does the next line
				// remove the double-click handler.
				var formDialog2 = new FormDialog(userControl_nclpexkvVetaTypeCollection) { Text = "VETA" };
				formDialog2.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			#endregion
			// The grid is bound to the live VETA list, so removing a grid row also removes that
			// record from the model.
			dataGridViewExVETA.DataSource = Model.VETA;
			#region nullableDatePickerDat_gen
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			if(Model.dat_gen != null)
				nullableDatePickerDat_gen.Value = Model.dat_gen;
			// On the first bind the CheckedChanged handler does not exist yet. On later binds it
			// exists but returns early because loading is true, so this sync never writes to the
			// model.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			if (attach) nullableDatePickerDat_gen.ValueChanged += (o, e) => { if (!loading) NullableDatePickerDat_genChanged(); };
			if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
			{
				if (loading) return;
				// The error label is hidden together with the field, so an old message never shows
				// next to a value that is absent.
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if(checkBox_nullableDatePickerDat_gen.Checked)
				{
					// Ticking the box writes the picker's current value to the model, so the date
					// last shown comes back instead of staying null.
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else
					Model.dat_gen = null;
			};
			// This repeats the sync after the handler is attached, so the box and the picker start
			// from the model's state.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			#endregion
			#region nullableTimePickerCas_gen
			// The time field follows the same steps as dat_gen: validate, load the value if
			// present, sync the box, attach handlers on the first bind only, then sync again.
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if(Model.cas_gen != null)
				nullableTimePickerCas_gen.Value = Model.cas_gen;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			if (attach) nullableTimePickerCas_gen.ValueChanged += (o, e) => { if (!loading) NullableTimePickerCas_genChanged(); };
			if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
			{
				if (loading) return;
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if(checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else
					Model.cas_gen = null;
			};
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			#endregion
			#region textBoxVer_nclp
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// Setting Text to a null ver_nclp shows an empty box, and loading keeps the resulting
			// TextChanged from writing back.
			textBoxVer_nclp.Text = Model.ver_nclp;
			if (attach) textBoxVer_nclp.TextChanged += (o, e) => { if (!loading) TextBoxVer_nclpChanged(); };
			// KeyUp reruns the write and the validation on every released key, including keys such
			// as the arrows that leave the text unchanged.
			if (attach) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
			#endregion
			#region textBoxVer_ds
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			if (attach) textBoxVer_ds.TextChanged += (o, e) => { if (!loading) TextBoxVer_dsChanged(); };
			if (attach) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
			#endregion
			#region textBoxUzivatel embedded
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// Here the box's state sets Enabled, not Visible, so an absent uzivatel still shows
			// its text box, greyed out.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			if (attach) textBoxUzivatel.TextChanged += (o, e) => { if (!loading) TextBoxUzivatelChanged(); };
			if (attach) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			if (attach) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
			{
				if (loading) return;
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if(checkBox_textBoxUzivatel.Checked)
				{
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else
					Model.uzivatel = null;
			};
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			#endregion
			#region textBoxCis_klic embedded
			// Cis_klic follows the same steps as uzivatel, with its text box enabled only while
			// the checkbox is ticked.
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			if (attach) textBoxCis_klic.TextChanged += (o, e) => { if (!loading) TextBoxCis_klicChanged(); };
			if (attach) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
			if (attach) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
			{
				if (loading) return;
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if(checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else
					Model.cis_klic = null;
			};
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			#endregion
			// The link shows the record count: three records give "VETA (3)", and an empty list
			// gives just "VETA".
			linkLabelEx.Text = $"VETA{(Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "")}";
			// The label is refreshed on every list change, so adds and removals from any dialog
			// show at once.
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = $"VETA{(Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "")}";
			// Loading is cleared before the model listener is attached. So when that listener sets
			// a control, the control's own change handler runs and writes the same value back into
			// the model.
			loading = false;
			((INotifyPropertyChanged)model).PropertyChanged += modelChanged = (o, e) =>
			{
				// This pushes changes made to the model elsewhere back into the controls and
				// refreshes each field's error label. Property names not listed here are ignored.
				switch(e.PropertyName)
				{
					case "dat_gen":
						nullableDatePickerDat_gen.Value = Model.dat_gen;
						SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
						break;
					case "cas_gen":
						nullableTimePickerCas_gen.Value = Model.cas_gen;
						SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
						break;
					case "ver_nclp":
						textBoxVer_nclp.Text = Model.ver_nclp;
						SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
						break;
					case "ver_ds":
						textBoxVer_ds.Text = Model.ver_ds;
						SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
						break;
					case "uzivatel":
						textBoxUzivatel.Text = Model.uzivatel;
						SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
						break;
					case "cis_klic":
						textBoxCis_klic.Text = Model.cis_klic;
						SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
						break;
				}
			};

			// Layout runs after every value and visibility has been set, so hidden pickers take no
			// space.
			VerticalFlowLayout.DoLayout(this);
			// OnBound is called last, after layout, so it sees the controls already filled from
			// the new model.
			OnBound();
		}
		/// <summary>
		/// This runs from the picker's ValueChanged outside loading. Picking a date while the box
		/// is unticked ticks it, which fires CheckedChanged and shows the picker. A null value
		/// unticks the box, which hides the picker and its error label and sets dat_gen to null.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			// Any picker value ticks the box and a null value unticks it, so the box always shows
			// whether dat_gen is present.
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}
		/// <summary>
		/// This follows the same path as NullableDatePickerDat_genChanged, for cas_gen and the time
		/// picker.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}
		/// <summary>
		/// This runs from both TextChanged and KeyUp, so one typed key can write and validate the
		/// value twice.
		/// </summary>
		public void TextBoxVer_nclpChanged()
		{
			// An empty box is stored as null, so the model never holds an empty string and
			// validation treats the field as absent.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		/// <summary>
		/// Clearing the text unticks the checkbox, and its handler also disables the text box. The
		/// user must then tick the box again before typing a new value.
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// Typing any text ticks the box and clearing the text unticks it, which sets uzivatel
			// to null through the CheckedChanged handler.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		/// <summary>
		/// As with uzivatel, clearing the text also disables the box until the checkbox is ticked
		/// again.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			// The same rule as uzivatel: empty text unticks the box and leaves cis_klic null.
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
		/// <summary>
		/// Every control is built with a fixed starting position. Rows are 21 pixels apart from y
		/// 5, with the checkbox or caption at x 5, the editor at x 156 and the error label at x
		/// 457. The grid gets height 0 and is not added to Controls. VerticalFlowLayout rearranges
		/// the other controls at each bind.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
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
			this.SuspendLayout();
			// 
			// this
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
			// this.dataGridViewExVETA
			//
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new Point(5, 26);
			this.dataGridViewExVETA.Size = new Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKlic,
				this.dataGridViewTextBoxColumnN32,
				this.dataGridViewTextBoxColumnN55,
				this.dataGridViewTextBoxColumnPoradi,
				this.dataGridViewTextBoxColumnPlati_od,
				this.dataGridViewTextBoxColumnPlati_do});
			this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
			//
			// this.checkBox_nullableDatePickerDat_gen
			//
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			//
			// nullableDatePickerDat_gen
			//
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new Size(300, 21);
			this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			//
			// labelDat_genError
			//
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Location = new Point(457, 26);
			this.labelDat_genError.Size = new Size(150, 21);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = Color.Red;
			this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
			//
			// this.checkBox_nullableTimePickerCas_gen
			//
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			//
			// nullableTimePickerCas_gen
			//
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new Size(300, 21);
			this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			//
			// labelCas_genError
			//
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Location = new Point(457, 47);
			this.labelCas_genError.Size = new Size(150, 21);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = Color.Red;
			this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
			//
			// label_textBoxVer_nclp
			//
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location = new Point(5, 68);
			this.label_textBoxVer_nclp.Size = new Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			//
			// this.textBoxVer_nclp
			//
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new Point(156, 68);
			this.textBoxVer_nclp.Size = new Size(300, 21);
			this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			//
			// labelVer_nclpError
			//
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Location = new Point(457, 68);
			this.labelVer_nclpError.Size = new Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = Color.Red;
			this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
			//
			// label_textBoxVer_ds
			//
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location = new Point(5, 89);
			this.label_textBoxVer_ds.Size = new Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			//
			// this.textBoxVer_ds
			//
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new Point(156, 89);
			this.textBoxVer_ds.Size = new Size(300, 21);
			this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			//
			// labelVer_dsError
			//
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Location = new Point(457, 89);
			this.labelVer_dsError.Size = new Size(150, 21);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = Color.Red;
			this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
			//
			// this.checkBox_textBoxUzivatel
			//
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location = new Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			//
			// textBoxUzivatel
			//
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new Point(156, 110);
			this.textBoxUzivatel.Size = new Size(300, 21);
			this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			//
			// labelUzivatelError
			//
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Location = new Point(457, 110);
			this.labelUzivatelError.Size = new Size(150, 21);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = Color.Red;
			this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
			//
			// this.checkBox_textBoxCis_klic
			//
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location = new Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			//
			// textBoxCis_klic
			//
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new Point(156, 131);
			this.textBoxCis_klic.Size = new Size(300, 21);
			this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			//
			// labelCis_klicError
			//
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Location = new Point(457, 131);
			this.labelCis_klicError.Size = new Size(150, 21);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = Color.Red;
			this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
			//
			// this
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 157);
			this.Name = "userControl_nclpexkvType";
			this.Text = "userControl_nclpexkvType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Controls whose text is empty, such as a null components field, are left out of the list.
		/// </summary>
		public override string ToString() =>
			new[]{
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
				$"{labelCis_klicError}"}
					.Where(o => o != "")
					.Join(", ");

	}
}
