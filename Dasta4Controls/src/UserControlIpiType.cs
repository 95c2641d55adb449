/*
 * Edits an ipiType model with four optional text fields and an optional vendor block object.
 * BindExact stores the model and sets each row's checkbox, text box and error label from it. It
 * then attaches handlers that write user edits back to the model and revalidate. It also
 * subscribes to the model's PropertyChanged event, so changes made elsewhere flow back into the
 * controls. The vendor block is edited in a modal dialog that gets this control's Profile and Ctx.
 * After all of this, BindExact runs VerticalFlowLayout and OnBound.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4 {
 /// <summary>
 /// Editor for an ipiType. Each optional field is a checkbox, an input and an error label; a null
 /// value means the checkbox is unchecked.
 /// </summary>
 public class UserControlIpiType: UserControlBaseWithCtx<Ctx> {


  #region eZprava generated code

  public System.ComponentModel.IContainer components;
  /// <summary>
  /// Each row has a checkbox at x 5, an editor at x 156 and a red error label at x 457, and rows
  /// are 21 pixels apart.
  /// </summary>
  public CheckBox checkBox_linkLabelExIpiAny;
  public LinkLabelEx linkLabelExIpiAny;
  public Label labelIpiAnyError;
  public CheckBox checkBox_textBoxNem_cis;
  public TextBox textBoxNem_cis;
  public Label labelNem_cisError;
  public CheckBox checkBox_textBoxKat_pac;
  public TextBox textBoxKat_pac;
  public Label labelKat_pacError;
  public CheckBox checkBox_textBoxCis_chor;
  public TextBox textBoxCis_chor;
  public Label labelCis_chorError;
  public CheckBox checkBox_textBoxCis_is;
  public TextBox textBoxCis_is;
  public Label labelCis_isError;
  /// <summary>
  /// Only builds the controls; Model stays null and no handlers exist until Bind or BindExact is
  /// called.
  /// </summary>
  public UserControlIpiType() {
   InitializeComponent();
  }


  /// <summary>
  /// Validation for the panel is delegated to the bound model.
  /// </summary>
  public override obvaRel.Xsd.IValidatable Validatable {get {
   // This is null until a model is bound.
   return Model;
  } }
  /// <summary>
  /// Assigning this directly wires no controls, and a later BindExact with the same instance then
  /// returns early as if it were already bound.
  /// </summary>
  public ipiType Model { get; set; }
  // set known instance of ValidationProfile in Profile before Bind
  public override ValidationProfile Profile { get { return profile; } set { profile=value; } }
  /// <summary>
  /// Besides being returned by Profile, this is handed to the vendor-block editor each time the
  /// dialog opens.
  /// </summary>
  private ValidationProfile profile;

  public override void Bind(obvaRel.Xsd.IValidatable model) {
   // The cast throws InvalidCastException for any IValidatable that is not an ipiType.
   BindExact((ipiType)model);
  }
  public void BindExact(ipiType model) {
   // Returns early when the same instance is bound again, because every handler below is attached
   // on each bind and would otherwise run twice.
   if (Model == model) return;
   // The handlers below read the Model property when they run, not the parameter, so they act on
   // whichever instance is bound at that moment.
   Model=model;

   // The dialog edits the same ipiAny instance, so its changes reach the model without copying
   // back.
   linkLabelExIpiAny.Click+=delegate(object o, EventArgs e) {
    // Clicking the link does nothing while there is no vendor block.
    if (Model.ipiAny == null) return;
    // A new editor is built on every click, so the dialog always shows the block's current
    // content.
    var userControl=new UserControlAnyType { Profile=Profile, Ctx=Ctx };
    userControl.BindExact(Model.ipiAny);
    new FormDialog(userControl) { Text="firemní blok" }.ShowDialog();
   };
   if (Model.ipiAny != null) {
    // The link label is bound only when a block exists; otherwise it keeps whatever model it had
    // before.
    linkLabelExIpiAny.BindExact(Model.ipiAny);
   }
   // The link label and its checkbox start in step with whether the vendor block exists.
   linkLabelExIpiAny.Visible=checkBox_linkLabelExIpiAny.Checked=Model.ipiAny != null;
   // This is attached after the initial state is set, so binding a model without a vendor block
   // does not create one.
   checkBox_linkLabelExIpiAny.CheckedChanged+=delegate(object o, EventArgs e) {
    if (checkBox_linkLabelExIpiAny.Checked) {
     linkLabelExIpiAny.Visible=true;
     // Rechecking reuses the block the link label last held, so an uncheck-then-check restores the
     // earlier vendor data instead of an empty one.
     if (Model.ipiAny == null) Model.ipiAny=linkLabelExIpiAny.Model as AnyType ?? new AnyType();
     linkLabelExIpiAny.BindExact(Model.ipiAny);
    } else {
     // The link label still holds the dropped block, and the checked branch above reuses it.
     Model.ipiAny=null;
     linkLabelExIpiAny.Visible=false;
    }
   };
   // Validation runs before the text is shown, so the error label is correct even if the field
   // starts empty.
   SetValidationResult(Model.ValidateNem_cis, labelNem_cisError);
   // TextChanged is not attached yet, so setting the text here writes nothing back to the model.
   textBoxNem_cis.Text=Model.nem_cis;
   // This runs before the CheckedChanged handler is attached, so setting the initial state does
   // not write to the model.
   checkBox_textBoxNem_cis.Checked=textBoxNem_cis.Enabled=Model.nem_cis != null;
   textBoxNem_cis.TextChanged+=delegate(object o, EventArgs e) { TextBoxNem_cisChanged(); };
   // KeyUp repeats the TextChanged work, so the model and the validation message follow every
   // keystroke.
   textBoxNem_cis.KeyUp+=delegate(object o, KeyEventArgs e) { TextBoxNem_cisChanged(); };
   checkBox_textBoxNem_cis.CheckedChanged+=delegate(object e, EventArgs o) {
    // The error label is shown only while the field is switched on, so an unused optional field
    // shows no message.
    labelNem_cisError.Visible=textBoxNem_cis.Enabled=checkBox_textBoxNem_cis.Checked;
    if (checkBox_textBoxNem_cis.Checked) {
     // Checking the box copies the current text as is, so an empty box leaves "" in the model
     // until the next text change turns it into null.
     Model.nem_cis=textBoxNem_cis.Text;
     textBoxNem_cis.Select();
    } else Model.nem_cis=null;
   };
   // Checked already holds this value, so no CheckedChanged is raised and the model is left
   // untouched.
   textBoxNem_cis.Enabled=checkBox_textBoxNem_cis.Checked=Model.nem_cis != null;
   // The remaining three text rows repeat the same order: validate, set text, set checkbox, attach
   // handlers, then reassign the checkbox state.
   SetValidationResult(Model.ValidateKat_pac, labelKat_pacError);
   textBoxKat_pac.Text=Model.kat_pac;
   checkBox_textBoxKat_pac.Checked=textBoxKat_pac.Enabled=Model.kat_pac != null;
   textBoxKat_pac.TextChanged+=delegate(object o, EventArgs e) { TextBoxKat_pacChanged(); };
   textBoxKat_pac.KeyUp+=delegate(object o, KeyEventArgs e) { TextBoxKat_pacChanged(); };
   checkBox_textBoxKat_pac.CheckedChanged+=delegate(object e, EventArgs o) {
    labelKat_pacError.Visible=textBoxKat_pac.Enabled=checkBox_textBoxKat_pac.Checked;
    if (checkBox_textBoxKat_pac.Checked) {
     Model.kat_pac=textBoxKat_pac.Text;
     textBoxKat_pac.Select();
    } else Model.kat_pac=null;
   };
   textBoxKat_pac.Enabled=checkBox_textBoxKat_pac.Checked=Model.kat_pac != null;
   // This row follows the same steps as the two rows above.
   SetValidationResult(Model.ValidateCis_chor, labelCis_chorError);
   textBoxCis_chor.Text=Model.cis_chor;
   checkBox_textBoxCis_chor.Checked=textBoxCis_chor.Enabled=Model.cis_chor != null;
   textBoxCis_chor.TextChanged+=delegate(object o, EventArgs e) { TextBoxCis_chorChanged(); };
   textBoxCis_chor.KeyUp+=delegate(object o, KeyEventArgs e) { TextBoxCis_chorChanged(); };
   checkBox_textBoxCis_chor.CheckedChanged+=delegate(object e, EventArgs o) {
    labelCis_chorError.Visible=textBoxCis_chor.Enabled=checkBox_textBoxCis_chor.Checked;
    if (checkBox_textBoxCis_chor.Checked) {
     Model.cis_chor=textBoxCis_chor.Text;
     textBoxCis_chor.Select();
    } else Model.cis_chor=null;
   };
   textBoxCis_chor.Enabled=checkBox_textBoxCis_chor.Checked=Model.cis_chor != null;
   // This row follows the same steps as the rows above.
   SetValidationResult(Model.ValidateCis_is, labelCis_isError);
   textBoxCis_is.Text=Model.cis_is;
   checkBox_textBoxCis_is.Checked=textBoxCis_is.Enabled=Model.cis_is != null;
   textBoxCis_is.TextChanged+=delegate(object o, EventArgs e) { TextBoxCis_isChanged(); };
   textBoxCis_is.KeyUp+=delegate(object o, KeyEventArgs e) { TextBoxCis_isChanged(); };
   checkBox_textBoxCis_is.CheckedChanged+=delegate(object e, EventArgs o) {
    labelCis_isError.Visible=textBoxCis_is.Enabled=checkBox_textBoxCis_is.Checked;
    if (checkBox_textBoxCis_is.Checked) {
     Model.cis_is=textBoxCis_is.Text;
     textBoxCis_is.Select();
    } else Model.cis_is=null;
   };
   textBoxCis_is.Enabled=checkBox_textBoxCis_is.Checked=Model.cis_is != null;
   // Changes made to the model elsewhere, such as in a dialog or another view, are pushed back
   // into the controls and revalidated here. Assigning Text also runs the matching
   // TextBox...Changed method.
   model.PropertyChanged+=
    delegate(object o, PropertyChangedEventArgs e) {
     // A property name that matches none of these branches is ignored.
     if (e.PropertyName == "ipiAny") {
      // Only the checkbox is set here; its CheckedChanged handler shows or hides the link label.
      checkBox_linkLabelExIpiAny.Checked=Model.ipiAny != null;
      if (Model.ipiAny != null) linkLabelExIpiAny.BindExact(Model.ipiAny);
     } else if (e.PropertyName == "nem_cis") {
      // A null value clears the box. TextChanged, and with it TextBoxNem_cisChanged, fires only
      // when the text actually differs.
      textBoxNem_cis.Text=Model.nem_cis;
      // Validation is repeated here because the Text assignment above may not have run the Changed
      // method.
      SetValidationResult(Model.ValidateNem_cis, labelNem_cisError);
     } else if (e.PropertyName == "kat_pac") {
      textBoxKat_pac.Text=Model.kat_pac;
      SetValidationResult(Model.ValidateKat_pac, labelKat_pacError);
     } else if (e.PropertyName == "cis_chor") {
      textBoxCis_chor.Text=Model.cis_chor;
      SetValidationResult(Model.ValidateCis_chor, labelCis_chorError);
     } else if (e.PropertyName == "cis_is") {
      textBoxCis_is.Text=Model.cis_is;
      SetValidationResult(Model.ValidateCis_is, labelCis_isError);
     }
    };

   // Layout runs only after the visibility of every row has been set from the model.
   VerticalFlowLayout.DoLayout(this);
   // This runs last, after every handler is attached and the layout is done.
   OnBound();
  }

  /// <summary>
  /// Runs on each TextChanged and KeyUp, so one keystroke usually triggers it twice. It also runs
  /// when PropertyChanged assigns Text. Example: typing "7" stores "7" and keeps the box checked.
  /// Deleting that character stores null and unchecks the box. That fires CheckedChanged, which
  /// disables the box, hides the error label and writes null again.
  /// </summary>
  public void TextBoxNem_cisChanged() {
   // An empty text box is stored as null, never as "", so clearing the text also unchecks the box
   // below; its handler then disables the text box.
   Model.nem_cis=textBoxNem_cis.Text == "" ? null : textBoxNem_cis.Text;
   checkBox_textBoxNem_cis.Checked=Model.nem_cis != null;
   SetValidationResult(Model.ValidateNem_cis, labelNem_cisError);
  }
  /// <summary>
  /// Same rule as for nem_cis: empty text is stored as null and unchecks the row.
  /// </summary>
  public void TextBoxKat_pacChanged() {
   Model.kat_pac=textBoxKat_pac.Text == "" ? null : textBoxKat_pac.Text;
   checkBox_textBoxKat_pac.Checked=Model.kat_pac != null;
   SetValidationResult(Model.ValidateKat_pac, labelKat_pacError);
  }
  /// <summary>
  /// Same rule as for nem_cis, applied to cis_chor.
  /// </summary>
  public void TextBoxCis_chorChanged() {
   Model.cis_chor=textBoxCis_chor.Text == "" ? null : textBoxCis_chor.Text;
   checkBox_textBoxCis_chor.Checked=Model.cis_chor != null;
   SetValidationResult(Model.ValidateCis_chor, labelCis_chorError);
  }
  /// <summary>
  /// Same rule as for nem_cis, applied to cis_is.
  /// </summary>
  public void TextBoxCis_isChanged() {
   Model.cis_is=textBoxCis_is.Text == "" ? null : textBoxCis_is.Text;
   checkBox_textBoxCis_is.Checked=Model.cis_is != null;
   SetValidationResult(Model.ValidateCis_is, labelCis_isError);
  }

  #region Windows Form Designer generated code
  /// <summary>
  /// This method is required for Windows Forms designer support.
  /// </summary>
  ///
  public void InitializeComponent() {

   this.checkBox_linkLabelExIpiAny=new System.Windows.Forms.CheckBox();
   this.linkLabelExIpiAny=new obvaRel.Controls.LinkLabelEx();
   this.labelIpiAnyError=new System.Windows.Forms.Label();
   this.checkBox_textBoxNem_cis=new System.Windows.Forms.CheckBox();
   this.textBoxNem_cis=new System.Windows.Forms.TextBox();
   this.labelNem_cisError=new System.Windows.Forms.Label();
   this.checkBox_textBoxKat_pac=new System.Windows.Forms.CheckBox();
   this.textBoxKat_pac=new System.Windows.Forms.TextBox();
   this.labelKat_pacError=new System.Windows.Forms.Label();
   this.checkBox_textBoxCis_chor=new System.Windows.Forms.CheckBox();
   this.textBoxCis_chor=new System.Windows.Forms.TextBox();
   this.labelCis_chorError=new System.Windows.Forms.Label();
   this.checkBox_textBoxCis_is=new System.Windows.Forms.CheckBox();
   this.textBoxCis_is=new System.Windows.Forms.TextBox();
   this.labelCis_isError=new System.Windows.Forms.Label();
   this.SuspendLayout();
   this.Controls.Add(this.checkBox_linkLabelExIpiAny);
   this.Controls.Add(this.linkLabelExIpiAny);
   this.Controls.Add(this.labelIpiAnyError);
   this.Controls.Add(this.checkBox_textBoxNem_cis);
   this.Controls.Add(this.textBoxNem_cis);
   this.Controls.Add(this.labelNem_cisError);
   this.Controls.Add(this.checkBox_textBoxKat_pac);
   this.Controls.Add(this.textBoxKat_pac);
   this.Controls.Add(this.labelKat_pacError);
   this.Controls.Add(this.checkBox_textBoxCis_chor);
   this.Controls.Add(this.textBoxCis_chor);
   this.Controls.Add(this.labelCis_chorError);
   this.Controls.Add(this.checkBox_textBoxCis_is);
   this.Controls.Add(this.textBoxCis_is);
   this.Controls.Add(this.labelCis_isError);
   // 
   // checkBox_linkLabelExIpiAny
   // 
   this.checkBox_linkLabelExIpiAny.Name="checkBox_linkLabelExIpiAny";
   this.checkBox_linkLabelExIpiAny.Location=new System.Drawing.Point(5, 5);
   this.checkBox_linkLabelExIpiAny.Size=new System.Drawing.Size(150, 21);
   this.checkBox_linkLabelExIpiAny.Text="firemní blok";
   this.checkBox_linkLabelExIpiAny.AutoEllipsis=true;
   obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_linkLabelExIpiAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní blo" +
   "ky</a>", null);
   this.checkBox_linkLabelExIpiAny.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.checkBox_linkLabelExIpiAny.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // linkLabelExIpiAny
   // 
   this.linkLabelExIpiAny.Name="linkLabelExIpiAny";
   this.linkLabelExIpiAny.Location=new System.Drawing.Point(156, 5);
   this.linkLabelExIpiAny.Size=new System.Drawing.Size(300, 21);
   this.linkLabelExIpiAny.Text="Zobrazit";
   obvaRel.Controls.ControlExtensions.SetToolTip(this.linkLabelExIpiAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní blo" +
   "ky</a>", null);
   this.linkLabelExIpiAny.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.linkLabelExIpiAny.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelIpiAnyError
   // 
   this.labelIpiAnyError.Name="labelIpiAnyError";
   this.labelIpiAnyError.Location=new System.Drawing.Point(457, 5);
   this.labelIpiAnyError.Size=new System.Drawing.Size(150, 21);
   this.labelIpiAnyError.AutoEllipsis=true;
   this.labelIpiAnyError.ForeColor=System.Drawing.Color.Red;
   this.labelIpiAnyError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.labelIpiAnyError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // checkBox_textBoxNem_cis
   // 
   this.checkBox_textBoxNem_cis.Name="checkBox_textBoxNem_cis";
   this.checkBox_textBoxNem_cis.Location=new System.Drawing.Point(5, 26);
   this.checkBox_textBoxNem_cis.Size=new System.Drawing.Size(150, 21);
   this.checkBox_textBoxNem_cis.Text="nemocniční číslo";
   this.checkBox_textBoxNem_cis.AutoEllipsis=true;
   obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxNem_cis, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</" +
   "a>", null);
   this.checkBox_textBoxNem_cis.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.checkBox_textBoxNem_cis.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // textBoxNem_cis
   // 
   this.textBoxNem_cis.Name="textBoxNem_cis";
   this.textBoxNem_cis.Location=new System.Drawing.Point(156, 26);
   this.textBoxNem_cis.Size=new System.Drawing.Size(300, 21);
   this.textBoxNem_cis.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
   obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxNem_cis, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</" +
   "a>", null);
   this.textBoxNem_cis.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.textBoxNem_cis.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelNem_cisError
   // 
   this.labelNem_cisError.Name="labelNem_cisError";
   this.labelNem_cisError.Location=new System.Drawing.Point(457, 26);
   this.labelNem_cisError.Size=new System.Drawing.Size(150, 21);
   this.labelNem_cisError.AutoEllipsis=true;
   this.labelNem_cisError.ForeColor=System.Drawing.Color.Red;
   this.labelNem_cisError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.labelNem_cisError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // checkBox_textBoxKat_pac
   // 
   this.checkBox_textBoxKat_pac.Name="checkBox_textBoxKat_pac";
   this.checkBox_textBoxKat_pac.Location=new System.Drawing.Point(5, 47);
   this.checkBox_textBoxKat_pac.Size=new System.Drawing.Size(150, 21);
   this.checkBox_textBoxKat_pac.Text="kategorie pacienta";
   this.checkBox_textBoxKat_pac.AutoEllipsis=true;
   obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxKat_pac, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</" +
   "a>", null);
   this.checkBox_textBoxKat_pac.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.checkBox_textBoxKat_pac.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // textBoxKat_pac
   // 
   this.textBoxKat_pac.Name="textBoxKat_pac";
   this.textBoxKat_pac.Location=new System.Drawing.Point(156, 47);
   this.textBoxKat_pac.Size=new System.Drawing.Size(300, 21);
   this.textBoxKat_pac.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
   obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxKat_pac, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</" +
   "a>", null);
   this.textBoxKat_pac.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.textBoxKat_pac.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelKat_pacError
   // 
   this.labelKat_pacError.Name="labelKat_pacError";
   this.labelKat_pacError.Location=new System.Drawing.Point(457, 47);
   this.labelKat_pacError.Size=new System.Drawing.Size(150, 21);
   this.labelKat_pacError.AutoEllipsis=true;
   this.labelKat_pacError.ForeColor=System.Drawing.Color.Red;
   this.labelKat_pacError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.labelKat_pacError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // checkBox_textBoxCis_chor
   // 
   this.checkBox_textBoxCis_chor.Name="checkBox_textBoxCis_chor";
   this.checkBox_textBoxCis_chor.Location=new System.Drawing.Point(5, 68);
   this.checkBox_textBoxCis_chor.Size=new System.Drawing.Size(150, 21);
   this.checkBox_textBoxCis_chor.Text="číslo chorobopisu";
   this.checkBox_textBoxCis_chor.AutoEllipsis=true;
   obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxCis_chor, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</" +
   "a>", null);
   this.checkBox_textBoxCis_chor.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.checkBox_textBoxCis_chor.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // textBoxCis_chor
   // 
   this.textBoxCis_chor.Name="textBoxCis_chor";
   this.textBoxCis_chor.Location=new System.Drawing.Point(156, 68);
   this.textBoxCis_chor.Size=new System.Drawing.Size(300, 21);
   this.textBoxCis_chor.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
   obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxCis_chor, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</" +
   "a>", null);
   this.textBoxCis_chor.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.textBoxCis_chor.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelCis_chorError
   // 
   this.labelCis_chorError.Name="labelCis_chorError";
   this.labelCis_chorError.Location=new System.Drawing.Point(457, 68);
   this.labelCis_chorError.Size=new System.Drawing.Size(150, 21);
   this.labelCis_chorError.AutoEllipsis=true;
   this.labelCis_chorError.ForeColor=System.Drawing.Color.Red;
   this.labelCis_chorError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.labelCis_chorError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // checkBox_textBoxCis_is
   // 
   this.checkBox_textBoxCis_is.Name="checkBox_textBoxCis_is";
   this.checkBox_textBoxCis_is.Location=new System.Drawing.Point(5, 89);
   this.checkBox_textBoxCis_is.Size=new System.Drawing.Size(150, 21);
   this.checkBox_textBoxCis_is.Text="číslo v IS";
   this.checkBox_textBoxCis_is.AutoEllipsis=true;
   obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxCis_is, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</" +
   "a>", null);
   this.checkBox_textBoxCis_is.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.checkBox_textBoxCis_is.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // textBoxCis_is
   // 
   this.textBoxCis_is.Name="textBoxCis_is";
   this.textBoxCis_is.Location=new System.Drawing.Point(156, 89);
   this.textBoxCis_is.Size=new System.Drawing.Size(300, 21);
   this.textBoxCis_is.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
   obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxCis_is, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAJ.htm#spok01\">01</" +
   "a>", null);
   this.textBoxCis_is.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.textBoxCis_is.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // labelCis_isError
   // 
   this.labelCis_isError.Name="labelCis_isError";
   this.labelCis_isError.Location=new System.Drawing.Point(457, 89);
   this.labelCis_isError.Size=new System.Drawing.Size(150, 21);
   this.labelCis_isError.AutoEllipsis=true;
   this.labelCis_isError.ForeColor=System.Drawing.Color.Red;
   this.labelCis_isError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.labelCis_isError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   // 
   // userControlIpiType
   // 
   this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
   this.Padding=new System.Windows.Forms.Padding(5, 5, 5, 5);
   this.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
   this.ClientSize=new System.Drawing.Size(610, 115);
   this.Name="userControlIpiType";
   this.Text="userControlIpiType";
   this.ResumeLayout(false);

  }
  #endregion

  /// <summary>
  /// Controls that format to an empty string, including a null components field, are left out of
  /// the list.
  /// </summary>
  public override string ToString() {
   // Concatenating with "" gives each control's own ToString text and turns a null field into an
   // empty string. The remaining strings are handed to Join in field order, together with ", ".
   return new[] { ""+components, ""+checkBox_linkLabelExIpiAny, ""+linkLabelExIpiAny, ""+labelIpiAnyError, ""+checkBox_textBoxNem_cis, ""+textBoxNem_cis, ""+labelNem_cisError, ""+checkBox_textBoxKat_pac, ""+textBoxKat_pac, ""+labelKat_pacError, ""+checkBox_textBoxCis_chor, ""+textBoxCis_chor, ""+labelCis_chorError, ""+checkBox_textBoxCis_is, ""+textBoxCis_is, ""+labelCis_isError }.Where(o => o != "").Join(", ");
  }
  #endregion
 }
}
