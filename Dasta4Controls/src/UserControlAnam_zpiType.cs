/*
 * Edits one anam_zpiType in a WinForms panel: a link opens a dialog listing the model's uniz
 * records in a grid, with add, edit and delete buttons, and an optional summary text is edited
 * through a checkbox, a text box and a red error label. Control is built empty by
 * InitializeComponent; BindExact then stores the model, fills the controls and wires events both
 * ways, so text edits write to the model and model PropertyChanged events write back to the text
 * box. Profile and Ctx are handed to each UserControlUnizType created for a record dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    /// <summary>
    /// Bound through Bind or BindExact after construction; until then Model is null and no event
    /// handlers exist.
    /// </summary>
    public class UserControlAnam_zpiType : UserControlBaseWithCtx<Ctx>
    {
        #region Controls
        public System.ComponentModel.IContainer components;
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_text;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDuvod_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_up;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUnizAny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd;
        public DataGridViewEx dataGridViewExUniz;
        public CheckBox checkBox_textBoxZpi_souhrn_text;
        public TextBox textBoxZpi_souhrn_text;
        public Label labelZpi_souhrn_textError;
        #endregion

        public static Action<anam_zpiType> unizAdd { get; set; }
        public static Func<anam_zpiType, unizType, System.Threading.Tasks.Task<bool>> unizRemove { get; set; }

        /// <summary>
        /// Set once per bind; every handler reads Model when it fires, not when it was attached.
        /// </summary>
        public anam_zpiType Model { get; set; }

        public override IValidatable Validatable => Model;

        /// <summary>
        /// Backing field for Profile, which is copied into each child record editor.
        /// </summary>
        ValidationProfile Profile_;
        public override ValidationProfile Profile { get => Profile_; set => Profile_ = value; }

        public UserControlAnam_zpiType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException when the model is not an anam_zpiType.
            BindExact((anam_zpiType)model);
        }

        public void BindExact(anam_zpiType model)
        {
            // Binding the same model again returns early, so its handlers are not attached a
            // second time.
            if (Model == model)
                return;

            Model = model;

            #region uniz
            // Each click builds a fresh UserControlDataGridView and dialog, so the button handlers
            // attached below live only as long as that dialog.
            linkLabelEx.Click += (o2, e2) =>
            {
                UserControlDataGridView uc = new UserControlDataGridView(){Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};

                Action edit = () =>
                {
                    // Without a selection nothing happens; with several selected rows, only the
                    // first is edited.
                    if (dataGridViewExUniz.SelectedRows.Count > 0)
                    {
                        unizType e0 = (unizType)dataGridViewExUniz.SelectedRows[0].DataBoundItem;
                        // The dialog's result is not checked, so the record editor works directly
                        // on the bound object e0.
                        UserControlUnizType dc = new UserControlUnizType(){Profile = Profile, Ctx = Ctx};
                        dc.BindExact(e0);
                        FormDialog dg = new FormDialog(dc){Text = "zdravotní pomůcky a implantáty"};
                        dg.ShowDialog();
                    }
                };

                EventHandler gridDoubleClick = (o, e) => edit();
                // The grid outlives the dialog, so this handler is kept in a variable and detached
                // once the dialog closes; otherwise each later click would stack another copy.
                dataGridViewExUniz.DoubleClick += gridDoubleClick;
                uc.ButtonEdit.Click += (o, e) => edit();

                uc.ButtonAdd.Click += (o, e) =>
                {
                    UserControlUnizType udc = new UserControlUnizType(){Profile = Profile, Ctx = Ctx};
                    // __Parent is set before binding so the new record refers to this model. It is
                    // only added to Model.uniz if the dialog closes with OK.
                    udc.BindExact(new unizType{__Parent = Model});
                    FormDialog dg = new FormDialog(udc){Text = "zdravotní pomůcky a implantáty"};
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.uniz.Add(udc.Model);
                };

                uc.ButtonDelete.Click += (o, e) =>
                {
                    // Every selected row is removed, not just the first.
                    foreach (DataGridViewRow i in dataGridViewExUniz.SelectedRows.Cast<DataGridViewRow>())
                    {
                        // The grid's data source is Model.uniz, so removing bound rows removes the
                        // matching items from that list. That raises ListChanged, which refreshes
                        // the link text.
                        dataGridViewExUniz.Rows.Remove(i);
                    }
                };

                dataGridViewExUniz.Dock = DockStyle.Fill;
                // The grid is never added to this control's Controls. It only becomes visible when
                // it is placed in the dialog's panel each time the link is clicked.
                uc.PanelDgv.Controls.Add(dataGridViewExUniz);

                // ShowDialog is modal and blocks, so the handler below is removed only after the
                // user closes the list dialog.
                new FormDialog(uc){Text = "zdravotní pomůcky a implantáty"}.ShowDialog();
                dataGridViewExUniz.DoubleClick -= gridDoubleClick;
            };

            // Binding the grid to the model's list makes grid row changes and list changes the
            // same data.
            dataGridViewExUniz.DataSource = Model.uniz;

            #endregion
            #region zpi_souhrn_text
            // The validation label reflects the stored value before the text box is filled.
            SetValidationResult(Model.ValidateZpi_souhrn_text, labelZpi_souhrn_textError);
            textBoxZpi_souhrn_text.Text = Model.zpi_souhrn_text;
            // The checkbox and the box's enabled state follow whether the model holds any summary
            // text.
            checkBox_textBoxZpi_souhrn_text.Checked = textBoxZpi_souhrn_text.Enabled = Model.zpi_souhrn_text != null;
            // TextChanged and KeyUp both run the same sync, so the model follows every keystroke.
            textBoxZpi_souhrn_text.TextChanged += (o, e) => TextBoxZpi_souhrn_textChanged();
            textBoxZpi_souhrn_text.KeyUp += (o, e) => TextBoxZpi_souhrn_textChanged();

            checkBox_textBoxZpi_souhrn_text.CheckedChanged += (e, o) =>
            {
                // The error label is hidden while the optional text is switched off, because a
                // null value is not shown as an error.
                labelZpi_souhrn_textError.Visible = textBoxZpi_souhrn_text.Enabled = checkBox_textBoxZpi_souhrn_text.Checked;
                if (checkBox_textBoxZpi_souhrn_text.Checked)
                {
                    // Checking the box copies whatever text the box currently holds into the
                    // model, even if it is empty.
                    Model.zpi_souhrn_text = textBoxZpi_souhrn_text.Text;
                    // Focus moves to the box so the user can type at once.
                    textBoxZpi_souhrn_text.Select();
                }
                else
                    Model.zpi_souhrn_text = null;
            };
            // The checkbox is set again after the CheckedChanged handler is attached. The state
            // stays the same, but the box stays enabled exactly when the model holds a value.
            textBoxZpi_souhrn_text.Enabled = checkBox_textBoxZpi_souhrn_text.Checked = Model.zpi_souhrn_text != null;
            #endregion
            // The link shows the record count, for example "uniz (3)" for three items, or just
            // "uniz" when the list is empty.
            linkLabelEx.Text = "uniz" + (Model.uniz.Any() ? " (" + Model.uniz.Count() + ")" : "");
            // Keeps the count current after additions from the Add dialog and removals from
            // Delete; for example, adding a fourth record changes "uniz (3)" to "uniz (4)".
            Model.uniz.ListChanged += (o, e) => linkLabelEx.Text = "uniz" + (Model.uniz.Any() ? " (" + Model.uniz.Count() + ")" : "");

            #region Handler OnPropertyChanged
            // Subscribes on the parameter, which is the same object as Model at this point.
            model.PropertyChanged += (o, e) =>
            {
                switch (e.PropertyName)
                {
                    case nameof(Model.zpi_souhrn_text):
                        // Setting Text here raises TextChanged, which writes the same value back
                        // to the model.
                        textBoxZpi_souhrn_text.Text = Model.zpi_souhrn_text;
                        // Revalidates after an outside change, since TextChanged fires only when
                        // the text actually differs.
                        SetValidationResult(Model.ValidateZpi_souhrn_text, labelZpi_souhrn_textError);
                        break;
                }
            };
            #endregion
            // Layout runs after all controls hold their bound values and visibility.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Syncs the model from the box and drives the checkbox. Typing "abc" stores "abc" and
        /// leaves the box checked. Deleting all text stores null, and the resulting unchecked state
        /// runs CheckedChanged, which disables the box.
        /// </summary>
        public void TextBoxZpi_souhrn_textChanged()
        {
            // An empty box is stored as null, not as an empty string. Clearing the text therefore
            // unchecks the checkbox, which disables the box and leaves the value null.
            Model.zpi_souhrn_text = textBoxZpi_souhrn_text.Text == "" ? null : textBoxZpi_souhrn_text.Text;
            checkBox_textBoxZpi_souhrn_text.Checked = Model.zpi_souhrn_text != null;
            // Shows the validation result for the value just stored, which may be null.
            SetValidationResult(Model.ValidateZpi_souhrn_text, labelZpi_souhrn_textError);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the link, the grid with its eleven columns, the checkbox, the text box and the
        /// error label. Each column's DataPropertyName names the unizType property it displays. The
        /// grid is created with zero height and is not added to Controls.
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumn_choice_0 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDuvod_text = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDuvod_kod = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnAutor = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDat_du = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDat_up = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnIid = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnUnizAny = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnTyp = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDat_ab = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnInd_oprav_sd = new DataGridViewTextBoxColumn();
            dataGridViewExUniz = new DataGridViewEx();
            checkBox_textBoxZpi_souhrn_text = new CheckBox();
            textBoxZpi_souhrn_text = new TextBox();
            labelZpi_souhrn_textError = new Label();
            SuspendLayout();
            //
            // linkLabelEx
            //
            Controls.Add(linkLabelEx);
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new System.Drawing.Point(5, 5);
            linkLabelEx.Size = new System.Drawing.Size(300, 21);
            linkLabelEx.Text = "zdravotní pomůcky a implantáty";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.SetToolTip("Podrobný popis mapování na položky bloku uniz - viz TAB 1.");
            linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            //
            // dataGridViewTextBoxColumn_choice_0
            //
            dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
            dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
            dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
            //
            // dataGridViewTextBoxColumnDuvod_text
            //
            dataGridViewTextBoxColumnDuvod_text.Name = "dataGridViewTextBoxColumnDuvod_text";
            dataGridViewTextBoxColumnDuvod_text.HeaderText = "důvod použití - text";
            dataGridViewTextBoxColumnDuvod_text.DataPropertyName = "duvod_text";
            //
            // dataGridViewTextBoxColumnDuvod_kod
            //
            dataGridViewTextBoxColumnDuvod_kod.Name = "dataGridViewTextBoxColumnDuvod_kod";
            dataGridViewTextBoxColumnDuvod_kod.HeaderText = "důvod použití - kód";
            dataGridViewTextBoxColumnDuvod_kod.DataPropertyName = "duvod_kod";
            //
            // dataGridViewTextBoxColumnAutor
            //
            dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
            dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údaje ”náhrady, implantáty, zařízení”";
            dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
            //
            // dataGridViewTextBoxColumnDat_du
            //
            dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
            dataGridViewTextBoxColumnDat_du.HeaderText = "datum vzniku této události (zavedení či instalace náhrady, implantátu, nebo zařízení)";
            dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
            //
            // dataGridViewTextBoxColumnDat_up
            //
            dataGridViewTextBoxColumnDat_up.Name = "dataGridViewTextBoxColumnDat_up";
            dataGridViewTextBoxColumnDat_up.HeaderText = "datum ukončení platnosti této události (vyjmutí či ukončení náhrady, implantátu, nebo zařízení)";
            dataGridViewTextBoxColumnDat_up.DataPropertyName = "dat_up";
            //
            // dataGridViewTextBoxColumnIid
            //
            dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
            dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
            dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
            //
            // dataGridViewTextBoxColumnUnizAny
            //
            dataGridViewTextBoxColumnUnizAny.Name = "dataGridViewTextBoxColumnUnizAny";
            dataGridViewTextBoxColumnUnizAny.HeaderText = "firemní blok";
            dataGridViewTextBoxColumnUnizAny.DataPropertyName = "unizAny";
            //
            // dataGridViewTextBoxColumnTyp
            //
            dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
            dataGridViewTextBoxColumnTyp.HeaderText = "typ sdělované informace";
            dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
            //
            // dataGridViewTextBoxColumnDat_ab
            //
            dataGridViewTextBoxColumnDat_ab.Name = "dataGridViewTextBoxColumnDat_ab";
            dataGridViewTextBoxColumnDat_ab.HeaderText = "datum a čas aktualizace bloku náhrady, implantáty, zařízení";
            dataGridViewTextBoxColumnDat_ab.DataPropertyName = "dat_ab";
            //
            // dataGridViewTextBoxColumnInd_oprav_sd
            //
            dataGridViewTextBoxColumnInd_oprav_sd.Name = "dataGridViewTextBoxColumnInd_oprav_sd";
            dataGridViewTextBoxColumnInd_oprav_sd.HeaderText = "indikace opravného sdělení";
            dataGridViewTextBoxColumnInd_oprav_sd.DataPropertyName = "ind_oprav_sd";
            //
            // dataGridViewExUniz
            //
            dataGridViewExUniz.Name = "dataGridViewExUniz";
            dataGridViewExUniz.Location = new System.Drawing.Point(5, 26);
            dataGridViewExUniz.Size = new System.Drawing.Size(550, 0);
            dataGridViewExUniz.AllowUserToAddRows = false;
            dataGridViewExUniz.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExUniz.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExUniz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExUniz.InitDragDropSupport();
            dataGridViewExUniz.Columns.AddRange(
            dataGridViewTextBoxColumn_choice_0,
            dataGridViewTextBoxColumnDuvod_text,
            dataGridViewTextBoxColumnDuvod_kod,
            dataGridViewTextBoxColumnAutor,
            dataGridViewTextBoxColumnDat_du,
            dataGridViewTextBoxColumnDat_up,
            dataGridViewTextBoxColumnIid,
            dataGridViewTextBoxColumnUnizAny,
            dataGridViewTextBoxColumnTyp,
            dataGridViewTextBoxColumnDat_ab,
            dataGridViewTextBoxColumnInd_oprav_sd);
            dataGridViewExUniz.SetToolTip("Podrobný popis mapování na položky bloku uniz - viz TAB 1.");
            dataGridViewExUniz.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExUniz.Margin = new Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxZpi_souhrn_text
            //
            Controls.Add(checkBox_textBoxZpi_souhrn_text);
            checkBox_textBoxZpi_souhrn_text.Name = "checkBox_textBoxZpi_souhrn_text";
            checkBox_textBoxZpi_souhrn_text.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxZpi_souhrn_text.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxZpi_souhrn_text.Text = "zdravotní pomůcky a implantáty - souhrnný text";
            checkBox_textBoxZpi_souhrn_text.AutoEllipsis = true;
            checkBox_textBoxZpi_souhrn_text.SetToolTip("fakultativní textové sdělení");
            checkBox_textBoxZpi_souhrn_text.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxZpi_souhrn_text.Margin = new Padding(0, 0, 0, 0);
            //
            // textBoxZpi_souhrn_text
            //
            Controls.Add(textBoxZpi_souhrn_text);
            textBoxZpi_souhrn_text.Name = "textBoxZpi_souhrn_text";
            textBoxZpi_souhrn_text.Location = new System.Drawing.Point(156, 26);
            textBoxZpi_souhrn_text.Size = new System.Drawing.Size(300, 21);
            textBoxZpi_souhrn_text.BorderStyle = BorderStyle.FixedSingle;
            textBoxZpi_souhrn_text.SetToolTip("fakultativní textové sdělení");
            textBoxZpi_souhrn_text.Padding = new Padding(0, 0, 0, 0);
            textBoxZpi_souhrn_text.Margin = new Padding(0, 0, 0, 0);
            //
            // labelZpi_souhrn_textError
            //
            Controls.Add(labelZpi_souhrn_textError);
            labelZpi_souhrn_textError.Name = "labelZpi_souhrn_textError";
            labelZpi_souhrn_textError.Location = new System.Drawing.Point(457, 26);
            labelZpi_souhrn_textError.Size = new System.Drawing.Size(150, 21);
            labelZpi_souhrn_textError.AutoEllipsis = true;
            labelZpi_souhrn_textError.ForeColor = System.Drawing.Color.Red;
            labelZpi_souhrn_textError.Padding = new Padding(0, 0, 0, 0);
            labelZpi_souhrn_textError.Margin = new Padding(0, 0, 0, 0);
            //
            // userControlAnam_zpiType;
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "userControlAnam_zpiType";
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 52);
            Text = "userControlAnam_zpiType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Controls whose string form is empty, such as a null components container, drop out
        /// before joining.
        /// </summary>
        public override string ToString()
        {
            // Lists the string forms of the controls, skipping empty ones, joined by ", ".
            return new string[] {
            components+"",
            linkLabelEx+"",
            dataGridViewTextBoxColumn_choice_0+"",
            dataGridViewTextBoxColumnDuvod_text+"",
            dataGridViewTextBoxColumnDuvod_kod+"",
            dataGridViewTextBoxColumnAutor+"",
            dataGridViewTextBoxColumnDat_du+"",
            dataGridViewTextBoxColumnDat_up+"",
            dataGridViewTextBoxColumnIid+"",
            dataGridViewTextBoxColumnUnizAny+"",
            dataGridViewTextBoxColumnTyp+"",
            dataGridViewTextBoxColumnDat_ab+"",
            dataGridViewTextBoxColumnInd_oprav_sd+"",
            dataGridViewExUniz+"",
            checkBox_textBoxZpi_souhrn_text+"",
            textBoxZpi_souhrn_text+"",
            labelZpi_souhrn_textError+""
            }.Where(o => o != "").Join(", ");
        }
        #endregion
    }
}
