/*
 * Edits one hType record in a Windows Forms panel laid out as rows of checkbox, editor and red
 * error label. BindExact attaches the record, fills each editor and wires three flows: editor
 * events write into the model and revalidate, checkbox toggles add or clear an optional value, and
 * the model's PropertyChanged pushes outside changes back into the editors. The nested values
 * autor, iid and hAny are not edited inline; their link labels open a modal dialog holding a
 * nested edit control that shares this control's Profile and Ctx. InitializeComponent must run
 * before BindExact, as the constructor ensures, because BindExact touches every control it
 * creates.
 */
namespace Dasta4
{
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
  using obvaRel.Xsd;
  using obvaRel.Controls;
  using System.Drawing;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Linq;
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

  /// <summary>
  /// UserControl pro editaci instance hType.\n<br/>
  /// </summary>
  public class UserControlHType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// Fields come in triples per model property: a checkbox marking the optional value as present,
    /// the editor, and a label that SetValidationResult fills with that property's error.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_textBoxPozn;
    public System.Windows.Forms.TextBox textBoxPozn;
    public System.Windows.Forms.Label labelPoznError;
    /// <summary>
    /// For autor, iid and hAny the editor is a LinkLabelEx reading "Zobrazit"; clicking it opens
    /// the nested editor dialog wired in BindExact.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
    public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
    public System.Windows.Forms.Label labelAutorError;
    /// <summary>
    /// Date editors are NullableDateTimePickerEx controls showing dd.MM.yyyy HH:mm:ss; their
    /// checkbox toggles Visible, whereas text editors are toggled through Enabled.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_vys;
    public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_vys;
    public System.Windows.Forms.Label labelDat_vysError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExIid;
    public obvaRel.Controls.LinkLabelEx linkLabelExIid;
    public System.Windows.Forms.Label labelIidError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExHAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExHAny;
    public System.Windows.Forms.Label labelHAnyError;
    /// <summary>
    /// vyska is edited as a nullable BigInteger and hmotnost as a nullable decimal, while bmi and
    /// the three circumference fields stay plain strings.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVyska;
    public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVyska;
    public System.Windows.Forms.Label labelVyskaError;
    public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxHmotnost;
    public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxHmotnost;
    public System.Windows.Forms.Label labelHmotnostError;
    public System.Windows.Forms.CheckBox checkBox_textBoxBmi;
    public System.Windows.Forms.TextBox textBoxBmi;
    public System.Windows.Forms.Label labelBmiError;
    public System.Windows.Forms.CheckBox checkBox_textBoxO_hlava;
    public System.Windows.Forms.TextBox textBoxO_hlava;
    public System.Windows.Forms.Label labelO_hlavaError;
    public System.Windows.Forms.CheckBox checkBox_textBoxO_hrudnik;
    public System.Windows.Forms.TextBox textBoxO_hrudnik;
    public System.Windows.Forms.Label labelO_hrudnikError;
    public System.Windows.Forms.CheckBox checkBox_textBoxO_pas;
    public System.Windows.Forms.TextBox textBoxO_pas;
    public System.Windows.Forms.Label labelO_pasError;
    public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;
    public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
    public System.Windows.Forms.Label labelDat_abError;

    /// <summary>
    /// The record being edited; it stays null until BindExact runs with a non-null model.
    /// </summary>
    private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType boundModel;

    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType Model { get => boundModel; set => boundModel = value; }

    /// <summary>
    /// Hands the bound record to the base class for validation, so this is null before the first
    /// successful bind.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable
    {
      get { return Model; }
    }

    /// <summary>
    /// Passed on to every nested edit control opened from a link label, so dialogs validate with
    /// the same profile as this panel.
    /// </summary>
    private obvaRel.Xsd.ValidationProfile validationProfile;

    public override obvaRel.Xsd.ValidationProfile Profile { get => validationProfile; set => validationProfile = value; }

    /// <summary>
    /// Builds and places the controls only; nothing is bound or wired until Bind or BindExact.
    /// </summary>
    public UserControlHType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException for a model of any other type, before any state
    /// changes.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model) { BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType)model); }

    public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType model)
    {
      // Rebinding the same instance returns here, so its handlers are not attached twice. On a
      // fresh control Model is null, so BindExact(null) also returns here without wiring anything.
      if (object.ReferenceEquals(Model, model)) return;

      // Model is set before wiring because every handler reads Model when it fires instead of
      // capturing the argument.
      Model = model;

      // Reads Model.autor at click time, so an absent child makes the click do nothing. Otherwise
      // a new nested editor receives this control's Profile and Ctx, is bound to the same autor
      // object and shown modally, so dialog edits change that child in place.
      linkLabelExAutor.Click += (o, e) =>
      {
        if (Model.autor == null) return;
        var uc = new Dasta4.UserControlAutorType
        {
          Profile = Profile,
          Ctx = Ctx,
        };
        uc.BindExact(Model.autor);
        var form = new obvaRel.Controls.FormDialog(uc);
        form.Text = "autor vložení nebo aktualizace údajů „výška a hmotnost“";
        form.ShowDialog();
      };
      // Same dialog pattern for iid, using its own nested control and title.
      linkLabelExIid.Click += (o, e) =>
      {
        if (Model.iid == null) return;
        var uc = new Dasta4.UserControlIidType
        {
          Profile = Profile,
          Ctx = Ctx,
        };
        uc.BindExact(Model.iid);
        var form = new obvaRel.Controls.FormDialog(uc);
        form.Text = "instance identifikátor";
        form.ShowDialog();
      };
      linkLabelExHAny.Click += (o, e) =>
      {
        if (Model.hAny == null) return;
        var uc = new Dasta4.UserControlAnyType
        {
          Profile = Profile,
          Ctx = Ctx,
        };
        uc.BindExact(Model.hAny);
        var form = new obvaRel.Controls.FormDialog(uc);
        form.Text = "firemní blok";
        form.ShowDialog();
      };


      // Each scalar field follows five steps: validate and show the error, copy the model value
      // into the editor, derive checkbox and editor state from presence, subscribe the editor's
      // change events, then subscribe the checkbox.
      SetValidationResult(Model.ValidatePozn, labelPoznError);
      textBoxPozn.Text = Model.pozn;
      // A non-null pozn, even "", checks the box and enables the editor; a null pozn leaves the
      // box empty, unchecked and disabled.
      checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;
      // TextChanged and KeyUp both route to TextBoxPoznChanged, which turns an empty box into a
      // null pozn.
      textBoxPozn.TextChanged += (o, e) => TextBoxPoznChanged();
      textBoxPozn.KeyUp += (o, e) => TextBoxPoznChanged();
      // Checking copies the box's current text into pozn, enables the box and focuses it;
      // unchecking sets pozn to null and hides the error label. Checking with an empty box stores
      // "" rather than null.
      checkBox_textBoxPozn.CheckedChanged += (e, o) =>
      {
        labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
        if (checkBox_textBoxPozn.Checked)
        {
          Model.pozn = textBoxPozn.Text;
          textBoxPozn.Select();
        }
        else Model.pozn = null;
      };
      // Checked already holds this value from the earlier assignment, so CheckedChanged is not
      // raised by this line.
      textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;

      // The link label is rebound only when a child exists; otherwise it is just hidden and keeps
      // whatever it held before.
      if(Model.autor != null)
      {
        linkLabelExAutor.BindExact(Model.autor);
      }
      linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = Model.autor != null;
      checkBox_linkLabelExAutor.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExAutor.Checked)
        {
          linkLabelExAutor.Visible = true;
          // A missing child is taken from the link label's Model when the label still holds one,
          // else created empty. So unchecking and rechecking restores the earlier child object if
          // the label kept it.
          if (Model.autor == null) Model.autor = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)(linkLabelExAutor.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType());
          linkLabelExAutor.BindExact(Model.autor);
        }
        else
        {
          // Clears the child only in the model; the link label is hidden without being rebound.
          Model.autor = null;
          linkLabelExAutor.Visible = false;
        };
      };

      SetValidationResult(Model.ValidateDat_vys, labelDat_vysError);
      // The picker receives a value only when dat_vys is present; otherwise it keeps its current
      // value, which a later check of the box copies into the model.
      if (Model.dat_vys != null) nullableDateTimePickerExDat_vys.Value = Model.dat_vys.Value;
      checkBox_nullableDateTimePickerExDat_vys.Checked = nullableDateTimePickerExDat_vys.Visible = Model.dat_vys != null;
      nullableDateTimePickerExDat_vys.ValueChanged += (o, e) => NullableDateTimePickerExDat_vysChanged();
      checkBox_nullableDateTimePickerExDat_vys.CheckedChanged += (e, o) =>
      {
        labelDat_vysError.Visible = nullableDateTimePickerExDat_vys.Visible = checkBox_nullableDateTimePickerExDat_vys.Checked;
        if (checkBox_nullableDateTimePickerExDat_vys.Checked)
        {
          // Stores the picker's current value, which is whatever it showed while hidden.
          Model.dat_vys = nullableDateTimePickerExDat_vys.Value;
          nullableDateTimePickerExDat_vys.Select();
        }
        else Model.dat_vys = null;
      };
      nullableDateTimePickerExDat_vys.Visible = checkBox_nullableDateTimePickerExDat_vys.Checked = Model.dat_vys != null;

      if(Model.iid != null)
      {
        linkLabelExIid.BindExact(Model.iid);
      }
      linkLabelExIid.Visible = checkBox_linkLabelExIid.Checked = Model.iid != null;
      checkBox_linkLabelExIid.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExIid.Checked)
        {
          linkLabelExIid.Visible = true;
          // Same restore-or-create rule as autor, applied to iid.
          if (Model.iid == null) Model.iid = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)(linkLabelExIid.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType());
          linkLabelExIid.BindExact(Model.iid);
        }
        else
        {
          Model.iid = null;
          linkLabelExIid.Visible = false;
        };
      };

      if(Model.hAny != null)
      {
        linkLabelExHAny.BindExact(Model.hAny);
      }
      linkLabelExHAny.Visible = checkBox_linkLabelExHAny.Checked = Model.hAny != null;
      checkBox_linkLabelExHAny.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExHAny.Checked)
        {
          linkLabelExHAny.Visible = true;
          // Same restore-or-create rule, applied to hAny.
          if (Model.hAny == null) Model.hAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)(linkLabelExHAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType());
          linkLabelExHAny.BindExact(Model.hAny);
        }
        else
        {
          Model.hAny = null;
          linkLabelExHAny.Visible = false;
        };
      };

      SetValidationResult(Model.ValidateVyska, labelVyskaError);
      // A null vyska leaves the box's previous content untouched, exactly like the date pickers.
      if (Model.vyska != null) nullableBigIntegerTextBoxVyska.Value = Model.vyska.Value;
      checkBox_nullableBigIntegerTextBoxVyska.Checked = nullableBigIntegerTextBoxVyska.Enabled = Model.vyska != null;
      nullableBigIntegerTextBoxVyska.TextChanged += (o, e) => NullableBigIntegerTextBoxVyskaChanged();
      nullableBigIntegerTextBoxVyska.KeyUp += (o, e) => NullableBigIntegerTextBoxVyskaChanged();
      checkBox_nullableBigIntegerTextBoxVyska.CheckedChanged += (e, o) =>
      {
        labelVyskaError.Visible = nullableBigIntegerTextBoxVyska.Enabled = checkBox_nullableBigIntegerTextBoxVyska.Checked;
        if (checkBox_nullableBigIntegerTextBoxVyska.Checked)
        {
          Model.vyska = nullableBigIntegerTextBoxVyska.Value;
          nullableBigIntegerTextBoxVyska.Select();
        }
        else Model.vyska = null;
      };
      nullableBigIntegerTextBoxVyska.Enabled = checkBox_nullableBigIntegerTextBoxVyska.Checked = Model.vyska != null;

      SetValidationResult(Model.ValidateHmotnost, labelHmotnostError);
      if (Model.hmotnost != null) nullableDecimalTextBoxHmotnost.Value = Model.hmotnost.Value;
      checkBox_nullableDecimalTextBoxHmotnost.Checked = nullableDecimalTextBoxHmotnost.Enabled = Model.hmotnost != null;
      nullableDecimalTextBoxHmotnost.TextChanged += (o, e) => NullableDecimalTextBoxHmotnostChanged();
      nullableDecimalTextBoxHmotnost.KeyUp += (o, e) => NullableDecimalTextBoxHmotnostChanged();
      checkBox_nullableDecimalTextBoxHmotnost.CheckedChanged += (e, o) =>
      {
        labelHmotnostError.Visible = nullableDecimalTextBoxHmotnost.Enabled = checkBox_nullableDecimalTextBoxHmotnost.Checked;
        if (checkBox_nullableDecimalTextBoxHmotnost.Checked)
        {
          Model.hmotnost = nullableDecimalTextBoxHmotnost.Value;
          nullableDecimalTextBoxHmotnost.Select();
        }
        else Model.hmotnost = null;
      };
      nullableDecimalTextBoxHmotnost.Enabled = checkBox_nullableDecimalTextBoxHmotnost.Checked = Model.hmotnost != null;

      SetValidationResult(Model.ValidateBmi, labelBmiError);
      // bmi is kept as text, so the box passes its content through without numeric parsing, unlike
      // vyska and hmotnost.
      textBoxBmi.Text = Model.bmi;
      checkBox_textBoxBmi.Checked = textBoxBmi.Enabled = Model.bmi != null;
      textBoxBmi.TextChanged += (o, e) => TextBoxBmiChanged();
      textBoxBmi.KeyUp += (o, e) => TextBoxBmiChanged();
      checkBox_textBoxBmi.CheckedChanged += (e, o) =>
      {
        labelBmiError.Visible = textBoxBmi.Enabled = checkBox_textBoxBmi.Checked;
        if (checkBox_textBoxBmi.Checked)
        {
          Model.bmi = textBoxBmi.Text;
          textBoxBmi.Select();
        }
        else Model.bmi = null;
      };
      textBoxBmi.Enabled = checkBox_textBoxBmi.Checked = Model.bmi != null;

      SetValidationResult(Model.ValidateO_hlava, labelO_hlavaError);
      textBoxO_hlava.Text = Model.o_hlava;
      checkBox_textBoxO_hlava.Checked = textBoxO_hlava.Enabled = Model.o_hlava != null;
      textBoxO_hlava.TextChanged += (o, e) => TextBoxO_hlavaChanged();
      textBoxO_hlava.KeyUp += (o, e) => TextBoxO_hlavaChanged();
      checkBox_textBoxO_hlava.CheckedChanged += (e, o) =>
      {
        labelO_hlavaError.Visible = textBoxO_hlava.Enabled = checkBox_textBoxO_hlava.Checked;
        if (checkBox_textBoxO_hlava.Checked)
        {
          Model.o_hlava = textBoxO_hlava.Text;
          textBoxO_hlava.Select();
        }
        else Model.o_hlava = null;
      };
      textBoxO_hlava.Enabled = checkBox_textBoxO_hlava.Checked = Model.o_hlava != null;

      SetValidationResult(Model.ValidateO_hrudnik, labelO_hrudnikError);
      textBoxO_hrudnik.Text = Model.o_hrudnik;
      checkBox_textBoxO_hrudnik.Checked = textBoxO_hrudnik.Enabled = Model.o_hrudnik != null;
      textBoxO_hrudnik.TextChanged += (o, e) => TextBoxO_hrudnikChanged();
      textBoxO_hrudnik.KeyUp += (o, e) => TextBoxO_hrudnikChanged();
      checkBox_textBoxO_hrudnik.CheckedChanged += (e, o) =>
      {
        labelO_hrudnikError.Visible = textBoxO_hrudnik.Enabled = checkBox_textBoxO_hrudnik.Checked;
        if (checkBox_textBoxO_hrudnik.Checked)
        {
          Model.o_hrudnik = textBoxO_hrudnik.Text;
          textBoxO_hrudnik.Select();
        }
        else Model.o_hrudnik = null;
      };
      textBoxO_hrudnik.Enabled = checkBox_textBoxO_hrudnik.Checked = Model.o_hrudnik != null;

      SetValidationResult(Model.ValidateO_pas, labelO_pasError);
      textBoxO_pas.Text = Model.o_pas;
      checkBox_textBoxO_pas.Checked = textBoxO_pas.Enabled = Model.o_pas != null;
      textBoxO_pas.TextChanged += (o, e) => TextBoxO_pasChanged();
      textBoxO_pas.KeyUp += (o, e) => TextBoxO_pasChanged();
      checkBox_textBoxO_pas.CheckedChanged += (e, o) =>
      {
        labelO_pasError.Visible = textBoxO_pas.Enabled = checkBox_textBoxO_pas.Checked;
        if (checkBox_textBoxO_pas.Checked)
        {
          Model.o_pas = textBoxO_pas.Text;
          textBoxO_pas.Select();
        }
        else Model.o_pas = null;
      };
      textBoxO_pas.Enabled = checkBox_textBoxO_pas.Checked = Model.o_pas != null;

      SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
      if (Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
      checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab != null;
      nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
      checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
      {
        labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
        if (checkBox_nullableDateTimePickerExDat_ab.Checked)
        {
          Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
          nullableDateTimePickerExDat_ab.Select();
        }
        else Model.dat_ab = null;
      };
      nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;

      // Pushes changes made to the model elsewhere back into the editors and refreshes that
      // field's error. Setting an editor here raises its change event, which writes the value back
      // through the matching Changed method. Property names not listed are ignored.
      model.PropertyChanged += (o, e) =>
      {
        if (e.PropertyName == "pozn")
        {
          textBoxPozn.Text = Model.pozn;
          SetValidationResult(Model.ValidatePozn, labelPoznError);
          return;
        }
        // Setting the checkbox to match presence runs its CheckedChanged handler whenever the
        // state flips, which shows or hides the link label; the explicit rebind covers a child
        // replaced while the box stays checked.
        if (e.PropertyName == "autor")
        {
          checkBox_linkLabelExAutor.Checked = Model.autor != null;
          if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
          return;
        }
        if (e.PropertyName == "dat_vys")
        {
          // Unlike the initial bind, a null dat_vys is assigned straight to the picker here.
          nullableDateTimePickerExDat_vys.Value = Model.dat_vys;
          SetValidationResult(Model.ValidateDat_vys, labelDat_vysError);
          return;
        }
        if (e.PropertyName == "iid")
        {
          checkBox_linkLabelExIid.Checked = Model.iid != null;
          if (Model.iid != null) linkLabelExIid.BindExact(Model.iid);
          return;
        }
        if (e.PropertyName == "hAny")
        {
          checkBox_linkLabelExHAny.Checked = Model.hAny != null;
          if (Model.hAny != null) linkLabelExHAny.BindExact(Model.hAny);
          return;
        }
        if (e.PropertyName == "vyska")
        {
          nullableBigIntegerTextBoxVyska.Value = Model.vyska;
          SetValidationResult(Model.ValidateVyska, labelVyskaError);
          return;
        }
        if (e.PropertyName == "hmotnost")
        {
          nullableDecimalTextBoxHmotnost.Value = Model.hmotnost;
          SetValidationResult(Model.ValidateHmotnost, labelHmotnostError);
          return;
        }
        if (e.PropertyName == "bmi")
        {
          textBoxBmi.Text = Model.bmi;
          SetValidationResult(Model.ValidateBmi, labelBmiError);
          return;
        }
        if (e.PropertyName == "o_hlava")
        {
          textBoxO_hlava.Text = Model.o_hlava;
          SetValidationResult(Model.ValidateO_hlava, labelO_hlavaError);
          return;
        }
        if (e.PropertyName == "o_hrudnik")
        {
          textBoxO_hrudnik.Text = Model.o_hrudnik;
          SetValidationResult(Model.ValidateO_hrudnik, labelO_hrudnikError);
          return;
        }
        if (e.PropertyName == "o_pas")
        {
          textBoxO_pas.Text = Model.o_pas;
          SetValidationResult(Model.ValidateO_pas, labelO_pasError);
          return;
        }
        if (e.PropertyName == "dat_ab")
        {
          nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
          SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
          return;
        }
      };

      // Layout runs last, once every row's visibility is final, and OnBound is called only after
      // layout.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this); OnBound();
    }
    /// <summary>
    /// Empty text means absent: "" becomes null, so the checkbox unchecks and its handler then
    /// disables the box and hides the error label. Typing "a" stores "a"; if the box was unchecked,
    /// checking it runs the checkbox handler, which writes "a" again and focuses the box.
    /// </summary>
    public void TextBoxPoznChanged()
    {
      Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
      checkBox_textBoxPozn.Checked = Model.pozn != null;
      SetValidationResult(Model.ValidatePozn, labelPoznError);
    }
    /// <summary>
    /// A null picker value unchecks the box, whose handler then hides the picker and its error
    /// label.
    /// </summary>
    public void NullableDateTimePickerExDat_vysChanged()
    {
      Model.dat_vys = nullableDateTimePickerExDat_vys.Value;
      checkBox_nullableDateTimePickerExDat_vys.Checked = Model.dat_vys != null;
      SetValidationResult(Model.ValidateDat_vys, labelDat_vysError);
    }
    /// <summary>
    /// Stores the box's parsed value; a null result unchecks the box and disables the editor
    /// through the checkbox handler.
    /// </summary>
    public void NullableBigIntegerTextBoxVyskaChanged()
    {
      Model.vyska = nullableBigIntegerTextBoxVyska.Value;
      checkBox_nullableBigIntegerTextBoxVyska.Checked = Model.vyska != null;
      SetValidationResult(Model.ValidateVyska, labelVyskaError);
    }
    /// <summary>
    /// Same flow as vyska, with a decimal value.
    /// </summary>
    public void NullableDecimalTextBoxHmotnostChanged()
    {
      Model.hmotnost = nullableDecimalTextBoxHmotnost.Value;
      checkBox_nullableDecimalTextBoxHmotnost.Checked = Model.hmotnost != null;
      SetValidationResult(Model.ValidateHmotnost, labelHmotnostError);
    }
    /// <summary>
    /// Same empty-to-null rule as pozn, applied to bmi.
    /// </summary>
    public void TextBoxBmiChanged()
    {
      Model.bmi = textBoxBmi.Text == "" ? null : textBoxBmi.Text;
      checkBox_textBoxBmi.Checked = Model.bmi != null;
      SetValidationResult(Model.ValidateBmi, labelBmiError);
    }
    public void TextBoxO_hlavaChanged()
    {
      Model.o_hlava = textBoxO_hlava.Text == "" ? null : textBoxO_hlava.Text;
      checkBox_textBoxO_hlava.Checked = Model.o_hlava != null;
      SetValidationResult(Model.ValidateO_hlava, labelO_hlavaError);
    }
    public void TextBoxO_hrudnikChanged()
    {
      Model.o_hrudnik = textBoxO_hrudnik.Text == "" ? null : textBoxO_hrudnik.Text;
      checkBox_textBoxO_hrudnik.Checked = Model.o_hrudnik != null;
      SetValidationResult(Model.ValidateO_hrudnik, labelO_hrudnikError);
    }
    public void TextBoxO_pasChanged()
    {
      Model.o_pas = textBoxO_pas.Text == "" ? null : textBoxO_pas.Text;
      checkBox_textBoxO_pas.Checked = Model.o_pas != null;
      SetValidationResult(Model.ValidateO_pas, labelO_pasError);
    }
    public void NullableDateTimePickerExDat_abChanged()
    {
      Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
      checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
      SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
    }
    /// <summary>
    /// Places three columns: checkboxes at x=5 width 150, editors at x=156 width 300, error labels
    /// at x=457 width 150. Rows are 21 pixels apart starting at y=5, so the twelfth row sits at
    /// 5+11×21=236, and the client height 262 is 236+21 plus the 5-pixel padding.
    /// </summary>
    public void InitializeComponent()
    {
      this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
      this.textBoxPozn = new System.Windows.Forms.TextBox();
      this.labelPoznError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
      this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
      this.labelAutorError = new System.Windows.Forms.Label();
      this.checkBox_nullableDateTimePickerExDat_vys = new System.Windows.Forms.CheckBox();
      this.nullableDateTimePickerExDat_vys = new obvaRel.Controls.NullableDateTimePickerEx();
      this.labelDat_vysError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
      this.linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
      this.labelIidError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExHAny = new System.Windows.Forms.CheckBox();
      this.linkLabelExHAny = new obvaRel.Controls.LinkLabelEx();
      this.labelHAnyError = new System.Windows.Forms.Label();
      this.checkBox_nullableBigIntegerTextBoxVyska = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxVyska = new obvaRel.Controls.NullableBigIntegerTextBox();
      this.labelVyskaError = new System.Windows.Forms.Label();
      this.checkBox_nullableDecimalTextBoxHmotnost = new System.Windows.Forms.CheckBox();
      this.nullableDecimalTextBoxHmotnost = new obvaRel.Controls.NullableDecimalTextBox();
      this.labelHmotnostError = new System.Windows.Forms.Label();
      this.checkBox_textBoxBmi = new System.Windows.Forms.CheckBox();
      this.textBoxBmi = new System.Windows.Forms.TextBox();
      this.labelBmiError = new System.Windows.Forms.Label();
      this.checkBox_textBoxO_hlava = new System.Windows.Forms.CheckBox();
      this.textBoxO_hlava = new System.Windows.Forms.TextBox();
      this.labelO_hlavaError = new System.Windows.Forms.Label();
      this.checkBox_textBoxO_hrudnik = new System.Windows.Forms.CheckBox();
      this.textBoxO_hrudnik = new System.Windows.Forms.TextBox();
      this.labelO_hrudnikError = new System.Windows.Forms.Label();
      this.checkBox_textBoxO_pas = new System.Windows.Forms.CheckBox();
      this.textBoxO_pas = new System.Windows.Forms.TextBox();
      this.labelO_pasError = new System.Windows.Forms.Label();
      this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
      this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
      this.labelDat_abError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(this.checkBox_textBoxPozn);
      this.Controls.Add(this.textBoxPozn);
      this.Controls.Add(this.labelPoznError);
      this.Controls.Add(this.checkBox_linkLabelExAutor);
      this.Controls.Add(this.linkLabelExAutor);
      this.Controls.Add(this.labelAutorError);
      this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_vys);
      this.Controls.Add(this.nullableDateTimePickerExDat_vys);
      this.Controls.Add(this.labelDat_vysError);
      this.Controls.Add(this.checkBox_linkLabelExIid);
      this.Controls.Add(this.linkLabelExIid);
      this.Controls.Add(this.labelIidError);
      this.Controls.Add(this.checkBox_linkLabelExHAny);
      this.Controls.Add(this.linkLabelExHAny);
      this.Controls.Add(this.labelHAnyError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVyska);
      this.Controls.Add(this.nullableBigIntegerTextBoxVyska);
      this.Controls.Add(this.labelVyskaError);
      this.Controls.Add(this.checkBox_nullableDecimalTextBoxHmotnost);
      this.Controls.Add(this.nullableDecimalTextBoxHmotnost);
      this.Controls.Add(this.labelHmotnostError);
      this.Controls.Add(this.checkBox_textBoxBmi);
      this.Controls.Add(this.textBoxBmi);
      this.Controls.Add(this.labelBmiError);
      this.Controls.Add(this.checkBox_textBoxO_hlava);
      this.Controls.Add(this.textBoxO_hlava);
      this.Controls.Add(this.labelO_hlavaError);
      this.Controls.Add(this.checkBox_textBoxO_hrudnik);
      this.Controls.Add(this.textBoxO_hrudnik);
      this.Controls.Add(this.labelO_hrudnikError);
      this.Controls.Add(this.checkBox_textBoxO_pas);
      this.Controls.Add(this.textBoxO_pas);
      this.Controls.Add(this.labelO_pasError);
      this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
      this.Controls.Add(this.nullableDateTimePickerExDat_ab);
      this.Controls.Add(this.labelDat_abError);
      this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
      this.checkBox_textBoxPozn.Location = new Point(5, 5);
      this.checkBox_textBoxPozn.Size = new Size(150, 21);
      this.checkBox_textBoxPozn.Text = "poznámka k údajům";
      this.checkBox_textBoxPozn.AutoEllipsis = true;
      this.checkBox_textBoxPozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a>");
      this.checkBox_textBoxPozn.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxPozn.Margin = new Padding(0, 0, 0, 0);
      this.textBoxPozn.Name = "textBoxPozn";
      this.textBoxPozn.Location = new Point(156, 5);
      this.textBoxPozn.Size = new Size(300, 21);
      this.textBoxPozn.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxPozn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a>");
      this.textBoxPozn.Padding = new Padding(0, 0, 0, 0);
      this.textBoxPozn.Margin = new Padding(0, 0, 0, 0);
      this.labelPoznError.Name = "labelPoznError";
      this.labelPoznError.Location = new Point(457, 5);
      this.labelPoznError.Size = new Size(150, 21);
      this.labelPoznError.AutoEllipsis = true;
      this.labelPoznError.ForeColor = Color.Red;
      this.labelPoznError.Padding = new Padding(0, 0, 0, 0);
      this.labelPoznError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
      this.checkBox_linkLabelExAutor.Location = new Point(5, 26);
      this.checkBox_linkLabelExAutor.Size = new Size(150, 21);
      this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údajů „výška a hmotnost“";
      this.checkBox_linkLabelExAutor.AutoEllipsis = true;
      this.checkBox_linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
      this.linkLabelExAutor.Name = "linkLabelExAutor";
      this.linkLabelExAutor.Location = new Point(156, 26);
      this.linkLabelExAutor.Size = new Size(300, 21);
      this.linkLabelExAutor.Text = "Zobrazit";
      this.linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
      this.labelAutorError.Name = "labelAutorError";
      this.labelAutorError.Location = new Point(457, 26);
      this.labelAutorError.Size = new Size(150, 21);
      this.labelAutorError.AutoEllipsis = true;
      this.labelAutorError.ForeColor = Color.Red;
      this.labelAutorError.Padding = new Padding(0, 0, 0, 0);
      this.labelAutorError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDateTimePickerExDat_vys.Name = "checkBox_nullableDateTimePickerExDat_vys";
      this.checkBox_nullableDateTimePickerExDat_vys.Location = new Point(5, 47);
      this.checkBox_nullableDateTimePickerExDat_vys.Size = new Size(150, 21);
      this.checkBox_nullableDateTimePickerExDat_vys.Text = "datum (a čas) změření";
      this.checkBox_nullableDateTimePickerExDat_vys.AutoEllipsis = true;
      this.checkBox_nullableDateTimePickerExDat_vys.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDateTimePickerExDat_vys.Margin = new Padding(0, 0, 0, 0);
      this.nullableDateTimePickerExDat_vys.Name = "nullableDateTimePickerExDat_vys";
      this.nullableDateTimePickerExDat_vys.Location = new Point(156, 47);
      this.nullableDateTimePickerExDat_vys.Size = new Size(300, 21);
      this.nullableDateTimePickerExDat_vys.Format = DateTimePickerFormat.Custom;
      this.nullableDateTimePickerExDat_vys.CustomFormat = "dd.MM.yyyy HH:mm:ss";
      this.nullableDateTimePickerExDat_vys.Padding = new Padding(0, 0, 0, 0);
      this.nullableDateTimePickerExDat_vys.Margin = new Padding(0, 0, 0, 0);
      this.labelDat_vysError.Name = "labelDat_vysError";
      this.labelDat_vysError.Location = new Point(457, 47);
      this.labelDat_vysError.Size = new Size(150, 21);
      this.labelDat_vysError.AutoEllipsis = true;
      this.labelDat_vysError.ForeColor = Color.Red;
      this.labelDat_vysError.Padding = new Padding(0, 0, 0, 0);
      this.labelDat_vysError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
      this.checkBox_linkLabelExIid.Location = new Point(5, 68);
      this.checkBox_linkLabelExIid.Size = new Size(150, 21);
      this.checkBox_linkLabelExIid.Text = "instance identifikátor";
      this.checkBox_linkLabelExIid.AutoEllipsis = true;
      this.checkBox_linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
      this.checkBox_linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
      this.linkLabelExIid.Name = "linkLabelExIid";
      this.linkLabelExIid.Location = new Point(156, 68);
      this.linkLabelExIid.Size = new Size(300, 21);
      this.linkLabelExIid.Text = "Zobrazit";
      this.linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
      this.linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
      this.labelIidError.Name = "labelIidError";
      this.labelIidError.Location = new Point(457, 68);
      this.labelIidError.Size = new Size(150, 21);
      this.labelIidError.AutoEllipsis = true;
      this.labelIidError.ForeColor = Color.Red;
      this.labelIidError.Padding = new Padding(0, 0, 0, 0);
      this.labelIidError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExHAny.Name = "checkBox_linkLabelExHAny";
      this.checkBox_linkLabelExHAny.Location = new Point(5, 89);
      this.checkBox_linkLabelExHAny.Size = new Size(150, 21);
      this.checkBox_linkLabelExHAny.Text = "firemní blok";
      this.checkBox_linkLabelExHAny.AutoEllipsis = true;
      this.checkBox_linkLabelExHAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      this.checkBox_linkLabelExHAny.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExHAny.Margin = new Padding(0, 0, 0, 0);
      this.linkLabelExHAny.Name = "linkLabelExHAny";
      this.linkLabelExHAny.Location = new Point(156, 89);
      this.linkLabelExHAny.Size = new Size(300, 21);
      this.linkLabelExHAny.Text = "Zobrazit";
      this.linkLabelExHAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      this.linkLabelExHAny.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelExHAny.Margin = new Padding(0, 0, 0, 0);
      this.labelHAnyError.Name = "labelHAnyError";
      this.labelHAnyError.Location = new Point(457, 89);
      this.labelHAnyError.Size = new Size(150, 21);
      this.labelHAnyError.AutoEllipsis = true;
      this.labelHAnyError.ForeColor = Color.Red;
      this.labelHAnyError.Padding = new Padding(0, 0, 0, 0);
      this.labelHAnyError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxVyska.Name = "checkBox_nullableBigIntegerTextBoxVyska";
      this.checkBox_nullableBigIntegerTextBoxVyska.Location = new Point(5, 110);
      this.checkBox_nullableBigIntegerTextBoxVyska.Size = new Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxVyska.Text = "výška pacienta v centimetrech";
      this.checkBox_nullableBigIntegerTextBoxVyska.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxVyska.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Požadované.");
      this.checkBox_nullableBigIntegerTextBoxVyska.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxVyska.Margin = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxVyska.Name = "nullableBigIntegerTextBoxVyska";
      this.nullableBigIntegerTextBoxVyska.Location = new Point(156, 110);
      this.nullableBigIntegerTextBoxVyska.Size = new Size(300, 21);
      this.nullableBigIntegerTextBoxVyska.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxVyska.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Požadované.");
      this.nullableBigIntegerTextBoxVyska.Padding = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxVyska.Margin = new Padding(0, 0, 0, 0);
      this.labelVyskaError.Name = "labelVyskaError";
      this.labelVyskaError.Location = new Point(457, 110);
      this.labelVyskaError.Size = new Size(150, 21);
      this.labelVyskaError.AutoEllipsis = true;
      this.labelVyskaError.ForeColor = Color.Red;
      this.labelVyskaError.Padding = new Padding(0, 0, 0, 0);
      this.labelVyskaError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDecimalTextBoxHmotnost.Name = "checkBox_nullableDecimalTextBoxHmotnost";
      this.checkBox_nullableDecimalTextBoxHmotnost.Location = new Point(5, 131);
      this.checkBox_nullableDecimalTextBoxHmotnost.Size = new Size(150, 21);
      this.checkBox_nullableDecimalTextBoxHmotnost.Text = "hmotnost pacienta v kilogramech";
      this.checkBox_nullableDecimalTextBoxHmotnost.AutoEllipsis = true;
      this.checkBox_nullableDecimalTextBoxHmotnost.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#hmotnost_pok\">hmotnost - pokyny</a> Požadované.");
      this.checkBox_nullableDecimalTextBoxHmotnost.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDecimalTextBoxHmotnost.Margin = new Padding(0, 0, 0, 0);
      this.nullableDecimalTextBoxHmotnost.Name = "nullableDecimalTextBoxHmotnost";
      this.nullableDecimalTextBoxHmotnost.Location = new Point(156, 131);
      this.nullableDecimalTextBoxHmotnost.Size = new Size(300, 21);
      this.nullableDecimalTextBoxHmotnost.BorderStyle = BorderStyle.FixedSingle;
      this.nullableDecimalTextBoxHmotnost.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#hmotnost_pok\">hmotnost - pokyny</a> Požadované.");
      this.nullableDecimalTextBoxHmotnost.Padding = new Padding(0, 0, 0, 0);
      this.nullableDecimalTextBoxHmotnost.Margin = new Padding(0, 0, 0, 0);
      this.labelHmotnostError.Name = "labelHmotnostError";
      this.labelHmotnostError.Location = new Point(457, 131);
      this.labelHmotnostError.Size = new Size(150, 21);
      this.labelHmotnostError.AutoEllipsis = true;
      this.labelHmotnostError.ForeColor = Color.Red;
      this.labelHmotnostError.Padding = new Padding(0, 0, 0, 0);
      this.labelHmotnostError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxBmi.Name = "checkBox_textBoxBmi";
      this.checkBox_textBoxBmi.Location = new Point(5, 152);
      this.checkBox_textBoxBmi.Size = new Size(150, 21);
      this.checkBox_textBoxBmi.Text = "BMI index";
      this.checkBox_textBoxBmi.AutoEllipsis = true;
      this.checkBox_textBoxBmi.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.");
      this.checkBox_textBoxBmi.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxBmi.Margin = new Padding(0, 0, 0, 0);
      this.textBoxBmi.Name = "textBoxBmi";
      this.textBoxBmi.Location = new Point(156, 152);
      this.textBoxBmi.Size = new Size(300, 21);
      this.textBoxBmi.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxBmi.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.");
      this.textBoxBmi.Padding = new Padding(0, 0, 0, 0);
      this.textBoxBmi.Margin = new Padding(0, 0, 0, 0);
      this.labelBmiError.Name = "labelBmiError";
      this.labelBmiError.Location = new Point(457, 152);
      this.labelBmiError.Size = new Size(150, 21);
      this.labelBmiError.AutoEllipsis = true;
      this.labelBmiError.ForeColor = Color.Red;
      this.labelBmiError.Padding = new Padding(0, 0, 0, 0);
      this.labelBmiError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxO_hlava.Name = "checkBox_textBoxO_hlava";
      this.checkBox_textBoxO_hlava.Location = new Point(5, 173);
      this.checkBox_textBoxO_hlava.Size = new Size(150, 21);
      this.checkBox_textBoxO_hlava.Text = "obvod hlavy v centimetrech";
      this.checkBox_textBoxO_hlava.AutoEllipsis = true;
      this.checkBox_textBoxO_hlava.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.");
      this.checkBox_textBoxO_hlava.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxO_hlava.Margin = new Padding(0, 0, 0, 0);
      this.textBoxO_hlava.Name = "textBoxO_hlava";
      this.textBoxO_hlava.Location = new Point(156, 173);
      this.textBoxO_hlava.Size = new Size(300, 21);
      this.textBoxO_hlava.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxO_hlava.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.");
      this.textBoxO_hlava.Padding = new Padding(0, 0, 0, 0);
      this.textBoxO_hlava.Margin = new Padding(0, 0, 0, 0);
      this.labelO_hlavaError.Name = "labelO_hlavaError";
      this.labelO_hlavaError.Location = new Point(457, 173);
      this.labelO_hlavaError.Size = new Size(150, 21);
      this.labelO_hlavaError.AutoEllipsis = true;
      this.labelO_hlavaError.ForeColor = Color.Red;
      this.labelO_hlavaError.Padding = new Padding(0, 0, 0, 0);
      this.labelO_hlavaError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxO_hrudnik.Name = "checkBox_textBoxO_hrudnik";
      this.checkBox_textBoxO_hrudnik.Location = new Point(5, 194);
      this.checkBox_textBoxO_hrudnik.Size = new Size(150, 21);
      this.checkBox_textBoxO_hrudnik.Text = "obvod hrudníku v centimetrech";
      this.checkBox_textBoxO_hrudnik.AutoEllipsis = true;
      this.checkBox_textBoxO_hrudnik.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.");
      this.checkBox_textBoxO_hrudnik.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxO_hrudnik.Margin = new Padding(0, 0, 0, 0);
      this.textBoxO_hrudnik.Name = "textBoxO_hrudnik";
      this.textBoxO_hrudnik.Location = new Point(156, 194);
      this.textBoxO_hrudnik.Size = new Size(300, 21);
      this.textBoxO_hrudnik.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxO_hrudnik.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.");
      this.textBoxO_hrudnik.Padding = new Padding(0, 0, 0, 0);
      this.textBoxO_hrudnik.Margin = new Padding(0, 0, 0, 0);
      this.labelO_hrudnikError.Name = "labelO_hrudnikError";
      this.labelO_hrudnikError.Location = new Point(457, 194);
      this.labelO_hrudnikError.Size = new Size(150, 21);
      this.labelO_hrudnikError.AutoEllipsis = true;
      this.labelO_hrudnikError.ForeColor = Color.Red;
      this.labelO_hrudnikError.Padding = new Padding(0, 0, 0, 0);
      this.labelO_hrudnikError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxO_pas.Name = "checkBox_textBoxO_pas";
      this.checkBox_textBoxO_pas.Location = new Point(5, 215);
      this.checkBox_textBoxO_pas.Size = new Size(150, 21);
      this.checkBox_textBoxO_pas.Text = "obvod pasu v centimetrech";
      this.checkBox_textBoxO_pas.AutoEllipsis = true;
      this.checkBox_textBoxO_pas.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.");
      this.checkBox_textBoxO_pas.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxO_pas.Margin = new Padding(0, 0, 0, 0);
      this.textBoxO_pas.Name = "textBoxO_pas";
      this.textBoxO_pas.Location = new Point(156, 215);
      this.textBoxO_pas.Size = new Size(300, 21);
      this.textBoxO_pas.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxO_pas.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.");
      this.textBoxO_pas.Padding = new Padding(0, 0, 0, 0);
      this.textBoxO_pas.Margin = new Padding(0, 0, 0, 0);
      this.labelO_pasError.Name = "labelO_pasError";
      this.labelO_pasError.Location = new Point(457, 215);
      this.labelO_pasError.Size = new Size(150, 21);
      this.labelO_pasError.AutoEllipsis = true;
      this.labelO_pasError.ForeColor = Color.Red;
      this.labelO_pasError.Padding = new Padding(0, 0, 0, 0);
      this.labelO_pasError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
      this.checkBox_nullableDateTimePickerExDat_ab.Location = new Point(5, 236);
      this.checkBox_nullableDateTimePickerExDat_ab.Size = new Size(150, 21);
      this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace údajů";
      this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
      this.checkBox_nullableDateTimePickerExDat_ab.SetToolTip("(dle původního konceptu)");
      this.checkBox_nullableDateTimePickerExDat_ab.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDateTimePickerExDat_ab.Margin = new Padding(0, 0, 0, 0);
      this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
      this.nullableDateTimePickerExDat_ab.Location = new Point(156, 236);
      this.nullableDateTimePickerExDat_ab.Size = new Size(300, 21);
      this.nullableDateTimePickerExDat_ab.Format = DateTimePickerFormat.Custom;
      this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
      this.nullableDateTimePickerExDat_ab.SetToolTip("(dle původního konceptu)");
      this.nullableDateTimePickerExDat_ab.Padding = new Padding(0, 0, 0, 0);
      this.nullableDateTimePickerExDat_ab.Margin = new Padding(0, 0, 0, 0);
      this.labelDat_abError.Name = "labelDat_abError";
      this.labelDat_abError.Location = new Point(457, 236);
      this.labelDat_abError.Size = new Size(150, 21);
      this.labelDat_abError.AutoEllipsis = true;
      this.labelDat_abError.ForeColor = Color.Red;
      this.labelDat_abError.Padding = new Padding(0, 0, 0, 0);
      this.labelDat_abError.Margin = new Padding(0, 0, 0, 0);
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new Size(610, 262);
      this.Name = "userControlHType";
      this.Text = "userControlHType";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Concatenating a null field with "" yields "", so null fields drop out through the Where
    /// filter; every other field contributes its control's own ToString text.
    /// </summary>
    public override string ToString()
    {
      var parts = new string[] { components + "", checkBox_textBoxPozn + "", textBoxPozn + "", labelPoznError + "", checkBox_linkLabelExAutor + "", linkLabelExAutor + "", labelAutorError + "", checkBox_nullableDateTimePickerExDat_vys + "", nullableDateTimePickerExDat_vys + "", labelDat_vysError + "", checkBox_linkLabelExIid + "", linkLabelExIid + "", labelIidError + "", checkBox_linkLabelExHAny + "", linkLabelExHAny + "", labelHAnyError + "", checkBox_nullableBigIntegerTextBoxVyska + "", nullableBigIntegerTextBoxVyska + "", labelVyskaError + "", checkBox_nullableDecimalTextBoxHmotnost + "", nullableDecimalTextBoxHmotnost + "", labelHmotnostError + "", checkBox_textBoxBmi + "", textBoxBmi + "", labelBmiError + "", checkBox_textBoxO_hlava + "", textBoxO_hlava + "", labelO_hlavaError + "", checkBox_textBoxO_hrudnik + "", textBoxO_hrudnik + "", labelO_hrudnikError + "", checkBox_textBoxO_pas + "", textBoxO_pas + "", labelO_pasError + "", checkBox_nullableDateTimePickerExDat_ab + "", nullableDateTimePickerExDat_ab + "", labelDat_abError + "" }.Where(o => o != "");
      // The remaining texts are joined by LinqUtil.Join with ", " as the separator.
      return obvaRel.Util.LinqUtil.Join(parts, ", ");
    }
  }
}
