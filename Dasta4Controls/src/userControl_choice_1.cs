/*
 * A WinForms control for a two-way choice in a DASTA model: the model carries either a fyznal
 * block or a vys_f_param block. BindExact attaches the model and wires each radio button to one
 * property. Checking a radio button fills that property and nulls the other. Each link label opens
 * a modal editor for the object it is bound to. Model PropertyChanged events push outside changes
 * back to the radio buttons. BindExact must follow the constructor, because InitializeComponent
 * creates every child control the bindings use.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using __choiceType_1 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_sprijType.__choiceType_1;

namespace Dasta4 {
  public class UserControl_choice_1 : UserControlBaseWithCtx<Ctx> {
    public IContainer components;
    public RadioButton radioButton_linkLabelExFyznal;
    public LinkLabelEx linkLabelExFyznal;
    public Label labelFyznalError;
    public RadioButton radioButton_linkLabelExVys_f_param;
    public LinkLabelEx linkLabelExVys_f_param;
    public Label labelVys_f_paramError;

    __choiceType_1 choiceType_1;
    public __choiceType_1 Model { get => choiceType_1; set => choiceType_1 = value; }

    public override IValidatable Validatable => Model;

    ValidationProfile profile;
    public override ValidationProfile Profile { get => profile; set => profile = value; }

    public UserControl_choice_1() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      BindExact((__choiceType_1)model);
    }

    public void BindExact(__choiceType_1 model) {
      // Rebinding the same instance returns at once, so its handlers are not subscribed a second
      // time.
      if (this.Model == model) return;
      this.Model = model;

      // The dialog edits the model's own fyznal object in place; clicking while fyznal is null
      // does nothing.
      linkLabelExFyznal.Click += (o, e) => {
        if (Model.fyznal == null) return;
        var userControl = new UserControlFyznalType { Profile = Profile, Ctx = this.Ctx };
        userControl.BindExact(Model.fyznal);
        var form = new FormDialog(userControl) { Text = "vyšetření vitálních funkcí souhrnně" };
        form.ShowDialog();
      };
      linkLabelExVys_f_param.Click += (o, e) => {
        if (Model.vys_f_param == null) return;
        var userControl = new UserControlP_zap_vysType { Profile = Profile, Ctx = this.Ctx };
        userControl.BindExact(Model.vys_f_param);
        var form = new FormDialog(userControl) { Text = "vyšetření vitálních funkcí - parametrický záznam A.2.4.1.4.3" };
        form.ShowDialog();
      };


      if (Model.fyznal != null) { linkLabelExFyznal.BindExact(Model.fyznal); }
      // The initial Checked value is set before any CheckedChanged handler is subscribed, so it
      // writes nothing into the model. If both properties are null, neither button is checked.
      linkLabelExFyznal.Visible = radioButton_linkLabelExFyznal.Checked = (Model.fyznal != null);
      radioButton_linkLabelExFyznal.CheckedChanged += (o, e) => {
        if (radioButton_linkLabelExFyznal.Checked) {
          linkLabelExFyznal.Visible = true;
          // Reuses the object last bound to the link label, so unchecking and then rechecking
          // restores the earlier data instead of an empty block.
          if (Model.fyznal == null) Model.fyznal = (fyznalType)linkLabelExFyznal.Model ?? new fyznalType();
          linkLabelExFyznal.BindExact(Model.fyznal);
        } else {
          Model.fyznal = null;
          linkLabelExFyznal.Visible = false;
        }
      };
      if (Model.vys_f_param != null) { linkLabelExVys_f_param.BindExact(Model.vys_f_param); }
      linkLabelExVys_f_param.Visible = radioButton_linkLabelExVys_f_param.Checked = (Model.vys_f_param != null);
      radioButton_linkLabelExVys_f_param.CheckedChanged += (o, e) => {
        if (radioButton_linkLabelExVys_f_param.Checked) {
          linkLabelExVys_f_param.Visible = true;
          if (Model.vys_f_param == null) Model.vys_f_param = (p_zap_vysType)linkLabelExVys_f_param.Model ?? new p_zap_vysType();
          linkLabelExVys_f_param.BindExact(Model.vys_f_param);
        } else {
          Model.vys_f_param = null;
          linkLabelExVys_f_param.Visible = false;
        }
      };


      // These handlers are subscribed after the ones above, so they run second, once the property
      // has been filled. Each one nulls the opposite property and disables the opposite link.
      radioButton_linkLabelExFyznal.CheckedChanged += (o, e) => RadioButton_linkLabelExFyznalCheckedChanged();
      radioButton_linkLabelExVys_f_param.CheckedChanged += (o, e) => RadioButton_linkLabelExVys_f_paramCheckedChanged();

      ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
        // Setting Checked here raises the CheckedChanged handlers, which then apply the same
        // exclusivity as a user click.
        switch (e.PropertyName) {
          case "fyznal":
            radioButton_linkLabelExFyznal.Checked = (Model.fyznal != null);
            if (Model.fyznal != null) { linkLabelExFyznal.BindExact(Model.fyznal); }
            break;
          case "vys_f_param":
            radioButton_linkLabelExVys_f_param.Checked = (Model.vys_f_param != null);
            if (Model.vys_f_param != null) { linkLabelExVys_f_param.BindExact(Model.vys_f_param); }
            break;
        }
      };

      // Runs after binding, once visibility has been settled.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    /// <summary>
    /// The cast reads the object the link label was bound to just before, so fyznal keeps that same
    /// instance.
    /// </summary>
    public void RadioButton_linkLabelExFyznalCheckedChanged() {
      linkLabelExFyznal.Enabled = linkLabelExFyznal.Visible = radioButton_linkLabelExFyznal.Checked;
      if (radioButton_linkLabelExFyznal.Checked) {
        Model.fyznal = (fyznalType)linkLabelExFyznal.Model;
        if (linkLabelExVys_f_param != null) linkLabelExVys_f_param.Enabled = false;
        Model.vys_f_param = null;
      }
    }

    public void RadioButton_linkLabelExVys_f_paramCheckedChanged() {
      linkLabelExVys_f_param.Enabled = linkLabelExVys_f_param.Visible = radioButton_linkLabelExVys_f_param.Checked;
      if (radioButton_linkLabelExVys_f_param.Checked) {
        Model.vys_f_param = (p_zap_vysType)linkLabelExVys_f_param.Model;
        if (linkLabelExFyznal != null) linkLabelExFyznal.Enabled = false;
        Model.fyznal = null;
      }
    }

    /// <summary>
    /// Lays the controls out in two 21-pixel rows, at y 5 and y 26. Each row holds a radio button,
    /// a link and a red error label, in that order.
    /// </summary>
    public void InitializeComponent() {
      this.radioButton_linkLabelExFyznal = new RadioButton();
      this.linkLabelExFyznal = new LinkLabelEx();
      this.labelFyznalError = new Label();
      this.radioButton_linkLabelExVys_f_param = new RadioButton();
      this.linkLabelExVys_f_param = new LinkLabelEx();
      this.labelVys_f_paramError = new Label();
      this.SuspendLayout();
      this.Controls.Add(this.radioButton_linkLabelExFyznal);
      this.Controls.Add(this.linkLabelExFyznal);
      this.Controls.Add(this.labelFyznalError);
      this.Controls.Add(this.radioButton_linkLabelExVys_f_param);
      this.Controls.Add(this.linkLabelExVys_f_param);
      this.Controls.Add(this.labelVys_f_paramError);
      // 
      // 'radioButton_linkLabelExFyznal'
      // 
      this.radioButton_linkLabelExFyznal.Name = "radioButton_linkLabelExFyznal";
      this.radioButton_linkLabelExFyznal.Location = new Point(5, 5);
      this.radioButton_linkLabelExFyznal.Size = new Size(150, 21);
      this.radioButton_linkLabelExFyznal.Text = "vyšetření vitálních funkcí souhrnně";
      this.radioButton_linkLabelExFyznal.AutoEllipsis = true;
      this.radioButton_linkLabelExFyznal.SetToolTip("Datový blok fyznal, zavedený v DASTA pro souhrnné formalizované sdělování základních parametrů vyšetření vitálních funkcí. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)");
      this.radioButton_linkLabelExFyznal.Padding = new Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExFyznal.Margin = new Padding(0, 0, 0, 0);
      // 
      // 'linkLabelExFyznal'
      // 
      this.linkLabelExFyznal.Name = "linkLabelExFyznal";
      this.linkLabelExFyznal.Location = new Point(156, 5);
      this.linkLabelExFyznal.Size = new Size(300, 21);
      this.linkLabelExFyznal.Text = "Zobrazit";
      this.linkLabelExFyznal.SetToolTip("Datový blok fyznal, zavedený v DASTA pro souhrnné formalizované sdělování základních parametrů vyšetření vitálních funkcí. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)");
      this.linkLabelExFyznal.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelExFyznal.Margin = new Padding(0, 0, 0, 0);
      // 
      // 'labelFyznalError'
      // 
      this.labelFyznalError.Name = "labelFyznalError";
      this.labelFyznalError.Location = new Point(457, 5);
      this.labelFyznalError.Size = new Size(150, 21);
      this.labelFyznalError.AutoEllipsis = true;
      this.labelFyznalError.ForeColor = Color.Red;
      this.labelFyznalError.Padding = new Padding(0, 0, 0, 0);
      this.labelFyznalError.Margin = new Padding(0, 0, 0, 0);
      // 
      // 'radioButton_linkLabelExVys_f_param'
      // 
      this.radioButton_linkLabelExVys_f_param.Name = "radioButton_linkLabelExVys_f_param";
      this.radioButton_linkLabelExVys_f_param.Location = new Point(5, 26);
      this.radioButton_linkLabelExVys_f_param.Size = new Size(150, 21);
      this.radioButton_linkLabelExVys_f_param.Text = "vyšetření vitálních funkcí - parametrický záznam A.2.4.1.4.3";
      this.radioButton_linkLabelExVys_f_param.AutoEllipsis = true;
      this.radioButton_linkLabelExVys_f_param.SetToolTip("Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)");
      this.radioButton_linkLabelExVys_f_param.Padding = new Padding(0, 0, 0, 0);
      this.radioButton_linkLabelExVys_f_param.Margin = new Padding(0, 0, 0, 0);
      // 
      // 'linkLabelExVys_f_param'
      // 
      this.linkLabelExVys_f_param.Name = "linkLabelExVys_f_param";
      this.linkLabelExVys_f_param.Location = new Point(156, 26);
      this.linkLabelExVys_f_param.Size = new Size(300, 21);
      this.linkLabelExVys_f_param.Text = "Zobrazit";
      this.linkLabelExVys_f_param.SetToolTip("Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)");
      this.linkLabelExVys_f_param.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelExVys_f_param.Margin = new Padding(0, 0, 0, 0);
      // 
      // 'labelVys_f_paramError'
      // 
      this.labelVys_f_paramError.Name = "labelVys_f_paramError";
      this.labelVys_f_paramError.Location = new Point(457, 26);
      this.labelVys_f_paramError.Size = new Size(150, 21);
      this.labelVys_f_paramError.AutoEllipsis = true;
      this.labelVys_f_paramError.ForeColor = Color.Red;
      this.labelVys_f_paramError.Padding = new Padding(0, 0, 0, 0);
      this.labelVys_f_paramError.Margin = new Padding(0, 0, 0, 0);
      // 
      // 'userControl_choice_1'
      // 
      this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new Size(610, 52);
      this.Name = "userControl_choice_1";
      this.Text = "userControl_choice_1";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Null fields concatenate to "" and are filtered out, so ToString lists only the controls that
    /// exist.
    /// </summary>
    private static Func<string, bool> predicat = (o => o != "");
    public override string ToString() {
      var o = new[] { components + "", radioButton_linkLabelExFyznal + "", linkLabelExFyznal + "", labelFyznalError + "", radioButton_linkLabelExVys_f_param + "", linkLabelExVys_f_param + "", labelVys_f_paramError + "" };
      return o.Where(predicat).Join(", ");
    }
  }

}
