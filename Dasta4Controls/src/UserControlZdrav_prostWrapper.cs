/*
 * A Windows Forms control edits one text value of a Zdrav_prostWrapper model, with a caption label
 * and a red error label. Binding copies the model value into the text box, pushes user edits back
 * to the model, and listens for model change notifications to refresh the box. Each time the value
 * moves either way, the model's validation result is shown in the error label.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using size = System.Drawing.Size;


namespace Dasta4
{
    public class UserControlZdrav_prostWrapper : UserControlBaseWithCtx<Ctx> {

		public IContainer components;
        public Label label_textBoxZdrav_prost;
        public TextBox textBoxZdrav_prost;
        public Label labelZdrav_prostError;

        public Zdrav_prostWrapper Model { get; set; }

        public override IValidatable Validatable {
            get {
                return Model;
            }
        }

        public override ValidationProfile Profile { get; set; }

        public UserControlZdrav_prostWrapper() : base() {
            InitializeComponent();
        }

        public override void Bind(IValidatable model) {
            // A model of any other type makes this cast throw InvalidCastException.
            this.BindExact((Zdrav_prostWrapper)model);
        }

        public void BindExact(Zdrav_prostWrapper model) {
            // Binding the same model again returns here, so its handlers are not attached a second
            // time.
            if (Model == model) return;
            this.Model = model;
            SetValidationResult(Model.ValidateZdrav_prost, labelZdrav_prostError);
            textBoxZdrav_prost.Text = Model.zdrav_prost;
            textBoxZdrav_prost.TextChanged += new EventHandler((o, e) => this.TextBoxZdrav_prostChanged());
            textBoxZdrav_prost.KeyUp += new KeyEventHandler((o, e) => this.TextBoxZdrav_prostChanged());
            model.PropertyChanged += delegate(object o, System.ComponentModel.PropertyChangedEventArgs e){
                if (e.PropertyName == "zdrav_prost") {
                    textBoxZdrav_prost.Text = Model.zdrav_prost;
                    SetValidationResult(Model.ValidateZdrav_prost, labelZdrav_prostError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxZdrav_prostChanged() {
            // An empty text box stores null in the model rather than an empty string.
            Model.zdrav_prost = textBoxZdrav_prost.Text == "" ? null : textBoxZdrav_prost.Text;
            SetValidationResult(Model.ValidateZdrav_prost, labelZdrav_prostError);
        }

        
		/// <summary>
		/// Layout stays suspended while the three children are placed left to right at x 5, 156 and
		/// 457.
		/// </summary>
		public void InitializeComponent() {
            this.label_textBoxZdrav_prost = new Label();
            this.textBoxZdrav_prost = new TextBox();
            this.labelZdrav_prostError = new Label();
            SuspendLayout();
            this.Controls.Add(this.label_textBoxZdrav_prost);
            this.Controls.Add(this.textBoxZdrav_prost);
            this.Controls.Add(this.labelZdrav_prostError);
		
			//
			// label_textBoxZdrav_prost
			//
            this.label_textBoxZdrav_prost.Name = "label_textBoxZdrav_prost";
            this.label_textBoxZdrav_prost.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxZdrav_prost.Size = new size(150, 21);
            this.label_textBoxZdrav_prost.Text = "zdravotnický prostředek";
            this.label_textBoxZdrav_prost.AutoEllipsis = true;
            this.label_textBoxZdrav_prost.SetToolTip("pokyny: Zdravotnický prostředek, který byl implantován, odstraněn, nebo s kterým bylo manipulováno.");
            this.label_textBoxZdrav_prost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxZdrav_prost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxZdrav_prost
			//
            this.textBoxZdrav_prost.Name = "textBoxZdrav_prost";
            this.textBoxZdrav_prost.Location = new System.Drawing.Point(156, 5);
            this.textBoxZdrav_prost.Size = new size(300, 21);
            this.textBoxZdrav_prost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZdrav_prost.SetToolTip("pokyny: Zdravotnický prostředek, který byl implantován, odstraněn, nebo s kterým bylo manipulováno.");
            this.textBoxZdrav_prost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZdrav_prost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelZdrav_prostError
			//
            this.labelZdrav_prostError.Name = "labelZdrav_prostError";
            this.labelZdrav_prostError.Location = new System.Drawing.Point(457, 5);
            this.labelZdrav_prostError.Size = new size(150, 21);
            this.labelZdrav_prostError.AutoEllipsis = true;
            this.labelZdrav_prostError.ForeColor = System.Drawing.Color.Red;
            this.labelZdrav_prostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZdrav_prostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// userControlZdrav_prostWrapper
			//
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 31);
            this.Name = "userControlZdrav_prostWrapper";
            this.Text = "userControlZdrav_prostWrapper";
            ResumeLayout(false);
		}
		
public override string ToString() {
    string[] o = new string[] {
        this.components + "",
        this.label_textBoxZdrav_prost + "",
        this.textBoxZdrav_prost + "",
        this.labelZdrav_prostError + ""};
    // A null field turns into an empty string and is filtered out, so only the controls that exist
    // are joined with ", ".
    return LinqUtil.Join(o.Where(e=>e != ""), ", ");
}

    }

}
