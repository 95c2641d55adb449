/*
 * Binds a text box to the idku value of an IdkuWrapper model in both directions. Bind casts the
 * generic model and passes it to BindExact, which fills the box, shows the current validation
 * result in the error label, and subscribes to box edits and to the model's PropertyChanged. A box
 * edit writes the value back and revalidates, and a model change to "idku" rewrites the box and
 * revalidates.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
	/// <summary>
	/// Edits the single idku value of an IdkuWrapper, revalidating on each edit and showing the
	/// error beside the box.
	/// </summary>
	public class UserControlIdkuWrapper : UserControlBaseWithCtx<Ctx>
	{
		public global::System.ComponentModel.IContainer components;
		public global::System.Windows.Forms.Label label_textBoxIdku;
		public global::System.Windows.Forms.TextBox textBoxIdku;
		public global::System.Windows.Forms.Label labelIdkuError;

		IdkuWrapper _model;
		public IdkuWrapper Model
		{
			get { return _model; }
			set { _model = value; }
		}
		public override IValidatable Validatable
		{
			get { return Model; }
		}
		ValidationProfile _profile;
		public override ValidationProfile Profile
		{
			get { return _profile; }
			set { _profile = value; }
		}

		public UserControlIdkuWrapper()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// A model of any other type makes this cast throw InvalidCastException.
			BindExact((IdkuWrapper)model);
		}

		public void BindExact(IdkuWrapper model)
		{
			// Binding the same model twice would attach the handlers again; a different model adds
			// new handlers without detaching the old ones.
			if (Model == model)
				return;
			Model = model;

			SetValidationResult(Model.ValidateIdku, labelIdkuError);
			// The text is set before the handlers are attached, so loading the value does not run
			// TextBoxIdkuChanged and write it back to the model.
			textBoxIdku.Text = Model.idku;
			textBoxIdku.TextChanged += (o, e) => TextBoxIdkuChanged();
			textBoxIdku.KeyUp += (o, e) => TextBoxIdkuChanged();

			// begin binding
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "idku")
				{
					textBoxIdku.Text = Model.idku;
					SetValidationResult(Model.ValidateIdku, labelIdkuError);
				}
			};
			// end binding
			
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		static Func<string, bool> needValidationExt;

		// begin event handlers

		public void TextBoxIdkuChanged()
		{
			// An empty box stores null rather than "".
			Model.idku = textBoxIdku.Text == "" ? null : textBoxIdku.Text;
			SetValidationResult(Model.ValidateIdku, labelIdkuError);
		}

		// end event handlers
    
		public void InitializeComponent()
		{
			this.label_textBoxIdku = new global::System.Windows.Forms.Label();
			this.textBoxIdku = new global::System.Windows.Forms.TextBox();
			this.labelIdkuError = new global::System.Windows.Forms.Label();
			this.SuspendLayout(); 

			this.Controls.Add(this.label_textBoxIdku);
			this.Controls.Add(this.textBoxIdku);
			this.Controls.Add(this.labelIdkuError); 

			// 
			// label_textBoxIdku
			// 
			this.label_textBoxIdku.Name = "label_textBoxIdku";
			this.label_textBoxIdku.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxIdku.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxIdku.Text = "výčet ID klinických událostí žádaných zpráv pacienta";
			this.label_textBoxIdku.AutoEllipsis = true;
			this.label_textBoxIdku.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#idku_pok\">idku - pokyny</a>", null);
			this.label_textBoxIdku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxIdku
			// 
			this.textBoxIdku.Name = "textBoxIdku";
			this.textBoxIdku.Location = new System.Drawing.Point(156, 5);
			this.textBoxIdku.Size = new System.Drawing.Size(300, 21);
			this.textBoxIdku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIdku.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#idku_pok\">idku - pokyny</a>", null);
			this.textBoxIdku.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIdku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelIdkuError
			// 
			this.labelIdkuError.Name = "labelIdkuError";
			this.labelIdkuError.Location = new System.Drawing.Point(457, 5);
			this.labelIdkuError.Size = new System.Drawing.Size(150, 21);
			this.labelIdkuError.AutoEllipsis = true;
			this.labelIdkuError.ForeColor = System.Drawing.Color.Red;
			this.labelIdkuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdkuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;

			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.ClientSize = new global::System.Drawing.Size(610, 31);
			this.Name = "userControlIdkuWrapper";
			this.Text = "userControlIdkuWrapper";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			// Concatenating with "" turns a null field into "", which the filter drops before the
			// rest are joined with ", ".
			return LinqUtil.Join(new string[] { "" + components, "" + label_textBoxIdku, "" + textBoxIdku, "" + labelIdkuError }.Where(o => o != ""), ", ");
		}
	}
}
