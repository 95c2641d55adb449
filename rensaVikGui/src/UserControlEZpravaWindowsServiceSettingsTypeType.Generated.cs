/*
 * Edits one eZprava Windows service settings object in a WinForms panel: a grid of accounts with
 * add, edit and remove buttons, a nested web server editor, and an optional data directory
 * controlled by a checkbox. BindExact points the panel at a model, wires the control events on the
 * first bind only, fills the controls, and subscribes to the model's PropertyChanged so that later
 * model changes flow back into the text box and grid. The event lambdas read the Model property
 * when they run, not a captured model, so after a rebind they act on the newest model.
 * InitializeComponent must run before any bind, because the bind step uses the controls it
 * creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Crypto;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;

namespace rensaVik
{
    /// <summary>
    /// Settings panel for eZpravaWindowsServiceSettingsTypeType: an accounts grid, the web
    /// interface editor and an optional data directory with its own error label.
    /// </summary>
    public class UserControlEZpravaWindowsServiceSettingsTypeType
        : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCertPath;
        public System.Windows.Forms.GroupBox groupBoxAccounts;
        public System.Windows.Forms.GroupBox groupBoxWebServer;
        public System.Windows.Forms.CheckBox checkBox_textBoxDataDirectory;
        public System.Windows.Forms.TextBox textBoxDataDirectory;
        public System.Windows.Forms.Button buttonDataDirectory;
        public System.Windows.Forms.Label labelDataDirectoryError;
        public obvaRel.Controls.DataGridViewEx dataGridViewExAccounts;
        /// <summary>
        /// Add button; its Click handler is wired in BindExact, as are those of button2 (edit) and
        /// button3 (remove).
        /// </summary>
        public System.Windows.Forms.Button button;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        public UserControlConfigType userControlWebServer;

        /// <summary>
        /// When set, this replaces the built-in add dialog. It is static, so it applies to every
        /// instance of this panel.
        /// </summary>
        public static Action<rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.eZpravaWindowsServiceSettingsTypeType>
               AccountsAdd   { get; set; }

        /// <summary>
        /// Called once for each selected account before its row is removed. If it returns false,
        /// that row and all later ones stay. If it is null, rows are removed without asking.
        /// </summary>
        public static Func<rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.eZpravaWindowsServiceSettingsTypeType, rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.AccountConfigType, Task<bool>>
               AccountsRemove { get; set; }

        private rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.eZpravaWindowsServiceSettingsTypeType _Model;
        public  rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.eZpravaWindowsServiceSettingsTypeType  Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        /// <summary>
        /// Validation runs against the bound model itself, so it is null until the first bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        /// <summary>
        /// Set on the first BindExact so that the control-event subscriptions are made once per
        /// panel instance, however many models are bound later.
        /// </summary>
        private bool _HandlersAttached;

        private ValidationProfile _Profile;
        public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

        public UserControlEZpravaWindowsServiceSettingsTypeType()
        {

            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            BindExact((rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.eZpravaWindowsServiceSettingsTypeType)model);
        }

        public void BindExact(rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.eZpravaWindowsServiceSettingsTypeType model)
        {
            // Binding the same model again returns here, so the handlers below are not attached a
            // second time.
            if (Model == model)
                return;

            // Model is set before the controls are filled. On a rebind, handlers wired by an
            // earlier bind fire during the assignments below and then write to this new model.
            Model = model;

            // The flag is read before it is set, so only the first call sees attach as true.
            bool attach = !_HandlersAttached;
            _HandlersAttached = true;

            if (attach)
            {
                button.Click += (o, e) =>
                {
                    if (AccountsAdd != null)
                        AccountsAdd(Model);
                    else
                    {
                        // The child editor shares this panel's validation profile and context.
                        var dc = new UserControlAccountConfigType() { Profile = Profile, Ctx = Ctx };

                        var m = dc;

                        // The new account is linked to its parent settings before the dialog
                        // opens. It joins Accounts only on OK, so Cancel discards it.
                        m.BindExact(new AccountConfigType
                        {
                            __Parent    = Model
                        });

                        var x = new FormDialog(m) { Text = "Účet" };

                        if (x.ShowDialog() == DialogResult.OK)
                            Model.Accounts.Add(m.Model);
                    }

                };

                button2.Click += (o, e) =>
                {
                    // Only the first selected row is edited. With no selection the click does
                    // nothing.
                    if (dataGridViewExAccounts.SelectedRows.Count > 0)
                    {
                        // The row's bound object is edited directly rather than through a copy.
                        // The dialog result is ignored.
                        var dr = (AccountConfigType)dataGridViewExAccounts.SelectedRows[0].DataBoundItem;
                        var dc = new UserControlAccountConfigType() { Profile = Profile, Ctx = Ctx };

                        var m = dc;

                        m.BindExact(dr);

                        var x = new FormDialog(m) { Text = "Účet" };

                        x.ShowDialog();
                    }
                };

                button3.Click += async (o, e) =>
                {
                    // The selection is copied first because removing rows changes SelectedRows
                    // during the loop.
                    foreach (var i in dataGridViewExAccounts.SelectedRows.Cast<DataGridViewRow>().ToList())
                    {
                        // The || short-circuits, so with no callback nothing is awaited. The first
                        // false answer stops the loop; rows handled earlier in it are already
                        // removed.
                        if (AccountsRemove == null || await AccountsRemove(Model, (AccountConfigType)i.DataBoundItem))
                            dataGridViewExAccounts.Rows.Remove(i);
                        else
                            break;

                    }
                };
            }

            // The grid's single column shows each account's CertPath.
            dataGridViewExAccounts.DataSource = Model.Accounts;
            // The nested web server control binds to the model's WebServer object.
            userControlWebServer.BindExact(Model.WebServer);

            textBoxDataDirectory.Text    = Model.DataDirectory;
            // A null DataDirectory means unset; the tooltip says the service then uses its default
            // folder. The checkbox shows whether a value is set.
            checkBox_textBoxDataDirectory.Checked = textBoxDataDirectory.Enabled = Model.DataDirectory != null;

            if (attach)
            {
            textBoxDataDirectory.TextChanged += (o, e) => this.TextBoxDataDirectoryChanged();
            textBoxDataDirectory.KeyUp       += (o, e) => this.TextBoxDataDirectoryChanged();
            }

            if (attach)
            checkBox_textBoxDataDirectory.CheckedChanged += (e, o) =>
            {
                // The error label is visible only while a custom directory is in use.
                labelDataDirectoryError.Visible = textBoxDataDirectory.Enabled = checkBox_textBoxDataDirectory.Checked;

                if (checkBox_textBoxDataDirectory.Checked)
                {
                    // Checking the box takes the current text as the directory, and focus moves to
                    // the box for editing.
                    Model     .DataDirectory    =  textBoxDataDirectory.Text;
                                                   textBoxDataDirectory.Select();
                }
                else
                    Model     .DataDirectory    =  null;
            };

            // Sets the same state again after the CheckedChanged handler exists. On the first bind
            // the value is unchanged, so the handler does not fire.
            textBoxDataDirectory.Enabled = checkBox_textBoxDataDirectory.Checked = Model.DataDirectory != null;

            if (attach)
            buttonDataDirectory.Click += (o, e) =>
            {
                // The dialog helper receives the current directory, which may be null when none is
                // set.
                var dd = GetFolderBrowserDialog(Model.DataDirectory);

                if (dd.ShowDialog() == DialogResult.OK)
                {
                    // Only the model is updated here. The text box follows through the
                    // PropertyChanged handler below.
                    Model     .DataDirectory  =  dd.SelectedPath;
                }
            };

            // This pushes changes made outside the text box, such as from the browse button, back
            // into the box and revalidates the field.
            model.PropertyChanged += (o, e) =>
            {

                // Property names are compared as strings, so a renamed model property would no
                // longer match.
                if (e.PropertyName == "DataDirectory")
                {
                    textBoxDataDirectory.Text = Model.DataDirectory;

                    SetValidationResult(Model.ValidateDataDirectory, labelDataDirectoryError);
                }
                else if (e.PropertyName == "Accounts")
                {
                    // If the Accounts list object is replaced, the grid is pointed at the new
                    // list.
                    dataGridViewExAccounts.DataSource = Model.Accounts;                     }
            };

            // Layout runs after binding and before validation, and OnBound comes last, once the
            // controls hold the model's values.
            VerticalFlowLayout.DoLayout(this);

            RevalidateAll();

            OnBound();
        }

        /// <summary>
        /// The data directory is the only field checked here. Its result is shown in
        /// labelDataDirectoryError.
        /// </summary>
        public void RevalidateAll()
        {
            SetValidationResult(Model.ValidateDataDirectory, labelDataDirectoryError);

        }

        /// <summary>
        /// Both TextChanged and KeyUp call this, so one keystroke can run it twice. Each run stores
        /// the same value, so the repeat has no further effect.
        /// </summary>
        public void TextBoxDataDirectoryChanged()
        {
            // Empty text is stored as null, so clearing the box unsets the directory. The next
            // line then unticks the checkbox.
            Model.DataDirectory = textBoxDataDirectory.Text == "" ? (string)null : textBoxDataDirectory.Text;

            // A change of Checked fires the CheckedChanged handler. For example, clearing
            // "D:\data" stores null, unticks the box, and the handler then sets null again and
            // hides the error label.
            checkBox_textBoxDataDirectory.Checked = Model.DataDirectory != null;

            RevalidateAll();
        }

        /// <summary>
        /// Places every control at fixed coordinates. The accounts group spans y 5 to 222, the web
        /// server group y 222 to 850, and the data directory row sits at y 850 with the checkbox,
        /// text box, browse button and error label at x 5, 205, 475 and 505. Because
        /// AllowUserToAddRows is off, new grid rows come only from the add button.
        /// </summary>
        public void InitializeComponent()
        {
            this.dataGridViewTextBoxColumnCertPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.groupBoxAccounts = new System.Windows.Forms.GroupBox();
                this.groupBoxWebServer = new System.Windows.Forms.GroupBox();
                this.checkBox_textBoxDataDirectory = new System.Windows.Forms.CheckBox();
                this.textBoxDataDirectory = new System.Windows.Forms.TextBox();
                this.buttonDataDirectory = new System.Windows.Forms.Button();
                this.labelDataDirectoryError = new System.Windows.Forms.Label();
                this.dataGridViewExAccounts = new obvaRel.Controls.DataGridViewEx();
                this.button = new System.Windows.Forms.Button();
                this.button2 = new System.Windows.Forms.Button();
                this.button3 = new System.Windows.Forms.Button();
                this.userControlWebServer = new rensaVik.UserControlConfigType();
SuspendLayout();
                    Controls.Add(this.groupBoxAccounts);
                    Controls.Add(this.groupBoxWebServer);
                    Controls.Add(this.checkBox_textBoxDataDirectory);
                    Controls.Add(this.textBoxDataDirectory);
                    Controls.Add(this.buttonDataDirectory);
                    Controls.Add(this.labelDataDirectoryError);
                // dataGridViewTextBoxColumnCertPath
                this.dataGridViewTextBoxColumnCertPath.Name = "dataGridViewTextBoxColumnCertPath";
                this.dataGridViewTextBoxColumnCertPath.HeaderText = "Certifikát";
                this.dataGridViewTextBoxColumnCertPath.DataPropertyName  = "CertPath";
                this.dataGridViewTextBoxColumnCertPath.Width      = 300;

                // groupBoxAccounts
                this.groupBoxAccounts.Name     = "groupBoxAccounts";
                this.groupBoxAccounts.Location = new System.Drawing.Point(  5, 5);
                this.groupBoxAccounts.Size     = new System.Drawing.Size(634, 217);
                this.groupBoxAccounts.Text     = "Účet";
                this.groupBoxAccounts.Padding  = new System.Windows.Forms.Padding(2, 2, 2, 2);
                this.groupBoxAccounts.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.groupBoxAccounts.Controls.Add(this.dataGridViewExAccounts);
                    this.groupBoxAccounts.Controls.Add(this.button);
                    this.groupBoxAccounts.Controls.Add(this.button2);
                    this.groupBoxAccounts.Controls.Add(this.button3);
                // groupBoxWebServer
                this.groupBoxWebServer.Name     = "groupBoxWebServer";
                this.groupBoxWebServer.Location = new System.Drawing.Point(  5, 222);
                this.groupBoxWebServer.Size     = new System.Drawing.Size(664, 628);
                this.groupBoxWebServer.Text     = "Webové rozhraní";
                this.groupBoxWebServer.Padding  = new System.Windows.Forms.Padding(2, 2, 2, 2);
                this.groupBoxWebServer.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.groupBoxWebServer.Controls.Add(this.userControlWebServer);
                // checkBox_textBoxDataDirectory
                this.checkBox_textBoxDataDirectory.Name     = "checkBox_textBoxDataDirectory";
                this.checkBox_textBoxDataDirectory.Location = new System.Drawing.Point(  5, 850);
                this.checkBox_textBoxDataDirectory.Size     = new System.Drawing.Size(200, 21);
                this.checkBox_textBoxDataDirectory.Text     = "Pracovní adresář";
                this.checkBox_textBoxDataDirectory.AutoEllipsis = true;
                this.checkBox_textBoxDataDirectory.SetToolTip("Adresář, kam služba ukládá data. Není-li nastaveno jinak, použije se %appdata%eZpravaService.");
                this.checkBox_textBoxDataDirectory.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.checkBox_textBoxDataDirectory.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // textBoxDataDirectory
                this.textBoxDataDirectory.Name     = "textBoxDataDirectory";
                this.textBoxDataDirectory.Location = new System.Drawing.Point(205, 850);
                this.textBoxDataDirectory.Size     = new System.Drawing.Size(270, 21);
                this.textBoxDataDirectory.SetToolTip("Adresář, kam služba ukládá data. Není-li nastaveno jinak, použije se %appdata%eZpravaService.");
                this.textBoxDataDirectory.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.textBoxDataDirectory.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // buttonDataDirectory
                this.buttonDataDirectory.Name     = "buttonDataDirectory";
                this.buttonDataDirectory.Location = new System.Drawing.Point(475, 850);
                this.buttonDataDirectory.Size     = new System.Drawing.Size( 30, 20);
                this.buttonDataDirectory.Text     = "...";
                this.buttonDataDirectory.SetToolTip("Adresář, kam služba ukládá data. Není-li nastaveno jinak, použije se %appdata%eZpravaService.");
                this.buttonDataDirectory.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.buttonDataDirectory.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // labelDataDirectoryError
                this.labelDataDirectoryError.Name      = "labelDataDirectoryError";
                this.labelDataDirectoryError.Location  = new System.Drawing.Point(505, 850);
                this.labelDataDirectoryError.Size      = new System.Drawing.Size(150, 21);
                this.labelDataDirectoryError.AutoEllipsis = true;
                this.labelDataDirectoryError.ForeColor = System.Drawing.Color.Red;
                this.labelDataDirectoryError.Padding   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.labelDataDirectoryError.Margin    = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // dataGridViewExAccounts
                this.dataGridViewExAccounts.Name     = "dataGridViewExAccounts";
                this.dataGridViewExAccounts.Location = new System.Drawing.Point(2, 15);
                this.dataGridViewExAccounts.Size     = new System.Drawing.Size(550, 200);
                this.dataGridViewExAccounts.AllowUserToAddRows = false;
                this.dataGridViewExAccounts.Anchor   = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
                this.dataGridViewExAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dataGridViewExAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    this.dataGridViewExAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.dataGridViewTextBoxColumnCertPath});
                this.dataGridViewExAccounts.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.dataGridViewExAccounts.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // button
                this.button.Name     = "button";
                this.button.Location = new System.Drawing.Point(552, 15);
                this.button.Size     = new System.Drawing.Size( 80, 21);
                this.button.Text     = "Přidat";
                this.button.Anchor   = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.button.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.button.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // button2
                this.button2.Name     = "button2";
                this.button2.Location = new System.Drawing.Point(552, 36);
                this.button2.Size     = new System.Drawing.Size( 80, 21);
                this.button2.Text     = "Upravit";
                this.button2.Anchor   = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.button2.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.button2.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // button3
                this.button3.Name     = "button3";
                this.button3.Location = new System.Drawing.Point(552, 57);
                this.button3.Size     = new System.Drawing.Size( 80, 21);
                this.button3.Text     = "Smazat";
                this.button3.Anchor   = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.button3.Padding  = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.button3.Margin   = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // userControlWebServer
                this.userControlWebServer.Name     = "userControlWebServer";
                this.userControlWebServer.Location = new System.Drawing.Point(   2,  15);
                this.userControlWebServer.Size     = new System.Drawing.Size(660, 611);


            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
            Padding             = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin              = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize          = new System.Drawing.Size(674, 876);
            Name                  = "userControlEZpravaWindowsServiceSettingsTypeType";
            Text                  = "userControlEZpravaWindowsServiceSettingsTypeType";
            ResumeLayout(false);

        }

        /// <summary>
        /// Builds a comma-separated list of the child controls' own ToString texts in field order.
        /// </summary>
        public override string ToString()
        {
            // "" + null gives "", so null fields such as components drop out of the joined list.
            return ((new string[] {"" + components
                , "" + dataGridViewTextBoxColumnCertPath
                , "" + groupBoxAccounts
                , "" + groupBoxWebServer
                , "" + checkBox_textBoxDataDirectory
                , "" + textBoxDataDirectory
                , "" + buttonDataDirectory
                , "" + labelDataDirectoryError
                , "" + dataGridViewExAccounts
                , "" + button
                , "" + button2
                , "" + button3
                , "" + userControlWebServer
        }).Where(o => o != "")).Join(", ");

        }



    }

}
