/*
 * Edits one nrtType record in a Windows Forms control: two text fields, picov and ppczv, each with
 * a red error label, plus a link that opens a dialog listing the record's nrpot reports in a grid
 * with add, edit and delete. The constructor builds the controls through InitializeComponent, and
 * BindExact must then be called to attach a model; until then Model and Validatable are null.
 * Edits in the text boxes flow into the model through TextBoxPicovChanged and TextBoxPpczvChanged,
 * while the model's PropertyChanged events flow back into the text boxes. Each nrpot item is
 * edited in a child UserControlNrpotType that shares this control's Profile and Ctx.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4 {

  using nrtType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrtType;
  using nrpotType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType;

  // nrtType
  public class UserControlNrtType: UserControlBaseWithCtx<Ctx> {

    #region static

    public static Action<nrtType> nrpotAdd { get; set; }
    public static Func<nrtType, nrpotType, System.Threading.Tasks.Task<bool>> nrpotRemove { get; set; }

    #endregion

    #region ui

    public System.ComponentModel.IContainer components;
  
    /// <summary>
    /// Its Text from InitializeComponent is replaced in BindExact by the nrpot count caption, and
    /// clicking it opens the list dialog.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnProdcis;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPdatnar;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPobec;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPkzam;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnProstav;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPzemepobyt;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPstaobc;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPpobytcr;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPvzdela;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPpopor;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPpozive;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPpoint;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPposap;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPdiagteh;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPdiagtehklin;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPklastehlok;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPklastehcetnost;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPklastehprosp;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPdrupot;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPzdrduvupt;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPdapot;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPstari;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPhmot;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPhmotplac;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPnyngrav;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPinprediag;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPzpprov;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrijmeni;
    /// <summary>
    /// Each column binds through its DataPropertyName to the property of the same name on each
    /// nrpotType item, so changing a DataPropertyName breaks that column's link. Its zero height
    /// and position matter little, because BindExact docks it to fill the dialog panel.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExNrpot;
    public Label label_textBoxPicov;
    public TextBox textBoxPicov;
    public Label labelPicovError;
    public Label label_textBoxPpczv;
    public TextBox textBoxPpczv;
    public Label labelPpczvError;
  
    /// <summary>
    /// Sets the starting geometry. Each field row is 21 pixels tall, with the caption at x 5 (150
    /// wide, ending at 155), the text box at x 156 (300 wide, ending at 456) and the error label at
    /// x 457. The link covers y 5 to 26, picov sits at y 26 and ppczv at y 47, so with 5 pixels of
    /// padding the client height is 5 + 21 + 21 + 21 + 5 = 73. BindExact later runs
    /// VerticalFlowLayout.DoLayout over these controls.
    /// </summary>
    public void InitializeComponent() {
      linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      dataGridViewTextBoxColumnProdcis = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPdatnar = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPobec = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPkzam = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnProstav = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPzemepobyt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPstaobc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPpobytcr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPvzdela = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPpopor = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPpozive = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPpoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPposap = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPdiagteh = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPdiagtehklin = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPklastehlok = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPklastehcetnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPklastehprosp = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPdrupot = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPzdrduvupt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPdapot = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPstari = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPhmot = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPhmotplac = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPnyngrav = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPinprediag = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPzpprov = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnJmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPrijmeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewExNrpot = new obvaRel.Controls.DataGridViewEx();
      label_textBoxPicov = new System.Windows.Forms.Label();
      textBoxPicov = new System.Windows.Forms.TextBox();
      labelPicovError = new System.Windows.Forms.Label();
      label_textBoxPpczv = new System.Windows.Forms.Label();
      textBoxPpczv = new System.Windows.Forms.TextBox();
      labelPpczvError = new System.Windows.Forms.Label();
      SuspendLayout();
      // 
      // linkLabelEx
      // 
      linkLabelEx.Name = "linkLabelEx";
      linkLabelEx.Location = new System.Drawing.Point(5, 5);
      linkLabelEx.Size = new System.Drawing.Size(300, 21);
      linkLabelEx.Text = "Hlášení potratu a mimoděložního těhotenství";
      linkLabelEx.AutoEllipsis = true;
      linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnProdcis
      // 
      dataGridViewTextBoxColumnProdcis.Name = "dataGridViewTextBoxColumnProdcis";
      dataGridViewTextBoxColumnProdcis.HeaderText = "prodcis";
      dataGridViewTextBoxColumnProdcis.DataPropertyName = "prodcis";
      // 
      // dataGridViewTextBoxColumnPdatnar
      // 
      dataGridViewTextBoxColumnPdatnar.Name = "dataGridViewTextBoxColumnPdatnar";
      dataGridViewTextBoxColumnPdatnar.HeaderText = "pdatnar";
      dataGridViewTextBoxColumnPdatnar.DataPropertyName = "pdatnar";
      // 
      // dataGridViewTextBoxColumnPobec
      // 
      dataGridViewTextBoxColumnPobec.Name = "dataGridViewTextBoxColumnPobec";
      dataGridViewTextBoxColumnPobec.HeaderText = "pobec";
      dataGridViewTextBoxColumnPobec.DataPropertyName = "pobec";
      // 
      // dataGridViewTextBoxColumnPkzam
      // 
      dataGridViewTextBoxColumnPkzam.Name = "dataGridViewTextBoxColumnPkzam";
      dataGridViewTextBoxColumnPkzam.HeaderText = "pkzam";
      dataGridViewTextBoxColumnPkzam.DataPropertyName = "pkzam";
      // 
      // dataGridViewTextBoxColumnProstav
      // 
      dataGridViewTextBoxColumnProstav.Name = "dataGridViewTextBoxColumnProstav";
      dataGridViewTextBoxColumnProstav.HeaderText = "prostav";
      dataGridViewTextBoxColumnProstav.DataPropertyName = "prostav";
      // 
      // dataGridViewTextBoxColumnPzemepobyt
      // 
      dataGridViewTextBoxColumnPzemepobyt.Name = "dataGridViewTextBoxColumnPzemepobyt";
      dataGridViewTextBoxColumnPzemepobyt.HeaderText = "pzemepobyt";
      dataGridViewTextBoxColumnPzemepobyt.DataPropertyName = "pzemepobyt";
      // 
      // dataGridViewTextBoxColumnPstaobc
      // 
      dataGridViewTextBoxColumnPstaobc.Name = "dataGridViewTextBoxColumnPstaobc";
      dataGridViewTextBoxColumnPstaobc.HeaderText = "pstaobc";
      dataGridViewTextBoxColumnPstaobc.DataPropertyName = "pstaobc";
      // 
      // dataGridViewTextBoxColumnPpobytcr
      // 
      dataGridViewTextBoxColumnPpobytcr.Name = "dataGridViewTextBoxColumnPpobytcr";
      dataGridViewTextBoxColumnPpobytcr.HeaderText = "ppobytcr";
      dataGridViewTextBoxColumnPpobytcr.DataPropertyName = "ppobytcr";
      // 
      // dataGridViewTextBoxColumnPvzdela
      // 
      dataGridViewTextBoxColumnPvzdela.Name = "dataGridViewTextBoxColumnPvzdela";
      dataGridViewTextBoxColumnPvzdela.HeaderText = "pvzdela";
      dataGridViewTextBoxColumnPvzdela.DataPropertyName = "pvzdela";
      // 
      // dataGridViewTextBoxColumnPpopor
      // 
      dataGridViewTextBoxColumnPpopor.Name = "dataGridViewTextBoxColumnPpopor";
      dataGridViewTextBoxColumnPpopor.HeaderText = "ppopor";
      dataGridViewTextBoxColumnPpopor.DataPropertyName = "ppopor";
      // 
      // dataGridViewTextBoxColumnPpozive
      // 
      dataGridViewTextBoxColumnPpozive.Name = "dataGridViewTextBoxColumnPpozive";
      dataGridViewTextBoxColumnPpozive.HeaderText = "ppozive";
      dataGridViewTextBoxColumnPpozive.DataPropertyName = "ppozive";
      // 
      // dataGridViewTextBoxColumnPpoint
      // 
      dataGridViewTextBoxColumnPpoint.Name = "dataGridViewTextBoxColumnPpoint";
      dataGridViewTextBoxColumnPpoint.HeaderText = "ppoint";
      dataGridViewTextBoxColumnPpoint.DataPropertyName = "ppoint";
      // 
      // dataGridViewTextBoxColumnPposap
      // 
      dataGridViewTextBoxColumnPposap.Name = "dataGridViewTextBoxColumnPposap";
      dataGridViewTextBoxColumnPposap.HeaderText = "pposap";
      dataGridViewTextBoxColumnPposap.DataPropertyName = "pposap";
      // 
      // dataGridViewTextBoxColumnPdiagteh
      // 
      dataGridViewTextBoxColumnPdiagteh.Name = "dataGridViewTextBoxColumnPdiagteh";
      dataGridViewTextBoxColumnPdiagteh.HeaderText = "pdiagteh";
      dataGridViewTextBoxColumnPdiagteh.DataPropertyName = "pdiagteh";
      // 
      // dataGridViewTextBoxColumnPdiagtehklin
      // 
      dataGridViewTextBoxColumnPdiagtehklin.Name = "dataGridViewTextBoxColumnPdiagtehklin";
      dataGridViewTextBoxColumnPdiagtehklin.HeaderText = "pdiagtehklin";
      dataGridViewTextBoxColumnPdiagtehklin.DataPropertyName = "pdiagtehklin";
      // 
      // dataGridViewTextBoxColumnPklastehlok
      // 
      dataGridViewTextBoxColumnPklastehlok.Name = "dataGridViewTextBoxColumnPklastehlok";
      dataGridViewTextBoxColumnPklastehlok.HeaderText = "pklastehlok";
      dataGridViewTextBoxColumnPklastehlok.DataPropertyName = "pklastehlok";
      // 
      // dataGridViewTextBoxColumnPklastehcetnost
      // 
      dataGridViewTextBoxColumnPklastehcetnost.Name = "dataGridViewTextBoxColumnPklastehcetnost";
      dataGridViewTextBoxColumnPklastehcetnost.HeaderText = "pklastehcetnost";
      dataGridViewTextBoxColumnPklastehcetnost.DataPropertyName = "pklastehcetnost";
      // 
      // dataGridViewTextBoxColumnPklastehprosp
      // 
      dataGridViewTextBoxColumnPklastehprosp.Name = "dataGridViewTextBoxColumnPklastehprosp";
      dataGridViewTextBoxColumnPklastehprosp.HeaderText = "pklastehprosp";
      dataGridViewTextBoxColumnPklastehprosp.DataPropertyName = "pklastehprosp";
      // 
      // dataGridViewTextBoxColumnPdrupot
      // 
      dataGridViewTextBoxColumnPdrupot.Name = "dataGridViewTextBoxColumnPdrupot";
      dataGridViewTextBoxColumnPdrupot.HeaderText = "pdrupot";
      dataGridViewTextBoxColumnPdrupot.DataPropertyName = "pdrupot";
      // 
      // dataGridViewTextBoxColumnPzdrduvupt
      // 
      dataGridViewTextBoxColumnPzdrduvupt.Name = "dataGridViewTextBoxColumnPzdrduvupt";
      dataGridViewTextBoxColumnPzdrduvupt.HeaderText = "pzdrduvupt";
      dataGridViewTextBoxColumnPzdrduvupt.DataPropertyName = "pzdrduvupt";
      // 
      // dataGridViewTextBoxColumnPdapot
      // 
      dataGridViewTextBoxColumnPdapot.Name = "dataGridViewTextBoxColumnPdapot";
      dataGridViewTextBoxColumnPdapot.HeaderText = "pdapot";
      dataGridViewTextBoxColumnPdapot.DataPropertyName = "pdapot";
      // 
      // dataGridViewTextBoxColumnPstari
      // 
      dataGridViewTextBoxColumnPstari.Name = "dataGridViewTextBoxColumnPstari";
      dataGridViewTextBoxColumnPstari.HeaderText = "pstari";
      dataGridViewTextBoxColumnPstari.DataPropertyName = "pstari";
      // 
      // dataGridViewTextBoxColumnPhmot
      // 
      dataGridViewTextBoxColumnPhmot.Name = "dataGridViewTextBoxColumnPhmot";
      dataGridViewTextBoxColumnPhmot.HeaderText = "phmot";
      dataGridViewTextBoxColumnPhmot.DataPropertyName = "phmot";
      // 
      // dataGridViewTextBoxColumnPhmotplac
      // 
      dataGridViewTextBoxColumnPhmotplac.Name = "dataGridViewTextBoxColumnPhmotplac";
      dataGridViewTextBoxColumnPhmotplac.HeaderText = "phmotplac";
      dataGridViewTextBoxColumnPhmotplac.DataPropertyName = "phmotplac";
      // 
      // dataGridViewTextBoxColumnPnyngrav
      // 
      dataGridViewTextBoxColumnPnyngrav.Name = "dataGridViewTextBoxColumnPnyngrav";
      dataGridViewTextBoxColumnPnyngrav.HeaderText = "pnyngrav";
      dataGridViewTextBoxColumnPnyngrav.DataPropertyName = "pnyngrav";
      // 
      // dataGridViewTextBoxColumnPinprediag
      // 
      dataGridViewTextBoxColumnPinprediag.Name = "dataGridViewTextBoxColumnPinprediag";
      dataGridViewTextBoxColumnPinprediag.HeaderText = "pinprediag";
      dataGridViewTextBoxColumnPinprediag.DataPropertyName = "pinprediag";
      // 
      // dataGridViewTextBoxColumnPzpprov
      // 
      dataGridViewTextBoxColumnPzpprov.Name = "dataGridViewTextBoxColumnPzpprov";
      dataGridViewTextBoxColumnPzpprov.HeaderText = "pzpprov";
      dataGridViewTextBoxColumnPzpprov.DataPropertyName = "pzpprov";
      // 
      // dataGridViewTextBoxColumnJmeno
      // 
      dataGridViewTextBoxColumnJmeno.Name = "dataGridViewTextBoxColumnJmeno";
      dataGridViewTextBoxColumnJmeno.HeaderText = "jmeno";
      dataGridViewTextBoxColumnJmeno.DataPropertyName = "jmeno";
      // 
      // dataGridViewTextBoxColumnPrijmeni
      // 
      dataGridViewTextBoxColumnPrijmeni.Name = "dataGridViewTextBoxColumnPrijmeni";
      dataGridViewTextBoxColumnPrijmeni.HeaderText = "prijmeni";
      dataGridViewTextBoxColumnPrijmeni.DataPropertyName = "prijmeni";
      // 
      // dataGridViewExNrpot
      // 
      dataGridViewExNrpot.Name = "dataGridViewExNrpot";
      dataGridViewExNrpot.Location = new System.Drawing.Point(5, 26);
      dataGridViewExNrpot.Size = new System.Drawing.Size(550, 0);
      dataGridViewExNrpot.AllowUserToAddRows = false;
      dataGridViewExNrpot.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      dataGridViewExNrpot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewExNrpot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      dataGridViewExNrpot.InitDragDropSupport();
      dataGridViewExNrpot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
						dataGridViewTextBoxColumnProdcis, dataGridViewTextBoxColumnPdatnar, dataGridViewTextBoxColumnPobec, dataGridViewTextBoxColumnPkzam, dataGridViewTextBoxColumnProstav, 
						dataGridViewTextBoxColumnPzemepobyt, dataGridViewTextBoxColumnPstaobc, dataGridViewTextBoxColumnPpobytcr, dataGridViewTextBoxColumnPvzdela, dataGridViewTextBoxColumnPpopor, 
						dataGridViewTextBoxColumnPpozive, dataGridViewTextBoxColumnPpoint, dataGridViewTextBoxColumnPposap, dataGridViewTextBoxColumnPdiagteh, dataGridViewTextBoxColumnPdiagtehklin, 
						dataGridViewTextBoxColumnPklastehlok, dataGridViewTextBoxColumnPklastehcetnost, dataGridViewTextBoxColumnPklastehprosp, dataGridViewTextBoxColumnPdrupot, dataGridViewTextBoxColumnPzdrduvupt, 
						dataGridViewTextBoxColumnPdapot, dataGridViewTextBoxColumnPstari, dataGridViewTextBoxColumnPhmot, dataGridViewTextBoxColumnPhmotplac, dataGridViewTextBoxColumnPnyngrav, 
						dataGridViewTextBoxColumnPinprediag, dataGridViewTextBoxColumnPzpprov, dataGridViewTextBoxColumnJmeno, dataGridViewTextBoxColumnPrijmeni});
      dataGridViewExNrpot.Padding = new Padding(0, 0, 0, 0);
      dataGridViewExNrpot.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxPicov
      // 
      label_textBoxPicov.Name = "label_textBoxPicov";
      label_textBoxPicov.Location = new System.Drawing.Point(5, 26);
      label_textBoxPicov.Size = new System.Drawing.Size(150, 21);
      label_textBoxPicov.Text = "IČ (identifikační číslo zařízení, které výkon provedlo)";
      label_textBoxPicov.AutoEllipsis = true;
      label_textBoxPicov.Padding = new Padding(0, 0, 0, 0);
      label_textBoxPicov.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxPicov
      // 
      textBoxPicov.Name = "textBoxPicov";
      textBoxPicov.Location = new System.Drawing.Point(156, 26);
      textBoxPicov.Size = new System.Drawing.Size(300, 21);
      textBoxPicov.BorderStyle = BorderStyle.FixedSingle;
      textBoxPicov.Padding = new Padding(0, 0, 0, 0);
      textBoxPicov.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelPicovError
      // 
      labelPicovError.Name = "labelPicovError";
      labelPicovError.Location = new System.Drawing.Point(457, 26);
      labelPicovError.Size = new System.Drawing.Size(150, 21);
      labelPicovError.AutoEllipsis = true;
      labelPicovError.ForeColor = System.Drawing.Color.Red;
      labelPicovError.Padding = new Padding(0, 0, 0, 0);
      labelPicovError.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_textBoxPpczv
      // 
      label_textBoxPpczv.Name = "label_textBoxPpczv";
      label_textBoxPpczv.Location = new System.Drawing.Point(5, 47);
      label_textBoxPpczv.Size = new System.Drawing.Size(150, 21);
      label_textBoxPpczv.Text = "PČZ (pořadové číslo zařízení, které výkon provedlo)";
      label_textBoxPpczv.AutoEllipsis = true;
      label_textBoxPpczv.Padding = new Padding(0, 0, 0, 0);
      label_textBoxPpczv.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxPpczv
      // 
      textBoxPpczv.Name = "textBoxPpczv";
      textBoxPpczv.Location = new System.Drawing.Point(156, 47);
      textBoxPpczv.Size = new System.Drawing.Size(300, 21);
      textBoxPpczv.BorderStyle = BorderStyle.FixedSingle;
      textBoxPpczv.Padding = new Padding(0, 0, 0, 0);
      textBoxPpczv.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelPpczvError
      // 
      labelPpczvError.Name = "labelPpczvError";
      labelPpczvError.Location = new System.Drawing.Point(457, 47);
      labelPpczvError.Size = new System.Drawing.Size(150, 21);
      labelPpczvError.AutoEllipsis = true;
      labelPpczvError.ForeColor = System.Drawing.Color.Red;
      labelPpczvError.Padding = new Padding(0, 0, 0, 0);
      labelPpczvError.Margin = new Padding(0, 0, 0, 0);
      // 
      // userControlNrtType
      // 
      this.Controls.Add(linkLabelEx);
      this.Controls.Add(label_textBoxPicov);
      this.Controls.Add(textBoxPicov);
      this.Controls.Add(labelPicovError);
      this.Controls.Add(label_textBoxPpczv);
      this.Controls.Add(textBoxPpczv);
      this.Controls.Add(labelPpczvError);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 73);
      this.Name = "userControlNrtType";
      this.Text = "userControlNrtType";
      ResumeLayout(false);
    }    

    #endregion ui
  

    #region ext


    /// <summary>
    /// Null until BindExact runs. The text handlers and the link dialog all read and write through
    /// it.
    /// </summary>
    public nrtType Model { get; set; }
    /// <summary>
    /// Holds the click handler attached by the latest bind, so the next bind can detach that exact
    /// delegate.
    /// </summary>
    private EventHandler linkClick;
    /// <summary>
    /// Returns Model, so it is null until BindExact has run.
    /// </summary>
    public override IValidatable Validatable {
      get { return Model; }
    }
    
    /// <summary>
    /// Passed unchanged to every UserControlNrpotType opened for editing or adding a report.
    /// </summary>
    public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
    
    public UserControlNrtType() {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException for any model that is not an nrtType.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((nrtType)model);
    }

    public void BindExact(nrtType model) {
      // Rebinding the same instance returns early. Without this check, every event subscription
      // below would be added again, and each keystroke would run the update twice.
      if(Model == model) return;
      // Model is set before anything is wired, since the link, grid and text handlers all read it.
      Model = model;

      // The handler from an earlier bind is detached before a new one is attached, so one click
      // opens one dialog.
      linkLabelEx.Click -= linkClick;
      // Each click builds a fresh dialog container with fresh Edit, Add and Delete handlers, so
      // nothing from an earlier dialog stays attached to its buttons.
      linkLabelEx.Click += linkClick = (o2, e2) => {
        var dgv = new obvaRel.Controls.UserControlDataGridView {
          Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
        };

        Action edit = () => {
          // Only the first selected row is edited. With no row selected, double-click and Edit do
          // nothing.
          if(dataGridViewExNrpot.SelectedRows.Count > 0) {
            // DataBoundItem is the live nrpotType from Model.nrpot. The dialog edits a copy, which
            // is copied back into the list item only when the dialog returns OK.
            var m = (nrpotType)dataGridViewExNrpot.SelectedRows[0].DataBoundItem;
            var copy = (nrpotType)m.Clone(); copy.__Parent = Model;
            var uc = new UserControlNrpotType { Profile = this.Profile, Ctx = this.Ctx }; uc.BindExact(copy);
            var dg = new obvaRel.Controls.FormDialog(uc) { Text = "Hlášení potratu a mimoděložního těhotenství" };
            if (dg.ShowDialog() == DialogResult.OK) copy.CopyTo(m, new obvaRel.Util.MappingContext());
          }
        };
        // This is kept in a variable so that the exact same delegate can be removed once the
        // dialog closes.
        EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExNrpot.DoubleClick += gridDoubleClick;
        dgv.ButtonEdit.Click += (o, e) => edit();
        dgv.ButtonAdd.Click += (o, e) => {
          // The new nrpotType gets Model as its __Parent before the child binds it, matching how
          // the edit path sets it on the copy.
          var uc = new UserControlNrpotType { Profile = this.Profile, Ctx = this.Ctx }; uc.BindExact(new nrpotType() { __Parent = Model });
          var dg = new obvaRel.Controls.FormDialog(uc) { Text = "Hlášení potratu a mimoděložního těhotenství" };
          // The new report joins the list only when the dialog returns OK. On cancel, the object
          // whose __Parent is Model is dropped and never added.
          if (dg.ShowDialog() == DialogResult.OK) Model.nrpot.Add(uc.Model);
        };
        // Only selected rows are removed. With nothing selected, the loop does nothing.
        dgv.ButtonDelete.Click += (o, e) => {
          // Removing a bound row also removes the item from Model.nrpot. That raises ListChanged,
          // which refreshes the link caption.
          foreach (var row in dataGridViewExNrpot.SelectedRows.Cast<DataGridViewRow>()) {
            dataGridViewExNrpot.Rows.Remove(row);
          }
        };
        // Fill docking makes the grid take the whole PanelDgv area of the dialog. The setting
        // stays on the grid after the dialog closes.
        dataGridViewExNrpot.Dock = DockStyle.Fill;
        // The grid is created in InitializeComponent but never added to this control's Controls;
        // it is shown only while reparented into the dialog panel here.
        dgv.PanelDgv.Controls.Add(dataGridViewExNrpot);
        // ShowDialog blocks until the dialog closes, so the line after it runs only once the user
        // is done with the list.
        var dlg = new obvaRel.Controls.FormDialog(dgv) { Text = "Hlášení potratu a mimoděložního těhotenství" }; dlg.ShowDialog();
        // Only the double-click handler is detached after the dialog closes. The Edit, Add and
        // Delete handlers belong to the per-click dgv and go with it, but the grid itself outlives
        // every dialog.
        dataGridViewExNrpot.DoubleClick -= gridDoubleClick;
      };
      // Binding to Model.nrpot directly means that grid add and remove operations and the list's
      // own changes stay in step.
      dataGridViewExNrpot.DataSource = Model.nrpot;

      // The error label is filled from the model's current value before any typing, so a loaded
      // invalid value shows its message at once.
      SetValidationResult(Model.ValidatePicov, labelPicovError);
      // Text is set before the handlers are attached, so loading the model does not write back
      // through TextBoxPicovChanged.
      textBoxPicov.Text = Model.picov;
      // The text box is also refreshed from PropertyChanged. Setting Text back to the value it
      // already holds raises no TextChanged, which is why the update does not loop.
      textBoxPicov.TextChanged += (o, e) => TextBoxPicovChanged();
      // KeyUp also triggers validation on keys that leave the text unchanged. The write is
      // idempotent, so the extra call only repeats the check.
      textBoxPicov.KeyUp += (o, e) => TextBoxPicovChanged();
      // The ppczv field is wired in the same order as picov: validate, load the text, then attach
      // the two handlers.
      SetValidationResult(Model.ValidatePpczv, labelPpczvError);
      textBoxPpczv.Text = Model.ppczv;
      textBoxPpczv.TextChanged += (o, e) => TextBoxPpczvChanged();
      textBoxPpczv.KeyUp += (o, e) => TextBoxPpczvChanged();

      // The caption reads "nrpot" when the list is empty, and "nrpot (3)" when it holds three
      // reports. It is rebuilt on every ListChanged.
      linkLabelEx.Text = "nrpot" + (Model.nrpot.Any() ? " (" + Model.nrpot.Count() + ")" : "");
      // For example, adding one report to a list of two changes the caption from "nrpot (2)" to
      // "nrpot (3)".
      Model.nrpot.ListChanged += (o, e) => {
        linkLabelEx.Text = "nrpot" + (Model.nrpot.Any() ? " (" + Model.nrpot.Count() + ")" : "");
      };
      // This subscribes through the parameter, not Model, though both are the same object by this
      // point. Changes made outside this control are mirrored into the text box and error label.
      model.PropertyChanged += (o, e) => {
        // The property names are matched as literal strings, and changes to any other property are
        // ignored here.
        if(e.PropertyName == "picov") {
          textBoxPicov.Text = Model.picov;
          SetValidationResult(Model.ValidatePicov, labelPicovError);
        } else if(e.PropertyName == "ppczv") {
          textBoxPpczv.Text = Model.ppczv;
          SetValidationResult(Model.ValidatePpczv, labelPpczvError);
        }
      };

      // Layout runs after all texts are set, so it sees the final content. OnBound is raised last,
      // once the control is fully wired.
      VerticalFlowLayout.DoLayout(this);
      // Raised only after a real bind, because the early return for the same model skips it.
      this.OnBound();
    }

    /// <summary>
    /// Requires a bound Model. Before BindExact, Model is null and the assignment throws
    /// NullReferenceException. The label is refreshed right after the write, so it reflects the
    /// value just stored.
    /// </summary>
    public void TextBoxPicovChanged() {
      // An empty text box is stored as null rather than "", so a cleared field means the value is
      // absent.
      Model.picov = textBoxPicov.Text == "" ? null : textBoxPicov.Text;
      SetValidationResult(Model.ValidatePicov, labelPicovError);
    }

    /// <summary>
    /// Follows the same rule as TextBoxPicovChanged: an empty box stores null in ppczv, then the
    /// error label is refreshed.
    /// </summary>
    public void TextBoxPpczvChanged() {
      Model.ppczv = textBoxPpczv.Text == "" ? null : textBoxPpczv.Text;
      SetValidationResult(Model.ValidatePpczv, labelPpczvError);
    }
    
    /// <summary>
    /// Each field is turned into text with string.Concat, which returns an empty string for null
    /// and the field's ToString otherwise. The entries keep declaration order, from components
    /// through labelPpczvError.
    /// </summary>
    public override string ToString() {
      string[] strings = { 
						string.Concat(components), string.Concat(linkLabelEx), string.Concat(dataGridViewTextBoxColumnProdcis), string.Concat(dataGridViewTextBoxColumnPdatnar), string.Concat(dataGridViewTextBoxColumnPobec), 
						string.Concat(dataGridViewTextBoxColumnPkzam), string.Concat(dataGridViewTextBoxColumnProstav), string.Concat(dataGridViewTextBoxColumnPzemepobyt), string.Concat(dataGridViewTextBoxColumnPstaobc), string.Concat(dataGridViewTextBoxColumnPpobytcr), 
						string.Concat(dataGridViewTextBoxColumnPvzdela), string.Concat(dataGridViewTextBoxColumnPpopor), string.Concat(dataGridViewTextBoxColumnPpozive), string.Concat(dataGridViewTextBoxColumnPpoint), string.Concat(dataGridViewTextBoxColumnPposap), 
						string.Concat(dataGridViewTextBoxColumnPdiagteh), string.Concat(dataGridViewTextBoxColumnPdiagtehklin), string.Concat(dataGridViewTextBoxColumnPklastehlok), string.Concat(dataGridViewTextBoxColumnPklastehcetnost), string.Concat(dataGridViewTextBoxColumnPklastehprosp), 
						string.Concat(dataGridViewTextBoxColumnPdrupot), string.Concat(dataGridViewTextBoxColumnPzdrduvupt), string.Concat(dataGridViewTextBoxColumnPdapot), string.Concat(dataGridViewTextBoxColumnPstari), string.Concat(dataGridViewTextBoxColumnPhmot), 
						string.Concat(dataGridViewTextBoxColumnPhmotplac), string.Concat(dataGridViewTextBoxColumnPnyngrav), string.Concat(dataGridViewTextBoxColumnPinprediag), string.Concat(dataGridViewTextBoxColumnPzpprov), string.Concat(dataGridViewTextBoxColumnJmeno), 
						string.Concat(dataGridViewTextBoxColumnPrijmeni), string.Concat(dataGridViewExNrpot), string.Concat(label_textBoxPicov), string.Concat(textBoxPicov), string.Concat(labelPicovError), 
						string.Concat(label_textBoxPpczv), string.Concat(textBoxPpczv), string.Concat(labelPpczvError)}; 
      // Entries that render as empty strings, such as a null components, are filtered out before
      // joining.
      return obvaRel.Util.LinqUtil.Join(strings.Where(o => o != ""), ", ");
    }
    
    #endregion
  }
}
