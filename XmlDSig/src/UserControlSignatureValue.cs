/*
 * A WinForms editor for a SignatureValue model's optional Id and its Value. BindExact loads the
 * model into the controls with the loading flag set and attaches the change handlers only on the
 * first bind. Those handlers then write each edit back into whichever model is currently bound and
 * refresh the red error label next to the field.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig {
  public class UserControlSignatureValue
    : UserControlBaseWithCtx<Ctx> {
    public IContainer components;
    public CheckBox checkBox_textBoxId;
    public TextBox textBoxId;
    public Label labelIdError;

    public Label label_filePickerValue;
    public FilePicker filePickerValue;
    public Label labelValueError;

    private SignatureValue model;
    /// <summary>
    /// Set after the first bind, so later binds to another model reuse the same handlers, which
    /// read Model when each event fires.
    /// </summary>
    private bool handlersAttached;
    private bool loading;
    public SignatureValue Model {
      get => model;
    set => model = value;
    }

    /// <summary>
    /// Returns null until the first bind.
    /// </summary>
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }

    private ValidationProfile profile;
    public override ValidationProfile Profile {
      get => profile;
    set => profile = value;
    }

    public UserControlSignatureValue() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      // A model of any other type throws InvalidCastException here.
      BindExact((SignatureValue) model);
    }

    public void BindExact(SignatureValue model) {
      // Rebinding the same model returns early, so no second set of handlers is attached.
      if (Model == model) return;
      Model = model;
      loading = true;

      SetValidationResult(this.Model.ValidateId, labelIdError);
      textBoxId.Text = Model.Id;
      checkBox_textBoxId.Checked = !(Model.Id == null);
      textBoxId.Enabled = !(Model.Id == null);
      // Handlers are attached once and ignore changes made while loading, so loading the model's
      // values never writes back into the model.
      if (!handlersAttached) textBoxId.TextChanged += (o, e) => TextBoxIdChanged();
      if (!handlersAttached) textBoxId.KeyUp += (o, e) => TextBoxIdChanged();
      if (!handlersAttached) checkBox_textBoxId.CheckedChanged += (e, o) => {
        if (loading) return;
        // Checking the box copies the current text, so an empty box gives an Id of "" rather than
        // null.
        if (checkBox_textBoxId.Checked) Model.Id = textBoxId.Text;
        else Model.Id = null;
        // The error label is hidden while the Id is switched off.
        labelIdError.Visible =
        textBoxId.Enabled = checkBox_textBoxId.Checked;
      };
      // The loading flag is still set here, so the CheckedChanged handler ignores this assignment.
      textBoxId.Enabled = checkBox_textBoxId.Checked = !(Model.Id == null);

      // Value
      SetValidationResult(Model.Validate_Value, labelValueError);
      filePickerValue.Value = Model.Value;
      if (!handlersAttached) filePickerValue.ValueChanged += (o, e) => FilePickerValueChanged();
      handlersAttached = true;
      loading = false;

      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    public void TextBoxIdChanged() {
      if (loading) return;
      // An empty box stores null, which unchecks the checkbox and so disables the text box.
      Model.Id = textBoxId.Text == "" ? null : textBoxId.Text;
      // Outside loading, a change here fires CheckedChanged, which writes the text back: an empty
      // box gives null again and other text gives the same Id.
      checkBox_textBoxId.Checked = !(Model.Id == null);
      SetValidationResult(this.Model.ValidateId, labelIdError);
    }

    public void FilePickerValueChanged() {
      if (loading) return;
      Model.Value = filePickerValue.Value;
      SetValidationResult(Model.Validate_Value, labelValueError);
    }

    /// <summary>
    /// Lays out two rows at y 5 and 26, with caption, editor and error label at x 5, 155 and 455.
    /// </summary>
    public void InitializeComponent() {
      checkBox_textBoxId = new CheckBox();
      textBoxId = new TextBox();
      labelIdError = new Label();
      label_filePickerValue = new Label();
      filePickerValue = new FilePicker();
      labelValueError = new Label();

      SuspendLayout();
      Controls.Add(this.checkBox_textBoxId);
      Controls.Add(this.textBoxId);
      Controls.Add(this.labelIdError);
      Controls.Add(this.label_filePickerValue);
      Controls.Add(this.filePickerValue);
      Controls.Add(this.labelValueError);
      checkBox_textBoxId.Name = "checkBox_textBoxId";
      checkBox_textBoxId.Location = new System.Drawing.Point(5, 5);
      checkBox_textBoxId.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxId.Text = "Id";
      checkBox_textBoxId.AutoEllipsis = true;
      checkBox_textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      textBoxId.Name = "textBoxId";
      textBoxId.Location = new System.Drawing.Point(155, 5);
      textBoxId.Size = new System.Drawing.Size(300, 21);
      textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      labelIdError.Name = "labelIdError";
      labelIdError.Location = new System.Drawing.Point(455, 5);
      labelIdError.Size = new System.Drawing.Size(150, 21);
      labelIdError.AutoEllipsis = true;
      labelIdError.ForeColor = System.Drawing.Color.Red;
      labelIdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelIdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      label_filePickerValue.Name = "label_filePickerValue";
      label_filePickerValue.Location = new System.Drawing.Point(5, 26);
      label_filePickerValue.Size = new System.Drawing.Size(150, 21);
      label_filePickerValue.Text = "Value";
      label_filePickerValue.AutoEllipsis = true;
      label_filePickerValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      label_filePickerValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      filePickerValue.Name = "filePickerValue";
      filePickerValue.Location = new System.Drawing.Point(155, 26);
      filePickerValue.Size = new System.Drawing.Size(300, 21);
      filePickerValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      filePickerValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      labelValueError.Name = "labelValueError";
      labelValueError.Location = new System.Drawing.Point(455, 26);
      labelValueError.Size = new System.Drawing.Size(150, 21);
      labelValueError.AutoEllipsis = true;
      labelValueError.ForeColor = System.Drawing.Color.Red;
      labelValueError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelValueError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      ClientSize = new System.Drawing.Size(610, 52);
      Name = "userControlSignatureValue";
      Text = "userControlSignatureValue";
      ResumeLayout(false);
    }

    public override string ToString() {
      // A null member concatenated with "" becomes an empty string, and the filter below drops it.
      return (new[] {
        components + "", labelIdError + "", label_filePickerValue + "", filePickerValue + "", labelValueError + "",
      }).Where(o => o != "").Join(", ");
    }
  } // UserControlSignatureValue
} // XmlDSig
