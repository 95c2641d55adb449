/*
 * A Windows Forms user control that holds any object as its model and gives it no child controls,
 * only its own padding and size. Binding stores the model, subscribes an empty handler to its
 * PropertyChanged event, runs the vertical flow layout and then calls OnBound. Validation reaches
 * the model through the Validatable property, which casts Model to IValidatable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

using obvaRel.Xsd;

namespace Dasta4 { public class UserControlAny : UserControlBaseWithCtx<Ctx> {
  #region >>> DESIGNER VARIABLES DECLARATION {1002001}
  /// <summary>
  /// Never assigned in this class, so it stays null unless set from outside.
  /// </summary>
  public System.ComponentModel.IContainer components;
  #endregion <<< DESIGNER VARIABLES DECLARATION

  //:reflection begin
    public override IValidatable Validatable { get { return (IValidatable)this.Model; } }
    //:representace-v:modelClassName-DA%ModelDoubleAssocPublic
    public object Model { get; set; }
    //:representace-v:modelClassName-DA%ModelDoubleAssocReconnect
    public override ValidationProfile Profile { get; set; }
  //:reflection end
  public UserControlAny() {
    //:representace-d:modelClassName-DA%ModelDoubleAssocPublic
    //:representace-d:modelClassName-DA%ModelDoubleAssocReconnect
    InitializeComponent();
  }

  //:representace-m:modelClassName-DA%ModelDoubleAssocPublic
  public override void Bind(IValidatable model) {
    this.BindExact(model);
  }
  public void BindExact(/*representace-pt model*/object model) {
    // Rebinding the same reference is skipped, so it never adds a second PropertyChanged
    // subscription.
    if (Model == model) return;
    // The model must implement INotifyPropertyChanged, because the subscription below casts it.
    Model = model;
    //:representace-araw:modelClassName-DA%ModelDoubleAssocPublic
      //:representace-aoce:modelClassName-DA%ModelDoubleAssocPublic
    //:representace-aotm:modelClassName-DA%ModelDoubleAssocPublic
    ((INotifyPropertyChanged)model).PropertyChanged += (o,e) => {//***
      
      
      #region >>> COMPONENTS PROPERTIES BINDING {1002010}
      #endregion <<< COMPONENTS PROPERTIES BINDING

      
      #region >>> CONTROL PROPERTIES BINDING {1002020}
      #endregion <<< CONTROL PROPERTIES BINDING
      
    ;};//***
    VerticalFlowLayout.DoLayout(this);
    //:representace-aubm:modelClassName-DA%ModelDoubleAssocPublic

    this.OnBound();
  }
  public void InitializeComponent() {
    this.SuspendLayout();

    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
    this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.ClientSize = new System.Drawing.Size(100, 21);
    this.Name = "userControlAny";
    this.Text = "userControlAny";
    this.ResumeLayout(false);
  }
  /// <summary>
  /// A null field turns into an empty string and is filtered out, so an unbound control gives an
  /// empty result.
  /// </summary>
  public override String ToString() {
    return ((new String[] {
      ""+(components),
    }).Where(o => o!="")).Join(", ");
  }

}}
