/*
 * A WinForms control that shows the _sequence_0 entries of an X509DataType model in a grid, with
 * buttons to add, edit and delete entries. The constructor builds the controls, so they exist
 * before BindExact wires the buttons and points the grid at Model._sequence_0. Edits open
 * UserControl_sequence_02 in a FormDialog that gets this control's Profile and Ctx. Add and delete
 * go to the static hooks instead when those are set.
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

namespace XmlDSig
{
    /// <summary>
    /// Lists the _sequence_0 entries of an X509DataType in a grid. Add, edit and delete act
    /// directly on Model._sequence_0.
    /// </summary>
    public class UserControlX509DataType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
        public GroupBox groupBox_sequence_0;
        public DataGridViewEx dataGridViewEx_sequence_0;
        public Button button;
        public Button button2;
        public Button button3;

        /// <summary>
        /// Static hook shared by every instance. When it is set, Add calls it instead of opening
        /// the built-in dialog.
        /// </summary>
        public static Action<http___www_w3_org_2000_09_xmldsig_.X509DataType> _sequence_0Add { get; set; }
        /// <summary>
        /// Static hook asked before each selected row is deleted. A false result stops the loop,
        /// and rows already removed stay removed.
        /// </summary>
        public static Func<http___www_w3_org_2000_09_xmldsig_.X509DataType, http___www_w3_org_2000_09_xmldsig_.X509DataType.__sequenceType_0, Task<bool>> _sequence_0Remove { get; set; }

        private http___www_w3_org_2000_09_xmldsig_.X509DataType _model;
        /// <summary>
        /// Keeps the Click handlers from being attached more than once across rebinds, which would
        /// make one click open several dialogs. The handlers read Model when clicked, so they
        /// always act on the most recently bound model.
        /// </summary>
        private bool _handlersAttached;
        public http___www_w3_org_2000_09_xmldsig_.X509DataType Model { get => _model; set => _model = value; }

        /// <summary>
        /// Null until the first bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile _profile;
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }

        public UserControlX509DataType() { InitializeComponent(); }

        /// <summary>
        /// A model of any other type makes the cast throw InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((http___www_w3_org_2000_09_xmldsig_.X509DataType)model); }

        public void BindExact(http___www_w3_org_2000_09_xmldsig_.X509DataType model)
        {
            // Binding the same model again is a no-op.
            if (Model == model) return;
            Model = model;
            if (!_handlersAttached)
            {
            _handlersAttached = true;
            // The new entry gets __Parent before it is edited. It joins the list only when the
            // dialog returns OK, so a cancelled entry is dropped.
            button.Click += (o, e) => { if (_sequence_0Add != null) _sequence_0Add(Model); else { var s = new UserControl_sequence_02 { Profile = Profile, Ctx = Ctx }; s.BindExact(new http___www_w3_org_2000_09_xmldsig_.X509DataType.__sequenceType_0 { __Parent = Model }); var fd = new FormDialog(s) { Text = "_sequence_0" }; if (fd.ShowDialog() == DialogResult.OK) Model._sequence_0.Add(s.Model); } };
            // The dialog edits the live row object, not a copy, and its result is ignored.
            button2.Click += (o, e) => { if (dataGridViewEx_sequence_0.SelectedRows.Count > 0) { var v = (http___www_w3_org_2000_09_xmldsig_.X509DataType.__sequenceType_0)dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem; var s = new UserControl_sequence_02 { Profile = Profile, Ctx = Ctx }; s.BindExact(v); var fd = new FormDialog(s) { Text = "_sequence_0" }; fd.ShowDialog(); } };
            // The hook is awaited row by row, so each deletion waits for the previous answer. With
            // no hook set, every selected row is removed without asking.
            button3.Click += async (o, e) => { foreach (DataGridViewRow v in dataGridViewEx_sequence_0.SelectedRows) { if (_sequence_0Remove != null) { var b = await _sequence_0Remove(Model, (http___www_w3_org_2000_09_xmldsig_.X509DataType.__sequenceType_0)v.DataBoundItem); if (!b) break; } dataGridViewEx_sequence_0.Rows.Remove(v); } };
            }
            // The grid binds to the model's own list, so list changes show up as rows.
            dataGridViewEx_sequence_0.DataSource = Model._sequence_0;

            // Runs on every bind with a different model, but not after the same-model early
            // return.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Builds a group box holding the grid and three buttons anchored to the right edge. The
        /// grid's single column shows each entry's _choice_0 property through DataPropertyName.
        /// Double-clicking the grid opens the same edit dialog as button2.
        /// </summary>
        public void InitializeComponent()
        {
            dataGridViewTextBoxColumn_choice_0 = new DataGridViewTextBoxColumn();
            groupBox_sequence_0 = new GroupBox();
            dataGridViewEx_sequence_0 = new DataGridViewEx();
            button = new Button();
            button2 = new Button();
            button3 = new Button();
            SuspendLayout();
            Controls.Add(groupBox_sequence_0);
            dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
            dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
            dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
            dataGridViewTextBoxColumn_choice_0.Width = 300;
            groupBox_sequence_0.Name = "groupBox_sequence_0";
            groupBox_sequence_0.Location = new System.Drawing.Point(5, 5);
            groupBox_sequence_0.Size = new System.Drawing.Size(634, 217);
            groupBox_sequence_0.Text = "_sequence_0";
            groupBox_sequence_0.Padding = new Padding(2, 2, 2, 2);
            groupBox_sequence_0.Margin = new Padding(0, 0, 0, 0);
            groupBox_sequence_0.Controls.Add(dataGridViewEx_sequence_0);
            groupBox_sequence_0.Controls.Add(button);
            groupBox_sequence_0.Controls.Add(button2);
            groupBox_sequence_0.Controls.Add(button3);
            dataGridViewEx_sequence_0.Name = "dataGridViewEx_sequence_0";
            dataGridViewEx_sequence_0.Location = new System.Drawing.Point(2, 15);
            dataGridViewEx_sequence_0.Size = new System.Drawing.Size(550, 200);
            dataGridViewEx_sequence_0.AllowUserToAddRows = false;
            dataGridViewEx_sequence_0.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewEx_sequence_0.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewEx_sequence_0.DoubleClick += (o, e) =>
            {
                if (dataGridViewEx_sequence_0.SelectedRows.Count > 0)
                {
                    var v = (http___www_w3_org_2000_09_xmldsig_.X509DataType.__sequenceType_0)dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem;
                    var s = new UserControl_sequence_02 { Profile = Profile, Ctx = Ctx };
                    s.BindExact(v);
                    var fd = new FormDialog(s) { Text = "_sequence_0" };
                    fd.ShowDialog();
                }
            };
            dataGridViewEx_sequence_0.Columns.AddRange(dataGridViewTextBoxColumn_choice_0);
            dataGridViewEx_sequence_0.Padding = new Padding(0, 0, 0, 0);
            dataGridViewEx_sequence_0.Margin = new Padding(0, 0, 0, 0);
            button.Name = "button";
            button.Location = new System.Drawing.Point(552, 15);
            button.Size = new System.Drawing.Size(80, 21);
            button.Text = "Přidat";
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.Padding = new Padding(0, 0, 0, 0);
            button.Margin = new Padding(0, 0, 0, 0);
            button2.Name = "button2";
            button2.Location = new System.Drawing.Point(552, 36);
            button2.Size = new System.Drawing.Size(80, 21);
            button2.Text = "Upravit";
            button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button2.Padding = new Padding(0, 0, 0, 0);
            button2.Margin = new Padding(0, 0, 0, 0);
            button3.Name = "button3";
            button3.Location = new System.Drawing.Point(552, 57);
            button3.Size = new System.Drawing.Size(80, 21);
            button3.Text = "Smazat";
            button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button3.Padding = new Padding(0, 0, 0, 0);
            button3.Margin = new Padding(0, 0, 0, 0);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(644, 227);
            Name = "userControlX509DataType";
            Text = "userControlX509DataType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Null controls become "" and are filtered out of the joined text.
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join(new[] {
                components + "",
                dataGridViewTextBoxColumn_choice_0 + "",
                groupBox_sequence_0 + "",
                dataGridViewEx_sequence_0 + "",
                button + "",
                button2 + "",
                button3 + "",
            }.Where(o => o != ""), ", ");
        }
    }
}
