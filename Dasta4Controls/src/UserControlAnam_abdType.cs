/*
 * Edits one anam_abdType record as ten optional fields: five text boxes, three code drop-downs
 * filled from the model's value sets, and two date pickers. InitializeComponent builds the fixed
 * layout. BindExact then copies the model into the controls, attaches the control handlers on the
 * first bind only, and subscribes to the model's PropertyChanged. User edits flow to the model
 * through the *Changed methods and the CheckedChanged lambdas, and model changes flow back through
 * PropertyChanged; both paths refresh the field's error label. Each code row has a Zobrazit link,
 * which opens the resolved entry in a nested editor, and a Vybrat link, which picks a code from
 * the value set.
 */
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
  /// <summary>
  /// Editor for one anam_abdType model. Each field has a check box that decides whether the model
  /// property is present (non-null) or absent (null); the input control, its error label and the
  /// model value follow that check box.
  /// </summary>
  public class UserControlAnam_abdType : UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.CheckBox checkBox_textBoxAbd_stav_text;
    public System.Windows.Forms.TextBox textBoxAbd_stav_text;
    public System.Windows.Forms.Label labelAbd_stav_textError;
    public CheckBox checkBox_comboBoxTypedAbd_stav_kod;
    public ComboBoxTyped<string> comboBoxTypedAbd_stav_kod;
    /// <summary>
    /// Zobrazit link: opens a dialog for the entry already resolved for the current code. Its Click
    /// handler is attached in BindExact.
    /// </summary>
    public LinkLabel linkLabelAbd_stav_kod_RefResolver;
    /// <summary>
    /// Vybrat link: lets the user pick a code from the value set. Unlike the Zobrazit link, its
    /// Click handler is attached in InitializeComponent.
    /// </summary>
    public LinkLabel linkLabelAbd_stav_kod_RefResolver2;
    public System.Windows.Forms.Label labelAbd_stav_kodError;
    public CheckBox checkBox_dateTimePickerWithPrecisionAbd_dat_od;
    /// <summary>
    /// Stays null after construction, because Init_dateTimePickerWithPrecisionAbd_dat_od creates it
    /// on demand. Code that touches it must check for null or run only after a date has been loaded
    /// or ticked.
    /// </summary>
    public DatXxPicker dateTimePickerWithPrecisionAbd_dat_od;
    public System.Windows.Forms.Label labelAbd_dat_odError;
    public CheckBox checkBox_dateTimePickerWithPrecisionAbd_dat_do;
    /// <summary>
    /// Created on demand in the same way, by Init_dateTimePickerWithPrecisionAbd_dat_do.
    /// </summary>
    public DatXxPicker dateTimePickerWithPrecisionAbd_dat_do;
    public System.Windows.Forms.Label labelAbd_dat_doError;
    public CheckBox checkBox_textBoxAbd_mnoz_text;
    public TextBox textBoxAbd_mnoz_text;
    public System.Windows.Forms.Label labelAbd_mnoz_textError;
    public CheckBox checkBox_textBoxAbd_lattyp_text;
    public TextBox textBoxAbd_lattyp_text;
    public System.Windows.Forms.Label labelAbd_lattyp_textError;
    public CheckBox checkBox_comboBoxTypedAbd_lattyp_kod;
    public ComboBoxTyped<string> comboBoxTypedAbd_lattyp_kod;
    public LinkLabel linkLabelAbd_lattyp_kod_RefResolver;
    public LinkLabel linkLabelAbd_lattyp_kod_RefResolver2;
    public System.Windows.Forms.Label labelAbd_lattyp_kodError;
    public CheckBox checkBox_textBoxAbd_latzp_text;
    public TextBox textBoxAbd_latzp_text;
    public System.Windows.Forms.Label labelAbd_latzp_textError;
    public CheckBox checkBox_comboBoxTypedAbd_latzp_kod;
    public ComboBoxTyped<string> comboBoxTypedAbd_latzp_kod;
    public LinkLabel linkLabelAbd_latzp_kod_RefResolver;
    public LinkLabel linkLabelAbd_latzp_kod_RefResolver2;
    public System.Windows.Forms.Label labelAbd_latzp_kodError;
    public CheckBox checkBox_textBoxAbd_koment;
    public System.Windows.Forms.TextBox textBoxAbd_koment;
    public System.Windows.Forms.Label labelAbd_komentError;
    /// <summary>
    /// Backing field for Model; null until the first bind.
    /// </summary>
    private anam_abdType _model;
    /// <summary>
    /// Becomes true at the end of the first BindExact. Every control handler subscription checks
    /// it, so each handler is attached once per control instance.
    /// </summary>
    private bool handlersBound;
    /// <summary>
    /// Setting Model only swaps the reference and does not reload the controls. BindExact returns
    /// early when it is given the object Model already holds, so assigning Model first and then
    /// calling BindExact with that same object leaves the controls showing the old data.
    /// </summary>
    public anam_abdType Model
    {
      get => _model;
      set => _model =  value;
    }
    
    /// <summary>
    /// Exposes the bound model as the object to validate; it is null before the first bind.
    /// </summary>
    public override IValidatable Validatable
    {
      get
      {
        return Model;
      }
    }
    /// <summary>
    /// Within this class the profile is only passed on to the editors that the Zobrazit links open.
    /// </summary>
    private ValidationProfile _profile;
    public override ValidationProfile Profile
    {
      get => _profile;
      set => _profile =  value;
    }
    
    /// <summary>
    /// Only builds the controls. No model is attached, and the only control handlers present are
    /// the Vybrat link clicks, until Bind or BindExact is called.
    /// </summary>
    public UserControlAnam_abdType()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Entry point used through the base type. The cast throws InvalidCastException for a model
    /// that is not an anam_abdType.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((anam_abdType) model);
    }
    
    /// <summary>
    /// Binds the model and wires every event handler. Control handlers are added with += on the
    /// first bind only; later binds to another model reuse them.
    /// Each handler reads Model when it runs, so they act on the most recently bound model.
    /// </summary>
    public void BindExact(anam_abdType model)
    {
      // Rebinding the same instance returns early so that no duplicate handlers are stacked on the
      // controls.
      if (Model == model) return;
      // Assigned before anything else so that the loading steps below, and every handler that
      // reads Model when it runs, see the new model.
      Model = model;
      // Each Zobrazit click builds a new nested editor, gives it this control's Profile and Ctx,
      // and shows it modally. The resolved entry is read at click time, so it follows the
      // currently bound model.
      if (!handlersBound) linkLabelAbd_stav_kod_RefResolver.Click += (o, e) =>
      {
        // The Zobrazit link does nothing when no linked code-list entry has been resolved for the
        // current code.
        if (Model.abd_stav_kod_RefResolver == null) return;
        UserControlZ_abdrgVetaType userControl = new UserControlZ_abdrgVetaType{Profile = Profile, Ctx = Ctx};
        userControl.BindExact(Model.abd_stav_kod_RefResolver);
        // ShowDialog blocks until the dialog closes; the caption repeats the field's check box
        // label.
        new FormDialog(userControl){Text = "stav aktuální - kód"}.ShowDialog();
      };
      // Same pattern for the lattyp code, shown with UserControlZ_abdrgtVetaType.
      if (!handlersBound) linkLabelAbd_lattyp_kod_RefResolver.Click += (o, e) =>
      {
        if (Model.abd_lattyp_kod_RefResolver == null) return;
        UserControlZ_abdrgtVetaType userControl = new UserControlZ_abdrgtVetaType{Profile = Profile, Ctx = Ctx};
        userControl.BindExact(Model.abd_lattyp_kod_RefResolver);
        new FormDialog(userControl){Text = "typ látky - kód"}.ShowDialog();
      };
      // Same pattern for the latzp code, shown with UserControlEroutadmVetaType.
      if (!handlersBound) linkLabelAbd_latzp_kod_RefResolver.Click += (o, e) =>
      {
        if (Model.abd_latzp_kod_RefResolver == null) return;
        UserControlEroutadmVetaType userControl = new UserControlEroutadmVetaType{Profile = Profile, Ctx = Ctx};
        userControl.BindExact(Model.abd_latzp_kod_RefResolver);
        new FormDialog(userControl){Text = "způsob podávání - kód"}.ShowDialog();
      };
      // Validation runs against the model value before the control is filled, so the error label
      // reflects the newly bound model rather than text left over from the previous one.
      SetValidationResult(Model.ValidateAbd_stav_text, labelAbd_stav_textError);
      textBoxAbd_stav_text.Text = Model.abd_stav_text;
      // Text is assigned before the TextChanged handler below is attached, so loading the model
      // value does not write back into the model or toggle the check box.
      textBoxAbd_stav_text.Enabled = checkBox_textBoxAbd_stav_text.Checked = Model.abd_stav_text != null;
      // TextChanged and KeyUp both call the same method, so one keystroke can run it twice; the
      // second run writes the same value and repeats the validation.
      if (!handlersBound) textBoxAbd_stav_text.TextChanged += (o, e) => TextBoxAbd_stav_textChanged();
      if (!handlersBound) textBoxAbd_stav_text.KeyUp += (o, e) => TextBoxAbd_stav_textChanged();
      // Ticking copies the current box text into the model unchanged, so ticking an empty box
      // stores an empty string rather than null until the text next changes. Unticking stores null
      // whatever the box shows, and the box keeps its text.
      if (!handlersBound) checkBox_textBoxAbd_stav_text.CheckedChanged += (e, o) =>
      {
        labelAbd_stav_textError.Visible = textBoxAbd_stav_text.Enabled = checkBox_textBoxAbd_stav_text.Checked;
        if(checkBox_textBoxAbd_stav_text.Checked)
        {
          Model.abd_stav_text = textBoxAbd_stav_text.Text;
          // Focus moves to the box so the user can type straight after ticking.
          textBoxAbd_stav_text.Select();
        }
        else Model.abd_stav_text = null;
      };
      // This repeats the earlier line once the CheckedChanged handler exists. Assigning the same
      // Checked value does not raise the event, so the model keeps its loaded value.
      textBoxAbd_stav_text.Enabled = checkBox_textBoxAbd_stav_text.Checked = Model.abd_stav_text != null;
      // The code's validation is computed from the model before the drop-down is refilled for this
      // model.
      SetValidationResult(Model.ValidateAbd_stav_kod, labelAbd_stav_kodError);
      // The drop-down shows the n55 text of each value-set entry and stores its klic. An empty
      // value set leaves an empty list.
      comboBoxTypedAbd_stav_kod.DataSource = Model.abd_stav_kod_ValueSet.Select(o => new TextValue(){Value = o.klic, Text = o.n55}).ToArray();
      comboBoxTypedAbd_stav_kod.SetValue(Model.abd_stav_kod);
      // The combo box is hidden rather than disabled when unchecked. Its error label is shown and
      // hidden in step with it by the handler below.
      comboBoxTypedAbd_stav_kod.Visible = checkBox_comboBoxTypedAbd_stav_kod.Checked = Model.abd_stav_kod != null;
      // Both the text event and the selected value event route to one method, so a single
      // selection can run it twice with the same result.
      if (!handlersBound) comboBoxTypedAbd_stav_kod.TextChanged += (o, e) => ComboBoxTypedAbd_stav_kodChanged();
      if (!handlersBound) comboBoxTypedAbd_stav_kod.SelectedValueChanged += (o, e) => ComboBoxTypedAbd_stav_kodChanged();
      if (!handlersBound) checkBox_comboBoxTypedAbd_stav_kod.CheckedChanged += (e, o) =>
      {
        // The error label is hidden together with the combo box, so an unticked code shows no
        // validation message.
        labelAbd_stav_kodError.Visible = comboBoxTypedAbd_stav_kod.Visible = checkBox_comboBoxTypedAbd_stav_kod.Checked;
        if(checkBox_comboBoxTypedAbd_stav_kod.Checked)
        {
          // Ticking stores whatever the combo box currently holds as the model code, which may be
          // the entry that was selected before the field was unticked.
          Model.abd_stav_kod = comboBoxTypedAbd_stav_kod.Value;
          comboBoxTypedAbd_stav_kod.Select();
        }
        else Model.abd_stav_kod = null;
      };
      comboBoxTypedAbd_stav_kod.Visible = checkBox_comboBoxTypedAbd_stav_kod.Checked = Model.abd_stav_kod != null;
      // The date picker is only created when the model already holds a date. Otherwise it stays
      // null until the check box is first ticked.
      if (!ReferenceEquals(Model.abd_dat_od, null))
      {
        // ReferenceEquals tests the field itself, so the picker is created at most once per
        // control and reused for later models.
        if(ReferenceEquals(dateTimePickerWithPrecisionAbd_dat_od, null)) Init_dateTimePickerWithPrecisionAbd_dat_od();
        dateTimePickerWithPrecisionAbd_dat_od.BindExact(Model.abd_dat_od);
      }
      // Ticking makes sure a picker exists, shows it and binds it to the model's date; a new date
      // object is made only when neither the model nor the picker has one. Unticking clears the
      // model date.
      if (!handlersBound) checkBox_dateTimePickerWithPrecisionAbd_dat_od.CheckedChanged += (o, e) => 
      {
        if (checkBox_dateTimePickerWithPrecisionAbd_dat_od.Checked) 
        {
          if(dateTimePickerWithPrecisionAbd_dat_od == null)
          {
            Init_dateTimePickerWithPrecisionAbd_dat_od();
          }
          dateTimePickerWithPrecisionAbd_dat_od.Visible = true;
          // The picker keeps its own Model after being hidden, so unticking and ticking again
          // restores the earlier date instead of starting from an empty dat_xxType.
          if(Model.abd_dat_od == null) Model.abd_dat_od = dateTimePickerWithPrecisionAbd_dat_od.Model ?? new dat_xxType();
          dateTimePickerWithPrecisionAbd_dat_od.BindExact(Model.abd_dat_od);
        } 
        else
        {
          Model.abd_dat_od = null;
          // Unticking only hides the picker. The picker is created only when the box is ticked or
          // a date is loaded, so it already exists by the time this branch can run.
          dateTimePickerWithPrecisionAbd_dat_od.Visible = false;
        }
      };
      checkBox_dateTimePickerWithPrecisionAbd_dat_od.Checked = Model.abd_dat_od != null;
      // The dat_do date follows the same steps as dat_od above.
      if (!ReferenceEquals(Model.abd_dat_do, null))
      {
        if(ReferenceEquals(dateTimePickerWithPrecisionAbd_dat_do, null)) Init_dateTimePickerWithPrecisionAbd_dat_do();
        dateTimePickerWithPrecisionAbd_dat_do.BindExact(Model.abd_dat_do);
      }
      if (!handlersBound) checkBox_dateTimePickerWithPrecisionAbd_dat_do.CheckedChanged += (o, e) => 
      {
        if (checkBox_dateTimePickerWithPrecisionAbd_dat_do.Checked) 
        {
          if(dateTimePickerWithPrecisionAbd_dat_do == null)
          {
            Init_dateTimePickerWithPrecisionAbd_dat_do();
          }
          dateTimePickerWithPrecisionAbd_dat_do.Visible = true;
          if(Model.abd_dat_do == null) Model.abd_dat_do = dateTimePickerWithPrecisionAbd_dat_do.Model ?? new dat_xxType();
          dateTimePickerWithPrecisionAbd_dat_do.BindExact(Model.abd_dat_do);
        } 
        else
        {
          Model.abd_dat_do = null;
          dateTimePickerWithPrecisionAbd_dat_do.Visible = false;
        }
      };
      checkBox_dateTimePickerWithPrecisionAbd_dat_do.Checked = Model.abd_dat_do != null;
      // The mnoz, lattyp and latzp text rows below repeat the stav_text pattern: validate, load
      // the text, set the check box and enabled state, attach the handlers once, then set the
      // state again.
      SetValidationResult(Model.ValidateAbd_mnoz_text, labelAbd_mnoz_textError);
      textBoxAbd_mnoz_text.Text = Model.abd_mnoz_text;
      textBoxAbd_mnoz_text.Enabled = checkBox_textBoxAbd_mnoz_text.Checked = Model.abd_mnoz_text != null;
      if (!handlersBound) textBoxAbd_mnoz_text.TextChanged += (o, e) => TextBoxAbd_mnoz_textChanged();
      if (!handlersBound) textBoxAbd_mnoz_text.KeyUp += (o, e) => TextBoxAbd_mnoz_textChanged();
      if (!handlersBound) checkBox_textBoxAbd_mnoz_text.CheckedChanged += (e, o) =>
      {
        labelAbd_mnoz_textError.Visible = textBoxAbd_mnoz_text.Enabled = checkBox_textBoxAbd_mnoz_text.Checked;
        if(checkBox_textBoxAbd_mnoz_text.Checked)
        {
          Model.abd_mnoz_text = textBoxAbd_mnoz_text.Text;
          textBoxAbd_mnoz_text.Select();
        }
        else Model.abd_mnoz_text = null;
      };
      textBoxAbd_mnoz_text.Enabled = checkBox_textBoxAbd_mnoz_text.Checked = Model.abd_mnoz_text != null;
      SetValidationResult(Model.ValidateAbd_lattyp_text, labelAbd_lattyp_textError);
      textBoxAbd_lattyp_text.Text = Model.abd_lattyp_text;
      textBoxAbd_lattyp_text.Enabled = checkBox_textBoxAbd_lattyp_text.Checked = Model.abd_lattyp_text != null;
      if (!handlersBound) textBoxAbd_lattyp_text.TextChanged += (o, e) => TextBoxAbd_lattyp_textChanged();
      if (!handlersBound) textBoxAbd_lattyp_text.KeyUp += (o, e) => TextBoxAbd_lattyp_textChanged();
      if (!handlersBound) checkBox_textBoxAbd_lattyp_text.CheckedChanged += (e, o) =>
      {
        labelAbd_lattyp_textError.Visible = textBoxAbd_lattyp_text.Enabled = checkBox_textBoxAbd_lattyp_text.Checked;
        if(checkBox_textBoxAbd_lattyp_text.Checked)
        {
          Model.abd_lattyp_text = textBoxAbd_lattyp_text.Text;
          textBoxAbd_lattyp_text.Select();
        }
        else Model.abd_lattyp_text = null;
      };
      textBoxAbd_lattyp_text.Enabled = checkBox_textBoxAbd_lattyp_text.Checked = Model.abd_lattyp_text != null;
      SetValidationResult(Model.ValidateAbd_lattyp_kod, labelAbd_lattyp_kodError);
      // The lattyp drop-down is filled the same way as stav_kod, showing n55 and storing klic.
      comboBoxTypedAbd_lattyp_kod.DataSource = Model.abd_lattyp_kod_ValueSet.Select(o => new TextValue(){Value = o.klic, Text = o.n55}).ToArray();
      comboBoxTypedAbd_lattyp_kod.SetValue(Model.abd_lattyp_kod);
      comboBoxTypedAbd_lattyp_kod.Visible = checkBox_comboBoxTypedAbd_lattyp_kod.Checked = Model.abd_lattyp_kod != null;
      if (!handlersBound) comboBoxTypedAbd_lattyp_kod.TextChanged += (o, e) => ComboBoxTypedAbd_lattyp_kodChanged();
      if (!handlersBound) comboBoxTypedAbd_lattyp_kod.SelectedValueChanged += (o, e) => ComboBoxTypedAbd_lattyp_kodChanged();
      if (!handlersBound) checkBox_comboBoxTypedAbd_lattyp_kod.CheckedChanged += (e, o) =>
      {
        labelAbd_lattyp_kodError.Visible = comboBoxTypedAbd_lattyp_kod.Visible = checkBox_comboBoxTypedAbd_lattyp_kod.Checked;
        if(checkBox_comboBoxTypedAbd_lattyp_kod.Checked)
        {
          Model.abd_lattyp_kod = comboBoxTypedAbd_lattyp_kod.Value;
          comboBoxTypedAbd_lattyp_kod.Select();
        }
        else Model.abd_lattyp_kod = null;
      };
      comboBoxTypedAbd_lattyp_kod.Visible = checkBox_comboBoxTypedAbd_lattyp_kod.Checked = Model.abd_lattyp_kod != null;
      SetValidationResult(Model.ValidateAbd_latzp_text, labelAbd_latzp_textError);
      textBoxAbd_latzp_text.Text = Model.abd_latzp_text;
      textBoxAbd_latzp_text.Enabled = checkBox_textBoxAbd_latzp_text.Checked = Model.abd_latzp_text != null;
      if (!handlersBound) textBoxAbd_latzp_text.TextChanged += (o, e) => TextBoxAbd_latzp_textChanged();
      if (!handlersBound) textBoxAbd_latzp_text.KeyUp += (o, e) => TextBoxAbd_latzp_textChanged();
      if (!handlersBound) checkBox_textBoxAbd_latzp_text.CheckedChanged += (e, o) =>
      {
        labelAbd_latzp_textError.Visible = textBoxAbd_latzp_text.Enabled = checkBox_textBoxAbd_latzp_text.Checked;
        if(checkBox_textBoxAbd_latzp_text.Checked)
        {
          Model.abd_latzp_text = textBoxAbd_latzp_text.Text;
          textBoxAbd_latzp_text.Select();
        }
        else Model.abd_latzp_text = null;
      };
      textBoxAbd_latzp_text.Enabled = checkBox_textBoxAbd_latzp_text.Checked = Model.abd_latzp_text != null;
      SetValidationResult(Model.ValidateAbd_latzp_kod, labelAbd_latzp_kodError);
      // This field uses nazev for the display text, while the other two code fields use n55.
      comboBoxTypedAbd_latzp_kod.DataSource = Model.abd_latzp_kod_ValueSet.Select(o => new TextValue(){Value = o.klic, Text = o.nazev}).ToArray();
      comboBoxTypedAbd_latzp_kod.SetValue(Model.abd_latzp_kod);
      comboBoxTypedAbd_latzp_kod.Visible = checkBox_comboBoxTypedAbd_latzp_kod.Checked = Model.abd_latzp_kod != null;
      if (!handlersBound) comboBoxTypedAbd_latzp_kod.TextChanged += (o, e) => ComboBoxTypedAbd_latzp_kodChanged();
      if (!handlersBound) comboBoxTypedAbd_latzp_kod.SelectedValueChanged += (o, e) => ComboBoxTypedAbd_latzp_kodChanged();
      if (!handlersBound) checkBox_comboBoxTypedAbd_latzp_kod.CheckedChanged += (e, o) =>
      {
        labelAbd_latzp_kodError.Visible = comboBoxTypedAbd_latzp_kod.Visible = checkBox_comboBoxTypedAbd_latzp_kod.Checked;
        if(checkBox_comboBoxTypedAbd_latzp_kod.Checked)
        {
          Model.abd_latzp_kod = comboBoxTypedAbd_latzp_kod.Value;
          comboBoxTypedAbd_latzp_kod.Select();
        }
        else Model.abd_latzp_kod = null;
      };
      comboBoxTypedAbd_latzp_kod.Visible = checkBox_comboBoxTypedAbd_latzp_kod.Checked = Model.abd_latzp_kod != null;
      // koment is the last text row and follows the same pattern.
      SetValidationResult(Model.ValidateAbd_koment, labelAbd_komentError);
      textBoxAbd_koment.Text = Model.abd_koment;
      textBoxAbd_koment.Enabled = checkBox_textBoxAbd_koment.Checked = Model.abd_koment != null;
      if (!handlersBound) textBoxAbd_koment.TextChanged += (o, e) => TextBoxAbd_komentChanged();
      if (!handlersBound) textBoxAbd_koment.KeyUp += (o, e) => TextBoxAbd_komentChanged();
      if (!handlersBound) checkBox_textBoxAbd_koment.CheckedChanged += (e, o) =>
      {
        labelAbd_komentError.Visible = textBoxAbd_koment.Enabled = checkBox_textBoxAbd_koment.Checked;
        if(checkBox_textBoxAbd_koment.Checked)
        {
          Model.abd_koment = textBoxAbd_koment.Text;
          textBoxAbd_koment.Select();
        }
        else Model.abd_koment = null;
      };
      textBoxAbd_koment.Enabled = checkBox_textBoxAbd_koment.Checked = Model.abd_koment != null;
      // Pushes model changes made elsewhere, such as by the Vybrat selector, back into the
      // controls and refreshes validation. Setting a control here can raise that control's change
      // handler, which writes the same value back to the model.
      Model.PropertyChanged += (o, e) =>
      {
        // Property names are compared as literal strings, so they must match the names the model
        // raises; any name not listed here is ignored.
        if (e.PropertyName == "abd_stav_text")
        {
          // For example, if abd_stav_text is set to "" while the box is not empty, the box is
          // cleared, and its TextChanged handler then stores null in place of the empty string and
          // unticks the field.
          textBoxAbd_stav_text.Text = Model.abd_stav_text;
          SetValidationResult(Model.ValidateAbd_stav_text, labelAbd_stav_textError);
        }
        else if (e.PropertyName == "abd_stav_kod")
        {
          // Here the code is assigned through Value, whereas loading in BindExact uses SetValue.
          comboBoxTypedAbd_stav_kod.Value = Model.abd_stav_kod;
          SetValidationResult(Model.ValidateAbd_stav_kod, labelAbd_stav_kodError);
        }
        else if (e.PropertyName == "abd_dat_od")
        {
          // Setting the check box runs the CheckedChanged handler above. That handler creates the
          // picker if needed and binds it, so this is done before BindExact is called.
          checkBox_dateTimePickerWithPrecisionAbd_dat_od.Checked = Model.abd_dat_od != null;
          // When the box was already ticked, no CheckedChanged runs, so this call is what binds
          // the picker to a replaced date object.
          if(Model.abd_dat_od != null)
            dateTimePickerWithPrecisionAbd_dat_od.BindExact(Model.abd_dat_od);
        }
        else if (e.PropertyName == "abd_dat_do")
        {
          // dat_do is handled the same way as dat_od.
          checkBox_dateTimePickerWithPrecisionAbd_dat_do.Checked = Model.abd_dat_do != null;
          if(Model.abd_dat_do != null)
            dateTimePickerWithPrecisionAbd_dat_do.BindExact(Model.abd_dat_do);
        }
        else if (e.PropertyName == "abd_mnoz_text")
        {
          textBoxAbd_mnoz_text.Text = Model.abd_mnoz_text;
          SetValidationResult(Model.ValidateAbd_mnoz_text, labelAbd_mnoz_textError);
        }
        else if (e.PropertyName == "abd_lattyp_text")
        {
          textBoxAbd_lattyp_text.Text = Model.abd_lattyp_text;
          SetValidationResult(Model.ValidateAbd_lattyp_text, labelAbd_lattyp_textError);
        }
        else if (e.PropertyName == "abd_lattyp_kod")
        {
          comboBoxTypedAbd_lattyp_kod.Value = Model.abd_lattyp_kod;
          SetValidationResult(Model.ValidateAbd_lattyp_kod, labelAbd_lattyp_kodError);
        }
        else if (e.PropertyName == "abd_latzp_text")
        {
          textBoxAbd_latzp_text.Text = Model.abd_latzp_text;
          SetValidationResult(Model.ValidateAbd_latzp_text, labelAbd_latzp_textError);
        }
        else if (e.PropertyName == "abd_latzp_kod")
        {
          comboBoxTypedAbd_latzp_kod.Value = Model.abd_latzp_kod;
          SetValidationResult(Model.ValidateAbd_latzp_kod, labelAbd_latzp_kodError);
        }
        else if (e.PropertyName == "abd_koment")
        {
          textBoxAbd_koment.Text = Model.abd_koment;
          SetValidationResult(Model.ValidateAbd_koment, labelAbd_komentError);
        }
      };
      // Layout runs after all visibility states are set, so hidden combo boxes and pickers are
      // taken into account.
      handlersBound = true;
      VerticalFlowLayout.DoLayout(this);
      // OnBound runs last, once the controls, handlers and layout all reflect the new model.
      OnBound();
    }
    /// <summary>
    /// Keeps the model value, the check box and the error label in step with the stav_text box.
    /// </summary>
    public void TextBoxAbd_stav_textChanged()
    {
      // An empty text box is stored as null, which also unticks the check box. The field can be
      // left empty but not set to an empty string. For example, deleting the last character sets
      // abd_stav_text to null and disables the box through CheckedChanged.
      Model.abd_stav_text = textBoxAbd_stav_text.Text == "" ? null : textBoxAbd_stav_text.Text;
      // Typing into an enabled box ticks the check box, whose handler then copies the same text
      // into the model again.
      checkBox_textBoxAbd_stav_text.Checked = Model.abd_stav_text != null;
      SetValidationResult(Model.ValidateAbd_stav_text, labelAbd_stav_textError);
    }
    /// <summary>
    /// Does the same for the stav_kod combo box. Example: a Value of "" becomes null, which sets
    /// the check box to false; its CheckedChanged handler then hides the combo box and its error
    /// label and keeps the model code null.
    /// </summary>
    public void ComboBoxTypedAbd_stav_kodChanged()
    {
      // An empty combo value is stored as null and unticks the field, the same way as an empty
      // text box.
      Model.abd_stav_kod = comboBoxTypedAbd_stav_kod.Value == "" ? null : comboBoxTypedAbd_stav_kod.Value;
      checkBox_comboBoxTypedAbd_stav_kod.Checked = Model.abd_stav_kod != null;
      SetValidationResult(Model.ValidateAbd_stav_kod, labelAbd_stav_kodError);
    }
    /// <summary>
    /// Same conversion for the mnoz box: "" becomes null and unticks the field, and any other text
    /// is stored and ticks it.
    /// </summary>
    public void TextBoxAbd_mnoz_textChanged()
    {
      Model.abd_mnoz_text = textBoxAbd_mnoz_text.Text == "" ? null : textBoxAbd_mnoz_text.Text;
      checkBox_textBoxAbd_mnoz_text.Checked = Model.abd_mnoz_text != null;
      SetValidationResult(Model.ValidateAbd_mnoz_text, labelAbd_mnoz_textError);
    }
    /// <summary>
    /// Same conversion for the lattyp text box.
    /// </summary>
    public void TextBoxAbd_lattyp_textChanged()
    {
      Model.abd_lattyp_text = textBoxAbd_lattyp_text.Text == "" ? null : textBoxAbd_lattyp_text.Text;
      checkBox_textBoxAbd_lattyp_text.Checked = Model.abd_lattyp_text != null;
      SetValidationResult(Model.ValidateAbd_lattyp_text, labelAbd_lattyp_textError);
    }
    /// <summary>
    /// Same conversion for the lattyp code; unticking also hides the combo box.
    /// </summary>
    public void ComboBoxTypedAbd_lattyp_kodChanged()
    {
      Model.abd_lattyp_kod = comboBoxTypedAbd_lattyp_kod.Value == "" ? null : comboBoxTypedAbd_lattyp_kod.Value;
      checkBox_comboBoxTypedAbd_lattyp_kod.Checked = Model.abd_lattyp_kod != null;
      SetValidationResult(Model.ValidateAbd_lattyp_kod, labelAbd_lattyp_kodError);
    }
    /// <summary>
    /// Same conversion for the latzp text box.
    /// </summary>
    public void TextBoxAbd_latzp_textChanged()
    {
      Model.abd_latzp_text = textBoxAbd_latzp_text.Text == "" ? null : textBoxAbd_latzp_text.Text;
      checkBox_textBoxAbd_latzp_text.Checked = Model.abd_latzp_text != null;
      SetValidationResult(Model.ValidateAbd_latzp_text, labelAbd_latzp_textError);
    }
    /// <summary>
    /// Same conversion for the latzp code; unticking also hides the combo box.
    /// </summary>
    public void ComboBoxTypedAbd_latzp_kodChanged()
    {
      Model.abd_latzp_kod = comboBoxTypedAbd_latzp_kod.Value == "" ? null : comboBoxTypedAbd_latzp_kod.Value;
      checkBox_comboBoxTypedAbd_latzp_kod.Checked = Model.abd_latzp_kod != null;
      SetValidationResult(Model.ValidateAbd_latzp_kod, labelAbd_latzp_kodError);
    }
    /// <summary>
    /// Same conversion for the koment box.
    /// </summary>
    public void TextBoxAbd_komentChanged()
    {
      Model.abd_koment = textBoxAbd_koment.Text == "" ? null : textBoxAbd_koment.Text;
      checkBox_textBoxAbd_koment.Checked = Model.abd_koment != null;
      SetValidationResult(Model.ValidateAbd_koment, labelAbd_komentError);
    }
    /// <summary>
    /// Builds every control except the two date pickers on a grid of 21-pixel rows starting at y 5.
    /// Check boxes sit at x 5 and are 150 wide, and inputs sit at x 156 and are 300 wide. Text and
    /// date rows put the error label at x 457; code rows put Zobrazit at 457, Vybrat at 503 and the
    /// error label at 549. The tenth row starts at y 194 and ends at 215, inside the 220-pixel
    /// height, and a code row ends at 549 + 150 = 699, inside the 700-pixel width. Each Vybrat
    /// click stores the first klic returned and leaves the code unchanged on a null or empty
    /// selection.
    /// </summary>
    public void InitializeComponent()
    {
      checkBox_textBoxAbd_stav_text = new System.Windows.Forms.CheckBox();
      textBoxAbd_stav_text = new System.Windows.Forms.TextBox();
      labelAbd_stav_textError = new System.Windows.Forms.Label();
      checkBox_comboBoxTypedAbd_stav_kod = new System.Windows.Forms.CheckBox();
      comboBoxTypedAbd_stav_kod = new ComboBoxTyped<string>();
      linkLabelAbd_stav_kod_RefResolver = new System.Windows.Forms.LinkLabel();
      linkLabelAbd_stav_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
      labelAbd_stav_kodError = new System.Windows.Forms.Label();
      checkBox_dateTimePickerWithPrecisionAbd_dat_od = new System.Windows.Forms.CheckBox();
      labelAbd_dat_odError = new System.Windows.Forms.Label();
      checkBox_dateTimePickerWithPrecisionAbd_dat_do = new System.Windows.Forms.CheckBox();
      labelAbd_dat_doError = new System.Windows.Forms.Label();
      checkBox_textBoxAbd_mnoz_text = new System.Windows.Forms.CheckBox();
      textBoxAbd_mnoz_text = new System.Windows.Forms.TextBox();
      labelAbd_mnoz_textError = new System.Windows.Forms.Label();
      checkBox_textBoxAbd_lattyp_text = new System.Windows.Forms.CheckBox();
      textBoxAbd_lattyp_text = new System.Windows.Forms.TextBox();
      labelAbd_lattyp_textError = new System.Windows.Forms.Label();
      checkBox_comboBoxTypedAbd_lattyp_kod = new System.Windows.Forms.CheckBox();
      comboBoxTypedAbd_lattyp_kod = new ComboBoxTyped<string>();
      linkLabelAbd_lattyp_kod_RefResolver = new System.Windows.Forms.LinkLabel();
      linkLabelAbd_lattyp_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
      labelAbd_lattyp_kodError = new System.Windows.Forms.Label();
      checkBox_textBoxAbd_latzp_text = new System.Windows.Forms.CheckBox();
      textBoxAbd_latzp_text = new System.Windows.Forms.TextBox();
      labelAbd_latzp_textError = new System.Windows.Forms.Label();
      checkBox_comboBoxTypedAbd_latzp_kod = new System.Windows.Forms.CheckBox();
      comboBoxTypedAbd_latzp_kod = new ComboBoxTyped<string>();
      linkLabelAbd_latzp_kod_RefResolver = new System.Windows.Forms.LinkLabel();
      linkLabelAbd_latzp_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
      labelAbd_latzp_kodError = new System.Windows.Forms.Label();
      checkBox_textBoxAbd_koment = new System.Windows.Forms.CheckBox();
      textBoxAbd_koment = new System.Windows.Forms.TextBox();
      labelAbd_komentError = new System.Windows.Forms.Label();
      SuspendLayout();
      Controls.Add(checkBox_textBoxAbd_stav_text);
      Controls.Add(textBoxAbd_stav_text);
      Controls.Add(labelAbd_stav_textError);
      Controls.Add(checkBox_comboBoxTypedAbd_stav_kod);
      Controls.Add(comboBoxTypedAbd_stav_kod);
      Controls.Add(linkLabelAbd_stav_kod_RefResolver);
      Controls.Add(linkLabelAbd_stav_kod_RefResolver2);
      Controls.Add(labelAbd_stav_kodError);
      Controls.Add(checkBox_dateTimePickerWithPrecisionAbd_dat_od);
      Controls.Add(dateTimePickerWithPrecisionAbd_dat_od);
      Controls.Add(labelAbd_dat_odError);
      Controls.Add(checkBox_dateTimePickerWithPrecisionAbd_dat_do);
      Controls.Add(dateTimePickerWithPrecisionAbd_dat_do);
      Controls.Add(labelAbd_dat_doError);
      Controls.Add(checkBox_textBoxAbd_mnoz_text);
      Controls.Add(textBoxAbd_mnoz_text);
      Controls.Add(labelAbd_mnoz_textError);
      Controls.Add(checkBox_textBoxAbd_lattyp_text);
      Controls.Add(textBoxAbd_lattyp_text);
      Controls.Add(labelAbd_lattyp_textError);
      Controls.Add(checkBox_comboBoxTypedAbd_lattyp_kod);
      Controls.Add(comboBoxTypedAbd_lattyp_kod);
      Controls.Add(linkLabelAbd_lattyp_kod_RefResolver);
      Controls.Add(linkLabelAbd_lattyp_kod_RefResolver2);
      Controls.Add(labelAbd_lattyp_kodError);
      Controls.Add(checkBox_textBoxAbd_latzp_text);
      Controls.Add(textBoxAbd_latzp_text);
      Controls.Add(labelAbd_latzp_textError);
      Controls.Add(checkBox_comboBoxTypedAbd_latzp_kod);
      Controls.Add(comboBoxTypedAbd_latzp_kod);
      Controls.Add(linkLabelAbd_latzp_kod_RefResolver);
      Controls.Add(linkLabelAbd_latzp_kod_RefResolver2);
      Controls.Add(labelAbd_latzp_kodError);
      Controls.Add(checkBox_textBoxAbd_koment);
      Controls.Add(textBoxAbd_koment);
      Controls.Add(labelAbd_komentError);
      checkBox_textBoxAbd_stav_text.Name = "checkBox_textBoxAbd_stav_text";
      checkBox_textBoxAbd_stav_text.Location = new System.Drawing.Point(5, 5);
      checkBox_textBoxAbd_stav_text.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxAbd_stav_text.Text = "stav aktuální - text";
      checkBox_textBoxAbd_stav_text.AutoEllipsis = true;
      checkBox_textBoxAbd_stav_text.SetToolTip("(požadované)");
      checkBox_textBoxAbd_stav_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxAbd_stav_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_stav_text.Name = "textBoxAbd_stav_text";
      textBoxAbd_stav_text.Location = new System.Drawing.Point(156, 5);
      textBoxAbd_stav_text.Size = new System.Drawing.Size(300, 21);
      textBoxAbd_stav_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxAbd_stav_text.SetToolTip("(požadované)");
      textBoxAbd_stav_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_stav_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_stav_textError.Name = "labelAbd_stav_textError";
      labelAbd_stav_textError.Location = new System.Drawing.Point(457, 5);
      labelAbd_stav_textError.Size = new System.Drawing.Size(150, 21);
      labelAbd_stav_textError.AutoEllipsis = true;
      labelAbd_stav_textError.ForeColor = System.Drawing.Color.Red;
      labelAbd_stav_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_stav_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedAbd_stav_kod.Name = "checkBox_comboBoxTypedAbd_stav_kod";
      checkBox_comboBoxTypedAbd_stav_kod.Location = new System.Drawing.Point(5, 26);
      checkBox_comboBoxTypedAbd_stav_kod.Size = new System.Drawing.Size(150, 21);
      checkBox_comboBoxTypedAbd_stav_kod.Text = "stav aktuální - kód";
      checkBox_comboBoxTypedAbd_stav_kod.AutoEllipsis = true;
      checkBox_comboBoxTypedAbd_stav_kod.SetToolTip("SNOMED CT: 417284009 | Current drug user (finding) | 228367002 | Does not misuse drugs (situation) | 228368007 | Has never misused drugs (situation) | 44870007 | Misused drugs in past (finding) | (požadované)");
      checkBox_comboBoxTypedAbd_stav_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedAbd_stav_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedAbd_stav_kod.Name = "comboBoxTypedAbd_stav_kod";
      comboBoxTypedAbd_stav_kod.Location = new System.Drawing.Point(156, 26);
      comboBoxTypedAbd_stav_kod.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedAbd_stav_kod.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedAbd_stav_kod.DisplayMember = "Text";
      comboBoxTypedAbd_stav_kod.ValueMember = "Value";
      comboBoxTypedAbd_stav_kod.SetToolTip("SNOMED CT: 417284009 | Current drug user (finding) | 228367002 | Does not misuse drugs (situation) | 228368007 | Has never misused drugs (situation) | 44870007 | Misused drugs in past (finding) | (požadované)");
      comboBoxTypedAbd_stav_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedAbd_stav_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_stav_kod_RefResolver.Name = "linkLabelAbd_stav_kod_RefResolver";
      linkLabelAbd_stav_kod_RefResolver.Location = new System.Drawing.Point(457, 26);
      linkLabelAbd_stav_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
      linkLabelAbd_stav_kod_RefResolver.Text = "Zobrazit";
      linkLabelAbd_stav_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_stav_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_stav_kod_RefResolver2.Name = "linkLabelAbd_stav_kod_RefResolver2";
      linkLabelAbd_stav_kod_RefResolver2.Location = new System.Drawing.Point(503, 26);
      linkLabelAbd_stav_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
      linkLabelAbd_stav_kod_RefResolver2.Text = "Vybrat";
      linkLabelAbd_stav_kod_RefResolver2.Click += (o, e) =>
      {
        var newValues = FormItemSelector.SelectItems(Model.abd_stav_kod_ValueSet, "abd_stav_kod");
        if(newValues != null && newValues.Any())
        {
          Model.abd_stav_kod = newValues.Select(x => x.klic).First();
        }
      };
      linkLabelAbd_stav_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_stav_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_stav_kodError.Name = "labelAbd_stav_kodError";
      labelAbd_stav_kodError.Location = new System.Drawing.Point(549, 26);
      labelAbd_stav_kodError.Size = new System.Drawing.Size(150, 21);
      labelAbd_stav_kodError.AutoEllipsis = true;
      labelAbd_stav_kodError.ForeColor = System.Drawing.Color.Red;
      labelAbd_stav_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_stav_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionAbd_dat_od.Name = "checkBox_dateTimePickerWithPrecisionAbd_dat_od";
      checkBox_dateTimePickerWithPrecisionAbd_dat_od.Location = new System.Drawing.Point(5, 47);
      checkBox_dateTimePickerWithPrecisionAbd_dat_od.Size = new System.Drawing.Size(150, 21);
      checkBox_dateTimePickerWithPrecisionAbd_dat_od.Text = "období od";
      checkBox_dateTimePickerWithPrecisionAbd_dat_od.AutoEllipsis = true;
      checkBox_dateTimePickerWithPrecisionAbd_dat_od.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum od. (požadované)");
      checkBox_dateTimePickerWithPrecisionAbd_dat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionAbd_dat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_dat_odError.Name = "labelAbd_dat_odError";
      labelAbd_dat_odError.Location = new System.Drawing.Point(457, 47);
      labelAbd_dat_odError.Size = new System.Drawing.Size(150, 21);
      labelAbd_dat_odError.AutoEllipsis = true;
      labelAbd_dat_odError.ForeColor = System.Drawing.Color.Red;
      labelAbd_dat_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_dat_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionAbd_dat_do.Name = "checkBox_dateTimePickerWithPrecisionAbd_dat_do";
      checkBox_dateTimePickerWithPrecisionAbd_dat_do.Location = new System.Drawing.Point(5, 68);
      checkBox_dateTimePickerWithPrecisionAbd_dat_do.Size = new System.Drawing.Size(150, 21);
      checkBox_dateTimePickerWithPrecisionAbd_dat_do.Text = "období do";
      checkBox_dateTimePickerWithPrecisionAbd_dat_do.AutoEllipsis = true;
      checkBox_dateTimePickerWithPrecisionAbd_dat_do.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum do. (požadované)");
      checkBox_dateTimePickerWithPrecisionAbd_dat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionAbd_dat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_dat_doError.Name = "labelAbd_dat_doError";
      labelAbd_dat_doError.Location = new System.Drawing.Point(457, 68);
      labelAbd_dat_doError.Size = new System.Drawing.Size(150, 21);
      labelAbd_dat_doError.AutoEllipsis = true;
      labelAbd_dat_doError.ForeColor = System.Drawing.Color.Red;
      labelAbd_dat_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_dat_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxAbd_mnoz_text.Name = "checkBox_textBoxAbd_mnoz_text";
      checkBox_textBoxAbd_mnoz_text.Location = new System.Drawing.Point(5, 89);
      checkBox_textBoxAbd_mnoz_text.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxAbd_mnoz_text.Text = "množství - text";
      checkBox_textBoxAbd_mnoz_text.AutoEllipsis = true;
      checkBox_textBoxAbd_mnoz_text.SetToolTip("(požadované)");
      checkBox_textBoxAbd_mnoz_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxAbd_mnoz_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_mnoz_text.Name = "textBoxAbd_mnoz_text";
      textBoxAbd_mnoz_text.Location = new System.Drawing.Point(156, 89);
      textBoxAbd_mnoz_text.Size = new System.Drawing.Size(300, 21);
      textBoxAbd_mnoz_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxAbd_mnoz_text.SetToolTip("(požadované)");
      textBoxAbd_mnoz_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_mnoz_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_mnoz_textError.Name = "labelAbd_mnoz_textError";
      labelAbd_mnoz_textError.Location = new System.Drawing.Point(457, 89);
      labelAbd_mnoz_textError.Size = new System.Drawing.Size(150, 21);
      labelAbd_mnoz_textError.AutoEllipsis = true;
      labelAbd_mnoz_textError.ForeColor = System.Drawing.Color.Red;
      labelAbd_mnoz_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_mnoz_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxAbd_lattyp_text.Name = "checkBox_textBoxAbd_lattyp_text";
      checkBox_textBoxAbd_lattyp_text.Location = new System.Drawing.Point(5, 110);
      checkBox_textBoxAbd_lattyp_text.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxAbd_lattyp_text.Text = "typ látky - text";
      checkBox_textBoxAbd_lattyp_text.AutoEllipsis = true;
      checkBox_textBoxAbd_lattyp_text.SetToolTip("(požadované)");
      checkBox_textBoxAbd_lattyp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxAbd_lattyp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_lattyp_text.Name = "textBoxAbd_lattyp_text";
      textBoxAbd_lattyp_text.Location = new System.Drawing.Point(156, 110);
      textBoxAbd_lattyp_text.Size = new System.Drawing.Size(300, 21);
      textBoxAbd_lattyp_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxAbd_lattyp_text.SetToolTip("(požadované)");
      textBoxAbd_lattyp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_lattyp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_lattyp_textError.Name = "labelAbd_lattyp_textError";
      labelAbd_lattyp_textError.Location = new System.Drawing.Point(457, 110);
      labelAbd_lattyp_textError.Size = new System.Drawing.Size(150, 21);
      labelAbd_lattyp_textError.AutoEllipsis = true;
      labelAbd_lattyp_textError.ForeColor = System.Drawing.Color.Red;
      labelAbd_lattyp_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_lattyp_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedAbd_lattyp_kod.Name = "checkBox_comboBoxTypedAbd_lattyp_kod";
      checkBox_comboBoxTypedAbd_lattyp_kod.Location = new System.Drawing.Point(5, 131);
      checkBox_comboBoxTypedAbd_lattyp_kod.Size = new System.Drawing.Size(150, 21);
      checkBox_comboBoxTypedAbd_lattyp_kod.Text = "typ látky - kód";
      checkBox_comboBoxTypedAbd_lattyp_kod.AutoEllipsis = true;
      checkBox_comboBoxTypedAbd_lattyp_kod.SetToolTip("SNOMED CT: Heroin (substance)| 387341002 Benzodiazepine (substance) |372664007 Methadone (substance) |387286002 Hydroxybutyric acid (substance) |62821004 Cocaine (substance) |387085005 Cocaine freebase (substance) |229003004 Methylenedioxymethamphetamine (substance) |288459003 Amphetamine (substance) |703842006 Cannabis (substance) |398705004 Hallucinogenic mushrooms (substance)| 229006007 Lysergic acid diethylamide (substance)| 15698006 Ketamine (substance)| 373464007 Phencyclidine (substance) |9721008 Methamphetamine (substance) |387499002 Anabolic steroid (substance)|111151007 Laxative (substance)|372800002 Buprenorphine (substance)|387173000 Fentanyl (substance)|373492002 Barbiturate (substance)|372798009 (požadované)");
      checkBox_comboBoxTypedAbd_lattyp_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedAbd_lattyp_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedAbd_lattyp_kod.Name = "comboBoxTypedAbd_lattyp_kod";
      comboBoxTypedAbd_lattyp_kod.Location = new System.Drawing.Point(156, 131);
      comboBoxTypedAbd_lattyp_kod.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedAbd_lattyp_kod.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedAbd_lattyp_kod.DisplayMember = "Text";
      comboBoxTypedAbd_lattyp_kod.ValueMember = "Value";
      comboBoxTypedAbd_lattyp_kod.SetToolTip("SNOMED CT: Heroin (substance)| 387341002 Benzodiazepine (substance) |372664007 Methadone (substance) |387286002 Hydroxybutyric acid (substance) |62821004 Cocaine (substance) |387085005 Cocaine freebase (substance) |229003004 Methylenedioxymethamphetamine (substance) |288459003 Amphetamine (substance) |703842006 Cannabis (substance) |398705004 Hallucinogenic mushrooms (substance)| 229006007 Lysergic acid diethylamide (substance)| 15698006 Ketamine (substance)| 373464007 Phencyclidine (substance) |9721008 Methamphetamine (substance) |387499002 Anabolic steroid (substance)|111151007 Laxative (substance)|372800002 Buprenorphine (substance)|387173000 Fentanyl (substance)|373492002 Barbiturate (substance)|372798009 (požadované)");
      comboBoxTypedAbd_lattyp_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedAbd_lattyp_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_lattyp_kod_RefResolver.Name = "linkLabelAbd_lattyp_kod_RefResolver";
      linkLabelAbd_lattyp_kod_RefResolver.Location = new System.Drawing.Point(457, 131);
      linkLabelAbd_lattyp_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
      linkLabelAbd_lattyp_kod_RefResolver.Text = "Zobrazit";
      linkLabelAbd_lattyp_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_lattyp_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_lattyp_kod_RefResolver2.Name = "linkLabelAbd_lattyp_kod_RefResolver2";
      linkLabelAbd_lattyp_kod_RefResolver2.Location = new System.Drawing.Point(503, 131);
      linkLabelAbd_lattyp_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
      linkLabelAbd_lattyp_kod_RefResolver2.Text = "Vybrat";
      linkLabelAbd_lattyp_kod_RefResolver2.Click += (o, e) =>
      {
        var newValues = FormItemSelector.SelectItems(Model.abd_lattyp_kod_ValueSet, "abd_lattyp_kod");
        if(newValues != null && newValues.Any())
        {
          Model.abd_lattyp_kod = newValues.Select(x => x.klic).First();
        }
      };
      linkLabelAbd_lattyp_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_lattyp_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_lattyp_kodError.Name = "labelAbd_lattyp_kodError";
      labelAbd_lattyp_kodError.Location = new System.Drawing.Point(549, 131);
      labelAbd_lattyp_kodError.Size = new System.Drawing.Size(150, 21);
      labelAbd_lattyp_kodError.AutoEllipsis = true;
      labelAbd_lattyp_kodError.ForeColor = System.Drawing.Color.Red;
      labelAbd_lattyp_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_lattyp_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxAbd_latzp_text.Name = "checkBox_textBoxAbd_latzp_text";
      checkBox_textBoxAbd_latzp_text.Location = new System.Drawing.Point(5, 152);
      checkBox_textBoxAbd_latzp_text.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxAbd_latzp_text.Text = "způsob podávání - text";
      checkBox_textBoxAbd_latzp_text.AutoEllipsis = true;
      checkBox_textBoxAbd_latzp_text.SetToolTip("Způsob administrace látky. Přednostně zadávat položkou abd_latzp_kod. (požadované)");
      checkBox_textBoxAbd_latzp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxAbd_latzp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_latzp_text.Name = "textBoxAbd_latzp_text";
      textBoxAbd_latzp_text.Location = new System.Drawing.Point(156, 152);
      textBoxAbd_latzp_text.Size = new System.Drawing.Size(300, 21);
      textBoxAbd_latzp_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxAbd_latzp_text.SetToolTip("Způsob administrace látky. Přednostně zadávat položkou abd_latzp_kod. (požadované)");
      textBoxAbd_latzp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_latzp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_latzp_textError.Name = "labelAbd_latzp_textError";
      labelAbd_latzp_textError.Location = new System.Drawing.Point(457, 152);
      labelAbd_latzp_textError.Size = new System.Drawing.Size(150, 21);
      labelAbd_latzp_textError.AutoEllipsis = true;
      labelAbd_latzp_textError.ForeColor = System.Drawing.Color.Red;
      labelAbd_latzp_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_latzp_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedAbd_latzp_kod.Name = "checkBox_comboBoxTypedAbd_latzp_kod";
      checkBox_comboBoxTypedAbd_latzp_kod.Location = new System.Drawing.Point(5, 173);
      checkBox_comboBoxTypedAbd_latzp_kod.Size = new System.Drawing.Size(150, 21);
      checkBox_comboBoxTypedAbd_latzp_kod.Text = "způsob podávání - kód";
      checkBox_comboBoxTypedAbd_latzp_kod.AutoEllipsis = true;
      checkBox_comboBoxTypedAbd_latzp_kod.SetToolTip("Kódem, k položce abd_latzp_text. (požadované)");
      checkBox_comboBoxTypedAbd_latzp_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedAbd_latzp_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedAbd_latzp_kod.Name = "comboBoxTypedAbd_latzp_kod";
      comboBoxTypedAbd_latzp_kod.Location = new System.Drawing.Point(156, 173);
      comboBoxTypedAbd_latzp_kod.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedAbd_latzp_kod.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedAbd_latzp_kod.DisplayMember = "Text";
      comboBoxTypedAbd_latzp_kod.ValueMember = "Value";
      comboBoxTypedAbd_latzp_kod.SetToolTip("Kódem, k položce abd_latzp_text. (požadované)");
      comboBoxTypedAbd_latzp_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedAbd_latzp_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_latzp_kod_RefResolver.Name = "linkLabelAbd_latzp_kod_RefResolver";
      linkLabelAbd_latzp_kod_RefResolver.Location = new System.Drawing.Point(457, 173);
      linkLabelAbd_latzp_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
      linkLabelAbd_latzp_kod_RefResolver.Text = "Zobrazit";
      linkLabelAbd_latzp_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_latzp_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_latzp_kod_RefResolver2.Name = "linkLabelAbd_latzp_kod_RefResolver2";
      linkLabelAbd_latzp_kod_RefResolver2.Location = new System.Drawing.Point(503, 173);
      linkLabelAbd_latzp_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
      linkLabelAbd_latzp_kod_RefResolver2.Text = "Vybrat";
      linkLabelAbd_latzp_kod_RefResolver2.Click += (o, e) =>
      {
        var newValues = FormItemSelector.SelectItems(Model.abd_latzp_kod_ValueSet, "abd_latzp_kod");
        if(newValues != null && newValues.Any())
        {
          Model.abd_latzp_kod = newValues.Select(x => x.klic).First();
        }
      };
      linkLabelAbd_latzp_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelAbd_latzp_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_latzp_kodError.Name = "labelAbd_latzp_kodError";
      labelAbd_latzp_kodError.Location = new System.Drawing.Point(549, 173);
      labelAbd_latzp_kodError.Size = new System.Drawing.Size(150, 21);
      labelAbd_latzp_kodError.AutoEllipsis = true;
      labelAbd_latzp_kodError.ForeColor = System.Drawing.Color.Red;
      labelAbd_latzp_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_latzp_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxAbd_koment.Name = "checkBox_textBoxAbd_koment";
      checkBox_textBoxAbd_koment.Location = new System.Drawing.Point(5, 194);
      checkBox_textBoxAbd_koment.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxAbd_koment.Text = "komentář";
      checkBox_textBoxAbd_koment.AutoEllipsis = true;
      checkBox_textBoxAbd_koment.SetToolTip("(požadované)");
      checkBox_textBoxAbd_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxAbd_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_koment.Name = "textBoxAbd_koment";
      textBoxAbd_koment.Location = new System.Drawing.Point(156, 194);
      textBoxAbd_koment.Size = new System.Drawing.Size(300, 21);
      textBoxAbd_koment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxAbd_koment.SetToolTip("(požadované)");
      textBoxAbd_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxAbd_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_komentError.Name = "labelAbd_komentError";
      labelAbd_komentError.Location = new System.Drawing.Point(457, 194);
      labelAbd_komentError.Size = new System.Drawing.Size(150, 21);
      labelAbd_komentError.AutoEllipsis = true;
      labelAbd_komentError.ForeColor = System.Drawing.Color.Red;
      labelAbd_komentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAbd_komentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      ClientSize = new System.Drawing.Size(700, 220);
      Name = "userControlAnam_abdType";
      Text = "userControlAnam_abdType";
      ResumeLayout(false);
      
    }
    
    /// <summary>
    /// Creates the picker when it is first needed and places it in the row reserved by
    /// InitializeComponent, at y 47 between the check box and the error label. It is not created at
    /// startup, so nothing shows in that slot until a date exists.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionAbd_dat_od()
    {
      // Callers check the field for null before calling, so one picker is made per control.
      dateTimePickerWithPrecisionAbd_dat_od = new DatXxPicker();
      // Added to Controls so it is shown and laid out with the rest of this panel.
      Controls.Add(dateTimePickerWithPrecisionAbd_dat_od);
      dateTimePickerWithPrecisionAbd_dat_od.Name = "dateTimePickerWithPrecisionAbd_dat_od";
      // Uses the same x and width as the text inputs, in the row of its check box.
      dateTimePickerWithPrecisionAbd_dat_od.Location = new System.Drawing.Point(156, 47);
      dateTimePickerWithPrecisionAbd_dat_od.Size = new System.Drawing.Size(300, 21);
      dateTimePickerWithPrecisionAbd_dat_od.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum od. (požadované)");
      dateTimePickerWithPrecisionAbd_dat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      dateTimePickerWithPrecisionAbd_dat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }    
    /// <summary>
    /// Creates the picker for the period-end date in the same way, in its row at y 68.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionAbd_dat_do()
    {
      dateTimePickerWithPrecisionAbd_dat_do = new DatXxPicker();
      Controls.Add(dateTimePickerWithPrecisionAbd_dat_do);
      dateTimePickerWithPrecisionAbd_dat_do.Name = "dateTimePickerWithPrecisionAbd_dat_do";
      dateTimePickerWithPrecisionAbd_dat_do.Location = new System.Drawing.Point(156, 68);
      dateTimePickerWithPrecisionAbd_dat_do.Size = new System.Drawing.Size(300, 21);
      dateTimePickerWithPrecisionAbd_dat_do.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum do. (požadované)");
      dateTimePickerWithPrecisionAbd_dat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      dateTimePickerWithPrecisionAbd_dat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }
    /// <summary>
    /// Lists the string form of every control field, skipping those that give an empty string. Null
    /// fields, such as components or a picker that has not been created, concatenate to an empty
    /// string, so they are left out.
    /// </summary>
    public override string ToString()
    {
      // The order follows the field declarations, so once the dat_od picker exists its text
      // appears between its check box and its error label.
      var allProperties = new []{ components + "", checkBox_textBoxAbd_stav_text + "", textBoxAbd_stav_text + "", labelAbd_stav_textError + "", checkBox_comboBoxTypedAbd_stav_kod + "", comboBoxTypedAbd_stav_kod + "", linkLabelAbd_stav_kod_RefResolver + "", linkLabelAbd_stav_kod_RefResolver2 + "", labelAbd_stav_kodError + "", checkBox_dateTimePickerWithPrecisionAbd_dat_od + "", dateTimePickerWithPrecisionAbd_dat_od + "", labelAbd_dat_odError + "", checkBox_dateTimePickerWithPrecisionAbd_dat_do + "", dateTimePickerWithPrecisionAbd_dat_do + "", labelAbd_dat_doError + "", checkBox_textBoxAbd_mnoz_text + "", textBoxAbd_mnoz_text + "", labelAbd_mnoz_textError + "", checkBox_textBoxAbd_lattyp_text + "", textBoxAbd_lattyp_text + "", labelAbd_lattyp_textError + "", checkBox_comboBoxTypedAbd_lattyp_kod + "", comboBoxTypedAbd_lattyp_kod + "", linkLabelAbd_lattyp_kod_RefResolver + "", linkLabelAbd_lattyp_kod_RefResolver2 + "", labelAbd_lattyp_kodError + "", checkBox_textBoxAbd_latzp_text + "", textBoxAbd_latzp_text + "", labelAbd_latzp_textError + "", checkBox_comboBoxTypedAbd_latzp_kod + "", comboBoxTypedAbd_latzp_kod + "", linkLabelAbd_latzp_kod_RefResolver + "", linkLabelAbd_latzp_kod_RefResolver2 + "", labelAbd_latzp_kodError + "", checkBox_textBoxAbd_koment + "", textBoxAbd_koment + "", labelAbd_komentError + "" };
      // Joining with ", " gives, for example, "a, b" for two non-empty parts, and an empty string
      // when every part is empty.
      return String.Join(", ", allProperties.Where(o => o != ""));
    }
  }
}
