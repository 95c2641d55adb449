/*
 * Shows a TransformsType's list of Transform entries in a grid and lets the user add, edit and
 * delete them through dialogs. InitializeComponent must run first, because BindExact attaches
 * handlers to the controls it creates. BindExact then stores the model, wires the three buttons,
 * binds the grid to Model.Transform, lays out the control and calls OnBound. The static
 * TransformAdd and TransformRemove hooks can take over adding and deleting. Editing, by button2 or
 * a double click on the grid, always opens a UserControlTransform in a FormDialog with this
 * control's Profile and Ctx.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
namespace XmlDSig
{
    public class UserControlTransformsType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>Required designer variable.</summary>
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlgorithm;
        public System.Windows.Forms.GroupBox groupBoxTransform;
        public DataGridViewEx dataGridViewExTransform;
        public System.Windows.Forms.Button button;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        /// <summary>
        /// Both hooks are static, so setting one affects every instance of this control.
        /// </summary>
        public static Action<TransformsType> TransformAdd { get; set; }
        /// <summary>
        /// Called once per selected row; a true result lets that row be removed.
        /// </summary>
        public static Func<TransformsType, Transform, Task<bool>> TransformRemove { get; set; }
        public TransformsType Model { get; set; }
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }
        public UserControlTransformsType() { InitializeComponent(); }
        /// <summary>
        /// The cast goes through object, so any IValidatable compiles, but one that is not a
        /// TransformsType throws InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable @model) { BindExact((TransformsType)(object)@model); }
        /// <summary>
        /// The model must be non-null unless it equals the current Model, since Model.Transform is
        /// read at the end.
        /// </summary>
        public void BindExact(TransformsType model)
        {
            // Returning early on the same model keeps a repeated bind from adding a second set of
            // click handlers.
            if (Model == model) return;
            Model = model;
            button.Click += (o, e) =>
           {
                    // When the add hook is set, it replaces the dialog entirely.
                    if (TransformAdd != null) TransformAdd(Model);
               else
                    {
                        var userControl = new UserControlTransform { Profile = Profile, Ctx = Ctx };
                        // The new entry gets its parent before editing, and it is added only when
                        // the dialog returns OK.
                        userControl.BindExact(new Transform { __Parent = Model });
                        var d = new FormDialog(userControl) { Text = "ds:Transform" };
                        // A cancelled dialog discards the new entry; the list used is whatever
                        // Model holds at click time.
                        if (d.ShowDialog() == DialogResult.OK) Model.Transform.Add(userControl.Model);
                    }
           };
            button2.Click += (o, e) =>
            {
                if (dataGridViewExTransform.SelectedRows.Count > 0)
                {
                    // Only the first selected row is edited, and the dialog is bound to that same
                    // Transform object with its result ignored.
                    var r = (Transform)dataGridViewExTransform.SelectedRows[0].DataBoundItem;
                    var userControl = new UserControlTransform { Profile = Profile, Ctx = Ctx };
                    userControl.BindExact(r);
                    var d = new FormDialog(userControl) { Text = "ds:Transform" };
                    d.ShowDialog();
                }
            };
            // Each hook call is awaited before the next row is checked.
            button3.Click += async (o, e) =>
            {
                foreach (DataGridViewRow r in dataGridViewExTransform.SelectedRows.Cast<DataGridViewRow>())
                {
                    // With no remove hook every selected row is deleted. A false answer stops the
                    // loop, so the rows after it stay.
                    if (TransformRemove == null || await TransformRemove(Model, (Transform)r.DataBoundItem))
                        dataGridViewExTransform.Rows.Remove(r);
                    else
                        break;
                }
            };
            dataGridViewExTransform.DataSource = Model.Transform;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        /// <summary>
        /// The buttons stack at 21-pixel steps (y = 15, 36, 57) to the right of the 550-pixel-wide
        /// grid, and the grid's double-click handler repeats the edit button's steps.
        /// </summary>
        public void InitializeComponent()
        {
            this.dataGridViewTextBoxColumn_choice_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAlgorithm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxTransform = new System.Windows.Forms.GroupBox();
            this.dataGridViewExTransform = new obvaRel.Controls.DataGridViewEx();
            this.button = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.Controls.Add(groupBoxTransform);
            this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
            this.dataGridViewTextBoxColumnAlgorithm.Name = "dataGridViewTextBoxColumnAlgorithm";
            this.dataGridViewTextBoxColumnAlgorithm.HeaderText = "Algorithm";
            this.dataGridViewTextBoxColumnAlgorithm.DataPropertyName = "Algorithm";
            this.groupBoxTransform.Name = "groupBoxTransform";
            this.groupBoxTransform.Location = new System.Drawing.Point(5, 5);
            this.groupBoxTransform.Size = new System.Drawing.Size(634, 217);
            this.groupBoxTransform.Text = "ds:Transform";
            this.groupBoxTransform.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxTransform.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBoxTransform.Controls.Add(this.dataGridViewExTransform);
            this.groupBoxTransform.Controls.Add(this.button);
            this.groupBoxTransform.Controls.Add(this.button2);
            this.groupBoxTransform.Controls.Add(this.button3);
            this.dataGridViewExTransform.Name = "dataGridViewExTransform";
            this.dataGridViewExTransform.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExTransform.Size = new System.Drawing.Size(550, 200);
            this.dataGridViewExTransform.AllowUserToAddRows = false;
            this.dataGridViewExTransform.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExTransform.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExTransform.DoubleClick += (o, e) =>
            {
                if (dataGridViewExTransform.SelectedRows.Count > 0)
                {
                    var r = (Transform)dataGridViewExTransform.SelectedRows[0].DataBoundItem;
                    var userControl = new UserControlTransform { Profile = Profile, Ctx = Ctx };
                    userControl.BindExact(r);
                    var d = new FormDialog(userControl) { Text = "ds:Transform" };
                    d.ShowDialog();
                }
            };
            this.dataGridViewExTransform.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn_choice_0, dataGridViewTextBoxColumnAlgorithm });
            this.dataGridViewExTransform.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExTransform.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button.Name = "button";
            this.button.Location = new System.Drawing.Point(552, 15);
            this.button.Size = new System.Drawing.Size(80, 21);
            this.button.Text = "Přidat";
            this.button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(552, 36);
            this.button2.Size = new System.Drawing.Size(80, 21);
            this.button2.Text = "Upravit";
            this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(552, 57);
            this.button3.Size = new System.Drawing.Size(80, 21);
            this.button3.Text = "Smazat";
            this.button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(644, 227);
            this.Name = "userControlTransformsType";
            this.Text = "userControlTransformsType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Returns the string forms of the component and control fields, joined by ", ".
        /// </summary>
        public override string ToString()
        {
            var s = new string[] {
				components + "",
				dataGridViewTextBoxColumn_choice_0 + "",
				dataGridViewTextBoxColumnAlgorithm + "",
				groupBoxTransform + "",
				dataGridViewExTransform + "",
				button + "",
				button2 + "",
				button3 + "",
			};
            // Null fields turn into empty strings through the + "" above and are dropped here.
            return s.Where(o => o != "").Join(", ");
        }
    }
}
