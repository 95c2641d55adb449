/*
 * Edits a list of XML signature transforms in a Windows Forms grid with add, edit and delete
 * buttons. BindExact stores the model, hooks up the button handlers, and points the grid at the
 * model's own Transform list. Add and edit open a UserControlTransform in a FormDialog that shares
 * this control's Profile and Ctx. InitializeComponent must run before any bind, because the
 * handlers and the data source use the controls it creates.
 */
using obvaRel.Util;
using System;
using System.Linq;

namespace XmlDSig
{

    public class UserControlTransforms : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// When set, this replaces the built-in add dialog entirely and receives the bound model.
        /// It is static, so it applies to every instance.
        /// </summary>
        public static System.Action<http___www_w3_org_2000_09_xmldsig_.TransformsType> TransformAdd { get; set; } = null;
        /// <summary>
        /// Called once per selected row on delete. The row is removed only when the returned task
        /// yields true. When null, every selected row is removed.
        /// </summary>
        public static System.Func<http___www_w3_org_2000_09_xmldsig_.TransformsType, http___www_w3_org_2000_09_xmldsig_.Transform, System.Threading.Tasks.Task<bool>> TransformRemove { get; set; } = null;

        public UserControlTransforms()
        {
            // Must come first, since BindExact subscribes to the buttons and sets the grid's data
            // source, and both need these controls to exist.
            InitializeComponent();
        }

        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlgorithm;
        public System.Windows.Forms.GroupBox groupBoxTransform;
        public obvaRel.Controls.DataGridViewEx dataGridViewExTransform;
        public System.Windows.Forms.Button button;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;

        /// <summary>
        /// This is null until a non-null model is bound. Because BindExact compares against it, a
        /// first bind with null returns at once and leaves the grid unbound.
        /// </summary>
        public XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transforms Model { get; set; } = null;
        /// <summary>
        /// Validation sees whatever model is bound at the time, and null before any bind.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get => Model; }

        obvaRel.Xsd.ValidationProfile profile = null;
        /// <summary>
        /// This is set on the first bind that gets past the equality check. Later binds of a
        /// different model skip subscription but still reset the grid's data source.
        /// </summary>
        bool handlersSubscribed = false;
        public override obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            // The cast throws InvalidCastException for any other IValidatable type.
            BindExact(((XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transforms)model));
        }

        public void BindExact(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transforms model)
        {
            // Rebinding the same model does nothing, so no handlers are subscribed a second time
            // for it.
            if (Model == model) return;
            Model = model;
            // The handlers read Model when clicked, so they are subscribed only on the first bind.
            if (!handlersSubscribed) {
            handlersSubscribed = true;

            button.Click += (o, e) => {
                if (TransformAdd != null)
                    TransformAdd(Model);
                else {
                    // Model is read at click time, so after a rebind to another list, new
                    // transforms go to the current model.
                    var uc = new UserControlTransform() { Profile = Profile, Ctx = Ctx };
                    // The new transform gets its parent before the dialog opens. It joins the list
                    // only on OK; a cancelled one is discarded.
                    uc.BindExact(new XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform() { __Parent = Model });
                    var f = new obvaRel.Controls.FormDialog(uc) { Text = "ds:Transform" };
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.Transform.Add(uc.Model);
                }
            };
            button2.Click += (o, e) => {
                if (dataGridViewExTransform.SelectedRows.Count > 0) {
                    // Only the first selected row is opened, even when several rows are selected.
                    var model1 = (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform)dataGridViewExTransform.SelectedRows[0].DataBoundItem;
                    var uc = new UserControlTransform() { Profile = Profile, Ctx = Ctx };
                    uc.BindExact(model1);
                    var f = new obvaRel.Controls.FormDialog(uc) { Text = "ds:Transform" };
                    // The dialog result is not checked here.
                    f.ShowDialog();
                }
            };
            // Each approval is awaited before the next row is considered, so prompts for multiple
            // rows appear one at a time.
            button3.Click += async (o, e) => {
                foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExTransform.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    if (TransformRemove == null || await TransformRemove(Model, (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform)row.DataBoundItem))
                        dataGridViewExTransform.Rows.Remove(row);
            };
            }

            // The grid shows the model's own list.
            dataGridViewExTransform.DataSource = Model.Transform;
            // Layout is redone after the data source changes, so the control fits the newly bound
            // content.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Runs last, after the model, handlers and grid are all in place.
            OnBound();
        }

        /// <summary>
        /// Builds a group box with the grid on the left and three buttons stacked 21 pixels apart
        /// at x 552 (y 15, 36, 57). The grid is anchored on all sides and grows with the box, while
        /// the buttons stay pinned top-right. The two columns read properties named _choice_0 and
        /// Algorithm from each bound item.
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
            this.Controls.Add(this.groupBoxTransform);
            // 
            // dataGridViewTextBoxColumn_choice_0
            // 
            this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
            this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
            // 
            // dataGridViewTextBoxColumnAlgorithm
            // 
            this.dataGridViewTextBoxColumnAlgorithm.Name = "dataGridViewTextBoxColumnAlgorithm";
            this.dataGridViewTextBoxColumnAlgorithm.HeaderText = "Algorithm";
            this.dataGridViewTextBoxColumnAlgorithm.DataPropertyName = "Algorithm";
            // 
            // groupBoxTransform
            // 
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
            // 
            // dataGridViewExTransform
            // 
            this.dataGridViewExTransform.Name = "dataGridViewExTransform";
            this.dataGridViewExTransform.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExTransform.Size = new System.Drawing.Size(550, 200);
            this.dataGridViewExTransform.AllowUserToAddRows = false;
            this.dataGridViewExTransform.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExTransform.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExTransform.DoubleClick += (o, e) => {
                if (dataGridViewExTransform.SelectedRows.Count > 0) {
                    var model1 = (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transform)dataGridViewExTransform.SelectedRows[0].DataBoundItem;
                    var uc = new UserControlTransform() { Profile = Profile, Ctx = Ctx };
                    uc.BindExact(model1);
                    var f = new obvaRel.Controls.FormDialog(uc) { Text = "ds:Transform" };
                    f.ShowDialog();
                }
            };
            this.dataGridViewExTransform.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn_choice_0, this.dataGridViewTextBoxColumnAlgorithm });
            this.dataGridViewExTransform.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExTransform.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button
            // 
            this.button.Name = "button";
            this.button.Location = new System.Drawing.Point(552, 15);
            this.button.Size = new System.Drawing.Size(80, 21);
            this.button.Text = "Přidat";
            this.button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button2
            // 
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(552, 36);
            this.button2.Size = new System.Drawing.Size(80, 21);
            this.button2.Text = "Upravit";
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // button3
            // 
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(552, 57);
            this.button3.Size = new System.Drawing.Size(80, 21);
            this.button3.Text = "Smazat";
            this.button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlTransforms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(644, 227);
            this.Name = "userControlTransforms";
            this.Text = "userControlTransforms";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Null fields become empty strings, which the filter drops, so the joined text has no
        /// empty slots between commas.
        /// </summary>
        public override string ToString() => new string[]{ components?.ToString() ?? "", dataGridViewTextBoxColumn_choice_0?.ToString() ?? "", dataGridViewTextBoxColumnAlgorithm?.ToString() ?? "", groupBoxTransform?.ToString() ?? "", dataGridViewExTransform?.ToString() ?? "", button?.ToString() ?? "", button2?.ToString() ?? "", button3?.ToString() ?? "" }.Where((string o) => o != "").Join(", ");
    }
}
