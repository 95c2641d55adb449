using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
  partial class UserControlNkrpbypassType {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    public System.ComponentModel.IContainer components = null;
    public LinkLabelEx linkLabelEx;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPouzity_step;
    public DataGridViewEx dataGridViewExPouzity_step;
    public LinkLabelEx linkLabelEx2;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi2;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMisto;
    public DataGridViewEx dataGridViewExProv_perif_anastomoza;
    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxTep_stepy;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxTep_stepy;
    public Label labelTep_stepyError;
    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxZil_stepy;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxZil_stepy;
    public Label labelZil_stepyError;

    private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType> pouzityStepAddHandler;
    
    public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType> pouzity_stepAdd {
      get {
        return pouzityStepAddHandler;
      }

      set {
        pouzityStepAddHandler = value;
      }
    }

    private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.pouzity_stepType, System.Threading.Tasks.Task<bool>> pouzityStepRemoveHandler;
    
    public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.pouzity_stepType, System.Threading.Tasks.Task<bool>> pouzity_stepRemove {
      get {
        return pouzityStepRemoveHandler;
      }

      set {
        pouzityStepRemoveHandler = value;
      }
    }

    private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType> provPerifAnastomozaAddHandler;
    
    public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType> prov_perif_anastomozaAdd {
      get {
        return provPerifAnastomozaAddHandler;
      }

      set {
        provPerifAnastomozaAddHandler = value;
      }
    }

    private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.prov_perif_anastomozaType, System.Threading.Tasks.Task<bool>> provPerifAnastomozaRemoveHandler;
    
    public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.prov_perif_anastomozaType, System.Threading.Tasks.Task<bool>> prov_perif_anastomozaRemove {
      get {
        return provPerifAnastomozaRemoveHandler;
      }

      set {
        provPerifAnastomozaRemoveHandler = value;
      }
    }

    private bool handlersAttached;
    private ListChangedEventHandler pouzityStepListChanged;
    private ListChangedEventHandler provPerifAnastomozaListChanged;

    private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType currentModel = default(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType);
    
    public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType Model {
      get {
        return currentModel;
      }

      set {
        currentModel = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType)value;
      }
    }

    public override IValidatable Validatable {
      get {
        return Model;
      }
    }

    private ValidationProfile validationProfile;
    
    public override ValidationProfile Profile {
      get {
        return validationProfile;
      }

      set {
        validationProfile = value;
      }
    }

    public UserControlNkrpbypassType() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType) model);
    }

    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType model) {
      if ((object) Model == (object) model)
        return;

      if ((object) Model != null) {
        ((INotifyPropertyChanged) Model).PropertyChanged -= ModelPropertyChanged;
        Model.pouzity_step.ListChanged -= pouzityStepListChanged;
        Model.prov_perif_anastomoza.ListChanged -= provPerifAnastomozaListChanged;
      }

      Model = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpbypassType) model;

      if (!handlersAttached) {
      linkLabelEx.Click += (o2, e2) => {
        var edit = (Action) null;
        var userControlDataGridView2 = new UserControlDataGridView();
        userControlDataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        edit = () => {
          if (dataGridViewExPouzity_step.SelectedRows.Count > 0) {
            var __Model = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.pouzity_stepType) dataGridViewExPouzity_step.SelectedRows[0].DataBoundItem;
            var userControlPouzity_stepType = new UserControlPouzity_stepType();
            userControlPouzity_stepType.Profile = Profile;
            userControlPouzity_stepType.Ctx = (Ctx) this.Ctx;
            userControlPouzity_stepType.BindExact(__Model);
            var formDialog4 = new FormDialog(userControlPouzity_stepType);
            formDialog4.Text = "pouzity_step";
            formDialog4.ShowDialog();
          }
        };
        System.EventHandler gridDoubleClick = (o, e) => {
          edit();
        };
        dataGridViewExPouzity_step.DoubleClick += gridDoubleClick;

        userControlDataGridView2.ButtonEdit.Click += (o, e) => {
          edit();
        };

        userControlDataGridView2.ButtonAdd.Click += (o, e) => {
          var userControlPouzity_stepType = new UserControlPouzity_stepType();
          userControlPouzity_stepType.Profile = Profile;
          userControlPouzity_stepType.Ctx = (Ctx) this.Ctx;
          userControlPouzity_stepType.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.pouzity_stepType {__Parent = (object) Model});
          var formDialog4 = new FormDialog(userControlPouzity_stepType);
          formDialog4.Text = "pouzity_step";
          if (formDialog4.ShowDialog() == DialogResult.OK)
            Model.pouzity_step.Add(userControlPouzity_stepType.Model);
        };

        userControlDataGridView2.ButtonDelete.Click += (o, e) => {
          foreach (var dataGridViewRow in dataGridViewExPouzity_step.SelectedRows.Cast<DataGridViewRow>()) {
            dataGridViewExPouzity_step.Rows.Remove(dataGridViewRow);
          }
        };

        dataGridViewExPouzity_step.Dock = DockStyle.Fill;
        userControlDataGridView2.PanelDgv.Controls.Add(dataGridViewExPouzity_step);
        var formDialog2 = new FormDialog(userControlDataGridView2);
        formDialog2.Text = "pouzity_step";
        formDialog2.ShowDialog();
        dataGridViewExPouzity_step.DoubleClick -= gridDoubleClick;
      };

      linkLabelEx2.Click += (o2, e2) => {
        var edit = (Action) null;
        var userControlDataGridView2 = new UserControlDataGridView();
        userControlDataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        edit = () => {
          if (dataGridViewExProv_perif_anastomoza.SelectedRows.Count > 0) {
            var __Model = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.prov_perif_anastomozaType) dataGridViewExProv_perif_anastomoza.SelectedRows[0].DataBoundItem;
            var userControlProv_perif_anastomozaType = new UserControlProv_perif_anastomozaType();
            userControlProv_perif_anastomozaType.Profile = Profile;
            userControlProv_perif_anastomozaType.Ctx = (Ctx) this.Ctx;
            userControlProv_perif_anastomozaType.BindExact(__Model);
            var formDialog4 = new FormDialog(userControlProv_perif_anastomozaType);
            formDialog4.Text = "prov_perif_anastomoza";
            formDialog4.ShowDialog();
          }
        };
        System.EventHandler gridDoubleClick = (o, e) => {
          edit();
        };
        dataGridViewExProv_perif_anastomoza.DoubleClick += gridDoubleClick;

        userControlDataGridView2.ButtonEdit.Click += (o, e) => {
          edit();
        };

        userControlDataGridView2.ButtonAdd.Click += (o, e) => {
          var userControlProv_perif_anastomozaType = new UserControlProv_perif_anastomozaType();
          userControlProv_perif_anastomozaType.Profile = Profile;
          userControlProv_perif_anastomozaType.Ctx = (Ctx) this.Ctx;
          userControlProv_perif_anastomozaType.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.prov_perif_anastomozaType {__Parent = (object) Model});
          var formDialog4 = new FormDialog(userControlProv_perif_anastomozaType);
          formDialog4.Text = "prov_perif_anastomoza";
          if (formDialog4.ShowDialog() == DialogResult.OK)
            Model.prov_perif_anastomoza.Add(userControlProv_perif_anastomozaType.Model);
        };

        userControlDataGridView2.ButtonDelete.Click += (o, e) => {
          foreach (var dataGridViewRow in dataGridViewExProv_perif_anastomoza.SelectedRows.Cast<DataGridViewRow>()) {
            dataGridViewExProv_perif_anastomoza.Rows.Remove(dataGridViewRow);
          }
        };

        dataGridViewExProv_perif_anastomoza.Dock = DockStyle.Fill;
        userControlDataGridView2.PanelDgv.Controls.Add(dataGridViewExProv_perif_anastomoza);
        var formDialog2 = new FormDialog(userControlDataGridView2);
        formDialog2.Text = "prov_perif_anastomoza";
        formDialog2.ShowDialog();
        dataGridViewExProv_perif_anastomoza.DoubleClick -= gridDoubleClick;
      };
      }

      dataGridViewExPouzity_step.DataSource = Model.pouzity_step;
      dataGridViewExProv_perif_anastomoza.DataSource = Model.prov_perif_anastomoza;

      SetValidationResult(Model.ValidateTep_stepy, labelTep_stepyError);

      if (Model.tep_stepy.HasValue)
        nullableBigIntegerTextBoxTep_stepy.Value = Model.tep_stepy.Value;
      nullableBigIntegerTextBoxTep_stepy.Enabled = checkBox_nullableBigIntegerTextBoxTep_stepy.Checked = Model.tep_stepy.HasValue;
      if (!handlersAttached) {
      nullableBigIntegerTextBoxTep_stepy.TextChanged += (o, e) => NullableBigIntegerTextBoxTep_stepyChanged();
      nullableBigIntegerTextBoxTep_stepy.KeyUp += (o, e) => NullableBigIntegerTextBoxTep_stepyChanged();
      checkBox_nullableBigIntegerTextBoxTep_stepy.CheckedChanged += (e, o) => {
        labelTep_stepyError.Visible = nullableBigIntegerTextBoxTep_stepy.Enabled = checkBox_nullableBigIntegerTextBoxTep_stepy.Checked;
        if (checkBox_nullableBigIntegerTextBoxTep_stepy.Checked) {
          {Model.tep_stepy = nullableBigIntegerTextBoxTep_stepy.Value;
          nullableBigIntegerTextBoxTep_stepy.Select();};
        } else
          {Model.tep_stepy = default(BigInteger?);};
      };
      }

      nullableBigIntegerTextBoxTep_stepy.Enabled = checkBox_nullableBigIntegerTextBoxTep_stepy.Checked = Model.tep_stepy.HasValue;
      
      SetValidationResult(Model.ValidateZil_stepy, labelZil_stepyError);

      if (Model.zil_stepy.HasValue)
        nullableBigIntegerTextBoxZil_stepy.Value = Model.zil_stepy.Value;
      nullableBigIntegerTextBoxZil_stepy.Enabled = checkBox_nullableBigIntegerTextBoxZil_stepy.Checked = Model.zil_stepy.HasValue;
      if (!handlersAttached) {
      nullableBigIntegerTextBoxZil_stepy.TextChanged += (o, e) => NullableBigIntegerTextBoxZil_stepyChanged();
      nullableBigIntegerTextBoxZil_stepy.KeyUp += (o, e) => NullableBigIntegerTextBoxZil_stepyChanged();
      checkBox_nullableBigIntegerTextBoxZil_stepy.CheckedChanged += (e, o) => {
        labelZil_stepyError.Visible = nullableBigIntegerTextBoxZil_stepy.Enabled = checkBox_nullableBigIntegerTextBoxZil_stepy.Checked;
        if (checkBox_nullableBigIntegerTextBoxZil_stepy.Checked) {
          {Model.zil_stepy = nullableBigIntegerTextBoxZil_stepy.Value;
          nullableBigIntegerTextBoxZil_stepy.Select();};
        } else
          {Model.zil_stepy = default(BigInteger?);};
      };
      }
      handlersAttached = true;

      nullableBigIntegerTextBoxZil_stepy.Enabled = checkBox_nullableBigIntegerTextBoxZil_stepy.Checked = Model.zil_stepy.HasValue;

      linkLabelEx.Text = "pouzity_step" + (Model.pouzity_step.Any() ? $" ({Model.pouzity_step.Count()})" : "");
      Model.pouzity_step.ListChanged += pouzityStepListChanged = (o, e) => linkLabelEx.Text = "pouzity_step" + (Model.pouzity_step.Any() ? $" ({Model.pouzity_step.Count()})" : ""); 
      linkLabelEx2.Text = "prov_perif_anastomoza" + (Model.prov_perif_anastomoza.Any() ? $" ({Model.prov_perif_anastomoza.Count()})" : "");
      Model.prov_perif_anastomoza.ListChanged += provPerifAnastomozaListChanged = (o, e) => linkLabelEx2.Text = "prov_perif_anastomoza" + (Model.prov_perif_anastomoza.Any() ? $" ({Model.prov_perif_anastomoza.Count()})" : "");

      ((INotifyPropertyChanged) model).PropertyChanged += ModelPropertyChanged;

      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);

      OnBound();
      return;
    }

    public void NullableBigIntegerTextBoxTep_stepyChanged() {
      {Model.tep_stepy = nullableBigIntegerTextBoxTep_stepy.Value;};
      checkBox_nullableBigIntegerTextBoxTep_stepy.Checked = Model.tep_stepy.HasValue;
      SetValidationResult(Model.ValidateTep_stepy, labelTep_stepyError);
    }

    public void NullableBigIntegerTextBoxZil_stepyChanged() {
      {Model.zil_stepy = nullableBigIntegerTextBoxZil_stepy.Value;};
      checkBox_nullableBigIntegerTextBoxZil_stepy.Checked = Model.zil_stepy.HasValue;
      SetValidationResult(Model.ValidateZil_stepy, labelZil_stepyError);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent()
    {
      this.linkLabelEx = new LinkLabelEx();
      this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPouzity_step = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExPouzity_step = new DataGridViewEx();
      this.linkLabelEx2 = new LinkLabelEx();
      this.dataGridViewTextBoxColumnPoradi2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnMisto = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExProv_perif_anastomoza = new DataGridViewEx();
      this.checkBox_nullableBigIntegerTextBoxTep_stepy = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxTep_stepy = new NullableBigIntegerTextBox();
      this.labelTep_stepyError = new Label();
      this.checkBox_nullableBigIntegerTextBoxZil_stepy = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxZil_stepy = new NullableBigIntegerTextBox();
      this.labelZil_stepyError = new Label();
      this.SuspendLayout();
      this.Controls.Add(this.linkLabelEx);
      this.Controls.Add(this.linkLabelEx2);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTep_stepy);
      this.Controls.Add(this.nullableBigIntegerTextBoxTep_stepy);
      this.Controls.Add(this.labelTep_stepyError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZil_stepy);
      this.Controls.Add(this.nullableBigIntegerTextBoxZil_stepy);
      this.Controls.Add(this.labelZil_stepyError);
      // 
      // linkLabelEx
      // 
      this.linkLabelEx.Name = "linkLabelEx";
      this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
      this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx.Text = "pouzity_step";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.SetToolTip("Použitý štěp");
      this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnPoradi
      // 
      this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
      // 
      // dataGridViewTextBoxColumnPouzity_step
      // 
      this.dataGridViewTextBoxColumnPouzity_step.Name = "dataGridViewTextBoxColumnPouzity_step";
      this.dataGridViewTextBoxColumnPouzity_step.HeaderText = "pouzity_step";
      this.dataGridViewTextBoxColumnPouzity_step.DataPropertyName = "pouzity_step";
      // 
      // dataGridViewExPouzity_step
      // 
      this.dataGridViewExPouzity_step.Name = "dataGridViewExPouzity_step";
      this.dataGridViewExPouzity_step.Location = new System.Drawing.Point(5, 26);
      this.dataGridViewExPouzity_step.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExPouzity_step.AllowUserToAddRows = false;
      this.dataGridViewExPouzity_step.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dataGridViewExPouzity_step.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExPouzity_step.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExPouzity_step.InitDragDropSupport();
      this.dataGridViewExPouzity_step.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumnPoradi,
        this.dataGridViewTextBoxColumnPouzity_step
      });
      this.dataGridViewExPouzity_step.SetToolTip("Použitý štěp");
      this.dataGridViewExPouzity_step.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExPouzity_step.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelEx2
      // 
      this.linkLabelEx2.Name = "linkLabelEx2";
      this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
      this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx2.Text = "prov_perif_anastomoza";
      this.linkLabelEx2.AutoEllipsis = true;
      this.linkLabelEx2.SetToolTip("Místo provedení periferních anastomóz");
      this.linkLabelEx2.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelEx2.Margin = new Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnPoradi2
      // 
      this.dataGridViewTextBoxColumnPoradi2.Name = "dataGridViewTextBoxColumnPoradi2";
      this.dataGridViewTextBoxColumnPoradi2.HeaderText = "poradi";
      this.dataGridViewTextBoxColumnPoradi2.DataPropertyName = "poradi";
      // 
      // dataGridViewTextBoxColumnMisto
      // 
      this.dataGridViewTextBoxColumnMisto.Name = "dataGridViewTextBoxColumnMisto";
      this.dataGridViewTextBoxColumnMisto.HeaderText = "misto";
      this.dataGridViewTextBoxColumnMisto.DataPropertyName = "misto";
      // 
      // dataGridViewExProv_perif_anastomoza
      // 
      this.dataGridViewExProv_perif_anastomoza.Name = "dataGridViewExProv_perif_anastomoza";
      this.dataGridViewExProv_perif_anastomoza.Location = new System.Drawing.Point(5, 47);
      this.dataGridViewExProv_perif_anastomoza.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExProv_perif_anastomoza.AllowUserToAddRows = false;
      this.dataGridViewExProv_perif_anastomoza.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dataGridViewExProv_perif_anastomoza.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExProv_perif_anastomoza.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExProv_perif_anastomoza.InitDragDropSupport();
      this.dataGridViewExProv_perif_anastomoza.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dataGridViewTextBoxColumnPoradi2,
        this.dataGridViewTextBoxColumnMisto
      });
      this.dataGridViewExProv_perif_anastomoza.SetToolTip("Místo provedení periferních anastomóz");
      this.dataGridViewExProv_perif_anastomoza.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExProv_perif_anastomoza.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxTep_stepy
      // 
      this.checkBox_nullableBigIntegerTextBoxTep_stepy.Name = "checkBox_nullableBigIntegerTextBoxTep_stepy";
      this.checkBox_nullableBigIntegerTextBoxTep_stepy.Location = new System.Drawing.Point(5, 47);
      this.checkBox_nullableBigIntegerTextBoxTep_stepy.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxTep_stepy.Text = "tep_stepy";
      this.checkBox_nullableBigIntegerTextBoxTep_stepy.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxTep_stepy.SetToolTip("Počet provedených periferních anastomóz tepennými štěpy");
      this.checkBox_nullableBigIntegerTextBoxTep_stepy.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxTep_stepy.Margin = new Padding(0, 0, 0, 0);
      // 
      // nullableBigIntegerTextBoxTep_stepy
      // 
      this.nullableBigIntegerTextBoxTep_stepy.Name = "nullableBigIntegerTextBoxTep_stepy";
      this.nullableBigIntegerTextBoxTep_stepy.Location = new System.Drawing.Point(156, 47);
      this.nullableBigIntegerTextBoxTep_stepy.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxTep_stepy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxTep_stepy.SetToolTip("Počet provedených periferních anastomóz tepennými štěpy");
      this.nullableBigIntegerTextBoxTep_stepy.Padding = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxTep_stepy.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelTep_stepyError
      // 
      this.labelTep_stepyError.Name = "labelTep_stepyError";
      this.labelTep_stepyError.Location = new System.Drawing.Point(457, 47);
      this.labelTep_stepyError.Size = new System.Drawing.Size(150, 21);
      this.labelTep_stepyError.AutoEllipsis = true;
      this.labelTep_stepyError.ForeColor = System.Drawing.Color.Red;
      this.labelTep_stepyError.Padding = new Padding(0, 0, 0, 0);
      this.labelTep_stepyError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxZil_stepy
      // 
      this.checkBox_nullableBigIntegerTextBoxZil_stepy.Name = "checkBox_nullableBigIntegerTextBoxZil_stepy";
      this.checkBox_nullableBigIntegerTextBoxZil_stepy.Location = new System.Drawing.Point(5, 68);
      this.checkBox_nullableBigIntegerTextBoxZil_stepy.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxZil_stepy.Text = "zil_stepy";
      this.checkBox_nullableBigIntegerTextBoxZil_stepy.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxZil_stepy.SetToolTip("Počet provedených periferních anastomóz žilními štěpy");
      this.checkBox_nullableBigIntegerTextBoxZil_stepy.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxZil_stepy.Margin = new Padding(0, 0, 0, 0);
      // 
      // nullableBigIntegerTextBoxZil_stepy
      // 
      this.nullableBigIntegerTextBoxZil_stepy.Name = "nullableBigIntegerTextBoxZil_stepy";
      this.nullableBigIntegerTextBoxZil_stepy.Location = new System.Drawing.Point(156, 68);
      this.nullableBigIntegerTextBoxZil_stepy.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxZil_stepy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxZil_stepy.SetToolTip("Počet provedených periferních anastomóz žilními štěpy");
      this.nullableBigIntegerTextBoxZil_stepy.Padding = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxZil_stepy.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelZil_stepyError
      // 
      this.labelZil_stepyError.Name = "labelZil_stepyError";
      this.labelZil_stepyError.Location = new System.Drawing.Point(457, 68);
      this.labelZil_stepyError.Size = new System.Drawing.Size(150, 21);
      this.labelZil_stepyError.AutoEllipsis = true;
      this.labelZil_stepyError.ForeColor = System.Drawing.Color.Red;
      this.labelZil_stepyError.Padding = new Padding(0, 0, 0, 0);
      this.labelZil_stepyError.Margin = new Padding(0, 0, 0, 0);
      // 
      // userControlNkrpbypassType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 94);
      this.Name = "userControlNkrpbypassType";
      this.Text = "userControlNkrpbypassType";
      this.ResumeLayout(false);
    }

    #endregion

    private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
      if (e.PropertyName == "tep_stepy") {
        nullableBigIntegerTextBoxTep_stepy.Value = Model.tep_stepy;
        SetValidationResult(Model.ValidateTep_stepy, labelTep_stepyError);
      } else if (e.PropertyName == "zil_stepy") {
        nullableBigIntegerTextBoxZil_stepy.Value = Model.zil_stepy;
        SetValidationResult(Model.ValidateZil_stepy, labelZil_stepyError);
      }
    }

    public override string ToString() => LinqUtil.Join(new string[] {string.Concat(components), string.Concat(linkLabelEx), string.Concat(dataGridViewTextBoxColumnPoradi), string.Concat(dataGridViewTextBoxColumnPouzity_step), string.Concat(dataGridViewExPouzity_step), string.Concat(linkLabelEx2), string.Concat(dataGridViewTextBoxColumnPoradi2), string.Concat(dataGridViewTextBoxColumnMisto), string.Concat(dataGridViewExProv_perif_anastomoza), string.Concat(checkBox_nullableBigIntegerTextBoxTep_stepy), string.Concat(nullableBigIntegerTextBoxTep_stepy), string.Concat(labelTep_stepyError), string.Concat(checkBox_nullableBigIntegerTextBoxZil_stepy), string.Concat(nullableBigIntegerTextBoxZil_stepy), string.Concat(labelZil_stepyError)}.Where(o => o != ""), ", ");
  }
}
