/*
 * Edits one optional text field of the bound wrapper model in one row: a caption, a text box and a
 * red error label, with the same tooltip on the caption and the box. BindExact fills the box from
 * the model, then keeps the box and the model in step in both directions and validates the field
 * into the error label after each transfer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
namespace Dasta4
{
	public class UserControlSar_diteWrapper : UserControlBaseWithCtx<Ctx>
	{
		#region Designer
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_textBoxSar_dite;
		public System.Windows.Forms.TextBox textBoxSar_dite;
		public System.Windows.Forms.Label labelSar_diteError;
		public void InitializeComponent()
		{
			this.label_textBoxSar_dite = new System.Windows.Forms.Label();
			this.textBoxSar_dite = new System.Windows.Forms.TextBox();
			this.labelSar_diteError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxSar_dite);
			this.Controls.Add(this.textBoxSar_dite);
			this.Controls.Add(this.labelSar_diteError);
			// 
			// label_textBoxSar_dite
			// 
			this.label_textBoxSar_dite.Name = "label_textBoxSar_dite";
			this.label_textBoxSar_dite.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxSar_dite.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxSar_dite.Text = "podrobnosti o dítěti";
			this.label_textBoxSar_dite.AutoEllipsis = true;
			this.label_textBoxSar_dite.SetToolTip("(volitelné)", null);
			this.label_textBoxSar_dite.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxSar_dite.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSar_dite
			// 
			this.textBoxSar_dite.Name = "textBoxSar_dite";
			this.textBoxSar_dite.Location = new System.Drawing.Point(156, 5);
			this.textBoxSar_dite.Size = new System.Drawing.Size(300, 21);
			this.textBoxSar_dite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSar_dite.SetToolTip("(volitelné)", null);
			this.textBoxSar_dite.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSar_dite.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSar_diteError
			// 
			this.labelSar_diteError.Name = "labelSar_diteError";
			this.labelSar_diteError.Location = new System.Drawing.Point(457, 5);
			this.labelSar_diteError.Size = new System.Drawing.Size(150, 21);
			this.labelSar_diteError.AutoEllipsis = true;
			this.labelSar_diteError.ForeColor = System.Drawing.Color.Red;
			this.labelSar_diteError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSar_diteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlSar_diteWrapper
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 31);
			this.Name = "userControlSar_diteWrapper";
			this.Text = "userControlSar_diteWrapper";
			this.ResumeLayout(false);
		}
		public override string ToString()
		{
			return ((new string[] { "" + components, "" + label_textBoxSar_dite, "" + textBoxSar_dite, "" + labelSar_diteError }).Where(o => o != "")).Join(", ");
		}
		#endregion

		public Sar_diteWrapper Model { get; set; }
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		public override ValidationProfile Profile { get; set; }
		
		public UserControlSar_diteWrapper()
		{
			InitializeComponent();
		}

		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// Passing a model of any other type makes the cast throw InvalidCastException.
			BindExact((Sar_diteWrapper)model);
		}
		
		public void BindExact(Sar_diteWrapper model)
		{
			if (Model == model) return;
			this.Model = model;
			// pripraveni prazdnych chybovych hlasek
			SetValidationResult(Model.ValidateSar_dite, labelSar_diteError);
			// vlastni bindovani
			textBoxSar_dite.Text = Model.sar_dite;
			this.textBoxSar_dite.TextChanged += (o, e)=>TextBoxSar_diteChanged();
			// KeyUp also calls the handler, so one typed key may run it twice in a row; the second
			// run writes the same text and changes nothing.
			this.textBoxSar_dite.KeyUp += (o, e)=>TextBoxSar_diteChanged();
			// vlastni ukazatele
			if (model is System.ComponentModel.INotifyPropertyChanged)
				(model as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += this.OnModelPropertyChanged;
			// pozicovani a zavrseni
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxSar_diteChanged()
		{
			// Clearing the box stores null, not an empty string.
			Model.sar_dite = textBoxSar_dite.Text == "" ? null : textBoxSar_dite.Text;
			SetValidationResult(Model.ValidateSar_dite, labelSar_diteError);
		}
		private void OnModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
            if (e.PropertyName == "sar_dite")
            {
				textBoxSar_dite.Text = Model.sar_dite;
				SetValidationResult(Model.ValidateSar_dite, labelSar_diteError);
            }
        }
    }
}
