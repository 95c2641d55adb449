/*
 * Edits one choice element of a lab record, where exactly one of two branches is meant to be
 * present: an empty accepted marker or a list of collisions. InitializeComponent lays out two
 * radio buttons with their editors, and the collision grid is built later, only when it is first
 * needed. BindExact stores the model, attaches every click, radio and model-change handler, and
 * sets the initial radio state from whichever branch is non-null. After that, toggling a radio
 * writes the chosen branch into Model and nulls the other, and the Add, Edit and Delete buttons
 * work on the bound collision list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using DS = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using IP = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4 {
  /// <summary>
  /// Editor for the choice inside ku_ao_labType: either prijato_ok (an empty element marking the
  /// sample as accepted without problems) or the kolize_v list of collisions. Each radio button
  /// sets one branch of Model and sets the other to null.
  /// </summary>
  public class UserControl_choice_021 : UserControlBaseWithCtx<Ctx> {

    /// <summary>
    /// Not assigned anywhere in this class, so it stays null.
    /// </summary>
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.RadioButton radioButton_linkLabelExPrijato_ok;
    public obvaRel.Controls.LinkLabelEx linkLabelExPrijato_ok;
    public System.Windows.Forms.Label labelPrijato_okError;
    public System.Windows.Forms.RadioButton radioButton_groupBoxKolize_v;
    public System.Windows.Forms.GroupBox groupBoxKolize_v;
    /// <summary>
    /// These six columns are created in InitializeComponent but attached to a grid only in
    /// Init_dataGridViewExKolize_v. DataPropertyName maps each column to a property of
    /// kolize_vType.
    /// </summary>
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnErr;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp_novy;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
    public obvaRel.Controls.DataGridViewEx dataGridViewExKolize_v;
    public System.Windows.Forms.Button button;
    public System.Windows.Forms.Button button2;
    public System.Windows.Forms.Button button3;
    public System.Windows.Forms.Label labelKolize_vError;

    /// <summary>
    /// Static hook shared by every instance. When set, it replaces the built-in add dialog.
    /// </summary>
    public static Action<IP.ku_ao_labType.__choiceType_0> kolize_vAdd { get; set; }
    /// <summary>
    /// Static hook shared by every instance. It is awaited before each row is removed, and a false
    /// result stops the removal.
    /// </summary>
    public static Func<IP.ku_ao_labType.__choiceType_0, IP.kolize_vType, Task<bool>> kolize_vRemove { get; set; }

    /// <summary>
    /// Null until the first BindExact. The event handlers read this field when they fire, so they
    /// always act on the currently bound model.
    /// </summary>
    IP.ku_ao_labType.__choiceType_0 _Model;
    public IP.ku_ao_labType.__choiceType_0 Model {
      get => _Model;
      set => _Model = value;
    }

    /// <summary>
    /// Validation runs on the bound choice object itself.
    /// </summary>
    public override IValidatable Validatable => Model;
    ValidationProfile _Profile;
    public override ValidationProfile Profile { get => _Profile; set => _Profile = value; }


    public UserControl_choice_021() {
      this.InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      // The cast throws InvalidCastException for any other model type. Passing null while no model
      // is bound returns early in BindExact.
      BindExact((IP.ku_ao_labType.__choiceType_0)model);
    }
    public void BindExact(IP.ku_ao_labType.__choiceType_0 model) {
      // Binding the same model again returns at once, so no handlers or bindings are added a
      // second time.
      if (this.Model == model)
        return;
      Model = model;


      this.linkLabelExPrijato_ok.Click += (object o, EventArgs e) => {
        if (Model.prijato_ok == null)
          return;

        // The child editor shares this control's Profile and Ctx.
        UserControlEmptyType userControlInstance = new UserControlEmptyType { Profile = this.Profile, Ctx = this.Ctx };
        userControlInstance.BindExact(Model.prijato_ok);
        FormDialog frm = new FormDialog(userControlInstance) { Text = "potvrzení bezkolizního přijetí vzorku" };


        frm.ShowDialog();
      };

      this.button.Click += (object o, EventArgs e) => {
        
        // With a hook set, the hook does the adding; the dialog below is not shown.
        if (kolize_vAdd != null) {
          // The hook gets the whole choice model and must add to kolize_v itself.
          kolize_vAdd.Invoke(Model);
        }
        else {
          UserControlKolize_vType userControlInstance = new UserControlKolize_vType { Profile = Profile, Ctx = Ctx };
          // __Parent is set before editing, so the new item already points to this choice.
          userControlInstance.BindExact(new IP.kolize_vType{ __Parent = Model});
          FormDialog frm = new FormDialog(userControlInstance) { Text = "popis možné kolize" };


          // Only OK adds the item; a cancelled dialog discards it.
          if (frm.ShowDialog() == DialogResult.OK)
            Model.kolize_v.Add(userControlInstance.Model);
        }

      };
      this.button2.Click += (o, e) => {
        if (dataGridViewExKolize_v.SelectedRows.Count > 0) {
          // Only the first selected row is edited. Edits go to the bound object itself, and the
          // dialog result is not checked.
          IP.kolize_vType m = (IP.kolize_vType)this.dataGridViewExKolize_v.SelectedRows[0].DataBoundItem;
          UserControlKolize_vType userControlInstance = new UserControlKolize_vType { Profile = this.Profile, Ctx = this.Ctx };
          userControlInstance.BindExact(m);
          FormDialog frm = new FormDialog(userControlInstance) { Text = "popis možné kolize" };


          frm.ShowDialog();
        }
      };
      this.button3.Click += async (o, e) => {
        if (dataGridViewExKolize_v.SelectedRows.Count > 0) {
          // Rows are removed one by one. If the hook refuses a row, rows removed before it stay
          // removed and later ones are kept.
          foreach (DataGridViewRow x in dataGridViewExKolize_v.SelectedRows.Cast<DataGridViewRow>()) {
            // Without a hook, every selected row is removed with no confirmation.
            if (kolize_vRemove != null)
              if (!await kolize_vRemove(Model, (IP.kolize_vType)x.DataBoundItem))
                break;
            // Removing the grid row removes the item from the bound list.
            dataGridViewExKolize_v.Rows.Remove(x);
          }

        }
      };

      // The link label gets a model only when the branch already exists.
      if (Model.prijato_ok != null) {
        this.linkLabelExPrijato_ok.BindExact(Model.prijato_ok);
      }
      // The radio button and the link's visibility follow whether prijato_ok exists when the model
      // is bound.
      this.linkLabelExPrijato_ok.Visible = this.radioButton_linkLabelExPrijato_ok.Checked = (Model.prijato_ok != null);


      // Each radio has two CheckedChanged handlers. This inline one is attached first, so it runs
      // before the named method attached further down.
      this.radioButton_linkLabelExPrijato_ok.CheckedChanged += (o, e) => {
        if (radioButton_linkLabelExPrijato_ok.Checked) {
          this.linkLabelExPrijato_ok.Visible = true;
          if (Model.prijato_ok == null)
            Model.prijato_ok = (DS.emptyType)linkLabelExPrijato_ok.Model ?? new DS.emptyType();
          this.linkLabelExPrijato_ok.BindExact(Model.prijato_ok);


        }
        else {
          // Clearing to null leaves prijato_ok out of the choice.
          Model.prijato_ok = null;
          this.linkLabelExPrijato_ok.Visible = false;
        }
      };

      if (Model.kolize_v != null && Model.kolize_v.Count > 0) {
        // The grid is created only when there is data to show or the collision branch is chosen.
        if (this.dataGridViewExKolize_v == null)
          Init_dataGridViewExKolize_v();
        dataGridViewExKolize_v.BindExact(Model.kolize_v);
      }
      // An empty list counts as not chosen, the same as null. The group is shown only when there
      // is at least one collision.
      this.groupBoxKolize_v.Visible = this.radioButton_groupBoxKolize_v.Checked = (Model.kolize_v != null && Model.kolize_v.Count > 0);


      // For example, a user picks collisions and adds 2 items, then picks prijato_ok, which nulls
      // kolize_v. On switching back, Model.kolize_v is null, so the list the grid still holds,
      // with its 2 items, is put back on the model.
      radioButton_groupBoxKolize_v.CheckedChanged += (o, e) => {
        if (radioButton_groupBoxKolize_v.Checked) {
          this.groupBoxKolize_v.Visible = true;
          if (dataGridViewExKolize_v == null) {
            Init_dataGridViewExKolize_v();
          }
          if (Model.kolize_v == null)
            Model.kolize_v = (BindingList<IP.kolize_vType>)dataGridViewExKolize_v.Model ?? new BindingList<IP.kolize_vType>();
          dataGridViewExKolize_v.BindExact(Model.kolize_v);

        }
        else {
          Model.kolize_v = null;
          groupBoxKolize_v.Visible = false;
        }

        // The group box's visibility changed, so layout is refreshed.
        this.DoLayout();

      };
      // These named handlers run after the inline ones above. They also toggle Enabled and clear
      // the other branch.
      radioButton_linkLabelExPrijato_ok.CheckedChanged += (o, e) => RadioButton_linkLabelExPrijato_okCheckedChanged();
      radioButton_groupBoxKolize_v.CheckedChanged += (o, e) => RadioButton_groupBoxKolize_vCheckedChanged();
      // When the whole kolize_v list is replaced on the model, the grid's data source is pointed
      // at the new list.
      model.PropertyChanged += (o, e) => {
        // Only a change to kolize_v is handled. Other property changes are ignored.
        switch (e.PropertyName) {
          case "kolize_v":
            if (this.dataGridViewExKolize_v != null)
              this.dataGridViewExKolize_v.DataSource = Model.kolize_v;
            break;
        }
      };
      // This runs once all handlers are attached and the initial visibility is set.
      this.DoLayout();
      this.OnBound();

    }



    public void RadioButton_linkLabelExPrijato_okCheckedChanged() {
      // One assignment sets both Enabled and Visible to the radio's Checked state.
      linkLabelExPrijato_ok.Enabled = this.linkLabelExPrijato_ok.Visible = radioButton_linkLabelExPrijato_ok.Checked;

      if (radioButton_linkLabelExPrijato_ok.Checked) {
        Model.prijato_ok = (DS.emptyType)linkLabelExPrijato_ok.Model;
        // When the radio is unchecked, this method changes nothing in the model; the inline
        // handler has already nulled prijato_ok.
        if (this.groupBoxKolize_v != null) this.groupBoxKolize_v.Enabled = false;
        // Choosing accepted-without-problems drops the collision list from the model.
        Model.kolize_v = null;
      }
    }

    public void RadioButton_groupBoxKolize_vCheckedChanged() {
      groupBoxKolize_v.Enabled = this.groupBoxKolize_v.Visible = radioButton_groupBoxKolize_v.Checked;

      if (radioButton_groupBoxKolize_v.Checked) {
        if (dataGridViewExKolize_v == null) {
          Init_dataGridViewExKolize_v();
          // A grid created here is bound to the model's current list, which may be null.
          dataGridViewExKolize_v.BindExact(Model.kolize_v);
        }
        else
          Model.kolize_v = (BindingList<IP.kolize_vType>)dataGridViewExKolize_v.Model;
        // When the radio is unchecked, the inline handler has already cleared kolize_v and hidden
        // the group box.
        if (linkLabelExPrijato_ok != null) linkLabelExPrijato_ok.Enabled = false;
        // Choosing collisions drops prijato_ok from the model.
        Model.prijato_ok = null;
      }
    }




    /// <summary>
    /// The layout is fixed in pixels. The rows sit at y 5, 26 and 47, the radio buttons are 150
    /// wide, and the editors start at x 156. The three buttons are stacked at y 15, 36 and 57 at x
    /// 553, just right of the grid, which spans 2 to 552. 553 plus 80 gives 633, inside the
    /// 634-wide group box.
    /// </summary>
    public void InitializeComponent() {
      this.radioButton_linkLabelExPrijato_ok = new System.Windows.Forms.RadioButton();
      this.linkLabelExPrijato_ok = new obvaRel.Controls.LinkLabelEx();
      this.labelPrijato_okError = new System.Windows.Forms.Label();
      this.radioButton_groupBoxKolize_v = new System.Windows.Forms.RadioButton();
      this.groupBoxKolize_v = new System.Windows.Forms.GroupBox();
      this.dataGridViewTextBoxColumnStav = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnErr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnKlic_nclp = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnKlic_nclp_novy = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.button = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.labelKolize_vError = new System.Windows.Forms.Label();
      this.SuspendLayout();


      // 
      // radioButton_linkLabelExPrijato_ok
      // 
      this.radioButton_linkLabelExPrijato_ok.Name = "radioButton_linkLabelExPrijato_ok";
      this.radioButton_linkLabelExPrijato_ok.Location = new System.Drawing.Point(5, 5);
      this.radioButton_linkLabelExPrijato_ok.Size = new System.Drawing.Size(150, 21);
      this.radioButton_linkLabelExPrijato_ok.Text = "potvrzení bezkolizního přijetí vzorku";
      this.radioButton_linkLabelExPrijato_ok.AutoEllipsis = true;
      this.radioButton_linkLabelExPrijato_ok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#spok01\">01</a> poznámky: prázdný (EMPTY) element");
      this.radioButton_linkLabelExPrijato_ok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExPrijato_ok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // linkLabelExPrijato_ok
      // 
      this.linkLabelExPrijato_ok.Name = "linkLabelExPrijato_ok";
      this.linkLabelExPrijato_ok.Location = new System.Drawing.Point(156, 5);
      this.linkLabelExPrijato_ok.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExPrijato_ok.Text = "Zobrazit";
      this.linkLabelExPrijato_ok.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#spok01\">01</a> poznámky: prázdný (EMPTY) element");
      this.linkLabelExPrijato_ok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExPrijato_ok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // labelPrijato_okError
      // 
      this.labelPrijato_okError.Name = "labelPrijato_okError";
      this.labelPrijato_okError.Location = new System.Drawing.Point(457, 5);
      this.labelPrijato_okError.Size = new System.Drawing.Size(150, 21);
      this.labelPrijato_okError.AutoEllipsis = true;
      this.labelPrijato_okError.ForeColor = Color.Red;
      this.labelPrijato_okError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPrijato_okError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // radioButton_groupBoxKolize_v
      // 
      this.radioButton_groupBoxKolize_v.Name = "radioButton_groupBoxKolize_v";
      this.radioButton_groupBoxKolize_v.Location = new System.Drawing.Point(5, 26);
      this.radioButton_groupBoxKolize_v.Size = new System.Drawing.Size(150, 21);
      this.radioButton_groupBoxKolize_v.Text = "popis možné kolize";
      this.radioButton_groupBoxKolize_v.AutoEllipsis = true;
      this.radioButton_groupBoxKolize_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_groupBoxKolize_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // groupBoxKolize_v
      // 
      this.groupBoxKolize_v.Name = "groupBoxKolize_v";
      this.groupBoxKolize_v.Location = new System.Drawing.Point(5, 47);
      this.groupBoxKolize_v.Size = new System.Drawing.Size(634, 238);
      this.groupBoxKolize_v.Text = "popis možné kolize";
      this.groupBoxKolize_v.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.groupBoxKolize_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.groupBoxKolize_v.Controls.AddRange(new System.Windows.Forms.Control[] { this.button, this.button2, this.button3, this.labelKolize_vError });

      // 
      // dataGridViewTextBoxColumnStav
      // 
      this.dataGridViewTextBoxColumnStav.Name = "dataGridViewTextBoxColumnStav";
      this.dataGridViewTextBoxColumnStav.HeaderText = "popis závažnosti kolize";
      this.dataGridViewTextBoxColumnStav.DataPropertyName = "stav";

      // 
      // dataGridViewTextBoxColumnErr
      // 
      this.dataGridViewTextBoxColumnErr.Name = "dataGridViewTextBoxColumnErr";
      this.dataGridViewTextBoxColumnErr.HeaderText = "typ chyby a její popis";
      this.dataGridViewTextBoxColumnErr.DataPropertyName = "err";

      // 
      // dataGridViewTextBoxColumnKlic_nclp
      // 
      this.dataGridViewTextBoxColumnKlic_nclp.Name = "dataGridViewTextBoxColumnKlic_nclp";
      this.dataGridViewTextBoxColumnKlic_nclp.HeaderText = "klíč NČLP objednávané laboratorní položky, které se kolize týká";
      this.dataGridViewTextBoxColumnKlic_nclp.DataPropertyName = "klic_nclp";

      // 
      // dataGridViewTextBoxColumnKlic_nclp_novy
      // 
      this.dataGridViewTextBoxColumnKlic_nclp_novy.Name = "dataGridViewTextBoxColumnKlic_nclp_novy";
      this.dataGridViewTextBoxColumnKlic_nclp_novy.HeaderText = "oznámení změny klíče NČLP provedené laboratoří za účelem vyřešení kolize";
      this.dataGridViewTextBoxColumnKlic_nclp_novy.DataPropertyName = "klic_nclp_novy";

      // 
      // dataGridViewTextBoxColumnPozn
      // 
      this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
      this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka ke kolizi";
      this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";

      // 
      // dataGridViewTextBoxColumnValue
      // 
      this.dataGridViewTextBoxColumnValue.Name = "dataGridViewTextBoxColumnValue";
      this.dataGridViewTextBoxColumnValue.HeaderText = "Value";
      this.dataGridViewTextBoxColumnValue.DataPropertyName = "Value";

      // 
      // button
      // 
      this.button.Name = "button";
      this.button.Location = new System.Drawing.Point(553, 15);
      this.button.Size = new System.Drawing.Size(80, 21);
      this.button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.button.Text = "Přidat";
      this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // button2
      // 
      this.button2.Name = "button2";
      this.button2.Location = new System.Drawing.Point(553, 36);
      this.button2.Size = new System.Drawing.Size(80, 21);
      this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.button2.Text = "Upravit";
      this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // 
      // button3
      // 
      this.button3.Name = "button3";
      this.button3.Location = new System.Drawing.Point(553, 57);
      this.button3.Size = new System.Drawing.Size(80, 21);
      this.button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.button3.Text = "Smazat";
      this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelKolize_vError
      // 
      this.labelKolize_vError.Name = "labelKolize_vError";
      this.labelKolize_vError.Location = new System.Drawing.Point(2, 215);
      this.labelKolize_vError.Size = new System.Drawing.Size(150, 21);
      this.labelKolize_vError.AutoEllipsis = true;
      this.labelKolize_vError.ForeColor = Color.Red;
      this.labelKolize_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKolize_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControl_choice_021
      // 
      this.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton_linkLabelExPrijato_ok, this.linkLabelExPrijato_ok, this.labelPrijato_okError, this.radioButton_groupBoxKolize_v, this.groupBoxKolize_v });
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "userControl_choice_021";
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(644, 290);
      this.Text = "userControl_choice_021";
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Builds the collision grid on first use and places it inside the group box.
    /// AllowUserToAddRows is false, so rows come only from the add button.
    /// </summary>
    public void Init_dataGridViewExKolize_v() {
      // The grid is added to the group box before it is configured, and the caller binds it
      // afterwards.
      this.dataGridViewExKolize_v = new obvaRel.Controls.DataGridViewEx();
      this.groupBoxKolize_v.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataGridViewExKolize_v });

      this.dataGridViewExKolize_v.Name = "dataGridViewExKolize_v";
      // The grid's top of 15 plus its height of 200 gives 215, the y of labelKolize_vError, so the
      // error label sits right under the grid.
      this.dataGridViewExKolize_v.Location = new System.Drawing.Point(2, 15);
      this.dataGridViewExKolize_v.Size = new System.Drawing.Size(550, 200);
      this.dataGridViewExKolize_v.AllowUserToAddRows = false;
      // With all four anchors set, the grid grows with the group box while the buttons stay on its
      // right edge.
      this.dataGridViewExKolize_v.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
      this.dataGridViewExKolize_v.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      // Full-row selection lets the edit and delete buttons read whole rows from SelectedRows.
      this.dataGridViewExKolize_v.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExKolize_v.InitDragDropSupport();
      this.dataGridViewExKolize_v.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnStav, this.dataGridViewTextBoxColumnErr, this.dataGridViewTextBoxColumnKlic_nclp, this.dataGridViewTextBoxColumnKlic_nclp_novy, this.dataGridViewTextBoxColumnPozn, this.dataGridViewTextBoxColumnValue });
      this.dataGridViewExKolize_v.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#spok01\">01</a>");
      this.dataGridViewExKolize_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExKolize_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }

    /// <summary>
    /// Joins the controls' texts with ", ". Null fields, such as a grid that was never created,
    /// become "" and are left out.
    /// </summary>
    public override string ToString() => new[] {
      this.components + "",
      this.radioButton_linkLabelExPrijato_ok + "",
      this.linkLabelExPrijato_ok + "",
      this.labelPrijato_okError + "",
      this.radioButton_groupBoxKolize_v + "",
      this.groupBoxKolize_v + "",
      this.dataGridViewTextBoxColumnStav + "",
      this.dataGridViewTextBoxColumnErr + "",
      this.dataGridViewTextBoxColumnKlic_nclp + "",
      this.dataGridViewTextBoxColumnKlic_nclp_novy + "",
      this.dataGridViewTextBoxColumnPozn + "",
      this.dataGridViewTextBoxColumnValue + "",
      this.dataGridViewExKolize_v + "",
      this.button + "",
      this.button2 + "",
      this.button3 + "",
      this.labelKolize_vError + "",
    }.Where(o => o != "").Join(", ");
  }
}
