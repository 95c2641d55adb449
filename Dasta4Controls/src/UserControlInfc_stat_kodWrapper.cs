/*
 * Keeps infc_stat_kod of one Infc_stat_kodWrapper and a text box in step: typing updates and
 * revalidates the model, and a model change to that property refreshes the box and the red error
 * label. The constructor builds the widgets, and then a bind fills the box, attaches the handlers
 * and lays the control out.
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
	/// <summary>
	/// Panel that edits infc_stat_kod, the visited country's ISO 3166 code, and shows its
	/// validation message beside the box.
	/// </summary>
	public class UserControlInfc_stat_kodWrapper : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public Label label_textBoxInfc_stat_kod;
		public TextBox textBoxInfc_stat_kod;
		public Label labelInfc_stat_kodError;

		public Infc_stat_kodWrapper Model { get; set;	}
		
		public override IValidatable Validatable { get { return Model; } }
		
		ValidationProfile profile; 
        public override ValidationProfile Profile
        { 
            get { return profile; }
            set {profile = value; }
        }

		public UserControlInfc_stat_kodWrapper () {
			// The controls exist before any bind, which BindExact needs when it fills the text
			// box.
			InitializeComponent ();
		}


		public override void Bind (IValidatable model)
		{
			BindExact((Infc_stat_kodWrapper)model);
		}

		public void BindExact (Infc_stat_kodWrapper model)
		{
			// The check is by reference, so only a different model instance attaches new handlers;
			// rebinding a new instance keeps the earlier ones.
			if (Model == model) return;
			
			Model = model;
			SetValidationResult(Model.ValidateInfc_stat_kod, labelInfc_stat_kodError);
			// textBoxControls

			textBoxInfc_stat_kod.Text = Model.infc_stat_kod; 
			// Handlers are attached on every successful bind and never detached.
			textBoxInfc_stat_kod.TextChanged += (object o, EventArgs e) => TextBoxInfc_stat_kodChanged();
			// On a first bind the box is filled before this pair of handlers is attached, so
			// loading the value does not write it back to the model.
			textBoxInfc_stat_kod.KeyUp += (object o, KeyEventArgs e) => TextBoxInfc_stat_kodChanged();
			
			// Writing the box text here raises TextChanged, which writes the same value back to
			// the model.
			Model.PropertyChanged += (object o, PropertyChangedEventArgs e) => {
				if (e.PropertyName == "infc_stat_kod")
				{
					// A null code shows as an empty box, because a TextBox turns a null Text into
					// an empty string.
					textBoxInfc_stat_kod.Text = Model.infc_stat_kod; 
					SetValidationResult(Model.ValidateInfc_stat_kod, labelInfc_stat_kodError);
				}
			};
			
			
			// initial layout
			VerticalFlowLayout.DoLayout (this);
			OnBound();
		}

		public void TextBoxInfc_stat_kodChanged()
		{
			// Clearing the box stores null instead of "", so validation sees the code as missing.
			Model.infc_stat_kod = textBoxInfc_stat_kod.Text == "" ? null : textBoxInfc_stat_kod.Text;
			SetValidationResult(Model.ValidateInfc_stat_kod, labelInfc_stat_kodError);
		}

		/// <summary>
		/// The client height of 31 is the 5-pixel top padding, the 21-pixel row and 5 more pixels
		/// below it.
		/// </summary>
		public void InitializeComponent()
		{
			label_textBoxInfc_stat_kod = new Label();
			textBoxInfc_stat_kod = new TextBox();
			labelInfc_stat_kodError = new Label();
			SuspendLayout();
			Controls.Add(label_textBoxInfc_stat_kod);
			Controls.Add(textBoxInfc_stat_kod);
			Controls.Add(labelInfc_stat_kodError);

			label_textBoxInfc_stat_kod.Name = "label_textBoxInfc_stat_kod";
			label_textBoxInfc_stat_kod.Location = new Point(5, 5);
			label_textBoxInfc_stat_kod.Size = new Size(150, 21);
			label_textBoxInfc_stat_kod.Text = "navštívená země - kód";
			label_textBoxInfc_stat_kod.AutoEllipsis = true;
			label_textBoxInfc_stat_kod.SetToolTip("Kódovaný zápis k infc_stat_text. Kódování dle ISO 3166. (požadované)", null);
			label_textBoxInfc_stat_kod.Padding = new Padding(0, 0, 0, 0);
			label_textBoxInfc_stat_kod.Margin = new Padding(0, 0, 0, 0);

			textBoxInfc_stat_kod.Name = "textBoxInfc_stat_kod";
			textBoxInfc_stat_kod.Location = new Point(156, 5);
			textBoxInfc_stat_kod.Size = new Size(300, 21);
			textBoxInfc_stat_kod.BorderStyle = BorderStyle.FixedSingle;
			textBoxInfc_stat_kod.SetToolTip("Kódovaný zápis k infc_stat_text. Kódování dle ISO 3166. (požadované)", null);
			textBoxInfc_stat_kod.Padding = new Padding(0, 0, 0, 0);
			textBoxInfc_stat_kod.Margin = new Padding(0, 0, 0, 0);

			labelInfc_stat_kodError.Name = "labelInfc_stat_kodError";
			labelInfc_stat_kodError.Location = new Point(457, 5);
			labelInfc_stat_kodError.Size = new Size(150, 21);
			labelInfc_stat_kodError.AutoEllipsis = true;
			labelInfc_stat_kodError.ForeColor = Color.Red;
			labelInfc_stat_kodError.Padding = new Padding(0, 0, 0, 0);
			labelInfc_stat_kodError.Margin = new Padding(0, 0, 0, 0);

			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(610, 31);
			Name = "userControlInfc_stat_kodWrapper";
			Text = "userControlInfc_stat_kodWrapper";
			ResumeLayout(false);
		}

		public override string ToString()
		{
			var items = new string[]
			{ components + "", label_textBoxInfc_stat_kod + "", textBoxInfc_stat_kod + "", labelInfc_stat_kodError + "" };
			return items.Where(o => o !="").Join(", ");
		}
	}
}
