/*
 * Edits one DocumentType in a form: Bind hands AccessControl to the nested control and shows
 * Model.Block in the grid, and the buttons and double-click then change that same list or its
 * items in place. Add, Edit and double-click open a Block dialog that gets the same Profile and
 * Ctx as this control. The static BlockAdd and BlockRemove hooks are shared by every instance;
 * when set, BlockAdd takes over adding and BlockRemove approves each removal. Bind must run before
 * any button is used, since every handler reads Model.
 */
namespace obvaRel.Xsd
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// Edits a DocumentType. Its access rules go to a nested control, and its blocks go to a grid
    /// with Add, Edit and Delete buttons.
    /// </summary>
    public class UserControlDocumentType : Controls.UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public GroupBox groupBoxAccessControl;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKey;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnType;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrevBlockHashes;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDocumentAction;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAccessControlAction;
        public GroupBox groupBoxBlock;
        public UserControlAccessControlType userControlAccessControl;
        public Controls.DataGridViewEx dataGridViewExBlock;
        public Button button;
        public Button button2;
        public Button button3;
        /// <summary>
        /// Static, so one handler serves every instance. When it is set, Add calls it instead of
        /// opening the Block dialog, and this control adds nothing to Model.Block itself.
        /// </summary>
        private static Action<https___ezprava_net_xsd.DocumentType> blockAdd;
        /// <summary>
        /// Awaited once per selected row. A false result stops the loop, so that row and all later
        /// rows stay, while rows already removed stay removed.
        /// </summary>
        private static Func<https___ezprava_net_xsd.DocumentType, https___ezprava_net_xsd.BlockType, Task<bool>> blockRemove;
        private https___ezprava_net_xsd.DocumentType model;
        private ValidationProfile profile;

        public static Action<https___ezprava_net_xsd.DocumentType> BlockAdd { get => blockAdd; set => blockAdd = value; }
        public static Func<https___ezprava_net_xsd.DocumentType, https___ezprava_net_xsd.BlockType, Task<bool>> BlockRemove { get => blockRemove; set => blockRemove = value; }
        public https___ezprava_net_xsd.DocumentType Model { get => this.model; set => this.model = value; }
        /// <summary>
        /// Returns the bound DocumentType, or null before Bind has run.
        /// </summary>
        public override IValidatable Validatable { get => this.Model; }
        public override ValidationProfile Profile { get => this.profile; set => this.profile = value; }

        /// <summary>
        /// Only builds the child controls; the Block grid stays empty until Bind sets its data
        /// source.
        /// </summary>
        public UserControlDocumentType() => this.InitializeComponent();

        /// <summary>
        /// Throws InvalidCastException unless the model is a DocumentType.
        /// </summary>
        public override void Bind(IValidatable model) => this.Bind((https___ezprava_net_xsd.DocumentType)model);

        /// <summary>
        /// A null model throws NullReferenceException at Model.AccessControl before anything is
        /// bound. The layout pass runs after both children are bound, and OnBound runs last.
        /// </summary>
        public void Bind(https___ezprava_net_xsd.DocumentType model)
        {
            this.Model = model;
            this.userControlAccessControl.Bind(this.Model.AccessControl);
            // The grid shows Model.Block itself. Rows removed from the grid and blocks added by
            // the dialog change that list.
            this.dataGridViewExBlock.DataSource = this.Model.Block;
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

#pragma warning disable 162, 219, 414, 1522
        /// <summary>
        /// Edit and double-click bind the first selected row's BlockType itself and ignore the
        /// dialog result, so whatever the dialog changes on that object is kept even if it is
        /// cancelled. Add binds a new BlockType whose __Parent is Model and appends it only when
        /// the dialog returns OK. Delete removes each selected row from the grid, asking
        /// BlockRemove first when it is set.
        /// </summary>
        public void InitializeComponent()
        {
            this.groupBoxAccessControl = new GroupBox();
            this.dataGridViewTextBoxColumnId = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKey = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnType = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPrevBlockHashes = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDocumentAction = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAccessControlAction = new DataGridViewTextBoxColumn();
            this.groupBoxBlock = new GroupBox();
            this.userControlAccessControl = new UserControlAccessControlType();
            this.dataGridViewExBlock = new Controls.DataGridViewEx();
            this.button = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();
            this.Controls.Add(this.groupBoxAccessControl);
            this.Controls.Add(this.groupBoxBlock);
            this.groupBoxAccessControl.Name = "groupBoxAccessControl";
            this.groupBoxAccessControl.Location = new System.Drawing.Point(5, 5);
            this.groupBoxAccessControl.Size = new System.Drawing.Size(648, 265);
            this.groupBoxAccessControl.Text = "AccessControl";
            this.groupBoxAccessControl.Padding = new Padding(2, 2, 2, 2);
            this.groupBoxAccessControl.Margin = new Padding(0, 0, 0, 0);
            this.groupBoxAccessControl.Controls.Add(this.userControlAccessControl);
            this.dataGridViewTextBoxColumnId.Name = "dataGridViewTextBoxColumnId";
            this.dataGridViewTextBoxColumnId.HeaderText = "Id";
            this.dataGridViewTextBoxColumnId.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumnKey.Name = "dataGridViewTextBoxColumnKey";
            this.dataGridViewTextBoxColumnKey.HeaderText = "Key";
            this.dataGridViewTextBoxColumnKey.DataPropertyName = "Key";
            this.dataGridViewTextBoxColumnType.Name = "dataGridViewTextBoxColumnType";
            this.dataGridViewTextBoxColumnType.HeaderText = "Type";
            this.dataGridViewTextBoxColumnType.DataPropertyName = "Type";
            this.dataGridViewTextBoxColumnPrevBlockHashes.Name = "dataGridViewTextBoxColumnPrevBlockHashes";
            this.dataGridViewTextBoxColumnPrevBlockHashes.HeaderText = "PrevBlockHashes";
            this.dataGridViewTextBoxColumnPrevBlockHashes.DataPropertyName = "PrevBlockHashes";
            this.dataGridViewTextBoxColumnDocumentAction.Name = "dataGridViewTextBoxColumnDocumentAction";
            this.dataGridViewTextBoxColumnDocumentAction.HeaderText = "DocumentAction";
            this.dataGridViewTextBoxColumnDocumentAction.DataPropertyName = "DocumentAction";
            this.dataGridViewTextBoxColumnAccessControlAction.Name = "dataGridViewTextBoxColumnAccessControlAction";
            this.dataGridViewTextBoxColumnAccessControlAction.HeaderText = "AccessControlAction";
            this.dataGridViewTextBoxColumnAccessControlAction.DataPropertyName = "AccessControlAction";
            this.groupBoxBlock.Name = "groupBoxBlock";
            this.groupBoxBlock.Location = new System.Drawing.Point(5, 270);
            this.groupBoxBlock.Size = new System.Drawing.Size(634, 217);
            this.groupBoxBlock.Text = "Block";
            this.groupBoxBlock.Padding = new Padding(2, 2, 2, 2);
            this.groupBoxBlock.Margin = new Padding(0, 0, 0, 0);
            this.groupBoxBlock.Controls.Add(this.dataGridViewExBlock);
            this.groupBoxBlock.Controls.Add(this.button);
            this.groupBoxBlock.Controls.Add(this.button2);
            this.groupBoxBlock.Controls.Add(this.button3);
            this.userControlAccessControl.Name = "userControlAccessControl";
            this.userControlAccessControl.Location = new System.Drawing.Point(2, 15);
            this.userControlAccessControl.Size = new System.Drawing.Size(644, 248);
            this.dataGridViewExBlock.Name = "dataGridViewExBlock";
            this.dataGridViewExBlock.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExBlock.Size = new System.Drawing.Size(550, 200);
            this.dataGridViewExBlock.AllowUserToAddRows = false;
            this.dataGridViewExBlock.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExBlock.AutoGenerateColumns = false;
            this.dataGridViewExBlock.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExBlock.DoubleClick += (o, e) =>
            {
                if (this.dataGridViewExBlock.SelectedRows.Count > 0)
                {
                    var lrow = (https___ezprava_net_xsd.BlockType)this.dataGridViewExBlock.SelectedRows[0].DataBoundItem;
                    var lcontrol = new UserControlBlockType { Profile = this.Profile, Ctx = this.Ctx };
                    lcontrol.Bind(lrow);
                    var lform = new Controls.FormDialog(lcontrol) { Text = "Block" };
                    lform.ShowDialog();
                }
            };
            this.dataGridViewExBlock.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnId, this.dataGridViewTextBoxColumnKey, this.dataGridViewTextBoxColumnType, this.dataGridViewTextBoxColumnPrevBlockHashes, this.dataGridViewTextBoxColumnDocumentAction, this.dataGridViewTextBoxColumnAccessControlAction });
            this.dataGridViewExBlock.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExBlock.Margin = new Padding(0, 0, 0, 0);
            this.button.Name = "button";
            this.button.Location = new System.Drawing.Point(552, 15);
            this.button.Size = new System.Drawing.Size(80, 21);
            this.button.Text = "Přidat";
            this.button.Click += (o, e) =>
            {
                if (BlockAdd is object) BlockAdd(this.Model);
                else
                {
                    var lcontrol = new UserControlBlockType { Profile = this.Profile, Ctx = this.Ctx };
                    lcontrol.Bind(new https___ezprava_net_xsd.BlockType { __Parent = this.Model });
                    var lform = new Controls.FormDialog(lcontrol) { Text = "Block" };
                    if (lform.ShowDialog() == DialogResult.OK) this.Model.Block.Add(lcontrol.Model);
                }
            };
            this.button.Padding = new Padding(0, 0, 0, 0);
            this.button.Margin = new Padding(0, 0, 0, 0);
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(552, 36);
            this.button2.Size = new System.Drawing.Size(80, 21);
            this.button2.Text = "Upravit";
            this.button2.Click += (o, e) =>
            {
                if (this.dataGridViewExBlock.SelectedRows.Count > 0)
                {
                    var lrow = (https___ezprava_net_xsd.BlockType)this.dataGridViewExBlock.SelectedRows[0].DataBoundItem;
                    var lcontrol = new UserControlBlockType { Profile = this.Profile, Ctx = this.Ctx };
                    lcontrol.Bind(lrow);
                    var lform = new Controls.FormDialog(lcontrol) { Text = "Block" };
                    lform.ShowDialog();
                }
            };
            this.button2.Padding = new Padding(0, 0, 0, 0);
            this.button2.Margin = new Padding(0, 0, 0, 0);
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(552, 57);
            this.button3.Size = new System.Drawing.Size(80, 21);
            this.button3.Text = "Smazat";
            this.button3.Click += async (o, e) =>
            {
                foreach (DataGridViewRow lrow in this.dataGridViewExBlock.SelectedRows.Cast<DataGridViewRow>())
                {
                    if (BlockRemove is object && !await BlockRemove(this.Model, (https___ezprava_net_xsd.BlockType)lrow.DataBoundItem)) break;
                    this.dataGridViewExBlock.Rows.Remove(lrow);
                }
            };
            this.button3.Padding = new Padding(0, 0, 0, 0);
            this.button3.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(658, 492);
            this.Name = "userControlDocumentType";
            this.Text = "userControlDocumentType";
            this.ResumeLayout(false);
        }
#pragma warning restore 162, 219, 414, 1522

        public override string ToString()
        {
            var lstrs = new[] { this.components + "", this.groupBoxAccessControl + "", this.dataGridViewTextBoxColumnKey + "", this.dataGridViewTextBoxColumnType + "", this.dataGridViewTextBoxColumnPrevBlockHashes + "", this.dataGridViewTextBoxColumnDocumentAction + "", this.dataGridViewTextBoxColumnAccessControlAction + "", this.groupBoxBlock + "", this.userControlAccessControl + "", this.dataGridViewExBlock + "", this.button + "", this.button2 + "", this.button3 + "" };
            // A null field concatenates to "", and those are dropped, so only set fields are
            // listed.
            return Util.LinqUtil.Join(lstrs.Where(o => o != ""), ", ");
        }
    }
}
