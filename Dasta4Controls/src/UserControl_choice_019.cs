/*
 * Edits a choice between a výkon block and a ZÚM block of the bound model. BindExact stores the
 * model and marks each block's radio button checked and its link label visible when that block is
 * present. Only its first call wires the click and CheckedChanged handlers; they read the current
 * Model field, so later binds reuse them. Checking a radio button fills in its block, then the
 * paired named handler clears the other block. Clicking a link label opens its block in a modal
 * dialog.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
  public partial class UserControl_choice_019 : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    public RadioButton radioButton_linkLabelExVykon;
    public LinkLabelEx linkLabelExVykon;
    public Label labelVykonError;
    public RadioButton radioButton_linkLabelExZum;
    public LinkLabelEx linkLabelExZum;
    public Label labelZumError;

    private auzkuType.__choiceType_0 model;
    private ValidationProfile profile;
    /// <summary>
    /// Set once BindExact has attached the handlers, so rebinding to another model adds no
    /// duplicate handlers that would each run on every click or check change.
    /// </summary>
    private bool handlersAttached;

    public auzkuType.__choiceType_0 Model
    {
      get { return model; }
      set { model = value; }
    }

    public override IValidatable Validatable
    {
      get { return Model; }
    }

    public override ValidationProfile Profile
    {
      get { return profile; }
      set { profile = value; }
    }

    public UserControl_choice_019()
    {
      InitializeComponent();
    }

    public override void Bind(IValidatable model)
    {
      BindExact((auzkuType.__choiceType_0)model);
    }

    public void BindExact(auzkuType.__choiceType_0 model)
    {
      // Rebinding the instance already held returns before any control is refreshed.
      if (ReferenceEquals(Model, model)) return;
      Model = model;

      // The dialog's control edits the same block object held in Model and gets this control's
      // Profile and Ctx; nothing opens if the block is absent.
      if (!handlersAttached) linkLabelExVykon.Click += (o, e) =>
      {
        if (Model.vykon == null) return;
        var control = new UserControlVykonType { Profile = Profile, Ctx = this.Ctx };
        control.BindExact(Model.vykon);
        var dialog = new FormDialog(control) { Text = "výkon" };
        dialog.ShowDialog();
      };
      if (!handlersAttached) linkLabelExZum.Click += (o, e) =>
      {
        if (Model.zum == null) return;
        var control = new UserControlZumType { Profile = Profile, Ctx = this.Ctx };
        control.BindExact(Model.zum);
        var dialog = new FormDialog(control) { Text = "ZÚM" };
        dialog.ShowDialog();
      };

      linkLabelExVykon.BindExact(Model.vykon);
      // On the first bind, Checked is set before the CheckedChanged handlers below are attached, so loading an
      // existing block does not run them or create a new block.
      linkLabelExVykon.Visible = radioButton_linkLabelExVykon.Checked = Model.vykon != null;
      if (!handlersAttached) radioButton_linkLabelExVykon.CheckedChanged += (o, e) =>
      {
        if (radioButton_linkLabelExVykon.Checked)
        {
          linkLabelExVykon.Visible = true;
          // Prefers the block the link label still holds, so switching away and back can restore
          // the earlier data; an empty block is made only when there is none.
          if (Model.vykon == null) Model.vykon = (vykonType)linkLabelExVykon.Model ?? new vykonType();
          linkLabelExVykon.BindExact(Model.vykon);
        }
        else
        {
          Model.vykon = null;
          linkLabelExVykon.Visible = false;
        }
      };

      // Unlike výkon, the ZÚM link label is bound only when a block is present.
      if (Model.zum != null)
      {
        linkLabelExZum.BindExact(Model.zum);
      }
      linkLabelExZum.Visible = radioButton_linkLabelExZum.Checked = Model.zum != null;
      if (!handlersAttached) radioButton_linkLabelExZum.CheckedChanged += (o, e) =>
      {
        if (radioButton_linkLabelExZum.Checked)
        {
          linkLabelExZum.Visible = true;
          if (Model.zum == null) Model.zum = (zumType)linkLabelExZum.Model ?? new zumType();
          linkLabelExZum.BindExact(Model.zum);
        }
        else
        {
          Model.zum = null;
          linkLabelExZum.Visible = false;
        }
      };

      // Handlers fire in the order attached, so these run after the lambdas above; the checked
      // block is already filled before the other one is cleared.
      if (!handlersAttached) radioButton_linkLabelExVykon.CheckedChanged += (o, e) => RadioButton_linkLabelExVykonCheckedChanged();
      if (!handlersAttached) radioButton_linkLabelExZum.CheckedChanged += (o, e) => RadioButton_linkLabelExZumCheckedChanged();
      handlersAttached = true;

      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    public void RadioButton_linkLabelExVykonCheckedChanged()
    {
      // Enabled and Visible follow the check state; when checked, the block is taken from the link
      // label and the ZÚM block is dropped.
      linkLabelExVykon.Enabled = linkLabelExVykon.Visible = radioButton_linkLabelExVykon.Checked;
      if (radioButton_linkLabelExVykon.Checked)
      {
        Model.vykon = (vykonType)linkLabelExVykon.Model;
        if (linkLabelExZum != null) linkLabelExZum.Enabled = false;
        Model.zum = null;
      }
    }

    public void RadioButton_linkLabelExZumCheckedChanged()
    {
      linkLabelExZum.Enabled = linkLabelExZum.Visible = radioButton_linkLabelExZum.Checked;
      if (radioButton_linkLabelExZum.Checked)
      {
        Model.zum = (zumType)linkLabelExZum.Model;
        if (linkLabelExVykon != null) linkLabelExVykon.Enabled = false;
        Model.vykon = null;
      }
    }

    public void InitializeComponent()
    {
      radioButton_linkLabelExVykon = new RadioButton();
      linkLabelExVykon = new LinkLabelEx();
      labelVykonError = new Label();
      radioButton_linkLabelExZum = new RadioButton();
      linkLabelExZum = new LinkLabelEx();
      labelZumError = new Label();
      SuspendLayout();
      Controls.Add(radioButton_linkLabelExVykon);
      Controls.Add(linkLabelExVykon);
      Controls.Add(labelVykonError);
      Controls.Add(radioButton_linkLabelExZum);
      Controls.Add(linkLabelExZum);
      Controls.Add(labelZumError);
      // 
      // radioButton_linkLabelExVykon
      // 
      radioButton_linkLabelExVykon.Name = "radioButton_linkLabelExVykon";
      radioButton_linkLabelExVykon.Location = new Point(5, 5);
      radioButton_linkLabelExVykon.Size = new Size(150, 21);
      radioButton_linkLabelExVykon.Text = "výkon";
      radioButton_linkLabelExVykon.AutoEllipsis = true;
      ControlExtensions.SetToolTip(radioButton_linkLabelExVykon, "pokyny: musí být uveden blok výkon nebo blok zum - neopakuje se", null);
      radioButton_linkLabelExVykon.Padding = new Padding(0, 0, 0, 0);
      radioButton_linkLabelExVykon.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelExVykon
      // 
      linkLabelExVykon.Name = "linkLabelExVykon";
      linkLabelExVykon.Location = new Point(156, 5);
      linkLabelExVykon.Size = new Size(300, 21);
      linkLabelExVykon.Text = "Zobrazit";
      ControlExtensions.SetToolTip(linkLabelExVykon, "pokyny: musí být uveden blok výkon nebo blok zum - neopakuje se", null);
      linkLabelExVykon.Padding = new Padding(0, 0, 0, 0);
      linkLabelExVykon.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelVykonError
      // 
      labelVykonError.Name = "labelVykonError";
      labelVykonError.Location = new Point(457, 5);
      labelVykonError.Size = new Size(150, 21);
      labelVykonError.AutoEllipsis = true;
      labelVykonError.ForeColor = Color.Red;
      labelVykonError.Padding = new Padding(0, 0, 0, 0);
      labelVykonError.Margin = new Padding(0, 0, 0, 0);
      // 
      // radioButton_linkLabelExZum
      // 
      radioButton_linkLabelExZum.Name = "radioButton_linkLabelExZum";
      radioButton_linkLabelExZum.Location = new Point(5, 26);
      radioButton_linkLabelExZum.Size = new Size(150, 21);
      radioButton_linkLabelExZum.Text = "ZÚM";
      radioButton_linkLabelExZum.AutoEllipsis = true;
      ControlExtensions.SetToolTip(radioButton_linkLabelExZum, "pokyny: musí být uveden blok výkon nebo blok zum - neopakuje se", null);
      radioButton_linkLabelExZum.Padding = new Padding(0, 0, 0, 0);
      radioButton_linkLabelExZum.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelExZum
      // 
      linkLabelExZum.Name = "linkLabelExZum";
      linkLabelExZum.Location = new Point(156, 26);
      linkLabelExZum.Size = new Size(300, 21);
      linkLabelExZum.Text = "Zobrazit";
      ControlExtensions.SetToolTip(linkLabelExZum, "pokyny: musí být uveden blok výkon nebo blok zum - neopakuje se", null);
      linkLabelExZum.Padding = new Padding(0, 0, 0, 0);
      linkLabelExZum.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelZumError
      // 
      labelZumError.Name = "labelZumError";
      labelZumError.Location = new Point(457, 26);
      labelZumError.Size = new Size(150, 21);
      labelZumError.AutoEllipsis = true;
      labelZumError.ForeColor = Color.Red;
      labelZumError.Padding = new Padding(0, 0, 0, 0);
      labelZumError.Margin = new Padding(0, 0, 0, 0);
      // 
      // UserControl_choice_019
      // 
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(610, 52);
      Name = "userControl_choice_019";
      Text = "userControl_choice_019";
      ResumeLayout(false);
    }

    /// <summary>
    /// string.Concat of a null field yields an empty string, which the filter removes, so unset
    /// fields such as components leave no empty entries between commas.
    /// </summary>
    public override string ToString()
    {
      string[] parts =
      {
        string.Concat(components),
        string.Concat(radioButton_linkLabelExVykon),
        string.Concat(linkLabelExVykon),
        string.Concat(labelVykonError),
        string.Concat(radioButton_linkLabelExZum),
        string.Concat(linkLabelExZum),
        string.Concat(labelZumError)
      };
      return LinqUtil.Join(parts.Where(o => o != ""), ", ");
    }
  }
}
