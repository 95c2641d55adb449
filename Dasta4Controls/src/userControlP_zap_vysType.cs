/*
 * A Windows Forms control that edits a p_zap_vysType model by hosting one nested choice control
 * inside a group box. Bind casts the model and hands it to BindExact, which passes the model's
 * _choice_0 to the nested control, lays the form out vertically and then calls OnBound.
 */
namespace Dasta4
{
  using global::System;
  using global::System.ComponentModel;
  using global::System.Drawing;
  using global::System.Linq;
  using global::System.Numerics;
  using global::System.Windows.Forms;
  using global::obvaRel.Controls;
  using global::obvaRel.Util;
  using global::obvaRel.Xsd;
  
  /// <summary>
  /// type
  /// </summary>
  public class UserControlP_zap_vysType : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    public GroupBox groupBox_choice_0;
    public UserControl_choice_014 userControl_choice_0;
  
  #region Model
  
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType Model { get; set; }
    public override IValidatable Validatable { get { return Model; } }
  
  #endregion
  
  #region AppProfile
  
    public override global::obvaRel.Xsd.ValidationProfile Profile { get; set; }
  
  #endregion
    
    public UserControlP_zap_vysType()
    {
  
      InitializeComponent();
    }
  
    public override void Bind(IValidatable model)
    {
      // A model of any other type makes this cast throw.
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType) model);
    }
  
    /// <summary>
    /// Exact binding method with the model.
    /// </summary>
    /// <param name='model'>An instance of the model.</param>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType model)
    {
      // Binding the model already held returns at once, so nothing is rebound or laid out again.
      if (Model == model)
        return;
      Model = model;
  
      userControl_choice_0.BindExact(Model._choice_0);
      model.PropertyChanged += (o, e) =>
      {
      }
      ;
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }
  
    public void InitializeComponent()
    {
      this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
      this.userControl_choice_0 = new Dasta4.UserControl_choice_014();
      this.SuspendLayout();
      // 
      // groupBox_choice_0
      // 
      this.groupBox_choice_0.Name = "groupBox_choice_0";
      this.groupBox_choice_0.Location = new System.Drawing.Point(5, 5);
      this.groupBox_choice_0.Size = new System.Drawing.Size(648, 537);
      this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);
      // 
      // userControl_choice_0
      // 
      this.userControl_choice_0.Name = "userControl_choice_0";
      this.userControl_choice_0.Location = new System.Drawing.Point(2, 7);
      this.userControl_choice_0.Size = new System.Drawing.Size(644, 528);
      // 
      // userControlP_zap_vysType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(658, 547);
      this.Controls.Add(this.groupBox_choice_0);
      this.Name = "userControlP_zap_vysType";
      this.Text = "userControlP_zap_vysType";
      this.ResumeLayout(false);
    }
  
    public override string ToString()
    {
      var a = new[]
      {
        "" + components,
        "" + groupBox_choice_0,
        "" + userControl_choice_0,
      };
      // A null field concatenates to an empty string and is filtered out, so the unassigned
      // components field is left out of the result.
      return a.Where(o => o != "").Join(", ");
    }
  }
}
