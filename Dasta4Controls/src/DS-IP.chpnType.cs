/*
 * A Windows Forms editor for a chpnType model with three optional text fields, each shown as a row
 * of check box, text box and red error label. BindExact loads the model into the rows, wires the
 * handlers and subscribes to the model's PropertyChanged. Typed text flows to the model through
 * the Changed methods, check boxes switch a field between null and the current text, and changes
 * made on the model flow back through ModelPropertyChanged. Each path re-runs that field's
 * validator into its error label.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Controls;
using obvaRel.Util;
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

using obvaRel.Xsd;
using System.Xml.Schema;

namespace Dasta4 {
  public class UserControlChpnType: UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer components;
    public CheckBox checkBox_textBoxCpn;
    public TextBox  textBoxCpn;
    public Label    labelCpnError;
    public CheckBox checkBox_textBoxEcnicpe;
    public TextBox  textBoxEcnicpe;
    public Label    labelEcnicpeError;
    public CheckBox checkBox_textBoxEcnpc;
    public TextBox  textBoxEcnpc;
    public Label    labelEcnpcError;
    private chpnType model;

    ValidationProfile profile;

    public chpnType    Model       { get => model;        set => model = value;        }
    public override IValidatable Validatable { get { return Model; } }
    public override ValidationProfile Profile { get => profile; set => profile = value; }
    public UserControlChpnType() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) => BindExact((chpnType) model);

    /// <summary>
    /// Binding the same instance again returns at once, so its handlers are not attached twice.
    /// Text and check state are set before their handlers are attached, so loading the model writes
    /// nothing back to it.
    /// </summary>
    public void BindExact(chpnType model) {
      if (Model == model) return;
      Model = model;

      SetValidationResult(Model.ValidateCpn , labelCpnError);
      textBoxCpn.Text               = Model.cpn                            ;
      textBoxCpn.Enabled            = checkBox_textBoxCpn.Checked = Model.cpn != null;
      textBoxCpn.TextChanged       += (o, e) => TextBoxCpnChanged();
      textBoxCpn.KeyUp             += (o, e) => TextBoxCpnChanged();
      // Checking copies the current text into the model and focuses the box, while unchecking sets
      // the field to null. The error label is visible only while the field is enabled.
      checkBox_textBoxCpn.CheckedChanged += (e, o) => {
        labelCpnError.Visible = textBoxCpn.Enabled = checkBox_textBoxCpn.Checked ;
        if (checkBox_textBoxCpn.Checked) { 
          Model.cpn = textBoxCpn.Text; 
          textBoxCpn.Select(); 
        }
        else Model.cpn = null;
      };

      // The handler is attached by now, but this value equals the one set above, so CheckedChanged
      // does not fire.
      checkBox_textBoxCpn.Checked   = textBoxCpn.Enabled    = Model.cpn != null;

      SetValidationResult(Model.ValidateEcnicpe , labelEcnicpeError);
      textBoxEcnicpe.Text               = Model.ecnicpe                            ;
      textBoxEcnicpe.Enabled            = checkBox_textBoxEcnicpe.Checked = Model.ecnicpe != null;
      textBoxEcnicpe.TextChanged       += (o, e) => TextBoxEcnicpeChanged();
      textBoxEcnicpe.KeyUp             += (o, e) => TextBoxEcnicpeChanged();
      checkBox_textBoxEcnicpe.CheckedChanged += (e, o) => {
        labelEcnicpeError.Visible = textBoxEcnicpe.Enabled = checkBox_textBoxEcnicpe.Checked ;
        if (checkBox_textBoxEcnicpe.Checked) { 
          Model.ecnicpe = textBoxEcnicpe.Text; 
          textBoxEcnicpe.Select(); 
        }
        else Model.ecnicpe = null;
      };

      checkBox_textBoxEcnicpe.Checked   = textBoxEcnicpe.Enabled    = Model.ecnicpe != null;

      SetValidationResult(Model.ValidateEcnpc , labelEcnpcError);
      textBoxEcnpc.Text               = Model.ecnpc                            ;
      textBoxEcnpc.Enabled            = checkBox_textBoxEcnpc.Checked = Model.ecnpc != null;
      textBoxEcnpc.TextChanged       += (o, e) => TextBoxEcnpcChanged();
      textBoxEcnpc.KeyUp             += (o, e) => TextBoxEcnpcChanged();
      checkBox_textBoxEcnpc.CheckedChanged += (e, o) => {
        labelEcnpcError.Visible = textBoxEcnpc.Enabled = checkBox_textBoxEcnpc.Checked ;
        if (checkBox_textBoxEcnpc.Checked) { 
          Model.ecnpc = textBoxEcnpc.Text; 
          textBoxEcnpc.Select(); 
        }
        else Model.ecnpc = null;
      };

      checkBox_textBoxEcnpc.Checked   = textBoxEcnpc.Enabled    = Model.ecnpc != null;

      ((INotifyPropertyChanged) model).PropertyChanged += ModelPropertyChanged;

      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    /// <summary>
    /// An empty box stores null rather than "". Clearing the text therefore sets Checked to false,
    /// and that handler disables the box and hides the error label.
    /// </summary>
    public void TextBoxCpnChanged() {
      Model    .cpn     = textBoxCpn.Text == "" ? null : textBoxCpn.Text;   
      checkBox_textBoxCpn.Checked = Model.cpn != null;
      SetValidationResult(Model.ValidateCpn , labelCpnError);
    }
    public void TextBoxEcnicpeChanged() {
      Model    .ecnicpe     = textBoxEcnicpe.Text == "" ? null : textBoxEcnicpe.Text;   
      checkBox_textBoxEcnicpe.Checked = Model.ecnicpe != null;
      SetValidationResult(Model.ValidateEcnicpe , labelEcnicpeError);
    }
    public void TextBoxEcnpcChanged() {
      Model    .ecnpc     = textBoxEcnpc.Text == "" ? null : textBoxEcnpc.Text;   
      checkBox_textBoxEcnpc.Checked = Model.ecnpc != null;
      SetValidationResult(Model.ValidateEcnpc , labelEcnpcError);
    }

    /// <summary>
    /// Rows sit 21 pixels apart at y 5, 26 and 47, with columns at x 5, 156 and 457. The client
    /// height of 73 is the last row's bottom at 68 plus the 5-pixel padding. SuspendLayout defers
    /// layout until every control is configured.
    /// </summary>
    public void InitializeComponent() {
      checkBox_textBoxCpn = new CheckBox();
      textBoxCpn = new TextBox();
      labelCpnError = new Label();
      checkBox_textBoxEcnicpe = new CheckBox();
      textBoxEcnicpe = new TextBox();
      labelEcnicpeError = new Label();
      checkBox_textBoxEcnpc = new CheckBox();
      textBoxEcnpc = new TextBox();
      labelEcnpcError = new Label();
      
      SuspendLayout();

      Controls.Add(checkBox_textBoxCpn);
      Controls.Add(textBoxCpn);
      Controls.Add(labelCpnError);
      Controls.Add(checkBox_textBoxEcnicpe);
      Controls.Add(textBoxEcnicpe);
      Controls.Add(labelEcnicpeError);
      Controls.Add(checkBox_textBoxEcnpc);
      Controls.Add(textBoxEcnpc);
      Controls.Add(labelEcnpcError);


      checkBox_textBoxCpn.Name                   ="checkBox_textBoxCpn";
      checkBox_textBoxCpn.Location               = new Point (5, 5);
      checkBox_textBoxCpn.Size                   = new Size  (  150, 21 );
      checkBox_textBoxCpn.Text                   = "ČPN";
      checkBox_textBoxCpn.AutoEllipsis           = true;
      checkBox_textBoxCpn.SetToolTip(@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBEE.htm#chpn_01"">01</a> 2. vyplňuje se, pokud se jedná o HPN díl II nebo HOL zasílaný k původně papírovému dílu I", null);
      checkBox_textBoxCpn.Padding                = new Padding(0, 0, 0, 0);
      checkBox_textBoxCpn.Margin                 = new Padding(0, 0, 0, 0);
      textBoxCpn.Name                            ="textBoxCpn";
      textBoxCpn.Location                        = new Point (156, 5);
      textBoxCpn.Size                            = new Size  (300, 21 );
      textBoxCpn.BorderStyle                     = BorderStyle.FixedSingle;
      textBoxCpn.SetToolTip(@"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/WWBEE.htm#chpn_01"">01</a> 2. vyplňuje se, pokud se jedná o HPN díl II nebo HOL zasílaný k původně papírovému dílu I", null);
      textBoxCpn.Padding                         = new Padding(0, 0, 0, 0);
      textBoxCpn.Margin                          = new Padding(0, 0, 0, 0);
      labelCpnError.Name                         ="labelCpnError";
      labelCpnError.Location                     = new Point (457, 5);
      labelCpnError.Size                         = new Size  (  150, 21 );
      labelCpnError.AutoEllipsis                 = true;
      labelCpnError.ForeColor                    = Color.Red;
      labelCpnError.Padding                      = new Padding(0, 0, 0, 0);
      labelCpnError.Margin                       = new Padding(0, 0, 0, 0);
      checkBox_textBoxEcnicpe.Name               ="checkBox_textBoxEcnicpe";
      checkBox_textBoxEcnicpe.Location           = new Point (5, 26);
      checkBox_textBoxEcnicpe.Size               = new Size  (  150, 21 );
      checkBox_textBoxEcnicpe.Text               = "IČPE";
      checkBox_textBoxEcnicpe.AutoEllipsis       = true;
      checkBox_textBoxEcnicpe.SetToolTip(@"pokyny: EČN (elektronické číslo neschopenky), část IČPE", null);
      checkBox_textBoxEcnicpe.Padding            = new Padding(0, 0, 0, 0);
      checkBox_textBoxEcnicpe.Margin             = new Padding(0, 0, 0, 0);
      textBoxEcnicpe.Name                        ="textBoxEcnicpe";
      textBoxEcnicpe.Location                    = new Point (156, 26);
      textBoxEcnicpe.Size                        = new Size  (300, 21 );
      textBoxEcnicpe.BorderStyle                 = BorderStyle.FixedSingle;
      textBoxEcnicpe.SetToolTip(@"pokyny: EČN (elektronické číslo neschopenky), část IČPE", null);
      textBoxEcnicpe.Padding                     = new Padding(0, 0, 0, 0);
      textBoxEcnicpe.Margin                      = new Padding(0, 0, 0, 0);
      labelEcnicpeError.Name                     ="labelEcnicpeError";
      labelEcnicpeError.Location                 = new Point (457, 26);
      labelEcnicpeError.Size                     = new Size  (  150, 21 );
      labelEcnicpeError.AutoEllipsis             = true;
      labelEcnicpeError.ForeColor                = Color.Red;
      labelEcnicpeError.Padding                  = new Padding(0, 0, 0, 0);
      labelEcnicpeError.Margin                   = new Padding(0, 0, 0, 0);
      checkBox_textBoxEcnpc.Name                 ="checkBox_textBoxEcnpc";
      checkBox_textBoxEcnpc.Location             = new Point (5, 47);
      checkBox_textBoxEcnpc.Size                 = new Size  (  150, 21 );
      checkBox_textBoxEcnpc.Text                 = "pořadové číslo";
      checkBox_textBoxEcnpc.AutoEllipsis         = true;
      checkBox_textBoxEcnpc.SetToolTip(@"pokyny: EČN (elektronické číslo neschopenky), část PČ", null);
      checkBox_textBoxEcnpc.Padding              = new Padding(0, 0, 0, 0);
      checkBox_textBoxEcnpc.Margin               = new Padding(0, 0, 0, 0);
      textBoxEcnpc.Name                          ="textBoxEcnpc";
      textBoxEcnpc.Location                      = new Point (156, 47);
      textBoxEcnpc.Size                          = new Size  (300, 21 );
      textBoxEcnpc.BorderStyle                   = BorderStyle.FixedSingle;
      textBoxEcnpc.SetToolTip(@"pokyny: EČN (elektronické číslo neschopenky), část PČ", null);
      textBoxEcnpc.Padding                       = new Padding(0, 0, 0, 0);
      textBoxEcnpc.Margin                        = new Padding(0, 0, 0, 0);
      labelEcnpcError.Name                       ="labelEcnpcError";
      labelEcnpcError.Location                   = new Point (457, 47);
      labelEcnpcError.Size                       = new Size  (  150, 21 );
      labelEcnpcError.AutoEllipsis               = true;
      labelEcnpcError.ForeColor                  = Color.Red;
      labelEcnpcError.Padding                    = new Padding(0, 0, 0, 0);
      labelEcnpcError.Margin                     = new Padding(0, 0, 0, 0);

      AutoScaleDimensions = new SizeF(6.0F, 13.0F);
      AutoScaleMode       = AutoScaleMode.Font;
      Padding             = new Padding(5, 5, 5, 5);
      Margin              = new Padding(0, 0, 0, 0);
      ClientSize          = new Size(610, 73);
      Name                ="userControlChpnType";
      Text                ="userControlChpnType";
      ResumeLayout(false);
    }
    /// <summary>
    /// The string forms of the fields are joined with ", ". A null field interpolates to an empty
    /// string and is filtered out.
    /// </summary>
    public override string ToString() {
      return (new[] { $"{components}", $"{checkBox_textBoxCpn}", $"{textBoxCpn}", $"{labelCpnError}", $"{checkBox_textBoxEcnicpe}", $"{textBoxEcnicpe}", $"{labelEcnicpeError}", $"{checkBox_textBoxEcnpc}", $"{textBoxEcnpc}", $"{labelEcnpcError}"}).Where(o => o != "").Join(", ");
    }

    /// <summary>
    /// nameof yields the bare property name, so only notifications for "cpn", "ecnicpe" or "ecnpc"
    /// are handled. Any other name is ignored.
    /// </summary>
    void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
      if (e.PropertyName == nameof(Model.cpn)) {
        textBoxCpn.Text            = Model.cpn;
        SetValidationResult(Model.ValidateCpn , labelCpnError);
      }
      else if (e.PropertyName == nameof(Model.ecnicpe)) {
        textBoxEcnicpe.Text            = Model.ecnicpe;
        SetValidationResult(Model.ValidateEcnicpe , labelEcnicpeError);
      }
      else if (e.PropertyName == nameof(Model.ecnpc)) {
        textBoxEcnpc.Text            = Model.ecnpc;
        SetValidationResult(Model.ValidateEcnpc , labelEcnpcError);
      }
    }
  }
}
