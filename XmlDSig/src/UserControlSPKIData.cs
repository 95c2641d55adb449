/*
 * Shows the _sequence_0 list of an SPKIData model in a grid and lets the user add, edit and remove
 * its entries, each edited in a dialog that hosts UserControl_sequence_04. The constructor builds
 * the controls, and BindExact must then be called to set the model. BindExact attaches the button
 * handlers once, binds the grid to the list, runs the layout and calls OnBound. The static hooks
 * let outside code take over adding and removing for every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Security;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace XmlDSig {
public class UserControlSPKIData : UserControlBaseWithCtx<Ctx>
{
    public     System.ComponentModel.IContainer components;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSPKISexp;
            public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAny;
            
            public System.Windows.Forms.GroupBox groupBox_sequence_0;
        public obvaRel.Controls.DataGridViewEx dataGridViewEx_sequence_0;
        public System.Windows.Forms.Button button;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;




/// <summary>
/// These hooks are static, so every instance of this panel shares them. A set add hook replaces the
/// dialog entirely.
/// </summary>
public static Action<XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIDataType> _sequence_0Add { get; set; }
/// <summary>
/// Awaited once for each selected row before that row is removed; true lets the removal go ahead.
/// </summary>
public static Func<XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIDataType, XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIDataType.__sequenceType_0, System.Threading.Tasks.Task<Boolean>> _sequence_0Remove { get; set; }
   XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIData _Model;
    /// <summary>
    /// Stays true for the life of the instance, so rebinding to another model keeps the first
    /// handlers. They read Model when clicked, so they act on the model bound most recently.
    /// </summary>
    bool _handlersAttached;
    public XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIData Model { get => _Model; set => _Model = value; }
    /// <summary>
    /// Null until the first bind.
    /// </summary>
    public override IValidatable Validatable
    {
        get { return Model; }
    }

    ValidationProfile _Profile;
    public override ValidationProfile Profile { get => _Profile; set => _Profile = value; }
	public UserControlSPKIData() : base()
	{
		InitializeComponent();
	}

        /// <summary>
        /// A model of any other type fails the cast and throws before anything is bound.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIData)model); }
    
        public void BindExact(XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIData model)
        {
            // Binding the same model again returns here, so the click handlers below are not
            // attached a second time for it.
            if (Model == model) return;
            Model = model;
            if (!_handlersAttached)
            {
            _handlersAttached = true;
            button.Click += (o, e) =>
            {
                if (_sequence_0Add != null) _sequence_0Add(Model);
                else
                {
                    var sub = new UserControl_sequence_04 { Profile = Profile, Ctx = Ctx };
                    // The new entry gets its parent before editing. It joins the list only if the
                    // dialog returns OK, so a cancel discards it.
                    sub.BindExact(new XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIDataType.__sequenceType_0 { __Parent = Model });
                    var dlg = new FormDialog(sub) { Text = "_sequence_0" };
                    if (dlg.ShowDialog() == DialogResult.OK) Model._sequence_0.Add(sub.Model);
                }
            };
            button2.Click += (o, e) =>
            {
                if (dataGridViewEx_sequence_0.SelectedRows.Count > 0)
                {
                    // Only the first selected row opens in the dialog, even when several rows are
                    // selected.
                    var selected = (XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIDataType.__sequenceType_0)dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem;
                    var sub = new UserControl_sequence_04 { Profile = Profile, Ctx = Ctx };
                    sub.BindExact(selected);
                    var dlg = new FormDialog(sub) { Text = "_sequence_0" };
                    // The dialog result is not checked here.
                    dlg.ShowDialog();
                }
            };
            button3.Click += async (o, e) =>
            {
                foreach (var o1 in dataGridViewEx_sequence_0.SelectedRows.Cast<DataGridViewRow>())
                {
                    // Each selected row waits for the remove hook in turn. A false result keeps
                    // that row and stops the loop, so rows already removed stay removed. With no
                    // hook set, every selected row is removed.
                    if (_sequence_0Remove != null && !await _sequence_0Remove(Model, (XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIDataType.__sequenceType_0)o1.DataBoundItem))
                        break;
                    dataGridViewEx_sequence_0.Rows.Remove(o1);
                }
            };
            }
            // Set on every new bind, so after a rebind the grid shows the new model's list.
            dataGridViewEx_sequence_0.DataSource = Model._sequence_0;
    
            // Layout runs after the grid has its rows, and OnBound is raised only once the panel
            // is fully bound and laid out.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        /// <summary>
        /// Builds the grid, its two columns and the three buttons, all inside one group box. Each
        /// column's DataPropertyName picks the property of an entry that it shows, and a
        /// double-click on the grid opens the same dialog as the edit button.
        /// </summary>
        public void InitializeComponent()
{
	this.SuspendLayout();
	this.dataGridViewTextBoxColumnSPKISexp = new DataGridViewTextBoxColumn{};
this.dataGridViewTextBoxColumnSPKISexp.Name = "dataGridViewTextBoxColumnSPKISexp";
this.dataGridViewTextBoxColumnSPKISexp.HeaderText = "SPKISexp";
this.dataGridViewTextBoxColumnSPKISexp.DataPropertyName = "SPKISexp";
this.dataGridViewTextBoxColumnAny = new DataGridViewTextBoxColumn{};
this.dataGridViewTextBoxColumnAny.Name = "dataGridViewTextBoxColumnAny";
this.dataGridViewTextBoxColumnAny.HeaderText = "any";
this.dataGridViewTextBoxColumnAny.DataPropertyName = "any";
this.groupBox_sequence_0 = new GroupBox{};
this.groupBox_sequence_0.Name = "groupBox_sequence_0";
this.groupBox_sequence_0.Location = new System.Drawing.Point(5, 5);
this.groupBox_sequence_0.Size = new System.Drawing.Size(634, 217);
this.groupBox_sequence_0.Text = "_sequence_0";
this.groupBox_sequence_0.Padding = new Padding(2,2,2,2);
this.groupBox_sequence_0.Margin = new Padding(0,0,0,0);
this.dataGridViewEx_sequence_0 = new obvaRel.Controls.DataGridViewEx{};
this.dataGridViewEx_sequence_0.Name = "dataGridViewEx_sequence_0";
this.dataGridViewEx_sequence_0.Location = new System.Drawing.Point(2, 15);
this.dataGridViewEx_sequence_0.Size = new System.Drawing.Size(550, 200);
this.dataGridViewEx_sequence_0.AllowUserToAddRows = false;
this.dataGridViewEx_sequence_0.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
this.dataGridViewEx_sequence_0.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
this.dataGridViewEx_sequence_0.DoubleClick += (o, e) =>{
            if (dataGridViewEx_sequence_0.SelectedRows.Count > 0)
            {
                var selected = (XmlDSig.http___www_w3_org_2000_09_xmldsig_.SPKIDataType.__sequenceType_0)dataGridViewEx_sequence_0.SelectedRows[0].DataBoundItem;
                var sub = new UserControl_sequence_04 { Profile = Profile, Ctx = Ctx };
                sub.BindExact(selected);
                var dlg = new FormDialog(sub) { Text = "_sequence_0" };
                dlg.ShowDialog();
            }
        };
this.dataGridViewEx_sequence_0.Columns.AddRange(new DataGridViewColumn[] {dataGridViewTextBoxColumnSPKISexp,dataGridViewTextBoxColumnAny});
this.dataGridViewEx_sequence_0.Padding = new Padding(0,0,0,0);
this.dataGridViewEx_sequence_0.Margin = new Padding(0,0,0,0);
this.button = new Button{};
this.button.Name = "button";
this.button.Location = new System.Drawing.Point(552, 15);
this.button.Size = new System.Drawing.Size(80, 21);
this.button.Text = "Přidat";
this.button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
this.button.Padding = new Padding(0,0,0,0);
this.button.Margin = new Padding(0,0,0,0);
this.button2 = new Button{};
this.button2.Name = "button2";
this.button2.Location = new System.Drawing.Point(552, 36);
this.button2.Size = new System.Drawing.Size(80, 21);
this.button2.Text = "Upravit";
this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
this.button2.Padding = new Padding(0,0,0,0);
this.button2.Margin = new Padding(0,0,0,0);
this.button3 = new Button{};
this.button3.Name = "button3";
this.button3.Location = new System.Drawing.Point(552, 57);
this.button3.Size = new System.Drawing.Size(80, 21);
this.button3.Text = "Smazat";
this.button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
this.button3.Padding = new Padding(0,0,0,0);
this.button3.Margin = new Padding(0,0,0,0);
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = AutoScaleMode.Font;
	this.Padding = new Padding(5,5,5,5);
	this.Margin = new Padding(0,0,0,0);
	this.ClientSize = new System.Drawing.Size(644,227);
	this.Name = "userControlSPKIData";
	this.Text = "userControlSPKIData";
	// Container for sequence
		this.Controls.Add(this.groupBox_sequence_0);
	this.groupBox_sequence_0.Controls.Add(this.dataGridViewEx_sequence_0);	
	this.groupBox_sequence_0.Controls.Add(this.button);	
	this.groupBox_sequence_0.Controls.Add(this.button2);	
	this.groupBox_sequence_0.Controls.Add(this.button3);	
	
this.ResumeLayout(false);
    }

    public override string ToString()
    {
        // A null field concatenates to an empty string, which the filter below drops.
        var sa = new string[] { ""+components, ""+dataGridViewTextBoxColumnSPKISexp, ""+dataGridViewTextBoxColumnAny, ""+groupBox_sequence_0, ""+dataGridViewEx_sequence_0, ""+button, ""+button2, ""+button3 };
        // Joins the remaining texts in field order with a comma and space, for example "a, b" when
        // only two fields give text.
        return LinqUtil.Join(sa.Where(o => o != ""), ", ");
    }
}
}
