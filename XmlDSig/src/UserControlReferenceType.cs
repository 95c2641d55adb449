/*
 * Edits an XML Signature reference model in a Windows Forms panel. BindExact copies the model's
 * transforms, digest method, digest value, Id, URI and Type into child controls, then attaches
 * handlers that write each edit back to the model and show its validation result. Transforms, Id,
 * URI and Type each have a checkbox, and an unchecked box stands for a null model value. The
 * transforms editor is built on demand by Init_userControlTransforms, and VerticalFlowLayout
 * redoes the layout when the transforms group is shown or hidden. Edits reach the model only after
 * a bind, because the change handlers are attached in BindExact.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace XmlDSig
{
    /// <summary>
    /// Every child control is public and created in InitializeComponent, except the transforms
    /// editor.
    /// </summary>
    public class UserControlReferenceType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckBox checkBox_userControlTransforms;
        public System.Windows.Forms.GroupBox groupBoxTransforms;
        public System.Windows.Forms.GroupBox groupBoxDigestMethod;
        public System.Windows.Forms.Label label_filePickerDigestValue;
        public FilePicker filePickerDigestValue;
        public System.Windows.Forms.Label labelDigestValueError;
        public System.Windows.Forms.CheckBox checkBox_textBoxId;
        public System.Windows.Forms.TextBox textBoxId;
        public System.Windows.Forms.Label labelIdError;
        public System.Windows.Forms.CheckBox checkBox_textBoxURI;
        public System.Windows.Forms.TextBox textBoxURI;
        public System.Windows.Forms.Label labelURIError;
        public System.Windows.Forms.CheckBox checkBox_textBoxType;
        public System.Windows.Forms.TextBox textBoxType;
        public System.Windows.Forms.Label labelTypeError;
        public UserControlTransforms userControlTransforms;
        public UserControlDigestMethod userControlDigestMethod;

        private http___www_w3_org_2000_09_xmldsig_.ReferenceType currentModel;
        public http___www_w3_org_2000_09_xmldsig_.ReferenceType Model { get => currentModel; set => currentModel = value; }
        /// <summary>
        /// Validatable returns the bound model, so it is null until the first bind.
        /// </summary>
        public override IValidatable Validatable { get => Model; }

        private ValidationProfile profile;
        /// <summary>
        /// Profile is copied into the transforms editor only when that editor is created, so
        /// changing it later does not reach an editor that already exists.
        /// </summary>
        public override ValidationProfile Profile { get => profile; set => profile = value; }


        public UserControlReferenceType() : base()
        {
            // No model is loaded here, and no change handlers exist yet.
            InitializeComponent();
        }


        /// <summary>
        /// A model of any other type throws InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
            => BindExact((http___www_w3_org_2000_09_xmldsig_.ReferenceType)model);

        /// <summary>
        /// Each field follows the same order: show its validation result, load the control from the
        /// model, then attach handlers, so loading the control does not write back to the model.
        /// </summary>
        public void BindExact(http___www_w3_org_2000_09_xmldsig_.ReferenceType model)
        {
            // Binding the same instance again returns here, before any handler below is attached a
            // second time.
            if (Model == model) return;
            Model = model;

            if (Model.Transforms != null)
            {
                // The transforms editor is created lazily; InitializeComponent never builds it, so
                // it exists only once transforms are present or switched on.
                if (userControlTransforms == null) Init_userControlTransforms();
                userControlTransforms.BindExact(Model.Transforms);
            }
            // This runs before the CheckedChanged handler is attached, so setting Checked here
            // does not create or clear transforms.
            groupBoxTransforms.Visible = checkBox_userControlTransforms.Checked = !(Model.Transforms is null);
            checkBox_userControlTransforms.CheckedChanged += (o, e) =>
            {
                if (checkBox_userControlTransforms.Checked)
                {
                    groupBoxTransforms.Visible = true;
                    if (userControlTransforms == null)
                    {
                        Init_userControlTransforms();
                    }
                    // Existing transforms are kept; a new one is set only when the model has none.
                    if (Model.Transforms == null)
                        Ctx.ReferenceType_Transforms_Set(Model, userControlTransforms.Model);
                    userControlTransforms.BindExact(Model.Transforms);
                }
                else
                {
                    // Turning the switch off drops the transforms from the model but keeps the
                    // editor control, which is reused if the switch is turned on again.
                    Model.Transforms = null;
                    groupBoxTransforms.Visible = false;
                }
                // Showing or hiding the group changes the panel height, so the layout is redone.
                VerticalFlowLayout.DoLayout(this);
            };
            // DigestMethod has no switch and is always bound.
            userControlDigestMethod.BindExact(Model.DigestMethod);
            SetValidationResult(Model.ValidateDigestValue, labelDigestValueError);
            { var __o = filePickerDigestValue; __o.Value = Model.DigestValue; }
            // DigestValue has no switch, so every picker change is written straight to the model.
            filePickerDigestValue.ValueChanged += (o, e) => FilePickerDigestValueChanged();
            SetValidationResult(Model.ValidateId, labelIdError);
            { var __o = textBoxId; __o.Text = Model.Id; }
            // This sets the initial state before the CheckedChanged handler exists, so the model
            // is not touched.
            checkBox_textBoxId.Checked = (textBoxId.Enabled = !(Model.Id is null));
            textBoxId.TextChanged += (o, e) => TextBoxIdChanged();
            textBoxId.KeyUp += (o, e) => TextBoxIdChanged();
            checkBox_textBoxId.CheckedChanged += (e, o) =>
            {
                // Turning the box on takes whatever the text box holds as the Id, even an empty
                // string.
                if (checkBox_textBoxId.Checked) Model.Id = textBoxId.Text;
                else Model.Id = null;
                // The error label is hidden while the field is switched off.
                labelIdError.Visible = textBoxId.Enabled = checkBox_textBoxId.Checked;
            };
            // Checked already matches here, so no CheckedChanged is raised.
            textBoxId.Enabled = (checkBox_textBoxId.Checked = !(Model.Id is null));
            SetValidationResult(Model.ValidateURI, labelURIError);
            { var __o = textBoxURI; __o.Text = Model.URI; }
            // URI uses the same switch-and-text pattern as Id.
            checkBox_textBoxURI.Checked = (textBoxURI.Enabled = !(Model.URI is null));
            textBoxURI.TextChanged += (o, e) => TextBoxURIChanged();
            textBoxURI.KeyUp += (o, e) => TextBoxURIChanged();
            checkBox_textBoxURI.CheckedChanged += (e, o) =>
            {
                if (checkBox_textBoxURI.Checked) Model.URI = textBoxURI.Text;
                else Model.URI = null;
                labelURIError.Visible = textBoxURI.Enabled = checkBox_textBoxURI.Checked;
            };
            textBoxURI.Enabled = (checkBox_textBoxURI.Checked = !(Model.URI is null));
            SetValidationResult(Model.ValidateType, labelTypeError);
            { var __o = textBoxType; __o.Text = Model.Type; }
            // Type uses the same switch-and-text pattern as Id.
            checkBox_textBoxType.Checked = (textBoxType.Enabled = !(Model.Type is null));
            textBoxType.TextChanged += (o, e) => TextBoxTypeChanged();
            textBoxType.KeyUp += (o, e) => TextBoxTypeChanged();
            checkBox_textBoxType.CheckedChanged += (e, o) =>
            {
                if (checkBox_textBoxType.Checked) Model.Type = textBoxType.Text;
                else Model.Type = null;
                labelTypeError.Visible = textBoxType.Enabled = checkBox_textBoxType.Checked;
            };
            textBoxType.Enabled = (checkBox_textBoxType.Checked = !(Model.Type is null));
            // Layout runs once after every field is loaded, so it reflects the transforms group's
            // visibility as set above.
            VerticalFlowLayout.DoLayout(this);
            // OnBound runs last, after the model, the control values and the handlers are all in
            // place.
            OnBound();
        }

        public void FilePickerDigestValueChanged()
        {
            // The picker value is stored before validating, so the error label matches the model's
            // current digest.
            Model.DigestValue = filePickerDigestValue.Value;
            SetValidationResult(Model.ValidateDigestValue, labelDigestValueError);
        }

        /// <summary>
        /// This runs on both TextChanged and KeyUp, so it must give the same result when repeated.
        /// </summary>
        public void TextBoxIdChanged()
        {
            { var __o = Model; __o.Id = textBoxId.Text == "" ? null : textBoxId.Text; }
            // Example: deleting the last character leaves "", so Id becomes null and the box is
            // unchecked; this raises CheckedChanged, which disables the text box and hides its
            // error label.
            checkBox_textBoxId.Checked = !(Model.Id is null);
            SetValidationResult(Model.ValidateId, labelIdError);
        }

        public void TextBoxURIChanged()
        {
            { var __o = Model; __o.URI = textBoxURI.Text == "" ? null : textBoxURI.Text; }
            // The same empty-to-null rule as Id applies: typing can store a URI of null but never
            // an empty string.
            checkBox_textBoxURI.Checked = !(Model.URI is null);
            SetValidationResult(Model.ValidateURI, labelURIError);
        }

        public void TextBoxTypeChanged()
        {
            { var __o = Model; __o.Type = textBoxType.Text == "" ? null : textBoxType.Text; }
            // The same empty-to-null rule applies to Type.
            checkBox_textBoxType.Checked = !(Model.Type is null);
            SetValidationResult(Model.ValidateType, labelTypeError);
        }
        /// <summary>
        /// Rows are placed 21 pixels apart (291, 312, 333, 354) in three columns: caption at x 5,
        /// width 150; editor at 155, width 300; error label at 455, width 150. Each column starts
        /// where the previous one ends.
        /// </summary>
        public void InitializeComponent()
        {
            checkBox_userControlTransforms = new System.Windows.Forms.CheckBox();
            groupBoxTransforms = new System.Windows.Forms.GroupBox();
            groupBoxDigestMethod = new System.Windows.Forms.GroupBox();
            label_filePickerDigestValue = new System.Windows.Forms.Label();
            filePickerDigestValue = new FilePicker();
            labelDigestValueError = new System.Windows.Forms.Label();
            checkBox_textBoxId = new System.Windows.Forms.CheckBox();
            textBoxId = new System.Windows.Forms.TextBox();
            labelIdError = new System.Windows.Forms.Label();
            checkBox_textBoxURI = new System.Windows.Forms.CheckBox();
            textBoxURI = new System.Windows.Forms.TextBox();
            labelURIError = new System.Windows.Forms.Label();
            checkBox_textBoxType = new System.Windows.Forms.CheckBox();
            textBoxType = new System.Windows.Forms.TextBox();
            labelTypeError = new System.Windows.Forms.Label();
            userControlDigestMethod = new UserControlDigestMethod();
            this.SuspendLayout();
            this.Controls.Add(checkBox_userControlTransforms);
            this.Controls.Add(groupBoxTransforms);
            this.Controls.Add(groupBoxDigestMethod);
            this.Controls.Add(label_filePickerDigestValue);
            this.Controls.Add(filePickerDigestValue);
            this.Controls.Add(labelDigestValueError);
            this.Controls.Add(checkBox_textBoxId);
            this.Controls.Add(textBoxId);
            this.Controls.Add(labelIdError);
            this.Controls.Add(checkBox_textBoxURI);
            this.Controls.Add(textBoxURI);
            this.Controls.Add(labelURIError);
            this.Controls.Add(checkBox_textBoxType);
            this.Controls.Add(textBoxType);
            this.Controls.Add(labelTypeError);
            checkBox_userControlTransforms.Name = ("checkBox_userControlTransforms");
            checkBox_userControlTransforms.Location = new System.Drawing.Point(5, 5);
            checkBox_userControlTransforms.Size = new System.Drawing.Size(300, 21);
            checkBox_userControlTransforms.Text = ("ds:Transforms");
            checkBox_userControlTransforms.AutoEllipsis = (true);
            checkBox_userControlTransforms.Padding = new Padding(0, 0, 0, 0);
            checkBox_userControlTransforms.Margin = new Padding(0, 0, 0, 0);
            groupBoxTransforms.Name = ("groupBoxTransforms");
            groupBoxTransforms.Location = new System.Drawing.Point(5, 26);
            groupBoxTransforms.Size = new System.Drawing.Size(648, 236);
            groupBoxTransforms.Padding = new Padding(2, 2, 2, 2);
            groupBoxTransforms.Margin = new Padding(0, 0, 0, 0);
            groupBoxDigestMethod.Name = ("groupBoxDigestMethod");
            groupBoxDigestMethod.Location = new System.Drawing.Point(5, 26);
            groupBoxDigestMethod.Size = new System.Drawing.Size(648, 265);
            groupBoxDigestMethod.Text = ("ds:DigestMethod");
            groupBoxDigestMethod.Padding = new Padding(2, 2, 2, 2);
            groupBoxDigestMethod.Margin = new Padding(0, 0, 0, 0);
            this.groupBoxDigestMethod.Controls.Add(userControlDigestMethod);
            label_filePickerDigestValue.Name = ("label_filePickerDigestValue");
            label_filePickerDigestValue.Location = new System.Drawing.Point(5, 291);
            label_filePickerDigestValue.Size = new System.Drawing.Size(150, 21);
            label_filePickerDigestValue.Text = ("ds:DigestValue");
            label_filePickerDigestValue.AutoEllipsis = (true);
            label_filePickerDigestValue.Padding = new Padding(0, 0, 0, 0);
            label_filePickerDigestValue.Margin = new Padding(0, 0, 0, 0);
            filePickerDigestValue.Name = ("filePickerDigestValue");
            filePickerDigestValue.Location = new System.Drawing.Point(155, 291);
            filePickerDigestValue.Size = new System.Drawing.Size(300, 21);
            filePickerDigestValue.Padding = new Padding(0, 0, 0, 0);
            filePickerDigestValue.Margin = new Padding(0, 0, 0, 0);
            labelDigestValueError.Name = ("labelDigestValueError");
            labelDigestValueError.Location = new System.Drawing.Point(455, 291);
            labelDigestValueError.Size = new System.Drawing.Size(150, 21);
            labelDigestValueError.AutoEllipsis = (true);
            labelDigestValueError.ForeColor = (Color.Red);
            labelDigestValueError.Padding = new Padding(0, 0, 0, 0);
            labelDigestValueError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxId.Name = ("checkBox_textBoxId");
            checkBox_textBoxId.Location = new System.Drawing.Point(5, 312);
            checkBox_textBoxId.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxId.Text = ("Id");
            checkBox_textBoxId.AutoEllipsis = (true);
            checkBox_textBoxId.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxId.Margin = new Padding(0, 0, 0, 0);
            textBoxId.Name = ("textBoxId");
            textBoxId.Location = new System.Drawing.Point(155, 312);
            textBoxId.Size = new System.Drawing.Size(300, 21);
            textBoxId.Padding = new Padding(0, 0, 0, 0);
            textBoxId.Margin = new Padding(0, 0, 0, 0);
            labelIdError.Name = ("labelIdError");
            labelIdError.Location = new System.Drawing.Point(455, 312);
            labelIdError.Size = new System.Drawing.Size(150, 21);
            labelIdError.AutoEllipsis = (true);
            labelIdError.ForeColor = (Color.Red);
            labelIdError.Padding = new Padding(0, 0, 0, 0);
            labelIdError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxURI.Name = ("checkBox_textBoxURI");
            checkBox_textBoxURI.Location = new System.Drawing.Point(5, 333);
            checkBox_textBoxURI.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxURI.Text = ("URI");
            checkBox_textBoxURI.AutoEllipsis = (true);
            checkBox_textBoxURI.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxURI.Margin = new Padding(0, 0, 0, 0);
            textBoxURI.Name = ("textBoxURI");
            textBoxURI.Location = new System.Drawing.Point(155, 333);
            textBoxURI.Size = new System.Drawing.Size(300, 21);
            textBoxURI.Padding = new Padding(0, 0, 0, 0);
            textBoxURI.Margin = new Padding(0, 0, 0, 0);
            labelURIError.Name = ("labelURIError");
            labelURIError.Location = new System.Drawing.Point(455, 333);
            labelURIError.Size = new System.Drawing.Size(150, 21);
            labelURIError.AutoEllipsis = (true);
            labelURIError.ForeColor = (Color.Red);
            labelURIError.Padding = new Padding(0, 0, 0, 0);
            labelURIError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxType.Name = ("checkBox_textBoxType");
            checkBox_textBoxType.Location = new System.Drawing.Point(5, 354);
            checkBox_textBoxType.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxType.Text = ("Type");
            checkBox_textBoxType.AutoEllipsis = (true);
            checkBox_textBoxType.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxType.Margin = new Padding(0, 0, 0, 0);
            textBoxType.Name = ("textBoxType");
            textBoxType.Location = new System.Drawing.Point(155, 354);
            textBoxType.Size = new System.Drawing.Size(300, 21);
            textBoxType.Padding = new Padding(0, 0, 0, 0);
            textBoxType.Margin = new Padding(0, 0, 0, 0);
            labelTypeError.Name = ("labelTypeError");
            labelTypeError.Location = new System.Drawing.Point(455, 354);
            labelTypeError.Size = new System.Drawing.Size(150, 21);
            labelTypeError.AutoEllipsis = (true);
            labelTypeError.ForeColor = (Color.Red);
            labelTypeError.Padding = new Padding(0, 0, 0, 0);
            labelTypeError.Margin = new Padding(0, 0, 0, 0);
            userControlDigestMethod.Name = ("userControlDigestMethod");
            userControlDigestMethod.Location = new System.Drawing.Point(2, 15);
            userControlDigestMethod.Size = new System.Drawing.Size(644, 248);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(658, 380);
            this.Name = ("userControlReferenceType");
            this.Text = ("userControlReferenceType");
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Profile and Ctx are copied when the editor is created, so they must be set before the
        /// first bind that needs transforms.
        /// </summary>
        public void Init_userControlTransforms()
        {
            userControlTransforms = new UserControlTransforms() { Profile = Profile, Ctx = Ctx };
            // The editor goes inside the group box, not the panel, so hiding the group also hides
            // the editor.
            groupBoxTransforms.Controls.Add(userControlTransforms);
            userControlTransforms.Name = ("userControlTransforms");
            // An x offset of 2 and a width of 644 fit the 648-wide group box, leaving 2 pixels on
            // each side.
            userControlTransforms.Location = new System.Drawing.Point(2, 7);
            userControlTransforms.Size = new System.Drawing.Size(644, 227);
        }
        /// <summary>
        /// Gives the text forms of the child controls in field order, joined by a comma and a
        /// space.
        /// </summary>
        public override string ToString()
        {
            // Controls that are null or print as empty are left out of the list.
            return new[] { components?.ToString() ?? "", checkBox_userControlTransforms?.ToString() ?? "", groupBoxTransforms?.ToString() ?? "", groupBoxDigestMethod?.ToString() ?? "", label_filePickerDigestValue?.ToString() ?? "", filePickerDigestValue?.ToString() ?? "", labelDigestValueError?.ToString() ?? "", labelIdError?.ToString() ?? "", checkBox_textBoxURI?.ToString() ?? "", textBoxURI?.ToString() ?? "", labelURIError?.ToString() ?? "", checkBox_textBoxType?.ToString() ?? "", textBoxType?.ToString() ?? "", labelTypeError?.ToString() ?? "", userControlTransforms?.ToString() ?? "", userControlDigestMethod?.ToString() ?? "" }.Where(o => o != "").Join(", ");
        }
    }
}
