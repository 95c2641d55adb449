/*
 * Builds a Windows Forms editor for one ku_o_soupisType model: two optional dates, a list of
 * typ_ku strings, two optional counts, an optional block and two coded choices, each shown as one
 * row of controls. BindExact is the entry point: it copies model values into the controls,
 * attaches handlers that write user edits back into the model, and subscribes to the model's
 * PropertyChanged so that outside changes return to the controls. The typ_ku list and the block
 * are edited in separate modal FormDialog windows. The date pickers are built lazily by the Init_
 * methods, so both binding and later handlers create them on demand. InitializeComponent must run
 * before BindExact; the constructor ensures this.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Numerics;
using urn_cz__mzcr_ns_dasta_ds4_ds_ip=Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using urn_cz__mzcr_ns_dasta_ds4_ds_type=Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{ 
  /// <summary>
  /// Ctx, SetValidationResult and OnBound are used here without being declared in this class, so
  /// they come from UserControlBaseWithCtx&lt;Ctx&gt; or its ancestors.
  /// </summary>
  public class UserControlKu_o_soupisType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Null until the first BindExact. The null-versus-same check at the start of BindExact
    /// compares against this value.
    /// </summary>
    urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_soupisType model;
  
    /// <summary>
    /// Assigning Model directly does not refresh any control or attach any handler; only BindExact
    /// does that.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_soupisType Model {
      get { return model; } set { model=value; }
    }
  
  
    /// <summary>
    /// Returns the bound model itself, so it is null before the first bind.
    /// </summary>
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }
  
    /// <summary>
    /// Read when a child editor is created, so a later change reaches only dialogs opened after it.
    /// </summary>
    ValidationProfile profile;
  
    public override ValidationProfile Profile {
      get {
        return profile;
      } set {
        profile=value;
      }
    }
  
    /// <summary>
    /// Creates and places the controls without binding them; the two date pickers are still null
    /// afterwards.
    /// </summary>
    public UserControlKu_o_soupisType() {
      InitializeComponent();
    }
  
    /// <summary>
    /// A model of another type makes the cast throw InvalidCastException. A null passes the cast,
    /// and BindExact returns at once for it while nothing is bound, because Model is then also
    /// null.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_soupisType)model);
    }
  
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_soupisType model) {
      // Binding the same model twice would attach every handler below a second time, so a repeated
      // call returns at once. A different model still adds handlers on top of the old ones, and
      // those also write to the model they were first bound with.
      if (Model==model) return;
      Model=model;
      // Each click builds a new list dialog and new handlers. The list box shows Model.typ_ku
      // itself, so add, edit and delete act on the model's list directly and not on a copy.
      linkLabelEx.Click += (o2,e2) => {
        var dlg = new obvaRel.Controls.UserControlListBox {
          Anchor=AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
        };
        var lb = dlg.ListBox;
        lb.DataSource = Model.typ_ku;
        Action edit = () => {
          if (lb.SelectedItems.Count>0) {
            // Profile and Ctx are read when the edit runs, not when the outer dialog was built.
            var dlg2 = new UserControlTyp_kuWrapper2 { Profile = Profile, Ctx = Ctx };
            // The item is edited in a wrapper object and written back into the list only when the
            // dialog closes with OK; Cancel leaves the list unchanged.
            var item = new Typ_kuWrapper2 { typ_ku = (string)lb.SelectedItem };
            dlg2.BindExact(item);
            if (new obvaRel.Controls.FormDialog(dlg2) {Text="typ_ku"}.ShowDialog()==DialogResult.OK) {
              // SelectedIndex is read after the dialog closes and points at the first selected
              // item; only that one item is replaced even when more are selected.
              Model.typ_ku[lb.SelectedIndex] = item.typ_ku;
            }
          }
        };
        // Double-click and the Edit button share one action, so they behave the same.
        lb.DoubleClick += (o,e) => edit();
        dlg.ButtonEdit.Click += (o,e) => edit();
        dlg.ButtonAdd.Click += (o,e) => {
          var dlg2 = new UserControlTyp_kuWrapper2 { Profile = Profile, Ctx = Ctx };
          // A new entry starts with only __Parent set, and its value is added to the list only
          // when the dialog returns OK.
          var item = new Typ_kuWrapper2 { __Parent = Model };
          dlg2.BindExact(item);
          if (new obvaRel.Controls.FormDialog(dlg2) {Text="typ_ku"}.ShowDialog()==DialogResult.OK) {
            Model.typ_ku.Add(item.typ_ku);
          }
        };
        dlg.ButtonDelete.Click += (o,e) => {
          // Indices are removed from highest to lowest so that each RemoveAt leaves the positions
          // of the indices still to be removed unchanged; removing 1 before 3 would shift the item
          // at 3 down to 2. The index list is copied with ToArray first because removing items
          // changes lb.SelectedIndices while it is being read.
          foreach (var i in lb.SelectedIndices.Cast<int>().OrderByDescending(i=>i).ToArray()) {
            Model.typ_ku.RemoveAt(i);
          }
        };
        // The result of this outer dialog is ignored, because every change has already been made
        // to the list by the inner dialogs.
        new obvaRel.Controls.FormDialog(dlg) {Text="typ_ku"}.ShowDialog();
      };
      linkLabelExKuosoupisAny.Click += (o,e) => {
        // The block editor opens only when a block exists; clicking the link while the block is
        // null does nothing.
        if (Model.kuosoupisAny==null) return;
        // The block editor is bound to the model's current block, and the dialog result is not
        // checked, so nothing here copies or restores the block after the dialog closes.
        var userControlAnyType = new UserControlAnyType {
          Profile=Profile,
          Ctx=Ctx
        };
        userControlAnyType.BindExact(Model.kuosoupisAny);
        var formAnyType = new obvaRel.Controls.FormDialog(userControlAnyType) {
          Text="firemní blok"
        };
        formAnyType.ShowDialog();
      };
      if (Model.dat_soupis_od!=null) {
        // The date picker is not created in InitializeComponent; it is built on first use. Both
        // this line and the checkbox handler must therefore test for null before touching it.
        if (dateTimePickerWithPrecisionDat_soupis_od==null) Init_dateTimePickerWithPrecisionDat_soupis_od();
        dateTimePickerWithPrecisionDat_soupis_od.BindExact(Model.dat_soupis_od);
        // Checked is set before the handler below is attached, so this assignment does not run it.
        // With no start date the checkbox keeps its designer state and no picker exists yet.
        checkBox_dateTimePickerWithPrecisionDat_soupis_od.Checked = true;
      }
      // The checkbox decides whether dat_soupis_od is null: checking creates or reuses a value and
      // shows the picker, unchecking clears the value and hides the picker.
      checkBox_dateTimePickerWithPrecisionDat_soupis_od.CheckedChanged+= (o,e) => {
        if (checkBox_dateTimePickerWithPrecisionDat_soupis_od.Checked) {
          // The picker may still be null here when the model had no start date at bind time.
          if (dateTimePickerWithPrecisionDat_soupis_od==null) {
            Init_dateTimePickerWithPrecisionDat_soupis_od();
          }
          dateTimePickerWithPrecisionDat_soupis_od.Visible=true;
          // When the box is checked again, the picker's last model is reused before a new one is
          // created, so a date cleared by unchecking comes back with its previous value.
          if (Model.dat_soupis_od==null) Model.dat_soupis_od=dateTimePickerWithPrecisionDat_soupis_od.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
          dateTimePickerWithPrecisionDat_soupis_od.BindExact(Model.dat_soupis_od);
        }
        else {
          // If the box is unchecked before any date was ever set, the picker may still be null;
          // the next line then throws a NullReferenceException.
          Model.dat_soupis_od=null;
          dateTimePickerWithPrecisionDat_soupis_od.Visible=false;
        }
      };
      // The end date repeats the start-date steps for dat_soupis_do, with its picker in the second
      // row.
      if (Model.dat_soupis_do!=null) {
        if (dateTimePickerWithPrecisionDat_soupis_do==null) Init_dateTimePickerWithPrecisionDat_soupis_do();
        dateTimePickerWithPrecisionDat_soupis_do.BindExact(Model.dat_soupis_do);
        checkBox_dateTimePickerWithPrecisionDat_soupis_do.Checked = true;
      }
      checkBox_dateTimePickerWithPrecisionDat_soupis_do.CheckedChanged+= (o,e) => {
        if (checkBox_dateTimePickerWithPrecisionDat_soupis_do.Checked) {
          if (dateTimePickerWithPrecisionDat_soupis_do==null) {
            Init_dateTimePickerWithPrecisionDat_soupis_do();
          }
          dateTimePickerWithPrecisionDat_soupis_do.Visible=true;
          if (Model.dat_soupis_do==null) Model.dat_soupis_do=dateTimePickerWithPrecisionDat_soupis_do.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
          dateTimePickerWithPrecisionDat_soupis_do.BindExact(Model.dat_soupis_do);
        }
        else {
          Model.dat_soupis_do=null;
          dateTimePickerWithPrecisionDat_soupis_do.Visible=false;
        }
      };
      // Shows the current validation state of max_pocet once at bind time, before the user edits
      // anything.
      SetValidationResult(Model.ValidateMax_pocet,labelMax_pocetError);
      // The checkbox is set here and again in the line after its handler is attached. Only that
      // later assignment can raise the handler and write the text box value back into the model.
      if (Model.max_pocet.HasValue) nullableBigIntegerTextBoxMax_pocet.Value=new System.Nullable<System.Numerics.BigInteger>(Model.max_pocet.Value); checkBox_nullableBigIntegerTextBoxMax_pocet.Checked=nullableBigIntegerTextBoxMax_pocet.Enabled=Model.max_pocet.HasValue;
      // Both events call the same method, which only rereads the box, so when both fire for one
      // keystroke the second run sets the same values again.
      nullableBigIntegerTextBoxMax_pocet.TextChanged+= (o,e) => NullableBigIntegerTextBoxMax_pocetChanged();
      nullableBigIntegerTextBoxMax_pocet.KeyUp+= (o,e) => NullableBigIntegerTextBoxMax_pocetChanged();
      // Number fields are disabled rather than hidden when unchecked, and the error label is
      // hidden together with them.
      checkBox_nullableBigIntegerTextBoxMax_pocet.CheckedChanged+= (e,o) => {
        labelMax_pocetError.Visible=nullableBigIntegerTextBoxMax_pocet.Enabled=checkBox_nullableBigIntegerTextBoxMax_pocet.Checked;
        // Checking the box copies the current text box value into the model at once, and that
        // value may be null.
        if (checkBox_nullableBigIntegerTextBoxMax_pocet.Checked) { Model.max_pocet=nullableBigIntegerTextBoxMax_pocet.Value; nullableBigIntegerTextBoxMax_pocet.Select(); } 
        else Model.max_pocet=null;
      };
      nullableBigIntegerTextBoxMax_pocet.Enabled=checkBox_nullableBigIntegerTextBoxMax_pocet.Checked=Model.max_pocet.HasValue;
      // min_pocet follows the same pattern as max_pocet above, with its own text box, checkbox and
      // error label.
      SetValidationResult(Model.ValidateMin_pocet,labelMin_pocetError);
      if (Model.min_pocet.HasValue) nullableBigIntegerTextBoxMin_pocet.Value=new System.Nullable<System.Numerics.BigInteger>(Model.min_pocet.Value); checkBox_nullableBigIntegerTextBoxMin_pocet.Checked=nullableBigIntegerTextBoxMin_pocet.Enabled=Model.min_pocet.HasValue;
      nullableBigIntegerTextBoxMin_pocet.TextChanged+= (o,e) => NullableBigIntegerTextBoxMin_pocetChanged();
      nullableBigIntegerTextBoxMin_pocet.KeyUp+= (o,e) => NullableBigIntegerTextBoxMin_pocetChanged();
      checkBox_nullableBigIntegerTextBoxMin_pocet.CheckedChanged+= (e,o) => {
        labelMin_pocetError.Visible=nullableBigIntegerTextBoxMin_pocet.Enabled=checkBox_nullableBigIntegerTextBoxMin_pocet.Checked;
        if (checkBox_nullableBigIntegerTextBoxMin_pocet.Checked) { Model.min_pocet=nullableBigIntegerTextBoxMin_pocet.Value; nullableBigIntegerTextBoxMin_pocet.Select(); } 
        else Model.min_pocet=null;
      };
      nullableBigIntegerTextBoxMin_pocet.Enabled=checkBox_nullableBigIntegerTextBoxMin_pocet.Checked=Model.min_pocet.HasValue;
      // The link is bound only when a block exists, and its visibility and checkbox are set before
      // the handler below is attached, so that handler does not run here.
      if (Model.kuosoupisAny!=null) {
        linkLabelExKuosoupisAny.BindExact(Model.kuosoupisAny);
      }
      linkLabelExKuosoupisAny.Visible=checkBox_linkLabelExKuosoupisAny.Checked=Model.kuosoupisAny!=null;
      checkBox_linkLabelExKuosoupisAny.CheckedChanged+= (o,e) => {
        if (checkBox_linkLabelExKuosoupisAny.Checked) {
          linkLabelExKuosoupisAny.Visible=true;
          // As with the dates, the block last bound to the link is reused before a new empty
          // AnyType is made, so unchecking and checking again keeps the entered content.
          if (Model.kuosoupisAny==null) Model.kuosoupisAny=(urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExKuosoupisAny.Model??new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
          linkLabelExKuosoupisAny.BindExact(Model.kuosoupisAny);
        }
        else {
          Model.kuosoupisAny=null;
          linkLabelExKuosoupisAny.Visible=false;
        }
      };
      SetValidationResult(Model.ValidateTyp_puvod,labelTyp_puvodError);
      // Unlike the number fields, the two combo boxes are hidden, not disabled, when their
      // checkbox is clear.
      comboBoxTypedTyp_puvod.Value=Model.typ_puvod; checkBox_comboBoxTypedTyp_puvod.Checked=comboBoxTypedTyp_puvod.Visible=Model.typ_puvod!=null;
      // With DropDownList style the text can come only from the listed items, so both events
      // report a choice from the data source.
      comboBoxTypedTyp_puvod.TextChanged+= (o,e) => ComboBoxTypedTyp_puvodChanged();
      comboBoxTypedTyp_puvod.SelectedValueChanged+= (o,e) => ComboBoxTypedTyp_puvodChanged();
      checkBox_comboBoxTypedTyp_puvod.CheckedChanged+= (e,o) => {
        labelTyp_puvodError.Visible=comboBoxTypedTyp_puvod.Visible=checkBox_comboBoxTypedTyp_puvod.Checked;
        if (checkBox_comboBoxTypedTyp_puvod.Checked) { Model.typ_puvod=comboBoxTypedTyp_puvod.Value; comboBoxTypedTyp_puvod.Select(); } 
        else Model.typ_puvod=null;
      };
      comboBoxTypedTyp_puvod.Visible=checkBox_comboBoxTypedTyp_puvod.Checked=Model.typ_puvod!=null;
      // typ_urg follows the same pattern as typ_puvod, with five entries in its list including the
      // blank first one.
      SetValidationResult(Model.ValidateTyp_urg,labelTyp_urgError);
      comboBoxTypedTyp_urg.Value=Model.typ_urg; checkBox_comboBoxTypedTyp_urg.Checked=comboBoxTypedTyp_urg.Visible=Model.typ_urg!=null;
      comboBoxTypedTyp_urg.TextChanged+= (o,e) => ComboBoxTypedTyp_urgChanged();
      comboBoxTypedTyp_urg.SelectedValueChanged+= (o,e) => ComboBoxTypedTyp_urgChanged();
      checkBox_comboBoxTypedTyp_urg.CheckedChanged+= (e,o) => {
        labelTyp_urgError.Visible=comboBoxTypedTyp_urg.Visible=checkBox_comboBoxTypedTyp_urg.Checked;
        if (checkBox_comboBoxTypedTyp_urg.Checked) { Model.typ_urg=comboBoxTypedTyp_urg.Value; comboBoxTypedTyp_urg.Select(); } 
        else Model.typ_urg=null;
      };
      comboBoxTypedTyp_urg.Visible=checkBox_comboBoxTypedTyp_urg.Checked=Model.typ_urg!=null;
      // The link text shows the number of event types, for example "typ_ku (3)" for three items
      // and just "typ_ku" for an empty list. This replaces the designer caption set in
      // InitializeComponent.
      linkLabelEx.Text="typ_ku"+(Model.typ_ku.Any()?" ("+Model.typ_ku.Count()+")":"");
      // The list must raise ListChanged for the count to stay current when entries are added or
      // removed in the dialog.
      Model.typ_ku.ListChanged+= (o,e) => linkLabelEx.Text="typ_ku"+(Model.typ_ku.Any()?" ("+Model.typ_ku.Count()+")":"");
      // This handler uses the field model, not the Model property, so it stays attached to the
      // instance passed in here even if Model is later replaced from outside.
      model.PropertyChanged+= (o, e) => {
        // Setting Checked runs the checkbox handler only when the state really changes; that
        // handler creates, shows or hides the picker, and the BindExact after it binds the new
        // value. A value changed from one date to another keeps the box checked and is just
        // rebound.
        if (e.PropertyName=="dat_soupis_od") {
          checkBox_dateTimePickerWithPrecisionDat_soupis_od.Checked=Model.dat_soupis_od!=null;
          if (Model.dat_soupis_od!=null) dateTimePickerWithPrecisionDat_soupis_od.BindExact(Model.dat_soupis_od);
        }
        else if (e.PropertyName=="dat_soupis_do") {
          checkBox_dateTimePickerWithPrecisionDat_soupis_do.Checked=Model.dat_soupis_do!=null;
          if (Model.dat_soupis_do!=null) dateTimePickerWithPrecisionDat_soupis_do.BindExact(Model.dat_soupis_do);
        }
        else if (e.PropertyName=="typ_ku") {
          // Changes to typ_ku are shown through the list's own ListChanged handler above, so this
          // branch has nothing to do.
          return;
        }
        else if (e.PropertyName=="max_pocet") {
          // This branch sets no checkbox itself; only the value and its validation label are
          // refreshed.
          nullableBigIntegerTextBoxMax_pocet.Value=Model.max_pocet;
          SetValidationResult(Model.ValidateMax_pocet,labelMax_pocetError);
        }
        else if (e.PropertyName=="min_pocet") {
          nullableBigIntegerTextBoxMin_pocet.Value=Model.min_pocet;
          SetValidationResult(Model.ValidateMin_pocet,labelMin_pocetError);
        }
        else if (e.PropertyName=="kuosoupisAny") {
          // Mirrors the date branches: the checkbox follows whether a block exists, and a new
          // block is bound to the link.
          checkBox_linkLabelExKuosoupisAny.Checked=Model.kuosoupisAny!=null;
          if (Model.kuosoupisAny!=null) linkLabelExKuosoupisAny.BindExact(Model.kuosoupisAny);
        }
        else if (e.PropertyName=="typ_puvod") {
          comboBoxTypedTyp_puvod.Value=Model.typ_puvod;
          SetValidationResult(Model.ValidateTyp_puvod,labelTyp_puvodError);
        }
        else if (e.PropertyName=="typ_urg") {
          comboBoxTypedTyp_urg.Value=Model.typ_urg;
          SetValidationResult(Model.ValidateTyp_urg,labelTyp_urgError);
        }
      };
      // Layout runs after every visibility change above, so hidden optional fields are taken into
      // account when the rows are placed.
      VerticalFlowLayout.DoLayout(this);
      // Runs last, after every handler is attached and the layout is done.
      OnBound();
    }
  
    /// <summary>
    /// An empty or unparsable entry makes the value null, which clears max_pocet and unchecks the
    /// box, so the checkbox always follows whether the model holds a number.
    /// </summary>
    public void NullableBigIntegerTextBoxMax_pocetChanged() {
      // Each call rewrites the model from the box, so the model always holds what the box last
      // reported.
      Model.max_pocet=nullableBigIntegerTextBoxMax_pocet.Value;
      // A change of Checked here runs the checkbox handler, which writes the same Value into the
      // model again and either selects the box or disables it.
      checkBox_nullableBigIntegerTextBoxMax_pocet.Checked=Model.max_pocet.HasValue;
      SetValidationResult(Model.ValidateMax_pocet,labelMax_pocetError);
      }
  
    /// <summary>
    /// Same steps as for max_pocet. For example, with the box checked and holding 7, if clearing it
    /// makes Value null, then min_pocet becomes null, the checkbox unchecks, and its handler
    /// disables the box and hides the error label.
    /// </summary>
    public void NullableBigIntegerTextBoxMin_pocetChanged() {
      Model.min_pocet=nullableBigIntegerTextBoxMin_pocet.Value;
      checkBox_nullableBigIntegerTextBoxMin_pocet.Checked=Model.min_pocet.HasValue;
      SetValidationResult(Model.ValidateMin_pocet,labelMin_pocetError);
      }
  
    /// <summary>
    /// Runs on every text or selection change, and the model is written before the checkbox so that
    /// the checkbox handler reads the new value.
    /// </summary>
    public void ComboBoxTypedTyp_puvodChanged() {
      // An empty string from the combo box is stored as null, so choosing the blank first item has
      // the same effect as unchecking the filter.
      Model.typ_puvod=comboBoxTypedTyp_puvod.Value==""?null:comboBoxTypedTyp_puvod.Value;
      // Like the number fields, the checkbox follows the model here: choosing the blank item
      // unchecks it.
      checkBox_comboBoxTypedTyp_puvod.Checked=Model.typ_puvod!=null;
      SetValidationResult(Model.ValidateTyp_puvod,labelTyp_puvodError);
      }
  
    /// <summary>
    /// Same steps as for typ_puvod, storing the blank item as null in typ_urg.
    /// </summary>
    public void ComboBoxTypedTyp_urgChanged() {
      Model.typ_urg=comboBoxTypedTyp_urg.Value==""?null:comboBoxTypedTyp_urg.Value;
      checkBox_comboBoxTypedTyp_urg.Checked=Model.typ_urg!=null;
      SetValidationResult(Model.ValidateTyp_urg,labelTyp_urgError);
      }
  
    #region Windows Form Designer generated code
  
    public System.ComponentModel.IContainer components;
  
    /// <summary>
    /// Each optional field uses one row: a checkbox at x=5, an editor at x=156 and a red error
    /// label at x=457.
    /// </summary>
    public CheckBox checkBox_dateTimePickerWithPrecisionDat_soupis_od;
    /// <summary>
    /// Stays null until Init_dateTimePickerWithPrecisionDat_soupis_od runs.
    /// </summary>
    public DatXxPicker dateTimePickerWithPrecisionDat_soupis_od;
    public Label labelDat_soupis_odError;
    
    public CheckBox checkBox_dateTimePickerWithPrecisionDat_soupis_do;
    public DatXxPicker dateTimePickerWithPrecisionDat_soupis_do;
    public Label labelDat_soupis_doError;
    
    /// <summary>
    /// The typ_ku link has no checkbox or error label; its row holds only this link.
    /// </summary>
    public LinkLabelEx linkLabelEx;
    
    public CheckBox checkBox_nullableBigIntegerTextBoxMax_pocet;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxMax_pocet;
    public Label labelMax_pocetError;
    
    public CheckBox checkBox_nullableBigIntegerTextBoxMin_pocet;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxMin_pocet;
    public Label labelMin_pocetError;
    
    public CheckBox checkBox_linkLabelExKuosoupisAny;
    public LinkLabelEx linkLabelExKuosoupisAny;
    public Label labelKuosoupisAnyError;
    
    public CheckBox checkBox_comboBoxTypedTyp_puvod;
    public ComboBoxTyped<string> comboBoxTypedTyp_puvod;
    public Label labelTyp_puvodError;
    
    public CheckBox checkBox_comboBoxTypedTyp_urg;
    public ComboBoxTyped<string> comboBoxTypedTyp_urg;
    public Label labelTyp_urgError;
    
    /// <summary>
    /// Rows are spaced 21 pixels apart from y=5: 5, 26, 47, 68, 89, 110, 131, 152. The last row
    /// ends at 173, and with the bottom padding of 5 that gives the client height of 178. Both date
    /// picker fields are still null when they are passed to Controls.Add here. Each combo box
    /// starts with an item whose Value is null and whose Text is empty, so no choice is possible
    /// there.
    /// </summary>
    public void InitializeComponent() {
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_od=new CheckBox();
      this.labelDat_soupis_odError=new Label();
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_do=new CheckBox();
      this.labelDat_soupis_doError=new Label();
      this.linkLabelEx=new LinkLabelEx();
      this.checkBox_nullableBigIntegerTextBoxMax_pocet=new CheckBox();
      this.nullableBigIntegerTextBoxMax_pocet=new NullableBigIntegerTextBox();
      this.labelMax_pocetError=new Label();
      this.checkBox_nullableBigIntegerTextBoxMin_pocet=new CheckBox();
      this.nullableBigIntegerTextBoxMin_pocet=new NullableBigIntegerTextBox();
      this.labelMin_pocetError=new Label();
      this.checkBox_linkLabelExKuosoupisAny=new CheckBox();
      this.linkLabelExKuosoupisAny=new LinkLabelEx();
      this.labelKuosoupisAnyError=new Label();
      this.checkBox_comboBoxTypedTyp_puvod=new CheckBox();
      this.comboBoxTypedTyp_puvod=new ComboBoxTyped<string>();
      this.labelTyp_puvodError=new Label();
      this.checkBox_comboBoxTypedTyp_urg=new CheckBox();
      this.comboBoxTypedTyp_urg=new ComboBoxTyped<string>();
      this.labelTyp_urgError=new Label();
      this.SuspendLayout();
      this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_soupis_od);
      this.Controls.Add(this.dateTimePickerWithPrecisionDat_soupis_od);
      this.Controls.Add(this.labelDat_soupis_odError);
      this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_soupis_do);
      this.Controls.Add(this.dateTimePickerWithPrecisionDat_soupis_do);
      this.Controls.Add(this.labelDat_soupis_doError);
      this.Controls.Add(this.linkLabelEx);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxMax_pocet);
      this.Controls.Add(this.nullableBigIntegerTextBoxMax_pocet);
      this.Controls.Add(this.labelMax_pocetError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxMin_pocet);
      this.Controls.Add(this.nullableBigIntegerTextBoxMin_pocet);
      this.Controls.Add(this.labelMin_pocetError);
      this.Controls.Add(this.checkBox_linkLabelExKuosoupisAny);
      this.Controls.Add(this.linkLabelExKuosoupisAny);
      this.Controls.Add(this.labelKuosoupisAnyError);
      this.Controls.Add(this.checkBox_comboBoxTypedTyp_puvod);
      this.Controls.Add(this.comboBoxTypedTyp_puvod);
      this.Controls.Add(this.labelTyp_puvodError);
      this.Controls.Add(this.checkBox_comboBoxTypedTyp_urg);
      this.Controls.Add(this.comboBoxTypedTyp_urg);
      this.Controls.Add(this.labelTyp_urgError);
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_od.Name="checkBox_dateTimePickerWithPrecisionDat_soupis_od";
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_od.Location=new System.Drawing.Point(5,5);
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_od.Size=new System.Drawing.Size(150,21);
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_od.Text="datum a čas počátku soupisu";
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_od.AutoEllipsis=true;
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_od.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok\">datumy a časy - pokyny</a>");
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_od.Padding=new Padding(0,0,0,0);
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_od.Margin=new Padding(0,0,0,0);
      this.labelDat_soupis_odError.Name="labelDat_soupis_odError";
      this.labelDat_soupis_odError.Location=new System.Drawing.Point(457,5);
      this.labelDat_soupis_odError.Size=new System.Drawing.Size(150,21);
      this.labelDat_soupis_odError.AutoEllipsis=true;
      this.labelDat_soupis_odError.ForeColor=System.Drawing.Color.Red;
      this.labelDat_soupis_odError.Padding=new Padding(0,0,0,0);
      this.labelDat_soupis_odError.Margin=new Padding(0,0,0,0);
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_do.Name="checkBox_dateTimePickerWithPrecisionDat_soupis_do";
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_do.Location=new System.Drawing.Point(5,26);
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_do.Size=new System.Drawing.Size(150,21);
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_do.Text="datum a čas ukončení soupisu";
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_do.AutoEllipsis=true;
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_do.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok\">datumy a časy - pokyny</a>");
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_do.Padding=new Padding(0,0,0,0);
      this.checkBox_dateTimePickerWithPrecisionDat_soupis_do.Margin=new Padding(0,0,0,0);
      this.labelDat_soupis_doError.Name="labelDat_soupis_doError";
      this.labelDat_soupis_doError.Location=new System.Drawing.Point(457,26);
      this.labelDat_soupis_doError.Size=new System.Drawing.Size(150,21);
      this.labelDat_soupis_doError.AutoEllipsis=true;
      this.labelDat_soupis_doError.ForeColor=System.Drawing.Color.Red;
      this.labelDat_soupis_doError.Padding=new Padding(0,0,0,0);
      this.labelDat_soupis_doError.Margin=new Padding(0,0,0,0);
      this.linkLabelEx.Name="linkLabelEx";
      this.linkLabelEx.Location=new System.Drawing.Point(5,47);
      this.linkLabelEx.Size=new System.Drawing.Size(300,21);
      this.linkLabelEx.Text="výčet typů klinických událostí";
      this.linkLabelEx.AutoEllipsis=true;
      this.linkLabelEx.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_ku_pok\">typ_ku - pokyny</a>");
      this.linkLabelEx.Padding=new Padding(0,0,0,0);
      this.linkLabelEx.Margin=new Padding(0,0,0,0);
      this.checkBox_nullableBigIntegerTextBoxMax_pocet.Name="checkBox_nullableBigIntegerTextBoxMax_pocet";
      this.checkBox_nullableBigIntegerTextBoxMax_pocet.Location=new System.Drawing.Point(5,68);
      this.checkBox_nullableBigIntegerTextBoxMax_pocet.Size=new System.Drawing.Size(150,21);
      this.checkBox_nullableBigIntegerTextBoxMax_pocet.Text="maximální počet do seznamu zahrnutých zpráv";
      this.checkBox_nullableBigIntegerTextBoxMax_pocet.AutoEllipsis=true;
      this.checkBox_nullableBigIntegerTextBoxMax_pocet.SetToolTip("pokyny: nezahrnovat do soupisu více zpráv, než uvedený maximální počet - potlačují se zprávy starší");
      this.checkBox_nullableBigIntegerTextBoxMax_pocet.Padding=new Padding(0,0,0,0);
      this.checkBox_nullableBigIntegerTextBoxMax_pocet.Margin=new Padding(0,0,0,0);
      this.nullableBigIntegerTextBoxMax_pocet.Name="nullableBigIntegerTextBoxMax_pocet";
      this.nullableBigIntegerTextBoxMax_pocet.Location=new System.Drawing.Point(156,68);
      this.nullableBigIntegerTextBoxMax_pocet.Size=new System.Drawing.Size(300,21);
      this.nullableBigIntegerTextBoxMax_pocet.BorderStyle=BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxMax_pocet.SetToolTip("pokyny: nezahrnovat do soupisu více zpráv, než uvedený maximální počet - potlačují se zprávy starší");
      this.nullableBigIntegerTextBoxMax_pocet.Padding=new Padding(0,0,0,0);
      this.nullableBigIntegerTextBoxMax_pocet.Margin=new Padding(0,0,0,0);
      this.labelMax_pocetError.Name="labelMax_pocetError";
      this.labelMax_pocetError.Location=new System.Drawing.Point(457,68);
      this.labelMax_pocetError.Size=new System.Drawing.Size(150,21);
      this.labelMax_pocetError.AutoEllipsis=true;
      this.labelMax_pocetError.ForeColor=System.Drawing.Color.Red;
      this.labelMax_pocetError.Padding=new Padding(0,0,0,0);
      this.labelMax_pocetError.Margin=new Padding(0,0,0,0);
      this.checkBox_nullableBigIntegerTextBoxMin_pocet.Name="checkBox_nullableBigIntegerTextBoxMin_pocet";
      this.checkBox_nullableBigIntegerTextBoxMin_pocet.Location=new System.Drawing.Point(5,89);
      this.checkBox_nullableBigIntegerTextBoxMin_pocet.Size=new System.Drawing.Size(150,21);
      this.checkBox_nullableBigIntegerTextBoxMin_pocet.Text="minimální počet do seznamu zahrnutých zpráv";
      this.checkBox_nullableBigIntegerTextBoxMin_pocet.AutoEllipsis=true;
      this.checkBox_nullableBigIntegerTextBoxMin_pocet.SetToolTip("pokyny: pokud výše uvedenými časovými filtry projde menší počet zpráv, než je zde uvedeno, doplnit do soupisu další z množiny starších");
      this.checkBox_nullableBigIntegerTextBoxMin_pocet.Padding=new Padding(0,0,0,0);
      this.checkBox_nullableBigIntegerTextBoxMin_pocet.Margin=new Padding(0,0,0,0);
      this.nullableBigIntegerTextBoxMin_pocet.Name="nullableBigIntegerTextBoxMin_pocet";
      this.nullableBigIntegerTextBoxMin_pocet.Location=new System.Drawing.Point(156,89);
      this.nullableBigIntegerTextBoxMin_pocet.Size=new System.Drawing.Size(300,21);
      this.nullableBigIntegerTextBoxMin_pocet.BorderStyle=BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxMin_pocet.SetToolTip("pokyny: pokud výše uvedenými časovými filtry projde menší počet zpráv, než je zde uvedeno, doplnit do soupisu další z množiny starších");
      this.nullableBigIntegerTextBoxMin_pocet.Padding=new Padding(0,0,0,0);
      this.nullableBigIntegerTextBoxMin_pocet.Margin=new Padding(0,0,0,0);
      this.labelMin_pocetError.Name="labelMin_pocetError";
      this.labelMin_pocetError.Location=new System.Drawing.Point(457,89);
      this.labelMin_pocetError.Size=new System.Drawing.Size(150,21);
      this.labelMin_pocetError.AutoEllipsis=true;
      this.labelMin_pocetError.ForeColor=System.Drawing.Color.Red;
      this.labelMin_pocetError.Padding=new Padding(0,0,0,0);
      this.labelMin_pocetError.Margin=new Padding(0,0,0,0);
      this.checkBox_linkLabelExKuosoupisAny.Name="checkBox_linkLabelExKuosoupisAny";
      this.checkBox_linkLabelExKuosoupisAny.Location=new System.Drawing.Point(5,110);
      this.checkBox_linkLabelExKuosoupisAny.Size=new System.Drawing.Size(150,21);
      this.checkBox_linkLabelExKuosoupisAny.Text="firemní blok";
      this.checkBox_linkLabelExKuosoupisAny.AutoEllipsis=true;
      this.checkBox_linkLabelExKuosoupisAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      this.checkBox_linkLabelExKuosoupisAny.Padding=new Padding(0,0,0,0);
      this.checkBox_linkLabelExKuosoupisAny.Margin=new Padding(0,0,0,0);
      this.linkLabelExKuosoupisAny.Name="linkLabelExKuosoupisAny";
      this.linkLabelExKuosoupisAny.Location=new System.Drawing.Point(156,110);
      this.linkLabelExKuosoupisAny.Size=new System.Drawing.Size(300,21);
      this.linkLabelExKuosoupisAny.Text="Zobrazit";
      this.linkLabelExKuosoupisAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      this.linkLabelExKuosoupisAny.Padding=new Padding(0,0,0,0);
      this.linkLabelExKuosoupisAny.Margin=new Padding(0,0,0,0);
      this.labelKuosoupisAnyError.Name="labelKuosoupisAnyError";
      this.labelKuosoupisAnyError.Location=new System.Drawing.Point(457,110);
      this.labelKuosoupisAnyError.Size=new System.Drawing.Size(150,21);
      this.labelKuosoupisAnyError.AutoEllipsis=true;
      this.labelKuosoupisAnyError.ForeColor=System.Drawing.Color.Red;
      this.labelKuosoupisAnyError.Padding=new Padding(0,0,0,0);
      this.labelKuosoupisAnyError.Margin=new Padding(0,0,0,0);
      this.checkBox_comboBoxTypedTyp_puvod.Name="checkBox_comboBoxTypedTyp_puvod";
      this.checkBox_comboBoxTypedTyp_puvod.Location=new System.Drawing.Point(5,131);
      this.checkBox_comboBoxTypedTyp_puvod.Size=new System.Drawing.Size(150,21);
      this.checkBox_comboBoxTypedTyp_puvod.Text="typ - původ zprávy";
      this.checkBox_comboBoxTypedTyp_puvod.AutoEllipsis=true;
      this.checkBox_comboBoxTypedTyp_puvod.SetToolTip("pokyny: 1. do soupisu zahrnovat jen ty zprávy, které vznikly v IS odesílatele (I), nebo jen zprávy přejaté (E); není-li uvedeno, zahrnuje se bez ohledu na původ 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_puvod_pok\">typ_puvod - pokyny</a>");
      this.checkBox_comboBoxTypedTyp_puvod.Padding=new Padding(0,0,0,0);
      this.checkBox_comboBoxTypedTyp_puvod.Margin=new Padding(0,0,0,0);
      this.comboBoxTypedTyp_puvod.Name="comboBoxTypedTyp_puvod";
      this.comboBoxTypedTyp_puvod.Location=new System.Drawing.Point(156,131);
      this.comboBoxTypedTyp_puvod.Size=new System.Drawing.Size(300,21);
      this.comboBoxTypedTyp_puvod.DataSource=new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue() {
          Value=null,
          Text=""
        },new obvaRel.Controls.TextValue() {
          Value="I",
          Text="požadují se jen zprávy vzniklé v\u00A0IS odesílatele"
        },new obvaRel.Controls.TextValue() {
          Value="E",
          Text="požadují se jen zprávy vzniklé mimo systém odesílatele, přejaté z\u00A0jiných IS (externí)"
        }
      };
      this.comboBoxTypedTyp_puvod.DropDownStyle=ComboBoxStyle.DropDownList;
      this.comboBoxTypedTyp_puvod.DisplayMember="Text";
      this.comboBoxTypedTyp_puvod.ValueMember="Value";
      this.comboBoxTypedTyp_puvod.SetToolTip("pokyny: 1. do soupisu zahrnovat jen ty zprávy, které vznikly v IS odesílatele (I), nebo jen zprávy přejaté (E); není-li uvedeno, zahrnuje se bez ohledu na původ 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_puvod_pok\">typ_puvod - pokyny</a>");
      this.comboBoxTypedTyp_puvod.Padding=new Padding(0,0,0,0);
      this.comboBoxTypedTyp_puvod.Margin=new Padding(0,0,0,0);
      this.labelTyp_puvodError.Name="labelTyp_puvodError";
      this.labelTyp_puvodError.Location=new System.Drawing.Point(457,131);
      this.labelTyp_puvodError.Size=new System.Drawing.Size(150,21);
      this.labelTyp_puvodError.AutoEllipsis=true;
      this.labelTyp_puvodError.ForeColor=System.Drawing.Color.Red;
      this.labelTyp_puvodError.Padding=new Padding(0,0,0,0);
      this.labelTyp_puvodError.Margin=new Padding(0,0,0,0);
      this.checkBox_comboBoxTypedTyp_urg.Name="checkBox_comboBoxTypedTyp_urg";
      this.checkBox_comboBoxTypedTyp_urg.Location=new System.Drawing.Point(5,152);
      this.checkBox_comboBoxTypedTyp_urg.Size=new System.Drawing.Size(150,21);
      this.checkBox_comboBoxTypedTyp_urg.Text="typ - urgentnost zprávy";
      this.checkBox_comboBoxTypedTyp_urg.AutoEllipsis=true;
      this.checkBox_comboBoxTypedTyp_urg.SetToolTip("pokyny: 1. do soupisu zahrnovat jen zprávy urgentní, jen nebo zprávy běžné; není-li uvedeno, sděluje se bez ohledu na urgentnost 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_urg_pok\">typ_urg - pokyny</a>");
      this.checkBox_comboBoxTypedTyp_urg.Padding=new Padding(0,0,0,0);
      this.checkBox_comboBoxTypedTyp_urg.Margin=new Padding(0,0,0,0);
      this.comboBoxTypedTyp_urg.Name="comboBoxTypedTyp_urg";
      this.comboBoxTypedTyp_urg.Location=new System.Drawing.Point(156,152);
      this.comboBoxTypedTyp_urg.Size=new System.Drawing.Size(300,21);
      this.comboBoxTypedTyp_urg.DataSource=new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue() {
          Value=null,
          Text=""
        },new obvaRel.Controls.TextValue() {
          Value="V",
          Text="požadují se urgentní zprávy typu \"vitální indikace\""
        },new obvaRel.Controls.TextValue() {
          Value="S",
          Text="požadují se urgentní zprávy typu \"statim\""
        },new obvaRel.Controls.TextValue() {
          Value="A",
          Text="požadují se urgentní zprávy - varianta V\u00A0i S (všechny typy urgentních)"
        },new obvaRel.Controls.TextValue() {
          Value="N",
          Text="požadují se neurgentní zprávy"
        }
      };
      this.comboBoxTypedTyp_urg.DropDownStyle=ComboBoxStyle.DropDownList;
      this.comboBoxTypedTyp_urg.DisplayMember="Text";
      this.comboBoxTypedTyp_urg.ValueMember="Value";
      this.comboBoxTypedTyp_urg.SetToolTip("pokyny: 1. do soupisu zahrnovat jen zprávy urgentní, jen nebo zprávy běžné; není-li uvedeno, sděluje se bez ohledu na urgentnost 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#typ_urg_pok\">typ_urg - pokyny</a>");
      this.comboBoxTypedTyp_urg.Padding=new Padding(0,0,0,0);
      this.comboBoxTypedTyp_urg.Margin=new Padding(0,0,0,0);
      this.labelTyp_urgError.Name="labelTyp_urgError";
      this.labelTyp_urgError.Location=new System.Drawing.Point(457,152);
      this.labelTyp_urgError.Size=new System.Drawing.Size(150,21);
      this.labelTyp_urgError.AutoEllipsis=true;
      this.labelTyp_urgError.ForeColor=System.Drawing.Color.Red;
      this.labelTyp_urgError.Padding=new Padding(0,0,0,0);
      this.labelTyp_urgError.Margin=new Padding(0,0,0,0);
      this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
      this.AutoScaleMode=AutoScaleMode.Font;
      this.Padding=new Padding(5,5,5,5);
      this.Margin=new Padding(0,0,0,0);
      this.ClientSize=new System.Drawing.Size(610,178);
      this.Name="userControlKu_o_soupisType";
      this.Text="userControlKu_o_soupisType";
      this.ResumeLayout(false);
    }
  
    /// <summary>
    /// Callers test the field for null first, because a second call would create and add another
    /// picker and leave the first one in Controls. The picker goes into the editor column of the
    /// first row.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_soupis_od() {
      dateTimePickerWithPrecisionDat_soupis_od=new DatXxPicker();
      Controls.Add(dateTimePickerWithPrecisionDat_soupis_od);
      dateTimePickerWithPrecisionDat_soupis_od.Name="dateTimePickerWithPrecisionDat_soupis_od";
      dateTimePickerWithPrecisionDat_soupis_od.Location=new System.Drawing.Point(156,5);
      dateTimePickerWithPrecisionDat_soupis_od.Size=new System.Drawing.Size(300,21);
      dateTimePickerWithPrecisionDat_soupis_od.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok\">datumy a časy - pokyny</a>");
      dateTimePickerWithPrecisionDat_soupis_od.Padding=new Padding(0,0,0,0);
      dateTimePickerWithPrecisionDat_soupis_od.Margin=new Padding(0,0,0,0);
    }
  
    /// <summary>
    /// Same as the start-date method, but it places the picker in the second row at y=26.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_soupis_do() {
      dateTimePickerWithPrecisionDat_soupis_do=new DatXxPicker();
      Controls.Add(dateTimePickerWithPrecisionDat_soupis_do);
      dateTimePickerWithPrecisionDat_soupis_do.Name="dateTimePickerWithPrecisionDat_soupis_do";
      dateTimePickerWithPrecisionDat_soupis_do.Location=new System.Drawing.Point(156,26);
      dateTimePickerWithPrecisionDat_soupis_do.Size=new System.Drawing.Size(300,21);
      dateTimePickerWithPrecisionDat_soupis_do.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXW.htm#dc_pok\">datumy a časy - pokyny</a>");
      dateTimePickerWithPrecisionDat_soupis_do.Padding=new Padding(0,0,0,0);
      dateTimePickerWithPrecisionDat_soupis_do.Margin=new Padding(0,0,0,0);
    }
    #endregion

    /// <summary>
    /// Entries follow the order the fields are declared, starting with components, and each is the
    /// control's own ToString text.
    /// </summary>
    public override string ToString() {
      // Controls that are null, such as a date picker never created, turn into empty strings and
      // are left out of the joined list.
      return new []{components+"",checkBox_dateTimePickerWithPrecisionDat_soupis_od+"",dateTimePickerWithPrecisionDat_soupis_od+"",labelDat_soupis_odError+"",checkBox_dateTimePickerWithPrecisionDat_soupis_do+"",dateTimePickerWithPrecisionDat_soupis_do+"",labelDat_soupis_doError+"",linkLabelEx+"",checkBox_nullableBigIntegerTextBoxMax_pocet+"",nullableBigIntegerTextBoxMax_pocet+"",labelMax_pocetError+"",checkBox_nullableBigIntegerTextBoxMin_pocet+"",nullableBigIntegerTextBoxMin_pocet+"",labelMin_pocetError+"",checkBox_linkLabelExKuosoupisAny+"",linkLabelExKuosoupisAny+"",labelKuosoupisAnyError+"",checkBox_comboBoxTypedTyp_puvod+"",comboBoxTypedTyp_puvod+"",labelTyp_puvodError+"",checkBox_comboBoxTypedTyp_urg+"",comboBoxTypedTyp_urg+"",labelTyp_urgError+""}.Where(o => o!="").Join(", ");
    }
  }
}
