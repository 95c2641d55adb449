/*
 * A WinForms control edits the ChildBlockHashes value of a ChildBlockHashesWrapper model through a
 * file picker and shows that value's validation message in a red label. Bind casts the model and
 * passes it to BindExact. BindExact stores the model, validates it, copies its value into the
 * picker, subscribes to picker changes, lays out the control and raises OnBound. Each later picker
 * change writes the new value back to the model and validates again.
 */
#region

using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

#endregion

namespace obvaRel.Xsd
{
    public class UserControlChildBlockHashesWrapper : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;

        #region Colored Controls (Shielded)
        public Label label_filePickerChildBlockHashes;

        public FilePicker filePickerChildBlockHashes;

        #region Controls
        public Label labelChildBlockHashesError;
        #endregion

        #endregion

        /// <summary>
        /// Stays null until BindExact first stores a model.
        /// </summary>
        ChildBlockHashesWrapper model;

        #region Model
        public ChildBlockHashesWrapper Model
        {
            get { return model; }
            set { model = value; }
        }

        public override IValidatable Validatable
        {
            get { return Model; }
        }

        #endregion

        #region Profile
        ValidationProfile profile;

        public override ValidationProfile Profile
        {
            get { return profile; }
            set { profile = value; }
        }
        #endregion

        public UserControlChildBlockHashesWrapper()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

        }

        public override void Bind(IValidatable model)
        {
            BindExact((ChildBlockHashesWrapper) model);
        }

        public void BindExact(ChildBlockHashesWrapper model)
        {
            // The object casts force a reference comparison, so the type's own equality operator
            // is skipped. Binding the same instance again does nothing.
            if ((object) Model == (object) model) return;
            Model = model;

            #region Get Updated
            // The validator is passed as a delegate along with the label that shows its result.
            SetValidationResult(Model.ValidateChildBlockHashes, labelChildBlockHashesError);
            #endregion

            #region Bind Ons
            filePickerChildBlockHashes.Value = Model.ChildBlockHashes;
            // The lambda reads Model when it runs, so it always uses the model stored at that
            // moment.
            filePickerChildBlockHashes.ValueChanged += (o, e) => FilePickerChildBlockHashesChanged();
            #endregion

            VerticalFlowLayout.DoLayout(this);

            OnBound();
        }

        #region Colored Controls Event Handlers (Shielded)

        #region Event Handlers
        public void FilePickerChildBlockHashesChanged()
        {
            // The value is written to the model before validating, so the check sees the new
            // value.
            Model.ChildBlockHashes = filePickerChildBlockHashes.Value;
            SetValidationResult(Model.ValidateChildBlockHashes, labelChildBlockHashesError);
        }
        #endregion

        #endregion

        #region Generated
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        public void InitializeComponent()
        {
            label_filePickerChildBlockHashes = new System.Windows.Forms.Label();
            filePickerChildBlockHashes = new obvaRel.Controls.FilePicker();
            labelChildBlockHashesError = new System.Windows.Forms.Label();
            SuspendLayout();
            Controls.Add(label_filePickerChildBlockHashes);
            Controls.Add(filePickerChildBlockHashes);
            Controls.Add(labelChildBlockHashesError);
            // 
            // label_filePickerChildBlockHashes
            // 
            label_filePickerChildBlockHashes.Name = "label_filePickerChildBlockHashes";
            label_filePickerChildBlockHashes.Location = new System.Drawing.Point(5, 5);
            label_filePickerChildBlockHashes.Size = new System.Drawing.Size(150, 21);
            label_filePickerChildBlockHashes.Text = "ChildBlockHashes";
            label_filePickerChildBlockHashes.AutoEllipsis = true;
            label_filePickerChildBlockHashes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_filePickerChildBlockHashes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // filePickerChildBlockHashes
            // 
            filePickerChildBlockHashes.Name = "filePickerChildBlockHashes";
            filePickerChildBlockHashes.Location = new System.Drawing.Point(155, 5);
            filePickerChildBlockHashes.Size = new System.Drawing.Size(300, 21);
            filePickerChildBlockHashes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            filePickerChildBlockHashes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelChildBlockHashesError
            // 
            labelChildBlockHashesError.Name = "labelChildBlockHashesError";
            labelChildBlockHashesError.Location = new System.Drawing.Point(455, 5);
            labelChildBlockHashesError.Size = new System.Drawing.Size(150, 21);
            labelChildBlockHashesError.AutoEllipsis = true;
            labelChildBlockHashesError.ForeColor = System.Drawing.Color.Red;
            labelChildBlockHashesError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelChildBlockHashesError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlChildBlockHashesWrapper
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 31);
            Name = "userControlChildBlockHashesWrapper";
            Text = "userControlChildBlockHashesWrapper";
            ResumeLayout(false);
        }
        #endregion
        public override string ToString()
        {
            // Appending "" turns a null control into "", which the filter then drops before the
            // parts are joined with ", ".
            return LinqUtil.Join(new[]
            {
                components +"",
                label_filePickerChildBlockHashes +"",
                filePickerChildBlockHashes +"",
                labelChildBlockHashesError +""
                }.Where(o => o!= ""), ", ");
        }
        #endregion
    }
}
