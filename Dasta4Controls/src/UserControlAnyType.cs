/*
 * A Windows Forms user control for a model whose any member is a list of arbitrary objects. Inline
 * it shows only a link label with the item count. Clicking the label opens a modal dialog that
 * hosts a read-only grid bound to that list, where the selected rows can be deleted. Binding
 * stores the model, swaps the label's click handler and binds the grid to the list. It also keeps
 * the label text in step with the list, runs the vertical flow layout and then calls OnBound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

using obvaRel.Xsd;

namespace Dasta4 { public class UserControlAnyType : UserControlBaseWithCtx<Ctx> {
  #region >>> DESIGNER VARIABLES DECLARATION {1002001}
  public System.ComponentModel.IContainer components;
  public obvaRel.Controls.LinkLabelEx linkLabelEx;
  /// <summary>
  /// Never added to this control's Controls; it becomes visible only after a click moves it into
  /// the dialog.
  /// </summary>
  public obvaRel.Controls.DataGridViewEx dataGridViewExAny;
  #endregion <<< DESIGNER VARIABLES DECLARATION

  //:reflection begin
    public override IValidatable Validatable { get { return Model; } }
    //:representace-v:modelClassName-anyType%ModelClassAny.AnyType
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType Model { get; set; }
    //:representace-v:modelClassName-anyType%ModelClassAny.AnyType
    public override ValidationProfile Profile { get; set; }
  //:reflection end
  private EventHandler linkLabelExClick;
  public UserControlAnyType() {
    //:representace-d:modelClassName-anyType%ModelClassAny.AnyType
    InitializeComponent();
  }

  //:representace-m:modelClassName-anyType%ModelClassAny.AnyType
  public override void Bind(IValidatable model) {
    this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)model);
  }
  public void BindExact(/*representace-pt model*/Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType model) {
    if (this.Model == model) return;
    this.Model = model;
    //:representace-araw:modelClassName-anyType%ModelClassAny.AnyType
    if (this.linkLabelExClick != null) this.linkLabelEx.Click -= this.linkLabelExClick;
    // The handler is kept in a field so the next BindExact with a different model can detach it
    // first; without this, one click would open one dialog per past binding.
    this.linkLabelExClick = (o2,e2) => {
      obvaRel.Controls.UserControlDataGridView dialogControl;
      dialogControl = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
      // Edit does nothing, so double-clicking the grid or pressing the dialog's Edit button has no
      // effect.
      Action edit = () => {};
      this.dataGridViewExAny.DoubleClick += (o,e) => edit();
      dialogControl.ButtonEdit.Click += (o,e) => edit();
      // Removes every selected row from the grid, which is bound to the model's list.
      dialogControl.ButtonDelete.Click += (o,e) => {
        foreach (System.Windows.Forms.DataGridViewRow row in this.dataGridViewExAny.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) {
          this.dataGridViewExAny.Rows.Remove(row);
        }
      };
      this.dataGridViewExAny.Dock = System.Windows.Forms.DockStyle.Fill;
      // Adding the grid to the dialog panel reparents it there, docked to fill the panel.
      dialogControl.PanelDgv.Controls.Add(this.dataGridViewExAny);
      new obvaRel.Controls.FormDialog(dialogControl) { Text = "any" }.ShowDialog();
    };
    // Next the grid is bound to Model.any and the label shows its count, e.g. 3 items gives "any
    // (3)" and an empty list gives plain "any". A ListChanged handler refreshes that text, so
    // deletions in the dialog update it. Model must be non-null, and Model.any must be a
    // BindingList<object>, or the casts throw.
    this.linkLabelEx.Click += this.linkLabelExClick;
      //:representace-amme:modelClassName-anyType%ModelClassAny.AnyType:Model.any=(System.ComponentModel.BindingList<object>)Model.any
    this.dataGridViewExAny.DataSource = Model.any;
      //:representace-amme:modelClassName-anyType%ModelClassAny.AnyType:Model.any="any"+(Model.any.Any()?" ("+Model.any.Count()+")":"")
    this.linkLabelEx.Text = "any"+(((System.ComponentModel.BindingList<object>)Model.any).Any()?" ("+((System.ComponentModel.BindingList<object>)Model.any).Count()+")":"");
    ((System.ComponentModel.BindingList<object>)Model.any).ListChanged += (o,e) => this.linkLabelEx.Text = "any"+(((System.ComponentModel.BindingList<object>)Model.any).Any()?" ("+((System.ComponentModel.BindingList<object>)Model.any).Count()+")":"");
      //:representace-aoce:modelClassName-anyType%ModelClassAny.AnyType
    //:representace-aotm:modelClassName-anyType%ModelClassAny.AnyType
    ((INotifyPropertyChanged)model).PropertyChanged += (o,e) => {//***
      
      
      #region >>> COMPONENTS PROPERTIES BINDING {1002010}
      #endregion <<< COMPONENTS PROPERTIES BINDING

      
      #region >>> CONTROL PROPERTIES BINDING {1002020}
      #endregion <<< CONTROL PROPERTIES BINDING
      
    ;};//***
    VerticalFlowLayout.DoLayout(this);
    //:representace-aubm:modelClassName-anyType%ModelClassAny.AnyType

    this.OnBound();
  }
  /// <summary>
  /// The label fills the 21 pixels between the 5-pixel top and bottom padding, giving a height of
  /// 31. The grid starts at height 0, so the inline control shows only the label.
  /// </summary>
  public void InitializeComponent() {
    this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
    this.dataGridViewExAny = new obvaRel.Controls.DataGridViewEx();
    this.SuspendLayout();
    //
    // linkLabelEx
    //
    this.Controls.Add(this.linkLabelEx);
    this.linkLabelEx.Name = "linkLabelEx";
    this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
    this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
    this.linkLabelEx.Text = "any";
    this.linkLabelEx.AutoEllipsis = true;
    this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    //
    // dataGridViewExAny
    //
    {
      this.dataGridViewExAny.Name = "dataGridViewExAny";
      this.dataGridViewExAny.Location = new System.Drawing.Point(5, 26);
      this.dataGridViewExAny.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExAny.AllowUserToAddRows = false;
      this.dataGridViewExAny.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.dataGridViewExAny.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExAny.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExAny.InitDragDropSupport();
      this.dataGridViewExAny.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { });
      this.dataGridViewExAny.DoubleClick += (o,e) => {};
      this.dataGridViewExAny.ReadOnly = true;
      this.dataGridViewExAny.EnableSearch = true;
      this.dataGridViewExAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }

    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
    this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.ClientSize = new System.Drawing.Size(560, 31);
    this.Name = "userControlAnyType";
    this.Text = "userControlAnyType";
    this.ResumeLayout(false);
  }
  /// <summary>
  /// Fields whose text is empty are left out, so only non-empty descriptions are joined with a
  /// comma and a space.
  /// </summary>
  public override String ToString() {
    return ((new String[] {
      ""+(components),
      ""+(linkLabelEx),
      ""+(dataGridViewExAny),
    }).Where(o => o!="")).Join(", ");
  }

}}
