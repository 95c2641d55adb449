/*
 * Lets a user edit an AccessControlType through a nullable Private check box and a grid of its
 * user entries. The constructor only builds the controls; Bind must then be called to attach the
 * model, wire the check box back to it, point the grid at the model's UserAccessControl list, lay
 * out the controls and raise OnBound. Add creates a new entry whose __Parent is the model and
 * appends it only if the dialog returns OK. Edit changes the selected entry in place, so its edits
 * stay even when that dialog is cancelled.
 */
namespace obvaRel.Xsd
{
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Edits an AccessControlType (UserControlDocumentType's access rules). Private is a nullable
    /// check box; the users go to a grid with Add, Edit and Delete buttons that open
    /// UserControlUserAccessControlType.
    /// </summary>
    public class UserControlAccessControlType : Controls.UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Controls.NullableCheckBoxEx nullableCheckBoxExPrivate;
        public GroupBox groupBoxUserAccessControl;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdentity;
        public Controls.DataGridViewEx dataGridViewExUserAccessControl;
        public Button button;
        public Button button2;
        public Button button3;
        private https___ezprava_net_xsd.AccessControlType model;
        private ValidationProfile profile;

        public https___ezprava_net_xsd.AccessControlType Model { get => this.model; set => this.model = value; }
        public override IValidatable Validatable { get => this.Model; }
        public override ValidationProfile Profile { get => this.profile; set => this.profile = value; }

        public UserControlAccessControlType() => this.InitializeComponent();

        public override void Bind(IValidatable model) => this.Bind((https___ezprava_net_xsd.AccessControlType)model);

        public void Bind(https___ezprava_net_xsd.AccessControlType model)
        {
            this.Model = model;
            this.nullableCheckBoxExPrivate.Checked = this.Model.Private;
            // Checked is set before this handler is attached, so loading the model's value does
            // not write it back.
            this.nullableCheckBoxExPrivate.CheckedChanged += (o, e) => this.Model.Private = this.nullableCheckBoxExPrivate.Checked;
            this.dataGridViewExUserAccessControl.DataSource = this.Model.UserAccessControl;
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

#pragma warning disable 162, 219, 414, 1522
        /// <summary>
        /// The click handlers read Model, Profile and Ctx only when clicked, so those buttons
        /// depend on Bind having run first.
        /// </summary>
        public void InitializeComponent()
        {
            this.nullableCheckBoxExPrivate = new Controls.NullableCheckBoxEx();
            this.groupBoxUserAccessControl = new GroupBox();
            this.dataGridViewTextBoxColumnIdentity = new DataGridViewTextBoxColumn();
            this.dataGridViewExUserAccessControl = new Controls.DataGridViewEx();
            this.button = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();
            this.Controls.Add(this.nullableCheckBoxExPrivate);
            this.Controls.Add(this.groupBoxUserAccessControl);
            this.nullableCheckBoxExPrivate.Name = "nullableCheckBoxExPrivate";
            this.nullableCheckBoxExPrivate.Location = new System.Drawing.Point(5, 5);
            this.nullableCheckBoxExPrivate.Size = new System.Drawing.Size(450, 21);
            this.nullableCheckBoxExPrivate.Text = "Private";
            this.groupBoxUserAccessControl.Name = "groupBoxUserAccessControl";
            this.groupBoxUserAccessControl.Location = new System.Drawing.Point(5, 26);
            this.groupBoxUserAccessControl.Size = new System.Drawing.Size(634, 217);
            this.groupBoxUserAccessControl.Text = "UserAccessControl";
            this.groupBoxUserAccessControl.Padding = new Padding(2, 2, 2, 2);
            this.groupBoxUserAccessControl.Margin = new Padding(0, 0, 0, 0);
            this.groupBoxUserAccessControl.Controls.Add(this.dataGridViewExUserAccessControl);
            this.groupBoxUserAccessControl.Controls.Add(this.button);
            this.groupBoxUserAccessControl.Controls.Add(this.button2);
            this.groupBoxUserAccessControl.Controls.Add(this.button3);
            this.dataGridViewTextBoxColumnIdentity.Name = "dataGridViewTextBoxColumnIdentity";
            this.dataGridViewTextBoxColumnIdentity.HeaderText = "Identity";
            this.dataGridViewTextBoxColumnIdentity.DataPropertyName = "Identity";
            this.dataGridViewExUserAccessControl.Name = "dataGridViewExUserAccessControl";
            this.dataGridViewExUserAccessControl.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExUserAccessControl.Size = new System.Drawing.Size(550, 200);
            this.dataGridViewExUserAccessControl.AllowUserToAddRows = false;
            this.dataGridViewExUserAccessControl.AutoGenerateColumns = false;
            this.dataGridViewExUserAccessControl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExUserAccessControl.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnIdentity });
            this.button.Name = "button";
            this.button.Location = new System.Drawing.Point(552, 15);
            this.button.Size = new System.Drawing.Size(80, 21);
            this.button.Text = "Přidat";
            this.button.Click += (o, e) =>
            {
                var lcontrol = new UserControlUserAccessControlType { Profile = this.Profile, Ctx = this.Ctx };
                lcontrol.Bind(new https___ezprava_net_xsd.UserAccessControlType { __Parent = this.Model });
                var lform = new Controls.FormDialog(lcontrol) { Text = "UserAccessControl" };
                if (lform.ShowDialog() == DialogResult.OK) this.Model.UserAccessControl.Add(lcontrol.Model);
            };
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(552, 36);
            this.button2.Size = new System.Drawing.Size(80, 21);
            this.button2.Text = "Upravit";
            this.button2.Click += (o, e) =>
            {
                if (this.dataGridViewExUserAccessControl.SelectedRows.Count > 0)
                {
                    var lcontrol = new UserControlUserAccessControlType { Profile = this.Profile, Ctx = this.Ctx };
                    lcontrol.Bind((https___ezprava_net_xsd.UserAccessControlType)this.dataGridViewExUserAccessControl.SelectedRows[0].DataBoundItem);
                    new Controls.FormDialog(lcontrol) { Text = "UserAccessControl" }.ShowDialog();
                }
            };
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(552, 57);
            this.button3.Size = new System.Drawing.Size(80, 21);
            this.button3.Text = "Smazat";
            this.button3.Click += (o, e) =>
            {
                foreach (DataGridViewRow lrow in this.dataGridViewExUserAccessControl.SelectedRows.Cast<DataGridViewRow>().ToArray())
                    this.dataGridViewExUserAccessControl.Rows.Remove(lrow);
            };
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(644, 248);
            this.Name = "userControlAccessControlType";
            this.Text = "userControlAccessControlType";
            this.ResumeLayout(false);
        }
#pragma warning restore 162, 219, 414, 1522
    }
}
