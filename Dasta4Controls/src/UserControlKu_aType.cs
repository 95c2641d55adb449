/*
 * Editor panel that shows one ku_aType record in WinForms controls and writes the user's edits
 * back into it. The caller sets Profile and Ctx, then calls Bind or BindExact. BindExact fills
 * each control from the model and attaches handlers that copy control changes back to the model
 * and re-run the matching Validate* method into a red error label. It also subscribes to the
 * model's PropertyChanged, so changes made elsewhere flow back into the controls. Nested blocks
 * and the ku_ao_lab list open in modal FormDialog windows. Each dialog gets a child editor bound
 * to the same instances with the same Profile and Ctx, so edits land directly in this model.
 */
#pragma warning disable 1591
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;

using obvaRel.Controls;
using obvaRel.Xsd;
using static obvaRel.Util.ControlUtil;
using static obvaRel.Util.LinqUtil;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

#endregion

namespace Dasta4
{
	/// <summary>
	/// Editor panel for one ku_aType. Each field has a value control and a red error label.
	/// Optional fields also have a check box that decides whether the element exists in the model
	/// (non-null) or is left out (null).
	/// </summary>
	public class UserControlKu_aType : UserControlBaseWithCtx<Ctx>
	{
		#region Initialization

		public Label label_dateTimePickerWithPrecisionDat_akc;
		public DatXxPicker dateTimePickerWithPrecisionDat_akc;
		public Label labelDat_akcError;
		public Label label_linkLabelExAkc_pracoviste;
		public LinkLabelEx linkLabelExAkc_pracoviste;
		public Label labelAkc_pracovisteError;
		public CheckBox checkBox_linkLabelExAkc_pracovnik;
		public LinkLabelEx linkLabelExAkc_pracovnik;
		public Label labelAkc_pracovnikError;
		public CheckBox checkBox_linkLabelExText;
		public LinkLabelEx linkLabelExText;
		public Label labelTextError;
		/// <summary>
		/// Link that opens the ku_ao_lab grid in a dialog. Its Text is replaced at bind time with a
		/// caption that carries the item count.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLop;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_pl;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_loi_is;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_lis;
		/// <summary>
		/// Grid bound to Model.ku_ao_lab. It is not added to this panel's Controls. It only appears
		/// when linkLabelEx moves it into a dialog's panel.
		/// </summary>
		public DataGridViewEx dataGridViewExKu_ao_lab;
		public CheckBox checkBox_linkLabelExKuaAny;
		public LinkLabelEx linkLabelExKuaAny;
		public Label labelKuaAnyError;
		public Label label_comboBoxTypedTypku;
		/// <summary>
		/// Unlike the other combos, its items are not a fixed list built in InitializeComponent.
		/// They come from Model.typku_ValueSet when the model is bound.
		/// </summary>
		public ComboBoxTyped<string> comboBoxTypedTypku;
		/// <summary>
		/// linkLabelTypku_RefResolver shows the resolved typku entry. linkLabelTypku_RefResolver2
		/// ("Vybrat") opens a selector and writes the first chosen klic into Model.typku, which
		/// reaches the combo through OnModelPropertyChanged.
		/// </summary>
		public LinkLabel linkLabelTypku_RefResolver;
		public LinkLabel linkLabelTypku_RefResolver2;
		public Label labelTypkuError;
		public CheckBox checkBox_textBoxTypkuspeclok;
		public TextBox textBoxTypkuspeclok;
		public Label labelTypkuspeclokError;
		public Label label_comboBoxTypedFazespec;
		public ComboBoxTyped<string> comboBoxTypedFazespec;
		public Label labelFazespecError;
		public Label label_textBoxIdku;
		public TextBox textBoxIdku;
		public Label labelIdkuError;
		public CheckBox checkBox_textBoxIdsub;
		public TextBox textBoxIdsub;
		public Label labelIdsubError;
		public CheckBox checkBox_textBoxIdkulok;
		public TextBox textBoxIdkulok;
		public Label labelIdkulokError;
		public Label label_comboBoxTypedStavakcept;
		public ComboBoxTyped<string> comboBoxTypedStavakcept;
		public Label labelStavakceptError;
		public CheckBox checkBox_comboBoxTypedChyba_ao;
		public ComboBoxTyped<string> comboBoxTypedChyba_ao;
		public Label labelChyba_aoError;
		public CheckBox checkBox_comboBoxTypedChyba_az;
		public ComboBoxTyped<string> comboBoxTypedChyba_az;
		public Label labelChyba_azError;
		/// <summary>
		/// ToString puts this first. While it is null, it converts to an empty string and is
		/// filtered out.
		/// </summary>
		public IContainer components;

		/// <summary>
		/// These hooks are static, so one assignment affects every instance. The add and delete
		/// buttons in BindExact work on the list and the grid directly.
		/// </summary>
		public static Action<ku_aType> ku_ao_labAdd { get; set; }
		public static Func<ku_aType,ku_ao_labType, Task<bool>> ku_ao_labRemove { get; set; }

		/// <summary>
		/// A plain pass-through property. Setting it binds nothing and attaches no handlers; only
		/// BindExact does that.
		/// </summary>
		public ku_aType Model
		{
			get
			{
				return model;
			}
			set
			{
				model = value;
			}
		}
		private ku_aType model;

		/// <summary>
		/// Exposes the bound model as the object to validate. It stays null until a model is bound.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		/// <summary>
		/// The validation profile in which validation should be performed.
		/// </summary>
		public override ValidationProfile Profile { get; set; }
		
		/// <summary>
		/// Only builds and positions the controls. No model is shown until BindExact runs. Profile
		/// and Ctx should be set before that, because every child dialog copies them.
		/// </summary>
		public UserControlKu_aType()
		{
			InitializeComponent();
		}
		
		#endregion
		
		#region Binding logic

		/// <summary>
		/// The cast throws InvalidCastException if the model is not a ku_aType.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((ku_aType)model);
		}

		/// <summary>
		/// Handlers read Model when they run, not when they are attached. So after this panel is
		/// bound to another instance, the handlers already attached act on that new instance.
		/// </summary>
		public void BindExact(ku_aType model)
		{
			// Binding the same instance again returns at once. Every handler below is attached
			// inside this method, so this early return also stops a second set of handlers being
			// added for the same model.
			if (Model == model)
				return;
			Model = model;
			
				linkLabelExAkc_pracoviste.Click += (o, e) =>
				{
					// The dialog opens only when the optional block exists. While it is null, the
					// link does nothing.
					if (Model.akc_pracoviste == null) return;
					UserControlPracovisteType c = new UserControlPracovisteType();
					c.Profile = this.Profile;
					c.Ctx = this.Ctx;
					c.BindExact(Model.akc_pracoviste);
					// The dialog result is ignored here. The child editor works on
					// Model.akc_pracoviste itself, so its changes are already in the model whether
					// the dialog is closed with OK or not.
					FormDialog form = new FormDialog(c);
					form.Text = "akceptující pracoviště (váže se k celé příslušné k. u.)";
					form.ShowDialog();
				};
				linkLabelExAkc_pracovnik.Click += (o, e) =>
				{
					if (Model.akc_pracovnik == null) return;
					UserControlPracovnikType c = new UserControlPracovnikType();
					c.Profile = this.Profile;
					c.Ctx = this.Ctx;
					c.BindExact(Model.akc_pracovnik);
					FormDialog form = new FormDialog(c);
					form.Text = "akceptující pracovník (váže se k celé příslušné k. u.)";
					form.ShowDialog();
				};
				linkLabelExText.Click += (o, e) =>
				{
					if (Model.text == null) return;
					UserControlTextType c = new UserControlTextType();
					c.Profile = this.Profile;
					c.Ctx = this.Ctx;
					c.BindExact(Model.text);
					FormDialog form = new FormDialog(c);
					form.Text = "fakultativní text sdělení";
					form.ShowDialog();
				};
				// A new UserControlDataGridView is built on every click. Its Edit, Add and Delete
				// buttons belong to that new control, so they need no removal afterwards.
				linkLabelEx.Click += (o2, e2) =>
				{
					UserControlDataGridView ctrl = new UserControlDataGridView();
					ctrl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
					Action edit = () =>
					{
						// Only the first selected row is edited. Nothing happens when no row is
						// selected.
						if (dataGridViewExKu_ao_lab.SelectedRows.Count > 0)
						{
							ku_ao_labType x = (ku_ao_labType)dataGridViewExKu_ao_lab.SelectedRows[0].DataBoundItem;
							UserControlKu_ao_labType c = new UserControlKu_ao_labType();
							c.Profile = this.Profile;
							c.Ctx = this.Ctx;
							c.BindExact(x);
							FormDialog dg = new FormDialog(c);
							dg.Text = "hlášení o přijetí lab. vzorku a požadavků na vyšetření";
							dg.ShowDialog();
						}
					};
					// The double-click handler is kept in a variable so it can be removed from the
					// long-lived grid when the dialog closes. Otherwise each opening would add one
					// more edit call per double-click.
					System.EventHandler gridDoubleClick = (o, e) => edit();
					dataGridViewExKu_ao_lab.DoubleClick += gridDoubleClick;
					ctrl.ButtonEdit.Click += (o, e) => edit();
					ctrl.ButtonAdd.Click += (o, e) =>
					{
						UserControlKu_ao_labType c = new UserControlKu_ao_labType();
						c.Profile = this.Profile;
						c.Ctx = this.Ctx;
						// The new item gets its __Parent before editing. It is added to ku_ao_lab
						// only when the dialog returns OK, so a cancelled item is dropped.
						c.BindExact(new ku_ao_labType { __Parent = Model });
						var dg = new FormDialog(c);
						dg.Text = "hlášení o přijetí lab. vzorku a požadavků na vyšetření";
						if (dg.ShowDialog() == DialogResult.OK)
							Model.ku_ao_lab.Add(c.Model);
					};
					ctrl.ButtonDelete.Click += (o, e) =>
					{
						// The selected rows are copied with ToArray first. Removing rows while
						// enumerating SelectedRows would change that collection during the loop.
						var selectedValues = dataGridViewExKu_ao_lab.SelectedRows.Cast<DataGridViewRow>().ToArray();
						foreach (var selectedValue in selectedValues)
						{
							// The grid is bound to Model.ku_ao_lab, so removing a row also removes
							// its item from that list and refreshes the caption through
							// ListChanged.
							dataGridViewExKu_ao_lab.Rows.Remove(selectedValue);
						}
					};
					dataGridViewExKu_ao_lab.Dock = DockStyle.Fill;
					// A WinForms control has only one parent. Adding the grid to the dialog panel
					// takes it out of this panel's Controls collection.
					ctrl.PanelDgv.Controls.Add(dataGridViewExKu_ao_lab);
					var form = new FormDialog(ctrl);
					form.Text = "hlášení o přijetí lab. vzorku a požadavků na vyšetření";
					form.ShowDialog();
					// The grid stays inside the closed dialog's panel. The next click moves it
					// into a new one.
					dataGridViewExKu_ao_lab.DoubleClick -= gridDoubleClick;
				};
				linkLabelExKuaAny.Click += (o, e) =>
				{
					if (Model.kuaAny == null) return;
					UserControlAnyType c = new UserControlAnyType();
					c.Profile = this.Profile;
					c.Ctx = this.Ctx;
					c.BindExact(Model.kuaAny);
					FormDialog form = new FormDialog(c);
					form.Text = "firemní blok";
					form.ShowDialog();
				};
				linkLabelTypku_RefResolver.Click += (o, e) =>
				{
					// Shows the value-set entry resolved for typku. Nothing happens while it is
					// not resolved.
					if (Model.typku_RefResolver == null) return;
					UserControlTyp_kuVetaType c = new UserControlTyp_kuVetaType();
					c.Profile = this.Profile;
					c.Ctx = this.Ctx;
					c.BindExact(Model.typku_RefResolver);
					FormDialog form = new FormDialog(c);
					form.Text = "typ klinické události";
					form.ShowDialog();
				};
			// dat_akc and akc_pracoviste are bound unconditionally and have no check box.
			// OnModelPropertyChanged does not refresh them.
			dateTimePickerWithPrecisionDat_akc.BindExact(Model.dat_akc);
			linkLabelExAkc_pracoviste.BindExact(Model.akc_pracoviste);
			// While akc_pracovnik is null, the link label is not bound here, so it keeps whatever
			// model it held before.
			if (Model.akc_pracovnik != null)
			{
				linkLabelExAkc_pracovnik.BindExact(Model.akc_pracovnik);
			}
			// The check box is set here, before its CheckedChanged handler is attached, so this
			// first assignment changes no model state. The same pattern is used for text and
			// kuaAny.
			linkLabelExAkc_pracovnik.Visible = checkBox_linkLabelExAkc_pracovnik.Checked = Model.akc_pracovnik != null;
			checkBox_linkLabelExAkc_pracovnik.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExAkc_pracovnik.Checked)
				{
					linkLabelExAkc_pracovnik.Visible = true;
					// Re-checking reuses the block the link label still holds. Unchecking and then
					// checking again restores the earlier content rather than a blank block. A new
					// pracovnikType is created only when the link label holds nothing.
					if (Model.akc_pracovnik == null)
						Model.akc_pracovnik = (pracovnikType)linkLabelExAkc_pracovnik.Model ?? new pracovnikType();
					linkLabelExAkc_pracovnik.BindExact(Model.akc_pracovnik);
				}
				else
				{
					// Unchecking removes the block from the model only. The link label keeps its
					// reference, and line 247 picks it up again.
					Model.akc_pracovnik = null;
					linkLabelExAkc_pracovnik.Visible = false;
				}
			};
			if (Model.text != null)
			{
				linkLabelExText.BindExact(Model.text);
			}
			linkLabelExText.Visible = checkBox_linkLabelExText.Checked = Model.text != null;
			checkBox_linkLabelExText.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExText.Checked)
				{
					linkLabelExText.Visible = true;
					// Same reuse rule as akc_pracovnik: the last textType the link label held
					// comes back, or a new one is made.
					if (Model.text == null)
						Model.text = (textType)linkLabelExText.Model ?? new textType();
					linkLabelExText.BindExact(Model.text);
				}
				else
				{
					Model.text = null;
					linkLabelExText.Visible = false;
				}
			};
			// The grid is bound to the live list rather than a copy, so edits in child dialogs and
			// row removals act on Model.ku_ao_lab itself.
			dataGridViewExKu_ao_lab.DataSource = Model.ku_ao_lab;
			if (Model.kuaAny != null)
			{
				linkLabelExKuaAny.BindExact(Model.kuaAny);
			}
			linkLabelExKuaAny.Visible = checkBox_linkLabelExKuaAny.Checked = Model.kuaAny != null;
			checkBox_linkLabelExKuaAny.CheckedChanged += (o, e) =>
			{
				if (checkBox_linkLabelExKuaAny.Checked)
				{
					linkLabelExKuaAny.Visible = true;
					// Same reuse rule for kuaAny, falling back to a new AnyType.
					if (Model.kuaAny == null)
						Model.kuaAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExKuaAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExKuaAny.BindExact(Model.kuaAny);
				}
				else
				{
					Model.kuaAny = null;
					linkLabelExKuaAny.Visible = false;
				}
			};
			// Validation runs against the model before the control is filled, so the error label
			// reflects the stored value, not the control's default.
			SetValidationResult(Model.ValidateTypku, labelTypkuError);
			// Choices come from the model's value set. klic is the stored value and n55 is the
			// text shown.
			comboBoxTypedTypku.DataSource = Model.typku_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
			comboBoxTypedTypku.SetValue(Model.typku);
			// Both events run the same handler. A single selection may therefore write the same
			// value and re-validate twice, which leaves the same result.
			comboBoxTypedTypku.TextChanged += (o, e) => ComboBoxTypedTypkuChanged();
			comboBoxTypedTypku.SelectedValueChanged += (o, e) => ComboBoxTypedTypkuChanged();
			SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
			textBoxTypkuspeclok.Text = Model.typkuspeclok;
			// The box starts checked only for a non-null value, so an empty string stored in the
			// model still counts as present.
			textBoxTypkuspeclok.Enabled = checkBox_textBoxTypkuspeclok.Checked = Model.typkuspeclok != null;
			// KeyUp repeats the TextChanged update, so the model and the error label follow each
			// keystroke.
			textBoxTypkuspeclok.TextChanged += (o, e) => TextBoxTypkuspeclokChanged();
			textBoxTypkuspeclok.KeyUp += (o, e) => TextBoxTypkuspeclokChanged();
			checkBox_textBoxTypkuspeclok.CheckedChanged += (e,o) =>
			{
				// The error label is hidden together with the disabled field, so an absent
				// optional value shows no error.
				labelTypkuspeclokError.Visible = textBoxTypkuspeclok.Enabled = checkBox_textBoxTypkuspeclok.Checked;
				if (checkBox_textBoxTypkuspeclok.Checked)
				{
					// Re-checking copies the current text back into the model. If the text is
					// empty, this stores "" rather than null, until the next text change turns it
					// into null.
					Model.typkuspeclok = textBoxTypkuspeclok.Text;
					textBoxTypkuspeclok.Select();
				}
				else
					Model.typkuspeclok = null;
			};
			// This repeats the state from line 304 after the handler is attached. Because Checked
			// keeps the same value, CheckedChanged does not fire, and the model is not overwritten
			// with the text box contents.
			textBoxTypkuspeclok.Enabled = checkBox_textBoxTypkuspeclok.Checked = Model.typkuspeclok != null;
			SetValidationResult(Model.ValidateFazespec, labelFazespecError);
			// A null model value matches the empty first entry of the fixed list built in
			// InitializeComponent.
			comboBoxTypedFazespec.Value = Model.fazespec;
			comboBoxTypedFazespec.TextChanged += (o, e) => ComboBoxTypedFazespecChanged();
			comboBoxTypedFazespec.SelectedValueChanged += (o, e) => ComboBoxTypedFazespecChanged();
			SetValidationResult(Model.ValidateIdku, labelIdkuError);
			// idku has no check box. Clearing the text stores null, and ValidateIdku decides
			// whether that is shown as an error.
			textBoxIdku.Text = Model.idku;
			textBoxIdku.TextChanged += (o, e) => TextBoxIdkuChanged();
			textBoxIdku.KeyUp += (o, e) => TextBoxIdkuChanged();
			SetValidationResult(Model.ValidateIdsub, labelIdsubError);
			textBoxIdsub.Text = Model.idsub;
			// Same optional pattern as typkuspeclok: the box and the Enabled state follow whether
			// idsub is null.
			textBoxIdsub.Enabled = checkBox_textBoxIdsub.Checked = Model.idsub != null;
			textBoxIdsub.TextChanged += (o, e) => TextBoxIdsubChanged();
			textBoxIdsub.KeyUp += (o, e) => TextBoxIdsubChanged();
			checkBox_textBoxIdsub.CheckedChanged += (e,o) =>
			{
				labelIdsubError.Visible = textBoxIdsub.Enabled = checkBox_textBoxIdsub.Checked;
				if (checkBox_textBoxIdsub.Checked)
				{
					Model.idsub = textBoxIdsub.Text;
					textBoxIdsub.Select();
				}
				else
					Model.idsub = null;
			};
			textBoxIdsub.Enabled = checkBox_textBoxIdsub.Checked = Model.idsub != null;
			SetValidationResult(Model.ValidateIdkulok, labelIdkulokError);
			textBoxIdkulok.Text = Model.idkulok;
			textBoxIdkulok.Enabled = checkBox_textBoxIdkulok.Checked = Model.idkulok != null;
			textBoxIdkulok.TextChanged += (o, e) => TextBoxIdkulokChanged();
			textBoxIdkulok.KeyUp += (o, e) => TextBoxIdkulokChanged();
			checkBox_textBoxIdkulok.CheckedChanged += (e,o) =>
			{
				labelIdkulokError.Visible = textBoxIdkulok.Enabled = checkBox_textBoxIdkulok.Checked;
				if (checkBox_textBoxIdkulok.Checked)
				{
					Model.idkulok = textBoxIdkulok.Text;
					textBoxIdkulok.Select();
				}
				else
					Model.idkulok = null;
			};
			textBoxIdkulok.Enabled = checkBox_textBoxIdkulok.Checked = Model.idkulok != null;
			SetValidationResult(Model.ValidateStavakcept, labelStavakceptError);
			comboBoxTypedStavakcept.Value = Model.stavakcept;
			comboBoxTypedStavakcept.TextChanged += (o, e) => ComboBoxTypedStavakceptChanged();
			comboBoxTypedStavakcept.SelectedValueChanged += (o, e) => ComboBoxTypedStavakceptChanged();
			SetValidationResult(Model.ValidateChyba_ao, labelChyba_aoError);
			comboBoxTypedChyba_ao.Value = Model.chyba_ao;
			// The optional combos use Visible instead of Enabled, so an absent chyba_ao hides the
			// combo entirely instead of greying it out.
			comboBoxTypedChyba_ao.Visible = checkBox_comboBoxTypedChyba_ao.Checked = Model.chyba_ao != null;
			comboBoxTypedChyba_ao.TextChanged += (o, e) => ComboBoxTypedChyba_aoChanged();
			comboBoxTypedChyba_ao.SelectedValueChanged += (o, e) => ComboBoxTypedChyba_aoChanged();
			checkBox_comboBoxTypedChyba_ao.CheckedChanged += (e,o) =>
			{
				labelChyba_aoError.Visible = comboBoxTypedChyba_ao.Visible = checkBox_comboBoxTypedChyba_ao.Checked;
				if (checkBox_comboBoxTypedChyba_ao.Checked)
				{
					// Re-checking takes the combo's current Value. If the empty first entry is
					// selected, the model gets that entry's null Value.
					Model.chyba_ao = comboBoxTypedChyba_ao.Value;
					comboBoxTypedChyba_ao.Select();
				}
				else
					Model.chyba_ao = null;
			};
			comboBoxTypedChyba_ao.Visible = checkBox_comboBoxTypedChyba_ao.Checked = Model.chyba_ao != null;
			SetValidationResult(Model.ValidateChyba_az, labelChyba_azError);
			// chyba_az follows the chyba_ao rules: the Value is set first, then visibility and the
			// check box are derived from null.
			comboBoxTypedChyba_az.Value = Model.chyba_az;
			comboBoxTypedChyba_az.Visible = checkBox_comboBoxTypedChyba_az.Checked = Model.chyba_az != null;
			comboBoxTypedChyba_az.TextChanged += (o, e) => ComboBoxTypedChyba_azChanged();
			comboBoxTypedChyba_az.SelectedValueChanged += (o, e) => ComboBoxTypedChyba_azChanged();
			checkBox_comboBoxTypedChyba_az.CheckedChanged += (e,o) =>
			{
				labelChyba_azError.Visible = comboBoxTypedChyba_az.Visible = checkBox_comboBoxTypedChyba_az.Checked;
				if (checkBox_comboBoxTypedChyba_az.Checked)
				{
					Model.chyba_az = comboBoxTypedChyba_az.Value;
					comboBoxTypedChyba_az.Select();
				}
				else
					Model.chyba_az = null;
			};
			comboBoxTypedChyba_az.Visible = checkBox_comboBoxTypedChyba_az.Checked = Model.chyba_az != null;
			// The caption shows the item count only when the list is not empty. For example, 3
			// items give "ku_ao_lab (3)" and 0 items give "ku_ao_lab".
			linkLabelEx.Text = "ku_ao_lab" + (Model.ku_ao_lab.Any() ? " (" + Model.ku_ao_lab.Count() + ")" : "");
			// ListChanged keeps the caption's count up to date after adds and removes, including
			// those made from the dialog grid.
			Model.ku_ao_lab.ListChanged += (o, e) => linkLabelEx.Text = "ku_ao_lab" + (Model.ku_ao_lab.Any() ? " (" + Model.ku_ao_lab.Count() + ")" : "");
			// Changes made to the model outside these controls, such as the "Vybrat" selector
			// setting typku, are pushed back into the controls through OnModelPropertyChanged.
			model.PropertyChanged += OnModelPropertyChanged;
			// Layout runs after all Visible and Enabled states are set, so hidden optional
			// controls are accounted for.
			VerticalFlowLayout.DoLayout(this);
			// OnBound runs last, after the controls, handlers and layout are all in place.
			OnBound();
		}

		#endregion
		
		#region Event handlers

		/// <summary>
		/// Example: choosing an entry whose klic is "" stores null. Choosing an entry with a
		/// non-empty klic stores that klic, and labelTypkuError is refreshed either way.
		/// </summary>
		public void ComboBoxTypedTypkuChanged()
		{
			// An empty selection is stored as null, so the element is treated as absent rather
			// than as an empty string.
			Model.typku = comboBoxTypedTypku.Value == "" ? null : comboBoxTypedTypku.Value;
			SetValidationResult(Model.ValidateTypku, labelTypkuError);
		}

		/// <summary>
		/// Trace: when OnModelPropertyChanged sets the text to "abc" while the box is unchecked,
		/// this stores "abc" and checks the box. CheckedChanged then enables the field, copies
		/// "abc" again and selects the text box.
		/// </summary>
		public void TextBoxTypkuspeclokChanged()
		{
			// Clearing the text stores null, and the next line then unchecks the box. That fires
			// its CheckedChanged handler, which disables the field and sets the value to null
			// again.
			Model.typkuspeclok = textBoxTypkuspeclok.Text == "" ? null : textBoxTypkuspeclok.Text;
			checkBox_textBoxTypkuspeclok.Checked = Model.typkuspeclok != null;
			SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
		}

		/// <summary>
		/// fazespec has no check box. The empty first entry maps to null, and any other entry
		/// stores its code.
		/// </summary>
		public void ComboBoxTypedFazespecChanged()
		{
			Model.fazespec = comboBoxTypedFazespec.Value == "" ? null : comboBoxTypedFazespec.Value;
			SetValidationResult(Model.ValidateFazespec, labelFazespecError);
		}

		/// <summary>
		/// Required-field variant: the same empty-to-null rule, with no check box to update.
		/// </summary>
		public void TextBoxIdkuChanged()
		{
			Model.idku = textBoxIdku.Text == "" ? null : textBoxIdku.Text;
			SetValidationResult(Model.ValidateIdku, labelIdkuError);
		}

		/// <summary>
		/// This follows the same rule as typkuspeclok. Empty text means absent, and typing any
		/// character checks the box.
		/// </summary>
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

		/// <summary>
		/// stavakcept follows the fazespec pattern: a fixed list whose empty entry stores null.
		/// </summary>
		public void ComboBoxTypedStavakceptChanged()
		{
			Model.stavakcept = comboBoxTypedStavakcept.Value == "" ? null : comboBoxTypedStavakcept.Value;
			SetValidationResult(Model.ValidateStavakcept, labelStavakceptError);
		}

		/// <summary>
		/// Example: selecting the entry with code NT01 stores "NT01" and leaves the box checked.
		/// selectedValueChanged on the empty entry stores null and hides the combo through
		/// CheckedChanged.
		/// </summary>
		public void ComboBoxTypedChyba_aoChanged()
		{
			// When the empty entry is chosen, the value becomes null and the box is unchecked,
			// which hides the combo and its error label.
			Model.chyba_ao = comboBoxTypedChyba_ao.Value == "" ? null : comboBoxTypedChyba_ao.Value;
			checkBox_comboBoxTypedChyba_ao.Checked = Model.chyba_ao != null;
			SetValidationResult(Model.ValidateChyba_ao, labelChyba_aoError);
		}

		public void ComboBoxTypedChyba_azChanged()
		{
			Model.chyba_az = comboBoxTypedChyba_az.Value == "" ? null : comboBoxTypedChyba_az.Value;
			checkBox_comboBoxTypedChyba_az.Checked = Model.chyba_az != null;
			SetValidationResult(Model.ValidateChyba_az, labelChyba_azError);
		}

		/// <summary>
		/// Maps a model property name to its control and error label. For optional blocks, the
		/// check box follows whether the block is null and is rebound only when it is not. Names
		/// not listed here are ignored.
		/// </summary>
		private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Checking or unchecking a box here runs its CheckedChanged handler. Unchecking writes
			// null back to a property that is already null and hides the link; checking shows the
			// link and rebinds it.
			if (e.PropertyName == "akc_pracovnik")
			{
				checkBox_linkLabelExAkc_pracovnik.Checked = Model.akc_pracovnik != null;
				if (Model.akc_pracovnik != null)
					linkLabelExAkc_pracovnik.BindExact(Model.akc_pracovnik);
			}
			else if (e.PropertyName == "text")
			{
				checkBox_linkLabelExText.Checked = Model.text != null;
				if (Model.text != null)
					linkLabelExText.BindExact(Model.text);
			}
			else if (e.PropertyName == "kuaAny")
			{
				checkBox_linkLabelExKuaAny.Checked = Model.kuaAny != null;
				if (Model.kuaAny != null)
					linkLabelExKuaAny.BindExact(Model.kuaAny);
			}
			else if (e.PropertyName == "typku")
			{
				// Setting the control can raise its own change events, which write the same value
				// back to the model.
				comboBoxTypedTypku.Value = Model.typku;
				SetValidationResult(Model.ValidateTypku, labelTypkuError);
			}
			else if (e.PropertyName == "typkuspeclok")
			{
				// When the model value is null, the text box shows "". TextBoxTypkuspeclokChanged
				// then stores null and unchecks the box, so the field is disabled again.
				textBoxTypkuspeclok.Text = Model.typkuspeclok;
				SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
			}
			else if (e.PropertyName == "fazespec")
			{
				comboBoxTypedFazespec.Value = Model.fazespec;
				SetValidationResult(Model.ValidateFazespec, labelFazespecError);
			}
			else if (e.PropertyName == "idku")
			{
				// Setting Text runs TextBoxIdkuChanged, which writes the same value back and
				// validates. The validation call after it repeats that result.
				textBoxIdku.Text = Model.idku;
				SetValidationResult(Model.ValidateIdku, labelIdkuError);
			}
			else if (e.PropertyName == "idsub")
			{
				// The text box change handler then sets the check box to follow whether idsub is
				// null.
				textBoxIdsub.Text = Model.idsub;
				SetValidationResult(Model.ValidateIdsub, labelIdsubError);
			}
			else if (e.PropertyName == "idkulok")
			{
				textBoxIdkulok.Text = Model.idkulok;
				SetValidationResult(Model.ValidateIdkulok, labelIdkulokError);
			}
			else if (e.PropertyName == "stavakcept")
			{
				comboBoxTypedStavakcept.Value = Model.stavakcept;
				SetValidationResult(Model.ValidateStavakcept, labelStavakceptError);
			}
			else if (e.PropertyName == "chyba_ao")
			{
				// If setting Value raises the combo's change events, ComboBoxTypedChyba_aoChanged
				// brings the check box and visibility in line with the new value.
				comboBoxTypedChyba_ao.Value = Model.chyba_ao;
				SetValidationResult(Model.ValidateChyba_ao, labelChyba_aoError);
			}
			else if (e.PropertyName == "chyba_az")
			{
				comboBoxTypedChyba_az.Value = Model.chyba_az;
				SetValidationResult(Model.ValidateChyba_az, labelChyba_azError);
			}
		}
		#endregion
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_dateTimePickerWithPrecisionDat_akc = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_akc = new obvaRel.Controls.DatXxPicker();
			this.labelDat_akcError = new System.Windows.Forms.Label();
			this.label_linkLabelExAkc_pracoviste = new System.Windows.Forms.Label();
			this.linkLabelExAkc_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelAkc_pracovisteError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExAkc_pracovnik = new System.Windows.Forms.CheckBox();
			this.linkLabelExAkc_pracovnik = new obvaRel.Controls.LinkLabelEx();
			this.labelAkc_pracovnikError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExText = new System.Windows.Forms.CheckBox();
			this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
			this.labelTextError = new System.Windows.Forms.Label();
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumn_choice_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnLop = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_pl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnId_loi_is = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnId_lis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExKu_ao_lab = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_linkLabelExKuaAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExKuaAny = new obvaRel.Controls.LinkLabelEx();
			this.labelKuaAnyError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedTypku = new System.Windows.Forms.Label();
			this.comboBoxTypedTypku = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelTypku_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelTypku_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelTypkuError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTypkuspeclok = new System.Windows.Forms.CheckBox();
			this.textBoxTypkuspeclok = new System.Windows.Forms.TextBox();
			this.labelTypkuspeclokError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedFazespec = new System.Windows.Forms.Label();
			this.comboBoxTypedFazespec = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelFazespecError = new System.Windows.Forms.Label();
			this.label_textBoxIdku = new System.Windows.Forms.Label();
			this.textBoxIdku = new System.Windows.Forms.TextBox();
			this.labelIdkuError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIdsub = new System.Windows.Forms.CheckBox();
			this.textBoxIdsub = new System.Windows.Forms.TextBox();
			this.labelIdsubError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIdkulok = new System.Windows.Forms.CheckBox();
			this.textBoxIdkulok = new System.Windows.Forms.TextBox();
			this.labelIdkulokError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedStavakcept = new System.Windows.Forms.Label();
			this.comboBoxTypedStavakcept = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelStavakceptError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedChyba_ao = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedChyba_ao = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelChyba_aoError = new System.Windows.Forms.Label();
			this.checkBox_comboBoxTypedChyba_az = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedChyba_az = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelChyba_azError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_dateTimePickerWithPrecisionDat_akc
			// 
			this.label_dateTimePickerWithPrecisionDat_akc.Name = "label_dateTimePickerWithPrecisionDat_akc";
			this.label_dateTimePickerWithPrecisionDat_akc.Location = new System.Drawing.Point(5, 5);
			this.label_dateTimePickerWithPrecisionDat_akc.Size = new System.Drawing.Size(150, 21);
			this.label_dateTimePickerWithPrecisionDat_akc.Text = "datum a čas sdělení o stavu akceptace";
			this.label_dateTimePickerWithPrecisionDat_akc.AutoEllipsis = true;
			this.label_dateTimePickerWithPrecisionDat_akc.SetToolTip("pokyny: prakticky se zadává datum a čas vytvoření bloku ku_a; viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.label_dateTimePickerWithPrecisionDat_akc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_akc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dateTimePickerWithPrecisionDat_akc
			// 
			this.dateTimePickerWithPrecisionDat_akc.Name = "dateTimePickerWithPrecisionDat_akc";
			this.dateTimePickerWithPrecisionDat_akc.Location = new System.Drawing.Point(156, 5);
			this.dateTimePickerWithPrecisionDat_akc.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_akc.SetToolTip("pokyny: prakticky se zadává datum a čas vytvoření bloku ku_a; viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.dateTimePickerWithPrecisionDat_akc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_akc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_akcError
			// 
			this.labelDat_akcError.Name = "labelDat_akcError";
			this.labelDat_akcError.Location = new System.Drawing.Point(457, 5);
			this.labelDat_akcError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_akcError.AutoEllipsis = true;
			this.labelDat_akcError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_akcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_akcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_linkLabelExAkc_pracoviste
			// 
			this.label_linkLabelExAkc_pracoviste.Name = "label_linkLabelExAkc_pracoviste";
			this.label_linkLabelExAkc_pracoviste.Location = new System.Drawing.Point(5, 26);
			this.label_linkLabelExAkc_pracoviste.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelExAkc_pracoviste.Text = "akceptující pracoviště (váže se k celé příslušné k. u.)";
			this.label_linkLabelExAkc_pracoviste.AutoEllipsis = true;
			this.label_linkLabelExAkc_pracoviste.SetToolTip("poznámky: 1. blok <a href=\"https:" + "//www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https:" + "//www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>", null);
			this.label_linkLabelExAkc_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExAkc_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExAkc_pracoviste
			// 
			this.linkLabelExAkc_pracoviste.Name = "linkLabelExAkc_pracoviste";
			this.linkLabelExAkc_pracoviste.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExAkc_pracoviste.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExAkc_pracoviste.Text = "Zobrazit";
			this.linkLabelExAkc_pracoviste.SetToolTip("poznámky: 1. blok <a href=\"https:" + "//www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR " + "může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.ht" + "m\">pracoviste_sk</a>", null);
			this.linkLabelExAkc_pracoviste.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExAkc_pracoviste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelAkc_pracovisteError
			// 
			this.labelAkc_pracovisteError.Name = "labelAkc_pracovisteError";
			this.labelAkc_pracovisteError.Location = new System.Drawing.Point(457, 26);
			this.labelAkc_pracovisteError.Size = new System.Drawing.Size(150, 21);
			this.labelAkc_pracovisteError.AutoEllipsis = true;
			this.labelAkc_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelAkc_pracovisteError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAkc_pracovisteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExAkc_pracovnik
			// 
			this.checkBox_linkLabelExAkc_pracovnik.Name = "checkBox_linkLabelExAkc_pracovnik";
			this.checkBox_linkLabelExAkc_pracovnik.Location = new System.Drawing.Point(5, 47);
			this.checkBox_linkLabelExAkc_pracovnik.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExAkc_pracovnik.Text = "akceptující pracovník (váže se k celé příslušné k. u.)";
			this.checkBox_linkLabelExAkc_pracovnik.AutoEllipsis = true;
			this.checkBox_linkLabelExAkc_pracovnik.SetToolTip("poznámky: 1. blok <a href=\"https:" + "//www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odbo" + "rník, lékař...", null);
			this.checkBox_linkLabelExAkc_pracovnik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExAkc_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExAkc_pracovnik
			// 
			this.linkLabelExAkc_pracovnik.Name = "linkLabelExAkc_pracovnik";
			this.linkLabelExAkc_pracovnik.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExAkc_pracovnik.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExAkc_pracovnik.Text = "Zobrazit";
			this.linkLabelExAkc_pracovnik.SetToolTip("poznámky: 1. blok <a href=\"https:" + "//www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, od" + "borník, lékař...", null);
			this.linkLabelExAkc_pracovnik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExAkc_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelAkc_pracovnikError
			// 
			this.labelAkc_pracovnikError.Name = "labelAkc_pracovnikError";
			this.labelAkc_pracovnikError.Location = new System.Drawing.Point(457, 47);
			this.labelAkc_pracovnikError.Size = new System.Drawing.Size(150, 21);
			this.labelAkc_pracovnikError.AutoEllipsis = true;
			this.labelAkc_pracovnikError.ForeColor = System.Drawing.Color.Red;
			this.labelAkc_pracovnikError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAkc_pracovnikError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExText
			// 
			this.checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
			this.checkBox_linkLabelExText.Location = new System.Drawing.Point(5, 68);
			this.checkBox_linkLabelExText.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExText.Text = "fakultativní text sdělení";
			this.checkBox_linkLabelExText.AutoEllipsis = true;
			this.checkBox_linkLabelExText.SetToolTip("pokyny: zadává se volným textem; současně lze zaslat chybovou hlášku chyba_ao, " +
        "nebo chyba_az", null);
			this.checkBox_linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExText
			// 
			this.linkLabelExText.Name = "linkLabelExText";
			this.linkLabelExText.Location = new System.Drawing.Point(156, 68);
			this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExText.Text = "Zobrazit";
			this.linkLabelExText.SetToolTip("pokyny: zadává se volným textem; současně lze zaslat chybovou hlášku chyba_ao" +
        ", nebo chyba_az", null);
			this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTextError
			// 
			this.labelTextError.Name = "labelTextError";
			this.labelTextError.Location = new System.Drawing.Point(457, 68);
			this.labelTextError.Size = new System.Drawing.Size(150, 21);
			this.labelTextError.AutoEllipsis = true;
			this.labelTextError.ForeColor = System.Drawing.Color.Red;
			this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 89);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "hlášení o přijetí lab. vzorku a požadavků na vyšetření";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("poznámka: může se opakovat dle počtu zaslaných lab. vzorků; uvádí se jen pro k" +
        ".u. typu „LAB“ - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#k" +
        "u_ao_lab_pok\">ku_ao_lab - pokyny</a>", null);
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumn_choice_0
			// 
			this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
			this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
			this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
			// 
			// dataGridViewTextBoxColumnLop
			// 
			this.dataGridViewTextBoxColumnLop.Name = "dataGridViewTextBoxColumnLop";
			this.dataGridViewTextBoxColumnLop.HeaderText = "přijatý požadavek na vyšetření";
			this.dataGridViewTextBoxColumnLop.DataPropertyName = "lop";
			// 
			// dataGridViewTextBoxColumnDat_pl
			// 
			this.dataGridViewTextBoxColumnDat_pl.Name = "dataGridViewTextBoxColumnDat_pl";
			this.dataGridViewTextBoxColumnDat_pl.HeaderText = "datum a čas převzetí vzorku laboratoří";
			this.dataGridViewTextBoxColumnDat_pl.DataPropertyName = "dat_pl";
			// 
			// dataGridViewTextBoxColumnId_loi_is
			// 
			this.dataGridViewTextBoxColumnId_loi_is.Name = "dataGridViewTextBoxColumnId_loi_is";
			this.dataGridViewTextBoxColumnId_loi_is.HeaderText = "označení vzorku v bloku loi odesílatelem";
			this.dataGridViewTextBoxColumnId_loi_is.DataPropertyName = "id_loi_is";
			// 
			// dataGridViewTextBoxColumnId_lis
			// 
			this.dataGridViewTextBoxColumnId_lis.Name = "dataGridViewTextBoxColumnId_lis";
			this.dataGridViewTextBoxColumnId_lis.HeaderText = "označení vzorku v laboratoři; pod tímto značením bude zpracováváno v LIS";
			this.dataGridViewTextBoxColumnId_lis.DataPropertyName = "id_lis";
			// 
			// dataGridViewExKu_ao_lab
			// 
			this.dataGridViewExKu_ao_lab.Name = "dataGridViewExKu_ao_lab";
			this.dataGridViewExKu_ao_lab.Location = new System.Drawing.Point(5, 110);
			this.dataGridViewExKu_ao_lab.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExKu_ao_lab.AllowUserToAddRows = false;
			this.dataGridViewExKu_ao_lab.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExKu_ao_lab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExKu_ao_lab.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExKu_ao_lab.InitDragDropSupport();
			this.dataGridViewExKu_ao_lab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn_choice_0,
			this.dataGridViewTextBoxColumnLop,
			this.dataGridViewTextBoxColumnDat_pl,
			this.dataGridViewTextBoxColumnId_loi_is,
			this.dataGridViewTextBoxColumnId_lis});
			this.dataGridViewExKu_ao_lab.SetToolTip("poznámka: může se opakovat dle počtu zaslaných lab. vzorků; uvádí se jen pro k." +
        "u. typu „LAB“ - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#ku" +
        "_ao_lab_pok\">ku_ao_lab - pokyny</a>", null);
			this.dataGridViewExKu_ao_lab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExKu_ao_lab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExKuaAny
			// 
			this.checkBox_linkLabelExKuaAny.Name = "checkBox_linkLabelExKuaAny";
			this.checkBox_linkLabelExKuaAny.Location = new System.Drawing.Point(5, 110);
			this.checkBox_linkLabelExKuaAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExKuaAny.Text = "firemní blok";
			this.checkBox_linkLabelExKuaAny.AutoEllipsis = true;
			this.checkBox_linkLabelExKuaAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemn" +
        "í bloky</a>", null);
			this.checkBox_linkLabelExKuaAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExKuaAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExKuaAny
			// 
			this.linkLabelExKuaAny.Name = "linkLabelExKuaAny";
			this.linkLabelExKuaAny.Location = new System.Drawing.Point(156, 110);
			this.linkLabelExKuaAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExKuaAny.Text = "Zobrazit";
			this.linkLabelExKuaAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní" +
        " bloky</a>", null);
			this.linkLabelExKuaAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExKuaAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKuaAnyError
			// 
			this.labelKuaAnyError.Name = "labelKuaAnyError";
			this.labelKuaAnyError.Location = new System.Drawing.Point(457, 110);
			this.labelKuaAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelKuaAnyError.AutoEllipsis = true;
			this.labelKuaAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelKuaAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKuaAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedTypku
			// 
			this.label_comboBoxTypedTypku.Name = "label_comboBoxTypedTypku";
			this.label_comboBoxTypedTypku.Location = new System.Drawing.Point(5, 131);
			this.label_comboBoxTypedTypku.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTypku.Text = "typ klinické události";
			this.label_comboBoxTypedTypku.AutoEllipsis = true;
			this.label_comboBoxTypedTypku.SetToolTip("podrobnější informace a pokyny jsou v blocích ku_o a ku_z", null);
			this.label_comboBoxTypedTypku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTypku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedTypku
			// 
			this.comboBoxTypedTypku.Name = "comboBoxTypedTypku";
			this.comboBoxTypedTypku.Location = new System.Drawing.Point(156, 131);
			this.comboBoxTypedTypku.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTypku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTypku.DisplayMember = "Text";
			this.comboBoxTypedTypku.ValueMember = "Value";
			this.comboBoxTypedTypku.SetToolTip("podrobnější informace a pokyny jsou v blocích ku_o a ku_z", null);
			this.comboBoxTypedTypku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTypku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelTypku_RefResolver
			// 
			this.linkLabelTypku_RefResolver.Name = "linkLabelTypku_RefResolver";
			this.linkLabelTypku_RefResolver.Location = new System.Drawing.Point(457, 131);
			this.linkLabelTypku_RefResolver.Size = new System.Drawing.Size(45, 21);
			this.linkLabelTypku_RefResolver.Text = "Zobrazit";
			this.linkLabelTypku_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelTypku_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelTypku_RefResolver2
			// 
			this.linkLabelTypku_RefResolver2.Name = "linkLabelTypku_RefResolver2";
			this.linkLabelTypku_RefResolver2.Location = new System.Drawing.Point(503, 131);
			this.linkLabelTypku_RefResolver2.Size = new System.Drawing.Size(45, 21);
			this.linkLabelTypku_RefResolver2.Text = "Vybrat";
			this.linkLabelTypku_RefResolver2.Click += (o, e) =>
			{
				var selectedItemsresult = FormItemSelector.SelectItems<typ_kuVetaType>(Model.typku_ValueSet, "typku");
				if (selectedItemsresult != null && selectedItemsresult.Any())
					Model.typku = selectedItemsresult.Select(x => x.klic).First();
			};
			this.linkLabelTypku_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelTypku_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTypkuError
			// 
			this.labelTypkuError.Name = "labelTypkuError";
			this.labelTypkuError.Location = new System.Drawing.Point(549, 131);
			this.labelTypkuError.Size = new System.Drawing.Size(150, 21);
			this.labelTypkuError.AutoEllipsis = true;
			this.labelTypkuError.ForeColor = System.Drawing.Color.Red;
			this.labelTypkuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypkuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxTypkuspeclok
			// 
			this.checkBox_textBoxTypkuspeclok.Name = "checkBox_textBoxTypkuspeclok";
			this.checkBox_textBoxTypkuspeclok.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxTypkuspeclok.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTypkuspeclok.Text = "specifikace k typu k.u. lokální";
			this.checkBox_textBoxTypkuspeclok.AutoEllipsis = true;
			this.checkBox_textBoxTypkuspeclok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#typku" +
        "speclok_pok\">typkuspeclok - pokyny</a>", null);
			this.checkBox_textBoxTypkuspeclok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTypkuspeclok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxTypkuspeclok
			// 
			this.textBoxTypkuspeclok.Name = "textBoxTypkuspeclok";
			this.textBoxTypkuspeclok.Location = new System.Drawing.Point(156, 152);
			this.textBoxTypkuspeclok.Size = new System.Drawing.Size(300, 21);
			this.textBoxTypkuspeclok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTypkuspeclok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#typkusp" +
        "eclok_pok\">typkuspeclok - pokyny</a>", null);
			this.textBoxTypkuspeclok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTypkuspeclok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTypkuspeclokError
			// 
			this.labelTypkuspeclokError.Name = "labelTypkuspeclokError";
			this.labelTypkuspeclokError.Location = new System.Drawing.Point(457, 152);
			this.labelTypkuspeclokError.Size = new System.Drawing.Size(150, 21);
			this.labelTypkuspeclokError.AutoEllipsis = true;
			this.labelTypkuspeclokError.ForeColor = System.Drawing.Color.Red;
			this.labelTypkuspeclokError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypkuspeclokError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedFazespec
			// 
			this.label_comboBoxTypedFazespec.Name = "label_comboBoxTypedFazespec";
			this.label_comboBoxTypedFazespec.Location = new System.Drawing.Point(5, 173);
			this.label_comboBoxTypedFazespec.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedFazespec.Text = "specifikace fáze";
			this.label_comboBoxTypedFazespec.AutoEllipsis = true;
			this.label_comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedFazespec
			// 
			this.comboBoxTypedFazespec.Name = "comboBoxTypedFazespec";
			this.comboBoxTypedFazespec.Location = new System.Drawing.Point(156, 173);
			this.comboBoxTypedFazespec.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedFazespec.DataSource = new obvaRel.Controls.TextValue[] {
			new obvaRel.Controls.TextValue
			{
				       Value = null,
				       Text = ""
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "AO" ,
				       Text = "potvrzení přijetí nekolizní objednávky (akceptace) s následným zahájením její" +
					   "ho zpracování,"
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "AZ" ,
				       Text = "převzetí (akceptace) finálního tvaru zakázky nebo opravy objednavatelem, nebo" +
					   " sdělení o nemožnosti převzetí (neakceptace)"
			}};
			this.comboBoxTypedFazespec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedFazespec.DisplayMember = "Text";
			this.comboBoxTypedFazespec.ValueMember = "Value";
			this.comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelFazespecError
			// 
			this.labelFazespecError.Name = "labelFazespecError";
			this.labelFazespecError.Location = new System.Drawing.Point(457, 173);
			this.labelFazespecError.Size = new System.Drawing.Size(150, 21);
			this.labelFazespecError.AutoEllipsis = true;
			this.labelFazespecError.ForeColor = System.Drawing.Color.Red;
			this.labelFazespecError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFazespecError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxIdku
			// 
			this.label_textBoxIdku.Name = "label_textBoxIdku";
			this.label_textBoxIdku.Location = new System.Drawing.Point(5, 194);
			this.label_textBoxIdku.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxIdku.Text = "ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale sv" +
    "ázané s konkrétní KU!";
			this.label_textBoxIdku.AutoEllipsis = true;
			this.label_textBoxIdku.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idku_pok\">i" +
        "dku - pokyny</a>", null);
			this.label_textBoxIdku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxIdku
			// 
			this.textBoxIdku.Name = "textBoxIdku";
			this.textBoxIdku.Location = new System.Drawing.Point(156, 194);
			this.textBoxIdku.Size = new System.Drawing.Size(300, 21);
			this.textBoxIdku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIdku.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idku_pok\">i" +
        "dku - pokyny</a>", null);
			this.textBoxIdku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelIdkuError
			// 
			this.labelIdkuError.Name = "labelIdkuError";
			this.labelIdkuError.Location = new System.Drawing.Point(457, 194);
			this.labelIdkuError.Size = new System.Drawing.Size(150, 21);
			this.labelIdkuError.AutoEllipsis = true;
			this.labelIdkuError.ForeColor = System.Drawing.Color.Red;
			this.labelIdkuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdkuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxIdsub
			// 
			this.checkBox_textBoxIdsub.Name = "checkBox_textBoxIdsub";
			this.checkBox_textBoxIdsub.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxIdsub.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIdsub.Text = "ID dílčího úkolu";
			this.checkBox_textBoxIdsub.AutoEllipsis = true;
			this.checkBox_textBoxIdsub.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idsub_po" +
        "k\">idsub - pokyny</a>", null);
			this.checkBox_textBoxIdsub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIdsub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxIdsub
			// 
			this.textBoxIdsub.Name = "textBoxIdsub";
			this.textBoxIdsub.Location = new System.Drawing.Point(156, 215);
			this.textBoxIdsub.Size = new System.Drawing.Size(300, 21);
			this.textBoxIdsub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIdsub.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idsub_pok\"" +
        ">idsub - pokyny</a>", null);
			this.textBoxIdsub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdsub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelIdsubError
			// 
			this.labelIdsubError.Name = "labelIdsubError";
			this.labelIdsubError.Location = new System.Drawing.Point(457, 215);
			this.labelIdsubError.Size = new System.Drawing.Size(150, 21);
			this.labelIdsubError.AutoEllipsis = true;
			this.labelIdsubError.ForeColor = System.Drawing.Color.Red;
			this.labelIdsubError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdsubError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxIdkulok
			// 
			this.checkBox_textBoxIdkulok.Name = "checkBox_textBoxIdkulok";
			this.checkBox_textBoxIdkulok.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxIdkulok.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIdkulok.Text = "ID klinické události lokální";
			this.checkBox_textBoxIdkulok.AutoEllipsis = true;
			this.checkBox_textBoxIdkulok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idkulok_" +
        "pok\">idkulok - pokyny</a>", null);
			this.checkBox_textBoxIdkulok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIdkulok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxIdkulok
			// 
			this.textBoxIdkulok.Name = "textBoxIdkulok";
			this.textBoxIdkulok.Location = new System.Drawing.Point(156, 236);
			this.textBoxIdkulok.Size = new System.Drawing.Size(300, 21);
			this.textBoxIdkulok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIdkulok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idkulok_pok" +
        "\">idkulok - pokyny</a>", null);
			this.textBoxIdkulok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdkulok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelIdkulokError
			// 
			this.labelIdkulokError.Name = "labelIdkulokError";
			this.labelIdkulokError.Location = new System.Drawing.Point(457, 236);
			this.labelIdkulokError.Size = new System.Drawing.Size(150, 21);
			this.labelIdkulokError.AutoEllipsis = true;
			this.labelIdkulokError.ForeColor = System.Drawing.Color.Red;
			this.labelIdkulokError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdkulokError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedStavakcept
			// 
			this.label_comboBoxTypedStavakcept.Name = "label_comboBoxTypedStavakcept";
			this.label_comboBoxTypedStavakcept.Location = new System.Drawing.Point(5, 257);
			this.label_comboBoxTypedStavakcept.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedStavakcept.Text = "stav akceptace";
			this.label_comboBoxTypedStavakcept.AutoEllipsis = true;
			this.label_comboBoxTypedStavakcept.SetToolTip("pokyny: bližší vysvětlení možných hodnot - viz <a href=\"https://www.dastacr.cz/d" +
        "asta/hypertext/MZAUN.htm#stavakcept_pok\">stavakcept - pokyny</a>", null);
			this.label_comboBoxTypedStavakcept.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedStavakcept.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedStavakcept
			// 
			this.comboBoxTypedStavakcept.Name = "comboBoxTypedStavakcept";
			this.comboBoxTypedStavakcept.Location = new System.Drawing.Point(156, 257);
			this.comboBoxTypedStavakcept.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedStavakcept.DataSource = new obvaRel.Controls.TextValue[] {
			new obvaRel.Controls.TextValue
			{
				       Value = null,
				       Text = ""
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "A" ,
				       Text = "akceptováno bez výhrad"
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "V" ,
				       Text = "akceptováno s\u00A0výhradami (výhrady uvedeny v\u00A0bloku text nebo v\u00A0atributu chyba_" +
					   "ao, respektive chyba_az)"
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "N" ,
				       Text = "neakceptováno (důvody v\u00A0bloku text nebo v\u00A0atributu chyba_ao, respektive chyb" +
					   "a_az)"
			}};
			this.comboBoxTypedStavakcept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedStavakcept.DisplayMember = "Text";
			this.comboBoxTypedStavakcept.ValueMember = "Value";
			this.comboBoxTypedStavakcept.SetToolTip("pokyny: bližší vysvětlení možných hodnot - viz <a href=\"https://www.dastacr.cz/dasta/" +
        "hypertext/MZAUN.htm#stavakcept_pok\">stavakcept - pokyny</a>", null);
			this.comboBoxTypedStavakcept.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedStavakcept.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelStavakceptError
			// 
			this.labelStavakceptError.Name = "labelStavakceptError";
			this.labelStavakceptError.Location = new System.Drawing.Point(457, 257);
			this.labelStavakceptError.Size = new System.Drawing.Size(150, 21);
			this.labelStavakceptError.AutoEllipsis = true;
			this.labelStavakceptError.ForeColor = System.Drawing.Color.Red;
			this.labelStavakceptError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStavakceptError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedChyba_ao
			// 
			this.checkBox_comboBoxTypedChyba_ao.Name = "checkBox_comboBoxTypedChyba_ao";
			this.checkBox_comboBoxTypedChyba_ao.Location = new System.Drawing.Point(5, 278);
			this.checkBox_comboBoxTypedChyba_ao.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedChyba_ao.Text = "chybová hláška k objednávce";
			this.checkBox_comboBoxTypedChyba_ao.AutoEllipsis = true;
			this.checkBox_comboBoxTypedChyba_ao.SetToolTip("pokyny: formalizované sdělení chybové hlášky k vybraným chybovým stavům v zasl" +
        "aných objednávkách", null);
			this.checkBox_comboBoxTypedChyba_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedChyba_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedChyba_ao
			// 
			this.comboBoxTypedChyba_ao.Name = "comboBoxTypedChyba_ao";
			this.comboBoxTypedChyba_ao.Location = new System.Drawing.Point(156, 278);
			this.comboBoxTypedChyba_ao.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedChyba_ao.DataSource = new obvaRel.Controls.TextValue[] {
			new obvaRel.Controls.TextValue
			{
				       Value = null,
				       Text = ""
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "NT01" ,
				       Text = "neakceptováno - technická závada: chybný datový blok objednávky"
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "VP01" ,
				       Text = "akceptováno s\u00A0výhradou - pacient: požadované informace nejsou v\u00A0systému k\u00A0dis" +
					   "pozici; pacient je známý"
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "NP01" ,
				       Text = "neakceptováno - pacient: požadovaný pacient není systému známý (neznámý pacie" +
					   "nt, chybná identifikace?)"
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "NP02" ,
				       Text = "neakceptováno - pacient: požadované informace nelze sdělovat, chráněno; pacie" +
					   "nt je známý"
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "NP03" ,
				       Text = "neakceptováno - pacient: požadované informace nelze sdělovat, jedná se o údaj" +
					   "e jiného pacienta"
			}};
			this.comboBoxTypedChyba_ao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedChyba_ao.DisplayMember = "Text";
			this.comboBoxTypedChyba_ao.ValueMember = "Value";
			this.comboBoxTypedChyba_ao.SetToolTip("pokyny: formalizované sdělení chybové hlášky k vybraným chybovým stavům v zaslaný" +
        "ch objednávkách", null);
			this.comboBoxTypedChyba_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedChyba_ao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelChyba_aoError
			// 
			this.labelChyba_aoError.Name = "labelChyba_aoError";
			this.labelChyba_aoError.Location = new System.Drawing.Point(457, 278);
			this.labelChyba_aoError.Size = new System.Drawing.Size(150, 21);
			this.labelChyba_aoError.AutoEllipsis = true;
			this.labelChyba_aoError.ForeColor = System.Drawing.Color.Red;
			this.labelChyba_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelChyba_aoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedChyba_az
			// 
			this.checkBox_comboBoxTypedChyba_az.Name = "checkBox_comboBoxTypedChyba_az";
			this.checkBox_comboBoxTypedChyba_az.Location = new System.Drawing.Point(5, 299);
			this.checkBox_comboBoxTypedChyba_az.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedChyba_az.Text = "chybová hláška ke zprávě";
			this.checkBox_comboBoxTypedChyba_az.AutoEllipsis = true;
			this.checkBox_comboBoxTypedChyba_az.SetToolTip("pokyny: formalizované sdělení chybové hlášky k vybraným chybovým stavům při" +
        " přebírání zasílaných zpráv", null);
			this.checkBox_comboBoxTypedChyba_az.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedChyba_az.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedChyba_az
			// 
			this.comboBoxTypedChyba_az.Name = "comboBoxTypedChyba_az";
			this.comboBoxTypedChyba_az.Location = new System.Drawing.Point(156, 299);
			this.comboBoxTypedChyba_az.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedChyba_az.DataSource = new obvaRel.Controls.TextValue[] {
			new obvaRel.Controls.TextValue
			{
				       Value = null,
				       Text = ""
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "NT01" ,
				       Text = "neakceptováno - technická závada: chybný datový blok zprávy"
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "NP01" ,
				       Text = "neakceptováno - pacient: pacient, k\u00A0němuž se váže zpráva, není systému znám" +
					   "ý (neznámý pacient, chybná identifikace?)"
			},
			new obvaRel.Controls.TextValue
			{
				       Value = "NU01" ,
				       Text = "neakceptováno - událost: událost, k\u00A0níž se váže zpráva, nebyla pro pacienta" +
					   " objednána (chybná identifikace?, záměna?)"
			}};
			this.comboBoxTypedChyba_az.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedChyba_az.DisplayMember = "Text";
			this.comboBoxTypedChyba_az.ValueMember = "Value";
			this.comboBoxTypedChyba_az.SetToolTip("pokyny: formalizované sdělení chybové hlášky k vybraným chybovým stavům při pře" +
        "bírání zasílaných zpráv", null);
			this.comboBoxTypedChyba_az.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedChyba_az.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelChyba_azError
			// 
			this.labelChyba_azError.Name = "labelChyba_azError";
			this.labelChyba_azError.Location = new System.Drawing.Point(457, 299);
			this.labelChyba_azError.Size = new System.Drawing.Size(150, 21);
			this.labelChyba_azError.AutoEllipsis = true;
			this.labelChyba_azError.ForeColor = System.Drawing.Color.Red;
			this.labelChyba_azError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelChyba_azError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlKu_aType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_akc);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_akc);
			this.Controls.Add(this.labelDat_akcError);
			this.Controls.Add(this.label_linkLabelExAkc_pracoviste);
			this.Controls.Add(this.linkLabelExAkc_pracoviste);
			this.Controls.Add(this.labelAkc_pracovisteError);
			this.Controls.Add(this.checkBox_linkLabelExAkc_pracovnik);
			this.Controls.Add(this.linkLabelExAkc_pracovnik);
			this.Controls.Add(this.labelAkc_pracovnikError);
			this.Controls.Add(this.checkBox_linkLabelExText);
			this.Controls.Add(this.linkLabelExText);
			this.Controls.Add(this.labelTextError);
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_linkLabelExKuaAny);
			this.Controls.Add(this.linkLabelExKuaAny);
			this.Controls.Add(this.labelKuaAnyError);
			this.Controls.Add(this.label_comboBoxTypedTypku);
			this.Controls.Add(this.comboBoxTypedTypku);
			this.Controls.Add(this.linkLabelTypku_RefResolver);
			this.Controls.Add(this.linkLabelTypku_RefResolver2);
			this.Controls.Add(this.labelTypkuError);
			this.Controls.Add(this.checkBox_textBoxTypkuspeclok);
			this.Controls.Add(this.textBoxTypkuspeclok);
			this.Controls.Add(this.labelTypkuspeclokError);
			this.Controls.Add(this.label_comboBoxTypedFazespec);
			this.Controls.Add(this.comboBoxTypedFazespec);
			this.Controls.Add(this.labelFazespecError);
			this.Controls.Add(this.label_textBoxIdku);
			this.Controls.Add(this.textBoxIdku);
			this.Controls.Add(this.labelIdkuError);
			this.Controls.Add(this.checkBox_textBoxIdsub);
			this.Controls.Add(this.textBoxIdsub);
			this.Controls.Add(this.labelIdsubError);
			this.Controls.Add(this.checkBox_textBoxIdkulok);
			this.Controls.Add(this.textBoxIdkulok);
			this.Controls.Add(this.labelIdkulokError);
			this.Controls.Add(this.label_comboBoxTypedStavakcept);
			this.Controls.Add(this.comboBoxTypedStavakcept);
			this.Controls.Add(this.labelStavakceptError);
			this.Controls.Add(this.checkBox_comboBoxTypedChyba_ao);
			this.Controls.Add(this.comboBoxTypedChyba_ao);
			this.Controls.Add(this.labelChyba_aoError);
			this.Controls.Add(this.checkBox_comboBoxTypedChyba_az);
			this.Controls.Add(this.comboBoxTypedChyba_az);
			this.Controls.Add(this.labelChyba_azError);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 325);
			this.Name = "userControlKu_aType";
			this.Text = "userControlKu_aType";
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Lists each control's own string form, separated by commas.
		/// </summary>
		public override string ToString()
		{
			// Appending "" turns a null field into an empty string, so a missing control is
			// dropped by the filter below instead of throwing.
			List<string> s = new List<string> {components + "",label_dateTimePickerWithPrecisionDat_akc + "",dateTimePickerWithPrecisionDat_akc + "",labelDat_akcError + "",label_linkLabelExAkc_pracoviste + "",linkLabelExAkc_pracoviste + "",labelAkc_pracovisteError + "",checkBox_linkLabelExAkc_pracovnik + "",linkLabelExAkc_pracovnik + "",labelAkc_pracovnikError + "",checkBox_linkLabelExText + "",linkLabelExText + "",labelTextError + "",linkLabelEx + "",dataGridViewTextBoxColumn_choice_0 + "",dataGridViewTextBoxColumnLop + "",dataGridViewTextBoxColumnDat_pl + "",dataGridViewTextBoxColumnId_loi_is + "",dataGridViewTextBoxColumnId_lis + "",dataGridViewExKu_ao_lab + "",checkBox_linkLabelExKuaAny + "",linkLabelExKuaAny + "",labelKuaAnyError + "",label_comboBoxTypedTypku + "",comboBoxTypedTypku + "",linkLabelTypku_RefResolver + "",linkLabelTypku_RefResolver2 + "",labelTypkuError + "",checkBox_textBoxTypkuspeclok + "",textBoxTypkuspeclok + "",labelTypkuspeclokError + "",label_comboBoxTypedFazespec + "",comboBoxTypedFazespec + "",labelFazespecError + "",label_textBoxIdku + "",textBoxIdku + "",labelIdkuError + "",checkBox_textBoxIdsub + "",textBoxIdsub + "",labelIdsubError + "",checkBox_textBoxIdkulok + "",textBoxIdkulok + "",labelIdkulokError + "",label_comboBoxTypedStavakcept + "",comboBoxTypedStavakcept + "",labelStavakceptError + "",checkBox_comboBoxTypedChyba_ao + "",comboBoxTypedChyba_ao + "",labelChyba_aoError + "",checkBox_comboBoxTypedChyba_az + "",comboBoxTypedChyba_az + "",labelChyba_azError + ""};
			// Controls whose string form is empty are skipped. The rest are joined with ", ".
			return s.Where(o => o != "").Join(", ");
		}
		
		#endregion
	}
}
