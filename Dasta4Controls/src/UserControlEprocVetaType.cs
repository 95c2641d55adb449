/*
 * Edits one eprocVetaType object through a Windows Forms control that has one row per field, made
 * of a caption or checkbox, an input control and a red error label. BindExact copies every field
 * of the model into its control, attaches the control event handlers on the first bind only, and
 * subscribes to the model's PropertyChanged so that later model changes flow back into the
 * controls. The per-field ...Changed methods carry the opposite direction: they write control
 * values into the model and refresh that field's error label. The shared loading flag keeps the
 * two directions apart while a bind is filling the controls. On optional fields, the checkbox tick
 * mirrors whether the model value is null.
 */
using System.Xml.Schema;
using System.Linq;

using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
  public partial class UserControlEprocVetaType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Backing field for Model. It stays null until the first BindExact, and that null is how
    /// BindExact tells a first bind from a later one.
    /// </summary>
    private eprocVetaType model;
    public eprocVetaType Model { get =>model; set =>model=value; }
    /// <summary>
    /// Holds the exact delegate subscribed to the current model's PropertyChanged, so the next bind
    /// can remove that same instance; a freshly written lambda would not match, and the old model
    /// would keep updating this control.
    /// </summary>
    System.ComponentModel.PropertyChangedEventHandler modelChanged;
    /// <summary>
    /// Set by BindExact around the filling of the controls; it is the flag the control lambdas test
    /// before writing to the model.
    /// </summary>
    bool loading;
    /// <summary>
    /// Exposes the bound model for validation; before the first bind it is null.
    /// </summary>
    public override IValidatable Validatable => Model;

    
    private ValidationProfile profile;
    public override ValidationProfile Profile { get =>profile; set =>profile=value; }
    /// <summary>
    /// After InitializeComponent the controls exist but no handlers are attached, so edits change
    /// no model until BindExact runs.
    /// </summary>
    public UserControlEprocVetaType() {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException for any other IValidatable type; a null argument passes
    /// the cast and reaches BindExact.
    /// </summary>
    public override void Bind(IValidatable model) => BindExact((eprocVetaType) model);

    /// <summary>
    /// Passing null when nothing is bound returns at once. Passing null over a bound model detaches
    /// the old listener and then throws NullReferenceException at the first Model access below.
    /// </summary>
    public void BindExact(eprocVetaType model){
      // A repeated bind of the same model returns here and changes nothing.
      if (Model == model) return;
      // Handlers are attached at the first bind only and read Model when they run; while a
      // bind loads the values they write nothing back, and a later bind moves the model
      // listener from the model shown before to this one.
      bool attach = Model == null;
      if (Model != null) Model.PropertyChanged -= modelChanged;
      loading = true;
      Model=model;


      
      // Each field block runs in the same order: validate the model value into the error label,
      // show the value, set the checkbox and enablement, then attach the handlers if this is the
      // first bind.
      SetValidationResult(Model.ValidateKlic, labelKlicError);
      // The key field has no checkbox, so its box is always enabled; a null value shows as empty
      // text.
      textBoxKlic.Text =Model.klic;    
      if (attach) textBoxKlic.TextChanged += (o, e) => { if (!loading) TextBoxKlicChanged(); };
      // KeyUp repeats the same update after each key release and has no loading check; it fires
      // only from keyboard input.
      if (attach) textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
      
      SetValidationResult(Model.ValidateNazev, labelNazevError);
      textBoxNazev.Text =Model.nazev;    
      checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
      if (attach) textBoxNazev.TextChanged += (o, e) => { if (!loading) TextBoxNazevChanged(); };
      if (attach) textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
      // Ticking enables the box, shows the error label and copies the current text into the model,
      // so ticking an empty box stores an empty string rather than null. Unticking disables the
      // box and stores null but leaves the text in place.
      if (attach) checkBox_textBoxNazev.CheckedChanged += (e, o) => {
        if (loading) return;
        labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked; 
        if(checkBox_textBoxNazev.Checked){
          Model.nazev = textBoxNazev.Text;
          textBoxNazev.Select();
        }else Model.nazev = null;
      };
      textBoxNazev.Enabled = checkBox_textBoxNazev.Checked = Model.nazev != null;
      
      SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
      textBoxE_ccode.Text =Model.e_ccode;    
      checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;
      if (attach) textBoxE_ccode.TextChanged += (o, e) => { if (!loading) TextBoxE_ccodeChanged(); };
      if (attach) textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
      if (attach) checkBox_textBoxE_ccode.CheckedChanged += (e, o) => {
        if (loading) return;
        labelE_ccodeError.Visible = textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked; 
        if(checkBox_textBoxE_ccode.Checked){
          Model.e_ccode = textBoxE_ccode.Text;
          textBoxE_ccode.Select();
        }else Model.e_ccode = null;
      };
      textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
      
      SetValidationResult(Model.ValidateE_desc, labelE_descError);
      textBoxE_desc.Text =Model.e_desc;    
      checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;
      if (attach) textBoxE_desc.TextChanged += (o, e) => { if (!loading) TextBoxE_descChanged(); };
      if (attach) textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
      if (attach) checkBox_textBoxE_desc.CheckedChanged += (e, o) => {
        if (loading) return;
        labelE_descError.Visible = textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked; 
        if(checkBox_textBoxE_desc.Checked){
          Model.e_desc = textBoxE_desc.Text;
          textBoxE_desc.Select();
        }else Model.e_desc = null;
      };
      textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked = Model.e_desc != null;
      
      SetValidationResult(Model.ValidateE_csid, labelE_csidError);
      textBoxE_csid.Text =Model.e_csid;    
      checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;
      if (attach) textBoxE_csid.TextChanged += (o, e) => { if (!loading) TextBoxE_csidChanged(); };
      if (attach) textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
      if (attach) checkBox_textBoxE_csid.CheckedChanged += (e, o) => {
        if (loading) return;
        labelE_csidError.Visible = textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked; 
        if(checkBox_textBoxE_csid.Checked){
          Model.e_csid = textBoxE_csid.Text;
          textBoxE_csid.Select();
        }else Model.e_csid = null;
      };
      textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked = Model.e_csid != null;
      
      SetValidationResult(Model.ValidateE_csver, labelE_csverError);
      textBoxE_csver.Text =Model.e_csver;    
      checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;
      if (attach) textBoxE_csver.TextChanged += (o, e) => { if (!loading) TextBoxE_csverChanged(); };
      if (attach) textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
      if (attach) checkBox_textBoxE_csver.CheckedChanged += (e, o) => {
        if (loading) return;
        labelE_csverError.Visible = textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked; 
        if(checkBox_textBoxE_csver.Checked){
          Model.e_csver = textBoxE_csver.Text;
          textBoxE_csver.Select();
        }else Model.e_csver = null;
      };
      textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked = Model.e_csver != null;
      
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // The picker is assigned only when the model holds a date; otherwise it keeps its current
      // value and is hidden by the next line.
      if(Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;    
      // Date rows hide the picker when the value is absent, whereas text rows only disable their
      // box.
      nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked =Model.plati_od!=null;
      if (attach) nullableDatePickerPlati_od.ValueChanged += (o, e) => { if (!loading) NullableDatePickerPlati_odChanged(); };
      if (attach) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
        if (loading) return;
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked; 
        if(checkBox_nullableDatePickerPlati_od.Checked){
          Model.plati_od =  nullableDatePickerPlati_od.Value;
          nullableDatePickerPlati_od.Select();
        }else Model.plati_od = null;
      };
      nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked =Model.plati_od!=null;
      
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if(Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;    
      nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked =Model.plati_do!=null;
      if (attach) nullableDatePickerPlati_do.ValueChanged += (o, e) => { if (!loading) NullableDatePickerPlati_doChanged(); };
      if (attach) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
        if (loading) return;
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked; 
        if(checkBox_nullableDatePickerPlati_do.Checked){
          Model.plati_do =  nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        }else Model.plati_do = null;
      };
      nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked =Model.plati_do!=null;
      
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      textBoxPoradi.Text =Model.poradi;    
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
      if (attach) textBoxPoradi.TextChanged += (o, e) => { if (!loading) TextBoxPoradiChanged(); };
      if (attach) textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
      if (attach) checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
        if (loading) return;
        labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked; 
        if(checkBox_textBoxPoradi.Checked){
          Model.poradi = textBoxPoradi.Text;
          textBoxPoradi.Select();
        }else Model.poradi = null;
      };
      textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
      
      SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
      // As with the dates, the number box is written only when a value exists; an absent value
      // only disables the box.
      if (Model.ne_epscis.HasValue) nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis.Value;    
      nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked =Model.ne_epscis!=null;
      if (attach) nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxNe_epscisChanged(); };
      if (attach) nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
      if (attach) checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) => {
        if (loading) return;
        labelNe_epscisError.Visible = nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked; 
        if(checkBox_nullableBigIntegerTextBoxNe_epscis.Checked){
          Model.ne_epscis =  nullableBigIntegerTextBoxNe_epscis.Value;
          nullableBigIntegerTextBoxNe_epscis.Select();
        }else Model.ne_epscis = null;
      };
      nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked =Model.ne_epscis!=null;
      
      SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
      if (Model.ne_dasta.HasValue) nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta.Value;    
      nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked =Model.ne_dasta!=null;
      if (attach) nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => { if (!loading) NullableBigIntegerTextBoxNe_dastaChanged(); };
      if (attach) nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
      if (attach) checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) => {
        if (loading) return;
        labelNe_dastaError.Visible = nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked; 
        if(checkBox_nullableBigIntegerTextBoxNe_dasta.Checked){
          Model.ne_dasta =  nullableBigIntegerTextBoxNe_dasta.Value;
          nullableBigIntegerTextBoxNe_dasta.Select();
        }else Model.ne_dasta = null;
      };
      nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked =Model.ne_dasta!=null;
      // Cleared before the model subscription, so that user edits from here on are written back to
      // the model.
      loading = false;
      // The listener assigned here is stored in modelChanged for removal at the next bind. It
      // matches property names as string literals, so renaming a property in the model type would
      // stop that row from refreshing without any error. Each branch pushes the new model value
      // into its control and revalidates that field.
      model.PropertyChanged+=modelChanged=(o, e) => {
      if (e.PropertyName == "klic") {
        textBoxKlic.Text = Model.klic;
        SetValidationResult(Model.ValidateKlic, labelKlicError);
      } else if (e.PropertyName == "nazev") {
        // Setting Text raises TextChanged when the text differs, which runs TextBoxNazevChanged;
        // that call brings the checkbox tick in line with the new value, which this branch does
        // not set itself.
        textBoxNazev.Text =Model.nazev;    
        SetValidationResult(Model.ValidateNazev, labelNazevError);
      } else if (e.PropertyName == "e_ccode") {
        textBoxE_ccode.Text =Model.e_ccode;    
        SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
      } else if (e.PropertyName == "e_desc") {
        textBoxE_desc.Text =Model.e_desc;    
        SetValidationResult(Model.ValidateE_desc, labelE_descError);
      } else if (e.PropertyName == "e_csid") {
        textBoxE_csid.Text =Model.e_csid;    
        SetValidationResult(Model.ValidateE_csid, labelE_csidError);
      } else if (e.PropertyName == "e_csver") {
        textBoxE_csver.Text =Model.e_csver;    
        SetValidationResult(Model.ValidateE_csver, labelE_csverError);
      } else if (e.PropertyName == "plati_od") {
        // Unlike the bind, this assigns the value even when it is null, handing the null to the
        // picker.
        nullableDatePickerPlati_od.Value = Model.plati_od;
        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      } else if (e.PropertyName == "plati_do") {
        nullableDatePickerPlati_do.Value = Model.plati_do;
        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      } else if (e.PropertyName == "poradi") {
        textBoxPoradi.Text =Model.poradi;    
        SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      } else if (e.PropertyName == "ne_epscis") {
        nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
        SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
      } else if (e.PropertyName == "ne_dasta") {
        nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
        SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
      }
    };
      // Layout and OnBound run only after every control holds the new model's values and the
      // listener is attached.
      this.DoLayout();
      OnBound();
    }


    
    public void TextBoxKlicChanged(){
      // Empty text maps to null, so clearing the box removes the value. Any other text, spaces
      // included, is stored unchanged: " " stays " ".
      Model.klic = textBoxKlic.Text == ""? null: textBoxKlic.Text;
      SetValidationResult(Model.ValidateKlic, labelKlicError);
    }

    public void TextBoxNazevChanged(){
      Model.nazev = textBoxNazev.Text == ""? null: textBoxNazev.Text;
      // Example: deleting the last character gives "", so nazev becomes null and the tick clears.
      // The CheckedChanged lambda then disables the box, hides the error label and stores null
      // again. A disabled box cannot be typed into until the user ticks it.
      checkBox_textBoxNazev.Checked = Model.nazev != null;
      SetValidationResult(Model.ValidateNazev, labelNazevError);
    }

    public void TextBoxE_ccodeChanged(){
      Model.e_ccode = textBoxE_ccode.Text == ""? null: textBoxE_ccode.Text;
      checkBox_textBoxE_ccode.Checked = Model.e_ccode != null;
      SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
    }

    public void TextBoxE_descChanged(){
      Model.e_desc = textBoxE_desc.Text == ""? null: textBoxE_desc.Text;
      checkBox_textBoxE_desc.Checked = Model.e_desc != null;
      SetValidationResult(Model.ValidateE_desc, labelE_descError);
    }

    public void TextBoxE_csidChanged(){
      Model.e_csid = textBoxE_csid.Text == ""? null: textBoxE_csid.Text;
      checkBox_textBoxE_csid.Checked = Model.e_csid != null;
      SetValidationResult(Model.ValidateE_csid, labelE_csidError);
    }

    public void TextBoxE_csverChanged(){
      Model.e_csver = textBoxE_csver.Text == ""? null: textBoxE_csver.Text;
      checkBox_textBoxE_csver.Checked = Model.e_csver != null;
      SetValidationResult(Model.ValidateE_csver, labelE_csverError);
    }

    public void NullableDatePickerPlati_odChanged(){
      // The picker's Value is copied as it is, null included, and the tick follows whether it is
      // null.
      Model.plati_od = nullableDatePickerPlati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }

    public void NullableDatePickerPlati_doChanged(){
      Model.plati_do = nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }

    public void TextBoxPoradiChanged(){
      Model.poradi = textBoxPoradi.Text == ""? null: textBoxPoradi.Text;
      checkBox_textBoxPoradi.Checked = Model.poradi != null;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }

    public void NullableBigIntegerTextBoxNe_epscisChanged(){
      // The number box's Value is copied as it is. If that Value is null, the box unticks and,
      // through CheckedChanged, disables itself and hides its error label.
      Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
      checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis != null;
      SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
    }

    public void NullableBigIntegerTextBoxNe_dastaChanged(){
      Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
      checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta != null;
      SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
    }
  }
}
