/*
 * Binds one _nclpjvpType record to a panel of Windows Forms inputs and keeps the two in step in
 * both directions. BindExact loads each field into its control, then wires handlers so that edits
 * flow into the model through the *Changed methods. Those methods store the value, re-sync any
 * presence checkbox and re-run that field's validator into its red error label. The model's
 * PropertyChanged event pushes outside changes back into the controls. Optional fields pair an
 * input with a checkbox that mirrors whether the model holds a value. The VETA entries are edited
 * through a link label that opens a modal dialog hosting the grid, and Bind or BindExact must run
 * before any handler fires, since every handler reads Model.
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
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Nclp;

namespace Dasta4
{
/// <summary>
/// Ctx from the generic base is handed on to every nested entry editor this panel opens, together
/// with Profile.
/// </summary>
public class UserControl_nclpjvpType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
{
  public System.ComponentModel.IContainer components;
  public LinkLabelEx linkLabelEx;
	/// <summary>
	/// Each grid column reads its cell value from the entry property named in its DataPropertyName,
	/// set in InitializeComponent.
	/// </summary>
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;            
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;            
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;            
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;            
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;            
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;            
  /// <summary>
  /// The grid is never added to this panel's Controls and is created with zero height, so it only
  /// appears once a link click moves it into a dialog.
  /// </summary>
  public DataGridViewEx dataGridViewExVETA;
  /// <summary>
  /// An optional value is edited through a checkbox and its input: checked means the model holds a
  /// value, unchecked means it holds null.
  /// </summary>
  public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
  public NullableDatePicker nullableDatePickerDat_gen;
  public Label labelDat_genError;
  public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
  public NullableTimePicker nullableTimePickerCas_gen;
  public Label labelCas_genError;
  public Label label_textBoxVer_nclp;
  public TextBox textBoxVer_nclp;
  public Label labelVer_nclpError;
  public Label label_textBoxVer_ds;
  public TextBox textBoxVer_ds;
  public Label labelVer_dsError;
  public CheckBox checkBox_textBoxUzivatel; 
  public TextBox textBoxUzivatel;
  public Label labelUzivatelError;
  public CheckBox checkBox_textBoxCis_klic; 
  public TextBox textBoxCis_klic;
  public Label labelCis_klicError;

  /// <summary>
  /// Static hooks shared by every instance of this panel; the handlers in this class do not call
  /// them.
  /// </summary>
  public static Action<_nclpjvpType> VETAAdd { get; set; }
  public static Func<_nclpjvpType, nclpjvpVetaType,Task<bool>> VETARemove { get; set; }

  /// <summary>
  /// Assigning Model directly only swaps the reference and wires nothing; BindExact is what
  /// connects the controls.
  /// </summary>
  _nclpjvpType model;
  /// <summary>
  /// Kept so the next bind can detach the previous Click handler before attaching its own.
  /// </summary>
  EventHandler linkLabelExClick;
  public _nclpjvpType Model
  {
    get
    {
      return model;
    }
    set
    {
      model=value;
    }
  }

  /// <summary>
  /// Validation is run against the bound record, so this is null until Bind is called.
  /// </summary>
  public override obvaRel.Xsd.IValidatable Validatable
  {
    get
    {
      return Model; 
    }
  }

  /// <summary>
  /// Passed unchanged to each nested entry editor, so entries are validated under the same profile
  /// as this record.
  /// </summary>
  obvaRel.Xsd.ValidationProfile profile;
  public override obvaRel.Xsd.ValidationProfile Profile
  {
    get
    {
      return profile;
    }
    set
    {
      profile=value;
    }
  }

  /// <summary>
  /// Only builds the controls; no model is shown until Bind or BindExact runs.
  /// </summary>
  public UserControl_nclpjvpType()
  {
    InitializeComponent();
  }
    
  /// <summary>
  /// The cast throws if the model is not a _nclpjvpType.
  /// </summary>
  public override void Bind(obvaRel.Xsd.IValidatable model)
  {
    BindExact((_nclpjvpType)model);
  }
    
  public void BindExact(_nclpjvpType model)
  {
    // Rebinding the same instance returns early, so the handlers wired below are not attached
    // twice; binding a different model does attach another set of field handlers alongside the old ones.
    if (Model==model)
      return;

    // All handlers wired below read the Model property when they run, so they always act on the
    // most recently bound record.
    Model=model;

		// Each bind replaces the previous Click handler, and each click's DoubleClick handler
		// leaves the shared grid when its dialog closes, so one double-click runs the edit action once.
		linkLabelEx.Click-=linkLabelExClick;
		// The assignment stores the new handler in the field and subscribes it in one expression.
		linkLabelEx.Click+=linkLabelExClick=(o2,e2)=>
		{
			// A fresh host with Add, Edit and Delete buttons is built on every click.
			UserControlDataGridView ps1=new UserControlDataGridView()                           
			{
				Anchor = (((AnchorStyles.Top| AnchorStyles.Bottom)|AnchorStyles.Left) | AnchorStyles.Right)
			}; 
      // Shared by grid double-click and the Edit button so both open the same editor.
      Action edit=()=>
      {
        // With no row selected, edit does nothing.
        if (dataGridViewExVETA.SelectedRows.Count>0)
        {
          // Only the first selected row is edited; DataBoundItem is the live entry, so dialog
          // edits change the model directly.
          nclpjvpVetaType tmp=(nclpjvpVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
          UserControlNclpjvpVetaType ucx=new UserControlNclpjvpVetaType { Profile = Profile, Ctx = Ctx };
          ucx.BindExact(tmp);
          FormDialog fd=new FormDialog(ucx) { Text="VETA" };
          fd.ShowDialog();
        }
      };
      EventHandler gridDoubleClick = (o,e)=>edit();
      dataGridViewExVETA.DoubleClick += gridDoubleClick;
      ps1.ButtonEdit.Click+=(o,e)=>edit();                                               
			ps1.ButtonAdd.Click+=(o,e)=>                                                
			{                                                                           
        // The nested editor starts from a new entry whose __Parent is this record.
        UserControlNclpjvpVetaType ucx=new UserControlNclpjvpVetaType { Profile = Profile, Ctx = Ctx };
        ucx.BindExact(new nclpjvpVetaType { __Parent=Model});
        FormDialog fd=new FormDialog(ucx) { Text="VETA" };
        // The new entry joins Model.VETA only when the dialog returns OK; its __Parent is already
        // set to Model before editing, so a cancelled entry still points at this record.
        if (fd.ShowDialog()==DialogResult.OK)                                       
          Model.VETA.Add(ucx.Model);                                       
			};
			ps1.ButtonDelete.Click+=(o,e)=>                                                
			{                                                                           
				// Rows are removed from the grid, which is bound to Model.VETA, so the entries
				// leave the model list through the binding; the static VETARemove hook is not
				// consulted here.
				foreach (DataGridViewRow dgvr in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())  
	        dataGridViewExVETA.Rows.Remove(dgvr);                                           
			};                                                                          
      // Fill docking lets the grid take the dialog panel's size instead of its zero design height.
      dataGridViewExVETA.Dock = DockStyle.Fill;                               
      // The grid control is moved out of this panel into the dialog's panel and is not put back
      // after the dialog closes.
      ps1.PanelDgv.Controls.Add(dataGridViewExVETA);                             
			// ShowDialog is modal, so the DoubleClick handler is removed only after this dialog
			// closes.
			FormDialog fd1=new FormDialog(ps1) { Text="VETA" };                       
			fd1.ShowDialog();                                                           
			dataGridViewExVETA.DoubleClick -= gridDoubleClick;
		};                   

		// Because the grid shows the live VETA list, an entry added by the Add button appears in
		// it without a refresh.
		dataGridViewExVETA.DataSource=Model.VETA;

    // The validator runs once at bind time, so the error label reflects the stored value before
    // any edit.
    SetValidationResult(new Action<obvaRel.Xsd.ValidationContext,string>(Model.ValidateDat_gen),labelDat_genError);
    if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value=Model.dat_gen.Value;
    // The picker is loaded before ValueChanged is hooked, so showing the stored value does not
    // write it back into the model.
    nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
    nullableDatePickerDat_gen.ValueChanged+=(o,e)=>NullableDatePickerDat_genChanged();
    checkBox_nullableDatePickerDat_gen.CheckedChanged+=(e,o)=>
    {
      labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
      if (checkBox_nullableDatePickerDat_gen.Checked)
      {
        // Re-checking writes whatever the picker last showed, not the value that was cleared.
        Model.dat_gen=nullableDatePickerDat_gen.Value;
        nullableDatePickerDat_gen.Select();
      }
      else
        Model.dat_gen=null;
    };
    // Repeated after the CheckedChanged hook so the visible state matches the model even if the
    // first assignment left the checkbox unchanged and raised no event.
    nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

    // The time field follows the same load-before-hook and re-sync order as the date above.
    SetValidationResult(new Action<obvaRel.Xsd.ValidationContext,string>(Model.ValidateCas_gen),labelCas_genError);
    if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value=Model.cas_gen.Value;
    nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
    nullableTimePickerCas_gen.ValueChanged+=(o,e)=>NullableTimePickerCas_genChanged();
    checkBox_nullableTimePickerCas_gen.CheckedChanged+=(e,o)=>
    {
      // The error label is hidden together with the picker when the value is switched off.
      labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
      if (checkBox_nullableTimePickerCas_gen.Checked)
      {
        Model.cas_gen=nullableTimePickerCas_gen.Value;
        nullableTimePickerCas_gen.Select();
      }
      else
        Model.cas_gen=null;
    };
    nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;



    // ver_nclp and ver_ds have no presence checkbox, so their boxes stay enabled and a null value
    // shows as empty text.
    SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);
    // Text is loaded before TextChanged is hooked, so showing the stored value does not write it
    // back.
    textBoxVer_nclp.Text = Model.ver_nclp;
    textBoxVer_nclp.TextChanged+=(o,e)=>TextBoxVer_nclpChanged();
    // KeyUp also pushes the text so the model and error label update on every keystroke, alongside
    // TextChanged.
    textBoxVer_nclp.KeyUp+=(o,e)=>TextBoxVer_nclpChanged();

    SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);
    textBoxVer_ds.Text = Model.ver_ds;
    textBoxVer_ds.TextChanged+=(o,e)=>TextBoxVer_dsChanged();
    textBoxVer_ds.KeyUp+=(o,e)=>TextBoxVer_dsChanged();

    // An optional text field uses Enabled rather than Visible, so the box stays in place while
    // switched off.
    SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);
    textBoxUzivatel.Text = Model.uzivatel;
    textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel!=null;
    textBoxUzivatel.TextChanged+=(o,e)=>TextBoxUzivatelChanged();
    textBoxUzivatel.KeyUp+=(o,e)=>TextBoxUzivatelChanged();
    checkBox_textBoxUzivatel.CheckedChanged+=(e,o)=>
    {
      // The error label is shown only while the value is switched on.
      labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
      if (checkBox_textBoxUzivatel.Checked)
      {
        Model.uzivatel=textBoxUzivatel.Text;
        textBoxUzivatel.Select();
      }
      else
        Model.uzivatel=null;
    }; 
    // Same re-sync as for the date: the checkbox must reflect whether the model holds a value once
    // its handler is attached.
    textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel!=null;

    // Same checkbox pattern as uzivatel.
    SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);
    textBoxCis_klic.Text = Model.cis_klic;
    textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic!=null;
    textBoxCis_klic.TextChanged+=(o,e)=>TextBoxCis_klicChanged();
    textBoxCis_klic.KeyUp+=(o,e)=>TextBoxCis_klicChanged();
    checkBox_textBoxCis_klic.CheckedChanged+=(e,o)=>
    {
      labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
      if (checkBox_textBoxCis_klic.Checked)
      {
        Model.cis_klic=textBoxCis_klic.Text;
        textBoxCis_klic.Select();
      }
      else
        Model.cis_klic=null;
    }; 
    textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic!=null;


    // The label shows the entry count only when there is at least one, for example "VETA (3)"; an
    // empty list shows just "VETA".
    linkLabelEx.Text = "VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"");
    // Keeps the count in the link text current as entries are added or removed through the grid or
    // the Add button.
    Model.VETA.ListChanged+=(o,e)=>linkLabelEx.Text="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"");

    // Model changes made elsewhere are pushed back into the inputs and re-validated; the property
    // names must match the model's PropertyChanged names exactly.
    model.PropertyChanged+=(o,e)=>
    {
      // Each property name is tested separately, and a name not listed here leaves the controls
      // unchanged.
      if (e.PropertyName=="dat_gen")
      {
        // The picker takes the nullable value directly, so a null from the model clears the
        // picker.
        nullableDatePickerDat_gen.Value=Model.dat_gen;
        SetValidationResult(Model.ValidateDat_gen,labelDat_genError);
      }

      if (e.PropertyName=="cas_gen")
      {
        nullableTimePickerCas_gen.Value=Model.cas_gen;
        SetValidationResult(Model.ValidateCas_gen,labelCas_genError);
      }

      if (e.PropertyName=="ver_nclp")
      {
        // Setting Text raises TextChanged, which writes the same value back; the model is expected
        // not to raise PropertyChanged again for an equal value, or this would loop.
        textBoxVer_nclp.Text = Model.ver_nclp;
        SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);

      }

      if (e.PropertyName=="ver_ds")
      {
        textBoxVer_ds.Text = Model.ver_ds;
        SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);

      }

      if (e.PropertyName=="uzivatel")
      {
        textBoxUzivatel.Text = Model.uzivatel;
        SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);

      }

      if (e.PropertyName=="cis_klic")
      {
        textBoxCis_klic.Text = Model.cis_klic;
        SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);

      }

    };


		// Layout runs after all visibility has been set from the model, so hidden pickers take no
		// space.
		VerticalFlowLayout.DoLayout(this);

    // OnBound is raised only after every handler is wired and the layout is done.
    OnBound();
  }//BindExact

  /// <summary>
  /// Runs on the picker's ValueChanged: it stores the value, syncs the checkbox, then validates.
  /// </summary>
  public void NullableDatePickerDat_genChanged()
  {
    Model.dat_gen=nullableDatePickerDat_gen.Value;
    // A picker cleared to no value also unchecks its checkbox, which in turn hides the picker.
    checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

    SetValidationResult(Model.ValidateDat_gen,labelDat_genError);
  }//NullableDatePickerDat_genChanged

  /// <summary>
  /// Same steps as the date handler, for the time picker.
  /// </summary>
  public void NullableTimePickerCas_genChanged()
  {
    Model.cas_gen=nullableTimePickerCas_gen.Value;
    checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

    SetValidationResult(Model.ValidateCas_gen,labelCas_genError);
  }//NullableTimePickerCas_genChanged

  /// <summary>
  /// Runs on both TextChanged and KeyUp, so one keystroke can store and validate the same text
  /// twice.
  /// </summary>
  public void TextBoxVer_nclpChanged()
  {
    // An empty text box is stored as null, never as an empty string, so required-field validation
    // sees it as missing.
    Model.ver_nclp = textBoxVer_nclp.Text=="" ? null : textBoxVer_nclp.Text;

    SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);
  }//TextBoxVer_nclpChanged

  /// <summary>
  /// Same as ver_nclp: empty text is stored as null.
  /// </summary>
  public void TextBoxVer_dsChanged()
  {
    Model.ver_ds = textBoxVer_ds.Text=="" ? null : textBoxVer_ds.Text;

    SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);
  }//TextBoxVer_dsChanged

  /// <summary>
  /// Runs on TextChanged and KeyUp of the uzivatel box.
  /// </summary>
  public void TextBoxUzivatelChanged()
  {
    Model.uzivatel = textBoxUzivatel.Text=="" ? null : textBoxUzivatel.Text;
    // Clearing the text unchecks the checkbox, disabling the box; typing into it again means
    // re-checking first.
    checkBox_textBoxUzivatel.Checked = Model.uzivatel!=null;

    SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);
  }//TextBoxUzivatelChanged

  /// <summary>
  /// Same as uzivatel: clearing the box stores null and unchecks its checkbox.
  /// </summary>
  public void TextBoxCis_klicChanged()
  {
    Model.cis_klic = textBoxCis_klic.Text=="" ? null : textBoxCis_klic.Text;
    checkBox_textBoxCis_klic.Checked = Model.cis_klic!=null;

    SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);
  }//TextBoxCis_klicChanged

  /// <summary>
  /// Lays the controls out on a fixed grid: a label or checkbox at x 5, an input at x 156 and an
  /// error label at x 457, in rows 21 pixels apart from y 26 down to y 131. The last row ends at
  /// 131+21=152, and the 5-pixel bottom padding gives the client height of 157.
  /// VerticalFlowLayout.DoLayout rearranges these positions at bind time.
  /// </summary>
  public void InitializeComponent()
	{
    this.linkLabelEx = new LinkLabelEx();
		this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();                         
		this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();                         
		this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();                         
		this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();                         
		this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();                         
		this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();                         
    this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
    this.checkBox_nullableDatePickerDat_gen = new CheckBox();
    this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
    this.labelDat_genError = new Label();
    this.checkBox_nullableTimePickerCas_gen = new CheckBox();
    this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
    this.labelCas_genError = new Label();
    this.label_textBoxVer_nclp = new Label();
    this.textBoxVer_nclp = new TextBox();
    this.labelVer_nclpError = new Label();
    this.label_textBoxVer_ds = new Label();
    this.textBoxVer_ds = new TextBox();
    this.labelVer_dsError = new Label();
    this.checkBox_textBoxUzivatel = new CheckBox(); 
    this.textBoxUzivatel = new TextBox();
    this.labelUzivatelError = new Label();
    this.checkBox_textBoxCis_klic = new CheckBox(); 
    this.textBoxCis_klic = new TextBox();
    this.labelCis_klicError = new Label();
    this.SuspendLayout();

    Controls.Add(linkLabelEx);
    Controls.Add(checkBox_nullableDatePickerDat_gen);
    Controls.Add(nullableDatePickerDat_gen);
    Controls.Add(labelDat_genError);
    Controls.Add(checkBox_nullableTimePickerCas_gen);
    Controls.Add(nullableTimePickerCas_gen);
    Controls.Add(labelCas_genError);
    Controls.Add(label_textBoxVer_nclp);
    Controls.Add(textBoxVer_nclp);
    Controls.Add(labelVer_nclpError);
    Controls.Add(label_textBoxVer_ds);
    Controls.Add(textBoxVer_ds);
    Controls.Add(labelVer_dsError);
    Controls.Add(checkBox_textBoxUzivatel);
    Controls.Add(textBoxUzivatel);
    Controls.Add(labelUzivatelError);
    Controls.Add(checkBox_textBoxCis_klic);
    Controls.Add(textBoxCis_klic);
    Controls.Add(labelCis_klicError);                 

    //
    //linkLabelEx
    //
    linkLabelEx.Name = "linkLabelEx";
    linkLabelEx.Location= new System.Drawing.Point(5,5);
    linkLabelEx.Size = new System.Drawing.Size(300,21);
    linkLabelEx.Text = "VETA";
    linkLabelEx.AutoEllipsis = true;
    linkLabelEx.Padding = new Padding(0, 0, 0, 0);
    linkLabelEx.Margin = new Padding(0, 0, 0, 0);
    
		this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";                         
		this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";                            
		this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";                         
                                                                                                         
		this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";                         
		this.dataGridViewTextBoxColumnN32.HeaderText = "n32";                            
		this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";                         
                                                                                                         
		this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";                         
		this.dataGridViewTextBoxColumnN55.HeaderText = "n55";                            
		this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";                         
                                                                                                         
		this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";                         
		this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";                            
		this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";                         
                                                                                                         
		this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";                         
		this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";                            
		this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";                         
                                                                                                         
		this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";                         
		this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";                            
		this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";                         
                                                                                                         
    //
    //dataGridViewExVETA
    //         
		this.dataGridViewExVETA.Name = "dataGridViewExVETA";                                     
		this.dataGridViewExVETA.Location= new System.Drawing.Point(5,26);                                 
		this.dataGridViewExVETA.Size = new System.Drawing.Size(550,0);                                    
		this.dataGridViewExVETA.AllowUserToAddRows = false;                                  
		this.dataGridViewExVETA.Anchor = (((AnchorStyles.Top| AnchorStyles.Bottom)|AnchorStyles.Left) | AnchorStyles.Right);          
		this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;          
		this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;          
		this.dataGridViewExVETA.InitDragDropSupport();
		this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {                      
      this.dataGridViewTextBoxColumnKlic,
      this.dataGridViewTextBoxColumnN32,
      this.dataGridViewTextBoxColumnN55,
      this.dataGridViewTextBoxColumnPoradi,
      this.dataGridViewTextBoxColumnPlati_od,
      this.dataGridViewTextBoxColumnPlati_do
    });                                                                                  
    dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
    dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
                                                                                                                                                                                                                    
    //
    //checkBox_nullableDatePickerDat_gen
    //
    checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
    checkBox_nullableDatePickerDat_gen.Location= new System.Drawing.Point(5,26);
    checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150,21);
    checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
    checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
    checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
    checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
    //
    //nullableDatePickerDat_gen
    //
    nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
    nullableDatePickerDat_gen.Location= new System.Drawing.Point(156,26);
    nullableDatePickerDat_gen.Size = new System.Drawing.Size(300,21);
    nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
    nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
    
    //
    //labelDat_genError
    //
    labelDat_genError.Name = "labelDat_genError";
    labelDat_genError.Location= new System.Drawing.Point(457,26);
    labelDat_genError.Size = new System.Drawing.Size(150,21);
    labelDat_genError.AutoEllipsis = true;
    labelDat_genError.ForeColor = Color.Red;
    labelDat_genError.Padding = new Padding(0, 0, 0, 0);
    labelDat_genError.Margin = new Padding(0, 0, 0, 0);
    
    //
    //checkBox_nullableTimePickerCas_gen
    //
    checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
    checkBox_nullableTimePickerCas_gen.Location= new System.Drawing.Point(5,47);
    checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150,21);
    checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
    checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
    checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
    checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
    //
    //nullableTimePickerCas_gen
    //
    nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
    nullableTimePickerCas_gen.Location= new System.Drawing.Point(156,47);
    nullableTimePickerCas_gen.Size = new System.Drawing.Size(300,21);
    nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
    nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
    
    //
    //labelCas_genError
    //
    labelCas_genError.Name = "labelCas_genError";
    labelCas_genError.Location= new System.Drawing.Point(457,47);
    labelCas_genError.Size = new System.Drawing.Size(150,21);
    labelCas_genError.AutoEllipsis = true;
    labelCas_genError.ForeColor = Color.Red;
    labelCas_genError.Padding = new Padding(0, 0, 0, 0);
    labelCas_genError.Margin = new Padding(0, 0, 0, 0);
    
    //
    //label_textBoxVer_nclp
    //
    label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
    label_textBoxVer_nclp.Location= new System.Drawing.Point(5,68);
    label_textBoxVer_nclp.Size = new System.Drawing.Size(150,21);
    label_textBoxVer_nclp.Text = "ver_nclp";
    label_textBoxVer_nclp.AutoEllipsis = true;
    label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
    label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);

    //
    //textBoxVer_nclp
    //
    textBoxVer_nclp.Name = "textBoxVer_nclp";
    textBoxVer_nclp.Location= new System.Drawing.Point(156,68);
    textBoxVer_nclp.Size = new System.Drawing.Size(300,21);
    textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
    textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
    textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
    
    //
    //labelVer_nclpError
    //
    labelVer_nclpError.Name = "labelVer_nclpError";
    labelVer_nclpError.Location= new System.Drawing.Point(457,68);
    labelVer_nclpError.Size = new System.Drawing.Size(150,21);
    labelVer_nclpError.AutoEllipsis = true;
    labelVer_nclpError.ForeColor = Color.Red;
    labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
    labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
    
    //
    //label_textBoxVer_ds
    //
    label_textBoxVer_ds.Name = "label_textBoxVer_ds";
    label_textBoxVer_ds.Location= new System.Drawing.Point(5,89);
    label_textBoxVer_ds.Size = new System.Drawing.Size(150,21);
    label_textBoxVer_ds.Text = "ver_ds";
    label_textBoxVer_ds.AutoEllipsis = true;
    label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
    label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);

    //
    //textBoxVer_ds
    //
    textBoxVer_ds.Name = "textBoxVer_ds";
    textBoxVer_ds.Location= new System.Drawing.Point(156,89);
    textBoxVer_ds.Size = new System.Drawing.Size(300,21);
    textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
    textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
    textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
    
    //
    //labelVer_dsError
    //
    labelVer_dsError.Name = "labelVer_dsError";
    labelVer_dsError.Location= new System.Drawing.Point(457,89);
    labelVer_dsError.Size = new System.Drawing.Size(150,21);
    labelVer_dsError.AutoEllipsis = true;
    labelVer_dsError.ForeColor = Color.Red;
    labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
    labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
    
    //
    //checkBox_textBoxUzivatel
    //
    checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
    checkBox_textBoxUzivatel.Location= new System.Drawing.Point(5,110);
    checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150,21);
    checkBox_textBoxUzivatel.Text = "uzivatel";
    checkBox_textBoxUzivatel.AutoEllipsis = true;
    checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
    checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
    //
    //textBoxUzivatel
    //
    textBoxUzivatel.Name = "textBoxUzivatel";
    textBoxUzivatel.Location= new System.Drawing.Point(156,110);
    textBoxUzivatel.Size = new System.Drawing.Size(300,21);
    textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
    textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
    textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
    
    //
    //labelUzivatelError
    //
    labelUzivatelError.Name = "labelUzivatelError";
    labelUzivatelError.Location= new System.Drawing.Point(457,110);
    labelUzivatelError.Size = new System.Drawing.Size(150,21);
    labelUzivatelError.AutoEllipsis = true;
    labelUzivatelError.ForeColor = Color.Red;
    labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
    labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
    
    //
    //checkBox_textBoxCis_klic
    //
    checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
    checkBox_textBoxCis_klic.Location= new System.Drawing.Point(5,131);
    checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150,21);
    checkBox_textBoxCis_klic.Text = "cis_klic";
    checkBox_textBoxCis_klic.AutoEllipsis = true;
    checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
    checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
    //
    //textBoxCis_klic
    //
    textBoxCis_klic.Name = "textBoxCis_klic";
    textBoxCis_klic.Location= new System.Drawing.Point(156,131);
    textBoxCis_klic.Size = new System.Drawing.Size(300,21);
    textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
    textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
    textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
    
    //
    //labelCis_klicError
    //
    labelCis_klicError.Name = "labelCis_klicError";
    labelCis_klicError.Location= new System.Drawing.Point(457,131);
    labelCis_klicError.Size = new System.Drawing.Size(150,21);
    labelCis_klicError.AutoEllipsis = true;
    labelCis_klicError.ForeColor = Color.Red;
    labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
    labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
    
                              
    //
    // userControl_nclpjvpType
    //

    AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    AutoScaleMode = AutoScaleMode.Font;
    Padding = new Padding(5, 5, 5, 5);
    Margin = new Padding(0, 0, 0, 0);
    ClientSize = new System.Drawing.Size(610, 157);
    Name = "userControl_nclpjvpType";
    Text = "userControl_nclpjvpType";
    ResumeLayout(false);
  } 
  
  /// <summary>
  /// Joins the string form of every control with ", ". A null field turns into "" through the +""
  /// concatenation and is then dropped by the Where filter, so an unassigned components field adds
  /// nothing.
  /// </summary>
  public override string ToString()
	{
		return LinqUtil.Join(new[]                                                  
		{                                                                           
      components+"",
      linkLabelEx+"",
      dataGridViewTextBoxColumnKlic+"",
      dataGridViewTextBoxColumnN32+"",
      dataGridViewTextBoxColumnN55+"",
      dataGridViewTextBoxColumnPoradi+"",
      dataGridViewTextBoxColumnPlati_od+"",
      dataGridViewTextBoxColumnPlati_do+"",
      dataGridViewExVETA+"",
      checkBox_nullableDatePickerDat_gen+"",
      nullableDatePickerDat_gen+"",
      labelDat_genError+"",
      checkBox_nullableTimePickerCas_gen+"",
      nullableTimePickerCas_gen+"",
      labelCas_genError+"",
      label_textBoxVer_nclp+"",
      textBoxVer_nclp+"",
      labelVer_nclpError+"",
      label_textBoxVer_ds+"",
      textBoxVer_ds+"",
      labelVer_dsError+"",
      checkBox_textBoxUzivatel+"",
      textBoxUzivatel+"",
      labelUzivatelError+"",
      checkBox_textBoxCis_klic+"",
      textBoxCis_klic+"",
      labelCis_klicError+""
    }.Where(o => o!=""),", ");
  }                                                                           
}//UserControl_nclpjvpType

//namespace Dasta4
}
