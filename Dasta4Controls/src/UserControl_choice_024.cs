/*
 * Edits a two-way choice in a _idoType.__choiceType_0 model. One option is a single zzs_vl_o
 * request, opened in a dialog through a link label. The other is a list of zzs_vl_z reports shown
 * in a grid with add, edit and delete buttons. InitializeComponent builds the fixed controls and
 * the grid's column objects, but the grid itself is made only by Init_dataGridViewExZzs_vl_z.
 * BindExact must follow construction: it stores the model, attaches every click, CheckedChanged
 * and PropertyChanged handler, sets the starting radio states from which member is non-null, then
 * runs the vertical layout and OnBound.
 */
using System.Linq;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido;
namespace Dasta4 {
  public class UserControl_choice_024 : UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.RadioButton radioButton_linkLabelExZzs_vl_o;
    public LinkLabelEx linkLabelExZzs_vl_o;
    public System.Windows.Forms.Label labelZzs_vl_oError;
    public System.Windows.Forms.RadioButton radioButton_groupBoxZzs_vl_z;
    public System.Windows.Forms.GroupBox groupBoxZzs_vl_z;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPracoviste;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnText;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGarant_dat;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZzs_vl_zAny;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav_prac;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_vb;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_stav_prac;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab;
      public DataGridViewEx dataGridViewExZzs_vl_z;
      public System.Windows.Forms.Button button;
      public System.Windows.Forms.Button button2;
      public System.Windows.Forms.Button button3;
      public System.Windows.Forms.Label labelZzs_vl_zError;
    /// <summary>
    /// Being static, this hook is shared by every instance and is read at click time, so setting it
    /// after binding still takes effect.
    /// </summary>
    public static System.Action<_idoType.__choiceType_0> zzs_vl_zAdd
      { get; set; }
    /// <summary>
    /// Called once per selected row with the bound model and that row's item. A false result stops
    /// the loop, so that row and any later selected rows stay, while rows already removed are not
    /// restored.
    /// </summary>
    public static System.Func<_idoType.__choiceType_0, zzs_vl_zType, System.Threading.Tasks.Task<bool>> zzs_vl_zRemove
      { get; set; }
    _idoType.__choiceType_0 _model;
    /// <summary>
    /// The setter only stores the value and attaches nothing. Assigning a model here and then
    /// passing the same one to BindExact makes BindExact return at once, leaving the controls
    /// unbound.
    /// </summary>
    public _idoType.__choiceType_0 Model {
      get => _model;
      set => _model = value;
    }
    /// <summary>
    /// Returns null until a model is set, since Model is passed through unchanged.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
      ValidationProfile _profile;
      public override ValidationProfile Profile {
        get => _profile;
        set => _profile = value;
      }

    /// <summary>
    /// After this, only the fixed controls and the column objects exist; the grid is still null and
    /// no handlers are attached until BindExact runs.
    /// </summary>
    public UserControl_choice_024() {
      InitializeComponent(); 
    }
    /// <summary>
    /// A model that is not a _idoType.__choiceType_0 makes the cast throw InvalidCastException
    /// before anything is bound.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((_idoType.__choiceType_0)model); 
    }
    /// <summary>
    /// On the first bind, the starting Checked values are assigned before the matching
    /// CheckedChanged handlers are attached, so setting them does not run those handlers or change
    /// the model.
    /// </summary>
    public void BindExact(_idoType.__choiceType_0 model) {
      // Binding the same model again returns early, so the click, CheckedChanged and
      // PropertyChanged handlers below are attached only once per model. A new model attaches a
      // second set to the same controls.
      if(Model==model) return;
      Model=model;
      // The dialog works on the present request itself, so edits land in Model.zzs_vl_o directly
      // and the dialog result is not checked.
      linkLabelExZzs_vl_o.Click+= (object o, System.EventArgs e) => {
        // Clicking with no request present does nothing.
        if(Model.zzs_vl_o == null)return;
        UserControlZzs_vl_oType x = new UserControlZzs_vl_oType { Profile=Profile, Ctx=Ctx };
        x.BindExact(Model.zzs_vl_o);
        var f=new FormDialog(x) { Text="žádost o zaslání počtu volných lůžek pro ZZS" };
        f.ShowDialog();
      };
      button.Click+= (object o, System.EventArgs e) => {
        // A static zzs_vl_zAdd hook replaces the built-in add dialog for every instance; when it
        // is set, nothing is added here and the hook must add the item itself.
        if(zzs_vl_zAdd!=null) zzs_vl_zAdd(Model); else{
          var a=new UserControlZzs_vl_zType { Profile=Profile, Ctx=Ctx };
          // The new report gets __Parent set to Model before the dialog shows it, although it
          // joins Model.zzs_vl_z only after OK.
          a.BindExact(new zzs_vl_zType { __Parent=Model });
          var f = new FormDialog(a) { Text="hlášení o počtu volných lůžek pro ZZS" };
          // The new item is added to the list only when the dialog returns OK; cancelling leaves
          // the model unchanged.
          if(f.ShowDialog()==System.Windows.Forms.DialogResult.OK) Model.zzs_vl_z.Add(a.Model);
        }
      };
      button2.Click+= (object o, System.EventArgs e) => {
        // Only the first selected row is edited. The dialog edits the bound item in place, and its
        // result is ignored.
        if (dataGridViewExZzs_vl_z.SelectedRows.Count > 0) {
          // The cast relies on the grid being bound to a list of zzs_vl_zType, as every binding
          // path in this control arranges.
          var a=(zzs_vl_zType)dataGridViewExZzs_vl_z.SelectedRows[0].DataBoundItem;
          UserControlZzs_vl_zType x = new UserControlZzs_vl_zType { Profile=Profile, Ctx=Ctx };
          x.BindExact(a);
          var f = new FormDialog(x) { Text="hlášení o počtu volných lůžek pro ZZS" };
          f.ShowDialog();
        }
      };
      // The handler is async void, so event dispatch returns at the first await of zzs_vl_zRemove,
      // and the remaining rows are handled as each call completes.
      button3.Click+= async (object o, System.EventArgs e) => {
        foreach (System.Windows.Forms.DataGridViewRow r in dataGridViewExZzs_vl_z.SelectedRows) {
          // When zzs_vl_zRemove is null, every selected row is removed without asking.
          if(zzs_vl_zRemove!=null) if(!await zzs_vl_zRemove(Model, (zzs_vl_zType)r.DataBoundItem)) break;
          // Only the grid row is removed here; there is no direct Remove call on Model.zzs_vl_z,
          // so taking the item out of the list relies on the grid's binding.
          dataGridViewExZzs_vl_z.Rows.Remove(r);
        }
      };
      // Without a request, the link label keeps whatever model it had before, which the check
      // handler can later restore.
      if(Model.zzs_vl_o!=null) {
        linkLabelExZzs_vl_o.BindExact(Model.zzs_vl_o);
      }
      // The radio button is checked only when a request is present; otherwise both the link and
      // its option start hidden.
      linkLabelExZzs_vl_o.Visible=radioButton_linkLabelExZzs_vl_o.Checked= Model.zzs_vl_o!=null;
      radioButton_linkLabelExZzs_vl_o.CheckedChanged+= (object o, System.EventArgs e) => {
        if(radioButton_linkLabelExZzs_vl_o.Checked) {
          linkLabelExZzs_vl_o.Visible=true;
          // The link label's previous model is reused when one exists, so switching back to this
          // option restores the earlier request instead of starting empty.
          if(Model.zzs_vl_o==null) Model.zzs_vl_o=(zzs_vl_oType)linkLabelExZzs_vl_o.Model ?? new zzs_vl_oType();
          linkLabelExZzs_vl_o.BindExact(Model.zzs_vl_o);
        }else{
          // Unchecking clears only the model's member; the link label keeps its model for a later
          // check.
          Model.zzs_vl_o=null;
          linkLabelExZzs_vl_o.Visible=false;
        }
      };

      // The grid is created lazily and only when there are reports to show; an empty or null list
      // leaves it uncreated until the option is chosen.
      if(Model.zzs_vl_z!=null && Model.zzs_vl_z.Count>0) {
        if(dataGridViewExZzs_vl_z==null) Init_dataGridViewExZzs_vl_z();
        dataGridViewExZzs_vl_z.BindExact(Model.zzs_vl_z);
      }
      // An empty list counts as not chosen, so a model with zero reports starts with the report
      // option unchecked.
      groupBoxZzs_vl_z.Visible=radioButton_groupBoxZzs_vl_z.Checked= Model.zzs_vl_z!=null && Model.zzs_vl_z.Count>0;
      radioButton_groupBoxZzs_vl_z.CheckedChanged+= (object o, System.EventArgs e) => {
        if(radioButton_groupBoxZzs_vl_z.Checked) {
          groupBoxZzs_vl_z.Visible=true;
          if(dataGridViewExZzs_vl_z==null) { Init_dataGridViewExZzs_vl_z(); }
          // As with the request option, the grid's earlier list is reused before a new empty
          // BindingList is created.
          if(Model.zzs_vl_z==null) Model.zzs_vl_z=(System.ComponentModel.BindingList<zzs_vl_zType>)dataGridViewExZzs_vl_z.Model ?? new System.ComponentModel.BindingList<zzs_vl_zType>();
          dataGridViewExZzs_vl_z.BindExact(Model.zzs_vl_z);
        }else{
          // The grid stays bound to the old list, which the check branch or
          // RadioButton_groupBoxZzs_vl_zCheckedChanged gives back to the model.
          Model.zzs_vl_z=null;
          groupBoxZzs_vl_z.Visible=false;
        }
        // Showing or hiding the group box changes its height, so the vertical flow is laid out
        // again.
        obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      };
      // These second handlers run after the inline ones on the same event. They clear the other
      // option's model, which keeps exactly one of zzs_vl_o and zzs_vl_z set.
      radioButton_linkLabelExZzs_vl_o.CheckedChanged+= (object o, System.EventArgs e) => RadioButton_linkLabelExZzs_vl_oCheckedChanged();
      radioButton_groupBoxZzs_vl_z.CheckedChanged+= (object o, System.EventArgs e) => RadioButton_groupBoxZzs_vl_zCheckedChanged();
      // Attached to the model passed in, so changes to zzs_vl_o or zzs_vl_z made from code update
      // the radio button, link label or grid without a click.
      model.PropertyChanged+= (object o, System.ComponentModel.PropertyChangedEventArgs e) => {
        if(e.PropertyName == "zzs_vl_o") {
          // Setting Checked to a different value raises CheckedChanged, so both handlers for this
          // radio button run from here as well.
          radioButton_linkLabelExZzs_vl_o.Checked = Model.zzs_vl_o!=null;
          if(Model.zzs_vl_o!=null) {
            linkLabelExZzs_vl_o.BindExact(Model.zzs_vl_o);
          }
        } else if(e.PropertyName == "zzs_vl_z") {
          // The grid is created only by Init_dataGridViewExZzs_vl_z; until then the list is bound
          // when the option is chosen.
          if(dataGridViewExZzs_vl_z!=null) dataGridViewExZzs_vl_z.DataSource = Model.zzs_vl_z;
        }
      };
      // Layout runs once the starting visibilities are set, and OnBound comes last, after every
      // handler is attached.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      OnBound();
    }
    /// <summary>
    /// When the request option is unchecked, this only hides and disables the link label; the model
    /// is cleared by the inline handler instead.
    /// </summary>
    public void RadioButton_linkLabelExZzs_vl_oCheckedChanged() {
      linkLabelExZzs_vl_o.Enabled = linkLabelExZzs_vl_o.Visible = radioButton_linkLabelExZzs_vl_o.Checked;
      if(radioButton_linkLabelExZzs_vl_o.Checked) {
        // This overwrites the value set by the earlier handler with the link label's model, which
        // may be null if nothing was bound yet.
        Model.zzs_vl_o=(zzs_vl_oType)linkLabelExZzs_vl_o.Model;
        if(groupBoxZzs_vl_z!=null) groupBoxZzs_vl_z.Enabled = false;
        Model.zzs_vl_z=null;
      }
    }
    /// <summary>
    /// When the report option is checked, the model takes its list from the grid or binds a newly
    /// created grid. When unchecked, this only hides and disables the group box.
    /// </summary>
    public void RadioButton_groupBoxZzs_vl_zCheckedChanged() {
        groupBoxZzs_vl_z.Enabled = groupBoxZzs_vl_z.Visible = radioButton_groupBoxZzs_vl_z.Checked;
        if (radioButton_groupBoxZzs_vl_z.Checked) {
          // A newly created grid is bound to the current list. An existing grid gives its list
          // back to the model.
          if(dataGridViewExZzs_vl_z==null) { Init_dataGridViewExZzs_vl_z(); dataGridViewExZzs_vl_z.BindExact(Model.zzs_vl_z); }
          else Model.zzs_vl_z=(System.ComponentModel.BindingList<zzs_vl_zType>)dataGridViewExZzs_vl_z.Model;
          if(linkLabelExZzs_vl_o!=null) linkLabelExZzs_vl_o.Enabled = false;
          Model.zzs_vl_o=null;
        }
      }
    /// <summary>
    /// The buttons and the error label go into the group box, while the nine column objects stay
    /// unattached until Init_dataGridViewExZzs_vl_z adds them to the grid.
    /// </summary>
    public void InitializeComponent() {
      this.radioButton_linkLabelExZzs_vl_o = new System.Windows.Forms.RadioButton();
      this.linkLabelExZzs_vl_o = new LinkLabelEx();
      this.labelZzs_vl_oError = new System.Windows.Forms.Label();
      this.radioButton_groupBoxZzs_vl_z = new System.Windows.Forms.RadioButton();
      this.groupBoxZzs_vl_z = new System.Windows.Forms.GroupBox();
        this.dataGridViewTextBoxColumnPracoviste = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn_choice_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnGarant_dat = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnZzs_vl_zAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnStav_prac = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_vb = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_stav_prac = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnDat_ab = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.button = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.labelZzs_vl_zError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(this.radioButton_linkLabelExZzs_vl_o);
      this.Controls.Add(this.linkLabelExZzs_vl_o);
      this.Controls.Add(this.labelZzs_vl_oError);
      this.Controls.Add(this.radioButton_groupBoxZzs_vl_z);
      this.Controls.Add(this.groupBoxZzs_vl_z);
      // 
      // radioButton_linkLabelExZzs_vl_o
      // 
      this.radioButton_linkLabelExZzs_vl_o.Name = "radioButton_linkLabelExZzs_vl_o";
      this.radioButton_linkLabelExZzs_vl_o.Location = new System.Drawing.Point(5, 5);
      this.radioButton_linkLabelExZzs_vl_o.Size = new System.Drawing.Size(150, 21);
      this.radioButton_linkLabelExZzs_vl_o.Text = "žádost o zaslání počtu volných lůžek pro ZZS";
      this.radioButton_linkLabelExZzs_vl_o.AutoEllipsis = true;
      this.radioButton_linkLabelExZzs_vl_o.SetToolTip("pokyny: žádost (objednávka) o následné zaslání hlášení (zprávy) o počtu volných lůžek zdrav. zařízení");
      this.radioButton_linkLabelExZzs_vl_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExZzs_vl_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExZzs_vl_o
      // 
      this.linkLabelExZzs_vl_o.Name = "linkLabelExZzs_vl_o";
      this.linkLabelExZzs_vl_o.Location = new System.Drawing.Point(156, 5);
      this.linkLabelExZzs_vl_o.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExZzs_vl_o.Text = "Zobrazit";
      this.linkLabelExZzs_vl_o.SetToolTip("pokyny: žádost (objednávka) o následné zaslání hlášení (zprávy) o počtu volných lůžek zdrav. zařízení");
      this.linkLabelExZzs_vl_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExZzs_vl_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZzs_vl_oError
      // 
      this.labelZzs_vl_oError.Name = "labelZzs_vl_oError";
      this.labelZzs_vl_oError.Location = new System.Drawing.Point(457, 5);
      this.labelZzs_vl_oError.Size = new System.Drawing.Size(150, 21);
      this.labelZzs_vl_oError.AutoEllipsis = true;
      this.labelZzs_vl_oError.ForeColor = System.Drawing.Color.Red;
      this.labelZzs_vl_oError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZzs_vl_oError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // radioButton_groupBoxZzs_vl_z
      // 
      this.radioButton_groupBoxZzs_vl_z.Name = "radioButton_groupBoxZzs_vl_z";
      this.radioButton_groupBoxZzs_vl_z.Location = new System.Drawing.Point(5, 26);
      this.radioButton_groupBoxZzs_vl_z.Size = new System.Drawing.Size(150, 21);
      this.radioButton_groupBoxZzs_vl_z.Text = "hlášení o počtu volných lůžek pro ZZS";
      this.radioButton_groupBoxZzs_vl_z.AutoEllipsis = true;
      this.radioButton_groupBoxZzs_vl_z.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.radioButton_groupBoxZzs_vl_z.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // groupBoxZzs_vl_z
      // 
      this.groupBoxZzs_vl_z.Name = "groupBoxZzs_vl_z";
      this.groupBoxZzs_vl_z.Location = new System.Drawing.Point(5, 47);
      this.groupBoxZzs_vl_z.Size = new System.Drawing.Size(634, 238);
      this.groupBoxZzs_vl_z.Text = "hlášení o počtu volných lůžek pro ZZS";
      this.groupBoxZzs_vl_z.Padding = new System.Windows.Forms.Padding(2,2,2,2);
      this.groupBoxZzs_vl_z.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.groupBoxZzs_vl_z.Controls.Add(this.button);
      this.groupBoxZzs_vl_z.Controls.Add(this.button2);
      this.groupBoxZzs_vl_z.Controls.Add(this.button3);
      this.groupBoxZzs_vl_z.Controls.Add(this.labelZzs_vl_zError);
        // 
        // dataGridViewTextBoxColumnPracoviste
        // 
        this.dataGridViewTextBoxColumnPracoviste.Name = "dataGridViewTextBoxColumnPracoviste";
        this.dataGridViewTextBoxColumnPracoviste.HeaderText = "pracoviště - oddělení";
        this.dataGridViewTextBoxColumnPracoviste.DataPropertyName = "pracoviste";
        // 
        // dataGridViewTextBoxColumn_choice_0
        // 
        this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
        this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
        this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
        // 
        // dataGridViewTextBoxColumnText
        // 
        this.dataGridViewTextBoxColumnText.Name = "dataGridViewTextBoxColumnText";
        this.dataGridViewTextBoxColumnText.HeaderText = "jiné sdělení";
        this.dataGridViewTextBoxColumnText.DataPropertyName = "text";
        // 
        // dataGridViewTextBoxColumnGarant_dat
        // 
        this.dataGridViewTextBoxColumnGarant_dat.Name = "dataGridViewTextBoxColumnGarant_dat";
        this.dataGridViewTextBoxColumnGarant_dat.HeaderText = "garant ručící za správnost dat odesílaných jinému systému";
        this.dataGridViewTextBoxColumnGarant_dat.DataPropertyName = "garant_dat";
        // 
        // dataGridViewTextBoxColumnZzs_vl_zAny
        // 
        this.dataGridViewTextBoxColumnZzs_vl_zAny.Name = "dataGridViewTextBoxColumnZzs_vl_zAny";
        this.dataGridViewTextBoxColumnZzs_vl_zAny.HeaderText = "firemní blok";
        this.dataGridViewTextBoxColumnZzs_vl_zAny.DataPropertyName = "zzs_vl_zAny";
        // 
        // dataGridViewTextBoxColumnStav_prac
        // 
        this.dataGridViewTextBoxColumnStav_prac.Name = "dataGridViewTextBoxColumnStav_prac";
        this.dataGridViewTextBoxColumnStav_prac.HeaderText = "stav pracoviště";
        this.dataGridViewTextBoxColumnStav_prac.DataPropertyName = "stav_prac";
        // 
        // dataGridViewTextBoxColumnDat_vb
        // 
        this.dataGridViewTextBoxColumnDat_vb.Name = "dataGridViewTextBoxColumnDat_vb";
        this.dataGridViewTextBoxColumnDat_vb.HeaderText = "datum a čas vytvoření bloku žádosti";
        this.dataGridViewTextBoxColumnDat_vb.DataPropertyName = "dat_vb";
        // 
        // dataGridViewTextBoxColumnDat_stav_prac
        // 
        this.dataGridViewTextBoxColumnDat_stav_prac.Name = "dataGridViewTextBoxColumnDat_stav_prac";
        this.dataGridViewTextBoxColumnDat_stav_prac.HeaderText = "stav pracoviště platí do uvedeného data";
        this.dataGridViewTextBoxColumnDat_stav_prac.DataPropertyName = "dat_stav_prac";
        // 
        // dataGridViewTextBoxColumnDat_ab
        // 
        this.dataGridViewTextBoxColumnDat_ab.Name = "dataGridViewTextBoxColumnDat_ab";
        this.dataGridViewTextBoxColumnDat_ab.HeaderText = "datum a čas aktualizace (vytvoření) bloku";
        this.dataGridViewTextBoxColumnDat_ab.DataPropertyName = "dat_ab";
      // 
      // button
      // 
      this.button.Name = "button";
      this.button.Location = new System.Drawing.Point(553, 15);
      this.button.Size = new System.Drawing.Size(80, 21);
      this.button.Text = "Přidat";
      this.button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // button2
      // 
      this.button2.Name = "button2";
      this.button2.Location = new System.Drawing.Point(553, 36);
      this.button2.Size = new System.Drawing.Size(80, 21);
      this.button2.Text = "Upravit";
      this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // button3
      // 
      this.button3.Name = "button3";
      this.button3.Location = new System.Drawing.Point(553, 57);
      this.button3.Size = new System.Drawing.Size(80, 21);
      this.button3.Text = "Smazat";
      this.button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZzs_vl_zError
      // 
      this.labelZzs_vl_zError.Name = "labelZzs_vl_zError";
      this.labelZzs_vl_zError.Location = new System.Drawing.Point(2, 215);
      this.labelZzs_vl_zError.Size = new System.Drawing.Size(150, 21);
      this.labelZzs_vl_zError.AutoEllipsis = true;
      this.labelZzs_vl_zError.ForeColor = System.Drawing.Color.Red;
      this.labelZzs_vl_zError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZzs_vl_zError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControl_choice_024
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(644, 290);
      this.Name = "userControl_choice_024";
      this.Text = "userControl_choice_024";
      this.ResumeLayout(false);
    }
      /// <summary>
      /// The grid is added to the group box and given its columns only here, so code that uses it
      /// must first check for null.
      /// </summary>
      public void Init_dataGridViewExZzs_vl_z() {
        // Every caller checks the field for null first, so the column objects from
        // InitializeComponent are added to one grid only.
        this.dataGridViewExZzs_vl_z = new DataGridViewEx();
        this.groupBoxZzs_vl_z.Controls.Add(this.dataGridViewExZzs_vl_z);
        // 
        // dataGridViewExZzs_vl_z
        // 
        this.dataGridViewExZzs_vl_z.Name = "dataGridViewExZzs_vl_z";
        // The grid sits below the group box caption and to the left of the buttons at x=553. Its
        // 200 px height ends where the error label starts at y=215.
        this.dataGridViewExZzs_vl_z.Location = new System.Drawing.Point(2, 15);
        this.dataGridViewExZzs_vl_z.Size = new System.Drawing.Size(550, 200);
        // Users cannot add rows in the grid itself; new reports come only through the add button.
        this.dataGridViewExZzs_vl_z.AllowUserToAddRows = false;
        // Anchored on all four sides, the grid resizes with the group box, while the buttons stay
        // anchored to its top right.
        this.dataGridViewExZzs_vl_z.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
        this.dataGridViewExZzs_vl_z.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // Full-row selection is what fills SelectedRows, which the edit and delete buttons read;
        // with cell selection they would find no selected rows.
        this.dataGridViewExZzs_vl_z.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExZzs_vl_z.InitDragDropSupport();
        // Each column's DataPropertyName names the property of the bound item it shows.
        this.dataGridViewExZzs_vl_z.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumnPracoviste,
        this.dataGridViewTextBoxColumn_choice_0,
        this.dataGridViewTextBoxColumnText,
        this.dataGridViewTextBoxColumnGarant_dat,
        this.dataGridViewTextBoxColumnZzs_vl_zAny,
        this.dataGridViewTextBoxColumnStav_prac,
        this.dataGridViewTextBoxColumnDat_vb,
        this.dataGridViewTextBoxColumnDat_stav_prac,
        this.dataGridViewTextBoxColumnDat_ab});
        this.dataGridViewExZzs_vl_z.SetToolTip("pokyny: zaslání zprávy o počtu volných lůžek oddělení; opakuje se dle počtu sdělovaných pracovišť (oddělení)");
        this.dataGridViewExZzs_vl_z.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.dataGridViewExZzs_vl_z.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      }
    /// <summary>
    /// Members that give an empty string are left out of the joined list.
    /// </summary>
    public override string ToString() {
      // Concatenating with "" turns a null member into an empty string, so members that are still
      // null, such as the grid before it is created, drop out.
      var s = new [] { 
        ""+components,
        ""+radioButton_linkLabelExZzs_vl_o,
        ""+linkLabelExZzs_vl_o,
        ""+labelZzs_vl_oError,
        ""+radioButton_groupBoxZzs_vl_z,
        ""+groupBoxZzs_vl_z,
          ""+dataGridViewTextBoxColumnPracoviste,
          ""+dataGridViewTextBoxColumn_choice_0,
          ""+dataGridViewTextBoxColumnText,
          ""+dataGridViewTextBoxColumnGarant_dat,
          ""+dataGridViewTextBoxColumnZzs_vl_zAny,
          ""+dataGridViewTextBoxColumnStav_prac,
          ""+dataGridViewTextBoxColumnDat_vb,
          ""+dataGridViewTextBoxColumnDat_stav_prac,
          ""+dataGridViewTextBoxColumnDat_ab,
        ""+dataGridViewExZzs_vl_z,
        ""+button,
        ""+button2,
        ""+button3,
        ""+labelZzs_vl_zError};
      return obvaRel.Util.LinqUtil.Join(s.Where(o => o!=""), ", "); 
    }
  }
}
