/*
 * A WinForms control that edits an izamType model: an optional free-text field switched on by a
 * checkbox, and a plain classification text field, each with a red error label. BindExact stores
 * the model, copies its values into the text boxes and wires both directions: edits write back to
 * the model and refresh the validation labels, and the model's PropertyChanged updates the boxes.
 * Empty text is stored as null.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;
namespace Dasta4 {
	public class UserControlIzamType : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public System.Windows.Forms.CheckBox checkBox_textBoxZam_text;
		public System.Windows.Forms.TextBox textBoxZam_text;
		public System.Windows.Forms.Label labelZam_textError;
		public System.Windows.Forms.Label label_textBoxKlas_zam;
		public System.Windows.Forms.TextBox textBoxKlas_zam;
		public System.Windows.Forms.Label labelKlas_zamError;
		izamType model;
		public izamType Model { get { return model; } set { model = value; } }
		public override IValidatable Validatable {
			get {
				return Model;
			}
		}
		ValidationProfile profile;
		public override ValidationProfile Profile { get { return profile; } set { profile = value; } }
		public UserControlIzamType() {
			InitializeComponent();
		}
		public override void Bind(IValidatable model) {
			BindExact((izamType) model);
		}
		public void BindExact(izamType model) {
			// Binding the same instance again returns before any handler is attached.
			if ( Model == model ) {
				return;
			}
			Model = model;
			SetValidationResult(Model.ValidateZam_text, labelZam_textError);
			textBoxZam_text.Text = Model.zam_text;
			bool isSet;
			// A null zam_text leaves the checkbox unchecked and the text box disabled.
			checkBox_textBoxZam_text.Checked = isSet = Model.zam_text != null;
			textBoxZam_text.Enabled = isSet;
			textBoxZam_text.TextChanged += (o, e) => TextBoxZam_textChanged();
			textBoxZam_text.KeyUp += (o, e) => TextBoxZam_textChanged();
			checkBox_textBoxZam_text.CheckedChanged += (e, o) => {
				labelZam_textError.Visible = textBoxZam_text.Enabled = checkBox_textBoxZam_text.Checked;
				if ( checkBox_textBoxZam_text.Checked ) {
					Model.zam_text = textBoxZam_text.Text;
					textBoxZam_text.Select();
				}
				else {
					// Only the model is cleared; the text box keeps its text, so checking again
					// restores that text into the model.
					Model.zam_text = null;
				}
			};
			textBoxZam_text.Enabled = checkBox_textBoxZam_text.Checked = isSet;
			SetValidationResult(Model.ValidateKlas_zam, labelKlas_zamError);
			textBoxKlas_zam.Text = Model.klas_zam;
			textBoxKlas_zam.TextChanged += (o, e) => TextBoxKlas_zamChanged();
			textBoxKlas_zam.KeyUp += (o, e) => TextBoxKlas_zamChanged();
			((INotifyPropertyChanged) model).PropertyChanged += (o, e) => {
				switch ( e.PropertyName ) {
					case "zam_text":
						// Setting Text raises TextChanged, which writes the same value back to the
						// model.
						textBoxZam_text.Text = Model.zam_text;
						SetValidationResult(Model.ValidateZam_text, labelZam_textError);
						break;
					case "klas_zam":
						textBoxKlas_zam.Text = Model.klas_zam;
						SetValidationResult(Model.ValidateKlas_zam, labelKlas_zamError);
						break;
				}
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void TextBoxZam_textChanged() {
			// Deleting the last character stores null, which unchecks the checkbox; its handler
			// then disables the box.
			Model.zam_text = textBoxZam_text.Text == "" ? null : textBoxZam_text.Text;
			checkBox_textBoxZam_text.Checked = Model.zam_text != null;
			SetValidationResult(Model.ValidateZam_text, labelZam_textError);
		}
		public void TextBoxKlas_zamChanged() {
			Model.klas_zam = textBoxKlas_zam.Text == "" ? null : textBoxKlas_zam.Text;
			SetValidationResult(Model.ValidateKlas_zam, labelKlas_zamError);
		}
		public void InitializeComponent() {
			this.checkBox_textBoxZam_text = new System.Windows.Forms.CheckBox();
			this.textBoxZam_text = new System.Windows.Forms.TextBox();
			this.labelZam_textError = new System.Windows.Forms.Label();
			this.label_textBoxKlas_zam = new System.Windows.Forms.Label();
			this.textBoxKlas_zam = new System.Windows.Forms.TextBox();
			this.labelKlas_zamError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_textBoxZam_text
			// 
			this.checkBox_textBoxZam_text.Name = "checkBox_textBoxZam_text";
			this.checkBox_textBoxZam_text.Location = new System.Drawing.Point(5, 5);
			this.checkBox_textBoxZam_text.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZam_text.Text = "zaměstnání slovně";
			this.checkBox_textBoxZam_text.AutoEllipsis = true;
			this.checkBox_textBoxZam_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxZam_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.checkBox_textBoxZam_text);
			// 
			// textBoxZam_text
			// 
			this.textBoxZam_text.Name = "textBoxZam_text";
			this.textBoxZam_text.Location = new System.Drawing.Point(156, 5);
			this.textBoxZam_text.Size = new System.Drawing.Size(300, 21);
			this.textBoxZam_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxZam_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZam_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxZam_text);
			// 
			// labelZam_textError
			// 
			this.labelZam_textError.Name = "labelZam_textError";
			this.labelZam_textError.Location = new System.Drawing.Point(457, 5);
			this.labelZam_textError.Size = new System.Drawing.Size(150, 21);
			this.labelZam_textError.AutoEllipsis = true;
			this.labelZam_textError.ForeColor = System.Drawing.Color.Red;
			this.labelZam_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZam_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelZam_textError);
			// 
			// label_textBoxKlas_zam
			// 
			this.label_textBoxKlas_zam.Name = "label_textBoxKlas_zam";
			this.label_textBoxKlas_zam.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxKlas_zam.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlas_zam.Text = "klasifikace zaměstnání";
			this.label_textBoxKlas_zam.AutoEllipsis = true;
			this.label_textBoxKlas_zam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlas_zam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.label_textBoxKlas_zam);
			// 
			// textBoxKlas_zam
			// 
			this.textBoxKlas_zam.Name = "textBoxKlas_zam";
			this.textBoxKlas_zam.Location = new System.Drawing.Point(156, 26);
			this.textBoxKlas_zam.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlas_zam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlas_zam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlas_zam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.textBoxKlas_zam);
			// 
			// labelKlas_zamError
			// 
			this.labelKlas_zamError.Name = "labelKlas_zamError";
			this.labelKlas_zamError.Location = new System.Drawing.Point(457, 26);
			this.labelKlas_zamError.Size = new System.Drawing.Size(150, 21);
			this.labelKlas_zamError.AutoEllipsis = true;
			this.labelKlas_zamError.ForeColor = System.Drawing.Color.Red;
			this.labelKlas_zamError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlas_zamError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Controls.Add(this.labelKlas_zamError);
			// 
			// UserControlIzamType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 52);
			this.Name = "userControlIzamType";
			this.Text = "userControlIzamType";
			this.ResumeLayout(false);
		}
		public override string ToString() {
			// Null fields become empty strings and are dropped before joining with ", ".
			return LinqUtil.Join(new string[] {
				components+"",
				checkBox_textBoxZam_text+"",
				textBoxZam_text+"",
				labelZam_textError+"",
				label_textBoxKlas_zam+"",
				textBoxKlas_zam+"",
				labelKlas_zamError+""
			}.Where(o => o != ""), ", ");
		}
	}
}
