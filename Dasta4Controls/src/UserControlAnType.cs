/*
 * Binds an anType model to the designer-built rows, one row per member, each row being a checkbox
 * or label, an editor and a red error label. BindExact is the single entry point. On the first
 * call it subscribes the click and CheckedChanged handlers. On every call it sets each checkbox
 * and editor from whether the member is present. Ticking a box creates or restores the member on
 * Model, and unticking sets it to null. The model's PropertyChanged events push outside changes
 * back into the checkboxes and editors. The dat_ak picker is built lazily, and dat_ab is validated
 * into its error label whenever it changes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Xsd;

namespace Dasta4 {
public partial class UserControlAnType : UserControlBaseWithCtx<Ctx> {

  /// <summary>
  /// The anType currently shown. Every handler reads it through this property rather than capturing
  /// a model, so after a rebind the handlers act on the new model.
  /// </summary>
  public anType Model {get; set;}

  /// <summary>
  /// Stays false until the first BindExact. It guards the one-time subscriptions to the controls,
  /// so rebinding to another model does not stack duplicate click or CheckedChanged handlers.
  /// </summary>
  private bool handlersAttached;

  /// <summary>
  /// Returns Model, so it is null until something has been bound.
  /// </summary>
  public override IValidatable Validatable {get {return Model;}}
  public override ValidationProfile Profile {get; set;}

  /// <summary>
  /// InitializeComponent does not create the dat_ak picker, so that field stays null until
  /// BindExact or the dat_ak checkbox needs it.
  /// </summary>
  public UserControlAnType() {
    InitializeComponent();
  }

  /// <summary>
  /// A model that is not an anType fails the cast. A null model passes it, and since Model starts
  /// out null, BindExact then returns at once.
  /// </summary>
  public override void Bind(IValidatable model) {
    BindExact((anType)model);
  }

  public void BindExact(anType model) {
    // Rebinding the same instance is skipped entirely, so its PropertyChanged handler is not added
    // a second time.
    if (Model == model) return;

    // This is read before the flag is set, so it is true only on the very first call.
    bool first = !handlersAttached;
    handlersAttached = true;
    Model = model;
    // Each link opens a dialog that edits the nested value, passing on this control's Profile and
    // Ctx. The click does nothing while the member is null.
    if (first) linkLabelExGarant_dat.Click += delegate (object o, EventArgs e) {
      if (Model.garant_dat == null) return;
      var uc = new UserControlGarant_datType{Profile = Profile, Ctx = Ctx};
      uc.BindExact(Model.garant_dat);
      var dg = new FormDialog(uc){Text = "garant ručící za správnost dat odesílaných jinému systému"};
      dg.ShowDialog();
    };
    if (first) linkLabelExText.Click += delegate (object o, EventArgs e) {
      if (Model.text == null) return;
      var uc = new UserControlTextType{Profile = Profile, Ctx = Ctx};
      uc.BindExact(Model.text);
      var dg = new FormDialog(uc){Text = "obsah anamnézy souhrnné, vlastní text"};
      dg.ShowDialog();
    };
    if (first) linkLabelExAutor.Click += delegate (object o, EventArgs e) {
      if (Model.autor == null) return;
      var uc = new UserControlAutorType{Profile = Profile, Ctx = Ctx};
      uc.BindExact(Model.autor);
      var dg = new FormDialog(uc){Text = "autor odpovědný za obsah"};
      dg.ShowDialog();
    };
    if (first) linkLabelExIid.Click += delegate (object o, EventArgs e) {
      if (Model.iid == null) return;
      var uc = new UserControlIidType{Profile = Profile, Ctx = Ctx};
      uc.BindExact(Model.iid);
      var dg = new FormDialog(uc){Text = "instance identifikátor"};
      dg.ShowDialog();
    };
    if (first) linkLabelExAnAny.Click += delegate (object o, EventArgs e) {
      if (Model.anAny == null) return;
      var uc = new UserControlAnyType{Profile = Profile, Ctx = Ctx};
      uc.BindExact(Model.anAny);
      var dg = new FormDialog(uc){Text = "firemní blok"};
      dg.ShowDialog();
    };

    if (Model.garant_dat != null) {
      linkLabelExGarant_dat.BindExact(Model.garant_dat);
    }
    // On the first bind, Checked is set before its handler exists, so loading the state does not
    // write to the model. On later binds the handler runs only if the value changes, and it then
    // agrees with the model.
    linkLabelExGarant_dat.Visible =
    checkBox_linkLabelExGarant_dat.Checked = Model.garant_dat != null;
    if (first) checkBox_linkLabelExGarant_dat.CheckedChanged += delegate {
      if (checkBox_linkLabelExGarant_dat.Checked) {
        linkLabelExGarant_dat.Visible = true;
        // This falls back to the object the link label last held. Unticking and then ticking again
        // restores the earlier garant_dat, and only when the label holds none is a fresh one
        // created.
        if (Model.garant_dat == null) Model.garant_dat = (garant_datType)linkLabelExGarant_dat.Model ?? new garant_datType();
        linkLabelExGarant_dat.BindExact(Model.garant_dat);
      }
      else {
        Model.garant_dat = null;
        linkLabelExGarant_dat.Visible = false;
      }
    };

    // The text member has no checkbox, so it is bound unconditionally, even when null.
    linkLabelExText.BindExact(Model.text); // required

    if (Model.autor != null) {
      linkLabelExAutor.BindExact(Model.autor);
    }
    linkLabelExAutor.Visible =
    checkBox_linkLabelExAutor.Checked = Model.autor != null;
    if (first) checkBox_linkLabelExAutor.CheckedChanged += delegate {
      if (checkBox_linkLabelExAutor.Checked) {
        linkLabelExAutor.Visible = true;
        if (Model.autor == null) Model.autor = (autorType)linkLabelExAutor.Model ?? new autorType();
        linkLabelExAutor.BindExact(Model.autor);
      }
      else {
        Model.autor = null;
        linkLabelExAutor.Visible = false;
      }
    };

    if (Model.dat_ak != null) {
      // The picker is created only when a dat_ak value exists or the box is ticked.
      if (dateTimePickerWithPrecisionDat_ak == null) Init_dateTimePickerWithPrecisionDat_ak();
      dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
    }
    // On the first bind, Checked is set before the CheckedChanged handler is attached, so loading
    // the initial state does not write back into the model.
    checkBox_dateTimePickerWithPrecisionDat_ak.Checked = Model.dat_ak != null;
    if (first) checkBox_dateTimePickerWithPrecisionDat_ak.CheckedChanged += delegate {
      if (checkBox_dateTimePickerWithPrecisionDat_ak.Checked) {
        if (dateTimePickerWithPrecisionDat_ak == null) {
          Init_dateTimePickerWithPrecisionDat_ak();
        }
        dateTimePickerWithPrecisionDat_ak.Visible = true;
        // As with the link labels, re-ticking reuses the picker's previous value before creating
        // an empty dat_xxType.
        if (Model.dat_ak == null) Model.dat_ak = dateTimePickerWithPrecisionDat_ak.Model ?? new dat_xxType();
        dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
      }
      else {
        Model.dat_ak = null;
        dateTimePickerWithPrecisionDat_ak.Visible = false;
      }
    };

    if (Model.iid != null) {
      linkLabelExIid.BindExact(Model.iid);
    }
    linkLabelExIid.Visible =
    checkBox_linkLabelExIid.Checked = Model.iid != null;
    if (first) checkBox_linkLabelExIid.CheckedChanged += delegate {
      if (checkBox_linkLabelExIid.Checked) {
        linkLabelExIid.Visible = true;
        if (Model.iid == null) Model.iid = (iidType)linkLabelExIid.Model ?? new iidType();
        linkLabelExIid.BindExact(Model.iid);
      }
      else {
        Model.iid = null;
        linkLabelExIid.Visible = false;
      }
    };

    if (Model.anAny != null) {
      linkLabelExAnAny.BindExact(Model.anAny);
    }
    linkLabelExAnAny.Visible =
    checkBox_linkLabelExAnAny.Checked = Model.anAny != null;
    if (first) checkBox_linkLabelExAnAny.CheckedChanged += delegate {
      if (checkBox_linkLabelExAnAny.Checked) {
        linkLabelExAnAny.Visible = true;
        if (Model.anAny == null) Model.anAny = (AnyType)linkLabelExAnAny.Model ?? new AnyType();
        linkLabelExAnAny.BindExact(Model.anAny);
      }
      else {
        Model.anAny = null;
        linkLabelExAnAny.Visible = false;
      }
    };

    SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
    // When dat_ab is null the picker keeps whatever Value it had. The box is then unticked and the
    // picker hidden, so that stale value is not shown.
    if (Model.dat_ab.HasValue) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
    nullableDateTimePickerExDat_ab.Visible =
   checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue;
    // Every picker edit flows through NullableDateTimePickerExDat_abChanged, which copies the
    // value into Model and revalidates it.
    nullableDateTimePickerExDat_ab.ValueChanged += delegate {NullableDateTimePickerExDat_abChanged();};
    if (first) checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += delegate {
      labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
      if (checkBox_nullableDateTimePickerExDat_ab.Checked) {
        // Ticking copies the picker's current value into the model, so a date entered before
        // unticking comes back.
        Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
        nullableDateTimePickerExDat_ab.Select();
      }
      else Model.dat_ab = null;
    };

    nullableDateTimePickerExDat_ab.Visible =
    checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue;

    // Mirrors outside changes to the model's members. Setting Checked here runs the CheckedChanged
    // handlers above. For example, when autor becomes null the box is unticked and its handler
    // hides the link label.
    model.PropertyChanged += delegate (object o, PropertyChangedEventArgs e) {
      if (e.PropertyName == "garant_dat") {
        checkBox_linkLabelExGarant_dat.Checked = Model.garant_dat != null;
        if (Model.garant_dat != null) linkLabelExGarant_dat.BindExact(Model.garant_dat);
      }
      else if (e.PropertyName == "autor") {
        checkBox_linkLabelExAutor.Checked = Model.autor != null;
        if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
      }
      else if (e.PropertyName == "dat_ak") {
        checkBox_dateTimePickerWithPrecisionDat_ak.Checked = Model.dat_ak != null;
        if (Model.dat_ak != null) dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
      }
      else if (e.PropertyName == "iid") {
        checkBox_linkLabelExIid.Checked = Model.iid != null;
        if (Model.iid != null) linkLabelExIid.BindExact(Model.iid);
      }
      else if (e.PropertyName == "anAny") {
        checkBox_linkLabelExAnAny.Checked = Model.anAny != null;
        if (Model.anAny != null) linkLabelExAnAny.BindExact(Model.anAny);
      }
      else if (e.PropertyName == "dat_ab") {
        nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
        SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
      }
    };

    // Layout runs after every Visible flag is final, so hidden rows are taken into account.
    VerticalFlowLayout.DoLayout(this);
    OnBound();
  }

  /// <summary>
  /// The picker's Value may be null. For example, clearing it sets Model.dat_ab to null and unticks
  /// the box, and the box's handler then hides both the picker and its error label.
  /// </summary>
  public void NullableDateTimePickerExDat_abChanged() {
    Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
    checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
    SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
  }

  /// <summary>
  /// Concatenating a null control with "" gives "", and that entry is filtered out. The result
  /// therefore lists only the controls that exist, separated by commas.
  /// </summary>
  public override string ToString() {
    return new[] {
      ""+components,
      ""+checkBox_linkLabelExGarant_dat,
      ""+linkLabelExGarant_dat,
      ""+labelGarant_datError,
      ""+label_linkLabelExText,
      ""+linkLabelExText,
      ""+labelTextError,
      ""+checkBox_linkLabelExAutor,
      ""+linkLabelExAutor,
      ""+labelAutorError,
      ""+checkBox_dateTimePickerWithPrecisionDat_ak,
      ""+dateTimePickerWithPrecisionDat_ak,
      ""+labelDat_akError,
      ""+checkBox_linkLabelExIid,
      ""+linkLabelExIid,
      ""+labelIidError,
      ""+checkBox_linkLabelExAnAny,
      ""+linkLabelExAnAny,
      ""+labelAnAnyError,
      ""+checkBox_nullableDateTimePickerExDat_ab,
      ""+nullableDateTimePickerExDat_ab,
      ""+labelDat_abError,
    }.Where(o => o != "").Join(", ");
  }
}
}
