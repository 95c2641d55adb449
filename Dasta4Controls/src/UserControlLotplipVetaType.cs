/*
 * Edits one lotplipVetaType record in a Windows Forms panel with six rows: a required text field
 * klic, three optional text fields n32, n55 and poradi, and two optional dates plati_od and
 * plati_do. The constructor builds the fixed grid of controls. BindExact then copies the model
 * into those controls and wires a two-way sync: edits write back to the model, and the model's
 * PropertyChanged events write back to the controls. Each optional row has a check box that
 * mirrors whether the model value is null. Every change reruns that field's validator against the
 * row's red error label.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
namespace Dasta4 {
  public class UserControlLotplipVetaType : UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer  components;
    public Label                             label_textBoxKlic;
    public TextBox                           textBoxKlic;
    public Label                             labelKlicError;
    public CheckBox                          checkBox_textBoxN32;
    public TextBox                           textBoxN32;
    public Label                             labelN32Error;
    public CheckBox                          checkBox_textBoxN55;
    public TextBox                           textBoxN55;
    public Label                             labelN55Error;
    public CheckBox                          checkBox_textBoxPoradi;
    public TextBox                           textBoxPoradi;
    public Label                             labelPoradiError;
    public CheckBox                          checkBox_nullableDatePickerPlati_od;
    public NullableDatePicker                nullableDatePickerPlati_od;
    public Label                             labelPlati_odError;
    public CheckBox                          checkBox_nullableDatePickerPlati_do;
    public NullableDatePicker                nullableDatePickerPlati_do;
    public Label                             labelPlati_doError;
    /// <summary>
    /// Null until the first bind. BindExact compares against it by reference to skip rebinding the
    /// same object.
    /// </summary>
    lotplipVetaType boundModel;
    ValidationProfile validationProfile;
    public lotplipVetaType Model { get {
        return this.boundModel;
      }
      set {
        this.boundModel = value;
      }
    }
    /// <summary>
    /// Hands the bound record to the base class as its validation target. It is null before any
    /// bind.
    /// </summary>
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }
    public override ValidationProfile Profile {
      get {
        return this.validationProfile;
      }
      set {
        this.validationProfile = value;
      }
    }
    /// <summary>
    /// Builds all child controls only. Nothing is bound until Bind or BindExact is called, and the
    /// public Changed methods below dereference Model, so they need a bound model.
    /// </summary>
    public UserControlLotplipVetaType() {
      InitializeComponent();
    }
    /// <summary>
    /// The cast requires a lotplipVetaType instance; any other IValidatable type throws
    /// InvalidCastException.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((lotplipVetaType)model);
    }
    public void BindExact(lotplipVetaType model) {
      // Binding the same object again returns here, so its handlers are not attached a second
      // time. A null model is only accepted when nothing is bound yet; otherwise the member access
      // that follows needs a non-null model.
      if(Model == model) return;
      Model = model;
      SetValidationResult(Model.ValidateKlic, labelKlicError);
      // klic has no check box, so its row is always enabled and always written back.
      textBoxKlic.Text = Model.klic;
      textBoxKlic.TextChanged += (object o, EventArgs e) => TextBoxKlicChanged();
      textBoxKlic.KeyUp += (object o, KeyEventArgs e) => TextBoxKlicChanged();
      SetValidationResult(Model.ValidateN32, labelN32Error);
      textBoxN32.Text = Model.n32;
      // Checked and Enabled both follow whether n32 is null. This runs before the CheckedChanged
      // handler below is attached, so it writes nothing back to the model.
      checkBox_textBoxN32.Checked = textBoxN32.Enabled = null != Model.n32;
      textBoxN32.TextChanged += (object o, EventArgs e) => TextBoxN32Changed();
      textBoxN32.KeyUp += (object o, KeyEventArgs e) => TextBoxN32Changed();
      // Unchecking hides the error label, disables the box and sets n32 to null while keeping the
      // typed text. Checking again copies that text back into the model and focuses the box.
      // Example: with text "12", unchecking makes n32 null, and rechecking makes it "12" again.
      checkBox_textBoxN32.CheckedChanged += (object e, EventArgs o) => { 
        labelN32Error.Visible =
        textBoxN32.Enabled = 
        checkBox_textBoxN32.Checked;
        
        if(checkBox_textBoxN32.Checked) { 
          Model.n32 = textBoxN32.Text;
          textBoxN32.Select();
        } else Model.n32 = null;  };
      
      checkBox_textBoxN32.Checked = textBoxN32.Enabled = null != Model.n32;SetValidationResult(Model.ValidateN55, labelN55Error);
      textBoxN55.Text = Model.n55;
      checkBox_textBoxN55.Checked = textBoxN55.Enabled = null != Model.n55;
      textBoxN55.TextChanged += (object o, EventArgs e) => TextBoxN55Changed();
      textBoxN55.KeyUp += (object o, KeyEventArgs e) => TextBoxN55Changed();
      // Same check box pattern as n32, applied to n55.
      checkBox_textBoxN55.CheckedChanged += (object e, EventArgs o) => { 
        labelN55Error.Visible =
        textBoxN55.Enabled = 
        checkBox_textBoxN55.Checked;
        
        if(checkBox_textBoxN55.Checked) { 
          Model.n55 = textBoxN55.Text;
          textBoxN55.Select();
        } else Model.n55 = null;  };
      
      checkBox_textBoxN55.Checked = textBoxN55.Enabled = null != Model.n55;SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      textBoxPoradi.Text = Model.poradi;
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = null != Model.poradi;
      textBoxPoradi.TextChanged += (object o, EventArgs e) => TextBoxPoradiChanged();
      textBoxPoradi.KeyUp += (object o, KeyEventArgs e) => TextBoxPoradiChanged();
      // Same check box pattern as n32, applied to poradi.
      checkBox_textBoxPoradi.CheckedChanged += (object e, EventArgs o) => { 
        labelPoradiError.Visible =
        textBoxPoradi.Enabled = 
        checkBox_textBoxPoradi.Checked;
        
        if(checkBox_textBoxPoradi.Checked) { 
          Model.poradi = textBoxPoradi.Text;
          textBoxPoradi.Select();
        } else Model.poradi = null;  };
      
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = null != Model.poradi;SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // The picker is only assigned when a date exists, so a null plati_od leaves the picker's
      // current value in place. Optional date rows are hidden through Visible instead of being
      // disabled.
      if(Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked =  nullableDatePickerPlati_od.Visible =  Model.plati_od != null;
      nullableDatePickerPlati_od.ValueChanged += (object o, EventArgs e) => NullableDatePickerPlati_odChanged();
      // Checking copies whatever the picker currently shows into plati_od. Unchecking hides both
      // the picker and its error label and clears the model value.
      checkBox_nullableDatePickerPlati_od.CheckedChanged += (object e, EventArgs o) => { 
        labelPlati_odError.Visible =
        nullableDatePickerPlati_od.Visible = 
        checkBox_nullableDatePickerPlati_od.Checked;
        
        if(checkBox_nullableDatePickerPlati_od.Checked) { 
          Model.plati_od = nullableDatePickerPlati_od.Value;
          nullableDatePickerPlati_od.Select();
        } else Model.plati_od = null;  };
      
      checkBox_nullableDatePickerPlati_od.Checked =  nullableDatePickerPlati_od.Visible = Model.plati_od != null;
      
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if(Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked =  nullableDatePickerPlati_do.Visible =  Model.plati_do != null;
      nullableDatePickerPlati_do.ValueChanged += (object o, EventArgs e) => NullableDatePickerPlati_doChanged();
      checkBox_nullableDatePickerPlati_do.CheckedChanged += (object e, EventArgs o) => { 
        labelPlati_doError.Visible =
        nullableDatePickerPlati_do.Visible = 
        checkBox_nullableDatePickerPlati_do.Checked;
        
        if(checkBox_nullableDatePickerPlati_do.Checked) { 
          Model.plati_do = nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        } else Model.plati_do = null;  };
      
      checkBox_nullableDatePickerPlati_do.Checked =  nullableDatePickerPlati_do.Visible = Model.plati_do != null;
      // Subscribes on the model itself, so changes made elsewhere refresh the matching control and
      // revalidate it. Property names not listed here are ignored.
      model.PropertyChanged +=  (object o, PropertyChangedEventArgs e) => { 
        if(e.PropertyName == "klic") {
          textBoxKlic.Text = Model.klic;
          SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        else if(e.PropertyName == "n32") {
          textBoxN32.Text = Model.n32;
          SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        else if(e.PropertyName == "n55") {
          textBoxN55.Text = Model.n55;
          SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        else if(e.PropertyName == "poradi") {
          textBoxPoradi.Text = Model.poradi;
          SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        else if(e.PropertyName == "plati_od") {
          // Passes the nullable value straight through, so here a null date does reach the picker,
          // unlike during the initial bind.
          nullableDatePickerPlati_od.Value = Model.plati_od;
          SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        else if(e.PropertyName == "plati_do") {
          nullableDatePickerPlati_do.Value = Model.plati_do;
          SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
      };
      // Layout runs after every row's visibility has been set, and OnBound runs last, once
      // everything is wired.
      VerticalFlowLayout.DoLayout(this); OnBound();
    }

    
    public void TextBoxKlicChanged() {
      // An emptied box stores null rather than an empty string, so the validator sees klic as
      // missing.
      Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
      
      SetValidationResult(Model.ValidateKlic, labelKlicError);
    }
    public void TextBoxN32Changed() {
      // Example: clearing the text sets n32 to null, which unchecks the box, and the
      // CheckedChanged handler then disables it and hides the error label. Typing "7" stores "7"
      // and sets the check.
      Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
      checkBox_textBoxN32.Checked = null != Model.n32;
      SetValidationResult(Model.ValidateN32, labelN32Error);
    }
    public void TextBoxN55Changed() {
      Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
      checkBox_textBoxN55.Checked = null != Model.n55;
      SetValidationResult(Model.ValidateN55, labelN55Error);
    }
    public void TextBoxPoradiChanged() {
      Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
      checkBox_textBoxPoradi.Checked = null != Model.poradi;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }
    public void NullableDatePickerPlati_odChanged() {
      // Takes the picker's nullable value as is. A null value unchecks the row, and the
      // CheckedChanged handler then hides the picker.
      Model.plati_od = nullableDatePickerPlati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }
    public void NullableDatePickerPlati_doChanged() {
      Model.plati_do = nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }
    /// <summary>
    /// Lays out a fixed grid: captions at x=5 (150 wide), editors at x=156 (300 wide) and error
    /// labels at x=457 (150 wide). Rows start at y=5 and step by 21, so the sixth row sits at y=110
    /// and ends at 131, and the client height of 136 leaves 5 pixels below it. SuspendLayout and
    /// ResumeLayout(false) hold off layout while the children are added and positioned.
    /// </summary>
    public void InitializeComponent() {
      
      label_textBoxKlic = new Label();
      textBoxKlic = new TextBox();
      labelKlicError = new Label();
      checkBox_textBoxN32 = new CheckBox();
      textBoxN32 = new TextBox();
      labelN32Error = new Label();
      checkBox_textBoxN55 = new CheckBox();
      textBoxN55 = new TextBox();
      labelN55Error = new Label();
      checkBox_textBoxPoradi = new CheckBox();
      textBoxPoradi = new TextBox();
      labelPoradiError = new Label();
      checkBox_nullableDatePickerPlati_od = new CheckBox();
      nullableDatePickerPlati_od = new NullableDatePicker();
      labelPlati_odError = new Label();
      checkBox_nullableDatePickerPlati_do = new CheckBox();
      nullableDatePickerPlati_do = new NullableDatePicker();
      labelPlati_doError = new Label();
      this.SuspendLayout();
      
      Controls.Add(label_textBoxKlic);
      Controls.Add(textBoxKlic);
      Controls.Add(labelKlicError);
      Controls.Add(checkBox_textBoxN32);
      Controls.Add(textBoxN32);
      Controls.Add(labelN32Error);
      Controls.Add(checkBox_textBoxN55);
      Controls.Add(textBoxN55);
      Controls.Add(labelN55Error);
      Controls.Add(checkBox_textBoxPoradi);
      Controls.Add(textBoxPoradi);
      Controls.Add(labelPoradiError);
      Controls.Add(checkBox_nullableDatePickerPlati_od);
      Controls.Add(nullableDatePickerPlati_od);
      Controls.Add(labelPlati_odError);
      Controls.Add(checkBox_nullableDatePickerPlati_do);
      Controls.Add(nullableDatePickerPlati_do);
      Controls.Add(labelPlati_doError);
      label_textBoxKlic.Name       = "label_textBoxKlic";
      label_textBoxKlic.Location   = new Point(5, 5);
      label_textBoxKlic.Size       = new Size(150, 21);
      label_textBoxKlic.Text       = "klic";
      label_textBoxKlic.AutoEllipsis = true;
      label_textBoxKlic.Padding    = new Padding(0,0,0,0);
      label_textBoxKlic.Margin     = new Padding(0,0,0,0);
      
      textBoxKlic.Name        = "textBoxKlic";
      textBoxKlic.Location    = new Point(156, 5);
      textBoxKlic.Size        = new Size(300, 21);
      textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
      textBoxKlic.Padding     = new Padding(0,0,0,0);
      textBoxKlic.Margin      = new Padding(0,0,0,0);
      
      labelKlicError.Name      = "labelKlicError";
      labelKlicError.Location  = new Point(457, 5);
      labelKlicError.Size      = new Size(150, 21);
      labelKlicError.AutoEllipsis = true;
      labelKlicError.ForeColor = Color.Red;
      labelKlicError.Padding   = new Padding(0,0,0,0);
      labelKlicError.Margin    = new Padding(0,0,0,0);
      
      checkBox_textBoxN32.Name        = "checkBox_textBoxN32";
      checkBox_textBoxN32.Location    = new Point(5, 26);
      checkBox_textBoxN32.Size        = new Size(150, 21);
      checkBox_textBoxN32.Text        = "n32";
      checkBox_textBoxN32.AutoEllipsis = true;
      checkBox_textBoxN32.Padding     = new Padding(0,0,0,0);
      checkBox_textBoxN32.Margin      = new Padding(0,0,0,0);
      textBoxN32.Name        = "textBoxN32";
      textBoxN32.Location    = new Point(156, 26);
      textBoxN32.Size        = new Size(300, 21);
      textBoxN32.BorderStyle = BorderStyle.FixedSingle;
      textBoxN32.Padding     = new Padding(0,0,0,0);
      textBoxN32.Margin      = new Padding(0,0,0,0);
      
      labelN32Error.Name      = "labelN32Error";
      labelN32Error.Location  = new Point(457, 26);
      labelN32Error.Size      = new Size(150, 21);
      labelN32Error.AutoEllipsis = true;
      labelN32Error.ForeColor = Color.Red;
      labelN32Error.Padding   = new Padding(0,0,0,0);
      labelN32Error.Margin    = new Padding(0,0,0,0);
      checkBox_textBoxN55.Name        = "checkBox_textBoxN55";
      checkBox_textBoxN55.Location    = new Point(5, 47);
      checkBox_textBoxN55.Size        = new Size(150, 21);
      checkBox_textBoxN55.Text        = "n55";
      checkBox_textBoxN55.AutoEllipsis = true;
      checkBox_textBoxN55.Padding     = new Padding(0,0,0,0);
      checkBox_textBoxN55.Margin      = new Padding(0,0,0,0);
      textBoxN55.Name        = "textBoxN55";
      textBoxN55.Location    = new Point(156, 47);
      textBoxN55.Size        = new Size(300, 21);
      textBoxN55.BorderStyle = BorderStyle.FixedSingle;
      textBoxN55.Padding     = new Padding(0,0,0,0);
      textBoxN55.Margin      = new Padding(0,0,0,0);
      
      labelN55Error.Name      = "labelN55Error";
      labelN55Error.Location  = new Point(457, 47);
      labelN55Error.Size      = new Size(150, 21);
      labelN55Error.AutoEllipsis = true;
      labelN55Error.ForeColor = Color.Red;
      labelN55Error.Padding   = new Padding(0,0,0,0);
      labelN55Error.Margin    = new Padding(0,0,0,0);
      checkBox_textBoxPoradi.Name        = "checkBox_textBoxPoradi";
      checkBox_textBoxPoradi.Location    = new Point(5, 68);
      checkBox_textBoxPoradi.Size        = new Size(150, 21);
      checkBox_textBoxPoradi.Text        = "poradi";
      checkBox_textBoxPoradi.AutoEllipsis = true;
      checkBox_textBoxPoradi.Padding     = new Padding(0,0,0,0);
      checkBox_textBoxPoradi.Margin      = new Padding(0,0,0,0);
      textBoxPoradi.Name        = "textBoxPoradi";
      textBoxPoradi.Location    = new Point(156, 68);
      textBoxPoradi.Size        = new Size(300, 21);
      textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
      textBoxPoradi.Padding     = new Padding(0,0,0,0);
      textBoxPoradi.Margin      = new Padding(0,0,0,0);
      
      labelPoradiError.Name      = "labelPoradiError";
      labelPoradiError.Location  = new Point(457, 68);
      labelPoradiError.Size      = new Size(150, 21);
      labelPoradiError.AutoEllipsis = true;
      labelPoradiError.ForeColor = Color.Red;
      labelPoradiError.Padding   = new Padding(0,0,0,0);
      labelPoradiError.Margin    = new Padding(0,0,0,0);
      checkBox_nullableDatePickerPlati_od.Name        = "checkBox_nullableDatePickerPlati_od";
      checkBox_nullableDatePickerPlati_od.Location    = new Point(5, 89);
      checkBox_nullableDatePickerPlati_od.Size        = new Size(150, 21);
      checkBox_nullableDatePickerPlati_od.Text        = "plati_od";
      checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      checkBox_nullableDatePickerPlati_od.Padding     = new Padding(0,0,0,0);
      checkBox_nullableDatePickerPlati_od.Margin      = new Padding(0,0,0,0);
      nullableDatePickerPlati_od.Name        = "nullableDatePickerPlati_od";
      nullableDatePickerPlati_od.Location    = new Point(156, 89);
      nullableDatePickerPlati_od.Size        = new Size(300, 21);
      nullableDatePickerPlati_od.Padding     = new Padding(0,0,0,0);
      nullableDatePickerPlati_od.Margin      = new Padding(0,0,0,0);
      
      labelPlati_odError.Name      = "labelPlati_odError";
      labelPlati_odError.Location  = new Point(457, 89);
      labelPlati_odError.Size      = new Size(150, 21);
      labelPlati_odError.AutoEllipsis = true;
      labelPlati_odError.ForeColor = Color.Red;
      labelPlati_odError.Padding   = new Padding(0,0,0,0);
      labelPlati_odError.Margin    = new Padding(0,0,0,0);
      checkBox_nullableDatePickerPlati_do.Name        = "checkBox_nullableDatePickerPlati_do";
      checkBox_nullableDatePickerPlati_do.Location    = new Point(5, 110);
      checkBox_nullableDatePickerPlati_do.Size        = new Size(150, 21);
      checkBox_nullableDatePickerPlati_do.Text        = "plati_do";
      checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      checkBox_nullableDatePickerPlati_do.Padding     = new Padding(0,0,0,0);
      checkBox_nullableDatePickerPlati_do.Margin      = new Padding(0,0,0,0);
      nullableDatePickerPlati_do.Name        = "nullableDatePickerPlati_do";
      nullableDatePickerPlati_do.Location    = new Point(156, 110);
      nullableDatePickerPlati_do.Size        = new Size(300, 21);
      nullableDatePickerPlati_do.Padding     = new Padding(0,0,0,0);
      nullableDatePickerPlati_do.Margin      = new Padding(0,0,0,0);
      
      labelPlati_doError.Name      = "labelPlati_doError";
      labelPlati_doError.Location  = new Point(457, 110);
      labelPlati_doError.Size      = new Size(150, 21);
      labelPlati_doError.AutoEllipsis = true;
      labelPlati_doError.ForeColor = Color.Red;
      labelPlati_doError.Padding   = new Padding(0,0,0,0);
      labelPlati_doError.Margin    = new Padding(0,0,0,0);
      
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
      Padding             = new Padding(5,5,5,5);
      Margin              = new Padding(0,0,0,0);
      this.ClientSize     = new Size(610, 136);
      this.Name           = "userControlLotplipVetaType";
      this.Text           = "userControlLotplipVetaType";
      this.ResumeLayout(false);
    }
    
    /// <summary>
    /// Each field is turned into text by concatenating it with "", which makes null fields empty
    /// strings. Those are filtered out before the rest are joined with ", ".
    /// </summary>
    public override string ToString() {
      string[] vals = {
      components+"",
      label_textBoxKlic+"",
      textBoxKlic+"",
      labelKlicError+"",
      checkBox_textBoxN32+"",
      textBoxN32+"",
      labelN32Error+"",
      checkBox_textBoxN55+"",
      textBoxN55+"",
      labelN55Error+"",
      checkBox_textBoxPoradi+"",
      textBoxPoradi+"",
      labelPoradiError+"",
      checkBox_nullableDatePickerPlati_od+"",
      nullableDatePickerPlati_od+"",
      labelPlati_odError+"",
      checkBox_nullableDatePickerPlati_do+"",
      nullableDatePickerPlati_do+"",
      labelPlati_doError+"",
      };
      return vals.Where(o => o != "").Join(", ");
    } 
  }

}
