/*
 * Edits one ciselnikMkn10_5VetaType record as a column of rows. Each row has a caption or check
 * box, an input control and a red error label, all built in InitializeComponent. BindExact copies
 * every model field into its control, attaches handlers that write edits back and re-run that
 * field's validation, and finally subscribes to the model's PropertyChanged so changes made
 * elsewhere reach the controls. An optional field is null in the model and shows as an unchecked
 * check box with a disabled text box or a hidden date picker; empty text becomes null. Each
 * handler captures the model it was bound for and stops writing once another model is bound, so
 * the control can be rebound repeatedly.
 */
using System.Linq;
using Dasta4.Uzis;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;

namespace Dasta4 {
  public partial class UserControlCiselnikMkn10_5VetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
    #region Public
    /// <summary>
    /// Plain accessor over boundModel. Assigning it does not load the controls, attach handlers or
    /// subscribe to PropertyChanged; Bind or BindExact does that. BindExact compares against it,
    /// and every handler lambda tests it to decide whether it still belongs to the current binding.
    /// </summary>
    public Dasta4.Uzis.ciselnikMkn10_5VetaType Model {
      get {
        return boundModel;
      }
      set {
        boundModel = value;
      }
    }
    /// <summary>
    /// The currently bound record, null until the first BindExact. Handler lambdas compare it by
    /// reference with the model they captured.
    /// </summary>
    Dasta4.Uzis.ciselnikMkn10_5VetaType boundModel;

    /// <summary>
    /// Only stored and returned here; this class reads it nowhere else.
    /// </summary>
    public override obvaRel.Xsd.ValidationProfile Profile {
      get {
        return validationProfile;
      }
      set {
        validationProfile = value;
      }
    }
    obvaRel.Xsd.ValidationProfile validationProfile;

    /// <summary>
    /// Lets callers typed against IValidatable reach the bound model. It is null before the first
    /// bind.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }


    /// <summary>
    /// All control fields are created here, and BindExact dereferences every one of them, so
    /// binding has to wait until construction is done.
    /// </summary>
    public UserControlCiselnikMkn10_5VetaType() {
      InitializeComponent();
    }

    /// <summary>
    /// Entry point for callers that only know IValidatable. The cast throws InvalidCastException
    /// for any other runtime type; a null argument passes the cast and arrives in BindExact as
    /// null.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model) {
      BindExact((Dasta4.Uzis.ciselnikMkn10_5VetaType)model);
    }

    /// <summary>
    /// Loads the model into every row and wires both directions of sync. A null model only returns
    /// quietly when nothing is bound yet (null equals null). When a model is already bound, the
    /// argument must be non-null, because the steps after the early exit read the model's members.
    /// </summary>
    public void BindExact(Dasta4.Uzis.ciselnikMkn10_5VetaType model) {
      // Reference comparison: rebinding the same instance returns at once. It attaches no
      // duplicate handlers, but it does not reload the controls from that instance either.
      if (this.Model == model)
        return;
      // Detach the previous model first so its PropertyChanged events no longer reach this
      // control. The new model is attached only at the very end, after all rows are filled.
      if (this.Model != null) ((System.ComponentModel.INotifyPropertyChanged)this.Model).PropertyChanged -= ModelPropertyChanged;
      // From this point every lambda left from earlier binds sees Model differ from its captured
      // model and skips writing to it. That makes the guarded lambdas below survive rebinding
      // without being removed.
      this.Model = model;

      // Each row runs in this order: validate and show the result in the row's red label, copy the
      // model value into the control, then attach handlers. Setting Text before this bind's
      // handlers exist means loading the value cannot run TextBoxKodChanged for the new model.
      // Handlers from earlier binds may fire, but their guard stops them.
      SetValidationResult(Model.ValidateKod, labelKodError);
      // kod has a plain caption label and no check box, so its text box stays enabled and is never
      // switched to null by a toggle.
      textBoxKod.Text = Model.kod;
      // TextChanged and KeyUp both call the same method, so one keystroke can run it twice. That
      // is harmless because the method recomputes everything from the current text. The Model ==
      // model test keeps this lambda inert after another model is bound.
      textBoxKod.TextChanged += (_,__) => { if (Model == model) TextBoxKodChanged(); };
      textBoxKod.KeyUp += (_,__) => { if (Model == model) TextBoxKodChanged(); };
      // m5dg is the first optional text row. The same block follows for every text field down to
      // prevod, and only the field and control names change.
      SetValidationResult(Model.ValidateM5dg, labelM5dgError);
      textBoxM5dg.Text = Model.m5dg;
      // Null in the model means unchecked with a disabled box; any string, even an empty one,
      // means checked. This happens before this bind's CheckedChanged handler exists, so it cannot
      // write to the model.
      checkBox_textBoxM5dg.Checked = textBoxM5dg.Enabled = Model.m5dg != null;
      textBoxM5dg.TextChanged += (_,__) => { if (Model == model) TextBoxM5dgChanged(); };
      textBoxM5dg.KeyUp += (_,__) => { if (Model == model) TextBoxM5dgChanged(); };
      // Toggle handler. The label visibility and the enabled state are set before the guard, so
      // even lambdas left from earlier binds keep the row's look in step with the box. Only the
      // current bind's lambda writes to the model.
      checkBox_textBoxM5dg.CheckedChanged += (_, __) =>
      {
        labelM5dgError.Visible = textBoxM5dg.Enabled = checkBox_textBoxM5dg.Checked;
        if (Model != model) return;
        // Checking copies the text box content as is. For example, delete "abc" to empty:
        // TextBoxM5dgChanged stores null and unchecks the box. Check it again and the model gets
        // "" (not null) until the next edit, and focus moves into the box.
        if (checkBox_textBoxM5dg.Checked) { Model.m5dg = textBoxM5dg.Text; textBoxM5dg.Select(); }
        else Model.m5dg = null;
      };
      // Repeated after the handler is attached. CheckedChanged only fires on a real change, and
      // the value equals what was set above, so this does not run the new handler.
      checkBox_textBoxM5dg.Checked = textBoxM5dg.Enabled = Model.m5dg != null;
      // naz row (row 2): same load, sync and toggle sequence as m5dg.
      SetValidationResult(Model.ValidateNaz, labelNazError);
      textBoxNaz.Text = Model.naz;
      checkBox_textBoxNaz.Checked = textBoxNaz.Enabled = Model.naz != null;
      textBoxNaz.TextChanged += (_,__) => { if (Model == model) TextBoxNazChanged(); };
      textBoxNaz.KeyUp += (_,__) => { if (Model == model) TextBoxNazChanged(); };
      checkBox_textBoxNaz.CheckedChanged += (_, __) =>
      {
        labelNazError.Visible = textBoxNaz.Enabled = checkBox_textBoxNaz.Checked;
        if (Model != model) return;
        // Unchecking clears naz to null whatever the text box still shows; the text itself is left
        // in the disabled box.
        if (checkBox_textBoxNaz.Checked) { Model.naz = textBoxNaz.Text; textBoxNaz.Select(); }
        else Model.naz = null;
      };
      checkBox_textBoxNaz.Checked = textBoxNaz.Enabled = Model.naz != null;
      // znak row (row 3): starts unchecked and disabled when znak is null.
      SetValidationResult(Model.ValidateZnak, labelZnakError);
      textBoxZnak.Text = Model.znak;
      checkBox_textBoxZnak.Checked = textBoxZnak.Enabled = Model.znak != null;
      textBoxZnak.TextChanged += (_,__) => { if (Model == model) TextBoxZnakChanged(); };
      textBoxZnak.KeyUp += (_,__) => { if (Model == model) TextBoxZnakChanged(); };
      checkBox_textBoxZnak.CheckedChanged += (_, __) =>
      {
        labelZnakError.Visible = textBoxZnak.Enabled = checkBox_textBoxZnak.Checked;
        if (Model != model) return;
        if (checkBox_textBoxZnak.Checked) { Model.znak = textBoxZnak.Text; textBoxZnak.Select(); }
        else Model.znak = null;
      };
      checkBox_textBoxZnak.Checked = textBoxZnak.Enabled = Model.znak != null;
      // dgzakl row (row 4), wired the same way.
      SetValidationResult(Model.ValidateDgzakl, labelDgzaklError);
      textBoxDgzakl.Text = Model.dgzakl;
      checkBox_textBoxDgzakl.Checked = textBoxDgzakl.Enabled = Model.dgzakl != null;
      textBoxDgzakl.TextChanged += (_,__) => { if (Model == model) TextBoxDgzaklChanged(); };
      textBoxDgzakl.KeyUp += (_,__) => { if (Model == model) TextBoxDgzaklChanged(); };
      checkBox_textBoxDgzakl.CheckedChanged += (_, __) =>
      {
        labelDgzaklError.Visible = textBoxDgzakl.Enabled = checkBox_textBoxDgzakl.Checked;
        if (Model != model) return;
        if (checkBox_textBoxDgzakl.Checked) { Model.dgzakl = textBoxDgzakl.Text; textBoxDgzakl.Select(); }
        else Model.dgzakl = null;
      };
      checkBox_textBoxDgzakl.Checked = textBoxDgzakl.Enabled = Model.dgzakl != null;
      // pumrti row (row 5), wired the same way.
      SetValidationResult(Model.ValidatePumrti, labelPumrtiError);
      textBoxPumrti.Text = Model.pumrti;
      checkBox_textBoxPumrti.Checked = textBoxPumrti.Enabled = Model.pumrti != null;
      textBoxPumrti.TextChanged += (_,__) => { if (Model == model) TextBoxPumrtiChanged(); };
      textBoxPumrti.KeyUp += (_,__) => { if (Model == model) TextBoxPumrtiChanged(); };
      checkBox_textBoxPumrti.CheckedChanged += (_, __) =>
      {
        labelPumrtiError.Visible = textBoxPumrti.Enabled = checkBox_textBoxPumrti.Checked;
        if (Model != model) return;
        if (checkBox_textBoxPumrti.Checked) { Model.pumrti = textBoxPumrti.Text; textBoxPumrti.Select(); }
        else Model.pumrti = null;
      };
      checkBox_textBoxPumrti.Checked = textBoxPumrti.Enabled = Model.pumrti != null;
      // pohlav row (row 6). Its model value is a string, like every text row here, and nothing in
      // this control parses it.
      SetValidationResult(Model.ValidatePohlav, labelPohlavError);
      textBoxPohlav.Text = Model.pohlav;
      checkBox_textBoxPohlav.Checked = textBoxPohlav.Enabled = Model.pohlav != null;
      textBoxPohlav.TextChanged += (_,__) => { if (Model == model) TextBoxPohlavChanged(); };
      textBoxPohlav.KeyUp += (_,__) => { if (Model == model) TextBoxPohlavChanged(); };
      checkBox_textBoxPohlav.CheckedChanged += (_, __) =>
      {
        labelPohlavError.Visible = textBoxPohlav.Enabled = checkBox_textBoxPohlav.Checked;
        if (Model != model) return;
        if (checkBox_textBoxPohlav.Checked) { Model.pohlav = textBoxPohlav.Text; textBoxPohlav.Select(); }
        else Model.pohlav = null;
      };
      checkBox_textBoxPohlav.Checked = textBoxPohlav.Enabled = Model.pohlav != null;
      // pohlav_t row (row 7), wired the same way as pohlav.
      SetValidationResult(Model.ValidatePohlav_t, labelPohlav_tError);
      textBoxPohlav_t.Text = Model.pohlav_t;
      checkBox_textBoxPohlav_t.Checked = textBoxPohlav_t.Enabled = Model.pohlav_t != null;
      textBoxPohlav_t.TextChanged += (_,__) => { if (Model == model) TextBoxPohlav_tChanged(); };
      textBoxPohlav_t.KeyUp += (_,__) => { if (Model == model) TextBoxPohlav_tChanged(); };
      checkBox_textBoxPohlav_t.CheckedChanged += (_, __) =>
      {
        labelPohlav_tError.Visible = textBoxPohlav_t.Enabled = checkBox_textBoxPohlav_t.Checked;
        if (Model != model) return;
        if (checkBox_textBoxPohlav_t.Checked) { Model.pohlav_t = textBoxPohlav_t.Text; textBoxPohlav_t.Select(); }
        else Model.pohlav_t = null;
      };
      checkBox_textBoxPohlav_t.Checked = textBoxPohlav_t.Enabled = Model.pohlav_t != null;
      // vekod row (row 8). The value stays text; no numeric check happens in this control beyond
      // ValidateVekod's result.
      SetValidationResult(Model.ValidateVekod, labelVekodError);
      textBoxVekod.Text = Model.vekod;
      checkBox_textBoxVekod.Checked = textBoxVekod.Enabled = Model.vekod != null;
      textBoxVekod.TextChanged += (_,__) => { if (Model == model) TextBoxVekodChanged(); };
      textBoxVekod.KeyUp += (_,__) => { if (Model == model) TextBoxVekodChanged(); };
      checkBox_textBoxVekod.CheckedChanged += (_, __) =>
      {
        labelVekodError.Visible = textBoxVekod.Enabled = checkBox_textBoxVekod.Checked;
        if (Model != model) return;
        if (checkBox_textBoxVekod.Checked) { Model.vekod = textBoxVekod.Text; textBoxVekod.Select(); }
        else Model.vekod = null;
      };
      checkBox_textBoxVekod.Checked = textBoxVekod.Enabled = Model.vekod != null;
      // vekdo row (row 9). It is validated on its own; this control does not compare it with
      // vekod.
      SetValidationResult(Model.ValidateVekdo, labelVekdoError);
      textBoxVekdo.Text = Model.vekdo;
      checkBox_textBoxVekdo.Checked = textBoxVekdo.Enabled = Model.vekdo != null;
      textBoxVekdo.TextChanged += (_,__) => { if (Model == model) TextBoxVekdoChanged(); };
      textBoxVekdo.KeyUp += (_,__) => { if (Model == model) TextBoxVekdoChanged(); };
      checkBox_textBoxVekdo.CheckedChanged += (_, __) =>
      {
        labelVekdoError.Visible = textBoxVekdo.Enabled = checkBox_textBoxVekdo.Checked;
        if (Model != model) return;
        if (checkBox_textBoxVekdo.Checked) { Model.vekdo = textBoxVekdo.Text; textBoxVekdo.Select(); }
        else Model.vekdo = null;
      };
      checkBox_textBoxVekdo.Checked = textBoxVekdo.Enabled = Model.vekdo != null;
      // tdg row (row 10), wired the same way.
      SetValidationResult(Model.ValidateTdg, labelTdgError);
      textBoxTdg.Text = Model.tdg;
      checkBox_textBoxTdg.Checked = textBoxTdg.Enabled = Model.tdg != null;
      textBoxTdg.TextChanged += (_,__) => { if (Model == model) TextBoxTdgChanged(); };
      textBoxTdg.KeyUp += (_,__) => { if (Model == model) TextBoxTdgChanged(); };
      checkBox_textBoxTdg.CheckedChanged += (_, __) =>
      {
        labelTdgError.Visible = textBoxTdg.Enabled = checkBox_textBoxTdg.Checked;
        if (Model != model) return;
        if (checkBox_textBoxTdg.Checked) { Model.tdg = textBoxTdg.Text; textBoxTdg.Select(); }
        else Model.tdg = null;
      };
      checkBox_textBoxTdg.Checked = textBoxTdg.Enabled = Model.tdg != null;
      // swho1 row (row 11). The five swho rows differ only in their index.
      SetValidationResult(Model.ValidateSwho1, labelSwho1Error);
      textBoxSwho1.Text = Model.swho1;
      checkBox_textBoxSwho1.Checked = textBoxSwho1.Enabled = Model.swho1 != null;
      textBoxSwho1.TextChanged += (_,__) => { if (Model == model) TextBoxSwho1Changed(); };
      textBoxSwho1.KeyUp += (_,__) => { if (Model == model) TextBoxSwho1Changed(); };
      checkBox_textBoxSwho1.CheckedChanged += (_, __) =>
      {
        labelSwho1Error.Visible = textBoxSwho1.Enabled = checkBox_textBoxSwho1.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSwho1.Checked) { Model.swho1 = textBoxSwho1.Text; textBoxSwho1.Select(); }
        else Model.swho1 = null;
      };
      checkBox_textBoxSwho1.Checked = textBoxSwho1.Enabled = Model.swho1 != null;
      // swho2 row (row 12).
      SetValidationResult(Model.ValidateSwho2, labelSwho2Error);
      textBoxSwho2.Text = Model.swho2;
      checkBox_textBoxSwho2.Checked = textBoxSwho2.Enabled = Model.swho2 != null;
      textBoxSwho2.TextChanged += (_,__) => { if (Model == model) TextBoxSwho2Changed(); };
      textBoxSwho2.KeyUp += (_,__) => { if (Model == model) TextBoxSwho2Changed(); };
      checkBox_textBoxSwho2.CheckedChanged += (_, __) =>
      {
        labelSwho2Error.Visible = textBoxSwho2.Enabled = checkBox_textBoxSwho2.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSwho2.Checked) { Model.swho2 = textBoxSwho2.Text; textBoxSwho2.Select(); }
        else Model.swho2 = null;
      };
      checkBox_textBoxSwho2.Checked = textBoxSwho2.Enabled = Model.swho2 != null;
      // swho3 row (row 13).
      SetValidationResult(Model.ValidateSwho3, labelSwho3Error);
      textBoxSwho3.Text = Model.swho3;
      checkBox_textBoxSwho3.Checked = textBoxSwho3.Enabled = Model.swho3 != null;
      textBoxSwho3.TextChanged += (_,__) => { if (Model == model) TextBoxSwho3Changed(); };
      textBoxSwho3.KeyUp += (_,__) => { if (Model == model) TextBoxSwho3Changed(); };
      checkBox_textBoxSwho3.CheckedChanged += (_, __) =>
      {
        labelSwho3Error.Visible = textBoxSwho3.Enabled = checkBox_textBoxSwho3.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSwho3.Checked) { Model.swho3 = textBoxSwho3.Text; textBoxSwho3.Select(); }
        else Model.swho3 = null;
      };
      checkBox_textBoxSwho3.Checked = textBoxSwho3.Enabled = Model.swho3 != null;
      // swho4 row (row 14).
      SetValidationResult(Model.ValidateSwho4, labelSwho4Error);
      textBoxSwho4.Text = Model.swho4;
      checkBox_textBoxSwho4.Checked = textBoxSwho4.Enabled = Model.swho4 != null;
      textBoxSwho4.TextChanged += (_,__) => { if (Model == model) TextBoxSwho4Changed(); };
      textBoxSwho4.KeyUp += (_,__) => { if (Model == model) TextBoxSwho4Changed(); };
      checkBox_textBoxSwho4.CheckedChanged += (_, __) =>
      {
        labelSwho4Error.Visible = textBoxSwho4.Enabled = checkBox_textBoxSwho4.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSwho4.Checked) { Model.swho4 = textBoxSwho4.Text; textBoxSwho4.Select(); }
        else Model.swho4 = null;
      };
      checkBox_textBoxSwho4.Checked = textBoxSwho4.Enabled = Model.swho4 != null;
      // swho5 row (row 15).
      SetValidationResult(Model.ValidateSwho5, labelSwho5Error);
      textBoxSwho5.Text = Model.swho5;
      checkBox_textBoxSwho5.Checked = textBoxSwho5.Enabled = Model.swho5 != null;
      textBoxSwho5.TextChanged += (_,__) => { if (Model == model) TextBoxSwho5Changed(); };
      textBoxSwho5.KeyUp += (_,__) => { if (Model == model) TextBoxSwho5Changed(); };
      checkBox_textBoxSwho5.CheckedChanged += (_, __) =>
      {
        labelSwho5Error.Visible = textBoxSwho5.Enabled = checkBox_textBoxSwho5.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSwho5.Checked) { Model.swho5 = textBoxSwho5.Text; textBoxSwho5.Select(); }
        else Model.swho5 = null;
      };
      checkBox_textBoxSwho5.Checked = textBoxSwho5.Enabled = Model.swho5 != null;
      // snzis row (row 16), wired the same way.
      SetValidationResult(Model.ValidateSnzis, labelSnzisError);
      textBoxSnzis.Text = Model.snzis;
      checkBox_textBoxSnzis.Checked = textBoxSnzis.Enabled = Model.snzis != null;
      textBoxSnzis.TextChanged += (_,__) => { if (Model == model) TextBoxSnzisChanged(); };
      textBoxSnzis.KeyUp += (_,__) => { if (Model == model) TextBoxSnzisChanged(); };
      checkBox_textBoxSnzis.CheckedChanged += (_, __) =>
      {
        labelSnzisError.Visible = textBoxSnzis.Enabled = checkBox_textBoxSnzis.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSnzis.Checked) { Model.snzis = textBoxSnzis.Text; textBoxSnzis.Select(); }
        else Model.snzis = null;
      };
      checkBox_textBoxSnzis.Checked = textBoxSnzis.Enabled = Model.snzis != null;
      // skupla1 row (row 17). The nine skupla rows repeat the pattern with no tooltip set on their
      // controls.
      SetValidationResult(Model.ValidateSkupla1, labelSkupla1Error);
      textBoxSkupla1.Text = Model.skupla1;
      checkBox_textBoxSkupla1.Checked = textBoxSkupla1.Enabled = Model.skupla1 != null;
      textBoxSkupla1.TextChanged += (_,__) => { if (Model == model) TextBoxSkupla1Changed(); };
      textBoxSkupla1.KeyUp += (_,__) => { if (Model == model) TextBoxSkupla1Changed(); };
      checkBox_textBoxSkupla1.CheckedChanged += (_, __) =>
      {
        labelSkupla1Error.Visible = textBoxSkupla1.Enabled = checkBox_textBoxSkupla1.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSkupla1.Checked) { Model.skupla1 = textBoxSkupla1.Text; textBoxSkupla1.Select(); }
        else Model.skupla1 = null;
      };
      checkBox_textBoxSkupla1.Checked = textBoxSkupla1.Enabled = Model.skupla1 != null;
      // skupla2 row (row 18).
      SetValidationResult(Model.ValidateSkupla2, labelSkupla2Error);
      textBoxSkupla2.Text = Model.skupla2;
      checkBox_textBoxSkupla2.Checked = textBoxSkupla2.Enabled = Model.skupla2 != null;
      textBoxSkupla2.TextChanged += (_,__) => { if (Model == model) TextBoxSkupla2Changed(); };
      textBoxSkupla2.KeyUp += (_,__) => { if (Model == model) TextBoxSkupla2Changed(); };
      checkBox_textBoxSkupla2.CheckedChanged += (_, __) =>
      {
        labelSkupla2Error.Visible = textBoxSkupla2.Enabled = checkBox_textBoxSkupla2.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSkupla2.Checked) { Model.skupla2 = textBoxSkupla2.Text; textBoxSkupla2.Select(); }
        else Model.skupla2 = null;
      };
      checkBox_textBoxSkupla2.Checked = textBoxSkupla2.Enabled = Model.skupla2 != null;
      // skupla3 row (row 19).
      SetValidationResult(Model.ValidateSkupla3, labelSkupla3Error);
      textBoxSkupla3.Text = Model.skupla3;
      checkBox_textBoxSkupla3.Checked = textBoxSkupla3.Enabled = Model.skupla3 != null;
      textBoxSkupla3.TextChanged += (_,__) => { if (Model == model) TextBoxSkupla3Changed(); };
      textBoxSkupla3.KeyUp += (_,__) => { if (Model == model) TextBoxSkupla3Changed(); };
      checkBox_textBoxSkupla3.CheckedChanged += (_, __) =>
      {
        labelSkupla3Error.Visible = textBoxSkupla3.Enabled = checkBox_textBoxSkupla3.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSkupla3.Checked) { Model.skupla3 = textBoxSkupla3.Text; textBoxSkupla3.Select(); }
        else Model.skupla3 = null;
      };
      checkBox_textBoxSkupla3.Checked = textBoxSkupla3.Enabled = Model.skupla3 != null;
      // skupla4 row (row 20).
      SetValidationResult(Model.ValidateSkupla4, labelSkupla4Error);
      textBoxSkupla4.Text = Model.skupla4;
      checkBox_textBoxSkupla4.Checked = textBoxSkupla4.Enabled = Model.skupla4 != null;
      textBoxSkupla4.TextChanged += (_,__) => { if (Model == model) TextBoxSkupla4Changed(); };
      textBoxSkupla4.KeyUp += (_,__) => { if (Model == model) TextBoxSkupla4Changed(); };
      checkBox_textBoxSkupla4.CheckedChanged += (_, __) =>
      {
        labelSkupla4Error.Visible = textBoxSkupla4.Enabled = checkBox_textBoxSkupla4.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSkupla4.Checked) { Model.skupla4 = textBoxSkupla4.Text; textBoxSkupla4.Select(); }
        else Model.skupla4 = null;
      };
      checkBox_textBoxSkupla4.Checked = textBoxSkupla4.Enabled = Model.skupla4 != null;
      // skupla5 row (row 21).
      SetValidationResult(Model.ValidateSkupla5, labelSkupla5Error);
      textBoxSkupla5.Text = Model.skupla5;
      checkBox_textBoxSkupla5.Checked = textBoxSkupla5.Enabled = Model.skupla5 != null;
      textBoxSkupla5.TextChanged += (_,__) => { if (Model == model) TextBoxSkupla5Changed(); };
      textBoxSkupla5.KeyUp += (_,__) => { if (Model == model) TextBoxSkupla5Changed(); };
      checkBox_textBoxSkupla5.CheckedChanged += (_, __) =>
      {
        labelSkupla5Error.Visible = textBoxSkupla5.Enabled = checkBox_textBoxSkupla5.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSkupla5.Checked) { Model.skupla5 = textBoxSkupla5.Text; textBoxSkupla5.Select(); }
        else Model.skupla5 = null;
      };
      checkBox_textBoxSkupla5.Checked = textBoxSkupla5.Enabled = Model.skupla5 != null;
      // skupla6 row (row 22).
      SetValidationResult(Model.ValidateSkupla6, labelSkupla6Error);
      textBoxSkupla6.Text = Model.skupla6;
      checkBox_textBoxSkupla6.Checked = textBoxSkupla6.Enabled = Model.skupla6 != null;
      textBoxSkupla6.TextChanged += (_,__) => { if (Model == model) TextBoxSkupla6Changed(); };
      textBoxSkupla6.KeyUp += (_,__) => { if (Model == model) TextBoxSkupla6Changed(); };
      checkBox_textBoxSkupla6.CheckedChanged += (_, __) =>
      {
        labelSkupla6Error.Visible = textBoxSkupla6.Enabled = checkBox_textBoxSkupla6.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSkupla6.Checked) { Model.skupla6 = textBoxSkupla6.Text; textBoxSkupla6.Select(); }
        else Model.skupla6 = null;
      };
      checkBox_textBoxSkupla6.Checked = textBoxSkupla6.Enabled = Model.skupla6 != null;
      // skupla7 row (row 23).
      SetValidationResult(Model.ValidateSkupla7, labelSkupla7Error);
      textBoxSkupla7.Text = Model.skupla7;
      checkBox_textBoxSkupla7.Checked = textBoxSkupla7.Enabled = Model.skupla7 != null;
      textBoxSkupla7.TextChanged += (_,__) => { if (Model == model) TextBoxSkupla7Changed(); };
      textBoxSkupla7.KeyUp += (_,__) => { if (Model == model) TextBoxSkupla7Changed(); };
      checkBox_textBoxSkupla7.CheckedChanged += (_, __) =>
      {
        labelSkupla7Error.Visible = textBoxSkupla7.Enabled = checkBox_textBoxSkupla7.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSkupla7.Checked) { Model.skupla7 = textBoxSkupla7.Text; textBoxSkupla7.Select(); }
        else Model.skupla7 = null;
      };
      checkBox_textBoxSkupla7.Checked = textBoxSkupla7.Enabled = Model.skupla7 != null;
      // skupla8 row (row 24).
      SetValidationResult(Model.ValidateSkupla8, labelSkupla8Error);
      textBoxSkupla8.Text = Model.skupla8;
      checkBox_textBoxSkupla8.Checked = textBoxSkupla8.Enabled = Model.skupla8 != null;
      textBoxSkupla8.TextChanged += (_,__) => { if (Model == model) TextBoxSkupla8Changed(); };
      textBoxSkupla8.KeyUp += (_,__) => { if (Model == model) TextBoxSkupla8Changed(); };
      checkBox_textBoxSkupla8.CheckedChanged += (_, __) =>
      {
        labelSkupla8Error.Visible = textBoxSkupla8.Enabled = checkBox_textBoxSkupla8.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSkupla8.Checked) { Model.skupla8 = textBoxSkupla8.Text; textBoxSkupla8.Select(); }
        else Model.skupla8 = null;
      };
      checkBox_textBoxSkupla8.Checked = textBoxSkupla8.Enabled = Model.skupla8 != null;
      // skupla9 row (row 25).
      SetValidationResult(Model.ValidateSkupla9, labelSkupla9Error);
      textBoxSkupla9.Text = Model.skupla9;
      checkBox_textBoxSkupla9.Checked = textBoxSkupla9.Enabled = Model.skupla9 != null;
      textBoxSkupla9.TextChanged += (_,__) => { if (Model == model) TextBoxSkupla9Changed(); };
      textBoxSkupla9.KeyUp += (_,__) => { if (Model == model) TextBoxSkupla9Changed(); };
      checkBox_textBoxSkupla9.CheckedChanged += (_, __) =>
      {
        labelSkupla9Error.Visible = textBoxSkupla9.Enabled = checkBox_textBoxSkupla9.Checked;
        if (Model != model) return;
        if (checkBox_textBoxSkupla9.Checked) { Model.skupla9 = textBoxSkupla9.Text; textBoxSkupla9.Select(); }
        else Model.skupla9 = null;
      };
      checkBox_textBoxSkupla9.Checked = textBoxSkupla9.Enabled = Model.skupla9 != null;
      // prevod row (row 26), the last text row.
      SetValidationResult(Model.ValidatePrevod, labelPrevodError);
      textBoxPrevod.Text = Model.prevod;
      checkBox_textBoxPrevod.Checked = textBoxPrevod.Enabled = Model.prevod != null;
      textBoxPrevod.TextChanged += (_,__) => { if (Model == model) TextBoxPrevodChanged(); };
      textBoxPrevod.KeyUp += (_,__) => { if (Model == model) TextBoxPrevodChanged(); };
      checkBox_textBoxPrevod.CheckedChanged += (_, __) =>
      {
        labelPrevodError.Visible = textBoxPrevod.Enabled = checkBox_textBoxPrevod.Checked;
        if (Model != model) return;
        if (checkBox_textBoxPrevod.Checked) { Model.prevod = textBoxPrevod.Text; textBoxPrevod.Select(); }
        else Model.prevod = null;
      };
      checkBox_textBoxPrevod.Checked = textBoxPrevod.Enabled = Model.prevod != null;
      // plati_od row (row 27), the first date row. It follows the same order but uses a nullable
      // date instead of text.
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // The picker is assigned only when the model has a date. Without one, the picker keeps
      // whatever value it already held and is hidden instead.
      if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
      // Date rows hide the picker through Visible, whereas text rows only disable their box
      // through Enabled.
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
      // Only ValueChanged is hooked for pickers; there is no KeyUp counterpart as on the text
      // boxes.
      nullableDatePickerPlati_od.ValueChanged += (_,__) => { if (Model == model) NullableDatePickerPlati_odChanged(); };
      checkBox_nullableDatePickerPlati_od.CheckedChanged += (_, __) =>
      {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        if (Model != model) return;
        // Checking stores the picker's current Value. Since an empty model never reset the picker,
        // that can be a date shown from an earlier binding.
        if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
        else Model.plati_od = null;
      };
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
      // plati_do row (row 28): same handling as plati_od.
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
      nullableDatePickerPlati_do.ValueChanged += (_,__) => { if (Model == model) NullableDatePickerPlati_doChanged(); };
      checkBox_nullableDatePickerPlati_do.CheckedChanged += (_, __) =>
      {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (Model != model) return;
        if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
        else Model.plati_do = null;
      };
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;

      ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
      // InitializeComponent placed row n at y = 5 + 21·n, so kod is at 5 and plati_do (row 28) at
      // 593. Each row is 21 high, with captions at x=5, editors at x=156 and error labels at
      // x=457. The client height 619 is 593 + 21 + 5 padding. This call runs once every row is
      // filled and its handlers attached.
      VerticalFlowLayout.DoLayout(this);
      // Called last, after the new model is subscribed, so anything it triggers sees a fully
      // loaded control.
      OnBound();
    }

    /// <summary>
    /// Empty text is stored as null, so typing here never leaves "" in kod. For example, deleting
    /// the last character sets kod to null and re-validates. Unlike the optional rows, there is no
    /// check box to update.
    /// </summary>
    public void TextBoxKodChanged() {
      Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text; SetValidationResult(Model.ValidateKod, labelKodError);
    }
    /// <summary>
    /// Keeps text, model and box aligned. Typing "x" stores "x" and keeps the box checked. Deleting
    /// back to "" stores null and unchecks the box; the toggle handler then disables the text box,
    /// hides the error label and writes null again. Validation runs last, so the label reflects the
    /// updated model.
    /// </summary>
    public void TextBoxM5dgChanged() {
      Model.m5dg = textBoxM5dg.Text == "" ? null : textBoxM5dg.Text; checkBox_textBoxM5dg.Checked = Model.m5dg != null; SetValidationResult(Model.ValidateM5dg, labelM5dgError);
    }
    /// <summary>
    /// Same mapping as m5dg: empty text gives null and an unchecked box.
    /// </summary>
    public void TextBoxNazChanged() {
      Model.naz = textBoxNaz.Text == "" ? null : textBoxNaz.Text; checkBox_textBoxNaz.Checked = Model.naz != null; SetValidationResult(Model.ValidateNaz, labelNazError);
    }
    public void TextBoxZnakChanged() {
      Model.znak = textBoxZnak.Text == "" ? null : textBoxZnak.Text; checkBox_textBoxZnak.Checked = Model.znak != null; SetValidationResult(Model.ValidateZnak, labelZnakError);
    }
    public void TextBoxDgzaklChanged() {
      Model.dgzakl = textBoxDgzakl.Text == "" ? null : textBoxDgzakl.Text; checkBox_textBoxDgzakl.Checked = Model.dgzakl != null; SetValidationResult(Model.ValidateDgzakl, labelDgzaklError);
    }
    public void TextBoxPumrtiChanged() {
      Model.pumrti = textBoxPumrti.Text == "" ? null : textBoxPumrti.Text; checkBox_textBoxPumrti.Checked = Model.pumrti != null; SetValidationResult(Model.ValidatePumrti, labelPumrtiError);
    }
    public void TextBoxPohlavChanged() {
      Model.pohlav = textBoxPohlav.Text == "" ? null : textBoxPohlav.Text; checkBox_textBoxPohlav.Checked = Model.pohlav != null; SetValidationResult(Model.ValidatePohlav, labelPohlavError);
    }
    public void TextBoxPohlav_tChanged() {
      // A non-empty text always leaves the box checked, so typing cannot uncheck it.
      Model.pohlav_t = textBoxPohlav_t.Text == "" ? null : textBoxPohlav_t.Text; checkBox_textBoxPohlav_t.Checked = Model.pohlav_t != null; SetValidationResult(Model.ValidatePohlav_t, labelPohlav_tError);
    }
    public void TextBoxVekodChanged() {
      Model.vekod = textBoxVekod.Text == "" ? null : textBoxVekod.Text; checkBox_textBoxVekod.Checked = Model.vekod != null; SetValidationResult(Model.ValidateVekod, labelVekodError);
    }
    public void TextBoxVekdoChanged() {
      Model.vekdo = textBoxVekdo.Text == "" ? null : textBoxVekdo.Text; checkBox_textBoxVekdo.Checked = Model.vekdo != null; SetValidationResult(Model.ValidateVekdo, labelVekdoError);
    }
    public void TextBoxTdgChanged() {
      Model.tdg = textBoxTdg.Text == "" ? null : textBoxTdg.Text; checkBox_textBoxTdg.Checked = Model.tdg != null; SetValidationResult(Model.ValidateTdg, labelTdgError);
    }
    public void TextBoxSwho1Changed() {
      Model.swho1 = textBoxSwho1.Text == "" ? null : textBoxSwho1.Text; checkBox_textBoxSwho1.Checked = Model.swho1 != null; SetValidationResult(Model.ValidateSwho1, labelSwho1Error);
    }
    public void TextBoxSwho2Changed() {
      Model.swho2 = textBoxSwho2.Text == "" ? null : textBoxSwho2.Text; checkBox_textBoxSwho2.Checked = Model.swho2 != null; SetValidationResult(Model.ValidateSwho2, labelSwho2Error);
    }
    public void TextBoxSwho3Changed() {
      Model.swho3 = textBoxSwho3.Text == "" ? null : textBoxSwho3.Text; checkBox_textBoxSwho3.Checked = Model.swho3 != null; SetValidationResult(Model.ValidateSwho3, labelSwho3Error);
    }
    public void TextBoxSwho4Changed() {
      Model.swho4 = textBoxSwho4.Text == "" ? null : textBoxSwho4.Text; checkBox_textBoxSwho4.Checked = Model.swho4 != null; SetValidationResult(Model.ValidateSwho4, labelSwho4Error);
    }
    public void TextBoxSwho5Changed() {
      Model.swho5 = textBoxSwho5.Text == "" ? null : textBoxSwho5.Text; checkBox_textBoxSwho5.Checked = Model.swho5 != null; SetValidationResult(Model.ValidateSwho5, labelSwho5Error);
    }
    public void TextBoxSnzisChanged() {
      Model.snzis = textBoxSnzis.Text == "" ? null : textBoxSnzis.Text; checkBox_textBoxSnzis.Checked = Model.snzis != null; SetValidationResult(Model.ValidateSnzis, labelSnzisError);
    }
    /// <summary>
    /// Called for every keystroke through both TextChanged and KeyUp; the second call finds the
    /// same text and stores the same value.
    /// </summary>
    public void TextBoxSkupla1Changed() {
      Model.skupla1 = textBoxSkupla1.Text == "" ? null : textBoxSkupla1.Text; checkBox_textBoxSkupla1.Checked = Model.skupla1 != null; SetValidationResult(Model.ValidateSkupla1, labelSkupla1Error);
    }
    public void TextBoxSkupla2Changed() {
      Model.skupla2 = textBoxSkupla2.Text == "" ? null : textBoxSkupla2.Text; checkBox_textBoxSkupla2.Checked = Model.skupla2 != null; SetValidationResult(Model.ValidateSkupla2, labelSkupla2Error);
    }
    public void TextBoxSkupla3Changed() {
      Model.skupla3 = textBoxSkupla3.Text == "" ? null : textBoxSkupla3.Text; checkBox_textBoxSkupla3.Checked = Model.skupla3 != null; SetValidationResult(Model.ValidateSkupla3, labelSkupla3Error);
    }
    public void TextBoxSkupla4Changed() {
      Model.skupla4 = textBoxSkupla4.Text == "" ? null : textBoxSkupla4.Text; checkBox_textBoxSkupla4.Checked = Model.skupla4 != null; SetValidationResult(Model.ValidateSkupla4, labelSkupla4Error);
    }
    public void TextBoxSkupla5Changed() {
      Model.skupla5 = textBoxSkupla5.Text == "" ? null : textBoxSkupla5.Text; checkBox_textBoxSkupla5.Checked = Model.skupla5 != null; SetValidationResult(Model.ValidateSkupla5, labelSkupla5Error);
    }
    public void TextBoxSkupla6Changed() {
      Model.skupla6 = textBoxSkupla6.Text == "" ? null : textBoxSkupla6.Text; checkBox_textBoxSkupla6.Checked = Model.skupla6 != null; SetValidationResult(Model.ValidateSkupla6, labelSkupla6Error);
    }
    public void TextBoxSkupla7Changed() {
      Model.skupla7 = textBoxSkupla7.Text == "" ? null : textBoxSkupla7.Text; checkBox_textBoxSkupla7.Checked = Model.skupla7 != null; SetValidationResult(Model.ValidateSkupla7, labelSkupla7Error);
    }
    public void TextBoxSkupla8Changed() {
      Model.skupla8 = textBoxSkupla8.Text == "" ? null : textBoxSkupla8.Text; checkBox_textBoxSkupla8.Checked = Model.skupla8 != null; SetValidationResult(Model.ValidateSkupla8, labelSkupla8Error);
    }
    public void TextBoxSkupla9Changed() {
      Model.skupla9 = textBoxSkupla9.Text == "" ? null : textBoxSkupla9.Text; checkBox_textBoxSkupla9.Checked = Model.skupla9 != null; SetValidationResult(Model.ValidateSkupla9, labelSkupla9Error);
    }
    /// <summary>
    /// Last text handler. Like the others, it writes to Model before validating, so the validator
    /// sees the new value.
    /// </summary>
    public void TextBoxPrevodChanged() {
      Model.prevod = textBoxPrevod.Text == "" ? null : textBoxPrevod.Text; checkBox_textBoxPrevod.Checked = Model.prevod != null; SetValidationResult(Model.ValidatePrevod, labelPrevodError);
    }
    /// <summary>
    /// Copies the picker's nullable Value straight into the model, with no empty-to-null step. The
    /// box then follows HasValue, so a cleared picker unchecks the row, and the toggle handler
    /// hides the picker and its error label.
    /// </summary>
    public void NullableDatePickerPlati_odChanged() {
      Model.plati_od = nullableDatePickerPlati_od.Value; checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }
    /// <summary>
    /// Same as plati_od for the end date; the two dates are validated separately.
    /// </summary>
    public void NullableDatePickerPlati_doChanged() {
      Model.plati_do = nullableDatePickerPlati_do.Value; checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }

    /// <summary>
    /// Lists the child controls' string forms in row order, from kod to plati_do. "" + x turns a
    /// null reference into "", which the Where filter below drops, so null fields such as
    /// components leave no empty slot.
    /// </summary>
    public override string ToString() {
      var parts = new string[] {
        "" + components,
        "" + label_textBoxKod, "" + textBoxKod, "" + labelKodError,
        "" + checkBox_textBoxM5dg, "" + textBoxM5dg, "" + labelM5dgError,
        "" + checkBox_textBoxNaz, "" + textBoxNaz, "" + labelNazError,
        "" + checkBox_textBoxZnak, "" + textBoxZnak, "" + labelZnakError,
        "" + checkBox_textBoxDgzakl, "" + textBoxDgzakl, "" + labelDgzaklError,
        "" + checkBox_textBoxPumrti, "" + textBoxPumrti, "" + labelPumrtiError,
        "" + checkBox_textBoxPohlav, "" + textBoxPohlav, "" + labelPohlavError,
        "" + checkBox_textBoxPohlav_t, "" + textBoxPohlav_t, "" + labelPohlav_tError,
        "" + checkBox_textBoxVekod, "" + textBoxVekod, "" + labelVekodError,
        "" + checkBox_textBoxVekdo, "" + textBoxVekdo, "" + labelVekdoError,
        "" + checkBox_textBoxTdg, "" + textBoxTdg, "" + labelTdgError,
        "" + checkBox_textBoxSwho1, "" + textBoxSwho1, "" + labelSwho1Error,
        "" + checkBox_textBoxSwho2, "" + textBoxSwho2, "" + labelSwho2Error,
        "" + checkBox_textBoxSwho3, "" + textBoxSwho3, "" + labelSwho3Error,
        "" + checkBox_textBoxSwho4, "" + textBoxSwho4, "" + labelSwho4Error,
        "" + checkBox_textBoxSwho5, "" + textBoxSwho5, "" + labelSwho5Error,
        "" + checkBox_textBoxSnzis, "" + textBoxSnzis, "" + labelSnzisError,
        "" + checkBox_textBoxSkupla1, "" + textBoxSkupla1, "" + labelSkupla1Error,
        "" + checkBox_textBoxSkupla2, "" + textBoxSkupla2, "" + labelSkupla2Error,
        "" + checkBox_textBoxSkupla3, "" + textBoxSkupla3, "" + labelSkupla3Error,
        "" + checkBox_textBoxSkupla4, "" + textBoxSkupla4, "" + labelSkupla4Error,
        "" + checkBox_textBoxSkupla5, "" + textBoxSkupla5, "" + labelSkupla5Error,
        "" + checkBox_textBoxSkupla6, "" + textBoxSkupla6, "" + labelSkupla6Error,
        "" + checkBox_textBoxSkupla7, "" + textBoxSkupla7, "" + labelSkupla7Error,
        "" + checkBox_textBoxSkupla8, "" + textBoxSkupla8, "" + labelSkupla8Error,
        "" + checkBox_textBoxSkupla9, "" + textBoxSkupla9, "" + labelSkupla9Error,
        "" + checkBox_textBoxPrevod, "" + textBoxPrevod, "" + labelPrevodError,
        "" + checkBox_nullableDatePickerPlati_od, "" + nullableDatePickerPlati_od, "" + labelPlati_odError,
        "" + checkBox_nullableDatePickerPlati_do, "" + nullableDatePickerPlati_do, "" + labelPlati_doError,
      };
      // Entries are joined with ", ". A control whose string form is empty is dropped as well.
      return LinqUtil.Join(parts.Where(o => o != ""), ", ");
    }

    #endregion
    #region Private
    /// <summary>
    /// Model-to-UI direction: for a known property name, refresh the matching control and
    /// re-validate that field. Writing Text raises TextChanged only if the text differs. Then
    /// TextBox*Changed writes the value back and sets the check box, so text rows reach their box
    /// only through that round trip. Any other property name, including null or empty, changes
    /// nothing.
    /// </summary>
    void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
      // A null value shows as an empty box. If that changed the text, TextBoxKodChanged stores
      // null again, and the repeat event sets identical text, so the exchange ends there. An empty
      // string from the model becomes null only when the text actually changes.
      if (e.PropertyName == "kod") { textBoxKod.Text = Model.kod; SetValidationResult(Model.ValidateKod, labelKodError); }
      else if (e.PropertyName == "m5dg") { textBoxM5dg.Text = Model.m5dg; SetValidationResult(Model.ValidateM5dg, labelM5dgError); }
      else if (e.PropertyName == "naz") { textBoxNaz.Text = Model.naz; SetValidationResult(Model.ValidateNaz, labelNazError); }
      else if (e.PropertyName == "znak") { textBoxZnak.Text = Model.znak; SetValidationResult(Model.ValidateZnak, labelZnakError); }
      else if (e.PropertyName == "dgzakl") { textBoxDgzakl.Text = Model.dgzakl; SetValidationResult(Model.ValidateDgzakl, labelDgzaklError); }
      else if (e.PropertyName == "pumrti") { textBoxPumrti.Text = Model.pumrti; SetValidationResult(Model.ValidatePumrti, labelPumrtiError); }
      else if (e.PropertyName == "pohlav") { textBoxPohlav.Text = Model.pohlav; SetValidationResult(Model.ValidatePohlav, labelPohlavError); }
      else if (e.PropertyName == "pohlav_t") { textBoxPohlav_t.Text = Model.pohlav_t; SetValidationResult(Model.ValidatePohlav_t, labelPohlav_tError); }
      else if (e.PropertyName == "vekod") { textBoxVekod.Text = Model.vekod; SetValidationResult(Model.ValidateVekod, labelVekodError); }
      else if (e.PropertyName == "vekdo") { textBoxVekdo.Text = Model.vekdo; SetValidationResult(Model.ValidateVekdo, labelVekdoError); }
      else if (e.PropertyName == "tdg") { textBoxTdg.Text = Model.tdg; SetValidationResult(Model.ValidateTdg, labelTdgError); }
      else if (e.PropertyName == "swho1") { textBoxSwho1.Text = Model.swho1; SetValidationResult(Model.ValidateSwho1, labelSwho1Error); }
      else if (e.PropertyName == "swho2") { textBoxSwho2.Text = Model.swho2; SetValidationResult(Model.ValidateSwho2, labelSwho2Error); }
      else if (e.PropertyName == "swho3") { textBoxSwho3.Text = Model.swho3; SetValidationResult(Model.ValidateSwho3, labelSwho3Error); }
      else if (e.PropertyName == "swho4") { textBoxSwho4.Text = Model.swho4; SetValidationResult(Model.ValidateSwho4, labelSwho4Error); }
      else if (e.PropertyName == "swho5") { textBoxSwho5.Text = Model.swho5; SetValidationResult(Model.ValidateSwho5, labelSwho5Error); }
      else if (e.PropertyName == "snzis") { textBoxSnzis.Text = Model.snzis; SetValidationResult(Model.ValidateSnzis, labelSnzisError); }
      else if (e.PropertyName == "skupla1") { textBoxSkupla1.Text = Model.skupla1; SetValidationResult(Model.ValidateSkupla1, labelSkupla1Error); }
      else if (e.PropertyName == "skupla2") { textBoxSkupla2.Text = Model.skupla2; SetValidationResult(Model.ValidateSkupla2, labelSkupla2Error); }
      else if (e.PropertyName == "skupla3") { textBoxSkupla3.Text = Model.skupla3; SetValidationResult(Model.ValidateSkupla3, labelSkupla3Error); }
      else if (e.PropertyName == "skupla4") { textBoxSkupla4.Text = Model.skupla4; SetValidationResult(Model.ValidateSkupla4, labelSkupla4Error); }
      else if (e.PropertyName == "skupla5") { textBoxSkupla5.Text = Model.skupla5; SetValidationResult(Model.ValidateSkupla5, labelSkupla5Error); }
      else if (e.PropertyName == "skupla6") { textBoxSkupla6.Text = Model.skupla6; SetValidationResult(Model.ValidateSkupla6, labelSkupla6Error); }
      else if (e.PropertyName == "skupla7") { textBoxSkupla7.Text = Model.skupla7; SetValidationResult(Model.ValidateSkupla7, labelSkupla7Error); }
      else if (e.PropertyName == "skupla8") { textBoxSkupla8.Text = Model.skupla8; SetValidationResult(Model.ValidateSkupla8, labelSkupla8Error); }
      else if (e.PropertyName == "skupla9") { textBoxSkupla9.Text = Model.skupla9; SetValidationResult(Model.ValidateSkupla9, labelSkupla9Error); }
      else if (e.PropertyName == "prevod") { textBoxPrevod.Text = Model.prevod; SetValidationResult(Model.ValidatePrevod, labelPrevodError); }
      else if (e.PropertyName == "plati_od") { nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
      else if (e.PropertyName == "plati_do") { nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
    }

    /// <summary>
    /// All control fields are public so callers can reach them directly. Each one except components
    /// is created in InitializeComponent.
    /// </summary>
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// kod's caption is a plain Label, not a CheckBox, matching a row that cannot be toggled to
    /// null.
    /// </summary>
    public System.Windows.Forms.Label label_textBoxKod;
    /// <summary>
    /// Always-enabled editor for kod; its text maps to null when empty.
    /// </summary>
    public System.Windows.Forms.TextBox textBoxKod;
    /// <summary>
    /// Red label that SetValidationResult is given for kod. Unlike the optional rows, no toggle
    /// ever hides it.
    /// </summary>
    public System.Windows.Forms.Label labelKodError;
    /// <summary>
    /// Each optional field has a triple: the check box that decides null versus set, the editor,
    /// and the red error label hidden while unchecked.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_textBoxM5dg;
    /// <summary>
    /// Enabled only while checkBox_textBoxM5dg is checked.
    /// </summary>
    public System.Windows.Forms.TextBox textBoxM5dg;
    public System.Windows.Forms.Label labelM5dgError;
    public System.Windows.Forms.CheckBox checkBox_textBoxNaz;
    public System.Windows.Forms.TextBox textBoxNaz;
    public System.Windows.Forms.Label labelNazError;
    public System.Windows.Forms.CheckBox checkBox_textBoxZnak;
    public System.Windows.Forms.TextBox textBoxZnak;
    public System.Windows.Forms.Label labelZnakError;
    public System.Windows.Forms.CheckBox checkBox_textBoxDgzakl;
    public System.Windows.Forms.TextBox textBoxDgzakl;
    public System.Windows.Forms.Label labelDgzaklError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPumrti;
    public System.Windows.Forms.TextBox textBoxPumrti;
    public System.Windows.Forms.Label labelPumrtiError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPohlav;
    public System.Windows.Forms.TextBox textBoxPohlav;
    public System.Windows.Forms.Label labelPohlavError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPohlav_t;
    public System.Windows.Forms.TextBox textBoxPohlav_t;
    public System.Windows.Forms.Label labelPohlav_tError;
    public System.Windows.Forms.CheckBox checkBox_textBoxVekod;
    public System.Windows.Forms.TextBox textBoxVekod;
    public System.Windows.Forms.Label labelVekodError;
    public System.Windows.Forms.CheckBox checkBox_textBoxVekdo;
    public System.Windows.Forms.TextBox textBoxVekdo;
    public System.Windows.Forms.Label labelVekdoError;
    public System.Windows.Forms.CheckBox checkBox_textBoxTdg;
    public System.Windows.Forms.TextBox textBoxTdg;
    public System.Windows.Forms.Label labelTdgError;
    public System.Windows.Forms.CheckBox checkBox_textBoxSwho1;
    public System.Windows.Forms.TextBox textBoxSwho1;
    public System.Windows.Forms.Label labelSwho1Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSwho2;
    public System.Windows.Forms.TextBox textBoxSwho2;
    public System.Windows.Forms.Label labelSwho2Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSwho3;
    public System.Windows.Forms.TextBox textBoxSwho3;
    public System.Windows.Forms.Label labelSwho3Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSwho4;
    public System.Windows.Forms.TextBox textBoxSwho4;
    public System.Windows.Forms.Label labelSwho4Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSwho5;
    public System.Windows.Forms.TextBox textBoxSwho5;
    public System.Windows.Forms.Label labelSwho5Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSnzis;
    public System.Windows.Forms.TextBox textBoxSnzis;
    public System.Windows.Forms.Label labelSnzisError;
    public System.Windows.Forms.CheckBox checkBox_textBoxSkupla1;
    public System.Windows.Forms.TextBox textBoxSkupla1;
    public System.Windows.Forms.Label labelSkupla1Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSkupla2;
    public System.Windows.Forms.TextBox textBoxSkupla2;
    public System.Windows.Forms.Label labelSkupla2Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSkupla3;
    public System.Windows.Forms.TextBox textBoxSkupla3;
    public System.Windows.Forms.Label labelSkupla3Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSkupla4;
    public System.Windows.Forms.TextBox textBoxSkupla4;
    public System.Windows.Forms.Label labelSkupla4Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSkupla5;
    public System.Windows.Forms.TextBox textBoxSkupla5;
    public System.Windows.Forms.Label labelSkupla5Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSkupla6;
    public System.Windows.Forms.TextBox textBoxSkupla6;
    public System.Windows.Forms.Label labelSkupla6Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSkupla7;
    public System.Windows.Forms.TextBox textBoxSkupla7;
    public System.Windows.Forms.Label labelSkupla7Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSkupla8;
    public System.Windows.Forms.TextBox textBoxSkupla8;
    public System.Windows.Forms.Label labelSkupla8Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxSkupla9;
    public System.Windows.Forms.TextBox textBoxSkupla9;
    public System.Windows.Forms.Label labelSkupla9Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxPrevod;
    public System.Windows.Forms.TextBox textBoxPrevod;
    public System.Windows.Forms.Label labelPrevodError;
    /// <summary>
    /// For date rows the check box toggles the picker's Visible flag instead of Enabled.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    /// <summary>
    /// NullableDatePicker from obvaRel.Controls. Its Value is read and written as a nullable date,
    /// both here and in ModelPropertyChanged.
    /// </summary>
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    /// <summary>
    /// End-date picker, mirrored on nullableDatePickerPlati_od.
    /// </summary>
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
    /// <summary>
    /// Last control in the list; ToString and InitializeComponent both end with it.
    /// </summary>
    public System.Windows.Forms.Label labelPlati_doError;

    #endregion
  }

}
