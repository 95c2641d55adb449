/*
 * Edits the _sequence_0 list of a SPKIDataType model in a WinForms control. A grid shows each
 * item's SPKISexp and any values, and three buttons add, edit and delete items. Add and edit open
 * a UserControl_sequence_04 inside a FormDialog, passing on this control's Profile and Ctx.
 * Double-clicking a row opens the same edit dialog. Static hooks can take over adding and removing
 * for every instance. The constructor builds the controls first, and BindExact then wires the
 * buttons and points the grid at the model's list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Threading.Tasks;

namespace XmlDSig {
    
    public class UserControlSPKIDataType : UserControlBaseWithCtx<Ctx> {
    
        public System.ComponentModel.IContainer components;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSPKISexp;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAny;
        
        #region _sequence_0
        public System.Windows.Forms.GroupBox groupBox_sequence_0;
        public DataGridViewEx dataGridViewEx_sequence_0;
        public System.Windows.Forms.Button button;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        
        /// <summary>
        /// Static, so one hook serves every instance of this control. When set, it replaces the add
        /// dialog entirely and must add the new item to the model's list itself.
        /// </summary>
        public static Action<SPKIDataType> _sequence_0Add { get; set; }
        /// <summary>
        /// Static like the add hook. Returning true removes the row; false stops the whole delete
        /// batch, leaving the remaining selected rows in place.
        /// </summary>
        public static Func<SPKIDataType, SPKIDataType.__sequenceType_0, Task<bool>> _sequence_0Remove {get; set;}
        #endregion
        
        public SPKIDataType Model { get; set; }
        /// <summary>
        /// Keeps the button handlers from being attached twice when the control is bound again to a
        /// different model. The handlers read this.Model when clicked, so they act on the latest
        /// bound model.
        /// </summary>
        private bool _sequence_0Wired;
        /// <summary>
        /// Validation goes to the bound model, so it returns null until the first bind.
        /// </summary>
        public override IValidatable Validatable {
            get {
                return this.Model;
            }
        }
        public override ValidationProfile Profile { get; set; }
        
        public UserControlSPKIDataType() {
            this.InitializeComponent();
        }
        
        public override void Bind(IValidatable model) {
            // Throws InvalidCastException if the model is not a SPKIDataType.
            this.BindExact((SPKIDataType)model);
        }
        
        public void BindExact(SPKIDataType model) {
            // Handlers are attached on the first bind only, and rebinding the same model returns early.
            if (this.Model == model) { return; }
            this.Model = model;
            
            #region _sequence_0
            if (!this._sequence_0Wired) {
            this._sequence_0Wired = true;
            this.button.Click += (o, e) => {
                // With the hook set, no dialog opens and nothing is added here.
                if (_sequence_0Add != null) { _sequence_0Add(this.Model); }
                else {
                    // __Parent is set before binding, so the new item already refers to this model
                    // while it is being edited.
                    var c = new UserControl_sequence_04 { Profile = this.Profile, Ctx = this.Ctx }.Self(s => s.BindExact(new SPKIDataType.__sequenceType_0 { __Parent = this.Model }));
                    var f = new FormDialog(c) { Text = "_sequence_0" };
                    var dr = f.ShowDialog();
                    // Cancelling the dialog discards the new item.
                    if (dr == DialogResult.OK) { this.Model._sequence_0.Add(c.Model); }
                }
            };
            this.button2.Click += (o, e) => {
                if (this.dataGridViewEx_sequence_0.SelectedRows.Count > 0) {
                // Only the first selected row is opened, even when several are selected. The
                // dialog is bound to that row's own list item.
                var m = (SPKIDataType.__sequenceType_0)this.dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem;
                    var c = new UserControl_sequence_04 { Profile = this.Profile, Ctx = this.Ctx }.Self(s => s.BindExact(m));
                    var f = new FormDialog(c) { Text = "_sequence_0" };
                    // The dialog result is not checked here.
                    f.ShowDialog();
                }
            };
            this.button3.Click += async(o, e) => {
                foreach (DataGridViewRow r in this.dataGridViewEx_sequence_0.SelectedRows.Cast<DataGridViewRow>()) {
                    // Rows are taken in SelectedRows order. With a hook, each row's task is
                    // awaited before the next row is handled, so one refusal stops the rest.
                    bool ok;
                    if (_sequence_0Remove != null) {
                        ok = await _sequence_0Remove(this.Model, (SPKIDataType.__sequenceType_0)r.DataBoundItem);
                        if (ok) {
                            this.dataGridViewEx_sequence_0.Rows.Remove(r);
                        } else {
                            break;
                        }
                    } else {
                        this.dataGridViewEx_sequence_0.Rows.Remove(r);
                    }
                }
            };
            }
            // Runs on every bind that changes the model, so the grid always shows the current
            // model's list.
            this.dataGridViewEx_sequence_0.DataSource = this.Model._sequence_0;
            #endregion
            
            VerticalFlowLayout.DoLayout(this);
            // Layout and the bound notification follow the data source change, so they see the new
            // rows.
            this.OnBound();
        }
        
        /// <summary>
        /// Builds two grid columns bound through DataPropertyName to the item properties SPKISexp
        /// and any. It then adds the group box holding the grid and three 80x21 buttons on its
        /// right, stacked at y = 15, 36 and 57. Each button sits directly below the previous one.
        /// </summary>
        public void InitializeComponent() {
            this.dataGridViewTextBoxColumnSPKISexp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            
            // dataGridViewTextBoxColumnSPKISexp
            this.dataGridViewTextBoxColumnSPKISexp.Name = "dataGridViewTextBoxColumnSPKISexp";
            this.dataGridViewTextBoxColumnSPKISexp.HeaderText = "SPKISexp";
            this.dataGridViewTextBoxColumnSPKISexp.DataPropertyName = "SPKISexp";
            // dataGridViewTextBoxColumnAny
            this.dataGridViewTextBoxColumnAny.Name = "dataGridViewTextBoxColumnAny";
            this.dataGridViewTextBoxColumnAny.HeaderText = "any";
            this.dataGridViewTextBoxColumnAny.DataPropertyName = "any";
                
            // groupBox_sequence_0
            this.groupBox_sequence_0 = new System.Windows.Forms.GroupBox();
            this.dataGridViewEx_sequence_0 = new DataGridViewEx();
            this.button = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            
            this.groupBox_sequence_0.Name = "groupBox_sequence_0";
            this.groupBox_sequence_0.Location = new System.Drawing.Point(5, 5);
            this.groupBox_sequence_0.Size = new System.Drawing.Size(634, 217);
            this.groupBox_sequence_0.Text = "_sequence_0";
            this.groupBox_sequence_0.Padding = new Padding(2);
            this.groupBox_sequence_0.Margin = new Padding(0);
            this.groupBox_sequence_0.Controls.Add(this.dataGridViewEx_sequence_0);
            this.groupBox_sequence_0.Controls.Add(this.button);
            this.groupBox_sequence_0.Controls.Add(this.button2);
            this.groupBox_sequence_0.Controls.Add(this.button3);
            this.Controls.Add(this.groupBox_sequence_0);
            
            // dataGridViewEx_sequence_0
            this.dataGridViewEx_sequence_0.Name = "dataGridViewEx_sequence_0";
            this.dataGridViewEx_sequence_0.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewEx_sequence_0.Size = new System.Drawing.Size(550, 200);
            this.dataGridViewEx_sequence_0.AllowUserToAddRows = false;
            this.dataGridViewEx_sequence_0.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewEx_sequence_0.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx_sequence_0.DoubleClick += (o, e) => {
                if (this.dataGridViewEx_sequence_0.SelectedRows.Count > 0) {
                var m = (SPKIDataType.__sequenceType_0)this.dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem;
                    var c = new UserControl_sequence_04 { Profile = this.Profile, Ctx = this.Ctx }.Self(s => s.BindExact(m));
                    var f = new FormDialog(c) { Text = "_sequence_0" };
                    f.ShowDialog();
                }
            };
            this.dataGridViewEx_sequence_0.Columns.AddRange(new DataGridViewColumn[] {
                dataGridViewTextBoxColumnSPKISexp,
                dataGridViewTextBoxColumnAny,
            });
            this.dataGridViewEx_sequence_0.Padding = new Padding(0);
            this.dataGridViewEx_sequence_0.Margin = new Padding(0);
            
            // button
            this.button.Name = "button";
            this.button.Location = new System.Drawing.Point(552, 15);
            this.button.Size = new System.Drawing.Size(80, 21);
            this.button.Text = "Přidat";
            this.button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button.Padding = new Padding(0);
            this.button.Margin = new Padding(0);
            // button2
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(552, 36);
            this.button2.Size = new System.Drawing.Size(80, 21);
            this.button2.Text = "Upravit";
            this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2.Padding = new Padding(0);
            this.button2.Margin = new Padding(0);
            // button3
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(552, 57);
            this.button3.Size = new System.Drawing.Size(80, 21);
            this.button3.Text = "Smazat";
            this.button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3.Padding = new Padding(0);
            this.button3.Margin = new Padding(0);
            
            // userControlSPKIDataType
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5);
            this.Margin = new Padding(0);
            this.ClientSize = new System.Drawing.Size(644, 227);
            this.Name = "userControlSPKIDataType";
            this.Text = "userControlSPKIDataType";
            this.ResumeLayout(false);
        }
    
        public override string ToString() {
            // Each designer member's own text is listed in field order, comma-separated.
            var s = new string[] { this.components + "", this.dataGridViewTextBoxColumnSPKISexp + "", this.dataGridViewTextBoxColumnAny + "", this.groupBox_sequence_0 + "", this.dataGridViewEx_sequence_0 + "", this.button + "", this.button2 + "", this.button3 + "", };
            // A null member concatenates to "", so it is dropped from the list.
            return s.Where(o => (o != "")).Join(", ");
        }
        
    }
    
}
