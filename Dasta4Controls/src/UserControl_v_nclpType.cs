/*
 * A Windows Forms panel that edits one _v_nclpType header: a link to its VETA entries, two
 * nullable date and time pickers, the ver_nclp and ver_ds text boxes, and five optional text
 * boxes, each field with a red error label. BindExact first loads the model's values into the
 * controls and then attaches handlers. From then on, user edits go through the *Changed methods
 * into the model and rerun that field's validator into its label. The model's PropertyChanged
 * events push values back into the controls. The VETA grid is bound to the model's list, and the
 * link opens a dialog where entries are added, edited in a nested panel and deleted. The
 * constructor's InitializeComponent must have built every control before BindExact runs.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4
{
  /// <summary>
  /// Editing panel for one _v_nclpType header. Optional fields pair a check box with their input:
  /// unchecked means the model value is null. Each field also has a red label showing its
  /// validation result.
  /// </summary>
  public class UserControl_v_nclpType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Only ToString reads this field, turning it into text with String.Concat.
    /// </summary>
    public IContainer components;
    /// <summary>
    /// Its text carries the VETA entry count, and clicking it opens the VETA dialog set up in
    /// BindExact.
    /// </summary>
    public LinkLabelEx linkLabelEx;
    /// <summary>
    /// Each column's DataPropertyName names the entry property it shows, and its HeaderText is that
    /// same name.
    /// </summary>
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRozsah_kl;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    /// <summary>
    /// The grid is never added to this panel's Controls. It only appears once the link click places
    /// it in the dialog's PanelDgv.
    /// </summary>
    public DataGridViewEx dataGridViewExVETA;
    /// <summary>
    /// For dat_gen and cas_gen, a ticked check box means the model value HasValue, and the picker
    /// is shown only while it is ticked.
    /// </summary>
    public CheckBox checkBox_nullableDatePickerDat_gen;
    public NullableDatePicker nullableDatePickerDat_gen;
    public Label labelDat_genError;
    public CheckBox checkBox_nullableTimePickerCas_gen;
    public NullableTimePicker nullableTimePickerCas_gen;
    public Label labelCas_genError;
    /// <summary>
    /// ver_nclp and ver_ds use a plain caption label instead of a check box.
    /// </summary>
    public Label label_textBoxVer_nclp;
    public TextBox textBoxVer_nclp;
    public Label labelVer_nclpError;
    public Label label_textBoxVer_ds;
    public TextBox textBoxVer_ds;
    public Label labelVer_dsError;
    /// <summary>
    /// For the five optional text fields, the check box is ticked exactly when the model value is
    /// not null, and the box is disabled rather than hidden while unticked.
    /// </summary>
    public CheckBox checkBox_textBoxUzivatel;
    public TextBox textBoxUzivatel;
    public Label labelUzivatelError;
    public CheckBox checkBox_textBoxCis_klic;
    public TextBox textBoxCis_klic;
    public Label labelCis_klicError;
    public CheckBox checkBox_textBoxE_vsid;
    public TextBox textBoxE_vsid;
    public Label labelE_vsidError;
    public CheckBox checkBox_textBoxE_vsname;
    public TextBox textBoxE_vsname;
    public Label labelE_vsnameError;
    public CheckBox checkBox_textBoxE_vsverid;
    public TextBox textBoxE_vsverid;
    public Label labelE_vsveridError;

    /// <summary>
    /// These hooks are static, so every instance of this panel shares the same delegates.
    /// </summary>
    public static Action<_v_nclpType> VETAAdd { get; set; }
    public static Func<_v_nclpType, v_nclpVetaType, Task<bool>> VETARemove { get; set; }

    _v_nclpType _Model;
    /// <summary>
    /// Setting Model directly does not load any control or attach any handler; binding goes through
    /// BindExact.
    /// </summary>
    public _v_nclpType Model
    {
      get { return _Model; }
      set { _Model = value; }
    }
    /// <summary>
    /// Validation in the base class works on whatever header is bound; before any bind this is
    /// null.
    /// </summary>
    public override IValidatable Validatable
    {
      get { return Model; }
    }

    ValidationProfile _Profile;
    /// <summary>
    /// The profile is handed on to every nested VETA entry panel this control opens, so entries are
    /// validated under the same profile.
    /// </summary>
    public override ValidationProfile Profile
    {
      get { return _Profile; }
      set { _Profile = value; }
    }

    /// <summary>
    /// Only the controls are built here; fields stay empty until Bind or BindExact is called.
    /// </summary>
    public UserControl_v_nclpType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// A model of any other type fails the cast with InvalidCastException. A null model passes the
    /// cast, and with nothing bound yet BindExact returns at once because null equals null.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((_v_nclpType)model);
    }

    /// <summary>
    /// For each field the steps run in a fixed order: show the current validation result, load the
    /// control, attach handlers, then reapply the visible or enabled state. That order keeps
    /// loading from writing back into the model.
    /// </summary>
    public void BindExact(_v_nclpType model)
    {
      // Binding the same instance again does nothing, so its handlers are not attached a second
      // time.
      if (Model == model) return;
      Model = model;


      // Opening the link moves the shared grid into a new dialog panel. The grid then keeps
      // showing Model.VETA there rather than a copy of it.
      linkLabelEx.Click += (o2, e2) =>
      {
        // A new panel is created on every click, so the handlers on its buttons belong only to
        // that one dialog.
        var userControlDataGridView = new UserControlDataGridView
        {
          Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
        };
        // Edit works on the first selected row. With FullRowSelect, clicking any cell selects that
        // row.
        Action edit = () =>
                                         {
                                           // Edit needs a selected row; with none selected, a
                                           // double click or the Edit button does nothing.
                                           if (dataGridViewExVETA.SelectedRows.Count > 0)
                                           {
                                             v_nclpVetaType v = (v_nclpVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                                             // The nested panel gets this panel's Profile and Ctx,
                                             // and it is bound to the entry object from the list
                                             // itself.
                                             var userControl = new UserControlV_nclpVetaType { Profile = Profile, Ctx = Ctx };
                                             userControl.BindExact(v);
                                             FormDialog dg = new FormDialog(userControl) { Text = "VETA" };
                                             // The dialog result is not checked here.
                                             dg.ShowDialog();
                                           }
                                         };
        // The handler is kept in a variable so it can be removed once the dialog closes. Without
        // that, each click on the link would add another handler, and one double click would open
        // several edit dialogs.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        // This button lives on the per-dialog panel, so its handler goes away together with that
        // panel.
        userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
        userControlDataGridView.ButtonAdd.Click += (o, e) =>
          {
            var userControl = new UserControlV_nclpVetaType { Profile = Profile, Ctx = Ctx };
            // __Parent is set before binding, so the new entry is linked to this header while it
            // is edited.
            userControl.BindExact(new v_nclpVetaType { __Parent = Model });
            FormDialog dg = new FormDialog(userControl) { Text = "VETA" };
            // The entry is added only on OK, so cancelling leaves the list untouched. The Add
            // raises ListChanged, which refreshes the count on the link.
            if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(userControl.Model);
          };
        // With no row selected the loop runs zero times and the list stays as it is.
        userControlDataGridView.ButtonDelete.Click += (o, e) =>
          {
            // The grid is bound to Model.VETA, so removing a bound row goes through the data
            // source rather than only the view.
            foreach (DataGridViewRow dataGridViewRow in dataGridViewExVETA.SelectedRows)
            {
              dataGridViewExVETA.Rows.Remove(dataGridViewRow);
            }
          };

        // Fill makes the grid take all of PanelDgv, so its designer size of 550 by 0 does not
        // apply inside the dialog.
        dataGridViewExVETA.Dock = DockStyle.Fill;
        // A WinForms control has a single parent, so adding the grid here takes it out of whatever
        // container held it before.
        userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
        // ShowDialog blocks until the dialog closes, so the double-click handler is removed only
        // after the user is done.
        new FormDialog(userControlDataGridView) { Text = "VETA" }.ShowDialog();
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      };
      // Rows display the entries themselves; each column reads the property named by its
      // DataPropertyName.
      dataGridViewExVETA.DataSource = Model.VETA;

      // The label gets the current result before any handler exists, so a model that is invalid on
      // load shows its message at once.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // When dat_gen is null, the picker keeps its own value. If the user later ticks the box,
      // that value is what gets written to the model.
      if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      // The check box is set before its CheckedChanged handler is attached, so loading the form
      // does not write the picker value back into the model.
      checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
      nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      checkBox_nullableDatePickerDat_gen.CheckedChanged += (o, e) =>
      {
        // The error label is hidden together with the input, because an absent value shows no
        // message.
        labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        if (checkBox_nullableDatePickerDat_gen.Checked)
        {
          Model.dat_gen = nullableDatePickerDat_gen.Value;
          // Focus moves to the picker so the user can type the value straight after ticking.
          nullableDatePickerDat_gen.Select();
        }
        else Model.dat_gen = null;
      };
      // This assigns the same value as before, so CheckedChanged does not fire again.
      nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

      // cas_gen follows the dat_gen pattern, with the time picker in place of the date picker.
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      checkBox_nullableTimePickerCas_gen.CheckedChanged += (o, e) =>
      {
        labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked)
        {
          Model.cas_gen = nullableTimePickerCas_gen.Value;
          nullableTimePickerCas_gen.Select();
        }
        else Model.cas_gen = null;
      };
      nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      // ver_nclp and ver_ds have no check box; an empty box is stored as null, as the change
      // handlers show.
      textBoxVer_nclp.Text = Model.ver_nclp;
      textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      // TextChanged and KeyUp both resync the model. Running the handler twice only rewrites the
      // same value and result.
      textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      textBoxVer_ds.Text = Model.ver_ds;
      textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      // The text is loaded before its handlers are attached, for the same reason as ver_nclp.
      textBoxUzivatel.Text = Model.uzivatel;
      textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      checkBox_textBoxUzivatel.CheckedChanged += (o, e) =>
      {
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked)
        {
          // Ticking the box stores the current text even when it is "". Only typing stores null
          // for empty text.
          Model.uzivatel = textBoxUzivatel.Text;
          textBoxUzivatel.Select();
        }
        else Model.uzivatel = null;
      };
      textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

      // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel pattern line for line, each
      // with its own validator and label.
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      textBoxCis_klic.Text = Model.cis_klic;
      textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
      textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      checkBox_textBoxCis_klic.CheckedChanged += (o, e) =>
      {
        labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
        if (checkBox_textBoxCis_klic.Checked)
        {
          Model.cis_klic = textBoxCis_klic.Text;
          textBoxCis_klic.Select();
        }
        else Model.cis_klic = null;
      };
      textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      textBoxE_vsid.Text = Model.e_vsid;
      textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
      textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
      textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
      checkBox_textBoxE_vsid.CheckedChanged += (o, e) =>
      {
        labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
        if (checkBox_textBoxE_vsid.Checked)
        {
          Model.e_vsid = textBoxE_vsid.Text;
          textBoxE_vsid.Select();
        }
        else Model.e_vsid = null;
      };
      textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      textBoxE_vsname.Text = Model.e_vsname;
      textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
      textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
      textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
      checkBox_textBoxE_vsname.CheckedChanged += (o, e) =>
      {
        labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
        if (checkBox_textBoxE_vsname.Checked)
        {
          Model.e_vsname = textBoxE_vsname.Text;
          textBoxE_vsname.Select();
        }
        else Model.e_vsname = null;
      };
      textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      textBoxE_vsverid.Text = Model.e_vsverid;
      textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
      textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
      textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
      checkBox_textBoxE_vsverid.CheckedChanged += (o, e) =>
      {
        labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
        if (checkBox_textBoxE_vsverid.Checked)
        {
          Model.e_vsverid = textBoxE_vsverid.Text;
          textBoxE_vsverid.Select();
        }
        else Model.e_vsverid = null;
      };
      textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;

      // The caption shows the entry count. With 3 entries it reads "VETA (3)"; with none it is
      // just "VETA".
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // Every ListChanged recomputes the caption, including adds from the Add button and removals
      // from Delete. For example, deleting one of 3 entries turns "VETA (3)" into "VETA (2)".
      Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

      ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
      {
        if (e.PropertyName == "dat_gen")
        {
          // The nullable value is assigned as it is, so a null dat_gen reaches the picker as null.
          nullableDatePickerDat_gen.Value = Model.dat_gen;
          SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        else if (e.PropertyName == "cas_gen")
        {
          nullableTimePickerCas_gen.Value = Model.cas_gen;
          SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        else if (e.PropertyName == "ver_nclp")
        {
          textBoxVer_nclp.Text = Model.ver_nclp;
          SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        else if (e.PropertyName == "ver_ds")
        {
          textBoxVer_ds.Text = Model.ver_ds;
          SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        else if (e.PropertyName == "uzivatel")
        {
          textBoxUzivatel.Text = Model.uzivatel;
          SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        else if (e.PropertyName == "cis_klic")
        {
          textBoxCis_klic.Text = Model.cis_klic;
          SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        else if (e.PropertyName == "e_vsid")
        {
          textBoxE_vsid.Text = Model.e_vsid;
          SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }
        else if (e.PropertyName == "e_vsname")
        {
          textBoxE_vsname.Text = Model.e_vsname;
          SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }
        else if (e.PropertyName == "e_vsverid")
        {
          textBoxE_vsverid.Text = Model.e_vsverid;
          SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }
      };

      // Layout runs after every visibility flag is set, so hidden pickers take no space.
      VerticalFlowLayout.DoLayout(this);
      // This runs last, when every control holds the model's values and the layout pass is done.
      OnBound();
    }

    /// <summary>
    /// When the picker holds a value and the box is already ticked, setting Checked to true changes
    /// nothing, so CheckedChanged does not fire. Only the model value and the label are updated.
    /// </summary>
    public void NullableDatePickerDat_genChanged()
    {
      // A picker cleared to null also unticks the box. That hides the picker and its error label
      // through the CheckedChanged handler.
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }

    /// <summary>
    /// Same steps as the date picker, for cas_gen.
    /// </summary>
    public void NullableTimePickerCas_genChanged()
    {
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }

    /// <summary>
    /// Only the exact empty string becomes null. A single space " " is stored as " ", because no
    /// trimming happens.
    /// </summary>
    public void TextBoxVer_nclpChanged()
    {
      // An empty box maps to null, so a cleared field means the element is absent rather than
      // present and empty.
      Model.ver_nclp = (textBoxVer_nclp.Text == "") ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }

    public void TextBoxVer_dsChanged()
    {
      Model.ver_ds = (textBoxVer_ds.Text == "") ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }

    /// <summary>
    /// Typing "abc" stores "abc", and the box stays ticked.
    /// </summary>
    public void TextBoxUzivatelChanged()
    {
      Model.uzivatel = (textBoxUzivatel.Text == "") ? null : textBoxUzivatel.Text;
      // Clearing the text unticks the box. Its handler then sets uzivatel to null again and
      // disables the box, which is the same end state.
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }

    /// <summary>
    /// cis_klic and the three e_vs fields below follow the same steps as uzivatel.
    /// </summary>
    public void TextBoxCis_klicChanged()
    {
      Model.cis_klic = (textBoxCis_klic.Text == "") ? null : textBoxCis_klic.Text;
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }

    public void TextBoxE_vsidChanged()
    {
      Model.e_vsid = (textBoxE_vsid.Text == "") ? null : textBoxE_vsid.Text;
      checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
    }

    public void TextBoxE_vsnameChanged()
    {
      Model.e_vsname = (textBoxE_vsname.Text == "") ? null : textBoxE_vsname.Text;
      checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
    }

    public void TextBoxE_vsveridChanged()
    {
      Model.e_vsverid = (textBoxE_vsverid.Text == "") ? null : textBoxE_vsverid.Text;
      checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
    }

    /// <summary>
    /// Creates every control and adds all but the grid to this panel's Controls, then sets their
    /// positions. Rows start at y=26 and sit 21 pixels apart, so the ninth row, e_vsverid, lands at
    /// 26+8*21=194. Each row has three columns at x=5, 156 and 457. SuspendLayout with
    /// ResumeLayout(false) batches these changes without forcing an immediate layout pass, and the
    /// final layout comes from VerticalFlowLayout.DoLayout during binding.
    /// </summary>
    public void InitializeComponent()
    {
      linkLabelEx = new LinkLabelEx();
      dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnRozsah_kl = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
      dataGridViewExVETA = new DataGridViewEx();
      checkBox_nullableDatePickerDat_gen = new CheckBox();
      nullableDatePickerDat_gen = new NullableDatePicker();
      labelDat_genError = new Label();
      checkBox_nullableTimePickerCas_gen = new CheckBox();
      nullableTimePickerCas_gen = new NullableTimePicker();
      labelCas_genError = new Label();
      label_textBoxVer_nclp = new Label();
      textBoxVer_nclp = new TextBox();
      labelVer_nclpError = new Label();
      label_textBoxVer_ds = new Label();
      textBoxVer_ds = new TextBox();
      labelVer_dsError = new Label();
      checkBox_textBoxUzivatel = new CheckBox();
      textBoxUzivatel = new TextBox();
      labelUzivatelError = new Label();
      checkBox_textBoxCis_klic = new CheckBox();
      textBoxCis_klic = new TextBox();
      labelCis_klicError = new Label();
      checkBox_textBoxE_vsid = new CheckBox();
      textBoxE_vsid = new TextBox();
      labelE_vsidError = new Label();
      checkBox_textBoxE_vsname = new CheckBox();
      textBoxE_vsname = new TextBox();
      labelE_vsnameError = new Label();
      checkBox_textBoxE_vsverid = new CheckBox();
      textBoxE_vsverid = new TextBox();
      labelE_vsveridError = new Label();
      SuspendLayout();
      Controls.Add(linkLabelEx);
      Controls.Add(checkBox_nullableDatePickerDat_gen);
      Controls.Add(nullableDatePickerDat_gen);
      Controls.Add(labelDat_genError);
      Controls.Add(checkBox_nullableTimePickerCas_gen);
      Controls.Add(nullableTimePickerCas_gen);
      Controls.Add(labelCas_genError);
      Controls.Add(label_textBoxVer_nclp);
      Controls.Add(textBoxVer_nclp);
      Controls.Add(labelVer_nclpError);
      Controls.Add(label_textBoxVer_ds);
      Controls.Add(textBoxVer_ds);
      Controls.Add(labelVer_dsError);
      Controls.Add(checkBox_textBoxUzivatel);
      Controls.Add(textBoxUzivatel);
      Controls.Add(labelUzivatelError);
      Controls.Add(checkBox_textBoxCis_klic);
      Controls.Add(textBoxCis_klic);
      Controls.Add(labelCis_klicError);
      Controls.Add(checkBox_textBoxE_vsid);
      Controls.Add(textBoxE_vsid);
      Controls.Add(labelE_vsidError);
      Controls.Add(checkBox_textBoxE_vsname);
      Controls.Add(textBoxE_vsname);
      Controls.Add(labelE_vsnameError);
      Controls.Add(checkBox_textBoxE_vsverid);
      Controls.Add(textBoxE_vsverid);
      Controls.Add(labelE_vsveridError);

      linkLabelEx.Name = "linkLabelEx";
      linkLabelEx.Location = new Point(5, 5);
      linkLabelEx.Size = new Size(300, 21);
      linkLabelEx.Text = "VETA";
      linkLabelEx.AutoEllipsis = true;
      linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      linkLabelEx.Margin = new Padding(0, 0, 0, 0);

      dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
      dataGridViewTextBoxColumnKlic.HeaderText = "klic";
      dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
      dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
      dataGridViewTextBoxColumnN32.HeaderText = "n32";
      dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
      dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
      dataGridViewTextBoxColumnN55.HeaderText = "n55";
      dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
      dataGridViewTextBoxColumnRozsah_kl.Name = "dataGridViewTextBoxColumnRozsah_kl";
      dataGridViewTextBoxColumnRozsah_kl.HeaderText = "rozsah_kl";
      dataGridViewTextBoxColumnRozsah_kl.DataPropertyName = "rozsah_kl";
      dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
      dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
      dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
      dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
      dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
      dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
      dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";

      dataGridViewExVETA.Name = "dataGridViewExVETA";
      dataGridViewExVETA.Location = new Point(5, 26);
      dataGridViewExVETA.Size = new Size(550, 0);
      dataGridViewExVETA.AllowUserToAddRows = false;
      dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dataGridViewExVETA.InitDragDropSupport();
      dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {
        dataGridViewTextBoxColumnKlic,
        dataGridViewTextBoxColumnN32,
        dataGridViewTextBoxColumnN55,
        dataGridViewTextBoxColumnRozsah_kl,
        dataGridViewTextBoxColumnPoradi,
        dataGridViewTextBoxColumnPlati_od,
        dataGridViewTextBoxColumnPlati_do });
      dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
      dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);

      checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
      checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
      checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
      checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
      checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
      nullableDatePickerDat_gen.Location = new Point(156, 26);
      nullableDatePickerDat_gen.Size = new Size(300, 21);
      nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      labelDat_genError.Name = "labelDat_genError";
      labelDat_genError.Location = new Point(457, 26);
      labelDat_genError.Size = new Size(150, 21);
      labelDat_genError.AutoEllipsis = true;
      labelDat_genError.ForeColor = Color.Red;
      labelDat_genError.Padding = new Padding(0, 0, 0, 0);
      labelDat_genError.Margin = new Padding(0, 0, 0, 0);

      checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
      checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
      checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
      checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
      checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
      nullableTimePickerCas_gen.Location = new Point(156, 47);
      nullableTimePickerCas_gen.Size = new Size(300, 21);
      nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      labelCas_genError.Name = "labelCas_genError";
      labelCas_genError.Location = new Point(457, 47);
      labelCas_genError.Size = new Size(150, 21);
      labelCas_genError.AutoEllipsis = true;
      labelCas_genError.ForeColor = Color.Red;
      labelCas_genError.Padding = new Padding(0, 0, 0, 0);
      labelCas_genError.Margin = new Padding(0, 0, 0, 0);

      label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
      label_textBoxVer_nclp.Location = new Point(5, 68);
      label_textBoxVer_nclp.Size = new Size(150, 21);
      label_textBoxVer_nclp.Text = "ver_nclp";
      label_textBoxVer_nclp.AutoEllipsis = true;
      label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      textBoxVer_nclp.Name = "textBoxVer_nclp";
      textBoxVer_nclp.Location = new Point(156, 68);
      textBoxVer_nclp.Size = new Size(300, 21);
      textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
      textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      labelVer_nclpError.Name = "labelVer_nclpError";
      labelVer_nclpError.Location = new Point(457, 68);
      labelVer_nclpError.Size = new Size(150, 21);
      labelVer_nclpError.AutoEllipsis = true;
      labelVer_nclpError.ForeColor = Color.Red;
      labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
      labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);

      label_textBoxVer_ds.Name = "label_textBoxVer_ds";
      label_textBoxVer_ds.Location = new Point(5, 89);
      label_textBoxVer_ds.Size = new Size(150, 21);
      label_textBoxVer_ds.Text = "ver_ds";
      label_textBoxVer_ds.AutoEllipsis = true;
      label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      textBoxVer_ds.Name = "textBoxVer_ds";
      textBoxVer_ds.Location = new Point(156, 89);
      textBoxVer_ds.Size = new Size(300, 21);
      textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
      textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      labelVer_dsError.Name = "labelVer_dsError";
      labelVer_dsError.Location = new Point(457, 89);
      labelVer_dsError.Size = new Size(150, 21);
      labelVer_dsError.AutoEllipsis = true;
      labelVer_dsError.ForeColor = Color.Red;
      labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
      labelVer_dsError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
      checkBox_textBoxUzivatel.Location = new Point(5, 110);
      checkBox_textBoxUzivatel.Size = new Size(150, 21);
      checkBox_textBoxUzivatel.Text = "uzivatel";
      checkBox_textBoxUzivatel.AutoEllipsis = true;
      checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      textBoxUzivatel.Name = "textBoxUzivatel";
      textBoxUzivatel.Location = new Point(156, 110);
      textBoxUzivatel.Size = new Size(300, 21);
      textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
      textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      labelUzivatelError.Name = "labelUzivatelError";
      labelUzivatelError.Location = new Point(457, 110);
      labelUzivatelError.Size = new Size(150, 21);
      labelUzivatelError.AutoEllipsis = true;
      labelUzivatelError.ForeColor = Color.Red;
      labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
      labelUzivatelError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
      checkBox_textBoxCis_klic.Location = new Point(5, 131);
      checkBox_textBoxCis_klic.Size = new Size(150, 21);
      checkBox_textBoxCis_klic.Text = "cis_klic";
      checkBox_textBoxCis_klic.AutoEllipsis = true;
      checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      textBoxCis_klic.Name = "textBoxCis_klic";
      textBoxCis_klic.Location = new Point(156, 131);
      textBoxCis_klic.Size = new Size(300, 21);
      textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
      textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      labelCis_klicError.Name = "labelCis_klicError";
      labelCis_klicError.Location = new Point(457, 131);
      labelCis_klicError.Size = new Size(150, 21);
      labelCis_klicError.AutoEllipsis = true;
      labelCis_klicError.ForeColor = Color.Red;
      labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
      labelCis_klicError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
      checkBox_textBoxE_vsid.Location = new Point(5, 152);
      checkBox_textBoxE_vsid.Size = new Size(150, 21);
      checkBox_textBoxE_vsid.Text = "e_vsid";
      checkBox_textBoxE_vsid.AutoEllipsis = true;
      checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      textBoxE_vsid.Name = "textBoxE_vsid";
      textBoxE_vsid.Location = new Point(156, 152);
      textBoxE_vsid.Size = new Size(300, 21);
      textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
      textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      labelE_vsidError.Name = "labelE_vsidError";
      labelE_vsidError.Location = new Point(457, 152);
      labelE_vsidError.Size = new Size(150, 21);
      labelE_vsidError.AutoEllipsis = true;
      labelE_vsidError.ForeColor = Color.Red;
      labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
      labelE_vsidError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
      checkBox_textBoxE_vsname.Location = new Point(5, 173);
      checkBox_textBoxE_vsname.Size = new Size(150, 21);
      checkBox_textBoxE_vsname.Text = "e_vsname";
      checkBox_textBoxE_vsname.AutoEllipsis = true;
      checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      textBoxE_vsname.Name = "textBoxE_vsname";
      textBoxE_vsname.Location = new Point(156, 173);
      textBoxE_vsname.Size = new Size(300, 21);
      textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
      textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      labelE_vsnameError.Name = "labelE_vsnameError";
      labelE_vsnameError.Location = new Point(457, 173);
      labelE_vsnameError.Size = new Size(150, 21);
      labelE_vsnameError.AutoEllipsis = true;
      labelE_vsnameError.ForeColor = Color.Red;
      labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
      labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);

      checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
      checkBox_textBoxE_vsverid.Location = new Point(5, 194);
      checkBox_textBoxE_vsverid.Size = new Size(150, 21);
      checkBox_textBoxE_vsverid.Text = "e_vsverid";
      checkBox_textBoxE_vsverid.AutoEllipsis = true;
      checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      textBoxE_vsverid.Name = "textBoxE_vsverid";
      textBoxE_vsverid.Location = new Point(156, 194);
      textBoxE_vsverid.Size = new Size(300, 21);
      textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
      textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      labelE_vsveridError.Name = "labelE_vsveridError";
      labelE_vsveridError.Location = new Point(457, 194);
      labelE_vsveridError.Size = new Size(150, 21);
      labelE_vsveridError.AutoEllipsis = true;
      labelE_vsveridError.ForeColor = Color.Red;
      labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
      labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);

      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(610, 220);
      Name = "userControl_v_nclpType";
      Text = "userControl_v_nclpType";
      ResumeLayout(false);
    }

    /// <summary>
    /// Each entry is a control's own ToString text, in the order the fields are declared, joined
    /// with ", ".
    /// </summary>
    public override String ToString()
    {
      var s = new[]{
  String.Concat(components),
  linkLabelEx.ToString(),
  dataGridViewTextBoxColumnKlic.ToString(),
  dataGridViewTextBoxColumnN32.ToString(),
  dataGridViewTextBoxColumnN55.ToString(),
  dataGridViewTextBoxColumnRozsah_kl.ToString(),
  dataGridViewTextBoxColumnPoradi.ToString(),
  dataGridViewTextBoxColumnPlati_od.ToString(),
  dataGridViewTextBoxColumnPlati_do.ToString(),
  dataGridViewExVETA.ToString(),
  checkBox_nullableDatePickerDat_gen.ToString(),
  nullableDatePickerDat_gen.ToString(),
  labelDat_genError.ToString(),
  checkBox_nullableTimePickerCas_gen.ToString(),
  nullableTimePickerCas_gen.ToString(),
  labelCas_genError.ToString(),
  label_textBoxVer_nclp.ToString(),
  textBoxVer_nclp.ToString(),
  labelVer_nclpError.ToString(),
  label_textBoxVer_ds.ToString(),
  textBoxVer_ds.ToString(),
  labelVer_dsError.ToString(),
  checkBox_textBoxUzivatel.ToString(),
  textBoxUzivatel.ToString(),
  labelUzivatelError.ToString(),
  checkBox_textBoxCis_klic.ToString(),
  textBoxCis_klic.ToString(),
  labelCis_klicError.ToString(),
  checkBox_textBoxE_vsid.ToString(),
  textBoxE_vsid.ToString(),
  labelE_vsidError.ToString(),
  checkBox_textBoxE_vsname.ToString(),
  textBoxE_vsname.ToString(),
  labelE_vsnameError.ToString(),
  checkBox_textBoxE_vsverid.ToString(),
  textBoxE_vsverid.ToString(),
  labelE_vsveridError.ToString()
 };
      // Empty parts are dropped from the result. For example, String.Concat of a null components
      // yields "", and no stray ", " separator appears.
      return String.Join(", ", s.Where(o => o != ""));
    }
  }
}
