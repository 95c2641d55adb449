/*
 * Edits a cisloPojistenceType model whose two string alternatives each get a radio button, a text
 * box and a red error label. BindExact copies the model into the controls, then wires both
 * directions: typing writes the text back (empty as null) and revalidates that field, and the
 * model's PropertyChanged events refill the box and its label. The radio buttons choose which
 * alternative keeps a value: checking one copies its text into the model and sets the other
 * property to null.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
   
   
   
   

   
   
   
   

   
   
       public class UserControlCisloPojistenceType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
   {
      /// <summary>
      /// The bound model; null until the first non-null BindExact, and compared by reference so the
      /// same object is not bound twice.
      /// </summary>
      private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType _Model;
      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType Model { get { return _Model; } set { _Model = value; } }
      public override IValidatable Validatable { get { return Model; } }

      private ValidationProfile _Profile;
      public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

      
      public UserControlCisloPojistenceType()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Casts the untyped model; an object of another type throws InvalidCastException.
      /// </summary>
      public override void Bind(IValidatable model)
      {
         BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType)model);
      }
      public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType model)
      {
         // Rebinding the same instance returns here. While nothing is bound, a null model also
         // returns here, because null == null.
         if (this.Model == model) return;
         this.Model = model;
         this.SetValidationResult(Model.ValidateDsComm_number9de, labelDsComm_number9deError);
         textBoxDsComm_number9de.Text = Model.dsComm_number9de;
         // A row starts checked and editable only when its value is non-null, e.g.
         // dsComm_number9de = "1" with dsComm_number10de = null checks and enables the first row
         // and disables the second.
         this.radioButton_textBoxDsComm_number9de.Checked = (textBoxDsComm_number9de.Enabled = (Model.dsComm_number9de != null));
         // The text is filled before this handler is attached, so loading the model does not send
         // the value back through TextBoxDsComm_number9deChanged.
         textBoxDsComm_number9de.TextChanged += ((o, e) => this.TextBoxDsComm_number9deChanged());
         textBoxDsComm_number9de.KeyUp += ((o, e) => this.TextBoxDsComm_number9deChanged());
         this.SetValidationResult(Model.ValidateDsComm_number10de, labelDsComm_number10deError);
         textBoxDsComm_number10de.Text = Model.dsComm_number10de;
         this.radioButton_textBoxDsComm_number10de.Checked = (textBoxDsComm_number10de.Enabled = (Model.dsComm_number10de != null));
         textBoxDsComm_number10de.TextChanged += ((o, e) => this.TextBoxDsComm_number10deChanged());
         textBoxDsComm_number10de.KeyUp += ((o, e) => this.TextBoxDsComm_number10deChanged());
         // Attached only after both initial Checked states are set, so loading does not run the
         // exclusive logic that would null the other value.
         radioButton_textBoxDsComm_number9de.CheckedChanged += ((o, e) => this.RadioButton_textBoxDsComm_number9deCheckedChanged());
         radioButton_textBoxDsComm_number10de.CheckedChanged += ((o, e) => this.RadioButton_textBoxDsComm_number10deCheckedChanged());
         ((INotifyPropertyChanged)model).PropertyChanged += ((o, e) =>
         {
            // Each property name is tested separately; names other than these two are ignored.
            if (e.PropertyName == "dsComm_number9de")
            {
               textBoxDsComm_number9de.Text = Model.dsComm_number9de;
               this.SetValidationResult(Model.ValidateDsComm_number9de, labelDsComm_number9deError);
            }
            if (e.PropertyName == "dsComm_number10de")
            {
               textBoxDsComm_number10de.Text = Model.dsComm_number10de;
               this.SetValidationResult(Model.ValidateDsComm_number10de, labelDsComm_number10deError);
            }
         });
         obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
         this.OnBound();
      }
      /// <summary>
      /// CheckedChanged fires on both checking and unchecking. Both radios share this container, so
      /// WinForms unchecks the sibling and the pair acts as one choice.
      /// </summary>
      public void RadioButton_textBoxDsComm_number9deCheckedChanged()
      {
         textBoxDsComm_number9de.Enabled = textBoxDsComm_number9de.Visible = radioButton_textBoxDsComm_number9de.Checked;
         // The chosen row copies its text into the model, then disables the other box and clears
         // its property.
         if (radioButton_textBoxDsComm_number9de.Checked)
         {
            Model.dsComm_number9de = textBoxDsComm_number9de.Text;
            if (textBoxDsComm_number10de != null) textBoxDsComm_number10de.Enabled = false;
            Model.dsComm_number10de = null;
         }
      }
      public void RadioButton_textBoxDsComm_number10deCheckedChanged()
      {
         textBoxDsComm_number10de.Enabled = textBoxDsComm_number10de.Visible = radioButton_textBoxDsComm_number10de.Checked;
         if (radioButton_textBoxDsComm_number10de.Checked)
         {
            Model.dsComm_number10de = textBoxDsComm_number10de.Text;
            if (textBoxDsComm_number9de != null) textBoxDsComm_number9de.Enabled = false;
            Model.dsComm_number9de = null;
         }
      }
      /// <summary>
      /// Runs on TextChanged and on every KeyUp. An empty box stores null rather than "", then the
      /// error label is refreshed.
      /// </summary>
      public void TextBoxDsComm_number9deChanged()
      {
         Model.dsComm_number9de = textBoxDsComm_number9de.Text == "" ? null : textBoxDsComm_number9de.Text;
         this.SetValidationResult(Model.ValidateDsComm_number9de, labelDsComm_number9deError);
      }
      public void TextBoxDsComm_number10deChanged()
      {
         Model.dsComm_number10de = textBoxDsComm_number10de.Text == "" ? null : textBoxDsComm_number10de.Text;
         this.SetValidationResult(Model.ValidateDsComm_number10de, labelDsComm_number10deError);
      }

      public System.ComponentModel.IContainer components;
      
      
      
      public System.Windows.Forms.RadioButton radioButton_textBoxDsComm_number9de;
      public System.Windows.Forms.TextBox textBoxDsComm_number9de;
      public System.Windows.Forms.Label labelDsComm_number9deError;
      
      
      
      public System.Windows.Forms.RadioButton radioButton_textBoxDsComm_number10de;
      public System.Windows.Forms.TextBox textBoxDsComm_number10de;
      public System.Windows.Forms.Label labelDsComm_number10deError;
      
      /// <summary>
      /// Columns sit at x 5, 156 and 457 (150, 300 and 150 wide). Rows are 21 apart from y 5, so
      /// the height 52 is 5 + 2 × 21 + 5.
      /// </summary>
      public void InitializeComponent()
      {
         this.radioButton_textBoxDsComm_number9de = new System.Windows.Forms.RadioButton();
         this.textBoxDsComm_number9de = new System.Windows.Forms.TextBox();
         this.labelDsComm_number9deError = new System.Windows.Forms.Label();
         this.radioButton_textBoxDsComm_number10de = new System.Windows.Forms.RadioButton();
         this.textBoxDsComm_number10de = new System.Windows.Forms.TextBox();
         this.labelDsComm_number10deError = new System.Windows.Forms.Label();
         this.SuspendLayout();
         this.Controls.Add(this.radioButton_textBoxDsComm_number9de);
         this.Controls.Add(this.textBoxDsComm_number9de);
         this.Controls.Add(this.labelDsComm_number9deError);
         this.Controls.Add(this.radioButton_textBoxDsComm_number10de);
         this.Controls.Add(this.textBoxDsComm_number10de);
         this.Controls.Add(this.labelDsComm_number10deError);
         this.radioButton_textBoxDsComm_number9de.Name = "radioButton_textBoxDsComm_number9de";
         this.radioButton_textBoxDsComm_number9de.Location = new System.Drawing.Point(5, 5);
         this.radioButton_textBoxDsComm_number9de.Size = new System.Drawing.Size(150, 21);
         this.radioButton_textBoxDsComm_number9de.Text = "xs:string";
         this.radioButton_textBoxDsComm_number9de.AutoEllipsis = true;
         this.radioButton_textBoxDsComm_number9de.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.radioButton_textBoxDsComm_number9de.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxDsComm_number9de.Name = "textBoxDsComm_number9de";
         this.textBoxDsComm_number9de.Location = new System.Drawing.Point(156, 5);
         this.textBoxDsComm_number9de.Size = new System.Drawing.Size(300, 21);
         this.textBoxDsComm_number9de.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxDsComm_number9de.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxDsComm_number9de.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelDsComm_number9deError.Name = "labelDsComm_number9deError";
         this.labelDsComm_number9deError.Location = new System.Drawing.Point(457, 5);
         this.labelDsComm_number9deError.Size = new System.Drawing.Size(150, 21);
         this.labelDsComm_number9deError.AutoEllipsis = true;
         this.labelDsComm_number9deError.ForeColor = System.Drawing.Color.Red;
         this.labelDsComm_number9deError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelDsComm_number9deError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.radioButton_textBoxDsComm_number10de.Name = "radioButton_textBoxDsComm_number10de";
         this.radioButton_textBoxDsComm_number10de.Location = new System.Drawing.Point(5, 26);
         this.radioButton_textBoxDsComm_number10de.Size = new System.Drawing.Size(150, 21);
         this.radioButton_textBoxDsComm_number10de.Text = "xs:string";
         this.radioButton_textBoxDsComm_number10de.AutoEllipsis = true;
         this.radioButton_textBoxDsComm_number10de.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.radioButton_textBoxDsComm_number10de.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxDsComm_number10de.Name = "textBoxDsComm_number10de";
         this.textBoxDsComm_number10de.Location = new System.Drawing.Point(156, 26);
         this.textBoxDsComm_number10de.Size = new System.Drawing.Size(300, 21);
         this.textBoxDsComm_number10de.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.textBoxDsComm_number10de.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.textBoxDsComm_number10de.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelDsComm_number10deError.Name = "labelDsComm_number10deError";
         this.labelDsComm_number10deError.Location = new System.Drawing.Point(457, 26);
         this.labelDsComm_number10deError.Size = new System.Drawing.Size(150, 21);
         this.labelDsComm_number10deError.AutoEllipsis = true;
         this.labelDsComm_number10deError.ForeColor = System.Drawing.Color.Red;
         this.labelDsComm_number10deError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelDsComm_number10deError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
         this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.ClientSize = new System.Drawing.Size(610, 52);
         this.Name = "userControlCisloPojistenceType";
         this.Text = "userControlCisloPojistenceType";
         this.ResumeLayout(false);
      }
      /// <summary>
      /// Joins the string forms of the container and every child with ", ". A null reference
      /// becomes "" through string.Concat and is filtered out.
      /// </summary>
      public override string ToString()
      {
         return LinqUtil.Join(new string[] { string.Concat(components), string.Concat(radioButton_textBoxDsComm_number9de), string.Concat(textBoxDsComm_number9de), string.Concat(labelDsComm_number9deError), string.Concat(radioButton_textBoxDsComm_number10de), string.Concat(textBoxDsComm_number10de), string.Concat(labelDsComm_number10deError) }.Where(o => o != ""), ", ");
      }
   }
}
