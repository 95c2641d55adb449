/*
 * Lets a user edit a BlockType: a Guid Id, an optional Key and Type, and two read-only grids
 * showing the block's DocumentAction and AccessControlAction lists. The constructor builds the
 * controls and Bind attaches the model. Bind copies each value into its control before attaching
 * that control's change handler, so loading the form does not write back into the model. Each
 * optional text box is paired with a check box: the check box's state shows whether the value is
 * non-null and decides whether the text box is enabled.
 */
namespace obvaRel.Xsd
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Edits a BlockType (opened from UserControlDocumentType's block grid). Id must parse as a
    /// Guid; Key and Type are optional and switched on or off by a checkbox. The block's document
    /// actions and access control actions are listed in grids.
    /// </summary>
    public class UserControlBlockType : Controls.UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public Label label_textBoxId;
        public TextBox textBoxId;
        public CheckBox checkBox_textBoxKey;
        public TextBox textBoxKey;
        public CheckBox checkBox_textBoxType;
        public TextBox textBoxType;
        public GroupBox groupBoxDocumentAction;
        public Controls.DataGridViewEx dataGridViewExDocumentAction;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPath;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnActionKind;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKey;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
        public GroupBox groupBoxAccessControlAction;
        public Controls.DataGridViewEx dataGridViewExAccessControlAction;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDeny;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdentity;
        private https___ezprava_net_xsd.BlockType model;
        private ValidationProfile profile;

        public https___ezprava_net_xsd.BlockType Model { get => this.model; set => this.model = value; }
        public override IValidatable Validatable { get => this.Model; }
        public override ValidationProfile Profile { get => this.profile; set => this.profile = value; }

        public UserControlBlockType() => this.InitializeComponent();

        public override void Bind(IValidatable model) => this.Bind((https___ezprava_net_xsd.BlockType)model);

        public void Bind(https___ezprava_net_xsd.BlockType model)
        {
            this.Model = model;
            this.textBoxId.Text = this.Model.Id.ToString();
            // The model changes only when the text parses, so typing "abc" leaves the last valid
            // Id in place rather than clearing it.
            this.textBoxId.TextChanged += (o, e) => { if (Guid.TryParse(this.textBoxId.Text, out var id)) this.Model.Id = id; };
            this.textBoxKey.Text = this.Model.Key;
            // A null Key leaves the box unchecked and disabled, while an empty but non-null Key
            // shows as checked with an empty box.
            this.textBoxKey.Enabled = this.checkBox_textBoxKey.Checked = this.Model.Key is object;
            // Clearing the text while the box is checked stores null, even though the check box
            // stays checked.
            this.textBoxKey.TextChanged += (o, e) => this.Model.Key = this.textBoxKey.Text == "" ? null : this.textBoxKey.Text;
            this.checkBox_textBoxKey.CheckedChanged += (o, e) =>
            {
                // Unchecking stores null but keeps the text, so checking again restores it.
                // Checking with an empty box stores "", not null.
                this.Model.Key = this.checkBox_textBoxKey.Checked ? this.textBoxKey.Text : null;
                this.textBoxKey.Enabled = this.checkBox_textBoxKey.Checked;
            };
            this.textBoxType.Text = this.Model.Type;
            // Type follows exactly the same null, empty-text and check box rules as Key above.
            this.textBoxType.Enabled = this.checkBox_textBoxType.Checked = this.Model.Type is object;
            this.textBoxType.TextChanged += (o, e) => this.Model.Type = this.textBoxType.Text == "" ? null : this.textBoxType.Text;
            this.checkBox_textBoxType.CheckedChanged += (o, e) =>
            {
                this.Model.Type = this.checkBox_textBoxType.Checked ? this.textBoxType.Text : null;
                this.textBoxType.Enabled = this.checkBox_textBoxType.Checked;
            };
            this.dataGridViewExDocumentAction.DataSource = this.Model.DocumentAction;
            this.dataGridViewExAccessControlAction.DataSource = this.Model.AccessControlAction;
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

#pragma warning disable 162, 219, 414, 1522
        /// <summary>
        /// Controls are stacked in 21-pixel rows at y 5, 26 and 47, and the first group starts at
        /// 68. The second group sits at 285, which is 68 plus the first group's height of 217.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxId = new Label();
            this.textBoxId = new TextBox();
            this.checkBox_textBoxKey = new CheckBox();
            this.textBoxKey = new TextBox();
            this.checkBox_textBoxType = new CheckBox();
            this.textBoxType = new TextBox();
            this.groupBoxDocumentAction = new GroupBox();
            this.dataGridViewExDocumentAction = new Controls.DataGridViewEx();
            this.groupBoxAccessControlAction = new GroupBox();
            this.dataGridViewExAccessControlAction = new Controls.DataGridViewEx();
            this.dataGridViewTextBoxColumnPath = new DataGridViewTextBoxColumn { Name = "dataGridViewTextBoxColumnPath", HeaderText = "Path", DataPropertyName = "Path" };
            this.dataGridViewTextBoxColumnActionKind = new DataGridViewTextBoxColumn { Name = "dataGridViewTextBoxColumnActionKind", HeaderText = "ActionKind", DataPropertyName = "ActionKind" };
            this.dataGridViewTextBoxColumnKey = new DataGridViewTextBoxColumn { Name = "dataGridViewTextBoxColumnKey", HeaderText = "Key", DataPropertyName = "Key" };
            this.dataGridViewTextBoxColumnValue = new DataGridViewTextBoxColumn { Name = "dataGridViewTextBoxColumnValue", HeaderText = "Value", DataPropertyName = "Value" };
            this.dataGridViewTextBoxColumnDeny = new DataGridViewTextBoxColumn { Name = "dataGridViewTextBoxColumnDeny", HeaderText = "Deny", DataPropertyName = "Deny" };
            this.dataGridViewTextBoxColumnIdentity = new DataGridViewTextBoxColumn { Name = "dataGridViewTextBoxColumnIdentity", HeaderText = "Identity", DataPropertyName = "Identity" };
            this.SuspendLayout();
            this.Controls.Add(this.label_textBoxId);
            this.Controls.Add(this.textBoxId);
            this.Controls.Add(this.checkBox_textBoxKey);
            this.Controls.Add(this.textBoxKey);
            this.Controls.Add(this.checkBox_textBoxType);
            this.Controls.Add(this.textBoxType);
            this.Controls.Add(this.groupBoxDocumentAction);
            this.Controls.Add(this.groupBoxAccessControlAction);
            this.label_textBoxId.Name = "label_textBoxId";
            this.label_textBoxId.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxId.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxId.Text = "Id";
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.Location = new System.Drawing.Point(155, 5);
            this.textBoxId.Size = new System.Drawing.Size(300, 21);
            this.checkBox_textBoxKey.Name = "checkBox_textBoxKey";
            this.checkBox_textBoxKey.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxKey.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKey.Text = "Key";
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Location = new System.Drawing.Point(155, 26);
            this.textBoxKey.Size = new System.Drawing.Size(300, 21);
            this.checkBox_textBoxType.Name = "checkBox_textBoxType";
            this.checkBox_textBoxType.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxType.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxType.Text = "Type";
            this.textBoxType.Name = "textBoxType";
            this.textBoxType.Location = new System.Drawing.Point(155, 47);
            this.textBoxType.Size = new System.Drawing.Size(300, 21);
            this.groupBoxDocumentAction.Name = "groupBoxDocumentAction";
            this.groupBoxDocumentAction.Location = new System.Drawing.Point(5, 68);
            this.groupBoxDocumentAction.Size = new System.Drawing.Size(634, 217);
            this.groupBoxDocumentAction.Text = "DocumentAction";
            this.groupBoxDocumentAction.Controls.Add(this.dataGridViewExDocumentAction);
            this.dataGridViewExDocumentAction.Name = "dataGridViewExDocumentAction";
            this.dataGridViewExDocumentAction.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExDocumentAction.Size = new System.Drawing.Size(630, 200);
            this.dataGridViewExDocumentAction.AllowUserToAddRows = false;
            this.dataGridViewExDocumentAction.ReadOnly = true;
            this.dataGridViewExDocumentAction.AutoGenerateColumns = false;
            this.dataGridViewExDocumentAction.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnPath, this.dataGridViewTextBoxColumnActionKind, this.dataGridViewTextBoxColumnKey, this.dataGridViewTextBoxColumnValue });
            this.groupBoxAccessControlAction.Name = "groupBoxAccessControlAction";
            this.groupBoxAccessControlAction.Location = new System.Drawing.Point(5, 285);
            this.groupBoxAccessControlAction.Size = new System.Drawing.Size(634, 217);
            this.groupBoxAccessControlAction.Text = "AccessControlAction";
            this.groupBoxAccessControlAction.Controls.Add(this.dataGridViewExAccessControlAction);
            this.dataGridViewExAccessControlAction.Name = "dataGridViewExAccessControlAction";
            this.dataGridViewExAccessControlAction.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExAccessControlAction.Size = new System.Drawing.Size(630, 200);
            this.dataGridViewExAccessControlAction.AllowUserToAddRows = false;
            this.dataGridViewExAccessControlAction.ReadOnly = true;
            this.dataGridViewExAccessControlAction.AutoGenerateColumns = false;
            this.dataGridViewExAccessControlAction.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnDeny, this.dataGridViewTextBoxColumnIdentity });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(644, 507);
            this.Name = "userControlBlockType";
            this.Text = "userControlBlockType";
            this.ResumeLayout(false);
        }
#pragma warning restore 162, 219, 414, 1522
    }
}
