/*
 * Keeps one text box and the vysl_pozn property of a Vysl_poznWrapper model in step both ways,
 * showing that property's validation result in a red label beside it. BindExact stores the model,
 * wires text box edits into it and its property changes back into the box, then lays out the
 * control. Binding must come before any edit, since the change handler writes through Model.
 */
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4 {
/// <summary>
/// DastaGUI Vysl_poznWrapper
/// </summary>
public class UserControlVysl_poznWrapper : UserControlBaseWithCtx<Ctx> {

    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.Label   label_textBoxVysl_pozn;
    public System.Windows.Forms.TextBox textBoxVysl_pozn;

    public System.Windows.Forms.Label labelVysl_poznError;

    private Vysl_poznWrapper _Model;
    public Vysl_poznWrapper Model {
	get { return _Model; }
	set { _Model = value; }
    }
    public override IValidatable Validatable {
	get {
	    return Model;
	}
    }
    private ValidationProfile _Profile;
    public override ValidationProfile Profile {
	get { return _Profile; }
	set { _Profile = value; }
    }

    public UserControlVysl_poznWrapper() {
	InitializeComponent();
    }

    public override void Bind(IValidatable model) {
	BindExact((Vysl_poznWrapper)model);
    }
    public void BindExact(Vysl_poznWrapper model) {
	if (Model == model) return;
	Model = model;
	SetValidationResult(Model.ValidateVysl_pozn, labelVysl_poznError);
	textBoxVysl_pozn.Text = Model.vysl_pozn;
	// Both events call the same handler, so one keystroke can write the model twice.
	textBoxVysl_pozn.TextChanged += (o, e) => TextBoxVysl_poznChanged();
	textBoxVysl_pozn.KeyUp += (o, e) => TextBoxVysl_poznChanged();
	((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
	    switch (e.PropertyName) {
	    case "vysl_pozn":
		textBoxVysl_pozn.Text = Model.vysl_pozn;
		SetValidationResult(Model.ValidateVysl_pozn, labelVysl_poznError);
		break;
	    default:
		break;
	    }
	};

	VerticalFlowLayout.DoLayout(this);
	this.OnBound();
    }

    public void TextBoxVysl_poznChanged() {
	// Clearing the box stores null rather than an empty string.
	Model.vysl_pozn = (textBoxVysl_pozn.Text=="")?null:textBoxVysl_pozn.Text;
	SetValidationResult(Model.ValidateVysl_pozn, labelVysl_poznError);
    }

    #region Windows Form Designer generated code

    public void InitializeComponent() {
	this.label_textBoxVysl_pozn      = new System.Windows.Forms.Label();
	this.textBoxVysl_pozn            = new System.Windows.Forms.TextBox();
	this.labelVysl_poznError         = new System.Windows.Forms.Label();
	this.SuspendLayout();
	this.Controls.Add(this.label_textBoxVysl_pozn);
	this.Controls.Add(this.textBoxVysl_pozn);
	this.Controls.Add(this.labelVysl_poznError);
	//
	// label_textBoxVysl_pozn
	//
	this.label_textBoxVysl_pozn.Name                      = "label_textBoxVysl_pozn";
	this.label_textBoxVysl_pozn.Location                  = new System.Drawing.Point(5, 5);
	this.label_textBoxVysl_pozn.Size                      = new System.Drawing.Size(150, 21);
	this.label_textBoxVysl_pozn.Text                      = "poznámka k výsledku";
	this.label_textBoxVysl_pozn.AutoEllipsis              = true;
	this.label_textBoxVysl_pozn.Padding                   = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.label_textBoxVysl_pozn.Margin                    = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// textBoxVysl_pozn
	//
	this.textBoxVysl_pozn.Name                           = "textBoxVysl_pozn";
	this.textBoxVysl_pozn.Location                       = new System.Drawing.Point(156, 5);
	this.textBoxVysl_pozn.Size                           = new System.Drawing.Size(300, 21);
	this.textBoxVysl_pozn.BorderStyle                    = BorderStyle.FixedSingle;
	this.textBoxVysl_pozn.Padding                        = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.textBoxVysl_pozn.Margin                         = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	// labelVysl_poznError
	//
	this.labelVysl_poznError.Name                        = "labelVysl_poznError";
	this.labelVysl_poznError.Location                    = new System.Drawing.Point(457, 5);
	this.labelVysl_poznError.Size                        = new System.Drawing.Size(150, 21);
	this.labelVysl_poznError.AutoEllipsis                = true;
	this.labelVysl_poznError.ForeColor                   = System.Drawing.Color.Red;
	this.labelVysl_poznError.Padding                     = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.labelVysl_poznError.Margin                      = new System.Windows.Forms.Padding(0, 0, 0, 0);
	//
	this.AutoScaleDimensions = new SizeF(6F, 13F);
	this.AutoScaleMode       = AutoScaleMode.Font;
	this.Padding             = new System.Windows.Forms.Padding(5, 5, 5, 5);
	this.Margin              = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.ClientSize          = new System.Drawing.Size(610, 31);
	this.Name                = "userControlVysl_poznWrapper";
	this.Text                = "userControlVysl_poznWrapper";
	this.ResumeLayout(false);
    }

    #endregion

    public override string ToString() {
	var arr = new [] { 
	"" + components
	,"" + label_textBoxVysl_pozn
	,"" + textBoxVysl_pozn
	,"" + labelVysl_poznError
	};
	// Null fields concatenate to "" and are dropped; the rest are joined with ", ".
	return arr.Where(o => o != "").Join(", ");
    }
}
}
