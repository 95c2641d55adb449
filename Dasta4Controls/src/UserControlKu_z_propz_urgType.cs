/*
 * Displays and edits a ku_z_propz_urgType model through two link labels, each of which opens a
 * dialog listing one of the model's collections, alerg_int or ku_z_propz_urg_v, in a data-bound
 * grid with Add, Edit and Delete buttons. InitializeComponent builds both grids and their columns
 * but adds only the link labels to the control, so a grid becomes visible only when its link
 * handler moves it into the dialog's panel. BindExact must run after construction. It points the
 * grids at the model's lists, keeps each link caption showing its list's item count, and stores
 * every handler in a field so the next bind can detach it.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using Dasta4;

namespace Dasta4 {
   public class UserControlKu_z_propz_urgType : UserControlBaseWithCtx<Ctx> {

      public IContainer components;
      public LinkLabelEx linkLabelEx; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumn_choice_0; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJistota_text; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJistota_kod; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_du; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_up; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnObdobi_text; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnObdobi_kod; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnIid; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUaAny; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_ab; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_oprav_sd; 
      public DataGridViewEx dataGridViewExAlerg_int;
      public LinkLabelEx linkLabelEx2; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVar_ozn; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVar_stav; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSp_pracovnik; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVar_text; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVar_zav_kod; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVar_dat_od; 
      public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVar_dat_do; 
      public DataGridViewEx dataGridViewExKu_z_propz_urg_v;

      /// <summary>
      /// Static, so a value set here is shared by every instance of this control.
      /// </summary>
      public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urgType> alerg_intAdd { get; set; }
      public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urgType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType, Task<bool>> alerg_intRemove { get; set; }
      public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urgType> ku_z_propz_urg_vAdd { get; set; }
      public static Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urgType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urg_vType, Task<bool>> ku_z_propz_urg_vRemove { get; set; }

      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urgType Model { get; set; }   

      /// <summary>
      /// Each handler is kept in a field because BindExact detaches it with -= on the next bind. A
      /// freshly written lambda would be a different delegate and would remove nothing.
      /// </summary>
      private EventHandler linkClick;
      private EventHandler link2Click;
      private ListChangedEventHandler alerg_intListChanged;
      private ListChangedEventHandler ku_z_propz_urg_vListChanged;
      private PropertyChangedEventHandler modelPropertyChanged;

      /// <summary>
      /// Validation works on whichever model is currently bound, and this is null before the first
      /// BindExact.
      /// </summary>
      public override IValidatable Validatable
      {
         get { return Model; }
      }

      public override ValidationProfile Profile { get; set; }

      public UserControlKu_z_propz_urgType() {
      	InitializeComponent();
      }

      /// <summary>
      /// Casts the general model to this control's type. Any other IValidatable type throws
      /// InvalidCastException before BindExact is reached.
      /// </summary>
      public override void Bind(IValidatable model) {
         BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urgType) model);
      }

      public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urgType model) {
      	// Re-binding the same model returns here, before any handlers are attached; every other
      	// call first detaches the link Click, ListChanged and PropertyChanged handlers attached
      	// for the previous model and then attaches a new set.
      	if (Model == model) return;
      	if (Model != null) {
      		Model.alerg_int.ListChanged -= alerg_intListChanged;
      		Model.ku_z_propz_urg_v.ListChanged -= ku_z_propz_urg_vListChanged;
      		Model.PropertyChanged -= modelPropertyChanged;
      	}
      	// These run even on the first bind, while both fields are still null; removing a null
      	// delegate from an event does nothing.
      	linkLabelEx.Click -= linkClick;
      	linkLabelEx2.Click -= link2Click;
      	Model = model;
         linkClick = (o2, e2) => 
         {
            var ec = new UserControlDataGridView { 
               Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            
            // Opens an editor for the item behind the first selected row, and the dialog result is
            // not checked. With no row selected, nothing happens.
            Action edit = () => 
            {
               if (dataGridViewExAlerg_int.SelectedRows.Count > 0) {
                  var v = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType) dataGridViewExAlerg_int.SelectedRows[0].DataBoundItem;
                  var uc = new UserControlUaType { Profile = Profile, Ctx = Ctx };
                  uc.BindExact(v);
                  var dg = new FormDialog(uc) { Text = "alergie a intolerance A.2.2.1.1 až A.2.2.1.10" };
                  dg.ShowDialog();
               }
            };
            
            // The double-click handler is held in a local so it can be removed once the dialog
            // closes. Without that, each click on the link would add another handler to the same
            // grid, and one double-click would open several editors.
            EventHandler doubleClick = (o, e) => edit();
            dataGridViewExAlerg_int.DoubleClick += doubleClick;
            ec.ButtonEdit.Click += (o, e) => edit();
            // The new item gets __Parent set to Model before editing and is added to alerg_int
            // only when the dialog returns OK. The list's ListChanged event then refreshes the
            // link caption.
            ec.ButtonAdd.Click += (o, e) => {
               var ucEditor = new UserControlUaType { Profile = Profile, Ctx = Ctx };
               ucEditor.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType { __Parent = Model });
               var dg = new FormDialog(ucEditor) { Text = "alergie a intolerance A.2.2.1.1 až A.2.2.1.10" };
               if (dg.ShowDialog() == DialogResult.OK) Model.alerg_int.Add(ucEditor.Model);
            };
            ec.ButtonDelete.Click += (o, e) =>
            {
               // Removes every selected row through the grid rather than through Model.alerg_int;
               // with no selection, the loop does nothing.
               foreach (DataGridViewRow r in dataGridViewExAlerg_int.SelectedRows.Cast<DataGridViewRow>())
               {
               	dataGridViewExAlerg_int.Rows.Remove(r);
               }
            };
	   		// Adding the grid to the panel's Controls takes it from any previous parent, and this
	   		// is the point where it becomes visible, filling the panel.
	   		dataGridViewExAlerg_int.Dock = DockStyle.Fill;
	   		ec.PanelDgv.Controls.Add(dataGridViewExAlerg_int);
            var dg = new FormDialog(ec) { Text = "alergie a intolerance A.2.2.1.1 až A.2.2.1.10" };
            // ShowDialog blocks until the dialog closes, so the double-click handler is removed
            // only after the user has finished.
            dg.ShowDialog();
            dataGridViewExAlerg_int.DoubleClick -= doubleClick;
         };
         linkLabelEx.Click += linkClick;
         // Follows the same flow as linkClick, but for the ku_z_propz_urg_v list with
         // UserControlKu_z_propz_urg_vType as the editor.
         link2Click = (o2, e2) => 
         {
            var ec = new UserControlDataGridView { 
               Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            
            Action edit = () => 
            {
               if (dataGridViewExKu_z_propz_urg_v.SelectedRows.Count > 0) {
                  var v = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urg_vType) dataGridViewExKu_z_propz_urg_v.SelectedRows[0].DataBoundItem;
                  var uc = new UserControlKu_z_propz_urg_vType { Profile = Profile, Ctx = Ctx };
                  uc.BindExact(v);
                  var dg = new FormDialog(uc) { Text = "varování A.2.2.2.1 až A.2.2.2.7" };
                  dg.ShowDialog();
               }
            };
            
            EventHandler doubleClick = (o, e) => edit();
            dataGridViewExKu_z_propz_urg_v.DoubleClick += doubleClick;
            ec.ButtonEdit.Click += (o, e) => edit();
            ec.ButtonAdd.Click += (o, e) => {
               var ucEditor = new UserControlKu_z_propz_urg_vType { Profile = Profile, Ctx = Ctx };
               ucEditor.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urg_vType { __Parent = Model });
               var dg = new FormDialog(ucEditor) { Text = "varování A.2.2.2.1 až A.2.2.2.7" };
               if (dg.ShowDialog() == DialogResult.OK) Model.ku_z_propz_urg_v.Add(ucEditor.Model);
            };
            ec.ButtonDelete.Click += (o, e) =>
            {
               foreach (DataGridViewRow r in dataGridViewExKu_z_propz_urg_v.SelectedRows.Cast<DataGridViewRow>())
               {
               	dataGridViewExKu_z_propz_urg_v.Rows.Remove(r);
               }
            };
	   		dataGridViewExKu_z_propz_urg_v.Dock = DockStyle.Fill;
	   		ec.PanelDgv.Controls.Add(dataGridViewExKu_z_propz_urg_v);
            var dg = new FormDialog(ec) { Text = "varování A.2.2.2.1 až A.2.2.2.7" };
            dg.ShowDialog();
            dataGridViewExKu_z_propz_urg_v.DoubleClick -= doubleClick;
         };
         linkLabelEx2.Click += link2Click;
         // Binding the grids to the model's lists makes each row's DataBoundItem the list item
         // itself, which edit then casts back to the item type.
         dataGridViewExAlerg_int.DataSource = Model.alerg_int;
         dataGridViewExKu_z_propz_urg_v.DataSource = Model.ku_z_propz_urg_v;
         // The caption is the list name plus the count in brackets. Three items give "alerg_int
         // (3)", an empty list gives just "alerg_int", and the text set in InitializeComponent is
         // replaced here.
         this.linkLabelEx.Text = "alerg_int" + (Model.alerg_int.Any() ? " (" + Model.alerg_int.Count() + ")" : "");
         alerg_intListChanged = (o, e) => {
         	this.linkLabelEx.Text = "alerg_int" + (Model.alerg_int.Any() ? " (" + Model.alerg_int.Count() + ")" : "");
         }
            ;
         this.Model.alerg_int.ListChanged += alerg_intListChanged;
         this.linkLabelEx2.Text = "ku_z_propz_urg_v" + (Model.ku_z_propz_urg_v.Any() ? " (" + Model.ku_z_propz_urg_v.Count() + ")" : "");
         ku_z_propz_urg_vListChanged = (o, e) => {
         	this.linkLabelEx2.Text = "ku_z_propz_urg_v" + (Model.ku_z_propz_urg_v.Any() ? " (" + Model.ku_z_propz_urg_v.Count() + ")" : "");
         }
            ;
         this.Model.ku_z_propz_urg_v.ListChanged += ku_z_propz_urg_vListChanged;
         // Attached to the model and stored so the next bind can detach it; its body is empty.
         modelPropertyChanged = (o, e) => {
         };
         model.PropertyChanged += modelPropertyChanged;
       	VerticalFlowLayout.DoLayout(this);
       	OnBound();
      }

      /// <summary>
      /// Only the two link labels are added to Controls, and the grids start with zero height until
      /// a link click moves one into a dialog. AllowUserToAddRows is off, so new items come only
      /// from the Add button. FullRowSelect makes a cell click select its whole row, which edit and
      /// delete read from SelectedRows.
      /// </summary>
      public void InitializeComponent() {
      	this.linkLabelEx = new LinkLabelEx();
      	this.dataGridViewTextBoxColumn_choice_0 = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnStav = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnJistota_text = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnJistota_kod = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnAutor = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnDat_du = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnDat_up = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnObdobi_text = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnObdobi_kod = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnIid = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnUaAny = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnTyp = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnDat_ab = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnInd_oprav_sd = new DataGridViewTextBoxColumn();
      	this.dataGridViewExAlerg_int = new DataGridViewEx();
      	this.linkLabelEx2 = new LinkLabelEx();
      	this.dataGridViewTextBoxColumnVar_ozn = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnVar_stav = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnSp_pracovnik = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnVar_text = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnVar_zav_kod = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnVar_dat_od = new DataGridViewTextBoxColumn();
      	this.dataGridViewTextBoxColumnVar_dat_do = new DataGridViewTextBoxColumn();
      	this.dataGridViewExKu_z_propz_urg_v = new DataGridViewEx();
      	this.SuspendLayout();
      	Controls.Add(linkLabelEx);
      	Controls.Add(linkLabelEx2);
      	// 
      	// linkLabelEx
      	// 
      	this.linkLabelEx.Name = "linkLabelEx";
      	this.linkLabelEx.Location = new Point(5, 5);
      	this.linkLabelEx.Size = new Size(300, 21);
      	this.linkLabelEx.Text = "alergie a intolerance A.2.2.1.1 až A.2.2.1.10";
      	this.linkLabelEx.AutoEllipsis = true;
      	this.linkLabelEx.SetToolTip("Řeší stávající datový blok ua. Pro každý záznam alergie, či intolerance je blok volán samostatně. Pokyny: Viz TAB 1 (níže). (povinné)");
      	this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      	this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      	// 
      	// dataGridViewTextBoxColumn_choice_0
      	// 
      	this.dataGridViewTextBoxColumn_choice_0.Name = "dataGridViewTextBoxColumn_choice_0";
      	this.dataGridViewTextBoxColumn_choice_0.HeaderText = "_choice_0";
      	this.dataGridViewTextBoxColumn_choice_0.DataPropertyName = "_choice_0";
      	// 
      	// dataGridViewTextBoxColumnStav
      	// 
      	this.dataGridViewTextBoxColumnStav.Name = "dataGridViewTextBoxColumnStav";
      	this.dataGridViewTextBoxColumnStav.HeaderText = "stav alergie";
      	this.dataGridViewTextBoxColumnStav.DataPropertyName = "stav";
      	// 
      	// dataGridViewTextBoxColumnJistota_text
      	// 
      	this.dataGridViewTextBoxColumnJistota_text.Name = "dataGridViewTextBoxColumnJistota_text";
      	this.dataGridViewTextBoxColumnJistota_text.HeaderText = "míra jistoty ve vztahu k uvedeným údajům - text";
      	this.dataGridViewTextBoxColumnJistota_text.DataPropertyName = "jistota_text";
      	// 
      	// dataGridViewTextBoxColumnJistota_kod
      	// 
      	this.dataGridViewTextBoxColumnJistota_kod.Name = "dataGridViewTextBoxColumnJistota_kod";
      	this.dataGridViewTextBoxColumnJistota_kod.HeaderText = "míra jistoty ve vztahu k uvedeným údajům - kód";
      	this.dataGridViewTextBoxColumnJistota_kod.DataPropertyName = "jistota_kod";
      	// 
      	// dataGridViewTextBoxColumnAutor
      	// 
      	this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
      	this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údaje ”alergie”";
      	this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
      	// 
      	// dataGridViewTextBoxColumnDat_du
      	// 
      	this.dataGridViewTextBoxColumnDat_du.Name = "dataGridViewTextBoxColumnDat_du";
      	this.dataGridViewTextBoxColumnDat_du.HeaderText = "datum diagnostikování na tento agens (této alergie)";
      	this.dataGridViewTextBoxColumnDat_du.DataPropertyName = "dat_du";
      	// 
      	// dataGridViewTextBoxColumnDat_up
      	// 
      	this.dataGridViewTextBoxColumnDat_up.Name = "dataGridViewTextBoxColumnDat_up";
      	this.dataGridViewTextBoxColumnDat_up.HeaderText = "datum ukončení platnosti vázané k tomuto agens (této alergii)";
      	this.dataGridViewTextBoxColumnDat_up.DataPropertyName = "dat_up";
      	// 
      	// dataGridViewTextBoxColumnObdobi_text
      	// 
      	this.dataGridViewTextBoxColumnObdobi_text.Name = "dataGridViewTextBoxColumnObdobi_text";
      	this.dataGridViewTextBoxColumnObdobi_text.HeaderText = "období, v němž bylo diagnostikováno (probíhalo) - text";
      	this.dataGridViewTextBoxColumnObdobi_text.DataPropertyName = "obdobi_text";
      	// 
      	// dataGridViewTextBoxColumnObdobi_kod
      	// 
      	this.dataGridViewTextBoxColumnObdobi_kod.Name = "dataGridViewTextBoxColumnObdobi_kod";
      	this.dataGridViewTextBoxColumnObdobi_kod.HeaderText = "období, v němž bylo diagnostikováno (probíhalo) - kód";
      	this.dataGridViewTextBoxColumnObdobi_kod.DataPropertyName = "obdobi_kod";
      	// 
      	// dataGridViewTextBoxColumnIid
      	// 
      	this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
      	this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
      	this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
      	// 
      	// dataGridViewTextBoxColumnUaAny
      	// 
      	this.dataGridViewTextBoxColumnUaAny.Name = "dataGridViewTextBoxColumnUaAny";
      	this.dataGridViewTextBoxColumnUaAny.HeaderText = "firemní blok";
      	this.dataGridViewTextBoxColumnUaAny.DataPropertyName = "uaAny";
      	// 
      	// dataGridViewTextBoxColumnTyp
      	// 
      	this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
      	this.dataGridViewTextBoxColumnTyp.HeaderText = "typ";
      	this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
      	// 
      	// dataGridViewTextBoxColumnDat_ab
      	// 
      	this.dataGridViewTextBoxColumnDat_ab.Name = "dataGridViewTextBoxColumnDat_ab";
      	this.dataGridViewTextBoxColumnDat_ab.HeaderText = "datum a čas aktualizace bloku alergie";
      	this.dataGridViewTextBoxColumnDat_ab.DataPropertyName = "dat_ab";
      	// 
      	// dataGridViewTextBoxColumnInd_oprav_sd
      	// 
      	this.dataGridViewTextBoxColumnInd_oprav_sd.Name = "dataGridViewTextBoxColumnInd_oprav_sd";
      	this.dataGridViewTextBoxColumnInd_oprav_sd.HeaderText = "indikace opravného sdělení";
      	this.dataGridViewTextBoxColumnInd_oprav_sd.DataPropertyName = "ind_oprav_sd";
      	// 
      	// dataGridViewExAlerg_int
      	// 
      	this.dataGridViewExAlerg_int.Name = "dataGridViewExAlerg_int";
      	this.dataGridViewExAlerg_int.Location = new Point(5, 26);
      	this.dataGridViewExAlerg_int.Size = new Size(550, 0);
      	this.dataGridViewExAlerg_int.AllowUserToAddRows = false;
      	this.dataGridViewExAlerg_int.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      	this.dataGridViewExAlerg_int.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      	this.dataGridViewExAlerg_int.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      	this.dataGridViewExAlerg_int.InitDragDropSupport();
      	this.dataGridViewExAlerg_int.Columns.AddRange(new DataGridViewColumn[] {
      	this.dataGridViewTextBoxColumn_choice_0,
      	this.dataGridViewTextBoxColumnStav,
      	this.dataGridViewTextBoxColumnJistota_text,
      	this.dataGridViewTextBoxColumnJistota_kod,
      	this.dataGridViewTextBoxColumnAutor,
      	this.dataGridViewTextBoxColumnDat_du,
      	this.dataGridViewTextBoxColumnDat_up,
      	this.dataGridViewTextBoxColumnObdobi_text,
      	this.dataGridViewTextBoxColumnObdobi_kod,
      	this.dataGridViewTextBoxColumnIid,
      	this.dataGridViewTextBoxColumnUaAny,
      	this.dataGridViewTextBoxColumnTyp,
      	this.dataGridViewTextBoxColumnDat_ab,
      	this.dataGridViewTextBoxColumnInd_oprav_sd});
      	this.dataGridViewExAlerg_int.SetToolTip("Řeší stávající datový blok ua. Pro každý záznam alergie, či intolerance je blok volán samostatně. Pokyny: Viz TAB 1 (níže). (povinné)");
      	this.dataGridViewExAlerg_int.Padding = new Padding(0, 0, 0, 0);
      	this.dataGridViewExAlerg_int.Margin = new Padding(0, 0, 0, 0);
      	// 
      	// linkLabelEx2
      	// 
      	this.linkLabelEx2.Name = "linkLabelEx2";
      	this.linkLabelEx2.Location = new Point(5, 26);
      	this.linkLabelEx2.Size = new Size(300, 21);
      	this.linkLabelEx2.Text = "varování A.2.2.2.1 až A.2.2.2.7";
      	this.linkLabelEx2.AutoEllipsis = true;
      	this.linkLabelEx2.SetToolTip("Pro každý záznam varování je blok volán samostatně.");
      	this.linkLabelEx2.Padding = new Padding(0, 0, 0, 0);
      	this.linkLabelEx2.Margin = new Padding(0, 0, 0, 0);
      	// 
      	// dataGridViewTextBoxColumnVar_ozn
      	// 
      	this.dataGridViewTextBoxColumnVar_ozn.Name = "dataGridViewTextBoxColumnVar_ozn";
      	this.dataGridViewTextBoxColumnVar_ozn.HeaderText = "označení varování A.2.2.2.1";
      	this.dataGridViewTextBoxColumnVar_ozn.DataPropertyName = "var_ozn";
      	// 
      	// dataGridViewTextBoxColumnVar_stav
      	// 
      	this.dataGridViewTextBoxColumnVar_stav.Name = "dataGridViewTextBoxColumnVar_stav";
      	this.dataGridViewTextBoxColumnVar_stav.HeaderText = "onemocnění či stav, který je zdrojem varování A.2.2.2.3";
      	this.dataGridViewTextBoxColumnVar_stav.DataPropertyName = "var_stav";
      	// 
      	// dataGridViewTextBoxColumnSp_pracovnik
      	// 
      	this.dataGridViewTextBoxColumnSp_pracovnik.Name = "dataGridViewTextBoxColumnSp_pracovnik";
      	this.dataGridViewTextBoxColumnSp_pracovnik.HeaderText = "specializovaný lékař A.2.2.2.4";
      	this.dataGridViewTextBoxColumnSp_pracovnik.DataPropertyName = "sp_pracovnik";
      	// 
      	// dataGridViewTextBoxColumnVar_text
      	// 
      	this.dataGridViewTextBoxColumnVar_text.Name = "dataGridViewTextBoxColumnVar_text";
      	this.dataGridViewTextBoxColumnVar_text.HeaderText = "komentář/popis varování A.2.2.2.5";
      	this.dataGridViewTextBoxColumnVar_text.DataPropertyName = "var_text";
      	// 
      	// dataGridViewTextBoxColumnVar_zav_kod
      	// 
      	this.dataGridViewTextBoxColumnVar_zav_kod.Name = "dataGridViewTextBoxColumnVar_zav_kod";
      	this.dataGridViewTextBoxColumnVar_zav_kod.HeaderText = "úroveň závažnosti varování A.2.2.2.6";
      	this.dataGridViewTextBoxColumnVar_zav_kod.DataPropertyName = "var_zav_kod";
      	// 
      	// dataGridViewTextBoxColumnVar_dat_od
      	// 
      	this.dataGridViewTextBoxColumnVar_dat_od.Name = "dataGridViewTextBoxColumnVar_dat_od";
      	this.dataGridViewTextBoxColumnVar_dat_od.HeaderText = "platnost varování od A.2.2.2.7";
      	this.dataGridViewTextBoxColumnVar_dat_od.DataPropertyName = "var_dat_od";
      	// 
      	// dataGridViewTextBoxColumnVar_dat_do
      	// 
      	this.dataGridViewTextBoxColumnVar_dat_do.Name = "dataGridViewTextBoxColumnVar_dat_do";
      	this.dataGridViewTextBoxColumnVar_dat_do.HeaderText = "platnost varování do A.2.2.2.7";
      	this.dataGridViewTextBoxColumnVar_dat_do.DataPropertyName = "var_dat_do";
      	// 
      	// dataGridViewExKu_z_propz_urg_v
      	// 
      	this.dataGridViewExKu_z_propz_urg_v.Name = "dataGridViewExKu_z_propz_urg_v";
      	this.dataGridViewExKu_z_propz_urg_v.Location = new Point(5, 47);
      	this.dataGridViewExKu_z_propz_urg_v.Size = new Size(550, 0);
      	this.dataGridViewExKu_z_propz_urg_v.AllowUserToAddRows = false;
      	this.dataGridViewExKu_z_propz_urg_v.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      	this.dataGridViewExKu_z_propz_urg_v.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      	this.dataGridViewExKu_z_propz_urg_v.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      	this.dataGridViewExKu_z_propz_urg_v.InitDragDropSupport();
      	this.dataGridViewExKu_z_propz_urg_v.Columns.AddRange(new DataGridViewColumn[] {
      	this.dataGridViewTextBoxColumnVar_ozn,
      	this.dataGridViewTextBoxColumnVar_stav,
      	this.dataGridViewTextBoxColumnSp_pracovnik,
      	this.dataGridViewTextBoxColumnVar_text,
      	this.dataGridViewTextBoxColumnVar_zav_kod,
      	this.dataGridViewTextBoxColumnVar_dat_od,
      	this.dataGridViewTextBoxColumnVar_dat_do});
      	this.dataGridViewExKu_z_propz_urg_v.SetToolTip("Pro každý záznam varování je blok volán samostatně.");
      	this.dataGridViewExKu_z_propz_urg_v.Padding = new Padding(0, 0, 0, 0);
      	this.dataGridViewExKu_z_propz_urg_v.Margin = new Padding(0, 0, 0, 0);
      	// 
      	// Ui
      	// 
      	this.AutoScaleDimensions = new SizeF(6F, 13F);
      	this.AutoScaleMode = AutoScaleMode.Font;
      	this.Padding = new Padding(5, 5, 5, 5);
      	this.Margin = new Padding(0, 0, 0, 0);
      	this.ClientSize = new Size(560, 52);
      	Name = "userControlKu_z_propz_urgType";
      	Text = "userControlKu_z_propz_urgType";
      	ResumeLayout(false);

      }

      /// <summary>
      /// Joins the text of every field with ", " and drops the empty entries. A null field, such as
      /// components, which this class never assigns, becomes "" through the + "" concatenation and
      /// is skipped.
      /// </summary>
      public override string ToString()
      {
         return LinqUtil.Join(new string[]{components+"",linkLabelEx+"",dataGridViewTextBoxColumn_choice_0+"",dataGridViewTextBoxColumnStav+"",dataGridViewTextBoxColumnJistota_text+"",dataGridViewTextBoxColumnJistota_kod+"",dataGridViewTextBoxColumnAutor+"",dataGridViewTextBoxColumnDat_du+"",dataGridViewTextBoxColumnDat_up+"",dataGridViewTextBoxColumnObdobi_text+"",dataGridViewTextBoxColumnObdobi_kod+"",dataGridViewTextBoxColumnIid+"",dataGridViewTextBoxColumnUaAny+"",dataGridViewTextBoxColumnTyp+"",dataGridViewTextBoxColumnDat_ab+"",dataGridViewTextBoxColumnInd_oprav_sd+"",dataGridViewExAlerg_int+"",linkLabelEx2+"",dataGridViewTextBoxColumnVar_ozn+"",dataGridViewTextBoxColumnVar_stav+"",dataGridViewTextBoxColumnSp_pracovnik+"",dataGridViewTextBoxColumnVar_text+"",dataGridViewTextBoxColumnVar_zav_kod+"",dataGridViewTextBoxColumnVar_dat_od+"",dataGridViewTextBoxColumnVar_dat_do+"",dataGridViewExKu_z_propz_urg_v+""}.Where(o=>o!=""), ", ");
      }
   }

}
