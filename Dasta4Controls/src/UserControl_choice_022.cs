/*
 * Edits a two-way choice on the bound model. One branch is a list of ku_p items shown in a grid,
 * and the other is a single _sequence_0 object opened through a link label. BindExact stores the
 * model, wires the buttons, the link and both radio buttons, shows whichever branch is filled, and
 * follows the model's PropertyChanged to keep the radios and grid current. When the user checks
 * one radio, the model property of the other branch is set to null. The grid is not built by
 * InitializeComponent; Init_dataGridViewExKu_p creates it the first time the list branch needs it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4;
using Task = System.Threading.Tasks.Task;

namespace Dasta4
{
  public class UserControl_choice_022 : UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.RadioButton radioButton_groupBoxKu_p;
    public System.Windows.Forms.GroupBox groupBoxKu_p;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdku;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_pac_puv;
    public System.Windows.Forms.RadioButton radioButton_linkLabelEx_sequence_0;
    public obvaRel.Controls.LinkLabelEx linkLabelEx_sequence_0;
    public System.Windows.Forms.Label label_sequence_0Error;
    public obvaRel.Controls.DataGridViewEx dataGridViewExKu_p;
    public System.Windows.Forms.Button button;
    public System.Windows.Forms.Button button2;
    public System.Windows.Forms.Button button3;
    public System.Windows.Forms.Label labelKu_pError;

    /// <summary>
    /// Static, so one assignment affects every instance; when it is set, the Add button calls it
    /// instead of opening the built-in dialog.
    /// </summary>
    public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1> ku_pAdd { get; set; }
    /// <summary>
    /// Awaited once for each selected row; a false result stops the loop, so that row and any later
    /// ones stay in the grid.
    /// </summary>
    public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType, Task<bool>> ku_pRemove { get; set; }

    public urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1 Model { get; set; }
    public override IValidatable Validatable
    {
      get
      {
        return Model;
      }
    }

    public override ValidationProfile Profile { get; set; }

    public UserControl_choice_022()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException if the model is of another type.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1)model);
    }

    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1 model)
    {
      // Binding the same reference again returns at once, so no second set of handlers is attached
      // to the controls.
      if (Model == model) return;
      Model = model;

      // The default path makes a new ku_pType whose __Parent is the current model and adds it to
      // ku_p only if the dialog returns OK.
      button.Click += delegate (object o, EventArgs e)
      {
        if (ku_pAdd != null) ku_pAdd(Model);
        else
        {
          var uc = new UserControlKu_pType { Profile = Profile, Ctx = Ctx };
          uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType { __Parent = Model });
          var f = new FormDialog(uc) { Text = "KU pro fáze typu P (přiřazení)" };
          if (f.ShowDialog() == DialogResult.OK) Model.ku_p.Add(uc.Model);
        }
      };

      // Only the first selected row is edited, and the dialog result is not checked.
      button2.Click += delegate (object o, EventArgs e)
      {
        if (dataGridViewExKu_p.SelectedRows.Count > 0)
        {
          var selected = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType)dataGridViewExKu_p.SelectedRows[0].DataBoundItem;

          var uc = new UserControlKu_pType { Profile = Profile, Ctx = Ctx };
          uc.BindExact(selected);
          var f = new FormDialog(uc) { Text = "KU pro fáze typu P (přiřazení)" };
          f.ShowDialog();
        }

      };

      // Each row leaves the grid only after the removal hook, if any, returns true.
      button3.Click += async delegate (object o, EventArgs e)
      {
        foreach (DataGridViewRow row in dataGridViewExKu_p.SelectedRows.Cast<DataGridViewRow>())
        {
          if (ku_pRemove != null) if (!await ku_pRemove(Model, (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType)row.DataBoundItem)) break;
          dataGridViewExKu_p.Rows.Remove(row);
        }
      };

      // With no _sequence_0 on the model, clicking the link does nothing.
      linkLabelEx_sequence_0.Click += delegate (object o, EventArgs e)
      {
        if (Model._sequence_0 == null) return;

        var uc = new UserControl_sequence_03 { Profile = Profile, Ctx = Ctx };
        uc.BindExact(Model._sequence_0);
        var f = new FormDialog(uc) { Text = "_sequence_0" };
        f.ShowDialog();
      };

      #region Bind of group in choice

      // An empty list counts as absent: with zero items the grid is not built, the radio stays
      // unchecked and the group box is hidden.
      if (Model.ku_p != null && Model.ku_p.Count > 0)
      {
        if (dataGridViewExKu_p == null) Init_dataGridViewExKu_p();
        dataGridViewExKu_p.BindExact(Model.ku_p);
      }
      groupBoxKu_p.Visible = radioButton_groupBoxKu_p.Checked = Model.ku_p != null && Model.ku_p.Count > 0;
      // Checking reuses the grid's earlier list if it has one, so unchecking and checking again
      // brings back the same items. Unchecking sets ku_p to null on the model.
      radioButton_groupBoxKu_p.CheckedChanged += delegate (object o, EventArgs e)
      {
        if (radioButton_groupBoxKu_p.Checked)
        {
          groupBoxKu_p.Visible = true;
          if (dataGridViewExKu_p == null)
          {
            Init_dataGridViewExKu_p();
          }
          if (Model.ku_p == null) Model.ku_p = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType>)(dataGridViewExKu_p.Model ?? new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType>());
          dataGridViewExKu_p.BindExact(Model.ku_p);
        }
        else
        {
          Model.ku_p = null;
          groupBoxKu_p.Visible = false;
        }
        // Showing or hiding the group box changes the control's height, so the vertical layout is
        // run again.
        VerticalFlowLayout.DoLayout(this);
      };

      if (Model._sequence_0 != null)
      {
        linkLabelEx_sequence_0.BindExact(Model._sequence_0);
      }
      // Mirrors the list branch: the radio is checked and the link shown only when _sequence_0 is
      // non-null.
      radioButton_linkLabelEx_sequence_0.Checked = linkLabelEx_sequence_0.Visible = Model._sequence_0 != null;
      radioButton_linkLabelEx_sequence_0.CheckedChanged += delegate (object o, EventArgs e)
      {
        if (radioButton_linkLabelEx_sequence_0.Checked)
        {
          linkLabelEx_sequence_0.Visible = true;
          // Restores the object the link label still holds, so switching away and back keeps the
          // earlier sequence data; a new empty one is made only if the link has none.
          if (Model._sequence_0 == null) Model._sequence_0 = (urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2)linkLabelEx_sequence_0.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2();
          linkLabelEx_sequence_0.BindExact(Model._sequence_0);
        }
        else
        {
          Model._sequence_0 = null;
          linkLabelEx_sequence_0.Visible = false;
        }
      };

      // These handlers were added after the ones above, so they run second on each change and
      // clear the other branch's model property.
      radioButton_groupBoxKu_p.CheckedChanged += delegate (object o, EventArgs e)
      {
        RadioButton_groupBoxKu_pCheckedChanged();
      };
      radioButton_linkLabelEx_sequence_0.CheckedChanged += delegate (object o, EventArgs e)
      {
        RadioButton_linkLabelEx_sequence_0CheckedChanged();
      };

      #endregion

      // When code sets _sequence_0 on the model, the radio is checked to match, which also runs
      // the CheckedChanged handlers above. A ku_p change rebinds only a grid that already exists.
      model.PropertyChanged += delegate (object o, PropertyChangedEventArgs e)
      {
        switch (e.PropertyName)
        {
          case "_sequence_0":
            radioButton_linkLabelEx_sequence_0.Checked = Model._sequence_0 != null;
            if (Model._sequence_0 != null)
            {
              linkLabelEx_sequence_0.BindExact(Model._sequence_0);
            }
            break;
          case "ku_p":
            if (dataGridViewExKu_p != null) dataGridViewExKu_p.DataSource = Model.ku_p;
            break;
        }
      };
      VerticalFlowLayout.DoLayout(this);

      OnBound();
    }

    /// <summary>
    /// Checking makes the grid the source of ku_p and nulls _sequence_0. For example, a grid built
    /// earlier with two items puts that same two-item list back on the model.
    /// </summary>
    public void RadioButton_groupBoxKu_pCheckedChanged()
    {
      groupBoxKu_p.Enabled = groupBoxKu_p.Visible = radioButton_groupBoxKu_p.Checked;
      if (radioButton_groupBoxKu_p.Checked)
      {
        if (dataGridViewExKu_p == null)
        {
          Init_dataGridViewExKu_p();
          dataGridViewExKu_p.BindExact(Model.ku_p);
        }
        else Model.ku_p = (BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pType>)dataGridViewExKu_p.Model;
        // The link label is disabled but not hidden here; hiding is done by the first
        // CheckedChanged handler on the sequence radio.
        if(linkLabelEx_sequence_0 != null) linkLabelEx_sequence_0.Enabled = false;
        Model._sequence_0 = null;
      }
    }

    /// <summary>
    /// Takes _sequence_0 from whatever the link label last held, which may be null if it was never
    /// bound, then nulls ku_p.
    /// </summary>
    public void RadioButton_linkLabelEx_sequence_0CheckedChanged()
    {
      linkLabelEx_sequence_0.Enabled = linkLabelEx_sequence_0.Visible = radioButton_linkLabelEx_sequence_0.Checked;
      if (radioButton_linkLabelEx_sequence_0.Checked)
      {
        Model._sequence_0 = (urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType.__choiceType_0_d1.__sequenceType_0_d2)linkLabelEx_sequence_0.Model;
        if(groupBoxKu_p != null) groupBoxKu_p.Enabled = false;
        Model.ku_p = null;
      }
    }

    /// <summary>
    /// Places the controls at fixed positions: the list branch in a 634 by 238 box at the top, and
    /// the sequence row at y = 264 below it.
    /// </summary>
    public void InitializeComponent()
    {
      this.radioButton_groupBoxKu_p = new System.Windows.Forms.RadioButton();
      this.groupBoxKu_p = new System.Windows.Forms.GroupBox();
      this.dataGridViewTextBoxColumnIdku = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnId_pac_puv = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.radioButton_linkLabelEx_sequence_0 = new System.Windows.Forms.RadioButton();
      this.linkLabelEx_sequence_0 = new obvaRel.Controls.LinkLabelEx();
      this.label_sequence_0Error = new System.Windows.Forms.Label();
      this.button = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.labelKu_pError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // dataGridViewTextBoxColumnIdku
      this.dataGridViewTextBoxColumnIdku.Name = "dataGridViewTextBoxColumnIdku";
      this.dataGridViewTextBoxColumnIdku.HeaderText = "ID původně sdělené KU";
      this.dataGridViewTextBoxColumnIdku.DataPropertyName = "idku";
      // dataGridViewTextBoxColumnId_pac_puv
      this.dataGridViewTextBoxColumnId_pac_puv.Name = "dataGridViewTextBoxColumnId_pac_puv";
      this.dataGridViewTextBoxColumnId_pac_puv.HeaderText = "původní ID pacienta";
      this.dataGridViewTextBoxColumnId_pac_puv.DataPropertyName = "id_pac_puv";
      // button
      button.Name = "button";
      button.Left = 553;
      button.Top = 15;
      button.Width = 80;
      button.Height = 21;
      button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      button.Text = "Přidat";
      button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // button2
      button2.Name = "button2";
      button2.Left = 553;
      button2.Top = 36;
      button2.Width = 80;
      button2.Height = 21;
      button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      button2.Text = "Upravit";
      button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // button3
      button3.Name = "button3";
      button3.Left = 553;
      button3.Top = 57;
      button3.Width = 80;
      button3.Height = 21;
      button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      button3.Text = "Smazat";
      button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelKu_pError
      labelKu_pError.Name = "labelKu_pError";
      labelKu_pError.Left = 2;
      labelKu_pError.Top = 215;
      labelKu_pError.Width = 150;
      labelKu_pError.Height = 21;
      labelKu_pError.AutoEllipsis = true;
      labelKu_pError.ForeColor = System.Drawing.Color.Red;
      labelKu_pError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelKu_pError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // radioButton_groupBoxKu_p
      radioButton_groupBoxKu_p.Name = "radioButton_groupBoxKu_p";
      radioButton_groupBoxKu_p.Left = 5;
      radioButton_groupBoxKu_p.Top = 5;
      radioButton_groupBoxKu_p.Width = 150;
      radioButton_groupBoxKu_p.Height = 21;
      radioButton_groupBoxKu_p.Text = "KU pro fáze typu P (přiřazení)";
      radioButton_groupBoxKu_p.AutoEllipsis = true;
      radioButton_groupBoxKu_p.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      radioButton_groupBoxKu_p.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // groupBoxKu_p
      groupBoxKu_p.Name = "groupBoxKu_p";
      groupBoxKu_p.Left = 5;
      groupBoxKu_p.Top = 26;
      groupBoxKu_p.Width = 634;
      groupBoxKu_p.Height = 238;
      groupBoxKu_p.Text = "KU pro fáze typu P (přiřazení)";
      groupBoxKu_p.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
      groupBoxKu_p.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      groupBoxKu_p.Controls.Add(button);
      groupBoxKu_p.Controls.Add(button2);
      groupBoxKu_p.Controls.Add(button3);
      groupBoxKu_p.Controls.Add(labelKu_pError);
      // radioButton_linkLabelEx_sequence_0
      radioButton_linkLabelEx_sequence_0.Name = "radioButton_linkLabelEx_sequence_0";
      radioButton_linkLabelEx_sequence_0.Left = 5;
      radioButton_linkLabelEx_sequence_0.Top = 264;
      radioButton_linkLabelEx_sequence_0.Width = 150;
      radioButton_linkLabelEx_sequence_0.Height = 21;
      radioButton_linkLabelEx_sequence_0.Text = "_sequence_0";
      radioButton_linkLabelEx_sequence_0.AutoEllipsis = true;
      radioButton_linkLabelEx_sequence_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      radioButton_linkLabelEx_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // linkLabelEx_sequence_0
      linkLabelEx_sequence_0.Name = "linkLabelEx_sequence_0";
      linkLabelEx_sequence_0.Left = 156;
      linkLabelEx_sequence_0.Top = 264;
      linkLabelEx_sequence_0.Width = 300;
      linkLabelEx_sequence_0.Height = 21;
      linkLabelEx_sequence_0.Text = "Zobrazit";
      linkLabelEx_sequence_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelEx_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // label_sequence_0Error
      label_sequence_0Error.Name = "label_sequence_0Error";
      label_sequence_0Error.Left = 457;
      label_sequence_0Error.Top = 264;
      label_sequence_0Error.Width = 150;
      label_sequence_0Error.Height = 21;
      label_sequence_0Error.AutoEllipsis = true;
      label_sequence_0Error.ForeColor = System.Drawing.Color.Red;
      label_sequence_0Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      label_sequence_0Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // this
      this.Controls.Add(radioButton_groupBoxKu_p);
      this.Controls.Add(groupBoxKu_p);
      this.Controls.Add(radioButton_linkLabelEx_sequence_0);
      this.Controls.Add(linkLabelEx_sequence_0);
      this.Controls.Add(label_sequence_0Error);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Name = "userControl_choice_022";
      this.Text = "userControl_choice_022";
      this.ClientSize = new System.Drawing.Size(644, 290);
      this.ResumeLayout(false);
    }
    /// <summary>
    /// Must run before any BindExact on the grid, which is why every caller first checks for null.
    /// The two shared column objects bind to the idku and id_pac_puv properties of each row item.
    /// </summary>
    public void Init_dataGridViewExKu_p()
    {
      dataGridViewExKu_p = new obvaRel.Controls.DataGridViewEx();
      groupBoxKu_p.Controls.Add(dataGridViewExKu_p);
      dataGridViewExKu_p.Name = "dataGridViewExKu_p";
      dataGridViewExKu_p.Left = 2;
      dataGridViewExKu_p.Top = 15;
      dataGridViewExKu_p.Width = 550;
      dataGridViewExKu_p.Height = 200;
      // Rows come only from the Add button, not from an empty row typed into the grid.
      dataGridViewExKu_p.AllowUserToAddRows = false;
      dataGridViewExKu_p.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      dataGridViewExKu_p.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewExKu_p.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      dataGridViewExKu_p.InitDragDropSupport();
      dataGridViewExKu_p.Columns.AddRange(new DataGridViewColumn[] {dataGridViewTextBoxColumnIdku, dataGridViewTextBoxColumnId_pac_puv
      });
      dataGridViewExKu_p.SetToolTip("Pokyny a poznámky: 1. Je-li zasíláno ku_p, nelze již zasílat žádný jiný typ fáze KU (tj. ku_z, ku_o ani ku_a)! 2. Slouží k zaslání výčtu idku zasílaných v minulém období pod id_pac s typ_id_pac = 1 za účelem jejich korektního přiřazení k právě zjištěnému pacientovi s korektními identifikačními údaji. (Neslouží k opravě chybných přiřazení!)", null);
      dataGridViewExKu_p.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      dataGridViewExKu_p.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }
    /// <summary>
    /// A null field concatenates to an empty string and is filtered out, so only the controls that
    /// exist are listed, joined with commas.
    /// </summary>
    public override string ToString()
    {
      string[] e = new string[] { ""+components, ""+radioButton_groupBoxKu_p, ""+groupBoxKu_p, ""+dataGridViewTextBoxColumnIdku, ""+dataGridViewTextBoxColumnId_pac_puv, ""+radioButton_linkLabelEx_sequence_0, ""+linkLabelEx_sequence_0, ""+label_sequence_0Error, ""+dataGridViewExKu_p, ""+button, ""+button2, ""+button3, ""+labelKu_pError};
      return e.Where(o => o != "").Join(", ");
    }
  }
}
