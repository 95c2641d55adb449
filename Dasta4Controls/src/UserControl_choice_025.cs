/*
 * Edits a two-way choice on a model object, where either its nrvp or its nrvd branch is set,
 * through two radio buttons, each paired with a link label and an error label. BindExact stores
 * the model, attaches the click and check handlers, and then lays out the rows. Checking a radio
 * button fills its branch and clears the other one. Clicking a link opens a dialog with a nested
 * control bound to that same branch object, so edits made there go straight into the model.
 */
namespace Dasta4 { 
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

public class UserControl_choice_025 : UserControlBaseWithCtx<Ctx> {
	public IContainer components;
	public RadioButton radioButton_linkLabelExNrvp;
	public LinkLabelEx linkLabelExNrvp;
	public Label labelNrvpError;
	public RadioButton radioButton_linkLabelExNrvd;
	public LinkLabelEx linkLabelExNrvd;
	public Label labelNrvdError;

	private nrvvType.__choiceType_0 FieldModel;
	public nrvvType.__choiceType_0 Model { get { return FieldModel; } set { FieldModel = value; } }

	private ValidationProfile FieldProfile;
	public override IValidatable Validatable { get { return Model; } }
	public override ValidationProfile Profile { get { return FieldProfile; } set { FieldProfile = value; } }

	public UserControl_choice_025() {
		InitializeComponent();
	}

	public override void Bind(IValidatable model) {
		BindExact((nrvvType.__choiceType_0) model);
	}

	public void BindExact(nrvvType.__choiceType_0 model) {
		// Binding the same model again returns early, so its handlers are not attached a second
		// time.
		if (Model == model) return;
		Model = model;

		/* Controls */

		linkLabelExNrvp.Click += (o, e) => { 
			// Nothing opens while the branch is unset, since the nested control needs an object to
			// bind.
			if (Model.nrvp == null) return;
			var control = new UserControlNrvpType { Profile = Profile, Ctx = Ctx};
			control.BindExact(Model.nrvp);
			var dialog = new FormDialog(control) { Text = "nrvp" };
			dialog.ShowDialog();
		};
		linkLabelExNrvd.Click += (o, e) => { 
			if (Model.nrvd == null) return;
			var control = new UserControlNrvdType { Profile = Profile, Ctx = Ctx};
			control.BindExact(Model.nrvd);
			var dialog = new FormDialog(control) { Text = "nrvd" };
			dialog.ShowDialog();
		};
		/* Fields */

		if (Model.nrvp != null)
			linkLabelExNrvp.BindExact(Model.nrvp);
		// Checked is set before any CheckedChanged handler is attached below, so showing the
		// starting state does not write to the model.
		radioButton_linkLabelExNrvp.Checked = linkLabelExNrvp.Visible = Model.nrvp != null;
		radioButton_linkLabelExNrvp.CheckedChanged += (o, e) => {
			if (radioButton_linkLabelExNrvp.Checked) {
				linkLabelExNrvp.Visible = true;
				// Reuses the object the link label still holds when it is non-null, so checking a
				// branch again can bring back that object instead of a blank nrvpType.
				if (Model.nrvp == null)
					Model.nrvp = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvpType) linkLabelExNrvp.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvpType();
				linkLabelExNrvp.BindExact(Model.nrvp);
			} else {
				Model.nrvp = null;
				linkLabelExNrvp.Visible = false;
			}
		};
		if (Model.nrvd != null)
			linkLabelExNrvd.BindExact(Model.nrvd);
		radioButton_linkLabelExNrvd.Checked = linkLabelExNrvd.Visible = Model.nrvd != null;
		radioButton_linkLabelExNrvd.CheckedChanged += (o, e) => {
			if (radioButton_linkLabelExNrvd.Checked) {
				linkLabelExNrvd.Visible = true;
				if (Model.nrvd == null)
					Model.nrvd = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdType) linkLabelExNrvd.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdType();
				linkLabelExNrvd.BindExact(Model.nrvd);
			} else {
				Model.nrvd = null;
				linkLabelExNrvd.Visible = false;
			}
		};
		// Handlers run in the order they were subscribed, so these fire after the lambdas above
		// and then clear the opposite branch.
		radioButton_linkLabelExNrvp.CheckedChanged += (o, e) => RadioButton_linkLabelExNrvpCheckedChanged();
		radioButton_linkLabelExNrvd.CheckedChanged += (o, e) => RadioButton_linkLabelExNrvdCheckedChanged();

		/* Observer */

		((INotifyPropertyChanged) model).PropertyChanged += (o, e) => {
		};
		VerticalFlowLayout.DoLayout(this);
		OnBound();
	}

	public void RadioButton_linkLabelExNrvpCheckedChanged() {
		linkLabelExNrvp.Enabled = linkLabelExNrvp.Visible = radioButton_linkLabelExNrvp.Checked;
		if (radioButton_linkLabelExNrvp.Checked) {
			Model.nrvp = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvpType) linkLabelExNrvp.Model;
			if (linkLabelExNrvd != null) linkLabelExNrvd.Enabled = false;
			Model.nrvd = null;
		}
	}

	public void RadioButton_linkLabelExNrvdCheckedChanged() {
		linkLabelExNrvd.Enabled = linkLabelExNrvd.Visible = radioButton_linkLabelExNrvd.Checked;
		if (radioButton_linkLabelExNrvd.Checked) {
			Model.nrvd = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvdType) linkLabelExNrvd.Model;
			if (linkLabelExNrvp != null) linkLabelExNrvp.Enabled = false;
			Model.nrvp = null;
		}
	}

	/// <summary>
	/// Two 21-pixel rows start at y 5 and y 26 (5 + 21). The columns start at x 5, 156 and 457,
	/// holding the radio button, the link and the error label.
	/// </summary>
	public void InitializeComponent() {
		this.radioButton_linkLabelExNrvp = new RadioButton();
		this.linkLabelExNrvp = new LinkLabelEx();
		this.labelNrvpError = new Label();
		this.radioButton_linkLabelExNrvd = new RadioButton();
		this.linkLabelExNrvd = new LinkLabelEx();
		this.labelNrvdError = new Label();
		this.SuspendLayout();
		this.Controls.Add(radioButton_linkLabelExNrvp);
		this.Controls.Add(linkLabelExNrvp);
		this.Controls.Add(labelNrvpError);
		this.Controls.Add(radioButton_linkLabelExNrvd);
		this.Controls.Add(linkLabelExNrvd);
		this.Controls.Add(labelNrvdError);
		//
		// radioButton_linkLabelExNrvp
		//
		this.radioButton_linkLabelExNrvp.Name = "radioButton_linkLabelExNrvp";
		this.radioButton_linkLabelExNrvp.Location = new Point(5, 5);
		this.radioButton_linkLabelExNrvp.Size = new Size(150, 21);
		this.radioButton_linkLabelExNrvp.Text = "nrvp";
		this.radioButton_linkLabelExNrvp.AutoEllipsis = true;
		this.radioButton_linkLabelExNrvp.SetToolTip("Vrozená vada plodu");
		this.radioButton_linkLabelExNrvp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.radioButton_linkLabelExNrvp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// linkLabelExNrvp
		//
		this.linkLabelExNrvp.Name = "linkLabelExNrvp";
		this.linkLabelExNrvp.Location = new Point(156, 5);
		this.linkLabelExNrvp.Size = new Size(300, 21);
		this.linkLabelExNrvp.Text = "Zobrazit";
		this.linkLabelExNrvp.SetToolTip("Vrozená vada plodu");
		this.linkLabelExNrvp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.linkLabelExNrvp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// labelNrvpError
		//
		this.labelNrvpError.Name = "labelNrvpError";
		this.labelNrvpError.Location = new Point(457, 5);
		this.labelNrvpError.Size = new Size(150, 21);
		this.labelNrvpError.AutoEllipsis = true;
		this.labelNrvpError.ForeColor = Color.Red;
		this.labelNrvpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelNrvpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// radioButton_linkLabelExNrvd
		//
		this.radioButton_linkLabelExNrvd.Name = "radioButton_linkLabelExNrvd";
		this.radioButton_linkLabelExNrvd.Location = new Point(5, 26);
		this.radioButton_linkLabelExNrvd.Size = new Size(150, 21);
		this.radioButton_linkLabelExNrvd.Text = "nrvd";
		this.radioButton_linkLabelExNrvd.AutoEllipsis = true;
		this.radioButton_linkLabelExNrvd.SetToolTip("Vrozená vada dítěte nebo dospělého");
		this.radioButton_linkLabelExNrvd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.radioButton_linkLabelExNrvd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// linkLabelExNrvd
		//
		this.linkLabelExNrvd.Name = "linkLabelExNrvd";
		this.linkLabelExNrvd.Location = new Point(156, 26);
		this.linkLabelExNrvd.Size = new Size(300, 21);
		this.linkLabelExNrvd.Text = "Zobrazit";
		this.linkLabelExNrvd.SetToolTip("Vrozená vada dítěte nebo dospělého");
		this.linkLabelExNrvd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.linkLabelExNrvd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// labelNrvdError
		//
		this.labelNrvdError.Name = "labelNrvdError";
		this.labelNrvdError.Location = new Point(457, 26);
		this.labelNrvdError.Size = new Size(150, 21);
		this.labelNrvdError.AutoEllipsis = true;
		this.labelNrvdError.ForeColor = Color.Red;
		this.labelNrvdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelNrvdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		//
		// UserControl
		//
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new Size(610, 52);
		this.Name = "userControl_choice_025";
		this.Text = "userControl_choice_025";
		this.ResumeLayout(false);
	}

	public override string ToString() {
		// A null member concatenates to an empty string, so the filter drops it before joining.
		return new[] { "" + components, "" + radioButton_linkLabelExNrvp, "" + linkLabelExNrvp, "" + labelNrvpError, "" + radioButton_linkLabelExNrvd, "" + linkLabelExNrvd, "" + labelNrvdError } .Where(o => o != "").Join(", ");
	}
}
}
