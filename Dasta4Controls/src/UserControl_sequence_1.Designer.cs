using System.Linq;

namespace Dasta4 {
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using global::System.Windows.Forms;
using global::System.Drawing;


public partial class UserControl_sequence_1 : UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.Label label_textBoxKrevskup;
    public System.Windows.Forms.TextBox textBoxKrevskup;
    public System.Windows.Forms.Label labelKrevskupError;
    public System.Windows.Forms.CheckBox checkBox_textBoxRh;
    public System.Windows.Forms.TextBox textBoxRh;
    public System.Windows.Forms.Label labelRhError;

	urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_1_d1 model;
	public urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_1_d1 Model {
		get { return model; }
		set { model = value; }
	}
	public override IValidatable Validatable {
		get { return Model; }
	}

	ValidationProfile profile;
	public override ValidationProfile Profile {
		get { return profile; }
		set { profile = value; }
	}

	public
	UserControl_sequence_1() {
        InitializeComponent();
	}

	public override void
	Bind(IValidatable model) {
		BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_1_d1)model);
	}

	public void
	BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uksType.__choiceType_0.__sequenceType_1_d1 model) {
		if (Model == model) return;
		Model = model;

                                                                    SetValidationResult(
                                Model.ValidateKrevskup, labelKrevskupError);
                    textBoxKrevskup.Text = Model.krevskup;
                textBoxKrevskup.TextChanged += (o, e) => TextBoxKrevskupChanged();
                textBoxKrevskup.KeyUp += (o, e) => TextBoxKrevskupChanged();
                                                                                                                    SetValidationResult(
                                Model.ValidateRh, labelRhError);
                    textBoxRh.Text = Model.rh;
                checkBox_textBoxRh.Checked = textBoxRh.Enabled = Model.rh != null;
                            textBoxRh.TextChanged += (o, e) => TextBoxRhChanged();
                textBoxRh.KeyUp += (o, e) => TextBoxRhChanged();

                                        checkBox_textBoxRh.CheckedChanged += (e, o) => {
                    labelRhError.Visible = textBoxRh.Enabled = checkBox_textBoxRh.Checked;
                    if (checkBox_textBoxRh.Checked) {
                        Model.rh = textBoxRh.Text;
                        textBoxRh.Select();
                    } else
                        Model.rh = null;
                };

                textBoxRh.Enabled = checkBox_textBoxRh.Checked = Model.rh != null;
        model.PropertyChanged += this.OnModelPropertyChanged;
        VerticalFlowLayout.DoLayout(this);
        OnBound();
	}
    
    public void TextBoxKrevskupChanged() {
        Model.krevskup = (textBoxKrevskup.Text == "" ? null : textBoxKrevskup.Text);
        SetValidationResult(Model.ValidateKrevskup, labelKrevskupError);
    }
    public void TextBoxRhChanged() {
        Model.rh = (textBoxRh.Text == "" ? null : textBoxRh.Text);
        checkBox_textBoxRh.Checked = Model.rh != null;
        SetValidationResult(Model.ValidateRh, labelRhError);
    }

	// This method is required by the Visual Studio WinForms designer
	public void
	InitializeComponent() {
        this.label_textBoxKrevskup = new System.Windows.Forms.Label();
        this.textBoxKrevskup = new System.Windows.Forms.TextBox();
        this.labelKrevskupError = new System.Windows.Forms.Label();
        checkBox_textBoxRh = new System.Windows.Forms.CheckBox();
        this.textBoxRh = new System.Windows.Forms.TextBox();
        this.labelRhError = new System.Windows.Forms.Label();
        this.SuspendLayout();
        this.Controls.Add(
                                this.label_textBoxKrevskup);
        this.Controls.Add(
                                this.textBoxKrevskup);
        this.Controls.Add(
                                this.labelKrevskupError);
        this.Controls.Add(checkBox_textBoxRh);
        this.Controls.Add(
                                this.textBoxRh);
        this.Controls.Add(
                                this.labelRhError);
        // //label_textBoxKrevskup
                    this.label_textBoxKrevskup.Name = "label_textBoxKrevskup";
        this.label_textBoxKrevskup.Location = new System.Drawing.Point(5, 5);
        this.label_textBoxKrevskup.Size = new System.Drawing.Size(150, 21);

        this.label_textBoxKrevskup.Text = "krevní skupina";

        this.label_textBoxKrevskup.AutoEllipsis = true;

                    label_textBoxKrevskup.SetToolTip("" +
                "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a> " +
                "poznámky: běžný zápis volným textem typu např.: A1B, 0, atd.", null);
                    this.label_textBoxKrevskup.Padding = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);

        this.label_textBoxKrevskup.Margin = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);
        // //textBoxKrevskup
                    this.textBoxKrevskup.Name = "textBoxKrevskup";
        this.textBoxKrevskup.Location = new System.Drawing.Point(156, 5);
        this.textBoxKrevskup.Size = new System.Drawing.Size(300, 21);
        this.textBoxKrevskup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                    textBoxKrevskup.SetToolTip("" +
                "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a> " +
                "poznámky: běžný zápis volným textem typu např.: A1B, 0, atd.", null);
                    this.textBoxKrevskup.Padding = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);

        this.textBoxKrevskup.Margin = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);
        // //labelKrevskupError
                    this.labelKrevskupError.Name = "labelKrevskupError";
        this.labelKrevskupError.Location = new System.Drawing.Point(457, 5);
        this.labelKrevskupError.Size = new System.Drawing.Size(150, 21);

        this.labelKrevskupError.AutoEllipsis = true;
        
        this.labelKrevskupError.ForeColor = Color.Red;
                    this.labelKrevskupError.Padding = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);

        this.labelKrevskupError.Margin = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);
        // //checkBox_textBoxRh
                    checkBox_textBoxRh.Name = "checkBox_textBoxRh";
        checkBox_textBoxRh.Location = new System.Drawing.Point(5, 26);
        checkBox_textBoxRh.Size = new System.Drawing.Size(150, 21);

        checkBox_textBoxRh.Text = "rh faktor";

        checkBox_textBoxRh.AutoEllipsis = true;

                    checkBox_textBoxRh.SetToolTip("" +
                "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a> " +
                "poznámky: běžný zápis jednoho znaku + nebo -", null);
                    checkBox_textBoxRh.Padding = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);

        checkBox_textBoxRh.Margin = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);
        // //textBoxRh
                    this.textBoxRh.Name = "textBoxRh";
        this.textBoxRh.Location = new System.Drawing.Point(156, 26);
        this.textBoxRh.Size = new System.Drawing.Size(300, 21);
        this.textBoxRh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                    textBoxRh.SetToolTip("" +
                "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a> " +
                "poznámky: běžný zápis jednoho znaku + nebo -", null);
                    this.textBoxRh.Padding = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);

        this.textBoxRh.Margin = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);
        // //labelRhError
                    this.labelRhError.Name = "labelRhError";
        this.labelRhError.Location = new System.Drawing.Point(457, 26);
        this.labelRhError.Size = new System.Drawing.Size(150, 21);

        this.labelRhError.AutoEllipsis = true;
        
        this.labelRhError.ForeColor = Color.Red;
                    this.labelRhError.Padding = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);

        this.labelRhError.Margin = new System.Windows.Forms.Padding(
                            0,
                            0,
                            0,
                            0);
        // //userControl_sequence_1
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(610, 52);
        this.Name = "userControl_sequence_1";
        this.Text = "userControl_sequence_1";
        this.ResumeLayout(false);
    }
    public override string ToString() {
        string[] titles = new string[] {
            components + "",
            label_textBoxKrevskup + "",
            textBoxKrevskup + "",
            labelKrevskupError + "",
            checkBox_textBoxRh + "",
            textBoxRh + "",
            labelRhError + "",
        };
        return titles.Where(o => o != "").Join(", ");
    }
}

}
