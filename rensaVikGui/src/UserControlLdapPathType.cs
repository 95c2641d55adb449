/*
 * Edits the single Path field of an LDAP path model with a label, a multiline text box and a red
 * error label. BindExact fills the box from the model and writes typed text back, storing an empty
 * box as null, then revalidates. A Path PropertyChanged event pushes the model value back into the
 * box and refreshes its error label.
 */
namespace rensaVik {
  using obvaRel.Controls;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System.Linq;
  using System.Windows.Forms;
  using https___ezprava_net_eZpravaWindowsServiceGui;

  public class UserControlLdapPathType: obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer components;

    public Label label_textBoxPath;
    public TextBox textBoxPath;
    public Label labelPathError;

    LdapPathType Model_;
    public LdapPathType Model {
      get { return Model_; }
      set { Model_ = value; }
    }
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }
    ValidationProfile Profile_;
    public override ValidationProfile Profile {
      get { return Profile_; }
      set { Profile_ = value; }
    }
    public UserControlLdapPathType()
      : base() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      BindExact((LdapPathType)model);
    }
    public void BindExact(LdapPathType model) {
      // Rebinding the same instance returns early, so its handlers are not attached twice.
      if (Model == model) return;
      this.Model = model;
      textBoxPath.Text = Model.Path;
      textBoxPath.TextChanged += (o, e) => TextBoxPathChanged();
      textBoxPath.KeyUp += (o, e) => TextBoxPathChanged();

      Model.PropertyChanged += (o, e) => {
        switch (e.PropertyName) {
          case "Path":
            // Assigning Text raises TextChanged, which calls TextBoxPathChanged and writes the
            // model again.
            textBoxPath.Text = Model.Path;//Automatism: OnPropertyChanged und so
            SetValidationResult(Model.ValidatePath, labelPathError);
            break;
        }
      };
      VerticalFlowLayout.DoLayout(this);
      RevalidateAll();
      OnBound();
    }

    public void RevalidateAll() {
      // Needs a bound Model, since it is dereferenced here.
      SetValidationResult(Model.ValidatePath, labelPathError);
    }
    public void TextBoxPathChanged() {
      // Empty text maps to null, so clearing the box leaves Path null rather than "".
      Model.Path = textBoxPath.Text == "" ? null : textBoxPath.Text;
      RevalidateAll();
    }
    #region Windows Form Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent() {
      label_textBoxPath = new Label();
      textBoxPath = new TextBox();
      labelPathError = new Label();
      SuspendLayout();

      // UserControlLdapPathType
      Controls.Add(label_textBoxPath);
      Controls.Add(textBoxPath);
      Controls.Add(labelPathError);

      // 
      // label_textBoxPath
      // 
      label_textBoxPath.Name = "label_textBoxPath";
      label_textBoxPath.Location = new System.Drawing.Point(5,5);
      label_textBoxPath.Size = new System.Drawing.Size(200,21);
      label_textBoxPath.Text = "Path";
      label_textBoxPath.AutoEllipsis = true;
      label_textBoxPath.SetToolTip("Např. LDAP://abc.domena.example:389/DC=domena,DC=example");
      label_textBoxPath.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      label_textBoxPath.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxPath
      // 
      textBoxPath.Name = "textBoxPath";
      textBoxPath.Location = new System.Drawing.Point(205,5);
      textBoxPath.Size = new System.Drawing.Size(400,80);
      textBoxPath.Multiline = true;
      textBoxPath.ScrollBars = ScrollBars.Both;
      textBoxPath.SetToolTip("Např. LDAP://abc.domena.example:389/DC=domena,DC=example");
      textBoxPath.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxPath.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelPathError
      // 
      labelPathError.Name = "labelPathError";
      labelPathError.Location = new System.Drawing.Point(605,5);
      labelPathError.Size = new System.Drawing.Size(150,21);
      labelPathError.AutoEllipsis = true;
      labelPathError.ForeColor = System.Drawing.Color.Red;
      labelPathError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelPathError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new System.Windows.Forms.Padding(5,5,5,5);
      Margin = new System.Windows.Forms.Padding(0,0,0,0);
      ClientSize = new System.Drawing.Size(760,90);
      Name = "userControlLdapPathType";
      Text = "userControlLdapPathType";
      ResumeLayout(false);

    }
    #endregion
    /// <summary>
    /// Null members such as an unset components turn into "" and are skipped before joining with ",
    /// ".
    /// </summary>
    public override string ToString() {
      return new[] {
        components + "",
        label_textBoxPath + "",
        textBoxPath + "",
        labelPathError + "",
      }.Where(o => o != "").Join(", ");
    }
  }
}
