/*
 * Lets the user fill one of two alternative fields of a __choiceType_0 model: the free-text u_rf
 * or the structured urff record. BindExact must run before any interaction, since it loads the
 * model into the controls and attaches every event handler. After that, the radio handlers write
 * the chosen side into the model, and model PropertyChanged events copy outside changes back into
 * the controls. Clicking the link label opens a dialog that edits the urff record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType;

namespace Dasta4
{
  /// <summary>
  /// Edits one either/or choice: risk factors as free text (u_rf) or as a structured record (urff).
  /// Selecting one side sets the other to null on the model.
  /// </summary>
  public class UserControl_choice_04 : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    public RadioButton radioButton_textBoxU_rf;
    public TextBox textBoxU_rf;
    public Label labelU_rfError;
    public RadioButton radioButton_linkLabelExUrff;
    public LinkLabelEx linkLabelExUrff;
    public Label labelUrffError;

    static Func<string, bool> linksFunc = null;

    __choiceType_0 model;

    public __choiceType_0 Model
    {
      get => model;
      set => model = value;
    }

    public override IValidatable Validatable { get { return Model; } }
    ValidationProfile profile;
    public override ValidationProfile Profile
    {
      get => profile;
      set => profile = value;
    }

    public UserControl_choice_04()
    {
      InitializeComponent();
    }
    /// <summary>
    /// The cast throws InvalidCastException when the model passed in is not a __choiceType_0.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((__choiceType_0)model);
    }
    public void BindExact(__choiceType_0 model)
    {
      // Binding the same model again returns here, so the handlers below are not attached a second
      // time.
      if (Model == model) return;
      Model = model;
      // The dialog edits Model.urff in place; with no record there is nothing to open.
      linkLabelExUrff.Click += (o, e) =>
      {
        if (Model.urff == null) return;
        var c = new UserControlUrffType { Profile = Profile, Ctx = Ctx };
        c.BindExact(Model.urff);
        var f = new FormDialog(c) { Text = "rizikové faktory - formalizovaně" };
        f.ShowDialog();
      };
      // The error label shows the validation result for the loaded value before the user edits
      // anything.
      this.SetValidationResult(Model.ValidateU_rf, labelU_rfError);
      this.textBoxU_rf.Text = Model.u_rf;
      // A null u_rf leaves this radio button unchecked and the box disabled; for example, u_rf "x"
      // with urff null checks the text side and hides the link.
      radioButton_textBoxU_rf.Checked = textBoxU_rf.Enabled = Model.u_rf != null;
      textBoxU_rf.TextChanged += (o, e) => TextBoxU_rfChanged();
      textBoxU_rf.KeyUp += (o, e) => TextBoxU_rfChanged();
      if (Model.urff != null)
      {
        linkLabelExUrff.BindExact(Model.urff);
      }
      // Checked is set here before any CheckedChanged handler is attached, so loading the model
      // does not run them or null either field.
      linkLabelExUrff.Visible = radioButton_linkLabelExUrff.Checked = Model.urff != null;
      radioButton_linkLabelExUrff.CheckedChanged += (o, e) =>
      {
        if (radioButton_linkLabelExUrff.Checked)
        {
          linkLabelExUrff.Visible = true;
          // A record the link label already holds is reused, so switching back and forth keeps
          // what was entered.
          if (Model.urff == null) Model.urff = (urffType)linkLabelExUrff.Model ?? new urffType();
          linkLabelExUrff.BindExact(Model.urff);
        }
        else
        {
          Model.urff = null;
          linkLabelExUrff.Visible = false;
        }
      };
      radioButton_textBoxU_rf.CheckedChanged += (o, e) => RadioButton_textBoxU_rfCheckedChanged();
      radioButton_linkLabelExUrff.CheckedChanged += (o, e) => RadioButton_linkLabelExUrffCheckedChanged();
      // Keeps the controls in step with changes made to the model from outside, such as the other
      // radio handler nulling a field.
      model.PropertyChanged += (o, e) =>
      {
        if (e.PropertyName == nameof(__choiceType_0.u_rf))
        {
          textBoxU_rf.Text = Model.u_rf;
          this.SetValidationResult(Model.ValidateU_rf, labelU_rfError);
        }
        else if (e.PropertyName == nameof(__choiceType_0.urff))
        {
          // A RadioButton raises CheckedChanged only when its value actually changes, so an
          // unchanged state does not run the radio handlers again.
          radioButton_linkLabelExUrff.Checked = Model.urff != null;
          // The link label is rebound on every new record so that it shows the instance now held
          // by the model.
          if (Model.urff != null) linkLabelExUrff.BindExact(Model.urff);
        }
      };
      // The designer positions are only a starting point; the final arrangement is computed here
      // after the visibility above has been set.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    public void RadioButton_textBoxU_rfCheckedChanged()
    {
      // The text box is hidden as well as disabled when the other side is chosen.
      textBoxU_rf.Enabled = textBoxU_rf.Visible = radioButton_textBoxU_rf.Checked;
      if (radioButton_textBoxU_rf.Checked)
      {
        // Copies the current text into the model, so text typed before switching back is restored.
        Model.u_rf = textBoxU_rf.Text;
        if (linkLabelExUrff != null) linkLabelExUrff.Enabled = false;
        Model.urff = null;
      }
    }
    public void RadioButton_linkLabelExUrffCheckedChanged()
    {
      linkLabelExUrff.Enabled = linkLabelExUrff.Visible = radioButton_linkLabelExUrff.Checked;
      if (radioButton_linkLabelExUrff.Checked)
      {
        // Two handlers are attached to this radio button, and the one above runs first. It has
        // already set Model.urff, so here it is read back from the link label.
        Model.urff = (urffType)linkLabelExUrff.Model;
        if (textBoxU_rf != null) textBoxU_rf.Enabled = false;
        Model.u_rf = null;
      }
    }
    /// <summary>
    /// This runs on both TextChanged and KeyUp, so one keystroke can store the same value twice.
    /// </summary>
    public void TextBoxU_rfChanged()
    {
      // An empty box is stored as null, so a cleared field counts as unset rather than as an empty
      // string.
      Model.u_rf = textBoxU_rf.Text == "" ? null : textBoxU_rf.Text;
      this.SetValidationResult(Model.ValidateU_rf, labelU_rfError);
    }
    /// <summary>
    /// Creates two rows, at y 5 and 26, each with a radio button at x 5, an editor at x 156 and a
    /// red error label at x 457.
    /// </summary>
    public void InitializeComponent()
    {
      radioButton_textBoxU_rf = new RadioButton();
      textBoxU_rf = new TextBox();
      labelU_rfError = new Label();
      radioButton_linkLabelExUrff = new RadioButton();
      linkLabelExUrff = new LinkLabelEx();
      labelUrffError = new Label();
      SuspendLayout();
      Controls.Add(radioButton_textBoxU_rf);
      Controls.Add(textBoxU_rf);
      Controls.Add(labelU_rfError);
      Controls.Add(radioButton_linkLabelExUrff);
      Controls.Add(linkLabelExUrff);
      Controls.Add(labelUrffError);
      // radioButton_textBoxU_rf
      radioButton_textBoxU_rf.Name = "radioButton_textBoxU_rf";
      radioButton_textBoxU_rf.Location = new Point(5, 5);
      radioButton_textBoxU_rf.Size = new Size(150, 21);
      radioButton_textBoxU_rf.Text = "rizikové faktory - volným textem";
      radioButton_textBoxU_rf.AutoEllipsis = true;
      radioButton_textBoxU_rf.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#urf_pok\">u_rf - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok\">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.", null);
      radioButton_textBoxU_rf.Padding = new Padding(0, 0, 0, 0);
      radioButton_textBoxU_rf.Margin = new Padding(0, 0, 0, 0);
      // textBoxU_rf
      textBoxU_rf.Name = "textBoxU_rf";
      textBoxU_rf.Location = new Point(156, 5);
      textBoxU_rf.Size = new Size(300, 21);
      textBoxU_rf.BorderStyle = BorderStyle.FixedSingle;
      textBoxU_rf.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#urf_pok\">u_rf - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok\">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.", null);
      textBoxU_rf.Padding = new Padding(0, 0, 0, 0);
      textBoxU_rf.Margin = new Padding(0, 0, 0, 0);
      // labelU_rfError
      labelU_rfError.Name = "labelU_rfError";
      labelU_rfError.Location = new Point(457, 5);
      labelU_rfError.Size = new Size(150, 21);
      labelU_rfError.AutoEllipsis = true;
      labelU_rfError.ForeColor = Color.Red;
      labelU_rfError.Padding = new Padding(0, 0, 0, 0);
      labelU_rfError.Margin = new Padding(0, 0, 0, 0);
      // radioButton_linkLabelExUrff
      radioButton_linkLabelExUrff.Name = "radioButton_linkLabelExUrff";
      radioButton_linkLabelExUrff.Location = new Point(5, 26);
      radioButton_linkLabelExUrff.Size = new Size(150, 21);
      radioButton_linkLabelExUrff.Text = "rizikové faktory - formalizovaně";
      radioButton_linkLabelExUrff.AutoEllipsis = true;
      radioButton_linkLabelExUrff.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok\">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.", null);
      radioButton_linkLabelExUrff.Padding = new Padding(0, 0, 0, 0);
      radioButton_linkLabelExUrff.Margin = new Padding(0, 0, 0, 0);
      // linkLabelExUrff
      linkLabelExUrff.Name = "linkLabelExUrff";
      linkLabelExUrff.Location = new Point(156, 26);
      linkLabelExUrff.Size = new Size(300, 21);
      linkLabelExUrff.Text = "Zobrazit";
      linkLabelExUrff.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok\">typ - pokyny</a> Buď vyplněno u_rf, nebo urff.", null);
      linkLabelExUrff.Padding = new Padding(0, 0, 0, 0);
      linkLabelExUrff.Margin = new Padding(0, 0, 0, 0);
      // labelUrffError
      labelUrffError.Name = "labelUrffError";
      labelUrffError.Location = new Point(457, 26);
      labelUrffError.Size = new Size(150, 21);
      labelUrffError.AutoEllipsis = true;
      labelUrffError.ForeColor = Color.Red;
      labelUrffError.Padding = new Padding(0, 0, 0, 0);
      labelUrffError.Margin = new Padding(0, 0, 0, 0);
      // UserControl_choice_04
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(610, 52);
      Name = "userControl_choice_04";
      Text = "userControl_choice_04";
      ResumeLayout(false);
    }
    /// <summary>
    /// The components field is never assigned in this class, so "" + components gives "" and the
    /// filter drops it.
    /// </summary>
    public override string ToString() => LinqUtil.Join(new string[] { "" + components, "" + radioButton_textBoxU_rf, "" + textBoxU_rf, "" + labelU_rfError, "" + radioButton_linkLabelExUrff, "" + linkLabelExUrff, "" + labelUrffError }.Where(o => o != ""), ", ");
  }
}
