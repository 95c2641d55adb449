/*
 * Edits seven optional text fields of an azobrazeniType model, each in a row with a checkbox, a
 * text box and a red error label. BindExact attaches a model once. It copies each value into its
 * row, then wires text and checkbox events that write back to the model and rerun that field's
 * validation. Last, it subscribes to the model's PropertyChanged so that changes made on the model
 * side reach the text boxes. A null field shows as an unchecked checkbox with a disabled text box.
 * The constructor runs InitializeComponent first because BindExact uses the controls it creates.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Numerics;
using System.Runtime.ExceptionServices;

namespace Dasta4 {
public class UserControlAzobrazeniType : obvaRel.Controls.UserControlBaseWithCtx<Dasta4.Ctx> {

	public System.ComponentModel.IContainer components;
	public CheckBox checkBox_textBoxRtg;
	public TextBox textBoxRtg;
	public Label labelRtgError;
	public CheckBox checkBox_textBoxIce;
	public TextBox textBoxIce;
	public Label labelIceError;
	public CheckBox checkBox_textBoxRotacni_angio;
	public TextBox textBoxRotacni_angio;
	public Label labelRotacni_angioError;
	public CheckBox checkBox_textBoxZobrazeni_jine;
	public TextBox textBoxZobrazeni_jine;
	public Label labelZobrazeni_jineError;
	public CheckBox checkBox_textBoxZobrazeni_jine_upr;
	public TextBox textBoxZobrazeni_jine_upr;
	public Label labelZobrazeni_jine_uprError;
	public CheckBox checkBox_textBoxPomocne_CT;
	public TextBox textBoxPomocne_CT;
	public Label labelPomocne_CTError;
	public CheckBox checkBox_textBoxPomocne_MR;
	public TextBox textBoxPomocne_MR;
	public Label labelPomocne_MRError;

	/// <summary>
	/// Backing field for Model; stays null until BindExact runs, and every handler below
	/// dereferences it.
	/// </summary>
	private global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.azobrazeniType __Model;

	public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.azobrazeniType Model {
		get { return __Model; }
		set { __Model = value; }
	}

	/// <summary>
	/// Exposes the bound model to the base class as the object to validate; null before binding.
	/// </summary>
	public override obvaRel.Xsd.IValidatable Validatable {
		get { return Model; }
	}

	private obvaRel.Xsd.ValidationProfile __Profile;
	public override obvaRel.Xsd.ValidationProfile Profile { get => __Profile; set => __Profile = value; }

	public UserControlAzobrazeniType() {
        InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException if the model is of another type.
    /// </summary>
    public override void Bind(IValidatable model) {
   		BindExact((global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.azobrazeniType)model);
   	}

      public void BindExact(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.azobrazeniType model) {
        // Rebinding the same instance returns at once, so its event handlers are not attached a
        // second time.
        if (Model == model) return;
        Model = model;
        SetValidationResult(Model.ValidateRtg, labelRtgError);
         	// The TextChanged and CheckedChanged handlers are attached only after these
         	// assignments, so filling the row here does not write back to the model.
         	textBoxRtg.Text = Model.rtg;
         	checkBox_textBoxRtg.Checked = textBoxRtg.Enabled = Model.rtg != null;
         	// Both TextChanged and KeyUp run the same handler, so a key press revalidates even
         	// when the text did not change.
         	textBoxRtg.TextChanged += (o, e) => TextBoxRtgChanged();
         	textBoxRtg.KeyUp += (o, e) => TextBoxRtgChanged();
         	// Checking the box copies the current text into the model, which may be an empty
         	// string, and moves focus to the text box. Unchecking sets the field to null and hides
         	// the error label.
         	checkBox_textBoxRtg.CheckedChanged += (e, o) => {
         		labelRtgError.Visible = textBoxRtg.Enabled = checkBox_textBoxRtg.Checked;
         		if (checkBox_textBoxRtg.Checked) {
         			Model.rtg = textBoxRtg.Text;
         			textBoxRtg.Select();
         		}
         		else Model.rtg = null;
         	};
         	textBoxRtg.Enabled = checkBox_textBoxRtg.Checked = Model.rtg != null;
        // The six blocks from here on repeat the rtg steps for ice, rotacni_angio, zobrazeni_jine,
        // zobrazeni_jine_upr, pomocne_CT and pomocne_MR, each with its own validator and label.
        SetValidationResult(Model.ValidateIce, labelIceError);
         	textBoxIce.Text = Model.ice;
         	checkBox_textBoxIce.Checked = textBoxIce.Enabled = Model.ice != null;
         	textBoxIce.TextChanged += (o, e) => TextBoxIceChanged();
         	textBoxIce.KeyUp += (o, e) => TextBoxIceChanged();
         	checkBox_textBoxIce.CheckedChanged += (e, o) => {
         		labelIceError.Visible = textBoxIce.Enabled = checkBox_textBoxIce.Checked;
         		if (checkBox_textBoxIce.Checked) {
         			Model.ice = textBoxIce.Text;
         			textBoxIce.Select();
         		}
         		else Model.ice = null;
         	};
         	textBoxIce.Enabled = checkBox_textBoxIce.Checked = Model.ice != null;
        SetValidationResult(Model.ValidateRotacni_angio, labelRotacni_angioError);
         	textBoxRotacni_angio.Text = Model.rotacni_angio;
         	checkBox_textBoxRotacni_angio.Checked = textBoxRotacni_angio.Enabled = Model.rotacni_angio != null;
         	textBoxRotacni_angio.TextChanged += (o, e) => TextBoxRotacni_angioChanged();
         	textBoxRotacni_angio.KeyUp += (o, e) => TextBoxRotacni_angioChanged();
         	checkBox_textBoxRotacni_angio.CheckedChanged += (e, o) => {
         		labelRotacni_angioError.Visible = textBoxRotacni_angio.Enabled = checkBox_textBoxRotacni_angio.Checked;
         		if (checkBox_textBoxRotacni_angio.Checked) {
         			Model.rotacni_angio = textBoxRotacni_angio.Text;
         			textBoxRotacni_angio.Select();
         		}
         		else Model.rotacni_angio = null;
         	};
         	textBoxRotacni_angio.Enabled = checkBox_textBoxRotacni_angio.Checked = Model.rotacni_angio != null;
        SetValidationResult(Model.ValidateZobrazeni_jine, labelZobrazeni_jineError);
         	textBoxZobrazeni_jine.Text = Model.zobrazeni_jine;
         	checkBox_textBoxZobrazeni_jine.Checked = textBoxZobrazeni_jine.Enabled = Model.zobrazeni_jine != null;
         	textBoxZobrazeni_jine.TextChanged += (o, e) => TextBoxZobrazeni_jineChanged();
         	textBoxZobrazeni_jine.KeyUp += (o, e) => TextBoxZobrazeni_jineChanged();
         	checkBox_textBoxZobrazeni_jine.CheckedChanged += (e, o) => {
         		labelZobrazeni_jineError.Visible = textBoxZobrazeni_jine.Enabled = checkBox_textBoxZobrazeni_jine.Checked;
         		if (checkBox_textBoxZobrazeni_jine.Checked) {
         			Model.zobrazeni_jine = textBoxZobrazeni_jine.Text;
         			textBoxZobrazeni_jine.Select();
         		}
         		else Model.zobrazeni_jine = null;
         	};
         	textBoxZobrazeni_jine.Enabled = checkBox_textBoxZobrazeni_jine.Checked = Model.zobrazeni_jine != null;
        SetValidationResult(Model.ValidateZobrazeni_jine_upr, labelZobrazeni_jine_uprError);
         	textBoxZobrazeni_jine_upr.Text = Model.zobrazeni_jine_upr;
         	checkBox_textBoxZobrazeni_jine_upr.Checked = textBoxZobrazeni_jine_upr.Enabled = Model.zobrazeni_jine_upr != null;
         	textBoxZobrazeni_jine_upr.TextChanged += (o, e) => TextBoxZobrazeni_jine_uprChanged();
         	textBoxZobrazeni_jine_upr.KeyUp += (o, e) => TextBoxZobrazeni_jine_uprChanged();
         	checkBox_textBoxZobrazeni_jine_upr.CheckedChanged += (e, o) => {
         		labelZobrazeni_jine_uprError.Visible = textBoxZobrazeni_jine_upr.Enabled = checkBox_textBoxZobrazeni_jine_upr.Checked;
         		if (checkBox_textBoxZobrazeni_jine_upr.Checked) {
         			Model.zobrazeni_jine_upr = textBoxZobrazeni_jine_upr.Text;
         			textBoxZobrazeni_jine_upr.Select();
         		}
         		else Model.zobrazeni_jine_upr = null;
         	};
         	textBoxZobrazeni_jine_upr.Enabled = checkBox_textBoxZobrazeni_jine_upr.Checked = Model.zobrazeni_jine_upr != null;
        SetValidationResult(Model.ValidatePomocne_CT, labelPomocne_CTError);
         	textBoxPomocne_CT.Text = Model.pomocne_CT;
         	checkBox_textBoxPomocne_CT.Checked = textBoxPomocne_CT.Enabled = Model.pomocne_CT != null;
         	textBoxPomocne_CT.TextChanged += (o, e) => TextBoxPomocne_CTChanged();
         	textBoxPomocne_CT.KeyUp += (o, e) => TextBoxPomocne_CTChanged();
         	checkBox_textBoxPomocne_CT.CheckedChanged += (e, o) => {
         		labelPomocne_CTError.Visible = textBoxPomocne_CT.Enabled = checkBox_textBoxPomocne_CT.Checked;
         		if (checkBox_textBoxPomocne_CT.Checked) {
         			Model.pomocne_CT = textBoxPomocne_CT.Text;
         			textBoxPomocne_CT.Select();
         		}
         		else Model.pomocne_CT = null;
         	};
         	textBoxPomocne_CT.Enabled = checkBox_textBoxPomocne_CT.Checked = Model.pomocne_CT != null;
        // Last row; the same order applies: validate, fill the row, attach handlers, then set the
        // enabled and checked state again.
        SetValidationResult(Model.ValidatePomocne_MR, labelPomocne_MRError);
         	textBoxPomocne_MR.Text = Model.pomocne_MR;
         	checkBox_textBoxPomocne_MR.Checked = textBoxPomocne_MR.Enabled = Model.pomocne_MR != null;
         	textBoxPomocne_MR.TextChanged += (o, e) => TextBoxPomocne_MRChanged();
         	textBoxPomocne_MR.KeyUp += (o, e) => TextBoxPomocne_MRChanged();
         	checkBox_textBoxPomocne_MR.CheckedChanged += (e, o) => {
         		labelPomocne_MRError.Visible = textBoxPomocne_MR.Enabled = checkBox_textBoxPomocne_MR.Checked;
         		if (checkBox_textBoxPomocne_MR.Checked) {
         			Model.pomocne_MR = textBoxPomocne_MR.Text;
         			textBoxPomocne_MR.Select();
         		}
         		else Model.pomocne_MR = null;
         	};
         	textBoxPomocne_MR.Enabled = checkBox_textBoxPomocne_MR.Checked = Model.pomocne_MR != null;
        // Subscribed only after every row is filled, so model notifications cannot reach
        // half-initialised rows during setup.
        model.PropertyChanged += handle_Model_PropertyChanged;
        VerticalFlowLayout.DoLayout(this);
        // Base-class hook, called once layout and all wiring are done.
        OnBound();
    }

    /// <summary>
    /// An empty text box maps to null. For example, clearing the text sets rtg to null and unchecks
    /// the box. That fires CheckedChanged, which disables the text box and hides the error label.
    /// Typing "x" sets rtg to "x"; the box is already checked, so no CheckedChanged fires.
    /// </summary>
    public void TextBoxRtgChanged() {
        Model.rtg = textBoxRtg.Text == "" ? null : textBoxRtg.Text;
        checkBox_textBoxRtg.Checked = Model.rtg != null;
        SetValidationResult(Model.ValidateRtg, labelRtgError);
    }

    public void TextBoxIceChanged() {
        Model.ice = textBoxIce.Text == "" ? null : textBoxIce.Text;
        checkBox_textBoxIce.Checked = Model.ice != null;
        SetValidationResult(Model.ValidateIce, labelIceError);
    }

    public void TextBoxRotacni_angioChanged() {
        Model.rotacni_angio = textBoxRotacni_angio.Text == "" ? null : textBoxRotacni_angio.Text;
        checkBox_textBoxRotacni_angio.Checked = Model.rotacni_angio != null;
        SetValidationResult(Model.ValidateRotacni_angio, labelRotacni_angioError);
    }

    public void TextBoxZobrazeni_jineChanged() {
        Model.zobrazeni_jine = textBoxZobrazeni_jine.Text == "" ? null : textBoxZobrazeni_jine.Text;
        checkBox_textBoxZobrazeni_jine.Checked = Model.zobrazeni_jine != null;
        SetValidationResult(Model.ValidateZobrazeni_jine, labelZobrazeni_jineError);
    }

    public void TextBoxZobrazeni_jine_uprChanged() {
        Model.zobrazeni_jine_upr = textBoxZobrazeni_jine_upr.Text == "" ? null : textBoxZobrazeni_jine_upr.Text;
        checkBox_textBoxZobrazeni_jine_upr.Checked = Model.zobrazeni_jine_upr != null;
        SetValidationResult(Model.ValidateZobrazeni_jine_upr, labelZobrazeni_jine_uprError);
    }

    public void TextBoxPomocne_CTChanged() {
        Model.pomocne_CT = textBoxPomocne_CT.Text == "" ? null : textBoxPomocne_CT.Text;
        checkBox_textBoxPomocne_CT.Checked = Model.pomocne_CT != null;
        SetValidationResult(Model.ValidatePomocne_CT, labelPomocne_CTError);
    }

    public void TextBoxPomocne_MRChanged() {
        Model.pomocne_MR = textBoxPomocne_MR.Text == "" ? null : textBoxPomocne_MR.Text;
        checkBox_textBoxPomocne_MR.Checked = Model.pomocne_MR != null;
        SetValidationResult(Model.ValidatePomocne_MR, labelPomocne_MRError);
    }

    /// <summary>
    /// Lays out seven rows 21 px apart, starting at y = 5, so row i sits at y = 5 + 21·i. Columns
    /// start at x 5, 156 and 457, with widths 150, 300 and 150. The last row ends at 131 + 21 =
    /// 152, and with 5 px padding this gives the client height of 157. The label ends at 457 + 150
    /// = 607, inside the width of 610. SuspendLayout pauses layout while the controls are added,
    /// and ResumeLayout(false) resumes it without forcing an immediate layout pass.
    /// </summary>
    public void InitializeComponent() {
        this.checkBox_textBoxRtg = new System.Windows.Forms.CheckBox();
        this.textBoxRtg = new System.Windows.Forms.TextBox();
        this.labelRtgError = new System.Windows.Forms.Label();
        this.checkBox_textBoxIce = new System.Windows.Forms.CheckBox();
        this.textBoxIce = new System.Windows.Forms.TextBox();
        this.labelIceError = new System.Windows.Forms.Label();
        this.checkBox_textBoxRotacni_angio = new System.Windows.Forms.CheckBox();
        this.textBoxRotacni_angio = new System.Windows.Forms.TextBox();
        this.labelRotacni_angioError = new System.Windows.Forms.Label();
        this.checkBox_textBoxZobrazeni_jine = new System.Windows.Forms.CheckBox();
        this.textBoxZobrazeni_jine = new System.Windows.Forms.TextBox();
        this.labelZobrazeni_jineError = new System.Windows.Forms.Label();
        this.checkBox_textBoxZobrazeni_jine_upr = new System.Windows.Forms.CheckBox();
        this.textBoxZobrazeni_jine_upr = new System.Windows.Forms.TextBox();
        this.labelZobrazeni_jine_uprError = new System.Windows.Forms.Label();
        this.checkBox_textBoxPomocne_CT = new System.Windows.Forms.CheckBox();
        this.textBoxPomocne_CT = new System.Windows.Forms.TextBox();
        this.labelPomocne_CTError = new System.Windows.Forms.Label();
        this.checkBox_textBoxPomocne_MR = new System.Windows.Forms.CheckBox();
        this.textBoxPomocne_MR = new System.Windows.Forms.TextBox();
        this.labelPomocne_MRError = new System.Windows.Forms.Label();
        this.SuspendLayout();
        //
        // checkBox_textBoxRtg
        //
        this.Controls.Add(this.checkBox_textBoxRtg);
        this.checkBox_textBoxRtg.Name = "checkBox_textBoxRtg";
        this.checkBox_textBoxRtg.Location = new System.Drawing.Point(5, 5);
        this.checkBox_textBoxRtg.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxRtg.Text = "Rentgen";
            this.checkBox_textBoxRtg.AutoEllipsis = true;
            this.checkBox_textBoxRtg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRtg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // textBoxRtg
        //
        this.Controls.Add(this.textBoxRtg);
        this.textBoxRtg.Name = "textBoxRtg";
        this.textBoxRtg.Location = new System.Drawing.Point(156, 5);
        this.textBoxRtg.Size = new System.Drawing.Size(300, 21);
        this.textBoxRtg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRtg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxRtg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // labelRtgError
        //
        this.Controls.Add(this.labelRtgError);
        this.labelRtgError.Name = "labelRtgError";
        this.labelRtgError.Location = new System.Drawing.Point(457, 5);
        this.labelRtgError.Size = new System.Drawing.Size(150, 21);
        this.labelRtgError.AutoEllipsis = true;
        this.labelRtgError.ForeColor = System.Drawing.Color.Red;
            this.labelRtgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRtgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // checkBox_textBoxIce
        //
        this.Controls.Add(this.checkBox_textBoxIce);
        this.checkBox_textBoxIce.Name = "checkBox_textBoxIce";
        this.checkBox_textBoxIce.Location = new System.Drawing.Point(5, 26);
        this.checkBox_textBoxIce.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxIce.Text = "ICE (Intrakardiální echokardiografie)";
            this.checkBox_textBoxIce.AutoEllipsis = true;
            this.checkBox_textBoxIce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // textBoxIce
        //
        this.Controls.Add(this.textBoxIce);
        this.textBoxIce.Name = "textBoxIce";
        this.textBoxIce.Location = new System.Drawing.Point(156, 26);
        this.textBoxIce.Size = new System.Drawing.Size(300, 21);
        this.textBoxIce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // labelIceError
        //
        this.Controls.Add(this.labelIceError);
        this.labelIceError.Name = "labelIceError";
        this.labelIceError.Location = new System.Drawing.Point(457, 26);
        this.labelIceError.Size = new System.Drawing.Size(150, 21);
        this.labelIceError.AutoEllipsis = true;
        this.labelIceError.ForeColor = System.Drawing.Color.Red;
            this.labelIceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // checkBox_textBoxRotacni_angio
        //
        this.Controls.Add(this.checkBox_textBoxRotacni_angio);
        this.checkBox_textBoxRotacni_angio.Name = "checkBox_textBoxRotacni_angio";
        this.checkBox_textBoxRotacni_angio.Location = new System.Drawing.Point(5, 47);
        this.checkBox_textBoxRotacni_angio.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxRotacni_angio.Text = "Rotační angiografie";
            this.checkBox_textBoxRotacni_angio.AutoEllipsis = true;
            this.checkBox_textBoxRotacni_angio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRotacni_angio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // textBoxRotacni_angio
        //
        this.Controls.Add(this.textBoxRotacni_angio);
        this.textBoxRotacni_angio.Name = "textBoxRotacni_angio";
        this.textBoxRotacni_angio.Location = new System.Drawing.Point(156, 47);
        this.textBoxRotacni_angio.Size = new System.Drawing.Size(300, 21);
        this.textBoxRotacni_angio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRotacni_angio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxRotacni_angio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // labelRotacni_angioError
        //
        this.Controls.Add(this.labelRotacni_angioError);
        this.labelRotacni_angioError.Name = "labelRotacni_angioError";
        this.labelRotacni_angioError.Location = new System.Drawing.Point(457, 47);
        this.labelRotacni_angioError.Size = new System.Drawing.Size(150, 21);
        this.labelRotacni_angioError.AutoEllipsis = true;
        this.labelRotacni_angioError.ForeColor = System.Drawing.Color.Red;
            this.labelRotacni_angioError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRotacni_angioError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // checkBox_textBoxZobrazeni_jine
        //
        this.Controls.Add(this.checkBox_textBoxZobrazeni_jine);
        this.checkBox_textBoxZobrazeni_jine.Name = "checkBox_textBoxZobrazeni_jine";
        this.checkBox_textBoxZobrazeni_jine.Location = new System.Drawing.Point(5, 68);
        this.checkBox_textBoxZobrazeni_jine.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxZobrazeni_jine.Text = "Jiné zobrazení";
            this.checkBox_textBoxZobrazeni_jine.AutoEllipsis = true;
            this.checkBox_textBoxZobrazeni_jine.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZobrazeni_jine.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // textBoxZobrazeni_jine
        //
        this.Controls.Add(this.textBoxZobrazeni_jine);
        this.textBoxZobrazeni_jine.Name = "textBoxZobrazeni_jine";
        this.textBoxZobrazeni_jine.Location = new System.Drawing.Point(156, 68);
        this.textBoxZobrazeni_jine.Size = new System.Drawing.Size(300, 21);
        this.textBoxZobrazeni_jine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZobrazeni_jine.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxZobrazeni_jine.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // labelZobrazeni_jineError
        //
        this.Controls.Add(this.labelZobrazeni_jineError);
        this.labelZobrazeni_jineError.Name = "labelZobrazeni_jineError";
        this.labelZobrazeni_jineError.Location = new System.Drawing.Point(457, 68);
        this.labelZobrazeni_jineError.Size = new System.Drawing.Size(150, 21);
        this.labelZobrazeni_jineError.AutoEllipsis = true;
        this.labelZobrazeni_jineError.ForeColor = System.Drawing.Color.Red;
            this.labelZobrazeni_jineError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZobrazeni_jineError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // checkBox_textBoxZobrazeni_jine_upr
        //
        this.Controls.Add(this.checkBox_textBoxZobrazeni_jine_upr);
        this.checkBox_textBoxZobrazeni_jine_upr.Name = "checkBox_textBoxZobrazeni_jine_upr";
        this.checkBox_textBoxZobrazeni_jine_upr.Location = new System.Drawing.Point(5, 89);
        this.checkBox_textBoxZobrazeni_jine_upr.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxZobrazeni_jine_upr.Text = "Jiné zobrazení - upřesnění";
            this.checkBox_textBoxZobrazeni_jine_upr.AutoEllipsis = true;
            this.checkBox_textBoxZobrazeni_jine_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZobrazeni_jine_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // textBoxZobrazeni_jine_upr
        //
        this.Controls.Add(this.textBoxZobrazeni_jine_upr);
        this.textBoxZobrazeni_jine_upr.Name = "textBoxZobrazeni_jine_upr";
        this.textBoxZobrazeni_jine_upr.Location = new System.Drawing.Point(156, 89);
        this.textBoxZobrazeni_jine_upr.Size = new System.Drawing.Size(300, 21);
        this.textBoxZobrazeni_jine_upr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZobrazeni_jine_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxZobrazeni_jine_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // labelZobrazeni_jine_uprError
        //
        this.Controls.Add(this.labelZobrazeni_jine_uprError);
        this.labelZobrazeni_jine_uprError.Name = "labelZobrazeni_jine_uprError";
        this.labelZobrazeni_jine_uprError.Location = new System.Drawing.Point(457, 89);
        this.labelZobrazeni_jine_uprError.Size = new System.Drawing.Size(150, 21);
        this.labelZobrazeni_jine_uprError.AutoEllipsis = true;
        this.labelZobrazeni_jine_uprError.ForeColor = System.Drawing.Color.Red;
            this.labelZobrazeni_jine_uprError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZobrazeni_jine_uprError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // checkBox_textBoxPomocne_CT
        //
        this.Controls.Add(this.checkBox_textBoxPomocne_CT);
        this.checkBox_textBoxPomocne_CT.Name = "checkBox_textBoxPomocne_CT";
        this.checkBox_textBoxPomocne_CT.Location = new System.Drawing.Point(5, 110);
        this.checkBox_textBoxPomocne_CT.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxPomocne_CT.Text = "Zobrazení pomocné - CT";
            this.checkBox_textBoxPomocne_CT.AutoEllipsis = true;
            this.checkBox_textBoxPomocne_CT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPomocne_CT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // textBoxPomocne_CT
        //
        this.Controls.Add(this.textBoxPomocne_CT);
        this.textBoxPomocne_CT.Name = "textBoxPomocne_CT";
        this.textBoxPomocne_CT.Location = new System.Drawing.Point(156, 110);
        this.textBoxPomocne_CT.Size = new System.Drawing.Size(300, 21);
        this.textBoxPomocne_CT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPomocne_CT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxPomocne_CT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // labelPomocne_CTError
        //
        this.Controls.Add(this.labelPomocne_CTError);
        this.labelPomocne_CTError.Name = "labelPomocne_CTError";
        this.labelPomocne_CTError.Location = new System.Drawing.Point(457, 110);
        this.labelPomocne_CTError.Size = new System.Drawing.Size(150, 21);
        this.labelPomocne_CTError.AutoEllipsis = true;
        this.labelPomocne_CTError.ForeColor = System.Drawing.Color.Red;
            this.labelPomocne_CTError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPomocne_CTError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // checkBox_textBoxPomocne_MR
        //
        this.Controls.Add(this.checkBox_textBoxPomocne_MR);
        this.checkBox_textBoxPomocne_MR.Name = "checkBox_textBoxPomocne_MR";
        this.checkBox_textBoxPomocne_MR.Location = new System.Drawing.Point(5, 131);
        this.checkBox_textBoxPomocne_MR.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxPomocne_MR.Text = "Zobrazení pomocné - MR";
            this.checkBox_textBoxPomocne_MR.AutoEllipsis = true;
            this.checkBox_textBoxPomocne_MR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPomocne_MR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // textBoxPomocne_MR
        //
        this.Controls.Add(this.textBoxPomocne_MR);
        this.textBoxPomocne_MR.Name = "textBoxPomocne_MR";
        this.textBoxPomocne_MR.Location = new System.Drawing.Point(156, 131);
        this.textBoxPomocne_MR.Size = new System.Drawing.Size(300, 21);
        this.textBoxPomocne_MR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPomocne_MR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxPomocne_MR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // labelPomocne_MRError
        //
        this.Controls.Add(this.labelPomocne_MRError);
        this.labelPomocne_MRError.Name = "labelPomocne_MRError";
        this.labelPomocne_MRError.Location = new System.Drawing.Point(457, 131);
        this.labelPomocne_MRError.Size = new System.Drawing.Size(150, 21);
        this.labelPomocne_MRError.AutoEllipsis = true;
        this.labelPomocne_MRError.ForeColor = System.Drawing.Color.Red;
            this.labelPomocne_MRError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPomocne_MRError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        //
        // userControlAzobrazeniType
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(610, 157);
        this.Name = "userControlAzobrazeniType";
        this.Text = "userControlAzobrazeniType";
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Joins the string forms of the fields with ", ". A null field such as an unset components
    /// becomes "" through concatenation and is filtered out.
    /// </summary>
    public override string ToString() {
        return LinqUtil.Join(new[] {
			"" + components,
			"" + checkBox_textBoxRtg,
			"" + textBoxRtg,
			"" + labelRtgError,
			"" + checkBox_textBoxIce,
			"" + textBoxIce,
			"" + labelIceError,
			"" + checkBox_textBoxRotacni_angio,
			"" + textBoxRotacni_angio,
			"" + labelRotacni_angioError,
			"" + checkBox_textBoxZobrazeni_jine,
			"" + textBoxZobrazeni_jine,
			"" + labelZobrazeni_jineError,
			"" + checkBox_textBoxZobrazeni_jine_upr,
			"" + textBoxZobrazeni_jine_upr,
			"" + labelZobrazeni_jine_uprError,
			"" + checkBox_textBoxPomocne_CT,
			"" + textBoxPomocne_CT,
			"" + labelPomocne_CTError,
			"" + checkBox_textBoxPomocne_MR,
			"" + textBoxPomocne_MR,
			"" + labelPomocne_MRError,}
			.Where(o =>
			o != ""
			), ", ");
    }

	/// <summary>
	/// Matches the property name against the seven fields and ignores any other name. Assigning a
	/// null value to TextBox.Text leaves the box empty. When the text actually changes, TextChanged
	/// runs the matching TextBox…Changed method. That method writes the value back, with an empty
	/// text becoming null, and updates the checkbox.
	/// </summary>
	private void handle_Model_PropertyChanged(object o, global::System.ComponentModel.PropertyChangedEventArgs e) {
		if (e.PropertyName == "rtg") {
			// The checkbox and enabled state are not set here; they follow only through the
			// TextChanged path described above.
			textBoxRtg.Text = Model.rtg;
			SetValidationResult(Model.ValidateRtg, labelRtgError);
		}
		else if (e.PropertyName == "ice") {
			textBoxIce.Text = Model.ice;
			SetValidationResult(Model.ValidateIce, labelIceError);
		}
		else if (e.PropertyName == "rotacni_angio") {
			textBoxRotacni_angio.Text = Model.rotacni_angio;
			SetValidationResult(Model.ValidateRotacni_angio, labelRotacni_angioError);
		}
		else if (e.PropertyName == "zobrazeni_jine") {
			textBoxZobrazeni_jine.Text = Model.zobrazeni_jine;
			SetValidationResult(Model.ValidateZobrazeni_jine, labelZobrazeni_jineError);
		}
		else if (e.PropertyName == "zobrazeni_jine_upr") {
			textBoxZobrazeni_jine_upr.Text = Model.zobrazeni_jine_upr;
			SetValidationResult(Model.ValidateZobrazeni_jine_upr, labelZobrazeni_jine_uprError);
		}
		else if (e.PropertyName == "pomocne_CT") {
			textBoxPomocne_CT.Text = Model.pomocne_CT;
			SetValidationResult(Model.ValidatePomocne_CT, labelPomocne_CTError);
		}
		else if (e.PropertyName == "pomocne_MR") {
			// Same handling as the branches above, for pomocne_MR.
			textBoxPomocne_MR.Text = Model.pomocne_MR;
			SetValidationResult(Model.ValidatePomocne_MR, labelPomocne_MRError);
		}
	}
}}
