/*
 * Edits a model that holds either a list of ktext entries or a list of priloha entries, each shown
 * in its own radio button, group box and grid. BindExact stores the model once, wires the Add,
 * Edit and Delete buttons, and sets the initial radio state from which list is non-empty. Checking
 * one radio button shows its group, creates its grid on demand and binds the list. It then sets
 * the other list to null. The four static delegates let the host take over adding and removing
 * entries for every instance.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Data;

using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using System.Threading.Tasks;

namespace Dasta4{
	public class UserControl_choice_07: obvaRel.Controls.UserControlBaseWithCtx<Ctx>{
		public System.ComponentModel.IContainer components;
		public RadioButton radioButton_groupBoxKtext;
		public GroupBox groupBoxKtext;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnEncode;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
		public RadioButton radioButton_groupBoxPriloha;
		public GroupBox groupBoxPriloha;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZdroj;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue2;
		public DataGridViewEx dataGridViewExKtext;
		public Button button;
		public Button button2;
		public Button button3;
		public Label labelKtextError;
		public DataGridViewEx dataGridViewExPriloha;
		public Button button4;
		public Button button5;
		public Button button6;
		public Label labelPrilohaError;
		/// <summary>
		/// Static hooks shared by all instances. When an Add hook is set, it replaces the built-in
		/// dialog entirely.
		/// </summary>
		static public System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0> ktextAdd{get;set;}
		/// <summary>
		/// The Remove hook decides, per selected row, whether that row may be removed. A false
		/// result stops the delete loop, so later selected rows stay.
		/// </summary>
		static public System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType, System.Threading.Tasks.Task<bool>> ktextRemove{get;set;}
		static public System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0> prilohaAdd{get;set;}
		static public System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0, urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType, System.Threading.Tasks.Task<bool>> prilohaRemove{get;set;}
    urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0 Model_;
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0 Model{get=>Model_;set=>Model_=value;}
    /// <summary>
    /// The validation framework reads the bound model through this property.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable=>Model;
    obvaRel.Xsd.ValidationProfile Profile_;
    public override obvaRel.Xsd.ValidationProfile Profile{get=>Profile_;set=>Profile_=value;}
		static System.Func<string, bool> is_n;
    public UserControl_choice_07(){
      InitializeComponent();
    }
    public override void Bind(obvaRel.Xsd.IValidatable model){
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0)model);
    }
    /// <summary>
    /// Every button and radio button handler is subscribed here rather than in the constructor.
    /// Each handler reads Model at click time, so it acts on whatever model is bound at that
    /// moment.
    /// </summary>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0 model){
      // Rebinding the same instance returns at once, so its handlers are not attached a second
      // time.
      if(Model==model)return;
      Model=model;
				button.Click+=(o, e)=>{
					if(ktextAdd!=null)
						UserControl_choice_07.ktextAdd(Model);
					else{
					// The new ktext entry gets Model as its parent before editing. It is appended
					// to Model.ktext only if the dialog returns OK, so cancelling leaves the list
					// unchanged.
					var y=new UserControlKtextType{Profile=this.Profile,Ctx=this.Ctx};y.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType{__Parent=Model});
					var x = new obvaRel.Controls.FormDialog(y){Text="vlastní kódovaný text"};
					if(x.ShowDialog()==DialogResult.OK)
						Model.ktext.Add(y.Model);
					}
				};
				// Edit binds the dialog straight to the first selected row's existing object, and
				// the dialog result is not checked. With no row selected, nothing happens.
				button2.Click+=(o, e)=>{
					if(dataGridViewExKtext.SelectedRows.Count>0){
						var value=(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType)dataGridViewExKtext.SelectedRows[0].DataBoundItem;
						var y=new UserControlKtextType{Profile=this.Profile,Ctx=this.Ctx};y.BindExact(value);
						var x = new obvaRel.Controls.FormDialog(y){Text="vlastní kódovaný text"};
						x.ShowDialog();
					}
				};
				// Async, because each removal may wait for the host hook. Without a hook, every
				// selected row is removed from the grid directly.
				button3.Click+=async (o, e)=>{
						foreach(DataGridViewRow row in dataGridViewExKtext.SelectedRows.Cast<DataGridViewRow>())
							if(ktextRemove!=null){
								if(await UserControl_choice_07.ktextRemove(Model, (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType)row.DataBoundItem))
									dataGridViewExKtext.Rows.Remove(row);
								else
									break;
							}else{
								dataGridViewExKtext.Rows.Remove(row);
							}
				};
				// Same flow as the ktext Add button, but for a new priloha entry appended to
				// Model.priloha on OK.
				button4.Click+=(o, e)=>{
					if(prilohaAdd!=null)
						UserControl_choice_07.prilohaAdd(Model);
					else{
					var y=new UserControlPrilohaType{Profile=this.Profile,Ctx=this.Ctx};y.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType{__Parent=Model});
					var x = new obvaRel.Controls.FormDialog(y){Text="vlastní text v přílohovém externím souboru"};
					if(x.ShowDialog()==DialogResult.OK)
						Model.priloha.Add(y.Model);
					}
				};
				button5.Click+=(o, e)=>{
					if(dataGridViewExPriloha.SelectedRows.Count>0){
						var value=(urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType)dataGridViewExPriloha.SelectedRows[0].DataBoundItem;
						var y=new UserControlPrilohaType{Profile=this.Profile,Ctx=this.Ctx};y.BindExact(value);
						var x = new obvaRel.Controls.FormDialog(y){Text="vlastní text v přílohovém externím souboru"};
						x.ShowDialog();
					}
				};
				// Mirrors the ktext delete loop for the priloha grid and its prilohaRemove hook.
				button6.Click+=async (o, e)=>{
						foreach(DataGridViewRow row in dataGridViewExPriloha.SelectedRows.Cast<DataGridViewRow>())
							if(prilohaRemove!=null){
								if(await UserControl_choice_07.prilohaRemove(Model, (urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType)row.DataBoundItem))
									dataGridViewExPriloha.Rows.Remove(row);
								else
									break;
							}else{
								dataGridViewExPriloha.Rows.Remove(row);
							}
				};

			// A grid is created only when there is data to show. For a null or empty list,
			// creation waits until the radio button is checked.
			if(Model.ktext!=null && Model.ktext.Count>0){
				if(dataGridViewExKtext==null)
					Init_dataGridViewExKtext();
				dataGridViewExKtext.BindExact(Model.ktext);
			}
			// Checked is set before the CheckedChanged handlers below are attached, so the initial
			// state does not run them. For example, an empty ktext list leaves the radio button
			// unchecked and the group hidden.
			groupBoxKtext.Visible=radioButton_groupBoxKtext.Checked=Model.ktext!=null && Model.ktext.Count>0;
			radioButton_groupBoxKtext.CheckedChanged+=(o,e)=>{
        if(radioButton_groupBoxKtext.Checked){
          groupBoxKtext.Visible=true;
					if(dataGridViewExKtext==null){
						Init_dataGridViewExKtext();
					}
					// Reusing the grid's earlier list restores the entries that were there before
					// the radio button was unchecked. A new empty list is used only when the grid
					// never had one.
					if(Model.ktext==null)
						Model.ktext=(System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType>)dataGridViewExKtext.Model ?? new System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType>();
        	dataGridViewExKtext.BindExact(Model.ktext);
        }else{
        	// Unchecking drops the list from the model, but the grid keeps its reference, which
        	// the re-check branch above picks up again.
        	Model.ktext=null;
				  groupBoxKtext.Visible=false;
        }
        VerticalFlowLayout.DoLayout(this);
			};
			if(Model.priloha!=null && Model.priloha.Count>0){
				if(dataGridViewExPriloha==null)
					Init_dataGridViewExPriloha();
				dataGridViewExPriloha.BindExact(Model.priloha);
			}
			groupBoxPriloha.Visible=radioButton_groupBoxPriloha.Checked=Model.priloha!=null && Model.priloha.Count>0;
			radioButton_groupBoxPriloha.CheckedChanged+=(o,e)=>{
        if(radioButton_groupBoxPriloha.Checked){
          groupBoxPriloha.Visible=true;
					if(dataGridViewExPriloha==null){
						Init_dataGridViewExPriloha();
					}
					if(Model.priloha==null)
						Model.priloha=(System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>)dataGridViewExPriloha.Model ?? new System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>();
        	dataGridViewExPriloha.BindExact(Model.priloha);
        }else{
        	Model.priloha=null;
				  groupBoxPriloha.Visible=false;
        }
        VerticalFlowLayout.DoLayout(this);
			};
			// These run after the handlers above because they were attached later. They add the
			// step of clearing the other list when a radio button becomes checked.
			radioButton_groupBoxKtext.CheckedChanged+=(o,e)=>RadioButton_groupBoxKtextCheckedChanged();
			radioButton_groupBoxPriloha.CheckedChanged+=(o,e)=>RadioButton_groupBoxPrilohaCheckedChanged();
			// When the model replaces a list, any grid that already exists is pointed at the new
			// instance. Grids not yet created pick up the list when they are initialised.
			model.PropertyChanged+=(o,e)=>{
        if(e.PropertyName=="ktext" && dataGridViewExKtext!=null){
					dataGridViewExKtext.DataSource=Model.ktext;
        }
        if(e.PropertyName=="priloha" && dataGridViewExPriloha!=null){
					dataGridViewExPriloha.DataSource=Model.priloha;
        }
      };
      // Needed after the visibility changes so that hidden groups do not leave gaps in the
      // vertical layout.
      VerticalFlowLayout.DoLayout(this);
      this.OnBound();
    }
    /// <summary>
    /// When the grid already exists, the model takes the grid's list back. Otherwise, a new grid is
    /// created and bound to the current Model.ktext.
    /// </summary>
    public void RadioButton_groupBoxKtextCheckedChanged(){
      groupBoxKtext.Enabled=groupBoxKtext.Visible=radioButton_groupBoxKtext.Checked;
      if(radioButton_groupBoxKtext.Checked){
				if(dataGridViewExKtext==null){
					Init_dataGridViewExKtext();
					dataGridViewExKtext.BindExact(Model.ktext);
				}else
					Model.ktext=(System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType>)dataGridViewExKtext.Model;
				if(groupBoxPriloha!=null)
					groupBoxPriloha.Enabled=false;
				// Keeps only one of the two lists set on the model, since selecting ktext discards
				// priloha.
				Model.priloha=null;
      }
    }
    public void RadioButton_groupBoxPrilohaCheckedChanged(){
      groupBoxPriloha.Enabled=groupBoxPriloha.Visible=radioButton_groupBoxPriloha.Checked;
      if(radioButton_groupBoxPriloha.Checked){
				if(dataGridViewExPriloha==null){
					Init_dataGridViewExPriloha();
					dataGridViewExPriloha.BindExact(Model.priloha);
				}else
					Model.priloha=(System.ComponentModel.BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>)dataGridViewExPriloha.Model;
				if(groupBoxKtext!=null)
					groupBoxKtext.Enabled=false;
				// Symmetric rule: selecting priloha discards the ktext list.
				Model.ktext=null;
      }
    }
		/// <summary>
		/// Builds the fixed layout, but both grids are left out and created lazily by the Init
		/// methods. The heights add up: the group at y 285 plus its height of 238 gives 523, and
		/// the bottom padding of 5 gives the client height of 528.
		/// </summary>
		public void InitializeComponent(){
			radioButton_groupBoxKtext=new RadioButton();
			groupBoxKtext=new GroupBox();
			dataGridViewTextBoxColumnEncode=new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnTyp=new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnValue=new DataGridViewTextBoxColumn();
			radioButton_groupBoxPriloha=new RadioButton();
			groupBoxPriloha=new GroupBox();
			dataGridViewTextBoxColumnZdroj=new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnTyp2=new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnValue2=new DataGridViewTextBoxColumn();
			button=new Button();
			button2=new Button();
			button3=new Button();
			labelKtextError=new Label();
			button4=new Button();
			button5=new Button();
			button6=new Button();
			labelPrilohaError=new Label();
			SuspendLayout();
			Controls.Add(radioButton_groupBoxKtext);
			Controls.Add(groupBoxKtext);
			Controls.Add(radioButton_groupBoxPriloha);
			Controls.Add(groupBoxPriloha);
			//
			// radioButton_groupBoxKtext
			//
			radioButton_groupBoxKtext.Name="radioButton_groupBoxKtext";
			radioButton_groupBoxKtext.Location=new Point(5, 5);
			radioButton_groupBoxKtext.Size=new Size(150, 21);
			radioButton_groupBoxKtext.Text="vlastní kódovaný text";
			radioButton_groupBoxKtext.AutoEllipsis=true;
			radioButton_groupBoxKtext.Padding=new Padding(0, 0, 0, 0);
			radioButton_groupBoxKtext.Margin=new Padding(0, 0, 0, 0);
			//
			// groupBoxKtext
			//
			groupBoxKtext.Name="groupBoxKtext";
			groupBoxKtext.Location=new Point(5, 26);
			groupBoxKtext.Size=new Size(634, 238);
			groupBoxKtext.Text="vlastní kódovaný text";
			groupBoxKtext.Padding=new Padding(2, 2, 2, 2);
			groupBoxKtext.Margin=new Padding(0, 0, 0, 0);
			groupBoxKtext.Controls.Add(button);
			groupBoxKtext.Controls.Add(button2);
			groupBoxKtext.Controls.Add(button3);
			groupBoxKtext.Controls.Add(labelKtextError);
			dataGridViewTextBoxColumnEncode.Name="dataGridViewTextBoxColumnEncode";
			dataGridViewTextBoxColumnEncode.HeaderText="typ použitého kódování";
			dataGridViewTextBoxColumnEncode.DataPropertyName="encode";
			dataGridViewTextBoxColumnTyp.Name="dataGridViewTextBoxColumnTyp";
			dataGridViewTextBoxColumnTyp.HeaderText="typ přílohy";
			dataGridViewTextBoxColumnTyp.DataPropertyName="typ";
			dataGridViewTextBoxColumnValue.Name="dataGridViewTextBoxColumnValue";
			dataGridViewTextBoxColumnValue.HeaderText="Value";
			dataGridViewTextBoxColumnValue.DataPropertyName="Value";
			//
			// radioButton_groupBoxPriloha
			//
			radioButton_groupBoxPriloha.Name="radioButton_groupBoxPriloha";
			radioButton_groupBoxPriloha.Location=new Point(5, 264);
			radioButton_groupBoxPriloha.Size=new Size(150, 21);
			radioButton_groupBoxPriloha.Text="vlastní text v přílohovém externím souboru";
			radioButton_groupBoxPriloha.AutoEllipsis=true;
			radioButton_groupBoxPriloha.Padding=new Padding(0, 0, 0, 0);
			radioButton_groupBoxPriloha.Margin=new Padding(0, 0, 0, 0);
			//
			// groupBoxPriloha
			//
			groupBoxPriloha.Name="groupBoxPriloha";
			groupBoxPriloha.Location=new Point(5, 285);
			groupBoxPriloha.Size=new Size(634, 238);
			groupBoxPriloha.Text="vlastní text v přílohovém externím souboru";
			groupBoxPriloha.Padding=new Padding(2, 2, 2, 2);
			groupBoxPriloha.Margin=new Padding(0, 0, 0, 0);
			groupBoxPriloha.Controls.Add(button4);
			groupBoxPriloha.Controls.Add(button5);
			groupBoxPriloha.Controls.Add(button6);
			groupBoxPriloha.Controls.Add(labelPrilohaError);
			dataGridViewTextBoxColumnZdroj.Name="dataGridViewTextBoxColumnZdroj";
			dataGridViewTextBoxColumnZdroj.HeaderText="specifikace umístění přílohy";
			dataGridViewTextBoxColumnZdroj.DataPropertyName="zdroj";
			dataGridViewTextBoxColumnTyp2.Name="dataGridViewTextBoxColumnTyp2";
			dataGridViewTextBoxColumnTyp2.HeaderText="typ přílohy";
			dataGridViewTextBoxColumnTyp2.DataPropertyName="typ";
			dataGridViewTextBoxColumnValue2.Name="dataGridViewTextBoxColumnValue2";
			dataGridViewTextBoxColumnValue2.HeaderText="Value";
			dataGridViewTextBoxColumnValue2.DataPropertyName="Value";
			//
			// button
			//
			button.Name="button";
			button.Location=new Point(553, 15);
			button.Size=new Size(80, 21);
			button.Text="Přidat";
			button.Anchor=AnchorStyles.Top | AnchorStyles.Right;
			button.Padding=new Padding(0, 0, 0, 0);
			button.Margin=new Padding(0, 0, 0, 0);
			//
			// button2
			//
			button2.Name="button2";
			button2.Location=new Point(553, 36);
			button2.Size=new Size(80, 21);
			button2.Text="Upravit";
			button2.Anchor=AnchorStyles.Top | AnchorStyles.Right;
			button2.Padding=new Padding(0, 0, 0, 0);
			button2.Margin=new Padding(0, 0, 0, 0);
			//
			// button3
			//
			button3.Name="button3";
			button3.Location=new Point(553, 57);
			button3.Size=new Size(80, 21);
			button3.Text="Smazat";
			button3.Anchor=AnchorStyles.Top | AnchorStyles.Right;
			button3.Padding=new Padding(0, 0, 0, 0);
			button3.Margin=new Padding(0, 0, 0, 0);
			//
			// labelKtextError
			//
			labelKtextError.Name="labelKtextError";
			labelKtextError.Location=new Point(2, 215);
			labelKtextError.Size=new Size(150, 21);
			labelKtextError.AutoEllipsis=true;
			labelKtextError.ForeColor=Color.Red;
			labelKtextError.Padding=new Padding(0, 0, 0, 0);
			labelKtextError.Margin=new Padding(0, 0, 0, 0);
			//
			// button4
			//
			button4.Name="button4";
			button4.Location=new Point(553, 15);
			button4.Size=new Size(80, 21);
			button4.Text="Přidat";
			button4.Anchor=AnchorStyles.Top | AnchorStyles.Right;
			button4.Padding=new Padding(0, 0, 0, 0);
			button4.Margin=new Padding(0, 0, 0, 0);
			//
			// button5
			//
			button5.Name="button5";
			button5.Location=new Point(553, 36);
			button5.Size=new Size(80, 21);
			button5.Text="Upravit";
			button5.Anchor=AnchorStyles.Top | AnchorStyles.Right;
			button5.Padding=new Padding(0, 0, 0, 0);
			button5.Margin=new Padding(0, 0, 0, 0);
			//
			// button6
			//
			button6.Name="button6";
			button6.Location=new Point(553, 57);
			button6.Size=new Size(80, 21);
			button6.Text="Smazat";
			button6.Anchor=AnchorStyles.Top | AnchorStyles.Right;
			button6.Padding=new Padding(0, 0, 0, 0);
			button6.Margin=new Padding(0, 0, 0, 0);
			//
			// labelPrilohaError
			//
			labelPrilohaError.Name="labelPrilohaError";
			labelPrilohaError.Location=new Point(2, 215);
			labelPrilohaError.Size=new Size(150, 21);
			labelPrilohaError.AutoEllipsis=true;
			labelPrilohaError.ForeColor=Color.Red;
			labelPrilohaError.Padding=new Padding(0, 0, 0, 0);
			labelPrilohaError.Margin=new Padding(0, 0, 0, 0);
			//
			// userControl_choice_07
			//
			AutoScaleDimensions=new SizeF(6F, 13F);
			AutoScaleMode=AutoScaleMode.Font;
			Padding=new Padding(5, 5, 5, 5);
			Margin=new Padding(0, 0, 0, 0);
			ClientSize=new Size(644, 528);
			Name="userControl_choice_07";
			Text="userControl_choice_07";
			ResumeLayout(false);
		}
		/// <summary>
		/// Must run at most once per control, because the column objects created in
		/// InitializeComponent are attached here. Every caller checks that the grid is still null
		/// first.
		/// </summary>
		public void Init_dataGridViewExKtext(){
			dataGridViewExKtext=new DataGridViewEx();
			groupBoxKtext.Controls.Add(dataGridViewExKtext);
			dataGridViewExKtext.Name="dataGridViewExKtext";
			// The grid spans x 2 to 552, so the buttons at x 553 sit just to its right inside the
			// group box.
			dataGridViewExKtext.Location=new Point(2, 15);
			dataGridViewExKtext.Size=new Size(550, 200);
			dataGridViewExKtext.AllowUserToAddRows=false;
			dataGridViewExKtext.Anchor=AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridViewExKtext.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewExKtext.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
			dataGridViewExKtext.InitDragDropSupport();
			dataGridViewExKtext.Columns.AddRange(new DataGridViewColumn[] {
			dataGridViewTextBoxColumnEncode,
				dataGridViewTextBoxColumnTyp,
				dataGridViewTextBoxColumnValue});
			dataGridViewExKtext.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm#ktext_pok\">ktext - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01\">01</a>");
			dataGridViewExKtext.Padding=new Padding(0, 0, 0, 0);
			dataGridViewExKtext.Margin=new Padding(0, 0, 0, 0);
		}
		/// <summary>
		/// Priloha counterpart of the ktext grid setup, using the second set of columns.
		/// </summary>
		public void Init_dataGridViewExPriloha(){
			dataGridViewExPriloha=new DataGridViewEx();
			groupBoxPriloha.Controls.Add(dataGridViewExPriloha);
			dataGridViewExPriloha.Name="dataGridViewExPriloha";
			dataGridViewExPriloha.Location=new Point(2, 15);
			dataGridViewExPriloha.Size=new Size(550, 200);
			dataGridViewExPriloha.AllowUserToAddRows=false;
			dataGridViewExPriloha.Anchor=AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridViewExPriloha.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewExPriloha.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
			dataGridViewExPriloha.InitDragDropSupport();
			dataGridViewExPriloha.Columns.AddRange(new DataGridViewColumn[] {
			dataGridViewTextBoxColumnZdroj,
				dataGridViewTextBoxColumnTyp2,
				dataGridViewTextBoxColumnValue2});
			dataGridViewExPriloha.SetToolTip("pokyny: 1. kde je uložen vlastní text v přílohovém externím souboru 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm#priloha_pok\">priloha - pokyny</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm#spok01\">01</a>");
			dataGridViewExPriloha.Padding=new Padding(0, 0, 0, 0);
			dataGridViewExPriloha.Margin=new Padding(0, 0, 0, 0);
		}
		/// <summary>
		/// Lists the controls for debugging. A null member turns into an empty string through o+""
		/// and is skipped, so grids not yet created do not appear.
		/// </summary>
		public override string ToString(){
      var cnames=new object[]{
        components,
        radioButton_groupBoxKtext,
        groupBoxKtext,
        dataGridViewTextBoxColumnEncode,
        dataGridViewTextBoxColumnTyp,
        dataGridViewTextBoxColumnValue,
        radioButton_groupBoxPriloha,
        groupBoxPriloha,
        dataGridViewTextBoxColumnZdroj,
        dataGridViewTextBoxColumnTyp2,
        dataGridViewTextBoxColumnValue2,
        dataGridViewExKtext,
        button,
        button2,
        button3,
        labelKtextError,
        dataGridViewExPriloha,
        button4,
        button5,
        button6,
        labelPrilohaError
      };
			// Non-empty entries are joined with a comma and a space, in field order.
			return (cnames.Where(o=>o+""!="").Join(", "));
		}
	}
}
