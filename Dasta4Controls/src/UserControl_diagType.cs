/*
 * Presents one _diagType as a four-row editor: three optional fields, each switched on by a
 * checkbox, and the required Value, with a red error label at the end of each row. BindExact
 * copies the model into the controls, then wires sync in both directions: an edit in a box writes
 * the model and re-validates, a checkbox change nulls or restores its field, and the model's
 * PropertyChanged events push values back into the boxes. Emptying an optional box stores null and
 * unchecks it, and unchecking stores null. OnBound, run last, adds MKN10 autocomplete to the Value
 * box, and a pick there fills nazev through that same event path.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Mkn10;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType;

namespace Dasta4
{
  /// <summary>
  /// Edits one _diagType: three optional fields, each gated by a checkbox, plus the required Value,
  /// with an error label beside each field.
  /// </summary>
  public class UserControl_diagType : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    public CheckBox checkBox_textBoxMkn_verze;
    public TextBox textBoxMkn_verze;
    public Label labelMkn_verzeError;
    public CheckBox checkBox_nullableBigIntegerTextBoxPoradi;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxPoradi;
    public Label labelPoradiError;
    public CheckBox checkBox_textBoxNazev;
    public TextBox textBoxNazev;
    public Label labelNazevError;
    public Label label_textBoxValue;
    public TextBox textBoxValue;
    public Label labelValueError;
    _diagType model;
    public _diagType Model { get => model; set => model = value; }

    ValidationProfile profile;
    /// <summary>
    /// Validation runs against the bound model, so before the first BindExact this is null.
    /// </summary>
    public override IValidatable Validatable => Model;
    public override ValidationProfile Profile { get => profile; set => profile = value; }

    public UserControl_diagType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException for any IValidatable that is not a _diagType. A null
    /// passes the cast, and on a fresh control, where Model is still null, BindExact returns at
    /// once and binds nothing.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((_diagType)model);
    }

    public void BindExact(_diagType model)
    {
      // Rebinding the same instance returns early; every later step adds event handlers, so
      // binding it twice would double every handler.
      if (Model == model) return;
      // Assigned before any control is touched, since every handler below reads Model rather than
      // the parameter.
      Model = model;

      SetValidationResult(Model.ValidateMkn_verze, labelMkn_verzeError);
      // A null mkn_verze shows as an empty box, because WinForms turns a null Text into an empty
      // string.
      textBoxMkn_verze.Text = Model.mkn_verze;
      bool enabled;
      // The checkbox is set before its CheckedChanged handler exists, so this cannot write the
      // field back into the model.
      checkBox_textBoxMkn_verze.Checked = (textBoxMkn_verze.Enabled = enabled = !(Model.mkn_verze == null));

      // Both events run the same update, so a keystroke that fires both writes the same value and
      // validates twice, with the same result.
      textBoxMkn_verze.TextChanged += (_, __) => TextBoxMkn_verzeChanged();
      textBoxMkn_verze.KeyUp += (_, __) => TextBoxMkn_verzeChanged();

      // Unchecking leaves the text in the disabled box, so checking again restores that text into
      // the model. Checking over an empty box stores an empty string rather than null, because
      // this path skips the empty-to-null mapping of TextBoxMkn_verzeChanged.
      checkBox_textBoxMkn_verze.CheckedChanged += (_, __) =>
      {
        labelMkn_verzeError.Visible = textBoxMkn_verze.Enabled = checkBox_textBoxMkn_verze.Checked;
        if (checkBox_textBoxMkn_verze.Checked)
        {
          Model.mkn_verze = textBoxMkn_verze.Text;
          textBoxMkn_verze.Select();
        }
        else Model.mkn_verze = null;
      };

      // Runs after the handler is attached; the model value is unchanged, so the handler leaves
      // mkn_verze as it is.
      textBoxMkn_verze.Enabled = enabled = (checkBox_textBoxMkn_verze.Checked = !(Model.mkn_verze == null));


      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      // Value is always assigned, so a null poradi clears the box.
      nullableBigIntegerTextBoxPoradi.Value = Model.poradi;
      nullableBigIntegerTextBoxPoradi.Enabled = enabled = Model.poradi != null;
      checkBox_nullableBigIntegerTextBoxPoradi.Checked = enabled;

      nullableBigIntegerTextBoxPoradi.TextChanged += (_, __) => NullableBigIntegerTextBoxPoradiChanged();
      nullableBigIntegerTextBoxPoradi.KeyUp += (_, __) => NullableBigIntegerTextBoxPoradiChanged();

      checkBox_nullableBigIntegerTextBoxPoradi.CheckedChanged += (_, __) =>
      {
        labelPoradiError.Visible = nullableBigIntegerTextBoxPoradi.Enabled = checkBox_nullableBigIntegerTextBoxPoradi.Checked;
        if (checkBox_nullableBigIntegerTextBoxPoradi.Checked)
        {
          // Checking the box copies the box's current number into the model, which may be null if
          // the box is empty.
          Model.poradi = nullableBigIntegerTextBoxPoradi.Value;
          nullableBigIntegerTextBoxPoradi.Select();
        }
        else Model.poradi = default(BigInteger?);
      };

      checkBox_nullableBigIntegerTextBoxPoradi.Checked = enabled = Model.poradi != null;
      nullableBigIntegerTextBoxPoradi.Enabled = enabled;


      SetValidationResult(Model.ValidateNazev, labelNazevError);
      textBoxNazev.Text = Model.nazev;
      textBoxNazev.Enabled = enabled = !(Model.nazev == null);
      checkBox_textBoxNazev.Checked = enabled;

      textBoxNazev.TextChanged += (_, __) => TextBoxNazevChanged();
      textBoxNazev.KeyUp += (_, __) => TextBoxNazevChanged();

      checkBox_textBoxNazev.CheckedChanged += (_, __) =>
      {
        labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
        if (checkBox_textBoxNazev.Checked)
        {
          Model.nazev = textBoxNazev.Text;
          textBoxNazev.Select();
        }
        else Model.nazev = null;
      };

      // Same re-sync as for mkn_verze; nazev is left unchanged because the checkbox state already
      // matches it.
      textBoxNazev.Enabled = enabled = (checkBox_textBoxNazev.Checked = !(Model.nazev == null));


      SetValidationResult(Model.Validate_Value, labelValueError);
      textBoxValue.Text = Model.Value;

      textBoxValue.TextChanged += (_, __) => TextBoxValueChanged();
      textBoxValue.KeyUp += (_, __) => TextBoxValueChanged();
      ((INotifyPropertyChanged)model).PropertyChanged += (_, e) =>
      {
        if (e.PropertyName == "mkn_verze")
        {
          textBoxMkn_verze.Text = Model.mkn_verze;
          SetValidationResult(Model.ValidateMkn_verze, labelMkn_verzeError);
        }
        else if (e.PropertyName == "poradi")
        {
          // This assignment can raise TextChanged and write poradi back; the loop ends when the
          // value matches.
          nullableBigIntegerTextBoxPoradi.Value = Model.poradi;
          SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        else if (e.PropertyName == "nazev")
        {
          textBoxNazev.Text = Model.nazev;
          SetValidationResult(Model.ValidateNazev, labelNazevError);
        }
        else if (e.PropertyName == "Value")
        {
          textBoxValue.Text = Model.Value;
          SetValidationResult(Model.Validate_Value, labelValueError);
        }
      };

      VerticalFlowLayout.DoLayout(this);

      // Autocomplete is bound last, after the PropertyChanged handler exists, so a chosen code
      // shows its name in textBoxNazev.
      OnBound();
    }

    public void TextBoxMkn_verzeChanged()
    {
      // An empty text is stored as null, and the checkbox follows it, so clearing the box unchecks
      // the field and turns it off.
      Model.mkn_verze = textBoxMkn_verze.Text == "" ? null : textBoxMkn_verze.Text;
      // If this flips the checkbox, its CheckedChanged handler runs. Going to unchecked disables
      // the box. Going to checked, as when a PropertyChanged update fills a field that was null,
      // enables the box, copies its text and moves focus to it.
      checkBox_textBoxMkn_verze.Checked = !(Model.mkn_verze == null);
      SetValidationResult(Model.ValidateMkn_verze, labelMkn_verzeError);
    }

    public void NullableBigIntegerTextBoxPoradiChanged()
    {
      // A box that cannot parse its text presumably yields null here, which unchecks the field
      // just like empty text.
      Model.poradi = nullableBigIntegerTextBoxPoradi.Value;
      checkBox_nullableBigIntegerTextBoxPoradi.Checked = !(Model.poradi == null);
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }

    /// <summary>
    /// Same rules as for mkn_verze; an autocomplete pick reaches this method once PropertyChanged
    /// has set the text, which checks and enables the nazev row.
    /// </summary>
    public void TextBoxNazevChanged()
    {
      Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
      checkBox_textBoxNazev.Checked = !(Model.nazev == null);
      SetValidationResult(Model.ValidateNazev, labelNazevError);
    }

    public void TextBoxValueChanged()
    {
      // Value has no checkbox; an empty text becomes null and is left to Validate_Value to report.
      Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
      SetValidationResult(Model.Validate_Value, labelValueError);
    }

    /// <summary>
    /// Builds a grid of four rows and three columns: checkbox or caption at x=5, editor at 156,
    /// error label at 457. Rows start at y=5, 26, 47 and 68, each 21 high, so they touch; 68+21
    /// plus the bottom padding of 5 gives the client height of 94. Layout is suspended while the
    /// children are added and configured, and ResumeLayout(false) ends that without forcing an
    /// immediate layout pass.
    /// </summary>
    public void InitializeComponent()
    {
      this.checkBox_textBoxMkn_verze = new System.Windows.Forms.CheckBox();
      this.textBoxMkn_verze = new System.Windows.Forms.TextBox();
      this.labelMkn_verzeError = new System.Windows.Forms.Label();
      this.checkBox_nullableBigIntegerTextBoxPoradi = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxPoradi = new obvaRel.Controls.NullableBigIntegerTextBox();
      this.labelPoradiError = new System.Windows.Forms.Label();
      this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
      this.textBoxNazev = new System.Windows.Forms.TextBox();
      this.labelNazevError = new System.Windows.Forms.Label();
      this.label_textBoxValue = new System.Windows.Forms.Label();
      this.textBoxValue = new System.Windows.Forms.TextBox();
      this.labelValueError = new System.Windows.Forms.Label();
      this.SuspendLayout();

      this.Controls.Add(this.checkBox_textBoxMkn_verze);
      this.Controls.Add(this.textBoxMkn_verze);
      this.Controls.Add(this.labelMkn_verzeError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPoradi);
      this.Controls.Add(this.nullableBigIntegerTextBoxPoradi);
      this.Controls.Add(this.labelPoradiError);
      this.Controls.Add(this.checkBox_textBoxNazev);
      this.Controls.Add(this.textBoxNazev);
      this.Controls.Add(this.labelNazevError);
      this.Controls.Add(this.label_textBoxValue);
      this.Controls.Add(this.textBoxValue);
      this.Controls.Add(this.labelValueError);



      // checkBox_textBoxMkn_verze
      this.checkBox_textBoxMkn_verze.Name = "checkBox_textBoxMkn_verze";
      this.checkBox_textBoxMkn_verze.Location = new System.Drawing.Point(5, 5);
      this.checkBox_textBoxMkn_verze.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxMkn_verze.Text = "verze použitého číselníku MKN";
      this.checkBox_textBoxMkn_verze.AutoEllipsis = true;
      this.checkBox_textBoxMkn_verze.SetToolTip("pokyny: uvádí se rok a měsíc vydání MKN10 (případně jen rok) ve tvaru RRRR_MM (například: 2020_03); definitivní podobu verzování číselníku řeší ÚZIS", null);
      this.checkBox_textBoxMkn_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxMkn_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // textBoxMkn_verze
      this.textBoxMkn_verze.Name = "textBoxMkn_verze";
      this.textBoxMkn_verze.Location = new System.Drawing.Point(156, 5);
      this.textBoxMkn_verze.Size = new System.Drawing.Size(300, 21);
      this.textBoxMkn_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxMkn_verze.SetToolTip("pokyny: uvádí se rok a měsíc vydání MKN10 (případně jen rok) ve tvaru RRRR_MM (například: 2020_03); definitivní podobu verzování číselníku řeší ÚZIS", null);
      this.textBoxMkn_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxMkn_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // labelMkn_verzeError
      this.labelMkn_verzeError.Name = "labelMkn_verzeError";
      this.labelMkn_verzeError.Location = new System.Drawing.Point(457, 5);
      this.labelMkn_verzeError.Size = new System.Drawing.Size(150, 21);
      this.labelMkn_verzeError.AutoEllipsis = true;
      this.labelMkn_verzeError.ForeColor = System.Drawing.Color.Red;
      this.labelMkn_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelMkn_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // checkBox_nullableBigIntegerTextBoxPoradi
      this.checkBox_nullableBigIntegerTextBoxPoradi.Name = "checkBox_nullableBigIntegerTextBoxPoradi";
      this.checkBox_nullableBigIntegerTextBoxPoradi.Location = new System.Drawing.Point(5, 26);
      this.checkBox_nullableBigIntegerTextBoxPoradi.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPoradi.Text = "pořadí diagnózy";
      this.checkBox_nullableBigIntegerTextBoxPoradi.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPoradi.SetToolTip("pokyny: 1. je atributem elementu diag 2. v pořadí první je hlavní dg. 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBCW.htm#spozn01\">01</a>", null);
      this.checkBox_nullableBigIntegerTextBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // nullableBigIntegerTextBoxPoradi
      this.nullableBigIntegerTextBoxPoradi.Name = "nullableBigIntegerTextBoxPoradi";
      this.nullableBigIntegerTextBoxPoradi.Location = new System.Drawing.Point(156, 26);
      this.nullableBigIntegerTextBoxPoradi.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPoradi.SetToolTip("pokyny: 1. je atributem elementu diag 2. v pořadí první je hlavní dg. 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBCW.htm#spozn01\">01</a>", null);
      this.nullableBigIntegerTextBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // labelPoradiError
      this.labelPoradiError.Name = "labelPoradiError";
      this.labelPoradiError.Location = new System.Drawing.Point(457, 26);
      this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
      this.labelPoradiError.AutoEllipsis = true;
      this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
      this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // checkBox_textBoxNazev
      this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
      this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 47);
      this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxNazev.Text = "plný název diagnózy (z číselníku MKN)";
      this.checkBox_textBoxNazev.AutoEllipsis = true;
      this.checkBox_textBoxNazev.SetToolTip("pokyny: uvádí se název z číselníku MKN, přebírá se z plného názvu", null);
      this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // textBoxNazev
      this.textBoxNazev.Name = "textBoxNazev";
      this.textBoxNazev.Location = new System.Drawing.Point(156, 47);
      this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
      this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxNazev.SetToolTip("pokyny: uvádí se název z číselníku MKN, přebírá se z plného názvu", null);
      this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // labelNazevError
      this.labelNazevError.Name = "labelNazevError";
      this.labelNazevError.Location = new System.Drawing.Point(457, 47);
      this.labelNazevError.Size = new System.Drawing.Size(150, 21);
      this.labelNazevError.AutoEllipsis = true;
      this.labelNazevError.ForeColor = System.Drawing.Color.Red;
      this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // label_textBoxValue
      this.label_textBoxValue.Name = "label_textBoxValue";
      this.label_textBoxValue.Location = new System.Drawing.Point(5, 68);
      this.label_textBoxValue.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxValue.Text = "Value";
      this.label_textBoxValue.AutoEllipsis = true;
      this.label_textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // textBoxValue
      this.textBoxValue.Name = "textBoxValue";
      this.textBoxValue.Location = new System.Drawing.Point(156, 68);
      this.textBoxValue.Size = new System.Drawing.Size(300, 21);
      this.textBoxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxValue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      // labelValueError
      this.labelValueError.Name = "labelValueError";
      this.labelValueError.Location = new System.Drawing.Point(457, 68);
      this.labelValueError.Size = new System.Drawing.Size(150, 21);
      this.labelValueError.AutoEllipsis = true;
      this.labelValueError.ForeColor = System.Drawing.Color.Red;
      this.labelValueError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelValueError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);


      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 94);
      this.Name = "userControl_diagType";
      this.Text = "userControl_diagType";

      this.ResumeLayout(false);
    }

    public override string ToString()
    {
      // Each control is rendered by its own ToString inside the interpolation, one entry per field
      // in declaration order.
      var os =
        new[]
        {
          $"{components}",
          $"{checkBox_textBoxMkn_verze}",
          $"{textBoxMkn_verze}",
          $"{labelMkn_verzeError}",
          $"{checkBox_nullableBigIntegerTextBoxPoradi}",
          $"{nullableBigIntegerTextBoxPoradi}",
          $"{labelPoradiError}",
          $"{checkBox_textBoxNazev}",
          $"{textBoxNazev}",
          $"{labelNazevError}",
          $"{label_textBoxValue}",
          $"{textBoxValue}",
          $"{labelValueError}"
        };
      // Empty strings, such as a null components field, are dropped so the list has no blank
      // entries.
      return LinqUtil.Join(os.Where(o => o != ""), ", ");
    }

    public override void OnBound()
    {
      // Autocomplete attaches to the Value box, not to the nazev box, which is filled only
      // indirectly through the model.
      Mkn10Autocomplete.Bind(textBoxValue, -1, dg =>
      {
        // Picking a code fills the full name from the MKN10 entry; the nazev handler then updates
        // the box and its checkbox.
        Model.nazev = dg.naz;
        return true;
      }, false, true, true);

      base.OnBound();
    }
  }
}
