/*
 * A Windows Forms panel edits a two-way choice on a model object, where at most one of hodnoceni
 * and skala is set. BindExact stores the model and hooks link clicks that open a dialog editor for
 * the field that is set. It also wires each radio button to create, restore or clear its own field
 * and to clear the other one. A PropertyChanged handler on the model pushes outside changes back
 * into the buttons and link labels. Validatable exposes the bound model, and Profile and Ctx are
 * handed on to the child editors.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
namespace Dasta4 {
/// <summary>
/// Panel for a choice where either hodnoceni or skala may be present, never both.
/// </summary>
public class UserControl_choice_012 : UserControlBaseWithCtx<Ctx> {
public System.ComponentModel.IContainer components;
public RadioButton radioButton_linkLabelExHodnoceni;
public obvaRel.Controls.LinkLabelEx linkLabelExHodnoceni;
public System.Windows.Forms.Label labelHodnoceniError;
public RadioButton radioButton_linkLabelExSkala;
public obvaRel.Controls.LinkLabelEx linkLabelExSkala;
public System.Windows.Forms.Label labelSkalaError;
/// <summary>
/// Null until the first BindExact; the click and radio handlers dereference it, so they assume a
/// model has been bound.
/// </summary>
urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType.__choiceType_0 _model;
/// <summary>
/// Guards the link click handlers so they are attached once for the life of the control, whatever
/// the number of binds.
/// </summary>
bool _linksHooked;
public urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType.__choiceType_0 Model {
 get { return _model; }
 set { _model = value; }
 }
public override IValidatable Validatable {
 get { return Model;}
 }
obvaRel.Xsd.ValidationProfile _profile;
public override ValidationProfile Profile {
 get { return _profile;}
 set { _profile = value;}
 }
public UserControl_choice_012() {
 InitializeComponent();
 }
/// <summary>
/// The cast throws InvalidCastException when the argument is not the choice type this panel edits.
/// </summary>
public override void Bind(IValidatable model) { BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType.__choiceType_0)model); }
public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrnType.__choiceType_0 model) {
 // Rebinding the same model returns early; binding a different model adds another set of radio
 // and model handlers on top of the existing ones. The link click handlers are added only once.
 if (Model == model) return;
 Model = model;
 if (!_linksHooked) {
 _linksHooked = true;
 linkLabelExHodnoceni.Click += (o,e)=>
   {
     // The link is hidden while its field is null, but a click is still ignored here in case the
     // field was cleared meanwhile.
     if (Model.hodnoceni == null) return;
     var uc = new UserControlHodnoceniType(){ Profile = Profile, Ctx = this.Ctx };
     uc.BindExact(Model.hodnoceni);
     var f = new FormDialog(uc){ Text = "hodnoceni" };
     f.ShowDialog();
   };
 linkLabelExSkala.Click += (o,e)=>
   {
     if (Model.skala == null) return;
     var uc = new UserControlSkalaType(){ Profile = Profile, Ctx = this.Ctx };
     uc.BindExact(Model.skala);
     var f = new FormDialog(uc){ Text = "škála (referenční meze) vázané k hodnotě výsledku" };
     f.ShowDialog();
   };
 }
 if (Model.hodnoceni != null) {
   linkLabelExHodnoceni.BindExact(Model.hodnoceni);
 }
 // Checked is assigned first and its value also sets Visible. On a first bind this runs before the
 // CheckedChanged handlers below exist, so it does not trigger them.
 linkLabelExHodnoceni.Visible = radioButton_linkLabelExHodnoceni.Checked = (Model.hodnoceni != null);
 radioButton_linkLabelExHodnoceni.CheckedChanged += (o,e)=>
   {
     if (radioButton_linkLabelExHodnoceni.Checked) {
       linkLabelExHodnoceni.Visible = true;
       // Reuses the object the link label last held, so unchecking and rechecking brings back the
       // earlier entry instead of an empty one.
       if (Model.hodnoceni == null) Model.hodnoceni = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType)linkLabelExHodnoceni.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType();
       linkLabelExHodnoceni.BindExact(Model.hodnoceni);
     } else {
       // Unchecking drops the field from the model, which keeps hodnoceni and skala from both
       // being set.
       Model.hodnoceni = null;
       linkLabelExHodnoceni.Visible = false;
     }
   };
 if (Model.skala != null) {
   linkLabelExSkala.BindExact(Model.skala);
 }
 linkLabelExSkala.Visible = radioButton_linkLabelExSkala.Checked = (Model.skala != null);
 radioButton_linkLabelExSkala.CheckedChanged += (o,e)=>
   {
     if (radioButton_linkLabelExSkala.Checked) {
       linkLabelExSkala.Visible = true;
       if (Model.skala == null) Model.skala = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType)linkLabelExSkala.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType();
       linkLabelExSkala.BindExact(Model.skala);
     } else {
       Model.skala = null;
       linkLabelExSkala.Visible = false;
     }
   };
 // These handlers run after the ones added above for the same radio buttons, so on checking, the
 // model field is first created or kept, then reassigned from the link label's model, and the
 // other field is cleared.
 radioButton_linkLabelExHodnoceni.CheckedChanged += (o,e)=>RadioButton_linkLabelExHodnoceniCheckedChanged();
 radioButton_linkLabelExSkala.CheckedChanged += (o,e)=>RadioButton_linkLabelExSkalaCheckedChanged();
 ((INotifyPropertyChanged)model).PropertyChanged += (o,e)=> {
   if (e.PropertyName == "hodnoceni") {
     radioButton_linkLabelExHodnoceni.Checked = Model.hodnoceni != null;
     if (Model.hodnoceni != null) {
       linkLabelExHodnoceni.BindExact(Model.hodnoceni);
     }
   } else if (e.PropertyName == "skala") {
     radioButton_linkLabelExSkala.Checked = Model.skala != null;
     if (Model.skala != null) {
       linkLabelExSkala.BindExact(Model.skala);
     }
   }
 }
 ;
 // Called once the links' Visible flags reflect the bound model.
 VerticalFlowLayout.DoLayout(this);
 this.OnBound();
}
public void RadioButton_linkLabelExHodnoceniCheckedChanged() {
 // Enabled and Visible both follow the button, so an unchecked field's link is hidden and
 // inactive.
 linkLabelExHodnoceni.Enabled = linkLabelExHodnoceni.Visible = radioButton_linkLabelExHodnoceni.Checked;
 if (radioButton_linkLabelExHodnoceni.Checked) {
   // Checking one button clears the other field and disables its link, so at most one of the two
   // is ever set on the model.
   Model.hodnoceni = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType)linkLabelExHodnoceni.Model;
   if (linkLabelExSkala != null)
   linkLabelExSkala.Enabled = false;
   Model.skala = null;
 }
}
public void RadioButton_linkLabelExSkalaCheckedChanged() {
 linkLabelExSkala.Enabled = linkLabelExSkala.Visible = radioButton_linkLabelExSkala.Checked;
 if (radioButton_linkLabelExSkala.Checked) {
   Model.skala = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType)linkLabelExSkala.Model;
   if (linkLabelExHodnoceni != null)
   linkLabelExHodnoceni.Enabled = false;
   Model.hodnoceni = null;
 }
}
/// <summary>
/// Lays out two rows, at y 5 and y 26. Each row holds a radio button at x 5 and width 150, a link
/// at x 156 and width 300, and a red error label at x 457. Layout is suspended while the controls
/// are set up.
/// </summary>
public void InitializeComponent() 
{
 this.radioButton_linkLabelExHodnoceni = new System.Windows.Forms.RadioButton();
 this.linkLabelExHodnoceni = new obvaRel.Controls.LinkLabelEx();
 this.labelHodnoceniError = new System.Windows.Forms.Label();
 this.radioButton_linkLabelExSkala = new System.Windows.Forms.RadioButton();
 this.linkLabelExSkala = new obvaRel.Controls.LinkLabelEx();
 this.labelSkalaError = new System.Windows.Forms.Label();
 this.SuspendLayout();
 this.Controls.Add(this.radioButton_linkLabelExHodnoceni);
 this.Controls.Add(this.linkLabelExHodnoceni);
 this.Controls.Add(this.labelHodnoceniError);
 this.Controls.Add(this.radioButton_linkLabelExSkala);
 this.Controls.Add(this.linkLabelExSkala);
 this.Controls.Add(this.labelSkalaError);
 this.radioButton_linkLabelExHodnoceni.Name = "radioButton_linkLabelExHodnoceni";
 this.radioButton_linkLabelExHodnoceni.Location = new System.Drawing.Point(5, 5);
 this.radioButton_linkLabelExHodnoceni.Size = new System.Drawing.Size(150, 21);
 this.radioButton_linkLabelExHodnoceni.Text = "hodnoceni";
 this.radioButton_linkLabelExHodnoceni.AutoEllipsis = true;
 this.radioButton_linkLabelExHodnoceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.radioButton_linkLabelExHodnoceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.linkLabelExHodnoceni.Name = "linkLabelExHodnoceni";
 this.linkLabelExHodnoceni.Location = new System.Drawing.Point(156, 5);
 this.linkLabelExHodnoceni.Size = new System.Drawing.Size(300, 21);
 this.linkLabelExHodnoceni.Text = "Zobrazit";
 this.linkLabelExHodnoceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.linkLabelExHodnoceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.labelHodnoceniError.Name = "labelHodnoceniError";
 this.labelHodnoceniError.Location = new System.Drawing.Point(457, 5);
 this.labelHodnoceniError.Size = new System.Drawing.Size(150, 21);
 this.labelHodnoceniError.AutoEllipsis = true;
 this.labelHodnoceniError.ForeColor = System.Drawing.Color.Red;
 this.labelHodnoceniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.labelHodnoceniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.radioButton_linkLabelExSkala.Name = "radioButton_linkLabelExSkala";
 this.radioButton_linkLabelExSkala.Location = new System.Drawing.Point(5, 26);
 this.radioButton_linkLabelExSkala.Size = new System.Drawing.Size(150, 21);
 this.radioButton_linkLabelExSkala.Text = "škála (referenční meze) vázané k hodnotě výsledku";
 this.radioButton_linkLabelExSkala.AutoEllipsis = true;
 this.radioButton_linkLabelExSkala.SetToolTip("pokyny: 1. lze sdělovat buď element skala, nebo hodnoceni - ne oba! 2. pokud je škála sdělena, pak je nedílnou součástí hodnoty výsledku, ukládá se 3. je zadávána v jednotkách definovaných v elementu jednotka 4. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#skala_pok\">skala - pokyny</a>", null);
 this.radioButton_linkLabelExSkala.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.radioButton_linkLabelExSkala.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.linkLabelExSkala.Name = "linkLabelExSkala";
 this.linkLabelExSkala.Location = new System.Drawing.Point(156, 26);
 this.linkLabelExSkala.Size = new System.Drawing.Size(300, 21);
 this.linkLabelExSkala.Text = "Zobrazit";
 this.linkLabelExSkala.SetToolTip("pokyny: 1. lze sdělovat buď element skala, nebo hodnoceni - ne oba! 2. pokud je škála sdělena, pak je nedílnou součástí hodnoty výsledku, ukládá se 3. je zadávána v jednotkách definovaných v elementu jednotka 4. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#skala_pok\">skala - pokyny</a>", null);
 this.linkLabelExSkala.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.linkLabelExSkala.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.labelSkalaError.Name = "labelSkalaError";
 this.labelSkalaError.Location = new System.Drawing.Point(457, 26);
 this.labelSkalaError.Size = new System.Drawing.Size(150, 21);
 this.labelSkalaError.AutoEllipsis = true;
 this.labelSkalaError.ForeColor = System.Drawing.Color.Red;
 this.labelSkalaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.labelSkalaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
 this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
 this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
 this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
 this.ClientSize = new System.Drawing.Size(610, 52);
 this.Name = "userControl_choice_012";
 this.Text = "userControl_choice_012";
 this.ResumeLayout(false);
}
public override string ToString() {
 // Concatenating with "" turns a null field into an empty string, so unset controls drop out of
 // the result.
 var parts = new []{"" + components, "" + radioButton_linkLabelExHodnoceni, "" + linkLabelExHodnoceni, "" + labelHodnoceniError, "" + radioButton_linkLabelExSkala, "" + linkLabelExSkala, "" + labelSkalaError};
 // For example, if components is null, the result starts with the hodnoceni radio button's text
 // form, and the parts are joined with ", ".
 return LinqUtil.Join(parts.Where(o=>o != ""), ", ");
}}}
