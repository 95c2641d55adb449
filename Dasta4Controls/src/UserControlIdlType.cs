/*
 * Edits an idlType model whose idlp list is shown in a grid that lives only inside a modal dialog.
 * Clicking the link label moves the grid into a UserControlDataGridView host whose add, edit and
 * delete buttons act on the list. Add and edit open a UserControlIdlpType in a nested dialog that
 * shares this control's Profile and Ctx. The label shows the list's item count and updates on
 * ListChanged. InitializeComponent must run first, because BindExact uses the label and grid it
 * creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;

namespace Dasta4
{
    public class UserControlIdlType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyst;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnHod;
        public DataGridViewEx dataGridViewExIdlp;
        public static Action<idlType> idlpAdd { get; set; }
        public static Func<idlType, idlpType, Task<bool>> idlpRemove { get; set; }

        public idlType Model { get; set; }
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }
        public override ValidationProfile Profile { get; set; }
        public UserControlIdlType()
        {
            InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            BindExact((idlType)model);
        }
        public void BindExact(idlType model)
        {
            // Binding the same instance again returns at once, so the handlers below are not
            // attached twice for it.
            if (Model == model) return;
            Model = model;

            // idlp
            linkLabelEx.Click += (o2, e2) =>
            {
                // Each label click builds a new host control and dialog around the grid.
                var userControl = new UserControlDataGridView()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                };
                // Only the first selected row is edited; with no selection nothing opens.
                Action edit = () =>
                {
                    if (dataGridViewExIdlp.SelectedRows.Count > 0)
                    {
                        var idlp = (idlpType)dataGridViewExIdlp.SelectedRows[0].DataBoundItem;
                        var userControlIdlpType = new UserControlIdlpType()
                        {
                            Profile = Profile,
                            Ctx = Ctx
                        };
                        userControlIdlpType.BindExact(idlp);
                        var dg = new FormDialog(userControlIdlpType)
                        {
                            Text = "položka identifikace"
                        };
                        dg.ShowDialog();
                    }
                };
                // The handler is kept in a variable so it can be detached once the dialog closes;
                // otherwise each label click would stack another double-click handler.
                EventHandler editOnDoubleClick = (o, e) => edit();
                dataGridViewExIdlp.DoubleClick += editOnDoubleClick;
                userControl.ButtonEdit.Click += (o, e) => edit();

                userControl.ButtonAdd.Click += (o, e) =>
                {
                    var userControlIdlpType = new UserControlIdlpType()
                    {
                        Profile = Profile,
                        Ctx = Ctx
                    };
                    // The new item gets Model as its parent before binding, but it joins the list
                    // only if the dialog returns OK, so a cancel discards it.
                    userControlIdlpType.BindExact(new idlpType() { __Parent = Model });
                    var dg = new FormDialog(userControlIdlpType)
                    {
                        Text = "položka identifikace"
                    };
                    if (dg.ShowDialog() == DialogResult.OK) Model.idlp.Add(userControlIdlpType.Model);
                };
                userControl.ButtonDelete.Click += (o, e) =>
                {
                    foreach (DataGridViewRow dataGridViewRow in dataGridViewExIdlp.SelectedRows)
                    {
                        dataGridViewExIdlp.Rows.Remove(dataGridViewRow);
                    }
                };
                // Adding the grid to the host panel reparents it, since a WinForms control has a
                // single parent.
                dataGridViewExIdlp.Dock = System.Windows.Forms.DockStyle.Fill;
                userControl.PanelDgv.Controls.Add(dataGridViewExIdlp);
                var f = new FormDialog(userControl)
                {
                    Text = "položka identifikace"
                };

                f.ShowDialog();
                dataGridViewExIdlp.DoubleClick -= editOnDoubleClick;
            };
            dataGridViewExIdlp.DataSource = Model.idlp;
            // For example, three items give "idlp (3)", and an empty list gives just "idlp".
            linkLabelEx.Text = "idlp" + (Model.idlp.Any() ? $" ({Model.idlp.Count()})" : "");
            Model.idlp.ListChanged += (o, e) => linkLabelEx.Text = "idlp" + (Model.idlp.Any() ? $" ({Model.idlp.Count()})" : "");

            model.PropertyChanged += (o, e) =>
            {
            };

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        /// <summary>
        /// Only the label is added to this control, which keeps the grid out of the inline layout.
        /// The grid's columns bind to the typ, vyst and hod properties by DataPropertyName.
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnVyst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnHod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewExIdlp = new DataGridViewEx();
            this.SuspendLayout();
            this.Controls.Add(this.linkLabelEx);
            //
            // linkLabelEx
            //
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new Point(5, 5);
            this.linkLabelEx.Size = new Size(300, 21);
            this.linkLabelEx.Text = "položka identifikace";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            //
            // dataGridViewTextBoxColumnTyp
            //
            this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
            this.dataGridViewTextBoxColumnTyp.HeaderText = "typ identifikátoru";
            this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
            //
            // dataGridViewTextBoxColumnVyst
            //
            this.dataGridViewTextBoxColumnVyst.Name = "dataGridViewTextBoxColumnVyst";
            this.dataGridViewTextBoxColumnVyst.HeaderText = "autorita";
            this.dataGridViewTextBoxColumnVyst.DataPropertyName = "vyst";
            //
            // dataGridViewTextBoxColumnHod
            //
            this.dataGridViewTextBoxColumnHod.Name = "dataGridViewTextBoxColumnHod";
            this.dataGridViewTextBoxColumnHod.HeaderText = "hodnota";
            this.dataGridViewTextBoxColumnHod.DataPropertyName = "hod";
            //
            // dataGridViewExIdlp
            //
            this.dataGridViewExIdlp.Name = "dataGridViewExIdlp";
            this.dataGridViewExIdlp.Location = new Point(5, 26);
            this.dataGridViewExIdlp.Size = new Size(550, 0);
            this.dataGridViewExIdlp.AllowUserToAddRows = false;
            this.dataGridViewExIdlp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.dataGridViewExIdlp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExIdlp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExIdlp.InitDragDropSupport();
            this.dataGridViewExIdlp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                this.dataGridViewTextBoxColumnTyp,
                this.dataGridViewTextBoxColumnVyst,
                this.dataGridViewTextBoxColumnHod,
            });
            this.dataGridViewExIdlp.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExIdlp.Margin = new Padding(0, 0, 0, 0);
            //
            // userControlIdlType
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new Size(560, 31);
            this.Name = "userControlIdlType";
            this.Text = "userControlIdlType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Concatenating with "" turns a null field into an empty string, which the filter then
        /// drops from the comma-joined result.
        /// </summary>
        public override string ToString()
        {
            var a = new []
            {
                components + "",
                linkLabelEx + "",
                dataGridViewTextBoxColumnTyp + "",
                dataGridViewTextBoxColumnVyst + "",
                dataGridViewTextBoxColumnHod + "",
                dataGridViewExIdlp + "",
            }.Where(o => o != "");
            return obvaRel.Util.LinqUtil.Join(a, ", ");
        }
    }
}
