/*
 * Edits an allergy choice with two branches: free text in u_al through a text box, or a structured
 * uaf object opened in a dialog from a link. BindExact stores the model, wires the click, text and
 * radio handlers, and loads which branch is set. Checking a radio fills that branch and nulls the
 * other in the model. A PropertyChanged observer pushes outside changes to u_al and uaf back into
 * the controls.
 */
namespace Dasta4 { 
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

/// <summary>
/// Panel for allergies: either free text in u_al or the structured uaf object, never both.
/// </summary>
public class UserControl_choice_03 : UserControlBaseWithCtx<Ctx> {
	public IContainer components;
	public RadioButton radioButton_textBoxU_al;
	public TextBox textBoxU_al;
	public Label labelU_alError;
	public RadioButton radioButton_linkLabelExUaf;
	public LinkLabelEx linkLabelExUaf;
	public Label labelUafError;

	private uaType.__choiceType_0 FieldModel;
	public uaType.__choiceType_0 Model { get { return FieldModel; } set { FieldModel = value; } }

	private ValidationProfile FieldProfile;
	public override IValidatable Validatable { get { return Model; } }
	public override ValidationProfile Profile { get { return FieldProfile; } set { FieldProfile = value; } }

	public UserControl_choice_03() {
		InitializeComponent();
	}

	/// <summary>
	/// A model of another type throws InvalidCastException here. A null model equals the initial
	/// null Model, so binding null first does nothing.
	/// </summary>
	public override void Bind(IValidatable model) {
		BindExact((uaType.__choiceType_0) model);
	}

	public void BindExact(uaType.__choiceType_0 model) {
		// Rebinding the same model is skipped; binding a different model adds handlers again
		// without removing the old ones.
		if (Model == model) return;
		Model = model;

		/* Controls */

		linkLabelExUaf.Click += (o, e) => { 
			// The dialog edits the bound uaf in place, so nothing opens while that branch is
			// unset.
			if (Model.uaf == null) return;
			var control = new UserControlUafType { Profile = Profile, Ctx = Ctx};
			control.BindExact(Model.uaf);
			var dialog = new FormDialog(control) { Text = "alergie - formalizovaně" };
			dialog.ShowDialog();
		};
		/* Fields */

		SetValidationResult(Model.ValidateU_al, labelU_alError);
		// The text is loaded before the TextChanged handler is attached, so on a first bind
		// loading it does not write back through TextBoxU_alChanged.
		textBoxU_al.Text = Model.u_al;
		// Free text counts as selected whenever u_al is non-null, including an empty string set
		// elsewhere.
		radioButton_textBoxU_al.Checked = textBoxU_al.Enabled = Model.u_al != null;
		textBoxU_al.TextChanged += (o, e) => TextBoxU_alChanged();
		// KeyUp also pushes the text, so the model and error label follow each keystroke even
		// where TextChanged has not yet fired.
		textBoxU_al.KeyUp += (o, e) => TextBoxU_alChanged();
		if (Model.uaf != null)
			linkLabelExUaf.BindExact(Model.uaf);
		radioButton_linkLabelExUaf.Checked = linkLabelExUaf.Visible = Model.uaf != null;
		radioButton_linkLabelExUaf.CheckedChanged += (o, e) => {
			if (radioButton_linkLabelExUaf.Checked) {
				linkLabelExUaf.Visible = true;
				// A uaf still held by the link from an earlier selection is reused, so switching
				// back keeps its data. Otherwise a new empty one is created.
				if (Model.uaf == null)
					Model.uaf = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType) linkLabelExUaf.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType();
				linkLabelExUaf.BindExact(Model.uaf);
			} else {
				Model.uaf = null;
				linkLabelExUaf.Visible = false;
			}
		};
		radioButton_textBoxU_al.CheckedChanged += (o, e) => RadioButton_textBoxU_alCheckedChanged();
		// Registered after the handler above, so for the uaf radio this runs second, after
		// Model.uaf has been filled.
		radioButton_linkLabelExUaf.CheckedChanged += (o, e) => RadioButton_linkLabelExUafCheckedChanged();

		/* Observer */

		((INotifyPropertyChanged) model).PropertyChanged += (o, e) => {
			// Changes made to the model elsewhere, such as another branch being cleared, are
			// reflected back into the controls here.
			if (e.PropertyName == "u_al") {
				// Setting Text raises TextChanged when the text differs, which writes u_al back
				// with an empty box stored as null.
				textBoxU_al.Text = Model.u_al;
				SetValidationResult(Model.ValidateU_al, labelU_alError);
			} else if (e.PropertyName == "uaf") {
				radioButton_linkLabelExUaf.Checked = Model.uaf != null;
				if (Model.uaf != null) linkLabelExUaf.BindExact(Model.uaf);
			}
		};
		VerticalFlowLayout.DoLayout(this);
		OnBound();
	}

	public void RadioButton_textBoxU_alCheckedChanged() {
		// The text box is hidden as well as disabled when free text is unchecked.
		textBoxU_al.Enabled = textBoxU_al.Visible = radioButton_textBoxU_al.Checked;
		if (radioButton_textBoxU_al.Checked) {
			// Choosing free text copies the current box text, even if it is empty, and clears the
			// structured branch.
			Model.u_al = textBoxU_al.Text;
			if (linkLabelExUaf != null) linkLabelExUaf.Enabled = false;
			Model.uaf = null;
		}
	}

	public void RadioButton_linkLabelExUafCheckedChanged() {
		linkLabelExUaf.Enabled = linkLabelExUaf.Visible = radioButton_linkLabelExUaf.Checked;
		if (radioButton_linkLabelExUaf.Checked) {
			Model.uaf = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType) linkLabelExUaf.Model;
			if (textBoxU_al != null) textBoxU_al.Enabled = false;
			Model.u_al = null;
		}
	}

	public void TextBoxU_alChanged() {
		// An empty box is stored as null, so the text branch counts as unset in the model.
		// Example: "" gives null, "pyl" gives "pyl".
		Model.u_al = textBoxU_al.Text == "" ? null : textBoxU_al.Text;
		SetValidationResult(Model.ValidateU_al, labelU_alError);
	}

	/// <summary>
	/// The layout has two rows at y 5 and 26, each 21 high, and columns at x 5, 156 (5+150+1) and
	/// 457 (156+300+1). The height 52 is 26+21+5 of padding.
	/// </summary>
	public void InitializeComponent() {
		this.radioButton_textBoxU_al = new RadioButton();
		this.textBoxU_al = new TextBox();
		this.labelU_alError = new Label();
		this.radioButton_linkLabelExUaf = new RadioButton();
		this.linkLabelExUaf = new LinkLabelEx();
		this.labelUafError = new Label();
		this.SuspendLayout();
		this.Controls.Add(radioButton_textBoxU_al);
		this.Controls.Add(textBoxU_al);
		this.Controls.Add(labelU_alError);
		this.Controls.Add(radioButton_linkLabelExUaf);
		this.Controls.Add(linkLabelExUaf);
		this.Controls.Add(labelUafError);
		//
		// radioButton_textBoxU_al
		//
		this.radioButton_textBoxU_al.Name = "radioButton_textBoxU_al";
		this.radioButton_textBoxU_al.Location = new Point(5, 5);
		this.radioButton_textBoxU_al.Size = new Size(150, 21);
		this.radioButton_textBoxU_al.Text = "alergie - volným textem";
		this.radioButton_textBoxU_al.AutoEllipsis = true;
		this.radioButton_textBoxU_al.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#u_al_pok\">u_al - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#typ_pok\">typ - pokyny</a> Bude vyplněno u_al, nebo uaf!");
		this.radioButton_textBoxU_al.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.radioButton_textBoxU_al.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// textBoxU_al
		//
		this.textBoxU_al.Name = "textBoxU_al";
		this.textBoxU_al.Location = new Point(156, 5);
		this.textBoxU_al.Size = new Size(300, 21);
		this.textBoxU_al.BorderStyle = BorderStyle.FixedSingle;
		this.textBoxU_al.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#u_al_pok\">u_al - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#typ_pok\">typ - pokyny</a> Bude vyplněno u_al, nebo uaf!");
		this.textBoxU_al.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxU_al.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// labelU_alError
		//
		this.labelU_alError.Name = "labelU_alError";
		this.labelU_alError.Location = new Point(457, 5);
		this.labelU_alError.Size = new Size(150, 21);
		this.labelU_alError.AutoEllipsis = true;
		this.labelU_alError.ForeColor = Color.Red;
		this.labelU_alError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelU_alError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// radioButton_linkLabelExUaf
		//
		this.radioButton_linkLabelExUaf.Name = "radioButton_linkLabelExUaf";
		this.radioButton_linkLabelExUaf.Location = new Point(5, 26);
		this.radioButton_linkLabelExUaf.Size = new Size(150, 21);
		this.radioButton_linkLabelExUaf.Text = "alergie - formalizovaně";
		this.radioButton_linkLabelExUaf.AutoEllipsis = true;
		this.radioButton_linkLabelExUaf.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#uaf_pok\">uaf - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#typ_pok\">typ - pokyny</a> Bud vyplněno u_al, nebo uaf!");
		this.radioButton_linkLabelExUaf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.radioButton_linkLabelExUaf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// linkLabelExUaf
		//
		this.linkLabelExUaf.Name = "linkLabelExUaf";
		this.linkLabelExUaf.Location = new Point(156, 26);
		this.linkLabelExUaf.Size = new Size(300, 21);
		this.linkLabelExUaf.Text = "Zobrazit";
		this.linkLabelExUaf.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#uaf_pok\">uaf - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#typ_pok\">typ - pokyny</a> Bud vyplněno u_al, nebo uaf!");
		this.linkLabelExUaf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.linkLabelExUaf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// labelUafError
		//
		this.labelUafError.Name = "labelUafError";
		this.labelUafError.Location = new Point(457, 26);
		this.labelUafError.Size = new Size(150, 21);
		this.labelUafError.AutoEllipsis = true;
		this.labelUafError.ForeColor = Color.Red;
		this.labelUafError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelUafError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// UserControl
		//
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new Size(610, 52);
		this.Name = "userControl_choice_03";
		this.Text = "userControl_choice_03";
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Empty strings are dropped before the rest are joined with ", ".
	/// </summary>
	public override string ToString() {
		return new[] { "" + components, "" + radioButton_textBoxU_al, "" + textBoxU_al, "" + labelU_alError, "" + radioButton_linkLabelExUaf, "" + linkLabelExUaf, "" + labelUafError } .Where(o => o != "").Join(", ");
	}
}
}
