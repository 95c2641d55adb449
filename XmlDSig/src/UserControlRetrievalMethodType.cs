/*
 * Binds a RetrievalMethodType model to a Windows Forms control with optional URI and Type text
 * fields and an optional nested Transforms editor. After construction, BindExact copies the model
 * into the controls and hooks handlers so typing and ticking update the same model object. A check
 * box for each optional part decides whether the model holds a value or null. The nested
 * Transforms editor is built lazily inside the group box.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig
{
	public class UserControlRetrievalMethodType: UserControlBaseWithCtx<Ctx>
	{
	  public IContainer components;
	  public CheckBox checkBox_userControlTransforms;
	  public GroupBox groupBoxTransforms;
	  public CheckBox checkBox_textBoxURI;
	  public TextBox textBoxURI;
	  public Label labelURIError;
	  public CheckBox checkBox_textBoxType;
	  public TextBox textBoxType;
	  public Label labelTypeError;
	  /// <summary>
	  /// Stays null until a model with Transforms is bound or the Transforms box is ticked.
	  /// </summary>
	  public UserControlTransforms userControlTransforms;
	  XmlDSig.http___www_w3_org_2000_09_xmldsig_.RetrievalMethodType model;
	  public XmlDSig.http___www_w3_org_2000_09_xmldsig_.RetrievalMethodType Model { get { return model; } set { model = value; } }
	  public override IValidatable Validatable { get { return Model; } }
	  ValidationProfile profile;
	  public override ValidationProfile Profile { get { return profile; } set { profile = value; } }
	  public UserControlRetrievalMethodType()
	  {
	    InitializeComponent();
	  }

	  public override void Bind(IValidatable model)
	  {
	    // The cast has no check, so any other IValidatable throws InvalidCastException.
	    BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.RetrievalMethodType) model);
	  }
	  public void BindExact(XmlDSig.http___www_w3_org_2000_09_xmldsig_.RetrievalMethodType model)
	  {
	    if (Model == model) return;
	    Model = model;
	    if (Model.Transforms != null){
	      if (userControlTransforms == null) Init_userControlTransforms();
	      userControlTransforms.BindExact(Model.Transforms);
	    }
	    // One expression keeps the group box visibility and the check box in step with whether
	    // Transforms exist.
	    groupBoxTransforms.Visible = checkBox_userControlTransforms.Checked = Model.Transforms != null;
	    checkBox_userControlTransforms.CheckedChanged += delegate(Object o, EventArgs e) {
	      if (checkBox_userControlTransforms.Checked){
	        groupBoxTransforms.Visible = true;
	        if (userControlTransforms == null) { Init_userControlTransforms(); }
	        // A missing Transforms is filled through Ctx with the nested editor's Model; an
	        // existing one is kept and rebound.
	        if (Model.Transforms == null) this.Ctx.RetrievalMethodType_Transforms_Set(Model, userControlTransforms.Model);
	        userControlTransforms.BindExact(Model.Transforms);
	      }else{
	        Model.Transforms = null;
	        groupBoxTransforms.Visible = false;
	      }
	      // Showing or hiding the group box changes the height, so the rows are laid out again.
	      VerticalFlowLayout.DoLayout(this);
	    };
	    SetValidationResult(Model.ValidateURI, labelURIError);
	    textBoxURI.Text = Model.URI;
	    textBoxURI.Enabled = checkBox_textBoxURI.Checked = Model.URI != null;
	    textBoxURI.TextChanged += delegate(Object o, EventArgs e) { TextBoxURIChanged(); };
	    textBoxURI.KeyUp += delegate(Object o, KeyEventArgs e) { TextBoxURIChanged(); };
	    checkBox_textBoxURI.CheckedChanged += delegate(Object e, EventArgs o) {
	      // Unticking clears the model field but keeps the typed text in the box, so ticking again
	      // restores it.
	      if (checkBox_textBoxURI.Checked) Model.URI = textBoxURI.Text; else Model.URI = null;
	      textBoxURI.Enabled = checkBox_textBoxURI.Checked;
	      labelURIError.Visible = checkBox_textBoxURI.Checked;
	    };
	    // Same value as above, so Checked does not change and the handler just attached does not
	    // fire.
	    textBoxURI.Enabled = checkBox_textBoxURI.Checked = Model.URI != null;
	    SetValidationResult(Model.ValidateType, labelTypeError);
	    textBoxType.Text = Model.Type;
	    textBoxType.Enabled = checkBox_textBoxType.Checked = Model.Type != null;
	    textBoxType.TextChanged += delegate(Object o, EventArgs e) { TextBoxTypeChanged(); };
	    textBoxType.KeyUp += delegate(Object o, KeyEventArgs e) { TextBoxTypeChanged(); };
	    checkBox_textBoxType.CheckedChanged += delegate(Object e, EventArgs o) {
	      if (checkBox_textBoxType.Checked) Model.Type = textBoxType.Text; else Model.Type = null;
	      textBoxType.Enabled = checkBox_textBoxType.Checked;
	      labelTypeError.Visible = checkBox_textBoxType.Checked;
	    };
	    textBoxType.Enabled = checkBox_textBoxType.Checked = Model.Type != null;
	    // Relays out once after every row's state is settled.
	    VerticalFlowLayout.DoLayout(this);
	    OnBound();
	  }
	  /// <summary>
	  /// TextChanged and KeyUp both call this; repeated calls leave the same state.
	  /// </summary>
	  public void TextBoxURIChanged(){
	    // For example, typing "a" sets URI to "a" and ticks the box, while erasing it sets URI to
	    // null and unticks it.
	    Model.URI = textBoxURI.Text == "" ? null : textBoxURI.Text;
	    checkBox_textBoxURI.Checked = Model.URI != null;
	    SetValidationResult(Model.ValidateURI, labelURIError);
	  }
	  public void TextBoxTypeChanged(){
	    Model.Type = textBoxType.Text == "" ? null : textBoxType.Text;
	    checkBox_textBoxType.Checked = Model.Type != null;
	    SetValidationResult(Model.ValidateType, labelTypeError);
	  }

	  /// <summary>
	  /// Layout is suspended while the controls are created and added, then resumed without an
	  /// immediate layout pass.
	  /// </summary>
	  public void InitializeComponent()
	  {
	    this.checkBox_userControlTransforms = new System.Windows.Forms.CheckBox();
	    this.groupBoxTransforms = new System.Windows.Forms.GroupBox();
	    this.checkBox_textBoxURI = new System.Windows.Forms.CheckBox();
	    this.textBoxURI = new System.Windows.Forms.TextBox();
	    this.labelURIError = new System.Windows.Forms.Label();
	    this.checkBox_textBoxType = new System.Windows.Forms.CheckBox();
	    this.textBoxType = new System.Windows.Forms.TextBox();
	    this.labelTypeError = new System.Windows.Forms.Label();
	    this.SuspendLayout();
	    // 
	    // userControlRetrievalMethodType
	    // 
	    this.Controls.Add(checkBox_userControlTransforms);
	    this.Controls.Add(groupBoxTransforms);
	    this.Controls.Add(checkBox_textBoxURI);
	    this.Controls.Add(textBoxURI);
	    this.Controls.Add(labelURIError);
	    this.Controls.Add(checkBox_textBoxType);
	    this.Controls.Add(textBoxType);
	    this.Controls.Add(labelTypeError);
	    // 
	    // checkBox_userControlTransforms
	    // 
	    this.checkBox_userControlTransforms.Name = "checkBox_userControlTransforms";
	    this.checkBox_userControlTransforms.Location = new System.Drawing.Point(5, 5);
	    this.checkBox_userControlTransforms.Size = new System.Drawing.Size(300, 21);
	    this.checkBox_userControlTransforms.Text = "ds:Transforms";
	    this.checkBox_userControlTransforms.AutoEllipsis = true;
	    this.checkBox_userControlTransforms.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    this.checkBox_userControlTransforms.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    // 
	    // groupBoxTransforms
	    // 
	    this.groupBoxTransforms.Name = "groupBoxTransforms";
	    this.groupBoxTransforms.Location = new System.Drawing.Point(5, 26);
	    this.groupBoxTransforms.Size = new System.Drawing.Size(648, 236);
	    this.groupBoxTransforms.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
	    this.groupBoxTransforms.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    // 
	    // checkBox_textBoxURI
	    // 
	    this.checkBox_textBoxURI.Name = "checkBox_textBoxURI";
	    this.checkBox_textBoxURI.Location = new System.Drawing.Point(5, 26);
	    this.checkBox_textBoxURI.Size = new System.Drawing.Size(150, 21);
	    this.checkBox_textBoxURI.Text = "URI";
	    this.checkBox_textBoxURI.AutoEllipsis = true;
	    this.checkBox_textBoxURI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    this.checkBox_textBoxURI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    // 
	    // textBoxURI
	    // 
	    this.textBoxURI.Name = "textBoxURI";
	    this.textBoxURI.Location = new System.Drawing.Point(155, 26);
	    this.textBoxURI.Size = new System.Drawing.Size(300, 21);
	    this.textBoxURI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    this.textBoxURI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    // 
	    // labelURIError
	    // 
	    this.labelURIError.Name = "labelURIError";
	    this.labelURIError.Location = new System.Drawing.Point(455, 26);
	    this.labelURIError.Size = new System.Drawing.Size(150, 21);
	    this.labelURIError.AutoEllipsis = true;
	    this.labelURIError.ForeColor = System.Drawing.Color.Red;
	    this.labelURIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    this.labelURIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    // 
	    // checkBox_textBoxType
	    // 
	    this.checkBox_textBoxType.Name = "checkBox_textBoxType";
	    this.checkBox_textBoxType.Location = new System.Drawing.Point(5, 47);
	    this.checkBox_textBoxType.Size = new System.Drawing.Size(150, 21);
	    this.checkBox_textBoxType.Text = "Type";
	    this.checkBox_textBoxType.AutoEllipsis = true;
	    this.checkBox_textBoxType.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    this.checkBox_textBoxType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    // 
	    // textBoxType
	    // 
	    this.textBoxType.Name = "textBoxType";
	    this.textBoxType.Location = new System.Drawing.Point(155, 47);
	    this.textBoxType.Size = new System.Drawing.Size(300, 21);
	    this.textBoxType.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    this.textBoxType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    // 
	    // labelTypeError
	    // 
	    this.labelTypeError.Name = "labelTypeError";
	    this.labelTypeError.Location = new System.Drawing.Point(455, 47);
	    this.labelTypeError.Size = new System.Drawing.Size(150, 21);
	    this.labelTypeError.AutoEllipsis = true;
	    this.labelTypeError.ForeColor = System.Drawing.Color.Red;
	    this.labelTypeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    this.labelTypeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    // 
	    // UserControlRetrievalMethodType
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
	    this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	    this.ClientSize = new System.Drawing.Size(610, 73);
	    this.Name = "userControlRetrievalMethodType";
	    this.Text = "userControlRetrievalMethodType";
	    this.ResumeLayout(false);
	  }

	  
	  /// <summary>
	  /// Takes this control's Profile and Ctx at this moment; later changes to either are not
	  /// passed on.
	  /// </summary>
	  public void Init_userControlTransforms()
	  {
	    this.userControlTransforms = new UserControlTransforms();
	    this.userControlTransforms.Profile = this.Profile;
	    this.userControlTransforms.Ctx = this.Ctx;
	    this.groupBoxTransforms.Controls.Add(this.userControlTransforms);
	    this.userControlTransforms.Name = "userControlTransforms";
	    this.userControlTransforms.Location = new System.Drawing.Point(2, 7);
	    this.userControlTransforms.Size = new System.Drawing.Size(644, 227);
	  }

	  public override String ToString()
	  {
	    String[] list = new String[] {
	      this.components + "", 
	      this.checkBox_userControlTransforms + "", 
	      this.groupBoxTransforms + "", 
	      this.checkBox_textBoxURI + "", 
	      this.textBoxURI + "", 
	      this.labelURIError + "", 
	      this.checkBox_textBoxType + "", 
	      this.textBoxType + "", 
	      this.labelTypeError + "", 
	      this.userControlTransforms + "" 
	    };
	    // Joins the string form of each non-null control with ", ".
	    return LinqUtil.Join(list.Where(o => o != ""), ", ");
	  }
	}
}
