/*
 * Edits one lopkType record in a WinForms form: a list of lopokType specifications, an optional
 * AnyType block and seven code or text fields, each with its own error label. InitializeComponent
 * builds and places the controls. BindExact then fills them from the model, sets each optional
 * field's check box from whether its value is null, and attaches the handlers after that, so the
 * initial fill writes nothing back. From then on data flows both ways: the change methods store
 * control input in Model and refresh validation, and the model's PropertyChanged handler pushes
 * changes made elsewhere back into the controls. Unticking an optional field's box sets its model
 * value to null, and emptying the field unticks the box; nested records open in FormDialog windows
 * whose editors get this control's Profile and Ctx.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4;
using Dasta4.Nclp;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
	/// <summary>
	/// Every nested editor this control opens is given the same Profile and Ctx as this one, so the
	/// whole record tree is edited under one profile and one context.
	/// </summary>
	public class UserControlLopkType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		/// <summary>
		/// Its designer caption is replaced at bind time by "lopok" and the item count. Clicking it
		/// opens the specification list in its own dialog.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopokAny;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnObj_mv_kod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnObj_mv_text;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUpresneni;
		/// <summary>
		/// Shows Model.lopok from binding onward. Its designer height is 0 and it sits on the same
		/// row as the lopkAny check box; the lopok link moves it into the list dialog.
		/// </summary>
		public DataGridViewEx dataGridViewExLopok;
		public CheckBox checkBox_linkLabelExLopkAny;
		/// <summary>
		/// Visible only while Model.lopkAny is set. Clicking it edits that block.
		/// </summary>
		public LinkLabelEx linkLabelExLopkAny;
		public Label labelLopkAnyError;
		public Label label_comboBoxTypedKlic_nclp;
		/// <summary>
		/// Values are code strings taken from the code list. The change methods treat "" the same
		/// as no value.
		/// </summary>
		public ComboBoxTyped<string> comboBoxTypedKlic_nclp;
		public LinkLabel linkLabelKlic_nclp_RefResolver;
		public LinkLabel linkLabelKlic_nclp_RefResolver2;
		public Label labelKlic_nclpError;
		public CheckBox checkBox_comboBoxTypedUrg;
		public ComboBoxTyped<string> comboBoxTypedUrg;
		public LinkLabel linkLabelUrg_RefResolver;
		public LinkLabel linkLabelUrg_RefResolver2;
		public Label labelUrgError;
		public CheckBox checkBox_comboBoxTypedSystspec_kod;
		public ComboBoxTyped<string> comboBoxTypedSystspec_kod;
		public LinkLabel linkLabelSystspec_kod_RefResolver;
		public LinkLabel linkLabelSystspec_kod_RefResolver2;
		public Label labelSystspec_kodError;
		public CheckBox checkBox_textBoxSpec_text;
		public TextBox textBoxSpec_text;
		public Label labelSpec_textError;
		public CheckBox checkBox_textBoxSubspec_text;
		public TextBox textBoxSubspec_text;
		public Label labelSubspec_textError;
		public CheckBox checkBox_comboBoxTypedZiskmat_kod;
		public ComboBoxTyped<string> comboBoxTypedZiskmat_kod;
		public LinkLabel linkLabelZiskmat_kod_RefResolver;
		public LinkLabel linkLabelZiskmat_kod_RefResolver2;
		public Label labelZiskmat_kodError;
		public CheckBox checkBox_textBoxZiskmat_text;
		public TextBox textBoxZiskmat_text;
		public Label labelZiskmat_textError;

		public static Action<lopkType> lopokAdd { get; set; }
		public static Func<lopkType, lopokType, System.Threading.Tasks.Task<bool>> lopokRemove { get; set; }

		/// <summary>
		/// Only builds the controls. They stay empty and their handlers do nothing useful until
		/// Bind or BindExact sets Model. The Vybrat links wired in InitializeComponent read Model
		/// on click, so they need a bound model too.
		/// </summary>
		public UserControlLopkType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set this before binding or before opening a nested dialog; each nested editor copies it
		/// at the moment it is created.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

		public lopkType Model { get; set; }

		public override IValidatable Validatable
		{
			// Null until the first bind, because only BindExact sets Model.
			get { return Model; }
		}

		public override void Bind(IValidatable model)
		{
			// The cast fails for any object that is not a lopkType. A null argument before any
			// model is bound compares equal to the null Model, so BindExact returns at once.
			BindExact((lopkType) model);
		}

		/// <summary>
		/// Binding the same model again returns here, so its handlers are attached only once. Every
		/// handler below writes to Model, so Model must be set before any of them can fire.
		/// </summary>
		public void BindExact(lopkType model)
		{
			if (Model == model)
				return;
			Model = model;

            // This opens the order-specification list in its own dialog. The grid is moved out of
            // this control into the dialog's panel, because a control can have only one parent. It
            // stays there after the dialog closes.
            linkLabelEx.Click += (o2, e2) =>
                                     {
                                         // Anchoring on all four sides lets the list host resize
                                         // with its dialog, and the grid docked into its panel
                                         // follows it.
                                         var list = new UserControlDataGridView
                                                        {
                                                            Anchor =
                                                                AnchorStyles.Top | AnchorStyles.Bottom |
                                                                AnchorStyles.Left | AnchorStyles.Right
                                                        };
                                         // Edit works on the first selected row only and does
                                         // nothing when no row is selected. The nested editor is
                                         // bound straight to the list item, not to a copy.
                                         Action edit = () =>
                                                     {
                                                         if (dataGridViewExLopok.SelectedRows.Count > 0)
                                                         {
                                                             // DataBoundItem is a lopokType because the grid's
                                                             // DataSource is Model.lopok.
                                                             var model2 =
                                                                 (lopokType)dataGridViewExLopok.SelectedRows[0].DataBoundItem;
                                                             var dlg = new UserControlLopokType { Profile = Profile,Ctx = Ctx };
                                                             // The nested editor changes the list item itself.
                                                             // Nothing is copied back here, and the result of
                                                             // ShowDialog is not checked.
                                                             dlg.BindExact(model2);
                                                             var dialog = new FormDialog(dlg)
                                                             {
                                                                 Text = "specifikace objednávky vyšetření"
                                                             };
                                                             dialog.ShowDialog();
                                                         }
                                                     };
                                         // This is attached on every click of linkLabelEx and
                                         // detached when the list closes.
                                         System.EventHandler gridDoubleClick = (o, e) => edit();
                                         dataGridViewExLopok.DoubleClick += gridDoubleClick; 
                                         // The Edit button and a double-click on the grid run the
                                         // same action on the same selected row.
                                         list.ButtonEdit.Click += (o, e) => edit();
                                         list.ButtonAdd.Click += (o, e) =>
                                                                     {
                                                                         // The new item gets its parent before it is bound,
                                                                         // so its own validation can reach this item.
                                                                         var dlg = new UserControlLopokType { Profile = Profile,Ctx = Ctx };
                                                                         dlg.BindExact(new lopokType {__Parent = Model});
                                                                         var dialog = new FormDialog(dlg)
                                                                         {
                                                                             Text = "specifikace objednávky vyšetření"
                                                                         };
                                                                         // The new item joins Model.lopok only on OK. The
                                                                         // grid is bound to that list, so it shows the row
                                                                         // without a rebind.
                                                                         if (dialog.ShowDialog() == DialogResult.OK)
                                                                         {                                                                        
                                                                            Model.lopok.Add(dlg.Model);
                                                                         }
                                                                     };
                                         list.ButtonDelete.Click += (o, e) =>
                                                                        {
                                                                            // Every selected row is removed. With the grid bound
                                                                            // to Model.lopok, each removal reaches that list,
                                                                            // whose ListChanged handler then updates the caption
                                                                            // count.
                                                                            foreach (
                                                                                DataGridViewRow dataGridViewRow in
                                                                                    dataGridViewExLopok.SelectedRows.Cast<DataGridViewRow>())
                                                                            {
                                                                                dataGridViewExLopok.Rows.Remove(dataGridViewRow);
                                                                            }
                                                                        };
                                         // Docking overrides the designer position and size,
                                         // including the height of 0, so the grid fills the list
                                         // panel.
                                         dataGridViewExLopok.Dock = DockStyle.Fill;
                                         list.PanelDgv.Controls.Add(dataGridViewExLopok);
                                         // ShowDialog blocks until the list dialog closes. Because
                                         // of this, the detach below runs only after all editing
                                         // in it is done.
                                         new FormDialog(list){Text = "specifikace objednávky vyšetření"}.ShowDialog();
                                         dataGridViewExLopok.DoubleClick -= gridDoubleClick;
                                     };
            // The vendor block dialog opens only while the optional block exists, which means
            // while its check box is ticked.
            linkLabelExLopkAny.Click += (o, e) =>
                                   {
                                       if (Model.lopkAny == null)
                                           return;
                                    var dlg = new UserControlAnyType {Profile = this.Profile,Ctx = Ctx };
                                    // The nested editor works on the model's own AnyType object,
                                    // so its changes are in Model.lopkAny at once.
                                    dlg.BindExact(Model.lopkAny);
                                       var dialog = new FormDialog(dlg)
                                                        {Text = "firemní blok"};
                                       dialog.ShowDialog();
                                   };
            // Each "Zobrazit" link opens the resolved code-list record for the current code. It
            // does nothing while the code resolves to nothing.
            linkLabelKlic_nclp_RefResolver.Click +=
                 (o, e) =>
                 {
                     if (Model.klic_nclp_RefResolver == null)
                         return;
                     var dlg = new UserControlNclppolVetaType { Profile = Profile,Ctx = Ctx };
                     dlg.BindExact(Model.klic_nclp_RefResolver);
                     var dialog = new FormDialog(dlg)
                                      {Text = "klíč objednávané položky"};
                     dialog.ShowDialog();
                 };
            linkLabelUrg_RefResolver.Click +=
                 (o, e) =>
                 {
                     if (Model.urg_RefResolver == null)
                         return;
                     var dlg = new UserControlLoupVetaType() { Profile = Profile,Ctx = Ctx };
                     dlg.BindExact(Model.urg_RefResolver);
                     var dialog = new FormDialog(dlg)
                                      {Text = "urgentnost zpracování požadavku"};
                     dialog.ShowDialog();
                 };
            linkLabelSystspec_kod_RefResolver.Click +=
                 (o, e) =>
                 {
                     if (Model.systspec_kod_RefResolver == null)
                         return;
                     var dlg = new UserControlNcmpspmVetaType { Profile = Profile,Ctx = Ctx };
                     dlg.BindExact(Model.systspec_kod_RefResolver);
                     var dialog = new FormDialog(dlg)
                                      {Text = "systém + specifikace - kód"};
                     dialog.ShowDialog();
                 };
            linkLabelZiskmat_kod_RefResolver.Click +=
                 (o, e) =>
                 {
                     if (Model.ziskmat_kod_RefResolver == null)
                         return;
                     var dlg = new UserControlNcmpzzmVetaType { Profile = Profile,Ctx = Ctx };
                     dlg.BindExact(Model.ziskmat_kod_RefResolver);
                     var dialog = new FormDialog(dlg)
                                      {Text = "způsob získání materiálu - kód"};
                     dialog.ShowDialog();
                 };
 
            // The grid and the model share this list. Items added through the Add button appear as
            // rows, and rows deleted through the Delete button leave the list.
            dataGridViewExLopok.DataSource = Model.lopok;

            // The link is bound only when a block exists. Otherwise it keeps its earlier model,
            // which the check box can bring back later.
            if (Model.lopkAny != null)
                linkLabelExLopkAny.BindExact(Model.lopkAny);
            // This runs before the CheckedChanged handler is attached, so setting the initial
            // state cannot replace or clear Model.lopkAny.
            linkLabelExLopkAny.Visible = checkBox_linkLabelExLopkAny.Checked = Model.lopkAny != null;
            checkBox_linkLabelExLopkAny.CheckedChanged +=
                (o, e) =>
                {
                    // Ticking the box brings back the block the link last showed, if there was
                    // one. Only when there was none does it create an empty AnyType. Unticking
                    // removes the block from the model but leaves it on the link.
                    if (checkBox_linkLabelExLopkAny.Checked)
                    {
                        linkLabelExLopkAny.Visible = true;
                        if (Model.lopkAny == null)
                            Model.lopkAny = (AnyType) linkLabelExLopkAny.Model ?? new AnyType();
                        linkLabelExLopkAny.BindExact(Model.lopkAny);
                    }
                    else
                    {
                        Model.lopkAny = null;
                        linkLabelExLopkAny.Visible = false; 
                    }
                };

            // The item key has no check box, so it is always shown. Clearing it only sets it to
            // null and lets validation report the gap.
            SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
            // Each code-list record becomes one entry: klic is the stored value and nazev the
            // shown text. This matches the ValueMember "Value" and DisplayMember "Text" set in
            // InitializeComponent.
            comboBoxTypedKlic_nclp.DataSource =
                Model.klic_nclp_ValueSet.Select(o => new TextValue {Value = o.klic, Text = o.nazev}).ToArray();
            // The initial value is set before the change handlers are attached, so showing the
            // stored code does not write it back or validate it again.
            ControlUtil.SetValue(comboBoxTypedKlic_nclp, Model.klic_nclp);
            // TextChanged and SelectedValueChanged both call the same method, so the model follows
            // whichever of them fires. When both fire for one pick, the second call writes the
            // same value again.
            comboBoxTypedKlic_nclp.TextChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
            comboBoxTypedKlic_nclp.SelectedValueChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();

            SetValidationResult(Model.ValidateUrg, labelUrgError);
            // For this field the shown text is n55 rather than nazev. The stored value is still
            // klic.
            comboBoxTypedUrg.DataSource =
                Model.urg_ValueSet.Select(o => new TextValue {Value = o.klic, Text = o.n55}).ToArray();
            ControlUtil.SetValue(comboBoxTypedUrg, Model.urg);
            // Here the check box is set before its CheckedChanged handler exists, so Model.urg is
            // not touched. The same assignment at 245 sets the same value again, so no event fires
            // there either.
            checkBox_comboBoxTypedUrg.Checked = comboBoxTypedUrg.Visible = Model.urg != null;
            comboBoxTypedUrg.TextChanged += (o, e) => ComboBoxTypedUrgChanged();
            comboBoxTypedUrg.SelectedValueChanged += (o, e) => ComboBoxTypedUrgChanged();
            checkBox_comboBoxTypedUrg.CheckedChanged +=
                (e, o) =>
                    {
                        // The error label is hidden together with the combo, so an unticked
                        // optional field never shows a stale error.
                        labelUrgError.Visible = comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked;
                        if (checkBox_comboBoxTypedUrg.Checked)
                        {
                            // Ticking the box copies the combo's current value into the model at
                            // once. A value picked before the box was unticked comes back without
                            // being chosen again.
                            Model.urg = comboBoxTypedUrg.Value;
                            // Focus moves to the combo, so the user can pick a value right after
                            // ticking the box.
                            comboBoxTypedUrg.Select();
                        }
                        else
                            Model.urg = null;
                    };
            comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked = Model.urg != null;
            SetValidationResult(Model.ValidateSystspec_kod, labelSystspec_kodError);
            // This list stores klic16 rather than klic. The Vybrat handler for this field also
            // takes klic16, so a picked record matches a combo entry.
            comboBoxTypedSystspec_kod.DataSource =
                Model.systspec_kod_ValueSet.Select(o => new TextValue {Value = o.klic16, Text = o.n55}).ToArray();
            ControlUtil.SetValue(comboBoxTypedSystspec_kod, Model.systspec_kod);
            checkBox_comboBoxTypedSystspec_kod.Checked = comboBoxTypedSystspec_kod.Visible = Model.systspec_kod != null;
            comboBoxTypedSystspec_kod.TextChanged += (o, e) => ComboBoxTypedSystspec_kodChanged();
            comboBoxTypedSystspec_kod.SelectedValueChanged += (o, e) => ComboBoxTypedSystspec_kodChanged();
            checkBox_comboBoxTypedSystspec_kod.CheckedChanged +=
                (e, o) =>
                    {
                        labelSystspec_kodError.Visible = comboBoxTypedSystspec_kod.Visible =
                                                         checkBox_comboBoxTypedSystspec_kod.Checked;
                        if (checkBox_comboBoxTypedSystspec_kod.Checked)
                        {
                            Model.systspec_kod = comboBoxTypedSystspec_kod.Value;
                            comboBoxTypedSystspec_kod.Select();
                        }
                        else
                            Model.systspec_kod = null;
                    };
            comboBoxTypedSystspec_kod.Visible = checkBox_comboBoxTypedSystspec_kod.Checked = Model.systspec_kod != null;
            // Text fields are disabled rather than hidden when unticked, so their typed text stays
            // visible.
            SetValidationResult(Model.ValidateSpec_text, labelSpec_textError);
            // Text is set before TextChanged is attached, so the initial fill does not write back
            // into the model. A null spec_text shows as an empty box.
            textBoxSpec_text.Text = Model.spec_text;
            checkBox_textBoxSpec_text.Checked = textBoxSpec_text.Enabled = Model.spec_text != null;
            textBoxSpec_text.TextChanged += (o, e) => TextBoxSpec_textChanged();
            // KeyUp also pushes the text, so the model and the error label follow each keystroke
            // even when TextChanged does not fire.
            textBoxSpec_text.KeyUp += (o, e) => TextBoxSpec_textChanged();
            checkBox_textBoxSpec_text.CheckedChanged +=
                (e, o) =>
                    {
                        labelSpec_textError.Visible = textBoxSpec_text.Enabled =
                                                      checkBox_textBoxSpec_text.Checked;
                        if (checkBox_textBoxSpec_text.Checked)
                        {
                            // The text is copied as it stands. Ticking with an empty box stores ""
                            // rather than null, until the next call of TextBoxSpec_textChanged
                            // (which KeyUp also triggers) maps it to null and unticks the box
                            // again.
                            Model.spec_text = textBoxSpec_text.Text;
                            textBoxSpec_text.Select();
                        }
                        else
                            Model.spec_text = null;
                    };
            textBoxSpec_text.Enabled = checkBox_textBoxSpec_text.Checked = Model.spec_text != null;
            SetValidationResult(Model.ValidateSubspec_text, labelSubspec_textError);
            // Same order as for spec_text: the text first, then the check box and Enabled, and
            // then the handlers.
            textBoxSubspec_text.Text = Model.subspec_text;
            checkBox_textBoxSubspec_text.Checked = textBoxSubspec_text.Enabled = Model.subspec_text != null;
            textBoxSubspec_text.TextChanged += (o, e) => TextBoxSubspec_textChanged();
            textBoxSubspec_text.KeyUp += (o, e) => TextBoxSubspec_textChanged();
            checkBox_textBoxSubspec_text.CheckedChanged +=
                (e, o) =>
                    {
                        labelSubspec_textError.Visible = textBoxSubspec_text.Enabled =
                                                         checkBox_textBoxSubspec_text.Checked;
                        if (checkBox_textBoxSubspec_text.Checked)
                        {
                            // As with spec_text, ticking with an empty box stores "" until the
                            // next change call turns it into null.
                            Model.subspec_text = textBoxSubspec_text.Text;
                            textBoxSubspec_text.Select();
                        }
                        else
                            Model.subspec_text = null;
                    };
            textBoxSubspec_text.Enabled = checkBox_textBoxSubspec_text.Checked = Model.subspec_text != null;
            SetValidationResult(Model.ValidateZiskmat_kod, labelZiskmat_kodError);
            comboBoxTypedZiskmat_kod.DataSource =
                Model.ziskmat_kod_ValueSet.Select(o => new TextValue {Value = o.klic, Text = o.n55}).ToArray();
            ControlUtil.SetValue(comboBoxTypedZiskmat_kod, Model.ziskmat_kod);
            checkBox_comboBoxTypedZiskmat_kod.Checked = comboBoxTypedZiskmat_kod.Visible = Model.ziskmat_kod != null;
            comboBoxTypedZiskmat_kod.TextChanged += (o, e) => ComboBoxTypedZiskmat_kodChanged();
            comboBoxTypedZiskmat_kod.SelectedValueChanged += (o, e) => ComboBoxTypedZiskmat_kodChanged();
            checkBox_comboBoxTypedZiskmat_kod.CheckedChanged +=
                (e, o) =>
                    {
                        labelZiskmat_kodError.Visible = comboBoxTypedZiskmat_kod.Visible =
                                                        checkBox_comboBoxTypedZiskmat_kod.Checked;
                        if (checkBox_comboBoxTypedZiskmat_kod.Checked)
                        {
                            Model.ziskmat_kod = comboBoxTypedZiskmat_kod.Value;
                            comboBoxTypedZiskmat_kod.Select();
                        }
                        else
                            Model.ziskmat_kod = null;
                    };
            comboBoxTypedZiskmat_kod.Visible = checkBox_comboBoxTypedZiskmat_kod.Checked = Model.ziskmat_kod != null;
            SetValidationResult(Model.ValidateZiskmat_text, labelZiskmat_textError);
            textBoxZiskmat_text.Text = Model.ziskmat_text;
            checkBox_textBoxZiskmat_text.Checked = textBoxZiskmat_text.Enabled = Model.ziskmat_text != null;
            textBoxZiskmat_text.TextChanged += (o, e) => TextBoxZiskmat_textChanged();
            textBoxZiskmat_text.KeyUp += (o, e) => TextBoxZiskmat_textChanged();
            checkBox_textBoxZiskmat_text.CheckedChanged +=
                (e, o) =>
                    {
                        labelZiskmat_textError.Visible = textBoxZiskmat_text.Enabled =
                                                         checkBox_textBoxZiskmat_text.Checked;
                        if (checkBox_textBoxZiskmat_text.Checked)
                        {
                            Model.ziskmat_text = textBoxZiskmat_text.Text;
                            textBoxZiskmat_text.Select();
                        }
                        else
                            Model.ziskmat_text = null;
                    };
            textBoxZiskmat_text.Enabled = checkBox_textBoxZiskmat_text.Checked = Model.ziskmat_text != null;

            // The caption shows the number of specifications only when there are any. For example,
            // with 3 items it reads "lopok (3)", and with none just "lopok". This overwrites the
            // designer caption.
            linkLabelEx.Text = "lopok" + (Model.lopok.Any() ? $" ({Model.lopok.Count()})" : "");
            // ListChanged keeps the count current after adds and deletes made through the list
            // dialog.
            Model.lopok.ListChanged += (o, e) =>
                            linkLabelEx.Text = "lopok" + (Model.lopok.Any() ? $" ({Model.lopok.Count()})" : "");
            ((INotifyPropertyChanged) model).PropertyChanged +=
                (o, e) =>
                {
                    // This mirrors model changes made elsewhere, such as from a "Vybrat" picker,
                    // back into the controls. Setting a control's value raises its change event,
                    // which writes the same value back to the model.
                    if (e.PropertyName == nameof(Model.lopkAny))
                    {
                        // Setting Checked here runs the check box handler, which makes the link
                        // visible and binds it. The explicit BindExact covers the case where
                        // Checked did not change.
                        checkBox_linkLabelExLopkAny.Checked = Model.lopkAny != null;
                        if (Model.lopkAny != null)
                            linkLabelExLopkAny.BindExact(Model.lopkAny);
                    }
                    else
                        if (e.PropertyName == nameof(Model.klic_nclp))
                        {
                            // When the combo's value changes, setting Value runs
                            // ComboBoxTypedKlic_nclpChanged, which stores the same code again.
                            // Validation also runs here, so the label is refreshed even when the
                            // combo did not change.
                            comboBoxTypedKlic_nclp.Value = Model.klic_nclp;
                            SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
                        }
                        else
                            if (e.PropertyName == nameof(Model.urg))
                            {
                                // For the optional combos the change method also ticks or unticks
                                // the check box. A value set elsewhere shows its row, and a null
                                // hides it.
                                comboBoxTypedUrg.Value = Model.urg;
                                SetValidationResult(Model.ValidateUrg, labelUrgError);
                            }
                        else
                            if (e.PropertyName == nameof(Model.systspec_kod))
                            {
                                comboBoxTypedSystspec_kod.Value = Model.systspec_kod;
                                SetValidationResult(Model.ValidateSystspec_kod, labelSystspec_kodError);
                            }
                        else
                            if (e.PropertyName == nameof(Model.spec_text))
                            {
                                // A null text becomes an empty box. The change method then stores
                                // null and unticks the box, which disables it.
                                textBoxSpec_text.Text = Model.spec_text;
                                SetValidationResult(Model.ValidateSpec_text, labelSpec_textError);
                            }
                        else
                            if (e.PropertyName == nameof(Model.subspec_text))
                            {
                                textBoxSubspec_text.Text = Model.subspec_text;
                                SetValidationResult(Model.ValidateSubspec_text, labelSubspec_textError);
                            }
                        else
                            if (e.PropertyName == nameof(Model.ziskmat_kod))
                            {
                                comboBoxTypedZiskmat_kod.Value = Model.ziskmat_kod;
                                SetValidationResult(Model.ValidateZiskmat_kod, labelZiskmat_kodError);
                            }
                        else
                            if (e.PropertyName == nameof(Model.ziskmat_text))
                            {
                                textBoxZiskmat_text.Text = Model.ziskmat_text;
                                SetValidationResult(Model.ValidateZiskmat_text, labelZiskmat_textError);
                            }
                        };

            // The layout runs after every visibility flag is set, so hidden optional rows take no
            // space.
            VerticalFlowLayout.DoLayout(this);

            // OnBound is called last, after the model, controls and handlers are all in place.
            OnBound();
		}
        /// <summary>
        /// An empty selection is stored as null, so an empty code never reaches the model.
        /// </summary>
        public void ComboBoxTypedKlic_nclpChanged()
        {
            // Only "" is mapped. A null Value fails the test and is stored as null anyway, and any
            // other string, including one of spaces, is stored as it is.
            Model.klic_nclp = comboBoxTypedKlic_nclp.Value == ""  ? null : comboBoxTypedKlic_nclp.Value;
            SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
        }
        /// <summary>
        /// When the value clears, the check box is unticked, and this runs the check box handler,
        /// which sets the model to null again. When a value appears, the box is ticked and the
        /// handler copies the same value again.
        /// </summary>
        public void ComboBoxTypedUrgChanged()
        {
            // Example: choosing an urgency code stores that code, ticks the box and keeps the
            // combo shown. Clearing the value stores null, unticks the box and hides both the
            // combo and its error label.
            Model.urg = comboBoxTypedUrg.Value == ""  ? null : comboBoxTypedUrg.Value;
            checkBox_comboBoxTypedUrg.Checked = Model.urg != null;
            SetValidationResult(Model.ValidateUrg, labelUrgError);
        }
        /// <summary>
        /// Works like ComboBoxTypedUrgChanged, for systspec_kod and its check box.
        /// </summary>
        public void ComboBoxTypedSystspec_kodChanged()
        {
            Model.systspec_kod = comboBoxTypedSystspec_kod.Value == ""  ? null : comboBoxTypedSystspec_kod.Value;
            checkBox_comboBoxTypedSystspec_kod.Checked = Model.systspec_kod != null;
            SetValidationResult(Model.ValidateSystspec_kod, labelSystspec_kodError);
        }
        /// <summary>
        /// Deleting all text stores null rather than "" and unticks the box. This disables the text
        /// box, so the user must tick it again to type.
        /// </summary>
        public void TextBoxSpec_textChanged()
        {
            Model.spec_text = textBoxSpec_text.Text == "" ? null : textBoxSpec_text.Text;
            checkBox_textBoxSpec_text.Checked = Model.spec_text != null;
            SetValidationResult(Model.ValidateSpec_text, labelSpec_textError);
        }
        /// <summary>
        /// Works like TextBoxSpec_textChanged, for subspec_text and its check box.
        /// </summary>
        public void TextBoxSubspec_textChanged()
        {
            Model.subspec_text = textBoxSubspec_text.Text == "" ? null : textBoxSubspec_text.Text;
            checkBox_textBoxSubspec_text.Checked = Model.subspec_text != null;
            SetValidationResult(Model.ValidateSubspec_text, labelSubspec_textError);
        }
        /// <summary>
        /// Works like ComboBoxTypedUrgChanged, for ziskmat_kod and its check box.
        /// </summary>
        public void ComboBoxTypedZiskmat_kodChanged()
        {
            Model.ziskmat_kod = comboBoxTypedZiskmat_kod.Value == ""  ? null : comboBoxTypedZiskmat_kod.Value;
            checkBox_comboBoxTypedZiskmat_kod.Checked = Model.ziskmat_kod != null;
            SetValidationResult(Model.ValidateZiskmat_kod, labelZiskmat_kodError);
        }
        /// <summary>
        /// Works like TextBoxSpec_textChanged, for ziskmat_text and its check box.
        /// </summary>
        public void TextBoxZiskmat_textChanged()
        {
            Model.ziskmat_text = textBoxZiskmat_text.Text == "" ? null : textBoxZiskmat_text.Text;
            checkBox_textBoxZiskmat_text.Checked = Model.ziskmat_text != null;
            SetValidationResult(Model.ValidateZiskmat_text, labelZiskmat_textError);
        }

        /// <summary>
        /// Builds every control and places it on fixed 21-pixel rows: the caption at y 5, the
        /// lopkAny row at 26, then one row per field from 47 down to 173. Labels and check boxes
        /// sit at x 5, editors at 156, and links and error labels to the right. The last row ends
        /// at 173 + 21 = 194, and the bottom padding of 5 gives the client height of 199. Each
        /// Vybrat handler writes the first picked record's key to Model and ignores a null or empty
        /// selection.
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumnLopokAny = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnObj_mv_kod = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnObj_mv_text = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnUpresneni = new DataGridViewTextBoxColumn();
            dataGridViewExLopok = new DataGridViewEx();
            checkBox_linkLabelExLopkAny = new CheckBox();
            linkLabelExLopkAny = new LinkLabelEx();
            labelLopkAnyError = new Label();
            label_comboBoxTypedKlic_nclp = new Label();
            comboBoxTypedKlic_nclp = new ComboBoxTyped<string>();
            linkLabelKlic_nclp_RefResolver = new LinkLabel();
            linkLabelKlic_nclp_RefResolver2 = new LinkLabel();
            labelKlic_nclpError = new Label();
            checkBox_comboBoxTypedUrg = new CheckBox();
            comboBoxTypedUrg = new ComboBoxTyped<string>();
            linkLabelUrg_RefResolver = new LinkLabel();
            linkLabelUrg_RefResolver2 = new LinkLabel();
            labelUrgError = new Label();
            checkBox_comboBoxTypedSystspec_kod = new CheckBox();
            comboBoxTypedSystspec_kod = new ComboBoxTyped<string>();
            linkLabelSystspec_kod_RefResolver = new LinkLabel();
            linkLabelSystspec_kod_RefResolver2 = new LinkLabel();
            labelSystspec_kodError = new Label();
            checkBox_textBoxSpec_text = new CheckBox();
            textBoxSpec_text = new TextBox();
            labelSpec_textError = new Label();
            checkBox_textBoxSubspec_text = new CheckBox();
            textBoxSubspec_text = new TextBox();
            labelSubspec_textError = new Label();
            checkBox_comboBoxTypedZiskmat_kod = new CheckBox();
            comboBoxTypedZiskmat_kod = new ComboBoxTyped<string>();
            linkLabelZiskmat_kod_RefResolver = new LinkLabel();
            linkLabelZiskmat_kod_RefResolver2 = new LinkLabel();
            labelZiskmat_kodError = new Label();
            checkBox_textBoxZiskmat_text = new CheckBox();
            textBoxZiskmat_text = new TextBox();
            labelZiskmat_textError = new Label();
            SuspendLayout();
            Controls.Add(linkLabelEx);
            Controls.Add(checkBox_linkLabelExLopkAny);
            Controls.Add(linkLabelExLopkAny);
            Controls.Add(labelLopkAnyError);
            Controls.Add(label_comboBoxTypedKlic_nclp);
            Controls.Add(comboBoxTypedKlic_nclp);
            Controls.Add(linkLabelKlic_nclp_RefResolver);
            Controls.Add(linkLabelKlic_nclp_RefResolver2);
            Controls.Add(labelKlic_nclpError);
            Controls.Add(checkBox_comboBoxTypedUrg);
            Controls.Add(comboBoxTypedUrg);
            Controls.Add(linkLabelUrg_RefResolver);
            Controls.Add(linkLabelUrg_RefResolver2);
            Controls.Add(labelUrgError);
            Controls.Add(checkBox_comboBoxTypedSystspec_kod);
            Controls.Add(comboBoxTypedSystspec_kod);
            Controls.Add(linkLabelSystspec_kod_RefResolver);
            Controls.Add(linkLabelSystspec_kod_RefResolver2);
            Controls.Add(labelSystspec_kodError);
            Controls.Add(checkBox_textBoxSpec_text);
            Controls.Add(textBoxSpec_text);
            Controls.Add(labelSpec_textError);
            Controls.Add(checkBox_textBoxSubspec_text);
            Controls.Add(textBoxSubspec_text);
            Controls.Add(labelSubspec_textError);
            Controls.Add(checkBox_comboBoxTypedZiskmat_kod);
            Controls.Add(comboBoxTypedZiskmat_kod);
            Controls.Add(linkLabelZiskmat_kod_RefResolver);
            Controls.Add(linkLabelZiskmat_kod_RefResolver2);
            Controls.Add(labelZiskmat_kodError);
            Controls.Add(checkBox_textBoxZiskmat_text);
            Controls.Add(textBoxZiskmat_text);
            Controls.Add(labelZiskmat_textError);

            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new Point(5, 5);
            linkLabelEx.Size = new Size(300, 21);
            linkLabelEx.Text = "specifikace objednávky vyšetření";
            linkLabelEx.AutoEllipsis = true;
            ControlExtensions.SetToolTip(linkLabelEx, "pokyny: formalizovaná specifikace objednávky s případným doplňujícím sdělením poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#lopok_pozn\">lopok - poznámky</a>", null);
            linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new Padding(0, 0, 0, 0);

            dataGridViewTextBoxColumnLopokAny.Name = "dataGridViewTextBoxColumnLopokAny";
            dataGridViewTextBoxColumnLopokAny.HeaderText = "firemní blok";
            dataGridViewTextBoxColumnLopokAny.DataPropertyName = "lopokAny";
            dataGridViewTextBoxColumnObj_mv_kod.Name = "dataGridViewTextBoxColumnObj_mv_kod";
            dataGridViewTextBoxColumnObj_mv_kod.HeaderText = "specifikace objednávky mikrobiologického vyšetření - kód";
            dataGridViewTextBoxColumnObj_mv_kod.DataPropertyName = "obj_mv_kod";
            dataGridViewTextBoxColumnObj_mv_text.Name = "dataGridViewTextBoxColumnObj_mv_text";
            dataGridViewTextBoxColumnObj_mv_text.HeaderText = "specifikace objednávky mikrobiologického vyšetření - text";
            dataGridViewTextBoxColumnObj_mv_text.DataPropertyName = "obj_mv_text";
            dataGridViewTextBoxColumnUpresneni.Name = "dataGridViewTextBoxColumnUpresneni";
            dataGridViewTextBoxColumnUpresneni.HeaderText = "sdělení upřesňující specifikaci objednávky";
            dataGridViewTextBoxColumnUpresneni.DataPropertyName = "upresneni";

            dataGridViewExLopok.Name = "dataGridViewExLopok";
            dataGridViewExLopok.Location = new Point(5, 26);
            dataGridViewExLopok.Size = new Size(550, 0);
            dataGridViewExLopok.AllowUserToAddRows = false;
            dataGridViewExLopok.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExLopok.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExLopok.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExLopok.InitDragDropSupport();
            dataGridViewExLopok.Columns.AddRange(new DataGridViewColumn[]
            {
                dataGridViewTextBoxColumnLopokAny,
                dataGridViewTextBoxColumnObj_mv_kod,
                dataGridViewTextBoxColumnObj_mv_text,
                dataGridViewTextBoxColumnUpresneni
            });
            ControlExtensions.SetToolTip(dataGridViewExLopok, "pokyny: formalizovaná specifikace objednávky s případným doplňujícím sdělením poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#lopok_pozn\">lopok - poznámky</a>", null);
            dataGridViewExLopok.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExLopok.Margin = new Padding(0, 0, 0, 0);

            checkBox_linkLabelExLopkAny.Name = "checkBox_linkLabelExLopkAny";
            checkBox_linkLabelExLopkAny.Location = new Point(5, 26);
            checkBox_linkLabelExLopkAny.Size = new Size(150, 21);
            checkBox_linkLabelExLopkAny.Text = "firemní blok";
            checkBox_linkLabelExLopkAny.AutoEllipsis = true;
            ControlExtensions.SetToolTip(checkBox_linkLabelExLopkAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            checkBox_linkLabelExLopkAny.Padding = new Padding(0, 0, 0, 0);
            checkBox_linkLabelExLopkAny.Margin = new Padding(0, 0, 0, 0);

            linkLabelExLopkAny.Name = "linkLabelExLopkAny";
            linkLabelExLopkAny.Location = new Point(156, 26);
            linkLabelExLopkAny.Size = new Size(300, 21);
            linkLabelExLopkAny.Text = "Zobrazit";
            ControlExtensions.SetToolTip(linkLabelExLopkAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
            linkLabelExLopkAny.Padding = new Padding(0, 0, 0, 0);
            linkLabelExLopkAny.Margin = new Padding(0, 0, 0, 0);

            labelLopkAnyError.Name = "labelLopkAnyError";
            labelLopkAnyError.Location = new Point(457, 26);
            labelLopkAnyError.Size = new Size(150, 21);
            labelLopkAnyError.AutoEllipsis = true;
            labelLopkAnyError.ForeColor = Color.Red;
            labelLopkAnyError.Padding = new Padding(0, 0, 0, 0);
            labelLopkAnyError.Margin = new Padding(0, 0, 0, 0);

            label_comboBoxTypedKlic_nclp.Name = "label_comboBoxTypedKlic_nclp";
            label_comboBoxTypedKlic_nclp.Location = new Point(5, 47);
            label_comboBoxTypedKlic_nclp.Size = new Size(150, 21);
            label_comboBoxTypedKlic_nclp.Text = "klíč objednávané položky";
            label_comboBoxTypedKlic_nclp.AutoEllipsis = true;
            ControlExtensions.SetToolTip(label_comboBoxTypedKlic_nclp, "pokyny: 1. jen pro položky NČLP jejichž ”vznik” = K 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
            label_comboBoxTypedKlic_nclp.Padding = new Padding(0, 0, 0, 0);
            label_comboBoxTypedKlic_nclp.Margin = new Padding(0, 0, 0, 0);

            comboBoxTypedKlic_nclp.Name = "comboBoxTypedKlic_nclp";
            comboBoxTypedKlic_nclp.Location = new Point(156, 47);
            comboBoxTypedKlic_nclp.Size = new Size(300, 21);
            comboBoxTypedKlic_nclp.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedKlic_nclp.DisplayMember = "Text";
            comboBoxTypedKlic_nclp.ValueMember = "Value";
            ControlExtensions.SetToolTip(comboBoxTypedKlic_nclp, "pokyny: 1. jen pro položky NČLP jejichž ”vznik” = K 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
            comboBoxTypedKlic_nclp.Padding = new Padding(0, 0, 0, 0);
            comboBoxTypedKlic_nclp.Margin = new Padding(0, 0, 0, 0);

            linkLabelKlic_nclp_RefResolver.Name = "linkLabelKlic_nclp_RefResolver";
            linkLabelKlic_nclp_RefResolver.Location = new Point(457, 47);
            linkLabelKlic_nclp_RefResolver.Size = new Size(45, 21);
            linkLabelKlic_nclp_RefResolver.Text = "Zobrazit";
            linkLabelKlic_nclp_RefResolver.Padding = new Padding(0, 0, 0, 0);
            linkLabelKlic_nclp_RefResolver.Margin = new Padding(0, 0, 0, 0);

            linkLabelKlic_nclp_RefResolver2.Name = "linkLabelKlic_nclp_RefResolver2";
            linkLabelKlic_nclp_RefResolver2.Location = new Point(503, 47);
            linkLabelKlic_nclp_RefResolver2.Size = new Size(45, 21);
            linkLabelKlic_nclp_RefResolver2.Text = "Vybrat";
            linkLabelKlic_nclp_RefResolver2.Click += (o, e) =>
            {
                var selected = FormItemSelector.SelectItems<nclppolVetaType>(Model.klic_nclp_ValueSet, "klic_nclp");
                if (selected != null && selected.Any())
                    Model.klic_nclp = selected.Select(x => x.klic).First();
            };
            linkLabelKlic_nclp_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            linkLabelKlic_nclp_RefResolver2.Margin = new Padding(0, 0, 0, 0);

            labelKlic_nclpError.Name = "labelKlic_nclpError";
            labelKlic_nclpError.Location = new Point(549, 47);
            labelKlic_nclpError.Size = new Size(150, 21);
            labelKlic_nclpError.AutoEllipsis = true;
            labelKlic_nclpError.ForeColor = Color.Red;
            labelKlic_nclpError.Padding = new Padding(0, 0, 0, 0);
            labelKlic_nclpError.Margin = new Padding(0, 0, 0, 0);

            checkBox_comboBoxTypedUrg.Name = "checkBox_comboBoxTypedUrg";
            checkBox_comboBoxTypedUrg.Location = new Point(5, 68);
            checkBox_comboBoxTypedUrg.Size = new Size(150, 21);
            checkBox_comboBoxTypedUrg.Text = "urgentnost zpracování požadavku";
            checkBox_comboBoxTypedUrg.AutoEllipsis = true;
            ControlExtensions.SetToolTip(checkBox_comboBoxTypedUrg, "poznámky: 1. implicitní = R (rutina) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#urg_pozn\">urg - poznámky</a>", null);
            checkBox_comboBoxTypedUrg.Padding = new Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedUrg.Margin = new Padding(0, 0, 0, 0);

            comboBoxTypedUrg.Name = "comboBoxTypedUrg";
            comboBoxTypedUrg.Location = new Point(156, 68);
            comboBoxTypedUrg.Size = new Size(300, 21);
            comboBoxTypedUrg.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedUrg.DisplayMember = "Text";
            comboBoxTypedUrg.ValueMember = "Value";
            ControlExtensions.SetToolTip(comboBoxTypedUrg, "poznámky: 1. implicitní = R (rutina) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#urg_pozn\">urg - poznámky</a>", null);
            comboBoxTypedUrg.Padding = new Padding(0, 0, 0, 0);
            comboBoxTypedUrg.Margin = new Padding(0, 0, 0, 0);

            linkLabelUrg_RefResolver.Name = "linkLabelUrg_RefResolver";
            linkLabelUrg_RefResolver.Location = new Point(457, 68);
            linkLabelUrg_RefResolver.Size = new Size(45, 21);
            linkLabelUrg_RefResolver.Text = "Zobrazit";
            linkLabelUrg_RefResolver.Padding = new Padding(0, 0, 0, 0);
            linkLabelUrg_RefResolver.Margin = new Padding(0, 0, 0, 0);

            linkLabelUrg_RefResolver2.Name = "linkLabelUrg_RefResolver2";
            linkLabelUrg_RefResolver2.Location = new Point(503, 68);
            linkLabelUrg_RefResolver2.Size = new Size(45, 21);
            linkLabelUrg_RefResolver2.Text = "Vybrat";
            linkLabelUrg_RefResolver2.Click += (o, e) =>
            {
                var selected = FormItemSelector.SelectItems<loupVetaType>(Model.urg_ValueSet, "urg");
                if (selected != null && selected.Any())
                    Model.urg = selected.Select(x => x.klic).First();
            };
            linkLabelUrg_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            linkLabelUrg_RefResolver2.Margin = new Padding(0, 0, 0, 0);

            labelUrgError.Name = "labelUrgError";
            labelUrgError.Location = new Point(549, 68);
            labelUrgError.Size = new Size(150, 21);
            labelUrgError.AutoEllipsis = true;
            labelUrgError.ForeColor = Color.Red;
            labelUrgError.Padding = new Padding(0, 0, 0, 0);
            labelUrgError.Margin = new Padding(0, 0, 0, 0);

            checkBox_comboBoxTypedSystspec_kod.Name = "checkBox_comboBoxTypedSystspec_kod";
            checkBox_comboBoxTypedSystspec_kod.Location = new Point(5, 89);
            checkBox_comboBoxTypedSystspec_kod.Size = new Size(150, 21);
            checkBox_comboBoxTypedSystspec_kod.Text = "systém + specifikace - kód";
            checkBox_comboBoxTypedSystspec_kod.AutoEllipsis = true;
            ControlExtensions.SetToolTip(checkBox_comboBoxTypedSystspec_kod, "pokyny: lokalizace a podrobnější určení ”odkud” podle číselníku specifikací poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spozn02\">02</a>", null);
            checkBox_comboBoxTypedSystspec_kod.Padding = new Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedSystspec_kod.Margin = new Padding(0, 0, 0, 0);

            comboBoxTypedSystspec_kod.Name = "comboBoxTypedSystspec_kod";
            comboBoxTypedSystspec_kod.Location = new Point(156, 89);
            comboBoxTypedSystspec_kod.Size = new Size(300, 21);
            comboBoxTypedSystspec_kod.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedSystspec_kod.DisplayMember = "Text";
            comboBoxTypedSystspec_kod.ValueMember = "Value";
            ControlExtensions.SetToolTip(comboBoxTypedSystspec_kod, "pokyny: lokalizace a podrobnější určení ”odkud” podle číselníku specifikací poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spozn02\">02</a>", null);
            comboBoxTypedSystspec_kod.Padding = new Padding(0, 0, 0, 0);
            comboBoxTypedSystspec_kod.Margin = new Padding(0, 0, 0, 0);

            linkLabelSystspec_kod_RefResolver.Name = "linkLabelSystspec_kod_RefResolver";
            linkLabelSystspec_kod_RefResolver.Location = new Point(457, 89);
            linkLabelSystspec_kod_RefResolver.Size = new Size(45, 21);
            linkLabelSystspec_kod_RefResolver.Text = "Zobrazit";
            linkLabelSystspec_kod_RefResolver.Padding = new Padding(0, 0, 0, 0);
            linkLabelSystspec_kod_RefResolver.Margin = new Padding(0, 0, 0, 0);

            linkLabelSystspec_kod_RefResolver2.Name = "linkLabelSystspec_kod_RefResolver2";
            linkLabelSystspec_kod_RefResolver2.Location = new Point(503, 89);
            linkLabelSystspec_kod_RefResolver2.Size = new Size(45, 21);
            linkLabelSystspec_kod_RefResolver2.Text = "Vybrat";
            linkLabelSystspec_kod_RefResolver2.Click += (o, e) =>
            {
                var selected = FormItemSelector.SelectItems<ncmpspmVetaType>(Model.systspec_kod_ValueSet, "systspec_kod");
                if (selected != null && selected.Any())
                    Model.systspec_kod = selected.Select(x => x.klic16).First();
            };
            linkLabelSystspec_kod_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            linkLabelSystspec_kod_RefResolver2.Margin = new Padding(0, 0, 0, 0);

            labelSystspec_kodError.Name = "labelSystspec_kodError";
            labelSystspec_kodError.Location = new Point(549, 89);
            labelSystspec_kodError.Size = new Size(150, 21);
            labelSystspec_kodError.AutoEllipsis = true;
            labelSystspec_kodError.ForeColor = Color.Red;
            labelSystspec_kodError.Padding = new Padding(0, 0, 0, 0);
            labelSystspec_kodError.Margin = new Padding(0, 0, 0, 0);

            checkBox_textBoxSpec_text.Name = "checkBox_textBoxSpec_text";
            checkBox_textBoxSpec_text.Location = new Point(5, 110);
            checkBox_textBoxSpec_text.Size = new Size(150, 21);
            checkBox_textBoxSpec_text.Text = "specifikace k systému - text";
            checkBox_textBoxSpec_text.AutoEllipsis = true;
            ControlExtensions.SetToolTip(checkBox_textBoxSpec_text, "pokyny: text je svázaný s kódem ”systspec_kod” - údaj z číselníku; poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spozn02\">02</a>", null);
            checkBox_textBoxSpec_text.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxSpec_text.Margin = new Padding(0, 0, 0, 0);

            textBoxSpec_text.Name = "textBoxSpec_text";
            textBoxSpec_text.Location = new Point(156, 110);
            textBoxSpec_text.Size = new Size(300, 21);
            textBoxSpec_text.BorderStyle = BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(textBoxSpec_text, "pokyny: text je svázaný s kódem ”systspec_kod” - údaj z číselníku; poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spozn02\">02</a>", null);
            textBoxSpec_text.Padding = new Padding(0, 0, 0, 0);
            textBoxSpec_text.Margin = new Padding(0, 0, 0, 0);

            labelSpec_textError.Name = "labelSpec_textError";
            labelSpec_textError.Location = new Point(457, 110);
            labelSpec_textError.Size = new Size(150, 21);
            labelSpec_textError.AutoEllipsis = true;
            labelSpec_textError.ForeColor = Color.Red;
            labelSpec_textError.Padding = new Padding(0, 0, 0, 0);
            labelSpec_textError.Margin = new Padding(0, 0, 0, 0);

            checkBox_textBoxSubspec_text.Name = "checkBox_textBoxSubspec_text";
            checkBox_textBoxSubspec_text.Location = new Point(5, 131);
            checkBox_textBoxSubspec_text.Size = new Size(150, 21);
            checkBox_textBoxSubspec_text.Text = "subspecifikace";
            checkBox_textBoxSubspec_text.AutoEllipsis = true;
            ControlExtensions.SetToolTip(checkBox_textBoxSubspec_text, "pokyny: 1. upřesnění specifikace, doplnění (upřesnění) lokalizace místa odběru 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#subspec_text_pok\">subspec_text - pokyny</a>", null);
            checkBox_textBoxSubspec_text.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxSubspec_text.Margin = new Padding(0, 0, 0, 0);

            textBoxSubspec_text.Name = "textBoxSubspec_text";
            textBoxSubspec_text.Location = new Point(156, 131);
            textBoxSubspec_text.Size = new Size(300, 21);
            textBoxSubspec_text.BorderStyle = BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(textBoxSubspec_text, "pokyny: 1. upřesnění specifikace, doplnění (upřesnění) lokalizace místa odběru 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#subspec_text_pok\">subspec_text - pokyny</a>", null);
            textBoxSubspec_text.Padding = new Padding(0, 0, 0, 0);
            textBoxSubspec_text.Margin = new Padding(0, 0, 0, 0);

            labelSubspec_textError.Name = "labelSubspec_textError";
            labelSubspec_textError.Location = new Point(457, 131);
            labelSubspec_textError.Size = new Size(150, 21);
            labelSubspec_textError.AutoEllipsis = true;
            labelSubspec_textError.ForeColor = Color.Red;
            labelSubspec_textError.Padding = new Padding(0, 0, 0, 0);
            labelSubspec_textError.Margin = new Padding(0, 0, 0, 0);

            checkBox_comboBoxTypedZiskmat_kod.Name = "checkBox_comboBoxTypedZiskmat_kod";
            checkBox_comboBoxTypedZiskmat_kod.Location = new Point(5, 152);
            checkBox_comboBoxTypedZiskmat_kod.Size = new Size(150, 21);
            checkBox_comboBoxTypedZiskmat_kod.Text = "způsob získání materiálu - kód";
            checkBox_comboBoxTypedZiskmat_kod.AutoEllipsis = true;
            ControlExtensions.SetToolTip(checkBox_comboBoxTypedZiskmat_kod, "pokyny: 1. způsob získání podle číselníku 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spok03\">03</a>", null);
            checkBox_comboBoxTypedZiskmat_kod.Padding = new Padding(0, 0, 0, 0);
            checkBox_comboBoxTypedZiskmat_kod.Margin = new Padding(0, 0, 0, 0);

            comboBoxTypedZiskmat_kod.Name = "comboBoxTypedZiskmat_kod";
            comboBoxTypedZiskmat_kod.Location = new Point(156, 152);
            comboBoxTypedZiskmat_kod.Size = new Size(300, 21);
            comboBoxTypedZiskmat_kod.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypedZiskmat_kod.DisplayMember = "Text";
            comboBoxTypedZiskmat_kod.ValueMember = "Value";
            ControlExtensions.SetToolTip(comboBoxTypedZiskmat_kod, "pokyny: 1. způsob získání podle číselníku 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spok03\">03</a>", null);
            comboBoxTypedZiskmat_kod.Padding = new Padding(0, 0, 0, 0);
            comboBoxTypedZiskmat_kod.Margin = new Padding(0, 0, 0, 0);

            linkLabelZiskmat_kod_RefResolver.Name = "linkLabelZiskmat_kod_RefResolver";
            linkLabelZiskmat_kod_RefResolver.Location = new Point(457, 152);
            linkLabelZiskmat_kod_RefResolver.Size = new Size(45, 21);
            linkLabelZiskmat_kod_RefResolver.Text = "Zobrazit";
            linkLabelZiskmat_kod_RefResolver.Padding = new Padding(0, 0, 0, 0);
            linkLabelZiskmat_kod_RefResolver.Margin = new Padding(0, 0, 0, 0);

            linkLabelZiskmat_kod_RefResolver2.Name = "linkLabelZiskmat_kod_RefResolver2";
            linkLabelZiskmat_kod_RefResolver2.Location = new Point(503, 152);
            linkLabelZiskmat_kod_RefResolver2.Size = new Size(45, 21);
            linkLabelZiskmat_kod_RefResolver2.Text = "Vybrat";
            linkLabelZiskmat_kod_RefResolver2.Click += (o, e) =>
            {
                var selected = FormItemSelector.SelectItems<ncmpzzmVetaType>(Model.ziskmat_kod_ValueSet, "ziskmat_kod");
                if (selected != null && selected.Any())
                    Model.ziskmat_kod = selected.Select(x => x.klic).First();
            };
            linkLabelZiskmat_kod_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            linkLabelZiskmat_kod_RefResolver2.Margin = new Padding(0, 0, 0, 0);

            labelZiskmat_kodError.Name = "labelZiskmat_kodError";
            labelZiskmat_kodError.Location = new Point(549, 152);
            labelZiskmat_kodError.Size = new Size(150, 21);
            labelZiskmat_kodError.AutoEllipsis = true;
            labelZiskmat_kodError.ForeColor = Color.Red;
            labelZiskmat_kodError.Padding = new Padding(0, 0, 0, 0);
            labelZiskmat_kodError.Margin = new Padding(0, 0, 0, 0);

            checkBox_textBoxZiskmat_text.Name = "checkBox_textBoxZiskmat_text";
            checkBox_textBoxZiskmat_text.Location = new Point(5, 173);
            checkBox_textBoxZiskmat_text.Size = new Size(150, 21);
            checkBox_textBoxZiskmat_text.Text = "způsob získání materiálu - text";
            checkBox_textBoxZiskmat_text.AutoEllipsis = true;
            ControlExtensions.SetToolTip(checkBox_textBoxZiskmat_text, "pokyny: 1. text je svázaný s kódem ”ziskmat_kod” - údaj z číselníku; 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spok03\">03</a> poznámky: fakultativní", null);
            checkBox_textBoxZiskmat_text.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxZiskmat_text.Margin = new Padding(0, 0, 0, 0);

            textBoxZiskmat_text.Name = "textBoxZiskmat_text";
            textBoxZiskmat_text.Location = new Point(156, 173);
            textBoxZiskmat_text.Size = new Size(300, 21);
            textBoxZiskmat_text.BorderStyle = BorderStyle.FixedSingle;
            ControlExtensions.SetToolTip(textBoxZiskmat_text, "pokyny: 1. text je svázaný s kódem ”ziskmat_kod” - údaj z číselníku; 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACN.htm#spok03\">03</a> poznámky: fakultativní", null);
            textBoxZiskmat_text.Padding = new Padding(0, 0, 0, 0);
            textBoxZiskmat_text.Margin = new Padding(0, 0, 0, 0);

            labelZiskmat_textError.Name = "labelZiskmat_textError";
            labelZiskmat_textError.Location = new Point(457, 173);
            labelZiskmat_textError.Size = new Size(150, 21);
            labelZiskmat_textError.AutoEllipsis = true;
            labelZiskmat_textError.ForeColor = Color.Red;
            labelZiskmat_textError.Padding = new Padding(0, 0, 0, 0);
            labelZiskmat_textError.Margin = new Padding(0, 0, 0, 0);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(700, 199);
            Name = "userControlLopkType";
            Text = "userControlLopkType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Control descriptions are joined with ", ". Empty ones are left out, including
        /// components, which becomes "" while it is null.
        /// </summary>
        public override string ToString()
        {
            // Entries are taken in field order. Each field contributes its own ToString text,
            // joined with ", ".
            return LinqUtil.Join(
                new[]
                {
                    components+"" ,
linkLabelEx+"" ,
dataGridViewTextBoxColumnLopokAny+"" ,
dataGridViewTextBoxColumnObj_mv_kod+"" ,
dataGridViewTextBoxColumnObj_mv_text+"" ,
dataGridViewTextBoxColumnUpresneni+"" ,
dataGridViewExLopok+"" ,
checkBox_linkLabelExLopkAny+"" ,
linkLabelExLopkAny+"" ,
labelLopkAnyError+"" ,
label_comboBoxTypedKlic_nclp+"" ,
comboBoxTypedKlic_nclp+"" ,
linkLabelKlic_nclp_RefResolver+"" ,
linkLabelKlic_nclp_RefResolver2+"" ,
labelKlic_nclpError+"" ,
checkBox_comboBoxTypedUrg+"" ,
comboBoxTypedUrg+"" ,
linkLabelUrg_RefResolver+"" ,
linkLabelUrg_RefResolver2+"" ,
labelUrgError+"" ,
checkBox_comboBoxTypedSystspec_kod+"" ,
comboBoxTypedSystspec_kod+"" ,
linkLabelSystspec_kod_RefResolver+"" ,
linkLabelSystspec_kod_RefResolver2+"" ,
labelSystspec_kodError+"" ,
checkBox_textBoxSpec_text+"" ,
textBoxSpec_text+"" ,
labelSpec_textError+"" ,
checkBox_textBoxSubspec_text+"" ,
textBoxSubspec_text+"" ,
labelSubspec_textError+"" ,
checkBox_comboBoxTypedZiskmat_kod+"" ,
comboBoxTypedZiskmat_kod+"" ,
linkLabelZiskmat_kod_RefResolver+"" ,
linkLabelZiskmat_kod_RefResolver2+"" ,
labelZiskmat_kodError+"" ,
checkBox_textBoxZiskmat_text+"" ,
textBoxZiskmat_text+"" ,
labelZiskmat_textError+"" ,
            
                }.Where(o => o != ""), ", ");
        }
	}
}
