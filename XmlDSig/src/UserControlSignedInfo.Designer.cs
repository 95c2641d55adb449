using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using Reference = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference;

namespace XmlDSig {
  public class UserControlSignedInfo : UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    public IContainer components = null;
    public UserControlCanonicalizationMethod userControlCanonicalizationMethod;
    public GroupBox groupBoxCanonicalizationMethod;
    public UserControlSignatureMethod userControlSignatureMethod;
    public GroupBox groupBoxSignatureMethod;
    public DataGridViewEx dataGridViewExReference;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTransforms;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDigestMethod;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDigestValue;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnId;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnURI;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnType;
    public GroupBox groupBoxReference;
    public Button button;
    public Button button2;
    public Button button3;
    public CheckBox checkBox_textBoxId;
    public TextBox textBoxId;
    public Label labelIdError;
    public static Action<SignedInfoType> ReferenceAdd { get; set; }
    public static Func<SignedInfoType, Reference, Task<bool>> ReferenceRemove { get; set; }

    public SignedInfo Model { get; set; }
    ValidationProfile profile;
    bool handlersAdded;

    public override IValidatable Validatable => Model;
    public override ValidationProfile Profile { get => profile; set => profile = value; }

    public UserControlSignedInfo () {
      InitializeComponent ();
    }

    public override void Bind (IValidatable model) {
      BindExact ((SignedInfo) model);
    }

    public void BindExact (SignedInfo model) {
      if (Model == model) return;
      Model = model;

      if (!handlersAdded) {
      button.Click += (o, e) => {
        if (ReferenceAdd != null)
          ReferenceAdd (Model);
        else {
          var c = new UserControlReference {
            Profile = Profile,
            Ctx = Ctx
          };
          c.BindExact (new Reference { __Parent = Model });
          var f = new FormDialog (c) { Text = "ds:Reference" };
          if (f.ShowDialog () == DialogResult.OK)
            Model.Reference.Add (c.Model);
        }
      };

      button2.Click += (o, e) => {
        if (dataGridViewExReference.SelectedRows.Count > 0) {
          var item = (Reference) dataGridViewExReference.SelectedRows[0].DataBoundItem;
          var c = new UserControlReference {
            Profile = Profile,
            Ctx = Ctx
          };
          c.BindExact (item);
          var f = new FormDialog (c) { Text = "ds:Reference" };
          f.ShowDialog ();
        }
      };

      button3.Click += async (o, e) => {
        foreach (DataGridViewRow i in dataGridViewExReference.SelectedRows.Cast<DataGridViewRow> ()) {
          if (ReferenceRemove != null && !await ReferenceRemove (Model, (Reference) i.DataBoundItem))
            break;
          dataGridViewExReference.Rows.Remove (i);
        }
      };
      }

      userControlCanonicalizationMethod.BindExact (Model.CanonicalizationMethod);
      userControlSignatureMethod.BindExact (Model.SignatureMethod);
      dataGridViewExReference.DataSource = Model.Reference;
      SetValidationResult (Model.ValidateId, labelIdError);

      textBoxId.Text = Model.Id;
      checkBox_textBoxId.Checked = textBoxId.Enabled = Model.Id != null;
      if (!handlersAdded) {
      textBoxId.TextChanged += (o, e) => TextBoxIdChanged ();
      textBoxId.KeyUp += (o, e) => TextBoxIdChanged ();
      checkBox_textBoxId.CheckedChanged += (e, o) => {
        if (checkBox_textBoxId.Checked)
          Model.Id = textBoxId.Text;
        else
          Model.Id = null;
        labelIdError.Visible =
        textBoxId.Enabled = checkBox_textBoxId.Checked;
      };
      handlersAdded = true;
      }
      textBoxId.Enabled = checkBox_textBoxId.Checked = Model.Id != null;

      VerticalFlowLayout.DoLayout (this);

      OnBound ();
    }

    public void TextBoxIdChanged () {
      Model.Id = textBoxId.Text == "" ? null : textBoxId.Text;
      checkBox_textBoxId.Checked = Model.Id != null;
      SetValidationResult (Model.ValidateId, labelIdError);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent () {
      this.groupBoxCanonicalizationMethod = new System.Windows.Forms.GroupBox();
      this.groupBoxSignatureMethod = new System.Windows.Forms.GroupBox();
      this.dataGridViewTextBoxColumnTransforms = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDigestMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDigestValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnURI = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.groupBoxReference = new System.Windows.Forms.GroupBox();
      this.checkBox_textBoxId = new System.Windows.Forms.CheckBox();
      this.textBoxId = new System.Windows.Forms.TextBox();
      this.labelIdError = new System.Windows.Forms.Label();
      this.userControlCanonicalizationMethod = new XmlDSig.UserControlCanonicalizationMethod();
      this.userControlSignatureMethod = new XmlDSig.UserControlSignatureMethod();
      this.dataGridViewExReference = new obvaRel.Controls.DataGridViewEx();
      this.button = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.SuspendLayout();
      //
      // ctrl
      //
      this.Controls.Add(this.groupBoxCanonicalizationMethod);
      this.Controls.Add(this.groupBoxSignatureMethod);
      this.Controls.Add(this.groupBoxReference);
      this.Controls.Add(this.checkBox_textBoxId);
      this.Controls.Add(this.textBoxId);
      this.Controls.Add(this.labelIdError);
      //
      // dataGridViewTextBoxColumnTransforms
      //
      this.dataGridViewTextBoxColumnTransforms.Name = "dataGridViewTextBoxColumnTransforms";
      this.dataGridViewTextBoxColumnTransforms.HeaderText = "ds:Transforms";
      this.dataGridViewTextBoxColumnTransforms.DataPropertyName = "Transforms";
      //
      // dataGridViewTextBoxColumnDigestMethod
      //
      this.dataGridViewTextBoxColumnDigestMethod.Name = "dataGridViewTextBoxColumnDigestMethod";
      this.dataGridViewTextBoxColumnDigestMethod.HeaderText = "ds:DigestMethod";
      this.dataGridViewTextBoxColumnDigestMethod.DataPropertyName = "DigestMethod";
      //
      // dataGridViewTextBoxColumnDigestValue
      //
      this.dataGridViewTextBoxColumnDigestValue.Name = "dataGridViewTextBoxColumnDigestValue";
      this.dataGridViewTextBoxColumnDigestValue.HeaderText = "ds:DigestValue";
      this.dataGridViewTextBoxColumnDigestValue.DataPropertyName = "DigestValue";
      //
      // dataGridViewTextBoxColumnId
      //
      this.dataGridViewTextBoxColumnId.Name = "dataGridViewTextBoxColumnId";
      this.dataGridViewTextBoxColumnId.HeaderText = "Id";
      this.dataGridViewTextBoxColumnId.DataPropertyName = "Id";
      //
      // dataGridViewTextBoxColumnURI
      //
      this.dataGridViewTextBoxColumnURI.Name = "dataGridViewTextBoxColumnURI";
      this.dataGridViewTextBoxColumnURI.HeaderText = "URI";
      this.dataGridViewTextBoxColumnURI.DataPropertyName = "URI";
      //
      // dataGridViewTextBoxColumnType
      //
      this.dataGridViewTextBoxColumnType.Name = "dataGridViewTextBoxColumnType";
      this.dataGridViewTextBoxColumnType.HeaderText = "Type";
      this.dataGridViewTextBoxColumnType.DataPropertyName = "Type";
      //
      // groupBox
      //
      this.groupBoxCanonicalizationMethod.Name = "groupBoxCanonicalizationMethod";
      this.groupBoxCanonicalizationMethod.Location = new System.Drawing.Point(5, 5);
      this.groupBoxCanonicalizationMethod.Size = new System.Drawing.Size(648, 265);
      this.groupBoxCanonicalizationMethod.Text = "ds:CanonicalizationMethod";
      this.groupBoxCanonicalizationMethod.Padding = new Padding(2, 2, 2, 2);
      this.groupBoxCanonicalizationMethod.Margin = new Padding(0, 0, 0, 0);
      this.groupBoxCanonicalizationMethod.Controls.Add(this.userControlCanonicalizationMethod);
      //
      // groupBox
      //
      this.groupBoxSignatureMethod.Name = "groupBoxSignatureMethod";
      this.groupBoxSignatureMethod.Location = new System.Drawing.Point(5, 270);
      this.groupBoxSignatureMethod.Size = new System.Drawing.Size(648, 286);
      this.groupBoxSignatureMethod.Text = "ds:SignatureMethod";
      this.groupBoxSignatureMethod.Padding = new Padding(2, 2, 2, 2);
      this.groupBoxSignatureMethod.Margin = new Padding(0, 0, 0, 0);
      this.groupBoxSignatureMethod.Controls.Add(this.userControlSignatureMethod);
      //
      // groupBox
      //
      this.groupBoxReference.Name = "groupBoxReference";
      this.groupBoxReference.Location = new System.Drawing.Point(5, 556);
      this.groupBoxReference.Size = new System.Drawing.Size(634, 217);
      this.groupBoxReference.Text = "ds:Reference";
      this.groupBoxReference.Padding = new Padding(2, 2, 2, 2);
      this.groupBoxReference.Margin = new Padding(0, 0, 0, 0);
      this.groupBoxReference.Controls.Add(this.dataGridViewExReference);
      this.groupBoxReference.Controls.Add(this.button);
      this.groupBoxReference.Controls.Add(this.button2);
      this.groupBoxReference.Controls.Add(this.button3);
      //
      // checkBox
      //
      this.checkBox_textBoxId.Name = "checkBox_textBoxId";
      this.checkBox_textBoxId.Location = new System.Drawing.Point(5, 773);
      this.checkBox_textBoxId.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxId.Text = "Id";
      this.checkBox_textBoxId.AutoEllipsis = true;
      this.checkBox_textBoxId.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxId.Margin = new Padding(0, 0, 0, 0);
      //
      // textBoxId
      //
      this.textBoxId.Name = "textBoxId";
      this.textBoxId.Location = new System.Drawing.Point(155, 773);
      this.textBoxId.Size = new System.Drawing.Size(300, 21);
      this.textBoxId.Padding = new Padding(0, 0, 0, 0);
      this.textBoxId.Margin = new Padding(0, 0, 0, 0);
      //
      // label
      //
      this.labelIdError.Name = "labelIdError";
      this.labelIdError.Location = new System.Drawing.Point(455, 773);
      this.labelIdError.Size = new System.Drawing.Size(150, 21);
      this.labelIdError.AutoEllipsis = true;
      this.labelIdError.ForeColor = System.Drawing.Color.Red;
      this.labelIdError.Padding = new Padding(0, 0, 0, 0);
      this.labelIdError.Margin = new Padding(0, 0, 0, 0);
      //
      // UserControlCanonicalizationMethod
      //
      this.userControlCanonicalizationMethod.Name = "userControlCanonicalizationMethod";
      this.userControlCanonicalizationMethod.Location = new System.Drawing.Point(2, 15);
      this.userControlCanonicalizationMethod.Size = new System.Drawing.Size(644, 248);
      //
      // UserControlSignatureMethod
      //
      this.userControlSignatureMethod.Name = "userControlSignatureMethod";
      this.userControlSignatureMethod.Location = new System.Drawing.Point(2, 15);
      this.userControlSignatureMethod.Size = new System.Drawing.Size(644, 269);
      //
      // DataGridViewEx
      //
      this.dataGridViewExReference.Name = "dataGridViewExReference";
      this.dataGridViewExReference.Location = new System.Drawing.Point(2, 15);
      this.dataGridViewExReference.Size = new System.Drawing.Size(550, 200);
      this.dataGridViewExReference.AllowUserToAddRows = false;
      this.dataGridViewExReference.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dataGridViewExReference.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExReference.DoubleClick += (o, e) => {
        if (this.dataGridViewExReference.SelectedRows.Count > 0) {
          var item = (Reference) this.dataGridViewExReference.SelectedRows[0].DataBoundItem;
          var c = new UserControlReference {
            Profile = Profile,
            Ctx = Ctx
          };
          c.BindExact (item);
          var f = new FormDialog (c) { Text = "ds:Reference" };
          f.ShowDialog ();
        }
      };
      this.dataGridViewExReference.Columns.AddRange(new DataGridViewColumn[] {
        dataGridViewTextBoxColumnTransforms,
        dataGridViewTextBoxColumnDigestMethod,
        dataGridViewTextBoxColumnDigestValue,
        dataGridViewTextBoxColumnId,
        dataGridViewTextBoxColumnURI,
        dataGridViewTextBoxColumnType});
      this.dataGridViewExReference.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExReference.Margin = new Padding(0, 0, 0, 0);
      //
      // button
      //
      this.button.Name = "button";
      this.button.Location = new System.Drawing.Point(552, 15);
      this.button.Size = new System.Drawing.Size(80, 21);
      this.button.Text = "Přidat";
      this.button.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
      this.button.Padding = new Padding(0, 0, 0, 0);
      this.button.Margin = new Padding(0, 0, 0, 0);
      //
      // button2
      //
      this.button2.Name = "button2";
      this.button2.Location = new System.Drawing.Point(552, 36);
      this.button2.Size = new System.Drawing.Size(80, 21);
      this.button2.Text = "Upravit";
      this.button2.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
      this.button2.Padding = new Padding(0, 0, 0, 0);
      this.button2.Margin = new Padding(0, 0, 0, 0);
      //
      // button3
      //
      this.button3.Name = "button3";
      this.button3.Location = new System.Drawing.Point(552, 57);
      this.button3.Size = new System.Drawing.Size(80, 21);
      this.button3.Text = "Smazat";
      this.button3.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
      this.button3.Padding = new Padding(0, 0, 0, 0);
      this.button3.Margin = new Padding(0, 0, 0, 0);
      //
      // UserControlSignedInfo
      //
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(658, 799);
      this.Name = "userControlSignedInfo";
      this.Text = "userControlSignedInfo";
      this.ResumeLayout(false);

    }

    public override string ToString () {
      return LinqUtil.Join (new [] {
        components + "",
        groupBoxCanonicalizationMethod + "",
        groupBoxSignatureMethod + "",
        dataGridViewTextBoxColumnTransforms + "",
        dataGridViewTextBoxColumnDigestMethod + "",
        dataGridViewTextBoxColumnDigestValue + "",
        dataGridViewTextBoxColumnURI + "",
        dataGridViewTextBoxColumnType + "",
        groupBoxReference + "",
        labelIdError + "",
        userControlCanonicalizationMethod + "",
        userControlSignatureMethod + "",
        dataGridViewExReference + "",
        button + "",
        button2 + "",
        button3 + ""
      }.Where (o => o != ""), ", ");
    }
    #endregion
  }
}
