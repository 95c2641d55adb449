/*
 * Builds an editor panel for one zadatelType model, with two optional nested objects and five
 * optional big-integer fields. Each of these seven members gets a row: a checkbox that marks
 * whether the member is present, an editor (a link label that opens a dialog, or a numeric text
 * box) and a red error label. The constructor creates the controls, and then BindExact attaches a
 * model. BindExact fills the controls from the model and wires two-way updates. Control edits
 * write into the model, and the model's PropertyChanged pushes values back and refreshes
 * validation. Throughout, a checked box means the model property is non-null.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

#endregion

namespace Dasta4
{
	public class UserControlZadatelType : UserControlBaseWithCtx<Ctx>
	{
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each checkbox, editor and error-label triple forms one row; clearing the checkbox sets
        /// the model property to null.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_linkLabelExDsip_zadatelElemGroup;
        public LinkLabelEx linkLabelExDsip_zadatelElemGroup;
        public System.Windows.Forms.Label labelDsip_zadatelElemGroupError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExZadatelAny;
        public LinkLabelEx linkLabelExZadatelAny;
        public System.Windows.Forms.Label labelZadatelAnyError;
        /// <summary>
        /// The five numeric rows below all follow one identical pattern and differ only in which
        /// nullable model property they edit.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxIcz;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxIcz;
        public Label labelIczError;
        public CheckBox checkBox_nullableBigIntegerTextBoxIcp;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxIcp;
        public Label labelIcpError;
        public CheckBox checkBox_nullableBigIntegerTextBoxOdb;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxOdb;
        public Label labelOdbError;
        public CheckBox checkBox_nullableBigIntegerTextBoxIcl;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxIcl;
        public Label labelIclError;
        public CheckBox checkBox_nullableBigIntegerTextBoxNs;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNs;
        public Label labelNsError;
        /// <summary>
        /// Every event handler reads Model when it fires, not when it is attached, so handlers
        /// always act on the currently bound instance.
        /// </summary>
        public zadatelType Model { get; set; }

/// <summary>
/// Exposes the bound model to the base class as the object to validate.
/// </summary>
public override IValidatable Validatable { get { return Model; } }
/// <summary>
/// Handed on to every nested editor opened from a link label, so dialogs validate under the same
/// profile.
/// </summary>
public override ValidationProfile Profile { get; set; }


public UserControlZadatelType()
        {
            // Must run before BindExact, which reads and subscribes to the controls created here.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the model is not a zadatelType.
        /// </summary>
        public override void Bind(IValidatable model)
        { BindExact((zadatelType) model); }  

public void BindExact(zadatelType model)
        {
            // Binding the instance that is already bound returns at once, so its handlers are not
            // attached a second time.
            if (this.Model == model) return;
            this.Model = model;
// On click, a nested editor is built around the model's own nested object, so edits made in the
// modal dialog change Model directly; when the member is absent, the click does nothing.
linkLabelExDsip_zadatelElemGroup.Click += delegate(object o, EventArgs e) {
          if (Model.dsip_zadatelElemGroup == null) return;
                UserControlZadatelElemGroup ctl = new UserControlZadatelElemGroup {Profile = Profile, Ctx = this.Ctx};
        ctl.BindExact(Model.dsip_zadatelElemGroup);
        FormDialog dg = new FormDialog(ctl) {Text = "dsip:zadatelElemGroup"};
        dg.ShowDialog();
  };
linkLabelExZadatelAny.Click += delegate(object o, EventArgs e) {
          if (Model.zadatelAny == null) return;
                UserControlAnyType ctl = new UserControlAnyType {Profile = Profile, Ctx = this.Ctx};
        ctl.BindExact(Model.zadatelAny);
        FormDialog dg = new FormDialog(ctl) {Text = "zadatelAny"};
        dg.ShowDialog();
  };

if ( Model.dsip_zadatelElemGroup != null )
            {
                linkLabelExDsip_zadatelElemGroup.BindExact(Model.dsip_zadatelElemGroup);
            }
            // The chained assignment sets Checked first and then Visible to the same bool; the
            // CheckedChanged handler is attached after this, so this initial state does not
            // trigger it.
            linkLabelExDsip_zadatelElemGroup.Visible = checkBox_linkLabelExDsip_zadatelElemGroup.Checked =  Model.dsip_zadatelElemGroup != null;
            // When the box is re-checked, the link label's previously bound object is restored if
            // it has one, so check, uncheck, check keeps the earlier data; only a link label that
            // was never bound gets a fresh empty group.
            checkBox_linkLabelExDsip_zadatelElemGroup.CheckedChanged += delegate
            {
                if ( checkBox_linkLabelExDsip_zadatelElemGroup.Checked )
                {
                    linkLabelExDsip_zadatelElemGroup.Visible = true;
                    if ( Model.dsip_zadatelElemGroup == null ) Model.dsip_zadatelElemGroup = (zadatelElemGroup_group) linkLabelExDsip_zadatelElemGroup.Model ?? new zadatelElemGroup_group();
                    linkLabelExDsip_zadatelElemGroup.BindExact(Model.dsip_zadatelElemGroup);
                }
                else
                {
                    Model.dsip_zadatelElemGroup = null;
                    linkLabelExDsip_zadatelElemGroup.Visible = false;
                }
            };

if ( Model.zadatelAny != null )
            {
                linkLabelExZadatelAny.BindExact(Model.zadatelAny);
            }
            linkLabelExZadatelAny.Visible = checkBox_linkLabelExZadatelAny.Checked =  Model.zadatelAny != null;
            checkBox_linkLabelExZadatelAny.CheckedChanged += delegate
            {
                if ( checkBox_linkLabelExZadatelAny.Checked )
                {
                    linkLabelExZadatelAny.Visible = true;
                    // Same restore-or-create rule as the group above: the link label's last
                    // AnyType is reused before a new one is created.
                    if ( Model.zadatelAny == null ) Model.zadatelAny = (AnyType) linkLabelExZadatelAny.Model ?? new AnyType();
                    linkLabelExZadatelAny.BindExact(Model.zadatelAny);
                }
                else
                {
                    Model.zadatelAny = null;
                    linkLabelExZadatelAny.Visible = false;
                }
            };
// Validation runs before the text box is filled, so the error label reflects the model as it
// arrived.
SetValidationResult(Model.ValidateIcz, labelIczError);
// When icz is absent, the text box keeps whatever text it already holds, and rechecking the box
// later copies that value into the model.
if (Model.icz.HasValue) nullableBigIntegerTextBoxIcz.Value = Model.icz.Value;
checkBox_nullableBigIntegerTextBoxIcz.Checked = nullableBigIntegerTextBoxIcz.Enabled = Model.icz.HasValue;
// Both typing (KeyUp) and programmatic text changes route to one handler that writes back to the
// model and revalidates.
nullableBigIntegerTextBoxIcz.TextChanged += (o, e) => NullableBigIntegerTextBoxIczChanged();
nullableBigIntegerTextBoxIcz.KeyUp += (o, e) => NullableBigIntegerTextBoxIczChanged();
// Checking copies the text box's current value into the model and focuses the box; unchecking
// nulls the model and hides the error label. Either way the text itself is kept.
checkBox_nullableBigIntegerTextBoxIcz.CheckedChanged += (e, o) =>
{
labelIczError.Visible = nullableBigIntegerTextBoxIcz.Enabled = checkBox_nullableBigIntegerTextBoxIcz.Checked;
        if (checkBox_nullableBigIntegerTextBoxIcz.Checked)
        {
        Model.icz = nullableBigIntegerTextBoxIcz.Value;
        nullableBigIntegerTextBoxIcz.Select();
        }
        else Model.icz = null;
};
// Checked already holds this value from the earlier assignment, so no CheckedChanged is raised
// here.
nullableBigIntegerTextBoxIcz.Enabled = checkBox_nullableBigIntegerTextBoxIcz.Checked = Model.icz.HasValue;
// The icp, odb, icl and ns blocks repeat the icz steps in the same order: validate, load, sync
// checkbox, subscribe.
SetValidationResult(Model.ValidateIcp, labelIcpError);
if (Model.icp.HasValue) nullableBigIntegerTextBoxIcp.Value = Model.icp.Value;
checkBox_nullableBigIntegerTextBoxIcp.Checked = nullableBigIntegerTextBoxIcp.Enabled = Model.icp.HasValue;
nullableBigIntegerTextBoxIcp.TextChanged += (o, e) => NullableBigIntegerTextBoxIcpChanged();
nullableBigIntegerTextBoxIcp.KeyUp += (o, e) => NullableBigIntegerTextBoxIcpChanged();
checkBox_nullableBigIntegerTextBoxIcp.CheckedChanged += (e, o) =>
{
labelIcpError.Visible = nullableBigIntegerTextBoxIcp.Enabled = checkBox_nullableBigIntegerTextBoxIcp.Checked;
        if (checkBox_nullableBigIntegerTextBoxIcp.Checked)
        {
        Model.icp = nullableBigIntegerTextBoxIcp.Value;
        nullableBigIntegerTextBoxIcp.Select();
        }
        else Model.icp = null;
};
nullableBigIntegerTextBoxIcp.Enabled = checkBox_nullableBigIntegerTextBoxIcp.Checked = Model.icp.HasValue;
SetValidationResult(Model.ValidateOdb, labelOdbError);
if (Model.odb.HasValue) nullableBigIntegerTextBoxOdb.Value = Model.odb.Value;
checkBox_nullableBigIntegerTextBoxOdb.Checked = nullableBigIntegerTextBoxOdb.Enabled = Model.odb.HasValue;
nullableBigIntegerTextBoxOdb.TextChanged += (o, e) => NullableBigIntegerTextBoxOdbChanged();
nullableBigIntegerTextBoxOdb.KeyUp += (o, e) => NullableBigIntegerTextBoxOdbChanged();
checkBox_nullableBigIntegerTextBoxOdb.CheckedChanged += (e, o) =>
{
labelOdbError.Visible = nullableBigIntegerTextBoxOdb.Enabled = checkBox_nullableBigIntegerTextBoxOdb.Checked;
        if (checkBox_nullableBigIntegerTextBoxOdb.Checked)
        {
        Model.odb = nullableBigIntegerTextBoxOdb.Value;
        nullableBigIntegerTextBoxOdb.Select();
        }
        else Model.odb = null;
};
nullableBigIntegerTextBoxOdb.Enabled = checkBox_nullableBigIntegerTextBoxOdb.Checked = Model.odb.HasValue;
SetValidationResult(Model.ValidateIcl, labelIclError);
if (Model.icl.HasValue) nullableBigIntegerTextBoxIcl.Value = Model.icl.Value;
checkBox_nullableBigIntegerTextBoxIcl.Checked = nullableBigIntegerTextBoxIcl.Enabled = Model.icl.HasValue;
nullableBigIntegerTextBoxIcl.TextChanged += (o, e) => NullableBigIntegerTextBoxIclChanged();
nullableBigIntegerTextBoxIcl.KeyUp += (o, e) => NullableBigIntegerTextBoxIclChanged();
checkBox_nullableBigIntegerTextBoxIcl.CheckedChanged += (e, o) =>
{
labelIclError.Visible = nullableBigIntegerTextBoxIcl.Enabled = checkBox_nullableBigIntegerTextBoxIcl.Checked;
        if (checkBox_nullableBigIntegerTextBoxIcl.Checked)
        {
        Model.icl = nullableBigIntegerTextBoxIcl.Value;
        nullableBigIntegerTextBoxIcl.Select();
        }
        else Model.icl = null;
};
nullableBigIntegerTextBoxIcl.Enabled = checkBox_nullableBigIntegerTextBoxIcl.Checked = Model.icl.HasValue;
SetValidationResult(Model.ValidateNs, labelNsError);
if (Model.ns.HasValue) nullableBigIntegerTextBoxNs.Value = Model.ns.Value;
checkBox_nullableBigIntegerTextBoxNs.Checked = nullableBigIntegerTextBoxNs.Enabled = Model.ns.HasValue;
nullableBigIntegerTextBoxNs.TextChanged += (o, e) => NullableBigIntegerTextBoxNsChanged();
nullableBigIntegerTextBoxNs.KeyUp += (o, e) => NullableBigIntegerTextBoxNsChanged();
checkBox_nullableBigIntegerTextBoxNs.CheckedChanged += (e, o) =>
{
labelNsError.Visible = nullableBigIntegerTextBoxNs.Enabled = checkBox_nullableBigIntegerTextBoxNs.Checked;
        if (checkBox_nullableBigIntegerTextBoxNs.Checked)
        {
        Model.ns = nullableBigIntegerTextBoxNs.Value;
        nullableBigIntegerTextBoxNs.Select();
        }
        else Model.ns = null;
};
nullableBigIntegerTextBoxNs.Enabled = checkBox_nullableBigIntegerTextBoxNs.Checked = Model.ns.HasValue;
// Subscribes on the model passed in, which is the same object as Model, and dispatches by property
// name, so the strings must match the names the model raises.
model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
    if ( e.PropertyName == "dsip_zadatelElemGroup" )
              {
              // Setting Checked here can fire the checkbox handler: false makes it null the
              // (already null) property and hide the link; true makes it rebind the existing
              // object.
              checkBox_linkLabelExDsip_zadatelElemGroup.Checked = Model.dsip_zadatelElemGroup != null;
            if ( Model.dsip_zadatelElemGroup != null ) linkLabelExDsip_zadatelElemGroup.BindExact(Model.dsip_zadatelElemGroup);
      }
          else if ( e.PropertyName == "zadatelAny" )
              {
              checkBox_linkLabelExZadatelAny.Checked = Model.zadatelAny != null;
            if ( Model.zadatelAny != null ) linkLabelExZadatelAny.BindExact(Model.zadatelAny);
      }
     else if ( e.PropertyName == "icz" )
     {
  // Pushes the model's icz into the text box (including null) and recomputes the error label, so
  // changes made outside this control show up.
  nullableBigIntegerTextBoxIcz.Value = Model.icz;
SetValidationResult(Model.ValidateIcz, labelIczError);
 }
          else if ( e.PropertyName == "icp" )
     {
  nullableBigIntegerTextBoxIcp.Value = Model.icp;
SetValidationResult(Model.ValidateIcp, labelIcpError);
 }
          else if ( e.PropertyName == "odb" )
     {
  nullableBigIntegerTextBoxOdb.Value = Model.odb;
SetValidationResult(Model.ValidateOdb, labelOdbError);
 }
          else if ( e.PropertyName == "icl" )
     {
  nullableBigIntegerTextBoxIcl.Value = Model.icl;
SetValidationResult(Model.ValidateIcl, labelIclError);
 }
          else if ( e.PropertyName == "ns" )
     {
  nullableBigIntegerTextBoxNs.Value = Model.ns;
SetValidationResult(Model.ValidateNs, labelNsError);
 }
};
            // Rows are arranged only after every visibility flag is set, and OnBound is called
            // last, once the control is fully wired.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        
        /// <summary>
        /// The text box value becomes the model value. Example: when Value comes back null, the
        /// checkbox unchecks, and its CheckedChanged handler disables the text box, hides the error
        /// label and leaves icz null.
        /// </summary>
        public void NullableBigIntegerTextBoxIczChanged()
        {
            Model.icz = nullableBigIntegerTextBoxIcz.Value;
            checkBox_nullableBigIntegerTextBoxIcz.Checked = Model.icz.HasValue;
            SetValidationResult(Model.ValidateIcz, labelIczError);
        }
        /// <summary>
        /// The remaining four handlers match the icz one, each bound to its own field, checkbox and
        /// validator.
        /// </summary>
        public void NullableBigIntegerTextBoxIcpChanged()
        {
            Model.icp = nullableBigIntegerTextBoxIcp.Value;
            checkBox_nullableBigIntegerTextBoxIcp.Checked = Model.icp.HasValue;
            SetValidationResult(Model.ValidateIcp, labelIcpError);
        }
        public void NullableBigIntegerTextBoxOdbChanged()
        {
            Model.odb = nullableBigIntegerTextBoxOdb.Value;
            checkBox_nullableBigIntegerTextBoxOdb.Checked = Model.odb.HasValue;
            SetValidationResult(Model.ValidateOdb, labelOdbError);
        }
        public void NullableBigIntegerTextBoxIclChanged()
        {
            Model.icl = nullableBigIntegerTextBoxIcl.Value;
            checkBox_nullableBigIntegerTextBoxIcl.Checked = Model.icl.HasValue;
            SetValidationResult(Model.ValidateIcl, labelIclError);
        }
        public void NullableBigIntegerTextBoxNsChanged()
        {
            Model.ns = nullableBigIntegerTextBoxNs.Value;
            checkBox_nullableBigIntegerTextBoxNs.Checked = Model.ns.HasValue;
            SetValidationResult(Model.ValidateNs, labelNsError);
        }

/// <summary>
/// Rows start at y=5 and step down 21 pixels, from 5 to 131 across seven rows. Each row puts the
/// checkbox at x=5 (width 150), the editor at x=156 (width 300) and the error label at x=457 (width
/// 150). The last row ends at 131+21=152, and the 5-pixel padding brings the client height to 157.
/// </summary>
public void InitializeComponent()
        {
            this.checkBox_linkLabelExDsip_zadatelElemGroup = new System.Windows.Forms.CheckBox();
            this.linkLabelExDsip_zadatelElemGroup = new obvaRel.Controls.LinkLabelEx();
            this.labelDsip_zadatelElemGroupError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExZadatelAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExZadatelAny = new obvaRel.Controls.LinkLabelEx();
            this.labelZadatelAnyError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxIcz = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxIcz = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelIczError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxIcp = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxIcp = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelIcpError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxOdb = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxOdb = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelOdbError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxIcl = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxIcl = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelIclError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxNs = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxNs = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelNsError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_linkLabelExDsip_zadatelElemGroup);
            this.Controls.Add(this.linkLabelExDsip_zadatelElemGroup);
            this.Controls.Add(this.labelDsip_zadatelElemGroupError);
            this.Controls.Add(this.checkBox_linkLabelExZadatelAny);
            this.Controls.Add(this.linkLabelExZadatelAny);
            this.Controls.Add(this.labelZadatelAnyError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxIcz);
            this.Controls.Add(this.nullableBigIntegerTextBoxIcz);
            this.Controls.Add(this.labelIczError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxIcp);
            this.Controls.Add(this.nullableBigIntegerTextBoxIcp);
            this.Controls.Add(this.labelIcpError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxOdb);
            this.Controls.Add(this.nullableBigIntegerTextBoxOdb);
            this.Controls.Add(this.labelOdbError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxIcl);
            this.Controls.Add(this.nullableBigIntegerTextBoxIcl);
            this.Controls.Add(this.labelIclError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNs);
            this.Controls.Add(this.nullableBigIntegerTextBoxNs);
            this.Controls.Add(this.labelNsError);

            this.checkBox_linkLabelExDsip_zadatelElemGroup.Name = "checkBox_linkLabelExDsip_zadatelElemGroup";
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Text = "dsip:zadatelElemGroup";
            this.checkBox_linkLabelExDsip_zadatelElemGroup.AutoEllipsis = true;
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDsip_zadatelElemGroup.Margin = new Padding(0, 0, 0, 0);

            this.linkLabelExDsip_zadatelElemGroup.Name = "linkLabelExDsip_zadatelElemGroup";
            this.linkLabelExDsip_zadatelElemGroup.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExDsip_zadatelElemGroup.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDsip_zadatelElemGroup.Text = "Zobrazit";
            this.linkLabelExDsip_zadatelElemGroup.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExDsip_zadatelElemGroup.Margin = new Padding(0, 0, 0, 0);

            this.labelDsip_zadatelElemGroupError.Name = "labelDsip_zadatelElemGroupError";
            this.labelDsip_zadatelElemGroupError.Location = new System.Drawing.Point(457, 5);
            this.labelDsip_zadatelElemGroupError.Size = new System.Drawing.Size(150, 21);
            this.labelDsip_zadatelElemGroupError.AutoEllipsis = true;
            this.labelDsip_zadatelElemGroupError.ForeColor = Color.Red;
            this.labelDsip_zadatelElemGroupError.Padding = new Padding(0, 0, 0, 0);
            this.labelDsip_zadatelElemGroupError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_linkLabelExZadatelAny.Name = "checkBox_linkLabelExZadatelAny";
            this.checkBox_linkLabelExZadatelAny.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExZadatelAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExZadatelAny.Text = "zadatelAny";
            this.checkBox_linkLabelExZadatelAny.AutoEllipsis = true;
            this.checkBox_linkLabelExZadatelAny.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExZadatelAny.Margin = new Padding(0, 0, 0, 0);

            this.linkLabelExZadatelAny.Name = "linkLabelExZadatelAny";
            this.linkLabelExZadatelAny.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExZadatelAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExZadatelAny.Text = "Zobrazit";
            this.linkLabelExZadatelAny.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExZadatelAny.Margin = new Padding(0, 0, 0, 0);

            this.labelZadatelAnyError.Name = "labelZadatelAnyError";
            this.labelZadatelAnyError.Location = new System.Drawing.Point(457, 26);
            this.labelZadatelAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelZadatelAnyError.AutoEllipsis = true;
            this.labelZadatelAnyError.ForeColor = Color.Red;
            this.labelZadatelAnyError.Padding = new Padding(0, 0, 0, 0);
            this.labelZadatelAnyError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_nullableBigIntegerTextBoxIcz.Name = "checkBox_nullableBigIntegerTextBoxIcz";
            this.checkBox_nullableBigIntegerTextBoxIcz.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableBigIntegerTextBoxIcz.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxIcz.Text = "icz";
            this.checkBox_nullableBigIntegerTextBoxIcz.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxIcz.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxIcz.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxIcz.Name = "nullableBigIntegerTextBoxIcz";
            this.nullableBigIntegerTextBoxIcz.Location = new System.Drawing.Point(156, 47);
            this.nullableBigIntegerTextBoxIcz.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxIcz.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxIcz.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxIcz.Margin = new Padding(0, 0, 0, 0);

            this.labelIczError.Name = "labelIczError";
            this.labelIczError.Location = new System.Drawing.Point(457, 47);
            this.labelIczError.Size = new System.Drawing.Size(150, 21);
            this.labelIczError.AutoEllipsis = true;
            this.labelIczError.ForeColor = Color.Red;
            this.labelIczError.Padding = new Padding(0, 0, 0, 0);
            this.labelIczError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_nullableBigIntegerTextBoxIcp.Name = "checkBox_nullableBigIntegerTextBoxIcp";
            this.checkBox_nullableBigIntegerTextBoxIcp.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxIcp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxIcp.Text = "icp";
            this.checkBox_nullableBigIntegerTextBoxIcp.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxIcp.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxIcp.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxIcp.Name = "nullableBigIntegerTextBoxIcp";
            this.nullableBigIntegerTextBoxIcp.Location = new System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxIcp.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxIcp.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxIcp.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxIcp.Margin = new Padding(0, 0, 0, 0);

            this.labelIcpError.Name = "labelIcpError";
            this.labelIcpError.Location = new System.Drawing.Point(457, 68);
            this.labelIcpError.Size = new System.Drawing.Size(150, 21);
            this.labelIcpError.AutoEllipsis = true;
            this.labelIcpError.ForeColor = Color.Red;
            this.labelIcpError.Padding = new Padding(0, 0, 0, 0);
            this.labelIcpError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_nullableBigIntegerTextBoxOdb.Name = "checkBox_nullableBigIntegerTextBoxOdb";
            this.checkBox_nullableBigIntegerTextBoxOdb.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableBigIntegerTextBoxOdb.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxOdb.Text = "odb";
            this.checkBox_nullableBigIntegerTextBoxOdb.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxOdb.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxOdb.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxOdb.Name = "nullableBigIntegerTextBoxOdb";
            this.nullableBigIntegerTextBoxOdb.Location = new System.Drawing.Point(156, 89);
            this.nullableBigIntegerTextBoxOdb.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxOdb.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxOdb.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxOdb.Margin = new Padding(0, 0, 0, 0);

            this.labelOdbError.Name = "labelOdbError";
            this.labelOdbError.Location = new System.Drawing.Point(457, 89);
            this.labelOdbError.Size = new System.Drawing.Size(150, 21);
            this.labelOdbError.AutoEllipsis = true;
            this.labelOdbError.ForeColor = Color.Red;
            this.labelOdbError.Padding = new Padding(0, 0, 0, 0);
            this.labelOdbError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_nullableBigIntegerTextBoxIcl.Name = "checkBox_nullableBigIntegerTextBoxIcl";
            this.checkBox_nullableBigIntegerTextBoxIcl.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableBigIntegerTextBoxIcl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxIcl.Text = "icl";
            this.checkBox_nullableBigIntegerTextBoxIcl.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxIcl.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxIcl.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxIcl.Name = "nullableBigIntegerTextBoxIcl";
            this.nullableBigIntegerTextBoxIcl.Location = new System.Drawing.Point(156, 110);
            this.nullableBigIntegerTextBoxIcl.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxIcl.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxIcl.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxIcl.Margin = new Padding(0, 0, 0, 0);

            this.labelIclError.Name = "labelIclError";
            this.labelIclError.Location = new System.Drawing.Point(457, 110);
            this.labelIclError.Size = new System.Drawing.Size(150, 21);
            this.labelIclError.AutoEllipsis = true;
            this.labelIclError.ForeColor = Color.Red;
            this.labelIclError.Padding = new Padding(0, 0, 0, 0);
            this.labelIclError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_nullableBigIntegerTextBoxNs.Name = "checkBox_nullableBigIntegerTextBoxNs";
            this.checkBox_nullableBigIntegerTextBoxNs.Location = new System.Drawing.Point(5, 131);
            this.checkBox_nullableBigIntegerTextBoxNs.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxNs.Text = "ns";
            this.checkBox_nullableBigIntegerTextBoxNs.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxNs.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxNs.Margin = new Padding(0, 0, 0, 0);

            this.nullableBigIntegerTextBoxNs.Name = "nullableBigIntegerTextBoxNs";
            this.nullableBigIntegerTextBoxNs.Location = new System.Drawing.Point(156, 131);
            this.nullableBigIntegerTextBoxNs.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxNs.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxNs.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxNs.Margin = new Padding(0, 0, 0, 0);

            this.labelNsError.Name = "labelNsError";
            this.labelNsError.Location = new System.Drawing.Point(457, 131);
            this.labelNsError.Size = new System.Drawing.Size(150, 21);
            this.labelNsError.AutoEllipsis = true;
            this.labelNsError.ForeColor = Color.Red;
            this.labelNsError.Padding = new Padding(0, 0, 0, 0);
            this.labelNsError.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControlZadatelType";
            this.Text = "userControlZadatelType";
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Appending "" turns each null field into an empty string, and the Where filter then drops
        /// it, so only created controls appear in the joined result.
        /// </summary>
        public override string ToString()
        {
            var text = new String[]{
            components + "" , checkBox_linkLabelExDsip_zadatelElemGroup + "" , linkLabelExDsip_zadatelElemGroup + "" , labelDsip_zadatelElemGroupError + "" , checkBox_linkLabelExZadatelAny + "" , linkLabelExZadatelAny + "" , labelZadatelAnyError + "" , checkBox_nullableBigIntegerTextBoxIcz + "" , nullableBigIntegerTextBoxIcz + "" , labelIczError + "" , checkBox_nullableBigIntegerTextBoxIcp + "" , nullableBigIntegerTextBoxIcp + "" , labelIcpError + "" , checkBox_nullableBigIntegerTextBoxOdb + "" , nullableBigIntegerTextBoxOdb + "" , labelOdbError + "" , checkBox_nullableBigIntegerTextBoxIcl + "" , nullableBigIntegerTextBoxIcl + "" , labelIclError + "" , checkBox_nullableBigIntegerTextBoxNs + "" , nullableBigIntegerTextBoxNs + "" , labelNsError + ""}
;
            return (text.Where(o => o != "")).Join(", ");
            
        }
}
}
