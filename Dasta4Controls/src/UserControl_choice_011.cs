/*
 * Edits a choice record with four alternatives, tps_z, tps_o, tps_a and tps_v. Each alternative
 * has a radio button, a link that opens an editor dialog for that branch, and a red error label.
 * BindExact wires the control-side handlers on the first bind only, because those handlers read
 * Model when they run and so follow whatever model is bound later. It subscribes to the new
 * model's PropertyChanged on every bind. Checking a radio button creates or reuses that branch's
 * object and nulls the other three, and a model change to a branch sets the matching radio button,
 * which runs those same handlers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
	/// <summary>
	/// UserControl pro editaci...
	/// </summary>
  public partial class UserControl_choice_011 : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{

  #region UserControl.Semantic
    /// <summary>
    /// The bound choice record, or null before the first bind.
    /// </summary>
    private urn_cz__mzcr_ns_dasta_ds4_ds_ip.tpsType.__choiceType_0 _model;
    /// <summary>
    /// Set on the first BindExact and never reset, so the click and CheckedChanged handlers are
    /// added exactly once for the life of the control.
    /// </summary>
    private bool _handlersAttached;
    /// <summary>
    /// Kept so the subscription can be removed from the old model when a different model is bound;
    /// otherwise the old model would keep updating these radio buttons.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler _modelChanged;
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.tpsType.__choiceType_0 Model
    { 
      get { return _model; }
      set { _model = value; }
    }
    /// <summary>
    /// Validation works on the bound model itself, so it is null until a model is bound.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable
    {
      get { return Model; }
    }
    private obvaRel.Xsd.ValidationProfile _profile;
    public override obvaRel.Xsd.ValidationProfile Profile
    {
      get { return _profile; }
      set { _profile = value; }
    }
    /// <summary>
    /// Only builds the child controls; nothing is wired until BindExact is called.
    /// </summary>
    public UserControl_choice_011()
		{
      InitializeComponent();
    }
    /// <summary>
    /// The cast throws InvalidCastException if the model is not this exact choice type.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model)
    {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.tpsType.__choiceType_0)model);
    }
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.tpsType.__choiceType_0 model)
    {
      // Rebinding the same instance is a no-op, so handlers are not subscribed to it twice.
      if (Model == model) return;
      if (Model != null && _modelChanged != null) Model.PropertyChanged -= _modelChanged;
      // Read before the flag is set, so attach is true only on the very first call.
      bool attach = !_handlersAttached;
      _handlersAttached = true;
      Model = model;
    // Each click handler reads Model when the click happens, not the model captured at bind time.
    // It does nothing when its branch is null. Otherwise it opens a modal dialog whose editor is
    // bound to the live branch object, so edits land directly in the model.
    if (attach) linkLabelExTps_z.Click += (o, e) =>
    {
      if (Model.tps_z == null) return;
      UserControlTps_zType userControlTps_zType = new UserControlTps_zType { Profile = Profile, Ctx = Ctx };
      userControlTps_zType.BindExact(Model.tps_z);
      obvaRel.Controls.FormDialog formDialog = new obvaRel.Controls.FormDialog(userControlTps_zType) { Text = @"tps_z" };
      formDialog.ShowDialog();
    };
    if (attach) linkLabelExTps_o.Click += (o, e) =>
    {
      if (Model.tps_o == null) return;
      UserControlTps_oType userControlTps_oType = new UserControlTps_oType { Profile = Profile, Ctx = Ctx };
      userControlTps_oType.BindExact(Model.tps_o);
      obvaRel.Controls.FormDialog formDialog = new obvaRel.Controls.FormDialog(userControlTps_oType) { Text = @"tps_o" };
      formDialog.ShowDialog();
    };
    if (attach) linkLabelExTps_a.Click += (o, e) =>
    {
      if (Model.tps_a == null) return;
      UserControlTps_aType userControlTps_aType = new UserControlTps_aType { Profile = Profile, Ctx = Ctx };
      userControlTps_aType.BindExact(Model.tps_a);
      obvaRel.Controls.FormDialog formDialog = new obvaRel.Controls.FormDialog(userControlTps_aType) { Text = @"tps_a" };
      formDialog.ShowDialog();
    };
    if (attach) linkLabelExTps_v.Click += (o, e) =>
    {
      if (Model.tps_v == null) return;
      UserControlTps_vType userControlTps_vType = new UserControlTps_vType { Profile = Profile, Ctx = Ctx };
      userControlTps_vType.BindExact(Model.tps_v);
      obvaRel.Controls.FormDialog formDialog = new obvaRel.Controls.FormDialog(userControlTps_vType) { Text = @"tps_v" };
      formDialog.ShowDialog();
    };
    // When the branch is absent, the link keeps whatever it was bound to before, and the checked
    // handler below can reuse that object.
    if (Model.tps_z != null)
    {
      linkLabelExTps_z.BindExact(Model.tps_z);
    }
    // On the first bind the radio button is set before its CheckedChanged handler is attached on
    // the next line, so the initial state does not clear or create a record.
    linkLabelExTps_z.Visible = radioButton_linkLabelExTps_z.Checked = Model.tps_z != null;
    // This handler is attached before the one at the end of BindExact, so it runs first. It
    // ensures the branch exists, reusing the link's previous object or creating a new one, before
    // the second handler copies the link's model back and clears the siblings.
    if (attach) radioButton_linkLabelExTps_z.CheckedChanged += (o, e) =>
    {
      if (radioButton_linkLabelExTps_z.Checked)
      {
        linkLabelExTps_z.Visible = true;
        if (Model.tps_z == null) Model.tps_z = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType)linkLabelExTps_z.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType();
        linkLabelExTps_z.BindExact(Model.tps_z);
      }
      else
      {
        // Unchecking drops the branch from the model. The object stays in the link and can be
        // restored if the button is checked again.
        Model.tps_z = null;
        linkLabelExTps_z.Visible = false;
      }
    };
    if (Model.tps_o != null)
    {
      linkLabelExTps_o.BindExact(Model.tps_o);
    }
    linkLabelExTps_o.Visible = radioButton_linkLabelExTps_o.Checked = Model.tps_o != null;
    if (attach) radioButton_linkLabelExTps_o.CheckedChanged += (o, e) =>
    {
      if (radioButton_linkLabelExTps_o.Checked)
      {
        linkLabelExTps_o.Visible = true;
        if (Model.tps_o == null) Model.tps_o = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType)linkLabelExTps_o.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType();
        linkLabelExTps_o.BindExact(Model.tps_o);
      }
      else
      {
        Model.tps_o = null;
        linkLabelExTps_o.Visible = false;
      }
    };
    if (Model.tps_a != null)
    {
      linkLabelExTps_a.BindExact(Model.tps_a);
    }
    linkLabelExTps_a.Visible = radioButton_linkLabelExTps_a.Checked = Model.tps_a != null;
    if (attach) radioButton_linkLabelExTps_a.CheckedChanged += (o, e) =>
    {
      if (radioButton_linkLabelExTps_a.Checked)
      {
        linkLabelExTps_a.Visible = true;
        if (Model.tps_a == null) Model.tps_a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_aType)linkLabelExTps_a.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_aType();
        linkLabelExTps_a.BindExact(Model.tps_a);
      }
      else
      {
        Model.tps_a = null;
        linkLabelExTps_a.Visible = false;
      }
    };
    if (Model.tps_v != null)
    {
      linkLabelExTps_v.BindExact(Model.tps_v);
    }
    linkLabelExTps_v.Visible = radioButton_linkLabelExTps_v.Checked = Model.tps_v != null;
    if (attach) radioButton_linkLabelExTps_v.CheckedChanged += (o, e) =>
    {
      if (radioButton_linkLabelExTps_v.Checked)
      {
        linkLabelExTps_v.Visible = true;
        if (Model.tps_v == null) Model.tps_v = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_vType)linkLabelExTps_v.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_vType();
        linkLabelExTps_v.BindExact(Model.tps_v);
      }
      else
      {
        Model.tps_v = null;
        linkLabelExTps_v.Visible = false;
      }
    };
      // These second handlers enforce the single choice. When a button becomes checked, it
      // disables the other links and nulls the other three branches. When a button becomes
      // unchecked, they only hide and disable its own link.
      if (attach) radioButton_linkLabelExTps_z.CheckedChanged += (o, e) => RadioButton_linkLabelExTps_zCheckedChanged();
      if (attach) radioButton_linkLabelExTps_o.CheckedChanged += (o, e) => RadioButton_linkLabelExTps_oCheckedChanged();
      if (attach) radioButton_linkLabelExTps_a.CheckedChanged += (o, e) => RadioButton_linkLabelExTps_aCheckedChanged();
      if (attach) radioButton_linkLabelExTps_v.CheckedChanged += (o, e) => RadioButton_linkLabelExTps_vCheckedChanged();
      // Handles model-side changes by setting the radio button, which raises the CheckedChanged
      // handlers above. For example, if tps_o is set from null to an object, tps_o's button
      // becomes checked, and its handler then nulls tps_z, tps_a and tps_v.
      model.PropertyChanged += _modelChanged = (o, e) =>
      {
          if (e.PropertyName == "tps_z")
          {
              radioButton_linkLabelExTps_z.Checked = Model.tps_z != null;
              if (Model.tps_z != null)
              {
                  linkLabelExTps_z.BindExact(Model.tps_z);
              }
          }
          else if (e.PropertyName == "tps_o")
          {
              radioButton_linkLabelExTps_o.Checked = Model.tps_o != null;
              if (Model.tps_o != null)
              {
                  linkLabelExTps_o.BindExact(Model.tps_o);
              }
          }
          else if (e.PropertyName == "tps_a")
          {
              radioButton_linkLabelExTps_a.Checked = Model.tps_a != null;
              if (Model.tps_a != null)
              {
                  linkLabelExTps_a.BindExact(Model.tps_a);
              }
          }
          else if (e.PropertyName == "tps_v")
          {
              radioButton_linkLabelExTps_v.Checked = Model.tps_v != null;
              if (Model.tps_v != null)
              {
                  linkLabelExTps_v.BindExact(Model.tps_v);
              }
          }
      };
      // Runs after all visibility has been set for the new model, and before OnBound is raised.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

      /// <summary>
      /// Called from the second CheckedChanged handler, after the first one has already bound the
      /// link to Model.tps_z. It shows and enables the link only while the button is checked.
      /// </summary>
      public void RadioButton_linkLabelExTps_zCheckedChanged() {
          linkLabelExTps_z.Enabled = linkLabelExTps_z.Visible = radioButton_linkLabelExTps_z.Checked;
          if (radioButton_linkLabelExTps_z.Checked)
          {
              Model.tps_z = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType)linkLabelExTps_z.Model;
              if (linkLabelExTps_o != null) linkLabelExTps_o.Enabled = false;
              if (linkLabelExTps_a != null) linkLabelExTps_a.Enabled = false;
              if (linkLabelExTps_v != null) linkLabelExTps_v.Enabled = false;
              // Each assignment can raise PropertyChanged for that branch, which unchecks its
              // radio button and runs that button's unchecked handlers.
              Model.tps_o = null;
              Model.tps_a = null;
              Model.tps_v = null;
          }
      }
      public void RadioButton_linkLabelExTps_oCheckedChanged() {
          linkLabelExTps_o.Enabled = linkLabelExTps_o.Visible = radioButton_linkLabelExTps_o.Checked;
          if (radioButton_linkLabelExTps_o.Checked)
          {
              Model.tps_o = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType)linkLabelExTps_o.Model;
              if (linkLabelExTps_z != null) linkLabelExTps_z.Enabled = false;
              if (linkLabelExTps_a != null) linkLabelExTps_a.Enabled = false;
              if (linkLabelExTps_v != null) linkLabelExTps_v.Enabled = false;
              Model.tps_z = null;
              Model.tps_a = null;
              Model.tps_v = null;
          }
      }
      public void RadioButton_linkLabelExTps_aCheckedChanged() {
          linkLabelExTps_a.Enabled = linkLabelExTps_a.Visible = radioButton_linkLabelExTps_a.Checked;
          if (radioButton_linkLabelExTps_a.Checked)
          {
              Model.tps_a = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_aType)linkLabelExTps_a.Model;
              if (linkLabelExTps_z != null) linkLabelExTps_z.Enabled = false;
              if (linkLabelExTps_o != null) linkLabelExTps_o.Enabled = false;
              if (linkLabelExTps_v != null) linkLabelExTps_v.Enabled = false;
              Model.tps_z = null;
              Model.tps_o = null;
              Model.tps_v = null;
          }
      }
      public void RadioButton_linkLabelExTps_vCheckedChanged() {
          linkLabelExTps_v.Enabled = linkLabelExTps_v.Visible = radioButton_linkLabelExTps_v.Checked;
          if (radioButton_linkLabelExTps_v.Checked)
          {
              Model.tps_v = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_vType)linkLabelExTps_v.Model;
              if (linkLabelExTps_z != null) linkLabelExTps_z.Enabled = false;
              if (linkLabelExTps_o != null) linkLabelExTps_o.Enabled = false;
              if (linkLabelExTps_a != null) linkLabelExTps_a.Enabled = false;
              Model.tps_z = null;
              Model.tps_o = null;
              Model.tps_a = null;
          }
      }
    #endregion UserControl.Semantic
    
    /// <summary>
    /// Uses "" + field, so a null field such as an unset components becomes an empty string.
    /// </summary>
    public override string ToString() { var list = new List<string>()
      {
        "" + components,
        "" + radioButton_linkLabelExTps_z,
        "" + linkLabelExTps_z,
        "" + labelTps_zError,
        "" + radioButton_linkLabelExTps_o,
        "" + linkLabelExTps_o,
        "" + labelTps_oError,
        "" + radioButton_linkLabelExTps_a,
        "" + linkLabelExTps_a,
        "" + labelTps_aError,
        "" + radioButton_linkLabelExTps_v,
        "" + linkLabelExTps_v,
        "" + labelTps_vError,
      };
      // Empty entries are filtered out before joining. For example, if components is null, the
      // result starts with the first radio button's text.
      return obvaRel.Util.LinqUtil.Join(list.Where(o => o != ""), ", "); }
  }
}
