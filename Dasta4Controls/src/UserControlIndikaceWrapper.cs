/*
 * Edits the indikace text of an IndikaceWrapper model through one text box, with a caption and a
 * red error label in a row. Bind casts the model for BindExact, which fills the box, wires edits
 * and model changes both ways, and shows the validation result. Each side's change refreshes the
 * error label.
 */
using obvaRel.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4;
using System.ComponentModel;
using System.Linq;
	
namespace Dasta4
{
	public class UserControlIndikaceWrapper : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public Label label_textBoxIndikace;
		public TextBox textBoxIndikace;
		public Label labelIndikaceError;

		public IndikaceWrapper Model { get; set;	}
		
		public override IValidatable Validatable { get { return Model; } }
		
		ValidationProfile profile; 
        public override ValidationProfile Profile
        { 
            get { return profile; }
            set {profile = value; }
        }

		public UserControlIndikaceWrapper () {
			InitializeComponent ();
		}


		public override void Bind (IValidatable model)
		{
			BindExact((IndikaceWrapper)model);
		}

		public void BindExact (IndikaceWrapper model)
		{
			// Rebinding the same model returns early, so its handlers are not attached twice.
			if (Model == model) return;
			
			Model = model;
			SetValidationResult(Model.ValidateIndikace, labelIndikaceError);
			// textBoxControls

			textBoxIndikace.Text = Model.indikace; 
			textBoxIndikace.TextChanged += (object o, EventArgs e) => TextBoxIndikaceChanged();
			// KeyUp also pushes the text into the model and revalidates.
			textBoxIndikace.KeyUp += (object o, KeyEventArgs e) => TextBoxIndikaceChanged();
			
			Model.PropertyChanged += (object o, PropertyChangedEventArgs e) => {
				if (e.PropertyName == "indikace")
				{
					textBoxIndikace.Text = Model.indikace; 
					SetValidationResult(Model.ValidateIndikace, labelIndikaceError);
				}
			};
			
			
			// initial layout
			VerticalFlowLayout.DoLayout (this);
			OnBound();
		}

		public void TextBoxIndikaceChanged()
		{
			// An empty box is stored as null rather than "".
			Model.indikace = textBoxIndikace.Text == "" ? null : textBoxIndikace.Text;
			SetValidationResult(Model.ValidateIndikace, labelIndikaceError);
		}

		public void InitializeComponent()
		{
			label_textBoxIndikace = new Label();
			textBoxIndikace = new TextBox();
			labelIndikaceError = new Label();
			SuspendLayout();
			Controls.Add(label_textBoxIndikace);
			Controls.Add(textBoxIndikace);
			Controls.Add(labelIndikaceError);

			label_textBoxIndikace.Name = "label_textBoxIndikace";
			label_textBoxIndikace.Location = new Point(5, 5);
			label_textBoxIndikace.Size = new Size(150, 21);
			label_textBoxIndikace.Text = "indikace, dle ISIN";
			label_textBoxIndikace.AutoEllipsis = true;
			label_textBoxIndikace.SetToolTip("pokyny: dle pokynů v ISIN, slouží pouze pro sdělování do ISIN", null);
			label_textBoxIndikace.Padding = new Padding(0, 0, 0, 0);
			label_textBoxIndikace.Margin = new Padding(0, 0, 0, 0);

			textBoxIndikace.Name = "textBoxIndikace";
			textBoxIndikace.Location = new Point(156, 5);
			textBoxIndikace.Size = new Size(300, 21);
			textBoxIndikace.BorderStyle = BorderStyle.FixedSingle;
			textBoxIndikace.SetToolTip("pokyny: dle pokynů v ISIN, slouží pouze pro sdělování do ISIN", null);
			textBoxIndikace.Padding = new Padding(0, 0, 0, 0);
			textBoxIndikace.Margin = new Padding(0, 0, 0, 0);

			labelIndikaceError.Name = "labelIndikaceError";
			labelIndikaceError.Location = new Point(457, 5);
			labelIndikaceError.Size = new Size(150, 21);
			labelIndikaceError.AutoEllipsis = true;
			labelIndikaceError.ForeColor = Color.Red;
			labelIndikaceError.Padding = new Padding(0, 0, 0, 0);
			labelIndikaceError.Margin = new Padding(0, 0, 0, 0);

			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(610, 31);
			Name = "userControlIndikaceWrapper";
			Text = "userControlIndikaceWrapper";
			ResumeLayout(false);
		}

		public override string ToString()
		{
			var items = new string[]
			{ components + "", label_textBoxIndikace + "", textBoxIndikace + "", labelIndikaceError + "" };
			// Null fields concatenated with "" become "" and are dropped here.
			return items.Where(o => o !="").Join(", ");
		}
	}
}
