/*
 * Edits an LDAP login model with four fields: Path, MemberOf, Username and Password. Each field
 * has a label, a text box and a red error label. BindExact loads the model values into the boxes
 * and wires sync in both directions. Typing writes the text into the model, storing an empty box
 * as null, and then revalidates every field. A model PropertyChanged event pushes the value back
 * into its box and refreshes that field's error. The MemberOf check box tracks whether MemberOf is
 * null.
 */
namespace rensaVik {
  using obvaRel.Controls;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System.Linq;
  using System.Windows.Forms;
  using https___ezprava_net_eZpravaWindowsServiceGui;

  public class UserControlLdapLoginTypeType: obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer components;

    public Label label_textBoxPath;
    public TextBox textBoxPath;
    public Label labelPathError;

    public CheckBox checkBox_textBoxMemberOf;
    public TextBox textBoxMemberOf;
    public Label labelMemberOfError;

    public Label label_textBoxUsername;
    public TextBox textBoxUsername;
    public Label labelUsernameError;

    public Label label_textBoxPassword;
    public TextBox textBoxPassword;
    public Label labelPasswordError;

    /// <summary>
    /// Backing field; assigning Model directly subscribes nothing, so binding goes through Bind or
    /// BindExact.
    /// </summary>
    LdapLoginTypeType Model_;
    public LdapLoginTypeType Model {
      get { return Model_; }
      set { Model_ = value; }
    }
    /// <summary>
    /// Hands the bound model to the base control as the object to validate; null until bound.
    /// </summary>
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
    public UserControlLdapLoginTypeType()
      : base() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      BindExact((LdapLoginTypeType)model);
    }
    public void BindExact(LdapLoginTypeType model) {
      // Rebinding the same instance returns early, so its handlers are not attached a second time.
      if (Model == model) return;
      this.Model = model;
      textBoxPath.Text = Model.Path;
      // TextChanged and KeyUp both call the same handler, so one keystroke can write the model and
      // revalidate twice.
      textBoxPath.TextChanged += (o, e) => TextBoxPathChanged();
      textBoxPath.KeyUp += (o, e) => TextBoxPathChanged();

      textBoxMemberOf.Text = Model.MemberOf;
      // The check box starts checked exactly when MemberOf has a value, and the box is editable
      // only then.
      checkBox_textBoxMemberOf.Checked = textBoxMemberOf.Enabled = Model.MemberOf != null;
      textBoxMemberOf.TextChanged += (o, e) => TextBoxMemberOfChanged();
      textBoxMemberOf.KeyUp += (o, e) => TextBoxMemberOfChanged();
      // Unchecking sets MemberOf to null while the box keeps its text; checking again copies that
      // text back into the model and focuses the box. The error label is visible only while
      // checked.
      checkBox_textBoxMemberOf.CheckedChanged += (e, o) => {
        labelMemberOfError.Visible = textBoxMemberOf.Enabled = checkBox_textBoxMemberOf.Checked;
        if (checkBox_textBoxMemberOf.Checked) {
          Model.MemberOf = textBoxMemberOf.Text;
          textBoxMemberOf.Select();
        } else
          Model.MemberOf = null;
      };
      checkBox_textBoxMemberOf.Checked = textBoxMemberOf.Enabled = Model.MemberOf != null;

      textBoxUsername.Text = Model.Username;
      textBoxUsername.TextChanged += (o, e) => TextBoxUsernameChanged();
      textBoxUsername.KeyUp += (o, e) => TextBoxUsernameChanged();

      textBoxPassword.Text = Model.Password;
      textBoxPassword.TextChanged += (o, e) => TextBoxPasswordChanged();
      textBoxPassword.KeyUp += (o, e) => TextBoxPasswordChanged();

      // Only these four property names are handled. Writing into a box here raises TextChanged,
      // which runs the matching Changed method and writes the model again.
      Model.PropertyChanged += (o, e) => {
        switch (e.PropertyName) {
          case "Path":
            textBoxPath.Text = Model.Path;//Automatism: OnPropertyChanged und so
            SetValidationResult(Model.ValidatePath, labelPathError);
            break;
          case "MemberOf":
            textBoxMemberOf.Text = Model.MemberOf;//Automatism: OnPropertyChanged und so
            SetValidationResult(Model.ValidateMemberOf, labelMemberOfError);
            break;
          case "Username":
            textBoxUsername.Text = Model.Username;//Automatism: OnPropertyChanged und so
            SetValidationResult(Model.ValidateUsername, labelUsernameError);
            break;
          case "Password":
            textBoxPassword.Text = Model.Password;//Automatism: OnPropertyChanged und so
            SetValidationResult(Model.ValidatePassword, labelPasswordError);
            break;
        }
      };
      VerticalFlowLayout.DoLayout(this);
      // Runs after all handlers are attached, so every error label reflects the bound model before
      // OnBound.
      RevalidateAll();
      OnBound();
    }

    /// <summary>
    /// Refreshes all four error labels; call only after binding, since Model is dereferenced.
    /// </summary>
    public void RevalidateAll() {
      SetValidationResult(Model.ValidatePath, labelPathError);
      SetValidationResult(Model.ValidateMemberOf, labelMemberOfError);
      SetValidationResult(Model.ValidateUsername, labelUsernameError);
      SetValidationResult(Model.ValidatePassword, labelPasswordError);
    }
    public void TextBoxPathChanged() {
      // An empty box is stored as null, so Path never holds ""; the other fields use the same
      // mapping.
      Model.Path = textBoxPath.Text == "" ? null : textBoxPath.Text;
      RevalidateAll();
    }
    public void TextBoxMemberOfChanged() {
      Model.MemberOf = textBoxMemberOf.Text == "" ? null : textBoxMemberOf.Text;
      // Clearing "CN=x" to "" sets MemberOf to null and unchecks the box. Its CheckedChanged
      // handler then disables the text box and hides the error label.
      checkBox_textBoxMemberOf.Checked = Model.MemberOf != null;
      RevalidateAll();
    }
    public void TextBoxUsernameChanged() {
      Model.Username = textBoxUsername.Text == "" ? null : textBoxUsername.Text;
      RevalidateAll();
    }
    public void TextBoxPasswordChanged() {
      Model.Password = textBoxPassword.Text == "" ? null : textBoxPassword.Text;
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
      checkBox_textBoxMemberOf = new CheckBox();
      textBoxMemberOf = new TextBox();
      labelMemberOfError = new Label();
      label_textBoxUsername = new Label();
      textBoxUsername = new TextBox();
      labelUsernameError = new Label();
      label_textBoxPassword = new Label();
      textBoxPassword = new TextBox();
      labelPasswordError = new Label();
      SuspendLayout();

      // UserControlLdapLoginTypeType
      Controls.Add(label_textBoxPath);
      Controls.Add(textBoxPath);
      Controls.Add(labelPathError);
      Controls.Add(checkBox_textBoxMemberOf);
      Controls.Add(textBoxMemberOf);
      Controls.Add(labelMemberOfError);
      Controls.Add(label_textBoxUsername);
      Controls.Add(textBoxUsername);
      Controls.Add(labelUsernameError);
      Controls.Add(label_textBoxPassword);
      Controls.Add(textBoxPassword);
      Controls.Add(labelPasswordError);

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
      // 
      // checkBox_textBoxMemberOf
      // 
      checkBox_textBoxMemberOf.Name = "checkBox_textBoxMemberOf";
      checkBox_textBoxMemberOf.Location = new System.Drawing.Point(5,85);
      checkBox_textBoxMemberOf.Size = new System.Drawing.Size(200,21);
      checkBox_textBoxMemberOf.Text = "MemberOf";
      checkBox_textBoxMemberOf.AutoEllipsis = true;
      checkBox_textBoxMemberOf.SetToolTip("Např. CN=ADMIN,OU=abc,DC=domena,DC=example");
      checkBox_textBoxMemberOf.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_textBoxMemberOf.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxMemberOf
      // 
      textBoxMemberOf.Name = "textBoxMemberOf";
      textBoxMemberOf.Location = new System.Drawing.Point(205,85);
      textBoxMemberOf.Size = new System.Drawing.Size(400,80);
      textBoxMemberOf.Multiline = true;
      textBoxMemberOf.ScrollBars = ScrollBars.Both;
      textBoxMemberOf.SetToolTip("Např. CN=ADMIN,OU=abc,DC=domena,DC=example");
      textBoxMemberOf.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxMemberOf.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelMemberOfError
      // 
      labelMemberOfError.Name = "labelMemberOfError";
      labelMemberOfError.Location = new System.Drawing.Point(605,85);
      labelMemberOfError.Size = new System.Drawing.Size(150,21);
      labelMemberOfError.AutoEllipsis = true;
      labelMemberOfError.ForeColor = System.Drawing.Color.Red;
      labelMemberOfError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelMemberOfError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // label_textBoxUsername
      // 
      label_textBoxUsername.Name = "label_textBoxUsername";
      label_textBoxUsername.Location = new System.Drawing.Point(5,165);
      label_textBoxUsername.Size = new System.Drawing.Size(200,21);
      label_textBoxUsername.Text = "Uživatelské jméno";
      label_textBoxUsername.AutoEllipsis = true;
      label_textBoxUsername.SetToolTip("Zadejte název účtu. Bude otestováno zda má účet přístup na LDAP server a splňuje výraz MemberOf.");
      label_textBoxUsername.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      label_textBoxUsername.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxUsername
      // 
      textBoxUsername.Name = "textBoxUsername";
      textBoxUsername.Location = new System.Drawing.Point(205,165);
      textBoxUsername.Size = new System.Drawing.Size(300,21);
      textBoxUsername.SetToolTip("Zadejte název účtu. Bude otestováno zda má účet přístup na LDAP server a splňuje výraz MemberOf.");
      textBoxUsername.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxUsername.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelUsernameError
      // 
      labelUsernameError.Name = "labelUsernameError";
      labelUsernameError.Location = new System.Drawing.Point(505,165);
      labelUsernameError.Size = new System.Drawing.Size(150,21);
      labelUsernameError.AutoEllipsis = true;
      labelUsernameError.ForeColor = System.Drawing.Color.Red;
      labelUsernameError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelUsernameError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // label_textBoxPassword
      // 
      label_textBoxPassword.Name = "label_textBoxPassword";
      label_textBoxPassword.Location = new System.Drawing.Point(5,186);
      label_textBoxPassword.Size = new System.Drawing.Size(200,21);
      label_textBoxPassword.Text = "Heslo";
      label_textBoxPassword.AutoEllipsis = true;
      label_textBoxPassword.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      label_textBoxPassword.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxPassword
      // 
      textBoxPassword.Name = "textBoxPassword";
      textBoxPassword.Location = new System.Drawing.Point(205,186);
      textBoxPassword.Size = new System.Drawing.Size(300,21);
      textBoxPassword.UseSystemPasswordChar = true;
      textBoxPassword.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxPassword.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelPasswordError
      // 
      labelPasswordError.Name = "labelPasswordError";
      labelPasswordError.Location = new System.Drawing.Point(505,186);
      labelPasswordError.Size = new System.Drawing.Size(150,21);
      labelPasswordError.AutoEllipsis = true;
      labelPasswordError.ForeColor = System.Drawing.Color.Red;
      labelPasswordError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelPasswordError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new System.Windows.Forms.Padding(5,5,5,5);
      Margin = new System.Windows.Forms.Padding(0,0,0,0);
      ClientSize = new System.Drawing.Size(760,212);
      Name = "userControlLdapLoginTypeType";
      Text = "userControlLdapLoginTypeType";
      ResumeLayout(false);

    }
    #endregion
    /// <summary>
    /// Joins the string forms of the child controls with ", ". A null member such as an unset
    /// components becomes "" through concatenation and is filtered out.
    /// </summary>
    public override string ToString() {
      return new[] {
        components + "",
        label_textBoxPath + "",
        textBoxPath + "",
        labelPathError + "",
        checkBox_textBoxMemberOf + "",
        textBoxMemberOf + "",
        labelMemberOfError + "",
        label_textBoxUsername + "",
        textBoxUsername + "",
        labelUsernameError + "",
        label_textBoxPassword + "",
        textBoxPassword + "",
        labelPasswordError + "",
      }.Where(o => o != "").Join(", ");
    }
  }
}
