/*
 * Edits one text value of a VrmmnWrapper through a labelled text box with an error label beside
 * it. BindExact attaches the model, fills the box and subscribes to events on both sides. Text
 * edits go through TextBoxVrmmnChanged into the model, and the model's property changes come back
 * through model_PropertyChanged. Each direction is followed by revalidation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing;
using System.Xml.Schema;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel;

namespace Dasta4 {
	public class UserControlVrmmnWrapper : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public Label label_textBoxVrmmn;
		public TextBox textBoxVrmmn;
		public Label labelVrmmnError;

		public VrmmnWrapper Model { get; set; }
		public override IValidatable Validatable { get { return Model; } }
		ValidationProfile profile;
		public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

		public UserControlVrmmnWrapper() : base() { InitializeComponent(); }
		public override void Bind(IValidatable model) { BindExact(((VrmmnWrapper) model)); }
		public void BindExact(VrmmnWrapper model) {
			// Binding the same model again returns at once, so its event handlers are not
			// subscribed a second time.
			if(Model==model) return; Model=model;
			SetValidationResult(Model.ValidateVrmmn, labelVrmmnError);
			textBoxVrmmn.Text=Model.vrmmn;
			textBoxVrmmn.TextChanged+=(o, e) => TextBoxVrmmnChanged();
			textBoxVrmmn.KeyUp+=(o, e) => TextBoxVrmmnChanged();
			((INotifyPropertyChanged) model).PropertyChanged+=model_PropertyChanged;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// An empty box is stored as null, so clearing the text removes the value instead of saving
		/// an empty string.
		/// </summary>
		public void TextBoxVrmmnChanged() { Model.vrmmn = textBoxVrmmn.Text=="" ? null : textBoxVrmmn.Text; SetValidationResult(Model.ValidateVrmmn, labelVrmmnError); }
		public void InitializeComponent() {
			this.label_textBoxVrmmn = new Label();
			this.textBoxVrmmn = new TextBox();
			this.labelVrmmnError = new Label();
			this.SuspendLayout();
			this.Controls.Add(label_textBoxVrmmn);
			this.Controls.Add(textBoxVrmmn);
			this.Controls.Add(labelVrmmnError);
			this.label_textBoxVrmmn.Name="label_textBoxVrmmn";
			this.label_textBoxVrmmn.Location=new Point(5, 5);
			this.label_textBoxVrmmn.Size=new Size(150, 21);
			this.label_textBoxVrmmn.Text="mikroskopický nález";
			this.label_textBoxVrmmn.AutoEllipsis=true;
			this.label_textBoxVrmmn.SetToolTip("pokyny: 1. prostý text - nemá strukturu! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#vrmmn_pok\">vrmmn - pokyny</a> Dle situace.");
			this.label_textBoxVrmmn.Padding=new Padding(0); this.label_textBoxVrmmn.Margin=new Padding(0);
			this.textBoxVrmmn.Name="textBoxVrmmn";
			this.textBoxVrmmn.Location=new Point(156, 5);
			this.textBoxVrmmn.Size=new Size(300, 21);
			this.textBoxVrmmn.BorderStyle=BorderStyle.FixedSingle;
			this.textBoxVrmmn.SetToolTip("pokyny: 1. prostý text - nemá strukturu! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#vrmmn_pok\">vrmmn - pokyny</a> Dle situace.");
			this.textBoxVrmmn.Padding=new Padding(0); this.textBoxVrmmn.Margin=new Padding(0);
			this.labelVrmmnError.Name="labelVrmmnError";
			this.labelVrmmnError.Location=new Point(457, 5);
			this.labelVrmmnError.Size=new Size(150, 21);
			this.labelVrmmnError.AutoEllipsis=true;
			this.labelVrmmnError.ForeColor=Color.Red;
			this.labelVrmmnError.Padding=new Padding(0); this.labelVrmmnError.Margin=new Padding(0);
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode=AutoScaleMode.Font;
			this.Padding=new Padding(5); this.Margin=new Padding(0);
			this.ClientSize=new Size(610, 31);
			this.Name="userControlVrmmnWrapper";
			this.Text="userControlVrmmnWrapper";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Null fields concatenate to empty strings and are dropped, so only the parts that exist
		/// are joined with commas.
		/// </summary>
		public override string ToString() { string[] r = {components+"", label_textBoxVrmmn+"", textBoxVrmmn+"", labelVrmmnError+""}; return r.Where(o => o!="").Join(", "); }
		void textBoxVrmmn_TextChanged(object o, EventArgs e) { TextBoxVrmmnChanged(); }
		void textBoxVrmmn_PreviewKeyDown(object o, KeyEventArgs e) { TextBoxVrmmnChanged(); }
		void model_PropertyChanged(object o, PropertyChangedEventArgs e) { if(e.PropertyName=="vrmmn") { textBoxVrmmn.Text = Model.vrmmn; SetValidationResult(Model.ValidateVrmmn, labelVrmmnError); } }
	}
}
