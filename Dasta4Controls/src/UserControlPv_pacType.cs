/*
 * Edits a pv_pacType model in a WinForms panel. Each optional member (a, pv_pacAny, _choice_0,
 * dat_ab) has a checkbox that creates or clears the member and shows or hides its editor, and
 * typ_pv is chosen from a fixed drop-down. BindExact sets the controls from the model, then
 * attaches control handlers that write back into Model and a PropertyChanged handler that pushes
 * model changes back to the controls. a and pv_pacAny open in a modal FormDialog around a child
 * control given this control's Profile and Ctx, while _choice_0 is edited by a child control
 * created lazily inside groupBox_choice_0.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
  /// <summary>
  /// pv_pacType
  /// </summary>
  public class UserControlPv_pacType : UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.CheckBox checkBox_userControl_choice_0;
    public System.Windows.Forms.GroupBox groupBox_choice_0;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExA;
    public obvaRel.Controls.LinkLabelEx linkLabelExA;
    public System.Windows.Forms.Label labelAError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExPv_pacAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExPv_pacAny;
    public System.Windows.Forms.Label labelPv_pacAnyError;
    public System.Windows.Forms.Label label_comboBoxTypedTyp_pv;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_pv;
    public System.Windows.Forms.Label labelTyp_pvError;
    public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
    public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
    public System.Windows.Forms.Label labelDat_abError;
    /// <summary>
    /// Stays null until Init_userControl_choice_0 runs; InitializeComponent does not create it.
    /// </summary>
    public UserControl_choice_02 userControl_choice_0;

    /// <summary>
    /// Model - strongly typed pv_pacType
    /// </summary>
    public pv_pacType Model { get; set; }

    /// <summary>
    /// Validatable - IValidatable view of UserControl
    /// </summary>
    public override IValidatable Validatable => Model;

    /// <summary>
    /// Profile of validation
    /// </summary>
    public override ValidationProfile Profile { get; set; }

    /// <summary>
    /// .ctor
    /// </summary>
    public UserControlPv_pacType()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// (IBinable)
    /// </summary>
    public override void Bind( IValidatable model)
    {
      // A null model passes the cast, but an IValidatable of any other type throws
      // InvalidCastException.
      BindExact( (pv_pacType) model);
    }

    /// <summary>
    /// Typed bind
    /// </summary>
    public void BindExact(pv_pacType model)
    {
      // Binding the same instance again returns early; any other model runs the whole method,
      // which attaches every handler below again.
      if (Model == model) return;
      Model = model;

      // The handler reads Model.a at click time, so it opens whatever the member holds then and
      // does nothing while it is null.
      linkLabelExA.Click += (o, e) =>
      {
        if ( Model.a == null) return;
        var ctl = new UserControlAType() { Profile = Profile, Ctx = Ctx };
        ctl.BindExact( Model.a);
        var dg = new FormDialog(ctl) { Text = "adresa plátce" };
        dg.ShowDialog();
      };

      linkLabelExPv_pacAny.Click += (o, e) =>
      {
        if ( Model.pv_pacAny == null) return;
        var ctl = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
        ctl.BindExact( Model.pv_pacAny);
        var dg = new FormDialog(ctl) { Text = "pv_pacAny" };
        dg.ShowDialog();
      };
      // The child editor is only built when the model already has a _choice_0; otherwise it waits
      // until the checkbox is ticked.
      if ( Model._choice_0 != null)
      {
        if (userControl_choice_0 == null) Init_userControl_choice_0();
        userControl_choice_0.BindExact( Model._choice_0);
      }
      // Checked is set before its CheckedChanged handler is attached, so this initial state
      // neither creates nor clears _choice_0.
      groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
      checkBox_userControl_choice_0.CheckedChanged += (o, e) =>
      {
        if (checkBox_userControl_choice_0.Checked)
        {
          groupBox_choice_0.Visible = true;

          if (userControl_choice_0 == null)
          {
            Init_userControl_choice_0();
          }
          // When the box is ticked again after being cleared, the child's existing Model is reused
          // if it has one, otherwise a new __choiceType_0 is created.
          if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new pv_pacType.__choiceType_0();
          userControl_choice_0.BindExact( Model._choice_0);
        }
        else
        {
          Model._choice_0 = null;
          groupBox_choice_0.Visible = false;
        }

        // Showing or hiding the group box changes the panel's height, so the vertical layout is
        // recomputed.
        VerticalFlowLayout.DoLayout(this);
      };

      if ( Model.a != null)
      {
        linkLabelExA.BindExact( Model.a);
      }
      linkLabelExA.Visible = checkBox_linkLabelExA.Checked = Model.a != null;
      checkBox_linkLabelExA.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExA.Checked)
        {
          linkLabelExA.Visible = true;
          // Same pattern as _choice_0: reuse the link label's current Model if it holds one, else
          // a new a.
          if (Model.a == null) Model.a = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a)linkLabelExA.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a();
          linkLabelExA.BindExact(Model.a);
        }
        else
        {
          Model.a = null;
          linkLabelExA.Visible = false;
        }
      };

      if ( Model.pv_pacAny != null)
      {
        linkLabelExPv_pacAny.BindExact( Model.pv_pacAny);
      }
      linkLabelExPv_pacAny.Visible = checkBox_linkLabelExPv_pacAny.Checked = Model.pv_pacAny != null;
      checkBox_linkLabelExPv_pacAny.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExPv_pacAny.Checked)
        {
          linkLabelExPv_pacAny.Visible = true;
          // The link label's Model is cast to AnyType; a new AnyType is used when it has none.
          if (Model.pv_pacAny == null) Model.pv_pacAny = (AnyType)linkLabelExPv_pacAny.Model ?? new AnyType();
          linkLabelExPv_pacAny.BindExact(Model.pv_pacAny);
        }
        else
        {
          Model.pv_pacAny = null;
          linkLabelExPv_pacAny.Visible = false;
        }
      };

      SetValidationResult( Model.ValidateTyp_pv, labelTyp_pvError);
      // Assigned before the TextChanged and SelectedValueChanged handlers are attached, so loading
      // the value does not write back into Model.
      comboBoxTypedTyp_pv.Value =  Model.typ_pv;
      comboBoxTypedTyp_pv.TextChanged += (o, e) => ComboBoxTypedTyp_pvChanged();
      comboBoxTypedTyp_pv.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_pvChanged();

      SetValidationResult( Model.ValidateDat_ab, labelDat_abError);
      // dat_ab is nullable; when it is null the picker keeps its default value and is hidden by
      // the next line.
      if ( Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = ( Model.dat_ab).Value;
      checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible =  Model.dat_ab != null;
      nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();

      checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
      {
        labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible =  checkBox_nullableDateTimePickerExDat_ab.Checked;
        if ( checkBox_nullableDateTimePickerExDat_ab.Checked)
        {
          // Ticking the box copies whatever the picker currently shows into the model and focuses
          // the picker.
          Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
          nullableDateTimePickerExDat_ab.Select();
        }
        else  Model.dat_ab = null;
      };

      // Gives the same value as the assignment above, so Checked does not change and
      // CheckedChanged is not raised.
      nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked =  Model.dat_ab != null;

      // Changes made to the model elsewhere are mirrored here; setting a checkbox's Checked runs
      // its CheckedChanged handler above, which shows or hides the matching editor.
      model.PropertyChanged += (o, e) =>
      {
        if (e.PropertyName == nameof(pv_pacType.a) )
        {
          checkBox_linkLabelExA.Checked = Model.a != null;
          if ( Model.a != null) linkLabelExA.BindExact( Model.a);
        }
        else if (e.PropertyName == nameof(pv_pacType.pv_pacAny) )
        {
          checkBox_linkLabelExPv_pacAny.Checked = Model.pv_pacAny != null;
          if ( Model.pv_pacAny != null) linkLabelExPv_pacAny.BindExact( Model.pv_pacAny);
        }
        else if (e.PropertyName == nameof(pv_pacType.typ_pv) )
        {
          comboBoxTypedTyp_pv.Value =  Model.typ_pv;
          SetValidationResult( Model.ValidateTyp_pv, labelTyp_pvError);
        }
        else if (e.PropertyName == nameof(pv_pacType.dat_ab) )
        {
          nullableDateTimePickerExDat_ab.Value =  Model.dat_ab;
          SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
        }
        else if (e.PropertyName == "_choice_0")
        {
          checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
          if ( Model._choice_0 != null) userControl_choice_0.BindExact( Model._choice_0);
        }
      };
      // Lays out once, after every editor's initial visibility has been set.
      VerticalFlowLayout.DoLayout(this);

      OnBound();
    }

    /// <summary>
    /// comboBoxTypedTyp_pv changed
    /// </summary>
    public void ComboBoxTypedTyp_pvChanged()
    {
      // Maps the blank first entry of the drop-down to null, so for example choosing "ZP" stores
      // "ZP" and choosing the blank entry stores null.
      Model.typ_pv = comboBoxTypedTyp_pv.Value == "" ? null :  comboBoxTypedTyp_pv.Value;
      SetValidationResult( Model.ValidateTyp_pv, labelTyp_pvError);
    }
    /// <summary>
    /// nullableDateTimePickerExDat_ab.ValueChanged
    /// </summary>
    public void NullableDateTimePickerExDat_abChanged()
    {
      Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
      // A picker cleared to null unticks the checkbox, and its handler then hides the picker and
      // its error label.
      checkBox_nullableDateTimePickerExDat_ab.Checked =  Model.dat_ab != null;
      SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
    }

    /// <summary>
    /// (Designer generated) InitializeComponent
    /// </summary>
    public void InitializeComponent()
    {
			this.checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
			this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
			this.checkBox_linkLabelExA = new System.Windows.Forms.CheckBox();
			this.linkLabelExA = new obvaRel.Controls.LinkLabelEx();
			this.labelAError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExPv_pacAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExPv_pacAny = new obvaRel.Controls.LinkLabelEx();
			this.labelPv_pacAnyError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedTyp_pv = new System.Windows.Forms.Label();
			this.comboBoxTypedTyp_pv = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelTyp_pvError = new System.Windows.Forms.Label();
			this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
			this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
			this.labelDat_abError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Controls
			//
			this.Controls.Add(this.checkBox_userControl_choice_0);
			this.Controls.Add(this.groupBox_choice_0);
			this.Controls.Add(this.checkBox_linkLabelExA);
			this.Controls.Add(this.linkLabelExA);
			this.Controls.Add(this.labelAError);
			this.Controls.Add(this.checkBox_linkLabelExPv_pacAny);
			this.Controls.Add(this.linkLabelExPv_pacAny);
			this.Controls.Add(this.labelPv_pacAnyError);
			this.Controls.Add(this.label_comboBoxTypedTyp_pv);
			this.Controls.Add(this.comboBoxTypedTyp_pv);
			this.Controls.Add(this.labelTyp_pvError);
			this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.labelDat_abError);
			// 
			// checkBox_userControl_choice_0
			//
			this.checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
			this.checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
			this.checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
			this.checkBox_userControl_choice_0.Text = "_choice_0";
			this.checkBox_userControl_choice_0.AutoEllipsis = true;
			this.checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// groupBox_choice_0
			//
			this.groupBox_choice_0.Name = "groupBox_choice_0";
			this.groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
			this.groupBox_choice_0.Size = new System.Drawing.Size(614, 103);
			this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExA
			//
			this.checkBox_linkLabelExA.Name = "checkBox_linkLabelExA";
			this.checkBox_linkLabelExA.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExA.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExA.Text = "adresa plátce";
			this.checkBox_linkLabelExA.AutoEllipsis = true;
			// ToolTip at checkBox_linkLabelExA
			this.checkBox_linkLabelExA.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#a_pok"">a - pokyny</a>");
			this.checkBox_linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExA
			//
			this.linkLabelExA.Name = "linkLabelExA";
			this.linkLabelExA.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExA.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExA.Text = "Zobrazit";
			// ToolTip at linkLabelExA
			this.linkLabelExA.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#a_pok"">a - pokyny</a>");
			this.linkLabelExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelAError
			//
			this.labelAError.Name = "labelAError";
			this.labelAError.Location = new System.Drawing.Point(457, 26);
			this.labelAError.Size = new System.Drawing.Size(150, 21);
			this.labelAError.AutoEllipsis = true;
			this.labelAError.ForeColor = System.Drawing.Color.Red;
			this.labelAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExPv_pacAny
			//
			this.checkBox_linkLabelExPv_pacAny.Name = "checkBox_linkLabelExPv_pacAny";
			this.checkBox_linkLabelExPv_pacAny.Location = new System.Drawing.Point(5, 47);
			this.checkBox_linkLabelExPv_pacAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPv_pacAny.Text = "pv_pacAny";
			this.checkBox_linkLabelExPv_pacAny.AutoEllipsis = true;
			this.checkBox_linkLabelExPv_pacAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPv_pacAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExPv_pacAny
			//
			this.linkLabelExPv_pacAny.Name = "linkLabelExPv_pacAny";
			this.linkLabelExPv_pacAny.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExPv_pacAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExPv_pacAny.Text = "Zobrazit";
			this.linkLabelExPv_pacAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPv_pacAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPv_pacAnyError
			//
			this.labelPv_pacAnyError.Name = "labelPv_pacAnyError";
			this.labelPv_pacAnyError.Location = new System.Drawing.Point(457, 47);
			this.labelPv_pacAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelPv_pacAnyError.AutoEllipsis = true;
			this.labelPv_pacAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelPv_pacAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPv_pacAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedTyp_pv
			//
			this.label_comboBoxTypedTyp_pv.Name = "label_comboBoxTypedTyp_pv";
			this.label_comboBoxTypedTyp_pv.Location = new System.Drawing.Point(5, 68);
			this.label_comboBoxTypedTyp_pv.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTyp_pv.Text = "typ platebního vztahu";
			this.label_comboBoxTypedTyp_pv.AutoEllipsis = true;
			// ToolTip at label_comboBoxTypedTyp_pv
			this.label_comboBoxTypedTyp_pv.SetToolTip(@"podmínky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#typ_pv_podm"">typ_pv - podmínky</a>");
			this.label_comboBoxTypedTyp_pv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTyp_pv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedTyp_pv
			//
			this.comboBoxTypedTyp_pv.Name = "comboBoxTypedTyp_pv";
			this.comboBoxTypedTyp_pv.Location = new System.Drawing.Point(156, 68);
			this.comboBoxTypedTyp_pv.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp_pv.DataSource = new obvaRel.Controls.TextValue[] {
			new obvaRel.Controls.TextValue() { Value = null, Text = "" },
			new obvaRel.Controls.TextValue() { Value = "ZP", Text = "pacientova tuzemská zdravotní pojišťovna" },
			new obvaRel.Controls.TextValue() { Value = "ZPEU", Text = "pacientova zahraniční zdravotní pojišťovna v rámci EU" },
			new obvaRel.Controls.TextValue() { Value = "JP", Text = "jiný plátce" },
			new obvaRel.Controls.TextValue() { Value = "ST", Text = "studie" },
			new obvaRel.Controls.TextValue() { Value = "SM", Text = "samoplátce" },
			new obvaRel.Controls.TextValue() { Value = "N", Text = "neznámý plátce" },
			new obvaRel.Controls.TextValue() { Value = "X", Text = "bez úhrady" }};
			this.comboBoxTypedTyp_pv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp_pv.DisplayMember = "Text";
			this.comboBoxTypedTyp_pv.ValueMember = "Value";
			// ToolTip at comboBoxTypedTyp_pv
			this.comboBoxTypedTyp_pv.SetToolTip(@"podmínky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBIP.htm#typ_pv_podm"">typ_pv - podmínky</a>");
			this.comboBoxTypedTyp_pv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp_pv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTyp_pvError
			//
			this.labelTyp_pvError.Name = "labelTyp_pvError";
			this.labelTyp_pvError.Location = new System.Drawing.Point(457, 68);
			this.labelTyp_pvError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_pvError.AutoEllipsis = true;
			this.labelTyp_pvError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_pvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyp_pvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDateTimePickerExDat_ab
			//
			this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
			this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum aktualizace bloku";
			this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
			this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDateTimePickerExDat_ab
			//
			this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
			this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 89);
			this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
			this.nullableDateTimePickerExDat_ab.Format = DateTimePickerFormat.Custom;
			this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_abError
			//
			this.labelDat_abError.Name = "labelDat_abError";
			this.labelDat_abError.Location = new System.Drawing.Point(457, 89);
			this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_abError.AutoEllipsis = true;
			this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// this
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 115);
			this.Name = "userControlPv_pacType";
			this.Text = "userControlPv_pacType";
			this.ResumeLayout(false);
    }

    /// <summary>
    /// _choice_0 - userControl
    /// </summary>
    public void Init_userControl_choice_0()
    {
      // The child receives the Profile and Ctx values current at the moment it is created.
      userControl_choice_0 = new UserControl_choice_02() { Profile = Profile, Ctx = Ctx };
      groupBox_choice_0.Controls.Add( userControl_choice_0);
      //
      // userControl_choice_0
      //
      userControl_choice_0.Name = "userControl_choice_0";
      // Offset inside the group box so the child sits below the group box's caption.
      userControl_choice_0.Location = new Point(2, 7);
      userControl_choice_0.Size = new Size(610, 94);
    }

    /// <summary>
    /// Debug info
    /// </summary>
    public override string ToString()
    {
      // string.Concat returns "" for a null control, for example userControl_choice_0 before it is
      // created, and the filter below drops those entries.
      var comps = new[] {
    string.Concat(components),
    string.Concat(checkBox_userControl_choice_0),
    string.Concat(groupBox_choice_0),
    string.Concat(checkBox_linkLabelExA),
    string.Concat(linkLabelExA),
    string.Concat(labelAError),
    string.Concat(checkBox_linkLabelExPv_pacAny),
    string.Concat(linkLabelExPv_pacAny),
    string.Concat(labelPv_pacAnyError),
    string.Concat(label_comboBoxTypedTyp_pv),
    string.Concat(comboBoxTypedTyp_pv),
    string.Concat(labelTyp_pvError),
    string.Concat(checkBox_nullableDateTimePickerExDat_ab),
    string.Concat(nullableDateTimePickerExDat_ab),
    string.Concat(labelDat_abError),
string.Concat(userControl_choice_0),
      };
      return obvaRel.Util.LinqUtil.Join(comps.Where(o => o != ""), ", ");
    }

  }
}
