/*
 * A WinForms control that edits the antigen string of an AntigenWrapper model in one text box and
 * shows validation messages in a red label beside it. BindExact copies the model value into the
 * box, routes later text edits back into the model, and subscribes to the model's PropertyChanged
 * so outside changes refresh the box. Each of these paths re-runs ValidateAntigen through
 * SetValidationResult.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Drawing;


namespace Dasta4
{
    public class UserControlAntigenWrapper : UserControlBaseWithCtx<Ctx>
    {
        //====================================================================


        #region partialClass

        public IContainer components = null;
        public Label label_textBoxAntigen;
        public TextBox textBoxAntigen;
        public Label labelAntigenError;

        #endregion


        //====================================================================


        #region model

        AntigenWrapper antigenWrapper;
        public AntigenWrapper Model
        {
            get { return this.antigenWrapper; }
            set { this.antigenWrapper = value; }
        }

        public override IValidatable Validatable => this.Model;
        ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }

        #endregion




        //====================================================================

        
        #region ctor

        public UserControlAntigenWrapper()
        {
            InitializeComponent();
        }
        #endregion



        //====================================================================



        #region binding


        public override void Bind(IValidatable model)
        {
            this.BindExact((AntigenWrapper)model);
        }

        public void BindExact(AntigenWrapper model)
        {
            // Rebinding the same instance returns at once, so its handlers are not attached a
            // second time.
            if (this.Model == model) return;
            this.Model = model;

            this.SetValidationResult(Model.ValidateAntigen, labelAntigenError);


            // The box is filled before the handlers below are attached, so this first fill does
            // not write back into the model.
            textBoxAntigen.Text = Model.antigen;



            this.textBoxAntigen.TextChanged += (o, e) => this.TextBoxAntigenChanged();
            // A keystroke that changes the text runs the update from both TextChanged and KeyUp,
            // writing the same value twice.
            this.textBoxAntigen.KeyUp += (o, e) => this.TextBoxAntigenChanged();




            model.PropertyChanged += Model_PropertyChanged;

            VerticalFlowLayout.DoLayout(this);
            OnBound();

        }

        private void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            #region antigen
            if (e.PropertyName == nameof(Model.antigen))
            {
                // Assigning Text raises TextChanged, which calls TextBoxAntigenChanged and writes
                // the value back. A null antigen shows as "" and is stored again as null.
                this.textBoxAntigen.Text = Model.antigen;
                this.SetValidationResult(Model.ValidateAntigen, labelAntigenError);

            }

            #endregion

        }



        public void TextBoxAntigenChanged()
        {
            // An empty box is stored as null, not "". For example, "" becomes null, while "A1" is
            // stored unchanged.
            this.Model.antigen = this.textBoxAntigen.Text == "" ? null : this.textBoxAntigen.Text;


            this.SetValidationResult(Model.ValidateAntigen, labelAntigenError);

        }

        #endregion






       
        //====================================================================




        #region InitializeComponent


        public void InitializeComponent()
        {
            this.label_textBoxAntigen = new System.Windows.Forms.Label();
            this.textBoxAntigen = new System.Windows.Forms.TextBox();
            this.labelAntigenError = new System.Windows.Forms.Label();

            #region layout

            this.SuspendLayout();


            this.Controls.Add(this.label_textBoxAntigen);
            this.Controls.Add(this.textBoxAntigen);
            this.Controls.Add(this.labelAntigenError);

             // label_textBoxAntigen
             // 
            this.label_textBoxAntigen.Name = "label_textBoxAntigen";
            this.label_textBoxAntigen.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxAntigen.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxAntigen.Text = "antigen";
            this.label_textBoxAntigen.AutoEllipsis = true;
            this.label_textBoxAntigen.SetToolTip("pokyny: váže se k atributu v_antig");
            this.label_textBoxAntigen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxAntigen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // textBoxAntigen
            // 
            this.textBoxAntigen.Name = "textBoxAntigen";
            this.textBoxAntigen.Location = new System.Drawing.Point(156, 5);
            this.textBoxAntigen.Size = new System.Drawing.Size(300, 21);
            this.textBoxAntigen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAntigen.SetToolTip("pokyny: váže se k atributu v_antig");
            this.textBoxAntigen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAntigen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelAntigenError
            //
            this.labelAntigenError.Name = "labelAntigenError";
            this.labelAntigenError.Location = new System.Drawing.Point(457, 5);
            this.labelAntigenError.Size = new System.Drawing.Size(150, 21);
            this.labelAntigenError.AutoEllipsis = true;
            this.labelAntigenError.ForeColor = Color.Red;
            this.labelAntigenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAntigenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);



            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 31);
            this.Name = "userControlAntigenWrapper";
            this.Text = "userControlAntigenWrapper";
            this.ResumeLayout(false);




            #endregion
        }

        public override string ToString()
        {
            string[] parts = {
                this.components + "",
                this.label_textBoxAntigen + "",
                this.textBoxAntigen + "",
                this.labelAntigenError + "",
            };
            // A null member concatenated with "" yields "", so null members are dropped before the
            // rest are joined with ", ".
            return parts.Where(o => o != "").Join(", ");
        }


        #endregion
    }
}
