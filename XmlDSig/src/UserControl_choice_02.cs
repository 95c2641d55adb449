/*
 * Edits the choice part of an XML signature KeyValue, where one of DSAKeyValue, RSAKeyValue or any
 * is set, by showing one radio button and one group box per variant. BindExact checks the radio
 * button for each non-null model field and creates the nested editor for each filled variant when
 * it is first needed. Checking a radio button runs two handlers in the order they were attached.
 * First the lambda from BindExact shows the box and fills the model field through Ctx, then the
 * matching CheckedChanged method enables that editor and clears the other two fields. Nested
 * editors are created by the Init_ methods and take this control's Profile and Ctx.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig {
  /// <summary>
  /// Uživatelský prvek pro vybrání jektoré varianty ze sekvence nebo výběru, a editace vybraného.
  /// </summary>
  public class UserControl_choice_02 : UserControlBaseWithCtx<XmlDSig.Ctx> {
    #region Properties

    #region Model
    public
    new // neřeším varování
    http___www_w3_org_2000_09_xmldsig_.KeyValueType.__choiceType_0 Model { get; set; }

    /// <summary>
    /// Validation runs on the bound choice object itself, so it is null until a model is bound.
    /// </summary>
    public override IValidatable Validatable {
      get { return Model; }
    }

    public override ValidationProfile Profile { get; set; }
    #endregion

    #region userControl
    /// <summary>
    /// Each nested editor stays null until its variant is present in a bound model or chosen by the
    /// user, and is then created by its Init_ method.
    /// </summary>
    public UserControlDSAKeyValue userControlDSAKeyValue;
    public UserControlRSAKeyValue userControlRSAKeyValue;
    public UserControlAny userControlAny;
    #endregion
    #endregion

    public UserControl_choice_02() {
      InitializeComponent();
    }

    /// <summary>
    /// Svaže objekt s prvkem.
    /// </summary>
    /// <param name="model">Svazovaný objekt.</param>
    public override void Bind(IValidatable model) {
      // The explicit cast throws InvalidCastException when the object is not this choice type.
      BindExact((http___www_w3_org_2000_09_xmldsig_.KeyValueType.__choiceType_0) model);
    }

    /// <summary>
    /// Svaže objekt s prvkem.
    /// </summary>
    /// <param name="model">Svazovaný objekt.</param>
    public void BindExact(http___www_w3_org_2000_09_xmldsig_.KeyValueType.__choiceType_0 model) {
      // Rebinding the same instance returns at once, so its radio buttons and handlers are not set
      // up again.
      if (Model == model) return;
      Model = model;

      if (Model.DSAKeyValue != null)
      {
        if (userControlDSAKeyValue == null) Init_userControlDSAKeyValue();
        userControlDSAKeyValue.BindExact(Model.DSAKeyValue);
      }

      // Box visibility and radio state follow whether the field is filled; this assignment happens
      // before the handler below is attached, so that handler does not react to it.
      groupBoxDSAKeyValue.Visible =
      radioButton_userControlDSAKeyValue.Checked = (Model.DSAKeyValue != null);
      // Checking shows the box and creates the editor if needed, and when the field is still empty
      // it hands the editor's model to the context setter before binding the editor to the field.
      // Unchecking drops the field from the model and hides the box.
      radioButton_userControlDSAKeyValue.CheckedChanged += (o, e) =>
      {
        if (radioButton_userControlDSAKeyValue.Checked)
        {
          groupBoxDSAKeyValue.Visible = true;
          if (userControlDSAKeyValue == null)
            Init_userControlDSAKeyValue();
          if (Model.DSAKeyValue == null) Ctx.KeyValueType_DSAKeyValue_Set(Model, userControlDSAKeyValue.Model);
          userControlDSAKeyValue.BindExact(Model.DSAKeyValue);
        }
        else {
          Model.DSAKeyValue = null;
          groupBoxDSAKeyValue.Visible = false;
        }
        VerticalFlowLayout.DoLayout(this);
      };
      // RSAKeyValue and any follow the same pattern as DSAKeyValue above.
      if (Model.RSAKeyValue != null)
      {
        if (userControlRSAKeyValue == null) Init_userControlRSAKeyValue();
        userControlRSAKeyValue.BindExact(Model.RSAKeyValue);
      }

      groupBoxRSAKeyValue.Visible =
      radioButton_userControlRSAKeyValue.Checked = (Model.RSAKeyValue != null);
      radioButton_userControlRSAKeyValue.CheckedChanged += (o, e) =>
      {
        if (radioButton_userControlRSAKeyValue.Checked)
        {
          groupBoxRSAKeyValue.Visible = true;
          if (userControlRSAKeyValue == null)
            Init_userControlRSAKeyValue();
          if (Model.RSAKeyValue == null) Ctx.KeyValueType_RSAKeyValue_Set(Model, userControlRSAKeyValue.Model);
          userControlRSAKeyValue.BindExact(Model.RSAKeyValue);
        }
        else {
          Model.RSAKeyValue = null;
          groupBoxRSAKeyValue.Visible = false;
        }
        VerticalFlowLayout.DoLayout(this);
      };
      if (Model.any != null)
      {
        if (userControlAny == null) Init_userControlAny();
        userControlAny.BindExact(Model.any);
      }

      groupBoxAny.Visible =
      radioButton_userControlAny.Checked = (Model.any != null);
      radioButton_userControlAny.CheckedChanged += (o, e) =>
      {
        if (radioButton_userControlAny.Checked)
        {
          groupBoxAny.Visible = true;
          if (userControlAny == null)
            Init_userControlAny();
          if (Model.any == null) Ctx.KeyValueType_any_Set(Model, userControlAny.Model);
          userControlAny.BindExact(Model.any);
        }
        else {
          Model.any = null;
          groupBoxAny.Visible = false;
        }
        VerticalFlowLayout.DoLayout(this);
      };
      // These are attached after the lambdas, so on a change they run second. All three radio
      // buttons share this control as parent, so checking one unchecks the others and the handlers
      // of each changed button fire.
      radioButton_userControlDSAKeyValue.CheckedChanged += (o, e) => RadioButton_userControlDSAKeyValueCheckedChanged();
      radioButton_userControlRSAKeyValue.CheckedChanged += (o, e) => RadioButton_userControlRSAKeyValueCheckedChanged();
      radioButton_userControlAny.CheckedChanged += (o, e) => RadioButton_userControlAnyCheckedChanged();

      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    /// <summary>
    /// Mirrors the radio state on the DSA editor. When checked, it makes the DSA field current,
    /// disables the other editors and clears their fields, so only one variant stays set in the
    /// model.
    /// </summary>
    public void RadioButton_userControlDSAKeyValueCheckedChanged() {
      userControlDSAKeyValue.Enabled =
      userControlDSAKeyValue.Visible = radioButton_userControlDSAKeyValue.Checked;
      if (radioButton_userControlDSAKeyValue.Checked) {
        // A freshly created editor is bound to the existing field, while an existing one pushes
        // its own model through the context setter instead.
        if (userControlDSAKeyValue == null)
        {
          Init_userControlDSAKeyValue();
          userControlDSAKeyValue.BindExact(Model.DSAKeyValue);
        }
        else
          Ctx.KeyValueType_DSAKeyValue_Set(Model, userControlDSAKeyValue.Model);

        if (userControlRSAKeyValue != null) userControlRSAKeyValue.Enabled = false;
        if (userControlAny != null) userControlAny.Enabled = false;

        Model.RSAKeyValue = null;
        Model.any = null;
      }
    }
    /// <summary>
    /// Same steps as the DSA method, applied to RSAKeyValue.
    /// </summary>
    public void RadioButton_userControlRSAKeyValueCheckedChanged() {
      userControlRSAKeyValue.Enabled =
      userControlRSAKeyValue.Visible = radioButton_userControlRSAKeyValue.Checked;
      if (radioButton_userControlRSAKeyValue.Checked) {
        if (userControlRSAKeyValue == null)
        {
          Init_userControlRSAKeyValue();
          userControlRSAKeyValue.BindExact(Model.RSAKeyValue);
        }
        else
          Ctx.KeyValueType_RSAKeyValue_Set(Model, userControlRSAKeyValue.Model);

        if (userControlDSAKeyValue != null) userControlDSAKeyValue.Enabled = false;
        if (userControlAny != null) userControlAny.Enabled = false;

        Model.DSAKeyValue = null;
        Model.any = null;
      }
    }
    /// <summary>
    /// Same steps as the DSA method, applied to any.
    /// </summary>
    public void RadioButton_userControlAnyCheckedChanged() {
      userControlAny.Enabled =
      userControlAny.Visible = radioButton_userControlAny.Checked;
      if (radioButton_userControlAny.Checked) {
        if (userControlAny == null)
        {
          Init_userControlAny();
          userControlAny.BindExact(Model.any);
        }
        else
          Ctx.KeyValueType_any_Set(Model, userControlAny.Model);

        if (userControlDSAKeyValue != null) userControlDSAKeyValue.Enabled = false;
        if (userControlRSAKeyValue != null) userControlRSAKeyValue.Enabled = false;

        Model.DSAKeyValue = null;
        Model.RSAKeyValue = null;
      }
    }
    #region InitializeComponent
    public System.ComponentModel.IContainer components;
    public RadioButton radioButton_userControlDSAKeyValue;
    public GroupBox groupBoxDSAKeyValue;
    public RadioButton radioButton_userControlRSAKeyValue;
    public GroupBox groupBoxRSAKeyValue;
    public RadioButton radioButton_userControlAny;
    public GroupBox groupBoxAny;

    /// <summary>
    /// The radio buttons sit directly in this control's Controls, which makes them one exclusive
    /// group; SuspendLayout and ResumeLayout(false) keep layout from running while the children are
    /// positioned.
    /// </summary>
    public void InitializeComponent() {
      radioButton_userControlDSAKeyValue = new RadioButton();
      groupBoxDSAKeyValue = new GroupBox();
      radioButton_userControlRSAKeyValue = new RadioButton();
      groupBoxRSAKeyValue = new GroupBox();
      radioButton_userControlAny = new RadioButton();
      groupBoxAny = new GroupBox();
      SuspendLayout();
      Controls.Add(radioButton_userControlDSAKeyValue);
      Controls.Add(groupBoxDSAKeyValue);
      Controls.Add(radioButton_userControlRSAKeyValue);
      Controls.Add(groupBoxRSAKeyValue);
      Controls.Add(radioButton_userControlAny);
      Controls.Add(groupBoxAny);
      radioButton_userControlDSAKeyValue.Name = "radioButton_userControlDSAKeyValue";
      radioButton_userControlDSAKeyValue.Location = new Point(5, 5);
      radioButton_userControlDSAKeyValue.Size = new Size(150, 21);
      radioButton_userControlDSAKeyValue.Text = "ds:DSAKeyValue";
      radioButton_userControlDSAKeyValue.AutoEllipsis = true;
      radioButton_userControlDSAKeyValue.Padding = new Padding(0, 0, 0, 0);
      radioButton_userControlDSAKeyValue.Margin = new Padding(0, 0, 0, 0);
      groupBoxDSAKeyValue.Name = "groupBoxDSAKeyValue";
      groupBoxDSAKeyValue.Location = new Point(5, 26);
      groupBoxDSAKeyValue.Size = new Size(614, 124);
      groupBoxDSAKeyValue.Padding = new Padding(2, 2, 2, 2);
      groupBoxDSAKeyValue.Margin = new Padding(0, 0, 0, 0);
      radioButton_userControlRSAKeyValue.Name = "radioButton_userControlRSAKeyValue";
      radioButton_userControlRSAKeyValue.Location = new Point(5, 26);
      radioButton_userControlRSAKeyValue.Size = new Size(150, 21);
      radioButton_userControlRSAKeyValue.Text = "ds:RSAKeyValue";
      radioButton_userControlRSAKeyValue.AutoEllipsis = true;
      radioButton_userControlRSAKeyValue.Padding = new Padding(0, 0, 0, 0);
      radioButton_userControlRSAKeyValue.Margin = new Padding(0, 0, 0, 0);
      groupBoxRSAKeyValue.Name = "groupBoxRSAKeyValue";
      groupBoxRSAKeyValue.Location = new Point(5, 47);
      groupBoxRSAKeyValue.Size = new Size(614, 61);
      groupBoxRSAKeyValue.Padding = new Padding(2, 2, 2, 2);
      groupBoxRSAKeyValue.Margin = new Padding(0, 0, 0, 0);
      radioButton_userControlAny.Name = "radioButton_userControlAny";
      radioButton_userControlAny.Location = new Point(5, 47);
      radioButton_userControlAny.Size = new Size(150, 21);
      radioButton_userControlAny.Text = "any";
      radioButton_userControlAny.AutoEllipsis = true;
      radioButton_userControlAny.Padding = new Padding(0, 0, 0, 0);
      radioButton_userControlAny.Margin = new Padding(0, 0, 0, 0);
      groupBoxAny.Name = "groupBoxAny";
      groupBoxAny.Location = new Point(5, 68);
      groupBoxAny.Size = new Size(104, 30);
      groupBoxAny.Padding = new Padding(2, 2, 2, 2);
      groupBoxAny.Margin = new Padding(0, 0, 0, 0);
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(160, 73);
      Name = "userControl_choice_02";
      Text = "userControl_choice_02";
      ResumeLayout(false);
    }
    #endregion

    #region Init_UserControl
    /// <summary>
    /// The editor sits at (2, 7) in its group box, leaving 2 pixels on each side and below: 2 + 610
    /// + 2 = 614 is the box width and 7 + 115 + 2 = 124 its height. Profile and Ctx are copied at
    /// creation, so later changes here do not reach an existing editor.
    /// </summary>
    public void Init_userControlDSAKeyValue() {
      userControlDSAKeyValue = new UserControlDSAKeyValue { Profile = Profile, Ctx = Ctx };
      groupBoxDSAKeyValue.Controls.Add(userControlDSAKeyValue);
      userControlDSAKeyValue.Name = "userControlDSAKeyValue";
      userControlDSAKeyValue.Location = new Point(2, 7);
      userControlDSAKeyValue.Size = new Size(610, 115);
    }
    /// <summary>
    /// Same margins as the DSA editor: 7 + 52 + 2 = 61, the height of the RSA box.
    /// </summary>
    public void Init_userControlRSAKeyValue() {
      userControlRSAKeyValue = new UserControlRSAKeyValue { Profile = Profile, Ctx = Ctx };
      groupBoxRSAKeyValue.Controls.Add(userControlRSAKeyValue);
      userControlRSAKeyValue.Name = "userControlRSAKeyValue";
      userControlRSAKeyValue.Location = new Point(2, 7);
      userControlRSAKeyValue.Size = new Size(610, 52);
    }
    /// <summary>
    /// Here 2 + 100 + 2 = 104 and 7 + 21 + 2 = 30 give the size of the any box.
    /// </summary>
    public void Init_userControlAny() {
      userControlAny = new UserControlAny { Profile = Profile, Ctx = Ctx };
      groupBoxAny.Controls.Add(userControlAny);
      userControlAny.Name = "userControlAny";
      userControlAny.Location = new Point(2, 7);
      userControlAny.Size = new Size(100, 21);
    }
    #endregion

    /// <summary>
    /// Vrací proměnnou jako text.
    /// </summary>
    public override string ToString() {
      // string.Concat of a null object yields an empty string, so null members such as editors not
      // yet created are filtered out before the rest are joined with commas.
      return LinqUtil.Join(new[] { string.Concat(components), string.Concat(radioButton_userControlDSAKeyValue), string.Concat(groupBoxDSAKeyValue), string.Concat(radioButton_userControlRSAKeyValue), string.Concat(groupBoxRSAKeyValue), string.Concat(radioButton_userControlAny), string.Concat(groupBoxAny), string.Concat(userControlDSAKeyValue), string.Concat(userControlRSAKeyValue), string.Concat(userControlAny)}.Where(o => o != ""), ", ");
    }
  }
}
