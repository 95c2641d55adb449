/*
 * Edits one text field of the bound wrapper model in a row made of a caption, a text box and a red
 * error label. Binding copies the model value into the box. Edits in the box are then written back
 * to the model, and the model's PropertyChanged notifications for that property are written into
 * the box. Either way, the field validator's result appears in the error label.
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
	public class UserControlSar_pecezcWrapper : UserControlBaseWithCtx<Ctx>
	{
		#region Designer
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_textBoxSar_pecezc;
		public System.Windows.Forms.TextBox textBoxSar_pecezc;
		public System.Windows.Forms.Label labelSar_pecezcError;
		public void InitializeComponent()
		{
			this.label_textBoxSar_pecezc = new System.Windows.Forms.Label();
			this.textBoxSar_pecezc = new System.Windows.Forms.TextBox();
			this.labelSar_pecezcError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxSar_pecezc);
			this.Controls.Add(this.textBoxSar_pecezc);
			this.Controls.Add(this.labelSar_pecezcError);
			// 
			// label_textBoxSar_pecezc
			// 
			this.label_textBoxSar_pecezc.Name = "label_textBoxSar_pecezc";
			this.label_textBoxSar_pecezc.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxSar_pecezc.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxSar_pecezc.Text = "pečuje o závislého člena";
			this.label_textBoxSar_pecezc.AutoEllipsis = true;
			this.label_textBoxSar_pecezc.SetToolTip("Činnosti, které pacient vykonává při péči o závislého člena rodiny. (požadované)", null);
			this.label_textBoxSar_pecezc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxSar_pecezc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSar_pecezc
			// 
			this.textBoxSar_pecezc.Name = "textBoxSar_pecezc";
			this.textBoxSar_pecezc.Location = new System.Drawing.Point(156, 5);
			this.textBoxSar_pecezc.Size = new System.Drawing.Size(300, 21);
			this.textBoxSar_pecezc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSar_pecezc.SetToolTip("Činnosti, které pacient vykonává při péči o závislého člena rodiny. (požadované)", null);
			this.textBoxSar_pecezc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSar_pecezc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSar_pecezcError
			// 
			this.labelSar_pecezcError.Name = "labelSar_pecezcError";
			this.labelSar_pecezcError.Location = new System.Drawing.Point(457, 5);
			this.labelSar_pecezcError.Size = new System.Drawing.Size(150, 21);
			this.labelSar_pecezcError.AutoEllipsis = true;
			this.labelSar_pecezcError.ForeColor = System.Drawing.Color.Red;
			this.labelSar_pecezcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSar_pecezcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlSar_pecezcWrapper
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 31);
			this.Name = "userControlSar_pecezcWrapper";
			this.Text = "userControlSar_pecezcWrapper";
			this.ResumeLayout(false);
		}
		public override string ToString()
		{
			return ((new string[] { "" + components, "" + label_textBoxSar_pecezc, "" + textBoxSar_pecezc, "" + labelSar_pecezcError }).Where(o => o != "")).Join(", ");
		}
		#endregion

		public Sar_pecezcWrapper Model { get; set; }
		/// <summary>
		/// Hands the bound model to the base class, so validation there runs against whatever
		/// BindExact last stored.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		public override ValidationProfile Profile { get; set; }
		
		public UserControlSar_pecezcWrapper()
		{
			InitializeComponent();
		}

		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((Sar_pecezcWrapper)model);
		}
		
		public void BindExact(Sar_pecezcWrapper model)
		{
			// The reference check stops a repeated bind of the same model from attaching its
			// handlers again. A first bind with a null model also returns here, because Model
			// starts out null.
			if (Model == model) return;
			this.Model = model;
			// pripraveni prazdnych chybovych hlasek
			SetValidationResult(Model.ValidateSar_pecezc, labelSar_pecezcError);
			// vlastni bindovani
			textBoxSar_pecezc.Text = Model.sar_pecezc;
			this.textBoxSar_pecezc.TextChanged += (o, e)=>TextBoxSar_pecezcChanged();
			this.textBoxSar_pecezc.KeyUp += (o, e)=>TextBoxSar_pecezcChanged();
			// vlastni ukazatele
			if (model is System.ComponentModel.INotifyPropertyChanged)
				(model as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += this.OnModelPropertyChanged;
			// pozicovani a zavrseni
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxSar_pecezcChanged()
		{
			Model.sar_pecezc = textBoxSar_pecezc.Text == "" ? null : textBoxSar_pecezc.Text;
			SetValidationResult(Model.ValidateSar_pecezc, labelSar_pecezcError);
		}
		private void OnModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
            // Only notifications that name this property refresh the box; other property names are
            // ignored.
            if (e.PropertyName == "sar_pecezc")
            {
				textBoxSar_pecezc.Text = Model.sar_pecezc;
				SetValidationResult(Model.ValidateSar_pecezc, labelSar_pecezcError);
            }
        }
    }
}
