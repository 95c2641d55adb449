/*
 * Connects an ehkType model to the form's controls in both directions. BindExact sets up the link
 * that opens the external-attachment dialog and the link that opens a dialog listing internal
 * attachments, makes the model's int_pril list the grid's data source, and loads typ_s_ehk,
 * spec_syst and kod_k_c into their controls. User edits go through the three *Changed methods,
 * which write into the model and refresh that field's red error label. Model PropertyChanged
 * events push values back into the controls. Empty strings from the controls are stored as null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
    public partial class UserControlEhkType : UserControlBaseWithCtx<Ctx>
    {
        public UserControlEhkType()
        {
            InitializeComponent();
        }



        public static Action<ehkType> int_prilAdd { get; set; }
        public static Func<ehkType, int_prilType, Task<bool>> int_prilRemove { get; set; }

        public void BindExact(ehkType model)
        {
            // Binding the same instance again returns before any handler is attached, so handlers
            // are not doubled and each edit is not applied twice.
            if (Model == model)
                return;

            Model = model;



            #region priloha
            // The handler reads Model when the link is clicked, not when it is bound, and does
            // nothing while priloha is null.
            linkLabelExPriloha.Click += (o, e) =>
            {
                if (Model.priloha == null)
                    return;

                var dlg = new UserControlPrilohaType
                {
                    Profile = Profile,
                    Ctx = Ctx
                };
                dlg.BindExact(Model.priloha);
                var form = new FormDialog(dlg)
                {
                    Text = "vlastni obsah sdělení (sestava) v přílohovém externím souboru"
                };
                form.ShowDialog();
            };
            linkLabelExPriloha.BindExact(Model.priloha);
            #endregion priloha

            #region int_pril
            // Opens an editor for the first selected row only, and does nothing with no selection.
            // The editor is bound to the list item itself, and the dialog result is not checked.
            Action edit = () =>
            {
                if (dataGridViewExInt_pril.SelectedRows.Count <= 0)
                    return;

                var selectedItem = (int_prilType)dataGridViewExInt_pril.SelectedRows[0].DataBoundItem;
                var dlg = new UserControlInt_prilType
                {
                    Profile = Profile,
                    Ctx = Ctx
                };
                dlg.BindExact(selectedItem);
                var form = new FormDialog(dlg)
                {
                    Text = "interní příloha"
                };
                form.ShowDialog();
            };
            // A new UserControlDataGridView, with its own button handlers, is built on every click
            // of the link.
            UserControlDataGridView dlg2;
            linkLabelEx.Click += (o2, e2) =>
            {
                dlg2 = new UserControlDataGridView()
                {
                    Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)
                };
                // The grid's DoubleClick handler is attached while the dialog is open and detached
                // when it closes, so one double-click runs edit once.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExInt_pril.DoubleClick += gridDoubleClick;
                // The Edit button and a double-click on the grid both run the same edit action.
                dlg2.ButtonEdit.Click += (o, e) => edit();
                dlg2.ButtonAdd.Click += (o, e) =>
                {
                    var dlg3 = new UserControlInt_prilType
                    {
                        Profile = Profile,
                        Ctx = Ctx
                    };
                    // The new item gets __Parent set to Model before it is edited, but it joins
                    // the list only after an OK result. Cancelling the dialog discards it.
                    dlg3.BindExact(new int_prilType { __Parent = Model });
                    var form = new FormDialog(dlg3)
                    {
                        Text = "interní příloha"
                    };
                    if (form.ShowDialog() != DialogResult.OK)
                        return;

                    // Adding to int_pril raises ListChanged, and the handler below then updates
                    // the link's count.
                    Model.int_pril.Add(dlg3.Model);
                };
                dlg2.ButtonDelete.Click += (o, e) =>
                {
                    // Removes every selected row at once, with no confirmation.
                    foreach (DataGridViewRow row in dataGridViewExInt_pril.SelectedRows)
                    {
                        dataGridViewExInt_pril.Rows.Remove(row);
                    }
                };

                // The designer never adds the grid to this control's Controls, so the grid is
                // shown only when it is placed, filling the panel, inside this dialog.
                dataGridViewExInt_pril.Dock = DockStyle.Fill;
                dlg2.PanelDgv.Controls.Add(dataGridViewExInt_pril);
                var form = new FormDialog(dlg2)
                {
                    Text = "interní příloha"
                };
                form.ShowDialog();
                // ShowDialog blocks until the dialog closes, so the double-click handler is
                // removed only after the user is done.
                dataGridViewExInt_pril.DoubleClick -= gridDoubleClick;
            };
            dataGridViewExInt_pril.DataSource = Model.int_pril;
            // The link shows the item count, for example "int_pril (3)" for three items, and just
            // "int_pril" for an empty list.
            linkLabelEx.Text = "int_pril" + (Model.int_pril.Any() ? " (" + Model.int_pril.Count() + ")" : "");
            Model.int_pril.ListChanged += (o, e) =>
            {
                linkLabelEx.Text = "int_pril" + (Model.int_pril.Any() ? " (" + Model.int_pril.Count() + ")" : "");
            };
            #endregion int_pril

            #region typ_s_ehk
            // Validation runs before the value is shown, so the error label matches the model as
            // loaded.
            SetValidationResult(Model.ValidateTyp_s_ehk, labelTyp_s_ehkError);
            // The value is set before the change handlers are attached, so loading it does not
            // write back into the model.
            comboBoxTypedTyp_s_ehk.Value = Model.typ_s_ehk;
            comboBoxTypedTyp_s_ehk.TextChanged += (o, e) => ComboBoxTypedTyp_s_ehkChanged();
            // One selection can raise both events. Running the handler twice assigns the same
            // value twice, which does no harm.
            comboBoxTypedTyp_s_ehk.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_s_ehkChanged();
            #endregion typ_s_ehk

            #region spec_syst
            SetValidationResult(Model.ValidateSpec_syst, labelSpec_systError);
            comboBoxTypedSpec_syst.Value = Model.spec_syst;
            comboBoxTypedSpec_syst.TextChanged += (o, e) => ComboBoxTypedSpec_systChanged();
            comboBoxTypedSpec_syst.SelectedValueChanged += (o, e) => ComboBoxTypedSpec_systChanged();
            #endregion spec_syst

            #region kod_k_c
            SetValidationResult(Model.ValidateKod_k_c, labelKod_k_cError);
            textBoxKod_k_c.Text = Model.kod_k_c;
            textBoxKod_k_c.TextChanged += (o, e) => TextBoxKod_k_cChanged();
            // KeyUp also triggers the update, alongside TextChanged.
            textBoxKod_k_c.KeyUp += (o, e) => TextBoxKod_k_cChanged();
            #endregion kod_k_c

            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                // Keeps the controls in step when the model is changed from outside this control.
                // Property names not listed here are ignored.
                switch (e.PropertyName)
                {
                    case nameof(ehkType.typ_s_ehk):
                        comboBoxTypedTyp_s_ehk.Value = Model.typ_s_ehk;
                        SetValidationResult(Model.ValidateTyp_s_ehk, labelTyp_s_ehkError);
                        break;
                    case nameof(ehkType.spec_syst):
                        comboBoxTypedSpec_syst.Value = Model.spec_syst;
                        SetValidationResult(Model.ValidateSpec_syst, labelSpec_systError);
                        break;
                    case nameof(ehkType.kod_k_c):
                        textBoxKod_k_c.Text = Model.kod_k_c;
                        SetValidationResult(Model.ValidateKod_k_c, labelKod_k_cError);
                        break;
                }
            };

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void ComboBoxTypedTyp_s_ehkChanged()
        {
            // The blank first entry and an empty value both store null. Choosing the entry whose
            // value is "I" stores "I".
            Model.typ_s_ehk = comboBoxTypedTyp_s_ehk.Value == "" ? null : comboBoxTypedTyp_s_ehk.Value;
            SetValidationResult(Model.ValidateTyp_s_ehk, labelTyp_s_ehkError);
        }

        public void ComboBoxTypedSpec_systChanged()
        {
            // As with typ_s_ehk, "" maps to null, while "EQA_SEKK" or "EQA_JINE" is stored as it
            // is.
            Model.spec_syst = comboBoxTypedSpec_syst.Value == "" ? null : comboBoxTypedSpec_syst.Value;
            SetValidationResult(Model.ValidateSpec_syst, labelSpec_systError);
        }

        public void TextBoxKod_k_cChanged()
        {
            // Clearing the text box stores null rather than an empty string.
            Model.kod_k_c = textBoxKod_k_c.Text == "" ? null : textBoxKod_k_c.Text;
            SetValidationResult(Model.ValidateKod_k_c, labelKod_k_cError);
        }

        public ehkType Model { get; set; }
        /// <summary>
        /// Base-class validation works on the bound ehkType through this property.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// The cast throws InvalidCastException when the model is not an ehkType.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((ehkType)model); }

        public override string ToString()
        {
            // Builds the text from each designer field's own ToString. Null fields and empty
            // strings are skipped, and the rest are joined with ", ".
            return ((new string[]{
(this.components == null ? "" : this.components.ToString()),
(this.label_linkLabelExPriloha == null ? "" : this.label_linkLabelExPriloha.ToString()),
(this.linkLabelExPriloha == null ? "" : this.linkLabelExPriloha.ToString()),
(this.labelPrilohaError == null ? "" : this.labelPrilohaError.ToString()),
(this.linkLabelEx == null ? "" : this.linkLabelEx.ToString()),
(this.dataGridViewTextBoxColumnNazev == null ? "" : this.dataGridViewTextBoxColumnNazev.ToString()),
(this.dataGridViewTextBoxColumnJm_soub == null ? "" : this.dataGridViewTextBoxColumnJm_soub.ToString()),
(this.dataGridViewTextBoxColumnEncode == null ? "" : this.dataGridViewTextBoxColumnEncode.ToString()),
(this.dataGridViewTextBoxColumnTyp == null ? "" : this.dataGridViewTextBoxColumnTyp.ToString()),
(this.dataGridViewTextBoxColumnValue == null ? "" : this.dataGridViewTextBoxColumnValue.ToString()),
(this.dataGridViewExInt_pril == null ? "" : this.dataGridViewExInt_pril.ToString()),
(this.label_comboBoxTypedTyp_s_ehk == null ? "" : this.label_comboBoxTypedTyp_s_ehk.ToString()),
(this.comboBoxTypedTyp_s_ehk == null ? "" : this.comboBoxTypedTyp_s_ehk.ToString()),
(this.labelTyp_s_ehkError == null ? "" : this.labelTyp_s_ehkError.ToString()),
(this.label_comboBoxTypedSpec_syst == null ? "" : this.label_comboBoxTypedSpec_syst.ToString()),
(this.comboBoxTypedSpec_syst == null ? "" : this.comboBoxTypedSpec_syst.ToString()),
(this.labelSpec_systError == null ? "" : this.labelSpec_systError.ToString()),
(this.label_textBoxKod_k_c == null ? "" : this.label_textBoxKod_k_c.ToString()),
(this.textBoxKod_k_c == null ? "" : this.textBoxKod_k_c.ToString()),
(this.labelKod_k_cError == null ? "" : this.labelKod_k_cError.ToString())}).Where(o => o != "")).Join(", ");
        }
    }
}
