/*
 * Binds one Inf_stat_kodWrapper to a labelled text box both ways: box edits are written to
 * inf_stat_kod and revalidated, and outside changes to that property are copied back into the box.
 * Validation output goes to the red label at the right.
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
	/// Panel that edits inf_stat_kod, the ISO 3166 code of the country of contact, and shows its
	/// validation message beside the box.
	/// </summary>
	public class UserControlInf_stat_kodWrapper : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public Label label_textBoxInf_stat_kod;
		public TextBox textBoxInf_stat_kod;
		public Label labelInf_stat_kodError;

		public Inf_stat_kodWrapper Model { get; set;	}
		
		public override IValidatable Validatable { get { return Model; } }
		
		ValidationProfile profile; 
        public override ValidationProfile Profile
        { 
            get { return profile; }
            set {profile = value; }
        }

		public UserControlInf_stat_kodWrapper () {
			InitializeComponent ();
		}


		/// <summary>
		/// Any other IValidatable type makes the cast throw InvalidCastException; null passes the
		/// cast, and before a first bind BindExact then returns at its equality check.
		/// </summary>
		public override void Bind (IValidatable model)
		{
			BindExact((Inf_stat_kodWrapper)model);
		}

		public void BindExact (Inf_stat_kodWrapper model)
		{
			// Rebinding the same instance does nothing; a new instance adds another set of
			// handlers on top of any earlier ones.
			if (Model == model) return;
			
			Model = model;
			// The model is stored first, so this validation and the handlers attached below all
			// read the new instance.
			SetValidationResult(Model.ValidateInf_stat_kod, labelInf_stat_kodError);
			// textBoxControls

			textBoxInf_stat_kod.Text = Model.inf_stat_kod; 
			textBoxInf_stat_kod.TextChanged += (object o, EventArgs e) => TextBoxInf_stat_kodChanged();
			textBoxInf_stat_kod.KeyUp += (object o, KeyEventArgs e) => TextBoxInf_stat_kodChanged();
			
			// Only a change of inf_stat_kod refreshes the box and its error label; other property
			// changes are ignored.
			Model.PropertyChanged += (object o, PropertyChangedEventArgs e) => {
				if (e.PropertyName == "inf_stat_kod")
				{
					textBoxInf_stat_kod.Text = Model.inf_stat_kod; 
					SetValidationResult(Model.ValidateInf_stat_kod, labelInf_stat_kodError);
				}
			};
			
			
			// initial layout
			VerticalFlowLayout.DoLayout (this);
			OnBound();
		}

		public void TextBoxInf_stat_kodChanged()
		{
			// Empty text becomes null in the model, so an emptied field counts as unset, not as an
			// empty code.
			Model.inf_stat_kod = textBoxInf_stat_kod.Text == "" ? null : textBoxInf_stat_kod.Text;
			SetValidationResult(Model.ValidateInf_stat_kod, labelInf_stat_kodError);
		}

		/// <summary>
		/// Controls sit in one row: label from x 5 to 155, box from 156 to 456, error label from
		/// 457 to 607, inside the 610-pixel-wide client area.
		/// </summary>
		public void InitializeComponent()
		{
			label_textBoxInf_stat_kod = new Label();
			textBoxInf_stat_kod = new TextBox();
			labelInf_stat_kodError = new Label();
			SuspendLayout();
			Controls.Add(label_textBoxInf_stat_kod);
			Controls.Add(textBoxInf_stat_kod);
			Controls.Add(labelInf_stat_kodError);

			label_textBoxInf_stat_kod.Name = "label_textBoxInf_stat_kod";
			label_textBoxInf_stat_kod.Location = new Point(5, 5);
			label_textBoxInf_stat_kod.Size = new Size(150, 21);
			label_textBoxInf_stat_kod.Text = "země kontaktu - kód";
			label_textBoxInf_stat_kod.AutoEllipsis = true;
			label_textBoxInf_stat_kod.SetToolTip("Kódovaný zápis k inf_stat_text. Kódování dle ISO 3166. (požadované)", null);
			label_textBoxInf_stat_kod.Padding = new Padding(0, 0, 0, 0);
			label_textBoxInf_stat_kod.Margin = new Padding(0, 0, 0, 0);

			textBoxInf_stat_kod.Name = "textBoxInf_stat_kod";
			textBoxInf_stat_kod.Location = new Point(156, 5);
			textBoxInf_stat_kod.Size = new Size(300, 21);
			textBoxInf_stat_kod.BorderStyle = BorderStyle.FixedSingle;
			textBoxInf_stat_kod.SetToolTip("Kódovaný zápis k inf_stat_text. Kódování dle ISO 3166. (požadované)", null);
			textBoxInf_stat_kod.Padding = new Padding(0, 0, 0, 0);
			textBoxInf_stat_kod.Margin = new Padding(0, 0, 0, 0);

			labelInf_stat_kodError.Name = "labelInf_stat_kodError";
			labelInf_stat_kodError.Location = new Point(457, 5);
			labelInf_stat_kodError.Size = new Size(150, 21);
			labelInf_stat_kodError.AutoEllipsis = true;
			labelInf_stat_kodError.ForeColor = Color.Red;
			labelInf_stat_kodError.Padding = new Padding(0, 0, 0, 0);
			labelInf_stat_kodError.Margin = new Padding(0, 0, 0, 0);

			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(610, 31);
			Name = "userControlInf_stat_kodWrapper";
			Text = "userControlInf_stat_kodWrapper";
			ResumeLayout(false);
		}

		public override string ToString()
		{
			var items = new string[]
			{ components + "", label_textBoxInf_stat_kod + "", textBoxInf_stat_kod + "", labelInf_stat_kodError + "" };
			// components is not assigned here, so null + "" gives "" and is dropped, leaving the
			// three controls' strings joined by commas.
			return items.Where(o => o !="").Join(", ");
		}
	}
}
