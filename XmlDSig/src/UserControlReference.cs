/*
 * A WinForms editor control binds to one XML Signature Reference model and keeps its Transforms,
 * DigestMethod, DigestValue, Id, URI and Type in sync with child controls. BindExact stores the
 * model, pushes its values into the controls, and then subscribes handlers that write edits back
 * to the model and rerun the matching validation into a red error label. Each optional member has
 * a paired checkbox, and checked means the model value is non-null. The Transforms editor is
 * created lazily by Init_userControlTransforms, which copies Profile and Ctx, so both should be
 * set before binding.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;

namespace XmlDSig
{
    public class UserControlReference : UserControlBaseWithCtx<Ctx>
    {
        public XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference Model { get; set; }
        /// <summary>
        /// Exposes the bound Reference so the base class validates the same object this control
        /// edits.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }

        public UserControlReference()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model) { 
            // The cast throws InvalidCastException when the model is not a Reference.
            BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference)model);
        }
        public void BindExact(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference model)
        {
            // Rebinding the same instance returns at once, so no further handlers are added for
            // it.
            if (Model == model) return;

            Model = model;

            if (Model.Transforms != null) {
                if(userControlTransforms == null) Init_userControlTransforms();
                userControlTransforms.BindExact(Model.Transforms);
            }
            // Checked is set before the handler below is attached, so this first assignment does
            // not run that handler's model logic.
            groupBoxTransforms.Visible = (checkBox_userControlTransforms.Checked = (Model.Transforms != null));
            checkBox_userControlTransforms.CheckedChanged += (o, e) => {
                if (checkBox_userControlTransforms.Checked)
                {
                    groupBoxTransforms.Visible = true;
                    if (userControlTransforms == null)
                    {
                        Init_userControlTransforms();
                    }
                    // When the model has no Transforms yet, the child control's model is passed to
                    // Ctx.ReferenceType_Transforms_Set, and Model.Transforms is then bound back
                    // into the child.
                    if (Model.Transforms == null) Ctx.ReferenceType_Transforms_Set(Model, userControlTransforms.Model);
                    userControlTransforms.BindExact(Model.Transforms);
                }
                else
                {
                    // Unchecking only clears the model's Transforms; the child control stays alive
                    // and is reused if the box is checked again.
                    Model.Transforms = null;
                    groupBoxTransforms.Visible = false;
                }
                // Showing or hiding the group box changes the stacked height, so the vertical
                // layout is recomputed.
                VerticalFlowLayout.DoLayout(this);
            };

            userControlDigestMethod.BindExact(Model.DigestMethod);

            // The current value is validated first, and Value is set before ValueChanged is
            // subscribed, so loading the model does not write it back.
            SetValidationResult(Model.ValidateDigestValue, labelDigestValueError);
            filePickerDigestValue.Value = Model.DigestValue;
            filePickerDigestValue.ValueChanged += (o, e) => FilePickerDigestValueChanged();

            SetValidationResult(Model.ValidateId, labelIdError);
            textBoxId.Text = Model.Id;
            checkBox_textBoxId.Checked = (textBoxId.Enabled = (Model.Id != null));
            textBoxId.TextChanged += (o, e) => TextBoxIdChanged();
            // TextChanged and KeyUp both call the same handler; it recomputes Id from the text, so
            // running it twice has the same result.
            textBoxId.KeyUp += (o, e) => TextBoxIdChanged();
            checkBox_textBoxId.CheckedChanged += (e,o) => { 
                // Checking copies the current text even if it is empty, so Id can be "" here,
                // while TextBoxIdChanged would store null for "".
                if(checkBox_textBoxId.Checked) Model.Id = textBoxId.Text; 
                else Model.Id = null;
                // The error label is hidden whenever the field is switched off.
                labelIdError.Visible = textBoxId.Enabled = checkBox_textBoxId.Checked;
            };
            // Checked already matches Model.Id != null from the earlier assignment, so this
            // normally fires no CheckedChanged.
            textBoxId.Enabled = (checkBox_textBoxId.Checked = (Model.Id != null));

            SetValidationResult(Model.ValidateURI, labelURIError);
            textBoxURI.Text = Model.URI;
            checkBox_textBoxURI.Checked = (textBoxURI.Enabled = (Model.URI != null));
            textBoxURI.TextChanged += (o, e) => TextBoxURIChanged();
            textBoxURI.KeyUp += (o, e) => TextBoxURIChanged();
            checkBox_textBoxURI.CheckedChanged += (e,o) => { 
                if(checkBox_textBoxURI.Checked) Model.URI = textBoxURI.Text; 
                else Model.URI = null;
                labelURIError.Visible = textBoxURI.Enabled = checkBox_textBoxURI.Checked;
            };
            textBoxURI.Enabled = (checkBox_textBoxURI.Checked = (Model.URI != null));

            SetValidationResult(Model.ValidateType, labelTypeError);
            textBoxType.Text = Model.Type;
            checkBox_textBoxType.Checked = (textBoxType.Enabled = (Model.Type != null));
            textBoxType.TextChanged += (o, e) => TextBoxTypeChanged();
            textBoxType.KeyUp += (o, e) => TextBoxTypeChanged();
            checkBox_textBoxType.CheckedChanged += (e,o) => { 
                if(checkBox_textBoxType.Checked) Model.Type = textBoxType.Text; 
                else Model.Type = null;
                labelTypeError.Visible = textBoxType.Enabled = checkBox_textBoxType.Checked;
            };
            textBoxType.Enabled = (checkBox_textBoxType.Checked = (Model.Type != null));

            // Layout runs after all visibility and enabled states are final, and OnBound runs
            // last.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void FilePickerDigestValueChanged() { 
            Model.DigestValue = filePickerDigestValue.Value;
            SetValidationResult(Model.ValidateDigestValue, labelDigestValueError);
        }
        public void TextBoxIdChanged() { 
            // Empty text maps to null, which unchecks the box. For example, clearing "abc" sets Id
            // to null and Checked to false; CheckedChanged then sets Id to null again and disables
            // the text box.
            Model.Id = textBoxId.Text == "" ? null : textBoxId.Text;
            checkBox_textBoxId.Checked = Model.Id != null;
            SetValidationResult(Model.ValidateId, labelIdError);
        }
        public void TextBoxURIChanged() { 
            // Follows the same empty-to-null rule as Id, so clearing the URI text also unchecks
            // and disables the field.
            Model.URI = textBoxURI.Text == "" ? null : textBoxURI.Text;
            checkBox_textBoxURI.Checked = Model.URI != null;
            SetValidationResult(Model.ValidateURI, labelURIError);
        }
        public void TextBoxTypeChanged() { 
            // Follows the same empty-to-null rule for Type.
            Model.Type = textBoxType.Text == "" ? null : textBoxType.Text;
            checkBox_textBoxType.Checked = Model.Type != null;
            SetValidationResult(Model.ValidateType, labelTypeError);
        }
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components;

        public CheckBox checkBox_userControlTransforms;
        public GroupBox groupBoxTransforms;
        public GroupBox groupBoxDigestMethod;
        public Label label_filePickerDigestValue;
        public FilePicker filePickerDigestValue;
        public Label labelDigestValueError;
        public CheckBox checkBox_textBoxId;
        public TextBox textBoxId;
        public Label labelIdError;
        public CheckBox checkBox_textBoxURI;
        public TextBox textBoxURI;
        public Label labelURIError;
        public CheckBox checkBox_textBoxType;
        public TextBox textBoxType;
        public Label labelTypeError;
        public UserControlTransforms userControlTransforms;
        public UserControlDigestMethod userControlDigestMethod;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_userControlTransforms = new System.Windows.Forms.CheckBox();
            this.groupBoxTransforms = new System.Windows.Forms.GroupBox();
            this.groupBoxDigestMethod = new System.Windows.Forms.GroupBox();
            this.label_filePickerDigestValue = new System.Windows.Forms.Label();
            this.filePickerDigestValue = new obvaRel.Controls.FilePicker();
            this.labelDigestValueError = new System.Windows.Forms.Label();
            this.checkBox_textBoxId = new System.Windows.Forms.CheckBox();
            this.textBoxId = new System.Windows.Forms.TextBox();
            this.labelIdError = new System.Windows.Forms.Label();
            this.checkBox_textBoxURI = new System.Windows.Forms.CheckBox();
            this.textBoxURI = new System.Windows.Forms.TextBox();
            this.labelURIError = new System.Windows.Forms.Label();
            this.checkBox_textBoxType = new System.Windows.Forms.CheckBox();
            this.textBoxType = new System.Windows.Forms.TextBox();
            this.labelTypeError = new System.Windows.Forms.Label();
            this.userControlDigestMethod = new XmlDSig.UserControlDigestMethod();
            this.SuspendLayout();
            // 
            // UserControlReference
            // 
            this.Controls.Add(this.checkBox_userControlTransforms);
            this.Controls.Add(this.groupBoxTransforms);
            this.Controls.Add(this.groupBoxDigestMethod);
            this.Controls.Add(this.label_filePickerDigestValue);
            this.Controls.Add(this.filePickerDigestValue);
            this.Controls.Add(this.labelDigestValueError);
            this.Controls.Add(this.checkBox_textBoxId);
            this.Controls.Add(this.textBoxId);
            this.Controls.Add(this.labelIdError);
            this.Controls.Add(this.checkBox_textBoxURI);
            this.Controls.Add(this.textBoxURI);
            this.Controls.Add(this.labelURIError);
            this.Controls.Add(this.checkBox_textBoxType);
            this.Controls.Add(this.textBoxType);
            this.Controls.Add(this.labelTypeError);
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
            // groupBoxDigestMethod
            // 
            this.groupBoxDigestMethod.Name = "groupBoxDigestMethod";
            this.groupBoxDigestMethod.Location = new System.Drawing.Point(5, 26);
            this.groupBoxDigestMethod.Size = new System.Drawing.Size(648, 265);
            this.groupBoxDigestMethod.Text = "ds:DigestMethod";
            this.groupBoxDigestMethod.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2); 
            this.groupBoxDigestMethod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBoxDigestMethod.Controls.Add(this.userControlDigestMethod);

            // 
            // label_filePickerDigestValue
            // 
            this.label_filePickerDigestValue.Name = "label_filePickerDigestValue";
            this.label_filePickerDigestValue.Location = new System.Drawing.Point(5, 291);
            this.label_filePickerDigestValue.Size = new System.Drawing.Size(150, 21);
            this.label_filePickerDigestValue.Text = "ds:DigestValue";
            this.label_filePickerDigestValue.AutoEllipsis = true;
            this.label_filePickerDigestValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_filePickerDigestValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // filePickerDigestValue
            // 
            this.filePickerDigestValue.Name = "filePickerDigestValue";
            this.filePickerDigestValue.Location = new System.Drawing.Point(155, 291);
            this.filePickerDigestValue.Size = new System.Drawing.Size(300, 21);
            this.filePickerDigestValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.filePickerDigestValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelDigestValueError
            // 
            this.labelDigestValueError.Name = "labelDigestValueError";
            this.labelDigestValueError.Location = new System.Drawing.Point(455, 291);
            this.labelDigestValueError.Size = new System.Drawing.Size(150, 21);
            this.labelDigestValueError.AutoEllipsis = true;
            this.labelDigestValueError.ForeColor = System.Drawing.Color.Red;
            this.labelDigestValueError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDigestValueError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxId
            // 
            this.checkBox_textBoxId.Name = "checkBox_textBoxId";
            this.checkBox_textBoxId.Location = new System.Drawing.Point(5, 312);
            this.checkBox_textBoxId.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxId.Text = "Id";
            this.checkBox_textBoxId.AutoEllipsis = true;
            this.checkBox_textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxId
            // 
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.Location = new System.Drawing.Point(155, 312);
            this.textBoxId.Size = new System.Drawing.Size(300, 21);
            this.textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelIdError
            // 
            this.labelIdError.Name = "labelIdError";
            this.labelIdError.Location = new System.Drawing.Point(455, 312);
            this.labelIdError.Size = new System.Drawing.Size(150, 21);
            this.labelIdError.AutoEllipsis = true;
            this.labelIdError.ForeColor = System.Drawing.Color.Red;
            this.labelIdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxURI
            // 
            this.checkBox_textBoxURI.Name = "checkBox_textBoxURI";
            this.checkBox_textBoxURI.Location = new System.Drawing.Point(5, 333);
            this.checkBox_textBoxURI.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxURI.Text = "URI";
            this.checkBox_textBoxURI.AutoEllipsis = true;
            this.checkBox_textBoxURI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxURI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxURI
            // 
            this.textBoxURI.Name = "textBoxURI";
            this.textBoxURI.Location = new System.Drawing.Point(155, 333);
            this.textBoxURI.Size = new System.Drawing.Size(300, 21);
            this.textBoxURI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxURI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelURIError
            // 
            this.labelURIError.Name = "labelURIError";
            this.labelURIError.Location = new System.Drawing.Point(455, 333);
            this.labelURIError.Size = new System.Drawing.Size(150, 21);
            this.labelURIError.AutoEllipsis = true;
            this.labelURIError.ForeColor = System.Drawing.Color.Red;
            this.labelURIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelURIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxType
            // 
            this.checkBox_textBoxType.Name = "checkBox_textBoxType";
            this.checkBox_textBoxType.Location = new System.Drawing.Point(5, 354);
            this.checkBox_textBoxType.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxType.Text = "Type";
            this.checkBox_textBoxType.AutoEllipsis = true;
            this.checkBox_textBoxType.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxType
            // 
            this.textBoxType.Name = "textBoxType";
            this.textBoxType.Location = new System.Drawing.Point(155, 354);
            this.textBoxType.Size = new System.Drawing.Size(300, 21);
            this.textBoxType.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelTypeError
            // 
            this.labelTypeError.Name = "labelTypeError";
            this.labelTypeError.Location = new System.Drawing.Point(455, 354);
            this.labelTypeError.Size = new System.Drawing.Size(150, 21);
            this.labelTypeError.AutoEllipsis = true;
            this.labelTypeError.ForeColor = System.Drawing.Color.Red;
            this.labelTypeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTypeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // userControlDigestMethod
            // 
            this.userControlDigestMethod.Name = "userControlDigestMethod";
            this.userControlDigestMethod.Location = new System.Drawing.Point(2, 15);
            this.userControlDigestMethod.Size = new System.Drawing.Size(644, 248);

            // 
            // UserControlReference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(658, 380); 
            this.Name = "userControlReference";
            this.Text = "userControlReference";
            this.ResumeLayout(false);
        }

        public void Init_userControlTransforms()
        {
            // Profile and Ctx are copied only at creation, so later changes to either are not
            // passed to an existing child.
            this.userControlTransforms = new XmlDSig.UserControlTransforms() {
                Profile = this.Profile,
                Ctx = this.Ctx,
            };
            groupBoxTransforms.Controls.Add(this.userControlTransforms);
            this.userControlTransforms.Name = "userControlTransforms";
            // The child is placed inside groupBoxTransforms, 2 pixels narrower on each side than
            // the 648-pixel box.
            this.userControlTransforms.Location = new System.Drawing.Point(2, 7);
            this.userControlTransforms.Size = new System.Drawing.Size(644, 227);
        }
        #endregion


        public override string ToString()
        {
            // Each field is turned into a string by concatenating it with "", so a null field
            // becomes "" and is removed by the Where before the rest are joined with ", ".
            return LinqUtil.Join(new string [] { this.components + "", this.checkBox_userControlTransforms + "", this.groupBoxTransforms + "", this.groupBoxDigestMethod + "", this.label_filePickerDigestValue + "", this.filePickerDigestValue + "", this.labelDigestValueError + "", this.labelIdError + "", this.checkBox_textBoxURI + "", this.textBoxURI + "", this.labelURIError + "", this.checkBox_textBoxType + "", this.textBoxType + "", this.labelTypeError + "", this.userControlTransforms + "", this.userControlDigestMethod + "" }.Where(o => o != ""), ", ");
        }
    }
}
