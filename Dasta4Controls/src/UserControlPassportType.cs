/*
 * A WinForms editor for a passport record with a required number field, an optional issuing state
 * and an optional validity end date. BindExact copies the bound record into the controls and then
 * keeps the two in step in both directions: edits in the text boxes and checkboxes write into the
 * record and refresh the red error labels through the record's Validate methods, and the record's
 * PropertyChanged events write back into the controls. Each optional field has a checkbox that is
 * checked when the model value is not null. InitializeComponent must run before binding, because
 * BindExact uses the controls it creates.
 */
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
  //----------------------------------------------
  public class UserControlPassportType: UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Holds the bound record, which is null until the first BindExact. The handlers read it
    /// through Model, so they act on whichever record was bound most recently.
    /// </summary>
    private passportType model;
    public passportType Model { get { return model; } set { model = value; } }

    /// <summary>
    /// Only stored and returned through Profile; nothing in this class reads it.
    /// </summary>
    private ValidationProfile profile;

    /// <summary>
    /// Validation runs against the bound record itself, so this is null before binding.
    /// </summary>
    public override IValidatable Validatable
    {
      get { return Model; }
    }

    public override ValidationProfile Profile
    {
      get { return profile; }
      set { profile = value; }
    }

    //---------------------
    public UserControlPassportType()
    {
      InitializeComponent();
    }

    //---------------------
    public override void Bind(IValidatable model)
    {
      // The cast throws InvalidCastException for any other IValidatable, so callers must pass a
      // passportType.
      BindExact((passportType)model);
    }

    //---------------------
    public void BindExact(passportType model)
    {
      // Binding the same model twice returns early; binding a new one attaches every handler again
      // without removing the old ones, so they pile up.
      if(Model==model)
        return;
      Model= model;

      // The error label is set from the model before the text box is filled, so the first message
      // reflects the record as bound rather than the control's old contents.
      SetValidationResult(Model.ValidateId_number, labelId_numberError);

      textBoxId_number.Text = Model.id_number;
      // Both events run the same sync, so a key press that changes the text runs it twice. The
      // second pass stores the same value again.
      textBoxId_number.TextChanged += (o,e)=>TextBoxId_numberChanged();
      textBoxId_number.KeyUp += (o,e)=>TextBoxId_numberChanged();

      SetValidationResult(Model.ValidateStat, labelStatError);
      textBoxStat.Text=Model.stat;
      // Only null unchecks the box, so an empty string in the model still counts as a present
      // value here.
      textBoxStat.Enabled=checkBox_textBoxStat.Checked = Model.stat!=null;
      textBoxStat.TextChanged += (o,e)=>TextBoxStatChanged();
      textBoxStat.KeyUp += (o,e)=>TextBoxStatChanged();
      checkBox_textBoxStat.CheckedChanged += (e,o)=>{
        // The error label is shown only while the field is in use, so an unchecked optional field
        // shows no message.
        labelStatError.Visible = textBoxStat.Enabled = checkBox_textBoxStat.Checked;
        if(checkBox_textBoxStat.Checked) {
          // Re-checking restores whatever text is still in the box, because unchecking clears only
          // the model.
          Model.stat= textBoxStat.Text;
          textBoxStat.Select();
        }
        else Model.stat= null;
      };
      // Repeats the sync after the handler is attached, so the text box state matches the checkbox
      // even if attaching changed nothing.
      textBoxStat.Enabled=checkBox_textBoxStat.Checked = Model.stat!=null;

      // A null date leaves the checkbox unchecked and the picker not yet created.
      if(Model.dat_pl!=null) {
        // The date picker is created lazily, only when a date exists or the box is first checked,
        // so it stays null until then and every use must check for that first.
        if(dateTimePickerWithPrecisionDat_pl==null) Init_dateTimePickerWithPrecisionDat_pl();
        dateTimePickerWithPrecisionDat_pl.BindExact(Model.dat_pl);
        checkBox_dateTimePickerWithPrecisionDat_pl.Checked= true;
      }
      checkBox_dateTimePickerWithPrecisionDat_pl.CheckedChanged += (o,e)=>{
        if(checkBox_dateTimePickerWithPrecisionDat_pl.Checked) {
          if(dateTimePickerWithPrecisionDat_pl==null) {
            Init_dateTimePickerWithPrecisionDat_pl();
          }
          dateTimePickerWithPrecisionDat_pl.Visible= true;
          // Reuse the value the picker held before it was hidden; create a new empty date only
          // when it never had one.
          if(Model.dat_pl==null)
            Model.dat_pl= dateTimePickerWithPrecisionDat_pl.Model ?? new dat_xxType();
          dateTimePickerWithPrecisionDat_pl.BindExact(Model.dat_pl);
        } else {
          // Unchecking clears the date from the model and only hides the picker, so the picker
          // keeps its last Model and a later re-check reuses that value instead of a fresh one.
          Model.dat_pl= null;
          dateTimePickerWithPrecisionDat_pl.Visible= false;
        }
      };
      ((INotifyPropertyChanged)model).PropertyChanged += (o,e)=>{
        // Setting Text here fires TextChanged, which writes the same value back into the model. A
        // null id_number becomes "" in the box and is then stored as null again.
        if(e.PropertyName=="id_number") {
          textBoxId_number.Text= Model.id_number;
          SetValidationResult(Model.ValidateId_number, labelId_numberError);
        } else
        if(e.PropertyName=="stat") {
          textBoxStat.Text= Model.stat;
          SetValidationResult(Model.ValidateStat, labelStatError);
        } else
        if(e.PropertyName=="dat_pl") {
          // Setting the checkbox runs its CheckedChanged handler, which creates and binds the
          // picker when the box turns on. The explicit BindExact below covers the case where the
          // box was already checked.
          checkBox_dateTimePickerWithPrecisionDat_pl.Checked= Model.dat_pl!=null;
          if(Model.dat_pl!=null)
            dateTimePickerWithPrecisionDat_pl.BindExact(Model.dat_pl);
        }
      };

      // Runs after optional fields are shown or hidden, so the rows stack without gaps.
      VerticalFlowLayout.DoLayout(this);
    
      // Called last, after every handler and the layout are in place.
      OnBound();
    }

    //---------------------
    public void TextBoxId_numberChanged()
    {
      // Empty text is stored as null, so clearing the box removes the value from the model instead
      // of saving an empty string.
      Model.id_number= textBoxId_number.Text == ""? null : textBoxId_number.Text;
      SetValidationResult(Model.ValidateId_number, labelId_numberError);
    }

    //---------------------
    public void TextBoxStatChanged()
    {
      // For example, typing "CZE" stores "CZE" and checks the box. Deleting all the text stores
      // null and unchecks it, and the checkbox handler then disables the box and hides its error
      // label.
      Model.stat= textBoxStat.Text == ""? null : textBoxStat.Text;
      // Typing keeps the checkbox in step with the text, and emptying the field unchecks it.
      checkBox_textBoxStat.Checked = Model.stat != null;
      SetValidationResult(Model.ValidateStat, labelStatError);
    }


    //---------------------
    public void InitializeComponent()
    {
      label_textBoxId_number = new Label();
      textBoxId_number = new TextBox();
      labelId_numberError = new Label();
      checkBox_textBoxStat = new CheckBox();
      textBoxStat = new TextBox();
      labelStatError = new Label();
      checkBox_dateTimePickerWithPrecisionDat_pl = new CheckBox();
      labelDat_plError = new Label();
      SuspendLayout();
    
      Controls.Add(label_textBoxId_number);
      Controls.Add(textBoxId_number);
      Controls.Add(labelId_numberError);
    
      Controls.Add(checkBox_textBoxStat);
      Controls.Add(textBoxStat);
      Controls.Add(labelStatError);
    
      Controls.Add(checkBox_dateTimePickerWithPrecisionDat_pl);
      Controls.Add(dateTimePickerWithPrecisionDat_pl);
      Controls.Add(labelDat_plError);
    
      // label_textBoxId_number
      //
      label_textBoxId_number.AutoEllipsis = true;
      label_textBoxId_number.Location = new Point(5, 5);
      label_textBoxId_number.Margin = new Padding(0, 0, 0, 0);
      label_textBoxId_number.Name = "label_textBoxId_number";
      label_textBoxId_number.Padding = new Padding(0, 0, 0, 0);
      label_textBoxId_number.Size = new Size(150, 21);
      label_textBoxId_number.Text = "číslo cestovního pasu";
    
      // textBoxId_number
      //
      textBoxId_number.BorderStyle = BorderStyle.FixedSingle;
      textBoxId_number.Location = new Point(156, 5);
      textBoxId_number.Margin = new Padding(0, 0, 0, 0);
      textBoxId_number.Name = "textBoxId_number";
      textBoxId_number.Padding = new Padding(0, 0, 0, 0);
      textBoxId_number.Size = new Size(300, 21);
    
      // labelId_numberError
      //
      labelId_numberError.AutoEllipsis = true;
      labelId_numberError.ForeColor = Color.Red;
      labelId_numberError.Location = new Point(457, 5);
      labelId_numberError.Margin = new Padding(0, 0, 0, 0);
      labelId_numberError.Name = "labelId_numberError";
      labelId_numberError.Padding = new Padding(0, 0, 0, 0);
      labelId_numberError.Size = new Size(150, 21);
    
      // checkBox_textBoxStat
      //
      checkBox_textBoxStat.AutoEllipsis = true;
      checkBox_textBoxStat.Location = new Point(5, 26);
      checkBox_textBoxStat.Margin = new Padding(0, 0, 0, 0);
      checkBox_textBoxStat.Name = "checkBox_textBoxStat";
      checkBox_textBoxStat.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxStat.Size = new Size(150, 21);
      checkBox_textBoxStat.Text = "stát, který cestovní pas vydal";
      checkBox_textBoxStat.SetToolTip("pokyny: pokud není uvedeno, považuje se za pas vydaný ČR - CZE poznámka: v UZISových blocích se používá interní čís. Zeme, "+"položka kod");
    
      // textBoxStat
      //
      textBoxStat.BorderStyle = BorderStyle.FixedSingle;
      textBoxStat.Location = new Point(156, 26);
      textBoxStat.Margin = new Padding(0, 0, 0, 0);
      textBoxStat.Name = "textBoxStat";
      textBoxStat.Padding = new Padding(0, 0, 0, 0);
      textBoxStat.SetToolTip("pokyny: pokud není uvedeno, považuje se za pas vydaný ČR - CZE poznámka: v UZISových blocích se používá interní čís. Zeme, "+"položka kod");
      textBoxStat.Size = new Size(300, 21);

      // labelStatError
      //
      labelStatError.AutoEllipsis = true;
      labelStatError.ForeColor = Color.Red;
      labelStatError.Location = new Point(457, 26);
      labelStatError.Margin = new Padding(0, 0, 0, 0);
      labelStatError.Name = "labelStatError";
      labelStatError.Padding = new Padding(0, 0, 0, 0);
      labelStatError.Size = new Size(150, 21);

      // checkBox_dateTimePickerWithPrecisionDat_pl
      //
      checkBox_dateTimePickerWithPrecisionDat_pl.AutoEllipsis = true;
      checkBox_dateTimePickerWithPrecisionDat_pl.Location = new Point(5, 47);
      checkBox_dateTimePickerWithPrecisionDat_pl.Margin = new Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionDat_pl.Name = "checkBox_dateTimePickerWithPrecisionDat_pl";
      checkBox_dateTimePickerWithPrecisionDat_pl.Padding = new Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionDat_pl.Size = new Size(150, 21);
      checkBox_dateTimePickerWithPrecisionDat_pl.Text = "konec platnosti cestovního pasu";
      checkBox_dateTimePickerWithPrecisionDat_pl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");

      // labelDat_plError
      //
      labelDat_plError.AutoEllipsis = true;
      labelDat_plError.ForeColor = Color.Red;
      labelDat_plError.Location = new Point(457, 47);
      labelDat_plError.Margin = new Padding(0, 0, 0, 0);
      labelDat_plError.Name = "labelDat_plError";
      labelDat_plError.Padding = new Padding(0, 0, 0, 0);
      labelDat_plError.Size = new Size(150, 21);
    
      // 
      //UserControlPassportType
      //
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(610, 73);
      Margin = new Padding(0, 0, 0, 0);
      Name = "userControlPassportType";
      Text = "userControlPassportType";
      Padding = new Padding(5, 5, 5, 5);
      ResumeLayout(false);
    }

    /// <summary>
    /// Places the picker in the third row, in the same column as the text boxes.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_pl()
    {
      dateTimePickerWithPrecisionDat_pl = new DatXxPicker();
      Controls.Add(dateTimePickerWithPrecisionDat_pl);

      dateTimePickerWithPrecisionDat_pl.Location = new Point(156, 47);
      dateTimePickerWithPrecisionDat_pl.Margin = new Padding(0, 0, 0, 0);
      dateTimePickerWithPrecisionDat_pl.Name = "dateTimePickerWithPrecisionDat_pl";
      dateTimePickerWithPrecisionDat_pl.Padding = new Padding(0, 0, 0, 0);
      dateTimePickerWithPrecisionDat_pl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#dat_pok\">datumy a časy - pokyny</a>");
      dateTimePickerWithPrecisionDat_pl.Size = new Size(300, 21);
    }

    //---------------------
    public override string ToString()
    {
      // Empty entries, such as the picker while it has not been created, are left out of the list.
      return new[] {
      
      "" + components,
    

      "" + label_textBoxId_number,
      "" + textBoxId_number,
      "" + labelId_numberError,
    

      "" + checkBox_textBoxStat,
      "" + textBoxStat,
      "" + labelStatError,
    

      "" + checkBox_dateTimePickerWithPrecisionDat_pl,
      "" + dateTimePickerWithPrecisionDat_pl,
      "" + labelDat_plError}
      .Where(o=>o!="").Join(", ");
    }

    public IContainer components;
    /// <summary>
    /// Each row has a label or checkbox at x 5, an editor at x 156 and a red error label at x 457.
    /// Rows start at y 5 and are 21 pixels apart.
    /// </summary>
    public Label label_textBoxId_number;
    public TextBox textBoxId_number;
    public Label labelId_numberError;
    public CheckBox checkBox_textBoxStat;
    public TextBox textBoxStat;
    public Label labelStatError;
    public CheckBox checkBox_dateTimePickerWithPrecisionDat_pl;
    /// <summary>
    /// Stays null until Init_dateTimePickerWithPrecisionDat_pl runs.
    /// </summary>
    public DatXxPicker dateTimePickerWithPrecisionDat_pl;
    public Label labelDat_plError;
  }
}
